/*
 * Shows a paged picker of ten label rows over a caller-supplied list of product names and returns
 * the chosen row as a 1-based product number. The constructor draws the rows starting at the given
 * offset. The up and down buttons move that offset by one page of ten and redraw. Clicking a row
 * stores the offset plus the row's position in SelectedProductNumber and closes with OK, while Esc
 * closes with Cancel.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace ITC81DB.DialogForms
{
    public partial class DialogFormProductList : Form
    {
        // Field
        Collection<String> ProductList;
        /// <summary>
        /// The labels are held top to bottom, so entry i shows ProductList[ListViewIndex + i].
        /// </summary>
        Collection<SmartX.SmartLabel> LabelCollection;
        /// <summary>
        /// Zero-based position in ProductList of the item shown in the top row.
        /// </summary>
        Int32 ListViewIndex;
        Int32 m_SelectedProductNumber;

        #region Constructor
        public DialogFormProductList(Collection<string> items, Int32 index)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels that InitializeForm
            // collects and blanks.
            InitializeForm();

            // Replaces the empty list that InitializeForm created, so the rows show the caller's
            // items.
            this.ProductList = items;
            this.ListViewIndex = index;
            DisplayProductList(this.ListViewIndex);
        }
        #endregion

        #region Property
        public Int32 SelectedProductNumber
        {
            get
            {
                return m_SelectedProductNumber;
            }
            set
            {
                m_SelectedProductNumber = value;
            }
        }
        #endregion

        #region Function
        private void InitializeForm()
        {
            this.ProductList = new Collection<string>();
            this.LabelCollection = new Collection<SmartX.SmartLabel>();

            this.LabelCollection.Add(labelProduct1);
            this.LabelCollection.Add(labelProduct2);
            this.LabelCollection.Add(labelProduct3);
            this.LabelCollection.Add(labelProduct4);
            this.LabelCollection.Add(labelProduct5);
            this.LabelCollection.Add(labelProduct6);
            this.LabelCollection.Add(labelProduct7);
            this.LabelCollection.Add(labelProduct8);
            this.LabelCollection.Add(labelProduct9);
            this.LabelCollection.Add(labelProduct10);

            foreach (SmartX.SmartLabel Label in this.LabelCollection)
            {
                Label.Text = "";
            }
        }

        private void DisplayProductList(Int32 index)
        {
            // Reads ten consecutive items from the list, so the list needs at least index + 10
            // entries; for example, index 20 shows items 20 through 29.
            for (Int32 i = 0; i < 10; ++i)
            {
                this.LabelCollection[i].Text = this.ProductList[index + i];
            }
        }
        #endregion

        #region Event Handler
        private void buttonFunction_Click(object sender, EventArgs e)
        {
            SmartX.SmartButton Button = sender as SmartX.SmartButton;
            if (Button == null) return;

            if (Button == buttonUp)
            {
                this.ListViewIndex -= 10;
                // Clamps at the top: an offset of 5 minus 10 becomes 0 instead of -5.
                if (this.ListViewIndex < 0) this.ListViewIndex = 0;
                DisplayProductList(this.ListViewIndex);
            }
            else if (Button == buttonDown)
            {
                this.ListViewIndex += 10;
                // Clamps to the last full page. With 25 items and offset 10, the new offset 20 is
                // at least 15, so it becomes 15 and the rows show items 15 through 24, overlapping
                // the previous page.
                if (this.ListViewIndex >= this.ProductList.Count - 10) this.ListViewIndex = this.ProductList.Count - 10;
                DisplayProductList(this.ListViewIndex);
            }
            else if (Button == buttonEsc)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void labelProduct_Click(object sender, EventArgs e)
        {
            SmartX.SmartLabel Label = sender as SmartX.SmartLabel;
            if (Label == null) return;

            // The number is 1-based. The top row at offset 0 gives 1, and the third row at offset
            // 15 gives 18.
            if (Label == labelProduct1) this.SelectedProductNumber = this.ListViewIndex + 1;            
            else if (Label == labelProduct2) this.SelectedProductNumber = this.ListViewIndex + 2;            
            else if (Label == labelProduct3) this.SelectedProductNumber = this.ListViewIndex + 3;            
            else if (Label == labelProduct4) this.SelectedProductNumber = this.ListViewIndex + 4;           
            else if (Label == labelProduct5) this.SelectedProductNumber = this.ListViewIndex + 5;            
            else if (Label == labelProduct6) this.SelectedProductNumber = this.ListViewIndex + 6;            
            else if (Label == labelProduct7) this.SelectedProductNumber = this.ListViewIndex + 7;            
            else if (Label == labelProduct8) this.SelectedProductNumber = this.ListViewIndex + 8;            
            else if (Label == labelProduct9) this.SelectedProductNumber = this.ListViewIndex + 9;            
            else if (Label == labelProduct10) this.SelectedProductNumber = this.ListViewIndex + 10;            

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
