using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ITC81DB.Controls;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using SmartX;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The main display joined to the menu, the start-up and the board: each job done on the screens
    // of the program booted on the board stand-in stubs/MainBoard (BoardRun), weights typed on the
    // board's console while the line runs.
    public class MainDisplayJoinTests : IDisposable
    {
        readonly BoardRun run = new BoardRun();

        [Fact]
        public void UnderLimitEditedInTheMenuJudgesOnTheBoard()
        {
            run.Do(f => OpenMenu(f, "buttonBasic", f.ChildFormMenu.bottomBasic, "buttonProduct"));
            Keypad(f => Click(f.ChildFormMenu.CenterBasicProduct, "labelUnderRange"), "1500");
            run.Do(f => Click(f.ChildFormMenu, "buttonMain"));
            Start();

            Weigh("1300");

            Assert.Equal(JudgmentStatus.Under, run.Get(f => f.CurrentWeightData.JudgmentStatus));
        }

        [Fact]
        public void MenuStatisticsShowThePassesJustWeighed()
        {
            Start();
            Weigh("2000");
            Weigh("2000");
            run.Do(f => Click(f.ChildFormMainDisplay, "buttonStop"));
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "the line did not stop");

            run.Do(f => OpenMenu(f, "buttonBasic", f.ChildFormMenu.bottomBasic, "buttonDataStatistics"));

            Assert.Equal("2", run.Get(f => Find(f.ChildFormMenu.CenterBasicDataStatistics, "labelPassCount").Text));
        }

        [Fact]
        public void AverageTrackingAveragesThePassesAndEveryPassIsListed()
        {
            run.Do(f => OpenMenu(f, "buttonEquipment", f.ChildFormMenu.bottomEquipment, "buttonFunction"));
            run.Answer<DialogFormYesNo>(f => Click(f.ChildFormMenu.CenterEquipFunctionSetting, "buttonAverageTracking"), d => Click(d, "buttonYes"));
            run.Do(f =>
            {
                Click(f.ChildFormMenu, "buttonMain");
                Click(f.ChildFormMainDisplay, "buttonAverageTracking");
            });
            Keypad(f => Click(f.ChildFormMainDisplay.MainAverageTracking, "labelCount"), "3");
            Start();

            Weigh("2050");
            Weigh("2100");
            Weigh("1950");

            Assert.Equal("203.3", run.Get(f => Find(f.ChildFormMainDisplay.MainAverageTracking, "labelAverage").Text));
            Assert.Equal(3, run.Get(f => ((SmartListBox)Find(f.ChildFormMainDisplay.MainList, "smartListBox")).Items.Count));
            Assert.Equal(3, run.Get(f => f.CurrentWeightData.PassCount));
        }

        [Fact]
        public void OldVersionFolderOpensTheConversionOverTheMainDisplayAndEndsOnIt()
        {
            // The program started again in its folder, now holding a previous version's folder.
            FormMain again = null;
            run.Do(f =>
            {
                Directory.CreateDirectory(f.PathPreVersionFolder);
                again = new FormMain();
                again.Show();
            });
            try
            {
                ControlConversionItem conversion = run.Get(f => again.ChildFormMainDisplay.Controls.OfType<ControlConversionItem>().Single());
                Assert.True(run.Get(f => again.ChildFormMainDisplay.IsHandleCreated && again.ChildFormMainDisplay.Visible && conversion.Visible));

                run.Do(f => Click(conversion, "buttonConversion"));

                Assert.False(run.Get(f => conversion.Visible));
                Assert.True(run.Get(f => again.ChildFormMainDisplay.Visible));
            }
            finally
            {
                run.Do(f =>
                {
                    again.smartThreadSerialPort2Read.End();
                    again.smartThreadSerialPort2OverRun.End();
                    again.smartSerialPort2.Close();
                    again.Close();
                });
            }
        }

        [Fact]
        public void NoResultAfterTheStartRaisesTheSensorErrorAndStops()
        {
            run.Do(f => OpenMenu(f, "buttonEquipment", f.ChildFormMenu.bottomEquipment, "buttonFunction"));
            Keypad(f => Click(f.ChildFormMenu.CenterEquipFunctionSetting, "labelSensorErrorDetectingTime"), "1");
            run.Do(f => Click(f.ChildFormMenu, "buttonMain"));
            Start();

            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "the sensor error did not stop the line");
            Assert.Equal("센서 에러 ---", run.Get(f => Find(f.ChildFormMainDisplay, "labelAlarm").Text));
        }

        [Fact]
        public void BoardAlarmIsWrittenToTheAlarmLog()
        {
            run.Answer("SA0", "", "20000000");

            run.Do(f => OpenMenu(f, "buttonEquipment", f.ChildFormMenu.bottomEquipment, "buttonSystemLog"));
            ListBox files = run.Get(f => (ListBox)Find(f.ChildFormMenu.CenterEquipSystemLog, "listBoxList"));
            run.Do(f =>
            {
                files.SelectedItem = files.Items.Cast<string>().Single(name => name.Contains("Alarm"));
                Click(f.ChildFormMenu.CenterEquipSystemLog, "buttonFileView");
            });

            Assert.Contains(run.Get(f => ((ListBox)Find(f.ChildFormMenu.CenterEquipSystemLog, "listBoxContents")).Items.Cast<string>().ToArray()),
                line => line.Contains(",20000000,"));
        }

        public void Dispose()
        {
            run.Dispose();
        }

        static void OpenMenu(FormMain f, string section, Control bottomBar, string button)
        {
            Click(f.ChildFormMainDisplay, "buttonMenu");
            Click(f.ChildFormMenu, section);
            Click(bottomBar, button);
        }

        void Start()
        {
            run.Do(f => Click(f.ChildFormMainDisplay, "buttonStart"));
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Start), "the line did not start");
        }

        // A weight put on the board's scale; returns once the program has taken its result.
        void Weigh(string weight)
        {
            int total = run.Get(f => f.CurrentWeightData.TotalCount);
            run.TellBoard(weight);
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentWeightData.TotalCount) > total), "no result for " + weight);
        }

        void Keypad(Action<FormMain> open, string digits)
        {
            run.Answer<DialogFormNumKeyPad>(open, pad =>
            {
                foreach (char digit in digits)
                {
                    Click(pad, "buttonNumber" + digit);
                }
                Click(pad, "buttonEnter");
            });
        }
    }
}
