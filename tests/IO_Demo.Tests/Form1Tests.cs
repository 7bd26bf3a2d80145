/*
 * Checks Form1 against a running PLC process. Each test sets PLC bits, acts through a Window, then
 * compares the lamps drawn with bits read back over a separate link. Module n covers addresses
 * 16·n to 16·n+15, so typing 2 selects 32–47. Private Form1 members, such as the polling thread,
 * are reached by reflection. One test launches the built program, and one checks a struct's native
 * layout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IO_Demo.Tests
{
    /// <summary>
    /// One test for each thing that the window does, then the error paths beneath them. Each
    /// test uses the PLC's bits of its own modules and ends disconnected.
    /// </summary>
    public class Form1Tests : IClassFixture<Plc>
    {
        /// <summary>
        /// One Plc is shared by every test in this class, so a test that stops it must start it
        /// again.
        /// </summary>
        readonly Plc plc;

        public Form1Tests(Plc plc)
        {
            this.plc = plc;
        }

        /// <summary>
        /// Sixteen bits, one byte each, with 1 at the given indices: Bits(2, 9) sets bytes 2 and 9,
        /// and Bits() is all zero.
        /// </summary>
        static byte[] Bits(params int[] ones)
        {
            byte[] bits = new byte[16];
            foreach (int i in ones)
                bits[i] = 1;
            return bits;
        }

        static Thread Poller(Window w)
        {
            // Reads Form1's private polling thread by reflection, so a test can wait for it to
            // end.
            return (Thread)typeof(Form1).GetField("getXStatusThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.Form);
        }

        static void AssertClosed(Thread poller)
        {
            byte bit = 0;
            // Once the link is closed, reading through Form1's id returns MS_MB_ERR_FUNCPARAM, and
            // the polling thread must then end within five seconds.
            Assert.Equal(MS_MB_API.MS_MB_ERR_FUNCPARAM, MS_MB_API.MS_ReadBits_X(Form1.c_id, 0, 1, ref bit));
            Assert.True(poller.Join(5000));
        }

        /// <summary>The ids of the visible windows named Form1, this process's own among them.</summary>
        static string[] MainWindows()
        {
            Process search = Plc.Run("xdotool", "search --onlyvisible --name ^Form1$");
            // The output ends in a newline, so both lists carry an empty entry, and Except drops
            // it.
            return search.StandardOutput.ReadToEnd().Split('\n');
        }

        [Fact]
        public void Start_OpensMainWindowAndStaysUp()
        {
            string[] before = MainWindows();
            Process app = Plc.Run("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IO_Demo.exe"));
            try
            {
                Assert.True(Plc.Until(() => MainWindows().Except(before).Any()));
                Thread.Sleep(500);
                Assert.False(app.HasExited);
            }
            finally
            {
                app.Kill();
            }
        }

        [Theory]
        [InlineData("rdobtn_ETH")]
        [InlineData("rdobtn_RS")]
        public void Connect_DrawsOutputsAndPollsInputs(string link)
        {
            // Module 0's outputs 2 and 9 and input 3 are set before the window opens, so the lamps
            // can only get them from the PLC.
            plc.SetOutputs(0, Bits(2, 9));
            plc.SetInput(3, 1);
            using (Window w = new Window())
            {
                w.Connect(link);
                Assert.Equal("断开连接", w.Get<Button>("btn_connect").Text);
                // Outputs are drawn by the time the connect click returns, while inputs come from
                // the polling thread and so need waiting for.
                Assert.Equal(Bits(2, 9), w.Lamps('Y'));
                Assert.True(Plc.Until(() => w.Lamps('X')[3] == 1));
            }
        }

        [Fact]
        public void Disconnect_ClosesLinkAndStopsPolling()
        {
            using (Window w = new Window())
            {
                w.Connect("rdobtn_ETH");
                // Taken before disconnecting, so the thread checked is the one that was polling.
                Thread poller = Poller(w);
                w.Click("btn_connect");
                Assert.Equal("连接", w.Get<Button>("btn_connect").Text);
                Assert.Equal(0, Form1.s_link);
                AssertClosed(poller);
            }
        }

        [Fact]
        public void WatchInputs_FollowsChosenModule()
        {
            // Input module 2 covers addresses 32–47, so these are its bits 1 and 8, shown as lamps
            // X1 and X10.
            plc.SetInput(32 + 1, 1);
            plc.SetInput(32 + 8, 1);
            using (Window w = new Window())
            {
                bool offUiThread = false;
                // InvokeRequired is true only off the window's thread, so any lamp change made by
                // the poller directly sets the flag.
                w.Do(() => w.Get<PictureBox>("X1").BackColorChanged += (s, e) => offUiThread |= w.Form.InvokeRequired);
                w.Connect("rdobtn_ETH");
                w.Type("txb_SelectIn", "2");
                Assert.True(Plc.Until(() => w.Lamps('X').SequenceEqual(Bits(1, 8))));
                plc.SetInput(32 + 1, 0);
                Assert.True(Plc.Until(() => w.Lamps('X').SequenceEqual(Bits(8))));
                Assert.False(offUiThread);
            }
        }

        [Fact]
        public void ClickLamp_TogglesThatOutput()
        {
            // Output module 1 starts at 16 and is cleared first, so the first click on Y10 (bit 8)
            // turns it on and the second turns it off.
            plc.SetOutputs(16, Bits());
            using (Window w = new Window())
            {
                w.Connect("rdobtn_ETH");
                w.Type("txb_SelectOut", "1");
                w.ClickLamp("Y10");
                Assert.Equal(Bits(8), plc.Outputs(16));
                Assert.Equal(Bits(8), w.Lamps('Y'));
                w.ClickLamp("Y10");
                Assert.Equal(Bits(), plc.Outputs(16));
                Assert.Equal(Bits(), w.Lamps('Y'));
            }
        }

        [Fact]
        public void AllOnAllOff_WritesAndRedrawsModule()
        {
            byte[] on = Enumerable.Repeat((byte)1, 16).ToArray();
            using (Window w = new Window())
            {
                w.Connect("rdobtn_ETH");
                w.Type("txb_SelectOut", "3");
                w.Click("btn_OnAll");
                Assert.Equal(on, plc.Outputs(48));
                Assert.Equal(on, w.Lamps('Y'));
                w.Click("btn_OffAll");
                Assert.Equal(Bits(), plc.Outputs(48));
                Assert.Equal(Bits(), w.Lamps('Y'));
            }
        }

        [Fact]
        public void ChooseOutputModule_DrawsItsOutputs()
        {
            plc.SetOutputs(32, Bits(5, 15));
            using (Window w = new Window())
            {
                w.Connect("rdobtn_ETH");
                w.Type("txb_SelectOut", "2");
                Assert.Equal(Bits(5, 15), w.Lamps('Y'));
            }
        }

        [Fact]
        public void CloseWhileConnected_ClosesLinkAndStopsPolling()
        {
            using (Window w = new Window())
            {
                w.Connect("rdobtn_ETH");
                Thread poller = Poller(w);
                w.Close();
                // Cleared here so that Window.Dispose does not click the button of a form that is
                // already closed.
                Form1.s_link = 0;       // static; the program's process ends here
                AssertClosed(poller);
            }
        }

        [Fact]
        public void Connect_NoPlc_ShowsCodeAndStaysDisconnected()
        {
            string message = null;
            plc.Stop();
            try
            {
                using (Window w = new Window())
                {
                    // The error box is modal and blocks the click, so a timer started beforehand
                    // on the UI thread keeps ticking inside it to read the box and close it.
                    w.Do(() =>
                    {
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                        timer.Interval = 100;
                        timer.Tick += (s, e) =>
                        {
                            // Any open form other than Form1 is taken to be the error box.
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != w.Form);
                            if (box == null)
                                return;
                            timer.Stop();
                            // The text is read from the private msgbox_text field of the box's
                            // type, and closing the box lets the click return.
                            message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                            box.Close();
                        };
                        timer.Start();
                    });
                    w.Click("btn_connect");
                    Assert.Equal("连接失败，错误码：1001", message);
                    Assert.Equal(0, Form1.s_link);
                    Assert.Equal("连接", w.Get<Button>("btn_connect").Text);
                }
            }
            finally
            {
                // Restarted for the tests that follow, since the fixture is shared.
                plc.Start();
            }
        }

        [Fact]
        public void ClickLamp_BeforeConnect_ChangesNothing()
        {
            plc.SetOutputs(0, Bits());
            using (Window w = new Window())
            {
                // Before connecting, a lamp click must neither recolour the lamp nor write to the
                // PLC.
                w.ClickLamp("Y0");
                Assert.Equal(Bits(), w.Lamps('Y'));
                Assert.Equal(Bits(), plc.Outputs(0));
            }
        }

        [Fact]
        public void ModuleText_NotANumber_KeepsLamps()
        {
            plc.SetOutputs(64, Bits(4));
            plc.SetInput(64 + 4, 1);
            using (Window w = new Window())
            {
                // Connecting while the output text is not a number leaves the Y lamps all red.
                w.Type("txb_SelectOut", "4a");
                w.Connect("rdobtn_ETH");
                Assert.Equal(Bits(), w.Lamps('Y'));
                w.Type("txb_SelectIn", "4");
                w.Type("txb_SelectOut", "4");
                Assert.True(Plc.Until(() => w.Lamps('X').SequenceEqual(Bits(4))));
                w.Type("txb_SelectIn", "4a");
                w.Type("txb_SelectOut", "4a");
                Thread.Sleep(200);
                plc.SetInput(64 + 4, 0);
                plc.SetOutputs(64, Bits(5));
                w.ClickLamp("Y0");
                w.Click("btn_OnAll");
                w.Click("btn_OffAll");
                // After half a second of polling and three clicks, the lamps must still show
                // module 4's last good state, and the PLC must keep bit 5 only, so nothing was
                // read or written.
                Thread.Sleep(500);
                Assert.Equal(Bits(4), w.Lamps('X'));
                Assert.Equal(Bits(4), w.Lamps('Y'));
                Assert.Equal(Bits(5), plc.Outputs(64));
            }
        }

        /// <summary>MS_MotionGetAxisInfo's struct: the nine reserve bytes lie inline, before position.</summary>
        [Fact]
        public void AxisInfo_MarshalsReserveInline()
        {
            MS_MB_API.MS_AIXS_INFO info = new MS_MB_API.MS_AIXS_INFO(0);
            info.reserve[8] = 9;
            info.position = 7;
            IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            Marshal.StructureToPtr(info, native, false);
            // Byte 15 holding reserve[8] puts the nine bytes at offsets 7–15 inside the struct,
            // with position following at offset 16.
            Assert.Equal(9, Marshal.ReadByte(native, 15));
            Assert.Equal(7, Marshal.ReadInt32(native, 16));
            Marshal.FreeHGlobal(native);
        }
    }
}
