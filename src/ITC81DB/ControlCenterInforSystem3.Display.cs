/*
 * Shows the third system-information page of the control-center screens. Two update methods turn a
 * SystemInformation3 record of numeric strings into label text: weights are formatted with the
 * decimal places from SystemConfig1 and mode codes are mapped to fixed words. The Load button
 * sends a read request to the main board and fills the communication and storage labels from the
 * settings already held by the top-level form. The remaining handlers record this page as the
 * current display, go back to page two, or save a screenshot to the data-backup folder.
 */
using SmartX;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace ITC81DB {
    public partial class ControlCenterInforSystem3 : UserControl {
        /// <summary>
        /// Fills the five random-setting rows (labels 996 to 1000). Each row shows its under, over
        /// and tare values with the configured decimal places and an ON/OFF flag. int.Parse throws
        /// on an empty or non-numeric Using string, and the rows after that point are then left
        /// unchanged.
        /// </summary>
        public void UpdateParameter1Display(SystemInformation3 item) {
            int result = 0;
            this.label996Under.Text = Helper.StringToDecimalPlaces(item.Random1Under, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label996Over.Text = Helper.StringToDecimalPlaces(item.Random1Over, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label996Tare.Text = Helper.StringToDecimalPlaces(item.Random1Tare, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // Only the code 1 counts as ON. Any other number, such as 0 or 2, shows OFF.
            result = int.Parse(item.Random1Using);
            if (result == 1) {
                this.label996Using.Text = "ON";
            } else {
                this.label996Using.Text = "OFF";
            }
            this.label997Under.Text = Helper.StringToDecimalPlaces(item.Random2Under, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label997Over.Text = Helper.StringToDecimalPlaces(item.Random2Over, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label997Tare.Text = Helper.StringToDecimalPlaces(item.Random2Tare, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            result = int.Parse(item.Random2Using);
            if (result == 1) {
                this.label997Using.Text = "ON";
            } else {
                this.label997Using.Text = "OFF";
            }
            this.label998Under.Text = Helper.StringToDecimalPlaces(item.Random3Under, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label998Over.Text = Helper.StringToDecimalPlaces(item.Random3Over, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label998Tare.Text = Helper.StringToDecimalPlaces(item.Random3Tare, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            result = int.Parse(item.Random3Using);
            if (result == 1) {
                this.label998Using.Text = "ON";
            } else {
                this.label998Using.Text = "OFF";
            }
            this.label999Under.Text = Helper.StringToDecimalPlaces(item.Random4Under, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label999Over.Text = Helper.StringToDecimalPlaces(item.Random4Over, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label999Tare.Text = Helper.StringToDecimalPlaces(item.Random4Tare, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            result = int.Parse(item.Random4Using);
            if (result == 1) {
                this.label999Using.Text = "ON";
            } else {
                this.label999Using.Text = "OFF";
            }
            this.label1000Under.Text = Helper.StringToDecimalPlaces(item.Random5Under, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label1000Over.Text = Helper.StringToDecimalPlaces(item.Random5Over, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.label1000Tare.Text = Helper.StringToDecimalPlaces(item.Random5Tare, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            result = int.Parse(item.Random5Using);
            if (result == 1) {
                this.label1000Using.Text = "ON";
            } else {
                this.label1000Using.Text = "OFF";
            }
        }
        /// <summary>
        /// Fills the OPT1/OPT2 option-board, I/O and equipment labels from the same record. Codes
        /// are mapped to fixed display words, and the pin codes are passed through
        /// ReturnExternalOutput. It ends by handing the record to CheckCompareBoardLCDValue, so
        /// that call sees labels that are already updated.
        /// </summary>
        public void UpdateParameter2Display(SystemInformation3 item) {
            int result = 0;
            this.labelOPT1SampleNumber.Text = item.OPT1SampleNumber;
            this.labelOPT1DelayNumber.Text = item.OPT1DelayNumber;
            // The pulse-width code is an index, not a width. Codes 0 to 4 show 2, 4, 6, 8 and 10,
            // so code 3 shows "8". Any out-of-range code, such as 7, falls to the default "6", the
            // same text as code 2.
            result = int.Parse(item.OPT1PulseWidth);
            switch (result) {
                case 0:
                    this.labelOPT1PulseWidth.Text = "2";
                    break;
                case 1:
                    this.labelOPT1PulseWidth.Text = "4";
                    break;
                case 2:
                    this.labelOPT1PulseWidth.Text = "6";
                    break;
                case 3:
                    this.labelOPT1PulseWidth.Text = "8";
                    break;
                case 4:
                    this.labelOPT1PulseWidth.Text = "10";
                    break;
                default:
                    this.labelOPT1PulseWidth.Text = "6";
                    break;
            }
            result = int.Parse(item.OPT1Using);
            if (result == 1) {
                this.labelOPT1Using.Text = "ON";
            } else {
                this.labelOPT1Using.Text = "OFF";
            }
            this.labelOPT1FeedbackOver.Text = Helper.StringToDecimalPlaces(item.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelOPT1FeedbackUnder.Text = Helper.StringToDecimalPlaces(item.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // Port code 1 selects outputs "5, 6" and code 2 selects "7, 8". Any other value,
            // including 0, shows "None".
            result = int.Parse(item.OPT2Port);
            if (result == 1) {
                this.labelOPT2Port.Text = "5, 6";
            } else if (result == 2) {
                this.labelOPT2Port.Text = "7, 8";
            } else {
                this.labelOPT2Port.Text = "None";
            }
            this.labelOPT2DelayTime1.Text = item.OPT2Delay1;
            this.labelOPT2DelayTime2.Text = item.OPT2Delay2;
            this.labelBuzzerOn.Text = item.BuzzerONTime;
            this.labelChattering.Text = item.Chattering;
            this.labelRelay.Text = item.Relay;
            result = int.Parse(item.OptionBoard);
            if (result == 1) {
                this.labelOptionBoard.Text = "OPT1";
            } else if (result == 2) {
                this.labelOptionBoard.Text = "OPT2";
            } else {
                this.labelOptionBoard.Text = "None";
            }
            // Only codes 0, 4 and 6 have names. Every other code shows "Conveyer", the same text
            // as code 0.
            result = int.Parse(item.EquipmentType);
            switch (result) {
                case 0:
                    this.labelEquipmentType.Text = "Conveyer";
                    break;
                case 4:
                    this.labelEquipmentType.Text = "Updown";
                    break;
                case 6:
                    this.labelEquipmentType.Text = "Stop-W";
                    break;
                default:
                    this.labelEquipmentType.Text = "Conveyer";
                    break;
            }
            // Each pin string is parsed to an int before mapping, so a non-numeric pin value
            // throws here. In that case the pin labels below it and the compare-board check are
            // not run.
            this.labelPIN8.Text = ReturnExternalOutput(int.Parse(item.PI8));
            this.labelPIN7.Text = ReturnExternalOutput(int.Parse(item.PI7));
            this.labelPIN6.Text = ReturnExternalOutput(int.Parse(item.PI6));
            this.labelPIN5.Text = ReturnExternalOutput(int.Parse(item.PI5));
            this.labelPIN4.Text = ReturnExternalOutput(int.Parse(item.PI4));
            this.labelPIN3.Text = ReturnExternalOutput(int.Parse(item.PI3));
            this.labelPhotoB.Text = ReturnExternalOutput(int.Parse(item.PhotoB));
            CheckCompareBoardLCDValue(item);
        }
        /// <summary>
        /// Marks this page as the current display and puts the top-level form in menu mode before
        /// InitialLabel resets the labels. The status argument is not read.
        /// </summary>
        public void DisplayRefresh(SystemStatus status) {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.InforSystem3;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            InitialLabel();
        }
        private void buttonPrevious_Click(object sender, EventArgs e) {
            // Refreshes page two with the top-level form's current status before bringing it to
            // the front, so the user sees that page only after its refresh has run.
            ParentForm.CenterInforSystem2.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterInforSystem2.BringToFront();
        }
        private void buttonCapture_Click(object sender, EventArgs e) {
            string pathName = "";
            // The screen copy returned by IntechGraphics.CopyFromScreen replaces this blank
            // 800x480 bitmap, so the saved image is the copy.
            Bitmap bitmap = new Bitmap(800, 480);
            bitmap = IntechGraphics.CopyFromScreen();
            // The file name is the backup folder, then the serial number, then a fixed suffix. For
            // example, folder "D:\Backup\" and serial "A12" give "D:\Backup\A12_SystemInfo2.jpg".
            pathName = string.Format("{0}{1}_SystemInfo2.jpg", ParentForm.ParentForm.PathDataBackupFolder, ParentForm.ParentForm.SystemConfig1.SerialNumber);
            bitmap.Save(pathName, ImageFormat.Jpeg);
        }
        private void buttonLoad_Click(object sender, EventArgs e) {
            // Sends a read request for SystemInformationRead4 to the main board with an empty
            // payload. The labels below are not taken from that reply; they come from the
            // configuration objects already held by the top-level form.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead4, "");
            this.labelEquipmentID.Text = ParentForm.ParentForm.SystemConfig1.EquipmentID.ToString();
            this.labelLanguage.Text = ParentForm.ParentForm.SystemConfig1.Language.ToString();
            // Only FileNameExtension 1 means TXT, and every other value shows CSV.
            // DatabackupFormat below follows the same pattern, with 1 showing OPT1 and anything
            // else STD1.
            if (ParentForm.ParentForm.SystemConfig2.FileNameExtension == 1) {
                this.labelExtension.Text = "TXT";
            } else {
                this.labelExtension.Text = "CSV";
            }
            if (ParentForm.ParentForm.SystemConfig1.DatabackupFormat == 1) {
                this.labelFormat.Text = "OPT1";
            } else {
                this.labelFormat.Text = "STD1";
            }
            if (ParentForm.ParentForm.SystemConfig1.IsLogin) {
                this.labelLogin.Text = "ON";
            } else {
                this.labelLogin.Text = "OFF";
            }
            // A barcode setting of 0 shows OFF. Any non-zero setting is shown as its number, for
            // example 2 shows "2".
            if (ParentForm.ParentForm.SystemConfig2.Barcode != 0) {
                this.labelBarcode.Text = ParentForm.ParentForm.SystemConfig2.Barcode.ToString();
            } else {
                this.labelBarcode.Text = "OFF";
            }
            this.labelCOM1Baudrate.Text = ReturnBaudrateName(ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate);
            this.labelCOM1Mode.Text = ReturnCommunicationModeName(ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode);
            this.labelCOM3Baudrate.Text = ReturnBaudrateName(ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate);
            this.labelCOM3Mode.Text = ReturnCommunicationModeName(ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode);
            this.labelCOM4Baudrate.Text = ReturnBaudrateName(ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate);
            this.labelCOM4Mode.Text = ReturnCommunicationModeName(ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode);
            // Ethernet mode 1 shows Server and mode 2 shows Client. Any other value shows None.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1) {
                this.labelOperatingMode.Text = "Server";
            } else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2) {
                this.labelOperatingMode.Text = "Client";
            } else {
                this.labelOperatingMode.Text = "None";
            }
            this.labelCommunicationMode.Text = ReturnCommunicationModeName(ParentForm.ParentForm.SystemConfig2.EthernetCommMode);
            // Only a DHCPEnable value of 0 shows Static, and any non-zero value shows DHCP.
            if (ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable == 0) {
                this.labelIPConfiguration.Text = "Static";
            } else {
                this.labelIPConfiguration.Text = "DHCP";
            }
            this.labelIPAddress.Text = ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP;
            this.labelSubnetMask.Text = ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask;
            this.labelGateWay.Text = ParentForm.ParentForm.smartConfigs.IPSettings.GateWay;
            this.labelServerPort.Text = ParentForm.ParentForm.SystemConfig2.EthernetLocalPort.ToString();
            this.labelClientServerIP.Text = ParentForm.ParentForm.SystemConfig2.EthernetAddress;
            this.labelClientServerPort.Text = ParentForm.ParentForm.SystemConfig2.EthernetHostPort.ToString();
        }
    }
}
