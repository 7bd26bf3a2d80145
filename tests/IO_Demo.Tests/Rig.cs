/*
 * Provides the processes the tests run against and a way to drive Form1 from test code. Plc starts
 * a paired serial line and the PLC program. It feeds input bits to the PLC on its standard input
 * and reads or writes outputs over a short-lived link of its own. Window runs Form1 on its own STA
 * thread and routes every control action through Invoke.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IO_Demo.Tests
{
    /// <summary>
    /// The stand-ins from stubs/ for the tests: a serial line (socat) and the stand-in PLC on
    /// 127.0.0.1:502 and /tmp/COM4.plc, which Form1 reaches through IO_DEMO_IP and IO_DEMO_COM.
    /// </summary>
    public class Plc : IDisposable
    {
        /// <summary>
        /// This is two levels above this source file's directory, which CallerFilePath fixes at
        /// compile time; stubs/ is looked up there.
        /// </summary>
        static readonly string Root = Path.Combine(Here(), "..", "..");
        readonly Process socat;
        Process plc;

        public Plc()
        {
            Environment.SetEnvironmentVariable("IO_DEMO_IP", "127.0.0.1");
            Environment.SetEnvironmentVariable("IO_DEMO_COM", "/tmp/COM4");
            // Removed first, so the wait below passes only once the new pair has made the link.
            File.Delete("/tmp/COM4.plc");
            socat = Run("socat", "pty,raw,echo=0,link=/tmp/COM4 pty,raw,echo=0,link=/tmp/COM4.plc");
            Assert.True(Until(() => File.Exists("/tmp/COM4.plc")));
            Start();
        }

        public void Start()
        {
            plc = Run(Path.Combine(Root, "stubs", "plc"), "127.0.0.1 502 /tmp/COM4.plc");
            // Waits until port 502 accepts a connection; if the process died instead, its error
            // output becomes the failure message.
            Assert.True(Until(Listening), plc.HasExited ? plc.StandardError.ReadToEnd() : "127.0.0.1:502 refuses connections");
            Assert.False(plc.HasExited);
        }

        public void Stop()
        {
            plc.Kill();
            // Waiting for exit means no later connect can still reach the killed process.
            plc.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
            socat.Kill();
        }

        public void SetInput(int addr, int value)
        {
            // One text line per change: for example, SetInput(33, 1) sends "X 33 1".
            plc.StandardInput.WriteLine("X " + addr + " " + value);
            plc.StandardInput.Flush();
        }

        /// <summary>The PLC's 16 outputs from start on, read through a link of the test's own.</summary>
        public byte[] Outputs(int start)
        {
            byte[] bits = new byte[16];
            // Passing bits[0] by ref lets the call fill the 16 bytes in place.
            Link(id => MS_MB_API.MS_ReadBits_Y(id, (ushort)start, 16, ref bits[0]));
            return bits;
        }

        public void SetOutputs(int start, byte[] bits)
        {
            Link(id => MS_MB_API.MS_WriteBits_Y(id, (ushort)start, (ushort)bits.Length, bits));
        }

        public static bool Until(Func<bool> done)
        {
            // Up to 250 tries, 20 ms apart, take about five seconds; one last check then gives the
            // result.
            for (int i = 0; i < 250 && !done(); i++)
                Thread.Sleep(20);
            return done();
        }

        static void Link(Func<int, int> call)
        {
            MS_MB_API.Comm_Config config = new MS_MB_API.Comm_Config();
            config.type = MS_MB_API.COMM_TYPE_ENET;
            config.enet.ip = "127.0.0.1";
            config.enet.port = 502;
            int id = 0;
            Assert.Equal(MS_MB_API.MS_MB_ERR_NONE, MS_MB_API.MS_OpenComm(config, ref id));
            MS_MB_API.MS_CommSetSlave(id, 1);
            Assert.Equal(MS_MB_API.MS_MB_ERR_NONE, call(id));
            MS_MB_API.MS_CloseComm(id);
        }

        static bool Listening()
        {
            try
            {
                using (new TcpClient("127.0.0.1", 502))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static Process Run(string file, string args)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, args);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            return Process.Start(start);
        }

        static string Here([CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(file);
        }
    }

    /// <summary>
    /// Form1 run on a thread of its own as Program runs it, and used through its controls.
    /// </summary>
    public class Window : IDisposable
    {
        public Form1 Form;
        readonly Thread ui;

        public Window()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                // The form is made on the UI thread, which then owns its controls.
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Waits up to ten seconds for Shown, so that Form is set and Invoke has a window
            // handle.
            Assert.True(shown.WaitOne(10000));
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches nested controls; Single throws unless exactly one control has the name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public void Click(string button)
        {
            Do(() => Get<Button>(button).PerformClick());
        }

        /// <summary>A click on a lamp, through the handler that the designer wired to it.</summary>
        public void ClickLamp(string lamp)
        {
            // PictureBox has no PerformClick, so the protected OnClick is called by reflection to
            // raise Click.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Do(() => onClick.Invoke(Get<PictureBox>(lamp), new object[] { EventArgs.Empty }));
        }

        public void Type(string box, string text)
        {
            Do(() => Get<TextBox>(box).Text = text);
        }

        public void Connect(string radio)
        {
            Do(() => Get<RadioButton>(radio).Checked = true);
            Click("btn_connect");
            Assert.Equal(1, Form1.s_link);
        }

        /// <summary>Lamps X0–X7, X10–X17 (or Y…) as bits: green 1, red 0.</summary>
        public byte[] Lamps(char area)
        {
            // Indices 0–7 map to names 0–7, and indices 8–15 skip two to names 10–17: index 9
            // gives X11.
            return Enumerable.Range(0, 16)
                .Select(i => Get<PictureBox>(area.ToString() + (i < 8 ? i : i + 2)).BackColor == Color.Green ? (byte)1 : (byte)0)
                .ToArray();
        }

        public void Close()
        {
            Do(() => Form.Close());
            ui.Join();
        }

        public void Dispose()
        {
            // Disconnects first if still linked, then closes the window only if it is still
            // running, since a test may already have closed it.
            if (Form1.s_link == 1)
                Click("btn_connect");
            if (ui.IsAlive)
                Close();
        }
    }
}
