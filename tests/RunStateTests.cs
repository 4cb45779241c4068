using System;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The run state follows the main board's report of start and stop, whoever asked for it: the
    // menu's start/stop, the main display's buttons, the board's own external input. The program
    // runs on its own UI thread as Program.Main does, its COM2 port on the stand-in stubs/MainBoard
    // (BoardRun).
    public class RunStateTests : IDisposable
    {
        readonly BoardRun run = new BoardRun();

        [Fact]
        public void StartAndStopFromEveryPathSetTheRunStateAndTheScreens()
        {
            run.Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "1";
                f.smartForm.Show((int)FormStore.FormMenu);
                Click(f.ChildFormMenu.bottomSystem, "buttonJudgmentSetting");
            });
            Assert.Equal(DisplayStore.SystemJudgmentManual, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            // The menu's start (the stop picture, shown while stopped), then its stop.
            run.Do(f => Click(f.ChildFormMenu, "pictureBoxStop"));
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Start), "menu start did not start");
            Assert.False(run.Get(f => Find(f.ChildFormMenu, "buttonMain").Enabled));
            Assert.False(run.Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            run.Do(f => Click(f.ChildFormMenu, "pictureBoxStart"));
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "menu stop did not stop");
            Assert.True(run.Get(f => Find(f.ChildFormMenu, "buttonMain").Enabled));
            Assert.True(run.Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            // Back on the main display: the board's external START input, then the display's stop.
            run.Do(f =>
            {
                f.ChildFormMainDisplay.DisplayRefresh(f.CurrentSystemStatus);
                f.smartForm.Show((int)FormStore.FormMainDisplay);
            });
            run.TellBoard("start");
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Start), "external start did not start");
            Assert.False(run.Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            run.Do(f => Click(f.ChildFormMainDisplay, "buttonStop"));
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentSystemStatus.Equipment) == EquipmentStatus.Stop), "main display stop did not stop");
            Assert.True(run.Get(f => Find(f.ChildFormMainDisplay, "buttonMenu").Enabled));

            // Stopped, the main display shows the live weight the board reports.
            run.TellBoard("1234");
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMainDisplay.MainWeightBigScreen, "labelWeight").Text) == "123.4"), "the live weight is not shown");
        }

        public void Dispose()
        {
            run.Dispose();
        }
    }
}
