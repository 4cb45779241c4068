/*
 * Drives each System menu panel in the running program and checks two effects: the command the
 * program sends to the main board, and what ends up in the panel, in memory or in the saved files.
 * xUnit builds a new instance of this class for every test but shares one BoardRun among all of
 * them, so the program, the board and the files carry over from test to test. The constructor
 * waits for earlier traffic to settle, forces the stopped state and shows the menu, and Dispose
 * puts the equipment type back. Panel actions run on the program's UI thread through run.Do; each
 * is followed by WaitSent on the recorded traffic or by WaitUntil polling a value through run.Get.
 * Persistence is checked by loading the files into a separate FormMain, and tests that change a
 * selection or the product put the old value back in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;
using static ITC81DB.DataStore;

namespace ITC81DB.Tests
{
    // The System menu panels, opened from their bottom-menu buttons in the running program and
    // worked through their own handlers (keypads are typed on while they are shown). The main
    // board is the stand-in stubs/MainBoard (BoardRun), reached through a relay that records what
    // the program sends; the board keeps what is written and answers the reads the panels make.
    public class SystemPanelTests : IClassFixture<BoardRun>, IDisposable
    {
        /// <summary>
        /// The single shared fixture, so a value one test writes to the board or the files is still
        /// there when the next test starts.
        /// </summary>
        readonly BoardRun run;
        /// <summary>
        /// Taken before any judgment test overwrites the type to reach its page, and restored in
        /// Dispose.
        /// </summary>
        readonly string equipmentType;

        public SystemPanelTests(BoardRun run)
        {
            this.run = run;
            // What an earlier test asked of the board (a product change) has been answered.
            Assert.True(run.WaitQuiet(), "the link to the board did not go quiet");
            // Read only once the link is quiet, so this is the value the previous test's Dispose
            // left in place.
            equipmentType = run.Get(f => f.CurrentSystemParameter1.EquipmentType);
            run.Do(f =>
            {
                // Set directly rather than through the board, so every panel opens in the stopped
                // state whatever an earlier test left running.
                f.CurrentSystemStatus.Equipment = EquipmentStatus.Stop;
                f.smartForm.Show((int)FormStore.FormMenu);
            });
        }

        // The judgment tests pick the page by equipment type; the saved files keep the booted one.
        public void Dispose()
        {
            run.Do(f => f.CurrentSystemParameter1.EquipmentType = equipmentType);
        }

        [Fact]
        public void CalibrationStepsSendTheirCommandsAndShowTheBoardsAnswer()
        {
            run.Do(f =>
            {
                // Reset to white so the later wait for Lime can only be met by this run's finish
                // answer, not by a colour left from an earlier calibration.
                Find(f.ChildFormMenu.CenterSystemCalibration, "labelWeight").ForeColor = System.Drawing.Color.White;
                Open(f, "buttonSystem", "buttonCalibration");
            });
            Assert.Equal(DisplayStore.SystemCalibration, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemCalibration, "buttonStart")));
            // WaitSent waits until the relay has recorded the given text among what the program
            // sent.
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
        public void CalibrationMaxWeightAndDigitAreWrittenToTheBoardAndReadBack()
        {
            run.Do(f => Open(f, "buttonSystem", "buttonCalibration"));
            // PressAndType opens the label's keypad and types into it. The typed 12345 goes out as
            // seven digits, 0012345, after the prefix.
            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemCalibration, "labelMaxWeight"), "12345"));
            Assert.True(run.WaitSent("Pw000Z30010012345"), "the max weight was not written");
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemCalibration, "radioButtonDigit5")));
            // Choosing the fifth digit radio button writes the value 5 as the four digits 0005.
            Assert.True(run.WaitSent("Pw000Z3003" + "0005"), "the digit was not written");

            // Opening the page again reads the calibration block back from the board.
            run.Do(f =>
            {
                // The max weight is blanked and the first digit button checked, so the checks
                // below can only pass if the values come from the board's read-back.
                f.CurrentCalibrationItem.MaxWeight = "";
                ((SmartX.SmartRadioButton)Find(f.ChildFormMenu.CenterSystemCalibration, "radioButtonDigit1")).Checked = true;
                // Help is shown first so that calibration is opened afresh, and that opening is
                // what makes the page read from the board.
                Open(f, "buttonSystem", "buttonHelp");
                Open(f, "buttonSystem", "buttonCalibration");
            });
            // The board answers with the seven-digit form that was written, 0012345, not the 12345
            // that was typed.
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentCalibrationItem.MaxWeight) == "0012345"));
            Assert.True(run.WaitUntil(() => run.Get(f => ((SmartX.SmartRadioButton)Find(f.ChildFormMenu.CenterSystemCalibration, "radioButtonDigit5")).Checked)),
                "the board's digit was not shown");
        }

        [Fact]
        public void AutoZeroTimeIsSavedWrittenAndShownFromTheBoard()
        {
            run.Do(f => Open(f, "buttonSystem", "buttonAutoZero"));
            Assert.Equal(DisplayStore.SystemAutoZero, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
            // User setting: the whole block goes to the board, whose read-back enables the inputs.
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemAutoZero, "radioButtonMode1UserSetting")));
            // The time label is enabled only once the board's answer to the user-setting write
            // arrives, so typing before then would have nothing to act on.
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time").Enabled)), "the board did not answer user setting");
            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time"), "37"));
            // 37 typed on the keypad goes out padded to four digits, 0037.
            Assert.True(run.WaitSent("Pw00004001" + "0037"), "the auto-zero time was not written");

            run.Do(f =>
            {
                // Blanked so that 0037 can only come back through the read made when the page
                // opens again.
                Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time").Text = "";
                Open(f, "buttonSystem", "buttonHelp");
                Open(f, "buttonSystem", "buttonAutoZero");
            });
            Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemAutoZero, "labelMode1Time").Text) == "0037"));
            // A fresh FormMain reads the file from disk, so this checks what was saved, not the
            // running program's memory. The file keeps 37 unpadded, while the label shows 0037.
            using (FormMain saved = new FormMain())
            {
                saved.LoadSystemParameter4File(ref saved.CurrentSystemParameter4);
                Assert.Equal("37", saved.CurrentSystemParameter4.LCDAutoZero1Time);
            }
        }

        // The saved judgment settings of the current product, as a second program loads them.
        JudgmentSetItem SavedJudgment()
        {
            // ProductNumber counts from 1 and the file index from 0, so product 3 loads index 2.
            return SavedJudgment(run.Get(f => f.SystemConfig1.ProductNumber) - 1);
        }

        JudgmentSetItem SavedJudgment(int index)
        {
            JudgmentSetItem item = new JudgmentSetItem();
            using (FormMain saved = new FormMain())
            {
                // Fills the item passed by ref from the stored record at that index.
                saved.LoadJudgmentSetFile(ref item, index);
            }
            return item;
        }

        [Fact]
        public void ManualJudgmentFilterIsWrittenAndSaved()
        {
            run.Do(f =>
            {
                // Type "1" routes the judgment button to the manual page, as the assert below
                // confirms.
                f.CurrentSystemParameter1.EquipmentType = "1";
                Open(f, "buttonSystem", "buttonJudgmentSetting");
            });
            Assert.Equal(DisplayStore.SystemJudgmentManual, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            // A single typed 7 is enough for the filter field.
            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentManual, "labelFilter"), "7"));

            Assert.True(run.WaitSent("Pw00005001" + "0007"), "the filter was not written");
            // The keypad value is stored as the integer 7 in the current product's record.
            Assert.Equal(7, SavedJudgment().Filter);
        }

        [Fact]
        public void ManualJudgmentPasteAllSavesTheCopiedFeedSpeedsAndAutoJudgment()
        {
            run.Do(f =>
            {
                f.CurrentSystemParameter1.EquipmentType = "1";
                Open(f, "buttonSystem", "buttonJudgmentSetting");
                // Set in memory before Copy, so the copy holds these values rather than the ones
                // loaded from the file.
                f.CurrentJudgmentSetItem.FeedSpeed2 = 45;
                f.CurrentJudgmentSetItem.AutoJudgment1 = 150;
                Click(f.ChildFormMenu.CenterSystemJudgmentManual, "buttonCopy");
                // Paste All writes the copied values into every product's record, which the check
                // on a second product below confirms.
                Click(f.ChildFormMenu.CenterSystemJudgmentManual, "buttonPasteAll");
            });

            // Every product's record gets the copied product's values, not the defaults (60, 100).
            JudgmentSetItem current = SavedJudgment();
            // Picks a product other than the current one: current product 1 (index 0) gives index
            // 1, and any other current product gives index 0.
            JudgmentSetItem other = SavedJudgment(run.Get(f => f.SystemConfig1.ProductNumber) == 1 ? 1 : 0);
            Assert.Equal(new[] { 45, 150 }, new[] { current.FeedSpeed2, current.AutoJudgment1 });
            Assert.Equal(new[] { 45, 150 }, new[] { other.FeedSpeed2, other.AutoJudgment1 });
        }

        [Fact]
        public void UpdownJudgmentShowsTheBoardsConstantAndSavesTheDescendDelay()
        {
            run.Do(f =>
            {
                // Type "4" routes to the updown judgment page.
                f.CurrentSystemParameter1.EquipmentType = "4";
                // The stored constant and its label are both blanked, so the wait below is met
                // only by a new answer from the board.
                f.CurrentCalibrationItem.Constant = "";
                Find(f.ChildFormMenu.CenterSystemJudgmentUpdown, "labelConstant").Text = "";
                Open(f, "buttonSystem", "buttonJudgmentSetting");
            });
            Assert.Equal(DisplayStore.SystemJudgmentUpdown, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));
            // The calibration constant the page asks for is shown from the board's answer.
            Assert.True(run.WaitUntil(() => run.Get(f => f.CurrentCalibrationItem.Constant != "" && Find(f.ChildFormMenu.CenterSystemJudgmentUpdown, "labelConstant").Text
                == Helper.StringToDecimalPlaces(f.CurrentCalibrationItem.Constant, 6))), "the board's constant was not shown");

            // 321 goes out as 0321 and is saved as the integer 321.
            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentUpdown, "labelDescendDelayTime"), "321"));

            Assert.True(run.WaitSent("Pw00005012" + "0321"), "the descend delay was not written");
            Assert.Equal(321, SavedJudgment().DescendDelayTime);
        }

        [Fact]
        public void AutoJudgmentFromTheSelectPageWritesTheFeedSpeed()
        {
            run.Do(f =>
            {
                // Type "0" routes to the select page, from which the auto-mode button leads to the
                // auto page.
                f.CurrentSystemParameter1.EquipmentType = "0";
                Open(f, "buttonSystem", "buttonJudgmentSetting");
                Click(Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonAutoMode"));
            });
            Assert.Equal(DisplayStore.SystemJudgmentAuto, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentAuto, "labelFeedSpeed"), "55"));

            Assert.True(run.WaitSent("Pw00005005" + "0055"), "the feed speed was not written");
            // The auto page's feed speed is kept as FeedSpeed1 of the current product.
            Assert.Equal(55, SavedJudgment().FeedSpeed1);
        }

        [Fact]
        public void SorterTimesAreSavedAndWrittenOnSave()
        {
            run.Do(f => Open(f, "buttonSystem", "buttonSorter"));
            Assert.Equal(DisplayStore.SystemSorterSetting, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            run.Do(f =>
            {
                PressAndType(Find(f.ChildFormMenu.CenterSystemSorterSetting, "labelSorterADelayTime"), "250");
                PressAndType(Find(f.ChildFormMenu.CenterSystemSorterSetting, "labelSorterBRunTime"), "1200");
                // The keypad entries alone send nothing; the whole sorter block goes out only on
                // Save.
                Click(Find(f.ChildFormMenu.CenterSystemSorterSetting, "buttonSave"));
            });

            // The expected block is the prefix followed by six four-digit fields in this order:
            // sorter 1 mode, delay and run time, then sorter 2 mode, delay and run time. Only the
            // 250 and 1200 come from the keypad; the other four are read from the current item on
            // the UI thread, so the test does not depend on their values.
            string write = run.Get(f => "Pw00005901"
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter1Mode.ToString()) + "0250"
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter1RunTime.ToString())
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter2Mode.ToString())
                + Helper.StringZeroFillDigits4(f.CurrentJudgmentSetItem.Sorter2DelayTime.ToString()) + "1200");
            Assert.True(run.WaitSent(write), "the sorter block was not written");
            JudgmentSetItem saved = SavedJudgment();
            // The values typed on the keypad are kept in the saved record as integers.
            Assert.Equal(250, saved.Sorter1DelayTime);
            Assert.Equal(1200, saved.Sorter2RunTime);
        }

        [Fact]
        public void ExternalOutputModeIsSavedAndWritten()
        {
            run.Do(f => Open(f, "buttonSystem", "buttonExternalOutput"));
            Assert.Equal(DisplayStore.SystemExternalOutput, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            // Kept so finally can restore it, because the shared program and files would otherwise
            // carry this change into later tests.
            int before = run.Get(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalOutput, "comboBoxExOutput2Mode")).SelectedIndex);
            try
            {
                // Setting SelectedIndex runs the combo box's change handler just as a user's
                // choice would. Index 2 is written as 0002 and saved as the string "2".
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
                // Runs even when an assert fails, so the combo box is back to its first value
                // before the next test.
                run.Do(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalOutput, "comboBoxExOutput2Mode")).SelectedIndex = before);
            }
        }

        [Fact]
        public void ExternalInputPinFunctionIsWrittenAndSaved()
        {
            run.Do(f => Open(f, "buttonSystem", "buttonExternalInput"));
            Assert.Equal(DisplayStore.SystemExternalInput, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            int before = run.Get(f => ((ComboBox)Find(f.ChildFormMenu.CenterSystemExternalInput, "comboBoxPIN3")).SelectedIndex);
            try
            {
                // As with the output mode, index 2 is written as 0002. Here it is saved as the
                // integer PI3, not as a string.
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
            run.Do(f => Open(f, "buttonSystem", "buttonIOTest"));
            Assert.Equal(DisplayStore.SystemIOTest, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

            // The output button toggles: the first click sends 0001 to switch output 1 on, the
            // second sends 0000 and leaves it off again.
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemIOTest, "buttonOutput1")));
            Assert.True(run.WaitSent("Pt00007701" + "0001"), "output 1 was not switched on");
            run.Do(f => Click(Find(f.ChildFormMenu.CenterSystemIOTest, "buttonOutput1")));
            Assert.True(run.WaitSent("Pt00007701" + "0000"), "output 1 was not switched off");

            // The read button switches repeated reads of the inputs on; a second click in finally
            // switches them off even if the wait fails.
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
        public void JudgmentSelectChangesTheProductThroughTheBoard()
        {
            // Restored in finally through ChangeProductNumber, the same call the main display
            // uses.
            int before = run.Get(f => f.SystemConfig1.ProductNumber);
            try
            {
                run.Do(f =>
                {
                    f.CurrentSystemParameter1.EquipmentType = "0";
                    Open(f, "buttonSystem", "buttonJudgmentSetting");
                });
                Assert.Equal(DisplayStore.SystemJudgmentSelect, run.Get(f => f.CurrentSystemStatus.CurrentDisplay));

                // The typed 7 does not change the product directly. Product 7 becomes current only
                // when the board answers.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonItemNo"), "7"));

                // The product's parameters go to the board; its answer makes product 7 current.
                Assert.True(run.WaitUntil(() => run.Get(f => f.SystemConfig1.ProductNumber) == 7), "the board's product was not taken");
                // The button text is updated after the product number, so it needs its own wait,
                // and the failure message shows the text actually displayed.
                Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonItemNo").Text) == "7"),
                    "shown: " + run.Get(f => Find(f.ChildFormMenu.CenterSystemJudgmentSelect, "buttonItemNo").Text));
            }
            finally
            {
                // Puts the product back through the board in the same way, leaving the next test
                // on the product it started with.
                run.Do(f => f.ChildFormMainDisplay.ChangeProductNumber(before));
            }
        }
    }
}
