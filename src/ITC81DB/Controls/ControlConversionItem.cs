/*
 * Moves the settings, counters and user permissions that an earlier major version saved into the
 * parent FormMain's in-memory stores, then has the parent save them in the current formats. The
 * user picks the earlier major digit in the combo box and presses the button. The click handler
 * copies the user files, runs the conversions that every version shares, then switches on that
 * digit to pick the product, system, parameter-1 and user-group readers. Every reader uses the
 * parent's single smartFileIO object: it sets the path, opens, reads and closes in turn, so two
 * readers must never run at the same time. Read errors inside a reader are caught so later steps
 * still run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static ITC81DB.DataStore;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    public partial class ControlConversionItem : UserControl
    {

        /// <summary>
        /// Takes the main form that owns every data store, the folder paths and the shared file
        /// object. The reference is stored before InitializeDesign runs because that method reads
        /// the language from ParentForm.SystemConfig1; reversing the two would dereference a null
        /// form. The control then centres itself on the primary screen, fills the version widgets
        /// and applies the localized texts, so a new instance is ready to show without further
        /// calls.
        /// </summary>
        public ControlConversionItem(FormMain parent)
        {
            // Creates the child controls. DefaultSetting and InitializeDesign write to these
            // labels, the progress bar and the combo box, so both must run after this call; called
            // earlier they would hit fields that are still null.
            InitializeComponent();

            ParentForm = parent;

            int x = 0, y = 0;
            // Centring uses integer division on both the screen and the control size. With the
            // designer size of 800 by 600 on a 1024 by 768 screen, x is 512 - 400 = 112 and y is
            // 384 - 300 = 84. On an 800 by 600 screen both come out 0, and a screen smaller than
            // the control gives negative coordinates, placing part of it off screen.
            x = Screen.PrimaryScreen.Bounds.Width/2 - Size.Width/2;
            y = Screen.PrimaryScreen.Bounds.Height/2 - Size.Height/2;


            // Location is computed once here from the size InitializeComponent set, so a later
            // resize of the control does not re-centre it.
            Location = new Point(x, y);

            // DefaultSetting reads only the static FormMain.DisplayVersion and the control's own
            // widgets, so it does not need ParentForm, but it must still follow
            // InitializeComponent.
            DefaultSetting();

            InitializeDesign();
        }


        /// <summary>
        /// Backing field for ParentForm. Every conversion reads folder paths, the shared
        /// smartFileIO object, the read buffer and the data collections through it, so it must
        /// point at a live FormMain before any public method here is called.
        /// </summary>
        private FormMain m_ParentForm;

        /// <summary>
        /// Read by every method in this class without a local copy, so replacing the form while a
        /// conversion is running would split one conversion between two forms.
        /// </summary>
        public FormMain ParentForm
        {
            get { return m_ParentForm; }
            set { m_ParentForm = value; }
        }

        /// <summary>
        /// Chooses one set of texts by comparing the saved language with each LanguageID in turn,
        /// first match wins. Languages with no branch of their own take the final else, which sets
        /// the Korean texts. It only assigns text, so it can be called again after a conversion has
        /// copied a different Language value into SystemConfig1.
        /// </summary>
        public void InitializeDesign()
        {
            if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                labelTitle.Text = "Conversion";
                labelTitlePreVersion.Text = "Previous(Major)";
                labelTitleCurrentVersion.Text = "Current(Major)";
                buttonConversion.Text = "Conversion";
                // The status label guides the user in three steps: this first prompt asks for a
                // version, comboBoxPreviousVersion_SelectedIndexChanged replaces it with the
                // second, and buttonConversion_Click with a wait message.
                labelStatus.Text = "> Please select the first digit of the version to be converted";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                labelTitle.Text = "转换";
                labelTitlePreVersion.Text = "以前的版本";
                labelTitleCurrentVersion.Text = "当前";
                buttonConversion.Text = "转换";
                labelStatus.Text = "> 请选择要转换的版本的第一位";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                labelTitle.Text = "Преобразование";
                labelTitlePreVersion.Text = "Предыдущий";
                labelTitleCurrentVersion.Text = "Текущий";
                buttonConversion.Text = "Преобразование";
                labelStatus.Text = "> Пожалуйста, выберите первую цифру конвертируемой версии";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                labelTitle.Text = "Wandlung";
                labelTitlePreVersion.Text = "Zurück";
                labelTitleCurrentVersion.Text = "Aktuell";
                buttonConversion.Text = "Wandlung";
                labelStatus.Text = "> Bitte wählen Sie die erste Ziffer der zu konvertierenden Version aus";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                labelTitle.Text = "Conversión";
                labelTitlePreVersion.Text = "Previous(Principal)";
                labelTitleCurrentVersion.Text = "Actual(Principal)";
                buttonConversion.Text = "Conversión";
                labelStatus.Text = "> Seleccione el primer dígito de la versión a convertir";
            }
            else
            {
                // The final else also covers any LanguageID value added later without a branch
                // here, so new languages show these texts until a branch is written for them.
                labelTitle.Text = "Conversion";
                labelTitlePreVersion.Text = "이전 버전 (Major)";
                labelTitleCurrentVersion.Text = "현재 버전 (Major)";
                buttonConversion.Text = "Conversion";
                labelStatus.Text = "> Conversion을 진행할 버전의 맨 앞자리를 선택해 주십시오";
            }

        }

        /// <summary>
        /// Puts the widgets in their starting state: the current major digit, an empty progress
        /// bar, and the list of earlier majors that the click handler later turns back into numbers
        /// through SelectedIndex.
        /// </summary>
        private void DefaultSetting()
        {

            // Takes only the first character of the version string, so a version such as 8.2.1
            // shows 8, and a two-digit major such as 10.0 would show 1. Substring(0, 1) throws
            // when DisplayVersion is empty, and that exception would leave the constructor.
            labelCurrentVersion.Text = FormMain.DisplayVersion.Substring(0, 1);

            progressBarUpdate.Value = 0;

            // Clearing first keeps the list from growing if DefaultSetting is called on the same
            // control more than once.
            comboBoxPreviousVersion.Items.Clear();
            // The placeholder sits at index 0 so that each digit's index plus 2 equals the digit:
            // "3" is index 1, giving 3, and "8" is index 6, giving 8. The switch in the click
            // handler depends on this order, so inserting or removing an entry shifts every
            // mapping after it.
            comboBoxPreviousVersion.Items.Add("-");
            comboBoxPreviousVersion.Items.Add("3");
            comboBoxPreviousVersion.Items.Add("4");
            comboBoxPreviousVersion.Items.Add("5");
            comboBoxPreviousVersion.Items.Add("6");
            comboBoxPreviousVersion.Items.Add("7");
            comboBoxPreviousVersion.Items.Add("8");
        }

        /// <summary>
        /// Reads system.cfg and system2.cfg from the first previous-version folder and merges them
        /// into SystemConfig1, SystemConfig2 and SystemConfig3. Fields not read from either file
        /// are set to fixed values. system.cfg is handled first because its DummyBool1 value, kept
        /// in the local Barcode, decides SystemConfig2.Barcode, and the serial modes it stores into
        /// SystemConfig1 feed the IsCommunicationOption test in the second block.
        /// </summary>
        public void ConvertingSystemItemFromV3V4()
        {
            string filepath = "";
            bool exists;
            // Stays false when system.cfg is missing or when its read throws before DummyBool1 is
            // reached; in both cases SystemConfig2.Barcode ends up 0.
            bool Barcode = false;


            // The folder path and file name are joined by plain concatenation, so
            // PathPreVersionSystemFile1Folder has to end with a directory separator for the result
            // to name a file inside that folder.
            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system.cfg";

            // Open takes no path argument, so the path has to be placed on smartFileIO before Open
            // is called.
            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            // A missing file is not an error: the whole block is skipped and SystemConfig1 keeps
            // whatever values it already held in memory.
            exists = info.Exists;


            if (exists)
            {
                // Open sits outside the try, so an exception from it leaves this method instead of
                // being caught here, and the click handler's catch takes over, skipping every
                // later conversion.
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // Record 0 of system.cfg is decoded as StructSystemConfigurationItem1. The
                    // record's serial ports 1, 2 and 3 are stored into COM1, COM3 and COM4 of the
                    // current configuration, with baud rate and mode moving together.
                    var SystemConfig1Format =
                        (StructSystemConfigurationItem1) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem1));

                    ParentForm.SystemConfig1.IsDataBackup = SystemConfig1Format.IsDataBackup;
                    ParentForm.SystemConfig1.IsLogin = SystemConfig1Format.IsLogin;
                    ParentForm.SystemConfig1.EquipmentID = SystemConfig1Format.EquipmentID;
                    ParentForm.SystemConfig1.DecimalPlaces = SystemConfig1Format.DecimalPlaces;
                    ParentForm.SystemConfig1.ProductNumber = SystemConfig1Format.ProductNumber;
                    ParentForm.SystemConfig1.SerialCOM1BaudRate = SystemConfig1Format.Serial1BaudRate;
                    ParentForm.SystemConfig1.SerialCOM1Mode = SystemConfig1Format.Serial1Mode;
                    ParentForm.SystemConfig1.SerialCOM3BaudRate = SystemConfig1Format.Serial2BaudRate;
                    ParentForm.SystemConfig1.SerialCOM3Mode = SystemConfig1Format.Serial2Mode;
                    ParentForm.SystemConfig1.SerialCOM4BaudRate = SystemConfig1Format.Serial3BaudRate;
                    ParentForm.SystemConfig1.SerialCOM4Mode = SystemConfig1Format.Serial3Mode;
                    ParentForm.SystemConfig1.SerialNumber = SystemConfig1Format.SerialNumber;
                    ParentForm.SystemConfig1.Unit = SystemConfig1Format.Unit;
                    ParentForm.SystemConfig1.Language = SystemConfig1Format.Language;
                    // For versions 3 and 4 IsAverageTracking and StatisticsPrintFormat are not
                    // taken from the record; they are set to false and 0.
                    ParentForm.SystemConfig1.IsAverageTracking = false;
                    ParentForm.SystemConfig1.IsExternalInputLamp = SystemConfig1Format.IsExternalInputLamp;
                    ParentForm.SystemConfig1.IsExternalInputBuzzer = SystemConfig1Format.IsExternalInputBuzzer;
                    ParentForm.SystemConfig1.IsPrintPerProductEnable = SystemConfig1Format.IsPrintPerProductEnable;
                    ParentForm.SystemConfig1.StatisticsPrintFormat = 0;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM1 = SystemConfig1Format.TransmissionDelayTimeCOM1;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM3 = SystemConfig1Format.TransmissionDelayTimeCOM3;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM4 = SystemConfig1Format.TransmissionDelayTimeCOM4;
                    ParentForm.SystemConfig1.DatabackupFormat = SystemConfig1Format.DatabackupFormat;
                    // DummyBool1 is not stored in SystemConfig1; it only sets the local Barcode
                    // flag, which the system2.cfg block turns into a number.
                    Barcode = SystemConfig1Format.DummyBool1;
                    ParentForm.SystemConfig1.UserDefineCOM1 = SystemConfig1Format.UserDefineCOM1;
                    ParentForm.SystemConfig1.UserDefineCOM3 = SystemConfig1Format.UserDefineCOM3;
                    ParentForm.SystemConfig1.UserDefineCOM4 = SystemConfig1Format.UserDefineCOM4;
                }
                catch
                {
                }

                // Close runs whether or not the try finished, which frees smartFileIO for
                // system2.cfg.
                ParentForm.smartFileIO.Close();
            }

            // Only the system2.cfg block ends with the three Save calls, so when system2.cfg is
            // absent nothing in this method is written out, including the values just copied from
            // system.cfg; they stay in memory only.
            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system2.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // Record 0 is StructSystemConfigurationItem2 and record 1 is
                    // StructSystemConfigurationItem3. Both are read before any assignment, so if
                    // reading record 1 throws, nothing from record 0 is copied either. For
                    // versions 3 and 4 the SystemConfig3 values are fixed rather than taken from
                    // record 1.
                    var SystemConfig2Format =
                        (StructSystemConfigurationItem2) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
                    var SystemConfig3Format =
                        (StructSystemConfigurationItem3) ParentForm.smartFileIO.ReadStructure(1, typeof(StructSystemConfigurationItem3));

                    ParentForm.SystemConfig2.IsCountingOutput1Continuous = SystemConfig2Format.IsCountingOutput1Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = SystemConfig2Format.IsCountingOutput1ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = SystemConfig2Format.IsCountingOutput1BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = SystemConfig2Format.IsCountingOutput1ExternalOutput;
                    ParentForm.SystemConfig2.IsCountingOutput2Continuous = SystemConfig2Format.IsCountingOutput2Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = SystemConfig2Format.IsCountingOutput2ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = SystemConfig2Format.IsCountingOutput2BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = SystemConfig2Format.IsCountingOutput2ExternalOutput;
                    // RFID, the two bypass flags and the three Hitachi blank flags are switched
                    // off for versions 3 and 4; the V5 and V6 readers take the bypass and Hitachi
                    // flags from the file.
                    ParentForm.SystemConfig2.IsRFIDSpeedwayR420 = false;
                    ParentForm.SystemConfig2.IsBypassOnce = false;
                    ParentForm.SystemConfig2.IsBypassDirectionPass = false;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1 = false;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3 = false;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4 = false;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = SystemConfig2Format.IsMarkoprintTodaytDatePrintEthernet;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintEthernet = SystemConfig2Format.IsMarkoprintDatePrintEthernet;
                    ParentForm.SystemConfig2.IsGroup1UsingRandomMode = SystemConfig2Format.IsGroup1UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup2UsingRandomMode = SystemConfig2Format.IsGroup2UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup3UsingRandomMode = SystemConfig2Format.IsGroup3UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup4UsingRandomMode = SystemConfig2Format.IsGroup4UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup5UsingRandomMode = SystemConfig2Format.IsGroup5UsingRandomMode;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = SystemConfig2Format.IsMarkoprintDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = SystemConfig2Format.IsMarkoprintDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM1;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = SystemConfig2Format.IsMarkoprintDatePrintCOM1;
                    ParentForm.SystemConfig2.CountingOutput1Mode = SystemConfig2Format.CountingOutput1Mode;
                    ParentForm.SystemConfig2.CountingOutput1Number = SystemConfig2Format.CountingOutput1Number;
                    ParentForm.SystemConfig2.CountingOutput2Mode = SystemConfig2Format.CountingOutput2Mode;
                    ParentForm.SystemConfig2.CountingOutput2Number = SystemConfig2Format.CountingOutput2Number;
                    // The MULTiJET slave addresses are set to 58 and the Modbus TCP selection,
                    // local port and control character to 0; only the V7V8 reader copies these
                    // from the file.
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressEthernet = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM1 = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM3 = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM4 = 58;
                    ParentForm.SystemConfig2.ModbusTCPSelectFunction = 0;
                    ParentForm.SystemConfig2.EthernetLocalPort = 0;
                    ParentForm.SystemConfig2.CommunicationControlCharacter = 0;

                    // Example: a system.cfg with DummyBool1 true gives Barcode 2; DummyBool1
                    // false, or a missing system.cfg, gives 0.
                    if (Barcode == true)
                    {
                        ParentForm.SystemConfig2.Barcode = 2;
                    }
                    else
                    {
                        ParentForm.SystemConfig2.Barcode = 0;
                    }

                    // Slave IDs are set to 1, both buzzer times to 1000 and the two lengths to 250
                    // and 450. The V5 reader takes ConveyorLength from the file, and the V6 reader
                    // also takes the buzzer times and SortingPointLength.
                    ParentForm.SystemConfig2.AverageTrackingCount = 0;
                    ParentForm.SystemConfig2.ModbusRTUSelectFunction = 0;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM1 = 1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM3 = 1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM4 = 1;
                    ParentForm.SystemConfig2.CountingOutput1BuzzerTime = 1000;
                    ParentForm.SystemConfig2.CountingOutput2BuzzerTime = 1000;
                    ParentForm.SystemConfig2.SortingPointLength = 250;
                    ParentForm.SystemConfig2.ConveyorLength = 450;
                    ParentForm.SystemConfig2.MarkoprintLineNumberEthernet = SystemConfig2Format.MarkoprintLineNumberEthernet;
                    ParentForm.SystemConfig2.HitachiRoomNumberEthernet = SystemConfig2Format.HitachiRoomNumberEthernet;
                    ParentForm.SystemConfig2.EthernetHostPort = SystemConfig2Format.EthernetHostPort;
                    ParentForm.SystemConfig2.EthernetCommMode = SystemConfig2Format.EthernetCommMode;
                    ParentForm.SystemConfig2.EthernetOperationMode = SystemConfig2Format.EthernetOperationMode;
                    ParentForm.SystemConfig2.FileNameExtension = SystemConfig2Format.FileNameExtension;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = SystemConfig2Format.MarkoprintLineNumberCOM4;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM4 = SystemConfig2Format.HitachiRoomNumberCOM4;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = SystemConfig2Format.MarkoprintLineNumberCOM3;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM3 = SystemConfig2Format.HitachiRoomNumberCOM3;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = SystemConfig2Format.MarkoprintLineNumberCOM1;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM1 = SystemConfig2Format.HitachiRoomNumberCOM1;
                    // The RFID filter and code get fixed strings here; only the V7V8 reader copies
                    // them from system2.cfg.
                    ParentForm.SystemConfig2.RFID_R420_EPC_Filter = "1";
                    ParentForm.SystemConfig2.RFID_R420_BARCD = "00000000000000";
                    ParentForm.SystemConfig2.MarkoprintDateSettingEthernet = SystemConfig2Format.MarkoprintDateSettingEthernet;
                    ParentForm.SystemConfig2.EthernetAddress = SystemConfig2Format.EthernetAddress;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = SystemConfig2Format.MarkoprintDateSettingCOM4;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = SystemConfig2Format.MarkoprintDateSettingCOM3;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = SystemConfig2Format.MarkoprintDateSettingCOM1;


                    // IsCommunicationOption is derived rather than read: it becomes true when any
                    // of the three serial modes in SystemConfig1, or the Ethernet mode from this
                    // record, is above 3. For example COM1 mode 4 with the rest at 0 gives true,
                    // while modes all between 0 and 3 give false. The serial modes are whatever
                    // SystemConfig1 holds now, so system.cfg must be processed first.
                    if (ParentForm.SystemConfig1.SerialCOM1Mode > 3 || ParentForm.SystemConfig1.SerialCOM3Mode > 3 ||
                        ParentForm.SystemConfig1.SerialCOM4Mode > 3 || SystemConfig2Format.EthernetCommMode > 3)
                    {
                        ParentForm.SystemConfig2.IsCommunicationOption = true;
                    }
                    else
                    {
                        ParentForm.SystemConfig2.IsCommunicationOption = false;
                    }

                    // The four Modbus start addresses in SystemConfig3 are set to 10 in this
                    // reader and in the V5 and V6 readers alike.
                    ParentForm.SystemConfig3.ModbusTCPStartAddress = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1 = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3 = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4 = 10;
                }
                catch
                {
                }

                // The file is closed before the saves, so smartFileIO is free again when the
                // parent's Save methods run.
                ParentForm.smartFileIO.Close();

                // All three configuration sets are saved together, so SystemConfig1 is written
                // here even though it was filled from the other file. If the try above threw part
                // way, fields assigned before the throw keep their new values and the rest keep
                // their earlier in-memory values, and both are saved.
                ParentForm.SaveSystemConfigurationFile1(ParentForm.SystemConfig1);
                ParentForm.SaveSystemConfigurationFile2(ParentForm.SystemConfig2);
                ParentForm.SaveSystemConfigurationFile3(ParentForm.SystemConfig3);
            }
        }

        /// <summary>
        /// Same two-file flow as the V3V4 reader, but more fields come from the version 5 records:
        /// StatisticsPrintFormat, IsCommunicationOption, the bypass and Hitachi blank flags, and
        /// ConveyorLength are copied instead of being fixed or derived. IsAverageTracking is still
        /// forced to false, Barcode is still derived from DummyBool1, and the saves again depend on
        /// system2.cfg existing.
        /// </summary>
        public void ConvertingSystemItemFromV5()
        {
            string filepath = "";
            bool exists;
            bool Barcode = false;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // system.cfg is handled as in the V3V4 reader except that
                    // StatisticsPrintFormat is read from the record.
                    var SystemConfig1Format =
                        (StructSystemConfigurationItem1) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem1));

                    ParentForm.SystemConfig1.IsDataBackup = SystemConfig1Format.IsDataBackup;
                    ParentForm.SystemConfig1.IsLogin = SystemConfig1Format.IsLogin;
                    ParentForm.SystemConfig1.EquipmentID = SystemConfig1Format.EquipmentID;
                    ParentForm.SystemConfig1.DecimalPlaces = SystemConfig1Format.DecimalPlaces;
                    ParentForm.SystemConfig1.ProductNumber = SystemConfig1Format.ProductNumber;
                    ParentForm.SystemConfig1.SerialCOM1BaudRate = SystemConfig1Format.Serial1BaudRate;
                    ParentForm.SystemConfig1.SerialCOM1Mode = SystemConfig1Format.Serial1Mode;
                    ParentForm.SystemConfig1.SerialCOM3BaudRate = SystemConfig1Format.Serial2BaudRate;
                    ParentForm.SystemConfig1.SerialCOM3Mode = SystemConfig1Format.Serial2Mode;
                    ParentForm.SystemConfig1.SerialCOM4BaudRate = SystemConfig1Format.Serial3BaudRate;
                    ParentForm.SystemConfig1.SerialCOM4Mode = SystemConfig1Format.Serial3Mode;
                    ParentForm.SystemConfig1.SerialNumber = SystemConfig1Format.SerialNumber;
                    ParentForm.SystemConfig1.Unit = SystemConfig1Format.Unit;
                    ParentForm.SystemConfig1.Language = SystemConfig1Format.Language;
                    ParentForm.SystemConfig1.IsAverageTracking = false;
                    ParentForm.SystemConfig1.IsExternalInputLamp = SystemConfig1Format.IsExternalInputLamp;
                    ParentForm.SystemConfig1.IsExternalInputBuzzer = SystemConfig1Format.IsExternalInputBuzzer;
                    ParentForm.SystemConfig1.IsPrintPerProductEnable = SystemConfig1Format.IsPrintPerProductEnable;
                    // The print format is copied as stored instead of being reset to 0.
                    ParentForm.SystemConfig1.StatisticsPrintFormat = SystemConfig1Format.StatisticsPrintFormat;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM1 = SystemConfig1Format.TransmissionDelayTimeCOM1;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM3 = SystemConfig1Format.TransmissionDelayTimeCOM3;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM4 = SystemConfig1Format.TransmissionDelayTimeCOM4;
                    ParentForm.SystemConfig1.DatabackupFormat = SystemConfig1Format.DatabackupFormat;
                    Barcode = SystemConfig1Format.DummyBool1;
                    ParentForm.SystemConfig1.UserDefineCOM1 = SystemConfig1Format.UserDefineCOM1;
                    ParentForm.SystemConfig1.UserDefineCOM3 = SystemConfig1Format.UserDefineCOM3;
                    ParentForm.SystemConfig1.UserDefineCOM4 = SystemConfig1Format.UserDefineCOM4;
                }
                catch
                {
                }

                ParentForm.smartFileIO.Close();
            }

            // As in every system reader, both files come from the same folder, and smartFileIO was
            // closed above before the path is changed here.
            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system2.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemConfig2Format =
                        (StructSystemConfigurationItem2) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
                    var SystemConfig3Format =
                        (StructSystemConfigurationItem3) ParentForm.smartFileIO.ReadStructure(1, typeof(StructSystemConfigurationItem3));

                    ParentForm.SystemConfig2.IsCountingOutput1Continuous = SystemConfig2Format.IsCountingOutput1Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = SystemConfig2Format.IsCountingOutput1ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = SystemConfig2Format.IsCountingOutput1BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = SystemConfig2Format.IsCountingOutput1ExternalOutput;
                    ParentForm.SystemConfig2.IsCountingOutput2Continuous = SystemConfig2Format.IsCountingOutput2Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = SystemConfig2Format.IsCountingOutput2ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = SystemConfig2Format.IsCountingOutput2BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = SystemConfig2Format.IsCountingOutput2ExternalOutput;
                    ParentForm.SystemConfig2.IsRFIDSpeedwayR420 = false;
                    // IsCommunicationOption is copied as stored, so the serial-mode test of the
                    // V3V4 reader does not run for version 5.
                    ParentForm.SystemConfig2.IsCommunicationOption = SystemConfig2Format.IsCommunicationOption;
                    ParentForm.SystemConfig2.IsBypassOnce = SystemConfig2Format.IsBypassOnce;
                    ParentForm.SystemConfig2.IsBypassDirectionPass = SystemConfig2Format.IsBypassDirectionPass;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1 = SystemConfig2Format.IsHitachiBlankToNoneCOM1;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3 = SystemConfig2Format.IsHitachiBlankToNoneCOM3;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4 = SystemConfig2Format.IsHitachiBlankToNoneCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = SystemConfig2Format.IsMarkoprintTodaytDatePrintEthernet;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintEthernet = SystemConfig2Format.IsMarkoprintDatePrintEthernet;
                    ParentForm.SystemConfig2.IsGroup1UsingRandomMode = SystemConfig2Format.IsGroup1UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup2UsingRandomMode = SystemConfig2Format.IsGroup2UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup3UsingRandomMode = SystemConfig2Format.IsGroup3UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup4UsingRandomMode = SystemConfig2Format.IsGroup4UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup5UsingRandomMode = SystemConfig2Format.IsGroup5UsingRandomMode;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = SystemConfig2Format.IsMarkoprintDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = SystemConfig2Format.IsMarkoprintDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM1;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = SystemConfig2Format.IsMarkoprintDatePrintCOM1;
                    ParentForm.SystemConfig2.CountingOutput1Mode = SystemConfig2Format.CountingOutput1Mode;
                    ParentForm.SystemConfig2.CountingOutput1Number = SystemConfig2Format.CountingOutput1Number;
                    ParentForm.SystemConfig2.CountingOutput2Mode = SystemConfig2Format.CountingOutput2Mode;
                    ParentForm.SystemConfig2.CountingOutput2Number = SystemConfig2Format.CountingOutput2Number;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressEthernet = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM1 = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM3 = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM4 = 58;
                    ParentForm.SystemConfig2.ModbusTCPSelectFunction = 0;
                    ParentForm.SystemConfig2.EthernetLocalPort = 0;
                    ParentForm.SystemConfig2.CommunicationControlCharacter = 0;

                    // Barcode is still taken from the flag read out of system.cfg, so system.cfg
                    // must be processed first.
                    if (Barcode == true)
                    {
                        ParentForm.SystemConfig2.Barcode = 2;
                    }
                    else
                    {
                        ParentForm.SystemConfig2.Barcode = 0;
                    }

                    ParentForm.SystemConfig2.AverageTrackingCount = 0;
                    ParentForm.SystemConfig2.ModbusRTUSelectFunction = 0;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM1 = 1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM3 = 1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM4 = 1;
                    ParentForm.SystemConfig2.CountingOutput1BuzzerTime = 1000;
                    ParentForm.SystemConfig2.CountingOutput2BuzzerTime = 1000;
                    ParentForm.SystemConfig2.SortingPointLength = 250;
                    // ConveyorLength comes from the file from version 5 on, while
                    // SortingPointLength is still fixed at 250 and the buzzer times at 1000.
                    ParentForm.SystemConfig2.ConveyorLength = SystemConfig2Format.ConveyorLength;
                    ParentForm.SystemConfig2.MarkoprintLineNumberEthernet = SystemConfig2Format.MarkoprintLineNumberEthernet;
                    ParentForm.SystemConfig2.HitachiRoomNumberEthernet = SystemConfig2Format.HitachiRoomNumberEthernet;
                    ParentForm.SystemConfig2.EthernetHostPort = SystemConfig2Format.EthernetHostPort;
                    ParentForm.SystemConfig2.EthernetCommMode = SystemConfig2Format.EthernetCommMode;
                    ParentForm.SystemConfig2.EthernetOperationMode = SystemConfig2Format.EthernetOperationMode;
                    ParentForm.SystemConfig2.FileNameExtension = SystemConfig2Format.FileNameExtension;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = SystemConfig2Format.MarkoprintLineNumberCOM4;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM4 = SystemConfig2Format.HitachiRoomNumberCOM4;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = SystemConfig2Format.MarkoprintLineNumberCOM3;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM3 = SystemConfig2Format.HitachiRoomNumberCOM3;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = SystemConfig2Format.MarkoprintLineNumberCOM1;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM1 = SystemConfig2Format.HitachiRoomNumberCOM1;
                    ParentForm.SystemConfig2.RFID_R420_EPC_Filter = "1";
                    ParentForm.SystemConfig2.RFID_R420_BARCD = "00000000000000";
                    ParentForm.SystemConfig2.MarkoprintDateSettingEthernet = SystemConfig2Format.MarkoprintDateSettingEthernet;
                    ParentForm.SystemConfig2.EthernetAddress = SystemConfig2Format.EthernetAddress;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = SystemConfig2Format.MarkoprintDateSettingCOM4;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = SystemConfig2Format.MarkoprintDateSettingCOM3;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = SystemConfig2Format.MarkoprintDateSettingCOM1;

                    ParentForm.SystemConfig3.ModbusTCPStartAddress = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1 = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3 = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4 = 10;
                }
                catch
                {
                }

                // Close, then the three saves, again only when system2.cfg existed.
                ParentForm.smartFileIO.Close();

                ParentForm.SaveSystemConfigurationFile1(ParentForm.SystemConfig1);
                ParentForm.SaveSystemConfigurationFile2(ParentForm.SystemConfig2);
                ParentForm.SaveSystemConfigurationFile3(ParentForm.SystemConfig3);
            }
        }

        /// <summary>
        /// Extends the V5 reader: the version 6 record also supplies the two alarm buzzer times,
        /// copied into the counting-output buzzer times, and SortingPointLength. Everything else,
        /// including the DummyBool1 barcode rule, the fixed MULTiJET, Modbus and RFID values and
        /// the fixed SystemConfig3 start addresses, matches the V5 reader.
        /// </summary>
        public void ConvertingSystemItemFromV6()
        {
            string filepath = "";
            bool exists;
            bool Barcode = false;


            // system.cfg is read the same way as in the V5 reader, with StatisticsPrintFormat
            // copied and IsAverageTracking forced to false.
            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemConfig1Format =
                        (StructSystemConfigurationItem1) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem1));

                    ParentForm.SystemConfig1.IsDataBackup = SystemConfig1Format.IsDataBackup;
                    ParentForm.SystemConfig1.IsLogin = SystemConfig1Format.IsLogin;
                    ParentForm.SystemConfig1.EquipmentID = SystemConfig1Format.EquipmentID;
                    ParentForm.SystemConfig1.DecimalPlaces = SystemConfig1Format.DecimalPlaces;
                    ParentForm.SystemConfig1.ProductNumber = SystemConfig1Format.ProductNumber;
                    ParentForm.SystemConfig1.SerialCOM1BaudRate = SystemConfig1Format.Serial1BaudRate;
                    ParentForm.SystemConfig1.SerialCOM1Mode = SystemConfig1Format.Serial1Mode;
                    ParentForm.SystemConfig1.SerialCOM3BaudRate = SystemConfig1Format.Serial2BaudRate;
                    ParentForm.SystemConfig1.SerialCOM3Mode = SystemConfig1Format.Serial2Mode;
                    ParentForm.SystemConfig1.SerialCOM4BaudRate = SystemConfig1Format.Serial3BaudRate;
                    ParentForm.SystemConfig1.SerialCOM4Mode = SystemConfig1Format.Serial3Mode;
                    ParentForm.SystemConfig1.SerialNumber = SystemConfig1Format.SerialNumber;
                    ParentForm.SystemConfig1.Unit = SystemConfig1Format.Unit;
                    ParentForm.SystemConfig1.Language = SystemConfig1Format.Language;
                    ParentForm.SystemConfig1.IsAverageTracking = false;
                    ParentForm.SystemConfig1.IsExternalInputLamp = SystemConfig1Format.IsExternalInputLamp;
                    ParentForm.SystemConfig1.IsExternalInputBuzzer = SystemConfig1Format.IsExternalInputBuzzer;
                    ParentForm.SystemConfig1.IsPrintPerProductEnable = SystemConfig1Format.IsPrintPerProductEnable;
                    ParentForm.SystemConfig1.StatisticsPrintFormat = SystemConfig1Format.StatisticsPrintFormat;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM1 = SystemConfig1Format.TransmissionDelayTimeCOM1;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM3 = SystemConfig1Format.TransmissionDelayTimeCOM3;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM4 = SystemConfig1Format.TransmissionDelayTimeCOM4;
                    ParentForm.SystemConfig1.DatabackupFormat = SystemConfig1Format.DatabackupFormat;
                    Barcode = SystemConfig1Format.DummyBool1;
                    ParentForm.SystemConfig1.UserDefineCOM1 = SystemConfig1Format.UserDefineCOM1;
                    ParentForm.SystemConfig1.UserDefineCOM3 = SystemConfig1Format.UserDefineCOM3;
                    ParentForm.SystemConfig1.UserDefineCOM4 = SystemConfig1Format.UserDefineCOM4;
                }
                catch
                {
                }

                ParentForm.smartFileIO.Close();
            }

            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system2.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                // The second file is opened only after the first was closed, since both go through
                // the one smartFileIO object.
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemConfig2Format =
                        (StructSystemConfigurationItem2) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
                    var SystemConfig3Format =
                        (StructSystemConfigurationItem3) ParentForm.smartFileIO.ReadStructure(1, typeof(StructSystemConfigurationItem3));

                    ParentForm.SystemConfig2.IsCountingOutput1Continuous = SystemConfig2Format.IsCountingOutput1Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = SystemConfig2Format.IsCountingOutput1ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = SystemConfig2Format.IsCountingOutput1BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = SystemConfig2Format.IsCountingOutput1ExternalOutput;
                    ParentForm.SystemConfig2.IsCountingOutput2Continuous = SystemConfig2Format.IsCountingOutput2Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = SystemConfig2Format.IsCountingOutput2ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = SystemConfig2Format.IsCountingOutput2BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = SystemConfig2Format.IsCountingOutput2ExternalOutput;
                    ParentForm.SystemConfig2.IsRFIDSpeedwayR420 = false;
                    ParentForm.SystemConfig2.IsCommunicationOption = SystemConfig2Format.IsCommunicationOption;
                    ParentForm.SystemConfig2.IsBypassOnce = SystemConfig2Format.IsBypassOnce;
                    ParentForm.SystemConfig2.IsBypassDirectionPass = SystemConfig2Format.IsBypassDirectionPass;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1 = SystemConfig2Format.IsHitachiBlankToNoneCOM1;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3 = SystemConfig2Format.IsHitachiBlankToNoneCOM3;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4 = SystemConfig2Format.IsHitachiBlankToNoneCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = SystemConfig2Format.IsMarkoprintTodaytDatePrintEthernet;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintEthernet = SystemConfig2Format.IsMarkoprintDatePrintEthernet;
                    ParentForm.SystemConfig2.IsGroup1UsingRandomMode = SystemConfig2Format.IsGroup1UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup2UsingRandomMode = SystemConfig2Format.IsGroup2UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup3UsingRandomMode = SystemConfig2Format.IsGroup3UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup4UsingRandomMode = SystemConfig2Format.IsGroup4UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup5UsingRandomMode = SystemConfig2Format.IsGroup5UsingRandomMode;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = SystemConfig2Format.IsMarkoprintDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = SystemConfig2Format.IsMarkoprintDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM1;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = SystemConfig2Format.IsMarkoprintDatePrintCOM1;
                    ParentForm.SystemConfig2.CountingOutput1Mode = SystemConfig2Format.CountingOutput1Mode;
                    ParentForm.SystemConfig2.CountingOutput1Number = SystemConfig2Format.CountingOutput1Number;
                    ParentForm.SystemConfig2.CountingOutput2Mode = SystemConfig2Format.CountingOutput2Mode;
                    ParentForm.SystemConfig2.CountingOutput2Number = SystemConfig2Format.CountingOutput2Number;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressEthernet = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM1 = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM3 = 58;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM4 = 58;
                    ParentForm.SystemConfig2.ModbusTCPSelectFunction = 0;
                    ParentForm.SystemConfig2.EthernetLocalPort = 0;
                    ParentForm.SystemConfig2.CommunicationControlCharacter = 0;

                    if (Barcode == true)
                    {
                        ParentForm.SystemConfig2.Barcode = 2;
                    }
                    else
                    {
                        ParentForm.SystemConfig2.Barcode = 0;
                    }

                    ParentForm.SystemConfig2.AverageTrackingCount = 0;
                    ParentForm.SystemConfig2.ModbusRTUSelectFunction = 0;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM1 = 1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM3 = 1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM4 = 1;
                    // Alarm1BuzzerTime and Alarm2BuzzerTime in the stored record become
                    // CountingOutput1BuzzerTime and CountingOutput2BuzzerTime; version 6 is the
                    // first reader to copy them rather than set 1000.
                    ParentForm.SystemConfig2.CountingOutput1BuzzerTime = SystemConfig2Format.Alarm1BuzzerTime;
                    ParentForm.SystemConfig2.CountingOutput2BuzzerTime = SystemConfig2Format.Alarm2BuzzerTime;
                    // SortingPointLength is copied here for the first time; ConveyorLength was
                    // already copied from version 5 on.
                    ParentForm.SystemConfig2.SortingPointLength = SystemConfig2Format.SortingPointLength;
                    ParentForm.SystemConfig2.ConveyorLength = SystemConfig2Format.ConveyorLength;
                    ParentForm.SystemConfig2.MarkoprintLineNumberEthernet = SystemConfig2Format.MarkoprintLineNumberEthernet;
                    ParentForm.SystemConfig2.HitachiRoomNumberEthernet = SystemConfig2Format.HitachiRoomNumberEthernet;
                    ParentForm.SystemConfig2.EthernetHostPort = SystemConfig2Format.EthernetHostPort;
                    ParentForm.SystemConfig2.EthernetCommMode = SystemConfig2Format.EthernetCommMode;
                    ParentForm.SystemConfig2.EthernetOperationMode = SystemConfig2Format.EthernetOperationMode;
                    ParentForm.SystemConfig2.FileNameExtension = SystemConfig2Format.FileNameExtension;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = SystemConfig2Format.MarkoprintLineNumberCOM4;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM4 = SystemConfig2Format.HitachiRoomNumberCOM4;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = SystemConfig2Format.MarkoprintLineNumberCOM3;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM3 = SystemConfig2Format.HitachiRoomNumberCOM3;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = SystemConfig2Format.MarkoprintLineNumberCOM1;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM1 = SystemConfig2Format.HitachiRoomNumberCOM1;
                    ParentForm.SystemConfig2.RFID_R420_EPC_Filter = "1";
                    ParentForm.SystemConfig2.RFID_R420_BARCD = "00000000000000";
                    ParentForm.SystemConfig2.MarkoprintDateSettingEthernet = SystemConfig2Format.MarkoprintDateSettingEthernet;
                    ParentForm.SystemConfig2.EthernetAddress = SystemConfig2Format.EthernetAddress;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = SystemConfig2Format.MarkoprintDateSettingCOM4;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = SystemConfig2Format.MarkoprintDateSettingCOM3;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = SystemConfig2Format.MarkoprintDateSettingCOM1;

                    ParentForm.SystemConfig3.ModbusTCPStartAddress = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1 = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3 = 10;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4 = 10;
                }
                catch
                {
                }

                ParentForm.smartFileIO.Close();

                // The saves again sit inside the system2.cfg check, so a missing system2.cfg
                // leaves all three configuration files as they were.
                ParentForm.SaveSystemConfigurationFile1(ParentForm.SystemConfig1);
                ParentForm.SaveSystemConfigurationFile2(ParentForm.SystemConfig2);
                ParentForm.SaveSystemConfigurationFile3(ParentForm.SystemConfig3);
            }
        }

        /// <summary>
        /// Reader for versions 7 and 8, whose records hold every field the current configuration
        /// uses, so each value is copied straight across. No Barcode value is derived,
        /// IsAverageTracking and the Modbus, MULTiJET and RFID settings come from the file, and
        /// SystemConfig3's start addresses come from record 1 of system2.cfg.
        /// </summary>
        public void ConvertingSystemItemFromV7V8()
        {
            // No Barcode local is needed here because the barcode number is stored directly in
            // system2.cfg for these versions.
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemConfig1Format =
                        (StructSystemConfigurationItem1) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem1));

                    ParentForm.SystemConfig1.IsDataBackup = SystemConfig1Format.IsDataBackup;
                    ParentForm.SystemConfig1.IsLogin = SystemConfig1Format.IsLogin;
                    ParentForm.SystemConfig1.EquipmentID = SystemConfig1Format.EquipmentID;
                    ParentForm.SystemConfig1.DecimalPlaces = SystemConfig1Format.DecimalPlaces;
                    ParentForm.SystemConfig1.ProductNumber = SystemConfig1Format.ProductNumber;
                    ParentForm.SystemConfig1.SerialCOM1BaudRate = SystemConfig1Format.Serial1BaudRate;
                    ParentForm.SystemConfig1.SerialCOM1Mode = SystemConfig1Format.Serial1Mode;
                    ParentForm.SystemConfig1.SerialCOM3BaudRate = SystemConfig1Format.Serial2BaudRate;
                    ParentForm.SystemConfig1.SerialCOM3Mode = SystemConfig1Format.Serial2Mode;
                    ParentForm.SystemConfig1.SerialCOM4BaudRate = SystemConfig1Format.Serial3BaudRate;
                    ParentForm.SystemConfig1.SerialCOM4Mode = SystemConfig1Format.Serial3Mode;
                    ParentForm.SystemConfig1.SerialNumber = SystemConfig1Format.SerialNumber;
                    ParentForm.SystemConfig1.Unit = SystemConfig1Format.Unit;
                    ParentForm.SystemConfig1.Language = SystemConfig1Format.Language;
                    // IsAverageTracking is read here, while every older reader forces it to false.
                    ParentForm.SystemConfig1.IsAverageTracking = SystemConfig1Format.IsAverageTracking;
                    ParentForm.SystemConfig1.IsExternalInputLamp = SystemConfig1Format.IsExternalInputLamp;
                    ParentForm.SystemConfig1.IsExternalInputBuzzer = SystemConfig1Format.IsExternalInputBuzzer;
                    ParentForm.SystemConfig1.IsPrintPerProductEnable = SystemConfig1Format.IsPrintPerProductEnable;
                    ParentForm.SystemConfig1.StatisticsPrintFormat = SystemConfig1Format.StatisticsPrintFormat;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM1 = SystemConfig1Format.TransmissionDelayTimeCOM1;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM3 = SystemConfig1Format.TransmissionDelayTimeCOM3;
                    ParentForm.SystemConfig1.TransmissionDelayTimeCOM4 = SystemConfig1Format.TransmissionDelayTimeCOM4;
                    ParentForm.SystemConfig1.DatabackupFormat = SystemConfig1Format.DatabackupFormat;
                    ParentForm.SystemConfig1.UserDefineCOM1 = SystemConfig1Format.UserDefineCOM1;
                    ParentForm.SystemConfig1.UserDefineCOM3 = SystemConfig1Format.UserDefineCOM3;
                    ParentForm.SystemConfig1.UserDefineCOM4 = SystemConfig1Format.UserDefineCOM4;
                }
                catch
                {
                }

                ParentForm.smartFileIO.Close();
            }

            filepath = ParentForm.PathPreVersionSystemFile1Folder + "system2.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                // Open is again outside the try, so a failure to open system2.cfg leaves this
                // method and reaches the click handler's catch.
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemConfig2Format =
                        (StructSystemConfigurationItem2) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));
                    var SystemConfig3Format =
                        (StructSystemConfigurationItem3) ParentForm.smartFileIO.ReadStructure(1, typeof(StructSystemConfigurationItem3));

                    ParentForm.SystemConfig2.IsCountingOutput1Continuous = SystemConfig2Format.IsCountingOutput1Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = SystemConfig2Format.IsCountingOutput1ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = SystemConfig2Format.IsCountingOutput1BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = SystemConfig2Format.IsCountingOutput1ExternalOutput;
                    ParentForm.SystemConfig2.IsCountingOutput2Continuous = SystemConfig2Format.IsCountingOutput2Continuous;
                    ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = SystemConfig2Format.IsCountingOutput2ConveyorStop;
                    ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = SystemConfig2Format.IsCountingOutput2BuzzerOn;
                    ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = SystemConfig2Format.IsCountingOutput2ExternalOutput;
                    ParentForm.SystemConfig2.IsRFIDSpeedwayR420 = SystemConfig2Format.IsRFIDSpeedwayR420;
                    ParentForm.SystemConfig2.IsCommunicationOption = SystemConfig2Format.IsCommunicationOption;
                    ParentForm.SystemConfig2.IsBypassOnce = SystemConfig2Format.IsBypassOnce;
                    ParentForm.SystemConfig2.IsBypassDirectionPass = SystemConfig2Format.IsBypassDirectionPass;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1 = SystemConfig2Format.IsHitachiBlankToNoneCOM1;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3 = SystemConfig2Format.IsHitachiBlankToNoneCOM3;
                    ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4 = SystemConfig2Format.IsHitachiBlankToNoneCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = SystemConfig2Format.IsMarkoprintTodaytDatePrintEthernet;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintEthernet = SystemConfig2Format.IsMarkoprintDatePrintEthernet;
                    ParentForm.SystemConfig2.IsGroup1UsingRandomMode = SystemConfig2Format.IsGroup1UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup2UsingRandomMode = SystemConfig2Format.IsGroup2UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup3UsingRandomMode = SystemConfig2Format.IsGroup3UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup4UsingRandomMode = SystemConfig2Format.IsGroup4UsingRandomMode;
                    ParentForm.SystemConfig2.IsGroup5UsingRandomMode = SystemConfig2Format.IsGroup5UsingRandomMode;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = SystemConfig2Format.IsMarkoprintDatePrintCOM4;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = SystemConfig2Format.IsMarkoprintDatePrintCOM3;
                    ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = SystemConfig2Format.IsMarkoprintTodaytDatePrintCOM1;
                    ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = SystemConfig2Format.IsMarkoprintDatePrintCOM1;
                    ParentForm.SystemConfig2.CountingOutput1Mode = SystemConfig2Format.CountingOutput1Mode;
                    ParentForm.SystemConfig2.CountingOutput1Number = SystemConfig2Format.CountingOutput1Number;
                    ParentForm.SystemConfig2.CountingOutput2Mode = SystemConfig2Format.CountingOutput2Mode;
                    ParentForm.SystemConfig2.CountingOutput2Number = SystemConfig2Format.CountingOutput2Number;
                    // The MULTiJET slave addresses, Modbus selections, local port and control
                    // character are copied instead of the fixed values the older readers use.
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressEthernet = SystemConfig2Format.MULTiJETSlaveAddressEthernet;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM1 = SystemConfig2Format.MULTiJETSlaveAddressCOM1;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM3 = SystemConfig2Format.MULTiJETSlaveAddressCOM3;
                    ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM4 = SystemConfig2Format.MULTiJETSlaveAddressCOM4;
                    ParentForm.SystemConfig2.ModbusTCPSelectFunction = SystemConfig2Format.ModbusTCPSelectFunction;
                    ParentForm.SystemConfig2.EthernetLocalPort = SystemConfig2Format.EthernetLocalPort;
                    ParentForm.SystemConfig2.CommunicationControlCharacter = SystemConfig2Format.CommunicationControlCharacter;
                    // Barcode is stored as a number in this record, so the DummyBool1 mapping used
                    // by the older readers does not apply.
                    ParentForm.SystemConfig2.Barcode = SystemConfig2Format.Barcode;
                    // The record's AverageTracking becomes AverageTrackingCount and its
                    // ModbusRTUSlaveID fields become ModbusSlaveID, so the names differ between
                    // the two structures.
                    ParentForm.SystemConfig2.AverageTrackingCount = SystemConfig2Format.AverageTracking;
                    ParentForm.SystemConfig2.ModbusRTUSelectFunction = SystemConfig2Format.ModbusRTUSelectFunction;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM1 = SystemConfig2Format.ModbusRTUSlaveIDCOM1;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM3 = SystemConfig2Format.ModbusRTUSlaveIDCOM3;
                    ParentForm.SystemConfig2.ModbusSlaveIDCOM4 = SystemConfig2Format.ModbusRTUSlaveIDCOM4;
                    ParentForm.SystemConfig2.CountingOutput1BuzzerTime = SystemConfig2Format.Alarm1BuzzerTime;
                    ParentForm.SystemConfig2.CountingOutput2BuzzerTime = SystemConfig2Format.Alarm2BuzzerTime;
                    ParentForm.SystemConfig2.SortingPointLength = SystemConfig2Format.SortingPointLength;
                    ParentForm.SystemConfig2.ConveyorLength = SystemConfig2Format.ConveyorLength;
                    ParentForm.SystemConfig2.MarkoprintLineNumberEthernet = SystemConfig2Format.MarkoprintLineNumberEthernet;
                    ParentForm.SystemConfig2.HitachiRoomNumberEthernet = SystemConfig2Format.HitachiRoomNumberEthernet;
                    ParentForm.SystemConfig2.EthernetHostPort = SystemConfig2Format.EthernetHostPort;
                    ParentForm.SystemConfig2.EthernetCommMode = SystemConfig2Format.EthernetCommMode;
                    ParentForm.SystemConfig2.EthernetOperationMode = SystemConfig2Format.EthernetOperationMode;
                    ParentForm.SystemConfig2.FileNameExtension = SystemConfig2Format.FileNameExtension;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = SystemConfig2Format.MarkoprintLineNumberCOM4;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM4 = SystemConfig2Format.HitachiRoomNumberCOM4;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = SystemConfig2Format.MarkoprintLineNumberCOM3;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM3 = SystemConfig2Format.HitachiRoomNumberCOM3;
                    ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = SystemConfig2Format.MarkoprintLineNumberCOM1;
                    ParentForm.SystemConfig2.HitachiRoomNumberCOM1 = SystemConfig2Format.HitachiRoomNumberCOM1;
                    ParentForm.SystemConfig2.RFID_R420_EPC_Filter = SystemConfig2Format.RFID_R420_EPC_Filter;
                    ParentForm.SystemConfig2.RFID_R420_BARCD = SystemConfig2Format.RFID_R420_BARCD;
                    ParentForm.SystemConfig2.MarkoprintDateSettingEthernet = SystemConfig2Format.MarkoprintDateSettingEthernet;
                    ParentForm.SystemConfig2.EthernetAddress = SystemConfig2Format.EthernetAddress;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = SystemConfig2Format.MarkoprintDateSettingCOM4;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = SystemConfig2Format.MarkoprintDateSettingCOM3;
                    ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = SystemConfig2Format.MarkoprintDateSettingCOM1;

                    // Only this reader takes SystemConfig3 from record 1. Because records 0 and 1
                    // are both read before any assignment, a failure on record 1 also prevents
                    // every SystemConfig2 value from being copied.
                    ParentForm.SystemConfig3.ModbusTCPStartAddress = SystemConfig3Format.ModbusTCPStartAddress;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1 = SystemConfig3Format.ModbusRTUStartAddressCOM1;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3 = SystemConfig3Format.ModbusRTUStartAddressCOM3;
                    ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4 = SystemConfig3Format.ModbusRTUStartAddressCOM4;
                }
                catch
                {
                }

                ParentForm.smartFileIO.Close();

                // The three saves run after Close and only when system2.cfg existed; values copied
                // from system.cfg alone are not written by this method.
                ParentForm.SaveSystemConfigurationFile1(ParentForm.SystemConfig1);
                ParentForm.SaveSystemConfigurationFile2(ParentForm.SystemConfig2);
                ParentForm.SaveSystemConfigurationFile3(ParentForm.SystemConfig3);
            }
        }

        /// <summary>
        /// Reads ProductItem.int from the second previous-version folder into
        /// CollectionProductItem, one record per product index up to ProductCount, decoding each
        /// with the older StructProductItemUntilV7 layout, and then saves the collection. Neither
        /// dispenser delay is read from this layout; both are set to 200, and an empty SensingTime
        /// becomes 0.
        /// </summary>
        public void ConvertingProductItemUntilV7()
        {
            bool exists;
            string filepath = "";
            // Product, counter and judgment files live under PathPreVersionSystemFile2Folder,
            // while the system, parameter and user files come from the first folder.
            filepath = ParentForm.PathPreVersionSystemFile2Folder + "ProductItem.int";
            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // ReadStructureAllBuffer loads the whole file into the buffer first; records
                    // are then taken from that buffer by index. If it returns false the loop is
                    // skipped and the products keep their in-memory values, which are still saved
                    // below.
                    if (ParentForm.smartFileIO.ReadStructureAllBuffer())
                    {
                        // Record i fills CollectionProductItem[i], so the collection must hold at
                        // least ProductCount entries. If any read or assignment throws, the catch
                        // ends the loop and products before that index keep their converted
                        // values.
                        for (int i = 0; i < ParentForm.ProductCount; i++)
                        {
                            var ProductFormat =
                                (StructProductItemUntilV7) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructProductItemUntilV7), i);

                            ParentForm.CollectionProductItem[i].Number = ProductFormat.Number;
                            ParentForm.CollectionProductItem[i].Name = ProductFormat.Name;
                            ParentForm.CollectionProductItem[i].LotNo = ProductFormat.LotNo;
                            ParentForm.CollectionProductItem[i].OverRange = ProductFormat.OverRange;
                            ParentForm.CollectionProductItem[i].PassRange = ProductFormat.PassRange;
                            ParentForm.CollectionProductItem[i].UnderRange = ProductFormat.UnderRange;
                            ParentForm.CollectionProductItem[i].TareRange = ProductFormat.TareRange;

                            // Example: a stored SensingTime of "" becomes "0", while "35" is kept
                            // unchanged.
                            if (ProductFormat.SensingTime == "")
                                ParentForm.CollectionProductItem[i].SensingTime = "0";
                            else
                                ParentForm.CollectionProductItem[i].SensingTime = ProductFormat.SensingTime;

                            // Both dispenser delays are set to "200" for every product index
                            // reached by the loop.
                            ParentForm.CollectionProductItem[i].DispenserDelayTime1 = "200";
                            ParentForm.CollectionProductItem[i].DispenserDelayTime2 = "200";
                        }
                    }
                }
                catch
                {
                }
            }

            // The save sits outside the existence check, so it also runs when ProductItem.int is
            // missing and writes the current in-memory products.
            ParentForm.SaveProductFile(ParentForm.CollectionProductItem);


            // Close also sits outside the existence check and runs on both paths.
            ParentForm.smartFileIO.Close();
        }

        /// <summary>
        /// Version 8 form of the same file: each record is decoded as StructProductItem, which
        /// carries the dispenser delays, so they are copied, with an empty stored value replaced by
        /// "200". Loop bounds, the SensingTime rule, and the save and close outside the existence
        /// check match the older product reader.
        /// </summary>
        public void ConvertingProductItemFromV8()
        {
            bool exists;
            string filepath = "";
            filepath = ParentForm.PathPreVersionSystemFile2Folder + "ProductItem.int";
            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    if (ParentForm.smartFileIO.ReadStructureAllBuffer())
                    {
                        for (int i = 0; i < ParentForm.ProductCount; i++)
                        {
                            var ProductFormat = (StructProductItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructProductItem), i);

                            ParentForm.CollectionProductItem[i].Number = ProductFormat.Number;
                            ParentForm.CollectionProductItem[i].Name = ProductFormat.Name;
                            ParentForm.CollectionProductItem[i].LotNo = ProductFormat.LotNo;
                            ParentForm.CollectionProductItem[i].OverRange = ProductFormat.OverRange;
                            ParentForm.CollectionProductItem[i].PassRange = ProductFormat.PassRange;
                            ParentForm.CollectionProductItem[i].UnderRange = ProductFormat.UnderRange;
                            ParentForm.CollectionProductItem[i].TareRange = ProductFormat.TareRange;

                            if (ProductFormat.SensingTime == "")
                                ParentForm.CollectionProductItem[i].SensingTime = "0";
                            else
                                ParentForm.CollectionProductItem[i].SensingTime = ProductFormat.SensingTime;

                            // Example: a stored DispenserDelayTime1 of "" becomes "200", while
                            // "150" is kept as is; DispenserDelayTime2 follows the same rule
                            // independently.
                            if (ProductFormat.DispenserDelayTime1 == "")
                                ParentForm.CollectionProductItem[i].DispenserDelayTime1 = "200";
                            else
                                ParentForm.CollectionProductItem[i].DispenserDelayTime1 = ProductFormat.DispenserDelayTime1;

                            if (ProductFormat.DispenserDelayTime2 == "")
                                ParentForm.CollectionProductItem[i].DispenserDelayTime2 = "200";
                            else
                                ParentForm.CollectionProductItem[i].DispenserDelayTime2 = ProductFormat.DispenserDelayTime2;
                        }
                    }
                }
                catch
                {
                }
            }

            ParentForm.SaveProductFile(ParentForm.CollectionProductItem);


            ParentForm.smartFileIO.Close();
        }

        /// <summary>
        /// Copies the per-product counters from CounterItem.cfg in the second folder into
        /// CollectionWeightData and saves them. One layout is used whatever version was chosen,
        /// which is why the click handler calls it before the version switch.
        /// </summary>
        public void ConvertingCounterItem()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile2Folder + "CounterItem.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // When the buffer read fails, no counters are copied, but the save below still
                    // writes the current in-memory counters because it sits inside the existence
                    // check, not inside this test.
                    if (ParentForm.smartFileIO.ReadStructureAllBuffer())
                    {
                        for (int i = 0; i < ParentForm.ProductCount; i++)
                        {
                            // Record i fills CollectionWeightData[i] for i from 0 to ProductCount
                            // - 1, the same index range the product and judgment readers use.
                            var CounterFormat = (StructCounterItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructCounterItem), i);

                            ParentForm.CollectionWeightData[i].UnderCount = CounterFormat.UnderCount;
                            ParentForm.CollectionWeightData[i].UnderSumWeight = CounterFormat.UnderSumWeight;
                            ParentForm.CollectionWeightData[i].PassCount = CounterFormat.PassCount;
                            ParentForm.CollectionWeightData[i].PassSumWeight = CounterFormat.PassSumWeight;
                            ParentForm.CollectionWeightData[i].OverCount = CounterFormat.OverCount;
                            ParentForm.CollectionWeightData[i].OverSumWeight = CounterFormat.OverSumWeight;
                            ParentForm.CollectionWeightData[i].ExNGCount = CounterFormat.ExNGCount;
                            // The ten separate distribution fields map onto indexes 0 to 9 of
                            // CollectionNormalDistributionCount, so that collection must hold at
                            // least ten entries for each product.
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[0] = CounterFormat.NormalDistribution1;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[1] = CounterFormat.NormalDistribution2;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[2] = CounterFormat.NormalDistribution3;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[3] = CounterFormat.NormalDistribution4;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[4] = CounterFormat.NormalDistribution5;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[5] = CounterFormat.NormalDistribution6;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[6] = CounterFormat.NormalDistribution7;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[7] = CounterFormat.NormalDistribution8;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[8] = CounterFormat.NormalDistribution9;
                            ParentForm.CollectionWeightData[i].CollectionNormalDistributionCount[9] = CounterFormat.NormalDistribution10;
                            // Start and stop times are copied as stored, with no conversion
                            // between formats.
                            ParentForm.CollectionWeightData[i].StartTime = CounterFormat.StartTime;
                            ParentForm.CollectionWeightData[i].StopTime = CounterFormat.StopTime;
                        }
                    }
                }
                catch
                {
                }

                // Unlike the product readers, the save and Close sit inside the existence check,
                // so a missing CounterItem.cfg leaves the current counter file untouched.
                ParentForm.SaveCounterFile(ParentForm.CollectionWeightData);


                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Copies each product's judgment, feed speed and sorter settings from JudgmentSetItem.int
        /// into CollectionJudgmentItem and saves them. The layout is the same for every earlier
        /// version, so the click handler calls this before the version switch.
        /// </summary>
        public void ConvertingJudgmentItem()
        {
            string filepath = "";
            bool exists;

            filepath = ParentForm.PathPreVersionSystemFile2Folder + "JudgmentSetItem.int";
            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    if (ParentForm.smartFileIO.ReadStructureAllBuffer())
                    {
                        for (int i = 0; i < ParentForm.ProductCount; i++)
                        {
                            var JudgmentFormat =
                                (StructJudgmentSetItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructJudgmentSetItem), i);

                            // Record i fills CollectionJudgmentItem[i]; filter, delays, counts,
                            // feed speeds, correction and both sorters are copied without change.
                            ParentForm.CollectionJudgmentItem[i].Filter = JudgmentFormat.Filter;
                            ParentForm.CollectionJudgmentItem[i].JudgmentDelayTime = JudgmentFormat.JudgmentDelayTime;
                            ParentForm.CollectionJudgmentItem[i].DoubleDelayTime = JudgmentFormat.DoubleDelayTime;
                            ParentForm.CollectionJudgmentItem[i].JudgmentCount = JudgmentFormat.JudgmentCount;
                            ParentForm.CollectionJudgmentItem[i].FeedSpeed1 = JudgmentFormat.FeedSpeed1;
                            ParentForm.CollectionJudgmentItem[i].FeedSpeed2 = JudgmentFormat.FeedSpeed2;
                            ParentForm.CollectionJudgmentItem[i].FeedSpeed3 = JudgmentFormat.FeedSpeed3;
                            ParentForm.CollectionJudgmentItem[i].DynamicCorrection = JudgmentFormat.DynamicCorrection;
                            ParentForm.CollectionJudgmentItem[i].Sorter1Mode = JudgmentFormat.Sorter1Mode;
                            ParentForm.CollectionJudgmentItem[i].Sorter1DelayTime = JudgmentFormat.Sorter1DelayTime;
                            ParentForm.CollectionJudgmentItem[i].Sorter1RunTime = JudgmentFormat.Sorter1RunTime;
                            ParentForm.CollectionJudgmentItem[i].Sorter2Mode = JudgmentFormat.Sorter2Mode;
                            ParentForm.CollectionJudgmentItem[i].Sorter2DelayTime = JudgmentFormat.Sorter2DelayTime;
                            ParentForm.CollectionJudgmentItem[i].Sorter2RunTime = JudgmentFormat.Sorter2RunTime;
                            ParentForm.CollectionJudgmentItem[i].ProductLength = JudgmentFormat.ProductLength;
                            ParentForm.CollectionJudgmentItem[i].AutoJudgment1 = JudgmentFormat.AutoJudgment1;
                            ParentForm.CollectionJudgmentItem[i].AutoJudgment2 = JudgmentFormat.AutoJudgment2;
                            ParentForm.CollectionJudgmentItem[i].AutoJudgment3 = JudgmentFormat.AutoJudgment3;

                            // The ascend and descend delays get their own try: if reading either
                            // throws, both are set to 1000 and the loop moves on to the next
                            // product instead of being stopped by the outer catch.
                            try
                            {
                                ParentForm.CollectionJudgmentItem[i].AscendDelayTime = JudgmentFormat.AscendDelayTime;
                                ParentForm.CollectionJudgmentItem[i].DescendDelayTime = JudgmentFormat.DescendDelayTime;
                            }
                            catch
                            {
                                ParentForm.CollectionJudgmentItem[i].AscendDelayTime = 1000;
                                ParentForm.CollectionJudgmentItem[i].DescendDelayTime = 1000;
                            }
                        }
                    }
                }
                catch
                {
                }

                // Saved inside the existence check, then closed, so a missing judgment file leaves
                // the current judgment file as it was.
                ParentForm.SaveJudgmentSetFile(ParentForm.CollectionJudgmentItem);
                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Maps one external input port number, 2 to 8, and its stored mode from versions up to 6
        /// onto a mode value for the current format. For some modes the old enum value is returned
        /// unchanged, for others the matching ExternalInputPortMode value; unknown modes fall back
        /// to the port's default. Any port number outside 2 to 8 returns 0.
        /// </summary>
        public int ConvertingExternalInputUntilV6(int portNum, int modeNum)
        {
            // Starts at 0, which is the value returned for a port number that has no case below.
            int result = 0;

            switch (portNum)
            {
                // Port 2: ZeroAndSortingExternalClear is translated to ExternalInputPortMode; Zero
                // and any other stored mode give PI2Mode.Zero's value.
                case 2:
                    switch (modeNum)
                    {
                        case (int) PI2Mode.Zero:
                            result = (int) PI2Mode.Zero;
                            break;

                        case (int) PI2Mode.ZeroAndSortingExternalClear:
                            result = (int) ExternalInputPortMode.ZeroAndSortingExternalClear;
                            break;

                        default:
                            result = (int) PI2Mode.Zero;
                            break;
                    }

                    break;

                // Port 3: every mode, listed or not, becomes SorterExternalNGInput; for example a
                // stored StopWeighing gives the same result as EmptyCountAdd.
                case 3:
                    switch (modeNum)
                    {
                        case (int) PI3Mode.EmptyCountAdd:
                            result = (int) ExternalInputPortMode.SorterExternalNGInput;
                            break;

                        case (int) PI3Mode.StopWeighing:
                            result = (int) ExternalInputPortMode.SorterExternalNGInput;
                            break;

                        default:
                            result = (int) ExternalInputPortMode.SorterExternalNGInput;
                            break;
                    }

                    break;

                // Port 4 likewise collapses every mode, including Default, ConveyorStart and
                // Down1, to AccelerateRunning.
                case 4:
                    switch (modeNum)
                    {
                        case (int) PI4Mode.Default:
                            result = (int) ExternalInputPortMode.AccelerateRunning;
                            break;

                        case (int) PI4Mode.ConveyorStart:
                            result = (int) ExternalInputPortMode.AccelerateRunning;
                            break;

                        case (int) PI4Mode.Down1:
                            result = (int) ExternalInputPortMode.AccelerateRunning;
                            break;

                        default:
                            result = (int) ExternalInputPortMode.AccelerateRunning;
                            break;
                    }

                    break;

                // Port 5 keeps three outcomes: Clear and Arrive map to their ExternalInputPortMode
                // values, while Zero and unknown modes give PI5Mode.Zero's value.
                case 5:
                    switch (modeNum)
                    {
                        case (int) PI5Mode.Zero:
                            result = (int) PI5Mode.Zero;
                            break;

                        case (int) PI5Mode.Clear:
                            result = (int) ExternalInputPortMode.Clear;
                            break;

                        case (int) PI5Mode.Arrive:
                            result = (int) ExternalInputPortMode.Arrive;
                            break;

                        default:
                            result = (int) PI5Mode.Zero;
                            break;
                    }

                    break;

                // Port 6: ProductNumberUp is translated; Default and anything else give
                // PI6Mode.Default's value.
                case 6:
                    switch (modeNum)
                    {
                        case (int) PI6Mode.Default:
                            result = (int) PI6Mode.Default;
                            break;

                        case (int) PI6Mode.ProductNumberUp:
                            result = (int) ExternalInputPortMode.ProductNumberUp;
                            break;

                        default:
                            result = (int) PI6Mode.Default;
                            break;
                    }

                    break;

                // Port 7: AlarmClear and LightAlarmClear are translated separately; Default and
                // unknown modes give PI7Mode.Default's value.
                case 7:
                    switch (modeNum)
                    {
                        case (int) PI7Mode.Default:
                            result = (int) PI7Mode.Default;
                            break;

                        case (int) PI7Mode.AlarmClear:
                            result = (int) ExternalInputPortMode.AlarmClear;
                            break;

                        case (int) PI7Mode.LightAlarmClear:
                            result = (int) ExternalInputPortMode.LightAlarmClear;
                            break;

                        default:
                            result = (int) PI7Mode.Default;
                            break;
                    }

                    break;

                // Port 8: PrintStatus and PrintStatus1 both map to PrintStatus,
                // PrintStatusAndCountClear keeps its own value, and unknown modes also give
                // PrintStatus.
                case 8:
                    switch (modeNum)
                    {
                        case (int) PI8Mode.PrintStatus:
                            result = (int) ExternalInputPortMode.PrintStatus;
                            break;

                        case (int) PI8Mode.PrintStatusAndCountClear:
                            result = (int) ExternalInputPortMode.PrintStatusAndCountClear;
                            break;

                        case (int) PI8Mode.PrintStatus1:
                            result = (int) ExternalInputPortMode.PrintStatus;
                            break;

                        default:
                            result = (int) ExternalInputPortMode.PrintStatus;
                            break;
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Reads SystemParameter1.cfg of versions up to 6 into CurrentSystemParameter1 and saves
        /// it. Plain fields are copied, two fields that may fail to read are set to "0", and each
        /// input port mode PI2 to PI8 is passed through ConvertingExternalInputUntilV6 together
        /// with its port number.
        /// </summary>
        public void ConvertingSystemParameter1UntilV6()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "SystemParameter1.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // Record 0 is decoded with the same StructSystemParameter1 layout as the V7
                    // reader; only the handling of the two optional fields and of the port modes
                    // differs.
                    var SystemParamFormat =
                        (StructSystemParameter1) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemParameter1));


                    ParentForm.CurrentSystemParameter1.BuzzerOnTime = SystemParamFormat.BuzzerOnTime;
                    ParentForm.CurrentSystemParameter1.RelayOnTime = SystemParamFormat.RelayOnTime;
                    ParentForm.CurrentSystemParameter1.SorterDoubleEntry = SystemParamFormat.SorterDoubleEntry;
                    ParentForm.CurrentSystemParameter1.Chattering = SystemParamFormat.Chattering;
                    ParentForm.CurrentSystemParameter1.SorterExternalNgInput = SystemParamFormat.SorterExternalNgInput;
                    // The record's SorterEtcNgInput is stored under the shorter name SorterEtcNg.
                    ParentForm.CurrentSystemParameter1.SorterEtcNg = SystemParamFormat.SorterEtcNgInput;
                    ParentForm.CurrentSystemParameter1.StopWeighing = SystemParamFormat.StopWeighing;
                    ParentForm.CurrentSystemParameter1.OptionBoard = SystemParamFormat.OptionBoard;
                    ParentForm.CurrentSystemParameter1.InitialDrive = SystemParamFormat.InitialDrive;

                    // EquipmentType and SortingWhenNGLength each have their own try, so a failure
                    // on one sets it to "0" without skipping the other or the port conversion that
                    // follows.
                    try
                    {
                        ParentForm.CurrentSystemParameter1.EquipmentType = SystemParamFormat.EquipmentType;
                    }
                    catch
                    {
                        ParentForm.CurrentSystemParameter1.EquipmentType = "0";
                    }

                    try
                    {
                        ParentForm.CurrentSystemParameter1.SortingWhenNGLength = SystemParamFormat.SortingWhenNGLength;
                    }
                    catch
                    {
                        ParentForm.CurrentSystemParameter1.SortingWhenNGLength = "0";
                    }


                    // Each port number passed here must match the PI field, because
                    // ConvertingExternalInputUntilV6 chooses its table by that number; passing 3
                    // with PI4's value would apply the port-3 mapping and yield
                    // SorterExternalNGInput.
                    ParentForm.CurrentSystemParameter1.PI2 = ConvertingExternalInputUntilV6(2, SystemParamFormat.PI2);
                    ParentForm.CurrentSystemParameter1.PI3 = ConvertingExternalInputUntilV6(3, SystemParamFormat.PI3);
                    ParentForm.CurrentSystemParameter1.PI4 = ConvertingExternalInputUntilV6(4, SystemParamFormat.PI4);
                    ParentForm.CurrentSystemParameter1.PI5 = ConvertingExternalInputUntilV6(5, SystemParamFormat.PI5);
                    ParentForm.CurrentSystemParameter1.PI6 = ConvertingExternalInputUntilV6(6, SystemParamFormat.PI6);
                    ParentForm.CurrentSystemParameter1.PI7 = ConvertingExternalInputUntilV6(7, SystemParamFormat.PI7);
                    ParentForm.CurrentSystemParameter1.PI8 = ConvertingExternalInputUntilV6(8, SystemParamFormat.PI8);
                }
                catch
                {
                }

                // Saved inside the existence check, so a missing SystemParameter1.cfg leaves the
                // current parameter file unchanged.
                ParentForm.SaveSystemParameter1File(ParentForm.CurrentSystemParameter1);

                ParentForm.smartFileIO.Close();
            }
        }
        /// <summary>
        /// Versions 7 and later already store the current port-mode values, so PI2 to PI8 and the
        /// two optional fields are copied without mapping or fallback; a throw on any of them is
        /// caught by the outer catch, leaving later fields at their in-memory values.
        /// </summary>
        public void ConvertingSystemParameter1FromV7()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "SystemParameter1.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemParamFormat =
                        (StructSystemParameter1) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemParameter1));


                    ParentForm.CurrentSystemParameter1.BuzzerOnTime = SystemParamFormat.BuzzerOnTime;
                    ParentForm.CurrentSystemParameter1.RelayOnTime = SystemParamFormat.RelayOnTime;
                    ParentForm.CurrentSystemParameter1.SorterDoubleEntry = SystemParamFormat.SorterDoubleEntry;
                    ParentForm.CurrentSystemParameter1.Chattering = SystemParamFormat.Chattering;
                    ParentForm.CurrentSystemParameter1.SorterExternalNgInput = SystemParamFormat.SorterExternalNgInput;
                    ParentForm.CurrentSystemParameter1.SorterEtcNg = SystemParamFormat.SorterEtcNgInput;
                    ParentForm.CurrentSystemParameter1.StopWeighing = SystemParamFormat.StopWeighing;
                    ParentForm.CurrentSystemParameter1.OptionBoard = SystemParamFormat.OptionBoard;
                    ParentForm.CurrentSystemParameter1.InitialDrive = SystemParamFormat.InitialDrive;
                    ParentForm.CurrentSystemParameter1.EquipmentType = SystemParamFormat.EquipmentType;
                    ParentForm.CurrentSystemParameter1.SortingWhenNGLength = SystemParamFormat.SortingWhenNGLength;
                    ParentForm.CurrentSystemParameter1.PI2 = SystemParamFormat.PI2;
                    ParentForm.CurrentSystemParameter1.PI3 = SystemParamFormat.PI3;
                    ParentForm.CurrentSystemParameter1.PI4 = SystemParamFormat.PI4;
                    ParentForm.CurrentSystemParameter1.PI5 = SystemParamFormat.PI5;
                    ParentForm.CurrentSystemParameter1.PI6 = SystemParamFormat.PI6;
                    ParentForm.CurrentSystemParameter1.PI7 = SystemParamFormat.PI7;
                    ParentForm.CurrentSystemParameter1.PI8 = SystemParamFormat.PI8;
                }
                catch
                {
                }

                ParentForm.SaveSystemParameter1File(ParentForm.CurrentSystemParameter1);

                ParentForm.smartFileIO.Close();
            }
        }
        /// <summary>
        /// Copies record 0 of SystemParameter2.cfg into CurrentSystemParameter2 field by field, the
        /// same for every earlier version; a missing file leaves the current file untouched.
        /// </summary>
        public void ConvertingSystemParameter2()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "SystemParameter2.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemParamFormat =
                        (StructSystemParameter2) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemParameter2));


                    ParentForm.CurrentSystemParameter2.OPT1SamplingCount = SystemParamFormat.OPT1SamplingCount;
                    ParentForm.CurrentSystemParameter2.OPT1DelayCount = SystemParamFormat.OPT1DelayCount;
                    ParentForm.CurrentSystemParameter2.OPT1PulseWidth = SystemParamFormat.OPT1PulseWidth;
                    ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting = SystemParamFormat.OPT1IsWeightSetting;
                    ParentForm.CurrentSystemParameter2.OPT1OverRange = SystemParamFormat.OPT1OverRange;
                    ParentForm.CurrentSystemParameter2.OPT1UnderRange = SystemParamFormat.OPT1UnderRange;
                    ParentForm.CurrentSystemParameter2.OPT1Port = SystemParamFormat.OPT1Port;
                    ParentForm.CurrentSystemParameter2.OPT2Port = SystemParamFormat.OPT2Port;
                    ParentForm.CurrentSystemParameter2.OPT2DelayTime1 = SystemParamFormat.OPT2DelayTime1;
                    ParentForm.CurrentSystemParameter2.OPT2DelayTime2 = SystemParamFormat.OPT2DelayTime2;
                }
                catch
                {
                }

                ParentForm.SaveSystemParameter2File(ParentForm.CurrentSystemParameter2);

                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Copies the external output settings from SystemParameter3.cfg; outputs 1 to 4, 9 and 10
        /// each carry a mode, a delay time and a run time.
        /// </summary>
        public void ConvertingSystemParameter3()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "SystemParameter3.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemParamFormat =
                        (StructSystemParameter3) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemParameter3));


                    ParentForm.CurrentSystemParameter3.ExternalOut1Mode = SystemParamFormat.ExternalOut1Mode;
                    ParentForm.CurrentSystemParameter3.ExternalOut1DelayTime = SystemParamFormat.ExternalOut1DelayTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut1RunTime = SystemParamFormat.ExternalOut1RunTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut2Mode = SystemParamFormat.ExternalOut2Mode;
                    ParentForm.CurrentSystemParameter3.ExternalOut2DelayTime = SystemParamFormat.ExternalOut2DelayTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut2RunTime = SystemParamFormat.ExternalOut2RunTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut3Mode = SystemParamFormat.ExternalOut3Mode;
                    ParentForm.CurrentSystemParameter3.ExternalOut3DelayTime = SystemParamFormat.ExternalOut3DelayTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut3RunTime = SystemParamFormat.ExternalOut3RunTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut4Mode = SystemParamFormat.ExternalOut4Mode;
                    ParentForm.CurrentSystemParameter3.ExternalOut4DelayTime = SystemParamFormat.ExternalOut4DelayTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut4RunTime = SystemParamFormat.ExternalOut4RunTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut9Mode = SystemParamFormat.ExternalOut9Mode;
                    ParentForm.CurrentSystemParameter3.ExternalOut9DelayTime = SystemParamFormat.ExternalOut9DelayTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut9RunTime = SystemParamFormat.ExternalOut9RunTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut10Mode = SystemParamFormat.ExternalOut10Mode;
                    ParentForm.CurrentSystemParameter3.ExternalOut10DelayTime = SystemParamFormat.ExternalOut10DelayTime;
                    ParentForm.CurrentSystemParameter3.ExternalOut10RunTime = SystemParamFormat.ExternalOut10RunTime;
                }
                catch
                {
                }

                // As with the other parameter readers, save and close happen only when the file
                // existed.
                ParentForm.SaveSystemParameter3File(ParentForm.CurrentSystemParameter3);

                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Copies both auto-zero groups from SystemParameter4.cfg; each stored user-setting range,
        /// time and variate becomes the matching LCDAutoZero range, time and variate field, and
        /// each mode is copied directly.
        /// </summary>
        public void ConvertingSystemParameter4()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "SystemParameter4.cfg";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;

            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    var SystemParamFormat =
                        (StructSystemParameter4) ParentForm.smartFileIO.ReadStructure(0, typeof(StructSystemParameter4));


                    ParentForm.CurrentSystemParameter4.LCDAutoZero1Range = SystemParamFormat.AutoZero1UserSettingRange;
                    ParentForm.CurrentSystemParameter4.LCDAutoZero1Time = SystemParamFormat.AutoZero1UserSettingTime;
                    ParentForm.CurrentSystemParameter4.LCDAutoZero1Variate = SystemParamFormat.AutoZero1UserSettingVariate;
                    ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode = SystemParamFormat.AutoZero1Mode;

                    ParentForm.CurrentSystemParameter4.LCDAutoZero2Range = SystemParamFormat.AutoZero2UserSettingRange;
                    ParentForm.CurrentSystemParameter4.LCDAutoZero2Time = SystemParamFormat.AutoZero2UserSettingTime;
                    ParentForm.CurrentSystemParameter4.LCDAutoZero2Variate = SystemParamFormat.AutoZero2UserSettingVariate;
                    ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode = SystemParamFormat.AutoZero2Mode;
                }
                catch
                {
                }

                ParentForm.SaveSystemParameter4File(ParentForm.CurrentSystemParameter4);

                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Rebuilds the four permission sets in CurrentUserGroup from UserGroup.int of versions up
        /// to 6: record 0 feeds Level1, record 1 Level2, record 2 Level3 and record 3 the
        /// not-logged-in set. Several flags are fixed rather than copied, Level3 is fixed
        /// throughout, and when record 3 cannot be read, defaults are used and also written back
        /// into the open file. The group is saved once at the end.
        /// </summary>
        public void ConvertingUserItemUntilV6()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "UserGroup.int";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    // All four records come from one buffered read; if it returns false no set is
                    // changed, but the save below still writes the current in-memory group.
                    if (ParentForm.smartFileIO.ReadStructureAllBuffer())
                    {
                        var UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 0);

                        ParentForm.CurrentUserGroup.Level1.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                        ParentForm.CurrentUserGroup.Level1.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                        ParentForm.CurrentUserGroup.Level1.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                        ParentForm.CurrentUserGroup.Level1.IsBasicTime = UserGroupFormat.IsBasicTime;
                        ParentForm.CurrentUserGroup.Level1.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                        ParentForm.CurrentUserGroup.Level1.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                        // For Level1 the Ethernet, counting-output, engineer and external-input
                        // flags are closed, IsInforAS, IsInforSystem and three main-display flags
                        // are opened, and the sub-menu flag stays false, whatever record 0 holds.
                        ParentForm.CurrentUserGroup.Level1.IsConfiEthernet = false;
                        ParentForm.CurrentUserGroup.Level1.IsConfiCountingOutput = false;
                        ParentForm.CurrentUserGroup.Level1.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting;
                        ParentForm.CurrentUserGroup.Level1.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                        ParentForm.CurrentUserGroup.Level1.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                        ParentForm.CurrentUserGroup.Level1.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting;
                        ParentForm.CurrentUserGroup.Level1.IsEquipEngineerSetting = false;
                        ParentForm.CurrentUserGroup.Level1.IsEquipSystemLog = UserGroupFormat.IsEquipSystemLog;
                        ParentForm.CurrentUserGroup.Level1.IsInforAS = true;
                        ParentForm.CurrentUserGroup.Level1.IsInforSystem = true;
                        ParentForm.CurrentUserGroup.Level1.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                        ParentForm.CurrentUserGroup.Level1.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                        ParentForm.CurrentUserGroup.Level1.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                        ParentForm.CurrentUserGroup.Level1.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                        ParentForm.CurrentUserGroup.Level1.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                        ParentForm.CurrentUserGroup.Level1.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                        ParentForm.CurrentUserGroup.Level1.IsSystemExternalInput = false;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplayProductNo = true;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting = true;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplayClear = true;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplaySubMenu = false;



                        // Record 1 feeds Level2 with the same copied fields as Level1; it differs
                        // only in opening external input and the main-display sub-menu.
                        UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 1);

                        ParentForm.CurrentUserGroup.Level2.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                        ParentForm.CurrentUserGroup.Level2.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                        ParentForm.CurrentUserGroup.Level2.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                        ParentForm.CurrentUserGroup.Level2.IsBasicTime = UserGroupFormat.IsBasicTime;
                        ParentForm.CurrentUserGroup.Level2.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                        ParentForm.CurrentUserGroup.Level2.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                        ParentForm.CurrentUserGroup.Level2.IsConfiEthernet = false;
                        ParentForm.CurrentUserGroup.Level2.IsConfiCountingOutput = false;
                        ParentForm.CurrentUserGroup.Level2.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting;
                        ParentForm.CurrentUserGroup.Level2.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                        ParentForm.CurrentUserGroup.Level2.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                        ParentForm.CurrentUserGroup.Level2.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting;
                        ParentForm.CurrentUserGroup.Level2.IsEquipEngineerSetting = false;
                        ParentForm.CurrentUserGroup.Level2.IsEquipSystemLog = UserGroupFormat.IsEquipSystemLog;
                        ParentForm.CurrentUserGroup.Level2.IsInforAS = true;
                        ParentForm.CurrentUserGroup.Level2.IsInforSystem = true;
                        ParentForm.CurrentUserGroup.Level2.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                        ParentForm.CurrentUserGroup.Level2.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                        ParentForm.CurrentUserGroup.Level2.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                        ParentForm.CurrentUserGroup.Level2.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                        ParentForm.CurrentUserGroup.Level2.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                        ParentForm.CurrentUserGroup.Level2.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                        ParentForm.CurrentUserGroup.Level2.IsSystemExternalInput = true;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplayProductNo = true;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting = true;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplayClear = true;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplaySubMenu = true;



                        // Record 2 is read, but Level3 takes fixed values: everything true except
                        // the engineer setting and the system log. If this read throws, the outer
                        // catch skips Level3 and the not-logged-in set and goes straight to the
                        // save.
                        UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 2);

                        ParentForm.CurrentUserGroup.Level3.IsBasicDataBackup = true;
                        ParentForm.CurrentUserGroup.Level3.IsBasicDataStatistics = true;
                        ParentForm.CurrentUserGroup.Level3.IsBasicProduct = true;
                        ParentForm.CurrentUserGroup.Level3.IsBasicTime = true;
                        ParentForm.CurrentUserGroup.Level3.IsConfiSerial = true;
                        ParentForm.CurrentUserGroup.Level3.IsConfiOptionBoard = true;
                        ParentForm.CurrentUserGroup.Level3.IsConfiEthernet = true;
                        ParentForm.CurrentUserGroup.Level3.IsConfiCountingOutput = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipFunctionSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipInitialize = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipUpdate = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipUserSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipEngineerSetting = false;
                        ParentForm.CurrentUserGroup.Level3.IsEquipSystemLog = false;
                        ParentForm.CurrentUserGroup.Level3.IsInforAS = true;
                        ParentForm.CurrentUserGroup.Level3.IsInforSystem = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemAutoZero = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemCalibration = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemExternalOutput = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemIOTest = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemJudgmentSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemSorterSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemExternalInput = true;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplayProductNo = true;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplayClear = true;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplaySubMenu = true;

                        // Record 3 has its own try, so a failed read of it falls through to
                        // defaults rather than discarding the three levels already converted.
                        try
                        {
                            UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 3);

                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicTime = UserGroupFormat.IsBasicTime;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                            // Ethernet, counting output, external input and all four main-display
                            // flags are opened for the not-logged-in set regardless of record 3.
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiEthernet = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiCountingOutput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipEngineerSetting = false;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforAS = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforSystem = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayProductNo = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayClear = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplaySubMenu = true;
                        }
                        catch
                        {
                            // Each chained assignment stores the literal in both the record field
                            // and the not-logged-in flag, so every not-logged-in flag ends true
                            // except IsEquipUserSetting and IsEquipEngineerSetting, which end
                            // false.
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct = UserGroupFormat.IsBasicProduct = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicTime = UserGroupFormat.IsBasicTime = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial = UserGroupFormat.IsConfiSerial = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiEthernet = UserGroupFormat.IsConfiEthernet = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiCountingOutput = UserGroupFormat.IsConfiCountingOutput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize = UserGroupFormat.IsEquipInitialize = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate = UserGroupFormat.IsEquipUpdate = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting = false;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipEngineerSetting = UserGroupFormat.IsEquipEngineerSetting = false;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforAS = UserGroupFormat.IsInforAS = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforSystem = UserGroupFormat.IsInforSystem = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration = UserGroupFormat.IsSystemCalibration = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest = UserGroupFormat.IsSystemIOTest = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput = UserGroupFormat.IsSystemExternalInput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayProductNo = UserGroupFormat.IsMainDisplayWeightSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting = UserGroupFormat.IsMainDisplayClear = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayClear = UserGroupFormat.IsMainDisplayProductNo = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplaySubMenu = UserGroupFormat.IsMainDisplaySubMenu = true;

                            // UserGroupFormat still holds record 2 here, because the read of
                            // record 3 threw before assigning; these lines overwrite the record 2
                            // values it carries for the system log and Dummy fields before the
                            // record is written.
                            UserGroupFormat.IsEquipSystemLog = false;
                            UserGroupFormat.Dummy1 = false;
                            UserGroupFormat.Dummy2 = false;
                            UserGroupFormat.Dummy3 = false;
                            UserGroupFormat.Dummy4 = false;
                            UserGroupFormat.Dummy5 = false;
                            UserGroupFormat.Dummy6 = false;
                            UserGroupFormat.Dummy7 = false;
                            UserGroupFormat.Dummy8 = false;
                            UserGroupFormat.Dummy9 = false;
                            UserGroupFormat.Dummy10 = false;
                            UserGroupFormat.Dummy11 = false;
                            UserGroupFormat.Dummy12 = false;
                            UserGroupFormat.Dummy13 = false;
                            UserGroupFormat.Dummy14 = false;
                            UserGroupFormat.Dummy15 = false;
                            UserGroupFormat.Dummy16 = false;

                            // WriteStructure_Begin and WriteStructure_End store the rebuilt record
                            // at index 3 of the file still open, which is the previous version's
                            // UserGroup.int, before the group is saved in the new format.
                            ParentForm.smartFileIO.WriteStructure_Begin(UserGroupFormat, 3);
                            ParentForm.smartFileIO.WriteStructure_End();
                        }
                    }
                }
                catch
                {
                }

                // Saved inside the existence check, then closed; a missing UserGroup.int leaves
                // the current group file as it was.
                ParentForm.SaveUserGroupFile(ParentForm.CurrentUserGroup);


                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Version 7 and later records carry the newer flags, so all four sets are copied field for
        /// field. Only IsInforAS and IsInforSystem are forced true in every set, and Level3 also
        /// forces function, user and engineer setting access on. The record 3 fallback, including
        /// writing the default record back at index 3, matches the older reader.
        /// </summary>
        public void ConvertingUserItemFromV7()
        {
            string filepath = "";
            bool exists;


            filepath = ParentForm.PathPreVersionSystemFile1Folder + "UserGroup.int";

            ParentForm.smartFileIO.FilePathName = filepath;

            FileInfo info = new FileInfo(filepath);
            exists = info.Exists;


            if (exists)
            {
                ParentForm.smartFileIO.Open(ParentForm.BufferSmartUart);

                try
                {
                    if (ParentForm.smartFileIO.ReadStructureAllBuffer())
                    {
                        // Record 0 feeds Level1; Ethernet, counting output, engineer setting,
                        // external input and the main-display flags come from the file instead of
                        // the fixed values the older reader uses.
                        var UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 0);

                        ParentForm.CurrentUserGroup.Level1.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                        ParentForm.CurrentUserGroup.Level1.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                        ParentForm.CurrentUserGroup.Level1.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                        ParentForm.CurrentUserGroup.Level1.IsBasicTime = UserGroupFormat.IsBasicTime;
                        ParentForm.CurrentUserGroup.Level1.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                        ParentForm.CurrentUserGroup.Level1.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                        ParentForm.CurrentUserGroup.Level1.IsConfiEthernet = UserGroupFormat.IsConfiEthernet;
                        ParentForm.CurrentUserGroup.Level1.IsConfiCountingOutput = UserGroupFormat.IsConfiCountingOutput;
                        ParentForm.CurrentUserGroup.Level1.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting;
                        ParentForm.CurrentUserGroup.Level1.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                        ParentForm.CurrentUserGroup.Level1.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                        ParentForm.CurrentUserGroup.Level1.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting;
                        ParentForm.CurrentUserGroup.Level1.IsEquipEngineerSetting = UserGroupFormat.IsEquipEngineerSetting;
                        ParentForm.CurrentUserGroup.Level1.IsInforAS = true;
                        ParentForm.CurrentUserGroup.Level1.IsInforSystem = true;
                        ParentForm.CurrentUserGroup.Level1.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                        ParentForm.CurrentUserGroup.Level1.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                        ParentForm.CurrentUserGroup.Level1.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                        ParentForm.CurrentUserGroup.Level1.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                        ParentForm.CurrentUserGroup.Level1.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                        ParentForm.CurrentUserGroup.Level1.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                        ParentForm.CurrentUserGroup.Level1.IsSystemExternalInput = UserGroupFormat.IsSystemExternalInput;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplayProductNo = UserGroupFormat.IsMainDisplayProductNo;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplayWeightSetting = UserGroupFormat.IsMainDisplayWeightSetting;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplayClear = UserGroupFormat.IsMainDisplayClear;
                        ParentForm.CurrentUserGroup.Level1.IsMainDisplaySubMenu = UserGroupFormat.IsMainDisplaySubMenu;


                        UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 1);

                        ParentForm.CurrentUserGroup.Level2.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                        ParentForm.CurrentUserGroup.Level2.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                        ParentForm.CurrentUserGroup.Level2.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                        ParentForm.CurrentUserGroup.Level2.IsBasicTime = UserGroupFormat.IsBasicTime;
                        ParentForm.CurrentUserGroup.Level2.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                        ParentForm.CurrentUserGroup.Level2.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                        ParentForm.CurrentUserGroup.Level2.IsConfiEthernet = UserGroupFormat.IsConfiEthernet;
                        ParentForm.CurrentUserGroup.Level2.IsConfiCountingOutput = UserGroupFormat.IsConfiCountingOutput;
                        ParentForm.CurrentUserGroup.Level2.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting;
                        ParentForm.CurrentUserGroup.Level2.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                        ParentForm.CurrentUserGroup.Level2.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                        ParentForm.CurrentUserGroup.Level2.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting;
                        ParentForm.CurrentUserGroup.Level2.IsEquipEngineerSetting = UserGroupFormat.IsEquipEngineerSetting;
                        ParentForm.CurrentUserGroup.Level2.IsInforAS = true;
                        ParentForm.CurrentUserGroup.Level2.IsInforSystem = true;
                        ParentForm.CurrentUserGroup.Level2.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                        ParentForm.CurrentUserGroup.Level2.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                        ParentForm.CurrentUserGroup.Level2.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                        ParentForm.CurrentUserGroup.Level2.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                        ParentForm.CurrentUserGroup.Level2.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                        ParentForm.CurrentUserGroup.Level2.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                        ParentForm.CurrentUserGroup.Level2.IsSystemExternalInput = UserGroupFormat.IsSystemExternalInput;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplayProductNo = UserGroupFormat.IsMainDisplayProductNo;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplayWeightSetting = UserGroupFormat.IsMainDisplayWeightSetting;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplayClear = UserGroupFormat.IsMainDisplayClear;
                        ParentForm.CurrentUserGroup.Level2.IsMainDisplaySubMenu = UserGroupFormat.IsMainDisplaySubMenu;


                        UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 2);

                        ParentForm.CurrentUserGroup.Level3.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                        ParentForm.CurrentUserGroup.Level3.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                        ParentForm.CurrentUserGroup.Level3.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                        ParentForm.CurrentUserGroup.Level3.IsBasicTime = UserGroupFormat.IsBasicTime;
                        ParentForm.CurrentUserGroup.Level3.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                        ParentForm.CurrentUserGroup.Level3.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                        ParentForm.CurrentUserGroup.Level3.IsConfiEthernet = UserGroupFormat.IsConfiEthernet;
                        ParentForm.CurrentUserGroup.Level3.IsConfiCountingOutput = UserGroupFormat.IsConfiCountingOutput;
                        // Level3 always gets function, user and engineer settings, whatever record
                        // 2 holds, while its other flags are copied.
                        ParentForm.CurrentUserGroup.Level3.IsEquipFunctionSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                        ParentForm.CurrentUserGroup.Level3.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                        ParentForm.CurrentUserGroup.Level3.IsEquipUserSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsEquipEngineerSetting = true;
                        ParentForm.CurrentUserGroup.Level3.IsInforAS = true;
                        ParentForm.CurrentUserGroup.Level3.IsInforSystem = true;
                        ParentForm.CurrentUserGroup.Level3.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                        ParentForm.CurrentUserGroup.Level3.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                        ParentForm.CurrentUserGroup.Level3.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                        ParentForm.CurrentUserGroup.Level3.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                        ParentForm.CurrentUserGroup.Level3.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                        ParentForm.CurrentUserGroup.Level3.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                        ParentForm.CurrentUserGroup.Level3.IsSystemExternalInput = UserGroupFormat.IsSystemExternalInput;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplayProductNo = UserGroupFormat.IsMainDisplayProductNo;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplayWeightSetting = UserGroupFormat.IsMainDisplayWeightSetting;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplayClear = UserGroupFormat.IsMainDisplayClear;
                        ParentForm.CurrentUserGroup.Level3.IsMainDisplaySubMenu = UserGroupFormat.IsMainDisplaySubMenu;

                        // As in the older reader, record 3 is read in its own try so the three
                        // levels survive a failure on it.
                        try
                        {
                            UserGroupFormat = (StructUserGroupItem) ParentForm.smartFileIO.ReadStructureBuffer(typeof(StructUserGroupItem), 3);

                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct = UserGroupFormat.IsBasicProduct;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicTime = UserGroupFormat.IsBasicTime;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial = UserGroupFormat.IsConfiSerial;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiEthernet = UserGroupFormat.IsConfiEthernet;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiCountingOutput = UserGroupFormat.IsConfiCountingOutput;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize = UserGroupFormat.IsEquipInitialize;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate = UserGroupFormat.IsEquipUpdate;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipEngineerSetting = UserGroupFormat.IsEquipEngineerSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforAS = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforSystem = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration = UserGroupFormat.IsSystemCalibration;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest = UserGroupFormat.IsSystemIOTest;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput = UserGroupFormat.IsSystemExternalInput;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayProductNo = UserGroupFormat.IsMainDisplayProductNo;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting = UserGroupFormat.IsMainDisplayWeightSetting;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayClear = UserGroupFormat.IsMainDisplayClear;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplaySubMenu = UserGroupFormat.IsMainDisplaySubMenu;
                        }
                        catch
                        {
                            // On failure the not-logged-in set gets the same defaults as in the
                            // older reader: all true except user and engineer settings, which are
                            // false.
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup = UserGroupFormat.IsBasicDataBackup = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics = UserGroupFormat.IsBasicDataStatistics = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct = UserGroupFormat.IsBasicProduct = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsBasicTime = UserGroupFormat.IsBasicTime = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial = UserGroupFormat.IsConfiSerial = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiOptionBoard = UserGroupFormat.IsConfiOptionBoard = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiEthernet = UserGroupFormat.IsConfiEthernet = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsConfiCountingOutput = UserGroupFormat.IsConfiCountingOutput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting = UserGroupFormat.IsEquipFunctionSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize = UserGroupFormat.IsEquipInitialize = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate = UserGroupFormat.IsEquipUpdate = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting = UserGroupFormat.IsEquipUserSetting = false;
                            ParentForm.CurrentUserGroup.NotLogin.IsEquipEngineerSetting = UserGroupFormat.IsEquipEngineerSetting = false;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforAS = UserGroupFormat.IsInforAS = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsInforSystem = UserGroupFormat.IsInforSystem = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero = UserGroupFormat.IsSystemAutoZero = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration = UserGroupFormat.IsSystemCalibration = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput = UserGroupFormat.IsSystemExternalOutput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest = UserGroupFormat.IsSystemIOTest = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting = UserGroupFormat.IsSystemJudgmentSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting = UserGroupFormat.IsSystemSorterSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput = UserGroupFormat.IsSystemExternalInput = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayProductNo = UserGroupFormat.IsMainDisplayWeightSetting = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayWeightSetting = UserGroupFormat.IsMainDisplayClear = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayClear = UserGroupFormat.IsMainDisplayProductNo = true;
                            ParentForm.CurrentUserGroup.NotLogin.IsMainDisplaySubMenu = UserGroupFormat.IsMainDisplaySubMenu = true;

                            // The system log and Dummy fields are cleared so the written record
                            // does not carry values left over from record 2.
                            UserGroupFormat.IsEquipSystemLog = false;
                            UserGroupFormat.Dummy1 = false;
                            UserGroupFormat.Dummy2 = false;
                            UserGroupFormat.Dummy3 = false;
                            UserGroupFormat.Dummy4 = false;
                            UserGroupFormat.Dummy5 = false;
                            UserGroupFormat.Dummy6 = false;
                            UserGroupFormat.Dummy7 = false;
                            UserGroupFormat.Dummy8 = false;
                            UserGroupFormat.Dummy9 = false;
                            UserGroupFormat.Dummy10 = false;
                            UserGroupFormat.Dummy11 = false;
                            UserGroupFormat.Dummy12 = false;
                            UserGroupFormat.Dummy13 = false;
                            UserGroupFormat.Dummy14 = false;
                            UserGroupFormat.Dummy15 = false;
                            UserGroupFormat.Dummy16 = false;

                            // The default record is written back at index 3 of the open
                            // UserGroup.int, then the group is saved below in the current format.
                            ParentForm.smartFileIO.WriteStructure_Begin(UserGroupFormat, 3);
                            ParentForm.smartFileIO.WriteStructure_End();
                        }
                    }
                }
                catch
                {
                }

                ParentForm.SaveUserGroupFile(ParentForm.CurrentUserGroup);


                ParentForm.smartFileIO.Close();
            }
        }

        /// <summary>
        /// Copies the password file and the three user-level files from the first previous-version
        /// folder into the SD card system folder, overwriting existing copies. FileInfo.CopyTo
        /// throws when a source is missing, and since this is the first step in the click handler's
        /// try, one missing file skips every conversion after it.
        /// </summary>
        public void CopyUserFiles()
        {
            FileInfo orginalFile = new FileInfo(ParentForm.PathPreVersionSystemFile1Folder + "UserGroupPassword.int");
            // The true argument allows overwriting, so running the conversion twice replaces the
            // files instead of throwing because the target exists.
            orginalFile.CopyTo(ParentForm.PathSDCardSystemFile1Folder + "UserGroupPassword.int", true);

            orginalFile = new FileInfo(ParentForm.PathPreVersionSystemFile1Folder + "UserLevel1.int");
            orginalFile.CopyTo(ParentForm.PathSDCardSystemFile1Folder + "UserLevel1.int", true);

            orginalFile = new FileInfo(ParentForm.PathPreVersionSystemFile1Folder + "UserLevel2.int");
            orginalFile.CopyTo(ParentForm.PathSDCardSystemFile1Folder + "UserLevel2.int", true);

            orginalFile = new FileInfo(ParentForm.PathPreVersionSystemFile1Folder + "UserLevel3.int");
            orginalFile.CopyTo(ParentForm.PathSDCardSystemFile1Folder + "UserLevel3.int", true);
        }

        public void DisplayRefresh()
        {
        }

        /// <summary>
        /// Any selection, including the "-" placeholder, moves the status prompt on; the selected
        /// value itself is read only when the button is pressed.
        /// </summary>
        private void comboBoxPreviousVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The language branches mirror InitializeDesign, so a language added there needs a
            // matching branch here and in the click handler.
            if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                labelStatus.Text = "> Click the [Conversion] button to start the update.";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                labelStatus.Text = "> 单击[转换]按钮开始更新。";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                labelStatus.Text = "> Нажмите кнопку [Преобразование], чтобы начать обновление.";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                labelStatus.Text = "> Klicken Sie auf die Schaltfläche [Konvertierung], um das Update zu starten.";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                labelStatus.Text = "> Haga clic en el botón [Conversión] para iniciar la actualización.";
            }
            else
            {
                labelStatus.Text = "> [Conversion] 버튼을 누르면 업데이트가 시작됩니다.";
            }
        }

        /// <summary>
        /// Runs the whole conversion synchronously in the click handler: shows a wait message,
        /// copies user files, converts the data shared by all versions while stepping the progress
        /// bar, then runs the readers chosen from the combo box. It then reloads users, refreshes
        /// the parent's displays, calls TransferParameter1 and returns to the main display, hiding
        /// this control.
        /// </summary>
        private void buttonConversion_Click(object sender, EventArgs e)
        {
            // The wait message uses the language read before conversion, so it follows the old
            // setting even if a conversion later copies a different Language into SystemConfig1.
            if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                labelStatus.Text = "> Please wait a moment";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                labelStatus.Text = "> 请稍候";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                labelStatus.Text = "> Пожалуйста, подождите несколько секунд";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                labelStatus.Text = "> Bitte warte einen Moment";
            }
            else if (ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                labelStatus.Text = "> Esperar";
            }
            else
            {
                labelStatus.Text = "> 잠시만 기다려 주십시오.";
            }


            try
            {
                // The list stays disabled until the reloads below have finished on the successful
                // path.
                comboBoxPreviousVersion.Enabled = false;
                CopyUserFiles();
                // The increments add up to 10 + 20 + 20 + 10 = 60 before the version switch; the
                // bar is then set straight to 100 on either exit path, so it jumps from 60 to 100.
                progressBarUpdate.Value = progressBarUpdate.Value + 10;
                // Counters, judgment settings and parameter files 2 to 4 use the same readers for
                // every earlier version, so they run before the switch and even when no version is
                // selected.
                ConvertingCounterItem();
                progressBarUpdate.Value = progressBarUpdate.Value + 20;
                ConvertingJudgmentItem();
                progressBarUpdate.Value = progressBarUpdate.Value + 20;
                ConvertingSystemParameter2();
                ConvertingSystemParameter3();
                ConvertingSystemParameter4();
                progressBarUpdate.Value = progressBarUpdate.Value + 10;

                // SelectedIndex plus 2 turns the list position back into the major digit: index 1
                // ("3") gives 3 and index 6 ("8") gives 8. The "-" placeholder gives 2 and no
                // selection (-1) gives 1; neither has a case, so only the common conversions above
                // run.
                switch (comboBoxPreviousVersion.SelectedIndex + 2)
                {
                    // Versions 3 and 4 take the same path: old product layout, V3V4 system reader,
                    // parameter-1 port mapping and the older user-group reader.
                    case 3:
                        ConvertingProductItemUntilV7();
                        ConvertingSystemItemFromV3V4();
                        ConvertingSystemParameter1UntilV6();
                        ConvertingUserItemUntilV6();
                        break;

                    case 4:
                        ConvertingProductItemUntilV7();
                        ConvertingSystemItemFromV3V4();
                        ConvertingSystemParameter1UntilV6();
                        ConvertingUserItemUntilV6();
                        break;

                    // Version 5 differs from 3 and 4 only in its system reader, and version 6
                    // likewise only in its own system reader.
                    case 5:
                        ConvertingProductItemUntilV7();
                        ConvertingSystemItemFromV5();
                        ConvertingSystemParameter1UntilV6();
                        ConvertingUserItemUntilV6();
                        break;

                    case 6:
                        ConvertingProductItemUntilV7();
                        ConvertingSystemItemFromV6();
                        ConvertingSystemParameter1UntilV6();
                        ConvertingUserItemUntilV6();
                        break;

                    // Version 7 still uses the old product layout but switches to the newer
                    // system, parameter-1 and user-group readers; version 8 differs from 7 only in
                    // its product reader.
                    case 7:
                        ConvertingProductItemUntilV7();
                        ConvertingSystemItemFromV7V8();
                        ConvertingSystemParameter1FromV7();
                        ConvertingUserItemFromV7();
                        break;

                    case 8:
                        ConvertingProductItemFromV8();
                        ConvertingSystemItemFromV7V8();
                        ConvertingSystemParameter1FromV7();
                        ConvertingUserItemFromV7();
                        break;
                }

                // Reloads the group and the three user-level lists into the parent's current
                // objects after CopyUserFiles and the user-group conversion have run.
                ParentForm.LoadUserGroupFile(ref ParentForm.CurrentUserGroup);
                ParentForm.LoadUserLevel1File(ParentForm.CurrentUser.Level1Users);
                ParentForm.LoadUserLevel2File(ParentForm.CurrentUser.Level2Users);
                ParentForm.LoadUserLevel3File(ParentForm.CurrentUser.Level3Users);

                // The main display and two equipment menu parts then run their DefaultSetting and
                // login refresh against the reloaded data.
                ParentForm.ChildFormMainDisplay.DefaultSetting();
                ParentForm.ChildFormMainDisplay.DisplayRefreshLogin();
                ParentForm.ChildFormMenu.bottomEquipment.DefaultSetting();
                ParentForm.ChildFormMenu.CenterEquipHelp.DefaultSetting();

                comboBoxPreviousVersion.Enabled = true;
                // The bar is forced to 100 whatever the earlier increments reached.
                progressBarUpdate.Value = 100;
            }
            catch
            {
                // Any exception from the steps above ends here, including a missing user file or a
                // failing Open inside a reader; conversions finished before the throw keep their
                // saved results, the status shows a loading message and the bar is filled.
                labelStatus.Text = "> Loading....";
                progressBarUpdate.Value = 100;
            }

            // From here on the code runs on both the success and the failure path:
            // TransferParameter1 is called, smartForm.Show(1) brings the main display forward, its
            // two weight screens are redrawn and the bottom menu controls are updated.
            ParentForm.TransferParameter1();


            ParentForm.smartForm.Show(1);
            ParentForm.ChildFormMainDisplay.BringToFront();

            ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateDisplay();
            ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateDisplay();
            ParentForm.ChildFormMainDisplay.CurrentBottomMenuControlEnable();

            // Hide leaves the control in memory; its status text, progress value and disabled
            // state stay as set above until something resets them.
            Hide();
        }
    }
}
