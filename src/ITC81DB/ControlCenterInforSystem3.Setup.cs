/*
 * A settings summary panel whose field labels are worded in Korean or English, and which converts
 * stored numeric codes into display names for baud rates, communication modes and external
 * outputs. It also compares a SystemInformation3 snapshot against the settings held by the owning
 * menu's parent form and marks each differing value label in red. InitialLabel must run before
 * CheckCompareBoardLCDValue, because the comparison only ever turns labels red and never restores
 * white. Every lookup here goes through ParentForm.ParentForm, so the FormMenu handed to the
 * constructor and its own parent must stay set for the life of this control.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using ITC81DB.Forms;
using SmartX;
using System.Drawing;
using InModbus;

namespace ITC81DB
{
    public partial class ControlCenterInforSystem3 : UserControl
    {
        /// <summary>
        /// Order matters: ParentForm has to be assigned before InitializeDesign, which reads the
        /// language through ParentForm.ParentForm.SystemConfig1 and would fail on a null parent.
        /// DefaultSetting has an empty body, so the constructor ends once the captions are set.
        /// </summary>
        public ControlCenterInforSystem3(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Within this class, ParentForm names this FormMenu property rather than the Form lookup
        /// inherited from ContainerControl, so every ParentForm.ParentForm chain here starts from
        /// the constructor argument. The setter is private, so the owner is fixed at construction.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Sets only the static captions of the group boxes and title labels; it does not touch the
        /// value labels that InitialLabel and CheckCompareBoardLCDValue handle. The language is
        /// read once per call, so a later language change shows only if this method is called
        /// again.
        /// </summary>
        public void InitializeDesign()
        {
            // Korean is the only language with its own caption set here. German, Spanish and any
            // other LanguageID fall through to the English captions, unlike
            // ReturnCommunicationModeName, which has German and Spanish tables.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                groupBoxEquipment.Text = "기능설정";
                groupBoxSerial.Text = "시리얼통신";
                groupBoxRandomMode.Text = "랜덤모드";
                groupBoxEthernet.Text = "이더넷통신";

                labelTitleEquipmentID.Text = "장비 ID";
                labelTitleBuzzerOn.Text = "부저 ON";
                labelTitleChattering.Text = "채터링";
                labelTitleRelay.Text = "릴레이동작";
                labelTitleLanguage.Text = "언어설정";
                labelTitleOptionBoard.Text = "옵션보드";
                labelTitleExtension.Text = "확장자";
                labelTitleFormat.Text = "포맷";
                labelTitleLogin.Text = "로그인";
                labelTitleEquipmentType.Text = "장비타입";
                labelTitleBarcode.Text = "바코드";

                labelTitleSampleNumber.Text = "샘플개수";
                labelTitleDelayNumber.Text = "지연개수";
                labelTitlePulseWidth.Text = "펄스폭";
                labelTitleUsingOPT1.Text = "사용여부";
                labelTitleFeedbackOver.Text = "피드백상한";
                labelTitleFeedbackUnder.Text = "피드백하한";

                labelTitlePort.Text = "출력포트";
                labelTitleDelayTime1.Text = "지연시간1";
                labelTitleDelayTime2.Text = "지연시간2";

                labelTitleModeSerial.Text = "모드";

                labelTitleUnder.Text = "하한";
                labelTitleOver.Text = "상한";
                labelTitleTare.Text = "용기";
                labelTitleUsingRandomMode.Text = "사용여부";

                labelTitleOperatingMode.Text = "동작모드";
                labelTitleCommunicationMode.Text = "통신모드";
            }
            else
            {
                // The English captions are shortened (for example "Op.Board", "E-Type",
                // "Com-Mode"), so they can be shorter than the Korean set they replace.
                groupBoxEquipment.Text = "Equipment";
                groupBoxSerial.Text = "Serial";
                groupBoxRandomMode.Text = "Random Mode";
                groupBoxEthernet.Text = "Ethernet";

                labelTitleEquipmentID.Text = "Equip ID";
                labelTitleBuzzerOn.Text = "Buzz ON";
                labelTitleChattering.Text = "Chattering";
                labelTitleRelay.Text = "Relay";
                labelTitleLanguage.Text = "Language";
                labelTitleOptionBoard.Text = "Op.Board";
                labelTitleExtension.Text = "Extension";
                labelTitleFormat.Text = "Format";
                labelTitleLogin.Text = "Login";
                labelTitleEquipmentType.Text = "E-Type";
                labelTitleBarcode.Text = "Barcode";

                labelTitleSampleNumber.Text = "Sample Num";
                labelTitleDelayNumber.Text = "Delay Num";
                labelTitlePulseWidth.Text = "Pulse Width";
                labelTitleUsingOPT1.Text = "Using";
                labelTitleFeedbackOver.Text = "Feedback Over";
                labelTitleFeedbackUnder.Text = "Feedback Under";

                labelTitlePort.Text = "Port";
                labelTitleDelayTime1.Text = "Delay Time 1";
                labelTitleDelayTime2.Text = "Delay Time 2";

                labelTitleModeSerial.Text = "Mode";

                labelTitleUnder.Text = "Under";
                labelTitleOver.Text = "Over";
                labelTitleTare.Text = "Tare";
                labelTitleUsingRandomMode.Text = "Using";

                labelTitleOperatingMode.Text = "Op-Mode";
                labelTitleCommunicationMode.Text = "Com-Mode";
            }
        }

        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Maps a stored baud rate index to its display text. For example, 3 gives "57600". Any
        /// index outside 0 to 4, including negatives, gives "9600", the same text as index 0, so an
        /// unknown value cannot be told apart from a real 9600 setting.
        /// </summary>
        private string ReturnBaudrateName(int num)
        {
            switch (num)
            {
                case 0:
                    return "9600";
                case 1:
                    return "19200";
                case 2:
                    return "38400";
                case 3:
                    return "57600";
                case 4:
                    return "115200";
                // The fallback repeats index 0, so a corrupt or newer code shows as the lowest
                // rate instead of throwing.
                default:
                    return "9600";
            }
        }

        /// <summary>
        /// Turns a communication mode code from 0 to 27 into a name in the current language. Only
        /// code 0 ("none"), code 2 (remote) and code 3 (printer) are translated. Every other code
        /// is a device or protocol name that reads the same in all three tables. For example, 22
        /// gives "Modbus" in any language, and 2 gives "Fernzugriff" in German, "Remoto" in Spanish
        /// and "Remote" otherwise.
        /// </summary>
        private string ReturnCommunicationModeName(int num)
        {
            // German and Spanish are checked first, and every other language, Korean included,
            // uses the English table. This differs from InitializeDesign, which only special-cases
            // Korean.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (num)
                {
                    case 0:
                        return "Keiner";
                    case 1:
                        return "STD1";
                    case 2:
                        return "Fernzugriff";
                    case 3:
                        return "Drucker";
                    case 4:
                        return "imaje9410-1";
                    case 5:
                        return "imaje9028-1";
                    case 6:
                        return "OPT0";
                    case 7:
                        return "imaje9410-2";
                    case 8:
                        return "imaje9028-2";
                    case 9:
                        return "Hitachi";
                    case 10:
                        return "MACSA";
                    case 11:
                        return "Markoprint";
                    case 12:
                        return "alphaJET";
                    case 13:
                        return "VJ1510";
                    case 14:
                        return "OPT1";
                    case 15:
                        return "OPT2";
                    case 16:
                        return "OPC";
                    case 17:
                        return "OPT3";
                    case 18:
                        return "HP-200";
                    case 19:
                        return "Smart Jet";
                    case 20:
                        return "imaje 9410 OPT3";
                    case 21:
                        return "RFID R420";
                    case 22:
                        return "Modbus";
                    case 23:
                        return "STD2";
                    case 24:
                        return "MULTi-JET";
                    case 25:
                        return "DJ(VIDEOJET)";
                    case 26:
                        return "LINX8830";
                    case 27:
                        return "MYJET";
                    default:
                        return "Keiner";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Identical to the German table except for codes 0, 2 and 3. A code added to one
                // table must be added to all three, or it will show as "none" in the languages
                // that lack it.
                switch (num)
                {
                    case 0:
                        return "Ninguna";
                    case 1:
                        return "STD1";
                    case 2:
                        return "Remoto";
                    case 3:
                        return "Impresora industrial";
                    case 4:
                        return "imaje9410-1";
                    case 5:
                        return "imaje9028-1";
                    case 6:
                        return "OPT0";
                    case 7:
                        return "imaje9410-2";
                    case 8:
                        return "imaje9028-2";
                    case 9:
                        return "Hitachi";
                    case 10:
                        return "MACSA";
                    case 11:
                        return "Markoprint";
                    case 12:
                        return "alphaJET";
                    case 13:
                        return "VJ1510";
                    case 14:
                        return "OPT1";
                    case 15:
                        return "OPT2";
                    case 16:
                        return "OPC";
                    case 17:
                        return "OPT3";
                    case 18:
                        return "HP-200";
                    case 19:
                        return "Smart Jet";
                    case 20:
                        return "imaje 9410 OPT3";
                    case 21:
                        return "RFID R420";
                    case 22:
                        return "Modbus";
                    case 23:
                        return "STD2";
                    case 24:
                        return "MULTi-JET";
                    case 25:
                        return "DJ(VIDEOJET)";
                    case 26:
                        return "LINX8830";
                    case 27:
                        return "MYJET";
                    default:
                        return "Ninguna";
                }
            }
            else
            {
                // Default table, also used for Korean. Any code above 27 or below 0 returns
                // "None", the same as code 0.
                switch (num)
                {
                    case 0:
                        return "None";
                    case 1:
                        return "STD1";
                    case 2:
                        return "Remote";
                    case 3:
                        return "Printer";
                    case 4:
                        return "imaje9410-1";
                    case 5:
                        return "imaje9028-1";
                    case 6:
                        return "OPT0";
                    case 7:
                        return "imaje9410-2";
                    case 8:
                        return "imaje9028-2";
                    case 9:
                        return "Hitachi";
                    case 10:
                        return "MACSA";
                    case 11:
                        return "Markoprint";
                    case 12:
                        return "alphaJET";
                    case 13:
                        return "VJ1510";
                    case 14:
                        return "OPT1";
                    case 15:
                        return "OPT2";
                    case 16:
                        return "OPC";
                    case 17:
                        return "OPT3";
                    case 18:
                        return "HP-200";
                    case 19:
                        return "Smart Jet";
                    case 20:
                        return "imaje 9410 OPT3";
                    case 21:
                        return "RFID R420";
                    case 22:
                        return "Modbus";
                    case 23:
                        return "STD2";
                    case 24:
                        return "MULTi-JET";
                    case 25:
                        return "DJ(VIDEOJET)";
                    case 26:
                        return "LINX8830";
                    case 27:
                        return "MYJET";
                    default:
                        return "None";
                }
            }
        }

        /// <summary>
        /// Puts every value label back to "-" and white text. This is the baseline
        /// CheckCompareBoardLCDValue relies on: that method only sets red on a mismatch, so labels
        /// reddened by an earlier comparison stay red until this runs again. Title labels are not
        /// touched.
        /// </summary>
        private void InitialLabel()
        {
            // Labels 996 to 1000 are the five random mode groups, matching indexes 0 to 4 of the
            // random item collection and Random1 to Random5 in CheckCompareBoardLCDValue.
            label996Under.Text = "-";
            label996Over.Text = "-";
            label996Tare.Text = "-";
            label996Using.Text = "-";

            label997Under.Text = "-";
            label997Over.Text = "-";
            label997Tare.Text = "-";
            label997Using.Text = "-";

            label998Under.Text = "-";
            label998Over.Text = "-";
            label998Tare.Text = "-";
            label998Using.Text = "-";

            label999Under.Text = "-";
            label999Over.Text = "-";
            label999Tare.Text = "-";
            label999Using.Text = "-";

            label1000Under.Text = "-";
            label1000Over.Text = "-";
            label1000Tare.Text = "-";
            label1000Using.Text = "-";

            labelOPT1SampleNumber.Text = "-";
            labelOPT1DelayNumber.Text = "-";
            labelOPT1PulseWidth.Text = "-";
            labelOPT1Using.Text = "-";
            labelOPT1FeedbackOver.Text = "-";
            labelOPT1FeedbackUnder.Text = "-";

            labelOPT2Port.Text = "-";
            labelOPT2DelayTime1.Text = "-";
            labelOPT2DelayTime2.Text = "-";

            labelBuzzerOn.Text = "-";
            labelChattering.Text = "-";
            labelRelay.Text = "-";
            labelOptionBoard.Text = "-";
            labelEquipmentType.Text = "-";

            labelPIN8.Text = "-";
            labelPIN7.Text = "-";
            labelPIN6.Text = "-";
            labelPIN5.Text = "-";
            labelPIN4.Text = "-";
            labelPIN3.Text = "-";
            labelPhotoB.Text = "-";

            labelEquipmentID.Text = "-";
            labelLanguage.Text = "-";
            labelExtension.Text = "-";
            labelFormat.Text = "-";
            labelLogin.Text = "-";
            labelBarcode.Text = "-";

            labelCOM1Baudrate.Text = "-";
            labelCOM1Mode.Text = "-";
            labelCOM3Baudrate.Text = "-";
            labelCOM3Mode.Text = "-";
            labelCOM4Baudrate.Text = "-";
            labelCOM4Mode.Text = "-";

            labelOperatingMode.Text = "-";
            labelCommunicationMode.Text = "-";

            labelIPConfiguration.Text = "-";
            labelIPAddress.Text = "-";
            labelSubnetMask.Text = "-";
            labelGateWay.Text = "-";
            labelServerPort.Text = "-";
            labelClientServerIP.Text = "-";
            labelClientServerPort.Text = "-";


            // The colour reset is a separate pass from the text reset. A label added to the panel
            // needs an entry in both passes, or it can keep stale text or a stale red colour.
            label996Under.ForeColor = Color.White;
            label996Over.ForeColor = Color.White;
            label996Tare.ForeColor = Color.White;
            label996Using.ForeColor = Color.White;

            label997Under.ForeColor = Color.White;
            label997Over.ForeColor = Color.White;
            label997Tare.ForeColor = Color.White;
            label997Using.ForeColor = Color.White;

            label998Under.ForeColor = Color.White;
            label998Over.ForeColor = Color.White;
            label998Tare.ForeColor = Color.White;
            label998Using.ForeColor = Color.White;

            label999Under.ForeColor = Color.White;
            label999Over.ForeColor = Color.White;
            label999Tare.ForeColor = Color.White;
            label999Using.ForeColor = Color.White;

            label1000Under.ForeColor = Color.White;
            label1000Over.ForeColor = Color.White;
            label1000Tare.ForeColor = Color.White;
            label1000Using.ForeColor = Color.White;

            labelOPT1SampleNumber.ForeColor = Color.White;
            labelOPT1DelayNumber.ForeColor = Color.White;
            labelOPT1PulseWidth.ForeColor = Color.White;
            labelOPT1Using.ForeColor = Color.White;
            labelOPT1FeedbackOver.ForeColor = Color.White;
            labelOPT1FeedbackUnder.ForeColor = Color.White;

            labelOPT2Port.ForeColor = Color.White;
            labelOPT2DelayTime1.ForeColor = Color.White;
            labelOPT2DelayTime2.ForeColor = Color.White;

            labelBuzzerOn.ForeColor = Color.White;
            labelChattering.ForeColor = Color.White;
            labelRelay.ForeColor = Color.White;
            labelOptionBoard.ForeColor = Color.White;
            labelEquipmentType.ForeColor = Color.White;

            labelPIN8.ForeColor = Color.White;
            labelPIN7.ForeColor = Color.White;
            labelPIN6.ForeColor = Color.White;
            labelPIN5.ForeColor = Color.White;
            labelPIN4.ForeColor = Color.White;
            labelPIN3.ForeColor = Color.White;
            labelPhotoB.ForeColor = Color.White;

            labelEquipmentID.ForeColor = Color.White;
            labelLanguage.ForeColor = Color.White;
            labelExtension.ForeColor = Color.White;
            labelFormat.ForeColor = Color.White;
            labelLogin.ForeColor = Color.White;
            labelBarcode.ForeColor = Color.White;

            labelCOM1Baudrate.ForeColor = Color.White;
            labelCOM1Mode.ForeColor = Color.White;
            labelCOM3Baudrate.ForeColor = Color.White;
            labelCOM3Mode.ForeColor = Color.White;
            labelCOM4Baudrate.ForeColor = Color.White;
            labelCOM4Mode.ForeColor = Color.White;

            labelOperatingMode.ForeColor = Color.White;
            labelCommunicationMode.ForeColor = Color.White;

            labelIPConfiguration.ForeColor = Color.White;
            labelIPAddress.ForeColor = Color.White;
            labelSubnetMask.ForeColor = Color.White;
            labelGateWay.ForeColor = Color.White;
            labelServerPort.ForeColor = Color.White;
            labelClientServerIP.ForeColor = Color.White;
            labelClientServerPort.ForeColor = Color.White;
        }

        /// <summary>
        /// Maps an external output code from 0 to 16 to its name. For example, 4 gives "DischargeA"
        /// and 16 gives "DischargeB". Out of range codes give "None", the same as code 0, so the
        /// initial value of name and the default branch both yield "None".
        /// </summary>
        private string ReturnExternalOutput(int mode)
        {
            string name = "None";

            switch (mode)
            {
                case 0:
                    name = "None";
                    break;
                case 1:
                    name = "Metal";
                    break;
                case 2:
                    name = "START";
                    break;
                case 3:
                    name = "STOP";
                    break;
                case 4:
                    name = "DischargeA";
                    break;
                case 5:
                    name = "Air";
                    break;
                case 6:
                    name = "Door";
                    break;
                case 7:
                    name = "Stopper";
                    break;
                case 8:
                    name = "Windproof";
                    break;
                case 9:
                    name = "Ex-Operation";
                    break;
                case 10:
                    name = "Dispensor1";
                    break;
                case 11:
                    name = "Dispensor2";
                    break;
                case 12:
                    name = "StackUp";
                    break;
                case 13:
                    name = "ExNG1";
                    break;
                case 14:
                    name = "ExNG2";
                    break;
                case 15:
                    name = "Ex-Input";
                    break;
                case 16:
                    name = "DischargeB";
                    break;
                default:
                    name = "None";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Compares each field of the given snapshot with the matching setting held by the parent
        /// form, and paints the label red on any difference. Matching labels keep whatever colour
        /// they already had, so call InitialLabel first for a clean result. The label text is never
        /// changed here. Random groups are checked against the random mode items and the
        /// SystemConfig2 group flags. The option fields use CurrentSystemParameter2 and the
        /// equipment and input fields use CurrentSystemParameter1.
        /// </summary>
        private void CheckCompareBoardLCDValue(SystemInformation3 item)
        {
            // Collection<T> only allows assignment by index to positions that already exist, so
            // five placeholder items are added first. Assigning tmpItem[i] on an empty collection
            // would throw ArgumentOutOfRangeException.
            Collection<ProductItem> tmpItem = new Collection<ProductItem>();

            for (int i = 0; i < 5; i++)
            {
                tmpItem.Add(new ProductItem());
            }

            // The placeholders are replaced by the items taken from the random mode control, so
            // the comparisons below read those items directly. CollectionRandomItem must hold at
            // least five entries, or the indexer throws before any label is coloured.
            for (int i = 0; i < 5; i++)
            {
                tmpItem[i] = ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct
                    .ControlRandomMode.CollectionRandomItem[i];
            }

            // Under, Over and Tare of group 1 are compared as they stand. The same three checks
            // repeat for groups 2 to 5 against Random2 to Random5 and labels 997 to 1000.
            if (tmpItem[0].UnderRange != item.Random1Under)
            {
                label996Under.ForeColor = Color.Red;
            }

            if (tmpItem[0].OverRange != item.Random1Over)
            {
                label996Over.ForeColor = Color.Red;
            }

            if (tmpItem[0].TareRange != item.Random1Tare)
            {
                label996Tare.ForeColor = Color.Red;
            }

            // The snapshot's Using value goes through Convert.ToBoolean so it can be compared with
            // the group's bool flag. A value that cannot convert throws here, and the labels after
            // it keep their current colour.
            if (ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode != Convert.ToBoolean(item.Random1Using))
            {
                label996Using.ForeColor = Color.Red;
            }

            if (tmpItem[1].UnderRange != item.Random2Under)
            {
                label997Under.ForeColor = Color.Red;
            }

            if (tmpItem[1].OverRange != item.Random2Over)
            {
                label997Over.ForeColor = Color.Red;
            }

            if (tmpItem[1].TareRange != item.Random2Tare)
            {
                label997Tare.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode != Convert.ToBoolean(item.Random2Using))
            {
                label997Using.ForeColor = Color.Red;
            }

            if (tmpItem[2].UnderRange != item.Random3Under)
            {
                label998Under.ForeColor = Color.Red;
            }

            if (tmpItem[2].OverRange != item.Random3Over)
            {
                label998Over.ForeColor = Color.Red;
            }

            if (tmpItem[2].TareRange != item.Random3Tare)
            {
                label998Tare.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode != Convert.ToBoolean(item.Random3Using))
            {
                label998Using.ForeColor = Color.Red;
            }

            if (tmpItem[3].UnderRange != item.Random4Under)
            {
                label999Under.ForeColor = Color.Red;
            }

            if (tmpItem[3].OverRange != item.Random4Over)
            {
                label999Over.ForeColor = Color.Red;
            }

            if (tmpItem[3].TareRange != item.Random4Tare)
            {
                label999Tare.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode != Convert.ToBoolean(item.Random4Using))
            {
                label999Using.ForeColor = Color.Red;
            }

            if (tmpItem[4].UnderRange != item.Random5Under)
            {
                label1000Under.ForeColor = Color.Red;
            }

            if (tmpItem[4].OverRange != item.Random5Over)
            {
                label1000Over.ForeColor = Color.Red;
            }

            if (tmpItem[4].TareRange != item.Random5Tare)
            {
                label1000Tare.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode != Convert.ToBoolean(item.Random5Using))
            {
                label1000Using.ForeColor = Color.Red;
            }

            // From here on, the option board settings are checked against CurrentSystemParameter2:
            // six OPT1 values and three OPT2 values, each field paired with its own label.
            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount != item.OPT1SampleNumber)
            {
                labelOPT1SampleNumber.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1DelayCount != item.OPT1DelayNumber)
            {
                labelOPT1DelayNumber.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1PulseWidth != item.OPT1PulseWidth)
            {
                labelOPT1PulseWidth.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting != item.OPT1Using)
            {
                labelOPT1Using.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange != item.OPT1OverRange)
            {
                labelOPT1FeedbackOver.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange != item.OPT1UnderRange)
            {
                labelOPT1FeedbackUnder.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT2Port != item.OPT2Port)
            {
                labelOPT2Port.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT2DelayTime1 != item.OPT2Delay1)
            {
                labelOPT2DelayTime1.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter2.OPT2DelayTime2 != item.OPT2Delay2)
            {
                labelOPT2DelayTime2.ForeColor = Color.Red;
            }

            // Buzzer, chattering, relay, option board and equipment type are compared directly
            // against CurrentSystemParameter1.
            if (ParentForm.ParentForm.CurrentSystemParameter1.BuzzerOnTime != item.BuzzerONTime)
            {
                labelBuzzerOn.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.Chattering != item.Chattering)
            {
                labelChattering.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.RelayOnTime != item.Relay)
            {
                labelRelay.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard != item.OptionBoard)
            {
                labelOptionBoard.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType != item.EquipmentType)
            {
                labelEquipmentType.ForeColor = Color.Red;
            }

            // The snapshot's input pin values are text and are parsed with int.Parse. A null value
            // throws ArgumentNullException and non-numeric text throws FormatException, ending the
            // method and leaving the remaining pin labels uncoloured. Leading or trailing spaces
            // are accepted by int.Parse.
            if (ParentForm.ParentForm.CurrentSystemParameter1.PI8 != int.Parse(item.PI8))
            {
                labelPIN8.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.PI7 != int.Parse(item.PI7))
            {
                labelPIN7.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.PI6 != int.Parse(item.PI6))
            {
                labelPIN6.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.PI5 != int.Parse(item.PI5))
            {
                labelPIN5.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.PI4 != int.Parse(item.PI4))
            {
                labelPIN4.ForeColor = Color.Red;
            }

            if (ParentForm.ParentForm.CurrentSystemParameter1.PI3 != int.Parse(item.PI3))
            {
                labelPIN3.ForeColor = Color.Red;
            }

            // The PhotoB label reflects the PI2 setting compared with the snapshot's PhotoB text,
            // so this is the one pin check whose label name does not follow the PIN numbering.
            if (ParentForm.ParentForm.CurrentSystemParameter1.PI2 != int.Parse(item.PhotoB))
            {
                labelPhotoB.ForeColor = Color.Red;
            }
        }
    }
}
