/*
 * Draws the live weight readout from state held by the main form. UpdateDisplay reads
 * CurrentWeightData, both configuration objects, the counting-output counters and the average
 * tracking item on each call and rewrites the labels. Smaller setters, each called separately by
 * the owner, switch the spot-check/bypass badge and its visibility, the alarm counter texts and
 * the NET sign. The constructor flag picks one of two layouts in InitializeComponent. The language
 * picks the badge and prefix words, which are kept in four fields for later calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Weight readout of the main display: current weight and unit, judgment, NET (tare in use),
    /// the spot check / bypass sign, the counting output (alarm) counters and the tracked
    /// average. The main display holds two of them: MainWeightBigScreen (710 x 250, above panels
    /// 220 high) and MainWeightSmallScreen (710 x 150, above panels 320 high). Everything shown
    /// is read from ParentForm.ParentForm, so UpdateDisplay can be called after any change of
    /// weight or settings.
    /// </summary>
    public class ControlMainWeightScreen : UserControl
    {
        private FormMainDisplay m_ParentForm;
        /// <summary>
        /// Selects the large layout when true. It must be set before InitializeComponent, which
        /// reads it.
        /// </summary>
        private bool m_IsBigScreen;

        private SmartLabel labelWeight;
        private SmartLabel labelUnit;
        private SmartLabel labelJudgment;
        private SmartLabel labelNET;
        private SmartLabel labelSpotOrBypass;
        private SmartLabel labelAlarm1;
        private SmartLabel labelAlarm2;
        private SmartLabel labelAverageTracking;

        /// <summary>
        /// Translated words chosen in InitializeDesign and reused by later updates. They change
        /// only when InitializeDesign runs again.
        /// </summary>
        private string m_TextSpotCheck;
        private string m_TextBypass;
        private string m_TextAlarm;
        private string m_TextAverage;

        /// <summary>
        /// The order matters: the layout flag comes before InitializeComponent, the parent before
        /// InitializeDesign, and the words before DefaultSetting, which puts the spot-check word on
        /// the badge.
        /// </summary>
        public ControlMainWeightScreen(FormMainDisplay parent, bool isBigScreen)
        {
            this.m_IsBigScreen = isBigScreen;
            this.InitializeComponent();

            this.ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        /// <summary>
        /// Hides the inherited ParentForm: the main display given to the constructor.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }

        public void InitializeDesign()
        {
            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.m_TextSpotCheck = "SPOT CHECK";
                this.m_TextBypass = "BYPASS";
                this.m_TextAlarm = "ALARM";
                this.m_TextAverage = "AVG";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.m_TextSpotCheck = "抽检";
                this.m_TextBypass = "旁路";
                this.m_TextAlarm = "报警";
                this.m_TextAverage = "平均";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                this.m_TextSpotCheck = "SPOT CHECK";
                this.m_TextBypass = "BYPASS";
                this.m_TextAlarm = "ALARM";
                this.m_TextAverage = "AVG";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.m_TextSpotCheck = "ПРОВЕРКА";
                this.m_TextBypass = "ОБХОД";
                this.m_TextAlarm = "АВАРИЯ";
                this.m_TextAverage = "СРЕДН.";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.m_TextSpotCheck = "STICHPROBE";
                this.m_TextBypass = "BYPASS";
                this.m_TextAlarm = "ALARM";
                this.m_TextAverage = "MITTEL";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                this.m_TextSpotCheck = "MUESTREO";
                this.m_TextBypass = "BYPASS";
                this.m_TextAlarm = "ALARMA";
                this.m_TextAverage = "PROM.";
            }
            else
            {
                this.m_TextSpotCheck = "샘플검사";
                this.m_TextBypass = "바이패스";
                this.m_TextAlarm = "알람";
                this.m_TextAverage = "평균";
            }
        }

        /// <summary>
        /// Starts with the badge holding the spot-check word but hidden, and with NET hidden until
        /// SetIconNET sees a tare.
        /// </summary>
        private void DefaultSetting()
        {
            this.labelSpotOrBypass.Text = this.m_TextSpotCheck;
            this.labelSpotOrBypass.Visible = false;
            this.labelNET.Visible = false;
        }

        /// <summary>
        /// Weight, unit, judgment, alarm counters (only for counting outputs in use) and the
        /// tracked average (only with average tracking on).
        /// </summary>
        public void UpdateDisplay()
        {
            FormMain main = this.ParentForm.ParentForm;
            WeightData data = main.CurrentWeightData;
            string value = "";

            // O.L shows only when an overload weight above zero is set and the weight reaches or
            // passes it. For example, with OverloadWeight 6000, a weight of 6000 shows O.L, while
            // 5999.9 shows the formatted value. A zero OverloadWeight never shows O.L.
            if ((main.OverloadWeight > 0) && (data.Weight >= main.OverloadWeight))
            {
                value = "O.L";
            }
            else
            {
                value = Helper.DoubleToString(data.Weight, main.SystemConfig1.DecimalPlaces);
            }
            // Text is assigned only when it differs, so a repeated value leaves the label
            // untouched.
            if (this.labelWeight.Text != value)
            {
                this.labelWeight.Text = value;
            }

            if (this.labelUnit.Text != main.SystemConfig1.Unit)
            {
                this.labelUnit.Text = main.SystemConfig1.Unit;
            }

            // The judgment sets both the word and the weight colour: red for Under and for every
            // other reject, lime for Pass and yellow for Over.
            switch (data.JudgmentStatus)
            {
                case JudgmentStatus.Under:
                    this.labelJudgment.Text = "UNDER";
                    this.labelJudgment.ForeColor = Color.Red;
                    this.labelWeight.ForeColor = Color.Red;
                    break;
                case JudgmentStatus.Pass:
                    this.labelJudgment.Text = "PASS";
                    this.labelJudgment.ForeColor = Color.Lime;
                    this.labelWeight.ForeColor = Color.Lime;
                    break;
                case JudgmentStatus.Over:
                    this.labelJudgment.Text = "OVER";
                    this.labelJudgment.ForeColor = Color.Yellow;
                    this.labelWeight.ForeColor = Color.Yellow;
                    break;
                // Empty clears the word and whitens the weight but keeps the judgment's previous
                // colour, which is not seen with no text.
                case JudgmentStatus.Empty:
                    this.labelJudgment.Text = "";
                    this.labelWeight.ForeColor = Color.White;
                    break;
                default:
                    // Double, Metal, ExNg, ExNg1, ExNg2, LengthError
                    this.labelJudgment.Text = data.JudgmentStatus.ToString().ToUpper();
                    this.labelJudgment.ForeColor = Color.Red;
                    this.labelWeight.ForeColor = Color.Red;
                    break;
            }

            // Each alarm label is visible only while its counting output is activated, but both
            // texts are refreshed on every call.
            this.labelAlarm1.Visible = main.SystemConfig2.IsCountingOutput1Activated();
            this.labelAlarm2.Visible = main.SystemConfig2.IsCountingOutput2Activated();
            this.UpdateAlarmLabelDisplay(main.CountingOutput1Count, main.CountingOutput2Count);

            // The average label follows IsAverageTracking. Its text is rebuilt only while tracking
            // is on, so a hidden label keeps its last text.
            this.labelAverageTracking.Visible = main.SystemConfig1.IsAverageTracking;
            if (main.SystemConfig1.IsAverageTracking)
            {
                this.labelAverageTracking.Text = string.Format("{0} {1}", this.m_TextAverage,
                    Helper.StringToDecimalPlaces(main.CurrentAverageTrackingItem.GetAverageWeight.ToString(), main.SystemConfig1.DecimalPlaces));
            }
        }

        /// <summary>
        /// Sets the badge word and colour for spot-check mode; whether the badge shows is set
        /// separately by UpdateSpotOrBypassImageVisibleStatus.
        /// </summary>
        public void ChangeToSpotCheckImage()
        {
            this.labelSpotOrBypass.Text = this.m_TextSpotCheck;
            this.labelSpotOrBypass.BackColor = Color.RoyalBlue;
        }

        /// <summary>
        /// Bypass counterpart of ChangeToSpotCheckImage, in dark orange; visibility is again left
        /// unchanged.
        /// </summary>
        public void ChangeToBypassImage()
        {
            this.labelSpotOrBypass.Text = this.m_TextBypass;
            this.labelSpotOrBypass.BackColor = Color.DarkOrange;
        }

        public void UpdateSpotOrBypassImageVisibleStatus(bool bValue)
        {
            this.labelSpotOrBypass.Visible = bValue;
        }

        /// <summary>
        /// Counting output counts against their set numbers, e.g. "ALARM1 3/10".
        /// </summary>
        public void UpdateAlarmLabelDisplay(int count1, int count2)
        {
            // count1 and count2 come from the caller, while the set numbers are read from
            // SystemConfig2 on each call.
            this.labelAlarm1.Text = string.Format("{0}1 {1}/{2}", this.m_TextAlarm, count1, this.ParentForm.ParentForm.SystemConfig2.CountingOutput1Number);
            this.labelAlarm2.Text = string.Format("{0}2 {1}/{2}", this.m_TextAlarm, count2, this.ParentForm.ParentForm.SystemConfig2.CountingOutput2Number);
        }

        /// <summary>
        /// NET shows while the product has a tare.
        /// </summary>
        public void SetIconNET(ProductItem item)
        {
            // Any non-zero TareRangeInt, a negative one included, shows NET.
            this.labelNET.Visible = (item.TareRangeInt != 0);
        }

        /// <summary>
        /// Same label builder as the other panels, but on black to match this control's background.
        /// </summary>
        private SmartLabel CreateLabel(string name, int x, int y, int width, int height, float fontSize, SmartLabel.TextHorAlign align)
        {
            SmartLabel label = new SmartLabel();

            label.BackColor = Color.Black;
            label.BackPictureBox = null;
            label.BackPictureBox1 = null;
            label.BackPictureBox2 = null;
            label.BorderColor = Color.Black;
            label.BorderStyle = BorderStyle.None;
            label.Font = new Font("Arial", fontSize, FontStyle.Bold);
            label.ForeColor = Color.White;
            label.InitVisible = true;
            label.LineSpacing = 0F;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.Text = "";
            label.TextHAlign = align;
            label.TextVAlign = SmartLabel.TextVerAlign.Middle;
            label.Wordwrap = false;

            return label;
        }

        /// <summary>
        /// In the big layout, the 96-point weight spans x 30 to 590, and the judgment and both
        /// alarms share one row near the bottom (y 200 to 205). In the small layout, the 60-point
        /// weight starts at x 180, and the judgment, alarm 1 and alarm 2 stack in the left column,
        /// with the alarms cut to 165 x 24 at 11 points. The top row (badge, average, NET) and the
        /// unit's x position are the same in both layouts.
        /// </summary>
        private void InitializeComponent()
        {
            bool big = this.m_IsBigScreen;

            this.SuspendLayout();
            this.labelSpotOrBypass = this.CreateLabel("labelSpotOrBypass", 10, 8, 180, 32, 14F, SmartLabel.TextHorAlign.Center);
            this.labelAverageTracking = this.CreateLabel("labelAverageTracking", 200, 8, 220, 32, 14F, SmartLabel.TextHorAlign.Left);
            this.labelNET = this.CreateLabel("labelNET", 600, 8, 100, 32, 16F, SmartLabel.TextHorAlign.Center);
            this.labelNET.Text = "NET";
            this.labelNET.ForeColor = Color.Cyan;
            this.labelWeight = this.CreateLabel("labelWeight", big ? 30 : 180, big ? 45 : 40, big ? 560 : 410, big ? 150 : 100, big ? 96F : 60F, SmartLabel.TextHorAlign.Right);
            this.labelWeight.Text = "0";
            this.labelUnit = this.CreateLabel("labelUnit", 600, big ? 130 : 85, 100, 50, big ? 28F : 22F, SmartLabel.TextHorAlign.Left);
            this.labelJudgment = this.CreateLabel("labelJudgment", 10, big ? 200 : 50, big ? 300 : 165, big ? 45 : 40, big ? 26F : 20F, SmartLabel.TextHorAlign.Left);
            this.labelAlarm1 = this.CreateLabel("labelAlarm1", big ? 350 : 10, big ? 205 : 100, 170, 36, 13F, SmartLabel.TextHorAlign.Left);
            this.labelAlarm2 = this.CreateLabel("labelAlarm2", big ? 530 : 10, big ? 205 : 125, 170, 36, 13F, SmartLabel.TextHorAlign.Left);
            if (big == false)
            {
                this.labelAlarm1.Size = new Size(165, 24);
                this.labelAlarm2.Size = new Size(165, 24);
                this.labelAlarm1.Font = new Font("Arial", 11F, FontStyle.Bold);
                this.labelAlarm2.Font = new Font("Arial", 11F, FontStyle.Bold);
            }

            this.Controls.Add(this.labelSpotOrBypass);
            this.Controls.Add(this.labelAverageTracking);
            this.Controls.Add(this.labelNET);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.labelJudgment);
            this.Controls.Add(this.labelAlarm1);
            this.Controls.Add(this.labelAlarm2);

            this.BackColor = Color.Black;
            this.Name = big ? "ControlMainWeightBigScreen" : "ControlMainWeightSmallScreen";
            this.Size = new Size(710, big ? 250 : 150);
            this.ResumeLayout(false);
        }
    }
}
