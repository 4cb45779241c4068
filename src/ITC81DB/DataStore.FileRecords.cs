/*
 * Declares fixed-layout record structs for system parameters, user-group permission flags and user
 * accounts, so that the interop marshaller can convert each one to and from a flat block of
 * unmanaged memory. Every string field has a ByValTStr attribute, so the string is stored inline
 * as a fixed-size character slot rather than as a pointer, and each struct has a constant
 * marshaled size. C# structs use sequential layout by default, so the order of the fields is also
 * their order in memory. The types share no state, and only the account record refers to another
 * type, DataStore.UserGroup.
 */
using System.Runtime.InteropServices;

namespace ITC81DB
{
    /// <summary>
    /// Holds 17 string slots of 10 characters each, so 170 characters when marshaled. Every setting
    /// here is text, even ones that read as counts or times, so any numeric use needs a parse.
    /// </summary>
    public struct StructSystemParameter2
    {
        /// <summary>
        /// The 10-character slot includes the terminating null, so at most 9 characters survive
        /// marshaling. For example, "1234567890" comes back as "123456789".
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1SamplingCount;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1DelayCount;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1PulseWidth;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1IsWeightSetting;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1OverRange;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1UnderRange;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT1Port;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT2Port;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT2DelayTime1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT2DelayTime2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT2ZeroZoneCycle;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string OPT2ZeroZoneCount;
        /// <summary>
        /// The Dummy slots hold no named setting but still take space in the layout. Removing or
        /// reordering them changes the total size and the offset of every field that follows, so
        /// data marshaled with the current layout would no longer line up.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy5;
    }
    /// <summary>
    /// Holds 20 string slots. Outputs 1 to 4, then 9 and 10, each get three consecutive fields in
    /// the same order: mode, delay time, run time.
    /// </summary>
    public struct StructSystemParameter3
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut1Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut1DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut1RunTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut2Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut2DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut2RunTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut3Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut3DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut3RunTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut4Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut4DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut4RunTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut9Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut9DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut9RunTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut10Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut10DelayTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string ExternalOut10RunTime;
        /// <summary>
        /// Two Dummy slots end the record. Renaming one in place keeps the size and offsets, while
        /// inserting a field anywhere shifts everything after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy2;
    }
    /// <summary>
    /// Holds 14 string slots: two auto-zero groups of four fields each (range, time, variate,
    /// mode), followed by six Dummy slots.
    /// </summary>
    public struct StructSystemParameter4
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero1UserSettingRange;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero1UserSettingTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero1UserSettingVariate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero1Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero2UserSettingRange;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero2UserSettingTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero2UserSettingVariate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string AutoZero2Mode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy6;
    }
    /// <summary>
    /// This is the only parameter record that mixes field types. By default, bool fields marshal as
    /// 4-byte Win32 BOOL values and int fields as 4 bytes, while strings keep their 10-character
    /// slots.
    /// </summary>
    public struct StructSystemParameter5
    {
        /// <summary>
        /// The three flag groups (buzzer, lamp, conveyor stop) each list the same seven sources in
        /// the same order: PhotoB, then PIN3 through PIN8.
        /// </summary>
        public bool PhotoBBuzzer;
        public bool PIN3Buzzer;
        public bool PIN4Buzzer;
        public bool PIN5Buzzer;
        public bool PIN6Buzzer;
        public bool PIN7Buzzer;
        public bool PIN8Buzzer;

        public bool PhotoBLamp;
        public bool PIN3Lamp;
        public bool PIN4Lamp;
        public bool PIN5Lamp;
        public bool PIN6Lamp;
        public bool PIN7Lamp;
        public bool PIN8Lamp;

        public bool PhotoBConveyorStop;
        public bool PIN3ConveyorStop;
        public bool PIN4ConveyorStop;
        public bool PIN5ConveyorStop;
        public bool PIN6ConveyorStop;
        public bool PIN7ConveyorStop;
        public bool PIN8ConveyorStop;

        /// <summary>
        /// Fourteen Dummy bools, fourteen Dummy ints and seven Dummy strings follow, all of which
        /// count toward the marshaled size like the named flags.
        /// </summary>
        public bool DummyBool1;
        public bool DummyBool2;
        public bool DummyBool3;
        public bool DummyBool4;
        public bool DummyBool5;
        public bool DummyBool6;
        public bool DummyBool7;
        public bool DummyBool8;
        public bool DummyBool9;
        public bool DummyBool10;
        public bool DummyBool11;
        public bool DummyBool12;
        public bool DummyBool13;
        public bool DummyBool14;

        public int DummyInt1;
        public int DummyInt2;
        public int DummyInt3;
        public int DummyInt4;
        public int DummyInt5;
        public int DummyInt6;
        public int DummyInt7;
        public int DummyInt8;
        public int DummyInt9;
        public int DummyInt10;
        public int DummyInt11;
        public int DummyInt12;
        public int DummyInt13;
        public int DummyInt14;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy6;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]public string Dummy7;
    }

    /// <summary>
    /// Holds 27 named permission flags followed by 16 Dummy flags, 43 bools in all. With no
    /// strings, nothing in this record can be truncated during marshaling.
    /// </summary>
    public struct StructUserGroupItem
    {
        public bool IsEquipSystemLog;
        public bool IsMainDisplayProductNo;
        public bool IsMainDisplayWeightSetting;
        public bool IsMainDisplayClear;
        public bool IsMainDisplaySubMenu;
        public bool IsBasicTime;
        public bool IsBasicProduct;
        public bool IsBasicDataBackup;
        public bool IsBasicDataStatistics;
        public bool IsConfiSerial;
        public bool IsConfiOptionBoard;
        public bool IsSystemCalibration;
        public bool IsSystemJudgmentSetting;
        public bool IsSystemSorterSetting;
        public bool IsSystemAutoZero;
        public bool IsSystemIOTest;
        public bool IsSystemExternalOutput;
        public bool IsEquipUpdate;
        public bool IsEquipInitialize;
        public bool IsEquipFunctionSetting;
        public bool IsEquipUserSetting;
        public bool IsInforSystem;
        public bool IsInforAS;
        public bool IsConfiEthernet;
        public bool IsConfiCountingOutput;
        public bool IsSystemExternalInput;
        public bool IsEquipEngineerSetting;
		/// <summary>
		/// Turning a Dummy into a named flag at the same position keeps the record size and offsets
		/// unchanged. Adding a new field shifts every later offset.
		/// </summary>
		public bool Dummy1;
		public bool Dummy2;
		public bool Dummy3;
		public bool Dummy4;
		public bool Dummy5;
		public bool Dummy6;
		public bool Dummy7;
		public bool Dummy8;
		public bool Dummy9;
		public bool Dummy10;
		public bool Dummy11;
		public bool Dummy12;
		public bool Dummy13;
		public bool Dummy14;
		public bool Dummy15;
		public bool Dummy16;
    }

    /// <summary>
    /// The ID, Password and Dummy slots are 20 characters each, so at most 19 characters of each
    /// survive marshaling. For example, a 25-character ID is cut to its first 19 characters.
    /// </summary>
    public struct StructUserItem
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string Password;
        /// <summary>
        /// Group sits between Password and Dummy1, so the width of DataStore.UserGroup determines
        /// where the Dummy slots begin.
        /// </summary>
        public DataStore.UserGroup Group;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string Dummy1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string Dummy2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string Dummy3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string Dummy4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]public string Dummy5;
    }
}
