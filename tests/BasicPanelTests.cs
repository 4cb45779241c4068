/*
 * Drives the Basic menu panels of the running program. Each test opens a panel, types values on
 * the program's keypad dialogs or presses its buttons, then checks three things: the in-memory
 * collections, what a serial Device received, and what a freshly made FormMain loads from the
 * files. All tests share one ProgramRun, so most changes to product files, configuration, the
 * shown product and serial ports are put back in a finally block. Serial devices are reached by
 * pointing the SMARTX_COM1 or SMARTX_COM3 environment variable at a Device endpoint before the
 * program opens its port.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // The Basic menu panels, opened from their buttons on the menu's bottom bar in the running program
    // (ProgramRun). Values are typed on the program's own keypad
    // dialogs, and a second FormMain reads the saved files back.
    public class BasicPanelTests : IClassFixture<ProgramRun>
    {
        /// <summary>
        /// Shared by every test in the class through IClassFixture, so state one test leaves behind
        /// is seen by the next.
        /// </summary>
        readonly ProgramRun run;

        public BasicPanelTests(ProgramRun run)
        {
            this.run = run;
        }

        [Fact]
        public void ProductNameAndRangesEditedOnTheProductPanelAreSaved()
        {
            // Product 5 is at index 4. Its stored record is copied first so finally can write it
            // back whatever the assertions do.
            ProductItem before = run.Get(f => { ProductItem item = new ProductItem(); f.LoadProductFile(ref item, 4); return item; });
            try
            {
                run.Do(f =>
                {
                    Open(f, "buttonBasic", "buttonProduct");
                    ((ListBox)Find(f.ChildFormMenu.CenterBasicProduct, "listBoxProductList")).SelectedIndex = 4;
                    Click(f.ChildFormMenu.CenterBasicProduct, "buttonNameEdit");
                    Type(Find(f.ChildFormMenu.CenterBasicProduct, "textBoxProductName"), "APPLE");
                });
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicProduct, "labelPassRange"), "1500"));
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicProduct, "labelOverRange"), "1600"));
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicProduct, "labelUnderRange"), "1400"));

                // The collection is checked first. Then a second FormMain loads index 4, which
                // shows the name and the three ranges reached the product file and not only
                // memory.
                Assert.Equal("APPLE", run.Get(f => f.CollectionProductItem[4].Name));
                using (FormMain saved = new FormMain())
                {
                    ProductItem item = new ProductItem();
                    saved.LoadProductFile(ref item, 4);
                    Assert.Equal("APPLE", item.Name);
                    Assert.Equal("1500", item.PassRange);
                    Assert.Equal("1600", item.OverRange);
                    Assert.Equal("1400", item.UnderRange);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    // The old record is written back, and ReLoadProductFile follows so the
                    // program's collection is reread after the file is restored.
                    f.SaveProductFile(before, 4);
                    f.ReLoadProductFile();
                });
            }
        }

        // Outside barcode mode products 991 and 992 are ordinary products.
        [Fact]
        public void LotOfProduct991EditedOutsideBarcodeModeIsSaved()
        {
            // Product numbers count from one and the collection from zero, so product 991 is index
            // 990.
            ProductItem before = run.Get(f => { ProductItem item = new ProductItem(); f.LoadProductFile(ref item, 990); return item; });
            try
            {
                run.Do(f =>
                {
                    // Barcode is set to 0 before the panel opens, so the panel is drawn for the
                    // non-barcode case this test is about.
                    f.SystemConfig2.Barcode = 0;
                    Open(f, "buttonBasic", "buttonProduct");
                });
                // Typing 991 on the item-number keypad moves the panel to that product. The lot
                // button must be enabled there before it is pressed.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicProduct, "buttonItemNo"), "991"));
                Assert.True(run.Get(f => Find(f.ChildFormMenu.CenterBasicProduct, "buttonLotEdit").Enabled));
                run.Do(f =>
                {
                    Click(f.ChildFormMenu.CenterBasicProduct, "buttonLotEdit");
                    Type(Find(f.ChildFormMenu.CenterBasicProduct, "textBoxLotNo"), "LOT-991");
                });

                Assert.Equal("LOT-991", run.Get(f => f.CollectionProductItem[990].LotNo));
                using (FormMain saved = new FormMain())
                {
                    ProductItem item = new ProductItem();
                    saved.LoadProductFile(ref item, 990);
                    Assert.Equal("LOT-991", item.LotNo);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    f.SaveProductFile(before, 990);
                    f.ReLoadProductFile();
                });
            }
        }

        [Fact]
        public void RandomModeSavedOnItsPanelReachesTheBoardAndTheFiles()
        {
            // Index 999 is where the random mode panel's group ranges are saved, as the OverRange
            // check of 5300 below shows. It is copied so it can be restored.
            ProductItem before = run.Get(f => { ProductItem item = new ProductItem(); f.LoadProductFile(ref item, 999); return item; });
            try
            {
                run.Do(f =>
                {
                    Open(f, "buttonBasic", "buttonProduct");
                    Click(f.ChildFormMenu.CenterBasicProduct, "buttonRandomMode");
                });
                Assert.True(run.Get(f => f.ChildFormMenu.CenterBasicProduct.ControlRandomMode.Visible));
                // This label is on the random mode control, not on the product panel.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicProduct.ControlRandomMode, "labelGroup5Over"), "5300"));
                run.Do(f =>
                {
                    // Only group 1 is switched on before saving, so configuration file 2 should
                    // show group 1 on and group 2 off.
                    Click(f.ChildFormMenu.CenterBasicProduct.ControlRandomMode, "buttonUsing1");
                    Click(f.ChildFormMenu.CenterBasicProduct.ControlRandomMode, "buttonSave");
                });

                // group 1: sorter delay, on, under, over (4, 4, 7, 7 digits)
                string delay = run.Get(f => Helper.StringZeroFillDigits4(f.CollectionJudgmentItem[995].Sorter1DelayTime.ToString()));
                // The frame starts with the address, then judgment record 995's sorter 1 delay
                // zero-filled to four digits, then 0001 for group 1 being on. A delay of 30 gives
                // the address followed by 00300001. Only this prefix is matched, so the under and
                // over fields are not checked.
                Assert.True(run.WaitUntil(() => run.Board.Contains(CommunicationAddress.RandomModeWrite + delay + "0001")), "the random mode did not reach the main board");
                using (FormMain saved = new FormMain())
                {
                    saved.LoadSystemConfigurationFile2();
                    Assert.True(saved.SystemConfig2.IsGroup1UsingRandomMode);
                    Assert.False(saved.SystemConfig2.IsGroup2UsingRandomMode);
                    ProductItem item = new ProductItem();
                    saved.LoadProductFile(ref item, 999);
                    Assert.Equal("5300", item.OverRange);
                }
            }
            finally
            {
                run.Do(f =>
                {
                    // The product record is restored and the control refreshed before buttonUsing1
                    // and buttonSave are pressed again. buttonRandomMode is pressed last to hide
                    // the control that was shown.
                    f.SaveProductFile(before, 999);
                    f.ChildFormMenu.CenterBasicProduct.ControlRandomMode.DisplayRefresh();
                    Click(f.ChildFormMenu.CenterBasicProduct.ControlRandomMode, "buttonUsing1");
                    Click(f.ChildFormMenu.CenterBasicProduct.ControlRandomMode, "buttonSave");
                    Click(f.ChildFormMenu.CenterBasicProduct, "buttonRandomMode");
                });
            }
        }

        [Fact]
        public void LotReadOnTheLotPanelIsCutAndSavedForTheProduct()
        {
            // Product 7 is index 6.
            ProductItem before = run.Get(f => { ProductItem item = new ProductItem(); f.LoadProductFile(ref item, 6); return item; });
            using (Device reader = new Device())
            {
                // Set before the run.Do that opens COM3, so the program's port connects to this
                // Device. Accept below takes that connection.
                Environment.SetEnvironmentVariable("SMARTX_COM3", reader.Endpoint);
                try
                {
                    run.Do(f =>
                    {
                        // Barcode mode, COM3 mode 0 and ETX-only framing are set before the panel
                        // opens. buttonAddOn then shows the lot setting control, which is checked
                        // once the device has connected.
                        f.SystemConfig2.Barcode = 1;
                        f.SystemConfig1.SerialCOM3Mode = 0;
                        f.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
                        Open(f, "buttonBasic", "buttonProduct");
                        ((ListBox)Find(f.ChildFormMenu.CenterBasicProduct, "listBoxProductList")).SelectedIndex = 6;
                        Click(f.ChildFormMenu.CenterBasicProduct, "buttonAddOn");
                    });
                    reader.Accept();
                    Assert.True(run.Get(f => f.ChildFormMenu.CenterBasicProduct.ControlLotSetting.Visible));

                    // The read ends in CR LF. WaitUntil polls because the lot reaches
                    // CollectionProductItem only after the program handles the serial data.
                    reader.Send(Encoding.ASCII.GetBytes("AB-LOT-123\r\n"));
                    Assert.True(run.WaitUntil(() => run.Get(f => f.CollectionProductItem[6].LotNo) == "AB-LOT-123"), "the read lot was not taken");

                    // characters 4 to 10 of the read text
                    run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicProduct.ControlLotSetting, "labelExtractDataFrom"), "4"));
                    run.Do(f =>
                    {
                        // buttonCheck applies the typed start position to the read text, and
                        // buttonSave stores the result and the range.
                        Click(f.ChildFormMenu.CenterBasicProduct.ControlLotSetting, "buttonCheck");
                        Click(f.ChildFormMenu.CenterBasicProduct.ControlLotSetting, "buttonSave");
                    });

                    using (FormMain saved = new FormMain())
                    {
                        ProductItem item = new ProductItem();
                        saved.LoadProductFile(ref item, 6);
                        // A start of 4 is saved as zero-based index 3 and the end as 9. In
                        // AB-LOT-123, indexes 3 to 9 are LOT-123.
                        Assert.Equal("LOT-123", item.LotNo);
                        saved.LoadSystemConfigurationFile3();
                        Assert.Equal(3, saved.SystemConfig3.LOTExtractDataFromIndex);
                        Assert.Equal(9, saved.SystemConfig3.LOTExtractDataToIndex);
                    }
                }
                finally
                {
                    run.Do(f =>
                    {
                        // Configuration file 3 is saved again with 0 and 13, because the test's
                        // buttonSave wrote 3 and 9 to it. Product 7 and the collection are then
                        // restored.
                        Click(f.ChildFormMenu.CenterBasicProduct, "buttonAddOn");
                        f.SystemConfig2.Barcode = 0;
                        f.CloseSerialCOM3();
                        f.SystemConfig3.LOTExtractDataFromIndex = 0;
                        f.SystemConfig3.LOTExtractDataToIndex = 13;
                        f.SaveSystemConfigurationFile3(f.SystemConfig3);
                        f.SaveProductFile(before, 6);
                        f.ReLoadProductFile();
                    });
                    // Setting the variable to null removes it from the process, so later runs do
                    // not find the Device endpoint.
                    Environment.SetEnvironmentVariable("SMARTX_COM3", null);
                }
            }
        }

        [Fact]
        public void DataBackupWritesTheResultFileAndMovesItToTheDisk()
        {
            // Folder the backup moves result files into. It is deleted with its contents in
            // finally.
            string disk = FormMain.PathProgramFolder + "하드 디스크";
            Directory.CreateDirectory(disk);
            try
            {
                run.Do(f =>
                {
                    f.SystemConfig1.DatabackupFormat = 0;
                    Open(f, "buttonBasic", "buttonDataBackup");
                    // The enable button is pressed only when backup is off, because the saved flag
                    // must read true below.
                    if (!f.SystemConfig1.IsDataBackup)
                    {
                        Click(f.ChildFormMenu.CenterBasicDataBackup, "buttonDataBackupEnable");
                    }
                    // The test goes back to the main screen to feed one result, then reopens the
                    // panel so its file list is read after that result was written.
                    Click(f.ChildFormMenu, "buttonMain");
                    Result(f, "5", "so", "01234");
                    Open(f, "buttonBasic", "buttonDataBackup");
                });
                // The expected name is the date, equipment ID and current product name joined by
                // underscores, ending in _Data.csv. For equipment ID 1 and product APPLE that is
                // yyyyMMdd_1_APPLE_Data.csv with today's date.
                string file = run.Get(f => string.Format("{0:yyyyMMdd}_{1}_{2}_Data.csv", DateTime.Now, f.SystemConfig1.EquipmentID, f.CurrentProductItem.Name));
                Assert.Contains(file, run.Get(f => ((ListBox)Find(f.ChildFormMenu.CenterBasicDataBackup, "listBoxDataList")).Items.Cast<string>().ToArray()));
                using (FormMain saved = new FormMain())
                {
                    saved.LoadSystemConfigurationFile1();
                    Assert.True(saved.SystemConfig1.IsDataBackup);
                }

                // Answer presses buttonBackup and closes the DialogFormMessage it raises with OK.
                run.Answer<DialogFormMessage>(f => Click(f.ChildFormMenu.CenterBasicDataBackup, "buttonBackup"), d => Click(d, "buttonOK"));

                // Moved, not copied: the file must be in the disk folder and gone from
                // PathDataBackupFolder.
                Assert.True(File.Exists(Path.Combine(disk, file)), "the result file was not moved to the disk");
                Assert.False(File.Exists(run.Get(f => f.PathDataBackupFolder) + file));
            }
            finally
            {
                run.Do(f =>
                {
                    // Backup is switched off and saved so the configuration file reads off again.
                    f.SystemConfig1.IsDataBackup = false;
                    f.SaveSystemConfigurationFile1(f.SystemConfig1);
                });
                Directory.Delete(disk, true);
            }
        }

        [Fact]
        public void StatisticsShowAndPrintTheStoredCountsOfAProduct()
        {
            using (Device printer = new Device())
            {
                // COM1 points at the printer Device before OpenSerialCOM1 runs in the next run.Do,
                // and Accept then takes the connection.
                Environment.SetEnvironmentVariable("SMARTX_COM1", printer.Endpoint);
                int product = run.Get(f => f.SystemConfig1.ProductNumber);
                try
                {
                    // Read before the two results are fed. The assertions expect exactly one more
                    // over count, so only one of the two results counts as over.
                    int over = run.Get(f => f.CurrentWeightData.OverCount);
                    run.Do(f =>
                    {
                        f.SystemConfig1.SerialCOM1Mode = (int)DataStore.SerialMode.f3_Printer;
                        f.OpenSerialCOM1();
                        Result(f, "6", "sp", "01000");
                        Result(f, "7", "so", "01234");
                        // another product is chosen, so the counts of this one are stored
                        f.ChildFormMainDisplay.ChangeProductNumber(product == 1 ? 2 : 1);
                        Open(f, "buttonBasic", "buttonDataStatistics");
                    });
                    printer.Accept();
                    // Read after the product change, from index product - 1, so it holds the
                    // stored total of the product that was weighed.
                    int total = run.Get(f => f.CollectionWeightData[product - 1].TotalCount);
                    run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicDataStatistics, "buttonItemNo"), product.ToString()));

                    Assert.Equal((over + 1).ToString(), StatisticsLabel("labelOverCount"));
                    Assert.Equal(total.ToString(), StatisticsLabel("labelTotalCount"));
                    Assert.True(run.Get(f => Find(f.ChildFormMenu.CenterBasicDataStatistics, "buttonPrint").Visible));

                    // The Device returns what the program wrote to COM1. It must hold the total
                    // header, the part number and the over count.
                    run.Do(f => Click(f.ChildFormMenu.CenterBasicDataStatistics, "buttonPrint"));
                    string printed = Encoding.ASCII.GetString(printer.Read());
                    Assert.Contains("TOTAL  PRINT", printed);
                    Assert.Contains("PART       = " + product, printed);
                    Assert.Contains(" COUNT     = " + (over + 1), printed);
                }
                finally
                {
                    run.Do(f =>
                    {
                        // COM1 is closed and the shown product is set back, since the test
                        // switched away from it to store its counts.
                        f.SystemConfig1.SerialCOM1Mode = 0;
                        f.CloseSerialCOM1();
                        f.ChildFormMainDisplay.ChangeProductNumber(product);
                    });
                    Environment.SetEnvironmentVariable("SMARTX_COM1", null);
                }
            }
        }

        [Fact]
        public void StatisticsClearEmptiesTheShownProductOnly()
        {
            int product = run.Get(f => f.SystemConfig1.ProductNumber);
            // The second product is 2 when the shown one is 1, otherwise 1, so the two always
            // differ.
            int other = product == 1 ? 2 : 1;
            try
            {
                // Each product gets one result, so both have a total before the clear.
                run.Do(f =>
                {
                    f.ChildFormMainDisplay.ChangeProductNumber(other);
                    Result(f, "8", "sp", "01000");
                    f.ChildFormMainDisplay.ChangeProductNumber(product);
                    Result(f, "9", "sp", "01000");
                    Open(f, "buttonBasic", "buttonDataStatistics");
                });
                // The current product's total is read before the clear, to show the clear leaves
                // it untouched.
                int total = run.Get(f => f.CurrentWeightData.TotalCount);
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicDataStatistics, "buttonItemNo"), other.ToString()));

                // Clear is pressed while the statistics panel shows the other product.
                run.Do(f => PressAndType(Find(f.ChildFormMenu.CenterBasicDataStatistics, "buttonClear")));

                Assert.Equal("0", StatisticsLabel("labelTotalCount"));
                // The current product keeps its total. Switching the main display to the other
                // product then shows its stored total was emptied as well.
                Assert.Equal(total, run.Get(f => f.CurrentWeightData.TotalCount));
                run.Do(f => f.ChildFormMainDisplay.ChangeProductNumber(other));
                Assert.Equal(0, run.Get(f => f.CurrentWeightData.TotalCount));
            }
            finally
            {
                // Puts back the product that was shown when the test began.
                run.Do(f => f.ChildFormMainDisplay.ChangeProductNumber(product));
            }
        }

        [Fact]
        public void StatisticsBackupWritesTheReportOfTheShownProduct()
        {
            // Files already in the backup folder are listed first, so only the new ones are
            // checked and deleted.
            string folder = run.Get(f => f.PathDataBackupFolder);
            string[] before = Directory.GetFiles(folder);
            try
            {
                run.Do(f =>
                {
                    Open(f, "buttonBasic", "buttonDataStatistics");
                    Click(f.ChildFormMenu.CenterBasicDataStatistics, "buttonBackup");
                });

                string[] written = Directory.GetFiles(folder).Except(before).ToArray();
                // With a filter, Assert.Single requires exactly one new file to match. There must
                // be one .jpg and one _Stat_ report, whose path is returned so its text can be
                // read.
                Assert.Single(written, name => name.EndsWith(".jpg"));
                string report = File.ReadAllText(Assert.Single(written, name => name.Contains("_Stat_")));
                Assert.Contains(" PART    = " + run.Get(f => f.SystemConfig1.ProductNumber), report);
                Assert.Contains(" TOTAL.COUNT   = " + StatisticsLabel("labelTotalCount"), report);
            }
            finally
            {
                // Deletes every file added during the test, even when an assertion failed.
                foreach (string name in Directory.GetFiles(folder).Except(before))
                {
                    File.Delete(name);
                }
            }
        }

        /// <summary>
        /// Reads the text of one statistics panel label through run.Get.
        /// </summary>
        string StatisticsLabel(string label)
        {
            return run.Get(f => Find(f.ChildFormMenu.CenterBasicDataStatistics, label).Text);
        }
    }
}
