using System;

namespace ITC81DB
{
    /// <summary>
    /// 전체 시스템 설정 클래스 2.
    /// </summary>
    public class SystemConfigurationItem2
    {
        //--------- Counting Output #1 session
        int m_CountingOutput1Mode; // 카운팅 아웃 모드 0- disable, 1-count, 2-group count, 3-SKU count
        /// <summary>
        /// A count below 1 leaves output 1 inactive even when a mode is chosen; see
        /// IsCountingOutput1Activated.
        /// </summary>
        int m_CountingOutput1Number; // 카운팅 출력 갯수

        bool m_IsCountingOutput1Continuous; // 컨베이어 연속동작 설정
        bool m_IsCountingOutput1ConveyorStop; // 컨베이어 정지 설정
        bool m_IsCountingOutput1BuzzerOn; // 부저 동작
        /// <summary>
        /// The property setter stores any value. The 50 to 2000 range is not checked in this class.
        /// </summary>
        int m_CountingOutput1BuzzerTime; // 버저 동작 시간 50 ~ 2000
        bool m_IsCountingOutput1ExternalOutput; // 외부 LED 출력

        //--------- Counting Output #2 session
        int m_CountingOutput2Mode; // 카운팅 아웃 모드 0- disable, 1-count, 2-group count, 3-SKU count
        /// <summary>
        /// A count below 1 leaves output 2 inactive even when a mode is chosen; see
        /// IsCountingOutput2Activated.
        /// </summary>
        int m_CountingOutput2Number; // 카운팅 출력 갯수

        bool m_IsCountingOutput2Continuous; // 컨베이어 연속동작 설정
        bool m_IsCountingOutput2ConveyorStop; // 컨베이어 정지 설정
        bool m_IsCountingOutput2BuzzerOn; // 부저 동작
        /// <summary>
        /// The property setter stores any value. The 50 to 2000 range is not checked in this class.
        /// </summary>
        int m_CountingOutput2BuzzerTime; // 버저 동작 시간 50 ~ 2000
        bool m_IsCountingOutput2ExternalOutput; // 외부 LED 출력

        //--------- Inkjet print and communciation session
        int m_HitachiRoomNumberCOM1; // 각 RS232 포트 별 Hitachi Ink Jet 룸 번호
        int m_MarkoprintLineNumberCOM1; // 각 RS232 포트 별 Markoprint Ink Jet 라인 번호
        bool m_IsHitachiBlankToNoneCOM1; // 각 RS232 포트 별 Hitachi Ink Jet 중 Blank를 None으로 사용할 것인지
        /// <summary>
        /// The fixed-date flag and the today's-date flag are separate fields. Nothing in this class
        /// stops both from being true for the same port.
        /// </summary>
        bool m_IsMarkoprintDatePrintCOM1; // 각 RS232 포트 별 Markoprint Ink Jet 날짜 출력을 고정으로 할 것인지
        bool m_IsMarkoprintTodaytDatePrintCOM1; // 각 RS232 포트 별 Markoprint Ink Jet 날짜 출력을 현재 날짜로 할 것인지
        string m_MarkoprintDateSettingCOM1; // 각 RS232포트 별 Markoprint Ink Jet 날짜 출력을 현재날짜로 혹은 고정인지 설정

        int m_HitachiRoomNumberCOM3; // 각 RS232 포트 별 Hitachi Ink Jet 룸 번호
        int m_MarkoprintLineNumberCOM3; // 각 RS232 포트 별 Markoprint Ink Jet 라인 번호
        bool m_IsHitachiBlankToNoneCOM3; // 각 RS232 포트 별 Hitachi Ink Jet 중 Blank를 None으로 사용할 것인지
        /// <summary>
        /// The fixed-date flag and the today's-date flag are separate fields. Nothing in this class
        /// stops both from being true for the same port.
        /// </summary>
        bool m_IsMarkoprintDatePrintCOM3; // 각 RS232 포트 별 Markoprint Ink Jet 날짜 출력을 고정으로 할 것인지
        bool m_IsMarkoprintTodaytDatePrintCOM3; // 각 RS232 포트 별 Markoprint Ink Jet 날짜 출력을 현재 날짜로 할 것인지
        string m_MarkoprintDateSettingCOM3; // 각 RS232포트 별 Markoprint Ink Jet 날짜 출력을 현재날짜로 혹은 고정인지 설정

        int m_HitachiRoomNumberCOM4; // 각 RS232 포트 별 Hitachi Ink Jet 룸 번호
        int m_MarkoprintLineNumberCOM4; // 각 RS232 포트 별 Markoprint Ink Jet 라인 번호
        bool m_IsHitachiBlankToNoneCOM4; // 각 RS232 포트 별 Hitachi Ink Jet 중 Blank를 None으로 사용할 것인지
        /// <summary>
        /// The fixed-date flag and the today's-date flag are separate fields. Nothing in this class
        /// stops both from being true for the same port.
        /// </summary>
        bool m_IsMarkoprintDatePrintCOM4; // 각 RS232 포트 별 Markoprint Ink Jet 날짜 출력을 고정으로 할 것인지
        bool m_IsMarkoprintTodaytDatePrintCOM4; // 각 RS232 포트 별 Markoprint Ink Jet 날짜 출력을 현재 날짜로 할 것인지
        string m_MarkoprintDateSettingCOM4; // 각 RS232포트 별 Markoprint Ink Jet 날짜 출력을 현재날짜로 혹은 고정인지 설정

        //--------- Hitachi Random Code Group Setting session
        bool m_IsGroup1UsingRandomMode; // 히타치 잉크젯 그룹별 Random 설정 사용 여부를 설정 그룹 1
        bool m_IsGroup2UsingRandomMode; // 히타치 잉크젯 그룹별 Random 설정 사용 여부를 설정 그룹 2
        bool m_IsGroup3UsingRandomMode; // 히타치 잉크젯 그룹별 Random 설정 사용 여부를 설정 그룹 3
        bool m_IsGroup4UsingRandomMode; // 히타치 잉크젯 그룹별 Random 설정 사용 여부를 설정 그룹 4
        bool m_IsGroup5UsingRandomMode; // 히타치 잉크젯 그룹별 Random 설정 사용 여부를 설정 그룹 5

        //--------- EMS(Ethernet Menace Sensor) session
        int m_FileNameExtension; // 이더넷 전송 파일의 확장자 설정 0- (공백없음), 1 - ALL, 2 - UPC, 3 - ITF14, 4 - QC1, 5 - EAN8,
        //                             6 - EAN13, 7 - ROF14, 8 - QC2, 9 - QC3, 10- QC1~4, 11 - FV, 12 - EAF14, 13- UPC&EAN

        //--------- Hitachi IJ & Markoprint IJ & EMS session
        int m_HitachiRoomNumberEthernet; // 이더넷 포트 별 Hitachi Ink Jet 룸 번호
        int m_MarkoprintLineNumberEthernet; // 이더넷 포트 별 Markoprint Ink Jet 라인 번호
        /// <summary>
        /// The fixed-date flag and the today's-date flag are separate fields. Nothing in this class
        /// stops both from being true for the Ethernet port.
        /// </summary>
        bool m_IsMarkoprintDatePrintEthernet; // 이더넷 포트 별 Markoprint Ink Jet 날짜 출력을 고정으로 할 것인지
        bool m_IsMarkoprintTodaytDatePrintEthernet; // 이더넷 포트 별 Markoprint Ink Jet 날짜 출력을 현재 날짜로 할 것인지
        string m_MarkoprintDateSettingEthernet; // 이더넷포트 별 Markoprint Ink Jet 날짜 출력을 현재날짜로 혹은 고정인지 설정

        //--------- EMS(Ethernet Menace Sensor) section

        int m_EthernetHostPort; // Host port 설정
        /// <summary>
        /// Only 0 and 1 are described. The property stores any int.
        /// </summary>
        int m_EthernetCommMode; // Ethernet Client Server 설정. 0 = Server, 1 = Client
        int m_EthernetOperationMode; // ITC Ethernet Operation Mode Setting. 0 Disabled; 1 QCCS; 2 PC; 3 QCCS&PC
        string m_EthernetAddress; // Device(Client) IP Address

        int m_ConveyorLength; // ITC 벨트 길이
        int m_SortingPointLength; // ITC 컨베이어에서 레이블 인쇄 위치까지의 길이. 187 mm 등.

        int m_Barcode; // Bar Coder Type
        /// <summary>
        /// The code meanings are 0 None, 1 Tab and 2 CR/LF. Other values are stored without a
        /// check.
        /// </summary>
        int m_CommunicationControlCharacter; // Tx 시에 쓸 수 있는 문자 코드 0 - None, 1- Tab, 2- CR/LF
        int m_EthernetLocalPort; // Local port 설정

        bool m_IsBypassDirectionPass; // 1방향으로 이동 시 Ethernet을 통하여 PASS 후 데이터 전송 여부

        bool m_IsBypassOnce; // complete sorting 부분을 한번만 패스

        //--------- Communication Option Session
        bool m_IsCommunicationOption; // 통신 옵션 기능 설정
        /// <summary>
        /// This is a separate flag from IsCommunicationOption. Both start false, and nothing here
        /// requires one to be on for the other.
        /// </summary>
        bool m_IsRFIDSpeedwayR420; // RFID SpedwayR420 설정
        int m_ModbusRTUSelectFunction; // Modbus RTU 기능 선택
        /// <summary>
        /// One slave ID per serial port. COM2 has none in this class, matching the other per-port
        /// settings.
        /// </summary>
        int m_ModbusSlaveIDCOM1; // Modbus Slave ID COM1
        int m_ModbusSlaveIDCOM3; // Modbus Slave ID COM3
        int m_ModbusSlaveIDCOM4; // Modbus Slave ID COM4
        int m_ModbusTCPSelectFunction; // Modbus TCP 기능 선택
        /// <summary>
        /// Kept as text, not a number. EntryNotDetectedWeightInt parses it, and
        /// IsUsingEntryNotDetected compares it with "0", so both must change together if the format
        /// changes.
        /// </summary>
        string m_EntryNotDetectedWeight; // Entry Not Detected Weight
        /// <summary>
        /// Stored as given; this class does not check its length or characters.
        /// </summary>
        string m_RFID_R420_BARCD; // RFID R420 선택 시 사용, 사용 바코드
        /// <summary>
        /// Stored as given; this class does not check its content.
        /// </summary>
        string m_RFID_R420_EPC_Filter; // RFID R420 선택 시 사용, 사용 EPC
        /// <summary>
        /// Exposed through AverageTrackingCount; the property name differs from the field name.
        /// </summary>
        int m_AverageTracking; // Average Tracking

        //--------- Multijet Session          
        int m_MULTiJETSlaveAddressCOM1; // Modbus Slave ID COM1
        int m_MULTiJETSlaveAddressCOM3; // Modbus Slave ID COM3
        int m_MULTiJETSlaveAddressCOM4; // Modbus Slave ID COM4
        int m_MULTiJETSlaveAddressEthernet; // Modbus Slave ID Ethernet

        /// <summary>
        /// 생성자
        /// </summary>
        public SystemConfigurationItem2()
        {
            // Every default comes from Initialization. A new field left out of it keeps the
            // language default, which is false, 0, or null for a string.
            Initialization();
        }

        /// <summary>
        /// Counting Output #1 mode
        /// </summary>
        public int CountingOutput1Mode { get { return m_CountingOutput1Mode; } set { m_CountingOutput1Mode = value; } }
        /// <summary>
        /// Counting Output #1 number
        /// </summary>
        public int CountingOutput1Number { get { return m_CountingOutput1Number; } set { m_CountingOutput1Number = value; } }
        /// <summary>
        /// Counting Output #1 Continuous Conveyor Running
        /// </summary>
        public bool IsCountingOutput1Continuous { get { return m_IsCountingOutput1Continuous; } set { m_IsCountingOutput1Continuous = value; } }
        /// <summary>
        /// Counting Output #1 Conveyor Stop
        /// </summary>
        public bool IsCountingOutput1ConveyorStop { get { return m_IsCountingOutput1ConveyorStop; } set { m_IsCountingOutput1ConveyorStop = value; } }
        /// <summary>
        /// Counting Output #1 Buzzer On
        /// </summary>
        public bool IsCountingOutput1BuzzerOn { get { return m_IsCountingOutput1BuzzerOn; } set { m_IsCountingOutput1BuzzerOn = value; } }
        /// <summary>
        /// Counting Output #1 Buzzer Time
        /// </summary>
        public int CountingOutput1BuzzerTime { get { return m_CountingOutput1BuzzerTime; } set { m_CountingOutput1BuzzerTime = value; } }
        /// <summary>
        /// Counting Output #1 External LED
        /// </summary>
        public bool IsCountingOutput1ExternalOutput { get { return m_IsCountingOutput1ExternalOutput; } set { m_IsCountingOutput1ExternalOutput = value; } }

        /// <summary>
        /// Counting Output #2 mode
        /// </summary>
        public int CountingOutput2Mode { get { return m_CountingOutput2Mode; } set { m_CountingOutput2Mode = value; } }
        /// <summary>
        /// Counting Output #2 number
        /// </summary>
        public int CountingOutput2Number { get { return m_CountingOutput2Number; } set { m_CountingOutput2Number = value; } }
        /// <summary>
        /// Counting Output #2 Continuous Conveyor Running
        /// </summary>
        public bool IsCountingOutput2Continuous { get { return m_IsCountingOutput2Continuous; } set { m_IsCountingOutput2Continuous = value; } }
        /// <summary>
        /// Counting Output #2 Conveyor Stop
        /// </summary>
        public bool IsCountingOutput2ConveyorStop { get { return m_IsCountingOutput2ConveyorStop; } set { m_IsCountingOutput2ConveyorStop = value; } }
        /// <summary>
        /// Counting Output #2 Buzzer On
        /// </summary>
        public bool IsCountingOutput2BuzzerOn { get { return m_IsCountingOutput2BuzzerOn; } set { m_IsCountingOutput2BuzzerOn = value; } }
        /// <summary>
        /// Counting Output #2 Buzzer Time
        /// </summary>
        public int CountingOutput2BuzzerTime { get { return m_CountingOutput2BuzzerTime; } set { m_CountingOutput2BuzzerTime = value; } }
        /// <summary>
        /// Counting Output #2 External LED
        /// </summary>
        public bool IsCountingOutput2ExternalOutput { get { return m_IsCountingOutput2ExternalOutput; } set { m_IsCountingOutput2ExternalOutput = value; } }

        /// <summary>
        /// COM1 Hitachi room number
        /// </summary>
        public int HitachiRoomNumberCOM1 { get { return m_HitachiRoomNumberCOM1; } set { m_HitachiRoomNumberCOM1 = value; } }
        /// <summary>
        /// COM1 Hitachi blank to none or still
        /// </summary>
        public bool IsHitachiBlankToNoneCOM1 { get { return m_IsHitachiBlankToNoneCOM1; } set { m_IsHitachiBlankToNoneCOM1 = value; } }
        /// <summary>
        /// COM1 markoprint line number
        /// </summary>
        public int MarkoprintLineNumberCOM1 { get { return m_MarkoprintLineNumberCOM1; } set { m_MarkoprintLineNumberCOM1 = value; } }
        /// <summary>
        /// COM1 markoprint enable date setting
        /// </summary>
        public bool IsMarkoprintDatePrintCOM1 { get { return m_IsMarkoprintDatePrintCOM1; } set { m_IsMarkoprintDatePrintCOM1 = value; } }
        /// <summary>
        /// COM1 markoprint enable today date
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintCOM1 { get { return m_IsMarkoprintTodaytDatePrintCOM1; } set { m_IsMarkoprintTodaytDatePrintCOM1 = value; } }
        /// <summary>
        /// COM1 현재날짜와 SET. 계산값/고정
        /// </summary>
        public string MarkoprintDateSettingCOM1 { get { return m_MarkoprintDateSettingCOM1; } set { m_MarkoprintDateSettingCOM1 = value; } }

        /// <summary>
        /// COM3 Hitachi room number
        /// </summary>
        public int HitachiRoomNumberCOM3 { get { return m_HitachiRoomNumberCOM3; } set { m_HitachiRoomNumberCOM3 = value; } }
        /// <summary>
        /// COM3 Hitachi blank to none or still
        /// </summary>
        public bool IsHitachiBlankToNoneCOM3 { get { return m_IsHitachiBlankToNoneCOM3; } set { m_IsHitachiBlankToNoneCOM3 = value; } }
        /// <summary>
        /// COM3 markoprint line number
        /// </summary>
        public int MarkoprintLineNumberCOM3 { get { return m_MarkoprintLineNumberCOM3; } set { m_MarkoprintLineNumberCOM3 = value; } }
        /// <summary>
        /// COM3 markoprint enable date setting
        /// </summary>
        public bool IsMarkoprintDatePrintCOM3 { get { return m_IsMarkoprintDatePrintCOM3; } set { m_IsMarkoprintDatePrintCOM3 = value; } }
        /// <summary>
        /// COM3 markoprint enable today date
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintCOM3 { get { return m_IsMarkoprintTodaytDatePrintCOM3; } set { m_IsMarkoprintTodaytDatePrintCOM3 = value; } }
        /// <summary>
        /// COM3 Markoprint 현재날짜와 SET. 계산값/고정
        /// </summary>
        public string MarkoprintDateSettingCOM3 { get { return m_MarkoprintDateSettingCOM3; } set { m_MarkoprintDateSettingCOM3 = value; } }

        /// <summary>
        /// COM4 Hitachi room number
        /// </summary>
        public int HitachiRoomNumberCOM4 { get { return m_HitachiRoomNumberCOM4; } set { m_HitachiRoomNumberCOM4 = value; } }
        /// <summary>
        /// COM4 Hitachi blank to none or still
        /// </summary>
        public bool IsHitachiBlankToNoneCOM4 { get { return m_IsHitachiBlankToNoneCOM4; } set { m_IsHitachiBlankToNoneCOM4 = value; } }
        /// <summary>
        /// COM4 markoprint line number
        /// </summary>
        public int MarkoprintLineNumberCOM4 { get { return m_MarkoprintLineNumberCOM4; } set { m_MarkoprintLineNumberCOM4 = value; } }
        /// <summary>
        /// COM4 markoprint enable date setting
        /// </summary>
        public bool IsMarkoprintDatePrintCOM4 { get { return m_IsMarkoprintDatePrintCOM4; } set { m_IsMarkoprintDatePrintCOM4 = value; } }
        /// <summary>
        /// COM4 markoprint enable today date
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintCOM4 { get { return m_IsMarkoprintTodaytDatePrintCOM4; } set { m_IsMarkoprintTodaytDatePrintCOM4 = value; } }
        /// <summary>
        /// COM4 현재날짜와 SET. 계산값/고정
        /// </summary>
        public string MarkoprintDateSettingCOM4 { get { return m_MarkoprintDateSettingCOM4; } set { m_MarkoprintDateSettingCOM4 = value; } }

        /// <summary>
        /// Each group flag is independent. IsUsingRandomMode reads all five, so a further group has
        /// to be added there as well.
        /// </summary>
        public bool IsGroup1UsingRandomMode { get { return m_IsGroup1UsingRandomMode; } set { m_IsGroup1UsingRandomMode = value; } }
        public bool IsGroup2UsingRandomMode { get { return m_IsGroup2UsingRandomMode; } set { m_IsGroup2UsingRandomMode = value; } }
        public bool IsGroup3UsingRandomMode { get { return m_IsGroup3UsingRandomMode; } set { m_IsGroup3UsingRandomMode = value; } }
        public bool IsGroup4UsingRandomMode { get { return m_IsGroup4UsingRandomMode; } set { m_IsGroup4UsingRandomMode = value; } }
        public bool IsGroup5UsingRandomMode { get { return m_IsGroup5UsingRandomMode; } set { m_IsGroup5UsingRandomMode = value; } }

        public bool IsUsingRandomMode
        {
            get
            {
                // Any single group is enough to make this true. A new group flag must be added to
                // this condition, or its random setting is ignored here.
                if (IsGroup1UsingRandomMode || IsGroup2UsingRandomMode
                    || IsGroup3UsingRandomMode || IsGroup4UsingRandomMode || IsGroup5UsingRandomMode)
                {
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// ext file
        /// </summary>
        public int FileNameExtension { get { return m_FileNameExtension; } set { m_FileNameExtension = value; } }
        /// <summary>
        /// ethernet Hitachi room number
        /// </summary>
        public int HitachiRoomNumberEthernet { get { return m_HitachiRoomNumberEthernet; } set { m_HitachiRoomNumberEthernet = value; } }

        /// <summary>
        /// ethernet markoprint line number
        /// </summary>
        public int MarkoprintLineNumberEthernet { get { return m_MarkoprintLineNumberEthernet; } set { m_MarkoprintLineNumberEthernet = value; } }

        /// <summary>
        /// ethernet markoprint enable date setting
        /// </summary>
        public bool IsMarkoprintDatePrintEthernet { get { return m_IsMarkoprintDatePrintEthernet; } set { m_IsMarkoprintDatePrintEthernet = value; } }
        /// <summary>
        /// ethernet markoprint enable today date
        /// </summary>
        public bool IsMarkoprintTodaytDatePrintEthernet { get { return m_IsMarkoprintTodaytDatePrintEthernet; } set { m_IsMarkoprintTodaytDatePrintEthernet = value; } }
        /// <summary>
        /// 현재날짜와 SET. 계산값/고정
        /// </summary>
        public string MarkoprintDateSettingEthernet { get { return m_MarkoprintDateSettingEthernet; } set { m_MarkoprintDateSettingEthernet = value; } }

        /// <summary>
        /// Ethernet에 대한 기능을 사용할 것인지 계산
        /// </summary>
        public bool IsEthernetEnable
        {
            get
            {
                // True for every nonzero EthernetOperationMode, not only the 1 to 3 listed on the
                // field. Initialization sets 0 (Disabled), so Ethernet features start off.
                if (EthernetOperationMode != 0)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// ethernet tcp host port
        /// </summary>
        public int EthernetHostPort { get { return m_EthernetHostPort; } set { m_EthernetHostPort = value; } }
        /// <summary>
        /// Ethernet TCP communication Server or Client mode
        /// </summary>
        public int EthernetCommMode { get { return m_EthernetCommMode; } set { m_EthernetCommMode = value; } }
        /// <summary>
        /// Ethernet Operation mode
        /// </summary>
        public int EthernetOperationMode { get { return m_EthernetOperationMode; } set { m_EthernetOperationMode = value; } }
        /// <summary>
        /// ethernet ip Address
        /// </summary>
        public string EthernetAddress { get { return m_EthernetAddress; } set { m_EthernetAddress = value; } }
        /// <summary>
        /// ConveyoBelt Length
        /// </summary>
        public int ConveyorLength { get { return m_ConveyorLength; } set { m_ConveyorLength = value; } }
        /// <summary>
        /// Conveyo sorting position Length
        /// </summary>
        public int SortingPointLength { get { return m_SortingPointLength; } set { m_SortingPointLength = value; } }
        /// <summary>
        /// Barcode type
        /// </summary>
        public int Barcode { get { return m_Barcode; } set { m_Barcode = value; } }
        /// <summary>
        /// TX 시에도 뒤에 문자열을 참가시킬지 설정. None, TAB, Carrige return + line feed
        /// </summary>
        public int CommunicationControlCharacter { get { return m_CommunicationControlCharacter; } set { m_CommunicationControlCharacter = value; } }
        /// <summary>
        /// ethernet tcp local port
        /// </summary>
        public int EthernetLocalPort { get { return m_EthernetLocalPort; } set { m_EthernetLocalPort = value; } }
        /// <summary>
        /// 한방향으로 이동합니다에 대한 기능을 사용할 것인지
        /// </summary>
        public bool IsBypassDirectionPass { get { return m_IsBypassDirectionPass; } set { m_IsBypassDirectionPass = value; } }
        /// <summary>
        /// complete sorting 부분을 한번만 패스
        /// </summary>
        public bool IsBypassOnce { get { return m_IsBypassOnce; } set { m_IsBypassOnce = value; } }

        /// <summary>
        /// Communication Option 선택
        /// </summary>
        public bool IsCommunicationOption { get { return m_IsCommunicationOption; } set { m_IsCommunicationOption = value; } }
        /// <summary>
        /// Communication Option 선택에서 RFID R420 선택
        /// </summary>
        public bool IsRFIDSpeedwayR420 { get { return m_IsRFIDSpeedwayR420; } set { m_IsRFIDSpeedwayR420 = value; } }
        /// <summary>
        /// ModbusRTU 선택에서 Function 선택
        /// </summary>
        public int ModbusRTUSelectFunction { get { return m_ModbusRTUSelectFunction; } set { m_ModbusRTUSelectFunction = value; } }
        /// <summary>
        /// 모드버스 RTU 사용 시 COM1 설정. ModbusSlaveIDCOM1
        /// </summary>
        public int ModbusSlaveIDCOM1 { get { return m_ModbusSlaveIDCOM1; } set { m_ModbusSlaveIDCOM1 = value; } }
        /// <summary>
        /// 모드버스 RTU 사용 시 COM3 설정. ModbusSlaveIDCOM3
        /// </summary>
        public int ModbusSlaveIDCOM3 { get { return m_ModbusSlaveIDCOM3; } set { m_ModbusSlaveIDCOM3 = value; } }
        /// <summary>
        /// 모드버스 RTU 사용 시 COM4 설정. ModbusSlaveIDCOM4
        /// </summary>
        public int ModbusSlaveIDCOM4 { get { return m_ModbusSlaveIDCOM4; } set { m_ModbusSlaveIDCOM4 = value; } }
        /// <summary>
        /// ModbusTCP 선택에서 Function 선택
        /// </summary>
        public int ModbusTCPSelectFunction { get { return m_ModbusTCPSelectFunction; } set { m_ModbusTCPSelectFunction = value; } }
        /// <summary>
        /// 제품 투입 후 특정 시간(Sizing Out Time) 동안 어떤 값으로 바코드 정보가 들어오지 않을 때 사용한다.
        /// </summary>
        public string EntryNotDetectedWeight { get { return m_EntryNotDetectedWeight; } set { m_EntryNotDetectedWeight = value; } }
        /// <summary>
        /// internal EntryNotDetectedWeight setting variable
        /// </summary>
        /// <remarks>
        /// 설정값이 없을 경우 -1, 아닐 경우 해당 값 해석.
        /// </remarks>
        public int EntryNotDetectedWeightInt
        {
            // Null yields -1 as a "not set" marker. Any other value goes through int.Parse with
            // the current culture, which throws FormatException for text that is not a whole
            // number and OverflowException beyond the int range. Example: the default "0" gives 0;
            // "150" gives 150; " 7" gives 7, since surrounding white space is allowed.
            get
            {
                if (EntryNotDetectedWeight == null)
                {
                    return -1;
                }
                return int.Parse(EntryNotDetectedWeight);
            }
        }
        public bool IsUsingEntryNotDetected
        {
            get
            {
                // This compares the exact string with "0", so only that text turns the feature
                // off. Null, "00" or " 0" all count as in use, even though
                // EntryNotDetectedWeightInt gives -1 for null and 0 for the other two.
                if (EntryNotDetectedWeight == "0")
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// RFID R420 선택시 사용, 사용 바코드
        /// </summary>
        public string RFID_R420_BARCD { get { return m_RFID_R420_BARCD; } set { m_RFID_R420_BARCD = value; } }
        /// <summary>
        /// RFID R420 선택시 사용, 사용 EPC
        /// </summary>
        public string RFID_R420_EPC_Filter { get { return m_RFID_R420_EPC_Filter; } set { m_RFID_R420_EPC_Filter = value; } }
        /// <summary>
        /// Average Tracking Count
        /// </summary>
        public int AverageTrackingCount { get { return m_AverageTracking; } set { m_AverageTracking = value; } }

        /// <summary>
        /// 멀티잿 COM1에 대한 Slave 주소
        /// </summary>
        public int MULTiJETSlaveAddressCOM1 { get { return m_MULTiJETSlaveAddressCOM1; } set { m_MULTiJETSlaveAddressCOM1 = value; } }
        /// <summary>
        /// 멀티잿 COM3에 대한 Slave 주소
        /// </summary>
        public int MULTiJETSlaveAddressCOM3 { get { return m_MULTiJETSlaveAddressCOM3; } set { m_MULTiJETSlaveAddressCOM3 = value; } }
        /// <summary>
        /// 멀티잿 COM4에 대한 Slave 주소
        /// </summary>
        public int MULTiJETSlaveAddressCOM4 { get { return m_MULTiJETSlaveAddressCOM4; } set { m_MULTiJETSlaveAddressCOM4 = value; } }
        /// <summary>
        ///  멀티잿 이더넷에 대한 Slave 주소
        /// </summary>
        public int MULTiJETSlaveAddressEthernet { get { return m_MULTiJETSlaveAddressEthernet; } set { m_MULTiJETSlaveAddressEthernet = value; } }

        /// <summary>
        /// 처음으로 초기화
        /// </summary>
        public void Initialization()
        {
            // Resets every setting in this class, not just the unset ones. The constructor calls
            // it too, so a later call throws away everything assigned through the properties.
            CountingOutput1Mode = 0;
            CountingOutput1Number = 0;
            // 1000 lies inside the 50 to 2000 range noted on the buzzer time field.
            CountingOutput1BuzzerTime = 1000;
            IsCountingOutput1Continuous = false;
            IsCountingOutput1ConveyorStop = false;
            IsCountingOutput1BuzzerOn = false;
            IsCountingOutput1ExternalOutput = false;

            CountingOutput2Mode = 0;
            CountingOutput2Number = 0;
            CountingOutput2BuzzerTime = 1000;
            IsCountingOutput2Continuous = false;
            IsCountingOutput2ConveyorStop = false;
            IsCountingOutput2BuzzerOn = false;
            IsCountingOutput2ExternalOutput = false;

            // On every port, Ethernet included, Hitachi room numbers start at 1 while Markoprint
            // line numbers start at 0.
            HitachiRoomNumberCOM1 = 1;
            MarkoprintLineNumberCOM1 = 0;
            IsHitachiBlankToNoneCOM1 = false;
            IsMarkoprintDatePrintCOM1 = false;
            IsMarkoprintTodaytDatePrintCOM1 = false;
            MarkoprintDateSettingCOM1 = "";

            HitachiRoomNumberCOM3 = 1;
            MarkoprintLineNumberCOM3 = 0;
            IsHitachiBlankToNoneCOM3 = false;
            IsMarkoprintDatePrintCOM3 = false;
            IsMarkoprintTodaytDatePrintCOM3 = false;
            MarkoprintDateSettingCOM3 = "";

            HitachiRoomNumberCOM4 = 1;
            MarkoprintLineNumberCOM4 = 0;
            IsHitachiBlankToNoneCOM4 = false;
            IsMarkoprintDatePrintCOM4 = false;
            IsMarkoprintTodaytDatePrintCOM4 = false;
            MarkoprintDateSettingCOM4 = "";

            IsGroup1UsingRandomMode = false;
            IsGroup2UsingRandomMode = false;
            IsGroup3UsingRandomMode = false;
            IsGroup4UsingRandomMode = false;
            IsGroup5UsingRandomMode = false;

            FileNameExtension = 0;
            HitachiRoomNumberEthernet = 1;
            MarkoprintLineNumberEthernet = 0;
            IsMarkoprintDatePrintEthernet = false;
            IsMarkoprintTodaytDatePrintEthernet = false;
            MarkoprintDateSettingEthernet = "";
            EthernetHostPort = 0;
            EthernetCommMode = 0;
            // 0 is Disabled, so IsEthernetEnable starts false. EthernetCommMode 0 also means the
            // server role is the default.
            EthernetOperationMode = 0;
            EthernetAddress = "0.0.0.0";
            // The default sorting point (250) lies within the default belt length (450). The
            // setters do not check the two against each other.
            ConveyorLength = 450;
            SortingPointLength = 250;
            Barcode = 0;
            CommunicationControlCharacter = 0;
            EthernetLocalPort = 0;
            // These two are the only flags in this class that start true.
            IsBypassDirectionPass = true;
            IsBypassOnce = true;
            
            IsCommunicationOption = false;
            IsRFIDSpeedwayR420 = false;
            ModbusRTUSelectFunction = 0;
            // Slave IDs start at 1, the lowest single-device address in Modbus, since 0 is the
            // broadcast address.
            ModbusSlaveIDCOM1 = 1;
            ModbusSlaveIDCOM3 = 1;
            ModbusSlaveIDCOM4 = 1;
            ModbusTCPSelectFunction = 0;
            // "0" is the one value IsUsingEntryNotDetected reads as off, so the feature starts
            // disabled and EntryNotDetectedWeightInt gives 0.
            EntryNotDetectedWeight = "0";
            RFID_R420_BARCD = "0000000000000";
            RFID_R420_EPC_Filter = "1";
            AverageTrackingCount = 0;

            // The four ports share one default but are separate fields. Changing one port's
            // address does not change the others.
            MULTiJETSlaveAddressCOM1 = 58;
            MULTiJETSlaveAddressCOM3 = 58;
            MULTiJETSlaveAddressCOM4 = 58;
            MULTiJETSlaveAddressEthernet = 58;
        }

        /// <summary>
        /// 계산대로 출력할 수 있는 옵션키인지 체크한다
        /// </summary>
        /// <returns>True: 계산대로 출력할 수 있는 Counting</returns>
        public bool IsCountingOutput1Activated()
        {
            // Both conditions must hold. A nonzero mode with a count of 0 or below still reports
            // inactive, and so does any count with mode 0, which the field comment lists as
            // disable. The defaults from Initialization (mode 0, number 0) give false.
            if (CountingOutput1Mode != 0 && CountingOutput1Number > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 계산대로 출력할 수 있는 옵션키인지 체크한다.
        /// </summary>
        /// <returns>True: 계산대로 출력할 수 있는 Counting</returns>
        public bool IsCountingOutput2Activated()
        {
            // Same rule as output 1, applied only to output 2's fields; the two outputs are
            // checked independently of each other.
            if (CountingOutput2Mode != 0 && CountingOutput2Number > 0)
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// 전체 시스템 설정 클래스 3.
    /// </summary>
    public class SystemConfigurationItem3
    {
        /// <summary>
        /// Unlike the counting settings in SystemConfigurationItem2, this is a single flag that
        /// covers both outputs.
        /// </summary>
        bool m_IsCountingOutputCrossMode; // Channel에서 Output1, Output2을 번갈아가며 출력하는지 설정
        bool m_IsStartStopLog; // ITC가 프로그램 시작 또는 종료될 때 로그 남김 설정

        bool m_IsEthernetPingTimer; // 이더넷 핑 DATA 로그 남김 설정
        /// <summary>
        /// Zero filling and transmit on pass are kept per link (Ethernet, COM1, COM3, COM4). Each
        /// pair is set independently, and all of them start false.
        /// </summary>
        bool m_IsCharToFillZeroEthernet; // Ethernet의 경우 전송할 문자의 앞에 0을 채울지 설정하는지
        bool m_IsTransmitWhenPassEthernet; // Ethernet으로 되는지 여부
        bool m_IsCharToFillZeroCOM1; // COM1에 대한 0 붙이기 여부
        bool m_IsTransmitWhenPassCOM1; // COM1으로 되는지 여부
        bool m_IsCharToFillZeroCOM3; // COM3에 대한 0 붙이기 여부
        bool m_IsTransmitWhenPassCOM3; // COM3으로 되는지 여부
        bool m_IsCharToFillZeroCOM4; // COM4에 대한 0 붙이기 여부
        bool m_IsTransmitWhenPassCOM4; // COM4으로 되는지 여부
        int m_SensorErrorDetectingTime; // 센서 에러를 검출할 시간 
        /// <summary>
        /// The setter accepts any int, including negatives. Only the default from Initialization is
        /// fixed here.
        /// </summary>
        int m_LOTExtractDataFromIndex; // 바코드 추출로 사용하는 시작 문자를 위한 인덱스
        /// <summary>
        /// The setter accepts any int. It is not checked against LOTExtractDataFromIndex.
        /// </summary>
        int m_LOTExtractDataToIndex; // 바코드 추출로 사용하는 끝 문자를 위한 인덱스

        //--------- Communication Option Session
        int m_ModbusTCPStartAddress; // Modbus TCP Start Address
        int m_ModbusRTUStartAddressCOM1; // Modbus RTU Start Address
        int m_ModbusRTUStartAddressCOM3; // Modbus RTU Start Address
        int m_ModbusRTUStartAddressCOM4; // Modbus RTU Start Address

        /// <summary>
        /// 생성자
        /// </summary>
        public SystemConfigurationItem3()
        {
            // Every default comes from Initialization. A new field left out of it keeps the
            // language default, which is false, 0, or null for a string.
            Initialization();
        }

        /// <summary>
        /// Channel에서 Output1, Output2을 번갈아가며 출력하는지 설정
        /// </summary>
        public bool IsCountingOutputCrossMode { get { return m_IsCountingOutputCrossMode; } set { m_IsCountingOutputCrossMode = value; } }
        /// <summary>
        /// 프로그램 시작 또는 종료될 때 로그 남김 설정
        /// </summary>
        public bool IsStartStopLog { get { return m_IsStartStopLog; } set { m_IsStartStopLog = value; } }
        /// <summary>
        /// 이더넷 핑 데이터 로그 남김 설정
        /// </summary>
        public bool IsEthernetPingTimer { get { return m_IsEthernetPingTimer; } set { m_IsEthernetPingTimer = value; } }
        /// <summary>
        /// Tx 시에 쓸 데이터 앞에 0을 붙인다에 대한 Ethernet 사용 여부
        /// </summary>
        public bool IsCharToFillZeroEthernet { get { return m_IsCharToFillZeroEthernet; } set { m_IsCharToFillZeroEthernet = value; } }
        /// <summary>
        /// 한방향으로 이동합니다에 대한 Ethernet 사용 여부
        /// </summary>
        public bool IsTransmitWhenPassEthernet { get { return m_IsTransmitWhenPassEthernet; } set { m_IsTransmitWhenPassEthernet = value; } }
        /// <summary>
        ///  Tx 시에 쓸 데이터 앞에 0을 붙인다에 대한 COM1 사용 여부
        /// </summary>
        public bool IsCharToFillZeroCOM1 { get { return m_IsCharToFillZeroCOM1; } set { m_IsCharToFillZeroCOM1 = value; } }
        /// <summary>
        /// 한방향으로 이동합니다에 대한 COM1 사용 여부
        /// </summary>
        public bool IsTransmitWhenPassCOM1 { get { return m_IsTransmitWhenPassCOM1; } set { m_IsTransmitWhenPassCOM1 = value; } }
        /// <summary>
        ///  Tx 시에 쓸 데이터 앞에 0을 붙인다에 대한 COM3 사용 여부
        /// </summary>
        public bool IsCharToFillZeroCOM3 { get { return m_IsCharToFillZeroCOM3; } set { m_IsCharToFillZeroCOM3 = value; } }
        /// <summary>
        /// 한방향으로 이동합니다에 대한 COM3 사용 여부
        /// </summary>
        public bool IsTransmitWhenPassCOM3 { get { return m_IsTransmitWhenPassCOM3; } set { m_IsTransmitWhenPassCOM3 = value; } }
        /// <summary>
        ///  Tx 시에 쓸 데이터 앞에 0을 붙인다에 대한 COM4 사용 여부
        /// </summary>
        public bool IsCharToFillZeroCOM4 { get { return m_IsCharToFillZeroCOM4; } set { m_IsCharToFillZeroCOM4 = value; } }
        /// <summary>
        /// 한방향으로 이동합니다에 대한 COM4 사용 여부
        /// </summary>
        public bool IsTransmitWhenPassCOM4 { get { return m_IsTransmitWhenPassCOM4; } set { m_IsTransmitWhenPassCOM4 = value; } }
        /// <summary>
        /// 센서 에러를 검출할 시간
        /// </summary>
        public int SensorErrorDetectingTime { get { return m_SensorErrorDetectingTime; } set { m_SensorErrorDetectingTime = value; } }
        /// <summary>
        /// 바코드 추출로 사용하는 시작 문자를 위한 인덱스
        /// </summary>
        public int LOTExtractDataFromIndex { get { return m_LOTExtractDataFromIndex; } set { m_LOTExtractDataFromIndex = value; } }
        /// <summary>
        /// 바코드 추출로 사용하는 끝 문자를 위한 인덱스
        /// </summary>
        public int LOTExtractDataToIndex { get { return m_LOTExtractDataToIndex; } set { m_LOTExtractDataToIndex = value; } }

        /// <summary>
        /// modbusTCP starting address Value
        /// </summary>
        public int ModbusTCPStartAddress { get { return m_ModbusTCPStartAddress; } set { m_ModbusTCPStartAddress = value; } }
        /// <summary>
        /// modbusRTU starting address Value for com1
        /// </summary>
        public int ModbusRTUStartAddressCOM1 { get { return m_ModbusRTUStartAddressCOM1; } set { m_ModbusRTUStartAddressCOM1 = value; } }
        /// <summary>
        /// modbusRTU starting address Value for com3
        /// </summary>
        public int ModbusRTUStartAddressCOM3 { get { return m_ModbusRTUStartAddressCOM3; } set { m_ModbusRTUStartAddressCOM3 = value; } }
        /// <summary>
        /// modbusRTU starting address Value for com4
        /// </summary>
        public int ModbusRTUStartAddressCOM4 { get { return m_ModbusRTUStartAddressCOM4; } set { m_ModbusRTUStartAddressCOM4 = value; } }

        /// <summary>
        /// 처음으로 초기화
        /// </summary>
        public void Initialization()
        {
            // Resets every setting in this class. All flags start false, and the sensor error time
            // starts at 0.
            IsCountingOutputCrossMode = false;
            IsStartStopLog = false;
            IsEthernetPingTimer = false;
            IsCharToFillZeroEthernet = false;
            IsTransmitWhenPassEthernet = false;
            IsCharToFillZeroCOM1 = false;
            IsTransmitWhenPassCOM1 = false;
            IsCharToFillZeroCOM3 = false;
            IsTransmitWhenPassCOM3 = false;
            IsCharToFillZeroCOM4 = false;
            IsTransmitWhenPassCOM4 = false;
            SensorErrorDetectingTime = 0;
            LOTExtractDataFromIndex = 0;
            // The extraction span defaults to indexes 0 and 13. Nothing here keeps From at or
            // below To, or either index within a barcode's length.
            LOTExtractDataToIndex = 13;
            // The TCP start address and each RTU port's start address are separate fields that
            // share the default 10. Changing one leaves the others as they are.
            ModbusTCPStartAddress = 10;
            ModbusRTUStartAddressCOM1 = 10;
            ModbusRTUStartAddressCOM3 = 10;
            ModbusRTUStartAddressCOM4 = 10;
        }
    }
}
