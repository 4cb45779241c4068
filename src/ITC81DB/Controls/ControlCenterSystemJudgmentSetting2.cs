/*
 * Provides the settings panel for one product's judgment parameters (filter, delay times, judgment
 * count, feed speed, dynamic correction, product and conveyor lengths), along with a live weight
 * graph. Each label click opens a numeric keypad and range-checks the entry. An accepted value is
 * written into CurrentJudgmentSetItem on the grandparent form (ParentForm.ParentForm), usually
 * sent to the main board, and saved as record ProductNumber - 1 of the judgment set file. Copy,
 * paste and paste-all move values through the CaptureJudgmentSetItem buffer, and the copy button's
 * text acts as the flag that something was copied. Auto mode derives delay times from a measured
 * sensing time. The graph plots ADC samples shifted so that the stored reference ADC sits near a
 * fixed height.
 */
namespace ITC81DB.Controls
{
    using ITC81DB;
    using ITC81DB.DialogForms;
    using ITC81DB.Forms;
    using ITC81DB_ImageDll;
    using SmartX;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ControlCenterSystemJudgmentSetting2 : UserControl
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private Container components = null;
        private SmartLabel labelADCValue;
        public SmartLabel labelAscendDelayTime;
        public SmartLabel labelConveyorLength;
        private SmartLabel labelConstant;
        public SmartLabel labelDescendDelayTime;
        public SmartLabel labelDoubleDelayTime;
        public SmartLabel labelDynamicCorrection;
        public SmartLabel labelFeedSpeedUnitHz;
        public SmartLabel labelFeedSpeedUnitmmin;
        public SmartLabel labelFilter;
        public SmartLabel labelJudgmentCount;
        public SmartLabel labelJudgmentDelayTime;
        public SmartLabel labelProductLength;
        public SmartLabel labelProductNo;
        public SmartLabel labelSensingTime;
        public SmartLabel labelSortingPointLength;
        private SmartLabel labelWeightJudgment;
        private SmartLabel labelWeightValue;
        /// <summary>
        /// Backing field for ParentForm. All shared state (current item, configs, file and board
        /// access) is reached through its own ParentForm, the grandparent form.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Text of labelADCValue taken when the weight reference button is pressed. DefaultSetting
        /// starts it at "0". UpdateGraphDataDisplay parses it with int.Parse on every sample batch,
        /// so it must stay an integer string.
        /// </summary>
        private string RefrenceADC;
        private SmartButton buttonCopy;
        private SmartButton buttonDown;
        private SmartButton buttonPaste;
        private SmartButton buttonPasteAll;
        private SmartButton buttonUp;
        private SmartButton buttonUsingAutoMode;
        private SmartButton buttonWeightReference;
        public SmartDraw smartDraw;
        private SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Holds the values taken by buttonCopy_Click until a paste. DisplayRefresh replaces it
        /// with a fresh instance, which discards any earlier copy.
        /// </summary>
        private JudgmentSetItem CaptureJudgmentSetItem;
        /// <summary>
        /// Hidden label (Visible is false in InitializeComponent), written only by
        /// UpdateChecksumDisplay together with label2.
        /// </summary>
        private Label label1;
        private Label label2;
        public SmartLabel smartLabel1;
        public SmartLabel smartLabel2;

        /// <summary>
        /// The order matters: ParentForm must be assigned before DefaultSetting, because
        /// ControlInitialize reads SystemConfig1 and SystemConfig2 through ParentForm.ParentForm
        /// and would fail on a null parent.
        /// </summary>
        public ControlCenterSystemJudgmentSetting2(FormMenu parent)
        {
            this.InitializeComponent();
            this.ParentForm = parent;
            this.DefaultSetting();
        }

        /// <summary>
        /// Captures the current product's values into CaptureJudgmentSetItem. The button text then
        /// shows the source product number, and that text doubles as the "something was copied"
        /// flag checked by the paste handlers. FeedSpeed2/3 and the AutoJudgment fields are also
        /// captured here.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // ControlInitialize sets this text to "00", and both paste handlers refuse to run
            // while it is still "00". If the product label shows "**" at copy time, the button
            // shows "**", and pasting is allowed.
            this.buttonCopy.Text = this.labelProductNo.Text;
            this.CaptureJudgmentSetItem.Filter = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter;
            this.CaptureJudgmentSetItem.JudgmentDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
            this.CaptureJudgmentSetItem.DoubleDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime;
            this.CaptureJudgmentSetItem.JudgmentCount = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount;
            this.CaptureJudgmentSetItem.FeedSpeed1 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1;
            this.CaptureJudgmentSetItem.DynamicCorrection = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection;
            this.CaptureJudgmentSetItem.Sorter1Mode = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode;
            this.CaptureJudgmentSetItem.Sorter1DelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime;
            this.CaptureJudgmentSetItem.Sorter1RunTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime;
            this.CaptureJudgmentSetItem.Sorter2Mode = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode;
            this.CaptureJudgmentSetItem.Sorter2DelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime;
            this.CaptureJudgmentSetItem.Sorter2RunTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime;
            this.CaptureJudgmentSetItem.DescendDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime;
            this.CaptureJudgmentSetItem.AscendDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime;
            this.CaptureJudgmentSetItem.ProductLength = this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength;
            this.CaptureJudgmentSetItem.FeedSpeed2 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed2;
            this.CaptureJudgmentSetItem.FeedSpeed3 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed3;
            this.CaptureJudgmentSetItem.AutoJudgment1 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment1;
            this.CaptureJudgmentSetItem.AutoJudgment2 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment2;
            this.CaptureJudgmentSetItem.AutoJudgment3 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment3;
        }

        /// <summary>
        /// Sends a single MotorDown command to the main board. ChangeScreen makes this button
        /// visible only for equipment type 4.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            this.ParentForm.ParentForm.TransferData(CommunicationCommand.MotorDown, CommunicationID.MainBoard);
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
            // Nothing has been copied since the last ControlInitialize, so the click is ignored.
            if (this.buttonCopy.Text != "00")
            {
                // Only the fields assigned in this block are overwritten. FeedSpeed2, FeedSpeed3
                // and the AutoJudgment fields of the current item keep their present values,
                // unlike in paste-all, which writes all of them.
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = this.CaptureJudgmentSetItem.Filter;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = this.CaptureJudgmentSetItem.JudgmentDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = this.CaptureJudgmentSetItem.DoubleDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount = this.CaptureJudgmentSetItem.JudgmentCount;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = this.CaptureJudgmentSetItem.FeedSpeed1;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection = this.CaptureJudgmentSetItem.DynamicCorrection;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode = this.CaptureJudgmentSetItem.Sorter1Mode;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = this.CaptureJudgmentSetItem.Sorter1DelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = this.CaptureJudgmentSetItem.Sorter1RunTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode = this.CaptureJudgmentSetItem.Sorter2Mode;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = this.CaptureJudgmentSetItem.Sorter2DelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = this.CaptureJudgmentSetItem.Sorter2RunTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime = this.CaptureJudgmentSetItem.DescendDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime = this.CaptureJudgmentSetItem.AscendDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength = this.CaptureJudgmentSetItem.ProductLength;
                // The file records are zero-based, so product 3 is saved as record 2. The
                // in-memory item is saved first so that the file matches what is then sent.
                this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                // "**" stays in the label until UpdateCurrentProductDisplay writes a product
                // number back.
                this.labelProductNo.Text = "**";
                // Pushes the saved parameters of the current product number to the board.
                this.ParentForm.ParentForm.TransferProductParameter(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);
            }
        }

        /// <summary>
        /// Overwrites every product record in the judgment set file with the captured values,
        /// rather than just the current one. Afterwards it reloads the file and resends the current
        /// product's parameters.
        /// </summary>
        private void buttonPasteAll_Click(object sender, EventArgs e)
        {
            if (this.buttonCopy.Text != "00")
            {
                string text1 = "";
                int num;
                // The splash animation and the disabled parent form keep the operator from
                // touching the menu while ProductCount records are rewritten.
                SmartSplash splash1 = new SmartSplash();
                splash1.CenterPosition = true;
                splash1.AnimationInterval = 200;
                splash1.LoadingImagePathname = "SmartLoading4";
                splash1.Start();
                this.ParentForm.Enabled = false;
                // The file is written directly here instead of through SaveJudgmentSetFile, with
                // one open and close around the whole loop.
                text1 = this.ParentForm.ParentForm.PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
                this.ParentForm.ParentForm.smartFileIO.FilePathName = text1;
                this.ParentForm.ParentForm.smartFileIO.Open(this.ParentForm.ParentForm.BufferSmartUart);
                // Record indexes run from 0 to ProductCount - 1, matching the ProductNumber - 1
                // indexing used by single saves.
                for (num = 0; num < this.ParentForm.ParentForm.ProductCount; num++)
                {
                    // A struct local must be fully assigned before it is passed to
                    // WriteStructure_Begin. Any field added to StructJudgmentSetItem therefore
                    // needs an assignment in this block, or the code will not compile.
                    StructJudgmentSetItem item1;
                    item1.Filter = this.CaptureJudgmentSetItem.Filter;
                    item1.JudgmentDelayTime = this.CaptureJudgmentSetItem.JudgmentDelayTime;
                    item1.DoubleDelayTime = this.CaptureJudgmentSetItem.DoubleDelayTime;
                    item1.JudgmentCount = this.CaptureJudgmentSetItem.JudgmentCount;
                    item1.FeedSpeed1 = this.CaptureJudgmentSetItem.FeedSpeed1;
                    item1.FeedSpeed2 = this.CaptureJudgmentSetItem.FeedSpeed2;
                    item1.FeedSpeed3 = this.CaptureJudgmentSetItem.FeedSpeed3;
                    item1.DynamicCorrection = this.CaptureJudgmentSetItem.DynamicCorrection;
                    item1.Sorter1Mode = this.CaptureJudgmentSetItem.Sorter1Mode;
                    item1.Sorter1DelayTime = this.CaptureJudgmentSetItem.Sorter1DelayTime;
                    item1.Sorter1RunTime = this.CaptureJudgmentSetItem.Sorter1RunTime;
                    item1.Sorter2Mode = this.CaptureJudgmentSetItem.Sorter2Mode;
                    item1.Sorter2DelayTime = this.CaptureJudgmentSetItem.Sorter2DelayTime;
                    item1.Sorter2RunTime = this.CaptureJudgmentSetItem.Sorter2RunTime;
                    item1.ProductLength = this.CaptureJudgmentSetItem.ProductLength;
                    item1.AutoJudgment1 = this.CaptureJudgmentSetItem.AutoJudgment1;
                    item1.AutoJudgment2 = this.CaptureJudgmentSetItem.AutoJudgment2;
                    item1.AutoJudgment3 = this.CaptureJudgmentSetItem.AutoJudgment3;
                    item1.DescendDelayTime = this.CaptureJudgmentSetItem.DescendDelayTime;
                    item1.AscendDelayTime = this.CaptureJudgmentSetItem.AscendDelayTime;
                    // The dummy fields are not taken from the buffer. Every record gets 0 or "0"
                    // in them.
                    item1.DummyInt1 = 0;
                    item1.DummyInt2 = 0;
                    item1.DummyInt3 = 0;
                    item1.DummyString1 = "0";
                    item1.DummyString2 = "0";
                    item1.DummyString3 = "0";
                    item1.DummyString4 = "0";
                    item1.DummyString5 = "0";
                    // Writes the struct at record position num. WriteStructure_End and Close after
                    // the loop complete the batch.
                    this.ParentForm.ParentForm.smartFileIO.WriteStructure_Begin(item1, num);
                }
                this.ParentForm.ParentForm.smartFileIO.WriteStructure_End();
                this.ParentForm.ParentForm.smartFileIO.Close();
                // Reloads the rewritten file so that the in-memory judgment items, including
                // CurrentJudgmentSetItem, match what was just written.
                this.ParentForm.ParentForm.ReLoadJudgmentSetFile();
                this.labelProductNo.Text = "**";
                this.ParentForm.ParentForm.TransferProductParameter(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);
                // Re-enables the parent and closes the splash only after the reload and transfer
                // have finished.
                this.ParentForm.Enabled = true;
                splash1.Finish();
                splash1 = null;
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            this.ParentForm.ParentForm.TransferData(CommunicationCommand.MotorUp, CommunicationID.MainBoard);
        }

        /// <summary>
        /// The button is in AUTO mode, so it toggles; its ButtonStatus after the click tells
        /// whether auto mode was just turned on (DOWN) or off.
        /// </summary>
        private void buttonUsingAutoMode_Click(object sender, EventArgs e)
        {
            if (this.buttonUsingAutoMode.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                this.IsAutoMode(true);
            }
            else
            {
                this.IsAutoMode(false);
            }
        }

        /// <summary>
        /// Shows the current weight on the button and stores the current ADC text as the graph
        /// reference. UpdateGraphDataDisplay then shifts each sample by 120 minus this reference,
        /// so the reference level is drawn at height 120.
        /// </summary>
        private void buttonWeightReference_Click(object sender, EventArgs e)
        {
            string text1 = "";
            text1 = this.labelWeightValue.Text;
            // The button text is assigned only when it changes.
            if (this.buttonWeightReference.Text != text1)
            {
                this.buttonWeightReference.Text = text1;
            }
            this.RefrenceADC = this.labelADCValue.Text;
        }

        /// <summary>
        /// Derives the judgment, double and sorter delay times from a measured sensing time, but
        /// only while the auto mode button is held down. It then saves and sends the result and
        /// turns auto mode off, so each arming uses one measurement. Example: ProductLength 200,
        /// time1 400, ConveyorLength 600 and SortingPointLength 1000 give speed 0.5,
        /// JudgmentDelayTime 1200, DoubleDelayTime 550 and sorter delays of 1734.
        /// </summary>
        public void CaculateJudgmentData(int time1)
        {
            double speed;
            double judgmentDelay;
            double sorterDelay;
            // The sensing time is shown whether or not auto mode is on.
            this.labelSensingTime.Text = time1.ToString();
            if (this.buttonUsingAutoMode.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                // Speed is length per unit of sensing time. With time1 = 0 the double division
                // gives infinity instead of throwing.
                speed = Convert.ToDouble(this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength) / Convert.ToDouble(time1);
                // Shown with two decimals next to the "m/min" caption; 0.5 × 60 = 30.
                this.labelFeedSpeedUnitmmin.Text = Math.Round(speed * 60.0, 2).ToString();
                // The time to cover the rest of the conveyor after the product's own length: (600
                // - 200) / 0.5 = 800.
                judgmentDelay = Convert.ToDouble(this.ParentForm.ParentForm.SystemConfig2.ConveyorLength - this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength) / speed;
                // Floor is needed because Convert.ToInt32 rounds to nearest instead of truncating;
                // after Floor the value is whole and the conversion changes nothing.
                judgmentDelay = Math.Floor(judgmentDelay);
                // The measured time plus the travel time: 400 + 800 = 1200.
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = time1 + Convert.ToInt32(judgmentDelay);
                this.labelJudgmentDelayTime.Text = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString();
                // A fixed 150 is added to the sensing time: 400 + 150 = 550.
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = time1 + 150;
                this.labelDoubleDelayTime.Text = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime.ToString();
                // ProductLength * 2 / 3 is integer arithmetic done before the conversion, so 200
                // gives 133, not 133.33. Then (1000 - 133) / 0.5 = 1734.
                sorterDelay = Convert.ToDouble(this.ParentForm.ParentForm.SystemConfig2.SortingPointLength - this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength * 2 / 3) / speed;
                // A sorting point closer than two thirds of the product length gives a negative
                // time, which is clamped to 0.
                if (sorterDelay < 0.0)
                {
                    sorterDelay = 0.0;
                }
                else
                {
                    sorterDelay = Math.Floor(sorterDelay);
                }
                // Both sorters get the same delay.
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = Convert.ToInt32(sorterDelay);
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = Convert.ToInt32(sorterDelay);
                this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                this.ParentForm.ParentForm.TransferProductParameter(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);
                // Releases the toggle and unlocks the manual fields, so the next measurement is
                // ignored until the operator presses auto mode again.
                this.buttonUsingAutoMode.ButtonUp();
                this.IsAutoMode(false);
            }
        }

        /// <summary>
        /// Picks the panel background by language and equipment type, and shows the motor up and
        /// down buttons only for type 4. Types 0 and any unlisted type share the SYSTEMSETTING5
        /// image, 6 uses SYSTEMSETTING4 and 4 uses SYSTEMSETTING6. int.Parse throws if
        /// EquipmentType is not numeric.
        /// </summary>
        public void ChangeScreen()
        {
            Class1 class1 = new Class1();
            // Both buttons are hidden first, so every branch except case 4 leaves them hidden,
            // including the empty Czech branch.
            this.buttonUp.Visible = false;
            this.buttonDown.Visible = false;
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                switch (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_ENG3));
                        break;

                    case 4:
                        this.buttonUp.Visible = true;
                        this.buttonDown.Visible = true;
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING6_ENG3));
                        break;

                    case 6:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING4_ENG3));
                        break;

                    default:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_ENG3));
                        break;
                }
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                switch (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5));
                        break;

                    case 4:
                        this.buttonUp.Visible = true;
                        this.buttonDown.Visible = true;
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING6));
                        break;

                    case 6:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING4));
                        break;

                    default:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5));
                        break;
                }
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                switch (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_RUS3));
                        break;

                    case 4:
                        this.buttonUp.Visible = true;
                        this.buttonDown.Visible = true;
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING6_RUS3));
                        break;

                    case 6:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING4_RUS3));
                        break;

                    default:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_RUS3));
                        break;
                }
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_GER3));
                        break;

                    case 4:
                        this.buttonUp.Visible = true;
                        this.buttonDown.Visible = true;
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING6_GER3));
                        break;

                    case 6:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING4_GER3));
                        break;

                    default:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_GER3));
                        break;
                }
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Spanish uses the English image set.
                switch (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_ENG3));
                        break;

                    case 4:
                        this.buttonUp.Visible = true;
                        this.buttonDown.Visible = true;
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING6_ENG3));
                        break;

                    case 6:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING4_ENG3));
                        break;

                    default:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_ENG3));
                        break;
                }
            }
            else
            {
                // Any language not tested above uses the Japanese image set.
                switch (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_JPN3));
                        break;

                    case 4:
                        this.buttonUp.Visible = true;
                        this.buttonDown.Visible = true;
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING6_JPN3));
                        break;

                    case 6:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING4_JPN3));
                        break;

                    default:
                        this.smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_OPBOX_SYSTEMSETTING5_JPN3));
                        break;
                }
            }
        }

        /// <summary>
        /// Resets the panel's displayed state: the product number, the copy flag ("00"), an empty
        /// sensing time, zero weights formatted to the configured decimal places, the configured
        /// lengths, " -" placeholders and an empty graph.
        /// </summary>
        private void ControlInitialize()
        {
            this.labelProductNo.Text = this.ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString();
            // Setting "00" is what disarms buttonPaste and buttonPasteAll until the next copy.
            this.buttonCopy.Text = "00";
            this.labelSensingTime.Text = "";
            this.buttonWeightReference.Text = Helper.StringToDecimalPlaces("0", this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelWeightJudgment.Text = Helper.StringToDecimalPlaces("0", this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelConveyorLength.Text = this.ParentForm.ParentForm.SystemConfig2.ConveyorLength.ToString();
            this.labelSortingPointLength.Text = this.ParentForm.ParentForm.SystemConfig2.SortingPointLength.ToString();
            // These placeholders are replaced when UpdateSystemParameterDisplay runs.
            // DisplayRefresh calls it right after this method.
            this.labelProductLength.Text = " -";
            this.labelDoubleDelayTime.Text = " -";
            this.labelJudgmentDelayTime.Text = " -";
            this.labelFilter.Text = " -";
            this.smartDraw.PutDataAllClear();
        }

        private void ControlInitializeAsEquipmentType()
        {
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
        /// Start-up state: the reference ADC is "0", so the graph offset is 120 until a reference
        /// is taken; the copy buffer is new and the display is reset.
        /// </summary>
        private void DefaultSetting()
        {
            this.RefrenceADC = "0";
            this.CaptureJudgmentSetItem = new JudgmentSetItem();
            this.ControlInitializeAsEquipmentType();
            this.ControlInitialize();
        }

        /// <summary>
        /// Unlocks or locks editing of the machine-wide conveyor length and sorting point length.
        /// DisplayRefresh always locks them again, and InitializeComponent already starts the
        /// conveyor label disabled.
        /// </summary>
        public void DisplayHiddenMenu(bool bValue)
        {
            if (bValue)
            {
                this.labelConveyorLength.ForeColor = Color.White;
                this.labelConveyorLength.Enabled = true;
                this.labelSortingPointLength.ForeColor = Color.White;
                this.labelSortingPointLength.Enabled = true;
            }
            else
            {
                this.labelConveyorLength.ForeColor = Color.DimGray;
                this.labelConveyorLength.Enabled = false;
                this.labelSortingPointLength.ForeColor = Color.DimGray;
                this.labelSortingPointLength.Enabled = false;
            }
        }

        /// <summary>
        /// Called each time the panel is shown. It sets the display mode and title, discards any
        /// copied values, reloads every label from CurrentJudgmentSetItem, and then asks the main
        /// board to send its constant.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            this.ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.SystemSetting);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            // A new buffer together with ControlInitialize's "00" means a copy never survives
            // leaving and re-entering the screen.
            this.CaptureJudgmentSetItem = new JudgmentSetItem();
            this.ControlInitialize();
            this.UpdateSystemParameterDisplay(this.ParentForm.ParentForm.CurrentJudgmentSetItem);
            // Auto mode is offered only for equipment type 0. For other types the button is
            // disabled but not released.
            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 0)
            {
                this.buttonUsingAutoMode.Enabled = false;
            }
            else
            {
                this.buttonUsingAutoMode.Enabled = true;
                this.buttonUsingAutoMode.ButtonUp();
            }
            // Always starts in manual mode, with the delay fields editable and product length
            // locked.
            this.IsAutoMode(false);
            this.DisplayHiddenMenu(false);
            // The reply is expected to arrive through UpdateConstantDisplay.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ReadConstant, "");
        }

        /// <summary>
        /// Sets up a single-channel chart drawn with a yellow 2-pixel pen; GraphBackRedraw calls
        /// this after each data clear.
        /// </summary>
        public void DrawInitialize()
        {
            SmartDraw.CHARTPENSTYLE[] chartpenstyleArray1 = new SmartDraw.CHARTPENSTYLE[1];
            chartpenstyleArray1[0].m_chColor = Color.Yellow;
            chartpenstyleArray1[0].m_iPenWidth = 2;
            this.smartDraw.SetChartCfg(25, 250, 300, 240, 1, SmartDraw.CHARTREFRESH.RIGHT, 1);
            this.smartDraw.ChartChannelPenStyle = chartpenstyleArray1;
            this.smartDraw.ChartDrawStep = 1;
        }

        /// <summary>
        /// Clears the plotted data and repaints the fixed background. The blue horizontal line is
        /// at y 130 from x 25 to 325, thick blue bounds are at x 25 and 325, a red marker is at x
        /// 175, and a second red marker sits left of it by the judgment count: a count of 10 puts
        /// it at x 165.
        /// </summary>
        public void GraphBackRedraw()
        {
            int num1;
            int num2;
            this.smartDraw.PutDataAllClear();
            this.DrawInitialize();
            this.smartDraw.BackDraw.BackErase(Color.Black);
            this.smartDraw.BackDraw.SetPenStyle(Color.Blue, 1);
            this.smartDraw.BackDraw.Line(0x19, 130, 0x145, 130);
            this.smartDraw.BackDraw.SetPenStyle(Color.Blue, 3);
            this.smartDraw.BackDraw.Line(0x19, 10, 0x19, 250);
            this.smartDraw.BackDraw.Line(0x145, 10, 0x145, 250);
            this.smartDraw.BackDraw.SetPenStyle(Color.Red, 1);
            this.smartDraw.BackDraw.Line(0xaf, 50, 0xaf, 210);
            // The count is read from the label text, not from the item, so callers must update
            // labelJudgmentCount before redrawing. A non-numeric label makes int.Parse throw.
            num1 = int.Parse(this.labelJudgmentCount.Text);
            num2 = 0xaf - num1;
            this.smartDraw.BackDraw.SetPenStyle(Color.Red, 1);
            this.smartDraw.BackDraw.Line(num2, 50, num2, 210);
        }

        /// <summary>
        /// Loads the weight reference button images for the current language, using the same
        /// language mapping as ChangeScreen (Spanish uses English, and unknown languages use
        /// Japanese), and then applies the matching background.
        /// </summary>
        public void InitializeDesign()
        {
            Class1 class1 = new Class1();
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_OFF_ENG));
                this.buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_DOWN_ENG));
                this.buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_UP_ENG));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_OFF));
                this.buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_DOWN));
                this.buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_UP));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_OFF_RUS));
                this.buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_DOWN_RUS));
                this.buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_UP_RUS));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_OFF_GER));
                this.buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_DOWN_GER));
                this.buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_UP_GER));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_OFF_ENG));
                this.buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_DOWN_ENG));
                this.buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_UP_ENG));
            }
            else
            {
                this.buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_OFF_JPN));
                this.buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_DOWN_JPN));
                this.buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.IMG_BUT_WEIGHTREFERENCE_UP_JPN));
            }
            this.ChangeScreen();
        }

        /// <summary>
        /// Designer-generated layout. The Click hookups made here decide which labels are editable:
        /// labels without a handler, such as labelFeedSpeedUnitmmin, labelSensingTime,
        /// labelConstant, labelWeightValue and labelADCValue, only display values. The descend and
        /// ascend labels and the up and down buttons start hidden, and the conveyor length label
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager1 = new ComponentResourceManager(typeof(ControlCenterSystemJudgmentSetting2));
            this.smartGroupBox1 = new SmartGroupBox();
            this.labelFeedSpeedUnitHz = new SmartLabel();
            this.labelFeedSpeedUnitmmin = new SmartLabel();
            this.smartLabel2 = new SmartLabel();
            this.smartLabel1 = new SmartLabel();
            this.labelSortingPointLength = new SmartLabel();
            this.labelDescendDelayTime = new SmartLabel();
            this.labelSensingTime = new SmartLabel();
            this.labelAscendDelayTime = new SmartLabel();
            this.buttonUsingAutoMode = new SmartButton();
            this.labelConveyorLength = new SmartLabel();
            this.labelProductLength = new SmartLabel();
            this.buttonDown = new SmartButton();
            this.buttonUp = new SmartButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonWeightReference = new SmartButton();
            this.labelConstant = new SmartLabel();
            this.labelWeightValue = new SmartLabel();
            this.labelADCValue = new SmartLabel();
            this.labelWeightJudgment = new SmartLabel();
            this.smartDraw = new SmartDraw();
            this.labelFilter = new SmartLabel();
            this.buttonPasteAll = new SmartButton();
            this.buttonPaste = new SmartButton();
            this.buttonCopy = new SmartButton();
            this.labelJudgmentDelayTime = new SmartLabel();
            this.labelProductNo = new SmartLabel();
            this.labelDynamicCorrection = new SmartLabel();
            this.labelJudgmentCount = new SmartLabel();
            this.labelDoubleDelayTime = new SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.smartGroupBox1.BackColor = Color.FromArgb(0x2e, 0x2e, 0x2e);
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelFeedSpeedUnitHz);
            this.smartGroupBox1.Controls.Add(this.labelFeedSpeedUnitmmin);
            this.smartGroupBox1.Controls.Add(this.smartLabel2);
            this.smartGroupBox1.Controls.Add(this.smartLabel1);
            this.smartGroupBox1.Controls.Add(this.labelSortingPointLength);
            this.smartGroupBox1.Controls.Add(this.labelDescendDelayTime);
            this.smartGroupBox1.Controls.Add(this.labelSensingTime);
            this.smartGroupBox1.Controls.Add(this.labelAscendDelayTime);
            this.smartGroupBox1.Controls.Add(this.buttonUsingAutoMode);
            this.smartGroupBox1.Controls.Add(this.labelConveyorLength);
            this.smartGroupBox1.Controls.Add(this.labelProductLength);
            this.smartGroupBox1.Controls.Add(this.buttonDown);
            this.smartGroupBox1.Controls.Add(this.buttonUp);
            this.smartGroupBox1.Controls.Add(this.label1);
            this.smartGroupBox1.Controls.Add(this.label2);
            this.smartGroupBox1.Controls.Add(this.buttonWeightReference);
            this.smartGroupBox1.Controls.Add(this.labelConstant);
            this.smartGroupBox1.Controls.Add(this.labelWeightValue);
            this.smartGroupBox1.Controls.Add(this.labelADCValue);
            this.smartGroupBox1.Controls.Add(this.labelWeightJudgment);
            this.smartGroupBox1.Controls.Add(this.smartDraw);
            this.smartGroupBox1.Controls.Add(this.labelFilter);
            this.smartGroupBox1.Controls.Add(this.buttonPasteAll);
            this.smartGroupBox1.Controls.Add(this.buttonPaste);
            this.smartGroupBox1.Controls.Add(this.buttonCopy);
            this.smartGroupBox1.Controls.Add(this.labelJudgmentDelayTime);
            this.smartGroupBox1.Controls.Add(this.labelProductNo);
            this.smartGroupBox1.Controls.Add(this.labelDynamicCorrection);
            this.smartGroupBox1.Controls.Add(this.labelJudgmentCount);
            this.smartGroupBox1.Controls.Add(this.labelDoubleDelayTime);
            this.smartGroupBox1.FrameLineColor1 = Color.FromArgb(0x51, 0x9f, 0xc6);
            this.smartGroupBox1.FrameLineColor2 = Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.DOUBLELINE;
            this.smartGroupBox1.Image = (Image) manager1.GetObject("smartGroupBox1.Image");
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new Size(0x2c6, 470);
            this.smartGroupBox1.TabIndex = 0xae;
            this.smartGroupBox1.TextColor = Color.Black;
            this.labelFeedSpeedUnitHz.BackColor = Color.Black;
            this.labelFeedSpeedUnitHz.BackPictureBox = null;
            this.labelFeedSpeedUnitHz.BackPictureBox1 = null;
            this.labelFeedSpeedUnitHz.BackPictureBox2 = null;
            this.labelFeedSpeedUnitHz.BorderColor = Color.Black;
            this.labelFeedSpeedUnitHz.BorderStyle = BorderStyle.FixedSingle;
            this.labelFeedSpeedUnitHz.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelFeedSpeedUnitHz.ForeColor = Color.White;
            this.labelFeedSpeedUnitHz.InitVisible = true;
            this.labelFeedSpeedUnitHz.LineSpacing = 0f;
            this.labelFeedSpeedUnitHz.Location = new Point(0x6d, 0x121);
            this.labelFeedSpeedUnitHz.Name = "labelFeedSpeedUnitHz";
            this.labelFeedSpeedUnitHz.Size = new Size(0x4a, 0x27);
            this.labelFeedSpeedUnitHz.TabIndex = 0x7c;
            this.labelFeedSpeedUnitHz.Text = "60";
            this.labelFeedSpeedUnitHz.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelFeedSpeedUnitHz.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelFeedSpeedUnitHz.Wordwrap = false;
            this.labelFeedSpeedUnitHz.Click += new EventHandler(this.labelFeedSpeed_Click);
            this.labelFeedSpeedUnitmmin.BackColor = Color.Black;
            this.labelFeedSpeedUnitmmin.BackPictureBox = null;
            this.labelFeedSpeedUnitmmin.BackPictureBox1 = null;
            this.labelFeedSpeedUnitmmin.BackPictureBox2 = null;
            this.labelFeedSpeedUnitmmin.BorderColor = Color.Black;
            this.labelFeedSpeedUnitmmin.BorderStyle = BorderStyle.FixedSingle;
            this.labelFeedSpeedUnitmmin.Font = new Font("Arial", 14f, FontStyle.Bold);
            this.labelFeedSpeedUnitmmin.ForeColor = Color.Gray;
            this.labelFeedSpeedUnitmmin.InitVisible = true;
            this.labelFeedSpeedUnitmmin.LineSpacing = 0f;
            this.labelFeedSpeedUnitmmin.Location = new Point(0x6d, 0x14e);
            this.labelFeedSpeedUnitmmin.Name = "labelFeedSpeedUnitmmin";
            this.labelFeedSpeedUnitmmin.Size = new Size(60, 0x1a);
            this.labelFeedSpeedUnitmmin.TabIndex = 0x99;
            this.labelFeedSpeedUnitmmin.Text = "60";
            this.labelFeedSpeedUnitmmin.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelFeedSpeedUnitmmin.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelFeedSpeedUnitmmin.Wordwrap = false;
            this.smartLabel2.BackColor = Color.Black;
            this.smartLabel2.BackPictureBox = null;
            this.smartLabel2.BackPictureBox1 = null;
            this.smartLabel2.BackPictureBox2 = null;
            this.smartLabel2.BorderColor = Color.Black;
            this.smartLabel2.BorderStyle = BorderStyle.FixedSingle;
            this.smartLabel2.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.smartLabel2.ForeColor = Color.Gray;
            this.smartLabel2.InitVisible = true;
            this.smartLabel2.LineSpacing = 0f;
            this.smartLabel2.Location = new Point(0xa8, 0x14e);
            this.smartLabel2.Name = "smartLabel2";
            this.smartLabel2.Size = new Size(0x36, 0x1a);
            this.smartLabel2.TabIndex = 0x9a;
            this.smartLabel2.Text = "m/min";
            this.smartLabel2.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.smartLabel2.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.smartLabel2.Wordwrap = false;
            this.smartLabel1.BackColor = Color.Black;
            this.smartLabel1.BackPictureBox = null;
            this.smartLabel1.BackPictureBox1 = null;
            this.smartLabel1.BackPictureBox2 = null;
            this.smartLabel1.BorderColor = Color.Black;
            this.smartLabel1.BorderStyle = BorderStyle.FixedSingle;
            this.smartLabel1.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.smartLabel1.ForeColor = Color.White;
            this.smartLabel1.InitVisible = true;
            this.smartLabel1.LineSpacing = 0f;
            this.smartLabel1.Location = new Point(0xbd, 0x121);
            this.smartLabel1.Name = "smartLabel1";
            this.smartLabel1.Size = new Size(0x21, 0x27);
            this.smartLabel1.TabIndex = 0x98;
            this.smartLabel1.Text = "Hz";
            this.smartLabel1.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.smartLabel1.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.smartLabel1.Wordwrap = false;
            this.labelSortingPointLength.BackColor = Color.Black;
            this.labelSortingPointLength.BackPictureBox = null;
            this.labelSortingPointLength.BackPictureBox1 = null;
            this.labelSortingPointLength.BackPictureBox2 = null;
            this.labelSortingPointLength.BorderColor = Color.Black;
            this.labelSortingPointLength.BorderStyle = BorderStyle.FixedSingle;
            this.labelSortingPointLength.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelSortingPointLength.ForeColor = Color.White;
            this.labelSortingPointLength.InitVisible = true;
            this.labelSortingPointLength.LineSpacing = 0f;
            this.labelSortingPointLength.Location = new Point(0x236, 0x1a0);
            this.labelSortingPointLength.Name = "labelSortingPointLength";
            this.labelSortingPointLength.Size = new Size(0x73, 0x27);
            this.labelSortingPointLength.TabIndex = 0x95;
            this.labelSortingPointLength.Text = "123";
            this.labelSortingPointLength.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelSortingPointLength.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelSortingPointLength.Wordwrap = false;
            this.labelSortingPointLength.Click += new EventHandler(this.labelSortingPointLength_Click);
            this.labelDescendDelayTime.BackColor = Color.Black;
            this.labelDescendDelayTime.BackPictureBox = null;
            this.labelDescendDelayTime.BackPictureBox1 = null;
            this.labelDescendDelayTime.BackPictureBox2 = null;
            this.labelDescendDelayTime.BorderColor = Color.Black;
            this.labelDescendDelayTime.BorderStyle = BorderStyle.FixedSingle;
            this.labelDescendDelayTime.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelDescendDelayTime.ForeColor = Color.White;
            this.labelDescendDelayTime.InitVisible = true;
            this.labelDescendDelayTime.LineSpacing = 0f;
            this.labelDescendDelayTime.Location = new Point(0xf6, 0x40);
            this.labelDescendDelayTime.Name = "labelDescendDelayTime";
            this.labelDescendDelayTime.Size = new Size(0x4c, 0x27);
            this.labelDescendDelayTime.TabIndex = 0x92;
            this.labelDescendDelayTime.Text = "1000";
            this.labelDescendDelayTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelDescendDelayTime.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelDescendDelayTime.Visible = false;
            this.labelDescendDelayTime.Wordwrap = false;
            this.labelDescendDelayTime.Click += new EventHandler(this.labelDescendDelayTime_Click);
            this.labelSensingTime.BackColor = Color.Black;
            this.labelSensingTime.BackPictureBox1 = null;
            this.labelSensingTime.BackPictureBox2 = this.smartGroupBox1;
            this.labelSensingTime.BorderColor = Color.Black;
            this.labelSensingTime.BorderStyle = BorderStyle.None;
            this.labelSensingTime.Font = new Font("Arial", 13f, FontStyle.Bold);
            this.labelSensingTime.ForeColor = Color.White;
            this.labelSensingTime.InitVisible = true;
            this.labelSensingTime.LineSpacing = 0f;
            this.labelSensingTime.Location = new Point(0x1ad, 30);
            this.labelSensingTime.Name = "labelSensingTime";
            this.labelSensingTime.Size = new Size(0x35, 0x19);
            this.labelSensingTime.TabIndex = 0x8f;
            this.labelSensingTime.Text = "1000";
            this.labelSensingTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelSensingTime.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelSensingTime.Wordwrap = false;
            this.labelAscendDelayTime.BackColor = Color.Black;
            this.labelAscendDelayTime.BackPictureBox = null;
            this.labelAscendDelayTime.BackPictureBox1 = null;
            this.labelAscendDelayTime.BackPictureBox2 = null;
            this.labelAscendDelayTime.BorderColor = Color.Black;
            this.labelAscendDelayTime.BorderStyle = BorderStyle.FixedSingle;
            this.labelAscendDelayTime.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelAscendDelayTime.ForeColor = Color.White;
            this.labelAscendDelayTime.InitVisible = true;
            this.labelAscendDelayTime.LineSpacing = 0f;
            this.labelAscendDelayTime.Location = new Point(0xfb, 100);
            this.labelAscendDelayTime.Name = "labelAscendDelayTime";
            this.labelAscendDelayTime.Size = new Size(0x4c, 0x27);
            this.labelAscendDelayTime.TabIndex = 0x8e;
            this.labelAscendDelayTime.Text = "1000";
            this.labelAscendDelayTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelAscendDelayTime.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelAscendDelayTime.Visible = false;
            this.labelAscendDelayTime.Wordwrap = false;
            this.labelAscendDelayTime.Click += new EventHandler(this.labelAscendDelayTime_Click);
            this.buttonUsingAutoMode.BackPictureBox = null;
            this.buttonUsingAutoMode.BackPictureBox1 = null;
            this.buttonUsingAutoMode.BackPictureBox2 = null;
            this.buttonUsingAutoMode.ButtonColor = Color.Gray;
            this.buttonUsingAutoMode.ButtonImageAutoSize = true;
            this.buttonUsingAutoMode.ColorKeySamplePosition = new Point(0, 0);
            this.buttonUsingAutoMode.DisableImage = null;
            this.buttonUsingAutoMode.DownImage = (Image) manager1.GetObject("buttonUsingAutoMode.DownImage");
            this.buttonUsingAutoMode.GroupID = 0;
            this.buttonUsingAutoMode.InitVisible = true;
            this.buttonUsingAutoMode.Location = new Point(12, 8);
            this.buttonUsingAutoMode.Mode = SmartButton.BUTTONMODE.AUTO;
            this.buttonUsingAutoMode.Name = "buttonUsingAutoMode";
            this.buttonUsingAutoMode.NestedClickEventPrevent = false;
            this.buttonUsingAutoMode.OutlinePixel = 1;
            this.buttonUsingAutoMode.RepeatInterval = 200;
            this.buttonUsingAutoMode.RepeatIntervalAccelerate = null;
            this.buttonUsingAutoMode.SafeInterval = 200;
            this.buttonUsingAutoMode.Size = new Size(210, 0x2d);
            this.buttonUsingAutoMode.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonUsingAutoMode.TabIndex = 0x8b;
            this.buttonUsingAutoMode.TextColor = Color.Black;
            this.buttonUsingAutoMode.TextDownColor = Color.White;
            this.buttonUsingAutoMode.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonUsingAutoMode.TextLocation = new Point(0, 0);
            this.buttonUsingAutoMode.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonUsingAutoMode.UpImage = (Image) manager1.GetObject("buttonUsingAutoMode.UpImage");
            this.buttonUsingAutoMode.Click += new EventHandler(this.buttonUsingAutoMode_Click);
            this.labelConveyorLength.BackColor = Color.Black;
            this.labelConveyorLength.BackPictureBox = null;
            this.labelConveyorLength.BackPictureBox1 = null;
            this.labelConveyorLength.BackPictureBox2 = null;
            this.labelConveyorLength.BorderColor = Color.Black;
            this.labelConveyorLength.BorderStyle = BorderStyle.FixedSingle;
            this.labelConveyorLength.Enabled = false;
            this.labelConveyorLength.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelConveyorLength.ForeColor = Color.DimGray;
            this.labelConveyorLength.InitVisible = true;
            this.labelConveyorLength.LineSpacing = 0f;
            this.labelConveyorLength.Location = new Point(0x6d, 0x1a0);
            this.labelConveyorLength.Name = "labelConveyorLength";
            this.labelConveyorLength.Size = new Size(110, 0x27);
            this.labelConveyorLength.TabIndex = 0x89;
            this.labelConveyorLength.Text = "123";
            this.labelConveyorLength.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelConveyorLength.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelConveyorLength.Wordwrap = false;
            this.labelConveyorLength.Click += new EventHandler(this.labelConveyorLength_Click);
            this.labelProductLength.BackColor = Color.Black;
            this.labelProductLength.BackPictureBox = null;
            this.labelProductLength.BackPictureBox1 = null;
            this.labelProductLength.BackPictureBox2 = null;
            this.labelProductLength.BorderColor = Color.Black;
            this.labelProductLength.BorderStyle = BorderStyle.FixedSingle;
            this.labelProductLength.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelProductLength.ForeColor = Color.White;
            this.labelProductLength.InitVisible = true;
            this.labelProductLength.LineSpacing = 0f;
            this.labelProductLength.Location = new Point(0x14c, 0x1a0);
            this.labelProductLength.Name = "labelProductLength";
            this.labelProductLength.Size = new Size(0x73, 0x27);
            this.labelProductLength.TabIndex = 0x85;
            this.labelProductLength.Text = "123";
            this.labelProductLength.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelProductLength.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelProductLength.Wordwrap = false;
            this.labelProductLength.Click += new EventHandler(this.labelProductLength_Click);
            this.buttonDown.BackPictureBox = null;
            this.buttonDown.BackPictureBox1 = null;
            this.buttonDown.BackPictureBox2 = null;
            this.buttonDown.ButtonColor = Color.Gray;
            this.buttonDown.ButtonImageAutoSize = true;
            this.buttonDown.ColorKeySamplePosition = new Point(0, 0);
            this.buttonDown.DisableImage = (Image) manager1.GetObject("buttonDown.DisableImage");
            this.buttonDown.DownImage = (Image) manager1.GetObject("buttonDown.DownImage");
            this.buttonDown.GroupID = 0;
            this.buttonDown.InitVisible = true;
            this.buttonDown.Location = new Point(0xed, 5);
            this.buttonDown.Mode = SmartButton.BUTTONMODE.STD;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.NestedClickEventPrevent = false;
            this.buttonDown.OutlinePixel = 1;
            this.buttonDown.RepeatInterval = 200;
            this.buttonDown.RepeatIntervalAccelerate = null;
            this.buttonDown.SafeInterval = 200;
            this.buttonDown.Size = new Size(0x2a, 50);
            this.buttonDown.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonDown.TabIndex = 130;
            this.buttonDown.TextColor = Color.Black;
            this.buttonDown.TextDownColor = Color.White;
            this.buttonDown.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonDown.TextLocation = new Point(0, 0);
            this.buttonDown.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonDown.UpImage = (Image) manager1.GetObject("buttonDown.UpImage");
            this.buttonDown.Visible = false;
            this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
            this.buttonUp.BackPictureBox = null;
            this.buttonUp.BackPictureBox1 = null;
            this.buttonUp.BackPictureBox2 = null;
            this.buttonUp.ButtonColor = Color.Gray;
            this.buttonUp.ButtonImageAutoSize = true;
            this.buttonUp.ColorKeySamplePosition = new Point(0, 0);
            this.buttonUp.DisableImage = (Image) manager1.GetObject("buttonUp.DisableImage");
            this.buttonUp.DownImage = (Image) manager1.GetObject("buttonUp.DownImage");
            this.buttonUp.GroupID = 0;
            this.buttonUp.InitVisible = true;
            this.buttonUp.Location = new Point(0x11d, 5);
            this.buttonUp.Mode = SmartButton.BUTTONMODE.STD;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.NestedClickEventPrevent = false;
            this.buttonUp.OutlinePixel = 1;
            this.buttonUp.RepeatInterval = 200;
            this.buttonUp.RepeatIntervalAccelerate = null;
            this.buttonUp.SafeInterval = 200;
            this.buttonUp.Size = new Size(0x2a, 50);
            this.buttonUp.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonUp.TabIndex = 0x7f;
            this.buttonUp.TextColor = Color.Black;
            this.buttonUp.TextDownColor = Color.White;
            this.buttonUp.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonUp.TextLocation = new Point(0, 0);
            this.buttonUp.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonUp.UpImage = (Image) manager1.GetObject("buttonUp.UpImage");
            this.buttonUp.Visible = false;
            this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
            this.label1.BackColor = Color.White;
            this.label1.Location = new Point(0x156, 0x15c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 20);
            this.label1.Text = "label1";
            this.label1.Visible = false;
            this.label2.BackColor = Color.White;
            this.label2.Location = new Point(0x1c0, 0x15c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 20);
            this.label2.Text = "label2";
            this.label2.Visible = false;
            this.buttonWeightReference.BackPictureBox = null;
            this.buttonWeightReference.BackPictureBox1 = null;
            this.buttonWeightReference.BackPictureBox2 = null;
            this.buttonWeightReference.ButtonColor = Color.Gray;
            this.buttonWeightReference.ButtonImageAutoSize = true;
            this.buttonWeightReference.ColorKeySamplePosition = new Point(0, 0);
            this.buttonWeightReference.DisableImage = (Image) manager1.GetObject("buttonWeightReference.DisableImage");
            this.buttonWeightReference.DownImage = (Image) manager1.GetObject("buttonWeightReference.DownImage");
            this.buttonWeightReference.Font = new Font("Arial", 16f, FontStyle.Bold);
            this.buttonWeightReference.ForeColor = Color.White;
            this.buttonWeightReference.GroupID = 0;
            this.buttonWeightReference.InitVisible = true;
            this.buttonWeightReference.Location = new Point(0xf2, 0x91);
            this.buttonWeightReference.Mode = SmartButton.BUTTONMODE.STD;
            this.buttonWeightReference.Name = "buttonWeightReference";
            this.buttonWeightReference.NestedClickEventPrevent = false;
            this.buttonWeightReference.OutlinePixel = 1;
            this.buttonWeightReference.RepeatInterval = 200;
            this.buttonWeightReference.RepeatIntervalAccelerate = null;
            this.buttonWeightReference.SafeInterval = 200;
            this.buttonWeightReference.Size = new Size(0x63, 100);
            this.buttonWeightReference.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonWeightReference.TabIndex = 0x7e;
            this.buttonWeightReference.Text = "0.0";
            this.buttonWeightReference.TextColor = Color.White;
            this.buttonWeightReference.TextDownColor = Color.White;
            this.buttonWeightReference.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonWeightReference.TextLocation = new Point(-5, 30);
            this.buttonWeightReference.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonWeightReference.UpImage = (Image) manager1.GetObject("buttonWeightReference.UpImage");
            this.buttonWeightReference.Click += new EventHandler(this.buttonWeightReference_Click);
            this.labelConstant.BackColor = Color.FromArgb(0x31, 0x31, 0x31);
            this.labelConstant.BackPictureBox1 = null;
            this.labelConstant.BackPictureBox2 = this.smartGroupBox1;
            this.labelConstant.BorderColor = Color.Black;
            this.labelConstant.BorderStyle = BorderStyle.None;
            this.labelConstant.Font = new Font("Arial", 15f, FontStyle.Bold);
            this.labelConstant.ForeColor = Color.White;
            this.labelConstant.InitVisible = true;
            this.labelConstant.LineSpacing = 0f;
            this.labelConstant.Location = new Point(0x1ad, 0x175);
            this.labelConstant.Name = "labelConstant";
            this.labelConstant.Size = new Size(110, 30);
            this.labelConstant.TabIndex = 0x7d;
            this.labelConstant.Text = "12345";
            this.labelConstant.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelConstant.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelConstant.Wordwrap = false;
            this.labelWeightValue.BackColor = Color.FromArgb(0x31, 0x31, 0x31);
            this.labelWeightValue.BackPictureBox1 = null;
            this.labelWeightValue.BackPictureBox2 = this.smartGroupBox1;
            this.labelWeightValue.BorderColor = Color.Black;
            this.labelWeightValue.BorderStyle = BorderStyle.None;
            this.labelWeightValue.Font = new Font("Arial", 15f, FontStyle.Bold);
            this.labelWeightValue.ForeColor = Color.White;
            this.labelWeightValue.InitVisible = true;
            this.labelWeightValue.LineSpacing = 0f;
            this.labelWeightValue.Location = new Point(0x262, 0x175);
            this.labelWeightValue.Name = "labelWeightValue";
            this.labelWeightValue.Size = new Size(80, 30);
            this.labelWeightValue.TabIndex = 120;
            this.labelWeightValue.Text = "999.99";
            this.labelWeightValue.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelWeightValue.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelWeightValue.Wordwrap = false;
            this.labelADCValue.BackColor = Color.FromArgb(0x31, 0x31, 0x31);
            this.labelADCValue.BackPictureBox1 = null;
            this.labelADCValue.BackPictureBox2 = this.smartGroupBox1;
            this.labelADCValue.BorderColor = Color.Black;
            this.labelADCValue.BorderStyle = BorderStyle.None;
            this.labelADCValue.Font = new Font("Arial", 15f, FontStyle.Bold);
            this.labelADCValue.ForeColor = Color.White;
            this.labelADCValue.InitVisible = true;
            this.labelADCValue.LineSpacing = 0f;
            this.labelADCValue.Location = new Point(0x124, 0x175);
            this.labelADCValue.Name = "labelADCValue";
            this.labelADCValue.Size = new Size(0x4b, 30);
            this.labelADCValue.TabIndex = 0x7a;
            this.labelADCValue.Text = "23456";
            this.labelADCValue.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelADCValue.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelADCValue.Wordwrap = false;
            this.labelWeightJudgment.BackColor = Color.FromArgb(0x31, 0x31, 0x31);
            this.labelWeightJudgment.BackPictureBox1 = null;
            this.labelWeightJudgment.BackPictureBox2 = this.smartGroupBox1;
            this.labelWeightJudgment.BorderColor = Color.Black;
            this.labelWeightJudgment.BorderStyle = BorderStyle.None;
            this.labelWeightJudgment.Font = new Font("Arial", 16f, FontStyle.Bold);
            this.labelWeightJudgment.ForeColor = Color.White;
            this.labelWeightJudgment.InitVisible = true;
            this.labelWeightJudgment.LineSpacing = 0f;
            this.labelWeightJudgment.Location = new Point(0xf6, 0x110);
            this.labelWeightJudgment.Name = "labelWeightJudgment";
            this.labelWeightJudgment.Size = new Size(0x51, 30);
            this.labelWeightJudgment.TabIndex = 0x74;
            this.labelWeightJudgment.Text = "0.0";
            this.labelWeightJudgment.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelWeightJudgment.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelWeightJudgment.Wordwrap = false;
            this.smartDraw.AnimationGIFFrameInterval = 0;
            this.smartDraw.BackColor = Color.Black;
            this.smartDraw.BackPictureBox = null;
            this.smartDraw.BackPictureBox1 = null;
            this.smartDraw.ChartChannelPenStyle = null;
            this.smartDraw.ChartDrawStep = 1;
            this.smartDraw.ImageListIndexIncType = SmartDraw.IMAGELISTINDEXCOUNT.UP;
            this.smartDraw.InitVisible = true;
            this.smartDraw.Location = new Point(0x155, 0x55);
            this.smartDraw.Name = "smartDraw";
            this.smartDraw.SetBackimage = null;
            this.smartDraw.SetBackImageAutoSize = true;
            this.smartDraw.Size = new Size(350, 260);
            this.smartDraw.TabIndex = 0x73;
            this.smartDraw.Text = "smartDraw2";
            this.labelFilter.BackColor = Color.Black;
            this.labelFilter.BackPictureBox = null;
            this.labelFilter.BackPictureBox1 = null;
            this.labelFilter.BackPictureBox2 = null;
            this.labelFilter.BorderColor = Color.Black;
            this.labelFilter.BorderStyle = BorderStyle.FixedSingle;
            this.labelFilter.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelFilter.ForeColor = Color.White;
            this.labelFilter.InitVisible = true;
            this.labelFilter.LineSpacing = 0f;
            this.labelFilter.Location = new Point(0x6d, 0x6c);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new Size(110, 0x27);
            this.labelFilter.TabIndex = 0x69;
            this.labelFilter.Text = "8";
            this.labelFilter.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelFilter.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelFilter.Wordwrap = false;
            this.labelFilter.Click += new EventHandler(this.labelFilter_Click);
            this.buttonPasteAll.BackPictureBox = null;
            this.buttonPasteAll.BackPictureBox1 = null;
            this.buttonPasteAll.BackPictureBox2 = null;
            this.buttonPasteAll.ButtonColor = Color.Gray;
            this.buttonPasteAll.ButtonImageAutoSize = true;
            this.buttonPasteAll.ColorKeySamplePosition = new Point(0, 0);
            this.buttonPasteAll.DisableImage = (Image) manager1.GetObject("buttonPasteAll.DisableImage");
            this.buttonPasteAll.DownImage = (Image) manager1.GetObject("buttonPasteAll.DownImage");
            this.buttonPasteAll.GroupID = 0;
            this.buttonPasteAll.InitVisible = true;
            this.buttonPasteAll.Location = new Point(650, 5);
            this.buttonPasteAll.Mode = SmartButton.BUTTONMODE.STD;
            this.buttonPasteAll.Name = "buttonPasteAll";
            this.buttonPasteAll.NestedClickEventPrevent = false;
            this.buttonPasteAll.OutlinePixel = 1;
            this.buttonPasteAll.RepeatInterval = 200;
            this.buttonPasteAll.RepeatIntervalAccelerate = null;
            this.buttonPasteAll.SafeInterval = 200;
            this.buttonPasteAll.Size = new Size(50, 50);
            this.buttonPasteAll.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonPasteAll.TabIndex = 0x67;
            this.buttonPasteAll.TextColor = Color.Black;
            this.buttonPasteAll.TextDownColor = Color.White;
            this.buttonPasteAll.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonPasteAll.TextLocation = new Point(0, 0);
            this.buttonPasteAll.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonPasteAll.UpImage = (Image) manager1.GetObject("buttonPasteAll.UpImage");
            this.buttonPasteAll.Click += new EventHandler(this.buttonPasteAll_Click);
            this.buttonPaste.BackPictureBox = null;
            this.buttonPaste.BackPictureBox1 = null;
            this.buttonPaste.BackPictureBox2 = null;
            this.buttonPaste.ButtonColor = Color.Gray;
            this.buttonPaste.ButtonImageAutoSize = true;
            this.buttonPaste.ColorKeySamplePosition = new Point(0, 0);
            this.buttonPaste.DisableImage = (Image) manager1.GetObject("buttonPaste.DisableImage");
            this.buttonPaste.DownImage = (Image) manager1.GetObject("buttonPaste.DownImage");
            this.buttonPaste.GroupID = 0;
            this.buttonPaste.InitVisible = true;
            this.buttonPaste.Location = new Point(594, 5);
            this.buttonPaste.Mode = SmartButton.BUTTONMODE.STD;
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.NestedClickEventPrevent = false;
            this.buttonPaste.OutlinePixel = 1;
            this.buttonPaste.RepeatInterval = 200;
            this.buttonPaste.RepeatIntervalAccelerate = null;
            this.buttonPaste.SafeInterval = 200;
            this.buttonPaste.Size = new Size(50, 50);
            this.buttonPaste.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonPaste.TabIndex = 0x67;
            this.buttonPaste.TextColor = Color.Black;
            this.buttonPaste.TextDownColor = Color.White;
            this.buttonPaste.TextHAlign = SmartButton.TextHorAlign.LEFT;
            this.buttonPaste.TextLocation = new Point(0, 0);
            this.buttonPaste.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonPaste.UpImage = (Image) manager1.GetObject("buttonPaste.UpImage");
            this.buttonPaste.Click += new EventHandler(this.buttonPaste_Click);
            this.buttonCopy.BackPictureBox = null;
            this.buttonCopy.BackPictureBox1 = null;
            this.buttonCopy.BackPictureBox2 = null;
            this.buttonCopy.ButtonColor = Color.Gray;
            this.buttonCopy.ButtonImageAutoSize = true;
            this.buttonCopy.ColorKeySamplePosition = new Point(0, 0);
            this.buttonCopy.DisableImage = (Image) manager1.GetObject("buttonCopy.DisableImage");
            this.buttonCopy.DownImage = (Image) manager1.GetObject("buttonCopy.DownImage");
            this.buttonCopy.Font = new Font("Arial", 14f, FontStyle.Bold);
            this.buttonCopy.ForeColor = Color.White;
            this.buttonCopy.GroupID = 0;
            this.buttonCopy.InitVisible = true;
            this.buttonCopy.Location = new Point(0x1e8, 5);
            this.buttonCopy.Mode = SmartButton.BUTTONMODE.STD;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.NestedClickEventPrevent = false;
            this.buttonCopy.OutlinePixel = 1;
            this.buttonCopy.RepeatInterval = 200;
            this.buttonCopy.RepeatIntervalAccelerate = null;
            this.buttonCopy.SafeInterval = 200;
            this.buttonCopy.Size = new Size(100, 50);
            this.buttonCopy.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonCopy.TabIndex = 0x67;
            this.buttonCopy.Text = "0000";
            this.buttonCopy.TextColor = Color.White;
            this.buttonCopy.TextDownColor = Color.White;
            this.buttonCopy.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonCopy.TextLocation = new Point(-10, 0);
            this.buttonCopy.TextVAlign = SmartButton.TextVerAlign.TOP;
            this.buttonCopy.UpImage = (Image) manager1.GetObject("buttonCopy.UpImage");
            this.buttonCopy.Click += new EventHandler(this.buttonCopy_Click);
            this.labelJudgmentDelayTime.BackColor = Color.Black;
            this.labelJudgmentDelayTime.BackPictureBox = null;
            this.labelJudgmentDelayTime.BackPictureBox1 = null;
            this.labelJudgmentDelayTime.BackPictureBox2 = null;
            this.labelJudgmentDelayTime.BorderColor = Color.Black;
            this.labelJudgmentDelayTime.BorderStyle = BorderStyle.FixedSingle;
            this.labelJudgmentDelayTime.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelJudgmentDelayTime.ForeColor = Color.White;
            this.labelJudgmentDelayTime.InitVisible = true;
            this.labelJudgmentDelayTime.LineSpacing = 0f;
            this.labelJudgmentDelayTime.Location = new Point(0x6d, 0x98);
            this.labelJudgmentDelayTime.Name = "labelJudgmentDelayTime";
            this.labelJudgmentDelayTime.Size = new Size(110, 0x27);
            this.labelJudgmentDelayTime.TabIndex = 0x5b;
            this.labelJudgmentDelayTime.Text = "1000";
            this.labelJudgmentDelayTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelJudgmentDelayTime.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelJudgmentDelayTime.Wordwrap = false;
            this.labelJudgmentDelayTime.Click += new EventHandler(this.labelJudgmentDelayTime_Click);
            this.labelProductNo.BackColor = Color.Black;
            this.labelProductNo.BackPictureBox = null;
            this.labelProductNo.BackPictureBox1 = null;
            this.labelProductNo.BackPictureBox2 = null;
            this.labelProductNo.BorderColor = Color.Black;
            this.labelProductNo.BorderStyle = BorderStyle.FixedSingle;
            this.labelProductNo.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelProductNo.ForeColor = Color.White;
            this.labelProductNo.InitVisible = true;
            this.labelProductNo.LineSpacing = 0f;
            this.labelProductNo.Location = new Point(0x6d, 0x40);
            this.labelProductNo.Name = "labelProductNo";
            this.labelProductNo.Size = new Size(110, 0x27);
            this.labelProductNo.TabIndex = 0x5c;
            this.labelProductNo.Text = "1000";
            this.labelProductNo.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelProductNo.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelProductNo.Wordwrap = false;
            this.labelProductNo.Click += new EventHandler(this.labelProductNo_Click);
            this.labelDynamicCorrection.BackColor = Color.Black;
            this.labelDynamicCorrection.BackPictureBox = null;
            this.labelDynamicCorrection.BackPictureBox1 = null;
            this.labelDynamicCorrection.BackPictureBox2 = null;
            this.labelDynamicCorrection.BorderColor = Color.Black;
            this.labelDynamicCorrection.BorderStyle = BorderStyle.FixedSingle;
            this.labelDynamicCorrection.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelDynamicCorrection.ForeColor = Color.White;
            this.labelDynamicCorrection.InitVisible = true;
            this.labelDynamicCorrection.LineSpacing = 0f;
            this.labelDynamicCorrection.Location = new Point(0x6d, 0x174);
            this.labelDynamicCorrection.Name = "labelDynamicCorrection";
            this.labelDynamicCorrection.Size = new Size(110, 0x27);
            this.labelDynamicCorrection.TabIndex = 0x5c;
            this.labelDynamicCorrection.Text = "1.000000";
            this.labelDynamicCorrection.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelDynamicCorrection.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelDynamicCorrection.Wordwrap = false;
            this.labelDynamicCorrection.Click += new EventHandler(this.labelDynamicCorrection_Click);
            this.labelJudgmentCount.BackColor = Color.Black;
            this.labelJudgmentCount.BackPictureBox = null;
            this.labelJudgmentCount.BackPictureBox1 = null;
            this.labelJudgmentCount.BackPictureBox2 = null;
            this.labelJudgmentCount.BorderColor = Color.Black;
            this.labelJudgmentCount.BorderStyle = BorderStyle.FixedSingle;
            this.labelJudgmentCount.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelJudgmentCount.ForeColor = Color.White;
            this.labelJudgmentCount.InitVisible = true;
            this.labelJudgmentCount.LineSpacing = 0f;
            this.labelJudgmentCount.Location = new Point(0x6d, 240);
            this.labelJudgmentCount.Name = "labelJudgmentCount";
            this.labelJudgmentCount.Size = new Size(110, 0x27);
            this.labelJudgmentCount.TabIndex = 0x5c;
            this.labelJudgmentCount.Text = "10";
            this.labelJudgmentCount.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelJudgmentCount.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelJudgmentCount.Wordwrap = false;
            this.labelJudgmentCount.Click += new EventHandler(this.labelJudgmentCount_Click);
            this.labelDoubleDelayTime.BackColor = Color.Black;
            this.labelDoubleDelayTime.BackPictureBox = null;
            this.labelDoubleDelayTime.BackPictureBox1 = null;
            this.labelDoubleDelayTime.BackPictureBox2 = null;
            this.labelDoubleDelayTime.BorderColor = Color.Black;
            this.labelDoubleDelayTime.BorderStyle = BorderStyle.FixedSingle;
            this.labelDoubleDelayTime.Font = new Font("Arial", 17f, FontStyle.Bold);
            this.labelDoubleDelayTime.ForeColor = Color.White;
            this.labelDoubleDelayTime.InitVisible = true;
            this.labelDoubleDelayTime.LineSpacing = 0f;
            this.labelDoubleDelayTime.Location = new Point(0x6d, 0xc4);
            this.labelDoubleDelayTime.Name = "labelDoubleDelayTime";
            this.labelDoubleDelayTime.Size = new Size(110, 0x27);
            this.labelDoubleDelayTime.TabIndex = 0x5c;
            this.labelDoubleDelayTime.Text = "900";
            this.labelDoubleDelayTime.TextHAlign = SmartLabel.TextHorAlign.CENTER;
            this.labelDoubleDelayTime.TextVAlign = SmartLabel.TextVerAlign.TOP;
            this.labelDoubleDelayTime.Wordwrap = false;
            this.labelDoubleDelayTime.Click += new EventHandler(this.labelDoubleDelayTime_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(0x2e, 0x2e, 0x2e);
            base.Controls.Add(this.smartGroupBox1);
            base.Name = "ControlCenterSystemJudgmentSetting2";
            base.Size = new Size(0x2c6, 470);
            this.smartGroupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Switches which fields the operator may edit. In auto mode the three values that
        /// CaculateJudgmentData overwrites or depends on (judgment delay, double delay, feed speed)
        /// are greyed and locked, while product length, an input to that calculation, is unlocked;
        /// the weight readout and graph are also cleared. In manual mode the reverse applies.
        /// </summary>
        private void IsAutoMode(bool value)
        {
            if (value)
            {
                this.labelJudgmentDelayTime.ForeColor = Color.Gray;
                this.labelDoubleDelayTime.ForeColor = Color.Gray;
                this.labelFeedSpeedUnitHz.ForeColor = Color.Gray;
                this.labelJudgmentDelayTime.Enabled = false;
                this.labelDoubleDelayTime.Enabled = false;
                this.labelFeedSpeedUnitHz.Enabled = false;
                this.labelProductLength.ForeColor = Color.White;
                this.labelProductLength.Enabled = true;
                // The weight readout shows zero because UpdateGraphDataDisplay returns early in
                // auto mode and does not update it.
                this.labelWeightJudgment.Text = Helper.StringToDecimalPlaces("0", this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                this.smartDraw.PutDataAllClear();
            }
            else
            {
                this.labelJudgmentDelayTime.ForeColor = Color.White;
                this.labelDoubleDelayTime.ForeColor = Color.White;
                this.labelFeedSpeedUnitHz.ForeColor = Color.White;
                this.labelJudgmentDelayTime.Enabled = true;
                this.labelDoubleDelayTime.Enabled = true;
                this.labelFeedSpeedUnitHz.Enabled = true;
                this.labelProductLength.ForeColor = Color.DimGray;
                this.labelProductLength.Enabled = false;
            }
        }

        /// <summary>
        /// Common pattern of the keypad handlers: open the keypad on the label's text, reject
        /// out-of-range values with a message dialog, and otherwise update the label, the current
        /// item, the main board and the saved record. Cancelling the keypad changes nothing.
        /// </summary>
        private void labelAscendDelayTime_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            double num1;
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelAscendDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                num1 = pad1.doubleValue;
                // The check uses doubleValue, but IntValue is what gets stored.
                if ((num1 < 0.0) || (num1 > 9999.0))
                {
                    str2 = "0~9999";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    // The label is updated first, then the item, then the board write, then the
                    // file save for record ProductNumber - 1.
                    this.labelAscendDelayTime.Text = pad1.StringValue;
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime = pad1.IntValue;
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.AscendDelayTime, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Accepts a conveyor length from 1 to 2000 and stores it in SystemConfig2. It also resets
        /// the current product's filter and sorter run times by length band. Example: 400 gives
        /// filter 8 and run time 300, and 800 gives filter 16 and run time 1000.
        /// </summary>
        private void labelConveyorLength_Click(object sender, EventArgs e)
        {
            string message = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelConveyorLength.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                // 0x7d0 is 2000. This handler passes an empty string as the message text.
                if ((pad1.IntValue < 1) || (pad1.IntValue > 0x7d0))
                {
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, message);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelConveyorLength.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.SystemConfig2.ConveyorLength = pad1.IntValue;
                    // From 700 upward: filter 16 and run time 1000 for both sorters.
                    if (this.ParentForm.ParentForm.SystemConfig2.ConveyorLength >= 700)
                    {
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = 0x10;
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = 0x3e8;
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = 0x3e8;
                    }
                    else if (this.ParentForm.ParentForm.SystemConfig2.ConveyorLength < 300)
                    {
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = 3;
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = 200;
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = 200;
                    }
                    else
                    {
                        // From 300 to 699 the filter is 8, and the run time rises with length: 250
                        // up to 350, 300 up to 450, 500 up to 550, and 600 otherwise.
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = 8;
                        if (this.ParentForm.ParentForm.SystemConfig2.ConveyorLength <= 350)
                        {
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = 250;
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = 250;
                        }
                        else if (this.ParentForm.ParentForm.SystemConfig2.ConveyorLength <= 450)
                        {
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = 300;
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = 300;
                        }
                        else if (this.ParentForm.ParentForm.SystemConfig2.ConveyorLength <= 550)
                        {
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = 500;
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = 500;
                        }
                        else
                        {
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = 600;
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = 600;
                        }
                    }
                    // Only the filter has a label on this panel; the run times are visible only
                    // through the saved record.
                    this.labelFilter.Text = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter.ToString();
                    // Both the system configuration and the product record are saved. This handler
                    // sends nothing to the board.
                    this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Same pattern and 0 to 9999 range as the ascend delay, written to the DescendDelayTime
        /// address. Its label is visible only for equipment type 4, through LabelLocation.
        /// </summary>
        private void labelDescendDelayTime_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            double num1;
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelDescendDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                num1 = pad1.doubleValue;
                if ((num1 < 0.0) || (num1 > 9999.0))
                {
                    str2 = "0~9999";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelDescendDelayTime.Text = pad1.StringValue;
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime = pad1.IntValue;
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DescendDelayTime, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Same 0 to 9999 pattern, written to the DoubleDelayTime address. Auto mode also sets this
        /// value, as sensing time plus 150.
        /// </summary>
        private void labelDoubleDelayTime_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            double num1;
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelDoubleDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                num1 = pad1.doubleValue;
                if ((num1 < 0.0) || (num1 > 9999.0))
                {
                    str2 = "0~9999";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelDoubleDelayTime.Text = pad1.StringValue;
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = pad1.IntValue;
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Edits the dynamic correction factor with a 7-digit, 6-decimal keypad, accepting 0.5 to
        /// 2.0. The item keeps the double; the board receives a 7-character string with the decimal
        /// point removed.
        /// </summary>
        private void labelDynamicCorrection_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelDynamicCorrection.Text, 7, 6, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                if ((pad1.doubleValue < 0.5) || (pad1.doubleValue > 2.0))
                {
                    str2 = "0.500000~2.000000";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelDynamicCorrection.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection = pad1.doubleValue;
                    // Because the argument is a string, the {0:f6} specifier leaves it unchanged,
                    // so the message is the label text as entered.
                    message = string.Format("{0:f6}", this.labelDynamicCorrection.Text);
                    // Removes the character at index 1, which is the decimal point only when the
                    // text has one digit before it: "1.250000" becomes "1250000".
                    message = message.Remove(1, 1);
                    message = Helper.StringZeroFillDigits7(message);
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DynamicCorrection, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Feed speed in Hz, accepted from 1 to 120, stored as FeedSpeed1 and written to the
        /// FeedSpeed address. Only the Hz label has this click handler.
        /// </summary>
        private void labelFeedSpeed_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelFeedSpeedUnitHz.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                if ((pad1.doubleValue < 1.0) || (pad1.doubleValue > 120.0))
                {
                    str2 = "1~120";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelFeedSpeedUnitHz.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = pad1.IntValue;
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.FeedSpeed, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// The filter uses a 2-digit keypad and accepts 1 to 16. labelConveyorLength_Click can
        /// later overwrite it with 3, 8 or 16.
        /// </summary>
        private void labelFilter_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelFilter.Text, 2, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                if ((pad1.doubleValue < 1.0) || (pad1.doubleValue > 16.0))
                {
                    str2 = "1~16";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelFilter.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = pad1.IntValue;
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Filter, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Judgment count from 1 to 20. The graph background is redrawn because its second red
        /// marker is placed 1 pixel left of x 175 per count.
        /// </summary>
        private void labelJudgmentCount_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelJudgmentCount.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                if ((pad1.doubleValue < 1.0) || (pad1.doubleValue > 20.0))
                {
                    str2 = "1~20";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelJudgmentCount.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount = pad1.IntValue;
                    // Must follow the label update, since GraphBackRedraw parses
                    // labelJudgmentCount.Text.
                    this.GraphBackRedraw();
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.JudgmentCount, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Same 0 to 9999 pattern, written to the JudgmentDelayTime address. Auto mode overwrites
        /// it with sensing time plus travel time.
        /// </summary>
        private void labelJudgmentDelayTime_Click(object sender, EventArgs e)
        {
            string message = "";
            string str2 = "";
            double num1;
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelJudgmentDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                num1 = pad1.doubleValue;
                if ((num1 < 0.0) || (num1 > 9999.0))
                {
                    str2 = "0~9999";
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, str2);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelJudgmentDelayTime.Text = pad1.StringValue;
                    message = Helper.StringZeroFillDigits4(pad1.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = pad1.IntValue;
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.JudgmentDelayTime, message);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Product length may range from 1 up to the conveyor length shown on the panel. It is
        /// saved to the record but not sent to the board; CaculateJudgmentData reads it from the
        /// item.
        /// </summary>
        private void labelProductLength_Click(object sender, EventArgs e)
        {
            string message = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelProductLength.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                // int.Parse on the conveyor label throws if that label does not hold an integer.
                if ((pad1.IntValue < 1) || (pad1.IntValue > int.Parse(this.labelConveyorLength.Text)))
                {
                    message = "1~" + this.labelConveyorLength.Text;
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, message);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelProductLength.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength = pad1.IntValue;
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Switches the active product to a number from 1 to ProductCount. The label shows "**"
        /// until UpdateCurrentProductDisplay writes the product number back.
        /// </summary>
        private void labelProductNo_Click(object sender, EventArgs e)
        {
            string message = "";
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelProductNo.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                if ((pad1.doubleValue < 1.0) || (pad1.doubleValue > this.ParentForm.ParentForm.ProductCount))
                {
                    message = string.Format("1 ~ {0}", this.ParentForm.ParentForm.ProductCount);
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language, message);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelProductNo.Text = pad1.StringValue;
                    this.labelProductNo.Text = "**";
                    // IntValue is sent as the one-based product number; saves elsewhere subtract 1
                    // for the record index.
                    this.ParentForm.ParentForm.TransferProductParameter(pad1.IntValue);
                }
            }
        }

        /// <summary>
        /// Sorting point length has only a lower bound of 1, and the error dialog is shown without
        /// range text. The value is saved to SystemConfig2 and used by CaculateJudgmentData for the
        /// sorter delay.
        /// </summary>
        private void labelSortingPointLength_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad pad1 = new DialogFormNumKeyPad(this.labelSortingPointLength.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (pad1.ShowDialog() == DialogResult.OK)
            {
                if (pad1.IntValue < 1)
                {
                    DialogFormMessage message1 = new DialogFormMessage((short) 1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    message1.ShowDialog();
                    message1 = null;
                }
                else
                {
                    this.labelSortingPointLength.Text = pad1.StringValue;
                    this.ParentForm.ParentForm.SystemConfig2.SortingPointLength = pad1.IntValue;
                    this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// For equipment type 4 it shows the descend and ascend labels and inserts them into the
        /// column, moving the other labels down one 44-pixel row: y 152, 196, 240, 284, 328, 372
        /// and 416. Other types hide both labels and use y 152 to 328.
        /// </summary>
        private void LabelLocation(int equipmentType)
        {
            switch (equipmentType)
            {
                case 4:
                    this.labelDescendDelayTime.Visible = true;
                    this.labelAscendDelayTime.Visible = true;
                    this.labelDescendDelayTime.Location = new Point(0x6d, 0x98);
                    this.labelJudgmentDelayTime.Location = new Point(0x6d, 0xc4);
                    this.labelDoubleDelayTime.Location = new Point(0x6d, 240);
                    this.labelAscendDelayTime.Location = new Point(0x6d, 0x11c);
                    this.labelJudgmentCount.Location = new Point(0x6d, 0x148);
                    this.labelFeedSpeedUnitHz.Location = new Point(0x6d, 0x174);
                    this.labelDynamicCorrection.Location = new Point(0x6d, 0x1a0);
                    break;

                default:
                    this.labelDescendDelayTime.Visible = false;
                    this.labelAscendDelayTime.Visible = false;
                    this.labelJudgmentDelayTime.Location = new Point(0x6d, 0x98);
                    this.labelDoubleDelayTime.Location = new Point(0x6d, 0xc4);
                    this.labelJudgmentCount.Location = new Point(0x6d, 240);
                    this.labelFeedSpeedUnitHz.Location = new Point(0x6d, 0x11c);
                    this.labelDynamicCorrection.Location = new Point(0x6d, 0x148);
                    break;
            }
        }

        /// <summary>
        /// Writes the two values into labels that are hidden from the operator.
        /// </summary>
        public void UpdateChecksumDisplay(string value1, string value2)
        {
            this.label1.Text = value1;
            this.label2.Text = value2;
        }

        /// <summary>
        /// Shows the calibration constant with six decimal places; the label is assigned only when
        /// the text changes.
        /// </summary>
        public void UpdateConstantDisplay(DataStore.EquipmentStatus status, CalibrationItem item)
        {
            string text1 = "";
            text1 = Helper.StringToDecimalPlaces(item.Constant.Trim(), 6);
            if (this.labelConstant.Text != text1)
            {
                this.labelConstant.Text = text1;
            }
        }

        /// <summary>
        /// Updates the product number label and then reloads every parameter label. The values come
        /// from CurrentJudgmentSetItem, not from pItem, so that item must already belong to the new
        /// product.
        /// </summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem)
        {
            string text1 = "";
            text1 = pItem.Number.ToString();
            if (this.labelProductNo.Text != text1)
            {
                this.labelProductNo.Text = text1;
            }
            this.UpdateSystemParameterDisplay(this.ParentForm.ParentForm.CurrentJudgmentSetItem);
        }

        /// <summary>
        /// While the equipment status is Start, product switching, weight reference, copy and paste
        /// are locked and the graph is cleared. Every other status unlocks them.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
            if (status == DataStore.EquipmentStatus.Start)
            {
                this.smartDraw.PutDataAllClear();
                this.labelProductNo.Enabled = false;
                this.buttonWeightReference.Enabled = false;
                this.buttonCopy.Enabled = false;
                this.buttonPaste.Enabled = false;
                this.buttonPasteAll.Enabled = false;
            }
            else
            {
                this.labelProductNo.Enabled = true;
                this.buttonWeightReference.Enabled = true;
                this.buttonCopy.Enabled = true;
                this.buttonPaste.Enabled = true;
                this.buttonPasteAll.Enabled = true;
            }
        }

        /// <summary>
        /// Requests the sensing time and then redraws the graph from the new ADC samples, shifted
        /// by 120 minus the reference ADC. Example: reference 23456 and sample 23500 give an offset
        /// of -23336 and a plotted value of 164.
        /// </summary>
        public void UpdateGraphDataDisplay(DataStore.EquipmentStatus status, WeightData weightData, Collection<int> values)
        {
            int num1;
            int num2;
            int num3;
            string text1 = "";
            // The read request is sent before the auto mode check, so it goes out even when the
            // graph is not updated.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ReadSensingTime, "");
            // In auto mode the weight readout and graph are left as IsAutoMode cleared them.
            if (this.buttonUsingAutoMode.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                return;
            }
            text1 = Helper.DoubleToString(weightData.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelWeightJudgment.Text != text1)
            {
                this.labelWeightJudgment.Text = text1;
            }
            // Each call replaces the whole trace instead of appending to it.
            this.smartDraw.PutDataAllClear();
            num1 = int.Parse(this.RefrenceADC);
            num2 = 120 - num1;
            for (num3 = 0; num3 < values.Count; num3++)
            {
                num1 = values[num3] + num2;
                // Values above 240 are drawn at 240. Negative values are drawn at 1, not 0; a
                // value of exactly 0 is kept.
                if (num1 > 240)
                {
                    num1 = 240;
                }
                else if (num1 < 0)
                {
                    num1 = 1;
                }
                this.smartDraw.PutData(new int[] { num1 });
            }
        }

        /// <summary>
        /// Shows the weight and the raw ADC text. buttonWeightReference_Click copies both of these
        /// labels when the reference is taken.
        /// </summary>
        public void UpdateStopWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            string text1 = "";
            text1 = Helper.DoubleToString(data.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelWeightValue.Text != text1)
            {
                this.labelWeightValue.Text = text1;
            }
            // The ADC value is used as given, not reformatted.
            text1 = data.ADCValue;
            if (this.labelADCValue.Text != text1)
            {
                this.labelADCValue.Text = text1;
            }
        }

        /// <summary>
        /// Copies each field of the item to its label, assigning only when the text differs, and
        /// always rewrites the two machine-wide lengths from SystemConfig2.
        /// </summary>
        private void UpdateSystemParameterDisplay(JudgmentSetItem item)
        {
            int num1;
            string text2 = "";
            num1 = item.Filter;
            text2 = num1.ToString();
            if (this.labelFilter.Text != text2)
            {
                this.labelFilter.Text = text2;
            }
            num1 = item.DescendDelayTime;
            text2 = num1.ToString();
            if (this.labelDescendDelayTime.Text != text2)
            {
                this.labelDescendDelayTime.Text = text2;
            }
            num1 = item.AscendDelayTime;
            text2 = num1.ToString();
            if (this.labelAscendDelayTime.Text != text2)
            {
                this.labelAscendDelayTime.Text = text2;
            }
            num1 = item.JudgmentDelayTime;
            text2 = num1.ToString();
            if (this.labelJudgmentDelayTime.Text != text2)
            {
                this.labelJudgmentDelayTime.Text = text2;
            }
            num1 = item.DoubleDelayTime;
            text2 = num1.ToString();
            if (this.labelDoubleDelayTime.Text != text2)
            {
                this.labelDoubleDelayTime.Text = text2;
            }
            num1 = item.JudgmentCount;
            text2 = num1.ToString();
            if (this.labelJudgmentCount.Text != text2)
            {
                this.labelJudgmentCount.Text = text2;
            }
            num1 = item.FeedSpeed1;
            text2 = num1.ToString();
            if (this.labelFeedSpeedUnitHz.Text != text2)
            {
                this.labelFeedSpeedUnitHz.Text = text2;
            }
            text2 = Helper.DoubleToString(item.DynamicCorrection, 6);
            if (this.labelDynamicCorrection.Text != text2)
            {
                this.labelDynamicCorrection.Text = text2;
            }
            num1 = item.ProductLength;
            text2 = num1.ToString();
            if (this.labelProductLength.Text != text2)
            {
                this.labelProductLength.Text = text2;
            }
            this.labelConveyorLength.Text = this.ParentForm.ParentForm.SystemConfig2.ConveyorLength.ToString();
            this.labelSortingPointLength.Text = this.ParentForm.ParentForm.SystemConfig2.SortingPointLength.ToString();
            // Must come after the judgment count label update above, because the redraw places its
            // marker from that label's text.
            this.GraphBackRedraw();
        }

        /// <summary>
        /// This property hides the inherited ContainerControl.ParentForm, so inside this class
        /// ParentForm means the FormMenu passed to the constructor, not the form the control sits
        /// in. Only the constructor sets it.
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
