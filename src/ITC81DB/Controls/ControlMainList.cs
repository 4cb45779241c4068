/*
 * Keeps a scrolling table of recent weighings on the main screen. Each call of
 * UpdateStartWeightDisplay formats one fixed-width row from the weight data, the product item and
 * the current clock time. It appends that row at the bottom of a SmartListBox and drops the oldest
 * row once 100 are held. The column headers are separate labels placed above the list and
 * translated in InitializeDesign. Clear empties the rows and leaves the headers as they are.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Main-screen list of the last weighings (count, product number, time, grade, weight), the
    /// list of ControlMainListForRFID without the tag column. Shown instead of it while no RFID
    /// reader is in use.
    /// </summary>
    public class ControlMainList : UserControl
    {
        /// <summary>
        /// Main display from the constructor; the language, the decimal places and the overload
        /// weight are all read through its ParentForm.
        /// </summary>
        private FormMainDisplay m_ParentForm;

        private SmartLabel labelTitleTotalCount;
        private SmartLabel labelStaticProductNumber;
        private SmartLabel labelStaticTime;
        private SmartLabel labelStaticGrade;
        private SmartLabel labelStaticWeight;
        private SmartListBox smartListBox;

        /// <summary>
        /// The labels must exist before InitializeDesign overwrites their texts, and the parent
        /// must be set before it reads the language.
        /// </summary>
        public ControlMainList(FormMainDisplay parent)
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
        /// Column headers in the configured language; the same words as the RFID list.
        /// </summary>
        public void InitializeDesign()
        {
            // A language matched by no branch falls to the Korean headers in the last branch.
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.labelTitleTotalCount.Text = "Total";
                this.labelStaticProductNumber.Text = "No";
                this.labelStaticTime.Text = "Time";
                this.labelStaticWeight.Text = "Weight";
                this.labelStaticGrade.Text = "Grade";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.labelTitleTotalCount.Text = "总共计数";
                this.labelStaticProductNumber.Text = "编号";
                this.labelStaticTime.Text = "时间";
                this.labelStaticWeight.Text = "重量";
                this.labelStaticGrade.Text = "等级";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.labelTitleTotalCount.Text = "Итоги";
                this.labelStaticProductNumber.Text = "№";
                this.labelStaticTime.Text = "Время";
                this.labelStaticWeight.Text = "Вес";
                this.labelStaticGrade.Text = "Сортировка";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.labelTitleTotalCount.Text = "Insgesamt";
                this.labelStaticProductNumber.Text = "Nr.";
                this.labelStaticTime.Text = "Zeit";
                this.labelStaticWeight.Text = "Gewicht";
                this.labelStaticGrade.Text = "Ergebnis";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.labelTitleTotalCount.Text = "Total";
                this.labelStaticProductNumber.Text = "No";
                this.labelStaticTime.Text = "Tiempo";
                this.labelStaticWeight.Text = "Peso";
                this.labelStaticGrade.Text = "Calificación";
            }
            else
            {
                this.labelTitleTotalCount.Text = "전체수량";
                this.labelStaticProductNumber.Text = "품번";
                this.labelStaticTime.Text = "시간";
                this.labelStaticWeight.Text = "중량";
                this.labelStaticGrade.Text = "등급";
            }
        }

        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
        }

        /// <summary>
        /// Appends one row (count, product number, time, grade, weight); the list keeps the last
        /// 100 rows and shows the newest.
        /// </summary>
        public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            string weight = "";

            // Only a weight exactly equal to OverloadWeight shows O.L. Any other value is
            // formatted with the configured decimal places.
            if (wData.Weight == this.ParentForm.ParentForm.OverloadWeight)
                weight = "O.L";
            else
                weight = Helper.DoubleToString(wData.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

            // Removing index 0 before adding keeps the list at no more than 100 rows. Since rows
            // are added at the bottom (ItemAddOrder BOTTOM), the oldest row is the one removed.
            if (this.smartListBox.Items.Count >= 100)
                this.smartListBox.RemoveItem(0);
            // Positive field widths of 12, 12, 15, 13 and 15 right-align each value into one
            // fixed-width string. For example, a TotalCount of 57 becomes ten spaces followed by
            // 57. The time is the clock at the moment of adding, and the grade is the
            // JudgmentStatus enum name.
            this.smartListBox.AddItem(string.Format("{0,12}{1,12}{2,15}{3,13}{4,15}",
                wData.TotalCount, pItem.Number, string.Format("{0:HH:mm:ss}", DateTime.Now), wData.JudgmentStatus, weight));

            // Scrolls so that the row just added at the bottom is in view.
            this.smartListBox.ScrollDown();
        }

        /// <summary>
        /// Drops every row, so the 100-row cap counts again from empty.
        /// </summary>
        public void Clear()
        {
            this.smartListBox.ClearAll();
        }

        public void DisplayRefresh(SystemStatus status)
        {
        }

        /// <summary>
        /// Header label builder: every header shares y 21, height 26 and centred 9-point bold text,
        /// and only x, width and the starting text differ.
        /// </summary>
        private SmartLabel CreateLabel(string name, int x, int width, string text)
        {
            SmartLabel label = new SmartLabel();

            label.BackColor = Color.FromArgb(62, 62, 62);
            label.BackPictureBox = null;
            label.BackPictureBox1 = null;
            label.BackPictureBox2 = null;
            label.BorderColor = Color.Black;
            label.BorderStyle = BorderStyle.None;
            label.Font = new Font("새굴림", 9F, FontStyle.Bold);
            label.ForeColor = Color.White;
            label.InitVisible = true;
            label.LineSpacing = 0F;
            label.Location = new Point(x, 21);
            label.Name = name;
            label.Size = new Size(width, 26);
            label.Text = text;
            label.TextHAlign = SmartLabel.TextHorAlign.Middle;
            label.TextVAlign = SmartLabel.TextVerAlign.Middle;
            label.Wordwrap = false;

            return label;
        }

        /// <summary>
        /// The headers sit in one row at y 21 with x from 15 to 445, over the list's columns. The
        /// list starts below them at y 57 and fills 680 x 253 of the 710 x 320 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.labelTitleTotalCount = this.CreateLabel("labelTitleTotalCount", 15, 90, "전체수량");
            this.labelStaticProductNumber = this.CreateLabel("labelStaticProductNumber", 120, 80, "품번");
            this.labelStaticTime = this.CreateLabel("labelStaticTime", 225, 90, "시간");
            this.labelStaticGrade = this.CreateLabel("labelStaticGrade", 335, 90, "등급");
            this.labelStaticWeight = this.CreateLabel("labelStaticWeight", 445, 100, "중량");
            // 
            // smartListBox
            // 
            this.smartListBox = new SmartListBox();
            this.smartListBox.BackPictureBox = null;
            this.smartListBox.BackPictureBox1 = null;
            this.smartListBox.BackPictureBox2 = null;
            this.smartListBox.ColumnAlign = SmartListBox.COLUMNALIGNS.CENTER;
            this.smartListBox.ColumnDelimiter = '\0';
            this.smartListBox.ColumnOffsets = null;
            this.smartListBox.Font = new Font("Arial", 10.5F, FontStyle.Regular);
            this.smartListBox.FontColor = Color.White;
            this.smartListBox.InitVisible = true;
            this.smartListBox.ItemAddOrder = SmartListBox.ITEMADDORDERS.BOTTOM;
            this.smartListBox.ItemOffsetGap = 11;
            this.smartListBox.ItemOffsetX = 0;
            this.smartListBox.ItemOffsetY = 0;
            this.smartListBox.Location = new Point(15, 57);
            this.smartListBox.MouseMoveEventSpace = 3;
            this.smartListBox.MouseMoveSpace = 10;
            this.smartListBox.Name = "smartListBox";
            this.smartListBox.OutLineColor = SystemColors.ControlText;
            this.smartListBox.SelectColor = Color.LightSkyBlue;
            this.smartListBox.SelectFilled = true;
            this.smartListBox.SelectFontColor = Color.DarkBlue;
            this.smartListBox.SelectItemIndex = -1;
            this.smartListBox.SeparationlineColor1 = Color.Gray;
            this.smartListBox.SeparationlineColor2 = Color.LightGray;
            this.smartListBox.SeparationLineStyle = SmartListBox.SEPARATIONLINETYPES.Line;
            this.smartListBox.SeparationlineVisibleBottom = true;
            this.smartListBox.SeparationlineVisibleTop = true;
            this.smartListBox.Size = new Size(680, 253);

            this.Controls.Add(this.labelTitleTotalCount);
            this.Controls.Add(this.labelStaticProductNumber);
            this.Controls.Add(this.labelStaticTime);
            this.Controls.Add(this.labelStaticGrade);
            this.Controls.Add(this.labelStaticWeight);
            this.Controls.Add(this.smartListBox);

            this.BackColor = Color.FromArgb(62, 62, 62);
            this.Name = "ControlMainDisplayStartList";
            this.Size = new Size(710, 320);
            this.ResumeLayout(false);
        }
    }
}
