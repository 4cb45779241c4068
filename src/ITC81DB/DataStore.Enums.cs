/*
 * Collects the program's shared enumerations and small code tables as members nested in DataStore,
 * reached as DataStore.X. Most enums take implicit values from 0 in declaration order, so
 * inserting or reordering members renumbers everything after them and changes any value stored or
 * exchanged as a number. A few carry explicit values where the number must match a dialog code, a
 * character code or a mode index. Some numbers line up across types, such as SerialMode and
 * EthernetMode, while others do not, such as UserGroup and EnumFileUserGroup; the member comments
 * give the details.
 */
using System;
using System.Collections.Generic;

namespace ITC81DB
{
    public class DataStore
    {
        #region Public Enumeration

        /// <summary>
        /// Argument of FormMain.ClearAlarm(int): 1 clears counting output 1, 2 output 2, anything
        /// else both.
        /// </summary>
        public static class AlarmStore
        {
            public const int ALARM_NONE = 0;
            public const int ALARM_1 = 1;
            public const int ALARM_2 = 2;
        }

        public enum CharValue
        {
            /// <summary>
            /// ENQ, ACK, NAK and Space take 0 to 3 by position, not their ASCII codes, so only STX
            /// and ETX can be compared with raw received bytes.
            /// </summary>
            ENQ,
            ACK,
            NAK,
            Space,
            // STX/ETX are compared with received characters, so they carry their ASCII codes;
            // their values therefore coincide with NAK and Space.
            STX = 0x02,
            ETX = 0x03,
        }

        /// <summary>
        /// SerialMode/EthernetMode number of the mode polled by an outside Modbus master (16, OPC:
        /// function 04 only, so the panel's role is locked to slave).
        /// </summary>
        public enum comunication
        {
            /// <summary>
            /// (int)SerialMode.f16_OPC and (int)EthernetMode.f16_OPC are both 16, so this value
            /// equals either of them after a cast.
            /// </summary>
            ModbusMaster = 16,
        }

        public enum DisplayMode
        {
            Normal,
            Menu,
            Calibration,
            SystemSetting,
            IOTest,
            Bypass,
            EquipmentTest,
            SorterTest,
        }

        /// <summary>
        /// Used where an int code is expected (DialogFormYesNo prompt 27, DialogFormMessage 27).
        /// </summary>
        public static class DisplayID
        {
            public const int FormMainSubMenuModify = 27;
        }

        public enum DisplayStore
        {
            /// <summary>
            /// Values are positional: MainDisplay is 0 and BasicDataBackup is 1. They do not follow
            /// MenuBottomBasic numbering, because BasicRandomMode sits between BasicProduct and
            /// BasicTime here.
            /// </summary>
            MainDisplay,
            BasicDataBackup,
            BasicDataStatistics,
            BasicHelp,
            BasicProduct,
            BasicRandomMode,
            BasicTime,
            ConfiCountingOutput,
            ConfiSerial,
            ConfiEthernet,
            ConfiHelp,
            ConfiOption,
            ConfiOptionBoard,
            ConfiSerialSeparate,
            ConfiOptionBoard1,
            ConfiOptionBoard2,
            EquipHelp,
            EquipInitialize,
            EquipUpdate,
            EquipFuctionSetting,
            EquipUser,
            EquipTest,
            EquipEngineer,
            EquipSystemLog,
            InforAS,
            InforHelp,
            InforSystem,
            InforSystem2,
            InforSystem3,
            SystemAutoZero,
            SystemCalibration,
            SystemHelp,
            SystemIOTest,
            SystemJudgmentManual,
            SystemJudgmentUpdown,
            SystemExternalOutput,
            SystemSorterSetting,
            SystemJudgmentAuto,
            SystemJudgmentSelect,
            SystemExternalInput,
            SpotCheckDisplay,
            }

        /// <summary>
        /// 사용자 그룹 상, 중, 하
        /// </summary>
        public enum EnumFileUserGroup
        {
            /// <summary>
            /// Level1 is 0 here, while UserGroup reserves 0 for None. EnumFileUserGroup.f0_Level1
            /// (0) therefore matches UserGroup.Level1Operator (1) by name, and converting by cast
            /// needs a shift of one.
            /// </summary>
            f0_Level1 = 0,
            f1_Level2 = 1,
            f2_Level3 = 2,
            f3_NotLogin = 3
        }

        /// <summary>
        /// 사용자 그룹 상, 중, 하
        /// </summary>
        public enum EnumFileUserPassword
        {
            /// <summary>
            /// Same numbers as EnumFileUserGroup for the three levels, without a NotLogin entry.
            /// </summary>
            f0_Level1 = 0,
            f1_Level2 = 1,
            f2_Level3 = 2
        }

        public enum EquipmentStatus
        {
            Stop,
            Start
        }

        /// <summary>
        /// Values of SystemConfigurationItem2.EthernetOperationMode (0 is disabled).
        /// </summary>
        public enum EthernetOperationMode
        {
            Server = 1,
            Client = 2,
        }

        public enum EthernetMode
        {
            /// <summary>
            /// The number after f equals the value, so f22_Modbus_TCP is 22. Every position matches
            /// SerialMode except 22, where SerialMode has f22_Modbus_RTU, so a cast between the two
            /// enums keeps the same member name at every other position.
            /// </summary>
            f0_None,
            f1_STD1,
            f2_Remote,
            f3_Printer,
            f4_imaje_9410_OPT1,
            f5_imaje_9028_OPT1,
            f6_OPT0,
            f7_imaje_9410_OPT2,
            f8_imaje_9028_OPT2,
            f9_Hitachi,
            f10_MACSA_Laser,
            f11_Markoprint,
            f12_alphaJET,
            f13_Marking_VJ1510,
            f14_OPT1,
            f15_OPT2,
            f16_OPC,
            f17_OPT3,
            f18_HP_200,
            f19_SmartJet,
            f20_imaje_9410_OPT3,
            f21_Impinj_Speedway_R420,
            f22_Modbus_TCP,
            f23_STD2,
            f24_MULTi_JET,
            f25_DJ_VIDEOJET,
            f26_LINX8830,
            f27_MYJET,
            f28_OPT4
        }

        public enum ExternalInputMode
        {
            /// <summary>
            /// INn equals n, up to IN16_DischargeSorterB = 16, so the number in the name is the
            /// stored value.
            /// </summary>
            IN0_None,
            IN1_Metal,
            IN2_START,
            IN3_STOP,
            IN4_DischargeSorterA,
            IN5_Air,
            IN6_Door,
            IN7_Stopper,
            IN8_Windproof,
            IN9_ExternalOperation,
            IN10_DispensorEntry1,
            IN11_DispensorEntry2,
            IN12_StackUp,
            IN13_ExNG1,
            IN14_ExNG2,
            IN15_ExInputCheck,
            IN16_DischargeSorterB            
        }

        /// <summary>
        /// Input port functions the pre-V7 PI2Mode..PI8Mode values are converted to
        /// (ControlConversionItem). None takes 0, like PI2Mode.Zero, PI5Mode.Zero, PI6Mode.Default
        /// and PI7Mode.Default, which are stored unchanged.
        /// </summary>
        public enum ExternalInputPortMode
        {
            None,
            ZeroAndSortingExternalClear,
            SorterExternalNGInput,
            AccelerateRunning,
            Clear,
            Arrive,
            ProductNumberUp,
            AlarmClear,
            LightAlarmClear,
            PrintStatus,
            PrintStatusAndCountClear,
        }

        public enum ExternalOutputMode
        {
            /// <summary>
            /// OUTn equals n, from OUT0_None = 0 to OUT14_Alarm_Pulse = 14.
            /// </summary>
            OUT0_None,
            OUT1_Over,
            OUT2_Under,
            OUT3_NG,
            OUT4_Pass,
            OUT5_Run,
            OUT6_Count,
            OUT7_CountingOutput1,
            OUT8_CountingOutput2,
            OUT9_ExNG,            
            OUT10_LatchControl,
            OUT11_Stopper,
            OUT12_ExternalInput,
            OUT13_Alarm_Level,
            OUT14_Alarm_Pulse,            
        }

        public enum FormStore
        {
            FormNone,
            FormMainDisplay,
            FormMenu,
            ControlConversion
        }

        /// <summary>
        /// DialogFormMessage codes; 1 is the input range message.
        /// </summary>
        public enum FormMessagePhrase
        {
            ValueOutOfLimit1 = 1,
        }

        public enum JudgmentResult
        {
            None,
            OK,
            NG,
            STOP,
            Timeout,
        }

        public enum JudgmentStatus
        {
            /// <summary>
            /// Values run Empty 0, Under 1, Pass 2, Over 3, up to LengthError 9.
            /// RFID_Impinj_Speedway_R420.DefineCode treats every value except Pass as a weight
            /// failure.
            /// </summary>
            Empty,
            Under,
            Pass,
            Over,
            Double,
            Metal,
            ExNg,
            ExNg1,
            ExNg2,
            LengthError
        }

        public enum LanguageID
        {
            Korean,
            English,
            German,
            Chinese,
            Russian,
            Spanish,
            Czech,
        }

        public enum MainDisplayStore
        {
            BarGraph,
            LineGraph,
            List,
            ListForRFID,
            DataStat,
            SpotCheck,
            SubMenu,
            Feedback,
            AverageTracking,
            Modbus
        }

        public enum MenuBottomBasic
        {
            DataBackup,
            DataStatistics,
            Help,
            Product,
            Time,
        }

        public enum MenuBottomConfiguration
        {
            CountingOutput,
            SerialCOM1,
            SerialCOM3,
            SerialCOM4,
            Ethernet,
            Help,
            Option,
            OptionBoard,
        }

        public enum MenuBottomEquipment
        {
            FunctionSetting,
            Help,
            Initialize,
            Test,
            Update,
            User,
            Engineer,
            SystemLog,
        }

        public enum MenuBottomInformation
        {
            Help,
            SystemInformation,
            AS,
            SystemInformation2,
            SystemInformation3,
        }

        public enum MenuBottomSystem
        {
            AutoZero,
            Calibration,
            ExternalOutput,
            Help,
            IOTest,
            JudgmentSetting,
            SorterSetting,
            ExternalInput,
        }

        public enum MenuSide
        {
            Basic,
            Configuration,
            System,
            Equipment,
            Information,
            HiddenMenu,
        }

        /// <summary>
        /// DialogFormMessage codes of the program update errors.
        /// </summary>
        public enum MessgaePopupID
        {
            /// <summary>
            /// Explicit values 5, 7 and 9. In UpdateCheck, NotUsbMomery is 2, NotUpdateFolder 3 and
            /// NotFile 4, so an UpdateCheck value cannot be cast directly into this enum.
            /// </summary>
            NotUsbMomery = 5,
            UpdateFolderNotFile = 7,
            NotUpdateFolder = 9,
        }

        public enum ModbusFunction
        {
            /// <summary>
            /// Values are positional: _04_ReadInputRegister is 0, _16_WriteMultipleRegister 1 and
            /// _03_ReadHoldingRegister 2. The digits in the names are Modbus function codes, not
            /// the enum values.
            /// </summary>
            _04_ReadInputRegister,
            _16_WriteMultipleRegister,
            _03_ReadHoldingRegister,
        }

        /// <summary>
        /// Modbus RTU role; the value is the index in the role combo box ("Slave", "Master").
        /// </summary>
        public enum modbusrtu
        {
            ModbusSlave = 0,
        }

        /// <summary>
        /// DialogFormMessage codes; 1 is the input range message.
        /// </summary>
        public enum MsgBox
        {
            RangeError = 1,
        }

        /// <summary>
        /// Pre-V7 input port modes of PI2 to PI8, read by ControlConversionItem. Zero/Default
        /// takes 0.
        /// </summary>
        public enum PI2Mode
        {
            Zero,
            ZeroAndSortingExternalClear,
        }

        public enum PI3Mode
        {
            EmptyCountAdd,
            StopWeighing,
        }

        public enum PI4Mode
        {
            Default,
            ConveyorStart,
            Down1,
        }

        public enum PI5Mode
        {
            Zero,
            Clear,
            Arrive,
        }

        public enum PI6Mode
        {
            Default,
            ProductNumberUp,
        }

        public enum PI7Mode
        {
            Default,
            AlarmClear,
            LightAlarmClear,
        }

        public enum PI8Mode
        {
            PrintStatus,
            PrintStatusAndCountClear,
            PrintStatus1,
        }

        public enum ResponseData
        {
            /// <summary>
            /// Here NAK is 0 and ACK is 1, whereas CharValue has ACK 1 and NAK 2, so only ACK has
            /// the same number in both.
            /// </summary>
            NAK,
            ACK,
    }

        public enum SeparateType
        {
            /// <summary>
            /// STXANDETX is 0, ETXONLY 1, NONEFRAME_READTIMEOUT 2 and STXONLY 3.
            /// </summary>
            STXANDETX,
            ETXONLY,
            NONEFRAME_READTIMEOUT,
            STXONLY,
        }

        /// <summary>
        /// Compared with SystemConfigurationItem2.Barcode; 0 is no barcode reader.
        /// </summary>
        public enum SensorStatus
        {
            None,
        }

        public enum SerialCOM
        {
            /// <summary>
            /// Positions, not port numbers: COM1 is 0, COM3 is 1 and COM4 is 2.
            /// </summary>
            COM1,
            COM3,
            COM4,
        }

        public enum SerialMode
        {
            f0_None,
            f1_STD1,
            f2_Remote,
            f3_Printer,
            f4_imaje_9410_OPT1,
            f5_imaje_9028_OPT1,
            f6_OPT0,
            f7_imaje_9410_OPT2,
            f8_imaje_9028_OPT2,
            f9_Hitachi,
            f10_MACSA_Laser,
            f11_Markoprint,
            f12_alphaJET,
            f13_Marking_VJ1510,
            f14_OPT1,
            f15_OPT2,
            f16_OPC,
            f17_OPT3,
            f18_HP_200,
            f19_SmartJet,
            f20_imaje_9410_OPT3,
            f21_Impinj_Speedway_R420,
            f22_Modbus_RTU,
            f23_STD2,
            f24_MULTi_JET,
            f25_DJ_VIDEOJET,
            f26_LINX8830,
            f27_MYJET,
            f28_OPT4
        }

        public enum Step2
        {
            /// <summary>
            /// Step2 to Step4 start at 0, so Step4.Step1 is 0.
            /// </summary>
            Step1,
            Step2,
        }

        public enum Step3
        {
            Step1,
            Step2,
            Step3,
        }

        public enum Step4
        {
            Step1,
            Step2,
            Step3,
            Step4,
        }

        public enum Step5
        {
            /// <summary>
            /// Step5 starts at 1, so Step5.Step1 is 1 while Step4.Step1 is 0, and the same member
            /// name carries different numbers in the two enums.
            /// </summary>
            Step1 = 01,
            Step2 = 02,
            Step3 = 03,
            Step4 = 04,
            Step5 = 05,
        }

        /// <summary>
        /// Where a new over limit entered on the main screen is also applied
        /// (SystemConfigurationItem1.OverRangeUpdateSystemParameter8Type).
        /// </summary>
        public enum SystemParameter8Type
        {
            All,
            Feedback,
            Reject,
            RepeatCheck,
        }

        public enum UpdateCheck
        {
            /// <summary>
            /// Fail is 0 and Success is 1, so a default-initialized UpdateCheck reads as Fail.
            /// </summary>
            Fail,
            Success,
            NotUsbMomery,
            NotUpdateFolder,
            NotFile,
        }

        public enum UserGroup
        {
            /// <summary>
            /// None is the default, 0. The four levels are 1 to 4, NotLogin is 5 and LogOut is 6.
            /// </summary>
            None,
            Level1Operator,
            Level2Engineer,
            Level3Manager,
            Level4Developer,
            NotLogin,
            LogOut,
        }

        public enum WeightInputMode
        {
            Weight,
            Deviation,
        }

        public enum WeightStatus
        {
            Empty,
            WeightChange,
            WeightZero,
            CalNomal,
            CalBalans,
            CalStandby,
            CalFinish,
            CalError,
        }

        /// <summary>
        /// DialogFormYesNo prompt numbers; 28 asks whether to delete the file.
        /// </summary>
        public static class YesNoMessage
        {
            public const int DeleteFile = 28;
        }

        #endregion

        #region Constructor - Destructor

        /// <summary>
        /// DataStore has no fields, so an instance holds nothing; all content is nested types and
        /// constants.
        /// </summary>
        public DataStore() { }

        #endregion
    }
}
