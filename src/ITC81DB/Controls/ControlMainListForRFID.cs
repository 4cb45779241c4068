/*
 * A user control that shows a scrolling list of weighing records, one fixed-width text row per
 * call to UpdateStartWeightDisplay, under six header labels. The constructor first builds the
 * controls, then stores the parent form, then localizes the headers. Localizing needs the parent
 * in place, because the language is read through ParentForm.ParentForm.SystemConfig1. The list
 * holds at most 100 rows by dropping the oldest, and the three buttons scroll it up, down or
 * rapidly down, clearing the selection each time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ITC81DB.Forms;
using ITC81DB_ImageDll;
using SmartX;

namespace ITC81DB.Controls
{
    public partial class ControlMainListForRFID: UserControl
    {
        /// <summary>
        /// Set only once, by the constructor through the private ParentForm setter.
        /// </summary>
        private FormMainDisplay m_ParentForm;

        public ControlMainListForRFID(FormMainDisplay parent)
        {
            this.InitializeComponent();
            // Must come before InitializeDesign, which dereferences ParentForm; a null parent
            // throws there.
            this.ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        public FormMainDisplay ParentForm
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

        /// <summary>
        /// Compares the configured language against each branch in turn. A value not matched by any
        /// branch falls to the final branch, which sets the Korean texts.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 itC81Dimages = new Class1();

            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.labelTitleTotalCount.Text = "Total";
                this.labelStaticProductNumber.Text = "No";
                this.labelStaticTime.Text = "Time";
                this.labelStaticWeight.Text = "Weight";
                this.labelStaticGrade.Text = "Grade";
                this.labelStaticTAG.Text = "TAG";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.labelTitleTotalCount.Text = "总共计数";
                this.labelStaticProductNumber.Text = "编号";
                this.labelStaticTime.Text = "时间";
                this.labelStaticWeight.Text = "重量";
                this.labelStaticGrade.Text = "等级";
                this.labelStaticTAG.Text = "标签";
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
                this.labelStaticTAG.Text = "Тег";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.labelTitleTotalCount.Text = "Insgesamt";
                this.labelStaticProductNumber.Text = "Nr.";
                this.labelStaticTime.Text = "Zeit";
                this.labelStaticWeight.Text = "Gewicht";
                this.labelStaticGrade.Text = "Ergebnis";
                this.labelStaticTAG.Text = "Etikett";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.labelTitleTotalCount.Text = "Total";
                this.labelStaticProductNumber.Text = "No";
                this.labelStaticTime.Text = "Tiempo";
                this.labelStaticWeight.Text = "Peso";
                this.labelStaticGrade.Text = "Calificación";
                this.labelStaticTAG.Text = "TAG";
            }
            else
            {
                this.labelTitleTotalCount.Text = "전체수량";
                this.labelStaticProductNumber.Text = "품번";
                this.labelStaticTime.Text = "시간";
                this.labelStaticWeight.Text = "중량";
                this.labelStaticGrade.Text = "등급";
                this.labelStaticTAG.Text = "TAG";
            }
               
        }

        private void DefaultSetting()
        {
        }

        #region 단위별 업데이트 함수

        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
        }

        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
        }
        /// <summary>
        /// Builds one row of six right-aligned columns with widths 12, 12, 15, 13, 15 and 40: total
        /// count, product number, time, judgment status, weight and tag. For example, a total count
        /// of 5 becomes eleven spaces followed by "5".
        /// </summary>
        public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData, String tag)
        {
            String strData = "";
            String item2 = "";
            String item3 = "";
            String item4 = "";
            String item5 = "";
            // wData and pItem are dereferenced without checks, so neither may be null.
            int totalcnt1 = wData.TotalCount;
            item5 = totalcnt1.ToString();
            item4 = pItem.Number.ToString();
            // The time is the clock at display time, not a value carried in wData.
            item2 = String.Format("{0:HH:mm:ss}", DateTime.Now);
            // Uses the decimal places from the system configuration, so the weight column follows
            // that setting.
            item3 = Helper.DoubleToString(wData.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // This is an exact double comparison; only a weight equal to OverloadWeight is shown
            // as "O.L" instead of the number.
            if (wData.Weight == this.ParentForm.ParentForm.OverloadWeight)
                strData = String.Format("{0,12}{1,12}{2,15}{3,13}{4,15}{5,40}", item5, item4, item2, wData.JudgmentStatus, "O.L", tag);
            else
                strData = String.Format("{0,12}{1,12}{2,15}{3,13}{4,15}{5,40}", item5, item4, item2, wData.JudgmentStatus, item3, tag);

            // Once 100 rows exist, the oldest row at index 0 is removed before appending, so this
            // method never grows the list past 100.
            if (this.smartListBox.Items.Count >= 100)
                this.smartListBox.RemoveItem(0);
            this.smartListBox.AddItem(strData);

            this.smartListBox.ScrollDown();
        }

        /// <summary>
        /// Removes every row; the next UpdateStartWeightDisplay call starts the list again.
        /// </summary>
        public void Clear()
        {
            this.smartListBox.ClearAll();
        }

        public void DisplayRefresh(SystemStatus status)
        {
        }
        #endregion 단위별 업데이트 함수
        #region List Grid 형태로
        #region 버튼 클릭 이벤트 처리

        /// <summary>
        /// Click Up Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonListUp_Click(object sender, EventArgs e)
        {
            // Uses integer division. A start index of 20 gives 20 / 9 = 2, so ScrollUp(161) is
            // called. An index of 5 gives 0, so ScrollUp() is called with no argument.
            if (this.smartListBox.ViewStartItemIndex / 9 > 0)
                this.smartListBox.ScrollUp(161);
            else
                this.smartListBox.ScrollUp();
            // Resets the selection to -1, the value the designer sets initially, so no row stays
            // selected after scrolling.
            this.smartListBox.SelectItemIndex = -1;
        }

        /// <summary>
        /// Click Down Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonListDown_Click(object sender, EventArgs e)
        {
            // Works like the up button but uses the rows remaining below. For example, 12 gives 1,
            // so ScrollDown(161) is called, while 8 gives 0, so ScrollDown() is called.
            if (this.smartListBox.ViewRemainCount / 9 > 0)
                this.smartListBox.ScrollDown(161);
            else
                this.smartListBox.ScrollDown();
            this.smartListBox.SelectItemIndex = -1;
        }

        /// <summary>
        /// Click Rapid Down Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonListRapidDown_Click(object sender, EventArgs e)
        {
            // With 23 remaining rows, 23 / 9 = 2, so ScrollDown(322) is called once. After that,
            // the loop calls ScrollDown() one step at a time.
            this.smartListBox.ScrollDown((this.smartListBox.ViewRemainCount / 9) * 161);
            // The bound ViewRemainCount % 9 is read again on each pass, so it reflects the count
            // after the preceding scrolls.
            for (int iIndexer = 0; iIndexer < this.smartListBox.ViewRemainCount % 9; iIndexer++)
                this.smartListBox.ScrollDown();
            this.smartListBox.SelectItemIndex = -1;
        }
        #endregion 버튼 클릭 이벤트 처리
        #endregion List Grid 형태로
    }
}
