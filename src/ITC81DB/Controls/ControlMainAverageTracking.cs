/*
 * Shows and edits average tracking on the main display. Each passed weight is parsed from its
 * weight string and handed, with the configured count, to the tracking item held by the main form.
 * The panel then redraws the count, the average and the limits from that item. The item and both
 * configuration objects live on ParentForm.ParentForm, so this control keeps no data of its own
 * and reads them again on every redraw. Touching the count rewrites system configuration 2 and
 * empties the item. Touching a limit writes it into the item and saves the item under the current
 * product's slot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.DialogForms;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    /// <summary>
    /// 평균 추적 (average tracking) panel of the main display. Every passed weight goes into
    /// ParentForm.ParentForm.CurrentAverageTrackingItem, which keeps the last
    /// SystemConfig2.AverageTrackingCount weights; the panel shows their number, their average and
    /// the tracking limits of the current product. An average outside the limits is shown red.
    /// Weights and limits are in stored units (no decimal point), as in the product item.
    /// Touching the count or a limit opens the keypad for it.
    /// </summary>
    public class ControlMainAverageTracking : UserControl
    {
        /// <summary>
        /// Main display passed to the constructor. It must be set before InitializeDesign runs,
        /// because every text and value is read through its ParentForm.
        /// </summary>
        private FormMainDisplay m_ParentForm;

        private SmartLabel labelTitle;
        private SmartLabel labelTitleCount;
        private SmartLabel labelTitleAverage;
        private SmartLabel labelTitleLimitUnder;
        private SmartLabel labelTitleLimitOver;
        private SmartLabel labelCount;
        private SmartLabel labelAverage;
        private SmartLabel labelLimitUnder;
        private SmartLabel labelLimitOver;

        /// <summary>
        /// The order of these steps matters: InitializeComponent comes first so the labels exist,
        /// then the parent is stored, then InitializeDesign reads the language through that parent.
        /// Swapping them would dereference a null label or parent.
        /// </summary>
        public ControlMainAverageTracking(FormMainDisplay parent)
        {
            this.InitializeComponent();
            this.ParentForm = parent;
            this.InitializeDesign();
        }

        /// <summary>
        /// Hides the inherited ParentForm: the main display given to the constructor.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }

        /// <summary>
        /// Sets the five title texts from SystemConfig1.Language, and a language matched by no
        /// branch gets the Korean texts of the last branch. The value labels are left to
        /// UpdateDisplay.
        /// </summary>
        public void InitializeDesign()
        {
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.labelTitle.Text = "Average tracking";
                this.labelTitleCount.Text = "Count";
                this.labelTitleAverage.Text = "Average";
                this.labelTitleLimitUnder.Text = "Lower limit";
                this.labelTitleLimitOver.Text = "Upper limit";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.labelTitle.Text = "平均跟踪";
                this.labelTitleCount.Text = "数量";
                this.labelTitleAverage.Text = "平均";
                this.labelTitleLimitUnder.Text = "下限";
                this.labelTitleLimitOver.Text = "上限";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.labelTitle.Text = "Отслеживание среднего";
                this.labelTitleCount.Text = "Количество";
                this.labelTitleAverage.Text = "Среднее";
                this.labelTitleLimitUnder.Text = "Нижний предел";
                this.labelTitleLimitOver.Text = "Верхний предел";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.labelTitle.Text = "Mittelwertverfolgung";
                this.labelTitleCount.Text = "Anzahl";
                this.labelTitleAverage.Text = "Mittelwert";
                this.labelTitleLimitUnder.Text = "Untergrenze";
                this.labelTitleLimitOver.Text = "Obergrenze";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.labelTitle.Text = "Seguimiento del promedio";
                this.labelTitleCount.Text = "Cantidad";
                this.labelTitleAverage.Text = "Promedio";
                this.labelTitleLimitUnder.Text = "Límite inferior";
                this.labelTitleLimitOver.Text = "Límite superior";
            }
            else
            {
                this.labelTitle.Text = "평균 추적";
                this.labelTitleCount.Text = "수량";
                this.labelTitleAverage.Text = "평균";
                this.labelTitleLimitUnder.Text = "하한";
                this.labelTitleLimitOver.Text = "상한";
            }
        }

        /// <summary>
        /// Adds one passed weight to the tracking and shows the result.
        /// </summary>
        public void UpdateDisplayAverageTracking(WeightData data)
        {
            // WeightString is trimmed and parsed as a whole integer, so it has to hold the weight
            // in stored units without a decimal point. The configured count is passed with each
            // weight rather than kept in this control.
            this.ParentForm.ParentForm.CurrentAverageTrackingItem.SetValue(Int32.Parse(data.WeightString.Trim()),
                this.ParentForm.ParentForm.SystemConfig2.AverageTrackingCount);

            this.UpdateDisplay(this.ParentForm.ParentForm.CurrentAverageTrackingItem);
        }

        /// <summary>
        /// Redraws from the stored item without adding a weight; status is not read.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            this.UpdateDisplay(this.ParentForm.ParentForm.CurrentAverageTrackingItem);
        }

        /// <summary>
        /// Fills all four value labels from the item and colours the average. Example with
        /// DecimalPlaces 1, average 1234 and limits "1200" and "1250": each value is passed through
        /// Helper.StringToDecimalPlaces with 1, and 1234 lies within 1200..1250, so the average
        /// stays white. An average of 1260 would turn it red.
        /// </summary>
        private void UpdateDisplay(AverageTrackingItem item)
        {
            int decimalPlaces = this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces;
            int average = item.GetAverageWeight;

            // Shows the kept weights against the configured count, for example "7 / 20".
            this.labelCount.Text = string.Format("{0} / {1}", item.GetQueueCount, this.ParentForm.ParentForm.SystemConfig2.AverageTrackingCount);
            this.labelAverage.Text = Helper.StringToDecimalPlaces(average.ToString(), decimalPlaces);
            this.labelLimitUnder.Text = Helper.StringToDecimalPlaces(item.LimitUnder, decimalPlaces);
            this.labelLimitOver.Text = Helper.StringToDecimalPlaces(item.LimitOver, decimalPlaces);

            // With no weights kept, the average is never shown red, whatever its value. Both
            // limits are parsed as integers on every redraw, so they must stay whole numbers in
            // stored units.
            if ((item.GetQueueCount > 0) && ((average < Int32.Parse(item.LimitUnder)) || (average > Int32.Parse(item.LimitOver))))
            {
                this.labelAverage.ForeColor = Color.Red;
            }
            else
            {
                this.labelAverage.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// The number of passed weights averaged, saved in system configuration 2. The weights
        /// kept so far are dropped.
        /// </summary>
        private void labelCount_Click(object sender, EventArgs e)
        {
            FormMain main = this.ParentForm.ParentForm;
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(main.SystemConfig2.AverageTrackingCount.ToString(), 4, 0, false, main.SystemConfig1.Language);

            // Only an OK result changes anything; cancelling leaves the count and the kept weights
            // as they were.
            if (pad.ShowDialog() == DialogResult.OK)
            {
                main.SystemConfig2.AverageTrackingCount = pad.IntValue;
                // The new count is saved before the kept weights are dropped, because weights
                // gathered for the old count should not go into the new average.
                main.SaveSystemConfigurationFile2(main.SystemConfig2);
                main.CurrentAverageTrackingItem.DataClear();
                this.UpdateDisplay(main.CurrentAverageTrackingItem);
            }
        }

        /// <summary>
        /// The under or over limit of the average, saved for the current product.
        /// </summary>
        private void labelLimit_Click(object sender, EventArgs e)
        {
            FormMain main = this.ParentForm.ParentForm;
            // The keypad starts from the label's shown text, which carries the decimal point
            // formatted in by UpdateDisplay, and it uses the configured decimal places.
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(((Control)sender).Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, main.SystemConfig1.DecimalPlaces, false, main.SystemConfig1.Language);

            if (pad.ShowDialog() == DialogResult.OK)
            {
                // One handler serves both limit labels, and any sender other than labelLimitUnder
                // is taken as the over limit.
                if (sender == this.labelLimitUnder)
                {
                    // Removing the point turns the entered text back into stored units, so "12.5"
                    // becomes "125".
                    main.CurrentAverageTrackingItem.LimitUnder = pad.StringValue.Replace(".", "");
                }
                else
                {
                    main.CurrentAverageTrackingItem.LimitOver = pad.StringValue.Replace(".", "");
                }
                // The item is saved at index ProductNumber - 1; for example, product 3 goes to
                // index 2.
                main.SaveAverageTrackingFile(main.CurrentAverageTrackingItem, main.SystemConfig1.ProductNumber - 1);
                this.UpdateDisplay(main.CurrentAverageTrackingItem);
            }
        }

        /// <summary>
        /// Builds one bold Arial label with white text on the panel's dark grey and starts it with
        /// empty text. Position, size, font size and horizontal alignment are the only things that
        /// vary per label.
        /// </summary>
        private SmartLabel CreateLabel(string name, int x, int y, int width, int height, float fontSize, SmartLabel.TextHorAlign align)
        {
            SmartLabel label = new SmartLabel();

            label.BackColor = Color.FromArgb(62, 62, 62);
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
        /// Places the titles in the left column with their values beside them, and the limits on
        /// the right with the over limit above the under limit. Only the count and the two limit
        /// labels take clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.labelTitle = this.CreateLabel("labelTitle", 20, 10, 400, 35, 16F, SmartLabel.TextHorAlign.Left);
            this.labelTitleCount = this.CreateLabel("labelTitleCount", 20, 60, 200, 30, 13F, SmartLabel.TextHorAlign.Left);
            this.labelCount = this.CreateLabel("labelCount", 220, 60, 150, 30, 17F, SmartLabel.TextHorAlign.Right);
            this.labelTitleAverage = this.CreateLabel("labelTitleAverage", 20, 110, 200, 50, 13F, SmartLabel.TextHorAlign.Left);
            this.labelAverage = this.CreateLabel("labelAverage", 220, 105, 150, 60, 28F, SmartLabel.TextHorAlign.Right);
            this.labelTitleLimitOver = this.CreateLabel("labelTitleLimitOver", 400, 60, 160, 30, 13F, SmartLabel.TextHorAlign.Left);
            this.labelLimitOver = this.CreateLabel("labelLimitOver", 560, 60, 130, 30, 17F, SmartLabel.TextHorAlign.Right);
            this.labelTitleLimitUnder = this.CreateLabel("labelTitleLimitUnder", 400, 120, 160, 30, 13F, SmartLabel.TextHorAlign.Left);
            this.labelLimitUnder = this.CreateLabel("labelLimitUnder", 560, 120, 130, 30, 17F, SmartLabel.TextHorAlign.Right);
            this.labelCount.Click += new EventHandler(this.labelCount_Click);
            this.labelLimitOver.Click += new EventHandler(this.labelLimit_Click);
            this.labelLimitUnder.Click += new EventHandler(this.labelLimit_Click);

            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelTitleCount);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.labelTitleAverage);
            this.Controls.Add(this.labelAverage);
            this.Controls.Add(this.labelTitleLimitOver);
            this.Controls.Add(this.labelLimitOver);
            this.Controls.Add(this.labelTitleLimitUnder);
            this.Controls.Add(this.labelLimitUnder);

            this.BackColor = Color.FromArgb(62, 62, 62);
            this.Name = "ControlMainDisplayAverageTracking";
            this.Size = new Size(710, 220);
            this.ResumeLayout(false);
        }
    }
}
