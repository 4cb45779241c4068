/*
 * Shows the current product's under, target and over limits on three buttons, the running counts
 * and ratios on labels, and a one-channel line chart of incoming weights. All product,
 * configuration, user and weight state is read and written through ParentForm.ParentForm, so this
 * control keeps only its link to the parent display. The constructor picks language-specific
 * button images and sets up the chart. After that the parent display pushes updates through
 * UpdateCurrentProductDisplay, UpdateStartWeightDisplay, Clear and DisplayRefresh. Each button
 * opens a numeric keypad, checks the entry, stores the new limit in CurrentProductItem, saves the
 * product file and sends the value to the main board.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using SmartX;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
    public partial class ControlMainLineGraph : UserControl
    {
        #region Variables
	    /// <summary>
	    /// Backing field for ParentForm. Only the constructor assigns it, through the private
	    /// setter.
	    /// </summary>
	    FormMainDisplay m_ParentForm;
        #endregion

        #region Constructor
        public ControlMainLineGraph(FormMainDisplay parent)
        {
            // Must run first, because InitializeDesign and InitializeDraw work on the buttons and
            // the chart that it creates.
            InitializeComponent();

            // Must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.SystemConfig1.
            this.ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }
        #endregion

        #region Publics

        /// <summary>
        /// This declaration hides the ParentForm member that UserControl inherits. Every ParentForm
        /// reference in this class therefore resolves to this FormMainDisplay, not to the hosting
        /// Form.
        /// </summary>
        public FormMainDisplay ParentForm {
			get {
				return m_ParentForm;
			}
			private set {
				m_ParentForm = value;
			}
		}
        #endregion

        #region Privates
        /// <summary>
        /// Replaces the designer's button images with a set chosen by SystemConfig1.Language.
        /// English and Spanish share the _ENG set and German uses the unsuffixed set. The Czech
        /// branch is empty, so Czech keeps the images loaded by InitializeComponent. Any language
        /// not tested here falls to the _NET set. Each image is wrapped in new Bitmap, so every
        /// button state holds its own bitmap instance.
        /// </summary>
        public void InitializeDesign()
        {
            // GetImage is called on this object with a ButtonImages value for every button state
            // set below.
            Class1 images = new Class1();

            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Each language block sets the disabled, pressed and released images of all three
                // buttons, so the three always change together.
                buttonOverRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DISA_ENG));
                buttonOverRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DOWN_ENG));
                buttonOverRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_UP_ENG));

                buttonPassRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DISA_ENG));
                buttonPassRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DOWN_ENG));
                buttonPassRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_UP_ENG));

                buttonUnderRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DISA_ENG));
                buttonUnderRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DOWN_ENG));
                buttonUnderRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_UP_ENG));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                buttonOverRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DISA_CHI));
                buttonOverRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DOWN_CHI));
                buttonOverRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_UP_CHI));

                buttonPassRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DISA_CHI));
                buttonPassRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DOWN_CHI));
                buttonPassRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_UP_CHI));

                buttonUnderRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DISA_CHI));
                buttonUnderRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DOWN_CHI));
                buttonUnderRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_UP_CHI));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                buttonOverRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DISA_RUS));
                buttonOverRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DOWN_RUS));
                buttonOverRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_UP_RUS));

                buttonPassRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DISA_RUS));
                buttonPassRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DOWN_RUS));
                buttonPassRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_UP_RUS));

                buttonUnderRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DISA_RUS));
                buttonUnderRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DOWN_RUS));
                buttonUnderRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_UP_RUS));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                buttonOverRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DISA));
                buttonOverRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DOWN));
                buttonOverRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_UP));

                buttonPassRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DISA));
                buttonPassRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DOWN));
                buttonPassRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_UP));

                buttonUnderRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DISA));
                buttonUnderRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DOWN));
                buttonUnderRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_UP));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                buttonOverRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DISA_ENG));
                buttonOverRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_DOWN_ENG));
                buttonOverRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDCancel_UP_ENG));

                buttonPassRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DISA_ENG));
                buttonPassRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_DOWN_ENG));
                buttonPassRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDOK_UP_ENG));

                buttonUnderRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DISA_ENG));
                buttonUnderRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_DOWN_ENG));
                buttonUnderRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.IDSetting_UP_ENG));
            }
            else
            {
                // Fallback for any language not matched above, including values that may be added
                // to LanguageID later.
                buttonOverRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105236_DISA_NET));
                buttonOverRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105236_DOWN_NET));
                buttonOverRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105236_UP_NET));

                buttonPassRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105235_DISA_NET));
                buttonPassRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105235_DOWN_NET));
                buttonPassRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105235_UP_NET));

                buttonUnderRange.DisableImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105234_DISA_NET));
                buttonUnderRange.DownImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105234_DOWN_NET));
                buttonUnderRange.UpImage = new Bitmap(images.GetImage(Class1.ButtonImages.ID105234_UP_NET));
            }
        }

        /// <summary>
        /// Called once from the constructor, after InitializeDesign.
        /// </summary>
        private void DefaultSetting(){
            InitializeDraw();
        }
        /// <summary>
        /// Sets up the chart with one channel drawn as a white line two pixels wide.
        /// </summary>
        private void InitializeDraw()
        {
            SmartDraw.CHARTREFRESH refresh = SmartDraw.CHARTREFRESH.CHARTLINESLIP;
            // A single pen element gives the chart one channel. This matches the one-element
            // arrays passed to PutData in SetDrawData. Setting fields directly on tempPen[0] works
            // because CHARTPENSTYLE is a value type whose array elements exist without
            // construction.
            SmartDraw.CHARTPENSTYLE[] tempPen = new SmartDraw.CHARTPENSTYLE[1];
            tempPen[0].m_chColor = Color.White;
            tempPen[0].m_iPenWidth = 2;

            // The 420 and 198 arguments match the chart's designer width of 420 and sit just
            // inside its 200-pixel height. SetDrawData clamps every point to 1..197, which keeps
            // the plotted values below 198.
            draw.SetChartCfg(0, 198, 420, 198, 5, refresh, 1);
            draw.ChartChannelPenStyle = tempPen;
            draw.ChartDrawStep = 1;
        }

        /// <summary>
        /// Maps one weight onto the chart's vertical range so that the band between the under and
        /// over limits fills the middle third. The limit strings have their decimal points removed,
        /// so they are compared as raw digit integers. Example with UnderRange "100.0" and
        /// OverRange "300.0": totalWeight = 3000 - 1000 = 2000 and underRange = 1000 - 2000 =
        /// -1000. A weight of 1000 plots at (1000 + 1000) * 66 / 2000 = 66, a weight of 3000 plots
        /// at 132, and a weight of 2000 plots at 99.
        /// </summary>
        private void SetDrawData(string stringWeight, ProductItem product)
        {
            int result = 0;
            int totalWeight = 0;
            int underRange = 0;
            int weight = 0;

            // Any exception drops this one point and leaves the chart unchanged. That covers a
            // weight or limit that does not parse, a null product, and equal limits, where
            // totalWeight is 0 and the division throws.
            try
            {
                // Parsed as a whole integer, so a weight string that contains a decimal point
                // throws here and no point is plotted.
                weight = Int32.Parse(stringWeight);
                totalWeight = Int32.Parse(product.OverRange.Replace(".", "")) - Int32.Parse(product.UnderRange.Replace(".", ""));
                // Moves the baseline one full band below the under limit, so weights up to one
                // band under the limit still land above the chart floor.
                underRange = Int32.Parse(product.UnderRange.Replace(".", "")) - totalWeight;

                result = weight - underRange;

                result = result * 66 / totalWeight;

                // Clamps the value into 1..197. With the example limits above, a weight of 7000
                // would compute 264 and is drawn at 197, and a weight of -2000 is drawn at 1.
                if (result > 197) result = 197;
                if (result < 1) result = 1;

                draw.PutData(new int[] { result });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the three button texts according to the current weight input mode. In Weight mode
        /// all three limits are shown as weights. In Deviation mode the under and over buttons show
        /// the offsets from the target, and only the target stays a weight. For any other mode all
        /// three strings stay empty and the buttons are blanked. Each Text is assigned only when it
        /// differs, so unchanged values cause no Text assignment.
        /// </summary>
        private void SetProduct(ProductItem item){
            string stringUnder = "";
            string stringPass = "";
            string stringOver = "";
            switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
            {
                case DataStore.WeightInputMode.Weight:
                    stringUnder = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    stringPass = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    stringOver = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                    break;
                case DataStore.WeightInputMode.Deviation:
                    if (item.UnderRangeDeviation == 0)
                    {
                        // A zero deviation would otherwise print without a sign. It is shown as
                        // "-" followed by zero formatted to the configured decimal places, which
                        // matches the display the under button's click handler produces.
                        stringUnder = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        // A non-zero deviation is formatted from its integer digits, and the sign
                        // comes from the value itself.
                        int temp = item.UnderRangeDeviation;
                        stringUnder = Helper.StringToDecimalPlaces(temp.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    }
                    stringPass = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    stringOver = Helper.StringToDecimalPlaces(item.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    // The over deviation is always shown with a leading "+".
                    stringOver = string.Format("+{0}", stringOver);
                    break;
            }
            if (buttonUnderRange.Text != stringUnder)
            {
                buttonUnderRange.Text = stringUnder;
            }
            if (buttonPassRange.Text != stringPass)
            {
                buttonPassRange.Text = stringPass;
            }
            if (buttonOverRange.Text != stringOver)
            {
                buttonOverRange.Text = stringOver;
            }
        }

        /// <summary>
        /// Copies the three counts, converted to strings, and the three ratio strings, taken
        /// unchanged from WeightData, onto their labels. Each label is touched only when its text
        /// changes.
        /// </summary>
        private void SetCount(WeightData data){
            string displayText = "";
            int tCount = data.UnderCount;
            displayText = tCount.ToString();
            if (labelUnderCount.Text != displayText)
            {
                labelUnderCount.Text = displayText;
            }
            int pCount = data.PassCount;
            displayText = pCount.ToString();
            if (labelPassCount.Text != displayText)
            {
                labelPassCount.Text = displayText;
            }
            displayText = data.OverCount.ToString();
            if (labelOverCount.Text != displayText)
            {
                labelOverCount.Text = displayText;
            }
            displayText = data.UnderRatio;
            if (labelUnderRatio.Text != displayText)
            {
                labelUnderRatio.Text = displayText;
            }
            displayText = data.PassRatio;
            if (labelPassRatio.Text != displayText)
            {
                labelPassRatio.Text = displayText;
            }
            displayText = data.OverRatio;
            if (labelOverRatio.Text != displayText)
            {
                labelOverRatio.Text = displayText;
            }
        }
        
        /// <summary>
        /// Enables or disables the three limit buttons together according to the user's group.
        /// LogOut and any unlisted group disable them, and Level4Developer always enables them. The
        /// other groups take IsMainDisplayWeightSetting from the matching entry of
        /// CurrentUserGroup.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            switch (user.Group)
            {
                case DataStore.UserGroup.LogOut:
                    buttonUnderRange.Enabled = false;
                    buttonPassRange.Enabled = false;
                    buttonOverRange.Enabled = false;
                    break;
                case DataStore.UserGroup.Level1Operator:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    break;
                case DataStore.UserGroup.Level2Engineer:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    break;
                case DataStore.UserGroup.Level4Developer:
                    buttonUnderRange.Enabled = true;
                    buttonPassRange.Enabled = true;
                    buttonOverRange.Enabled = true;
                    break;
                case DataStore.UserGroup.NotLogin:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    break;
                default:
                    buttonUnderRange.Enabled = false;
                    buttonPassRange.Enabled = false;
                    buttonOverRange.Enabled = false;
                    break;
            }

        }

        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status){

        }

        /// <summary>
        /// Used when the product changes. The chart is cleared because points already on it were
        /// scaled against the previous product's limits in SetDrawData.
        /// </summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            SetProduct(pItem);
            SetCount(wData);
            draw.PutDataAllClear();
        }

        /// <summary>
        /// Refreshes the counts and adds one chart point per call, scaled against the product that
        /// is current at the time of the call.
        /// </summary>
        public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            SetCount(data);
            SetDrawData(data.WeightString, ParentForm.ParentForm.CurrentProductItem);
        }

        /// <summary>
        /// Reloads the counts from the parent's current weight data and empties the chart, without
        /// touching the button texts.
        /// </summary>
        public void Clear() {
            SetCount(ParentForm.ParentForm.CurrentWeightData);
            draw.PutDataAllClear();
        }

        /// <summary>
        /// Re-applies user permissions, limit texts and counts from the parent's current state. The
        /// chart is left as it is.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            UpdateDisplayUser(status.CurrentUser);
            SetProduct(ParentForm.ParentForm.CurrentProductItem);
            SetCount(ParentForm.ParentForm.CurrentWeightData);
        }
        
        #endregion

        #region Button
        /// <summary>
        /// Edits the under limit. The new value must lie between 0 and the target inclusive. On
        /// success it is saved to the product file, mirrored into the feedback and average-tracking
        /// settings when those apply, and written to the main board.
        /// </summary>
        private void buttonUnderRange_Click(object sender, EventArgs e)
        {
            // Product numbers 996 to 1000 inclusive cannot be edited from this screen. All three
            // buttons show message 27 and stop.
            if ((ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996) & (ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000))
            {
                DialogFormMessage formMessage = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                formMessage.ShowDialog();
                return;
            }

            string tempString = buttonUnderRange.Text;
            string displayString = "";
            string convertString = "";
            double weightValue = 0;
            // The keypad opens with the button's current text, so in Deviation mode the operator
            // starts from the displayed offset rather than the absolute limit.
            DialogFormNumKeyPad formNum = new DialogFormNumKeyPad(tempString, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (formNum.ShowDialog() == DialogResult.OK)
            {
                DataStore.WeightInputMode inputMode = ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode;

                switch(inputMode){
                    case DataStore.WeightInputMode.Weight:
                        weightValue = formNum.doubleValue;
                        convertString = formNum.StringValue;

                        break;
                    case DataStore.WeightInputMode.Deviation:
                        // In Deviation mode the entry is an offset below the target, and its sign
                        // is ignored. Example: a target of 200.0 with an entry of 10.0 or -10.0
                        // gives 190.0.
                        weightValue = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(formNum.doubleValue);
                        convertString = Helper.DoubleToString(weightValue, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    default:
                        weightValue = formNum.doubleValue;
                        convertString = formNum.StringValue;
                        break;
                }

                // A result above the target or below 0 shows message 1 and changes nothing.
                // Example: in Weight mode with a target of 200.0, an entry of 250.0 is rejected.
                if ((weightValue > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) || (weightValue < 0))
                {
                    DialogFormMessage formErr = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    formErr.ShowDialog();
                }
                else
                {
                    // Limits are stored as digit strings without the decimal point, so "190.0" is
                    // stored as "1900".
                    ParentForm.ParentForm.CurrentProductItem.UnderRange = convertString.Replace(".", "");

                    // The button shows what was typed, not the absolute limit. In Deviation mode a
                    // zero entry is shown with an explicit "-" sign, the same way SetProduct shows
                    // it.
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case DataStore.WeightInputMode.Weight:
                            displayString = formNum.StringValue;
                            break;
                        case DataStore.WeightInputMode.Deviation:
                            if (formNum.doubleValue == 0)
                            {
                                displayString = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                            }
                            else
                            {
                                displayString = formNum.StringValue;
                            }
                            break;
                        default:
                            displayString = formNum.StringValue;
                            break;
                    }

                    buttonUnderRange.Text = displayString;
                    // The product file index is one less than ProductNumber.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);


                    // Only when feedback is in use and OPT1IsWeightSetting is "0" is the new under
                    // limit copied into SystemParameter2. Then SystemParameter2 is saved and the
                    // value is sent to the main board at OPT1UnderRange.
                    if (ParentForm.MainFeedback.IsUsingFeedback())
                    {
                        string sendString = "";
                        if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                        {
                            ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = ParentForm.ParentForm.CurrentProductItem.UnderRange;

                            ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation.ToString();
                            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                            sendString = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, sendString);

                        }
                    }

                    // With average tracking on, the tracking lower limit is pulled down to the new
                    // under limit whenever it lies above it, so it never ends up above the
                    // product's under limit.
                    if (ParentForm.ParentForm.SystemConfig1.IsAverageTracking)
                    {
                        if ((Int32.Parse(ParentForm.ParentForm.CurrentAverageTrackingItem.LimitUnder) > ParentForm.ParentForm.CurrentProductItem.UnderRangeInt))
                        {
                            ParentForm.ParentForm.CurrentAverageTrackingItem.LimitUnder = ParentForm.ParentForm.CurrentProductItem.UnderRange;
                            ParentForm.ParentForm.SaveAverageTrackingFile(ParentForm.ParentForm.CurrentAverageTrackingItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                        }
                    }
                    ParentForm.ParentForm.Update30000ModbusItem();

                    // The new under limit is sent last, zero-filled by StringZeroFillDigits7,
                    // after every local copy has been updated and saved.
                    string sendtargetUnderRange = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.UnderRange);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UnderRange, sendtargetUnderRange);
                }
            }
        }

        /// <summary>
        /// Edits the target. The under and over limits are rebuilt from the deviations that were in
        /// effect before the edit, so the whole band moves with the target. Afterwards the product
        /// is rescaled, saved and sent to the main board as a whole item, and feedback data is
        /// updated if feedback is in use.
        /// </summary>
        private void buttonPassRange_Click(object sender, EventArgs e)
        {
            if ((ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996) & (ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000))
            {
                DialogFormMessage formMessage = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                formMessage.ShowDialog();
                return;
            }

            string stringUnder = "";
            string stringOver = "";

           
            string tempString = "";

            int result = 0;
            
            // Read before PassRange is overwritten, so the rebuilt limits use the offsets from
            // when the button was pressed.
            int underCalculateValue = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
            int overCalculateValue = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;

            // With a current weight of 1 or more, the keypad is seeded with that weight so it can
            // be accepted as the new target. Otherwise it is seeded with the button's current
            // text.
            if (ParentForm.ParentForm.CurrentWeightData.Weight < 1)
            {
                tempString = buttonPassRange.Text;
            }
            else
            {
                tempString = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            }
            
            DialogFormNumKeyPad formNum = new DialogFormNumKeyPad(tempString, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (formNum.ShowDialog() == DialogResult.OK)
            {
                // The entered target is stored as digits without a decimal point. Unlike the under
                // and over handlers, this handler applies no range check to it.
                ParentForm.ParentForm.CurrentProductItem.PassRange = formNum.StringValue.Replace(".", "");

                // Example: a new target of 2000 with an under deviation of -100 gives 1900. A
                // negative result is stored as "0".
                result = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + underCalculateValue;

                if (result < 0)
                {
                    stringUnder = "0";
                }
                else
                {
                    stringUnder = result.ToString();
                }
                ParentForm.ParentForm.CurrentProductItem.UnderRange = stringUnder;

                // Example: 2000 plus an over deviation of 150 gives 2150. Any result above 99999
                // is stored as "99999".
                result = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + overCalculateValue;

                if (result > 99999)
                {
                    stringOver = "99999";
                }
                else
                {
                    stringOver = result.ToString();
                }

                ParentForm.ParentForm.CurrentProductItem.OverRange = stringOver;

                ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                // Sends the whole product item instead of single addresses, because all three
                // limits may have changed.
                ParentForm.ParentForm.TransferCurrentProductItem(ParentForm.ParentForm.CurrentProductItem);

                // For an input mode other than Weight or Deviation, stringUnder and stringOver
                // keep the raw digit strings assigned above, and the buttons show them without
                // decimal formatting.
                switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                {
                    case DataStore.WeightInputMode.Weight:

                        stringUnder = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        stringOver = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                        break;
                    case DataStore.WeightInputMode.Deviation:
                        if (ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
                        {
                            stringUnder = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                        }
                        else
                        {
                            int temp = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
                            stringUnder = Helper.StringToDecimalPlaces(temp.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        }
                        stringOver = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        stringOver = string.Format("+{0}", stringOver);
                        break;
                }

                ParentForm.ParentForm.Update30000ModbusItem();

                #region Feedback
                if (ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.IsUsingFeedback())
                {
                    ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.CurrentSystemParameter2);
                }
                #endregion

                // The target button shows the keypad text as typed. The other two buttons show the
                // values formatted in the switch above.
                buttonPassRange.Text = formNum.StringValue;

                buttonUnderRange.Text = stringUnder;
                buttonOverRange.Text = stringOver;
            }
        }

        /// <summary>
        /// Edits the over limit. The value is first checked against the repeat-check limit when
        /// repeat check is active. Then it must lie between the target and 99999. On success it is
        /// saved, mirrored into the feedback and average-tracking settings when they apply, and
        /// propagated according to OverRangeUpdateSystemParameter8Type.
        /// </summary>
        private void buttonOverRange_Click(object sender, EventArgs e)
        {

            if ((ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996) & (ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000))
            {
                DialogFormMessage formMessage = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                formMessage.ShowDialog();
                return;
            }

            string tempString = buttonOverRange.Text;
            string displayString = "";
            string convertString = "";
            double weightValue = 0;

            DialogFormNumKeyPad formNum = new DialogFormNumKeyPad(tempString, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (formNum.ShowDialog() == DialogResult.OK)
            {

                // While repeat check is active, the new over limit is bounded by the repeat-check
                // LimitOver. In Deviation mode the comparison uses the target plus the entered
                // offset.
                if (ParentForm.ParentForm.CurrentRepeatCheckItem.State == "1")
                {
                    double limitCheckValue = formNum.doubleValue;
                    if (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode == DataStore.WeightInputMode.Deviation)
                    {
                        limitCheckValue = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + formNum.doubleValue;
                    }
                    // When CheckOver is "0", a value below LimitOver is refused with message 30.
                    // For any other CheckOver value, a value above LimitOver is refused with
                    // message 29. Both cases return before anything is stored.
                    if (ParentForm.ParentForm.CurrentRepeatCheckItem.CheckOver == "0")
                    {
                        if (limitCheckValue < Helper.StringToWeight(ParentForm.ParentForm.CurrentRepeatCheckItem.LimitOver, ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                        {
                            DialogFormMessage dlg = new DialogFormMessage(30, ParentForm.ParentForm.SystemConfig1.Language);
                            dlg.ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        if (limitCheckValue > Helper.StringToWeight(ParentForm.ParentForm.CurrentRepeatCheckItem.LimitOver, ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                        {
                            DialogFormMessage dlg = new DialogFormMessage(29, ParentForm.ParentForm.SystemConfig1.Language);
                            dlg.ShowDialog();
                            return;
                        }
                    }
                }

                DataStore.WeightInputMode inputMode = ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode;
                switch (inputMode)
                {
                    case DataStore.WeightInputMode.Weight:
                        weightValue = formNum.doubleValue;
                        convertString = formNum.StringValue;

                        break;
                    case DataStore.WeightInputMode.Deviation:
                        // In Deviation mode the entry is added to the target with its sign kept,
                        // unlike the under handler, which uses the absolute value. Example: a
                        // target of 200.0 with an entry of 15.0 gives 215.0.
                        weightValue = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + formNum.doubleValue;
                        convertString = Helper.DoubleToString(weightValue, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                        break;
                    default:
                        weightValue = formNum.doubleValue;
                        convertString = formNum.StringValue;
                        break;
                }

                // A limit below the target or above 99999 shows message 1 and changes nothing.
                if ((weightValue < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)) || (weightValue > 99999))
                {
                    DialogFormMessage formErr = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    formErr.ShowDialog();
                }
                else
                {
                    string tempDeviation = "";
                    // Stored without the decimal point, for example "215.0" becomes "2150".
                    ParentForm.ParentForm.CurrentProductItem.OverRange = convertString.Replace(".", "");

                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case DataStore.WeightInputMode.Weight:

                            displayString = formNum.StringValue;
                            break;
                        case DataStore.WeightInputMode.Deviation:
                            // In Deviation mode the display always has exactly one leading "+".
                            // Both "15.0" and "+15.0" are shown as "+15.0".
                            if (formNum.StringValue.Contains('+'))
                            {
                                tempDeviation = formNum.StringValue.Replace("+", "");
                            }
                            else
                            {
                                tempDeviation = formNum.StringValue;
                            }
                            displayString = string.Format("+{0}", tempDeviation);
                            break;
                        default:
                            displayString = formNum.StringValue;
                            break;
                    }

                    buttonOverRange.Text = displayString;

                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    // Only when feedback is in use and OPT1IsWeightSetting is "0" is the new over
                    // limit copied into SystemParameter2. Then SystemParameter2 is saved and the
                    // value is sent to the main board at OPT1OverRange.
                    if (ParentForm.MainFeedback.IsUsingFeedback())
                    {
                        string sendString = "";
                        if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                        {
                            ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = ParentForm.ParentForm.CurrentProductItem.OverRange;
                            ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString();
                            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                            sendString = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, sendString);

                        }

                    }


                    // With average tracking on, the tracking upper limit is raised to the new over
                    // limit whenever it lies below it, so it never ends up below the product's
                    // over limit.
                    if (ParentForm.ParentForm.SystemConfig1.IsAverageTracking)
                    {
                        if ((Int32.Parse(ParentForm.ParentForm.CurrentAverageTrackingItem.LimitOver) < ParentForm.ParentForm.CurrentProductItem.OverRangeInt))
                        {
                            ParentForm.ParentForm.CurrentAverageTrackingItem.LimitOver = ParentForm.ParentForm.CurrentProductItem.OverRange;
                            ParentForm.ParentForm.SaveAverageTrackingFile(ParentForm.ParentForm.CurrentAverageTrackingItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                        }
                    }
                    ParentForm.ParentForm.Update30000ModbusItem();

                    // Chooses where the new over limit goes next. All writes it to the main board
                    // and updates the repeat-check, feedback and SystemParameter2 copies. Feedback
                    // updates only the feedback and SystemParameter2 copies, and RepeatCheck
                    // updates only the repeat-check item. Reject does nothing more. Only the All
                    // case writes OverRange to the main board in this method.
                    switch (ParentForm.ParentForm.SystemConfig1.OverRangeUpdateSystemParameter8Type)
                    {
                        case DataStore.SystemParameter8Type.All:
                            {
                               string sendtargetOverRange = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange);
                                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OverRange, sendtargetOverRange);

                                // The repeat-check copy is built from the zero-filled board value.
                                // It is formatted with the configured decimal places and then
                                // zero-filled again before the repeat-check file is saved.
                                ParentForm.ParentForm.CurrentRepeatCheckItem.OverRange = Helper.StringZeroFillDigits7(Helper.StringToDecimalPlaces(sendtargetOverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                                ParentForm.MainFeedback.OverRange = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                ParentForm.ParentForm.CurrentSystemParameter2.FBOverRange = ParentForm.ParentForm.CurrentProductItem.OverRange;

                                ParentForm.ParentForm.SaveRepeatCheckFile(ParentForm.ParentForm.CurrentRepeatCheckItem);
                            }
                            break;
                        case DataStore.SystemParameter8Type.Feedback:
                             // SystemParameter2 is changed in memory here but not saved to its
                             // file in this branch.
                             ParentForm.MainFeedback.OverRange = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                ParentForm.ParentForm.CurrentSystemParameter2.FBOverRange = ParentForm.ParentForm.CurrentProductItem.OverRange;
                            break;
                        case DataStore.SystemParameter8Type.Reject:

                            break;
                        case DataStore.SystemParameter8Type.RepeatCheck:

                            {
                                string sendtargetOverRange = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange);

                                // Same repeat-check formatting as the All branch, with no main
                                // board write and no feedback update.
                                ParentForm.ParentForm.CurrentRepeatCheckItem.OverRange = Helper.StringZeroFillDigits7(Helper.StringToDecimalPlaces(sendtargetOverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));

                                ParentForm.ParentForm.SaveRepeatCheckFile(ParentForm.ParentForm.CurrentRepeatCheckItem);
                            }
                            break;
                    }
                }
            }

            
        }

        #endregion

    }
}
