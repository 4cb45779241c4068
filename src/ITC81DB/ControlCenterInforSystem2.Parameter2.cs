/*
 * Shows the second system-information page of a menu screen, reached through the two-level
 * ParentForm chain. DisplayRefresh marks this page as the current display, switches to menu mode,
 * asks the main board for a parameter read and resets the labels. UpdateParameter2Display then
 * fills the output and delay labels from a SystemInformation2 item. The Previous and Next buttons
 * refresh a neighbouring page before bringing it to the front, and Load and Capture act on stored
 * configuration and the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;

namespace ITC81DB
{
    public partial class ControlCenterInforSystem2 : UserControl
    {
        /// <summary>
        /// Fills six external outputs (1 to 4, 9 and 10): each mode number is turned into a name,
        /// while delay and operation values are copied as text; four process delays follow.
        /// </summary>
        public void UpdateParameter2Display(SystemInformation2 item)
        {
            labelExternalOutput1Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput1Mode);
            labelExternalOutput1Delay.Text = item.ExternalOutput1Delay;
            labelExternalOutput1Operation.Text = item.ExternalOutput1Operation;
            labelExternalOutput2Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput2Mode);
            labelExternalOutput2Delay.Text = item.ExternalOutput2Delay;
            labelExternalOutput2Operation.Text = item.ExternalOutput2Operation;
            labelExternalOutput3Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput3Mode);
            labelExternalOutput3Delay.Text = item.ExternalOutput3Delay;
            labelExternalOutput3Operation.Text = item.ExternalOutput3Operation;
            labelExternalOutput4Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput4Mode);
            labelExternalOutput4Delay.Text = item.ExternalOutput4Delay;
            labelExternalOutput4Operation.Text = item.ExternalOutput4Operation;
            labelExternalOutput9Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput9Mode);
            labelExternalOutput9Delay.Text = item.ExternalOutput9Delay;
            labelExternalOutput9Operation.Text = item.ExternalOutput9Operation;
            labelExternalOutput10Mode.Text = ReturnExternalOutputModeName(item.ExternalOutput10Mode);
            labelExternalOutput10Delay.Text = item.ExternalOutput10Delay;
            labelExternalOutput10Operation.Text = item.ExternalOutput10Operation;
            labelDescendDelay.Text = item.DescendDelay;
            labelAscendDelay.Text = item.AscendDelay;
            labelJudgmentDelay.Text = item.JudgmentDelay;
            labelDoubleDelay.Text = item.DoubleDelay;
            // Runs last, after every label on this page has been set from the item.
            CheckCompareBoardLCDValue(item);
        }

        public void DisplayRefresh(SystemStatus status)
        {
            // Records this page as the current display before switching mode and sending the read
            // request.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.InforSystem2;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead3901, "");
            // Label reset comes after the read request is sent.
            InitialLabel();

        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            // The previous page is refreshed with the shared system status before it is raised, so
            // its state and read request are set before it shows.
            ParentForm.CenterInforSystem.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterInforSystem.BringToFront();
        }

        private void buttonCapture_Click(object sender, EventArgs e)
        {
            // The 800x480 bitmap is replaced at once by the screen copy.
            string fileName = "";
            Bitmap bitmap = new Bitmap(800, 480);
            bitmap = GalnetixGraphics.CopyFromScreen();
            // The name depends only on the backup folder and serial number, so every capture
            // targets the same path.
            fileName = string.Format("{0}{1}_SystemInfo1.jpg", ParentForm.ParentForm.PathDataBackupFolder, ParentForm.ParentForm.SystemConfig1.SerialNumber);
            bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // Labels below come from the SystemConfig objects as held when the button is clicked.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead2, "");
            // DecimalPlaces 1 gives "0.0" and 2 gives "0.00"; any other value, such as 0 or 3,
            // falls through to "0".
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
            {
                labelDecimalPoint.Text = "0.0";
            }
            else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
            {
                labelDecimalPoint.Text = "0.00";
            }
            else
            {
                labelDecimalPoint.Text = "0";
            }
            label1Mode.Text = ReturnCountingOutputModeName(ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode);
            label1Number.Text = ParentForm.ParentForm.SystemConfig2.CountingOutput1Number.ToString();
            // Add-on names are looked up by counting-output index, 1 here and 2 below.
            label1Addon.Text = ReturnCountingOutputAddOnName(1);
            label2Mode.Text = ReturnCountingOutputModeName(ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode);
            label2Number.Text = ParentForm.ParentForm.SystemConfig2.CountingOutput2Number.ToString();
            label2Addon.Text = ReturnCountingOutputAddOnName(2);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Same refresh-then-raise order as the Previous button, for the third page.
            ParentForm.CenterInforSystem3.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterInforSystem3.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only when the designer
            // container exists; the base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
