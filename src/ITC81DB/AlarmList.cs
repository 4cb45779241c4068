/*
 * Decodes an eight-character hexadecimal alarm word into named boolean alarm flags. The
 * constructor clears every flag through Initialize. SetAlarm turns each hex digit into four bits,
 * then sets or clears the flag mapped to each used bit, and raises Flag when any of those bits is
 * on. IsAlarmOccured is a separate, cheaper test that parses nothing and only asks whether the
 * word differs from all zeros. It can therefore report an alarm for a bit that SetAlarm maps to no
 * flag.
 */
using System;

namespace ITC81DB
{
    public class AlarmList
    {
        #region Private Fields

        /// <summary>
        /// Summary flag. After SetAlarm receives an 8-character word, this is true exactly when at
        /// least one mapped alarm bit is set, because it is cleared once at the start and only ever
        /// set after that.
        /// </summary>
        private bool m_Flag;
        private bool m_IsLoadCellError;
        private bool m_IsEntrySensorError;
        private bool m_IsInverterError;
        private bool m_IsPressureSensingError;
        private bool m_IsEmergencyStop;
        private bool m_IsDoorInterlock;
        private bool m_IsSorterAError;
        private bool m_IsStackUpSensorError;
        private bool m_IsWindProofError;
        private bool m_IsSorterBError;
        private bool m_IsEntryNotDetected;

        #endregion

        #region Public Property

        public bool Flag
        {
            get { return m_Flag; }
            set { m_Flag = value; }
        }
        public bool IsLoadCellError
        {
            get { return m_IsLoadCellError; }
            set { m_IsLoadCellError = value; }
        }
        public bool IsEntrySensorError
        {
            get { return m_IsEntrySensorError; }
            set { m_IsEntrySensorError = value; }
        }
        public bool IsInverterError
        {
            get { return m_IsInverterError; }
            set { m_IsInverterError = value; }
        }
        public bool IsPressureSensingError
        {
            get { return m_IsPressureSensingError; }
            set { m_IsPressureSensingError = value; }
        }
        public bool IsEmergencyStop
        {
            get { return m_IsEmergencyStop; }
            set { m_IsEmergencyStop = value; }
        }
        public bool IsDoorInterlock
        {
            get { return m_IsDoorInterlock; }
            set { m_IsDoorInterlock = value; }
        }
        public bool IsSorterAError
        {
            get { return m_IsSorterAError; }
            set { m_IsSorterAError = value; }
        }
        public bool IsStackUpSensorError
        {
            get { return m_IsStackUpSensorError; }
            set { m_IsStackUpSensorError = value; }
        }
        public bool IsWindProofError
        {
            get { return m_IsWindProofError; }
            set { m_IsWindProofError = value; }
        }
        public bool IsSorterBError
        {
            get { return m_IsSorterBError; }
            set { m_IsSorterBError = value; }
        }
        public bool IsEntryNotDetected
        {
            get { return m_IsEntryNotDetected; }
            set { m_IsEntryNotDetected = value; }
        }

        #endregion

        #region Contructor

        public AlarmList()
        {
            Initialize();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Resets every flag to false. Only the constructor calls it, so SetAlarm relies on its own
        /// per-bit writes, not on this method, to clear old alarms.
        /// </summary>
        private void Initialize()
        {
            Flag = false;
            IsLoadCellError = false;
            IsEntrySensorError = false;
            IsInverterError = false;
            IsPressureSensingError = false;
            IsEmergencyStop = false;
            IsDoorInterlock = false;
            IsSorterAError = false;
            IsStackUpSensorError = false;
            IsWindProofError = false;
            IsSorterBError = false;
            IsEntryNotDetected = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Plain string comparison. Only the literal "00000000" returns false. Any other value
        /// returns true, including null, an empty string or a word of the wrong length, and no flag
        /// is changed.
        /// </summary>
        public bool IsAlarmOccured(string alarm)
        {
            bool bRtn = false;

            if (alarm != "00000000") bRtn = true;

            return bRtn;
        }

        /// <summary>
        /// 8비트 알람 정보를 받아서 알람 발생 시 표시
        /// </summary>
        public void SetAlarm(string alarm)
        {
            string sBit1 = "";
            string sBit2 = "";
            string sBit3 = "";
            string sBit4 = "";
            string sBit5 = "";
            string sBit6 = "";
            string sBit7 = "";
            string sBit8 = "";
            // Cleared before the length check so that a rejected word never leaves Flag raised
            // from an earlier call.
            Flag = false;
            // A word of any other length is ignored: the individual flags keep the values the
            // previous call left, and only Flag is reset. A null word throws here.
            if (alarm.Length != 8) return;
            // Each character is parsed as base 16, so Convert.ToInt16 throws FormatException on a
            // non-hex character and accepts both letter cases. The value is then written in base 2
            // and padded to four characters, so index 0 holds the 8-bit and index 3 the 1-bit of
            // that digit. For example, "1" becomes 1, then "1", then "0001", and "A" becomes 10,
            // then "1010". sBit1 comes from the first character of the word.
            sBit1 = Convert.ToString(Convert.ToInt16(alarm.Substring(0, 1), 16), 2).PadLeft(4, '0');
            sBit2 = Convert.ToString(Convert.ToInt16(alarm.Substring(1, 1), 16), 2).PadLeft(4, '0');
            sBit3 = Convert.ToString(Convert.ToInt16(alarm.Substring(2, 1), 16), 2).PadLeft(4, '0');
            sBit4 = Convert.ToString(Convert.ToInt16(alarm.Substring(3, 1), 16), 2).PadLeft(4, '0');
            sBit5 = Convert.ToString(Convert.ToInt16(alarm.Substring(4, 1), 16), 2).PadLeft(4, '0');
            sBit6 = Convert.ToString(Convert.ToInt16(alarm.Substring(5, 1), 16), 2).PadLeft(4, '0');
            sBit7 = Convert.ToString(Convert.ToInt16(alarm.Substring(6, 1), 16), 2).PadLeft(4, '0');
            sBit8 = Convert.ToString(Convert.ToInt16(alarm.Substring(7, 1), 16), 2).PadLeft(4, '0');

            if (sBit5[0] == '0')
            { }
            if (sBit5[1] == '0')
            { }
            // Fifth digit, value-2 bit: entry not detected. For example, "00002000" gives sBit5 =
            // "0010", which sets IsEntryNotDetected and Flag.
            if (sBit5[2] == '0')
                IsEntryNotDetected = false;
            else
            {
                IsEntryNotDetected = true;
                Flag = true;
            }
            if (sBit5[3] == '0')
            { }
            if (sBit4[0] == '0')
            { }
            if (sBit4[1] == '0')
            { }
            // Fourth digit: the value-2 bit is the sorter B error and the value-1 bit, checked
            // next, is the wind-proof error.
            if (sBit4[2] == '0')
                IsSorterBError = false;
            else
            {
                IsSorterBError = true;
                Flag = true;
            }
            if (sBit4[3] == '0')
                IsWindProofError = false;
            else
            {
                IsWindProofError = true;
                Flag = true;
            }
            if (sBit3[0] == '0')
            { }
            if (sBit3[1] == '0')
            { }
            if (sBit3[2] == '0')
            { }
            // Third digit, value-1 bit: inverter error.
            if (sBit3[3] == '0')
                IsInverterError = false;
            else
            {
                IsInverterError = true;
                Flag = true;
            }
            // Second digit: 8 is the emergency stop, 4 the sorter A error and 2 the stack-up
            // sensor error. Each mapped flag is written on every valid call, so a bit that returns
            // to 0 clears its flag.
            if (sBit2[0] == '0')
                IsEmergencyStop = false;
            else
            {
                IsEmergencyStop = true;
                Flag = true;
            }
            if (sBit2[1] == '0')
                IsSorterAError = false;
            else
            {
                IsSorterAError = true;
                Flag = true;
            }
            if (sBit2[2] == '0')
                IsStackUpSensorError = false;
            else
            {
                IsStackUpSensorError = true;
                Flag = true;
            }
            if (sBit2[3] == '0')
            { }
            // The first digit carries four alarms: 8 door interlock, 4 pressure sensing, 2 load
            // cell and 1 entry sensor. "F0000000" sets all four plus Flag, while "10000000" gives
            // sBit1 = "0001" and sets only IsEntrySensorError.
            if (sBit1[0] == '0')
                IsDoorInterlock = false;
            else
            {
                IsDoorInterlock = true;
                Flag = true;
            }
            if (sBit1[1] == '0')
                IsPressureSensingError = false;
            else
            {
                IsPressureSensingError = true;
                Flag = true;
            }
            if (sBit1[2] == '0')
                IsLoadCellError = false;
            else
            {
                IsLoadCellError = true;
                Flag = true;
            }
            if (sBit1[3] == '0')
                IsEntrySensorError = false;
            else
            {
                IsEntrySensorError = true;
                Flag = true;
            }
        }

        #endregion
    }
}
