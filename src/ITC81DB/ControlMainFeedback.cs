/*
 * Shows and edits the settings of an optional feedback board on the main screen. Each limit, count
 * and deviation is read from the grandparent form's CurrentSystemParameter2, CurrentProductItem
 * and CurrentFeedbackItem. DisplayRefresh first redraws the stored settings through UpdateDisplay
 * and then the live readings through UpdateDisplayCurrentValue. Each click handler opens a numeric
 * keypad and checks the entry against fixed bounds or the product's pass weight. It then updates
 * the labels, writes the value into CurrentSystemParameter2, saves that object to file and sends
 * the new value to the main board. Limits are kept as digit strings with the decimal point
 * removed, and the decimal places come from SystemConfig1.DecimalPlaces.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using static ITC81DB.DataStore;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using ITC81DB_ImageDll;


namespace ITC81DB
{
    public partial class ControlMainFeedback : UserControl
    {
        #region Object Variables
        /// <summary>
        /// The form passed to the constructor. Every setting, the save calls and board
        /// communication are reached through its own ParentForm.
        /// </summary>
        private FormMainDisplay m_ParentForm;       
        private double m_OverRange;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because InitializeDesign replaces pictureBox1's
        /// image. ParentForm must be set before InitializeDesign because the language is read
        /// through it.
        /// </summary>
        public ControlMainFeedback(FormMainDisplay parent)
        {
            InitializeComponent();
            ParentForm = parent;            
            InitializeDesign();            
            DefaultSetting();
        }        

        #region Properties
        /// <summary>
        /// Hides the container's inherited ParentForm, so inside this class ParentForm is the
        /// FormMainDisplay from the constructor. The setter is private, so it is fixed after
        /// construction.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Feedback over limit as a weight, set from the main screen when the product's over limit
        /// is changed (SystemConfig1.OverRangeUpdateSystemParameter8Type All or Feedback).
        /// </summary>
        public double OverRange
        {
            get { return m_OverRange; }
            set { m_OverRange = value; }
        }
        #endregion

        /// <summary>
        /// Picks the localised background for pictureBox1, which every label uses as its
        /// BackPictureBox. Czech and Russian keep the image loaded from resources by
        /// InitializeComponent. Spanish reuses the English image, and any language not listed gets
        /// the kor_ image.
        /// </summary>
        public void InitializeDesign()
        {
            Class1 imageExtractor = new Class1();
                        
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                pictureBox1.Image = new Bitmap(imageExtractor.GetImage(Class1.ButtonImages.eng_bg_feedback_main));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                pictureBox1.Image = new Bitmap(imageExtractor.GetImage(Class1.ButtonImages.chn_bg_feedback_main));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                pictureBox1.Image = new Bitmap(imageExtractor.GetImage(Class1.ButtonImages.ger_bg_feedback_main));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                pictureBox1.Image = new Bitmap(imageExtractor.GetImage(Class1.ButtonImages.eng_bg_feedback_main));
            }
            else
            {
                pictureBox1.Image = new Bitmap(imageExtractor.GetImage(Class1.ButtonImages.kor_bg_feedback_main));
            }
        }

        /// <summary>
        /// Int32.Parse throws if OptionBoard or OPT1SamplingCount is not an integer string. The
        /// second parse only runs when the board value is 1, because &amp;&amp; short-circuits.
        /// </summary>
        public Boolean IsUsingFeedback()
        {
            int nOptBoard = Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);

            // Feedback counts as in use only when the option board value is exactly 1 and the
            // sampling count is non-zero. A count of 0 turns feedback off even with the board
            // fitted.
            if (nOptBoard == 1 && Int32.Parse(ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount) != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Works in raw integer units with no decimal point, the same form as OPT1OverRangeInt and
        /// PassRangeInt. For example, with one decimal place, an upper limit 105.0 stored as 1050
        /// and a pass weight of 1000 give "50". A lower limit of 950 gives "-50", so the sign is
        /// carried in the string.
        /// </summary>
        public string CaculateDeviation(int value)
        {
            string ret = "";
            ret = ((Int32)(value - ParentForm.ParentForm.CurrentProductItem.PassRangeInt)).ToString();
            return ret;
        }
        
        /// <summary>
        /// Greys out and disables the six editable labels, or makes them white and clickable. The
        /// live-value labels and labelStandard1 stay dark grey either way. UpdateDisplay later
        /// recolours the four limit labels from OPT1IsWeightSetting, so the result depends on which
        /// of the two runs last.
        /// </summary>
        public void ItemChangeEnable(Boolean value)
        {
            if (value == true)
            {
                this.labelSampleCount.ForeColor = Color.White;
                
                this.labelDelayCount.ForeColor = Color.White;
                                
                this.labelUpperLimit.ForeColor = Color.White;
                
                this.labelLowerLimit.ForeColor = Color.White;

                this.labelUpperLimitDev.ForeColor = Color.White;

                this.labelLowerLimitDev.ForeColor = Color.White;
            }
            else
            {
                this.labelSampleCount.ForeColor = Color.DarkGray;

                this.labelDelayCount.ForeColor = Color.DarkGray;

                this.labelUpperLimit.ForeColor = Color.DarkGray;

                this.labelLowerLimit.ForeColor = Color.DarkGray;

                this.labelUpperLimitDev.ForeColor = Color.DarkGray;

                this.labelLowerLimitDev.ForeColor = Color.DarkGray;

            }

            this.labelSampleCount.Enabled = value;

            this.labelDelayCount.Enabled = value;
                        
            this.labelUpperLimit.Enabled = value;

            this.labelLowerLimit.Enabled = value;

            this.labelUpperLimitDev.Enabled = value;

            this.labelLowerLimitDev.Enabled = value;
        }

        /// <summary>
        /// Each label is assigned only when its text differs, so an unchanged reading sets no Text.
        /// Values are trimmed first so the comparison matches what was stored.
        /// </summary>
        public void UpdateDisplayCurrentValue(FeedbackItem parameter)
        {
            String strValue = "";                                                

            strValue = parameter.SampleCount.Trim();

            if (this.labelCurrentSampleCount.Text != strValue)
            {
                this.labelCurrentSampleCount.Text = strValue;
            }

            strValue = parameter.DelayCount.Trim();

            if (this.labelCurrentDelayCount.Text != strValue)
            {
                this.labelCurrentDelayCount.Text = strValue;
            }

            // The weight is formatted before the sign is prepended, so the sign from
            // parameter.Sign always leads the text, even when it is empty.
            strValue = Helper.StringToDecimalPlaces(parameter.FeedbackWeight.Trim(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            strValue = parameter.Sign.Trim() + strValue;

            if (this.labelCurrentFeedback.Text != strValue)
            {
                this.labelCurrentFeedback.Text = strValue;
            }
                       
        }
        
        /// <summary>
        /// Redraws the stored settings. Sample and delay counts are shown as raw strings. Standard,
        /// limits and deviations are formatted with the configured decimal places.
        /// </summary>
        private void UpdateDisplay(SystemParameter2 parameter)
        {
            String strValue = "";

            strValue = parameter.OPT1SamplingCount;

            if (this.labelSampleCount.Text != strValue)
            {
                this.labelSampleCount.Text = strValue;
            }

            strValue = parameter.OPT1DelayCount;

            if (this.labelDelayCount.Text != strValue)
            {
                this.labelDelayCount.Text = strValue;
            }


            strValue = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            if (this.labelStandard1.Text != strValue)
            {
                this.labelStandard1.Text = strValue;
            }

            strValue = Helper.StringToDecimalPlaces(parameter.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            if (this.labelUpperLimit.Text != strValue)
            {
                this.labelUpperLimit.Text = strValue;
            }

            strValue = Helper.StringToDecimalPlaces(parameter.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            if (this.labelLowerLimit.Text != strValue)
            {
                this.labelLowerLimit.Text = strValue;
            }

            // The upper deviation gets an explicit '+'. The lower deviation is shown without a
            // prefix, since CaculateDeviation already yields a negative string when the lower
            // limit is below the pass weight.
            strValue = '+' + Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelUpperLimitDev.Text != strValue)
            {
                this.labelUpperLimitDev.Text = strValue;
            }

            strValue = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelLowerLimitDev.Text != strValue)
            {
                this.labelLowerLimitDev.Text = strValue;
            }

            // Int32.Parse throws if OPT1IsWeightSetting is not numeric. The value 0 locks the four
            // limit and deviation labels, and any other value unlocks them, overriding an earlier
            // ItemChangeEnable call.
            strValue = parameter.OPT1IsWeightSetting;

            if (Int32.Parse(strValue) == 0)
            {
                this.labelUpperLimit.ForeColor = Color.DarkGray;
                this.labelLowerLimit.ForeColor = Color.DarkGray;                
                this.labelUpperLimitDev.ForeColor = Color.DarkGray;
                this.labelLowerLimitDev.ForeColor = Color.DarkGray;

                this.labelUpperLimit.Enabled = false;
                this.labelLowerLimit.Enabled = false;                
                this.labelUpperLimitDev.Enabled = false;
                this.labelLowerLimitDev.Enabled = false;
            }
            else
            {
                this.labelUpperLimit.ForeColor = Color.White;
                this.labelLowerLimit.ForeColor = Color.White;
                this.labelUpperLimitDev.ForeColor = Color.White;
                this.labelLowerLimitDev.ForeColor = Color.White;

                this.labelUpperLimit.Enabled = true;
                this.labelLowerLimit.Enabled = true;
                this.labelUpperLimitDev.Enabled = true;
                this.labelLowerLimitDev.Enabled = true;
            }           
        }

        private void DefaultSetting()
        {
            
        }

        /// <summary>
        /// status is not read. Stored settings are drawn first and live readings second, both taken
        /// fresh from the grandparent form.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            UpdateDisplay(ParentForm.ParentForm.CurrentSystemParameter2);
            UpdateDisplayCurrentValue(ParentForm.ParentForm.CurrentFeedbackItem);
        }

        private void labelSampleCount_Click(object sender, EventArgs e)
        {
            string strSend = "";            
            
            // The keypad allows four digits and no decimals, matching the 0–9999 range checked
            // below.
            DialogFormNumKeyPad formNumKeyPad = new DialogFormNumKeyPad(this.labelSampleCount.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (formNumKeyPad.ShowDialog() == DialogResult.OK)
            {

                // An out-of-range entry shows message 1 and returns before any label, parameter,
                // file or board value changes.
                if (formNumKeyPad.doubleValue < 0 || formNumKeyPad.doubleValue > 9999)
                {
                    
                    DialogFormMessage popupMessage;
                                       
                    popupMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);

                    popupMessage.ShowDialog();

                    return;
                    
                }
                                
                // The label and CurrentSystemParameter2 keep the keypad string as entered. Only
                // the copy sent to the board goes through StringZeroFillDigits4.
                this.labelSampleCount.Text = formNumKeyPad.StringValue;
                strSend = Helper.StringZeroFillDigits4(this.labelSampleCount.Text);

                // Parameter, file, board: the setting is saved to file before it is sent, so a
                // failed send still leaves it stored locally.
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount = formNumKeyPad.StringValue;                
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1SamplingCount, strSend);
            }
        }

        private void labelDelayCount_Click(object sender, EventArgs e)
        {
            string strSend = "";            

            // Same four-digit, no-decimal keypad and 0–9999 rule as the sample count.
            DialogFormNumKeyPad formNumKeyPad = new DialogFormNumKeyPad(this.labelDelayCount.Text, 
                                                                        4, 
                                                                        0,                                                                         
                                                                        false, 
                                                                        ParentForm.ParentForm.SystemConfig1.Language);

            if (formNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (formNumKeyPad.doubleValue < 0 || formNumKeyPad.doubleValue > 9999)
                {

                    DialogFormMessage popupMessage;

                    popupMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);

                    popupMessage.ShowDialog();

                    return;

                }


                this.labelDelayCount.Text = formNumKeyPad.StringValue;                
                strSend = Helper.StringZeroFillDigits4(this.labelDelayCount.Text);

                ParentForm.ParentForm.CurrentSystemParameter2.OPT1DelayCount = formNumKeyPad.StringValue;                
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1DelayCount, strSend);                
            }

        }

        private void labelUpperLimit_Click(object sender, EventArgs e)
        {
            string strSend = "";
            int nLength = 0;

            // With decimals, the keypad length grows from 4 to 5, which leaves room for the
            // decimal point.
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                nLength = 4;
            }
            else
            {
                nLength = 5;
            }

            DialogFormNumKeyPad formNumKeyPad = new DialogFormNumKeyPad(this.labelUpperLimit.Text, nLength, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (formNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // The upper limit may not fall below the product's pass weight. An equal value is
                // accepted, so the deviation can be zero.
                if (formNumKeyPad.doubleValue < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage popupMessage;

                    popupMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);

                    popupMessage.ShowDialog();

                    return;
                }
                

                this.labelUpperLimit.Text = formNumKeyPad.StringValue;
                // Removing the point stores the raw integer form, for example "105.0" becomes
                // "1050". This is the form CaculateDeviation and the board expect.
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = formNumKeyPad.StringValue.Replace(".", "");              

                // The upper deviation is recomputed from the new limit and redrawn at once, so
                // both labels agree without waiting for DisplayRefresh.
                ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.CaculateDeviation((Int32)ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRangeInt);                
                this.labelUpperLimitDev.Text = '+' + Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                
                // The zero-filled string is built from the point-free parameter and sent under the
                // OPT1OverRange address.
                strSend = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, strSend);
            }
        }        

        private void labelLowerLimit_Click(object sender, EventArgs e)
        {
            string strSend = "";            
            int nLength = 0;            

            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                nLength = 4;
            }
            else
            {
                nLength = 5;
            }

            DialogFormNumKeyPad formNumKeyPad = new DialogFormNumKeyPad(this.labelLowerLimit.Text, nLength, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (formNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Mirror of the upper-limit check: the lower limit may not exceed the pass weight,
                // and equality is accepted.
                if (formNumKeyPad.doubleValue > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage popupMessage;

                    popupMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);

                    popupMessage.ShowDialog();

                    return;
                }

                this.labelLowerLimit.Text = formNumKeyPad.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = formNumKeyPad.StringValue.Replace(".", "");

                // The under deviation is recomputed from the new limit. For a limit below the pass
                // weight the result is negative, so no '-' is added to the label here.
                ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.CaculateDeviation((Int32)ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRangeInt);                
                this.labelLowerLimitDev.Text = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                
                // Here the file is saved before the send string is built, the same order of
                // effects as the other handlers.
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                
                strSend = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, strSend);
            }
        }

        private void labelUpperLimitDev_Click(object sender, EventArgs e)
        {
            string strSend = "";           
            string strDisplayVal = "";

            int nLength = 0;

            double value = 0;

            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                nLength = 4;
            }
            else
            {
                nLength = 5;
            }

            DialogFormNumKeyPad formNumKeyPad = new DialogFormNumKeyPad(this.labelUpperLimitDev.Text, nLength, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
                        
            if (formNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // The keypad entry is a deviation, not a limit. The new upper limit is the pass
                // weight plus the entry. For example, a pass weight of 100.0 plus 5.0 gives 105.0.
                value = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), 
                                              ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + formNumKeyPad.doubleValue;

                // The absolute limit is converted to text with the configured decimal places
                // before the range check, so it can be stored as soon as the check passes.
                strSend = Helper.DoubleToString(value, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

                // A negative entry would put the limit below the pass weight, and limits of 10000
                // or more exceed what the keypad fields allow. Either case shows message 1 and
                // changes nothing.
                if (value < Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces) || value >= 10000)
                {
                    DialogFormMessage popupMessage;

                    popupMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);

                    popupMessage.ShowDialog();

                    return;

                }

                string strDiff = "";
                // OPT1OverRange stores the computed absolute limit without its point, for example
                // "105.0" becomes "1050". The deviation itself is not written to
                // CurrentSystemParameter2.
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = strSend.Replace(".", "");                

                // Any '+' the keypad returned is stripped and one is added back, so the label
                // always shows a single leading plus.
                if (formNumKeyPad.StringValue.Contains('+'))
                {
                    strDiff = formNumKeyPad.StringValue.Replace("+", "");
                }
                else
                {
                    strDiff = formNumKeyPad.StringValue;
                }

                strDisplayVal = string.Format("+{0}", strDiff);

                this.labelUpperLimitDev.Text = strDisplayVal;

                // The upper-limit label is redrawn from the new stored value, so a deviation edit
                // also moves the displayed absolute limit.
                this.labelUpperLimit.Text = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                strSend = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, strSend);
            }
                        
            
        }

        private void labelLowerLimitDev_Click(object sender, EventArgs e)
        {
            string strSend = "";
            string strDisplayVal = "";
            
            int nLength = 0;
            double value = 0;

            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                nLength = 4;
            }
            else
            {
                nLength = 5;
            }

            DialogFormNumKeyPad formNumKeyPad = new DialogFormNumKeyPad(this.labelLowerLimitDev.Text, nLength, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            
            if (formNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Math.Abs makes "5" and "-5" mean the same thing: 5 below the pass weight. For
                // example, a pass weight of 100.0 with -5.0 entered gives 95.0.
                value = Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange,
                                              ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(formNumKeyPad.doubleValue);

                strSend = Helper.DoubleToString(value, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                                                
                // Because Abs is subtracted, the value can never exceed the pass weight. In
                // practice only a deviation larger than the pass weight, which gives a negative
                // limit, is rejected.
                if (value > Helper.StringToWeight(ParentForm.ParentForm.CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces) || value < 0)
                {
                    DialogFormMessage popupMessage;

                    popupMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);

                    popupMessage.ShowDialog();

                    return;                    
                }


                // The computed absolute lower limit is stored point-free, for example "95.0"
                // becomes "950".
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = strSend.Replace(".", "");

                // A zero deviation is shown with an explicit minus and the configured decimals.
                // Any other entry is shown exactly as typed on the keypad.
                if (formNumKeyPad.doubleValue == 0)
                {
                    strDisplayVal = string.Format("-{0}", Helper.DoubleToString(0, ParentForm.ParentForm.SystemConfig1.DecimalPlaces));
                }
                else
                {
                    strDisplayVal = formNumKeyPad.StringValue;
                }

                this.labelLowerLimitDev.Text = strDisplayVal;

                // The lower-limit label is redrawn from the newly stored value, keeping limit and
                // deviation consistent on screen.
                this.labelLowerLimit.Text = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);
                // Sent to the main board zero-filled under OPT1UnderRange, after the file has been
                // saved.
                strSend = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, strSend);
            }
        }      
                
    }
}
