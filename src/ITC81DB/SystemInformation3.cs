/*
 * Holds the main board's random-product table, OPT1 and OPT2 option settings, buzzer, chattering,
 * relay, board and input settings as plain strings, each behind a pass-through property. Nothing
 * here parses, validates or links one field to another. Whoever fills the object from a reply and
 * whoever reads it share one instance, and reads made before the first assignment see empty
 * strings.
 */
using System;

namespace ITC81DB
{
    /// <summary>
    /// 메인보드 시스템 정보 3 (SystemInformationRead4/5 replies).
    /// Every value is the trimmed text of its fixed-width field as the main board sent it; nothing
    /// is parsed here. Empty until the first reply arrives.
    /// </summary>
    public class SystemInformation3
    {
        /// <summary>
        /// Random1 to Random5 each have Number, Using, Under, Over and Tare, which makes five
        /// groups of five fields, 25 in all. A sixth group would need five new fields and five new
        /// properties in the same pattern.
        /// </summary>
        private string m_Random1Number = "";
        private string m_Random1Using = "";
        /// <summary>
        /// Under, Over and Tare hold text, so "10" and "10.0" are different strings here even if
        /// they mean the same weight. Any numeric comparison must parse them first.
        /// </summary>
        private string m_Random1Under = "";
        private string m_Random1Over = "";
        private string m_Random1Tare = "";
        private string m_Random2Number = "";
        private string m_Random2Using = "";
        private string m_Random2Under = "";
        private string m_Random2Over = "";
        private string m_Random2Tare = "";
        private string m_Random3Number = "";
        private string m_Random3Using = "";
        private string m_Random3Under = "";
        private string m_Random3Over = "";
        private string m_Random3Tare = "";
        private string m_Random4Number = "";
        private string m_Random4Using = "";
        private string m_Random4Under = "";
        private string m_Random4Over = "";
        private string m_Random4Tare = "";
        private string m_Random5Number = "";
        private string m_Random5Using = "";
        private string m_Random5Under = "";
        private string m_Random5Over = "";
        private string m_Random5Tare = "";
        /// <summary>
        /// OPT1 has six fields and OPT2 has three. Each group is set only through its own
        /// properties and nothing checks that a group is complete.
        /// </summary>
        private string m_OPT1SampleNumber = "";
        private string m_OPT1DelayNumber = "";
        private string m_OPT1PulseWidth = "";
        private string m_OPT1Using = "";
        private string m_OPT1OverRange = "";
        private string m_OPT1UnderRange = "";
        private string m_OPT2Port = "";
        private string m_OPT2Delay1 = "";
        private string m_OPT2Delay2 = "";
        /// <summary>
        /// BuzzerONTime, Chattering, Relay, OptionBoard and EquipmentType are independent strings.
        /// Changing one never changes another.
        /// </summary>
        private string m_BuzzerONTime = "";
        private string m_Chattering = "";
        private string m_Relay = "";
        private string m_OptionBoard = "";
        private string m_EquipmentType = "";
        /// <summary>
        /// The input fields run PhotoB, PI3 and on through PI8, seven fields in all. There is no
        /// PI2 property, so code for that place must use PhotoB.
        /// </summary>
        private string m_PhotoB = ""; // PI2
        private string m_PI3 = "";
        private string m_PI4 = "";
        private string m_PI5 = "";
        private string m_PI6 = "";
        private string m_PI7 = "";
        private string m_PI8 = "";
        /// <summary>
        /// There are ten dummy fields here, against eight in SystemInformation2. Code shared
        /// between the two classes cannot assume the same count.
        /// </summary>
        private string m_dummy1 = "";
        private string m_dummy2 = "";
        private string m_dummy3 = "";
        private string m_dummy4 = "";
        private string m_dummy5 = "";
        private string m_dummy6 = "";
        private string m_dummy7 = "";
        private string m_dummy8 = "";
        private string m_dummy9 = "";
        private string m_dummy10 = "";

        /// <summary>
        /// Each property returns its field and replaces it on set, with no checks or notification.
        /// A null assigned here is returned as null.
        /// </summary>
        public string Random1Number { get { return m_Random1Number; } set { m_Random1Number = value; } }
        public string Random1Using { get { return m_Random1Using; } set { m_Random1Using = value; } }
        public string Random1Under { get { return m_Random1Under; } set { m_Random1Under = value; } }
        public string Random1Over { get { return m_Random1Over; } set { m_Random1Over = value; } }
        public string Random1Tare { get { return m_Random1Tare; } set { m_Random1Tare = value; } }
        public string Random2Number { get { return m_Random2Number; } set { m_Random2Number = value; } }
        public string Random2Using { get { return m_Random2Using; } set { m_Random2Using = value; } }
        public string Random2Under { get { return m_Random2Under; } set { m_Random2Under = value; } }
        public string Random2Over { get { return m_Random2Over; } set { m_Random2Over = value; } }
        public string Random2Tare { get { return m_Random2Tare; } set { m_Random2Tare = value; } }
        public string Random3Number { get { return m_Random3Number; } set { m_Random3Number = value; } }
        public string Random3Using { get { return m_Random3Using; } set { m_Random3Using = value; } }
        public string Random3Under { get { return m_Random3Under; } set { m_Random3Under = value; } }
        public string Random3Over { get { return m_Random3Over; } set { m_Random3Over = value; } }
        public string Random3Tare { get { return m_Random3Tare; } set { m_Random3Tare = value; } }
        public string Random4Number { get { return m_Random4Number; } set { m_Random4Number = value; } }
        public string Random4Using { get { return m_Random4Using; } set { m_Random4Using = value; } }
        public string Random4Under { get { return m_Random4Under; } set { m_Random4Under = value; } }
        public string Random4Over { get { return m_Random4Over; } set { m_Random4Over = value; } }
        public string Random4Tare { get { return m_Random4Tare; } set { m_Random4Tare = value; } }
        public string Random5Number { get { return m_Random5Number; } set { m_Random5Number = value; } }
        public string Random5Using { get { return m_Random5Using; } set { m_Random5Using = value; } }
        public string Random5Under { get { return m_Random5Under; } set { m_Random5Under = value; } }
        public string Random5Over { get { return m_Random5Over; } set { m_Random5Over = value; } }
        public string Random5Tare { get { return m_Random5Tare; } set { m_Random5Tare = value; } }
        public string OPT1SampleNumber { get { return m_OPT1SampleNumber; } set { m_OPT1SampleNumber = value; } }
        public string OPT1DelayNumber { get { return m_OPT1DelayNumber; } set { m_OPT1DelayNumber = value; } }
        public string OPT1PulseWidth { get { return m_OPT1PulseWidth; } set { m_OPT1PulseWidth = value; } }
        public string OPT1Using { get { return m_OPT1Using; } set { m_OPT1Using = value; } }
        public string OPT1OverRange { get { return m_OPT1OverRange; } set { m_OPT1OverRange = value; } }
        public string OPT1UnderRange { get { return m_OPT1UnderRange; } set { m_OPT1UnderRange = value; } }
        public string OPT2Port { get { return m_OPT2Port; } set { m_OPT2Port = value; } }
        public string OPT2Delay1 { get { return m_OPT2Delay1; } set { m_OPT2Delay1 = value; } }
        public string OPT2Delay2 { get { return m_OPT2Delay2; } set { m_OPT2Delay2 = value; } }
        public string BuzzerONTime { get { return m_BuzzerONTime; } set { m_BuzzerONTime = value; } }
        public string Chattering { get { return m_Chattering; } set { m_Chattering = value; } }
        public string Relay { get { return m_Relay; } set { m_Relay = value; } }
        public string OptionBoard { get { return m_OptionBoard; } set { m_OptionBoard = value; } }
        public string EquipmentType { get { return m_EquipmentType; } set { m_EquipmentType = value; } }
        /// <summary>
        /// PhotoB breaks the PI naming of its neighbours, so a search for PI properties will not
        /// find it.
        /// </summary>
        public string PhotoB { get { return m_PhotoB; } set { m_PhotoB = value; } }
        public string PI3 { get { return m_PI3; } set { m_PI3 = value; } }
        public string PI4 { get { return m_PI4; } set { m_PI4 = value; } }
        public string PI5 { get { return m_PI5; } set { m_PI5 = value; } }
        public string PI6 { get { return m_PI6; } set { m_PI6 = value; } }
        public string PI7 { get { return m_PI7; } set { m_PI7 = value; } }
        public string PI8 { get { return m_PI8; } set { m_PI8 = value; } }
        /// <summary>
        /// The dummy properties keep lower-case names, which must be matched exactly because C#
        /// names are case-sensitive.
        /// </summary>
        public string dummy1 { get { return m_dummy1; } set { m_dummy1 = value; } }
        public string dummy2 { get { return m_dummy2; } set { m_dummy2 = value; } }
        public string dummy3 { get { return m_dummy3; } set { m_dummy3 = value; } }
        public string dummy4 { get { return m_dummy4; } set { m_dummy4 = value; } }
        public string dummy5 { get { return m_dummy5; } set { m_dummy5 = value; } }
        public string dummy6 { get { return m_dummy6; } set { m_dummy6 = value; } }
        public string dummy7 { get { return m_dummy7; } set { m_dummy7 = value; } }
        public string dummy8 { get { return m_dummy8; } set { m_dummy8 = value; } }
        public string dummy9 { get { return m_dummy9; } set { m_dummy9 = value; } }
        public string dummy10 { get { return m_dummy10; } set { m_dummy10 = value; } }
    }
}
