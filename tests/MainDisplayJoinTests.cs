using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ITC81DB.Controls;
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
            run.Do(f =>
            {
                Open(f, "buttonBasic", "buttonProduct");
                // The under limit is typed on the product page's keypad. The line is started after
                // this, so the 1300 weighed next falls below the 1500 limit and is judged Under.
                PressAndType(Find(f.ChildFormMenu.CenterBasicProduct, "labelUnderRange"), "1500");
                Click(f.ChildFormMenu, "buttonMain");
            });
            run.Start();

            run.Weigh("1300");

            Assert.Equal(JudgmentStatus.Under, run.Get(f => f.CurrentWeightData.JudgmentStatus));
        }

        [Fact]
        public void MenuStatisticsShowThePassesJustWeighed()
        {
            run.Start();
            run.Weigh("2000");
            run.Weigh("2000");
            // The stop is pressed on the display, but the equipment state changes later, so the
            // test waits until it reads Stop before opening the menu.
            run.Do(f => Click(f.ChildFormMainDisplay, "buttonStop"));
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "the line did not stop");

            run.Do(f => Open(f, "buttonBasic", "buttonDataStatistics"));

            // Two passes were weighed, so the statistics page shows a pass count of 2.
            Assert.Equal("2", run.Get(f => Find(f.ChildFormMenu.CenterBasicDataStatistics, "labelPassCount").Text));
        }

        [Fact]
        public void AverageTrackingAveragesThePassesAndEveryPassIsListed()
        {
            run.Do(f =>
            {
                Open(f, "buttonEquipment", "buttonFunction");
                // No codes are given, so the click only toggles the function. Any dialog it opens
                // is answered by PressAndType: a message gets OK, a question Yes, and a keypad
                // Cancel.
                PressAndType(Find(f.ChildFormMenu.CenterEquipFunctionSetting, "buttonAverageTracking"));
                Click(f.ChildFormMenu, "buttonMain");
                Click(f.ChildFormMainDisplay, "buttonAverageTracking");
                // Averages over 3 passes, matching the three weights put on the scale next.
                PressAndType(Find(f.ChildFormMainDisplay.MainAverageTracking, "labelCount"), "3");
            });
            run.Start();

            run.Weigh("2050");
            run.Weigh("2100");
            run.Weigh("1950");

            // Read with one decimal place, the weights are 205.0, 210.0 and 195.0. Their mean of
            // 203.33 shows as 203.3.
            Assert.Equal("203.3", run.Get(f => Find(f.ChildFormMainDisplay.MainAverageTracking, "labelAverage").Text));
            // The main display's list holds one item for each pass, which matches the pass count
            // of 3.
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
                // The previous version's folder must exist before the second FormMain is
                // constructed, because that is what makes the new form show the conversion
                // control.
                Directory.CreateDirectory(f.PathPreVersionFolder);
                again = new FormMain();
                // The second form is created and shown inside run.Do, so its controls live on the
                // same UI thread as the first form's.
                again.Show();
            });
            try
            {
                // Single() fails the test unless exactly one conversion control sits on the second
                // form's main display.
                ControlConversionItem conversion = run.Get(f => again.ChildFormMainDisplay.Controls.OfType<ControlConversionItem>().Single());
                Assert.True(run.Get(f => again.ChildFormMainDisplay.IsHandleCreated && again.ChildFormMainDisplay.Visible && conversion.Visible));

                // Pressing the conversion button hides the control but leaves the main display
                // visible.
                run.Do(f => Click(conversion, "buttonConversion"));

                Assert.False(run.Get(f => conversion.Visible));
                Assert.True(run.Get(f => again.ChildFormMainDisplay.Visible));
            }
            finally
            {
                run.Do(f =>
                {
                    // The second form's COM2 threads and port are ended before it closes, in the
                    // same order ProgramRun.Dispose uses for the first form.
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
            run.Do(f =>
            {
                Open(f, "buttonEquipment", "buttonFunction");
                // With a detecting time of 1 and nothing weighed, the running line gets no result
                // after the start.
                PressAndType(Find(f.ChildFormMenu.CenterEquipFunctionSetting, "labelSensorErrorDetectingTime"), "1");
                Click(f.ChildFormMenu, "buttonMain");
            });
            run.Start();

            // No Weigh call comes before this wait, so both the stop and the alarm text below come
            // from the missing result alone.
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "the sensor error did not stop the line");
            Assert.Equal("센서 에러 ---", run.Get(f => Find(f.ChildFormMainDisplay, "labelAlarm").Text));
        }

        public void Dispose()
        {
            run.Dispose();
        }
    }
}
