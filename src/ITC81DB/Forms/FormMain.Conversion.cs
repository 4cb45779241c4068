using System.Windows.Forms;
using ITC81DB.Controls;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Old-version conversion (FormStore.ControlConversion). Called at the end of OnLoad, after
        /// the main display is shown: when a previous version's folder exists, the conversion
        /// panel is put on top of the main display; the panel brings the main display forward
        /// (smartForm.Show(1)) and hides itself when the conversion ends.
        /// </summary>
        private void DisplayConversion()
        {
            if (this.CheckPreVersionFolder() == false)
            {
                return;
            }

            ControlConversionItem conversion = new ControlConversionItem(this);
            this.ChildFormMainDisplay.Controls.Add(conversion);
            conversion.BringToFront();
        }
    }
}
