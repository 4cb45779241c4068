/*
 * Shows and edits the judgment settings of the selected product, draws incoming ADC samples as a
 * waveform, and shows the stop weight, ADC value and calibration constant. Every setting lives on
 * ParentForm.ParentForm.CurrentJudgmentSetItem. Each label's click handler checks a keypad entry,
 * writes it to that item, sends it to the main board with TransferDataStream and saves the item at
 * index ProductNumber - 1. When the product number is 996 or more, the value is also written into
 * collection entries 995–999. The owner calls DisplayRefresh when the screen opens and pushes data
 * in through the public Update methods. UpdateGraphDataDisplay keeps the last samples so the
 * left/right buttons can replot them shifted, and Copy, Paste and PasteAll move a captured
 * settings snapshot between products.
 */
#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using SmartX;

using ITC81DB.Forms;
using ITC81DB.DialogForms;
using ITC81DB_ImageDll;

using static ITC81DB.DataStore;

#endregion

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemJudgmentManual : UserControl
    {
        #region Member Variables

        /// <summary>
        /// Backing field for ParentForm. Nearly every method reaches the machine's shared state
        /// through ParentForm.ParentForm, so this must be set before InitializeDesign or
        /// ControlInitialize run.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Net count of shift presses: the left button decrements it and the right one increments
        /// it. Only buttonToLeftOrRight_Click changes it, so the offset keeps building up across
        /// presses, graph updates and refreshes.
        /// </summary>
        private int MovePoint = 0;
        /// <summary>
        /// ADC text captured by buttonWeightReference_Click. The graph code parses it with
        /// int.Parse and draws a sample equal to it at height 120, so it must hold integer text; it
        /// starts as "0".
        /// </summary>
        private string RefrenceADC = "0";
        /// <summary>
        /// Snapshot filled by buttonCopy_Click and read by both paste buttons. DisplayRefresh
        /// replaces it with an empty item, so a copy does not survive a refresh.
        /// </summary>
        private JudgmentSetItem CaptureJudgmentSetItem = null;
        /// <summary>
        /// Last samples received by UpdateGraphDataDisplay, kept so the shift buttons can redraw
        /// them with an offset without waiting for new data.
        /// </summary>
        private Collection<int> CollectionGraphDataTemp = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlCenterSystemJudgmentManual(FormMenu parent)
        {
            // The designer controls must exist before any setup code below sets their images or
            // text.
            InitializeComponent();

            // Assigned before InitializeDesign and DefaultSetting because both read language,
            // product number and decimal places through ParentForm.ParentForm.
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();

            // Prefills 300 zero samples so a shift press before the first graph update still has
            // data to draw. UpdateGraphDataDisplay later replaces the contents with however many
            // samples arrive.
            CollectionGraphDataTemp = new Collection<int>();
            CollectionGraphDataTemp.Clear();
            
            for (int i = 0; i < 300; i++)
            {
                CollectionGraphDataTemp.Add(0);
            }
        }

        #endregion

        #region Default Dispose

        /// <summary>
        /// Releases the designer components only on an explicit Dispose, not from a finalizer, then
        /// lets the base UserControl release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the inherited container ParentForm with the owning FormMenu, so inside this class
        /// ParentForm means that menu form. The private setter stops the owner being swapped after
        /// construction.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        #endregion

        #region Design Setup

        /// <summary>
        /// Loads the language-specific images for the weight reference button and translates the
        /// 996–1000 warning, then applies the background through ChangeScreen. It reads
        /// SystemConfig1.Language each time, so calling it again after a language change re-applies
        /// everything.
        /// </summary>
        public void InitializeDesign()
        {
            // Class1 returns images by enum key. Each branch wraps them in new Bitmap objects, so
            // every call replaces the button images with fresh instances.
            Class1 class1 = new Class1();
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Disable_EN));
                buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Down_EN));
                buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Up_EN));

                labelWarningRandomMode.Text = "※ When setting No. 996 ~ 1000, the same value of 5 part number judgment setting items is applied";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Disable_CH));
                buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Down_CH));
                buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Up_CH));

                labelWarningRandomMode.Text = "※ 设定 No. 996 ~ 1000 时，适用 5 个零件编号判断设定项目的相同值";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Disable_RU));
                buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Down_RU));
                buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Up_RU));

                labelWarningRandomMode.Text = "※ При настройке № 996 ~ 1000 применяется то же значение, что и для 5 элементов настройки оценки номера детали.";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Disable_GE));
                buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Down_GE));
                buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Up_GE));

                labelWarningRandomMode.Text = "※ Bei der Einstellung von Nr. 996 ~ 1000 wird derselbe Wert von 5 Einstellelementen zur Beurteilung der Teilenummer angewendet";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish reuses the English button images; only the warning text is in Spanish.
                buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Disable_EN));
                buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Down_EN));
                buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Up_EN));

                labelWarningRandomMode.Text = "※ Cuando se configura el No. 996 ~ 1000, se aplica el mismo valor de los 5 elementos de configuración de evaluación del número de pieza.";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language != LanguageID.Czech)
            {
                buttonWeightReference.DisableImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Disable_KO));
                buttonWeightReference.DownImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Down_KO));
                buttonWeightReference.UpImage = new Bitmap(class1.GetImage(Class1.ButtonImages.WeightReferenceBT_Up_KO));

                labelWarningRandomMode.Text = "※ 996 ~ 1000번 설정 시, 5개 품번 판정설정 항목 동일값 적용됨";
            }

            // Picks the group box background for the current language and equipment type; it is
            // public so the owner can re-apply it on its own.
            ChangeScreen();
        }

        #endregion

        #region Setting

        /// <summary>
        /// Resets the reference ADC and copy snapshot, then puts every label into its placeholder
        /// state; the constructor runs it once.
        /// </summary>
        private void DefaultSetting()
        {
            RefrenceADC = "0";
            CaptureJudgmentSetItem = new JudgmentSetItem();

            // Equipment-specific setup hook; its body is empty, so equipment-type differences are
            // handled only by ChangeScreen and DisplayRefresh.
            ControlInitializeAsEquipmentType();
            ControlInitialize();
        }

        private void ControlInitializeAsEquipmentType()
        {
        }

        /// <summary>
        /// Puts the screen into a neutral state: the stored product number, placeholders for the
        /// delay and filter values, no copy source and an empty graph. Judgment count and feed
        /// speed are left as they were, so GraphBackRedraw can still parse the count label.
        /// </summary>
        private void ControlInitialize()
        {
            labelProductNo.Text = ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString();

            // Numbers 996 and up show the warning that those five products share their judgment
            // settings, matching the group writes in the click handlers.
            if(ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
            {
                labelWarningRandomMode.Visible = true;
            }
            else
            {
                labelWarningRandomMode.Visible = false;
            }

            // "00" is the value both paste buttons check to mean nothing has been copied yet;
            // buttonCopy_Click replaces it with the source product number.
            buttonCopy.Text = "00";

            // Stays empty until CaculateJudgmentData writes the next sensing time received from
            // the board.
            labelSensingTime.Text = "";

            // The reference button and the judgment weight both start at zero, formatted with the
            // configured number of decimal places.
            buttonWeightReference.Text = Helper.StringToDecimalPlaces(0.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            labelWeightJudgment.Text = Helper.StringToDecimalPlaces(0.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            // Placeholders shown until UpdateSystemParameterDisplay writes the real values from
            // the current judgment item.
            labelDoubleDelayTime.Text = " -";
            labelJudgmentDelayTime.Text = " -";

            labelFilter.Text = " -";

            smartDraw.PutDataAllClear();
        }

        /// <summary>
        /// Sets the group box background from two keys: language picks the image set, and the
        /// equipment type parsed from CurrentSystemParameter1 picks the picture within it. Type 6
        /// gets the STEP background, type 4 leaves the image unchanged, and 0, 5, 7 and every other
        /// value get the BLDC background.
        /// </summary>
        public void ChangeScreen()
        {
            Class1 class1= new Class1();

            // The motor up/down buttons are hidden on every call, whatever the designer or earlier
            // code set.
            buttonUp.Visible = false;
            buttonDown.Visible = false;

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                // int.Parse of the EquipmentType string throws FormatException if it is not
                // numeric; every language branch below parses it the same way.
                switch (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_EN));
                        break;
                    // Type 4 assigns nothing, so the group box keeps its current image, which is
                    // the designer resource on the first call.
                    case 4:
                        break;
                    case 7:
                    case 5:
                    default:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_EN));
                        break;
                    case 6:
                         smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_STEPJudgment_EN));
                        break;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                switch (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_CH));
                        break;
                    case 4:
                        break;
                    case 7:
                    case 5:
                    default:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_CH));
                        break;
                    case 6:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_STEPJudgment_CH));
                        break;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                switch (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_RU));
                        break;
                    case 4:
                        break;
                    case 7:
                    case 5:
                    default:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_RU));
                        break;
                    case 6:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_STEPJudgment_RU));
                        break;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                switch (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_GE));
                        break;
                    case 4:
                        break;
                    case 7:
                    case 5:
                    default:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_GE));
                        break;
                    case 6:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_STEPJudgment_GE));
                        break;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish uses the English backgrounds, in line with the English button images
                // chosen in InitializeDesign.
                switch (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_EN));
                        break;
                    case 4:
                        break;
                    case 7:
                    case 5:
                    default:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_EN));
                        break;
                    case 6:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_STEPJudgment_EN));
                        break;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language != LanguageID.Czech)
            {
                switch (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType))
                {
                    case 0:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_KO));
                        break;
                    case 4:
                        break;
                    case 7:
                    case 5:
                    default:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_BLDCJudgment_KO));
                        break;
                    case 6:
                        smartGroupBox1.Image = new Bitmap(class1.GetImage(Class1.ButtonImages.BG5_STEPJudgment_KO));
                        break;
                }
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Greys out and disables the delay and feed speed labels while the auto-mode toggle is
        /// down, because CaculateJudgmentData then computes the delays; false restores white text
        /// and lets them be clicked.
        /// </summary>
        private void IsAutoMode(bool value)
        {
            if (value)
            {
                labelJudgmentDelayTime.ForeColor = Color.Gray;
                labelDoubleDelayTime.ForeColor = Color.Gray;
                labelFeedSpeed.ForeColor = Color.Gray;

                labelJudgmentDelayTime.Enabled = false;
                labelDoubleDelayTime.Enabled = false;
                labelFeedSpeed.Enabled = false;
            }
            else
            {
                labelJudgmentDelayTime.ForeColor = Color.White;
                labelDoubleDelayTime.ForeColor = Color.White;
                labelFeedSpeed.ForeColor = Color.White;

                labelJudgmentDelayTime.Enabled = true;
                labelDoubleDelayTime.Enabled = true;
                labelFeedSpeed.Enabled = true;
            }
        }

        /// <summary>
        /// Reapplies the chart layout and a single yellow, 2-pixel channel pen. GraphBackRedraw
        /// calls it right after PutDataAllClear, so each redraw starts from the same configuration.
        /// </summary>
        public void DrawInitialize()
        {
            smartDraw.SetChartCfg(25, 250, 300, 240, 1, SmartDraw.CHARTREFRESH.Right, 1);

            SmartDraw.CHARTPENSTYLE[] CHANNEL_PEN_COLOR = new SmartDraw.CHARTPENSTYLE[1];
            CHANNEL_PEN_COLOR[0].m_chColor = Color.Yellow;
            CHANNEL_PEN_COLOR[0].m_iPenWidth = 2;

            smartDraw.ChartChannelPenStyle = CHANNEL_PEN_COLOR;

            smartDraw.ChartDrawStep = 1;
        }

        /// <summary>
        /// Clears the plotted data and repaints the chart background. It draws a blue horizontal
        /// line at y=130, thick blue borders at x=25 and x=325, a red center line at x=175, and a
        /// second red line set left of center by the judgment count.
        /// </summary>
        public void GraphBackRedraw()
        {
            int from = 0;
            int filter = 0;

            smartDraw.PutDataAllClear();
            DrawInitialize();

            smartDraw.BackDraw.BackErase(Color.Black);

            smartDraw.BackDraw.SetPenStyle(Color.Blue, 1);
            smartDraw.BackDraw.Line(25, 130,	325, 130);

            smartDraw.BackDraw.SetPenStyle(Color.Blue, 3);
            smartDraw.BackDraw.Line(25, 10,		25, 250);	//left vertical CENTER
            smartDraw.BackDraw.Line(325, 10,	325, 250);	//right vertical CENTER

            smartDraw.BackDraw.SetPenStyle(Color.Red, 1);
            smartDraw.BackDraw.Line(175, 50, 175, 210);

            // int.Parse of the label text, so the label must already hold an integer.
            // UpdateSystemParameterDisplay and labelJudgmentCount_Click both write it before
            // calling here.
            filter = int.Parse(labelJudgmentCount.Text);
            // Example: a judgment count of 10 puts the second red line at x=165. The click
            // handler's 1–20 range keeps it between x=155 and x=174.
            from = 175 - filter;

            smartDraw.BackDraw.SetPenStyle(Color.Red, 1);
            smartDraw.BackDraw.Line(from, 50, from, 210);
        }

        /// <summary>
        /// Writes the supplied speed text into labelFeedSpeedUnitmmin, which the designer creates
        /// hidden.
        /// </summary>
        public void DisplaySpeedmmin(string value)
        {
            labelFeedSpeedUnitmmin.Text = value;
        }

        /// <summary>
        /// Handles a sensing time received from the board. If the auto-mode toggle is down, it
        /// derives both delays from that time, saves and sends the product, and then releases the
        /// toggle, so each auto run handles one reading. The sensing time label is updated in every
        /// case.
        /// </summary>
        public void CaculateJudgmentData(int time1)
        {
            if (buttonUsingAutoMode.ButtonStatus == SmartButton.BUTSTATUS.Down)
            {
                ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = time1;

                labelDoubleDelayTime.Text = ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime.ToString();

                double speedConveyor = 0;
                double timeConveyor = 0;
                double time2 = 0;

                // Speed is product length per unit of sensing time, and the remaining conveyor
                // length divided by it gives the extra travel time. Example: length 200, time1 400
                // and conveyor 1000 give speed 0.5, travel 800 / 0.5 = 1600, so time2 = 2000.
                speedConveyor = System.Convert.ToDouble(ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength) / System.Convert.ToDouble(time1);
                // A product length of 0 makes speedConveyor 0 or NaN, so this quotient becomes
                // infinite or NaN and Convert.ToInt32 below throws OverflowException.
                timeConveyor = System.Convert.ToDouble(ParentForm.ParentForm.SystemConfig2.ConveyorLength - ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength) / speedConveyor;
                // Rounded down, so the judgment delay never exceeds the computed travel time by a
                // fraction.
                timeConveyor = System.Math.Floor(timeConveyor);

                time2 = time1 + System.Convert.ToInt32(timeConveyor);

                ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = (int)time2;
                labelJudgmentDelayTime.Text = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString();

                // Saves at index ProductNumber - 1 because the settings file is zero-based while
                // product numbers start at 1.
                ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                // Sends the whole product parameter set for the current product rather than the
                // two delays one by one.
                ParentForm.ParentForm.TransferProductParameter(ParentForm.ParentForm.SystemConfig1.ProductNumber);

                // Releasing the toggle and calling IsAutoMode(false) makes the labels editable
                // again right after one auto calculation.
                buttonUsingAutoMode.ButtonUp();
                IsAutoMode(false);
            }

            // Shown whether or not auto mode was active, so the last measured sensing time is
            // always visible.
            labelSensingTime.Text = time1.ToString();
        }

        /// <summary>
        /// Copies the item's filter, delays, count, feed speed and correction into the labels. For
        /// equipment types other than 6 it also keeps DoubleDelayTime no larger than
        /// JudgmentDelayTime, and then it repaints the chart background.
        /// </summary>
        private void UpdateSystemParameterDisplay(JudgmentSetItem item)
        {
            string display = "";

            int filter = item.Filter;
            display = filter.ToString();

            // Each label is written only when its text differs, which avoids needless repaints
            // during frequent refreshes.
            if (labelFilter.Text != display)
            {
                labelFilter.Text = display;
            }

            int judgmentDelayTime = item.JudgmentDelayTime;
            display = judgmentDelayTime.ToString();
            
            if (labelJudgmentDelayTime.Text != display)
            {
                labelJudgmentDelayTime.Text = display;
            }

            // For every type except 6, DoubleDelayTime may not exceed JudgmentDelayTime. Example:
            // judgment 800 and double 900 bring double down to 800; the new value is sent to the
            // board and saved.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 6)
            {
                // display still holds the judgment delay text here, so this parse compares the two
                // delays.
                if (int.Parse(display) < item.DoubleDelayTime)
                {
                    display = Helper.StringZeroFillDigits4(item.JudgmentDelayTime.ToString());
                    
                    // Writes to CurrentJudgmentSetItem, which is the item both callers pass in, so
                    // the DoubleDelayTime shown just below is already the lowered value.
                    ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, display);
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }

            int doubleDelayTime = item.DoubleDelayTime;
            display = doubleDelayTime.ToString();
            
            if (labelDoubleDelayTime.Text != display)
            {
                labelDoubleDelayTime.Text = display;
            }

            int judgmentCount = item.JudgmentCount;
            display = judgmentCount.ToString();
            
            if (labelJudgmentCount.Text != display)
            {
                labelJudgmentCount.Text = display;
            }

            display = item.FeedSpeed1.ToString();

            if (labelFeedSpeed.Text != display)
            {
                labelFeedSpeed.Text = display;
            }

            // Shown with six decimals, the same precision the dynamic correction keypad accepts.
            display = Helper.DoubleToString(item.DynamicCorrection, 6);

            if (labelDynamicCorrection.Text != display)
            {
                labelDynamicCorrection.Text = display;
            }

            // Repaints the background because the judgment count, and with it the second red line,
            // may have changed.
            GraphBackRedraw();
        }

        /// <summary>
        /// While the equipment runs, the graph is cleared and changing the product, the weight
        /// reference and the copy/paste actions are locked; any other status unlocks them. The
        /// setting labels themselves are not locked here.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
            if (status == EquipmentStatus.Start)
            {
                smartDraw.PutDataAllClear();

                labelProductNo.Enabled = false;
                buttonWeightReference.Enabled = false;
                buttonCopy.Enabled = false;
                buttonPaste.Enabled = false;
                buttonPasteAll.Enabled = false;
            }
            else
            {
                labelProductNo.Enabled = true;
                buttonWeightReference.Enabled = true;
                buttonCopy.Enabled = true;
                buttonPaste.Enabled = true;
                buttonPasteAll.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the current product number and its 996+ warning, then refreshes the setting
        /// labels. The settings come from CurrentJudgmentSetItem, not from pItem.
        /// </summary>
        public void UpdateCurrentProductDisplay(EquipmentStatus status, ProductItem pItem)
        {
            string number = "";

            number = pItem.Number.ToString();

            if (labelProductNo.Text != number)
            {
                labelProductNo.Text = number;
            }

            if (pItem.Number >= 996)
            {
                labelWarningRandomMode.Visible = true;
            }
            else
            {
                labelWarningRandomMode.Visible = false;
            }

            UpdateSystemParameterDisplay(ParentForm.ParentForm.CurrentJudgmentSetItem);
        }

        /// <summary>
        /// Draws one batch of samples. It requests a new sensing time, shows the judged weight,
        /// stores the raw samples for the shift buttons, and plots each sample offset so that the
        /// reference ADC sits at height 120.
        /// </summary>
        public void UpdateGraphDataDisplay(EquipmentStatus status, WeightData weightData, Collection<int> values)
        {
            int refADC = 0;
            int realADC = 0;
            int to = 0;

            string display = "";

            // The reply to this ReadSensingTime request is not handled in this method;
            // CaculateJudgmentData is where a sensing time is turned into delays.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ReadSensingTime, "");

            display = Helper.DoubleToString(weightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelWeightJudgment.Text != display)
            {
                labelWeightJudgment.Text = display;
            }

            smartDraw.PutDataAllClear();

            // Example: a reference ADC of 100 gives to = 20, so a sample of 150 is drawn at 170
            // and a sample equal to 100 at 120.
            refADC = int.Parse(this.RefrenceADC);
            to = 120 - refADC;

            // The raw values are stored before the offset is applied, so the shift buttons can
            // apply the offset again from the current RefrenceADC.
            CollectionGraphDataTemp.Clear();

            for (int i = 0; i < values.Count; i++)
            {
                CollectionGraphDataTemp.Add(values[i]);
                realADC = values[i] + to;

                // Values above 240 are capped at the top of the range.
                if (realADC > 240)
                {
                    realADC = 240;
                }
                else if (realADC < 0)
                {
                    // Negative values are drawn at 1, not 0, the same floor value the shift
                    // buttons use for padding.
                    realADC = 1;
                }

                smartDraw.PutData(new int[] {realADC});
            }
        }

        /// <summary>
        /// Shows the stopped weight using the configured decimal places and the raw ADC text.
        /// buttonWeightReference_Click later copies both into the reference.
        /// </summary>
        public void UpdateStopWeightDisplay(EquipmentStatus status, WeightData data)
        {
            string display = "";

            display = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelWeightValue.Text != display)
            {
                labelWeightValue.Text = display;
            }

            // ADCValue is shown as received. Because it becomes RefrenceADC and is parsed as an
            // integer later, non-integer text would make graph updates throw.
            display = data.ADCValue;
            if (labelADCValue.Text != display)
            {
                labelADCValue.Text = display;
            }
        }

        /// <summary>
        /// Trims the calibration constant and formats it with six decimal places before showing it.
        /// </summary>
        public void UpdateConstantDisplay(EquipmentStatus status, CalibrationItem item)
        {
            string display = "";

            display = Helper.StringToDecimalPlaces(item.Constant.Trim(), 6);
            
            if (labelConstant.Text != display)
            {
                labelConstant.Text = display;
            }
        }

        /// <summary>
        /// label1 and label2 are hidden in the designer and nothing here shows them, so these
        /// values are stored but not visible.
        /// </summary>
        public void UpdateChecksumDisplay(string value1, string value2)
        {
            label1.Text = value1;
            label2.Text = value2;
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Brings the screen up to date when it is shown. It records this page as the current
        /// display, resets placeholders and the copy snapshot, reloads the settings from the
        /// current judgment item, sets the auto-mode toggle for the equipment type and asks the
        /// board for the constant.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemJudgmentManual;

            // For any equipment type other than 0, the menu switches to system-setting display
            // mode and redraws its title.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 0)
            {
                ParentForm.ParentForm.SetDisplayMode(DisplayMode.SystemSetting);
                ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            }

            // A fresh snapshot drops any earlier copy; ControlInitialize also sets buttonCopy back
            // to "00", so paste is inactive until Copy is pressed again.
            CaptureJudgmentSetItem = new JudgmentSetItem();
            ControlInitialize();

            if (ParentForm != null)
            {
                ParentForm.UpdateEquipmentStatusDisplay(ParentForm.ParentForm.CurrentSystemStatus.Equipment);
            }

            // Must run after ControlInitialize, which replaces the labels with placeholders that
            // this call overwrites.
            UpdateSystemParameterDisplay(ParentForm.ParentForm.CurrentJudgmentSetItem);

            // Auto calculation is offered only for type 0; there the toggle is also reset to up so
            // each visit starts in manual mode.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 0)
            {
                buttonUsingAutoMode.Enabled = false;
            }
            else
            {
                buttonUsingAutoMode.Enabled = true;
                buttonUsingAutoMode.ButtonUp();
            }

            // Whatever the toggle state, the delay and feed speed labels start out editable.
            IsAutoMode(false);

            // Sends a ReadConstant request to the main board so the constant can be shown; the
            // reply is not handled here.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ReadConstant, "");
        }
        
        /// <summary>
        /// Lets the operator pick another product with a 4-digit integer keypad. Values outside 1
        /// to ProductCount show the allowed range instead.
        /// </summary>
        private void labelProductNo_Click(object sender, EventArgs e)
        {
            string display = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelProductNo.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                // The keypad value is truncated to int first, so 0.9 becomes 0 and is rejected.
                if ((int)dialog.doubleValue < 1 || (int)dialog.doubleValue > ParentForm.ParentForm.ProductCount)
                {
                    display = string.Format("1 ~ {0}", ParentForm.ParentForm.ProductCount);

                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, display);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    labelProductNo.Text = dialog.StringValue;

                    // The label shows "**" instead of the entered number;
                    // UpdateCurrentProductDisplay writes the real number when it next runs.
                    labelProductNo.Text = "**";

                    // Selects the product by number, not index; the save calls elsewhere subtract
                    // 1.
                    ParentForm.ParentForm.TransferProductParameter(dialog.IntValue);
                }
            }
        }

        /// <summary>
        /// Edits the filter setting with a 2-digit integer keypad, limited to 1–16.
        /// </summary>
        private void labelFilter_Click(object sender, EventArgs e)
        {
            string display = "";
            string temp = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelFilter.Text, 2, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                if ((int)dialog.doubleValue < 1 || (int)dialog.doubleValue > 16)
                {
                    temp = "1" + "~" + "16";
                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    labelFilter.Text = dialog.StringValue;
                    // The in-memory item changes first so the save below writes the new value.
                    ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = dialog.IntValue;

                    display = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Filter, display);
                    // Sends the setting, then saves the whole current item at index ProductNumber
                    // - 1.
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    // Products 996–1000 share their settings: entries 995 to 999 get the same
                    // filter and each one is saved. The loop changes the collection objects
                    // themselves, since JudgmentSetItem is a reference type.
                    if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
                    {
                        JudgmentSetItem judgmentSetItem = new JudgmentSetItem();

                        for (int i = 995; i < 1000; i++)
                        {
                            judgmentSetItem = ParentForm.ParentForm.CollectionJudgmentItem[i];
                            judgmentSetItem.Filter = dialog.IntValue;
                            ParentForm.ParentForm.SaveJudgmentSetFile(judgmentSetItem, i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits the judgment delay, limited to 0–9999. For types other than 6, a double delay
        /// above the new value is lowered to match, so that rule holds.
        /// </summary>
        private void labelJudgmentDelayTime_Click(object sender, EventArgs e)
        {
            string display = "";
            string temp = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelJudgmentDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                if ((int)dialog.doubleValue < 0 || (int)dialog.doubleValue > 9999)
                {
                    temp = "0" + "~" + "9999";
                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    labelJudgmentDelayTime.Text = dialog.StringValue;

                    display = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = dialog.IntValue;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.JudgmentDelayTime, display);

                    if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 6)
                    {
                        // Example: a new judgment delay of 500 with a double delay of 700 sets the
                        // double delay to 500, updates its label and sends it.
                        if (ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime < ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime)
                        {
                            labelDoubleDelayTime.Text = labelJudgmentDelayTime.Text;
                            display = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString());
                            ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, display);
                        }
                    }
                    // The save runs after the possible double-delay change, so both values reach
                    // the file together.
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
                    {
                        JudgmentSetItem judgmentSetItem = new JudgmentSetItem();

                        // The group loop copies only JudgmentDelayTime; the double delays of the
                        // other group entries keep their stored values.
                        for (int i = 995; i < 1000; i++)
                        {
                            judgmentSetItem = ParentForm.ParentForm.CollectionJudgmentItem[i];
                            judgmentSetItem.JudgmentDelayTime = dialog.IntValue;
                            ParentForm.ParentForm.SaveJudgmentSetFile(judgmentSetItem, i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits the double delay, limited to 0–9999. For types other than 6, a value above the
        /// judgment delay is replaced by the judgment delay.
        /// </summary>
        private void labelDoubleDelayTime_Click(object sender, EventArgs e)
        {
            string display = "";
            string temp = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelDoubleDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                if ((int)dialog.doubleValue < 0 || (int)dialog.doubleValue > 9999)
                {
                    temp = "0" + "~" + "9999";
                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 6)
                    {
                        // Example: with a judgment delay of 800, entering 900 stores and sends 800
                        // and the label shows the judgment delay text instead of 900.
                        if ((int)dialog.IntValue > ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime)
                        {
                            labelDoubleDelayTime.Text = labelJudgmentDelayTime.Text;
                            display = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString());
                            ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
                        }
                        else
                        {
                            labelDoubleDelayTime.Text = dialog.StringValue;
                            display = Helper.StringZeroFillDigits4(dialog.StringValue);
                            ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = dialog.IntValue;
                        }
                    }
                    else
                    {
                        // Type 6 has no such limit, so the entered value is used as it is.
                        labelDoubleDelayTime.Text = dialog.StringValue;

                        display = Helper.StringZeroFillDigits4(dialog.StringValue);
                        ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = dialog.IntValue;
                    }

                    // display was set by whichever branch ran, so the value sent always matches
                    // what was stored.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, display);
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
                    {
                        JudgmentSetItem judgmentSetItem = new JudgmentSetItem();

                        // The group gets the resulting double delay, which may be the lowered one,
                        // not the raw keypad value.
                        for (int i = 995; i < 1000; i++)
                        {
                            judgmentSetItem = ParentForm.ParentForm.CollectionJudgmentItem[i];
                            judgmentSetItem.DoubleDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime;
                            ParentForm.ParentForm.SaveJudgmentSetFile(judgmentSetItem, i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits the judgment count, limited to 1–20, which also moves the second red line on the
        /// graph.
        /// </summary>
        private void labelJudgmentCount_Click(object sender, EventArgs e)
        {
            string display = "";
            string temp = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelJudgmentCount.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                if ((int)dialog.doubleValue < 1 || (int)dialog.doubleValue > 20)
                {
                    temp = "1" + "~" + "20";
                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    labelJudgmentCount.Text = dialog.StringValue;

                    ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount = dialog.IntValue;

                    // Redraws the background right away so the line moves to 175 minus the new
                    // count, for example 155 for 20.
                    GraphBackRedraw();

                    display = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.JudgmentCount, display);
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
                    {
                        JudgmentSetItem judgmentSetItem = new JudgmentSetItem();

                        for (int i = 995; i < 1000; i++)
                        {
                            judgmentSetItem = ParentForm.ParentForm.CollectionJudgmentItem[i];
                            judgmentSetItem.JudgmentCount = dialog.IntValue;
                            ParentForm.ParentForm.SaveJudgmentSetFile(judgmentSetItem, i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits FeedSpeed1 only, limited to 1–120; FeedSpeed2 and FeedSpeed3 are not changed here.
        /// </summary>
        private void labelFeedSpeed_Click(object sender, EventArgs e)
        {
            string display = "";
            string temp = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelFeedSpeed.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                if ((int)dialog.doubleValue < 1 || (int)dialog.doubleValue > 120)
                {
                    temp = "1" + "~" + "120";
                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    labelFeedSpeed.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = dialog.IntValue;

                    display = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.FeedSpeed, display);
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
                    {
                        JudgmentSetItem judgmentSetItem = new JudgmentSetItem();

                        for (int i = 995; i < 1000; i++)
                        {
                            judgmentSetItem = ParentForm.ParentForm.CollectionJudgmentItem[i];
                            judgmentSetItem.FeedSpeed1 = dialog.IntValue;
                            ParentForm.ParentForm.SaveJudgmentSetFile(judgmentSetItem, i);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Edits the dynamic correction with a 7-digit keypad allowing 6 decimals, limited to
        /// 0.5–2.0.
        /// </summary>
        private void labelDynamicCorrection_Click(object sender, EventArgs e)
        {
            string display = "";
            string temp = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelDynamicCorrection.Text, 7, 6, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if ((DialogResult)dialog.ShowDialog() == DialogResult.OK)
            {
                // Compared as a double, not truncated like the integer settings, so 0.499999 is
                // rejected and 2.000000 is accepted.
                if (dialog.doubleValue < 0.500000 || dialog.doubleValue > 2.000000)
                {
                    temp = "0.500000" + "~" + "2.000000";
                    DialogFormMessage dlgMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dlgMessage.ShowDialog();
                }
                else
                {
                    labelDynamicCorrection.Text = dialog.StringValue;
                    ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection = dialog.doubleValue;

                    // Removing the character at index 1 drops the decimal point of a one-digit
                    // integer part, which is every value in range. For example, the text 1.250000
                    // becomes 1250000 before zero-filling to seven digits.
                    display = string.Format("{0:f6}", labelDynamicCorrection.Text);
                    display = display.Remove(1, 1);
                    display = Helper.StringZeroFillDigits7(display);

                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DynamicCorrection, display);
                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
                    {
                        JudgmentSetItem judgmentSetItem = new JudgmentSetItem();

                        for (int i = 995; i < 1000; i++)
                        {
                            judgmentSetItem = ParentForm.ParentForm.CollectionJudgmentItem[i];
                            judgmentSetItem.DynamicCorrection = dialog.doubleValue;
                            ParentForm.ParentForm.SaveJudgmentSetFile(judgmentSetItem, i);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Switches between manual editing and auto mode. With the toggle down, the next sensing
        /// time handled by CaculateJudgmentData sets both delays. The button is created hidden in
        /// the designer.
        /// </summary>
        private void buttonUsingAutoMode_Click(object sender, EventArgs e)
        {
            if (buttonUsingAutoMode.ButtonStatus == SmartButton.BUTSTATUS.Down)
            {
                IsAutoMode(true);
            }
            else
            {
                IsAutoMode(false);
            }
        }

        /// <summary>
        /// Moves the judgment point by 50 time units per press and redraws the stored samples
        /// shifted sideways. The left button adds 50, and the right one subtracts 50, but not below
        /// 0. The new delay is saved and sent as part of the product.
        /// </summary>
        private void buttonToLeftOrRight_Click(object sender, EventArgs e)
        {
            int refADC = 0;
            int to = 0;
            int realADC = 0;
            int from = 0;
            int movDis = 50;
            int pointStep = 0;

            SmartButton button = sender as SmartButton;

            if (button == null) return;

            if (button == buttonToLeft)
            {
                MovePoint--;

                // The shift per press is computed from the delay before it changes. Example: delay
                // 600 gives 600 / 150 = 4 and a step of 100 / 4 = 25 points; delays below 150 give
                // 0, which Math.Max turns into 1, so the step is 100.
                pointStep = movDis * 2 / Math.Max(1, ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime / 150);
                // Left increases the delay by movDis with no upper limit, unlike the 9999 cap in
                // the keypad handler.
                ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime += (int)movDis;
            }
            else
            {
                MovePoint++;

                pointStep = movDis * 2 / Math.Max(1, ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime / 150);
                // Math.Max keeps the delay at 0 or above when it is reduced.
                ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = Math.Max(0, ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime - movDis);
            }

            labelJudgmentDelayTime.Text = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString();

            // Saves at index ProductNumber - 1, then sends the whole product so the board gets the
            // changed delay.
            ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
            ParentForm.ParentForm.TransferProductParameter(ParentForm.ParentForm.SystemConfig1.ProductNumber);

            smartDraw.PutDataAllClear();

            // Same baseline offset as UpdateGraphDataDisplay, so a sample equal to the reference
            // is drawn at 120.
            refADC = int.Parse(this.RefrenceADC);
            to = 120 - refADC;
                   
            // The shift uses the current step times the full press count. Example: step 25 after
            // three left presses gives from = 75.
            if (this.MovePoint < 0) //Move Left
            {
                // Left shift drops the first from samples and draws the rest from the start.
                from = pointStep * MovePoint * -1;

                for (int i = from; i < CollectionGraphDataTemp.Count; i++)
                {
                    realADC = CollectionGraphDataTemp[i] + to;

                    if (realADC > 240)
                    {
                        realADC = 240;
                    }
                    else if (realADC < 0)
                    {
                        realADC = 1;
                    }

                    smartDraw.PutData(new int[]{realADC});
                }

                // Pads the end with the floor value 1 so the total drawn matches the stored count
                // when from is within it.
                for (int i = 0; i < from; i++) //ADC1 0Point Aligne with Graph Right
                {
                    smartDraw.PutData(new int[]{1});
                }
            }
            else //Move Right
            {
                // Right shift first draws from floor points, then the samples minus their last
                // from values.
                from = pointStep * MovePoint;

                for (int i = 0; i < from; i++)
                {
                    smartDraw.PutData(new int[]{1});
                }

                // If from is not less than the sample count, this loop draws nothing and only the
                // padding appears.
                for (int i = 0; i < CollectionGraphDataTemp.Count - from; i++)
                {
                    realADC = CollectionGraphDataTemp[i] + to;

                    if (realADC > 240)
                    {
                        realADC = 240;
                    }
                    else if (realADC < 0)
                    {
                        realADC = 1;
                    }

                    smartDraw.PutData(new int[]{realADC});
                }
            }
        }

        /// <summary>
        /// Sends a MotorUp command to the main board; this button is hidden by the designer and by
        /// ChangeScreen.
        /// </summary>
        void buttonUp_Click(object sender, System.EventArgs e)
        {
            ParentForm.ParentForm.TransferData(CommunicationCommand.MotorUp, CommunicationID.MainBoard);
        }

        /// <summary>
        /// Sends a MotorDown command to the main board; it is hidden in the same way as buttonUp.
        /// </summary>
        void buttonDown_Click(object sender, System.EventArgs e)
        {
            ParentForm.ParentForm.TransferData(CommunicationCommand.MotorDown, CommunicationID.MainBoard);
        }

        /// <summary>
        /// Takes a snapshot of every judgment field of the current product into
        /// CaptureJudgmentSetItem.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Showing the source product number on the button also moves it off "00", which turns
            // on the paste buttons.
            buttonCopy.Text = labelProductNo.Text;

            CaptureJudgmentSetItem.Filter = ParentForm.ParentForm.CurrentJudgmentSetItem.Filter;
            CaptureJudgmentSetItem.JudgmentDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
            CaptureJudgmentSetItem.DoubleDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime;
            CaptureJudgmentSetItem.JudgmentCount = ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount;
            CaptureJudgmentSetItem.FeedSpeed1 = ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1;
            CaptureJudgmentSetItem.FeedSpeed2 = ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed2;
            CaptureJudgmentSetItem.FeedSpeed3 = ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed3;
            CaptureJudgmentSetItem.AutoJudgment1 = ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment1;
            CaptureJudgmentSetItem.AutoJudgment2 = ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment2;
            CaptureJudgmentSetItem.AutoJudgment3 = ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment3;
            CaptureJudgmentSetItem.DynamicCorrection = ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection;
            CaptureJudgmentSetItem.Sorter1Mode = ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode;
            CaptureJudgmentSetItem.Sorter1DelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime;
            CaptureJudgmentSetItem.Sorter1RunTime = ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime;
            CaptureJudgmentSetItem.Sorter2Mode = ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode;
            CaptureJudgmentSetItem.Sorter2DelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime;
            CaptureJudgmentSetItem.Sorter2RunTime = ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime;
            CaptureJudgmentSetItem.DescendDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime;
            CaptureJudgmentSetItem.AscendDelayTime = ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime;
            CaptureJudgmentSetItem.ProductLength = ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength;
        }

        /// <summary>
        /// Copies the snapshot into the current product, saves it, and sends it to the board. It
        /// does nothing when no copy has been taken.
        /// </summary>
        private void buttonPaste_Click(object sender, EventArgs e)
        {
            // "00" is the no-copy value set by ControlInitialize.
            if (buttonCopy.Text == "00")
            {
                return;
            }

            // FeedSpeed2, FeedSpeed3 and AutoJudgment1–3 are not pasted, so the current product
            // keeps its own values for those.
            ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = CaptureJudgmentSetItem.Filter;
            ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = CaptureJudgmentSetItem.JudgmentDelayTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = CaptureJudgmentSetItem.DoubleDelayTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount = CaptureJudgmentSetItem.JudgmentCount;
            ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = CaptureJudgmentSetItem.FeedSpeed1;
            ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection = CaptureJudgmentSetItem.DynamicCorrection;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode = CaptureJudgmentSetItem.Sorter1Mode;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = CaptureJudgmentSetItem.Sorter1DelayTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = CaptureJudgmentSetItem.Sorter1RunTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode = CaptureJudgmentSetItem.Sorter2Mode;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = CaptureJudgmentSetItem.Sorter2DelayTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = CaptureJudgmentSetItem.Sorter2RunTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime = CaptureJudgmentSetItem.DescendDelayTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime = CaptureJudgmentSetItem.AscendDelayTime;
            ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength = CaptureJudgmentSetItem.ProductLength;

            ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

            // "**" stays until UpdateCurrentProductDisplay shows the real number.
            labelProductNo.Text = "**";
            ParentForm.ParentForm.TransferProductParameter(ParentForm.ParentForm.SystemConfig1.ProductNumber);
        }

        /// <summary>
        /// Writes the snapshot into every product's entry of the judgment settings file at once,
        /// then reloads the file and sends the current product. It does nothing when no copy has
        /// been taken.
        /// </summary>
        private void buttonPasteAll_Click(object sender, EventArgs e)
        {
            string pathNameFileComp = "";

            if (buttonCopy.Text == "00")
            {
                return;
            }

            StructJudgmentSetItem judgmentSetItem;

            // A splash animation runs during the bulk write, and the menu form is disabled so no
            // input arrives until it finishes.
            SmartSplash splash = new SmartSplash();
            splash.CenterPosition = true;
            splash.AnimationInterval = 200;
            splash.LoadingImagePathname = "SmartLoading4";
            splash.Start();

            ParentForm.Enabled = false;

            // The file JudgmentSetItem.int in the SD card folder is opened through the shared
            // smartFileIO and BufferSmartUart, so no other file operation should use them in
            // between.
            pathNameFileComp = ParentForm.ParentForm.PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
            ParentForm.ParentForm.smartFileIO.FilePathName = pathNameFileComp;
            ParentForm.ParentForm.smartFileIO.Open(ParentForm.ParentForm.BufferSmartUart);

            // Unlike Paste, every field is copied here, including FeedSpeed2/3 and
            // AutoJudgment1–3. One record is written per product index from 0 to ProductCount - 1.
            for (int i = 0; i < ParentForm.ParentForm.ProductCount; i++)
            {
                judgmentSetItem.Filter = CaptureJudgmentSetItem.Filter;
                judgmentSetItem.JudgmentDelayTime = CaptureJudgmentSetItem.JudgmentDelayTime;
                judgmentSetItem.DoubleDelayTime = CaptureJudgmentSetItem.DoubleDelayTime;
                judgmentSetItem.JudgmentCount = CaptureJudgmentSetItem.JudgmentCount;
                judgmentSetItem.FeedSpeed1 = CaptureJudgmentSetItem.FeedSpeed1;
                judgmentSetItem.FeedSpeed2 = CaptureJudgmentSetItem.FeedSpeed2;
                judgmentSetItem.FeedSpeed3 = CaptureJudgmentSetItem.FeedSpeed3;
                judgmentSetItem.DynamicCorrection = CaptureJudgmentSetItem.DynamicCorrection;
                judgmentSetItem.Sorter1Mode = CaptureJudgmentSetItem.Sorter1Mode;
                judgmentSetItem.Sorter1DelayTime = CaptureJudgmentSetItem.Sorter1DelayTime;
                judgmentSetItem.Sorter1RunTime = CaptureJudgmentSetItem.Sorter1RunTime;
                judgmentSetItem.Sorter2Mode = CaptureJudgmentSetItem.Sorter2Mode;
                judgmentSetItem.Sorter2DelayTime = CaptureJudgmentSetItem.Sorter2DelayTime;
                judgmentSetItem.Sorter2RunTime = CaptureJudgmentSetItem.Sorter2RunTime;
                judgmentSetItem.ProductLength = CaptureJudgmentSetItem.ProductLength;
                judgmentSetItem.AutoJudgment1 = CaptureJudgmentSetItem.AutoJudgment1;
                judgmentSetItem.AutoJudgment2 = CaptureJudgmentSetItem.AutoJudgment2;
                judgmentSetItem.AutoJudgment3 = CaptureJudgmentSetItem.AutoJudgment3;
                judgmentSetItem.DescendDelayTime = CaptureJudgmentSetItem.DescendDelayTime;
                judgmentSetItem.AscendDelayTime = CaptureJudgmentSetItem.AscendDelayTime;

                // The spare integer and string fields are written as 0 and "0" in every record.
                judgmentSetItem.DummyInt1 = 0;
                judgmentSetItem.DummyInt2 = 0;
                judgmentSetItem.DummyInt3 = 0;

                judgmentSetItem.DummyString1 = "0";
                judgmentSetItem.DummyString2 = "0";
                judgmentSetItem.DummyString3 = "0";
                judgmentSetItem.DummyString4 = "0";
                judgmentSetItem.DummyString5 = "0";

                ParentForm.ParentForm.smartFileIO.WriteStructure_Begin(judgmentSetItem, i);
            }

            // The write is ended and the file closed before reloading, so the reload reads the new
            // records.
            ParentForm.ParentForm.smartFileIO.WriteStructure_End();
            ParentForm.ParentForm.smartFileIO.Close();

            // Reloads the in-memory judgment collection from the rewritten file so it matches what
            // was written.
            ParentForm.ParentForm.ReLoadJudgmentSetFile();

            labelProductNo.Text = "**";
            ParentForm.ParentForm.TransferProductParameter(ParentForm.ParentForm.SystemConfig1.ProductNumber);

            // The menu is enabled again and the splash is stopped only after the reload and the
            // product transfer.
            ParentForm.Enabled = true;

            splash.Finish();
        }

        /// <summary>
        /// Uses the last stopped weight as the graph reference. The button shows that weight, and
        /// RefrenceADC takes the matching ADC text.
        /// </summary>
        private void buttonWeightReference_Click(object sender, EventArgs e)
        {
            string display = "";

            display = labelWeightValue.Text;
            if (buttonWeightReference.Text != display)
            {
                buttonWeightReference.Text = display;
            }

            // Only later plots use the new reference; the samples already on the chart are not
            // redrawn here.
            this.RefrenceADC = labelADCValue.Text;
        }

        #endregion
    }
}
