/*
 * Lists the command strings sent over the communication link, mostly five characters long and
 * ending in a numeric argument, such as "Cbs00" and "Pw000". Several pairs differ only in letter
 * case, so comparisons must stay case-sensitive or those pairs would collide. A few entries share
 * a value or are prefixes of others; see the notes on them.
 */
namespace ITC81DB
{
    public class CommunicationCommand
    {
        #region Public Fields

        public static readonly string StartDataCMD = "Sr0";

        /// <summary>
        /// A lowercase function letter and its uppercase twin form a pair: Caa00 with CAA00, Cae00
        /// with CAE00, Cah00 with CAH00 and Cai00 with CAI00. The uppercase form is the clear or
        /// disable member of each pair.
        /// </summary>
        public static readonly string AlarmNgLevel = "Caa00";
        public static readonly string AlarmNgClear = "CAA00";
        public static readonly string AlarmPulse = "Cac00";
        public static readonly string BuzzerOn = "Cad00";
        public static readonly string BuzzerOnContinuousEnable = "Cae00";
        public static readonly string ExternalOutputContinuousEnable = "Cai00";
        public static readonly string BuzzerOnContinuousDisable = "CAE00";
        public static readonly string AlarmNgClearSorter = "CA700";
        public static readonly string CountingOutput1Pulse = "Caf00";
        public static readonly string CountingOutput2Pulse = "Cag00";
        public static readonly string LampOnContinuousEnable = "Cah00";
        public static readonly string LampOnContinuousDisable = "CAH00";
        public static readonly string ExternalOutputContinuousDisable = "CAI00";

        /// <summary>
        /// Mode commands share the prefix "Cs" and differ only in the third letter.
        /// </summary>
        public static readonly string ModeCalibration = "Csc00";
        public static readonly string ModeNormal = "Csn00";
        public static readonly string ModeMenu = "Csm00";
        public static readonly string ModeJudgment = "Csg00";
        public static readonly string ModeIOTest = "Cst00";
        public static readonly string ModeBypass = "Csb00";
        public static readonly string ModeEquipmentTest = "Csy00";
        public static readonly string ModeRejectorTest = "Csr00";

        /// <summary>
        /// Calibration commands share the prefix "Cc".
        /// </summary>
        public static readonly string CalibrationBalance = "Ccb00";
        public static readonly string CalibrationStart = "Ccs00";
        public static readonly string CalibrationCancel = "Ccx00";
        public static readonly string CalibrationUp = "Ccu00";
        public static readonly string CalibrationDown = "Ccd00";

        /// <summary>
        /// Write and Read differ only in the second letter.
        /// </summary>
        public static readonly string Write = "Pw000";
        public static readonly string Read = "Pr000";

        public static readonly string BypassToMotor = "Pb000";
        public static readonly string IOTest = "Pt000";

        /// <summary>
        /// Motor commands share the prefix "Cm".
        /// </summary>
        public static readonly string ImpellerMotorForward = "Cmc00";
        public static readonly string ImpellerMotorReverse = "Cmr00";
        public static readonly string MotorOrigin = "Cmo00";
        public static readonly string MotorStep = "Cms00";
        public static readonly string MotorDown = "Cmd00";
        public static readonly string MotorUp = "Cmu00";
        public static readonly string MotorUp2 = "Cmp00";

        public static readonly string CutInpupt = "Cbc00";
        public static readonly string Initialization = "Cbi00";
        /// <summary>
        /// ExternalOutput and Output are the same string "Cbd00".
        /// </summary>
        public static readonly string ExternalOutput = "Cbd00";
        public static readonly string Start = "Cbs00";
        public static readonly string Stop = "Cbt00";
        public static readonly string Zero = "Cbz00";
        public static readonly string Clear = "Cbe00";
        public static readonly string Output = "Cbd00";

        /// <summary>
        /// Reply tokens, three characters with no numeric argument.
        /// </summary>
        public static readonly string ACK = "ACK";
        public static readonly string NAK = "NAK";

        /// <summary>
        /// RunWeightData "Sr" is a prefix of StartDataCMD "Sr0", so a prefix test against "Sr" also
        /// matches "Sr0".
        /// </summary>
        public static readonly string RunWeightData = "Sr";

        public static readonly string CountingOutputClearCommunicationError = "Cra00";

        public static readonly string JudgmentExternalNG = "Cja00";
        public static readonly string BypassOnce = "Cjb00";
        public static readonly string ByNGOnce = "Cjc00";
        /// <summary>
        /// Bypass and ByNG on/off are chosen by the final digits: 00 is off and 01 is on, as in
        /// Cjd00 and Cjd01.
        /// </summary>
        public static readonly string BypassOFF = "Cjd00";
        public static readonly string BypassON = "Cjd01";
        public static readonly string ByNGOFF = "Cje00";
        public static readonly string ByNGON = "Cje01";

        #endregion
    }
}
