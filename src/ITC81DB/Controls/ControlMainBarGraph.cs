/*
 * Shows each weight sample as a coloured bar, along with the reject counters, the line speed and
 * the four product limits, and lets a permitted user edit those limits on a keypad. Public methods
 * take a weight sample (UpdateStartWeightDisplay), a product change (UpdateCurrentProductDisplay)
 * and resets (DisplayRefresh, Clear, UpdateEquipmentStatusDisplay). Configuration, the current
 * product, the current weight data and the user-group flags all live on the form reached through
 * ParentForm.ParentForm, and they are read again on every call. An accepted under or over edit
 * runs in a fixed order: the product item is updated without its decimal point, the bar is
 * rescaled, the product file is saved at index N-1, optional feedback and average-tracking values
 * follow, and then the main board is written. The target edit sends the whole product item in one
 * call, and the tare edit skips the rescale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using static ITC81DB.DataStore;
using System.Linq;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Main-screen panel with a bar of the live weight, the four limit buttons, the counters and
    /// the line speed. Limits are kept in the product item as digit strings without a decimal
    /// point. They are shown with the configured decimal places.
    /// </summary>
    public class ControlMainBarGraph : UserControl
    {
        /// <summary>
        /// Backing field of the hidden ParentForm, assigned only through the private setter in the
        /// constructor, so the same display form serves the whole life of the control.
        /// </summary>
        private FormMainDisplay m_ParentForm;
        /// <summary>
        /// Designer container that InitializeComponent never assigns, so it stays null and Dispose
        /// passes straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Background picture the size of the whole control; the count and unit labels use it as
        /// their BackPictureBox, and InitializeDesign swaps its image for the configured language.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// Fixed unit caption beside the speed value; no method here changes its text.
        /// </summary>
        private SmartLabel smartLabel20;
        /// <summary>
        /// Under, total, ExNG, pass and over counters are written only by SetCount, which Clear,
        /// DisplayRefresh, UpdateCurrentProductDisplay and UpdateStartWeightDisplay all call.
        /// </summary>
        private SmartLabel labelUnderCount;
        private SmartLabel labelTotalCount;
        private SmartLabel labelExNGCount;
        private SmartLabel labelPassCount;
        /// <summary>
        /// Written by UpdateStartWeightDisplay and forced to "0" by Clear and
        /// UpdateEquipmentStatusDisplay.
        /// </summary>
        private SmartLabel labelSpeed;
        private SmartLabel labelOverCount;
        /// <summary>
        /// Its range comes from the product in RescaleProgressBar, and its value comes from
        /// SetProgressBarValue in integer units with the decimal point shifted out.
        /// </summary>
        private SmartProgressBar progressBar;
        /// <summary>
        /// The text of each limit button is both the shown limit and the starting value of its
        /// keypad; only the target button may start from the live weight instead.
        /// </summary>
        private SmartButton buttonTareRange;
        private SmartButton buttonPassRange;
        private SmartButton buttonOverRange;
        private SmartButton buttonUnderRange;

        /// <summary>
        /// Builds the controls, stores the display form, then loads the language images;
        /// DefaultSetting runs last and does nothing.
        /// </summary>
        public ControlMainBarGraph(FormMainDisplay parent)
        {
            // Must run first because InitializeDesign and every setter write into the picture box,
            // labels and buttons created here, and the four Click handlers are wired here too.
            InitializeComponent();
            // Must be set before InitializeDesign, which reads the language through ParentForm.
            this.ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Hides the inherited ParentForm. Inside this class it is the display form handed to the
        /// constructor, and ParentForm.ParentForm is the form holding configuration, the current
        /// product, saving and controller transfer.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Loads the bar background and the three images of each limit button in the configured
        /// language. Spanish uses the English set, Czech keeps the designer images, and any
        /// language not listed gets the _TU set. Each image is copied into a new Bitmap, so every
        /// button holds its own.
        /// </summary>
        public void InitializeDesign()
        {
            // A new image-library object is made on each call; every image it returns is wrapped
            // in a new Bitmap before being assigned, so no two buttons share one image object.
            NORDEREL_ImageDll.Class1 imageArrays = new NORDEREL_ImageDll.Class1();

            // Each language branch sets thirteen images, one bar background and the disable, down
            // and up images of the four limit buttons; the branches differ only in the language
            // suffix of the image keys.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                pictureBox1.Image = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayBar_EN));
                buttonOverRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDisable_EN));
                buttonOverRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDown_EN));
                buttonOverRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeUp_EN));
                buttonPassRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDisable_EN));
                buttonPassRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDown_EN));
                buttonPassRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeUp_EN));
                buttonUnderRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDisable_EN));
                buttonUnderRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDown_EN));
                buttonUnderRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeUp_EN));
                buttonTareRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDisable_EN));
                buttonTareRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDown_EN));
                buttonTareRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeUp_EN));
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                pictureBox1.Image = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayBar_CH));
                buttonOverRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDisable_CH));
                buttonOverRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDown_CH));
                buttonOverRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeUp_CH));
                buttonPassRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDisable_CH));
                buttonPassRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDown_CH));
                buttonPassRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeUp_CH));
                buttonUnderRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDisable_CH));
                buttonUnderRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDown_CH));
                buttonUnderRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeUp_CH));
                buttonTareRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDisable_CH));
                buttonTareRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDown_CH));
                buttonTareRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeUp_CH));
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {

            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian branch, same thirteen assignments as the others with the _RU keys.
                pictureBox1.Image = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayBar_RU));
                
                buttonOverRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDisable_RU));
                buttonOverRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDown_RU));
                buttonOverRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeUp_RU));

                buttonPassRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDisable_RU));
                buttonPassRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDown_RU));
                buttonPassRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeUp_RU));

                buttonUnderRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDisable_RU));
                buttonUnderRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDown_RU));
                buttonUnderRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeUp_RU));

                buttonTareRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDisable_RU));
                buttonTareRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDown_RU));
                buttonTareRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeUp_RU));
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German branch with the _GE keys.
                pictureBox1.Image = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayBar_GE));
                buttonOverRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDisable_GE));
                buttonOverRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDown_GE));
                buttonOverRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeUp_GE));
                buttonPassRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDisable_GE));
                buttonPassRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDown_GE));
                buttonPassRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeUp_GE));
                buttonUnderRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDisable_GE));
                buttonUnderRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDown_GE));
                buttonUnderRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeUp_GE));
                buttonTareRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDisable_GE));
                buttonTareRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDown_GE));
                buttonTareRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeUp_GE));
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Spanish reuses exactly the _EN keys, so it looks the same as English.
                pictureBox1.Image = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayBar_EN));
                buttonOverRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDisable_EN));
                buttonOverRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDown_EN));
                buttonOverRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeUp_EN));
                buttonPassRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDisable_EN));
                buttonPassRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDown_EN));
                buttonPassRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeUp_EN));
                buttonUnderRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDisable_EN));
                buttonUnderRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDown_EN));
                buttonUnderRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeUp_EN));
                buttonTareRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDisable_EN));
                buttonTareRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDown_EN));
                buttonTareRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeUp_EN));
            }

            else
            {
                // Reached by any language value not tested above, including ones added to the enum
                // later.
                pictureBox1.Image = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayBar_TU));
                buttonOverRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDisable_TU));
                buttonOverRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeDown_TU));
                buttonOverRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayOverRangeUp_TU));
                buttonPassRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDisable_TU));
                buttonPassRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeDown_TU));
                buttonPassRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayPassRangeUp_TU));
                buttonUnderRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDisable_TU));
                buttonUnderRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeDown_TU));
                buttonUnderRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayUnderRangeUp_TU));
                buttonTareRange.DisableImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDisable_TU));
                buttonTareRange.DownImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeDown_TU));
                buttonTareRange.UpImage = new Bitmap(imageArrays.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.MainDisplayTareRangeUp_TU));
            }
        }

        /// <summary>
        /// Empty; the constructor still calls it, so anything placed here runs after the language
        /// images are loaded.
        /// </summary>
        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Applies the product's bar range and puts the bar back to the minimum, so the value is
        /// never left outside the new range.
        /// </summary>
        public void RescaleProgressBar(ProductItem item)
        {
            // One temporary holds each bound in turn, and each bound is assigned only when it
            // differs from the current one.
            int TempValue = 0;

            TempValue = item.ProgressBarMaximum;
            if (progressBar.Maximum != TempValue) progressBar.Maximum = TempValue;

            TempValue = item.ProgressBarMinimum;
            if (progressBar.Minimum != TempValue) progressBar.Minimum = TempValue;

            // The value is set after both bounds, so it lands on the new minimum rather than the
            // old one.
            progressBar.Value = progressBar.Minimum;
        }

        /// <summary>
        /// Writes the four limit texts. In weight mode all four are absolute values. In deviation
        /// mode under and over show the signed deviation, while target and tare stay absolute. With
        /// any other input mode the strings stay empty and the buttons are cleared.
        /// </summary>
        private void SetProduct(ProductItem item)
        {
            // All four texts start empty, and they stay empty for an input mode that neither case
            // handles, which then blanks all four buttons.
            string underStr = "";
            string passStr = "";
            string overstr = "";
            string tareStr = "";

            // The input mode is read on every call, so a mode change shows on the next SetProduct
            // without any other step.
            switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
            {
                case DataStore.WeightInputMode.Weight:
                    // Stored limits are point-free digit strings; with one decimal place the
                    // stored "1950" is shown as 195.0.
                    underStr = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    passStr = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    overstr = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    tareStr = Helper.StringToDecimalPlaces(item.TareRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    break;
                case DataStore.WeightInputMode.Deviation:
                    // A zero deviation has no minus of its own, so one is added to keep the under
                    // side signed. A nonzero deviation keeps its own sign.
                    if(item.UnderRangeDeviation == 0)
                    {
                        underStr = "-" + Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    }
                    else
                    {
                        // A nonzero under deviation is negative, so its ToString already carries
                        // the minus; for example -50 with one place shows as -5.0.
                        int value = item.UnderRangeDeviation;
                        underStr = Helper.StringToDecimalPlaces(value.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    }
                    
                    passStr = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    // The over deviation is formatted the same way as the under one before the
                    // plus is added, so +5.0 comes from a stored 50.
                    overstr = Helper.StringToDecimalPlaces(item.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    // Prepends a plus to mirror the minus on the under side.
                    overstr = "+" + overstr;
                    // Target and tare use the same absolute formatting as in weight mode.
                    tareStr = Helper.StringToDecimalPlaces(item.TareRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                    break;
            }

            // Texts are set only when they changed, so a refresh with the same product leaves the
            // buttons untouched.
            if (buttonUnderRange.Text != underStr) buttonUnderRange.Text = underStr;
            // Comparing before assigning keeps an unchanged button from being written again.
            if (buttonPassRange.Text != passStr) buttonPassRange.Text = passStr;
            if (buttonOverRange.Text != overstr) buttonOverRange.Text = overstr;
            if (buttonTareRange.Text != tareStr) buttonTareRange.Text = tareStr;
        }

        /// <summary>
        /// Copies the five counters from one weight sample. ExNG and Total are shown as reported,
        /// not derived from the others.
        /// </summary>
        private void SetCount(WeightData data)
        {
            // Each counter is turned into plain digits, so the designer placeholders such as
            // 0000000 are replaced by unpadded numbers from the first call on.
            string dataStr = "";

            // Each label is assigned only when its text differs, so repeated samples with
            // unchanged counts leave the labels alone.
            dataStr = data.UnderCount.ToString();
            if (labelUnderCount.Text != dataStr) labelUnderCount.Text = dataStr;

            dataStr = data.PassCount.ToString();
            if (labelPassCount.Text != dataStr) labelPassCount.Text = dataStr;

            dataStr = data.OverCount.ToString();
            if (labelOverCount.Text != dataStr) labelOverCount.Text = dataStr;

            dataStr = data.ExNGCount.ToString();
            if (labelExNGCount.Text != dataStr) labelExNGCount.Text = dataStr;

            dataStr = data.TotalCount.ToString();
            if (labelTotalCount.Text != dataStr) labelTotalCount.Text = dataStr;
        }

        /// <summary>
        /// Scales the weight to the bar's integer units by the decimal places. For example, 12.5
        /// with one place becomes 125, and with two places 1250. Any other decimal-place count
        /// leaves the value at 0.
        /// </summary>
        private void SetProgressBarValue(SmartProgressBar progressBar, double weight, JudgmentStatus judStatus, int decimalPlaces)
        {
            // Stays 0 unless decimalPlaces is 0 to 3, in which case the bar shows its minimum or
            // clamps.
            int TempValue = 0;

            if (decimalPlaces == 0)
            {
                // Math.Round uses banker's rounding here, so a weight of 2.5 gives 2 and 3.5 gives
                // 4.
                TempValue = (int)Math.Round(weight);
            }
            else if (decimalPlaces == 1)
            {
                // For example, 195.04 times 10 is 1950.4, which rounds to 1950, the same
                // point-free scale the stored limits use.
                TempValue = (int)Math.Round(weight * 10);
            }
            else if (decimalPlaces == 2)
            {
                TempValue = (int)Math.Round(weight * 100);
            }
            else if (decimalPlaces == 3)
            {
                TempValue = (int)Math.Round(weight * 1000);
            }

            // The value is assigned only when the rounded units change.
            if (progressBar.Value != TempValue) progressBar.Value = TempValue;

            // The bar colour follows the judgement. It is yellow for over and red for under and
            // every reject status listed below. Everything else, including pass, is lime.
            if (judStatus == DataStore.JudgmentStatus.Over)
            {
                // Only BarColor1 changes with the judgement; BarColor2 and the background colours
                // keep their designer values.
                if (progressBar.BarColor1 != Color.Yellow) progressBar.BarColor1 = Color.Yellow;
            }
            else
            {
                // Every status other than Over lands here, and each status is either listed for
                // red or falls to the default.
                switch (judStatus)
                {
                    case DataStore.JudgmentStatus.Under:
                    case DataStore.JudgmentStatus.Double:
                    case DataStore.JudgmentStatus.ExNg:
                    case DataStore.JudgmentStatus.Metal:
                    case DataStore.JudgmentStatus.ExNg1:
                    case DataStore.JudgmentStatus.ExNg2:
                    case DataStore.JudgmentStatus.LengthError:
                        if (progressBar.BarColor1 != Color.Red) progressBar.BarColor1 = Color.Red;
                        break;
                    // Pass and every unlisted status, so a new status value added to the enum
                    // shows as lime until it is listed.
                    default:
                        if (progressBar.BarColor1 != Color.Lime) progressBar.BarColor1 = Color.Lime;
                        break;
                }
            }
        }

        /// <summary>
        /// All four limit buttons share one permission flag per user level. Level4Developer always
        /// gets them. LogOut and any unlisted group never do.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            // The permission flags are read again on every call, so a changed group setting shows
            // on the next DisplayRefresh.
            switch (user.Group)
            {
                case DataStore.UserGroup.LogOut:
                    buttonUnderRange.Enabled = false;
                    buttonPassRange.Enabled = false;
                    buttonOverRange.Enabled = false;
                    buttonTareRange.Enabled = false;
                    break;
                case DataStore.UserGroup.Level1Operator:
                    // One flag, IsMainDisplayWeightSetting of the matching level, drives all four
                    // buttons together, so they are always either all enabled or all disabled.
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    buttonTareRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting;
                    break;
                case DataStore.UserGroup.Level2Engineer:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    buttonTareRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    buttonTareRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting;
                    break;
                case DataStore.UserGroup.Level4Developer:
                    buttonUnderRange.Enabled = true;
                    buttonPassRange.Enabled = true;
                    buttonOverRange.Enabled = true;
                    buttonTareRange.Enabled = true;
                    break;
                // A user who is not logged in gets their own flag, unlike LogOut, which is always
                // disabled.
                case DataStore.UserGroup.NotLogin:
                    buttonUnderRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    buttonPassRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    buttonOverRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    buttonTareRange.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting;
                    break;
                default:
                    // Any group value not handled above disables all four buttons.
                    buttonUnderRange.Enabled = false;
                    buttonPassRange.Enabled = false;
                    buttonOverRange.Enabled = false;
                    buttonTareRange.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The status argument is not read. Any equipment-status change zeroes the speed and
        /// empties the bar.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
            // Set without the change check that the other setters use, so the label is written on
            // every call.
            labelSpeed.Text = "0";
            // The bar range is left as it is; only the value drops to its minimum.
            progressBar.Value = progressBar.Minimum;
        }

        /// <summary>
        /// The status argument is not read; the product item and weight sample passed in are the
        /// ones shown, not those held on the outer form.
        /// </summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            // Limits are written first using the current input mode, then the counters from the
            // given sample.
            SetProduct(pItem);
            SetCount(wData);
            // The bar range is reapplied last, which also resets the bar to its minimum until the
            // next weight arrives.
            RescaleProgressBar(pItem);
        }

        /// <summary>
        /// The status argument is not read; the speed, bar and counters all come from the one
        /// sample.
        /// </summary>
        public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            string speedStr = "";
            // Speeds above 500 are not shown, and the label keeps the last accepted reading.
            if (data.ProductionSpeed <= 500)
            {
                // The speed is shown as a plain integer, so a reading of 120 reads as 120 beside
                // the ea/min caption.
                speedStr = data.ProductionSpeed.ToString();
                if (labelSpeed.Text != speedStr) labelSpeed.Text = speedStr;
            }
            
            // Decimal places are read from the configuration for each sample, so a change to them
            // takes effect on the next sample.
            SetProgressBarValue(progressBar, data.Weight, data.JudgmentStatus, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // The counters are updated from the same sample that moved the bar, keeping both in
            // step.
            SetCount(data);
        }

        /// <summary>
        /// Counts are reloaded from the current weight data, not zeroed. Only the bar and the speed
        /// are reset.
        /// </summary>
        public void Clear()
        {
            // Reads the outer form's weight data rather than a passed sample, so the counts match
            // what that form holds now.
            SetCount(ParentForm.ParentForm.CurrentWeightData);
            progressBar.Value = progressBar.Minimum;
            labelSpeed.Text = "0";
        }

        /// <summary>
        /// Reapplies user permissions, limits and counts. The bar and the speed are left as they
        /// are.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // The user comes from the status passed in, while the product and counts come from the
            // outer form.
            UpdateDisplayUser(status.CurrentUser);
            SetProduct(ParentForm.ParentForm.CurrentProductItem);
            SetCount(ParentForm.ParentForm.CurrentWeightData);
        }

        /// <summary>
        /// Edits the under limit. In deviation mode the keypad value is a distance below the target
        /// and is turned into an absolute limit before it is checked and stored.
        /// </summary>
        private void buttonUnderRange_Click(object sender, EventArgs e)
        {
            // Products 996 to 1000 cannot be edited from this panel. Message 27 is shown and
            // nothing changes.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 &&
                ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                // Built with a message number and the configured language and shown modally; the
                // return runs before the keypad opens.
                DialogFormMessage messageForm = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                messageForm.ShowDialog();
                return;
            }
            else
            {
                // nStrTmp becomes the button text; nStrForDeviation becomes the stored value in
                // both modes despite its name.
                string nStrTmp = "";
                string nStrForDeviation = ""; // Deviation모드와 Weight모드에서 넘어온 값이 다르기 때문에 nStrForDeviation로 넘어온 값을 조절함.
                // The absolute under limit in display units, checked against the target before
                // anything is stored.
                double doubleNum = 0;
                // The keypad opens on the current button text, so in deviation mode it starts from
                // the signed deviation, for example -5.0.
                DialogFormNumKeyPad numKeyPad = new DialogFormNumKeyPad(buttonUnderRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
                // Any result other than OK leaves the product, the files and the controller
                // untouched.
                if (numKeyPad.ShowDialog() == DialogResult.OK)
                {
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case DataStore.WeightInputMode.Weight:
                            // In weight mode the typed value is already the absolute limit; with
                            // target 200.0, an entry of 210.0 fails the check below and 195.0
                            // passes.
                            doubleNum = numKeyPad.doubleValue;
                            nStrForDeviation = numKeyPad.StringValue;
                            break;
                        case DataStore.WeightInputMode.Deviation:
                            // The sign typed is ignored here. With target 200.0, an entry of -5.0
                            // or 5.0 both give an under limit of 195.0.
                            doubleNum = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(numKeyPad.doubleValue);
                            // The computed limit is formatted with the configured places, so the
                            // point removal below gives the stored digits, for example 195.0 to
                            // 1950.
                            nStrForDeviation = Helper.DoubleToString(doubleNum, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                            break;
                        default:
                            // Any other input mode is treated like weight mode.
                            doubleNum = numKeyPad.doubleValue;
                            nStrForDeviation = numKeyPad.StringValue;
                            break;
                    }

                    // The absolute under limit must lie between 0 and the target. Otherwise
                    // message 1 is shown and nothing is saved or sent.
                    if (doubleNum > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)
                        || doubleNum < 0)
                    {
                        // Shown modally before returning, so the button text and the product item
                        // keep their old values.
                        DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                        message.ShowDialog();
                        return;
                    }

                    // Stored without the decimal point, e.g. "195.0" becomes "1950". The file,
                    // feedback and controller writes below all read this string.
                    ParentForm.ParentForm.CurrentProductItem.UnderRange = nStrForDeviation.Replace(".", "");        //하한값 소숫점 삭제하는 부분 추가 (UARS 저장되는 값 오류로 인해 조건 수정)
                    // A second switch picks the display text separately, because in deviation mode
                    // the stored value is absolute while the button shows the deviation.
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case DataStore.WeightInputMode.Weight:
                            // Weight mode shows exactly what was typed, with its decimal point.
                            nStrTmp = numKeyPad.StringValue;
                            break;
                        case DataStore.WeightInputMode.Deviation:
                            // The button shows the deviation as typed. A zero entry is shown as a
                            // minus plus zero, so the under side always carries a minus.
                            if (numKeyPad.doubleValue == 0)
                            {
                                // An entry of 0 has no sign of its own, so the minus is added
                                // here; with one place it reads -0.0.
                                nStrTmp = "-" + Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                            }
                            else
                            {
                                // A nonzero entry is shown as typed, so a positive entry appears
                                // without a minus even though it was applied as a distance below
                                // the target.
                                nStrTmp = numKeyPad.StringValue;
                            }
                            break;
                        default:
                            nStrTmp = numKeyPad.StringValue;
                            break;
                    }
                    
                    // The button text changes before the rescale and the save, so the screen
                    // already shows the new limit if a later step fails.
                    buttonUnderRange.Text = nStrTmp;
                    // The bar range is rescaled before saving, and the file is written before
                    // anything is sent to the controller.
                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                    // Products are saved by zero-based index, so product number N goes to slot
                    // N-1.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    // Feedback use is asked of the display form's feedback object; without it the
                    // OPT1 values are left alone.
                    if (ParentForm.MainFeedback.IsUsingFeedback())
                    {
                        string dataValueString = "";

                        // Applies only with feedback in use and OPT1IsWeightSetting "0". The OPT1
                        // under limit then follows the product's under limit. It is saved in the
                        // system parameters and written to the main board apart from the product
                        // limit.
                        if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                        {
                            // OPT1 receives the same point-free string just stored in the product.
                            ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = ParentForm.ParentForm.CurrentProductItem.UnderRange;
                            // The deviation integer is formatted with {0}, which gives plain
                            // digits with the minus kept, for example -50 becomes "-50".
                            ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = string.Format("{0}", ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation);
                            // The system parameters are saved before the board write, so the file
                            // already holds the value being sent.
                            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                            // StringZeroFillDigits7 is applied before every main-board write in
                            // this class.
                            dataValueString = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, dataValueString);
                        }
                        
                    }

                    // Average-tracking limits are touched only when tracking is switched on in the
                    // configuration.
                    if (ParentForm.ParentForm.SystemConfig1.IsAverageTracking)
                    {
                        // Average tracking's under limit is pulled down to the new under limit
                        // only when it sits above it, and only then saved. A lower tracking limit
                        // is left alone.
                        if (int.Parse(ParentForm.ParentForm.CurrentAverageTrackingItem.LimitUnder) > ParentForm.ParentForm.CurrentProductItem.UnderRangeInt)
                        {
                            // The tracking limit takes the same point-free string and is saved by
                            // the same N-1 product index as the product file.
                            ParentForm.ParentForm.CurrentAverageTrackingItem.LimitUnder = ParentForm.ParentForm.CurrentProductItem.UnderRange;
                            ParentForm.ParentForm.SaveAverageTrackingFile(ParentForm.ParentForm.CurrentAverageTrackingItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                        }
                    }

                    // Modbus items are refreshed before the under limit is written to the main
                    // board as a zero-filled string.
                    ParentForm.ParentForm.Update30000ModbusItem();
                    // The product under limit is written last, after any OPT1 write, using the
                    // same zero-fill helper.
                    string dataValueString1 = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.UnderRange);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UnderRange, dataValueString1);
                }
            }
        }

        /// <summary>
        /// Edits the target. The under and over deviations are read before the keypad opens and are
        /// kept fixed. Both absolute limits are then recomputed from the new target.
        /// </summary>
        private void buttonPassRange_Click(object sender, EventArgs e)
        {
            // Same product-number block as the under button.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 &&
                ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                DialogFormMessage messageForm = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                messageForm.ShowDialog();
                return;
            }
            else
            {
                // 편차 모드에서는 통과 하한, 상한 값은 고정값이다. 해당 수정만 하면 됨
                string nString1 = ""; // 하한 값
                // The over counterpart of nString1; both end up as button texts after the save.
                string nString2 = ""; // 상한 값

                // Holds the raw sums before clamping, in the same point-free integer units as the
                // stored limits.
                int nTempResult = 0;
                // Both deviations are captured before the keypad opens and are not changed here,
                // so a new target shifts both limits by the same amount.
                int nUnderDeviationValue = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation; // 초기 편차값은 - 이다.
                int nOverDeviationValue = ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation;   // 초기 편차값은 + 이다.
                // Seed text for the keypad.
                string testString = "";
                
                // Below a weight of 1 the keypad starts from the shown target. Otherwise it starts
                // from the live weight, so the item on the scale can be taken as the new target.
                if (ParentForm.ParentForm.CurrentWeightData.Weight < 1)
                {
                    testString = buttonPassRange.Text;
                }
                else
                {
                    // The live weight is formatted with the configured decimal places so that it
                    // matches the keypad's format.
                    testString = Helper.DoubleToString(ParentForm.ParentForm.CurrentWeightData.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                }

                // Arguments follow the same pattern as the other limit keypads.
                DialogFormNumKeyPad numKeyPad = new DialogFormNumKeyPad(testString, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, 
                                                                        false, ParentForm.ParentForm.SystemConfig1.Language);

                // UnderRange 계산
                if (numKeyPad.ShowDialog() == DialogResult.OK)
                {
                    // 새로운 목표 값
                    ParentForm.ParentForm.CurrentProductItem.PassRange = numKeyPad.StringValue.Replace(".", "");        
                    // The under deviation is held as a negative number, so adding it lowers the
                    // limit: target 2000 with deviation -50 gives 1950. Results below 0 are stored
                    // as "0".
                    nTempResult = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + nUnderDeviationValue;
                    if(nTempResult < 0)
                    {
                        // For example, target 30 with an under deviation of -50 gives -20, which
                        // is stored as "0".
                        nString1 = "0";
                    }
                    else
                    {
                        // A non-negative sum is stored as plain digits.
                        nString1 = nTempResult.ToString();
                    }

                    // The under limit is replaced whatever the input mode, so the absolute limits
                    // always follow the target.
                    ParentForm.ParentForm.CurrentProductItem.UnderRange = nString1;

                    // OverRange 계산
                    nTempResult = ParentForm.ParentForm.CurrentProductItem.PassRangeInt + nOverDeviationValue;
                    // The over limit is the target plus the over deviation, e.g. 2000 + 50 = 2050,
                    // capped at 99999.
                    if(nTempResult > 99999)
                    {
                        // For example, target 99990 with an over deviation of 50 gives 100040,
                        // which is stored as "99999".
                        nString2 = "99999";
                    }
                    else
                    {
                        nString2 = nTempResult.ToString();
                    }

                    // Both absolute limits are set on the item before the rescale, so
                    // RescaleControl sees the full new set.
                    ParentForm.ParentForm.CurrentProductItem.OverRange = nString2;

                    // PC에서 수정을 완료한 목표, 상한, 하한 값 저장된 nString1, nString2 값을 파일에 저장 설정
                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                    // Saved before the whole product item is sent to the controller in one call,
                    // not as separate limit writes.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    /********************** PC ↔ OPT1 상/하한 변경설정 처리 *****************/
                    // 판단값 변경시 OPT1의 상/하한도 변경해주는 함수
                    ParentForm.ParentForm.TransferCurrentProductItem(ParentForm.ParentForm.CurrentProductItem);

                        // 편차 모드일 때는 각 값이 고정되어 있으므로 부호와 소수점을 추가해줘야 한다.
                        switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                        {
                            // In weight mode the buttons show the recomputed absolute limits. In
                            // deviation mode they keep showing the unchanged deviations with their
                            // signs.
                            case DataStore.WeightInputMode.Weight:
                                // Weight mode formats the new stored limits for display, for
                                // example "1950" as 195.0 with one place.
                                nString1 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                nString2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                break;
                            // Deviation mode uses the same signed formatting as SetProduct, so
                            // these texts match what a later refresh would show.
                            case DataStore.WeightInputMode.Deviation:
                                if (ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation == 0)
                                {
                                    nString1 = "-" + Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                }
                                else
                                {
                                    int value = ParentForm.ParentForm.CurrentProductItem.UnderRangeDeviation;
                                    nString1 = Helper.StringToDecimalPlaces(value.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                }

                                // Plus sign added after formatting, as in SetProduct.
                                nString2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                nString2 = "+" + nString2;
                                break;
                        }
                        
                        // The Modbus items are refreshed after the product item has been sent.
                        ParentForm.ParentForm.Update30000ModbusItem();

                            // Feedback data is rebuilt from the product and system parameters only
                            // when feedback is in use.
                            if (ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.IsUsingFeedback())
                            {
                                // Here feedback use is asked through the outer form's
                                // ChildFormMainDisplay rather than ParentForm.MainFeedback as in
                                // the under and over handlers.
                                ParentForm.ParentForm.UpdateFeedbackData(ParentForm.ParentForm.CurrentProductItem,
                                                                                        ParentForm.ParentForm.CurrentSystemParameter2);
                            }
                            
                    // Button texts are set last, after the save and the transfers.
                    buttonPassRange.Text = numKeyPad.StringValue;
                    // nString1 and nString2 were built above from the new product values, so all
                    // three buttons agree with the stored item.
                    buttonUnderRange.Text = nString1;
                    buttonOverRange.Text = nString2;
                }
            }
        }

        

        /// <summary>
        /// Edits the over limit. In deviation mode the keypad value is added to the target.
        /// </summary>
        private void buttonOverRange_Click(object sender, EventArgs e)
        {
            // Same product-number block as the under button.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 &&
                ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                // Shown modally, and the return comes before any keypad opens.
                DialogFormMessage messageForm = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                messageForm.ShowDialog();
                return;
            }
            else
            {
                // nStrTmp is the button text and nStrForDeviation the stored value, mirroring the
                // under handler.
                string nStrTmp = "";
                string nStrForDeviation = ""; // Deviation모드와 Weight모드에서 넘어온 값이 다르기 때문에 nStrForDeviation로 넘어온 값을 조절함.
                double doubleNum = 0;
                // The keypad starts from the current button text, for example +5.0 in deviation
                // mode.
                DialogFormNumKeyPad numKeyPad = new DialogFormNumKeyPad(buttonOverRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
                // Cancel leaves everything unchanged.
                if (numKeyPad.ShowDialog() == DialogResult.OK)
                {
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case DataStore.WeightInputMode.Weight:
                            // In weight mode the entry is the absolute over limit; with target
                            // 200.0, 190.0 fails the check below and 205.0 passes.
                            doubleNum = numKeyPad.doubleValue;
                            nStrForDeviation = numKeyPad.StringValue;
                            break;
                        case DataStore.WeightInputMode.Deviation:
                            // Example: target 200.0 with entry 5.0 gives an over limit of 205.0.
                            // Unlike the under side the sign is kept, so a negative entry lowers
                            // the result and fails the check below.
                            doubleNum = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + numKeyPad.doubleValue;
                            // Formatted with the configured places before the point is stripped,
                            // for example 205.0 becomes the stored "2050".
                            nStrForDeviation = Helper.DoubleToString(doubleNum, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                            break;
                        default:
                            // Any other input mode is treated like weight mode.
                            doubleNum = numKeyPad.doubleValue;
                            nStrForDeviation = numKeyPad.StringValue;
                            break;
                    }

                    // The absolute over limit must lie between the target and 99999. Otherwise
                    // message 1 is shown and nothing is saved or sent.
                    if (doubleNum < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces)
                        || doubleNum > 99999)
                    {
                        // Nothing has been written yet, so the button text and the product keep
                        // their old values.
                        DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                        message.ShowDialog();
                        return;
                    }

                    // The stored over limit, set next, is the absolute value without its decimal
                    // point. The button text built below may instead be a signed deviation.
                    string nStr99 = "";
                    // 상한값 저장 내용과 표시값 저장 내용을 다르게 해준다.
                    ParentForm.ParentForm.CurrentProductItem.OverRange = nStrForDeviation.Replace(".", "");      //상한값 소숫점 삭제하는 부분 추가(UARS 저장되는 값 오류로 인해 조건 수정)
                    
                    // This switch picks the display text only; the stored value above is already
                    // fixed.
                    switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode)
                    {
                        case DataStore.WeightInputMode.Weight:
                            // Weight mode shows the typed value as it is.
                            nStrTmp = numKeyPad.StringValue;
                            break;
                        case DataStore.WeightInputMode.Deviation:
                            // 표시에서는 +를 붙여줘야하므로 추가해준다.
                            if (numKeyPad.StringValue.Contains('+'))
                            {
                                // Any "+" typed is removed before one is prepended, so the button
                                // shows a single plus.
                                nStr99 = numKeyPad.StringValue.Replace("+", "");
                            }
                            else
                            {
                                // Entries without a plus are used as they are before the sign is
                                // added, so 5.0 becomes +5.0.
                                nStr99 = numKeyPad.StringValue;
                            }

                            // At this point nStr99 has no plus, so the result carries exactly one.
                            nStrTmp = "+" + nStr99;
                            break;
                        default:
                            nStrTmp = numKeyPad.StringValue;
                            break;
                    }

                    // The text changes before the rescale and the save, as in the under handler.
                    buttonOverRange.Text = nStrTmp;
                    // The rescale comes before the save, matching the under handler.
                    ParentForm.RescaleControl(ParentForm.ParentForm.CurrentProductItem);
                    // Product number N is saved to slot N-1.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    // Without feedback in use the OPT1 over values are left alone.
                    if (ParentForm.MainFeedback.IsUsingFeedback())
                    {
                        string dataValueString = "";

                        // Follows the same rule as the under side. The OPT1 over limit follows the
                        // product over limit only when OPT1IsWeightSetting is "0".
                        if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "0")
                        {
                            // OPT1 receives the same point-free over limit as the product.
                            ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = ParentForm.ParentForm.CurrentProductItem.OverRange;
                            // The over deviation integer becomes plain digits through {0}.
                            ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = string.Format("{0}", ParentForm.ParentForm.CurrentProductItem.OverRangeDeviation);
                            // Saved before the board write, so the file already holds the value
                            // sent.
                            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                            // Zero-filled by the same helper as the other main-board writes.
                            dataValueString = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                            // Written to the OPT1 over address, separate from the product over
                            // address used at the end.
                            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, dataValueString);
                        }
                        
                    }

                    // Runs only with average tracking switched on.
                    if (ParentForm.ParentForm.SystemConfig1.IsAverageTracking)
                    {
                        // Average tracking's over limit is raised to the new over limit only when
                        // it sits below it. A higher tracking limit is left alone.
                        if (int.Parse(ParentForm.ParentForm.CurrentAverageTrackingItem.LimitOver) < ParentForm.ParentForm.CurrentProductItem.OverRangeInt)
                        {
                            // For example, a tracking limit of 2040 below a new over limit of 2050
                            // is raised to 2050; LimitOver must hold plain integer digits for
                            // int.Parse.
                            ParentForm.ParentForm.CurrentAverageTrackingItem.LimitOver = ParentForm.ParentForm.CurrentProductItem.OverRange;
                            // Saved under the same N-1 index as the product file.
                            ParentForm.ParentForm.SaveAverageTrackingFile(ParentForm.ParentForm.CurrentAverageTrackingItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                        }
                    }

                    // The Modbus items are refreshed before the product over limit goes to the
                    // main board.
                    ParentForm.ParentForm.Update30000ModbusItem();
                    // Zero-filled from the stored point-free string, for example "2050".
                    string dataValueString1 = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.OverRange);
                    // This is the last step, so the controller hears of the change only after the
                    // files are written.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OverRange, dataValueString1);
                }
            }
        }

        /// <summary>
        /// Edits the tare. The value is absolute in both input modes, and the bar range is not
        /// rescaled.
        /// </summary>
        private void buttonTareRange_Click(object sender, EventArgs e)
        {
            // Same product-number block as the under button.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996 &&
                ParentForm.ParentForm.SystemConfig1.ProductNumber <= 1000)
            {
                // The same block as the other limit buttons; nothing opens or changes.
                DialogFormMessage messageForm = new DialogFormMessage(27, ParentForm.ParentForm.SystemConfig1.Language);
                messageForm.ShowDialog();
                return;
            }
            else
            {
                // This holds the zero-filled value sent to the board, not the button text.
                string nStrTmp = "";
                // Starts from the current tare text, which is absolute in both input modes.
                DialogFormNumKeyPad numKeyPad = new DialogFormNumKeyPad(buttonTareRange.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
                if (numKeyPad.ShowDialog() == DialogResult.OK)
                {
                    // Checked against 0 to 99999 on the keypad's IntValue. Out-of-range entries
                    // show message 1 and change nothing.
                    if (numKeyPad.IntValue < 0 || numKeyPad.IntValue > 99999)
                    {
                        // Shown modally and returns, leaving the tare unchanged.
                        DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                        message.ShowDialog();
                        return;
                    }

                    // Stored without the decimal point, like the other limits.
                    ParentForm.ParentForm.CurrentProductItem.TareRange = numKeyPad.StringValue.Replace(".", "");          //소숫점 삭제
                    // The button keeps the typed text with its point, while the product keeps the
                    // point-free copy, for example 10.0 shown and "100" stored.
                    buttonTareRange.Text = numKeyPad.StringValue;
                    // Saved to slot N-1 before the NET icons and the board see the new tare.
                    ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                    // Both weight screens refresh their NET icon from the new tare.
                    ParentForm.MainWeightBigScreen.SetIconNET(ParentForm.ParentForm.CurrentProductItem);
                    // The small weight screen gets the same update as the big one.
                    ParentForm.MainWeightSmallScreen.SetIconNET(ParentForm.ParentForm.CurrentProductItem);
                    // The Modbus items are refreshed before the board write, as in the other
                    // handlers.
                    ParentForm.ParentForm.Update30000ModbusItem();
                    // Zero-filled from the stored point-free tare.
                    nStrTmp = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentProductItem.TareRange);

                    // Written to the tare address only, with no rescale and no feedback or
                    // tracking steps.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.TareRange, nStrTmp);
                }
            }
        }

        /// <summary>
        /// Because components is never assigned, the base call does the real work; on disposing it
        /// also disposes the child controls added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 710 by 220 control whose background picture fills it. The count and unit
        /// labels draw over that picture through BackPictureBox. The picture box is added to
        /// Controls last, so it sits behind everything else. The texts set here, such as 200.0 and
        /// 0000000, and the resource images are replaced at run time by InitializeDesign and the
        /// setters. The control's Name is set to "ControlMainDisplayStart", not to the class name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMainBarGraph));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.smartLabel20 = new SmartX.SmartLabel();
            this.labelUnderCount = new SmartX.SmartLabel();
            this.labelTotalCount = new SmartX.SmartLabel();
            this.labelExNGCount = new SmartX.SmartLabel();
            this.labelPassCount = new SmartX.SmartLabel();
            this.labelSpeed = new SmartX.SmartLabel();
            this.labelOverCount = new SmartX.SmartLabel();
            this.progressBar = new SmartX.SmartProgressBar();
            this.buttonTareRange = new SmartX.SmartButton();
            this.buttonPassRange = new SmartX.SmartButton();
            this.buttonOverRange = new SmartX.SmartButton();
            this.buttonUnderRange = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(710, 220);
            // 
            // smartLabel20
            // 
            this.smartLabel20.BackPictureBox = this.pictureBox1;
            this.smartLabel20.BackPictureBox1 = null;
            this.smartLabel20.BackPictureBox2 = null;
            this.smartLabel20.BorderColor = System.Drawing.Color.Black;
            this.smartLabel20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel20.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.smartLabel20.ForeColor = System.Drawing.Color.White;
            this.smartLabel20.InitVisible = true;
            this.smartLabel20.LineSpacing = 0F;
            this.smartLabel20.Location = new System.Drawing.Point(175, 177);
            this.smartLabel20.Name = "smartLabel20";
            this.smartLabel20.Size = new System.Drawing.Size(55, 27);
            this.smartLabel20.TabIndex = 469;
            this.smartLabel20.Text = "ea/min";
            this.smartLabel20.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.smartLabel20.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel20.Wordwrap = false;
            // 
            // labelUnderCount
            // 
            this.labelUnderCount.BackPictureBox = this.pictureBox1;
            this.labelUnderCount.BackPictureBox1 = null;
            this.labelUnderCount.BackPictureBox2 = null;
            this.labelUnderCount.BorderColor = System.Drawing.Color.Black;
            this.labelUnderCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUnderCount.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.labelUnderCount.ForeColor = System.Drawing.Color.White;
            this.labelUnderCount.InitVisible = true;
            this.labelUnderCount.LineSpacing = 0F;
            this.labelUnderCount.Location = new System.Drawing.Point(82, 66);
            this.labelUnderCount.Name = "labelUnderCount";
            this.labelUnderCount.Size = new System.Drawing.Size(75, 25);
            this.labelUnderCount.TabIndex = 466;
            this.labelUnderCount.Text = "0000000";
            this.labelUnderCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelUnderCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUnderCount.Wordwrap = false;
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.BackPictureBox = this.pictureBox1;
            this.labelTotalCount.BackPictureBox1 = null;
            this.labelTotalCount.BackPictureBox2 = null;
            this.labelTotalCount.BorderColor = System.Drawing.Color.Black;
            this.labelTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTotalCount.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.labelTotalCount.ForeColor = System.Drawing.Color.White;
            this.labelTotalCount.InitVisible = true;
            this.labelTotalCount.LineSpacing = 0F;
            this.labelTotalCount.Location = new System.Drawing.Point(552, 175);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new System.Drawing.Size(140, 30);
            this.labelTotalCount.TabIndex = 465;
            this.labelTotalCount.Text = "234567890";
            this.labelTotalCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelTotalCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTotalCount.Wordwrap = false;
            // 
            // labelExNGCount
            // 
            this.labelExNGCount.BackPictureBox = this.pictureBox1;
            this.labelExNGCount.BackPictureBox1 = null;
            this.labelExNGCount.BackPictureBox2 = null;
            this.labelExNGCount.BorderColor = System.Drawing.Color.Black;
            this.labelExNGCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExNGCount.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.labelExNGCount.ForeColor = System.Drawing.Color.White;
            this.labelExNGCount.InitVisible = true;
            this.labelExNGCount.LineSpacing = 0F;
            this.labelExNGCount.Location = new System.Drawing.Point(322, 175);
            this.labelExNGCount.Name = "labelExNGCount";
            this.labelExNGCount.Size = new System.Drawing.Size(140, 30);
            this.labelExNGCount.TabIndex = 468;
            this.labelExNGCount.Text = "234567890";
            this.labelExNGCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelExNGCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelExNGCount.Wordwrap = false;
            // 
            // labelPassCount
            // 
            this.labelPassCount.BackPictureBox = this.pictureBox1;
            this.labelPassCount.BackPictureBox1 = null;
            this.labelPassCount.BackPictureBox2 = null;
            this.labelPassCount.BorderColor = System.Drawing.Color.Black;
            this.labelPassCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPassCount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelPassCount.ForeColor = System.Drawing.Color.White;
            this.labelPassCount.InitVisible = true;
            this.labelPassCount.LineSpacing = 0F;
            this.labelPassCount.Location = new System.Drawing.Point(254, 66);
            this.labelPassCount.Name = "labelPassCount";
            this.labelPassCount.Size = new System.Drawing.Size(75, 25);
            this.labelPassCount.TabIndex = 467;
            this.labelPassCount.Text = "0000000";
            this.labelPassCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelPassCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPassCount.Wordwrap = false;
            // 
            // labelSpeed
            // 
            this.labelSpeed.BackPictureBox = this.pictureBox1;
            this.labelSpeed.BackPictureBox1 = null;
            this.labelSpeed.BackPictureBox2 = null;
            this.labelSpeed.BorderColor = System.Drawing.Color.Black;
            this.labelSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSpeed.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.labelSpeed.ForeColor = System.Drawing.Color.White;
            this.labelSpeed.InitVisible = true;
            this.labelSpeed.LineSpacing = 0F;
            this.labelSpeed.Location = new System.Drawing.Point(92, 175);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(77, 30);
            this.labelSpeed.TabIndex = 464;
            this.labelSpeed.Text = "00";
            this.labelSpeed.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelSpeed.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelSpeed.Wordwrap = false;
            // 
            // labelOverCount
            // 
            this.labelOverCount.BackPictureBox = this.pictureBox1;
            this.labelOverCount.BackPictureBox1 = null;
            this.labelOverCount.BackPictureBox2 = null;
            this.labelOverCount.BorderColor = System.Drawing.Color.Black;
            this.labelOverCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOverCount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelOverCount.ForeColor = System.Drawing.Color.White;
            this.labelOverCount.InitVisible = true;
            this.labelOverCount.LineSpacing = 0F;
            this.labelOverCount.Location = new System.Drawing.Point(429, 66);
            this.labelOverCount.Name = "labelOverCount";
            this.labelOverCount.Size = new System.Drawing.Size(75, 25);
            this.labelOverCount.TabIndex = 463;
            this.labelOverCount.Text = "00";
            this.labelOverCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelOverCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOverCount.Wordwrap = false;
            // 
            // progressBar
            // 
            this.progressBar.AutoColorSet = true;
            this.progressBar.BackColor = System.Drawing.Color.Silver;
            this.progressBar.BarBackColor1 = System.Drawing.Color.White;
            this.progressBar.BarBackColor2 = System.Drawing.Color.FromArgb(192, 224, 255);
            this.progressBar.BarColor1 = System.Drawing.Color.FromArgb(0, 64, 192);
            this.progressBar.BarColor2 = System.Drawing.Color.FromArgb(90, 154, 255);
            this.progressBar.BarStyle = SmartX.SmartProgressBar.BARTYPE.FLAT;
            this.progressBar.Direction = SmartX.SmartProgressBar.DIR.HORIZONTAL;
            this.progressBar.InitVisible = true;
            this.progressBar.Location = new System.Drawing.Point(9, 8);
            this.progressBar.Maximum = 100;
            this.progressBar.Minimum = 0;
            this.progressBar.Name = "progressBar";
            this.progressBar.OutlineColor = System.Drawing.Color.Black;
            this.progressBar.PercentageText = false;
            this.progressBar.RoundedCorners = true;
            this.progressBar.Size = new System.Drawing.Size(690, 48);
            this.progressBar.TabIndex = 459;
            this.progressBar.Text = "smartProgressBar2";
            this.progressBar.TextAutoRotation = true;
            this.progressBar.Value = 50;
            // 
            // buttonTareRange
            // 
            this.buttonTareRange.BackPictureBox = null;
            this.buttonTareRange.BackPictureBox1 = null;
            this.buttonTareRange.BackPictureBox2 = null;
            this.buttonTareRange.ButtonColor = System.Drawing.Color.Gray;
            this.buttonTareRange.ButtonImageAutoSize = true;
            this.buttonTareRange.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonTareRange.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonTareRange.DisableImage")));
            this.buttonTareRange.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonTareRange.DownImage")));
            this.buttonTareRange.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.buttonTareRange.GroupID = 0;
            this.buttonTareRange.InitVisible = true;
            this.buttonTareRange.Location = new System.Drawing.Point(531, 62);
            this.buttonTareRange.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonTareRange.Name = "buttonTareRange";
            this.buttonTareRange.NestedClickEventPrevent = false;
            this.buttonTareRange.OutlinePixel = 1;
            this.buttonTareRange.RepeatInterval = 200;
            this.buttonTareRange.RepeatIntervalAccelerate = null;
            this.buttonTareRange.SafeInterval = 200;
            this.buttonTareRange.Size = new System.Drawing.Size(168, 102);
            this.buttonTareRange.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonTareRange.TabIndex = 471;
            this.buttonTareRange.Text = "10.0";
            this.buttonTareRange.TextColor = System.Drawing.Color.White;
            this.buttonTareRange.TextDownColor = System.Drawing.Color.White;
            this.buttonTareRange.TextHAlign = SmartX.SmartButton.TextHorAlign.Right;
            this.buttonTareRange.TextLocation = new System.Drawing.Point(-5, 18);
            this.buttonTareRange.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonTareRange.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonTareRange.UpImage")));
            this.buttonTareRange.Click += new System.EventHandler(this.buttonTareRange_Click);
            // 
            // buttonPassRange
            // 
            this.buttonPassRange.BackPictureBox = null;
            this.buttonPassRange.BackPictureBox1 = null;
            this.buttonPassRange.BackPictureBox2 = null;
            this.buttonPassRange.ButtonColor = System.Drawing.Color.Gray;
            this.buttonPassRange.ButtonImageAutoSize = true;
            this.buttonPassRange.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonPassRange.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonPassRange.DisableImage")));
            this.buttonPassRange.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonPassRange.DownImage")));
            this.buttonPassRange.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.buttonPassRange.GroupID = 0;
            this.buttonPassRange.InitVisible = true;
            this.buttonPassRange.Location = new System.Drawing.Point(183, 62);
            this.buttonPassRange.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonPassRange.Name = "buttonPassRange";
            this.buttonPassRange.NestedClickEventPrevent = false;
            this.buttonPassRange.OutlinePixel = 1;
            this.buttonPassRange.RepeatInterval = 200;
            this.buttonPassRange.RepeatIntervalAccelerate = null;
            this.buttonPassRange.SafeInterval = 200;
            this.buttonPassRange.Size = new System.Drawing.Size(168, 102);
            this.buttonPassRange.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonPassRange.TabIndex = 461;
            this.buttonPassRange.Text = "200.0";
            this.buttonPassRange.TextColor = System.Drawing.Color.White;
            this.buttonPassRange.TextDownColor = System.Drawing.Color.White;
            this.buttonPassRange.TextHAlign = SmartX.SmartButton.TextHorAlign.Right;
            this.buttonPassRange.TextLocation = new System.Drawing.Point(-5, 18);
            this.buttonPassRange.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonPassRange.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonPassRange.UpImage")));
            this.buttonPassRange.Click += new System.EventHandler(this.buttonPassRange_Click);
            // 
            // buttonOverRange
            // 
            this.buttonOverRange.BackPictureBox = null;
            this.buttonOverRange.BackPictureBox1 = null;
            this.buttonOverRange.BackPictureBox2 = null;
            this.buttonOverRange.ButtonColor = System.Drawing.Color.Gray;
            this.buttonOverRange.ButtonImageAutoSize = true;
            this.buttonOverRange.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonOverRange.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonOverRange.DisableImage")));
            this.buttonOverRange.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOverRange.DownImage")));
            this.buttonOverRange.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.buttonOverRange.GroupID = 0;
            this.buttonOverRange.InitVisible = true;
            this.buttonOverRange.Location = new System.Drawing.Point(357, 62);
            this.buttonOverRange.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonOverRange.Name = "buttonOverRange";
            this.buttonOverRange.NestedClickEventPrevent = false;
            this.buttonOverRange.OutlinePixel = 1;
            this.buttonOverRange.RepeatInterval = 200;
            this.buttonOverRange.RepeatIntervalAccelerate = null;
            this.buttonOverRange.SafeInterval = 200;
            this.buttonOverRange.Size = new System.Drawing.Size(168, 102);
            this.buttonOverRange.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonOverRange.TabIndex = 462;
            this.buttonOverRange.Text = "300.0";
            this.buttonOverRange.TextColor = System.Drawing.Color.White;
            this.buttonOverRange.TextDownColor = System.Drawing.Color.White;
            this.buttonOverRange.TextHAlign = SmartX.SmartButton.TextHorAlign.Right;
            this.buttonOverRange.TextLocation = new System.Drawing.Point(-5, 18);
            this.buttonOverRange.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonOverRange.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOverRange.UpImage")));
            this.buttonOverRange.Click += new System.EventHandler(this.buttonOverRange_Click);
            // 
            // buttonUnderRange
            // 
            this.buttonUnderRange.BackPictureBox = null;
            this.buttonUnderRange.BackPictureBox1 = null;
            this.buttonUnderRange.BackPictureBox2 = null;
            this.buttonUnderRange.ButtonColor = System.Drawing.Color.Gray;
            this.buttonUnderRange.ButtonImageAutoSize = true;
            this.buttonUnderRange.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonUnderRange.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonUnderRange.DisableImage")));
            this.buttonUnderRange.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUnderRange.DownImage")));
            this.buttonUnderRange.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.buttonUnderRange.GroupID = 0;
            this.buttonUnderRange.InitVisible = true;
            this.buttonUnderRange.Location = new System.Drawing.Point(9, 62);
            this.buttonUnderRange.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonUnderRange.Name = "buttonUnderRange";
            this.buttonUnderRange.NestedClickEventPrevent = false;
            this.buttonUnderRange.OutlinePixel = 1;
            this.buttonUnderRange.RepeatInterval = 200;
            this.buttonUnderRange.RepeatIntervalAccelerate = null;
            this.buttonUnderRange.SafeInterval = 200;
            this.buttonUnderRange.Size = new System.Drawing.Size(168, 102);
            this.buttonUnderRange.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonUnderRange.TabIndex = 474;
            this.buttonUnderRange.Text = "100.0";
            this.buttonUnderRange.TextColor = System.Drawing.Color.White;
            this.buttonUnderRange.TextDownColor = System.Drawing.Color.White;
            this.buttonUnderRange.TextHAlign = SmartX.SmartButton.TextHorAlign.Right;
            this.buttonUnderRange.TextLocation = new System.Drawing.Point(-5, 18);
            this.buttonUnderRange.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonUnderRange.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUnderRange.UpImage")));
            this.buttonUnderRange.Click += new System.EventHandler(this.buttonUnderRange_Click);
            // 
            // ControlMainBarGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelUnderCount);
            this.Controls.Add(this.buttonUnderRange);
            this.Controls.Add(this.buttonTareRange);
            this.Controls.Add(this.smartLabel20);
            this.Controls.Add(this.labelTotalCount);
            this.Controls.Add(this.labelExNGCount);
            this.Controls.Add(this.labelPassCount);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.labelOverCount);
            this.Controls.Add(this.buttonPassRange);
            this.Controls.Add(this.buttonOverRange);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ControlMainDisplayStart";
            this.Size = new System.Drawing.Size(710, 220);
            this.ResumeLayout(false);
        }
    }
}
