/*
 * Names the four-digit address strings used in communication frames, grouped by leading digit as
 * the field names show: 1xxx equipment options, 2xxx product ranges, 3xxx calibration, 4xxx zero
 * settings, 5xxx timing, sorter, output, wheel and servo settings, 6xxx buzzer, input and option
 * settings, 7xxx serial and I/O, and 9xxx bulk parameter writes and reads. Several names share one
 * value, so code that compares a received address recovers only the string, not which name was
 * meant. Members marked const are compile-time constants: they can be switch case labels and are
 * copied into calling code when it is compiled. Static readonly members are read at run time and
 * cannot be case labels.
 */
namespace ITC81DB
{
    public class CommunicationAddress
    {
        #region Public Fields

        //Equipment
        public static readonly string None = "0000";
        public static readonly string EquipmentType = "1002";

        public static readonly string ImpellerMotorAngle = "1101";
        public static readonly string ImpellerMotorBaudrate = "1102";
        public static readonly string ImpellerMotorDirection = "1103";

        public static readonly string Bypass = "1201";

        public static readonly string IsStopWeighing = "1401";
        public static readonly string OptionBoard = "1402";
        public static readonly string IsExternalOperation = "1403";
        public static readonly string IsInitialDrive = "1404";
        public static readonly string IsPressureSensing = "1405";
        public static readonly string IsStackSensing = "1406";
        public static readonly string IsSorterDetecting = "1407";
        public static readonly string IsEntryStopper = "1408";
        public static readonly string IsSortByProductNo = "1409";
        public static readonly string Inverter = "1410";

        /// <summary>
        /// Input port modes: PIn sits at 1419 + n, so PI2 is 1421 and PI8 is 1427.
        /// </summary>
        public static readonly string PI2 = "1421";
        public static readonly string PI3 = "1422";
        public static readonly string PI4 = "1423";
        public static readonly string PI5 = "1424";
        public static readonly string PI6 = "1425";
        public static readonly string PI7 = "1426";
        public static readonly string PI8 = "1427";

        public static readonly string ProgramVersion = "1501";
        /// <summary>
        /// Same register as ProgramVersion: the main board's software version, read back as text.
        /// </summary>
        public const string SystemSWVersion = "1501";

        public static readonly string ProductNumber = "2001";
        public static readonly string UnderRange = "2002";
        public static readonly string PassRange = "2003";
        /// <summary>
        /// OverRange is const while its 2xxx neighbours are static readonly, so it is the only one
        /// of that group usable as a case label.
        /// </summary>
        public const string OverRange = "2004";
        public static readonly string TareRange = "2005";
        /// <summary>
        /// SensingTime (2020) and ReadSensingTime (5057) are different addresses.
        /// </summary>
        public static readonly string SensingTime = "2020";

        public static readonly string MaxWeight = "3001";
        public static readonly string BalanceWeight = "3002";
        public static readonly string Digit = "3003";
        public static readonly string ReadConstant = "3601";
        /// <summary>
        /// Same register as ReadConstant. The reply to a ReadConstant read carries this address.
        /// </summary>
        public const string CalibrationConstant = "3601";
        public static readonly string ParameterRead3901 = "3901";
        /// <summary>
        /// Same register as ParameterRead3901: the calibration block (max, balance, digit, constant).
        /// </summary>
        public const string ParameterCalibration = "3901";

        /// <summary>
        /// Zero1 runs Time, Range, Variate, Mode at 4001 to 4004. Zero2 starts with Mode at 4005,
        /// then Time, Range and Variate at 4006 to 4008. A fixed offset of 4 therefore takes
        /// Zero1Time to Zero2Mode, not to Zero2Time.
        /// </summary>
        public static readonly string Zero1Time = "4001";
        public static readonly string Zero1Range = "4002";
        public static readonly string Zero1Variate = "4003";
        public static readonly string Zero1Mode = "4004";

        public static readonly string Zero2Mode = "4005";
        public static readonly string Zero2Time = "4006";
        public static readonly string Zero2Range = "4007";
        public static readonly string Zero2Variate = "4008";        
        /// <summary>
        /// These two are const, unlike ParameterRead3901 and ParameterRead5901, which are static
        /// readonly.
        /// </summary>
        public const string ParameterRead4901 = "4901";
        public const string ParameterRead4902 = "4902";

        /// <summary>
        /// The timing block 5001 to 5010 continues at 5011 and 5012 with AscendDelayTime and
        /// DescendDelayTime, declared further down.
        /// </summary>
        public static readonly string Filter = "5001";
        public static readonly string JudgmentDelayTime = "5002";
        public static readonly string DoubleDelayTime = "5003";
        public static readonly string JudgmentCount = "5004";
        public static readonly string FeedSpeed = "5005";
        public static readonly string DynamicCorrection = "5006";
        public static readonly string FeedingConveyorDelayTime = "5007";
        public static readonly string FeedingConveyorRunTime = "5008";
        public static readonly string DischargeConveyorDelayTime = "5009";
        public static readonly string DischargeConveyorRunTime = "5010";

        /// <summary>
        /// ReadSensingTime and ParameterRead5302 share 5057. WheelSlotCount, not ParameterRead5302,
        /// is the field whose value is 5302.
        /// </summary>
        public static readonly string ReadSensingTime = "5057";
        public static readonly string FilterGap = "5058";
        /// <summary>
        /// Same register as ReadSensingTime; the reply carries the sensing (detecting) time.
        /// </summary>
        public const string ParameterRead5302 = "5057";

        public static readonly string AscendDelayTime = "5011";
        public static readonly string DescendDelayTime = "5012";

        /// <summary>
        /// SorterTest at 5100 comes before the sorter blocks. Sorter n uses three consecutive
        /// addresses from 5101 + 3·(n−1), in the order mode, delay time, run time, so Sorter2Mode
        /// is 5104 and Sorter2RunTime 5106.
        /// </summary>
        public static readonly string SorterTest = "5100";
        public static readonly string Sorter1Mode = "5101";
        public static readonly string Sorter1DelayTime = "5102";
        public static readonly string Sorter1RunTime = "5103";
        public static readonly string Sorter2Mode = "5104";
        public static readonly string Sorter2DelayTime = "5105";
        public static readonly string Sorter2RunTime = "5106";

        /// <summary>
        /// External output n uses 5201 + 3·(n−1) for mode, then delay time, then run time: output 4
        /// starts at 5210, output 9 at 5225 and output 10 at 5228.
        /// </summary>
        public static readonly string ExternalOut1Mode = "5201";
        public static readonly string ExternalOut1DelayTime = "5202";
        public static readonly string ExternalOut1RunTime = "5203";
        public static readonly string ExternalOut2Mode = "5204";
        public static readonly string ExternalOut2DelayTime = "5205";
        public static readonly string ExternalOut2RunTime = "5206";
        public static readonly string ExternalOut3Mode = "5207";
        public static readonly string ExternalOut3DelayTime = "5208";
        public static readonly string ExternalOut3RunTime = "5209";
        public static readonly string ExternalOut4Mode = "5210";
        public static readonly string ExternalOut4DelayTime = "5211";
        public static readonly string ExternalOut4RunTime = "5212";
        public static readonly string ExternalOut9Mode = "5225";
        public static readonly string ExternalOut9DelayTime = "5226";
        public static readonly string ExternalOut9RunTime = "5227";
        public static readonly string ExternalOut10Mode = "5228";
        public static readonly string ExternalOut10DelayTime = "5229";
        public static readonly string ExternalOut10RunTime = "5230";
        /// <summary>
        /// ParameterRead5901 and UserDefined1 are both "5901", so matching on the address alone
        /// cannot tell them apart.
        /// </summary>
        public static readonly string ParameterRead5901 = "5901";

        /// <summary>
        /// The wheel settings are consecutive, 5301 to 5304, and the servo settings 5351 to 5353,
        /// each in declaration order.
        /// </summary>
        public static readonly string WheelCycleTime = "5301";
        public static readonly string WheelSlotCount = "5302";
        public static readonly string WheelSlotOutCount = "5303";
        public static readonly string EntrySensorDelayTime = "5304";

        public static readonly string ServoTorque = "5351";
        public static readonly string ServoSpeed = "5352";
        public static readonly string ServoOffset = "5353";

        public static readonly string UserDefined1 = "5901";

        public static readonly string BuzzerOnTime = "6001";
        public static readonly string RelayRunTime = "6002";
        public static readonly string DoubleEnter = "6005";
        public static readonly string Chattering = "6006";
        public static readonly string ExternalInput = "6007";
        public static readonly string ExternalNG = "6008";
        public static readonly string SortingWhenNGLength = "6009";
        public static readonly string EntryNotDetectedWeight = "6010";
        /// <summary>
        /// OPT1 settings run from 6201 to 6207 and OPT2 settings from 6231 to 6235, each
        /// consecutive in declaration order.
        /// </summary>
        public static readonly string OPT1SamplingCount = "6201";
        public static readonly string OPT1DelayCount = "6202";
        public static readonly string OPT1PulseWidth = "6203";
        public static readonly string OPT1RangeSetting = "6204";
        public static readonly string OPT1OverRange = "6205";
        public static readonly string OPT1UnderRange = "6206";
        public static readonly string OPT1Port = "6207";
        public static readonly string OPT2Port = "6231";
        public static readonly string OPT2DelayTime1 = "6232";
        public static readonly string OPT2DelayTime2 = "6233";
        public static readonly string OPT2ZeroZoneCycle = "6234";
        public static readonly string OPT2ZeroZoneCount = "6235";
        public static readonly string ParameterRead6901 = "6901";

        public static readonly string Serial1_BaudRate = "7001";
        public static readonly string Serial1_Mode = "7002";
        public static readonly string Serial1 = "7003";
        /// <summary>
        /// InputAll is a single address for the inputs, while each output has its own address
        /// below.
        /// </summary>
        public static readonly string InputAll = "7500";

        /// <summary>
        /// Outputn is 7700 + n, so Output12 is 7712 and Output16 is 7716.
        /// </summary>
        public static readonly string Output1 = "7701";
        public static readonly string Output2 = "7702";
        public static readonly string Output3 = "7703";
        public static readonly string Output4 = "7704";
        public static readonly string Output5 = "7705";
        public static readonly string Output6 = "7706";
        public static readonly string Output7 = "7707";
        public static readonly string Output8 = "7708";
        public static readonly string Output9 = "7709";
        public static readonly string Output10 = "7710";
        public static readonly string Output11 = "7711";
        public static readonly string Output12 = "7712";
        public static readonly string Output13 = "7713";
        public static readonly string Output14 = "7714";
        public static readonly string Output15 = "7715";
        public static readonly string Output16 = "7716";

        /// <summary>
        /// SystemParameterWrite1 to 4 are consecutive, 9018 to 9021, and all const, as is
        /// RandomModeWrite at 9023.
        /// </summary>
        public const string SystemParameterWrite1 = "9018";
        public const string SystemParameterWrite2 = "9019";
        public const string SystemParameterWrite3 = "9020";
        public const string SystemParameterWrite4 = "9021";
        public const string RandomModeWrite = "9023";
        /// <summary>
        /// ParameterWeightSetting and SystemParameterWriteAll are static readonly and cannot be
        /// case labels, unlike the const 9xxx neighbours.
        /// </summary>
        public static readonly string ParameterWeightSetting = "9024";
        public static readonly string SystemParameterWriteAll = "9025";
        /// <summary>
        /// The product initialization starts with a write to InitailizeProductStart and ends with
        /// the product parameter frame at SystemParameterWriteAll, so InitailizeProductEnd shares
        /// "9025". RestrictionMode, ParameterZeroPoint, ParameterSensinity and
        /// InitailizeProductStart are only acknowledgement keys; no code writes to them.
        /// </summary>
        public const string RestrictionMode = "9026";
        public const string ParameterZeroPoint = "9027";
        public const string ParameterSensinity = "9028";
        public const string InitailizeProductStart = "9029";
        public const string InitailizeProductEnd = "9025";


        public const string ParameterCount = "9031";
        /// <summary>
        /// Read-back of the counters: product number (4) then ExNG, Over, Pass and Under (7 each),
        /// the layout that the count write to ParameterCount sends.
        /// </summary>
        public const string CountData = "9032";
        /// <summary>
        /// SystemInformationRead1 to 5 are consecutive, 9512 to 9516. Only the first is static
        /// readonly; the rest are const.
        /// </summary>
        public static readonly string SystemInformationRead1 = "9512";
        public const string SystemInformationRead2 = "9513";
        public const string SystemInformationRead3 = "9514";
        public const string SystemInformationRead4 = "9515";
        public const string SystemInformationRead5 = "9516";

        #endregion
    }
}
