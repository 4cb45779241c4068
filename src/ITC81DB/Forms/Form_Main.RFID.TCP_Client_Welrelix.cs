/*
 * Part of FormMain that declares public static version and release strings, a private static
 * Modbus byte total, and delegate types. Five of these delegates take no parameters, and one takes
 * a bool.
 */
using System.IO.Ports;
using SmartX;
using ITC81DB;

namespace ITC81DB.Forms
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        public static string DisplayVersion = "8.18.0";
        public static string ReleaseDate = "2023.11.24";
        private static int ModbusTotalBytes = 68;

        private delegate void RFIDNGSendTime_Delegate();
        private delegate void SerialOPT2Ethernet_Delegate();
        private delegate void SerialOPT2COM1_Delegate();
        private delegate void SerialOPT2COM3_Delegate();
        private delegate void SerialOPT2COM4_Delegate();
        private delegate void UIControlCallback(bool bEnable);
    }
}
