using System.Windows.Forms;
using ITC81DB.Controls;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Old-version conversion (FormStore.ControlConversion). Called at the end of OnLoad, while
        /// this form is being shown and no child form is: when a previous version's folder
        /// exists, the conversion panel is put on top of this form instead of showing the main
        /// display; the panel itself shows the main display (smartForm.Show(1)) when the
        /// conversion ends. Returns true when the panel was shown.
        /// </summary>
        private bool DisplayConversion()
        {
            if (this.CheckPreVersionFolder() == false)
            {
                return false;
            }

            ControlConversionItem conversion = new ControlConversionItem(this);
            this.Controls.Add(conversion);
            conversion.BringToFront();
            return true;
        }
    }
}
