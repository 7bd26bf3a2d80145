namespace IO_Demo
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdobtn_RS = new System.Windows.Forms.RadioButton();
            this.rdobtn_ETH = new System.Windows.Forms.RadioButton();
            this.btn_connect = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.X0 = new System.Windows.Forms.PictureBox();
            this.X1 = new System.Windows.Forms.PictureBox();
            this.X2 = new System.Windows.Forms.PictureBox();
            this.X3 = new System.Windows.Forms.PictureBox();
            this.X4 = new System.Windows.Forms.PictureBox();
            this.X5 = new System.Windows.Forms.PictureBox();
            this.X6 = new System.Windows.Forms.PictureBox();
            this.X7 = new System.Windows.Forms.PictureBox();
            this.X17 = new System.Windows.Forms.PictureBox();
            this.X16 = new System.Windows.Forms.PictureBox();
            this.X15 = new System.Windows.Forms.PictureBox();
            this.X14 = new System.Windows.Forms.PictureBox();
            this.X13 = new System.Windows.Forms.PictureBox();
            this.X12 = new System.Windows.Forms.PictureBox();
            this.X11 = new System.Windows.Forms.PictureBox();
            this.X10 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txb_SelectOut = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_OffAll = new System.Windows.Forms.Button();
            this.btn_OnAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Y17 = new System.Windows.Forms.PictureBox();
            this.Y16 = new System.Windows.Forms.PictureBox();
            this.Y15 = new System.Windows.Forms.PictureBox();
            this.Y14 = new System.Windows.Forms.PictureBox();
            this.Y13 = new System.Windows.Forms.PictureBox();
            this.Y12 = new System.Windows.Forms.PictureBox();
            this.Y11 = new System.Windows.Forms.PictureBox();
            this.Y10 = new System.Windows.Forms.PictureBox();
            this.Y7 = new System.Windows.Forms.PictureBox();
            this.Y6 = new System.Windows.Forms.PictureBox();
            this.Y5 = new System.Windows.Forms.PictureBox();
            this.Y4 = new System.Windows.Forms.PictureBox();
            this.Y3 = new System.Windows.Forms.PictureBox();
            this.Y2 = new System.Windows.Forms.PictureBox();
            this.Y1 = new System.Windows.Forms.PictureBox();
            this.Y0 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txb_SelectIn = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.X0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X10)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Y17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y0)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_connect);
            this.groupBox1.Controls.Add(this.rdobtn_ETH);
            this.groupBox1.Controls.Add(this.rdobtn_RS);
            this.groupBox1.Location = new System.Drawing.Point(32, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "连接";
            // 
            // rdobtn_RS
            // 
            this.rdobtn_RS.AutoSize = true;
            this.rdobtn_RS.Location = new System.Drawing.Point(24, 17);
            this.rdobtn_RS.Name = "rdobtn_RS";
            this.rdobtn_RS.Size = new System.Drawing.Size(47, 16);
            this.rdobtn_RS.TabIndex = 1;
            this.rdobtn_RS.Text = "串口";
            this.rdobtn_RS.UseVisualStyleBackColor = true;
            // 
            // rdobtn_ETH
            // 
            this.rdobtn_ETH.AutoSize = true;
            this.rdobtn_ETH.Checked = true;
            this.rdobtn_ETH.Location = new System.Drawing.Point(92, 17);
            this.rdobtn_ETH.Name = "rdobtn_ETH";
            this.rdobtn_ETH.Size = new System.Drawing.Size(59, 16);
            this.rdobtn_ETH.TabIndex = 2;
            this.rdobtn_ETH.TabStop = true;
            this.rdobtn_ETH.Text = "以太网";
            this.rdobtn_ETH.UseVisualStyleBackColor = true;
            // 
            // btn_connect
            // 
            this.btn_connect.Location = new System.Drawing.Point(174, 14);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(75, 23);
            this.btn_connect.TabIndex = 1;
            this.btn_connect.Text = "连接";
            this.btn_connect.UseVisualStyleBackColor = true;
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txb_SelectIn);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.X17);
            this.groupBox2.Controls.Add(this.X16);
            this.groupBox2.Controls.Add(this.X15);
            this.groupBox2.Controls.Add(this.X14);
            this.groupBox2.Controls.Add(this.X13);
            this.groupBox2.Controls.Add(this.X12);
            this.groupBox2.Controls.Add(this.X11);
            this.groupBox2.Controls.Add(this.X10);
            this.groupBox2.Controls.Add(this.X7);
            this.groupBox2.Controls.Add(this.X6);
            this.groupBox2.Controls.Add(this.X5);
            this.groupBox2.Controls.Add(this.X4);
            this.groupBox2.Controls.Add(this.X3);
            this.groupBox2.Controls.Add(this.X2);
            this.groupBox2.Controls.Add(this.X1);
            this.groupBox2.Controls.Add(this.X0);
            this.groupBox2.Location = new System.Drawing.Point(32, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 163);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "输入";
            // 
            // X0
            // 
            this.X0.BackColor = System.Drawing.Color.Red;
            this.X0.Location = new System.Drawing.Point(32, 42);
            this.X0.Name = "X0";
            this.X0.Size = new System.Drawing.Size(30, 30);
            this.X0.TabIndex = 0;
            this.X0.TabStop = false;
            // 
            // X1
            // 
            this.X1.BackColor = System.Drawing.Color.Red;
            this.X1.Location = new System.Drawing.Point(81, 42);
            this.X1.Name = "X1";
            this.X1.Size = new System.Drawing.Size(30, 30);
            this.X1.TabIndex = 1;
            this.X1.TabStop = false;
            // 
            // X2
            // 
            this.X2.BackColor = System.Drawing.Color.Red;
            this.X2.Location = new System.Drawing.Point(131, 42);
            this.X2.Name = "X2";
            this.X2.Size = new System.Drawing.Size(30, 30);
            this.X2.TabIndex = 2;
            this.X2.TabStop = false;
            // 
            // X3
            // 
            this.X3.BackColor = System.Drawing.Color.Red;
            this.X3.Location = new System.Drawing.Point(182, 42);
            this.X3.Name = "X3";
            this.X3.Size = new System.Drawing.Size(30, 30);
            this.X3.TabIndex = 3;
            this.X3.TabStop = false;
            // 
            // X4
            // 
            this.X4.BackColor = System.Drawing.Color.Red;
            this.X4.Location = new System.Drawing.Point(231, 42);
            this.X4.Name = "X4";
            this.X4.Size = new System.Drawing.Size(30, 30);
            this.X4.TabIndex = 4;
            this.X4.TabStop = false;
            // 
            // X5
            // 
            this.X5.BackColor = System.Drawing.Color.Red;
            this.X5.Location = new System.Drawing.Point(280, 42);
            this.X5.Name = "X5";
            this.X5.Size = new System.Drawing.Size(30, 30);
            this.X5.TabIndex = 5;
            this.X5.TabStop = false;
            // 
            // X6
            // 
            this.X6.BackColor = System.Drawing.Color.Red;
            this.X6.Location = new System.Drawing.Point(326, 42);
            this.X6.Name = "X6";
            this.X6.Size = new System.Drawing.Size(30, 30);
            this.X6.TabIndex = 6;
            this.X6.TabStop = false;
            // 
            // X7
            // 
            this.X7.BackColor = System.Drawing.Color.Red;
            this.X7.Location = new System.Drawing.Point(374, 42);
            this.X7.Name = "X7";
            this.X7.Size = new System.Drawing.Size(30, 30);
            this.X7.TabIndex = 7;
            this.X7.TabStop = false;
            // 
            // X17
            // 
            this.X17.BackColor = System.Drawing.Color.Red;
            this.X17.Location = new System.Drawing.Point(374, 100);
            this.X17.Name = "X17";
            this.X17.Size = new System.Drawing.Size(30, 30);
            this.X17.TabIndex = 15;
            this.X17.TabStop = false;
            // 
            // X16
            // 
            this.X16.BackColor = System.Drawing.Color.Red;
            this.X16.Location = new System.Drawing.Point(326, 100);
            this.X16.Name = "X16";
            this.X16.Size = new System.Drawing.Size(30, 30);
            this.X16.TabIndex = 14;
            this.X16.TabStop = false;
            // 
            // X15
            // 
            this.X15.BackColor = System.Drawing.Color.Red;
            this.X15.Location = new System.Drawing.Point(280, 100);
            this.X15.Name = "X15";
            this.X15.Size = new System.Drawing.Size(30, 30);
            this.X15.TabIndex = 13;
            this.X15.TabStop = false;
            // 
            // X14
            // 
            this.X14.BackColor = System.Drawing.Color.Red;
            this.X14.Location = new System.Drawing.Point(231, 100);
            this.X14.Name = "X14";
            this.X14.Size = new System.Drawing.Size(30, 30);
            this.X14.TabIndex = 12;
            this.X14.TabStop = false;
            // 
            // X13
            // 
            this.X13.BackColor = System.Drawing.Color.Red;
            this.X13.Location = new System.Drawing.Point(182, 100);
            this.X13.Name = "X13";
            this.X13.Size = new System.Drawing.Size(30, 30);
            this.X13.TabIndex = 11;
            this.X13.TabStop = false;
            // 
            // X12
            // 
            this.X12.BackColor = System.Drawing.Color.Red;
            this.X12.Location = new System.Drawing.Point(131, 100);
            this.X12.Name = "X12";
            this.X12.Size = new System.Drawing.Size(30, 30);
            this.X12.TabIndex = 10;
            this.X12.TabStop = false;
            // 
            // X11
            // 
            this.X11.BackColor = System.Drawing.Color.Red;
            this.X11.Location = new System.Drawing.Point(81, 100);
            this.X11.Name = "X11";
            this.X11.Size = new System.Drawing.Size(30, 30);
            this.X11.TabIndex = 9;
            this.X11.TabStop = false;
            // 
            // X10
            // 
            this.X10.BackColor = System.Drawing.Color.Red;
            this.X10.Location = new System.Drawing.Point(32, 100);
            this.X10.Name = "X10";
            this.X10.Size = new System.Drawing.Size(30, 30);
            this.X10.TabIndex = 8;
            this.X10.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(359, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "X0      X1       X2      X3      X4      X5      X6      X7";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(371, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "X10      X11     X12     X13      X14     X15     X16     X17";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txb_SelectOut);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.btn_OffAll);
            this.groupBox3.Controls.Add(this.btn_OnAll);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.Y17);
            this.groupBox3.Controls.Add(this.Y16);
            this.groupBox3.Controls.Add(this.Y15);
            this.groupBox3.Controls.Add(this.Y14);
            this.groupBox3.Controls.Add(this.Y13);
            this.groupBox3.Controls.Add(this.Y12);
            this.groupBox3.Controls.Add(this.Y11);
            this.groupBox3.Controls.Add(this.Y10);
            this.groupBox3.Controls.Add(this.Y7);
            this.groupBox3.Controls.Add(this.Y6);
            this.groupBox3.Controls.Add(this.Y5);
            this.groupBox3.Controls.Add(this.Y4);
            this.groupBox3.Controls.Add(this.Y3);
            this.groupBox3.Controls.Add(this.Y2);
            this.groupBox3.Controls.Add(this.Y1);
            this.groupBox3.Controls.Add(this.Y0);
            this.groupBox3.Location = new System.Drawing.Point(32, 251);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(590, 163);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "输出";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(371, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "Y10      Y11     Y12     Y13      Y14     Y15     Y16     Y17";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(359, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "Y0      Y1       Y2      Y3      Y4      Y5      Y6      Y7";
            // 
            // Y17
            // 
            this.Y17.BackColor = System.Drawing.Color.Red;
            this.Y17.Location = new System.Drawing.Point(374, 100);
            this.Y17.Name = "Y17";
            this.Y17.Size = new System.Drawing.Size(30, 30);
            this.Y17.TabIndex = 15;
            this.Y17.TabStop = false;
            this.Y17.Click += new System.EventHandler(this.Y17_Click);
            // 
            // Y16
            // 
            this.Y16.BackColor = System.Drawing.Color.Red;
            this.Y16.Location = new System.Drawing.Point(326, 100);
            this.Y16.Name = "Y16";
            this.Y16.Size = new System.Drawing.Size(30, 30);
            this.Y16.TabIndex = 14;
            this.Y16.TabStop = false;
            this.Y16.Click += new System.EventHandler(this.Y16_Click);
            // 
            // Y15
            // 
            this.Y15.BackColor = System.Drawing.Color.Red;
            this.Y15.Location = new System.Drawing.Point(280, 100);
            this.Y15.Name = "Y15";
            this.Y15.Size = new System.Drawing.Size(30, 30);
            this.Y15.TabIndex = 13;
            this.Y15.TabStop = false;
            this.Y15.Click += new System.EventHandler(this.Y15_Click);
            // 
            // Y14
            // 
            this.Y14.BackColor = System.Drawing.Color.Red;
            this.Y14.Location = new System.Drawing.Point(231, 100);
            this.Y14.Name = "Y14";
            this.Y14.Size = new System.Drawing.Size(30, 30);
            this.Y14.TabIndex = 12;
            this.Y14.TabStop = false;
            this.Y14.Click += new System.EventHandler(this.Y14_Click);
            // 
            // Y13
            // 
            this.Y13.BackColor = System.Drawing.Color.Red;
            this.Y13.Location = new System.Drawing.Point(182, 100);
            this.Y13.Name = "Y13";
            this.Y13.Size = new System.Drawing.Size(30, 30);
            this.Y13.TabIndex = 11;
            this.Y13.TabStop = false;
            this.Y13.Click += new System.EventHandler(this.Y13_Click);
            // 
            // Y12
            // 
            this.Y12.BackColor = System.Drawing.Color.Red;
            this.Y12.Location = new System.Drawing.Point(131, 100);
            this.Y12.Name = "Y12";
            this.Y12.Size = new System.Drawing.Size(30, 30);
            this.Y12.TabIndex = 10;
            this.Y12.TabStop = false;
            this.Y12.Click += new System.EventHandler(this.Y12_Click);
            // 
            // Y11
            // 
            this.Y11.BackColor = System.Drawing.Color.Red;
            this.Y11.Location = new System.Drawing.Point(81, 100);
            this.Y11.Name = "Y11";
            this.Y11.Size = new System.Drawing.Size(30, 30);
            this.Y11.TabIndex = 9;
            this.Y11.TabStop = false;
            this.Y11.Click += new System.EventHandler(this.Y11_Click);
            // 
            // Y10
            // 
            this.Y10.BackColor = System.Drawing.Color.Red;
            this.Y10.Location = new System.Drawing.Point(32, 100);
            this.Y10.Name = "Y10";
            this.Y10.Size = new System.Drawing.Size(30, 30);
            this.Y10.TabIndex = 8;
            this.Y10.TabStop = false;
            this.Y10.Click += new System.EventHandler(this.Y10_Click);
            // 
            // Y7
            // 
            this.Y7.BackColor = System.Drawing.Color.Red;
            this.Y7.Location = new System.Drawing.Point(374, 42);
            this.Y7.Name = "Y7";
            this.Y7.Size = new System.Drawing.Size(30, 30);
            this.Y7.TabIndex = 7;
            this.Y7.TabStop = false;
            this.Y7.Click += new System.EventHandler(this.Y7_Click);
            // 
            // Y6
            // 
            this.Y6.BackColor = System.Drawing.Color.Red;
            this.Y6.Location = new System.Drawing.Point(326, 42);
            this.Y6.Name = "Y6";
            this.Y6.Size = new System.Drawing.Size(30, 30);
            this.Y6.TabIndex = 6;
            this.Y6.TabStop = false;
            this.Y6.Click += new System.EventHandler(this.Y6_Click);
            // 
            // Y5
            // 
            this.Y5.BackColor = System.Drawing.Color.Red;
            this.Y5.Location = new System.Drawing.Point(280, 42);
            this.Y5.Name = "Y5";
            this.Y5.Size = new System.Drawing.Size(30, 30);
            this.Y5.TabIndex = 5;
            this.Y5.TabStop = false;
            this.Y5.Click += new System.EventHandler(this.Y5_Click);
            // 
            // Y4
            // 
            this.Y4.BackColor = System.Drawing.Color.Red;
            this.Y4.Location = new System.Drawing.Point(231, 42);
            this.Y4.Name = "Y4";
            this.Y4.Size = new System.Drawing.Size(30, 30);
            this.Y4.TabIndex = 4;
            this.Y4.TabStop = false;
            this.Y4.Click += new System.EventHandler(this.Y4_Click);
            // 
            // Y3
            // 
            this.Y3.BackColor = System.Drawing.Color.Red;
            this.Y3.Location = new System.Drawing.Point(182, 42);
            this.Y3.Name = "Y3";
            this.Y3.Size = new System.Drawing.Size(30, 30);
            this.Y3.TabIndex = 3;
            this.Y3.TabStop = false;
            this.Y3.Click += new System.EventHandler(this.Y3_Click);
            // 
            // Y2
            // 
            this.Y2.BackColor = System.Drawing.Color.Red;
            this.Y2.Location = new System.Drawing.Point(131, 42);
            this.Y2.Name = "Y2";
            this.Y2.Size = new System.Drawing.Size(30, 30);
            this.Y2.TabIndex = 2;
            this.Y2.TabStop = false;
            this.Y2.Click += new System.EventHandler(this.Y2_Click);
            // 
            // Y1
            // 
            this.Y1.BackColor = System.Drawing.Color.Red;
            this.Y1.Location = new System.Drawing.Point(81, 42);
            this.Y1.Name = "Y1";
            this.Y1.Size = new System.Drawing.Size(30, 30);
            this.Y1.TabIndex = 1;
            this.Y1.TabStop = false;
            this.Y1.Click += new System.EventHandler(this.Y1_Click);
            // 
            // Y0
            // 
            this.Y0.BackColor = System.Drawing.Color.Red;
            this.Y0.Location = new System.Drawing.Point(32, 42);
            this.Y0.Name = "Y0";
            this.Y0.Size = new System.Drawing.Size(30, 30);
            this.Y0.TabIndex = 0;
            this.Y0.TabStop = false;
            this.Y0.Click += new System.EventHandler(this.Y0_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(449, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "(0:PLC;1-n:第n个模块)";
            // 
            // txb_SelectIn
            // 
            this.txb_SelectIn.Location = new System.Drawing.Point(463, 67);
            this.txb_SelectIn.Name = "txb_SelectIn";
            this.txb_SelectIn.Size = new System.Drawing.Size(100, 21);
            this.txb_SelectIn.TabIndex = 19;
            this.txb_SelectIn.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(449, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "选择模块:";
            // 
            // btn_OnAll
            // 
            this.btn_OnAll.Location = new System.Drawing.Point(470, 98);
            this.btn_OnAll.Name = "btn_OnAll";
            this.btn_OnAll.Size = new System.Drawing.Size(75, 23);
            this.btn_OnAll.TabIndex = 18;
            this.btn_OnAll.Text = "全亮";
            this.btn_OnAll.UseVisualStyleBackColor = true;
            this.btn_OnAll.Click += new System.EventHandler(this.btn_OnAll_Click);
            // 
            // btn_OffAll
            // 
            this.btn_OffAll.Location = new System.Drawing.Point(470, 128);
            this.btn_OffAll.Name = "btn_OffAll";
            this.btn_OffAll.Size = new System.Drawing.Size(75, 23);
            this.btn_OffAll.TabIndex = 19;
            this.btn_OffAll.Text = "全灭";
            this.btn_OffAll.UseVisualStyleBackColor = true;
            this.btn_OffAll.Click += new System.EventHandler(this.btn_OffAll_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(449, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "(0:PLC;1-n:第n个模块)";
            // 
            // txb_SelectOut
            // 
            this.txb_SelectOut.Location = new System.Drawing.Point(463, 45);
            this.txb_SelectOut.Name = "txb_SelectOut";
            this.txb_SelectOut.Size = new System.Drawing.Size(100, 21);
            this.txb_SelectOut.TabIndex = 21;
            this.txb_SelectOut.Text = "0";
            this.txb_SelectOut.TextChanged += new System.EventHandler(this.txb_SelectOut_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(449, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "选择模块:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.X0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X10)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Y17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Y0)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdobtn_ETH;
        private System.Windows.Forms.RadioButton rdobtn_RS;
        private System.Windows.Forms.Button btn_connect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox X0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox X17;
        private System.Windows.Forms.PictureBox X16;
        private System.Windows.Forms.PictureBox X15;
        private System.Windows.Forms.PictureBox X14;
        private System.Windows.Forms.PictureBox X13;
        private System.Windows.Forms.PictureBox X12;
        private System.Windows.Forms.PictureBox X11;
        private System.Windows.Forms.PictureBox X10;
        private System.Windows.Forms.PictureBox X7;
        private System.Windows.Forms.PictureBox X6;
        private System.Windows.Forms.PictureBox X5;
        private System.Windows.Forms.PictureBox X4;
        private System.Windows.Forms.PictureBox X3;
        private System.Windows.Forms.PictureBox X2;
        private System.Windows.Forms.PictureBox X1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txb_SelectOut;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_OffAll;
        private System.Windows.Forms.Button btn_OnAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox Y17;
        private System.Windows.Forms.PictureBox Y16;
        private System.Windows.Forms.PictureBox Y15;
        private System.Windows.Forms.PictureBox Y14;
        private System.Windows.Forms.PictureBox Y13;
        private System.Windows.Forms.PictureBox Y12;
        private System.Windows.Forms.PictureBox Y11;
        private System.Windows.Forms.PictureBox Y10;
        private System.Windows.Forms.PictureBox Y7;
        private System.Windows.Forms.PictureBox Y6;
        private System.Windows.Forms.PictureBox Y5;
        private System.Windows.Forms.PictureBox Y4;
        private System.Windows.Forms.PictureBox Y3;
        private System.Windows.Forms.PictureBox Y2;
        private System.Windows.Forms.PictureBox Y1;
        private System.Windows.Forms.PictureBox Y0;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txb_SelectIn;
        private System.Windows.Forms.Label label5;
    }
}
