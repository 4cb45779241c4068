using System;

namespace ITC81DB
{
    /// <summary>
    /// 전체 시스템 설정 클래스 1.
    /// In-memory twin of StructSystemConfigurationItem1 (system.cfg). The struct's Serial1/2/3
    /// slots hold COM1/COM3/COM4 here. MainBoardVersion, IsPrinterEnable and
    /// OverRangeUpdateSystemParameter8Type are run-time only and never written to the file.
    /// </summary>
    public class SystemConfigurationItem1
    {
        bool m_IsDataBackup; // 데이터 백업
        bool m_IsLogin; // 로그인 기능
        int m_EquipmentID; // 장비 ID 1 ~ 9999
        int m_DecimalPlaces; // 소수점 자리수
        int m_ProductNumber; // 품번 1 ~ 1000

        int m_SerialCOM1BaudRate; // 0-9600, 1-19200, 2-38400, 3-57600, 4-115200
        int m_SerialCOM1Mode; // SerialMode 번호
        int m_SerialCOM3BaudRate;
        int m_SerialCOM3Mode;
        int m_SerialCOM4BaudRate;
        int m_SerialCOM4Mode;

        string m_SerialNumber; // 시리얼 번호
        string m_Unit; // 단위 g, kg, oz
        DataStore.LanguageID m_Language; // 언어
        bool m_IsAverageTracking; // 평균값 트래킹
        bool m_IsExternalInputLamp; // 외부입력 램프
        bool m_IsExternalInputBuzzer; // 외부입력 부저
        bool m_IsPrintPerProductEnable; // 개별 인쇄

        int m_StatisticsPrintFormat; // 통계 인쇄 형식
        int m_TransmissionDelayTimeCOM1; // 전송 지연 시간 (0 - 바로 전송)
        int m_TransmissionDelayTimeCOM3;
        int m_TransmissionDelayTimeCOM4;
        int m_DatabackupFormat; // 데이터 백업 형식

        string m_UserDefineCOM1; // 사용자 정의 전송 문자열 (40자)
        string m_UserDefineCOM3;
        string m_UserDefineCOM4;

        string m_MainBoardVersion; // 메인보드 버전 (수신값)
        DataStore.SystemParameter8Type m_OverRangeUpdateSystemParameter8Type; // 상한값 변경 시 적용 대상

        /// <summary>
        /// 생성자
        /// </summary>
        public SystemConfigurationItem1()
        {
            Initialization();
        }

        public bool IsDataBackup { get { return m_IsDataBackup; } set { m_IsDataBackup = value; } }
        public bool IsLogin { get { return m_IsLogin; } set { m_IsLogin = value; } }
        public int EquipmentID { get { return m_EquipmentID; } set { m_EquipmentID = value; } }
        public int DecimalPlaces { get { return m_DecimalPlaces; } set { m_DecimalPlaces = value; } }
        public int ProductNumber { get { return m_ProductNumber; } set { m_ProductNumber = value; } }

        public int SerialCOM1BaudRate { get { return m_SerialCOM1BaudRate; } set { m_SerialCOM1BaudRate = value; } }
        public int SerialCOM1Mode { get { return m_SerialCOM1Mode; } set { m_SerialCOM1Mode = value; } }
        public int SerialCOM3BaudRate { get { return m_SerialCOM3BaudRate; } set { m_SerialCOM3BaudRate = value; } }
        public int SerialCOM3Mode { get { return m_SerialCOM3Mode; } set { m_SerialCOM3Mode = value; } }
        public int SerialCOM4BaudRate { get { return m_SerialCOM4BaudRate; } set { m_SerialCOM4BaudRate = value; } }
        public int SerialCOM4Mode { get { return m_SerialCOM4Mode; } set { m_SerialCOM4Mode = value; } }

        public string SerialNumber { get { return m_SerialNumber; } set { m_SerialNumber = value; } }
        public string Unit { get { return m_Unit; } set { m_Unit = value; } }
        public DataStore.LanguageID Language { get { return m_Language; } set { m_Language = value; } }
        public bool IsAverageTracking { get { return m_IsAverageTracking; } set { m_IsAverageTracking = value; } }
        public bool IsExternalInputLamp { get { return m_IsExternalInputLamp; } set { m_IsExternalInputLamp = value; } }
        public bool IsExternalInputBuzzer { get { return m_IsExternalInputBuzzer; } set { m_IsExternalInputBuzzer = value; } }
        public bool IsPrintPerProductEnable { get { return m_IsPrintPerProductEnable; } set { m_IsPrintPerProductEnable = value; } }

        public int StatisticsPrintFormat { get { return m_StatisticsPrintFormat; } set { m_StatisticsPrintFormat = value; } }
        public int TransmissionDelayTimeCOM1 { get { return m_TransmissionDelayTimeCOM1; } set { m_TransmissionDelayTimeCOM1 = value; } }
        public int TransmissionDelayTimeCOM3 { get { return m_TransmissionDelayTimeCOM3; } set { m_TransmissionDelayTimeCOM3 = value; } }
        public int TransmissionDelayTimeCOM4 { get { return m_TransmissionDelayTimeCOM4; } set { m_TransmissionDelayTimeCOM4 = value; } }
        public int DatabackupFormat { get { return m_DatabackupFormat; } set { m_DatabackupFormat = value; } }

        public string UserDefineCOM1 { get { return m_UserDefineCOM1; } set { m_UserDefineCOM1 = value; } }
        public string UserDefineCOM3 { get { return m_UserDefineCOM3; } set { m_UserDefineCOM3 = value; } }
        public string UserDefineCOM4 { get { return m_UserDefineCOM4; } set { m_UserDefineCOM4 = value; } }

        /// <summary>
        /// Version text the main board reports (4 characters); parsed with int.Parse by FormMenu.
        /// </summary>
        public string MainBoardVersion { get { return m_MainBoardVersion; } set { m_MainBoardVersion = value; } }
        /// <summary>
        /// True when COM1, COM3 or COM4 is in mode 3 (printer), the ports PrintingWeight sends to.
        /// </summary>
        public bool IsPrinterEnable
        {
            get
            {
                if (SerialCOM1Mode == 3 || SerialCOM3Mode == 3 || SerialCOM4Mode == 3)
                {
                    return true;
                }
                return false;
            }
        }
        public DataStore.SystemParameter8Type OverRangeUpdateSystemParameter8Type { get { return m_OverRangeUpdateSystemParameter8Type; } set { m_OverRangeUpdateSystemParameter8Type = value; } }

        /// <summary>
        /// 처음으로 초기화
        /// </summary>
        public void Initialization()
        {
            IsDataBackup = false;
            IsLogin = false;
            // EquipmentID accepts 1 to 9999 (ControlCenterEquipFunctionSetting).
            EquipmentID = 1;
            // One decimal place, as CalibrationItem's default Digit "1".
            DecimalPlaces = 1;
            ProductNumber = 1;

            // Baud-rate setting 0 is 9600, the value OpenSerialCOMx also falls back to; mode 0 is
            // None, so no port is opened.
            SerialCOM1BaudRate = 0;
            SerialCOM1Mode = 0;
            SerialCOM3BaudRate = 0;
            SerialCOM3Mode = 0;
            SerialCOM4BaudRate = 0;
            SerialCOM4Mode = 0;

            SerialNumber = "";
            Unit = "g";
            // Korean is also what the language combo falls back to.
            Language = DataStore.LanguageID.Korean;
            IsAverageTracking = false;
            IsExternalInputLamp = false;
            IsExternalInputBuzzer = false;
            IsPrintPerProductEnable = false;

            StatisticsPrintFormat = 0;
            // 0 sends at once without the transfer timer.
            TransmissionDelayTimeCOM1 = 0;
            TransmissionDelayTimeCOM3 = 0;
            TransmissionDelayTimeCOM4 = 0;
            DatabackupFormat = 0;

            UserDefineCOM1 = "";
            UserDefineCOM3 = "";
            UserDefineCOM4 = "";

            // "0" until the board reports its version.
            MainBoardVersion = "0";
            // All: a new over limit is sent to the main board and copied to feedback and repeat
            // check.
            OverRangeUpdateSystemParameter8Type = DataStore.SystemParameter8Type.All;
        }
    }
}
