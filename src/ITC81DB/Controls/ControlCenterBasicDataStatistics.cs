/*
 * Shows the weighing statistics of one product number on a touch screen and lets the operator pick
 * another product, clear its counts, print them or back them up. The shared state is
 * SelectedProductNo (1-based), SelectedWeightData and SelectedProductItem. Every file call on the
 * main form passes SelectedProductNo - 1 as the zero-based index. DisplayRefresh, the item-number
 * button and Clear each reload the counter and product files and then call UpdateDisplay, which
 * copies the values into labels and a nine-band bar chart. Print and Backup send the same data to
 * the printer or to a CSV report, and Backup also saves a JPEG screen capture.
 */
namespace ITC81DB.Controls
{
    using static ITC81DB.DataStore;
    using DialogForms;
    using ITC81DB;
    using ITC81DB.Forms;
    using ITC81DB_ImageDll;
    using SmartX;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class ControlCenterBasicDataStatistics : UserControl
    {
        private SmartButton buttonBackup;
        private SmartButton buttonClear;
        private SmartButton buttonItemNo;
        private SmartButton buttonPrint;
        private IContainer components = null;
        /// <summary>
        /// The nine distribution labels, added in DefaultSetting in order 1 to 9, so index i is
        /// band i and lines up with the product's view ranges in UpdateDisplay.
        /// </summary>
        private Collection<SmartLabel> CollectionNormalDistributionLabel;
        /// <summary>
        /// The nine distribution bars, in the same order as the labels; UpdateDisplay pairs index j
        /// with the weight data's distribution count j.
        /// </summary>
        private Collection<SmartProgressBar> CollectionNormalDistributionProgressBar;
        private SmartLabel labelExNGCount;
        private SmartLabel labelNGCount;
        private SmartLabel labelNormalDistributionRange1;
        private SmartLabel labelNormalDistributionRange2;
        private SmartLabel labelNormalDistributionRange3;
        private SmartLabel labelNormalDistributionRange4;
        private SmartLabel labelNormalDistributionRange5;
        private SmartLabel labelNormalDistributionRange6;
        private SmartLabel labelNormalDistributionRange7;
        private SmartLabel labelNormalDistributionRange8;
        private SmartLabel labelNormalDistributionRange9;
        private SmartLabel labelOverAverage;
        private SmartLabel labelOverCount;
        private SmartLabel labelOverRange;
        private SmartLabel labelOverRatio;
        private SmartLabel labelOverSumWeight;
        private SmartLabel labelPassAverage;
        private SmartLabel labelPassCount;
        private SmartLabel labelPassRange;
        private SmartLabel labelPassRatio;
        private SmartLabel labelPassSumWeight;
        private SmartLabel labelStartTime;
        private SmartLabel labelStopTime;
        private SmartLabel labelTotalCount;
        private SmartLabel labelUnderAverage;
        private SmartLabel labelUnderCount;
        private SmartLabel labelUnderRange;
        private SmartLabel labelUnderRatio;
        private SmartLabel labelUnderSumWeight;
        /// <summary>
        /// Backing field of ParentForm; it is assigned only in the constructor.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Limits of the shown product, loaded from its product file; it starts as an empty
        /// ProductItem so UpdateDisplay never receives null.
        /// </summary>
        private ProductItem SelectedProductItem;
        /// <summary>
        /// Product number as the operator sees it, from 1 to ProductCount; subtract one before
        /// indexing files or CollectionWeightData.
        /// </summary>
        private int SelectedProductNo;
        /// <summary>
        /// Counters of the shown product, loaded from its counter file and written back when
        /// UpdateDisplay fills in a missing start or stop time.
        /// </summary>
        private WeightData SelectedWeightData;
        private SmartProgressBar smartProgressBar1;
        private SmartProgressBar smartProgressBar2;
        private SmartProgressBar smartProgressBar3;
        private SmartProgressBar smartProgressBar4;
        private SmartProgressBar smartProgressBar5;
        private SmartProgressBar smartProgressBar6;
        private SmartProgressBar smartProgressBar7;
        private SmartProgressBar smartProgressBar8;
        private SmartProgressBar smartProgressBar9;
        private SmartGroupBox smartGroupBox1;
        /// <summary>
        /// One-shot timer that keeps Print and Clear disabled while a printout is running;
        /// timer_Tick ends it.
        /// </summary>
        private Timer timerPrinting;

        public ControlCenterBasicDataStatistics(FormMenu parent)
        {
            this.InitializeComponent();
            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm. DefaultSetting must run after InitializeComponent, because it
            // collects the controls created there.
            this.ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        /// <summary>
        /// Saves the current screen as a JPEG, then writes a statistics report for the shown
        /// product into a CSV file while a loading splash is shown. Both names are folder +
        /// yyyyMMdd_HHmm stamp + tag + equipment ID, so two backups in the same minute use the same
        /// names.
        /// </summary>
        private void buttonBackup_Click(object sender, EventArgs e)
        {
            string str = "";
            Bitmap image = new Bitmap(800, 480);
            image = GalnetixGraphics.CopyFromScreen();
            // The stamp has minute precision only: a capture at 15:30:59 and one at 15:30:01 on
            // the same day get the same name.
            str = string.Format("{0}{1:yyyyMMdd_HHmm}_Capture_{2}.jpg", this.ParentForm.ParentForm.PathDataBackupFolder, DateTime.Now, this.ParentForm.ParentForm.SystemConfig1.EquipmentID);
            image.Save(str, ImageFormat.Jpeg);
            SmartSplash splash = new SmartSplash {
                CenterPosition = true,
                AnimationInterval = 200,
                LoadingImagePathname = "SmartLoading4"
            };
            splash.Start();
            // The report file gets the same stamp as the capture, with the "_Stat_" tag and a .csv
            // extension.
            str = string.Format("{0}{1:yyyyMMdd_HHmm}_Stat_{2}.csv", this.ParentForm.ParentForm.PathDataBackupFolder, DateTime.Now, this.ParentForm.ParentForm.SystemConfig1.EquipmentID);
            this.ParentForm.ParentForm.smartFileIO.FilePathName = str;
            // A newly created file first gets the three-byte UTF-8 byte order mark, so that text
            // tools read the report as UTF-8. When a file of that name already exists, this step
            // is skipped, so the mark is not written a second time.
            if (!File.Exists(str))
            {
                byte[] buffer = new byte[] { 0xef, 0xbb, 0xbf };
                FileStream stream = new FileStream(this.ParentForm.ParentForm.smartFileIO.FilePathName, FileMode.Create);
                stream.Write(buffer, 0, 3);
                stream.Close();
            }
            // Each WriteString below writes one line of the report. The sections come in this
            // order: header, part and lot, start and end times, under, pass, over, tare, NG,
            // standard deviation, ExNG, then totals. A leading "\n" puts a blank line before a
            // section.
            this.ParentForm.ParentForm.smartFileIO.Open(this.ParentForm.ParentForm.BufferSmartUart);
            this.ParentForm.ParentForm.smartFileIO.WriteString("##############################");
            this.ParentForm.ParentForm.smartFileIO.WriteString("             TOTAL  PRINT           ");
            this.ParentForm.ParentForm.smartFileIO.WriteString("##############################");
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" PART    = {0}", this.SelectedProductItem.Number));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" LOT      = {0}", this.SelectedProductItem.LotNo));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" START   = {0}", this.SelectedWeightData.StartTime.ToString("yyyy-MM-dd HH:mm:ss")));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" END      = {0}", this.SelectedWeightData.StopTime.ToString("yyyy-MM-dd HH:mm:ss")));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format("\n UNDER     = {0}", Helper.StringToDecimalPlaces(this.SelectedProductItem.UnderRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" COUNT    = {0}", this.SelectedWeightData.UnderCount));
            // For any unit other than "oz", the summed weight is taken from the ready-made
            // kilogram string and labelled kg. For oz, the raw sum is written with an oz suffix.
            // The same rule repeats for pass, over and total below.
            if (this.ParentForm.ParentForm.SystemConfig1.Unit != "oz")
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT = {0}kg", this.SelectedWeightData.UnderSumWeightKG));
            }
            else
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT = {0}oz", this.SelectedWeightData.UnderSumWeight));
            }
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" MEAN      = {0}", Helper.DoubleToString(this.SelectedWeightData.UnderAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" RATIO      = {0}%", this.SelectedWeightData.UnderRatio));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format("\n PASS        = {0}", Helper.StringToDecimalPlaces(this.SelectedProductItem.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" COUNT     = {0}", this.SelectedWeightData.PassCount));
            if (this.ParentForm.ParentForm.SystemConfig1.Unit != "oz")
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT = {0}kg", this.SelectedWeightData.PassSumWeightKG));
            }
            else
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT = {0}oz", this.SelectedWeightData.PassSumWeight));
            }
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" MEAN       = {0}", Helper.DoubleToString(this.SelectedWeightData.PassAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" RATIO       = {0}%", this.SelectedWeightData.PassRatio));
            // Max, min and range apply only to the pass group, and each is formatted with the
            // configured number of decimal places plus the unit.
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" MAX.WT    = {0}{1}", Helper.DoubleToString(this.SelectedWeightData.PassMaxWeight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces), this.ParentForm.ParentForm.SystemConfig1.Unit));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" MIN.WT     = {0}{1}", Helper.DoubleToString(this.SelectedWeightData.PassMinWeight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces), this.ParentForm.ParentForm.SystemConfig1.Unit));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" RANGE      = {0}{1}", Helper.DoubleToString(this.SelectedWeightData.MaxMinusMinWeight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces), this.ParentForm.ParentForm.SystemConfig1.Unit));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format("\n OVER       = {0}", Helper.StringToDecimalPlaces(this.SelectedProductItem.OverRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" COUNT     = {0}", this.SelectedWeightData.OverCount));
            if (this.ParentForm.ParentForm.SystemConfig1.Unit != "oz")
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT = {0}kg", this.SelectedWeightData.OverSumWeightKG));
            }
            else
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT = {0}oz", this.SelectedWeightData.OverSumWeight));
            }
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" MEAN       = {0}", Helper.DoubleToString(this.SelectedWeightData.OverAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" RATIO      = {0}%", this.SelectedWeightData.OverRatio));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format("\n TARE        = {0}", Helper.StringToDecimalPlaces(this.SelectedProductItem.TareRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            this.ParentForm.ParentForm.smartFileIO.WriteString("\n FAULTY(WEIGHT NG : Over+Under)");
            // NG here means the over and under weighings taken together; ExNG is counted
            // separately.
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" COUNT     = {0}", this.SelectedWeightData.TotalUnderOverCount));
            this.ParentForm.ParentForm.smartFileIO.WriteString(" MEAN       = " + Helper.DoubleToString(this.SelectedWeightData.NGAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + this.ParentForm.ParentForm.SystemConfig1.Unit);
            // The standard deviation is always written with four decimals, for example 0.12345
            // becomes 0.1235, whatever DecimalPlaces is set to.
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format("\n SD(O+P+U)= {0:0.0000}", this.SelectedWeightData.StandardDeviation));
            this.ParentForm.ParentForm.smartFileIO.WriteString("\n OTHER FAULTY(ExNG)");
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" COUNT      = {0}", this.SelectedWeightData.ExNGCount));
            this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format("\n TOTAL.COUNT   = {0}", this.SelectedWeightData.TotalCount));
            if (this.ParentForm.ParentForm.SystemConfig1.Unit != "oz")
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT         = {0}kg", this.SelectedWeightData.TotalWeightKG));
            }
            else
            {
                this.ParentForm.ParentForm.smartFileIO.WriteString(string.Format(" TOTAL.WT         = {0}oz", this.SelectedWeightData.TotalWeight));
            }
            // The file is closed before the splash is finished, so the splash stays up for the
            // whole write.
            this.ParentForm.ParentForm.smartFileIO.Close();
            splash.Finish();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the operator answers Yes in the confirmation dialog.
            if (new DialogFormYesNo(this.ParentForm.ParentForm.SystemConfig1.Language, 8).ShowDialog() == DialogResult.Yes)
            {
                // The configured product is cleared through the main display, and any other shown
                // product is cleared in the program's counts and in its counter file. The counters
                // and product are then reloaded from file, so the screen shows what was actually stored.
                if (this.SelectedProductNo == this.ParentForm.ParentForm.SystemConfig1.ProductNumber)
                {
                    this.ParentForm.ParentForm.ChildFormMainDisplay.ClearCurrentData();
                }
                else
                {
                    // CollectionWeightData is zero-based: product 3 is element 2. The cleared
                    // element is saved at once, so the reload below reads zeros.
                    this.ParentForm.ParentForm.CollectionWeightData[this.SelectedProductNo - 1].ClearCount();
                    this.ParentForm.ParentForm.SaveCounterFile(this.ParentForm.ParentForm.CollectionWeightData[this.SelectedProductNo - 1], this.SelectedProductNo - 1);
                }
                this.ParentForm.ParentForm.LoadCounterFile(ref this.SelectedWeightData, this.SelectedProductNo - 1);
                this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
                this.UpdateDisplay(this.SelectedWeightData, this.SelectedProductItem);
            }
        }

        /// <summary>
        /// Lets the operator type a product number on a keypad that opens with the current number.
        /// It switches the view only when the number lies between 1 and ProductCount.
        /// </summary>
        private void buttonItemNo_Click(object sender, EventArgs e)
        {
            string sMsg = "";
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.buttonItemNo.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                // An out-of-range entry shows the allowed range, for example "1 ~ 1000" when
                // ProductCount is 1000, and leaves the selection unchanged.
                if ((pad.doubleValue < 1.0) || (pad.doubleValue > this.ParentForm.ParentForm.ProductCount))
                {
                    sMsg = string.Format("1 ~ {0}", this.ParentForm.ParentForm.ProductCount);
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, sMsg).ShowDialog();
                }
                else
                {
                    // The choice changes only this screen; it is not stored in SystemConfig1, and
                    // the next DisplayRefresh returns to the configured product.
                    this.buttonItemNo.Text = pad.StringValue;
                    this.SelectedProductNo = pad.IntValue;
                    this.ParentForm.ParentForm.LoadCounterFile(ref this.SelectedWeightData, this.SelectedProductNo - 1);
                    this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
                    this.UpdateDisplay(this.SelectedWeightData, this.SelectedProductItem);
                }
            }
        }

        /// <summary>
        /// Prints the shown product's statistics and locks Print and Clear until the timer fires,
        /// so neither can be pressed again while the printout runs.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            this.buttonPrint.Enabled = false;
            this.buttonClear.Enabled = false;
            // 0xa8c is 2700 milliseconds; timer_Tick re-enables both buttons after that time.
            this.timerPrinting.Interval = 0xa8c;
            this.timerPrinting.Enabled = true;
            // A StatisticsPrintFormat of 1 selects PrintingWeight2; any other value uses
            // PrintingWeight.
            if (this.ParentForm.ParentForm.SystemConfig1.StatisticsPrintFormat == 1)
            {
                this.ParentForm.ParentForm.PrintingWeight2(this.SelectedWeightData, this.SelectedProductItem);
            }
            else
            {
                this.ParentForm.ParentForm.PrintingWeight(this.SelectedWeightData, this.SelectedProductItem);
            }
        }

        /// <summary>
        /// Gives the state safe starting values before any file is loaded: product 1 and empty data
        /// objects. It also builds the label and bar collections in band order 1 to 9, which
        /// UpdateDisplay relies on when it indexes them.
        /// </summary>
        private void DefaultSetting()
        {
            this.SelectedProductNo = 1;
            this.SelectedWeightData = new WeightData();
            this.SelectedProductItem = new ProductItem();
            this.CollectionNormalDistributionLabel = new Collection<SmartLabel>();
            this.CollectionNormalDistributionLabel.Clear();
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange1);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange2);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange3);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange4);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange5);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange6);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange7);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange8);
            this.CollectionNormalDistributionLabel.Add(this.labelNormalDistributionRange9);
            this.CollectionNormalDistributionProgressBar = new Collection<SmartProgressBar>();
            this.CollectionNormalDistributionProgressBar.Clear();
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar1);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar2);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar3);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar4);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar5);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar6);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar7);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar8);
            this.CollectionNormalDistributionProgressBar.Add(this.smartProgressBar9);
        }

        /// <summary>
        /// Called when the screen is opened. It marks this screen as the current display, switches
        /// to menu mode and draws the title. It then always resets the view to the configured
        /// product, which discards any number picked earlier with the item button, reloads both
        /// files and redraws.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.BasicDataStatistics;
            this.ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            this.SelectedProductNo = this.ParentForm.ParentForm.SystemConfig1.ProductNumber;
            // The Print button is shown only when a printer is enabled in the configuration; it
            // starts hidden.
            this.buttonPrint.Visible = this.ParentForm.ParentForm.SystemConfig1.IsPrinterEnable;
            if (this.buttonItemNo.Text != this.SelectedProductNo.ToString())
            {
                this.buttonItemNo.Text = this.SelectedProductNo.ToString();
            }
            // The counter and product files are read again on each refresh, so the screen shows
            // stored values rather than older copies held by this control.
            this.ParentForm.ParentForm.LoadCounterFile(ref this.SelectedWeightData, this.SelectedProductNo - 1);
            this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
            this.UpdateDisplay(this.SelectedWeightData, this.SelectedProductItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the background and the item-number button images with those for the configured
        /// language. English, Chinese and German have their own images. Russian and any language
        /// not listed use their own background with the English buttons, and Spanish uses the
        /// English set.
        /// </summary>
        public void InitializeDesign()
        {
            Class1 imageLibrary = new Class1();
            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.smartGroupBox1.Image = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.wnd_basic_pdata_stat_bg_en));
                this.buttonItemNo.DisableImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_disable_en));
                this.buttonItemNo.DownImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_down_en));
                this.buttonItemNo.UpImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_up_en));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.wnd_basic_pdata_stat_bg_cn));
                this.buttonItemNo.DisableImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_disable_cn));
                this.buttonItemNo.DownImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_down_cn));
                this.buttonItemNo.UpImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_up_cn));
            }
            else
            {
                // For Czech the method returns at once, so the images loaded from the designer
                // resources stay in place.
                if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
                {
                    return;
                }
                if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
                {
                    this.smartGroupBox1.Image = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.wnd_basic_pdata_stat_bg_ru));
                    this.buttonItemNo.DisableImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_disable_en));
                    this.buttonItemNo.DownImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_down_en));
                    this.buttonItemNo.UpImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_up_en));
                }
                else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
                {
                    this.smartGroupBox1.Image = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.wnd_basic_pdata_stat_bg_de));
                    this.buttonItemNo.DisableImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_disable_de));
                    this.buttonItemNo.DownImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_down_de));
                    this.buttonItemNo.UpImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_up_de));
                }
                else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                {
                    this.smartGroupBox1.Image = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.wnd_basic_pdata_stat_bg_en));
                    this.buttonItemNo.DisableImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_disable_en));
                    this.buttonItemNo.DownImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_down_en));
                    this.buttonItemNo.UpImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_up_en));
                }
                else
                {
                    this.smartGroupBox1.Image = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.wnd_basic_pdata_stat_bg_vi));
                    this.buttonItemNo.DisableImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_disable_en));
                    this.buttonItemNo.DownImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_down_en));
                    this.buttonItemNo.UpImage = new Bitmap(imageLibrary.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.button_F1_up_en));
                }
            }
        }

        /// <summary>
        /// Creates and places every control in a 710 by 470 group box. The placeholder texts and
        /// the bar values of 50 out of 100 set here are overwritten by UpdateDisplay. The Print
        /// button starts hidden, and the timer's Tick is wired to timer_Tick.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ControlCenterBasicDataStatistics));
            this.smartGroupBox1 = new SmartGroupBox();
            this.buttonBackup = new SmartButton();
            this.labelNGCount = new SmartLabel();
            this.labelNormalDistributionRange9 = new SmartLabel();
            this.labelNormalDistributionRange8 = new SmartLabel();
            this.labelNormalDistributionRange7 = new SmartLabel();
            this.labelNormalDistributionRange6 = new SmartLabel();
            this.labelNormalDistributionRange5 = new SmartLabel();
            this.labelNormalDistributionRange4 = new SmartLabel();
            this.labelNormalDistributionRange3 = new SmartLabel();
            this.labelNormalDistributionRange2 = new SmartLabel();
            this.labelNormalDistributionRange1 = new SmartLabel();
            this.smartProgressBar9 = new SmartProgressBar();
            this.smartProgressBar8 = new SmartProgressBar();
            this.smartProgressBar7 = new SmartProgressBar();
            this.smartProgressBar6 = new SmartProgressBar();
            this.smartProgressBar5 = new SmartProgressBar();
            this.smartProgressBar4 = new SmartProgressBar();
            this.smartProgressBar3 = new SmartProgressBar();
            this.smartProgressBar2 = new SmartProgressBar();
            this.smartProgressBar1 = new SmartProgressBar();
            this.buttonItemNo = new SmartButton();
            this.labelUnderSumWeight = new SmartLabel();
            this.labelPassSumWeight = new SmartLabel();
            this.labelOverSumWeight = new SmartLabel();
            this.buttonPrint = new SmartButton();
            this.buttonClear = new SmartButton();
            this.labelStopTime = new SmartLabel();
            this.labelTotalCount = new SmartLabel();
            this.labelStartTime = new SmartLabel();
            this.labelExNGCount = new SmartLabel();
            this.labelUnderRatio = new SmartLabel();
            this.labelUnderAverage = new SmartLabel();
            this.labelUnderRange = new SmartLabel();
            this.labelUnderCount = new SmartLabel();
            this.labelPassRatio = new SmartLabel();
            this.labelPassAverage = new SmartLabel();
            this.labelPassRange = new SmartLabel();
            this.labelPassCount = new SmartLabel();
            this.labelOverRatio = new SmartLabel();
            this.labelOverAverage = new SmartLabel();
            this.labelOverRange = new SmartLabel();
            this.labelOverCount = new SmartLabel();
            this.timerPrinting = new Timer();
            this.smartGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.smartGroupBox1.BackColor = Color.FromArgb(0x2e, 0x2e, 0x2e);
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonBackup);
            this.smartGroupBox1.Controls.Add(this.labelNGCount);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange9);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange8);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange7);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange6);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange5);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange4);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange3);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange2);
            this.smartGroupBox1.Controls.Add(this.labelNormalDistributionRange1);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar9);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar8);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar7);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar6);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar5);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar4);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar3);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar2);
            this.smartGroupBox1.Controls.Add(this.smartProgressBar1);
            this.smartGroupBox1.Controls.Add(this.buttonItemNo);
            this.smartGroupBox1.Controls.Add(this.labelUnderSumWeight);
            this.smartGroupBox1.Controls.Add(this.labelPassSumWeight);
            this.smartGroupBox1.Controls.Add(this.labelOverSumWeight);
            this.smartGroupBox1.Controls.Add(this.buttonPrint);
            this.smartGroupBox1.Controls.Add(this.buttonClear);
            this.smartGroupBox1.Controls.Add(this.labelStopTime);
            this.smartGroupBox1.Controls.Add(this.labelTotalCount);
            this.smartGroupBox1.Controls.Add(this.labelStartTime);
            this.smartGroupBox1.Controls.Add(this.labelExNGCount);
            this.smartGroupBox1.Controls.Add(this.labelUnderRatio);
            this.smartGroupBox1.Controls.Add(this.labelUnderAverage);
            this.smartGroupBox1.Controls.Add(this.labelUnderRange);
            this.smartGroupBox1.Controls.Add(this.labelUnderCount);
            this.smartGroupBox1.Controls.Add(this.labelPassRatio);
            this.smartGroupBox1.Controls.Add(this.labelPassAverage);
            this.smartGroupBox1.Controls.Add(this.labelPassRange);
            this.smartGroupBox1.Controls.Add(this.labelPassCount);
            this.smartGroupBox1.Controls.Add(this.labelOverRatio);
            this.smartGroupBox1.Controls.Add(this.labelOverAverage);
            this.smartGroupBox1.Controls.Add(this.labelOverRange);
            this.smartGroupBox1.Controls.Add(this.labelOverCount);
            this.smartGroupBox1.FrameLineColor1 = Color.FromArgb(0x51, 0x9f, 0xc6);
            this.smartGroupBox1.FrameLineColor2 = Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.None;
            this.smartGroupBox1.Image = (Image) manager.GetObject("smartGroupBox1.Image");
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new Size(710, 470);
            this.smartGroupBox1.TabIndex = 0xb0;
            this.smartGroupBox1.TextColor = Color.Black;
            this.buttonBackup.BackPictureBox = null;
            this.buttonBackup.BackPictureBox1 = null;
            this.buttonBackup.BackPictureBox2 = null;
            this.buttonBackup.ButtonColor = Color.Gray;
            this.buttonBackup.ButtonImageAutoSize = true;
            this.buttonBackup.ColorKeySamplePosition = new Point(0, 0);
            this.buttonBackup.DisableImage = (Image) manager.GetObject("buttonBackup.DisableImage");
            this.buttonBackup.DownImage = (Image) manager.GetObject("buttonBackup.DownImage");
            this.buttonBackup.Font = new Font("Arial", 13f, FontStyle.Bold);
            this.buttonBackup.GroupID = 0;
            this.buttonBackup.InitVisible = true;
            this.buttonBackup.Location = new Point(0x23c, 0x18);
            this.buttonBackup.Mode = SmartButton.BUTTONMODE.Normal;
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.NestedClickEventPrevent = false;
            this.buttonBackup.OutlinePixel = 1;
            this.buttonBackup.RepeatInterval = 200;
            this.buttonBackup.RepeatIntervalAccelerate = null;
            this.buttonBackup.SafeInterval = 200;
            this.buttonBackup.Size = new Size(50, 50);
            this.buttonBackup.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonBackup.TabIndex = 0xc9;
            this.buttonBackup.TextColor = Color.White;
            this.buttonBackup.TextDownColor = Color.White;
            this.buttonBackup.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonBackup.TextLocation = new Point(0, 0);
            this.buttonBackup.TextVAlign = SmartButton.TextVerAlign.MIDDLE;
            this.buttonBackup.UpImage = (Image) manager.GetObject("buttonBackup.UpImage");
            this.buttonBackup.Click += new EventHandler(this.buttonBackup_Click);
            this.labelNGCount.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelNGCount.BackPictureBox1 = null;
            this.labelNGCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelNGCount.BorderColor = Color.Black;
            this.labelNGCount.BorderStyle = BorderStyle.None;
            this.labelNGCount.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.labelNGCount.ForeColor = Color.White;
            this.labelNGCount.InitVisible = true;
            this.labelNGCount.LineSpacing = 0f;
            this.labelNGCount.Location = new Point(0x7c, 0x163);
            this.labelNGCount.Name = "labelNGCount";
            this.labelNGCount.Size = new Size(0xd9, 0x1c);
            this.labelNGCount.TabIndex = 200;
            this.labelNGCount.Text = "0";
            this.labelNGCount.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelNGCount.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNGCount.Wordwrap = false;
            this.labelNormalDistributionRange9.BackColor = Color.Black;
            this.labelNormalDistributionRange9.BackPictureBox = null;
            this.labelNormalDistributionRange9.BackPictureBox1 = null;
            this.labelNormalDistributionRange9.BackPictureBox2 = null;
            this.labelNormalDistributionRange9.BorderColor = Color.Black;
            this.labelNormalDistributionRange9.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange9.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange9.ForeColor = Color.White;
            this.labelNormalDistributionRange9.InitVisible = true;
            this.labelNormalDistributionRange9.LineSpacing = 0f;
            this.labelNormalDistributionRange9.Location = new Point(0x170, 0x189);
            this.labelNormalDistributionRange9.Name = "labelNormalDistributionRange9";
            this.labelNormalDistributionRange9.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange9.TabIndex = 0xc7;
            this.labelNormalDistributionRange9.Text = "400";
            this.labelNormalDistributionRange9.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange9.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange9.Wordwrap = false;
            this.labelNormalDistributionRange8.BackColor = Color.Black;
            this.labelNormalDistributionRange8.BackPictureBox = null;
            this.labelNormalDistributionRange8.BackPictureBox1 = null;
            this.labelNormalDistributionRange8.BackPictureBox2 = null;
            this.labelNormalDistributionRange8.BorderColor = Color.Black;
            this.labelNormalDistributionRange8.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange8.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange8.ForeColor = Color.White;
            this.labelNormalDistributionRange8.InitVisible = true;
            this.labelNormalDistributionRange8.LineSpacing = 0f;
            this.labelNormalDistributionRange8.Location = new Point(0x170, 0x162);
            this.labelNormalDistributionRange8.Name = "labelNormalDistributionRange8";
            this.labelNormalDistributionRange8.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange8.TabIndex = 0xc7;
            this.labelNormalDistributionRange8.Text = "300";
            this.labelNormalDistributionRange8.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange8.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange8.Wordwrap = false;
            this.labelNormalDistributionRange7.BackColor = Color.Black;
            this.labelNormalDistributionRange7.BackPictureBox = null;
            this.labelNormalDistributionRange7.BackPictureBox1 = null;
            this.labelNormalDistributionRange7.BackPictureBox2 = null;
            this.labelNormalDistributionRange7.BorderColor = Color.Black;
            this.labelNormalDistributionRange7.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange7.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange7.ForeColor = Color.White;
            this.labelNormalDistributionRange7.InitVisible = true;
            this.labelNormalDistributionRange7.LineSpacing = 0f;
            this.labelNormalDistributionRange7.Location = new Point(0x170, 0x13b);
            this.labelNormalDistributionRange7.Name = "labelNormalDistributionRange7";
            this.labelNormalDistributionRange7.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange7.TabIndex = 0xc7;
            this.labelNormalDistributionRange7.Text = "200";
            this.labelNormalDistributionRange7.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange7.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange7.Wordwrap = false;
            this.labelNormalDistributionRange6.BackColor = Color.Black;
            this.labelNormalDistributionRange6.BackPictureBox = null;
            this.labelNormalDistributionRange6.BackPictureBox1 = null;
            this.labelNormalDistributionRange6.BackPictureBox2 = null;
            this.labelNormalDistributionRange6.BorderColor = Color.Black;
            this.labelNormalDistributionRange6.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange6.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange6.ForeColor = Color.White;
            this.labelNormalDistributionRange6.InitVisible = true;
            this.labelNormalDistributionRange6.LineSpacing = 0f;
            this.labelNormalDistributionRange6.Location = new Point(0x170, 0x114);
            this.labelNormalDistributionRange6.Name = "labelNormalDistributionRange6";
            this.labelNormalDistributionRange6.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange6.TabIndex = 0xc7;
            this.labelNormalDistributionRange6.Text = "100";
            this.labelNormalDistributionRange6.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange6.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange6.Wordwrap = false;
            this.labelNormalDistributionRange5.BackColor = Color.Black;
            this.labelNormalDistributionRange5.BackPictureBox = null;
            this.labelNormalDistributionRange5.BackPictureBox1 = null;
            this.labelNormalDistributionRange5.BackPictureBox2 = null;
            this.labelNormalDistributionRange5.BorderColor = Color.Black;
            this.labelNormalDistributionRange5.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange5.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange5.ForeColor = Color.White;
            this.labelNormalDistributionRange5.InitVisible = true;
            this.labelNormalDistributionRange5.LineSpacing = 0f;
            this.labelNormalDistributionRange5.Location = new Point(0x170, 0xed);
            this.labelNormalDistributionRange5.Name = "labelNormalDistributionRange5";
            this.labelNormalDistributionRange5.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange5.TabIndex = 0xc7;
            this.labelNormalDistributionRange5.Text = "0";
            this.labelNormalDistributionRange5.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange5.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange5.Wordwrap = false;
            this.labelNormalDistributionRange4.BackColor = Color.Black;
            this.labelNormalDistributionRange4.BackPictureBox = null;
            this.labelNormalDistributionRange4.BackPictureBox1 = null;
            this.labelNormalDistributionRange4.BackPictureBox2 = null;
            this.labelNormalDistributionRange4.BorderColor = Color.Black;
            this.labelNormalDistributionRange4.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange4.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange4.ForeColor = Color.White;
            this.labelNormalDistributionRange4.InitVisible = true;
            this.labelNormalDistributionRange4.LineSpacing = 0f;
            this.labelNormalDistributionRange4.Location = new Point(0x170, 0xc6);
            this.labelNormalDistributionRange4.Name = "labelNormalDistributionRange4";
            this.labelNormalDistributionRange4.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange4.TabIndex = 0xc7;
            this.labelNormalDistributionRange4.Text = "100";
            this.labelNormalDistributionRange4.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange4.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange4.Wordwrap = false;
            this.labelNormalDistributionRange3.BackColor = Color.Black;
            this.labelNormalDistributionRange3.BackPictureBox = null;
            this.labelNormalDistributionRange3.BackPictureBox1 = null;
            this.labelNormalDistributionRange3.BackPictureBox2 = null;
            this.labelNormalDistributionRange3.BorderColor = Color.Black;
            this.labelNormalDistributionRange3.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange3.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange3.ForeColor = Color.White;
            this.labelNormalDistributionRange3.InitVisible = true;
            this.labelNormalDistributionRange3.LineSpacing = 0f;
            this.labelNormalDistributionRange3.Location = new Point(0x170, 0x9f);
            this.labelNormalDistributionRange3.Name = "labelNormalDistributionRange3";
            this.labelNormalDistributionRange3.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange3.TabIndex = 0xc7;
            this.labelNormalDistributionRange3.Text = "200";
            this.labelNormalDistributionRange3.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange3.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange3.Wordwrap = false;
            this.labelNormalDistributionRange2.BackColor = Color.Black;
            this.labelNormalDistributionRange2.BackPictureBox = null;
            this.labelNormalDistributionRange2.BackPictureBox1 = null;
            this.labelNormalDistributionRange2.BackPictureBox2 = null;
            this.labelNormalDistributionRange2.BorderColor = Color.Black;
            this.labelNormalDistributionRange2.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange2.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange2.ForeColor = Color.White;
            this.labelNormalDistributionRange2.InitVisible = true;
            this.labelNormalDistributionRange2.LineSpacing = 0f;
            this.labelNormalDistributionRange2.Location = new Point(0x170, 0x79);
            this.labelNormalDistributionRange2.Name = "labelNormalDistributionRange2";
            this.labelNormalDistributionRange2.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange2.TabIndex = 0xc7;
            this.labelNormalDistributionRange2.Text = "300";
            this.labelNormalDistributionRange2.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange2.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange2.Wordwrap = false;
            this.labelNormalDistributionRange1.BackColor = Color.Black;
            this.labelNormalDistributionRange1.BackPictureBox = null;
            this.labelNormalDistributionRange1.BackPictureBox1 = null;
            this.labelNormalDistributionRange1.BackPictureBox2 = null;
            this.labelNormalDistributionRange1.BorderColor = Color.Black;
            this.labelNormalDistributionRange1.BorderStyle = BorderStyle.None;
            this.labelNormalDistributionRange1.Font = new Font("새굴림", 10f, FontStyle.Bold);
            this.labelNormalDistributionRange1.ForeColor = Color.White;
            this.labelNormalDistributionRange1.InitVisible = true;
            this.labelNormalDistributionRange1.LineSpacing = 0f;
            this.labelNormalDistributionRange1.Location = new Point(0x170, 0x54);
            this.labelNormalDistributionRange1.Name = "labelNormalDistributionRange1";
            this.labelNormalDistributionRange1.Size = new Size(0x42, 40);
            this.labelNormalDistributionRange1.TabIndex = 0xc7;
            this.labelNormalDistributionRange1.Text = "400";
            this.labelNormalDistributionRange1.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelNormalDistributionRange1.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelNormalDistributionRange1.Wordwrap = false;
            this.smartProgressBar9.AutoColorSet = true;
            this.smartProgressBar9.BackColor = Color.Black;
            this.smartProgressBar9.BarBackColor1 = Color.White;
            this.smartProgressBar9.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar9.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar9.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar9.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar9.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar9.ForeColor = Color.White;
            this.smartProgressBar9.InitVisible = true;
            this.smartProgressBar9.Location = new Point(0x1b2, 0x189);
            this.smartProgressBar9.Maximum = 100;
            this.smartProgressBar9.Minimum = 0;
            this.smartProgressBar9.Name = "smartProgressBar9";
            this.smartProgressBar9.OutlineColor = Color.Black;
            this.smartProgressBar9.PercentageText = false;
            this.smartProgressBar9.RoundedCorners = true;
            this.smartProgressBar9.Size = new Size(0xf4, 40);
            this.smartProgressBar9.TabIndex = 0xc5;
            this.smartProgressBar9.Text = "smartProgressBar9";
            this.smartProgressBar9.TextAutoRotation = true;
            this.smartProgressBar9.Value = 50;
            this.smartProgressBar8.AutoColorSet = true;
            this.smartProgressBar8.BackColor = Color.Black;
            this.smartProgressBar8.BarBackColor1 = Color.White;
            this.smartProgressBar8.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar8.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar8.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar8.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar8.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar8.ForeColor = Color.White;
            this.smartProgressBar8.InitVisible = true;
            this.smartProgressBar8.Location = new Point(0x1b2, 0x162);
            this.smartProgressBar8.Maximum = 100;
            this.smartProgressBar8.Minimum = 0;
            this.smartProgressBar8.Name = "smartProgressBar8";
            this.smartProgressBar8.OutlineColor = Color.Black;
            this.smartProgressBar8.PercentageText = false;
            this.smartProgressBar8.RoundedCorners = true;
            this.smartProgressBar8.Size = new Size(0xf4, 40);
            this.smartProgressBar8.TabIndex = 0xc4;
            this.smartProgressBar8.Text = "smartProgressBar8";
            this.smartProgressBar8.TextAutoRotation = true;
            this.smartProgressBar8.Value = 50;
            this.smartProgressBar7.AutoColorSet = true;
            this.smartProgressBar7.BackColor = Color.Black;
            this.smartProgressBar7.BarBackColor1 = Color.White;
            this.smartProgressBar7.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar7.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar7.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar7.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar7.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar7.ForeColor = Color.White;
            this.smartProgressBar7.InitVisible = true;
            this.smartProgressBar7.Location = new Point(0x1b2, 0x13b);
            this.smartProgressBar7.Maximum = 100;
            this.smartProgressBar7.Minimum = 0;
            this.smartProgressBar7.Name = "smartProgressBar7";
            this.smartProgressBar7.OutlineColor = Color.Black;
            this.smartProgressBar7.PercentageText = false;
            this.smartProgressBar7.RoundedCorners = true;
            this.smartProgressBar7.Size = new Size(0xf4, 40);
            this.smartProgressBar7.TabIndex = 0xc3;
            this.smartProgressBar7.Text = "smartProgressBar7";
            this.smartProgressBar7.TextAutoRotation = true;
            this.smartProgressBar7.Value = 50;
            this.smartProgressBar6.AutoColorSet = true;
            this.smartProgressBar6.BackColor = Color.Black;
            this.smartProgressBar6.BarBackColor1 = Color.White;
            this.smartProgressBar6.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar6.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar6.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar6.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar6.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar6.ForeColor = Color.White;
            this.smartProgressBar6.InitVisible = true;
            this.smartProgressBar6.Location = new Point(0x1b2, 0x114);
            this.smartProgressBar6.Maximum = 100;
            this.smartProgressBar6.Minimum = 0;
            this.smartProgressBar6.Name = "smartProgressBar6";
            this.smartProgressBar6.OutlineColor = Color.Black;
            this.smartProgressBar6.PercentageText = false;
            this.smartProgressBar6.RoundedCorners = true;
            this.smartProgressBar6.Size = new Size(0xf4, 40);
            this.smartProgressBar6.TabIndex = 0xc2;
            this.smartProgressBar6.Text = "smartProgressBar6";
            this.smartProgressBar6.TextAutoRotation = true;
            this.smartProgressBar6.Value = 50;
            this.smartProgressBar5.AutoColorSet = true;
            this.smartProgressBar5.BackColor = Color.Black;
            this.smartProgressBar5.BarBackColor1 = Color.White;
            this.smartProgressBar5.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar5.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar5.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar5.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar5.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar5.ForeColor = Color.White;
            this.smartProgressBar5.InitVisible = true;
            this.smartProgressBar5.Location = new Point(0x1b2, 0xed);
            this.smartProgressBar5.Maximum = 100;
            this.smartProgressBar5.Minimum = 0;
            this.smartProgressBar5.Name = "smartProgressBar5";
            this.smartProgressBar5.OutlineColor = Color.Black;
            this.smartProgressBar5.PercentageText = false;
            this.smartProgressBar5.RoundedCorners = true;
            this.smartProgressBar5.Size = new Size(0xf4, 40);
            this.smartProgressBar5.TabIndex = 0xc1;
            this.smartProgressBar5.Text = "smartProgressBar5";
            this.smartProgressBar5.TextAutoRotation = true;
            this.smartProgressBar5.Value = 50;
            this.smartProgressBar4.AutoColorSet = true;
            this.smartProgressBar4.BackColor = Color.Black;
            this.smartProgressBar4.BarBackColor1 = Color.White;
            this.smartProgressBar4.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar4.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar4.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar4.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar4.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar4.ForeColor = Color.White;
            this.smartProgressBar4.InitVisible = true;
            this.smartProgressBar4.Location = new Point(0x1b2, 0xc6);
            this.smartProgressBar4.Maximum = 100;
            this.smartProgressBar4.Minimum = 0;
            this.smartProgressBar4.Name = "smartProgressBar4";
            this.smartProgressBar4.OutlineColor = Color.Black;
            this.smartProgressBar4.PercentageText = false;
            this.smartProgressBar4.RoundedCorners = true;
            this.smartProgressBar4.Size = new Size(0xf4, 40);
            this.smartProgressBar4.TabIndex = 0xc0;
            this.smartProgressBar4.Text = "smartProgressBar4";
            this.smartProgressBar4.TextAutoRotation = true;
            this.smartProgressBar4.Value = 50;
            this.smartProgressBar3.AutoColorSet = true;
            this.smartProgressBar3.BackColor = Color.Black;
            this.smartProgressBar3.BarBackColor1 = Color.White;
            this.smartProgressBar3.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar3.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar3.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar3.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar3.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar3.ForeColor = Color.White;
            this.smartProgressBar3.InitVisible = true;
            this.smartProgressBar3.Location = new Point(0x1b2, 0x9f);
            this.smartProgressBar3.Maximum = 100;
            this.smartProgressBar3.Minimum = 0;
            this.smartProgressBar3.Name = "smartProgressBar3";
            this.smartProgressBar3.OutlineColor = Color.Black;
            this.smartProgressBar3.PercentageText = false;
            this.smartProgressBar3.RoundedCorners = true;
            this.smartProgressBar3.Size = new Size(0xf4, 40);
            this.smartProgressBar3.TabIndex = 0xbf;
            this.smartProgressBar3.Text = "smartProgressBar3";
            this.smartProgressBar3.TextAutoRotation = true;
            this.smartProgressBar3.Value = 50;
            this.smartProgressBar2.AutoColorSet = true;
            this.smartProgressBar2.BackColor = Color.Black;
            this.smartProgressBar2.BarBackColor1 = Color.White;
            this.smartProgressBar2.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar2.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar2.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar2.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar2.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar2.ForeColor = Color.White;
            this.smartProgressBar2.InitVisible = true;
            this.smartProgressBar2.Location = new Point(0x1b2, 0x79);
            this.smartProgressBar2.Maximum = 100;
            this.smartProgressBar2.Minimum = 0;
            this.smartProgressBar2.Name = "smartProgressBar2";
            this.smartProgressBar2.OutlineColor = Color.Black;
            this.smartProgressBar2.PercentageText = false;
            this.smartProgressBar2.RoundedCorners = true;
            this.smartProgressBar2.Size = new Size(0xf4, 40);
            this.smartProgressBar2.TabIndex = 0xbe;
            this.smartProgressBar2.Text = "smartProgressBar2";
            this.smartProgressBar2.TextAutoRotation = true;
            this.smartProgressBar2.Value = 50;
            this.smartProgressBar1.AutoColorSet = true;
            this.smartProgressBar1.BackColor = Color.Black;
            this.smartProgressBar1.BarBackColor1 = Color.White;
            this.smartProgressBar1.BarBackColor2 = Color.FromArgb(0xc0, 0xe0, 0xff);
            this.smartProgressBar1.BarColor1 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar1.BarColor2 = Color.FromArgb(0, 0x40, 0xc0);
            this.smartProgressBar1.BarStyle = SmartProgressBar.BARTYPE.GradientHorizontal;
            this.smartProgressBar1.Direction = SmartProgressBar.DIR.TO_RIGHT;
            this.smartProgressBar1.ForeColor = Color.White;
            this.smartProgressBar1.InitVisible = true;
            this.smartProgressBar1.Location = new Point(0x1b2, 0x54);
            this.smartProgressBar1.Maximum = 100;
            this.smartProgressBar1.Minimum = 0;
            this.smartProgressBar1.Name = "smartProgressBar1";
            this.smartProgressBar1.OutlineColor = Color.Black;
            this.smartProgressBar1.PercentageText = false;
            this.smartProgressBar1.RoundedCorners = true;
            this.smartProgressBar1.Size = new Size(0xf4, 40);
            this.smartProgressBar1.TabIndex = 0xb1;
            this.smartProgressBar1.Text = "smartProgressBar1";
            this.smartProgressBar1.TextAutoRotation = true;
            this.smartProgressBar1.Value = 50;
            this.buttonItemNo.BackPictureBox = null;
            this.buttonItemNo.BackPictureBox1 = null;
            this.buttonItemNo.BackPictureBox2 = null;
            this.buttonItemNo.ButtonColor = Color.Gray;
            this.buttonItemNo.ButtonImageAutoSize = true;
            this.buttonItemNo.ColorKeySamplePosition = new Point(0, 0);
            this.buttonItemNo.DisableImage = (Image) manager.GetObject("buttonItemNo.DisableImage");
            this.buttonItemNo.DownImage = (Image) manager.GetObject("buttonItemNo.DownImage");
            this.buttonItemNo.Font = new Font("새굴림", 18f, FontStyle.Bold);
            this.buttonItemNo.GroupID = 0;
            this.buttonItemNo.InitVisible = true;
            this.buttonItemNo.Location = new Point(0x13, 10);
            this.buttonItemNo.Mode = SmartButton.BUTTONMODE.Normal;
            this.buttonItemNo.Name = "buttonItemNo";
            this.buttonItemNo.NestedClickEventPrevent = false;
            this.buttonItemNo.OutlinePixel = 1;
            this.buttonItemNo.RepeatInterval = 200;
            this.buttonItemNo.RepeatIntervalAccelerate = null;
            this.buttonItemNo.SafeInterval = 200;
            this.buttonItemNo.Size = new Size(0x156, 40);
            this.buttonItemNo.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonItemNo.TabIndex = 0xbd;
            this.buttonItemNo.Text = "100";
            this.buttonItemNo.TextColor = Color.White;
            this.buttonItemNo.TextDownColor = Color.White;
            this.buttonItemNo.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonItemNo.TextLocation = new Point(-10, 0);
            this.buttonItemNo.TextVAlign = SmartButton.TextVerAlign.MIDDLE;
            this.buttonItemNo.UpImage = (Image) manager.GetObject("buttonItemNo.UpImage");
            this.buttonItemNo.Click += new EventHandler(this.buttonItemNo_Click);
            this.labelUnderSumWeight.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelUnderSumWeight.BackPictureBox1 = null;
            this.labelUnderSumWeight.BackPictureBox2 = this.smartGroupBox1;
            this.labelUnderSumWeight.BorderColor = Color.Black;
            this.labelUnderSumWeight.BorderStyle = BorderStyle.None;
            this.labelUnderSumWeight.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelUnderSumWeight.ForeColor = Color.White;
            this.labelUnderSumWeight.InitVisible = true;
            this.labelUnderSumWeight.LineSpacing = 0f;
            this.labelUnderSumWeight.Location = new Point(0x6c, 280);
            this.labelUnderSumWeight.Name = "labelUnderSumWeight";
            this.labelUnderSumWeight.Size = new Size(0x4e, 0x17);
            this.labelUnderSumWeight.TabIndex = 0xbb;
            this.labelUnderSumWeight.Text = "0";
            this.labelUnderSumWeight.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelUnderSumWeight.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelUnderSumWeight.Wordwrap = false;
            this.labelPassSumWeight.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelPassSumWeight.BackPictureBox1 = null;
            this.labelPassSumWeight.BackPictureBox2 = this.smartGroupBox1;
            this.labelPassSumWeight.BorderColor = Color.Black;
            this.labelPassSumWeight.BorderStyle = BorderStyle.None;
            this.labelPassSumWeight.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelPassSumWeight.ForeColor = Color.White;
            this.labelPassSumWeight.InitVisible = true;
            this.labelPassSumWeight.LineSpacing = 0f;
            this.labelPassSumWeight.Location = new Point(0xc1, 280);
            this.labelPassSumWeight.Name = "labelPassSumWeight";
            this.labelPassSumWeight.Size = new Size(0x4e, 0x17);
            this.labelPassSumWeight.TabIndex = 0xba;
            this.labelPassSumWeight.Text = "0";
            this.labelPassSumWeight.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelPassSumWeight.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelPassSumWeight.Wordwrap = false;
            this.labelOverSumWeight.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelOverSumWeight.BackPictureBox1 = null;
            this.labelOverSumWeight.BackPictureBox2 = this.smartGroupBox1;
            this.labelOverSumWeight.BorderColor = Color.Black;
            this.labelOverSumWeight.BorderStyle = BorderStyle.None;
            this.labelOverSumWeight.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelOverSumWeight.ForeColor = Color.White;
            this.labelOverSumWeight.InitVisible = true;
            this.labelOverSumWeight.LineSpacing = 0f;
            this.labelOverSumWeight.Location = new Point(0x117, 280);
            this.labelOverSumWeight.Name = "labelOverSumWeight";
            this.labelOverSumWeight.Size = new Size(0x4e, 0x17);
            this.labelOverSumWeight.TabIndex = 0xb9;
            this.labelOverSumWeight.Text = "0";
            this.labelOverSumWeight.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelOverSumWeight.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelOverSumWeight.Wordwrap = false;
            this.buttonPrint.BackPictureBox = null;
            this.buttonPrint.BackPictureBox1 = null;
            this.buttonPrint.BackPictureBox2 = null;
            this.buttonPrint.ButtonColor = Color.Gray;
            this.buttonPrint.ButtonImageAutoSize = true;
            this.buttonPrint.ColorKeySamplePosition = new Point(0, 0);
            this.buttonPrint.DisableImage = (Image) manager.GetObject("buttonPrint.DisableImage");
            this.buttonPrint.DownImage = (Image) manager.GetObject("buttonPrint.DownImage");
            this.buttonPrint.GroupID = 0;
            this.buttonPrint.InitVisible = true;
            this.buttonPrint.Location = new Point(0x204, 0x18);
            this.buttonPrint.Mode = SmartButton.BUTTONMODE.Normal;
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.NestedClickEventPrevent = false;
            this.buttonPrint.OutlinePixel = 1;
            this.buttonPrint.RepeatInterval = 200;
            this.buttonPrint.RepeatIntervalAccelerate = null;
            this.buttonPrint.SafeInterval = 200;
            this.buttonPrint.Size = new Size(50, 50);
            this.buttonPrint.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonPrint.TabIndex = 0xb2;
            this.buttonPrint.TextColor = Color.Black;
            this.buttonPrint.TextDownColor = Color.White;
            this.buttonPrint.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonPrint.TextLocation = new Point(0, 0);
            this.buttonPrint.TextVAlign = SmartButton.TextVerAlign.MIDDLE;
            this.buttonPrint.UpImage = (Image) manager.GetObject("buttonPrint.UpImage");
            this.buttonPrint.Visible = false;
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            this.buttonClear.BackPictureBox = null;
            this.buttonClear.BackPictureBox1 = null;
            this.buttonClear.BackPictureBox2 = null;
            this.buttonClear.ButtonColor = Color.Gray;
            this.buttonClear.ButtonImageAutoSize = true;
            this.buttonClear.ColorKeySamplePosition = new Point(0, 0);
            this.buttonClear.DisableImage = (Image) manager.GetObject("buttonClear.DisableImage");
            this.buttonClear.DownImage = (Image) manager.GetObject("buttonClear.DownImage");
            this.buttonClear.GroupID = 0;
            this.buttonClear.InitVisible = true;
            this.buttonClear.Location = new Point(0x274, 0x18);
            this.buttonClear.Mode = SmartButton.BUTTONMODE.Normal;
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.NestedClickEventPrevent = false;
            this.buttonClear.OutlinePixel = 1;
            this.buttonClear.RepeatInterval = 200;
            this.buttonClear.RepeatIntervalAccelerate = null;
            this.buttonClear.SafeInterval = 200;
            this.buttonClear.Size = new Size(50, 50);
            this.buttonClear.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonClear.TabIndex = 0xb1;
            this.buttonClear.TextColor = Color.Black;
            this.buttonClear.TextDownColor = Color.White;
            this.buttonClear.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonClear.TextLocation = new Point(0, 0);
            this.buttonClear.TextVAlign = SmartButton.TextVerAlign.MIDDLE;
            this.buttonClear.UpImage = (Image) manager.GetObject("buttonClear.UpImage");
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            this.labelStopTime.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelStopTime.BackPictureBox1 = null;
            this.labelStopTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelStopTime.BorderColor = Color.Black;
            this.labelStopTime.BorderStyle = BorderStyle.None;
            this.labelStopTime.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelStopTime.ForeColor = Color.White;
            this.labelStopTime.InitVisible = true;
            this.labelStopTime.LineSpacing = 0f;
            this.labelStopTime.Location = new Point(0x72, 0x5e);
            this.labelStopTime.Name = "labelStopTime";
            this.labelStopTime.Size = new Size(0xd6, 0x19);
            this.labelStopTime.TabIndex = 0x18;
            this.labelStopTime.Text = "0000-00-00 00:00:00";
            this.labelStopTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelStopTime.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelStopTime.Wordwrap = false;
            this.labelTotalCount.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelTotalCount.BackPictureBox1 = null;
            this.labelTotalCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelTotalCount.BorderColor = Color.Black;
            this.labelTotalCount.BorderStyle = BorderStyle.None;
            this.labelTotalCount.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.labelTotalCount.ForeColor = Color.White;
            this.labelTotalCount.InitVisible = true;
            this.labelTotalCount.LineSpacing = 0f;
            this.labelTotalCount.Location = new Point(0x7c, 0x1a8);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new Size(0xd9, 0x1c);
            this.labelTotalCount.TabIndex = 0x18;
            this.labelTotalCount.Text = "0";
            this.labelTotalCount.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelTotalCount.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelTotalCount.Wordwrap = false;
            this.labelStartTime.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelStartTime.BackPictureBox1 = null;
            this.labelStartTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelStartTime.BorderColor = Color.Black;
            this.labelStartTime.BorderStyle = BorderStyle.None;
            this.labelStartTime.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelStartTime.ForeColor = Color.White;
            this.labelStartTime.InitVisible = true;
            this.labelStartTime.LineSpacing = 0f;
            this.labelStartTime.Location = new Point(0x72, 0x3b);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.Size = new Size(0xd6, 0x19);
            this.labelStartTime.TabIndex = 0x17;
            this.labelStartTime.Text = "0000-00-00 00:00:00";
            this.labelStartTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelStartTime.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelStartTime.Wordwrap = false;
            this.labelExNGCount.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelExNGCount.BackPictureBox1 = null;
            this.labelExNGCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelExNGCount.BorderColor = Color.Black;
            this.labelExNGCount.BorderStyle = BorderStyle.None;
            this.labelExNGCount.Font = new Font("새굴림", 14f, FontStyle.Bold);
            this.labelExNGCount.ForeColor = Color.White;
            this.labelExNGCount.InitVisible = true;
            this.labelExNGCount.LineSpacing = 0f;
            this.labelExNGCount.Location = new Point(0x7c, 0x185);
            this.labelExNGCount.Name = "labelExNGCount";
            this.labelExNGCount.Size = new Size(0xd9, 0x1c);
            this.labelExNGCount.TabIndex = 0x17;
            this.labelExNGCount.Text = "0";
            this.labelExNGCount.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelExNGCount.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelExNGCount.Wordwrap = false;
            this.labelUnderRatio.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelUnderRatio.BackPictureBox1 = null;
            this.labelUnderRatio.BackPictureBox2 = this.smartGroupBox1;
            this.labelUnderRatio.BorderColor = Color.Black;
            this.labelUnderRatio.BorderStyle = BorderStyle.None;
            this.labelUnderRatio.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelUnderRatio.ForeColor = Color.White;
            this.labelUnderRatio.InitVisible = true;
            this.labelUnderRatio.LineSpacing = 0f;
            this.labelUnderRatio.Location = new Point(0x6c, 0x13b);
            this.labelUnderRatio.Name = "labelUnderRatio";
            this.labelUnderRatio.Size = new Size(0x4e, 0x17);
            this.labelUnderRatio.TabIndex = 0x15;
            this.labelUnderRatio.Text = "0";
            this.labelUnderRatio.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelUnderRatio.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelUnderRatio.Wordwrap = false;
            this.labelUnderAverage.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelUnderAverage.BackPictureBox1 = null;
            this.labelUnderAverage.BackPictureBox2 = this.smartGroupBox1;
            this.labelUnderAverage.BorderColor = Color.Black;
            this.labelUnderAverage.BorderStyle = BorderStyle.None;
            this.labelUnderAverage.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelUnderAverage.ForeColor = Color.White;
            this.labelUnderAverage.InitVisible = true;
            this.labelUnderAverage.LineSpacing = 0f;
            this.labelUnderAverage.Location = new Point(0x6c, 0xf5);
            this.labelUnderAverage.Name = "labelUnderAverage";
            this.labelUnderAverage.Size = new Size(0x4e, 0x17);
            this.labelUnderAverage.TabIndex = 20;
            this.labelUnderAverage.Text = "0";
            this.labelUnderAverage.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelUnderAverage.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelUnderAverage.Wordwrap = false;
            this.labelUnderRange.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelUnderRange.BackPictureBox1 = null;
            this.labelUnderRange.BackPictureBox2 = this.smartGroupBox1;
            this.labelUnderRange.BorderColor = Color.Black;
            this.labelUnderRange.BorderStyle = BorderStyle.None;
            this.labelUnderRange.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelUnderRange.ForeColor = Color.White;
            this.labelUnderRange.InitVisible = true;
            this.labelUnderRange.LineSpacing = 0f;
            this.labelUnderRange.Location = new Point(0x6c, 0xb0);
            this.labelUnderRange.Name = "labelUnderRange";
            this.labelUnderRange.Size = new Size(0x4e, 0x17);
            this.labelUnderRange.TabIndex = 0x13;
            this.labelUnderRange.Text = "234.56";
            this.labelUnderRange.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelUnderRange.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelUnderRange.Wordwrap = false;
            this.labelUnderCount.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelUnderCount.BackPictureBox1 = null;
            this.labelUnderCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelUnderCount.BorderColor = Color.Black;
            this.labelUnderCount.BorderStyle = BorderStyle.None;
            this.labelUnderCount.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelUnderCount.ForeColor = Color.White;
            this.labelUnderCount.InitVisible = true;
            this.labelUnderCount.LineSpacing = 0f;
            this.labelUnderCount.Location = new Point(0x6c, 210);
            this.labelUnderCount.Name = "labelUnderCount";
            this.labelUnderCount.Size = new Size(0x4e, 0x17);
            this.labelUnderCount.TabIndex = 0x13;
            this.labelUnderCount.Text = "22345678";
            this.labelUnderCount.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelUnderCount.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelUnderCount.Wordwrap = false;
            this.labelPassRatio.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelPassRatio.BackPictureBox1 = null;
            this.labelPassRatio.BackPictureBox2 = this.smartGroupBox1;
            this.labelPassRatio.BorderColor = Color.Black;
            this.labelPassRatio.BorderStyle = BorderStyle.None;
            this.labelPassRatio.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelPassRatio.ForeColor = Color.White;
            this.labelPassRatio.InitVisible = true;
            this.labelPassRatio.LineSpacing = 0f;
            this.labelPassRatio.Location = new Point(0xc1, 0x13b);
            this.labelPassRatio.Name = "labelPassRatio";
            this.labelPassRatio.Size = new Size(0x4e, 0x17);
            this.labelPassRatio.TabIndex = 0x12;
            this.labelPassRatio.Text = "0";
            this.labelPassRatio.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelPassRatio.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelPassRatio.Wordwrap = false;
            this.labelPassAverage.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelPassAverage.BackPictureBox1 = null;
            this.labelPassAverage.BackPictureBox2 = this.smartGroupBox1;
            this.labelPassAverage.BorderColor = Color.Black;
            this.labelPassAverage.BorderStyle = BorderStyle.None;
            this.labelPassAverage.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelPassAverage.ForeColor = Color.White;
            this.labelPassAverage.InitVisible = true;
            this.labelPassAverage.LineSpacing = 0f;
            this.labelPassAverage.Location = new Point(0xc1, 0xf5);
            this.labelPassAverage.Name = "labelPassAverage";
            this.labelPassAverage.Size = new Size(0x4e, 0x17);
            this.labelPassAverage.TabIndex = 0x11;
            this.labelPassAverage.Text = "0";
            this.labelPassAverage.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelPassAverage.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelPassAverage.Wordwrap = false;
            this.labelPassRange.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelPassRange.BackPictureBox1 = null;
            this.labelPassRange.BackPictureBox2 = this.smartGroupBox1;
            this.labelPassRange.BorderColor = Color.Black;
            this.labelPassRange.BorderStyle = BorderStyle.None;
            this.labelPassRange.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelPassRange.ForeColor = Color.White;
            this.labelPassRange.InitVisible = true;
            this.labelPassRange.LineSpacing = 0f;
            this.labelPassRange.Location = new Point(0xc1, 0xb0);
            this.labelPassRange.Name = "labelPassRange";
            this.labelPassRange.Size = new Size(0x4e, 0x17);
            this.labelPassRange.TabIndex = 0x10;
            this.labelPassRange.Text = "0";
            this.labelPassRange.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelPassRange.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelPassRange.Wordwrap = false;
            this.labelPassCount.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelPassCount.BackPictureBox1 = null;
            this.labelPassCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelPassCount.BorderColor = Color.Black;
            this.labelPassCount.BorderStyle = BorderStyle.None;
            this.labelPassCount.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelPassCount.ForeColor = Color.White;
            this.labelPassCount.InitVisible = true;
            this.labelPassCount.LineSpacing = 0f;
            this.labelPassCount.Location = new Point(0xc1, 210);
            this.labelPassCount.Name = "labelPassCount";
            this.labelPassCount.Size = new Size(0x4e, 0x17);
            this.labelPassCount.TabIndex = 0x10;
            this.labelPassCount.Text = "0";
            this.labelPassCount.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelPassCount.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelPassCount.Wordwrap = false;
            this.labelOverRatio.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelOverRatio.BackPictureBox1 = null;
            this.labelOverRatio.BackPictureBox2 = this.smartGroupBox1;
            this.labelOverRatio.BorderColor = Color.Black;
            this.labelOverRatio.BorderStyle = BorderStyle.None;
            this.labelOverRatio.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelOverRatio.ForeColor = Color.White;
            this.labelOverRatio.InitVisible = true;
            this.labelOverRatio.LineSpacing = 0f;
            this.labelOverRatio.Location = new Point(0x117, 0x13b);
            this.labelOverRatio.Name = "labelOverRatio";
            this.labelOverRatio.Size = new Size(0x4e, 0x17);
            this.labelOverRatio.TabIndex = 15;
            this.labelOverRatio.Text = "0";
            this.labelOverRatio.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelOverRatio.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelOverRatio.Wordwrap = false;
            this.labelOverAverage.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelOverAverage.BackPictureBox1 = null;
            this.labelOverAverage.BackPictureBox2 = this.smartGroupBox1;
            this.labelOverAverage.BorderColor = Color.Black;
            this.labelOverAverage.BorderStyle = BorderStyle.None;
            this.labelOverAverage.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelOverAverage.ForeColor = Color.White;
            this.labelOverAverage.InitVisible = true;
            this.labelOverAverage.LineSpacing = 0f;
            this.labelOverAverage.Location = new Point(0x117, 0xf5);
            this.labelOverAverage.Name = "labelOverAverage";
            this.labelOverAverage.Size = new Size(0x4e, 0x17);
            this.labelOverAverage.TabIndex = 14;
            this.labelOverAverage.Text = "0";
            this.labelOverAverage.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelOverAverage.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelOverAverage.Wordwrap = false;
            this.labelOverRange.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelOverRange.BackPictureBox1 = null;
            this.labelOverRange.BackPictureBox2 = this.smartGroupBox1;
            this.labelOverRange.BorderColor = Color.Black;
            this.labelOverRange.BorderStyle = BorderStyle.None;
            this.labelOverRange.Font = new Font("새굴림", 13f, FontStyle.Bold);
            this.labelOverRange.ForeColor = Color.White;
            this.labelOverRange.InitVisible = true;
            this.labelOverRange.LineSpacing = 0f;
            this.labelOverRange.Location = new Point(0x117, 0xb0);
            this.labelOverRange.Name = "labelOverRange";
            this.labelOverRange.Size = new Size(0x4e, 0x17);
            this.labelOverRange.TabIndex = 13;
            this.labelOverRange.Text = "0";
            this.labelOverRange.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelOverRange.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelOverRange.Wordwrap = false;
            this.labelOverCount.BackColor = Color.FromArgb(0xd5, 0xd5, 0xd5);
            this.labelOverCount.BackPictureBox1 = null;
            this.labelOverCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelOverCount.BorderColor = Color.Black;
            this.labelOverCount.BorderStyle = BorderStyle.None;
            this.labelOverCount.Font = new Font("새굴림", 11f, FontStyle.Bold);
            this.labelOverCount.ForeColor = Color.White;
            this.labelOverCount.InitVisible = true;
            this.labelOverCount.LineSpacing = 0f;
            this.labelOverCount.Location = new Point(0x117, 210);
            this.labelOverCount.Name = "labelOverCount";
            this.labelOverCount.Size = new Size(0x4e, 0x17);
            this.labelOverCount.TabIndex = 13;
            this.labelOverCount.Text = "0";
            this.labelOverCount.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelOverCount.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelOverCount.Wordwrap = false;
            this.timerPrinting.Tick += new EventHandler(this.timer_Tick);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(0x2e, 0x2e, 0x2e);
            base.Controls.Add(this.smartGroupBox1);
            base.Name = "ControlCenterBasicDataStatistics";
            base.Size = new Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once per print: it re-enables Print and Clear and then stops the timer, so it does
        /// not fire again until the next print.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.buttonPrint.Enabled = true;
            this.buttonClear.Enabled = true;
            this.timerPrinting.Enabled = false;
        }

        /// <summary>
        /// Copies one product's limits and counters onto the screen. Each label is assigned only
        /// when its new text differs from the current one, so unchanged values are not redrawn. It
        /// may also write a missing start or stop time back to the counter file.
        /// </summary>
        private void UpdateDisplay(WeightData data, ProductItem item)
        {
            string text = "";
            // The range limits are stored as strings and are reformatted to the configured decimal
            // places before they are shown.
            text = Helper.StringToDecimalPlaces(item.UnderRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelUnderRange.Text != text)
            {
                this.labelUnderRange.Text = text;
            }
            text = Helper.StringToDecimalPlaces(item.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelPassRange.Text != text)
            {
                this.labelPassRange.Text = text;
            }
            text = Helper.StringToDecimalPlaces(item.OverRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelOverRange.Text != text)
            {
                this.labelOverRange.Text = text;
            }
            text = data.UnderCount.ToString();
            if (this.labelUnderCount.Text != text)
            {
                this.labelUnderCount.Text = text;
            }
            text = data.PassCount.ToString();
            if (this.labelPassCount.Text != text)
            {
                this.labelPassCount.Text = text;
            }
            text = data.OverCount.ToString();
            if (this.labelOverCount.Text != text)
            {
                this.labelOverCount.Text = text;
            }
            text = Helper.DoubleToString(data.UnderAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelUnderAverage.Text != text)
            {
                this.labelUnderAverage.Text = text;
            }
            text = Helper.DoubleToString(data.PassAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelPassAverage.Text != text)
            {
                this.labelPassAverage.Text = text;
            }
            text = Helper.DoubleToString(data.OverAverage, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelOverAverage.Text != text)
            {
                this.labelOverAverage.Text = text;
            }
            // As in the report, a unit other than "oz" shows the kilogram strings, and oz shows
            // the raw sums converted with ToString.
            if (this.ParentForm.ParentForm.SystemConfig1.Unit != "oz")
            {
                text = data.UnderSumWeightKG;
                if (this.labelUnderSumWeight.Text != text)
                {
                    this.labelUnderSumWeight.Text = text;
                }
                text = data.PassSumWeightKG;
                if (this.labelPassSumWeight.Text != text)
                {
                    this.labelPassSumWeight.Text = text;
                }
                text = data.OverSumWeightKG;
                if (this.labelOverSumWeight.Text != text)
                {
                    this.labelOverSumWeight.Text = text;
                }
            }
            else
            {
                text = data.UnderSumWeight.ToString();
                if (this.labelUnderSumWeight.Text != text)
                {
                    this.labelUnderSumWeight.Text = text;
                }
                text = data.PassSumWeight.ToString();
                if (this.labelPassSumWeight.Text != text)
                {
                    this.labelPassSumWeight.Text = text;
                }
                text = data.OverSumWeight.ToString();
                if (this.labelOverSumWeight.Text != text)
                {
                    this.labelOverSumWeight.Text = text;
                }
            }
            // The ratios are already strings on the weight data, so they are shown without any
            // formatting.
            text = data.UnderRatio;
            if (this.labelUnderRatio.Text != text)
            {
                this.labelUnderRatio.Text = text;
            }
            text = data.PassRatio;
            if (this.labelPassRatio.Text != text)
            {
                this.labelPassRatio.Text = text;
            }
            text = data.OverRatio;
            if (this.labelOverRatio.Text != text)
            {
                this.labelOverRatio.Text = text;
            }
            // Each distribution boundary i from the product item is formatted to the configured
            // decimal places and shown on label i.
            for (int i = 0; i < item.CollectionNormalDistributionViewRange.Count; i++)
            {
                text = Helper.StringToDecimalPlaces(item.CollectionNormalDistributionViewRange[i].ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (this.CollectionNormalDistributionLabel[i].Text != text)
                {
                    this.CollectionNormalDistributionLabel[i].Text = text;
                }
            }
            // Every bar's maximum is the total count and its value is its band's count, so the bar
            // length is the band's share of all weighings. For example, a total of 200 with 50 in
            // a band fills a quarter of that bar.
            for (int j = 0; j < this.CollectionNormalDistributionProgressBar.Count; j++)
            {
                if (this.CollectionNormalDistributionProgressBar[j].Maximum != data.TotalCount)
                {
                    this.CollectionNormalDistributionProgressBar[j].Maximum = data.TotalCount;
                }
                if (this.CollectionNormalDistributionProgressBar[j].Value != data.CollectionNormalDistributionCount[j])
                {
                    this.CollectionNormalDistributionProgressBar[j].Value = data.CollectionNormalDistributionCount[j];
                }
            }
            text = data.TotalUnderOverCount.ToString();
            if (this.labelNGCount.Text != text)
            {
                this.labelNGCount.Text = text;
            }
            text = data.ExNGCount.ToString();
            if (this.labelExNGCount.Text != text)
            {
                this.labelExNGCount.Text = text;
            }
            text = data.TotalCount.ToString();
            if (this.labelTotalCount.Text != text)
            {
                this.labelTotalCount.Text = text;
            }
            // A start time with year 1111 (0x457) is treated as not yet set. It is replaced with
            // the current time, stored on SelectedWeightData and saved to the counter file, so the
            // screen and the file hold the same value.
            if (data.StartTime.Year == 0x457)
            {
                data.StartTime = DateTime.Now;
                this.SelectedWeightData.StartTime = data.StartTime;
                this.ParentForm.ParentForm.SaveCounterFile(this.SelectedWeightData, this.SelectedProductNo - 1);
            }
            // The stop time is handled by the same rule, with its own save.
            if (data.StopTime.Year == 0x457)
            {
                data.StopTime = DateTime.Now;
                this.SelectedWeightData.StopTime = data.StopTime;
                this.ParentForm.ParentForm.SaveCounterFile(this.SelectedWeightData, this.SelectedProductNo - 1);
            }
            text = data.StartTime.ToString("yyyy-MM-dd HH:mm:ss");
            if (this.labelStartTime.Text != text)
            {
                this.labelStartTime.Text = text;
            }
            text = data.StopTime.ToString("yyyy-MM-dd HH:mm:ss");
            if (this.labelStopTime.Text != text)
            {
                this.labelStopTime.Text = text;
            }
        }

        /// <summary>
        /// The hosting menu form; its own ParentForm is the main form that holds the configuration,
        /// the file load and save methods, and printing. It can be set only from inside this class.
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return this.m_ParentForm;
            }
            private set
            {
                this.m_ParentForm = value;
            }
        }
    }
}
