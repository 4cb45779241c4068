namespace ITC81DB
{
    /// <summary>
    /// Four-digit register addresses kept as strings. The leading digit groups related settings,
    /// e.g. 2xxx for product ranges, 4xxx for zero settings, and 5xxx for timing, sorters and
    /// outputs.
    /// </summary>
    public class CommunicationAddress
    {
        #region Public Fields

        //Equipment
        public const string None = "0000";
        public const string EquipmentType = "1002";

        /// <summary>
        /// The three impeller motor settings take consecutive addresses 1101 to 1103.
        /// </summary>
        public const string ImpellerMotorAngle = "1101";
        public const string ImpellerMotorBaudrate = "1102";
        public const string ImpellerMotorDirection = "1103";

        public const string Bypass = "1201";

        public const string IsStopWeighing = "1401";
        public const string OptionBoard = "1402";
        public const string IsExternalOperation = "1403";
        public const string IsInitialDrive = "1404";
        public const string IsPressureSensing = "1405";
        public const string IsStackSensing = "1406";
        public const string IsSorterDetecting = "1407";
        public const string IsEntryStopper = "1408";
        public const string IsSortByProductNo = "1409";
        public const string Inverter = "1410";

        /// <summary>
        /// PIn sits at 1419 + n, e.g. PI5 is 1424.
        /// </summary>
        public const string PI2 = "1421";
        public const string PI3 = "1422";
        public const string PI4 = "1423";
        public const string PI5 = "1424";
        public const string PI6 = "1425";
        public const string PI7 = "1426";
        public const string PI8 = "1427";

        public const string ProgramVersion = "1501";
        /// <summary>
        /// Same register as ProgramVersion: the main board's software version, read back as text.
        /// </summary>
        public const string SystemSWVersion = "1501";

        public const string ProductNumber = "2001";
        public const string UnderRange = "2002";
        public const string PassRange = "2003";
        public const string OverRange = "2004";
        public const string TareRange = "2005";
        public const string SensingTime = "2020";

        public const string MaxWeight = "3001";
        public const string BalanceWeight = "3002";
        public const string Digit = "3003";
        public const string ReadConstant = "3601";
        /// <summary>
        /// Same register as ReadConstant. The reply to a ReadConstant read carries this address.
        /// </summary>
        public const string CalibrationConstant = "3601";
        public const string ParameterRead3901 = "3901";
        /// <summary>
        /// Same register as ParameterRead3901: the calibration block (max, balance, digit, constant).
        /// </summary>
        public const string ParameterCalibration = "3901";

        /// <summary>
        /// Zero1 runs Time, Range, Variate, Mode, but Zero2 runs Mode, Time, Range, Variate, so a
        /// Zero2 address is not the Zero1 address plus a fixed offset.
        /// </summary>
        public const string Zero1Time = "4001";
        public const string Zero1Range = "4002";
        public const string Zero1Variate = "4003";
        public const string Zero1Mode = "4004";

        public const string Zero2Mode = "4005";
        public const string Zero2Time = "4006";
        public const string Zero2Range = "4007";
        public const string Zero2Variate = "4008";        
        /// <summary>
        /// The ParameterRead entries end in 901 with the group digit in front (3901, 4901, 5901,
        /// 6901); 4902 is the only second entry in a group.
        /// </summary>
        public const string ParameterRead4901 = "4901";
        public const string ParameterRead4902 = "4902";

        public const string Filter = "5001";
        public const string JudgmentDelayTime = "5002";
        public const string DoubleDelayTime = "5003";
        public const string JudgmentCount = "5004";
        public const string FeedSpeed = "5005";
        public const string DynamicCorrection = "5006";
        public const string FeedingConveyorDelayTime = "5007";
        public const string FeedingConveyorRunTime = "5008";
        public const string DischargeConveyorDelayTime = "5009";
        public const string DischargeConveyorRunTime = "5010";

        /// <summary>
        /// These two lie above the 5011 and 5012 entries that follow, so this block is not sorted
        /// by address.
        /// </summary>
        public const string ReadSensingTime = "5057";
        public const string FilterGap = "5058";
        /// <summary>
        /// Same register as ReadSensingTime; the reply carries the sensing (detecting) time.
        /// </summary>
        public const string ParameterRead5302 = "5057";

        public const string AscendDelayTime = "5011";
        public const string DescendDelayTime = "5012";

        public const string SorterTest = "5100";
        /// <summary>
        /// Each sorter takes three addresses, mode at 5101 + 3(n-1), then delay time, then run
        /// time; e.g. Sorter2Mode is 5104.
        /// </summary>
        public const string Sorter1Mode = "5101";
        public const string Sorter1DelayTime = "5102";
        public const string Sorter1RunTime = "5103";
        public const string Sorter2Mode = "5104";
        public const string Sorter2DelayTime = "5105";
        public const string Sorter2RunTime = "5106";

        /// <summary>
        /// Same three-address pattern: ExternalOutn mode is 5201 + 3(n-1), e.g. ExternalOut9Mode is
        /// 5225 and ExternalOut10Mode is 5228.
        /// </summary>
        public const string ExternalOut1Mode = "5201";
        public const string ExternalOut1DelayTime = "5202";
        public const string ExternalOut1RunTime = "5203";
        public const string ExternalOut2Mode = "5204";
        public const string ExternalOut2DelayTime = "5205";
        public const string ExternalOut2RunTime = "5206";
        public const string ExternalOut3Mode = "5207";
        public const string ExternalOut3DelayTime = "5208";
        public const string ExternalOut3RunTime = "5209";
        public const string ExternalOut4Mode = "5210";
        public const string ExternalOut4DelayTime = "5211";
        public const string ExternalOut4RunTime = "5212";
        public const string ExternalOut9Mode = "5225";
        public const string ExternalOut9DelayTime = "5226";
        public const string ExternalOut9RunTime = "5227";
        public const string ExternalOut10Mode = "5228";
        public const string ExternalOut10DelayTime = "5229";
        public const string ExternalOut10RunTime = "5230";
        /// <summary>
        /// Same value as UserDefined1 below, so both names refer to register 5901.
        /// </summary>
        public const string ParameterRead5901 = "5901";

        public const string WheelCycleTime = "5301";
        public const string WheelSlotCount = "5302";
        public const string WheelSlotOutCount = "5303";
        public const string EntrySensorDelayTime = "5304";

        public const string ServoTorque = "5351";
        public const string ServoSpeed = "5352";
        public const string ServoOffset = "5353";

        /// <summary>
        /// Shares "5901" with ParameterRead5901.
        /// </summary>
        public const string UserDefined1 = "5901";

        public const string BuzzerOnTime = "6001";
        public const string RelayRunTime = "6002";
        public const string DoubleEnter = "6005";
        public const string Chattering = "6006";
        public const string ExternalInput = "6007";
        public const string ExternalNG = "6008";
        public const string SortingWhenNGLength = "6009";
        public const string EntryNotDetectedWeight = "6010";
        /// <summary>
        /// OPT1 settings run from 6201 to 6207 and OPT2 settings from 6231 to 6235.
        /// </summary>
        public const string OPT1SamplingCount = "6201";
        public const string OPT1DelayCount = "6202";
        public const string OPT1PulseWidth = "6203";
        public const string OPT1RangeSetting = "6204";
        public const string OPT1OverRange = "6205";
        public const string OPT1UnderRange = "6206";
        public const string OPT1Port = "6207";
        public const string OPT2Port = "6231";
        public const string OPT2DelayTime1 = "6232";
        public const string OPT2DelayTime2 = "6233";
        public const string OPT2ZeroZoneCycle = "6234";
        public const string OPT2ZeroZoneCount = "6235";
        public const string ParameterRead6901 = "6901";

        public const string Serial1_BaudRate = "7001";
        public const string Serial1_Mode = "7002";
        public const string Serial1 = "7003";
        public const string InputAll = "7500";

        /// <summary>
        /// OutputN is 7700 + N, e.g. Output12 is "7712".
        /// </summary>
        public const string Output1 = "7701";
        public const string Output2 = "7702";
        public const string Output3 = "7703";
        public const string Output4 = "7704";
        public const string Output5 = "7705";
        public const string Output6 = "7706";
        public const string Output7 = "7707";
        public const string Output8 = "7708";
        public const string Output9 = "7709";
        public const string Output10 = "7710";
        public const string Output11 = "7711";
        public const string Output12 = "7712";
        public const string Output13 = "7713";
        public const string Output14 = "7714";
        public const string Output15 = "7715";
        public const string Output16 = "7716";

        /// <summary>
        /// SystemParameterWrite1 to 4 take consecutive addresses 9018 to 9021.
        /// </summary>
        public const string SystemParameterWrite1 = "9018";
        public const string SystemParameterWrite2 = "9019";
        public const string SystemParameterWrite3 = "9020";
        public const string SystemParameterWrite4 = "9021";
        public const string RandomModeWrite = "9023";
        public const string ParameterWeightSetting = "9024";
        public const string SystemParameterWriteAll = "9025";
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
        /// SystemInformationReadN is 9511 + N, e.g. SystemInformationRead3 is "9514".
        /// </summary>
        public const string SystemInformationRead1 = "9512";
        public const string SystemInformationRead2 = "9513";
        public const string SystemInformationRead3 = "9514";
        public const string SystemInformationRead4 = "9515";
        public const string SystemInformationRead5 = "9516";

        #endregion
    }
}
