using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The run state follows the main board's report of start and stop, whoever asked for it: the
    // menu's start/stop, the main display's buttons, the board's own external input. The program
    // runs on its own UI thread as Program.Main does, its COM2 port on the stand-in stubs/MainBoard.
    public class RunStateTests : IDisposable
    {
        readonly Process board;
        readonly Thread ui;
        FormMain form;

        public RunStateTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            board = new Process();
            board.StartInfo = new ProcessStartInfo("mono", "\"" + BoardExe() + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            ManualResetEvent listening = new ManualResetEvent(false);
            board.OutputDataReceived += delegate { listening.Set(); };
            board.Start();
            board.BeginOutputReadLine();
            Assert.True(listening.WaitOne(30000), "the board stand-in did not start");
            Environment.SetEnvironmentVariable("SMARTX_COM2", "127.0.0.1:" + port);

            Exception failure = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                try
                {
                    form = new FormMain();
                    form.Shown += delegate { shown.Set(); };
                    Application.Run(form);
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
            Assert.True(shown.WaitOne(120000) && failure == null, "the program did not start: " + failure);

            // COM2 and its reader hand their work to the context of the thread that started them.
            // Mono's WinForms context posts to the first thread that used WinForms in the process,
            // another test's thread when other tests ran first, so they are started again under a
            // context that posts to this program's form.
            Do(f =>
            {
                SynchronizationContext.SetSynchronizationContext(new FormContext(f));
                f.smartThreadSerialPort2Read.End();
                f.smartThreadSerialPort2Read.Start();
                f.smartSerialPort2.Close();
                f.smartSerialPort2.Open();
            });
        }

        [Fact]
        public void StartAndStopFromEveryPathSetTheRunStateAndTheScreens()
        {
            Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "1";
                f.smartForm.Show((int)FormStore.FormMenu);
                Click(f.ChildFormMenu.bottomSystem, "buttonJudgmentSetting");
            });
            Assert.Equal(DisplayStore.SystemJudgmentManual, Get(f => f.CurrentSystemStatus.CurrentDisplay));

            // The menu's start (the stop picture, shown while stopped), then its stop.
            Do(f => Click(f.ChildFormMenu, "pictureBoxStop"));
            Assert.True(WaitUntil(() => Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Start), "menu start did not start");
            Assert.False(Get(f => Find(f.ChildFormMenu, "buttonMain").Enabled));
            Assert.False(Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            Do(f => Click(f.ChildFormMenu, "pictureBoxStart"));
            Assert.True(WaitUntil(() => Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "menu stop did not stop");
            Assert.True(Get(f => Find(f.ChildFormMenu, "buttonMain").Enabled));
            Assert.True(Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            // Back on the main display: the board's external START input, then the display's stop.
            Do(f =>
            {
                f.ChildFormMainDisplay.DisplayRefresh(f.CurrentSystemStatus);
                f.smartForm.Show((int)FormStore.FormMainDisplay);
            });
            board.StandardInput.WriteLine("start");
            Assert.True(WaitUntil(() => Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Start), "external start did not start");
            Assert.False(Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            Do(f => Click(f.ChildFormMainDisplay, "buttonStop"));
            Assert.True(WaitUntil(() => Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "main display stop did not stop");
            Assert.True(Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));
        }

        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        static void Click(Control parent, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find(parent, name), new object[] { EventArgs.Empty });
        }

        void Do(Action<FormMain> action)
        {
            form.Invoke((MethodInvoker)delegate { action(form); });
        }

        T Get<T>(Func<FormMain, T> func)
        {
            T value = default(T);
            form.Invoke((MethodInvoker)delegate { value = func(form); });
            return value;
        }

        static bool WaitUntil(Func<bool> condition)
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

        // stubs/MainBoard/bin/Debug/net48/MainBoard.exe above the test assembly or the current folder.
        static string BoardExe()
        {
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory })
            {
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string exe = Path.Combine(dir.FullName, "stubs", "MainBoard", "bin", "Debug", "net48", "MainBoard.exe");
                    if (File.Exists(exe))
                    {
                        return exe;
                    }
                }
            }
            throw new FileNotFoundException("build stubs/MainBoard first");
        }

        sealed class FormContext : SynchronizationContext
        {
            readonly Control control;

            public FormContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                control.Invoke(d, state);
            }
        }

        public void Dispose()
        {
            try
            {
                // The link and its reader end before the form, so nothing posts to a closed form.
                Do(f =>
                {
                    f.smartThreadSerialPort2Read.End();
                    f.smartSerialPort2.Close();
                });
                Thread.Sleep(200);
                form.BeginInvoke((MethodInvoker)delegate { form.Close(); });
                ui.Join(10000);
            }
            catch (Exception)
            {
            }
            Environment.SetEnvironmentVariable("SMARTX_COM2", null);
            if (!board.HasExited)
            {
                board.Kill();
            }
        }
    }
}
