using System;

namespace ITC81DB
{
    /// <summary>
    /// One buffered line of the OPT1 data backup (DatabackupFormat 1). SetData takes the values
    /// when the weight arrives; Status is filled later from the judgment result (or Timeout)
    /// before FormMain.DataBackup1 writes the line.
    /// </summary>
    public class DataBackupOPT1
    {
        private string m_DataID; // 기판 데이터 아이디
        private string m_Name; // 품목명
        private string m_Lot; // 로트
        private string m_OverRange; // 상한
        private string m_UnderRange; // 하한
        private string m_Weight; // 중량
        private string m_Date; // 날짜
        private string m_Time; // 시간
        private string m_PassCount; // 합격 수
        private string m_Grade; // 판정
        private string m_Status; // 제거 판정 결과

        /// <summary>
        /// 생성자
        /// </summary>
        public DataBackupOPT1()
        {
            Initialization();
        }

        public string DataID { get { return m_DataID; } set { m_DataID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string Lot { get { return m_Lot; } set { m_Lot = value; } }
        public string OverRange { get { return m_OverRange; } set { m_OverRange = value; } }
        public string UnderRange { get { return m_UnderRange; } set { m_UnderRange = value; } }
        public string Weight { get { return m_Weight; } set { m_Weight = value; } }
        public string Date { get { return m_Date; } set { m_Date = value; } }
        public string Time { get { return m_Time; } set { m_Time = value; } }
        public string PassCount { get { return m_PassCount; } set { m_PassCount = value; } }
        public string Grade { get { return m_Grade; } set { m_Grade = value; } }
        public string Status { get { return m_Status; } set { m_Status = value; } }

        /// <summary>
        /// 처음으로 초기화
        /// </summary>
        public void Initialization()
        {
            DataID = "";
            Name = "";
            Lot = "";
            OverRange = "";
            UnderRange = "";
            Weight = "0";
            Date = "";
            Time = "";
            PassCount = "0";
            Grade = "";
            Status = "";
        }

        /// <summary>
        /// Takes the columns in the form DataBackup0 writes them: limits and weight with the
        /// configured decimal places, date yyyy-MM-dd, time HH:mm:ss, grade = judgment status.
        /// DataID is the board's data ID of this weight, matched later against the SD0 reply.
        /// </summary>
        public void SetData(ProductItem pItem, WeightData wData, SystemConfigurationItem1 system, DateTime time)
        {
            DataID = wData.ReceiveDataID;
            Name = pItem.Name;
            Lot = pItem.LotNo;
            OverRange = Helper.StringToDecimalPlaces(pItem.OverRange, system.DecimalPlaces);
            UnderRange = Helper.StringToDecimalPlaces(pItem.UnderRange, system.DecimalPlaces);
            Weight = Helper.DoubleToString(wData.Weight, system.DecimalPlaces);
            Date = String.Format("{0:yyyy-MM-dd}", time);
            Time = String.Format("{0:HH:mm:ss}", time);
            PassCount = wData.PassCount.ToString();
            Grade = wData.JudgmentStatus.ToString();
        }
    }
}
