using System;

namespace ITC81DB
{
    /// <summary>
    /// Snapshot of the Modbus input registers (30000 area) shown on the Modbus main panel.
    /// Every value takes two registers (4 bytes, high byte first): whole numbers as 32-bit
    /// integers, limits and weight as IEEE single floats, the same layout FormMain sends. The
    /// HexString* properties show those 4 bytes as "0x" plus 8 hex digits.
    /// </summary>
    public class _30000_ModbusData
    {
        private int m_IsUpdate; // 갱신 번호
        private int m_EquipmentID; // 장비 ID
        private int m_ProductNo; // 품번
        private double m_UnderValue; // 하한
        private double m_PassValue; // 기준
        private double m_OverValue; // 상한
        private double m_TareValue; // 용기
        private uint m_UnderCount;
        private uint m_PassCount;
        private uint m_OverCount;
        private uint m_NGCount;
        private uint m_ExNGCount;
        private uint m_TotalCount;
        private int m_Grade; // Over 0, Pass 1, Under 2, Metal 3, Double 4, 그 외 5
        private double m_Weight; // 현재 중량
        private int m_OperationStatus; // 운전 1, 정지 0
        private int m_AlarmStatus; // 알람 1, 없음 0

        public int IsUpdate { get { return m_IsUpdate; } set { m_IsUpdate = value; } }
        public int EquipmentID { get { return m_EquipmentID; } set { m_EquipmentID = value; } }
        public int ProductNo { get { return m_ProductNo; } set { m_ProductNo = value; } }
        public double UnderValue { get { return m_UnderValue; } set { m_UnderValue = value; } }
        public double PassValue { get { return m_PassValue; } set { m_PassValue = value; } }
        public double OverValue { get { return m_OverValue; } set { m_OverValue = value; } }
        public double TareValue { get { return m_TareValue; } set { m_TareValue = value; } }
        public uint UnderCount { get { return m_UnderCount; } set { m_UnderCount = value; } }
        public uint PassCount { get { return m_PassCount; } set { m_PassCount = value; } }
        public uint OverCount { get { return m_OverCount; } set { m_OverCount = value; } }
        public uint NGCount { get { return m_NGCount; } set { m_NGCount = value; } }
        public uint ExNGCount { get { return m_ExNGCount; } set { m_ExNGCount = value; } }
        public uint TotalCount { get { return m_TotalCount; } set { m_TotalCount = value; } }
        public int Grade { get { return m_Grade; } set { m_Grade = value; } }
        public double Weight { get { return m_Weight; } set { m_Weight = value; } }
        public int OperationStatus { get { return m_OperationStatus; } set { m_OperationStatus = value; } }
        public int AlarmStatus { get { return m_AlarmStatus; } set { m_AlarmStatus = value; } }

        public string HexStringIsUpdate { get { return ToHexString(IsUpdate); } }
        public string HexStringEquipmentID { get { return ToHexString(EquipmentID); } }
        public string HexStringProductNo { get { return ToHexString(ProductNo); } }
        public string HexStringUnderValue { get { return ToHexString(UnderValue); } }
        public string HexStringPassValue { get { return ToHexString(PassValue); } }
        public string HexStringOverValue { get { return ToHexString(OverValue); } }
        public string HexStringTareValue { get { return ToHexString(TareValue); } }
        public string HexStringUnderCount { get { return ToHexString(UnderCount); } }
        public string HexStringPassCount { get { return ToHexString(PassCount); } }
        public string HexStringOverCount { get { return ToHexString(OverCount); } }
        public string HexStringNGCount { get { return ToHexString(NGCount); } }
        public string HexStringExNGCount { get { return ToHexString(ExNGCount); } }
        public string HexStringTotalCount { get { return ToHexString(TotalCount); } }
        public string HexStringGrade { get { return ToHexString(Grade); } }
        public string HexStringWeight { get { return ToHexString(Weight); } }
        public string HexStringOperationStatus { get { return ToHexString(OperationStatus); } }
        public string HexStringAlarmStatus { get { return ToHexString(AlarmStatus); } }

        private static string ToHexString(uint value)
        {
            return "0x" + value.ToString("X8");
        }

        private static string ToHexString(int value)
        {
            return ToHexString(unchecked((uint)value));
        }

        /// <summary>
        /// Register pattern of the value as a single float, e.g. 1.0 gives 0x3F800000.
        /// </summary>
        private static string ToHexString(double value)
        {
            return ToHexString(BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0));
        }
    }
}
