/*
 * Sets FormMain up at startup, stores and loads settings, and handles barcode, RFID, alarm, count
 * and log events. DefaultSetting1 must run before the settings loaders, because it builds the
 * product, judgment and weight collections they write into. DefaultSetting2 runs after loading. It
 * picks the current product from SystemConfig1.ProductNumber, then sets up the barcode port, the
 * RFID reader object and the start/stop log, starts the COM2 overrun thread and, in server mode,
 * the Ethernet server. system2.cfg keeps SystemConfig2 as record 0 and SystemConfig3 as record 1
 * through the shared smartFileIO, which each save or load opens and closes. Alarms go to the
 * Ethernet peers, and unhandled exceptions are appended to a monthly file.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SmartX;
using ITC81DB.DialogForms;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        #region Constructor

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created and started in DefaultSetting1.
        /// </summary>
        public SmartSplash SmartSplashProgramLoad;

        #endregion

        #region Default Setting

        /// <summary>
        /// 파일을 읽기 전: 로드 표시를 띄우고, 로더가 items[index] 에 쓰는 컬렉션을 ProductCount 개로 만들고 로그 파일 경로를 정한다.
        /// </summary>
        private void DefaultSetting1()
        {
            // 프로그램 로드 표시. OnLoad 끝에서 Finish 한다.
            this.SmartSplashProgramLoad = new SmartSplash();
            this.SmartSplashProgramLoad.CenterPosition = true;
            this.SmartSplashProgramLoad.AnimationInterval = 200;
            this.SmartSplashProgramLoad.LoadingImagePathname = "SmartLoading4";
            this.SmartSplashProgramLoad.Start();

            // Cleared before refilling, so a second call does not grow the collections past
            // ProductCount.
            this.CollectionProductItem.Clear();
            this.CollectionJudgmentItem.Clear();
            this.CollectionWeightData.Clear();
            // Each pass adds new, separate objects; slot i holds product number i + 1.
            for (int i = 0; i < this.ProductCount; i++)
            {
                this.CollectionProductItem.Add(new ProductItem());
                this.CollectionJudgmentItem.Add(new JudgmentSetItem());
                this.CollectionWeightData.Add(new WeightData());
            }

            this.CollectionGraphData.Clear();
            // Pre-filled with zeros so the graph buffer already has all 300 points before any
            // weight arrives.
            for (int i = 0; i < 300; i++)
            {
                this.CollectionGraphData.Add(0);
            }
            this.CollectionIOTestGraphData.Clear();
            for (int i = 0; i < 500; i++)
            {
                // Each IO test point starts as eight '0' characters.
                this.CollectionIOTestGraphData.Add("00000000");
            }
            this.CollectionIOTest_InputData.Clear();
            for (int i = 0; i < 8; i++)
            {
                this.CollectionIOTest_InputData.Add("0");
            }

            // Only the file names are set here; reading PathDataBackupFolder creates the
            // DataBackup folder if needed, and opening the files happens elsewhere, as with the
            // start/stop log in DefaultSetting2.
            this.smartFileCommunicationLog.FilePathName = this.PathDataBackupFolder + "CommunicationLog.txt";
            this.smartFileStartStopLog.FilePathName = this.PathDataBackupFolder + "StartStopLog.txt";
            this.smartFileCheckLog.FilePathName = this.PathDataBackupFolder + "CheckLog.txt";
            this.smartFileBarcodeLog.FilePathName = this.PathDataBackupFolder + "BarcodeLog.txt";
        }

        /// <summary>
        /// 파일을 읽은 후: 현재 품번의 항목, 바코드, RFID, 시작/정지 로그, 이더넷 서버.
        /// </summary>
        private void DefaultSetting2()
        {
            // Product numbers are 1-based, so product 1 is index 0; a ProductNumber of 0 or above
            // ProductCount makes the collection indexer in SetCurrentProduct throw
            // ArgumentOutOfRangeException.
            int index = this.SystemConfig1.ProductNumber - 1;

            this.SetCurrentProduct(this.SystemConfig1.ProductNumber);
            if (this.SystemConfig1.IsAverageTracking)
            {
                // Average tracking data is read only when the option is on, and only for the
                // current product's index.
                this.LoadAverageTrackingFile(ref this.CurrentAverageTrackingItem, index);
            }

            this.CurrentBarcode = new Barcode(this.CollectionProductItem, this.ProductCount);
            // 바코드 리더 사용 시 COM3 (모드 0) 를 바코드 프레임으로 연다
            if (this.SystemConfig2.Barcode != 0)
            {
                this.BarcodeSerialSetting();
            }
            // Runs whatever the RFID option is, so CurrentRFID is set after DefaultSetting2 even
            // when no reader is used.
            this.SetRFIDInit();

            if (this.SystemConfig3.IsStartStopLog)
            {
                // Opened with BufferSmartUart, which is false unless changed.
                this.smartFileStartStopLog.Open(this.BufferSmartUart);
            }

            // COM2 오버런 표시
            this.smartThreadSerialPort2OverRun.Priority = System.Threading.ThreadPriority.Normal;
            this.smartThreadSerialPort2OverRun.Start();

            if (this.SystemConfig2.EthernetOperationMode == (int)DataStore.EthernetOperationMode.Server)
            {
                // Only server mode starts anything here; client mode opens nothing at this point.
                this.EthernetServerStart();
            }
        }

        /// <summary>
        /// 품번 number 의 품목, 판정 설정, 중량 데이터를 현재 것으로 한다.
        /// </summary>
        public void SetCurrentProduct(int number)
        {
            // For example, number 5 selects index 4 in all three collections; the Current* fields
            // then share objects with those collection entries.
            this.CurrentProductItem = this.CollectionProductItem[number - 1];
            this.CurrentJudgmentSetItem = this.CollectionJudgmentItem[number - 1];
            this.CurrentWeightData = this.CollectionWeightData[number - 1];
        }

        #endregion

        #region Form

        /// <summary>
        /// smartForm 에 FormStore 순서(0: FormNone = FormMain 자신, 1: 메인 화면, 2: 메뉴)로 등록한다.
        /// 자식 화면은 FormMain 을 Owner 로 가지고 FormMain 위 같은 자리에 뜬다.
        /// </summary>
        private void CreateForm()
        {
            // Each child gets this form, which is how it reaches the shared fields.
            this.ChildFormMainDisplay = new FormMainDisplay(this);
            this.ChildFormMenu = new FormMenu(this);

            this.smartForm.MainForm = this;
            // The order of these Add calls sets the list indices 0, 1 and 2, which must match the
            // FormStore order; reordering them would show the wrong screen.
            this.smartForm.ChildFormList.Add(this);
            this.smartForm.ChildFormList.Add(this.ChildFormMainDisplay);
            this.smartForm.ChildFormList.Add(this.ChildFormMenu);

            foreach (Form form in new Form[] { this.ChildFormMainDisplay, this.ChildFormMenu })
            {
                form.Owner = this;
                form.StartPosition = FormStartPosition.Manual;
                // The location is copied once at creation, so the children do not follow if
                // FormMain moves later.
                form.Location = this.Location;
            }
        }

        /// <summary>
        /// 화면 모드를 바꾸고 메인보드에 알린다.
        /// </summary>
        public void SetDisplayMode(DataStore.DisplayMode mode)
        {
            // The mode is stored before any command is sent, including modes that send nothing.
            this.CurrentSystemStatus.CurrentMode = mode;

            switch (mode)
            {
                case DataStore.DisplayMode.Normal:
                    this.TransferData(CommunicationCommand.ModeNormal, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.Menu:
                    this.TransferData(CommunicationCommand.ModeMenu, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.Calibration:
                    this.TransferData(CommunicationCommand.ModeCalibration, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.SystemSetting:
                    // SystemSetting sends ModeJudgment and SorterTest sends ModeRejectorTest; the
                    // command names differ from the mode names.
                    this.TransferData(CommunicationCommand.ModeJudgment, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.IOTest:
                    this.TransferData(CommunicationCommand.ModeIOTest, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.Bypass:
                    this.TransferData(CommunicationCommand.ModeBypass, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.EquipmentTest:
                    this.TransferData(CommunicationCommand.ModeEquipmentTest, CommunicationID.MainBoard);
                    break;
                case DataStore.DisplayMode.SorterTest:
                    this.TransferData(CommunicationCommand.ModeRejectorTest, CommunicationID.MainBoard);
                    break;
                // Any other mode only updates CurrentMode and sends nothing to the main board.
                default:
                    break;
            }
        }

        #endregion

        #region System Configuration 2, 3 (system2.cfg: 0번 = 항목2, 1번 = 항목3)

        /// <summary>
        /// Copies every setting into the struct written as record 0. A few names differ between the
        /// two types: AverageTrackingCount becomes AverageTracking, ModbusSlaveIDCOMn becomes
        /// ModbusRTUSlaveIDCOMn, and CountingOutputNBuzzerTime becomes AlarmNBuzzerTime. A new
        /// setting must be added both here and in LoadSystemConfigurationFile2 under the matching
        /// names.
        /// </summary>
        private StructSystemConfigurationItem2 ToStructSystemConfigurationItem2(SystemConfigurationItem2 item)
        {
            StructSystemConfigurationItem2 tmp = new StructSystemConfigurationItem2();

            tmp.IsCountingOutput1Continuous = item.IsCountingOutput1Continuous;
            tmp.IsCountingOutput1ConveyorStop = item.IsCountingOutput1ConveyorStop;
            tmp.IsCountingOutput1BuzzerOn = item.IsCountingOutput1BuzzerOn;
            tmp.IsCountingOutput1ExternalOutput = item.IsCountingOutput1ExternalOutput;
            tmp.IsCountingOutput2Continuous = item.IsCountingOutput2Continuous;
            tmp.IsCountingOutput2ConveyorStop = item.IsCountingOutput2ConveyorStop;
            tmp.IsCountingOutput2BuzzerOn = item.IsCountingOutput2BuzzerOn;
            tmp.IsCountingOutput2ExternalOutput = item.IsCountingOutput2ExternalOutput;
            tmp.IsRFIDSpeedwayR420 = item.IsRFIDSpeedwayR420;
            tmp.IsCommunicationOption = item.IsCommunicationOption;
            tmp.IsBypassOnce = item.IsBypassOnce;
            tmp.IsBypassDirectionPass = item.IsBypassDirectionPass;
            tmp.IsHitachiBlankToNoneCOM4 = item.IsHitachiBlankToNoneCOM4;
            tmp.IsHitachiBlankToNoneCOM3 = item.IsHitachiBlankToNoneCOM3;
            tmp.IsHitachiBlankToNoneCOM1 = item.IsHitachiBlankToNoneCOM1;
            tmp.IsMarkoprintTodaytDatePrintEthernet = item.IsMarkoprintTodaytDatePrintEthernet;
            tmp.IsMarkoprintDatePrintEthernet = item.IsMarkoprintDatePrintEthernet;
            tmp.IsGroup1UsingRandomMode = item.IsGroup1UsingRandomMode;
            tmp.IsGroup2UsingRandomMode = item.IsGroup2UsingRandomMode;
            tmp.IsGroup3UsingRandomMode = item.IsGroup3UsingRandomMode;
            tmp.IsGroup4UsingRandomMode = item.IsGroup4UsingRandomMode;
            tmp.IsGroup5UsingRandomMode = item.IsGroup5UsingRandomMode;
            tmp.IsMarkoprintTodaytDatePrintCOM4 = item.IsMarkoprintTodaytDatePrintCOM4;
            tmp.IsMarkoprintDatePrintCOM4 = item.IsMarkoprintDatePrintCOM4;
            tmp.IsMarkoprintTodaytDatePrintCOM3 = item.IsMarkoprintTodaytDatePrintCOM3;
            tmp.IsMarkoprintDatePrintCOM3 = item.IsMarkoprintDatePrintCOM3;
            tmp.IsMarkoprintTodaytDatePrintCOM1 = item.IsMarkoprintTodaytDatePrintCOM1;
            tmp.IsMarkoprintDatePrintCOM1 = item.IsMarkoprintDatePrintCOM1;
            tmp.CountingOutput1Mode = item.CountingOutput1Mode;
            tmp.CountingOutput1Number = item.CountingOutput1Number;
            tmp.CountingOutput2Mode = item.CountingOutput2Mode;
            tmp.CountingOutput2Number = item.CountingOutput2Number;
            // The dummy fields get fixed values on every write; LoadSystemConfigurationFile2 never
            // reads them back.
            tmp.DummyInt1 = 0;
            tmp.MULTiJETSlaveAddressEthernet = item.MULTiJETSlaveAddressEthernet;
            tmp.MULTiJETSlaveAddressCOM1 = item.MULTiJETSlaveAddressCOM1;
            tmp.MULTiJETSlaveAddressCOM3 = item.MULTiJETSlaveAddressCOM3;
            tmp.MULTiJETSlaveAddressCOM4 = item.MULTiJETSlaveAddressCOM4;
            tmp.ModbusTCPSelectFunction = item.ModbusTCPSelectFunction;
            tmp.EthernetLocalPort = item.EthernetLocalPort;
            tmp.CommunicationControlCharacter = item.CommunicationControlCharacter;
            tmp.Barcode = item.Barcode;
            tmp.AverageTracking = item.AverageTrackingCount;
            tmp.ModbusRTUSelectFunction = item.ModbusRTUSelectFunction;
            tmp.ModbusRTUSlaveIDCOM1 = item.ModbusSlaveIDCOM1;
            tmp.ModbusRTUSlaveIDCOM3 = item.ModbusSlaveIDCOM3;
            tmp.ModbusRTUSlaveIDCOM4 = item.ModbusSlaveIDCOM4;
            tmp.Alarm1BuzzerTime = item.CountingOutput1BuzzerTime;
            tmp.Alarm2BuzzerTime = item.CountingOutput2BuzzerTime;
            tmp.SortingPointLength = item.SortingPointLength;
            tmp.ConveyorLength = item.ConveyorLength;
            tmp.MarkoprintLineNumberEthernet = item.MarkoprintLineNumberEthernet;
            tmp.HitachiRoomNumberEthernet = item.HitachiRoomNumberEthernet;
            tmp.EthernetHostPort = item.EthernetHostPort;
            tmp.EthernetCommMode = item.EthernetCommMode;
            tmp.EthernetOperationMode = item.EthernetOperationMode;
            tmp.FileNameExtension = item.FileNameExtension;
            tmp.MarkoprintLineNumberCOM4 = item.MarkoprintLineNumberCOM4;
            tmp.HitachiRoomNumberCOM4 = item.HitachiRoomNumberCOM4;
            tmp.MarkoprintLineNumberCOM3 = item.MarkoprintLineNumberCOM3;
            tmp.HitachiRoomNumberCOM3 = item.HitachiRoomNumberCOM3;
            tmp.MarkoprintLineNumberCOM1 = item.MarkoprintLineNumberCOM1;
            tmp.HitachiRoomNumberCOM1 = item.HitachiRoomNumberCOM1;
            tmp.DummyString1 = "0";
            tmp.DummyString2 = "0";
            tmp.DummyString3 = "0";
            tmp.DummyString4 = "0";
            tmp.DummyString5 = "0";
            tmp.DummyString6 = "0";
            tmp.DummyString7 = "0";
            tmp.EntryNotDetectedWeight = item.EntryNotDetectedWeight;
            tmp.RFID_R420_EPC_Filter = item.RFID_R420_EPC_Filter;
            tmp.RFID_R420_BARCD = item.RFID_R420_BARCD;
            tmp.MarkoprintDateSettingEthernet = item.MarkoprintDateSettingEthernet;
            tmp.EthernetAddress = item.EthernetAddress;
            tmp.MarkoprintDateSettingCOM4 = item.MarkoprintDateSettingCOM4;
            tmp.MarkoprintDateSettingCOM3 = item.MarkoprintDateSettingCOM3;
            tmp.MarkoprintDateSettingCOM1 = item.MarkoprintDateSettingCOM1;

            return tmp;
        }

        /// <summary>
        /// Copies the settings into the struct written as record 1, with the dummy strings set to
        /// "0" on every write.
        /// </summary>
        private StructSystemConfigurationItem3 ToStructSystemConfigurationItem3(SystemConfigurationItem3 item)
        {
            StructSystemConfigurationItem3 tmp = new StructSystemConfigurationItem3();

            tmp.IsCountingOutputCrossMode = item.IsCountingOutputCrossMode;
            tmp.IsStartStopLog = item.IsStartStopLog;
            tmp.IsEthernetPingTimer = item.IsEthernetPingTimer;
            tmp.IsCharToFillZeroEthernet = item.IsCharToFillZeroEthernet;
            tmp.IsTransmitWhenPassEthernet = item.IsTransmitWhenPassEthernet;
            tmp.IsCharToFillZeroCOM1 = item.IsCharToFillZeroCOM1;
            tmp.IsTransmitWhenPassCOM1 = item.IsTransmitWhenPassCOM1;
            tmp.IsCharToFillZeroCOM3 = item.IsCharToFillZeroCOM3;
            tmp.IsTransmitWhenPassCOM3 = item.IsTransmitWhenPassCOM3;
            tmp.IsCharToFillZeroCOM4 = item.IsCharToFillZeroCOM4;
            tmp.IsTransmitWhenPassCOM4 = item.IsTransmitWhenPassCOM4;
            tmp.SensorErrorDetectingTime = item.SensorErrorDetectingTime;
            tmp.LOTExtractDataFromIndex = item.LOTExtractDataFromIndex;
            tmp.LOTExtractDataToIndex = item.LOTExtractDataToIndex;
            tmp.ModbusTCPStartAddress = item.ModbusTCPStartAddress;
            tmp.ModbusRTUStartAddressCOM1 = item.ModbusRTUStartAddressCOM1;
            tmp.ModbusRTUStartAddressCOM3 = item.ModbusRTUStartAddressCOM3;
            tmp.ModbusRTUStartAddressCOM4 = item.ModbusRTUStartAddressCOM4;
            tmp.DummyString1 = "0";
            tmp.DummyString2 = "0";
            tmp.DummyString3 = "0";
            tmp.DummyString4 = "0";
            tmp.DummyString5 = "0";
            tmp.DummyString6 = "0";
            tmp.DummyString7 = "0";
            tmp.DummyString8 = "0";
            tmp.DummyString9 = "0";
            tmp.DummyString10 = "0";
            tmp.DummyString11 = "0";
            tmp.DummyString12 = "0";
            tmp.DummyString13 = "0";
            tmp.DummyString14 = "0";
            tmp.DummyString15 = "0";

            return tmp;
        }

        /// <summary>
        /// SystemConfig2 를 기본값으로 되돌려 0번 레코드에 쓴다. smartFileIO 는 호출하는 쪽이 연다.
        /// </summary>
        private void CreateSystemConfigurationFile2()
        {
            // Initialization also resets the in-memory SystemConfig2 to defaults, not just the
            // file record.
            this.SystemConfig2.Initialization();
            this.smartFileIO.WriteStructure(this.ToStructSystemConfigurationItem2(this.SystemConfig2), 0);
        }

        /// <summary>
        /// SystemConfig3 를 기본값으로 되돌려 1번 레코드에 쓴다. smartFileIO 는 호출하는 쪽이 연다.
        /// </summary>
        private void CreateSystemConfigurationFile3()
        {
            // As with record 0, the in-memory SystemConfig3 is reset to defaults before it is
            // written.
            this.SystemConfig3.Initialization();
            this.smartFileIO.WriteStructure(this.ToStructSystemConfigurationItem3(this.SystemConfig3), 1);
        }

        /// <summary>
        /// system2.cfg 를 연다. 없으면 항목2, 항목3 기본값으로 만든다 (LoadSystemConfigurationFile3 과 같은 순서).
        /// </summary>
        private void OpenSystemConfigurationFile2()
        {
            string path = this.PathSDCardSystemFile1Folder + "system2.cfg";
            this.smartFileIO.FilePathName = path;
            // Checked before Open, so a file missing at this point gets both default records.
            bool fileExist = new FileInfo(path).Exists;
            this.smartFileIO.Open(this.BufferSmartUart);
            if (fileExist == false)
            {
                // Writing the defaults also resets SystemConfig2 and SystemConfig3 in memory
                // before the caller goes on to write or read.
                this.CreateSystemConfigurationFile2();
                this.CreateSystemConfigurationFile3();
            }
        }

        public void SaveSystemConfigurationFile2(SystemConfigurationItem2 item)
        {
            // Only record 0 is overwritten; record 1 is left as it is, or as the defaults if the
            // file was just created.
            this.OpenSystemConfigurationFile2();
            this.smartFileIO.WriteStructure(this.ToStructSystemConfigurationItem2(item), 0);
            this.smartFileIO.Close();
        }

        public void SaveSystemConfigurationFile3(SystemConfigurationItem3 item)
        {
            // Only record 1 is overwritten; record 0 is left as it is.
            this.OpenSystemConfigurationFile2();
            this.smartFileIO.WriteStructure(this.ToStructSystemConfigurationItem3(item), 1);
            this.smartFileIO.Close();
        }

        public void LoadSystemConfigurationFile2()
        {
            StructSystemConfigurationItem2 tmp = new StructSystemConfigurationItem2();
            this.OpenSystemConfigurationFile2();
            try
            {
                // Reads record 0 into the struct, then copies each field back under the
                // SystemConfig2 names.
                tmp = (StructSystemConfigurationItem2)this.smartFileIO.ReadStructure(0, typeof(StructSystemConfigurationItem2));

                this.SystemConfig2.IsCountingOutput1Continuous = tmp.IsCountingOutput1Continuous;
                this.SystemConfig2.IsCountingOutput1ConveyorStop = tmp.IsCountingOutput1ConveyorStop;
                this.SystemConfig2.IsCountingOutput1BuzzerOn = tmp.IsCountingOutput1BuzzerOn;
                this.SystemConfig2.IsCountingOutput1ExternalOutput = tmp.IsCountingOutput1ExternalOutput;
                this.SystemConfig2.IsCountingOutput2Continuous = tmp.IsCountingOutput2Continuous;
                this.SystemConfig2.IsCountingOutput2ConveyorStop = tmp.IsCountingOutput2ConveyorStop;
                this.SystemConfig2.IsCountingOutput2BuzzerOn = tmp.IsCountingOutput2BuzzerOn;
                this.SystemConfig2.IsCountingOutput2ExternalOutput = tmp.IsCountingOutput2ExternalOutput;
                this.SystemConfig2.IsRFIDSpeedwayR420 = tmp.IsRFIDSpeedwayR420;
                this.SystemConfig2.IsCommunicationOption = tmp.IsCommunicationOption;
                this.SystemConfig2.IsBypassOnce = tmp.IsBypassOnce;
                this.SystemConfig2.IsBypassDirectionPass = tmp.IsBypassDirectionPass;
                this.SystemConfig2.IsHitachiBlankToNoneCOM1 = tmp.IsHitachiBlankToNoneCOM1;
                this.SystemConfig2.IsHitachiBlankToNoneCOM3 = tmp.IsHitachiBlankToNoneCOM3;
                this.SystemConfig2.IsHitachiBlankToNoneCOM4 = tmp.IsHitachiBlankToNoneCOM4;
                this.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet = tmp.IsMarkoprintTodaytDatePrintEthernet;
                this.SystemConfig2.IsMarkoprintDatePrintEthernet = tmp.IsMarkoprintDatePrintEthernet;
                this.SystemConfig2.IsGroup1UsingRandomMode = tmp.IsGroup1UsingRandomMode;
                this.SystemConfig2.IsGroup2UsingRandomMode = tmp.IsGroup2UsingRandomMode;
                this.SystemConfig2.IsGroup3UsingRandomMode = tmp.IsGroup3UsingRandomMode;
                this.SystemConfig2.IsGroup4UsingRandomMode = tmp.IsGroup4UsingRandomMode;
                this.SystemConfig2.IsGroup5UsingRandomMode = tmp.IsGroup5UsingRandomMode;
                this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = tmp.IsMarkoprintTodaytDatePrintCOM4;
                this.SystemConfig2.IsMarkoprintDatePrintCOM4 = tmp.IsMarkoprintDatePrintCOM4;
                this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = tmp.IsMarkoprintTodaytDatePrintCOM3;
                this.SystemConfig2.IsMarkoprintDatePrintCOM3 = tmp.IsMarkoprintDatePrintCOM3;
                this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = tmp.IsMarkoprintTodaytDatePrintCOM1;
                this.SystemConfig2.IsMarkoprintDatePrintCOM1 = tmp.IsMarkoprintDatePrintCOM1;
                this.SystemConfig2.CountingOutput1Mode = tmp.CountingOutput1Mode;
                this.SystemConfig2.CountingOutput1Number = tmp.CountingOutput1Number;
                this.SystemConfig2.CountingOutput2Mode = tmp.CountingOutput2Mode;
                this.SystemConfig2.CountingOutput2Number = tmp.CountingOutput2Number;
                this.SystemConfig2.MULTiJETSlaveAddressEthernet = tmp.MULTiJETSlaveAddressEthernet;
                this.SystemConfig2.MULTiJETSlaveAddressCOM1 = tmp.MULTiJETSlaveAddressCOM1;
                this.SystemConfig2.MULTiJETSlaveAddressCOM3 = tmp.MULTiJETSlaveAddressCOM3;
                this.SystemConfig2.MULTiJETSlaveAddressCOM4 = tmp.MULTiJETSlaveAddressCOM4;
                this.SystemConfig2.ModbusTCPSelectFunction = tmp.ModbusTCPSelectFunction;
                this.SystemConfig2.EthernetLocalPort = tmp.EthernetLocalPort;
                this.SystemConfig2.CommunicationControlCharacter = tmp.CommunicationControlCharacter;
                this.SystemConfig2.Barcode = tmp.Barcode;
                this.SystemConfig2.AverageTrackingCount = tmp.AverageTracking;
                this.SystemConfig2.ModbusRTUSelectFunction = tmp.ModbusRTUSelectFunction;
                this.SystemConfig2.ModbusSlaveIDCOM1 = tmp.ModbusRTUSlaveIDCOM1;
                this.SystemConfig2.ModbusSlaveIDCOM3 = tmp.ModbusRTUSlaveIDCOM3;
                this.SystemConfig2.ModbusSlaveIDCOM4 = tmp.ModbusRTUSlaveIDCOM4;
                this.SystemConfig2.CountingOutput1BuzzerTime = tmp.Alarm1BuzzerTime;
                this.SystemConfig2.CountingOutput2BuzzerTime = tmp.Alarm2BuzzerTime;
                this.SystemConfig2.SortingPointLength = tmp.SortingPointLength;
                this.SystemConfig2.ConveyorLength = tmp.ConveyorLength;
                this.SystemConfig2.MarkoprintLineNumberEthernet = tmp.MarkoprintLineNumberEthernet;
                this.SystemConfig2.HitachiRoomNumberEthernet = tmp.HitachiRoomNumberEthernet;
                this.SystemConfig2.EthernetHostPort = tmp.EthernetHostPort;
                this.SystemConfig2.EthernetCommMode = tmp.EthernetCommMode;
                this.SystemConfig2.EthernetOperationMode = tmp.EthernetOperationMode;
                this.SystemConfig2.FileNameExtension = tmp.FileNameExtension;
                this.SystemConfig2.MarkoprintLineNumberCOM4 = tmp.MarkoprintLineNumberCOM4;
                this.SystemConfig2.HitachiRoomNumberCOM4 = tmp.HitachiRoomNumberCOM4;
                this.SystemConfig2.MarkoprintLineNumberCOM3 = tmp.MarkoprintLineNumberCOM3;
                this.SystemConfig2.HitachiRoomNumberCOM3 = tmp.HitachiRoomNumberCOM3;
                this.SystemConfig2.MarkoprintLineNumberCOM1 = tmp.MarkoprintLineNumberCOM1;
                this.SystemConfig2.HitachiRoomNumberCOM1 = tmp.HitachiRoomNumberCOM1;
                this.SystemConfig2.EntryNotDetectedWeight = tmp.EntryNotDetectedWeight;
                this.SystemConfig2.RFID_R420_EPC_Filter = tmp.RFID_R420_EPC_Filter;
                this.SystemConfig2.RFID_R420_BARCD = tmp.RFID_R420_BARCD;
                this.SystemConfig2.MarkoprintDateSettingEthernet = tmp.MarkoprintDateSettingEthernet;
                this.SystemConfig2.EthernetAddress = tmp.EthernetAddress;
                this.SystemConfig2.MarkoprintDateSettingCOM4 = tmp.MarkoprintDateSettingCOM4;
                this.SystemConfig2.MarkoprintDateSettingCOM3 = tmp.MarkoprintDateSettingCOM3;
                this.SystemConfig2.MarkoprintDateSettingCOM1 = tmp.MarkoprintDateSettingCOM1;
            }
            catch
            {
                // If reading or casting record 0 throws, message 17 is shown in the configured
                // language and no fields are copied, so SystemConfig2 keeps its earlier values.
                DialogFormMessage dialogMessage = new DialogFormMessage(17, this.SystemConfig1.Language);
                dialogMessage.ShowDialog();
                this.smartFileIO.Close();
            }
            this.smartFileIO.Close();
        }

        #endregion

        #region Repeat Check / Average Tracking / RFID / Barcode

        /// <summary>
        /// 반복 체크 항목을 한 줄씩 (State, CheckOver, LimitOver, OverRange) 저장한다.
        /// </summary>
        public void SaveRepeatCheckFile(RepeatCheckItem item)
        {
            // The file is overwritten on each save (append is false) and written with the system's
            // default ANSI code page.
            string path = this.PathSDCardSystemFile2Folder + "RepeatCheck.cfg";
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.Default))
            {
                writer.WriteLine(item.State);
                writer.WriteLine(item.CheckOver);
                writer.WriteLine(item.LimitOver);
                writer.WriteLine(item.OverRange);
            }
        }

        public void DeleteAverageTrackingFile()
        {
            // If the file is not there, nothing happens.
            FileInfo file = new FileInfo(this.PathSDCardSystemFile2Folder + "AverageTracking.int");
            if (file.Exists)
            {
                file.Delete();
            }
        }

        /// <summary>
        /// 평균 추적을 새로 시작한다: 파일이 없으면 기본값으로 만들고 현재 품번 값을 읽는다.
        /// </summary>
        public void SetAverageTrackingInit()
        {
            // The in-memory item is reset before the entry for the current product (ProductNumber
            // - 1) is loaded.
            this.CurrentAverageTrackingItem.Initialization();
            this.LoadAverageTrackingFile(ref this.CurrentAverageTrackingItem, this.SystemConfig1.ProductNumber - 1);
        }

        public void SetRFIDInit()
        {
            // A new reader object is built from the current BARCD and EPC filter settings, so call
            // this again after changing them; both tags are cleared so tag comparisons start
            // fresh.
            this.CurrentRFID = new RFID_Impinj_Speedway_R420(this.SystemConfig2.RFID_R420_BARCD, this.SystemConfig2.RFID_R420_EPC_Filter);
            this.PreviousTag = "";
            this.ReferenceTag = "";
        }

        /// <summary>
        /// 바코드 리더 종류가 바뀌면 COM3 를 ETX 프레임으로 다시 연다.
        /// </summary>
        public void BarcodeSerialSetting()
        {
            // The frame type is changed while COM3 is closed and takes effect when it is reopened,
            // with ETX-only framing.
            this.CloseSerialCOM3();
            this.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
            this.OpenSerialCOM3();
        }

        /// <summary>
        /// 큐의 바코드가 품목의 LOT 번호와 맞으면 그 품번으로 바꾼다.
        /// </summary>
        private void BarcodeProductChange(Barcode barcode)
        {
            int productNo = 0;
            // GetData fills productNo through ref, using the LOT extract from and to indexes in
            // SystemConfig3.
            BarcodeStatus status = barcode.GetData(ref productNo, this.SystemConfig3.LOTExtractDataFromIndex, this.SystemConfig3.LOTExtractDataToIndex);

            if (this.IsBarcodeLogOpen)
            {
                // The status and product number are logged whatever the status is, including
                // failed matches.
                this.smartFileBarcodeLog.WriteString(string.Format("Barcode Product ({0:yyyy-MM-dd HH:mm:ss}): {1} {2}", DateTime.Now, status, productNo));
            }

            // Only a Normal status changes the product, through the main display.
            if (status == BarcodeStatus.Normal)
            {
                this.ChildFormMainDisplay.ChangeProductNumber(productNo);
            }
        }

        #endregion

        #region Count / Alarm / Log

        /// <summary>
        /// 메인보드가 보낸 카운트를 중량 데이터에 반영하고 화면을 갱신한다.
        /// </summary>
        private void UpdateCountData(WeightData data)
        {
            // The board's counts replace the local ones outright.
            data.UnderCount = data.BoardUnderCount;
            data.PassCount = data.BoardPassCount;
            data.OverCount = data.BoardOverCount;
            data.ExNGCount = data.BoardExNGCount;

            // Before CreateForm has run, the counts are updated but nothing is redrawn.
            if (this.ChildFormMainDisplay != null)
            {
                this.ChildFormMainDisplay.UpdateCurrentProductDisplay(this.CurrentSystemStatus.Equipment, this.CurrentProductItem, data);
            }
        }

        /// <summary>
        /// 메인 알람 한 자리(16진 4비트)에서 새로 켜진 비트마다 "A{자리}{비트}" 를 PC 로 보낸다.
        /// </summary>
        private void SendMainAlarmForRFID(int index, char previous, char current)
        {
            // Each argument is one hex digit for four alarm bits; a non-hex character makes
            // Convert.ToInt32 throw FormatException.
            int previousBits = Convert.ToInt32(previous.ToString(), 16);
            int currentBits = Convert.ToInt32(current.ToString(), 16);

            for (int bit = 0; bit < 4; bit++)
            {
                // Bit 0 tests mask 8, the highest bit. For example, with index 2, previous '1' and
                // current '9' (1001 against 0001), only mask 8 turns on, so "A31" is sent. Bits
                // that turn off send nothing.
                int mask = 8 >> bit;
                if ((currentBits & mask) != 0 && (previousBits & mask) == 0)
                {
                    this.SendAlarmToPC(string.Format("A{0}{1}", index + 1, bit + 1));
                }
            }
        }

        /// <summary>
        /// 알람 코드를 "코드;시각" 으로 이더넷 상대(서버: 접속한 모든 클라이언트, 클라이언트: 호스트)에 보낸다.
        /// </summary>
        private void SendAlarmToPC(string code)
        {
            // The message is the code, a ';' and the local time formatted as yyyy-MM-dd-HH:mm:ss.
            string message = string.Format("{0};{1:yyyy-MM-dd-HH:mm:ss}", code, DateTime.Now);

            switch (this.SystemConfig2.EthernetOperationMode)
            {
                case (int)DataStore.EthernetOperationMode.Server:
                    // A null client list is skipped, and an empty one sends nothing.
                    if (this.smartTCPMultiServer.ClientInfoList != null)
                    {
                        foreach (SmartTCPMultiServer.CLIENTSINFOS client in this.smartTCPMultiServer.ClientInfoList)
                        {
                            this.EthernetServerSendMessage(client, message);
                        }
                    }
                    break;
                case (int)DataStore.EthernetOperationMode.Client:
                    this.EthernetSendMessage(message);
                    break;
                // In any other operation mode the alarm is dropped.
                default:
                    break;
            }
        }

        /// <summary>
        /// smartThread 를 시작해 메시지 23 을 한 번 띄운다. 메시지의 확인 버튼이 스레드를 끝낸다.
        /// </summary>
        private void StartThreadMessage1()
        {
            this.FlagThreadMessage1 = false;
            this.smartThread.Start();
        }

        private void ChecklogPrint(string receiveData, WeightData data)
        {
            // The line holds the time, then the raw received data, the weight string and the
            // judgment status, separated by commas.
            this.smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}",
                DateTime.Now, receiveData, data.WeightString, data.JudgmentStatus));
        }

        /// <summary>
        /// 처리되지 않은 예외를 데이터 백업 폴더의 yyyyMM_Exception.txt 에 덧붙인다.
        /// </summary>
        public static void Exception(Exception ex)
        {
            // Static so it can be called without a FormMain instance, which is why it calls
            // PathFolder directly; the file name changes each month.
            try
            {
                string path = PathFolder("SD Card", "DataBackup") + string.Format("{0:yyyyMM}_Exception.txt", DateTime.Now);
                // Opened in append mode and closed after each entry.
                using (StreamWriter writer = new StreamWriter(path, true, Encoding.Default))
                {
                    writer.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, ex));
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
