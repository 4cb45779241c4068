using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The System menu panels, opened from their bottom-menu buttons in the running program and
    // worked through their own handlers (keypads are typed on while they are shown). The main
    // board is the stand-in stubs/MainBoard, reached through a relay that records what the program
    // sends; the board keeps what is written and answers the reads the panels make.
    public class SystemPanelTests : IClassFixture<SystemPanelTests.SystemRun>, IDisposable
    {
        readonly SystemRun run;
        readonly string equipmentType;

        public SystemPanelTests(SystemRun run)
        {
            this.run = run;
            equipmentType = run.Get(f => f.CurrentSystemParameter1.EquipmentType);
            run.Do(f =>
            {
                f.CurrentSystemStatus.Equipment = EquipmentStatus.Stop;
                f.smartForm.Show((int)FormStore.FormMenu);
            });
        }

        // The judgment tests pick the page by equipment type; the saved files keep the booted one.
        public void Dispose()
        {
            run.Do(f => f.CurrentSystemParameter1.EquipmentType = equipmentType);
        }

        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        // Opens a System page the way its bottom-menu button does.
        static void Open(FormMain f, string button)
        {
            Click(Find(f.ChildFormMenu.bottomSystem, button));
        }

        // Clicks control; every keypad it opens gets the next of codes typed and Enter pressed, a
        // keypad left over is cancelled, a message or question is answered with its first button.
        // A dialog is answered from the tick after it shows, and again while it stays open.
        static void PressAndType(Control control, params string[] codes)
        {
            int step = 0;
            System.Collections.Generic.Dictionary<Form, bool> typed = new System.Collections.Generic.Dictionary<Form, bool>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.Visible && (d is DialogFormMessage || d is DialogFormYesNo || d is DialogFormNumKeyPad));
                if (shown == null)
                {
                    return;
                }
                if (!typed.ContainsKey(shown))
                {
                    typed[shown] = false;
                    return;
                }
                if (shown is DialogFormMessage)
                {
                    Click(Find(shown, "buttonOK"));
                }
                else if (shown is DialogFormYesNo)
                {
                    Click(Find(shown, "buttonYes"));
                }
                else if (!typed[shown] && step < codes.Length)
                {
                    foreach (char digit in codes[step])
                    {
                        Click(Find(shown, "buttonNumber" + digit));
                    }
                    step++;
                    typed[shown] = true;
                    Click(Find(shown, "buttonEnter"));
                }
                else if (typed[shown])
                {
                    Click(Find(shown, "buttonEnter"));
                }
                else
                {
                    Click(Find(shown, "buttonCancel"));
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

        [Fact]
        public void CalibrationStepsSendTheirCommandsAndShowTheBoardsAnswer()
        {
            run.Do(f =>
            {
                Find(f.ChildFormMenu.CenterSystemCalibration, "labelWeight").ForeColor = System.Drawing.Color.White;
                Open(f, "buttonCalibration");
            });
            Assert.Equal(DisplayStore.SystemCalibration, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemCalibration, "buttonStart")));
            Assert.True(run.WaitSent("Ccs00A"), "calibration start was not sent");
            // The board's standby answer moves the page to step 2, with the balance button enabled.
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemCalibration, "buttonBalance").Enabled)));

            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemCalibration, "buttonBalance")));
            Assert.True(run.WaitSent("Ccb00A"), "calibration balance was not sent");
            // The board's finish shows the weight in the finish colour and enables start again.
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemCalibration, "labelWeight").ForeColor == System.Drawing.Color.Lime)));
            Assert.True(run.Get(f => Find(f.ChildFormMenu.CenterSystemCalibration, "buttonStart").Enabled));
        }

        [Fact]
        public void CalibrationMaxWeightIsWrittenToTheBoardAndReadBack()
        {
            run.Do(f => Open(f, "buttonCalibration"));
            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemCalibration, "labelMaxWeight"), "12345"));
            Assert.True(run.WaitSent("Pw000Z30010012345"), "the max weight was not written");

            // Opening the page again reads the calibration block back from the board.
            run.Do(f =>
            {
                f.CurrentCalibrationItem.MaxWeight = "";
                Open(f, "buttonHelp");
                Open(f, "buttonCalibration");
            });
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentCalibrationItem.MaxWeight) == "0012345"));
        }

        [Fact]
        public void CalibrationDigitIsWrittenToTheBoardAndShownAgain()
        {
            run.Do(f => Open(f, "buttonCalibration"));
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemCalibration, "radioButtonDigit5")));
            Assert.True(run.WaitSent("Pw000Z3003" + "0005"), "the digit was not written");

            run.Do(f =>
            {
                ((SmartX.SmartRadioButton)Find(f.ChildFormMenu.CenterSystemCalibration, "radioButtonDigit1")).Checked = true;
                Open(f, "buttonHelp");
                Open(f, "buttonCalibration");
            });
            Assert.True(run.WaitUntil(() => run.Get(f => ((SmartX.SmartRadioButton)Find(f.ChildFormMenu.CenterSystemCalibration, "radioButtonDigit5")).Checked)),
                "the board's digit was not shown");
        }

        [Fact]
        public void AutoZeroTimeIsSavedWrittenAndShownFromTheBoard()
        {
            run.Do(f => Open(f, "buttonAutoZero"));
            Assert.Equal(DisplayStore.SystemAutoZero, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
            // User setting: the whole block goes to the board, whose read-back enables the inputs.
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemAutoZero, "radioButtonMode1UserSetting")));
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time").Enabled)), "the board did not answer user setting");
            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time"), "37"));
            Assert.True(run.WaitSent("Pw00004001" + "0037"), "the auto-zero time was not written");

            run.Do(f =>
            {
                Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time").Text = "";
                Open(f, "buttonHelp");
                Open(f, "buttonAutoZero");
            });
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time").Text) == "0037"));
            using (FormMain saved = new FormMain())
            {
                saved.LoadSystemParameter4File(ref saved.CurrentSystemParameter4);
                Assert.Equal("37", saved.CurrentSystemParameter4.LCDAutoZero1Time);
            }
        }

        // The saved judgment settings of the current product, as a second program loads them.
        JudgmentSetItem SavedJudgment()
        {
            int index = run.Get(f => f.SystemConfig1.ProductNumber) - 1;
            JudgmentSetItem item = new JudgmentSetItem();
            using (FormMain saved = new FormMain())
            {
                saved.LoadJudgmentSetFile(ref item, index);
            }
            return item;
        }

        [Fact]
        public void ManualJudgmentFilterIsWrittenAndSaved()
        {
            run.Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "1";
                Open(f, "buttonJudgmentSetting");
            });
            Assert.Equal(DisplayStore.SystemJudgmentManual, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentManual, "labelFilter"), "7"));

            Assert.True(run.WaitSent("Pw00005001" + "0007"), "the filter was not written");
            Assert.Equal(7, SavedJudgment().Filter);
        }

        [Fact]
        public void UpdownJudgmentShowsTheBoardsConstantAndSavesTheDescendDelay()
        {
            run.Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "4";
                f.CurrentCalibrationItem.Constant = "";
                Find(f.ChildFormMenu.CenterSystemJudgmentUpdown, "labelConstant").Text = "";
                Open(f, "buttonJudgmentSetting");
            });
            Assert.Equal(DisplayStore.SystemJudgmentUpdown, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
            // The calibration constant the page asks for is shown from the board's answer.
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentCalibrationItem.Constant != "" && Find(f.ChildFormMenu.CenterSystemJudgmentUpdown, "labelConstant").Text
                == Helper.StringToDecimalPlaces(f.CurrentCalibrationItem.Constant, 6))), "the board's constant was not shown");

            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentUpdown, "labelDescendDelayTime"), "321"));

            Assert.True(run.WaitSent("Pw00005012" + "0321"), "the descend delay was not written");
            Assert.Equal(321, SavedJudgment().DescendDelayTime);
        }

        [Fact]
        public void AutoJudgmentFromTheSelectPageWritesTheFeedSpeed()
        {
            run.Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "0";
                Open(f, "buttonJudgmentSetting");
                Click(Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonAutoMode"));
            });
            Assert.Equal(DisplayStore.SystemJudgmentAuto, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentAuto, "labelFeedSpeed"), "55"));

            Assert.True(run.WaitSent("Pw00005005" + "0055"), "the feed speed was not written");
            Assert.Equal(55, SavedJudgment().FeedSpeed1);
        }

        [Fact]
        public void SorterTimesAreSavedAndWrittenOnSave()
        {
            run.Do(f => Open(f, "buttonSorter"));
            Assert.Equal(DisplayStore.SystemSorterSetting, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f =>
            {
                PressAndType(Find(f.ChildFormMenu.CenterSystemSorterSetting, "labelSorterADelayTime"), "250");
                PressAndType(Find(f.ChildFormMenu.CenterSystemSorterSetting, "labelSorterBRunTime"), "1200");
                Click(Find(f.ChildFormMenu.CenterSystemSorterSetting, "buttonSave"));
            });

            string write = run.Get(f => "Pw00005901"
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter1Mode.ToString()) + "0250"
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter1RunTime.ToString())
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter2Mode.ToString())
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter2DelayTime.ToString()) + "1200");
            Assert.True(run.WaitSent(write), "the sorter block was not written");
            JudgmentSetItem saved = SavedJudgment();
            Assert.Equal(250, saved.Sorter1DelayTime);
            Assert.Equal(1200, saved.Sorter2RunTime);
        }

        [Fact]
        public void ExternalOutputModeIsSavedAndWritten()
        {
            run.Do(f => Open(f, "buttonExternalOutput"));
            Assert.Equal(DisplayStore.SystemExternalOutput, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            int before = run.Get(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalOutput, "comboBoxExOutput2Mode")).SelectedIndex);
            try
            {
                run.Do(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalOutput, "comboBoxExOutput2Mode")).SelectedIndex = 2);

                Assert.True(run.WaitSent("Pw00005204" + "0002"), "the output mode was not written");
                using (FormMain saved = new FormMain())
                {
                    saved.LoadSystemParameter3File(ref saved.CurrentSystemParameter3);
                    Assert.Equal("2", saved.CurrentSystemParameter3.ExternalOut2Mode);
                }
            }
            finally
            {
                run.Do(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalOutput, "comboBoxExOutput2Mode")).SelectedIndex = before);
            }
        }

        [Fact]
        public void ExternalInputPinFunctionIsWrittenAndSaved()
        {
            run.Do(f => Open(f, "buttonExternalInput"));
            Assert.Equal(DisplayStore.SystemExternalInput, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            int before = run.Get(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalInput, "comboBoxPIN3")).SelectedIndex);
            try
            {
                run.Do(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalInput, "comboBoxPIN3")).SelectedIndex = 2);

                Assert.True(run.WaitSent("Pw00001422" + "0002"), "the pin function was not written");
                using (FormMain saved = new FormMain())
                {
                    saved.LoadSystemParameter1File(ref saved.CurrentSystemParameter1);
                    Assert.Equal(2, saved.CurrentSystemParameter1.PI3);
                }
            }
            finally
            {
                run.Do(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalInput, "comboBoxPIN3")).SelectedIndex = before);
            }
        }

        [Fact]
        public void IOTestOutputButtonSwitchesTheOutputAndInputReadPollsTheBoard()
        {
            run.Do(f => Open(f, "buttonIOTest"));
            Assert.Equal(DisplayStore.SystemIOTest, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemIOTest, "buttonOutput1")));
            Assert.True(run.WaitSent("Pt00007701" + "0001"), "output 1 was not switched on");
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemIOTest, "buttonOutput1")));
            Assert.True(run.WaitSent("Pt00007701" + "0000"), "output 1 was not switched off");

            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemIOTest, "buttonInputRead")));
            try
            {
                Assert.True(run.WaitSent("Pr00007500"), "the inputs were not read");
            }
            finally
            {
                run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemIOTest, "buttonInputRead")));
            }
        }

        [Fact]
        public void SystemHelpOpensTheChosenPage()
        {
            run.Do(f =>
            {
                Open(f, "buttonHelp");
                Click(Find(f.ChildFormMenu.CenterSystemHelp, "buttonAutoZero"));
            });

            Assert.Equal(DisplayStore.SystemAutoZero, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
            Assert.Equal(0, run.Get(f => f.ChildFormMenu.Controls.GetChildIndex(f.ChildFormMenu.CenterSystemAutoZero)));
        }

        [Fact]
        public void JudgmentSelectChangesTheProductThroughTheBoard()
        {
            int before = run.Get(f => f.SystemConfig1.ProductNumber);
            try
            {
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.EquipmentType = "0";
                    Open(f, "buttonJudgmentSetting");
                });
                Assert.Equal(DisplayStore.SystemJudgmentSelect, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonItemNo"), "7"));

                // The product's parameters go to the board; its answer makes product 7 current.
                Assert.True(run.WaitUntil(() => run.Get(f => f.SystemConfig1.ProductNumber) == 7), "the board's product was not taken");
                Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonItemNo").Text) == "7"),
                    "shown: " + run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonItemNo").Text));
            }
            finally
            {
                run.Do(f => f.ChildFormMainDisplay.ChangeProductNumber(before));
            }
        }

        // The program, booted on its own UI thread as Program.Main does, its COM2 port relayed to
        // the main board stand-in.
        public sealed class SystemRun : IDisposable
        {
            readonly TcpListener relay = new TcpListener(IPAddress.Loopback, 0);
            readonly StringBuilder sent = new StringBuilder();
            readonly Process board;
            readonly Thread ui;
            Exception failure;

            public FormMain Form;

            public SystemRun()
            {
                int boardPort = FreePort();
                board = new Process();
                board.StartInfo = new ProcessStartInfo("mono", "\"" + BoardExe() + "\" " + boardPort)
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                };
                board.OutputDataReceived += delegate { };
                board.Start();
                board.BeginOutputReadLine();

                relay.Start();
                Environment.SetEnvironmentVariable("SMARTX_COM2", "127.0.0.1:" + ((IPEndPoint)relay.LocalEndpoint).Port);
                new Thread(() => Relay(boardPort)) { IsBackground = true }.Start();

                ManualResetEvent shown = new ManualResetEvent(false);
                ui = new Thread(() =>
                {
                    try
                    {
                        Form = new FormMain();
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
                    throw new InvalidOperationException("the program did not start", failure);
                }
                if (!WaitUntil(() => Get(f => f.IsBootingComplete)))
                {
                    throw new InvalidOperationException("the board did not complete booting");
                }
            }

            static int FreePort()
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                return port;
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

            // Carries the program's COM2 link to the board stand-in and back, keeping what the
            // program sent.
            void Relay(int boardPort)
            {
                try
                {
                    while (true)
                    {
                        TcpClient program = relay.AcceptTcpClient();
                        TcpClient device = null;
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
                        Pump(program.GetStream(), device.GetStream(), true);
                        Pump(device.GetStream(), program.GetStream(), false);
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
                            to.Write(buffer, 0, n);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            // What the program has sent to the main board so far.
            public string Sent
            {
                get { lock (sent) { return sent.ToString(); } }
            }

            // Runs on the program's UI thread, with a synchronization context that posts to its
            // form (Mono's WinForms context posts to the first WinForms thread of the process).
            public void Do(Action<FormMain> action)
            {
                Form.Invoke((MethodInvoker)delegate
                {
                    SynchronizationContext.SetSynchronizationContext(new FormContext(Form));
                    action(Form);
                });
            }

            public T Get<T>(Func<FormMain, T> func)
            {
                T value = default(T);
                Form.Invoke((MethodInvoker)delegate { value = func(Form); });
                return value;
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

            public bool WaitUntil(Func<bool> condition)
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

            // Waits until the program has sent a frame starting with body (STX + body ...).
            public bool WaitSent(string body)
            {
                return WaitUntil(() => Sent.Contains("\u0002" + body));
            }

            public void Dispose()
            {
                try
                {
                    Form.BeginInvoke((MethodInvoker)delegate { Form.Close(); });
                    ui.Join(10000);
                }
                catch (Exception)
                {
                }
                relay.Stop();
                try
                {
                    board.Kill();
                }
                catch (Exception)
                {
                }
                board.Dispose();
                Environment.SetEnvironmentVariable("SMARTX_COM2", null);
            }
        }
    }
}
