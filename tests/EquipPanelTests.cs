/*
 * Runs each panel's job through the program's own buttons and checks up to three results: the
 * saved file reloaded by a fresh FormMain, the messages recorded in run.Board after a remembered
 * mark, and the screen state. Write and Read build whole expected messages from command, main
 * board ID, address and data, so a check matches a complete message rather than a fragment.
 * Dialogs opened by a button are answered through PressAndType or run.Answer. Tests that change
 * saved settings write them back in finally, because the program and its files are shared by every
 * test in the class.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.Controls;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // The Configuration, Equipment and Information panels, opened from the menu's own buttons in the
    // running program. A panel's job runs through its handlers (a dialog it opens is answered on its
    // keys), the result is read back from the saved file by a second FormMain, and what reaches the
    // main board is read from a loopback listener that stands where the board would be.
    public class EquipPanelTests : IClassFixture<ProgramRun>
    {
        readonly ProgramRun run;

        /// <summary>
        /// Shows the menu form before every test, because xUnit rebuilds this class per test; each
        /// Open below starts from that form.
        /// </summary>
        public EquipPanelTests(ProgramRun run)
        {
            this.run = run;
            run.Do(f => f.smartForm.Show((int)DataStore.FormStore.FormMenu));
        }

        /// <summary>
        /// A write is the command, main board ID, address and data joined with no separators; for
        /// example, Write(OPT1PulseWidth, "0002") ends in that address followed by 0002.
        /// </summary>
        static string Write(string address, string data)
        {
            return CommunicationCommand.Write + CommunicationID.MainBoard + address + data;
        }

        /// <summary>
        /// A read request has no data part, only command, board ID and address.
        /// </summary>
        static string Read(string address)
        {
            return CommunicationCommand.Read + CommunicationID.MainBoard + address;
        }

        [Fact]
        public void CountingOutputModeAndBuzzerAreSaved()
        {
            // The old mode and buzzer flag are taken into locals straight away so that finally can
            // restore them.
            SystemConfigurationItem2 before = run.Get(f => f.SystemConfig2);
            int mode = before.CountingOutput1Mode;
            bool buzzer = before.IsCountingOutput1BuzzerOn;
            try
            {
                run.Do(f =>
                {
                    Open(f, "buttonConfiguration", "buttonCountingOutput");
                    ((ComboBox)f.ChildFormMenu.CenterConfiCountingOutput.Controls.Find("comboBox1Mode", true)[0]).SelectedIndex = 3; // Over
                    // Clicking toggles the check box, so the saved flag must be the opposite of
                    // the one before.
                    Click(f.ChildFormMenu.CenterConfiCountingOutput, "checkBox1BuzzerOn");
                });

                // The page must still be the counting output display after the edits.
                Assert.Equal(DataStore.DisplayStore.ConfiCountingOutput, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
                // A second FormMain loads the file from disk, so the check proves the value was
                // saved and not only held in memory.
                using (FormMain saved = new FormMain())
                {
                    saved.LoadSystemConfigurationFile2();
                    Assert.Equal(3, saved.SystemConfig2.CountingOutput1Mode);
                    Assert.Equal(!buzzer, saved.SystemConfig2.IsCountingOutput1BuzzerOn);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    f.SystemConfig2.CountingOutput1Mode = mode;
                    f.SystemConfig2.IsCountingOutput1BuzzerOn = buzzer;
                    // Writes the old values back into the same file that the assertions read.
                    f.SaveSystemConfigurationFile2(f.SystemConfig2);
                });
            }
        }

        [Fact]
        public void OptionBoardSettingsAreSavedAndSent()
        {
            string board = run.Get(f => f.CurrentSystemParameter1.OptionBoard);
            try
            {
                // Board text before this mark is skipped, so only messages sent during this test
                // count.
                int mark = run.Board.Length;
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.OptionBoard = "0001";
                    Open(f, "buttonConfiguration", "buttonOptionBoard");
                    // The sixth pulse-width button is expected to go out as 0002 and be saved as
                    // 2.
                    Click(f.ChildFormMenu.CenterConfiOptionBoard.ControlOPT1, "radioButtonPulseWidth6");
                });
                Assert.True(run.Get(f => f.ChildFormMenu.CenterConfiOptionBoard.ControlOPT1.Visible));
                // Polled with WaitUntil rather than checked once, so the message may go out after
                // Do returns.
                Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Write(CommunicationAddress.OPT1PulseWidth, "0002"))), "the pulse width did not reach the main board");

                // Option board 2 shows its own page.
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.OptionBoard = "0002";
                    Open(f, "buttonConfiguration", "buttonOptionBoard");
                    // Option board 2's page is found among the container's children by type;
                    // Single fails unless exactly one such page exists.
                    Click(f.ChildFormMenu.CenterConfiOptionBoard.Controls.OfType<ControlConfiOptionBoard2>().Single(), "radioButtonPort56");
                });
                Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Write(CommunicationAddress.OPT2Port, "0001"))), "the port did not reach the main board");
                using (FormMain saved = new FormMain())
                {
                    SystemParameter2 item = saved.CurrentSystemParameter2;
                    // LoadSystemParameter2File fills item by ref, starting from the fresh form's
                    // current values.
                    saved.LoadSystemParameter2File(ref item);
                    Assert.Equal("2", item.OPT1PulseWidth);
                    Assert.Equal("0001", item.OPT2Port);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.OptionBoard = board;
                    // Both fields are reset to the fixed values 0 and 0000 rather than to what
                    // they held before the test.
                    f.CurrentSystemParameter2.OPT1PulseWidth = "0";
                    f.CurrentSystemParameter2.OPT2Port = "0000";
                    f.SaveSystemParameter2File(f.CurrentSystemParameter2);
                });
            }
        }

        [Fact]
        public void FunctionSettingBuzzerTimeIsSavedAndSent()
        {
            string before = run.Get(f => f.CurrentSystemParameter1.BuzzerOnTime);
            try
            {
                int mark = run.Board.Length;
                run.Do(f => Open(f, "buttonEquipment", "buttonFunction"));
                // The label is pressed and 250 is entered on the dialog it opens.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterEquipFunctionSetting, "labelBuzzerOnTime"), "250"));

                // The board gets the value padded to four digits (250 becomes 0250), while the
                // file keeps 250 as typed.
                Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Write(CommunicationAddress.BuzzerOnTime, "0250"))), "the buzzer time did not reach the main board");
                using (FormMain saved = new FormMain())
                {
                    SystemParameter1 item = saved.CurrentSystemParameter1;
                    saved.LoadSystemParameter1File(ref item);
                    Assert.Equal("250", item.BuzzerOnTime);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.BuzzerOnTime = before;
                    f.SaveSystemParameter1File(f.CurrentSystemParameter1);
                });
            }
        }

        [Fact]
        public void EngineerEquipmentTypeIsSavedAndSent()
        {
            string before = run.Get(f => f.CurrentSystemParameter1.EquipmentType);
            try
            {
                int mark = run.Board.Length;
                // The engineer button appears through the hidden menu of Equipment > Help, after the
                // hidden-menu code the password pad itself holds (login is off here).
                run.Do(f => Open(f, "buttonEquipment", "buttonHelp"));
                // The pad is answered with its own hidden-menu code, pressing one number button
                // per digit and then Enter.
                run.Answer<DialogFormPasswordKeyPad>(f => Click(f.ChildFormMenu.Controls.Find("buttonHiddenMenu", false)[0]),
                    pad =>
                    {
                        foreach (char digit in pad.PasswordHiddenMenu)
                        {
                            Click(pad, "buttonNumber" + digit);
                        }
                        Click(pad, "buttonEnter");
                    });
                // The engineer button turning visible shows that the code was accepted.
                Assert.True(run.Get(f => f.ChildFormMenu.bottomEquipment.Controls.Find("buttonEngineerSetting", true)[0].Visible));
                run.Do(f =>
                {
                    Click(f.ChildFormMenu.bottomEquipment, "buttonEngineerSetting");
                    ((ComboBox)f.ChildFormMenu.CenterEquipEngineer.Controls.Find("comboBoxEquipmentType", true)[0]).SelectedIndex = 2; // UpDown-Weight
                });

                // List index 2 goes to the board as 0004 and is saved as 4, so the list index and
                // the stored value differ.
                Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Write(CommunicationAddress.EquipmentType, "0004"))), "the equipment type did not reach the main board");
                using (FormMain saved = new FormMain())
                {
                    SystemParameter1 item = saved.CurrentSystemParameter1;
                    saved.LoadSystemParameter1File(ref item);
                    Assert.Equal("4", item.EquipmentType);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.EquipmentType = before;
                    f.SaveSystemParameter1File(f.CurrentSystemParameter1);
                });
            }
        }

        [Fact]
        public void LcdInitializeResetsTheProductDataAndTheCounts()
        {
            string products = run.Get(f => f.PathSDCardSystemFile2Folder) + "ProductItem.int";
            string removed = run.Get(f => f.PathSDCardRemoveFileFolder);
            // Files already in the remove folder are listed first, so finally deletes only those
            // this test added.
            string[] before = Directory.Exists(removed) ? Directory.GetFiles(removed) : new string[0];
            try
            {
                run.Do(f =>
                {
                    // A marker name is saved to product 0 so the reload below can tell that the
                    // initialize overwrote it.
                    f.CollectionProductItem[0].Name = "BEFORE-INIT";
                    f.SaveProductFile(f.CollectionProductItem[0], 0);
                    Open(f, "buttonEquipment", "buttonInitialize");
                });
                // The mark is taken after the page opens, so only messages caused by the LCD
                // initialize are searched.
                int mark = run.Board.Length;
                // The button is pressed with nothing typed, and the question it raises is
                // answered.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterEquipInitialize, "buttonLcd")));

                // The counts are cleared by one ParameterCount write: 0001 followed by 60 zeros,
                // 64 characters in all.
                Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Write(CommunicationAddress.ParameterCount, "0001" + new string('0', 60)))), "the counts were not cleared on the main board");
                // The menu is left disabled after the initialize; finally enables it again so
                // later tests can use it.
                Assert.False(run.Get(f => f.ChildFormMenu.Enabled));
                using (FormMain saved = new FormMain())
                {
                    ProductItem item = new ProductItem();
                    saved.LoadProductFile(ref item, 0);
                    Assert.NotEqual("BEFORE-INIT", item.Name);
                }
            }
            finally
            {
                run.Do(f => f.ChildFormMenu.Enabled = true);
                foreach (string file in Directory.GetFiles(removed).Except(before))
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void MainBoardInitializeWaitsForTheBoardsAnswer()
        {
            string removed = run.Get(f => f.PathSDCardRemoveFileFolder);
            // The listing of existing files lets finally delete only what this initialize adds.
            string[] before = Directory.Exists(removed) ? Directory.GetFiles(removed) : new string[0];
            try
            {
                run.Do(f => Open(f, "buttonEquipment", "buttonInitialize"));
                int mark = run.Board.Length;
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterEquipInitialize, "buttonMainBoardLcd")));

                // The initialization command followed by the main board ID is enough to show that
                // the request went out.
                Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(CommunicationCommand.Initialization + CommunicationID.MainBoard)), "the initialization was not sent to the main board");
                // The page still being enabled shows it is waiting for the board rather than
                // finishing when the request is sent.
                Assert.True(run.Get(f => f.ChildFormMenu.Enabled), "the page finished before the board answered");
                // The board's reply is fed in as CBI with empty address and data. After it, the
                // progress bar must read 100 and the menu must be disabled.
                run.Answer("CBI", "", "");
                Assert.Equal(100, run.Get(f => ((SmartX.SmartProgressBar)f.ChildFormMenu.CenterEquipInitialize.Controls.Find("progressBarInitialize", true)[0]).Value));
                Assert.False(run.Get(f => f.ChildFormMenu.Enabled));
            }
            finally
            {
                run.Do(f => f.ChildFormMenu.Enabled = true);
                foreach (string file in Directory.GetFiles(removed).Except(before))
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void UpdateFromAMemoryWithoutUpdateFilesStopsWithAMessage()
        {
            // A Hard Disk folder under the program folder plays the memory, and it is deleted
            // afterwards only if this test created it.
            string memory = FormMain.PathProgramFolder + "Hard Disk";
            bool made = !Directory.Exists(memory);
            Directory.CreateDirectory(memory);
            // The test stops at once if an UpdateFiles folder exists, since it needs the
            // missing-folder path.
            Assert.False(Directory.Exists(Path.Combine(memory, "UpdateFiles")), "a real update folder is present");
            try
            {
                run.Do(f => Open(f, "buttonEquipment", "buttonUpdate"));
                // the question is answered yes, the missing-folder message OK
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterEquipUpdate, "buttonUpdate")));

                // The Update button and the menu both being enabled shows that the update stopped
                // at the message.
                Assert.True(run.Get(f => f.ChildFormMenu.CenterEquipUpdate.Controls.Find("buttonUpdate", true)[0].Enabled));
                Assert.True(run.Get(f => f.ChildFormMenu.Enabled));
            }
            finally
            {
                if (made)
                {
                    Directory.Delete(memory, true);
                }
            }
        }

        [Fact]
        public void SystemLogListsShowsAndDeletesALog()
        {
            // A log named for this test is written into the backup folder with two lines, so the
            // view has a distinct last line.
            string log = run.Get(f => f.PathDataBackupFolder) + "Alarm_EquipPanelTests.txt";
            string startStopLog = run.Get(f => f.PathDataBackupFolder) + "StartStopLog.txt";
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            File.WriteAllText(log, "first alarm\r\nsecond alarm\r\n");
            try
            {
                run.Do(f =>
                {
                    Open(f, "buttonEquipment", "buttonFunction");
                    // Start/stop logging is turned on from Function settings before System Log is
                    // opened; its file is checked after the clear.
                    Click(f.ChildFormMenu.CenterEquipFunctionSetting, "buttonStartStopLog");
                    Open(f, "buttonEquipment", "buttonSystemLog");
                    ListBox list = (ListBox)f.ChildFormMenu.CenterEquipSystemLog.Controls.Find("listBoxList", true)[0];
                    // The entry is selected by file name; IndexOf gives -1 if the file is not
                    // listed.
                    list.SelectedIndex = list.Items.IndexOf(Path.GetFileName(log));
                    Click(f.ChildFormMenu.CenterEquipSystemLog, "buttonFileView");
                });
                // The last item shown must be the file's second line; the trailing line break adds
                // no item.
                Assert.Equal("second alarm", run.Get(f => ((ListBox)f.ChildFormMenu.CenterEquipSystemLog.Controls.Find("listBoxContents", true)[0]).Items.Cast<object>().Last().ToString()));

                // The clear is confirmed, and afterwards the file must be gone from both the disk
                // and the list.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterEquipSystemLog, "buttonClear")));

                Assert.False(File.Exists(log));
                Assert.DoesNotContain(Path.GetFileName(log), run.Get(f => ((ListBox)f.ChildFormMenu.CenterEquipSystemLog.Controls.Find("listBoxList", true)[0]).Items.Cast<object>().Select(i => i.ToString()).ToArray()));

                // The start/stop log goes on after the clear.
                run.Do(f => Click(f.ChildFormMainDisplay, "buttonStart"));
                // The start/stop file is closed before reading so that the written entry is in the
                // file.
                run.Do(f => f.smartFileStartStopLog.Close());
                Assert.Contains("FormMainDisplay-buttonStart_Click", File.ReadAllText(startStopLog));
            }
            finally
            {
                run.Do(f =>
                {
                    f.smartFileStartStopLog.Close();
                    // Start/stop logging is switched off and saved, whatever its state was before
                    // the test.
                    f.SystemConfig3.IsStartStopLog = false;
                    f.SaveSystemConfigurationFile3(f.SystemConfig3);
                });
                // File.Delete does not throw when the file is already gone, as it is after a
                // passing run.
                File.Delete(log);
                File.Delete(startStopLog);
            }
        }

        [Fact]
        public void GroupEditorSavesALevelRight()
        {
            bool before = run.Get(f => f.CurrentUserGroup.Level1.IsEquipSystemLog);
            try
            {
                run.Do(f =>
                {
                    // the user page shows while login is on, as the saved settings set it at start
                    f.SystemConfig1.IsLogin = true;
                    // Called after IsLogin changes so that the Equipment bar is set up again for
                    // the new login state.
                    f.ChildFormMenu.bottomEquipment.DefaultSetting();
                    Open(f, "buttonEquipment", "buttonUser");
                    Click(f.ChildFormMenu.CenterEquipUser, "buttonGroupEditor");
                    // Toggles the level 1 system log right, so the saved flag must be the opposite
                    // of the one before.
                    Click(f.ChildFormMenu.CenterEquipUserGroupEditor, "checkBoxL1EquipmentSystemLog");
                    Click(f.ChildFormMenu.CenterEquipUserGroupEditor, "buttonSave");
                });

                using (FormMain saved = new FormMain())
                {
                    // The group file is loaded by ref into the fresh form's own field, which the
                    // assertion then reads.
                    saved.LoadUserGroupFile(ref saved.CurrentUserGroup);
                    Assert.Equal(!before, saved.CurrentUserGroup.Level1.IsEquipSystemLog);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    f.CurrentUserGroup.Level1.IsEquipSystemLog = before;
                    f.SaveUserGroupFile(f.CurrentUserGroup);
                    f.SystemConfig1.IsLogin = false;
                    f.ChildFormMenu.bottomEquipment.DefaultSetting();
                    // Leaves the group editor so later tests do not start on it.
                    Click(f.ChildFormMenu.CenterEquipUserGroupEditor, "buttonBack");
                });
            }
        }

        [Fact]
        public void InformationPageTwoShowsWhatTheBoardAnswered()
        {
            int mark = run.Board.Length;
            run.Do(f =>
            {
                Open(f, "buttonInformation", "buttonInformation");
                // Page 2 is refreshed and brought to the front by direct calls instead of through
                // a page button.
                f.ChildFormMenu.CenterInforSystem2.DisplayRefresh(f.CurrentSystemStatus);
                f.ChildFormMenu.CenterInforSystem2.BringToFront();
                Click(f.ChildFormMenu.CenterInforSystem2, "buttonLoad");
            });
            Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Read(CommunicationAddress.SystemInformationRead2))), "page 2 did not ask the board");

            // max 3000.0, balance 1000.0, digit 1, ... then the external outputs block it asks for next
            mark = run.Board.Length;
            // The mark is moved just before answering, so the next wait sees only the request page
            // 2 sends after this reply.
            run.Answer("PR0", CommunicationAddress.SystemInformationRead2, "0030000" + "0010000" + "0000001" + "0000001" + new string('0', 123));
            Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Read(CommunicationAddress.SystemInformationRead3))), "page 2 did not ask for the output block");
            // The output block answer puts 0012 in its second four-character field, which must
            // appear unchanged as the external output 1 delay.
            run.Answer("PR0", CommunicationAddress.SystemInformationRead3, "0000" + "0012" + new string('0', 104));

            // The expected text is built with the program's own helper and decimal places, so the
            // check holds for any decimal setting.
            string max = run.Get(f => Helper.CommunicationWeightValueToString("0030000", f.SystemConfig1.DecimalPlaces));
            Assert.Equal(max, run.Get(f => f.ChildFormMenu.CenterInforSystem2.Controls.Find("labelMaxWeight", true)[0].Text));
            Assert.Equal("0012", run.Get(f => f.ChildFormMenu.CenterInforSystem2.Controls.Find("labelExternalOutput1Delay", true)[0].Text));
        }

        [Fact]
        public void InformationPageThreeShowsWhatTheBoardAnswered()
        {
            int mark = run.Board.Length;
            run.Do(f =>
            {
                // Page 3 is also refreshed and brought to the front directly before its load
                // button is clicked.
                f.ChildFormMenu.CenterInforSystem3.DisplayRefresh(f.CurrentSystemStatus);
                f.ChildFormMenu.CenterInforSystem3.BringToFront();
                Click(f.ChildFormMenu.CenterInforSystem3, "buttonLoad");
            });
            Assert.True(run.WaitUntil(() => run.Board.Substring(mark).Contains(Read(CommunicationAddress.SystemInformationRead4))), "page 3 did not ask the board");

            // random product 1: number, used, under 1234, over, tare; the other four groups empty
            run.Answer("PR0", CommunicationAddress.SystemInformationRead4, "0996" + "0001" + "0001234" + "0002000" + "0000000" + new string('0', 116));

            // The under value is formatted with the program's own helper, so the check follows the
            // configured decimal places.
            string under = run.Get(f => Helper.StringToDecimalPlaces("0001234", f.SystemConfig1.DecimalPlaces));
            Assert.Equal(under, run.Get(f => f.ChildFormMenu.CenterInforSystem3.Controls.Find("label996Under", true)[0].Text));
            // The used field 0001 in the answer must be shown as ON.
            Assert.Equal("ON", run.Get(f => f.ChildFormMenu.CenterInforSystem3.Controls.Find("label996Using", true)[0].Text));
        }
    }
}
