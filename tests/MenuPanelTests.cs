/*
 * Edits settings through the menu panels of one running program and checks the effect. Several
 * tests check by loading the saved file into a second FormMain, on which only a Load method is
 * called. The ProgramRun is a class fixture, so all tests share one booted program and any state
 * earlier tests leave in it. The tests that change the COM3 mode or the level 2 password put the
 * old value back in a finally block. Panel actions run through run.Do on the UI thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.Controls;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The menu panels, driven through the running program's FormMenu: each test edits a value the way
    // the panel's control does, and a second FormMain reads the saved file back.
    public class MenuPanelTests : IClassFixture<ProgramRun>
    {
        /// <summary>
        /// xUnit creates this fixture once for the class, hands it to each test's constructor, and
        /// disposes it after the last test.
        /// </summary>
        readonly ProgramRun run;

        public MenuPanelTests(ProgramRun run)
        {
            this.run = run;
        }

        /// <summary>
        /// Setting SelectedIndex raises the combo box's change handler, as a touch would. The first
        /// control with that name anywhere under the panel is used.
        /// </summary>
        static void Select(Control panel, string name, int index)
        {
            ((ComboBox)panel.Controls.Find(name, true)[0]).SelectedIndex = index;
        }

        [Fact]
        public void TimeSetOnTheTimePanelBecomesTheProgramsTime()
        {
            // The time is set to the second; the assert below allows a minute of slack.
            DateTime wanted = new DateTime(2031, 5, 6, 7, 8, 9);
            run.Do(f =>
            {
                Open(f, "buttonBasic", "buttonTime");
                Control panel = f.ChildFormMenu.CenterBasicTime;
                PressAndType(Find(panel, "labelYear"), "2031");
                PressAndType(Find(panel, "labelMonth"), "5");
                PressAndType(Find(panel, "labelDay"), "6");
                PressAndType(Find(panel, "labelHour"), "7");
                PressAndType(Find(panel, "labelMinute"), "8");
                PressAndType(Find(panel, "labelSecond"), "9");
                Click(panel, "buttonSave");
            });

            // SystemClock.Now must fall within one minute after the set time, which allows for the
            // time the test itself takes.
            Assert.InRange(SystemClock.Now, wanted, wanted.AddMinutes(1));
            // Saving leaves the menu on the time page.
            Assert.Equal(DisplayStore.BasicTime, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
        }

        [Fact]
        public void SerialModeAndBaudRateAreSavedForTheShownPort()
        {
            // Port 0 lets the system pick a free loopback port. SMARTX_COM3 points the program's
            // COM3 at it, so a port opened in Remote mode has something to connect to.
            TcpListener com3 = new TcpListener(IPAddress.Loopback, 0);
            com3.Start();
            Environment.SetEnvironmentVariable("SMARTX_COM3", "127.0.0.1:" + ((IPEndPoint)com3.LocalEndpoint).Port);
            try
            {
                run.Do(f =>
                {
                    f.SystemConfig2.Barcode = 0;
                    f.ChildFormMenu.DisplayBottomConfiguration(MenuBottomConfiguration.SerialCOM3);
                    // No save button is pressed before the second form loads file 1, so changing
                    // the combo boxes must be what saves the file.
                    Select(f.ChildFormMenu.CenterConfiSerial, "comboBoxMode", 2);     // Remote
                    Select(f.ChildFormMenu.CenterConfiSerial, "comboBoxBaudrate", 3); // 57600
                });

                using (FormMain saved = new FormMain())
                {
                    saved.LoadSystemConfigurationFile1();
                    Assert.Equal(2, saved.SystemConfig1.SerialCOM3Mode);
                    Assert.Equal(3, saved.SystemConfig1.SerialCOM3BaudRate);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    // Closes the port opened in Remote mode, then saves mode 0 so that later tests
                    // sharing the program, and later loads, find COM3 back in mode 0.
                    f.CloseSerialCOM3();
                    f.SystemConfig1.SerialCOM3Mode = 0;
                    f.SaveSystemConfigurationFile1(f.SystemConfig1);
                });
                // The variable is cleared before the listener stops, so it no longer points at a
                // closed port.
                Environment.SetEnvironmentVariable("SMARTX_COM3", null);
                com3.Stop();
            }
        }

        [Fact]
        public void UserDefinedTextIsSavedForTheShownPort()
        {
            run.Do(f =>
            {
                f.SystemConfig1.SerialCOM1Mode = 0;
                f.ChildFormMenu.DisplayBottomConfiguration(MenuBottomConfiguration.SerialCOM1);
                // SaveUserDefine is called on the panel's own control, as its save would do, for
                // the port the page is showing.
                f.ChildFormMenu.CenterConfiSerial.ControlUserDefine.SaveUserDefine("LINE-A");
            });

            // Reading the text in a second form shows it was written to file 1, not only set in
            // memory.
            using (FormMain saved = new FormMain())
            {
                saved.LoadSystemConfigurationFile1();
                Assert.Equal("LINE-A", saved.SystemConfig1.UserDefineCOM1);
            }
        }

        [Fact]
        public void EthernetHostAndPortsAreSaved()
        {
            run.Do(f =>
            {
                f.SystemConfig2.EthernetOperationMode = 0;
                f.ChildFormMenu.DisplayBottomConfiguration(MenuBottomConfiguration.Ethernet);
                // Each Change call stores its field. The checks below show that the host and both
                // ports reach file 2.
                f.ChildFormMenu.CenterConfiEthernet.ChangeHostAddress("127.0.0.1");
                f.ChildFormMenu.CenterConfiEthernet.ChangeHostPort(5002);
                f.ChildFormMenu.CenterConfiEthernet.ChangeLocalPort(5003);
            });

            using (FormMain saved = new FormMain())
            {
                // The host and both ports are kept in file 2, so only that file is loaded.
                saved.LoadSystemConfigurationFile2();
                Assert.Equal("127.0.0.1", saved.SystemConfig2.EthernetAddress);
                Assert.Equal(5002, saved.SystemConfig2.EthernetHostPort);
                Assert.Equal(5003, saved.SystemConfig2.EthernetLocalPort);
            }
        }

        [Fact]
        public void EachSectionsHelpOpensTheChosenPage()
        {
            // section, help page, its button, the page it opens
            object[][] helps =
            {
                new object[] { "buttonBasic", "CenterBasicHelp", "buttonDataStatistics", DisplayStore.BasicDataStatistics },
                new object[] { "buttonConfiguration", "CenterConfiHelp", "buttonSerialCOM4", DisplayStore.ConfiSerial },
                new object[] { "buttonSystem", "CenterSystemHelp", "buttonAutoZero", DisplayStore.SystemAutoZero },
                new object[] { "buttonEquipment", "CenterEquipHelp", "buttonSystemLog", DisplayStore.EquipSystemLog },
                new object[] { "buttonInformation", "CenterInforHelp", "buttonAS", DisplayStore.InforAS },
            };
            // For each section, the test opens the help page, presses one of its buttons, and
            // expects the page that button leads to. The help panel is found by name with
            // GetField, which needs a public instance field of that name on FormMenu.
            foreach (object[] help in helps)
            {
                run.Do(f =>
                {
                    Open(f, (string)help[0], "buttonHelp");
                    Click((Control)typeof(FormMenu).GetField((string)help[1]).GetValue(f.ChildFormMenu), (string)help[2]);
                });
                Assert.Equal((DisplayStore)help[3], run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
            }
            // the service contact written at start-up, in the program's language
            string company = run.Get(f => f.SystemConfig1.Language) == LanguageID.Korean ? "(주)샘플계측" : "SAMPLE SCALE CO,.LTD";
            // The program's language decides which of the two contact texts is expected: the
            // Korean text or the English one.
            Assert.Equal(company, run.Get(f => Find(f.ChildFormMenu.CenterInforAS, "labelCompany").Text));
        }

        [Fact]
        public void LevelPasswordIsSaved()
        {
            // The current level 2 password is kept so the finally block can restore it for later
            // tests that share the program.
            string before = run.Get(f => f.CurrentSystemStatus.CurrentUserPasswordType.Level2Password);
            try
            {
                run.Do(f =>
                {
                    f.ChildFormMenu.DisplayBottomEquipment(MenuBottomEquipment.User);
                    // ChangePassword writes the password file, and LoadUserGroupPasswordFile on a
                    // new form reads it back.
                    f.ChildFormMenu.CenterEquipUser.ChangePassword(DataStore.UserGroup.Level2Engineer, "2468");
                });

                using (FormMain saved = new FormMain())
                {
                    saved.LoadUserGroupPasswordFile();
                    Assert.Equal("2468", saved.CurrentSystemStatus.CurrentUserPasswordType.Level2Password);
                }
            }
            finally
            {
                run.Do(f => f.ChildFormMenu.CenterEquipUser.ChangePassword(DataStore.UserGroup.Level2Engineer, before));
            }
        }

        [Fact]
        public void UserPanelOpensTheGroupEditorAndBackReturns()
        {
            run.Do(f =>
            {
                // The menu form is shown first because a control's Visible reads false while its
                // parent form is hidden. Without this, the editor could never show as visible.
                f.smartForm.Show((int)FormStore.FormMenu);
                f.ChildFormMenu.DisplayBottomEquipment(MenuBottomEquipment.User);
                Click(f.ChildFormMenu.CenterEquipUser, "buttonGroupEditor");
            });
            Assert.True(run.Get(f => f.ChildFormMenu.CenterEquipUserGroupEditor.Visible));
            // Child index 0 means the editor sits in front of the menu's other controls.
            Assert.Equal(0, run.Get(f => f.ChildFormMenu.Controls.GetChildIndex(f.ChildFormMenu.CenterEquipUserGroupEditor)));

            run.Do(f => Click(f.ChildFormMenu.CenterEquipUserGroupEditor, "buttonBack"));
            Assert.False(run.Get(f => f.ChildFormMenu.CenterEquipUserGroupEditor.Visible));
            // Back hides the editor and returns to the user page.
            Assert.Equal(DisplayStore.EquipUser, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
        }

        [Fact]
        public void InformationHiddenMenuLeadsToPageTwo()
        {
            run.Do(f =>
            {
                // The main board version is set to 410 before the hidden menu is shown on the
                // system page. With it set, the next button leads to page two.
                f.SystemConfig1.MainBoardVersion = "410";
                f.ChildFormMenu.DisplayBottomInformation(MenuBottomInformation.SystemInformation);
                f.ChildFormMenu.DisplayHiddenMenu(DisplayStore.InforSystem, f.SystemConfig1);
                Click(f.ChildFormMenu.CenterInforSystem, "buttonNext");
            });

            Assert.Equal(DisplayStore.InforSystem2, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
        }

        [Fact]
        public void MainBoardVersionReplyIsShownOnInformationPage()
        {
            run.Do(f =>
            {
                // The reply to the version request is handed to the private PR0 handler through
                // reflection, with address SystemSWVersion and data 04120.
                f.ChildFormMenu.DisplayBottomInformation(MenuBottomInformation.SystemInformation);
                // the board's reply to the version request, as FormMain receives it
                typeof(FormMain).GetMethod("ReceiveCommandPR0", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { "", CommunicationAddress.SystemSWVersion, "04120" });
            });

            // The label shows the first four characters of the reply data, so 04120 appears as
            // 0412.
            Assert.Equal("0412", run.Get(f => f.ChildFormMenu.CenterInforSystem.Controls.Find("labelMainBoardVersion", true)[0].Text));
        }
    }
}
