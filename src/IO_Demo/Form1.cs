/*
 * Drives a form that opens a serial or Ethernet link to a device, polls sixteen input bits on a
 * background thread and lets the user set sixteen output bits. The connect button opens the link,
 * stores its handle in c_id and sets s_link to 1. The worker thread reads the module number from
 * txb_SelectIn, reads bits into Xbits and hands the redraw to the UI thread. Output clicks and the
 * all-on and all-off buttons write bits at module*16 and redraw from Ybits, and each of these
 * paths checks s_link first. Disconnecting or closing the form stops the worker before the link is
 * closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace IO_Demo
{
    public partial class Form1 : Form
    {
        //全局变量
        Thread getXStatusThread;

        /// <summary>
        /// One byte per bit for the sixteen inputs and the sixteen outputs of the selected module.
        /// A zero byte is drawn red and any other value green. The read calls are given a reference
        /// to element 0.
        /// </summary>
        byte[] Xbits = new byte[16];
        byte[] Ybits = new byte[16];

        /// <summary>
        /// Static, so shared by every Form1. s_link is 1 while a link is open and 0 otherwise. c_id
        /// is the handle that MS_OpenComm fills in and every later call passes back.
        /// </summary>
        public static int s_link;
        public static int c_id;

        //构造函数
        public Form1()
        {
            InitializeComponent();
        }

        //表单关闭时自动调用MS_CloseComm
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //是否已连接
            if (s_link == 1)
            {
                // getXStatusThread only exists after a successful connect, hence the s_link check.
                // It is stopped before the link that it reads is closed.
                getXStatusThread.Abort();            //关闭线程
                // Join waits until the worker has ended, so no read is still running when the link
                // is closed below.
                getXStatusThread.Join();

                //关闭通信
                MS_MB_API.MS_CloseComm(c_id);
            }
        }

        /// <summary>
        /// The one button both connects and disconnects, choosing by s_link.
        /// </summary>
        private void btn_connect_Click(object sender, EventArgs e)
        {
            //未连接时，点击连接
            if (s_link == 0)
            {
                //声明变量：Comm_Config，包含ComType、Comm_Config_Serial、Comm_Config_Enet
                MS_MB_API.Comm_Config comm_config = new MS_MB_API.Comm_Config();

                //往上述变量中添加数据
                if (rdobtn_RS.Checked)
                {
                    // Serial settings are 115200 baud, 8 data bits, parity 0 and 1 stop bit. The
                    // port name comes from an environment variable when it is set, otherwise from
                    // the default shown.
                    comm_config.serial.portName = Environment.GetEnvironmentVariable("IO_DEMO_COM") ?? "COM4";
                    comm_config.serial.baudrate = 115200;
                    comm_config.serial.dataBits = 8;
                    comm_config.serial.parity = 0;
                    comm_config.serial.stopBits = 1;
                    comm_config.type = MS_MB_API.COMM_TYPE_SER;
                }
                else if (rdobtn_ETH.Checked)
                {
                    // The address comes from an environment variable when it is set, otherwise
                    // from the default shown. The port is 502.
                    comm_config.enet.ip = Environment.GetEnvironmentVariable("IO_DEMO_IP") ?? "192.168.0.8";
                    comm_config.enet.port = 502;
                    comm_config.type = MS_MB_API.COMM_TYPE_ENET;
                }

                //开启通信
                int retValue = MS_MB_API.MS_OpenComm(comm_config, ref c_id);
                // Any code but MS_MB_ERR_NONE is shown to the user.
                if (retValue == MS_MB_API.MS_MB_ERR_NONE)
                { 
                    //通信设置
                    MS_MB_API.MS_CommSetSlave(c_id, 1);

                    // s_link is set before the worker starts, so the disconnect branch and
                    // Form1_FormClosed know there is a thread to stop.
                    s_link = 1;
                    btn_connect.Text = "断开连接";
                    getXStatusThread = new Thread(new ThreadStart(GetXStatus));
                    getXStatusThread.Start();

                    // Outputs are read once on connect so the lamps match the device before any
                    // click toggles them by colour. Text that is not a number skips the read.
                    ushort uSelectOut;
                    if (!ushort.TryParse(txb_SelectOut.Text, out uSelectOut))
                        return;
                    // The start address is module*16, e.g. module 2 gives 32. The cast to ushort
                    // keeps the low 16 bits, so module 4096 gives 65536 and wraps to 0.
                    int iSelect = uSelectOut * 16;
                    //读Y区
                    MS_MB_API.MS_ReadBits_Y(c_id, (ushort)iSelect, 16, ref Ybits[0]);
                    RefreshYPtbs();
                }
                else
                {
                    // s_link stays 0 here, so the next click tries to connect again.
                    MessageBox.Show("连接失败，错误码：" + retValue.ToString());
                }
            }

            //已连接时，点击断开
            else
            {
                // Same order as on close: stop and wait for the worker, then close the link, then
                // clear s_link so the next click opens a new link.
                getXStatusThread.Abort();
                getXStatusThread.Join();
                MS_MB_API.MS_CloseComm(c_id);
                btn_connect.Text = "连接";
                s_link = 0;
            }
        }

        /// <summary>
        /// Worker loop that never returns on its own; only Abort ends it. The text box is read and
        /// the lamps are redrawn through Invoke because the controls belong to the UI thread.
        /// Invoke waits for its delegate to finish, so each redraw completes before the next read
        /// starts.
        /// </summary>
        private void GetXStatus()
        {
            while (true)
            {
                //读X区状态            
                ushort uSelectIn;
                // Text that is not a number skips this round, and the loop tries again at once.
                if (!ushort.TryParse((string)Invoke(new Func<string>(() => txb_SelectIn.Text)), out uSelectIn))
                    continue;
                int iSelect = uSelectIn * 16;
                // Reads 16 input bits from the module's start address, e.g. module 1 reads from
                // 16, into Xbits.
                MS_MB_API.MS_ReadBits_X(c_id, (ushort)iSelect, 16, ref Xbits[0]);

                //显示X区状态
                Invoke(new MethodInvoker(RefreshXPtbs));
            }
        }

        //根据XY值设定传入的picturebox背景颜色
        void SetXYbitPtbBackColor(PictureBox pictureBox, byte XYValue)
        {
            // Zero means off and is shown red; any other byte value is shown green.
            if (XYValue == 0)
            {
                pictureBox.BackColor = Color.Red;
            }
            else
            {
                pictureBox.BackColor = Color.Green;
            }
        }

        //根据X区的值刷新picturebox背景颜色
        private void RefreshXPtbs()
        {
            //传入'X区值'和'选中的Pictue'
            SetXYbitPtbBackColor(X0, Xbits[0]);
            SetXYbitPtbBackColor(X1, Xbits[1]);
            SetXYbitPtbBackColor(X2, Xbits[2]);
            SetXYbitPtbBackColor(X3, Xbits[3]);
            SetXYbitPtbBackColor(X4, Xbits[4]);
            SetXYbitPtbBackColor(X5, Xbits[5]);
            SetXYbitPtbBackColor(X6, Xbits[6]);
            SetXYbitPtbBackColor(X7, Xbits[7]);
            // The second row is named X10 to X17 but takes indexes 8 to 15, so the lamps follow
            // the order of the bits read.
            SetXYbitPtbBackColor(X10, Xbits[8]);
            SetXYbitPtbBackColor(X11, Xbits[9]);
            SetXYbitPtbBackColor(X12, Xbits[10]);
            SetXYbitPtbBackColor(X13, Xbits[11]);
            SetXYbitPtbBackColor(X14, Xbits[12]);
            SetXYbitPtbBackColor(X15, Xbits[13]);
            SetXYbitPtbBackColor(X16, Xbits[14]);
            SetXYbitPtbBackColor(X17, Xbits[15]);
        }

        //根据Y区的值刷新picturebox背景颜色
        private void RefreshYPtbs()
        {
            //传入'Y区值'和'选中的Pictue'
            SetXYbitPtbBackColor(Y0, Ybits[0]);
            SetXYbitPtbBackColor(Y1, Ybits[1]);
            SetXYbitPtbBackColor(Y2, Ybits[2]);
            SetXYbitPtbBackColor(Y3, Ybits[3]);
            SetXYbitPtbBackColor(Y4, Ybits[4]);
            SetXYbitPtbBackColor(Y5, Ybits[5]);
            SetXYbitPtbBackColor(Y6, Ybits[6]);
            SetXYbitPtbBackColor(Y7, Ybits[7]);
            // As for the inputs, Y10 to Y17 take indexes 8 to 15.
            SetXYbitPtbBackColor(Y10, Ybits[8]);
            SetXYbitPtbBackColor(Y11, Ybits[9]);
            SetXYbitPtbBackColor(Y12, Ybits[10]);
            SetXYbitPtbBackColor(Y13, Ybits[11]);
            SetXYbitPtbBackColor(Y14, Ybits[12]);
            SetXYbitPtbBackColor(Y15, Ybits[13]);
            SetXYbitPtbBackColor(Y16, Ybits[14]);
            SetXYbitPtbBackColor(Y17, Ybits[15]);
        }

        //给PLC写一位数据
        void ChangeOutState(PictureBox pictureBox, ushort Ybit)
        {
            if (s_link == 0)
                return;

            // A one-element buffer, since each click writes a single bit.
            byte[] bValues = new byte[1];

            int iRet;
            // Address is module*16 plus the bit index, e.g. module 1, Y3 → 19. Text that is not a
            // number changes nothing.
            ushort uSelectOut;
            if (!ushort.TryParse(txb_SelectOut.Text, out uSelectOut))
                return;
            int iAddr = uSelectOut * 16 + Ybit;
            // The lamp colour is the only record of the output's state here. Red means off, so the
            // click writes 1. The colour changes only when the write succeeds, so a failed write
            // leaves the lamp as it was.
            if (pictureBox.BackColor == Color.Red)
            {
                bValues[0] = 1;
                iRet = MS_MB_API.MS_WriteBits_Y(c_id, (ushort)iAddr, 1, bValues);
                if (iRet == MS_MB_API.MS_MB_ERR_NONE)
                    pictureBox.BackColor = Color.Green;
            }
            else
            {
                bValues[0] = 0;
                iRet = MS_MB_API.MS_WriteBits_Y(c_id, (ushort)iAddr, 1, bValues);
                if (iRet == MS_MB_API.MS_MB_ERR_NONE)
                    pictureBox.BackColor = Color.Red;
            }
        }

        private void Y0_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y0, 0);                  //此函数根据传入的PictureBox控件控制其背景色，传入的Y位置控制硬件状态
        }

        private void Y1_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y1, 1);
        }

        private void Y2_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y2, 2);
        }

        private void Y3_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y3, 3);
        }

        private void Y4_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y4, 4);
        }

        private void Y5_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y5, 5);
        }

        private void Y6_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y6, 6);
        }

        private void Y7_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y7, 7);
        }

        /// <summary>
        /// The control names jump to Y10 here while the bit index goes on at 8, matching
        /// RefreshYPtbs.
        /// </summary>
        private void Y10_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y10, 8);
        }

        private void Y11_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y11, 9);
        }

        private void Y12_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y12, 10);
        }

        private void Y13_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y13, 11);
        }

        private void Y14_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y14, 12);
        }

        private void Y15_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y15, 13);
        }

        private void Y16_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y16, 14);
        }

        private void Y17_Click(object sender, EventArgs e)
        {
            ChangeOutState(Y17, 15);
        }

        //PLC写多位数据
        private void btn_OnAll_Click(object sender, EventArgs e)
        {
            // Before connecting, or with text that is not a number, nothing is written or redrawn.
            ushort uSelectOut;
            if (s_link == 0 || !ushort.TryParse(txb_SelectOut.Text, out uSelectOut))
                return;
            int iAddr = uSelectOut * 16;
            byte[] sVal = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                sVal[i] = 1;
            }
            // All 16 bits of the module are written in one call. The lamps are then redrawn from a
            // fresh read, not from the written values, so they show what the device reports.
            MS_MB_API.MS_WriteBits_Y(c_id, (ushort)iAddr, 16, sVal);
            //读Y区
            MS_MB_API.MS_ReadBits_Y(c_id, (ushort)iAddr, 16, ref Ybits[0]);
            RefreshYPtbs();
        }

        //PLC写多位数据
        private void btn_OffAll_Click(object sender, EventArgs e)
        {
            // Before connecting, or with text that is not a number, nothing is written or redrawn.
            ushort uSelectOut;
            if (s_link == 0 || !ushort.TryParse(txb_SelectOut.Text, out uSelectOut))
                return;
            int iAddr = uSelectOut * 16;
            // Same steps as btn_OnAll_Click, with every bit set to 0.
            byte[] sVal = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                sVal[i] = 0;
            }
            MS_MB_API.MS_WriteBits_Y(c_id, (ushort)iAddr, 16, sVal);
            //读Y区
            MS_MB_API.MS_ReadBits_Y(c_id, (ushort)iAddr, 16, ref Ybits[0]);
            RefreshYPtbs();
        }

        /// <summary>
        /// Runs on every edit of the box, so typing a number with several digits triggers a read
        /// for each prefix that parses, e.g. typing 12 reads module 1 and then module 12.
        /// </summary>
        private void txb_SelectOut_TextChanged(object sender, EventArgs e)
        {
            ushort uSelectOut;
            // Before connecting, or with text that is not a number, the output lamps stay unchanged.
            if (s_link == 0 || !ushort.TryParse(txb_SelectOut.Text, out uSelectOut))
                return;
            int iAddr = uSelectOut * 16;
            //读Y区
            MS_MB_API.MS_ReadBits_Y(c_id, (ushort)iAddr, 16, ref Ybits[0]);
            RefreshYPtbs();
        }
    }
}
