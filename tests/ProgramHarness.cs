using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using Xunit;

namespace ITC81DB.Tests
{
    // The plumbing every test class boots the program with: the program folder's state, the main
    // board's frames, clicks on the program's controls, and the program itself (ProgramRun).
    //
    // Under Mono every Control constructor puts a WindowsFormsSynchronizationContext on its thread,
    // and that context posts to the first thread in the process that used WinForms, which is another
    // test's (maybe ended) thread when other tests ran first. The serial ports, the TCP server and the
    // program's threads hand their events to the context of the thread that opened them, so that
    // auto-install is turned off here and each program's UI thread gets a context that posts to its
    // own form.
    public static class ProgramHarness
    {
        static ProgramHarness()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        // The program folder's state ("SD Card", "Flash Disk", "PreVersion", Version.ini next to the
        // exe) is removed, so the program starts as on its first start.
        public static void CleanProgramFolder()
        {
            foreach (string folder in new[] { "SD Card", "Flash Disk", "PreVersion" })
            {
                string path = FormMain.PathProgramFolder + folder;
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
            File.Delete(FormMain.PathProgramFolder + "Version.ini");
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        // What a touch on the control does (SmartButton/SmartLabel clicks).
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(Control parent, string name)
        {
            Click(Find(parent, name));
        }

        public static bool WaitUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // stubs/<name>/bin/Debug/net48/<name>.exe above the test assembly or the current folder.
        public static string StandIn(string name)
        {
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory })
            {
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string exe = Path.Combine(dir.FullName, "stubs", name, "bin", "Debug", "net48", name + ".exe");
                    if (File.Exists(exe))
                    {
                        return exe;
                    }
                }
            }
            throw new FileNotFoundException("build stubs/" + name + " first");
        }

        // The main board's checksum: the XOR of the body's bytes, two capital hex digits.
        public static string Checksum(string body)
        {
            byte x = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(body))
            {
                x ^= b;
            }
            return x.ToString("X2");
        }

        // A frame in the main board's format handed to the program's COM2 frame handler.
        public static void ReceiveData(FormMain form, string frame)
        {
            typeof(FormMain).GetMethod("ReceiveData", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { frame });
        }

        // One weighing result from the main board, handed to the program's result handler as the COM2
        // dispatcher does. Returns the weight as the program prints it.
        public static string Result(FormMain f, string transactionID, string judgment, string weight)
        {
            f.OverloadWeight = 99999;
            typeof(FormMain).GetMethod("ReceiveCommand", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { "SR0", "A", transactionID, "0", judgment + "000" + weight + "12345" + "  60" });
            return Helper.DoubleToString(Helper.StringToWeight(weight, f.SystemConfig1.DecimalPlaces), f.SystemConfig1.DecimalPlaces);
        }

        // The operator's way to a menu page: Menu on the main display, the section's button on the
        // menu, then the page's button on the bottom bar that section shows.
        public static void Open(FormMain f, string section, string button)
        {
            Click(f.ChildFormMainDisplay, "buttonMenu");
            Click(f.ChildFormMenu, section);
            Click(f.ChildFormMenu.Controls.Find(button, true).First(c => c.Visible));
        }

        // Clicks control; each dialog it opens is answered from the tick after it shows: a keypad gets
        // the next of codes typed and Enter (a keypad left once the codes are used up is cancelled),
        // a message OK, a question Yes.
        public static void PressAndType(Control control, params string[] codes)
        {
            int step = 0;
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.Visible
                    && (d is DialogFormMessage || d is DialogFormYesNo || d is DialogFormNumKeyPad || d is DialogFormPasswordKeyPad));
                if (shown == null || seen.Add(shown))
                {
                    return;
                }
                if (shown is DialogFormMessage)
                {
                    Click(shown, "buttonOK");
                }
                else if (shown is DialogFormYesNo)
                {
                    Click(shown, "buttonYes");
                }
                else if (step < codes.Length)
                {
                    foreach (char digit in codes[step++])
                    {
                        Click(shown, "buttonNumber" + digit);
                    }
                    Click(shown, "buttonEnter");
                }
                else
                {
                    Click(shown, "buttonCancel");
                }
            };
            timer.Start();
            try
            {
                Click(control);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        // Text typed on the on-screen keyboard into a text box, then its Enter key.
        public static void Type(Control box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        // Everything that arrives until 300 ms pass without a byte (5 s at most).
        public static byte[] ReadQuiet(NetworkStream stream)
        {
            List<byte> data = new List<byte>();
            byte[] buffer = new byte[1024];
            DateTime end = DateTime.Now.AddSeconds(5);
            DateTime quiet = DateTime.MaxValue;
            while (DateTime.Now < end && DateTime.Now < quiet)
            {
                if (stream.DataAvailable)
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    for (int i = 0; i < n; i++)
                    {
                        data.Add(buffer[i]);
                    }
                    quiet = DateTime.Now.AddMilliseconds(300);
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
            return data.ToArray();
        }
    }

    // The far end of one port: a loopback listener the program's port connects to.
    public sealed class Device : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        TcpClient client;

        public Device()
        {
            listener.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public string Endpoint
        {
            get { return "127.0.0.1:" + Port; }
        }

        public void Accept()
        {
            IAsyncResult pending = listener.BeginAcceptTcpClient(null, null);
            Assert.True(pending.AsyncWaitHandle.WaitOne(10000), "the program did not connect to " + Endpoint);
            client = listener.EndAcceptTcpClient(pending);
        }

        public void Send(byte[] data)
        {
            client.GetStream().Write(data, 0, data.Length);
        }

        public byte[] Read()
        {
            return ProgramHarness.ReadQuiet(client.GetStream());
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Close();
            }
            listener.Stop();
        }
    }

    // The program, booted from a clean program folder on its own UI thread as Program.Main does. Its
    // COM2 port goes to a loopback listener that records what the program sends; with a board, the
    // listener relays the link to the stand-in stubs/MainBoard and the run waits for booting to end.
    public class ProgramRun : IDisposable
    {
        readonly TcpListener link = new TcpListener(IPAddress.Loopback, 0);
        readonly StringBuilder sent = new StringBuilder();
        readonly Process board;
        readonly Thread ui;
        FormContext context;
        Exception failure;

        public FormMain Form;

        public ProgramRun() : this(false)
        {
        }

        protected ProgramRun(bool withBoard)
        {
            ProgramHarness.CleanProgramFolder();
            int boardPort = 0;
            if (withBoard)
            {
                boardPort = ProgramHarness.FreePort();
                board = new Process();
                board.StartInfo = new ProcessStartInfo("mono", "\"" + ProgramHarness.StandIn("MainBoard") + "\" " + boardPort)
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                };
                ManualResetEvent listening = new ManualResetEvent(false);
                board.OutputDataReceived += delegate { listening.Set(); };
                board.Start();
                board.BeginOutputReadLine();
                if (!listening.WaitOne(30000))
                {
                    throw new InvalidOperationException("the board stand-in did not start");
                }
            }

            link.Start();
            Environment.SetEnvironmentVariable("SMARTX_COM2", "127.0.0.1:" + ((IPEndPoint)link.LocalEndpoint).Port);
            new Thread(() => Link(boardPort)) { IsBackground = true }.Start();

            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                try
                {
                    Form = new FormMain();
                    context = new FormContext(Form);
                    SynchronizationContext.SetSynchronizationContext(context);
                    Form.Shown += delegate { shown.Set(); };
                    Application.Run(Form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    shown.Set();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            if (!shown.WaitOne(120000) || failure != null)
            {
                Dispose();
                throw new InvalidOperationException("the program did not start", failure);
            }
            // Booting is complete at the first product number reply; the second one, asked for then, ends the chain.
            if (withBoard && !(WaitUntil(() => Get(f => f.IsBootingComplete)) && WaitQuiet()))
            {
                Dispose();
                throw new InvalidOperationException("the board did not complete booting");
            }
        }

        // Takes the program's COM2 connections; what the program sends is kept and, with a board,
        // carried to the board stand-in, whose answers are carried back.
        void Link(int boardPort)
        {
            try
            {
                while (true)
                {
                    TcpClient program = link.AcceptTcpClient();
                    TcpClient device = null;
                    if (boardPort != 0)
                    {
                        for (int i = 0; i < 100 && device == null; i++)
                        {
                            try
                            {
                                device = new TcpClient("127.0.0.1", boardPort);
                            }
                            catch (SocketException)
                            {
                                Thread.Sleep(100);
                            }
                        }
                        Pump(device.GetStream(), program.GetStream(), false);
                    }
                    Pump(program.GetStream(), device == null ? null : device.GetStream(), true);
                }
            }
            catch (Exception)
            {
            }
        }

        void Pump(NetworkStream from, NetworkStream to, bool record)
        {
            new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int n;
                try
                {
                    while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (record)
                        {
                            lock (sent) { sent.Append(Encoding.ASCII.GetString(buffer, 0, n)); }
                        }
                        if (to != null)
                        {
                            to.Write(buffer, 0, n);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        // What the program has sent to the main board so far.
        public string Board
        {
            get { lock (sent) { return sent.ToString(); } }
        }

        // Waits until the program has sent a frame starting with body (STX + body ...).
        public bool WaitSent(string body)
        {
            return WaitUntil(() => Board.Contains("\u0002" + body));
        }

        // The last frame the program sent whose body starts with body: the body without its checksum.
        public string SentFrame(string body)
        {
            string all = null;
            int start = -1;
            Assert.True(WaitUntil(() => (start = (all = Board).LastIndexOf("\u0002" + body)) >= 0 && all.IndexOf('\u0003', start) > 0),
                body + " was not sent");
            return all.Substring(start + 1, all.IndexOf('\u0003', start) - start - 3);
        }

        // Waits until the program has sent nothing to the board for half a second (10 s at most), so
        // the exchanges a test started are over.
        public bool WaitQuiet()
        {
            int length = -1;
            DateTime quiet = DateTime.Now;
            return WaitUntil(() =>
            {
                int now = Board.Length;
                if (now != length)
                {
                    length = now;
                    quiet = DateTime.Now;
                }
                return DateTime.Now - quiet >= TimeSpan.FromMilliseconds(500);
            });
        }

        // A line on the board stand-in's console (its external inputs, e.g. "start").
        public void TellBoard(string line)
        {
            board.StandardInput.WriteLine(line);
        }

        // Runs on the program's UI thread, under the context that posts to its form (whatever runs
        // there is opened under it, not under a context another control put on the thread).
        public void Do(Action<FormMain> action)
        {
            Form.Invoke((MethodInvoker)delegate
            {
                SynchronizationContext.SetSynchronizationContext(context);
                action(Form);
            });
        }

        public T Get<T>(Func<FormMain, T> func)
        {
            T value = default(T);
            Do(f => value = func(f));
            return value;
        }

        // Starts action on the UI thread without waiting for it (it may sit in a modal dialog).
        public IAsyncResult Begin(Action<FormMain> action)
        {
            return Form.BeginInvoke((MethodInvoker)delegate
            {
                SynchronizationContext.SetSynchronizationContext(context);
                action(Form);
            });
        }

        // Answers the modal dialog of type TDialog the UI thread is showing.
        public void Reply<TDialog>(Action<TDialog> answer) where TDialog : System.Windows.Forms.Form
        {
            TDialog dialog = null;
            Assert.True(WaitUntil(() => (dialog = Get(f => Application.OpenForms.OfType<TDialog>().FirstOrDefault(d => d.Visible))) != null),
                "no " + typeof(TDialog).Name + " was shown");
            Do(f => answer(dialog));
        }

        public void End(IAsyncResult done)
        {
            Assert.True(done.AsyncWaitHandle.WaitOne(10000), "the handler did not finish after its dialog");
            Form.EndInvoke(done);
        }

        // Runs action, which opens a modal dialog of type TDialog, and answers that dialog.
        public void Answer<TDialog>(Action<FormMain> action, Action<TDialog> answer) where TDialog : System.Windows.Forms.Form
        {
            IAsyncResult done = Begin(action);
            Reply(answer);
            End(done);
        }

        // A reply frame in the main board's format, handed to the program's COM2 frame handler.
        public void Answer(string command, string address, string data)
        {
            string body = command + "000" + address + data;
            Do(f => ProgramHarness.ReceiveData(f, body + ProgramHarness.Checksum(body)));
        }

        public bool WaitUntil(Func<bool> condition)
        {
            return ProgramHarness.WaitUntil(condition);
        }

        // The links end before the form closes, so nothing posts to a closed form.
        public void Dispose()
        {
            try
            {
                Do(f =>
                {
                    f.smartThreadSerialPort2Read.End();
                    f.smartThreadSerialPort2OverRun.End();
                    f.smartSerialPort2.Close();
                    f.CloseSerialCOM1();
                    f.CloseSerialCOM3();
                    f.CloseSerialCOM4();
                    f.EthernetServerStop();
                    f.EthernetClientDisconnect();
                });
                Thread.Sleep(500);
                Form.BeginInvoke((MethodInvoker)delegate { Form.Close(); });
                ui.Join(10000);
            }
            catch (Exception)
            {
            }
            link.Stop();
            if (board != null)
            {
                try
                {
                    board.Kill();
                }
                catch (Exception)
                {
                }
                board.Dispose();
            }
            foreach (string port in new[] { "SMARTX_COM1", "SMARTX_COM2", "SMARTX_COM3", "SMARTX_COM4" })
            {
                Environment.SetEnvironmentVariable(port, null);
            }
        }

        // Posts to the program's form; what is posted after the form has gone is dropped.
        sealed class FormContext : SynchronizationContext
        {
            readonly Control control;

            public FormContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                try
                {
                    control.BeginInvoke(d, state);
                }
                catch (InvalidOperationException)
                {
                }
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (control.IsDisposed || !control.IsHandleCreated)
                {
                    throw new System.ComponentModel.InvalidAsynchronousStateException("the program's form has gone");
                }
                control.Invoke(d, state);
            }
        }
    }

    // The program with its COM2 link on the main board stand-in, booted to the end.
    public sealed class BoardRun : ProgramRun
    {
        public BoardRun() : base(true)
        {
        }

        // Start on the main display; returns once the board reports the line running.
        public void Start()
        {
            Do(f => ProgramHarness.Click(f.ChildFormMainDisplay, "buttonStart"));
            Assert.True(WaitUntil(() => Get(f => f.CurrentSystemStatus.Equipment) == DataStore.EquipmentStatus.Start), "the line did not start");
        }

        // A weight put on the board's scale; returns once the program has taken its result.
        public void Weigh(string weight)
        {
            int total = Get(f => f.CurrentWeightData.TotalCount);
            TellBoard(weight);
            Assert.True(WaitUntil(() => Get(f => f.CurrentWeightData.TotalCount) > total), "no result for " + weight);
        }
    }
}
