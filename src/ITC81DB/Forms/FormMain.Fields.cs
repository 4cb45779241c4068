/*
 * Holds FormMain's shared state, which the other parts of FormMain and the child forms it creates
 * read and write. It covers the configuration and parameter objects, the current product, judgment
 * and weight items, per-channel serial option objects, queues and Ethernet stream handles, the
 * runtime flags and counters, and the folder paths for system and log files. The product, judgment
 * and weight collections are filled to ProductCount entries before the settings files are read.
 * SetCurrentProduct then points the Current* fields at entries inside those collections. Most
 * folder path getters create their folder on disk when it is missing, so reading them has a side
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using SmartX;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        #region Child Form

        /// <summary>메인 화면 (smartForm 1번)</summary>
        public FormMainDisplay ChildFormMainDisplay;
        /// <summary>메뉴 화면 (smartForm 2번)</summary>
        public FormMenu ChildFormMenu;

        #endregion

        #region Data

        public SystemConfigurationItem1 SystemConfig1 = new SystemConfigurationItem1();
        /// <summary>
        /// SystemConfig2 and SystemConfig3 are stored together in system2.cfg, as record 0 and
        /// record 1, by the settings code of FormMain.
        /// </summary>
        public SystemConfigurationItem2 SystemConfig2 = new SystemConfigurationItem2();
        public SystemConfigurationItem3 SystemConfig3 = new SystemConfigurationItem3();
        public SystemInformation2 SystemInfo2 = new SystemInformation2();
        public SystemInformation3 SystemInfo3 = new SystemInformation3();
        /// <summary>
        /// SetDisplayMode writes CurrentMode here, and the Equipment value is passed to the main
        /// display when counts are refreshed.
        /// </summary>
        public SystemStatus CurrentSystemStatus = new SystemStatus();

        // Load...File(ref ...) 로 넘기므로 필드
        public SystemParameter1 CurrentSystemParameter1 = new SystemParameter1();
        public SystemParameter2 CurrentSystemParameter2 = new SystemParameter2();
        public SystemParameter3 CurrentSystemParameter3 = new SystemParameter3();
        public SystemParameter4 CurrentSystemParameter4 = new SystemParameter4();
        public SystemParameter5 CurrentSystemParameter5 = new SystemParameter5();

        /// <summary>
        /// These start as separate objects, but SetCurrentProduct replaces them with references
        /// into CollectionProductItem, CollectionJudgmentItem and CollectionWeightData, so later
        /// edits through them change the collection entries.
        /// </summary>
        public WeightData CurrentWeightData = new WeightData();
        public ProductItem CurrentProductItem = new ProductItem();
        public JudgmentSetItem CurrentJudgmentSetItem = new JudgmentSetItem();
        /// <summary>
        /// Passed by ref to LoadAverageTrackingFile from DefaultSetting2 and
        /// SetAverageTrackingInit, which is why it must stay a field.
        /// </summary>
        public AverageTrackingItem CurrentAverageTrackingItem = new AverageTrackingItem();
        public CalibrationItem CurrentCalibrationItem = new CalibrationItem();
        public FeedbackItem CurrentFeedbackItem = new FeedbackItem();
        public AlarmList CurrentAlarmList = new AlarmList();
        public JudgmentResult CurrentJudgmentResult = new JudgmentResult();
        public RepeatCheckItem CurrentRepeatCheckItem = new RepeatCheckItem();
        /// <summary>SystemConfig2 의 BARCD / EPC 필터로 만든다 (SetRFIDInit)</summary>
        public RFID_Impinj_Speedway_R420 CurrentRFID;
        /// <summary>CollectionProductItem 의 LotNo 로 만든다 (DefaultSetting2)</summary>
        public Barcode CurrentBarcode;

        /// <summary>
        /// One SerialOPT2 for each output channel: COM1, COM3, COM4 and Ethernet; COM2 has none
        /// here and its received frames go to QueueCommunicationRecive.
        /// </summary>
        public SerialOPT2 CurrentOPT2COM1 = new SerialOPT2();
        public SerialOPT2 CurrentOPT2COM3 = new SerialOPT2();
        public SerialOPT2 CurrentOPT2COM4 = new SerialOPT2();
        public SerialOPT2 CurrentOPT2Ethernet = new SerialOPT2();

        // MACSA 재전송용 마지막 전문
        public byte[] CurrentMACSACOM1;
        public byte[] CurrentMACSACOM3;
        public byte[] CurrentMACSACOM4;
        public byte[] CurrentMACSAEthernet;

        public User CurrentUser = new User();
        public UserGroup CurrentUserGroup = new UserGroup();
        public ComRespone CurrentComRespone = new ComRespone();

        public _30000_ModbusData Current30000ModbusData = new _30000_ModbusData();
        public _40000_ModbusData Current40000ModbusData = new _40000_ModbusData();

        // 로더가 items[index] 에 쓰므로 ProductCount 개를 미리 만든다 (DefaultSetting1)
        public Collection<ProductItem> CollectionProductItem = new Collection<ProductItem>();
        /// <summary>
        /// Filled in the same loop as CollectionProductItem and CollectionWeightData, so all three
        /// use the same index for a product, index = product number - 1.
        /// </summary>
        public Collection<JudgmentSetItem> CollectionJudgmentItem = new Collection<JudgmentSetItem>();
        public Collection<WeightData> CollectionWeightData = new Collection<WeightData>();
        public Collection<DataBackupOPT1> CollectionBufferWeightData = new Collection<DataBackupOPT1>();
        /// <summary>계량 그래프 점 (판정 화면 챠트 폭 300)</summary>
        public Collection<int> CollectionGraphData = new Collection<int>();
        /// <summary>IO 테스트 출력 그래프 점 (IO 테스트 챠트 폭 500)</summary>
        public Collection<string> CollectionIOTestGraphData = new Collection<string>();
        /// <summary>IO 테스트 입력 0~7</summary>
        public Collection<string> CollectionIOTest_InputData = new Collection<string>();
        public Collection<int> CollectionInput = new Collection<int>();

        #endregion

        #region Communication

        /// <summary>SmartFile.Open 인자</summary>
        public bool BufferSmartUart = false;

        public Stopwatch StopWatchForBuzzer = new Stopwatch();

        public TcpClient EthernetTcpClient;
        public NetworkStream EthernetNetStream;
        public StreamReader EthernetStmReader;
        public StreamWriter EthernetStmWriter;
        /// <summary>string, byte[], byte 중 하나</summary>
        public object EthernetTransferData;

        /// <summary>
        /// Typed as object, so a queue can hold items of different types; code taking items out
        /// must check each one's type.
        /// </summary>
        public Queue<object> QueueCOM1 = new Queue<object>();
        public Queue<object> QueueCOM3 = new Queue<object>();
        public Queue<object> QueueCOM4 = new Queue<object>();
        /// <summary>COM2 (메인보드) 수신 전문</summary>
        public Queue<string> QueueCommunicationRecive = new Queue<string>();
        public Queue<string> QueueOverRun = new Queue<string>();

        #endregion

        #region Flag / Count

        public bool IsBootingComplete = false;
        public bool IsAlarmOccured = false;
        public bool IsErrorLogOpen = false;
        public bool IsCommunicationLogOpen = false;
        public bool IsBarcodeLogOpen = false;
        public bool IsBypassOnce = false;
        public bool IsCountingOutputCrossStatus = false;
        public bool IsSatisfyCounting = false;
        /// <summary>true 일 때만 EthernetClientConnect 가 수신 스레드를 시작한다</summary>
        public bool IsEthernetThreadStop = true;
        public bool IsEthernetTransferData = false;
        /// <summary>
        /// One retransmission flag per channel, paired with the CurrentMACSA byte array of the same
        /// channel.
        /// </summary>
        public bool IsMACSARetransmissionCOM1 = false;
        public bool IsMACSARetransmissionCOM3 = false;
        public bool IsMACSARetransmissionCOM4 = false;
        public bool IsMACSARetransmissionEthernet = false;
        public bool IsOPCModbusUsing = false;
        /// <summary>false: SmartSerialPort, true: SerialMgrComm</summary>
        public bool FlagSerialDll = false;
        public bool FlagThreadMessage1 = false;
        public bool IsCurrentKeyKorean = false;

        public int CountingOutput1Count = 0;
        public int CountingOutput2Count = 0;
        public int CommID = 0;
        public int MissingCommIDCount = 0;
        public int CommunicationCheckCount = 0;
        public int IndexOverRun = 0;
        /// <summary>
        /// One step counter per channel, matching the COM1, COM3, COM4 and Ethernet split of the
        /// fields above.
        /// </summary>
        public int HMCOM1_Step = 0;
        public int HMCOM3_Step = 0;
        public int HMCOM4_Step = 0;
        public int HMEthernet_Step = 0;
        public int UpdateValue = 0;
        /// <summary>
        /// DefaultSetting1 creates this many entries in each product collection, so valid product
        /// numbers run from 1 to 1000. Changing the value after DefaultSetting1 leaves the
        /// collections at the old size. Barcode is also given this count.
        /// </summary>
        public int ProductCount = 1000;
        public int CurrentSensorDetectingTime = 0;
        public double OverloadWeight = 0.0;

        public const int FillDigits4 = 4;
        public const int FillDigits6 = 6;
        public const int FillDigits9 = 9;

        /// <summary>
        /// SetRFIDInit resets PreviousTag and ReferenceTag to empty whenever the RFID reader object
        /// is rebuilt.
        /// </summary>
        public string PreviousAlarm = "";
        public string PreviousTag = "";
        public string ReferenceTag = "";

        public Color ColorLogOn = Color.Yellow;
        public Color ColorLogOff = Color.White;

        #endregion

        #region Path

        /// <summary>
        /// 프로그램 폴더 (끝에 구분자 포함). 장치의 SD Card, Flash Disk 폴더는 이 아래에 둔다.
        /// </summary>
        public static string PathProgramFolder
        {
            // TrimEnd removes any trailing separators and one is added back, so the result always
            // ends in exactly one; "\Program\" and "\Program" both become "\Program\".
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }
        public string PathLaunchRunFolder
        {
            get { return PathProgramFolder; }
        }
        public string PathSDCardSystemFile1Folder
        {
            // Each getter built on PathFolder checks the disk and creates the folder if needed on
            // every read.
            get { return PathFolder("SD Card", "SystemFile1"); }
        }
        public string PathSDCardSystemFile2Folder
        {
            get { return PathFolder("SD Card", "SystemFile2"); }
        }
        public string PathSDCardSystemFileBackupFolder
        {
            get { return PathFolder("SD Card", "SystemFileBackup"); }
        }
        public string PathSDCardRemoveFileFolder
        {
            get { return PathFolder("SD Card", "RemoveFile"); }
        }
        /// <summary>
        /// The Flash Disk folders are also subfolders of the program folder, not a separate drive
        /// path.
        /// </summary>
        public string PathFlashDiskSystemFile1Folder
        {
            get { return PathFolder("Flash Disk", "SystemFile1"); }
        }
        public string PathFlashDiskSystemFile2Folder
        {
            get { return PathFolder("Flash Disk", "SystemFile2"); }
        }
        public string PathDataBackupFolder
        {
            get { return PathFolder("SD Card", "DataBackup"); }
        }
        /// <summary>이전 버전 프로그램 폴더 (없으면 변환하지 않는다)</summary>
        public string PathPreVersionFolder
        {
            // Unlike the other folder properties, this has no trailing separator and is never
            // created; PathPreVersionRunFolder adds the separator.
            get { return Path.Combine(PathProgramFolder, "PreVersion"); }
        }
        public string PathPreVersionRunFolder
        {
            get { return PathPreVersionFolder + Path.DirectorySeparatorChar; }
        }
        public string PathPreVersionSystemFile1Folder
        {
            // Built directly rather than through PathFolder, so a missing folder is not created.
            get { return Path.Combine(Path.Combine(PathPreVersionFolder, "SD Card"), "SystemFile1") + Path.DirectorySeparatorChar; }
        }
        public string PathPreVersionSystemFile2Folder
        {
            get { return Path.Combine(Path.Combine(PathPreVersionFolder, "SD Card"), "SystemFile2") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// 프로그램 폴더 아래 root\name 폴더 (끝에 구분자 포함). 없으면 만든다.
        /// </summary>
        private static string PathFolder(string root, string name)
        {
            // For example, PathFolder("SD Card", "DataBackup") gives "<program folder>\SD
            // Card\DataBackup\".
            string path = Path.Combine(Path.Combine(PathProgramFolder, root), name);
            if (!Directory.Exists(path))
            {
                // CreateDirectory also creates missing parent folders such as "SD Card" in the
                // same call.
                Directory.CreateDirectory(path);
            }
            return path + Path.DirectorySeparatorChar;
        }

        #endregion
    }
}
