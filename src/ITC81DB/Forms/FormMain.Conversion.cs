using System.Windows.Forms;
using ITC81DB.Controls;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Old-version conversion (FormStore.ControlConversion). When a previous version's folder
        /// exists, the conversion panel is shown on top of this form at start-up instead of the
        /// main display; the panel itself returns to the main display (smartForm.Show(1)) when
        /// the conversion ends. Returns true when the panel was shown.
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
            this.smartForm.Show((int)DataStore.FormStore.FormNone);
            return true;
        }
    }
}
