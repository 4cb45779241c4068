/*
 * Checks the board's frames other than results and answers through a BoardRun. The tests give it
 * weights or raw input and alarm text, and wait for what it sends or is sent, then read the
 * program's screens and files. xUnit builds a new class instance for each test, so each test gets
 * its own BoardRun, released in Dispose. Weights given to Weigh carry one implied decimal, so 2100
 * shows as 210.0.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The frames the main board sends besides results and answers (feedback SB0, inputs ST0, graph
    // SG0/SF0 and the sensing time, alarms SA0, reject results SD0), from the stand-in
    // stubs/MainBoard (BoardRun) as it weighs what its input is given, shown on the program's screens.
    public class BoardFramesTests : IDisposable
    {
        /// <summary>
        /// Created with each test instance, so no board state carries from one test to the next.
        /// </summary>
        readonly BoardRun run = new BoardRun();

        [Fact]
        public void FeedbackPanelShowsTheSamplesDelayAndDeviationOfTheWeighedProducts()
        {
            run.Do(f =>
            {
                // Sets the option board and a sampling count, then CurrentBottomMenuControlEnable
                // updates the bottom menu so buttonFeedback can be pressed.
                f.CurrentSystemParameter1.OptionBoard = "1";
                f.CurrentSystemParameter2.OPT1SamplingCount = "1";
                f.ChildFormMainDisplay.CurrentBottomMenuControlEnable();
                Click(f.ChildFormMainDisplay, "buttonFeedback");
            });
            run.Do(f =>
            {
                PressAndType(Find(f.ChildFormMainDisplay.MainFeedback, "labelSampleCount"), "2");
                PressAndType(Find(f.ChildFormMainDisplay.MainFeedback, "labelDelayCount"), "1");
            });
            // The typed delay count 1 reaches the board zero-filled to four digits, as 0001, after
            // the fixed prefix.
            Assert.True(run.WaitSent("Pw00006202" + "0001"), "the delay count was not written");

            // Target 200.0: samples 210.0 and 230.0 average 220.0, a deviation of +20.0; one product of delay follows.
            run.Start();
            run.Weigh("2100");
            run.Weigh("2300");

            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMainDisplay.MainFeedback, "labelCurrentFeedback").Text) == "+20.0"), "no feedback was shown");
            // Once the two samples have formed the feedback, the sample counter reads 0 and the
            // delay counter shows the 1 that was typed.
            Assert.Equal("0", run.Get(f => Find(f.ChildFormMainDisplay.MainFeedback, "labelCurrentSampleCount").Text));
            Assert.Equal("1", run.Get(f => Find(f.ChildFormMainDisplay.MainFeedback, "labelCurrentDelayCount").Text));
        }

        [Fact]
        public void IOTestLampsShowTheBoardsInputs()
        {
            run.Do(f => Open(f, "buttonSystem", "buttonIOTest"));
            // The board must see I/O test mode before its inputs are set.
            Assert.True(run.WaitSent("Cst00"), "I/O test mode was not sent");

            // Characters 1, 2, 6 and 8 of 10000101 are 1, 0, 1 and 1. The lamps below show them as
            // Lime, Gray, Lime and Lime.
            run.TellBoard("in 10000101");

            string[] lamps = { "labelInput1", "labelInput2", "labelInput6", "labelInput8" };
            Assert.True(run.WaitUntil(() => run.Get(f => string.Join(",", lamps.Select(l => Find(f.ChildFormMenu.CenterSystemIOTest, l).BackColor.Name)))
                == "Lime,Gray,Lime,Lime"), "the input lamps did not follow the board");
        }

        [Fact]
        public void AutoJudgmentTakesTheSensingTimeAndTheGraphShowsTheWeighedProduct()
        {
            run.Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "0";
                Open(f, "buttonSystem", "buttonJudgmentSetting");
                Click(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonAutoMode");
                // Two presses of Next reach step 3, where the sensing time is shown.
                Click(f.ChildFormMenu.CenterSystemJudgmentAuto, "buttonNext");
                Click(f.ChildFormMenu.CenterSystemJudgmentAuto, "buttonNext");
            });
            Assert.True(run.WaitSent("Csg00"), "judgment mode was not sent");
            // The board's product: length 100 mm at feed speed 60 passes its sensor in 100 ms.
            Assert.Equal(new[] { 100, 60 }, run.Get(f => new[] { f.CurrentJudgmentSetItem.ProductLength, f.CurrentJudgmentSetItem.FeedSpeed1 }));

            run.Start();
            run.Weigh("1500");

            // A sensing time of 100 follows from the 100 mm length at feed speed 60. The same
            // weighing also fills the manual panel's weight and ADC value and the graph data.
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentAuto, "labelSensingTime").Text) == "100"), "step 3 got no sensing time");
            Assert.Equal("150.0", run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentManual, "labelWeightValue").Text));
            Assert.Equal("11500", run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentManual, "labelADCValue").Text));
            Assert.Equal(new[] { 10000, 11500 }, run.Get(f => new[] { f.CollectionGraphData[0], f.CollectionGraphData[150] }));
        }

        [Fact]
        public void BoardAlarmShowsOnTheMainDisplayUntilItClearsAndIsLogged()
        {
            run.TellBoard("alarm 20000000");
            // Polls until the load-cell flag and the visible alarm label are both true at once.
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentAlarmList.IsLoadCellError && Find(f.ChildFormMainDisplay, "labelAlarm").Visible)), "the alarm was not shown");

            run.TellBoard("alarm 00000000");
            Assert.True(run.WaitUntil(() => run.Get(f => !f.CurrentAlarmList.IsLoadCellError && !Find(f.ChildFormMainDisplay, "labelAlarm").Visible)), "the alarm did not clear");

            // Equipment > System log lists the alarm file and shows the alarm word in it.
            run.Do(f => Open(f, "buttonEquipment", "buttonSystemLog"));
            ListBox files = run.Get(f => (ListBox)Find(f.ChildFormMenu.CenterEquipSystemLog, "listBoxList"));
            run.Do(f =>
            {
                // Single requires exactly one file in the list with Alarm in its name.
                files.SelectedItem = files.Items.Cast<string>().Single(name => name.Contains("Alarm"));
                Click(f.ChildFormMenu.CenterEquipSystemLog, "buttonFileView");
            });
            Assert.Contains(run.Get(f => ((ListBox)Find(f.ChildFormMenu.CenterEquipSystemLog, "listBoxContents")).Items.Cast<string>().ToArray()),
                line => line.Contains(",20000000,"));
        }

        [Fact]
        public void OPT1BackupRecordsTheBoardsRejectResultOfEachProduct()
        {
            run.Do(f =>
            {
                f.SystemConfig1.IsDataBackup = true;
                f.SystemConfig1.DatabackupFormat = 1;
            });

            string folder = run.Get(f => f.PathDataBackupFolder);
            // Returns no lines until the folder exists, so polling can start before the first
            // write. It reads every _Data.csv file in the folder.
            Func<string[]> lines = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*_Data.csv").SelectMany(File.ReadAllLines).ToArray() : new string[0];
            // Each result is buffered until the board's reject result after sorter 1 has acted.
            run.Start();
            run.Weigh("1500");
            // One line comes before the results, so the first result makes two lines and the
            // second makes three.
            Assert.True(run.WaitUntil(() => lines().Length == 2), "the first result was not backed up");
            run.Weigh("3500");
            Assert.True(run.WaitUntil(() => lines().Length == 3), "the second result was not backed up");
            // The first six fields of the first result row must end with the weight 150.0 and
            // today's date.
            Assert.EndsWith(",150.0," + DateTime.Now.ToString("yyyy-MM-dd"), string.Join(",", lines()[1].Split(',').Take(6)));
            Assert.EndsWith(",Pass,OK", lines()[1]);
            Assert.EndsWith(",Over,NG", lines()[2]);
        }

        public void Dispose()
        {
            // Ends the board run created for this test.
            run.Dispose();
        }
    }
}
