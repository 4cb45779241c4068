/*
 * Holds the main board's weighing, sorter, auto-zero, range and external-output settings as plain
 * strings, with one private field behind each public property. Nothing is computed or checked:
 * each setter stores what it is given and each getter returns that same string. Code that fills
 * the object from a reply and screens that read it share one instance's state. The only ordering
 * rule is that a read made before the first assignment sees an empty string.
 */
using System;

namespace ITC81DB
{
    /// <summary>
    /// 메인보드 시스템 정보 2 (SystemInformationRead2/3 replies).
    /// Every value is the trimmed text of its fixed-width field as the main board sent it; nothing
    /// is parsed here. Empty until the first reply arrives.
    /// </summary>
    public class SystemInformation2
    {
        /// <summary>
        /// Every backing field starts as an empty string rather than null, so a screen that reads a
        /// property before any reply arrives gets "" and can call string methods on it without a
        /// null check. No setter rejects null, so assigning null later would remove that guarantee
        /// for that field.
        /// </summary>
        private string m_MaxWeight = ""; // 최대중량
        private string m_BalanceWeight = ""; // 분동중량
        private string m_Digit = ""; // 소수점
        private string m_Calc = ""; // 상수
        private string m_Filter = ""; // 필터
        private string m_JudgmentDelay = "";
        private string m_DoubleDelay = "";
        /// <summary>
        /// JudgmentNumber is text like every other field, so any count it carries must be parsed by
        /// the reader. Before the first reply the reader should expect to parse "".
        /// </summary>
        private string m_JudgmentNumber = "";
        private string m_Speed = ""; // 속도
        private string m_Dynamic = "";
        /// <summary>
        /// Sorter A and Sorter B each have the same three fields, Mode, Delay and Operation, in the
        /// same order. Keep the two groups parallel when adding to either one.
        /// </summary>
        private string m_SorterAMode = "";
        private string m_SorterADelay = "";
        private string m_SorterAOperation = "";
        private string m_SorterBMode = "";
        private string m_SorterBDelay = "";
        private string m_SorterBOperation = "";
        private string m_DoubleEntry = "";
        private string m_ExternalInput = "";
        private string m_ETCNG = "";
        /// <summary>
        /// Auto-zero group 1 is declared as Time, Range, Variate, Mode, while group 2 is declared
        /// as Mode, Time, Range, Variate. Declaration order has no effect here, because each field
        /// is reached only through its own property.
        /// </summary>
        private string m_AutoZero1Time = "";
        private string m_AutoZero1Range = "";
        private string m_AutoZero1Variate = "";
        private string m_AutoZero1Mode = "";
        private string m_AutoZero2Mode = "";
        private string m_AutoZero2Time = "";
        private string m_AutoZero2Range = "";
        private string m_AutoZero2Variate = "";
        /// <summary>
        /// The four range fields are stored as text, so comparing them as numbers needs parsing
        /// first. Comparing the strings directly orders them by character, so "9" sorts after "10".
        /// </summary>
        private string m_UnderRange = "";
        private string m_PassRange = "";
        private string m_OverRange = "";
        private string m_TareRange = "";
        /// <summary>
        /// External outputs come in Mode/Delay/Operation triples for outputs 1 to 4, 9 and 10. The
        /// class has no fields numbered 5 to 8, so nothing here can hold values for those outputs.
        /// </summary>
        private string m_ExternalOutput1Mode = "";
        private string m_ExternalOutput1Delay = "";
        private string m_ExternalOutput1Operation = "";
        private string m_ExternalOutput2Mode = "";
        private string m_ExternalOutput2Delay = "";
        private string m_ExternalOutput2Operation = "";
        private string m_ExternalOutput3Mode = "";
        private string m_ExternalOutput3Delay = "";
        private string m_ExternalOutput3Operation = "";
        private string m_ExternalOutput4Mode = "";
        private string m_ExternalOutput4Delay = "";
        private string m_ExternalOutput4Operation = "";
        private string m_ExternalOutput9Mode = "";
        private string m_ExternalOutput9Delay = "";
        private string m_ExternalOutput9Operation = "";
        private string m_ExternalOutput10Mode = "";
        private string m_ExternalOutput10Delay = "";
        private string m_ExternalOutput10Operation = "";
        /// <summary>
        /// AscendDelay and DescendDelay stand alone rather than in a group, and like every other
        /// field they hold text that the reader must parse before using it as a time.
        /// </summary>
        private string m_AscendDelay = "";
        private string m_DescendDelay = "";
        /// <summary>
        /// dummy1 to dummy8 are stored and exposed exactly like the named fields, so they keep
        /// whatever text is assigned to them.
        /// </summary>
        private string m_dummy1 = "";
        private string m_dummy2 = "";
        private string m_dummy3 = "";
        private string m_dummy4 = "";
        private string m_dummy5 = "";
        private string m_dummy6 = "";
        private string m_dummy7 = "";
        private string m_dummy8 = "";

        /// <summary>
        /// Each property is a plain pass-through. It does no trimming, parsing, range check or
        /// change notification, so a screen shows a new value only when it reads the property
        /// again.
        /// </summary>
        public string MaxWeight { get { return m_MaxWeight; } set { m_MaxWeight = value; } }
        public string BalanceWeight { get { return m_BalanceWeight; } set { m_BalanceWeight = value; } }
        public string Digit { get { return m_Digit; } set { m_Digit = value; } }
        public string Calc { get { return m_Calc; } set { m_Calc = value; } }
        public string Filter { get { return m_Filter; } set { m_Filter = value; } }
        public string JudgmentDelay { get { return m_JudgmentDelay; } set { m_JudgmentDelay = value; } }
        public string DoubleDelay { get { return m_DoubleDelay; } set { m_DoubleDelay = value; } }
        public string JudgmentNumber { get { return m_JudgmentNumber; } set { m_JudgmentNumber = value; } }
        public string Speed { get { return m_Speed; } set { m_Speed = value; } }
        public string Dynamic { get { return m_Dynamic; } set { m_Dynamic = value; } }
        public string SorterAMode { get { return m_SorterAMode; } set { m_SorterAMode = value; } }
        public string SorterADelay { get { return m_SorterADelay; } set { m_SorterADelay = value; } }
        public string SorterAOperation { get { return m_SorterAOperation; } set { m_SorterAOperation = value; } }
        public string SorterBMode { get { return m_SorterBMode; } set { m_SorterBMode = value; } }
        public string SorterBDelay { get { return m_SorterBDelay; } set { m_SorterBDelay = value; } }
        public string SorterBOperation { get { return m_SorterBOperation; } set { m_SorterBOperation = value; } }
        public string DoubleEntry { get { return m_DoubleEntry; } set { m_DoubleEntry = value; } }
        public string ExternalInput { get { return m_ExternalInput; } set { m_ExternalInput = value; } }
        public string ETCNG { get { return m_ETCNG; } set { m_ETCNG = value; } }
        public string AutoZero1Time { get { return m_AutoZero1Time; } set { m_AutoZero1Time = value; } }
        public string AutoZero1Range { get { return m_AutoZero1Range; } set { m_AutoZero1Range = value; } }
        public string AutoZero1Variate { get { return m_AutoZero1Variate; } set { m_AutoZero1Variate = value; } }
        public string AutoZero1Mode { get { return m_AutoZero1Mode; } set { m_AutoZero1Mode = value; } }
        public string AutoZero2Mode { get { return m_AutoZero2Mode; } set { m_AutoZero2Mode = value; } }
        public string AutoZero2Time { get { return m_AutoZero2Time; } set { m_AutoZero2Time = value; } }
        public string AutoZero2Range { get { return m_AutoZero2Range; } set { m_AutoZero2Range = value; } }
        public string AutoZero2Variate { get { return m_AutoZero2Variate; } set { m_AutoZero2Variate = value; } }
        /// <summary>
        /// Setting one range property does not touch the others. Keeping UnderRange, PassRange and
        /// OverRange consistent with each other is left to the code that assigns them.
        /// </summary>
        public string UnderRange { get { return m_UnderRange; } set { m_UnderRange = value; } }
        public string PassRange { get { return m_PassRange; } set { m_PassRange = value; } }
        public string OverRange { get { return m_OverRange; } set { m_OverRange = value; } }
        public string TareRange { get { return m_TareRange; } set { m_TareRange = value; } }
        public string ExternalOutput1Mode { get { return m_ExternalOutput1Mode; } set { m_ExternalOutput1Mode = value; } }
        public string ExternalOutput1Delay { get { return m_ExternalOutput1Delay; } set { m_ExternalOutput1Delay = value; } }
        public string ExternalOutput1Operation { get { return m_ExternalOutput1Operation; } set { m_ExternalOutput1Operation = value; } }
        public string ExternalOutput2Mode { get { return m_ExternalOutput2Mode; } set { m_ExternalOutput2Mode = value; } }
        public string ExternalOutput2Delay { get { return m_ExternalOutput2Delay; } set { m_ExternalOutput2Delay = value; } }
        public string ExternalOutput2Operation { get { return m_ExternalOutput2Operation; } set { m_ExternalOutput2Operation = value; } }
        public string ExternalOutput3Mode { get { return m_ExternalOutput3Mode; } set { m_ExternalOutput3Mode = value; } }
        public string ExternalOutput3Delay { get { return m_ExternalOutput3Delay; } set { m_ExternalOutput3Delay = value; } }
        public string ExternalOutput3Operation { get { return m_ExternalOutput3Operation; } set { m_ExternalOutput3Operation = value; } }
        public string ExternalOutput4Mode { get { return m_ExternalOutput4Mode; } set { m_ExternalOutput4Mode = value; } }
        public string ExternalOutput4Delay { get { return m_ExternalOutput4Delay; } set { m_ExternalOutput4Delay = value; } }
        public string ExternalOutput4Operation { get { return m_ExternalOutput4Operation; } set { m_ExternalOutput4Operation = value; } }
        public string ExternalOutput9Mode { get { return m_ExternalOutput9Mode; } set { m_ExternalOutput9Mode = value; } }
        public string ExternalOutput9Delay { get { return m_ExternalOutput9Delay; } set { m_ExternalOutput9Delay = value; } }
        public string ExternalOutput9Operation { get { return m_ExternalOutput9Operation; } set { m_ExternalOutput9Operation = value; } }
        public string ExternalOutput10Mode { get { return m_ExternalOutput10Mode; } set { m_ExternalOutput10Mode = value; } }
        public string ExternalOutput10Delay { get { return m_ExternalOutput10Delay; } set { m_ExternalOutput10Delay = value; } }
        public string ExternalOutput10Operation { get { return m_ExternalOutput10Operation; } set { m_ExternalOutput10Operation = value; } }
        public string AscendDelay { get { return m_AscendDelay; } set { m_AscendDelay = value; } }
        public string DescendDelay { get { return m_DescendDelay; } set { m_DescendDelay = value; } }
        /// <summary>
        /// The dummy properties keep the lower-case names of their fields. Because C# names are
        /// case-sensitive, callers must write dummy1, not Dummy1.
        /// </summary>
        public string dummy1 { get { return m_dummy1; } set { m_dummy1 = value; } }
        public string dummy2 { get { return m_dummy2; } set { m_dummy2 = value; } }
        public string dummy3 { get { return m_dummy3; } set { m_dummy3 = value; } }
        public string dummy4 { get { return m_dummy4; } set { m_dummy4 = value; } }
        public string dummy5 { get { return m_dummy5; } set { m_dummy5 = value; } }
        public string dummy6 { get { return m_dummy6; } set { m_dummy6 = value; } }
        public string dummy7 { get { return m_dummy7; } set { m_dummy7 = value; } }
        public string dummy8 { get { return m_dummy8; } set { m_dummy8 = value; } }
    }
}
