/*
 * Holds the device's settings as plain mutable objects: one feedback record and five parameter
 * groups. Most values in the first four groups are stored as strings, so callers convert them.
 * Only the over/under range and deviation getters parse text into integers, and they return -1
 * when the text is null. Each SystemParameter class's constructor calls its own Initialization,
 * which writes a fixed default into every property and can be called again later to restore those
 * defaults. The classes share no state and never call one another, and setters store whatever they
 * are given without checks or change notification.
 */
using System;

namespace ITC81DB
{
    #region 추가 판별

    /// <summary>
    /// Feedback settings for one item. Apart from the bool switch, every value is kept as text, and
    /// the two ...Int getters are the only place any of it is parsed. The constructor gives every
    /// string a non-null value, so those getters reach their -1 branch only if a caller later
    /// assigns null.
    /// </summary>
    public class FeedbackItem
    {
        /// <summary>
        /// The only non-text field in this class. The constructor sets it to false.
        /// </summary>
        private bool m_IsUsingFeedback;
        /// <summary>
        /// SampleCount and DelayCount hold counts as text. Nothing in this class parses them, so
        /// after construction they can be replaced with any string, including text that is not a
        /// number.
        /// </summary>
        private string m_SampleCount;
        private string m_DelayCount;
        /// <summary>
        /// Stored as text with "+" as the constructor default. No check limits it to a sign
        /// character, so a caller reading it must handle other values itself.
        /// </summary>
        private string m_Sign;
        /// <summary>
        /// Kept as text and never parsed here, unlike the two deviation fields below.
        /// </summary>
        private string m_FeedbackWeight;

        /// <summary>
        /// Raw text behind UnderRangeDeviationInt and OverRangeDeviationInt. Whatever is stored
        /// here is what those getters will try to parse on their next read.
        /// </summary>
        private string m_UnderRangeDeviation;
        private string m_OverRangeDeviation;

        /// <summary>
        /// Assigns through the properties so that no string starts null. On a fresh item both
        /// deviation getters therefore return 0, not -1.
        /// </summary>
        public FeedbackItem()
        {
            IsUsingFeedback = false;
            SampleCount = "0";
            DelayCount = "0";
            Sign = "+";
            FeedbackWeight = "0";

            // Both deviations start as "0", so they parse cleanly to 0 until a caller writes
            // something else.
            UnderRangeDeviation = "0";
            OverRangeDeviation = "0";
        }

        public bool IsUsingFeedback
        {
            get { return m_IsUsingFeedback; }
            set { m_IsUsingFeedback = value; }
        }

        public string SampleCount
        {
            get { return m_SampleCount; }
            set { m_SampleCount = value; }
        }

        public string DelayCount
        {
            get { return m_DelayCount; }
            set { m_DelayCount = value; }
        }

        public string Sign
        {
            get { return m_Sign; }
            set { m_Sign = value; }
        }

        public string FeedbackWeight
        {
            get { return m_FeedbackWeight; }
            set { m_FeedbackWeight = value; }
        }

        public string UnderRangeDeviation
        {
            get { return m_UnderRangeDeviation; }
            set { m_UnderRangeDeviation = value; }
        }

        public string OverRangeDeviation
        {
            get { return m_OverRangeDeviation; }
            set { m_OverRangeDeviation = value; }
        }

        /// <summary>
        /// Computed on every read and never cached. Null gives -1; otherwise Int32.Parse applies
        /// with the current culture. For example, "15" gives 15, "-3" gives -3 and " 8 " gives 8,
        /// because surrounding whitespace is accepted. "1.5" or "abc" throws FormatException, and
        /// "3000000000" throws OverflowException. A stored "-1" reads the same as null here.
        /// </summary>
        public int OverRangeDeviationInt
        {
            get
            {
                // Null is the only case handled without parsing. Any other text that is not a
                // whole number goes on to Int32.Parse and throws to the caller.
                if (OverRangeDeviation == null)
                    return -1;
                return Int32.Parse(OverRangeDeviation);
            }
        }

        /// <summary>
        /// Follows the same rules as OverRangeDeviationInt, applied to UnderRangeDeviation. Null
        /// gives -1, "0" after construction gives 0, and non-integer or out-of-range text throws
        /// FormatException or OverflowException.
        /// </summary>
        public int UnderRangeDeviationInt
        {
            get
            {
                if (UnderRangeDeviation == null)
                    return -1;
                return Int32.Parse(UnderRangeDeviation);
            }
        }
    }

    #endregion
  
    /// <summary>
    /// First parameter group. It mixes string timings and 0/1 flags with seven int fields, PI2
    /// through PI8. The constructor only delegates to Initialization, so a new instance and one
    /// reset later hold identical values.
    /// </summary>
    public class SystemParameter1
    {
        #region 시스템 파라미터 1

        /// <summary>
        /// Text timing with default "1000". Nothing in this class parses or bounds it.
        /// </summary>
        private string m_BuzzerOnTime ;

        //제거 밸브 구동 시간
        private string m_RelayOnTime ;

        //제거기 이중입력(0/1)
        private string m_SorterDoubleEntry ;

        //안정 확보 대기시간
        private string m_Chattering ;

        //제거기 외부 불량 입력(0/1)
        private string m_SorterExternalNgInput ;

        //제거기 기타 불량
        private string m_SorterEtcNg ;

        //칭량 불능 신호 출력
        private string m_StopWeighing;

        //사용 옵션 보드
        private string m_OptionBoard ;

        //초기 구동
        private string m_InitialDrive;

        //사용하지 않음.
        private int m_PI2 ;

        //사용하지 않음
        private int m_PI3 ;

        /// <summary>
        /// Like every PI field, it is a plain int that Initialization sets to 0. Unlike the string
        /// settings, it cannot hold non-numeric text.
        /// </summary>
        private int m_PI4 ;

        //사용하지 않음
        private int m_PI5 ;

        //사용하지 않음
        private int m_PI6 ;

        //사용하지 않음
        private int m_PI7 ;

        /// <summary>
        /// Last of the seven PI ints. It resets to 0 together with PI2 through PI7.
        /// </summary>
        private int m_PI8 ;

        //불량 제거 길이(0/1) = 미사용
        private string m_SortingWhenNGLength ;
        
        //불량 번호별 제거(0/1) = 미사용
        private string m_SortingByProductNo ;

        //외부 인버터 제어(0/1)
        private string m_Inverter;

        //기기 선택
        private string m_EquipmentType;

        /// <summary>
        /// All defaults come from Initialization, so a default only needs changing in one place.
        /// </summary>
        public SystemParameter1()
        {
            Initialization();
        }

        public string BuzzerOnTime
        {
            get { return m_BuzzerOnTime; }
            set { m_BuzzerOnTime = value; }
        }

        public string RelayOnTime
        {
            get { return m_RelayOnTime; }
            set { m_RelayOnTime = value; }
        }

        public string SorterDoubleEntry
        {
            get { return m_SorterDoubleEntry; }
            set { m_SorterDoubleEntry = value; }
        }

        public string Chattering
        {
            get { return m_Chattering; }
            set { m_Chattering = value; }
        }

        public string SorterExternalNgInput
        {
            get { return m_SorterExternalNgInput; }
            set { m_SorterExternalNgInput = value; }
        }

        public string SorterEtcNg
        {
            get { return m_SorterEtcNg; }
            set { m_SorterEtcNg = value; }
        }

        public string StopWeighing
        {
            get { return m_StopWeighing; }
            set { m_StopWeighing = value; }
        }

        public string OptionBoard
        {
            get { return m_OptionBoard; }
            set { m_OptionBoard = value; }
        }

        public string InitialDrive
        {
            get { return m_InitialDrive; }
            set { m_InitialDrive = value; }
        }

        public int PI2
        {
            get { return m_PI2; }
            set { m_PI2 = value; }
        }

        public int PI3
        {
            get { return m_PI3; }
            set { m_PI3 = value; }
        }

        public int PI4
        {
            get { return m_PI4; }
            set { m_PI4 = value; }
        }

        public int PI5
        {
            get { return m_PI5; }
            set { m_PI5 = value; }
        }

        public int PI6
        {
            get { return m_PI6; }
            set { m_PI6 = value; }
        }

        public int PI7
        {
            get { return m_PI7; }
            set { m_PI7 = value; }
        }

        public int PI8
        {
            get { return m_PI8; }
            set { m_PI8 = value; }
        }

        public string EquipmentType
        {
            get { return m_EquipmentType; }
            set { m_EquipmentType = value; }
        }

        public string SortingWhenNGLength
        {
            get { return m_SortingWhenNGLength; }
            set { m_SortingWhenNGLength = value; }
        }

        public string SortingByProductNo
        {
            get { return m_SortingByProductNo; }
            set { m_SortingByProductNo = value; }
        }

        public string Inverter
        {
            get { return m_Inverter; }
            set { m_Inverter = value; }
        }

        /// <summary>
        /// Overwrites every property, including values a caller has loaded. Calling it on a
        /// populated instance discards them. It changes this object in place and creates no new
        /// one, so every holder of a reference sees the reset values.
        /// </summary>
        public void Initialization()
        {
            // Both on-times share the text default "1000". Their units are not fixed by this
            // class.
            BuzzerOnTime = "1000";
            RelayOnTime = "1000";
            // The only other non-zero default in this group. The 0/1 flags that follow all start
            // as "0".
            Chattering = "100";
            SorterDoubleEntry = "0";
            SorterExternalNgInput = "0";
            SorterEtcNg = "0";
            StopWeighing = "0";
            OptionBoard = "0";
            InitialDrive = "0";
            // The PI fields reset to the integer 0, not the string "0" that the neighbouring
            // settings use.
            PI2 = 0;
            PI3 = 0;
            PI4 = 0;
            PI5 = 0;
            PI6 = 0;
            PI7 = 0;
            PI8 = 0;
            // Stored as the text "0". A caller comparing it with a number must convert it first,
            // because the string "0" never equals the int 0.
            EquipmentType = "0";
            SortingWhenNGLength = "0";
            SortingByProductNo = "0";
            Inverter = "0";
        }
        #endregion
    }
    
    /// <summary>
    /// Option settings in an OPT1 block and an OPT2 block, five spare strings, and FBOverRange,
    /// which the existing comments describe as run-time only. OPT1OverRange and OPT1UnderRange get
    /// parsing getters with the same -1 and exception rules as FeedbackItem.
    /// </summary>
    public class SystemParameter2
    {
        /// <summary>
        /// OPT1SamplingCount, OPT1DelayCount and OPT1PulseWidth are text with default "0" and are
        /// not parsed anywhere in this class.
        /// </summary>
        private string m_OPT1SamplingCount ;

        private string m_OPT1DelayCount ;

        private string m_OPT1PulseWidth;

        /// <summary>
        /// A setting kept as the text "0", not as a bool. Code testing it must compare strings or
        /// convert the value first.
        /// </summary>
        private string m_OPT1IsWeightSetting;

        //상한 허용 편차 OverRange
        private string m_OPT1OverRange;

        //하한 허용 편차 UnderRange
        private string m_OPT1UnderRange;

        //사용하지 않음
        private string m_OPT1Port;

        //사용하지 않음
        private string m_OPT2Port;

        //사용하지 않음
        private string m_OPT2DelayTime1;

        //사용하지 않음
        private string m_OPT2DelayTime2;

        //사용하지 않음
        private string m_OPT2ZeroZoneCycle;

        //사용하지 않음
        private string m_OPT2ZeroZoneCount;

        //사용하지 않음
        private string m_Dummy1;

        //사용하지 않음
        private string m_Dummy2;

        //사용하지 않음
        private string m_Dummy3;

        //사용하지 않음
        private string m_Dummy4;

        //사용하지 않음
        private string m_Dummy5;

        //피드백 상한값 (파일에 저장하지 않음)
        private string m_FBOverRange;

        public SystemParameter2()
        {
            Initialization();
        }

        public string OPT1SamplingCount
        {
            get { return m_OPT1SamplingCount; }
            set { m_OPT1SamplingCount = value; }
        }

        public string OPT1DelayCount
        {
            get { return m_OPT1DelayCount; }
            set { m_OPT1DelayCount = value; }
        }

        public string OPT1PulseWidth
        {
            get { return m_OPT1PulseWidth; }
            set { m_OPT1PulseWidth = value; }
        }

        public string OPT1IsWeightSetting
        {
            get { return m_OPT1IsWeightSetting; }
            set { m_OPT1IsWeightSetting = value; }
        }

        public string OPT1OverRange
        {
            get { return m_OPT1OverRange; }
            set { m_OPT1OverRange = value; }
        }

        public string OPT1UnderRange
        {
            get { return m_OPT1UnderRange; }
            set { m_OPT1UnderRange = value; }
        }

        public string OPT1Port
        {
            get { return m_OPT1Port; }
            set { m_OPT1Port = value; }
        }

        /// <summary>
        /// Re-parses OPT1OverRange on each read. Null gives -1, and "12" gives 12. After
        /// Initialization it gives 0. Non-integer text throws FormatException, and values beyond
        /// the int range throw OverflowException.
        /// </summary>
        public int OPT1OverRangeInt
        {
            get
            {
                // Null is the only case caught here. Every other value goes straight to
                // Int32.Parse.
                if (OPT1OverRange == null)
                    return -1;
                return Int32.Parse(OPT1OverRange);
            }
        }

        /// <summary>
        /// Mirrors OPT1OverRangeInt for OPT1UnderRange. It uses the same -1 for null and raises the
        /// same exceptions on bad text.
        /// </summary>
        public int OPT1UnderRangeInt
        {
            get
            {
                if (OPT1UnderRange == null)
                    return -1;
                return Int32.Parse(OPT1UnderRange);
            }
        }

        public string OPT2Port
        {
            get { return m_OPT2Port; }
            set { m_OPT2Port = value; }
        }

        public string OPT2DelayTime1
        {
            get { return m_OPT2DelayTime1; }
            set { m_OPT2DelayTime1 = value; }
        }

        public string OPT2DelayTime2
        {
            get { return m_OPT2DelayTime2; }
            set { m_OPT2DelayTime2 = value; }
        }

        public string OPT2ZeroZoneCycle
        {
            get { return m_OPT2ZeroZoneCycle; }
            set { m_OPT2ZeroZoneCycle = value; }
        }

        public string OPT2ZeroZoneCount
        {
            get { return m_OPT2ZeroZoneCount; }
            set { m_OPT2ZeroZoneCount = value; }
        }

        public string Dummy1
        {
            get { return m_Dummy1; }
            set { m_Dummy1 = value; }
        }

        public string Dummy2
        {
            get { return m_Dummy2; }
            set { m_Dummy2 = value; }
        }

        public string Dummy3
        {
            get { return m_Dummy3; }
            set { m_Dummy3 = value; }
        }

        public string Dummy4
        {
            get { return m_Dummy4; }
            set { m_Dummy4 = value; }
        }

        public string Dummy5
        {
            get { return m_Dummy5; }
            set { m_Dummy5 = value; }
        }

        /// <summary>
        /// Over limit last given to the feedback (from the product's OverRange); run-time only.
        /// </summary>
        public string FBOverRange
        {
            get { return m_FBOverRange; }
            set { m_FBOverRange = value; }
        }

        /// <summary>
        /// Assigns all eighteen fields of this class, so nothing stays null after construction or a
        /// reset.
        /// </summary>
        public void Initialization()
        {
            OPT1SamplingCount = "0";
            OPT1DelayCount = "0";
            OPT1PulseWidth = "0";
            OPT1IsWeightSetting = "0";
            OPT1OverRange = "0";
            OPT1UnderRange = "0";
            OPT1Port = "0";
            OPT2Port = "0";
            // OPT2DelayTime1 and OPT2DelayTime2 default to "200". They are the only non-zero
            // defaults in this group.
            OPT2DelayTime1 = "200";
            OPT2DelayTime2 = "200";
            OPT2ZeroZoneCycle = "0";
            OPT2ZeroZoneCount = "0";
            Dummy1 = "0";
            Dummy2 = "0";
            Dummy3 = "0";
            Dummy4 = "0";
            Dummy5 = "0";
            // The reset also clears FBOverRange to "0". Calling Initialization therefore wipes the
            // run-time value along with the stored settings.
            FBOverRange = "0";
        }

    }

    

    /// <summary>
    /// External outputs numbered 1, 2, 3, 4, 9 and 10. Each output has a Mode, DelayTime and
    /// RunTime triple kept as text, and there are two spare strings. The six triples are
    /// independent: changing one output leaves the others untouched.
    /// </summary>
    public class SystemParameter3
    {
        //아래는 외부 보조 출력 항목
        private string m_ExternalOut1Mode ;

        //지연 시간
        private string m_ExternalOut1DelayTime;

        //실행 시간
        private string m_ExternalOut1RunTime ;

        /// <summary>
        /// Mode of output 2. Like every output's mode, it defaults to "0".
        /// </summary>
        private string m_ExternalOut2Mode ;

        //지연 시간
        private string m_ExternalOut2DelayTime ;

        //실행 시간
        private string m_ExternalOut2RunTime ;

        /// <summary>
        /// Mode of output 3. It follows the same text-triple pattern and defaults as output 1.
        /// </summary>
        private string m_ExternalOut3Mode ;

        //지연 시간
        private string m_ExternalOut3DelayTime ;

        //실행 시간
        private string m_ExternalOut3RunTime ;

        /// <summary>
        /// Mode of output 4. The numbering jumps from 4 to 9 after this triple.
        /// </summary>
        private string m_ExternalOut4Mode ;

        //지연 시간
        private string m_ExternalOut4DelayTime ;

        //실행 시간
        private string m_ExternalOut4RunTime ;

        /// <summary>
        /// Mode of output 9. Adding another output would mean adding its field, its property and
        /// its Initialization lines together, matching this shape.
        /// </summary>
        private string m_ExternalOut9Mode ;

        //지연 시간
        private string m_ExternalOut9DelayTime ;

        //실행 시간
        private string m_ExternalOut9RunTime ;

        /// <summary>
        /// Mode of output 10, the last of the six outputs.
        /// </summary>
        private string m_ExternalOut10Mode ;

        //지연 시간
        private string m_ExternalOut10DelayTime ;

        //실행 시간
        private string m_ExternalOut10RunTime ;

        //사용하지 않음
        private string m_Dummy1;

        //사용하지 않음
        private string m_Dummy2;

        /// <summary>
        /// Every default comes from Initialization, so both construction and a later reset give
        /// each output the same three values.
        /// </summary>
        public SystemParameter3()
        {
            Initialization();
        }

        public string ExternalOut1Mode
        {
            get { return m_ExternalOut1Mode; }
            set { m_ExternalOut1Mode = value; }
        }

        public string ExternalOut1DelayTime
        {
            get { return m_ExternalOut1DelayTime; }
            set { m_ExternalOut1DelayTime = value; }
        }

        public string ExternalOut1RunTime
        {
            get { return m_ExternalOut1RunTime; }
            set { m_ExternalOut1RunTime = value; }
        }

        public string ExternalOut2Mode
        {
            get { return m_ExternalOut2Mode; }
            set { m_ExternalOut2Mode = value; }
        }

        public string ExternalOut2DelayTime
        {
            get { return m_ExternalOut2DelayTime; }
            set { m_ExternalOut2DelayTime = value; }
        }

        public string ExternalOut2RunTime
        {
            get { return m_ExternalOut2RunTime; }
            set { m_ExternalOut2RunTime = value; }
        }

        public string ExternalOut3Mode
        {
            get { return m_ExternalOut3Mode; }
            set { m_ExternalOut3Mode = value; }
        }

        public string ExternalOut3DelayTime
        {
            get { return m_ExternalOut3DelayTime; }
            set { m_ExternalOut3DelayTime = value; }
        }

        public string ExternalOut3RunTime
        {
            get { return m_ExternalOut3RunTime; }
            set { m_ExternalOut3RunTime = value; }
        }

        public string ExternalOut4Mode
        {
            get { return m_ExternalOut4Mode; }
            set { m_ExternalOut4Mode = value; }
        }

        public string ExternalOut4DelayTime
        {
            get { return m_ExternalOut4DelayTime; }
            set { m_ExternalOut4DelayTime = value; }
        }

        public string ExternalOut4RunTime
        {
            get { return m_ExternalOut4RunTime; }
            set { m_ExternalOut4RunTime = value; }
        }

        public string ExternalOut9Mode
        {
            get { return m_ExternalOut9Mode; }
            set { m_ExternalOut9Mode = value; }
        }

        public string ExternalOut9DelayTime
        {
            get { return m_ExternalOut9DelayTime; }
            set { m_ExternalOut9DelayTime = value; }
        }

        public string ExternalOut9RunTime
        {
            get { return m_ExternalOut9RunTime; }
            set { m_ExternalOut9RunTime = value; }
        }

        public string ExternalOut10Mode
        {
            get { return m_ExternalOut10Mode; }
            set { m_ExternalOut10Mode = value; }
        }

        public string ExternalOut10DelayTime
        {
            get { return m_ExternalOut10DelayTime; }
            set { m_ExternalOut10DelayTime = value; }
        }

        public string ExternalOut10RunTime
        {
            get { return m_ExternalOut10RunTime; }
            set { m_ExternalOut10RunTime = value; }
        }

        public string Dummy1
        {
            get { return m_Dummy1; }
            set { m_Dummy1 = value; }
        }

        public string Dummy2
        {
            get { return m_Dummy2; }
            set { m_Dummy2 = value; }
        }

        /// <summary>
        /// Gives each output Mode "0", DelayTime "500" and RunTime "1000". For example, output 9
        /// after a reset reads "0", "500" and "1000", and Int32.Parse on the last two gives 500 and
        /// 1000.
        /// </summary>
        public void Initialization()
        {
            ExternalOut1Mode = "0";
            ExternalOut1DelayTime = "500";
            ExternalOut1RunTime = "1000";
            ExternalOut2Mode = "0";
            ExternalOut2DelayTime = "500";
            ExternalOut2RunTime = "1000";
            ExternalOut3Mode = "0";
            ExternalOut3DelayTime = "500";
            ExternalOut3RunTime = "1000";
            ExternalOut4Mode = "0";
            ExternalOut4DelayTime = "500";
            ExternalOut4RunTime = "1000";
            ExternalOut9Mode = "0";
            ExternalOut9DelayTime = "500";
            ExternalOut9RunTime = "1000";
            ExternalOut10Mode = "0";
            ExternalOut10DelayTime = "500";
            ExternalOut10RunTime = "1000";
            // The spare strings become "0" so that no property of this class is left null.
            Dummy1 = "0";
            Dummy2 = "0";
        }
    }

    

    /// <summary>
    /// Two parallel sets of auto-zero settings, Main and LCD. Each set has a stage 1 and a stage 2,
    /// and each stage has Mode, Range, Time and Variate. There are six spare strings as well.
    /// Everything is text, and no getter here parses any of it.
    /// </summary>
    public class SystemParameter4
    {
        #region 자동 영점 보정
        //자동 영점 보정 작동 범위
        private string m_MainAutoZero1Range ;

        //시간 자동 영점 보정
        private string m_MainAutoZero1Time;

        //자동 영점 보정 산포
        private string m_MainAutoZero1Variate ;

        //자동 영점 보정
        private string m_MainAutoZero1Mode ;

        /// <summary>
        /// Stage-2 mode for Main. It defaults to "0", while the stage-1 mode defaults to "2".
        /// </summary>
        private string m_MainAutoZero2Mode;

        //자동 영점 보정 작동 범위
        private string m_MainAutoZero2Range ;

        //시간 자동 영점 보정
        private string m_MainAutoZero2Time ;

        //자동 영점 보정 산포
        private string m_MainAutoZero2Variate ;

        //자동 영점 보정 작동 범위
        private string m_LCDAutoZero1Range;

        //시간 자동 영점 보정
        private string m_LCDAutoZero1Time;

        //자동 영점 보정 산포
        private string m_LCDAutoZero1Variate;

        //자동 영점 보정
        private string m_LCDAutoZero1Mode;

        /// <summary>
        /// Stage-2 mode for LCD. It has the same "0" default as Main stage 2.
        /// </summary>
        private string m_LCDAutoZero2Mode ;

        //자동 영점 보정 작동 범위
        private string m_LCDAutoZero2Range;

        //시간 자동 영점 보정
        private string m_LCDAutoZero2Time;

        //자동 영점 보정 산포
        private string m_LCDAutoZero2Variate;

        //사용하지 않음
        private string m_Dummy1;

        //사용하지 않음
        private string m_Dummy2;

        //사용하지 않음
        private string m_Dummy3;

        //사용하지 않음
        private string m_Dummy4;

        //사용하지 않음
        private string m_Dummy5;

        //사용하지 않음
        private string m_Dummy6; 

        #endregion

        /// <summary>
        /// Delegates entirely to Initialization, so the Main and LCD defaults are defined in one
        /// place.
        /// </summary>
        public SystemParameter4()
        {
            Initialization();
        }

        public string MainAutoZero1Range
        {
            get { return m_MainAutoZero1Range; }
            set { m_MainAutoZero1Range = value; }
        }

        public string MainAutoZero1Time
        {
            get { return m_MainAutoZero1Time; }
            set { m_MainAutoZero1Time = value; }
        }

        public string MainAutoZero1Variate
        {
            get { return m_MainAutoZero1Variate; }
            set { m_MainAutoZero1Variate = value; }
        }

        public string MainAutoZero1Mode
        {
            get { return m_MainAutoZero1Mode; }
            set { m_MainAutoZero1Mode = value; }
        }

        public string MainAutoZero2Mode
        {
            get { return m_MainAutoZero2Mode; }
            set { m_MainAutoZero2Mode = value; }
        }

        public string MainAutoZero2Range
        {
            get { return m_MainAutoZero2Range; }
            set { m_MainAutoZero2Range = value; }
        }

        public string MainAutoZero2Time
        {
            get { return m_MainAutoZero2Time; }
            set { m_MainAutoZero2Time = value; }
        }

        public string MainAutoZero2Variate
        {
            get { return m_MainAutoZero2Variate; }
            set { m_MainAutoZero2Variate = value; }
        }

        public string LCDAutoZero1Range
        {
            get { return m_LCDAutoZero1Range; }
            set { m_LCDAutoZero1Range = value; }
        }

        public string LCDAutoZero1Time
        {
            get { return m_LCDAutoZero1Time; }
            set { m_LCDAutoZero1Time = value; }
        }

        public string LCDAutoZero1Variate
        {
            get { return m_LCDAutoZero1Variate; }
            set { m_LCDAutoZero1Variate = value; }
        }

        public string LCDAutoZero1Mode
        {
            get { return m_LCDAutoZero1Mode; }
            set { m_LCDAutoZero1Mode = value; }
        }

        public string LCDAutoZero2Mode
        {
            get { return m_LCDAutoZero2Mode; }
            set { m_LCDAutoZero2Mode = value; }
        }

        public string LCDAutoZero2Range
        {
            get { return m_LCDAutoZero2Range; }
            set { m_LCDAutoZero2Range = value; }
        }

        public string LCDAutoZero2Time
        {
            get { return m_LCDAutoZero2Time; }
            set { m_LCDAutoZero2Time = value; }
        }

        public string LCDAutoZero2Variate
        {
            get { return m_LCDAutoZero2Variate; }
            set { m_LCDAutoZero2Variate = value; }
        }

        public string Dummy1
        {
            get { return m_Dummy1; }
            set { m_Dummy1 = value; }
        }

        public string Dummy2
        {
            get { return m_Dummy2; }
            set { m_Dummy2 = value; }
        }

        public string Dummy3
        {
            get { return m_Dummy3; }
            set { m_Dummy3 = value; }
        }

        public string Dummy4
        {
            get { return m_Dummy4; }
            set { m_Dummy4 = value; }
        }

        public string Dummy5
        {
            get { return m_Dummy5; }
            set { m_Dummy5 = value; }
        }

        public string Dummy6
        {
            get { return m_Dummy6; }
            set { m_Dummy6 = value; }
        }

        /// <summary>
        /// Main and LCD get identical defaults. Stage 1 is Mode "2", Time "100", Range "17" and
        /// Variate "1". Stage 2 is Mode "0", Time "5", Range "10" and Variate "1".
        /// </summary>
        public void Initialization()
        {
            // Time is assigned before Range here, and LCD assigns Mode first. The order has no
            // effect because each assignment touches only its own field.
            MainAutoZero1Time = "100";
            MainAutoZero1Range = "17";
            MainAutoZero1Variate = "1";
            MainAutoZero1Mode = "2";
            MainAutoZero2Mode = "0";
            MainAutoZero2Time = "5";
            MainAutoZero2Range = "10";
            MainAutoZero2Variate = "1";
            LCDAutoZero1Mode = "2";
            LCDAutoZero1Time = "100";
            LCDAutoZero1Range = "17";
            LCDAutoZero1Variate = "1";
            LCDAutoZero2Mode = "0";
            LCDAutoZero2Time = "5";
            LCDAutoZero2Range = "10";
            LCDAutoZero2Variate = "1";
            // The six spares reset to "0" like every other string in this class.
            Dummy1 = "0";
            Dummy2 = "0";
            Dummy3 = "0";
            Dummy4 = "0";
            Dummy5 = "0";
            Dummy6 = "0";
        }

    }

    /// <summary>
    /// A grid of boolean switches: three actions (buzzer, lamp, conveyor stop) for each of seven
    /// sources (PhotoB and PIN3 through PIN8), giving 21 flags. It also holds fourteen spare bools,
    /// fourteen spare ints and seven spare strings, and every default is false, 0 or "0".
    /// </summary>
    public class SystemParameter5
    {
        /// <summary>
        /// First of the seven buzzer flags. PhotoB takes the place that a PIN group holds in each
        /// row.
        /// </summary>
        private bool m_PhotoBBuzzer;

        //PIN 그룹 3 부저 작동
        private bool m_PIN3Buzzer;

        //PIN 그룹 4 부저 작동
        private bool m_PIN4Buzzer;

        //PIN 그룹 5 부저 작동
        private bool m_PIN5Buzzer;

        //PIN 그룹 6 부저 작동
        private bool m_PIN6Buzzer;

        //PIN 그룹 7 부저 작동
        private bool m_PIN7Buzzer;

        //PIN 그룹 8 부저 작동
        private bool m_PIN8Buzzer;

        /// <summary>
        /// PhotoB entry in the lamp row. It is laid out the same way as the buzzer row above.
        /// </summary>
        private bool m_PhotoBLamp;

        //PIN 그룹 3 램프 제어
        private bool m_PIN3Lamp;

        //PIN 그룹 4 램프 제어
        private bool m_PIN4Lamp;

        //PIN 그룹 5 램프 제어
        private bool m_PIN5Lamp;

        //PIN 그룹 6 램프 제어
        private bool m_PIN6Lamp;

        //PIN 그룹 7 램프 제어
        private bool m_PIN7Lamp;

        //PIN 그룹 8 램프 제어
        private bool m_PIN8Lamp;

        /// <summary>
        /// PhotoB entry in the conveyor-stop row, the last of the three action rows.
        /// </summary>
        private bool m_PhotoBConveyorStop;

        //PIN 그룹 3 컨베이어 정지
        private bool m_PIN3ConveyorStop;

        //PIN 그룹 4 컨베이어 정지
        private bool m_PIN4ConveyorStop;

        //PIN 그룹 5 컨베이어 정지
        private bool m_PIN5ConveyorStop;

        //PIN 그룹 6 컨베이어 정지
        private bool m_PIN6ConveyorStop;

        //PIN 그룹 7 컨베이어 정지
        private bool m_PIN7ConveyorStop;

        //PIN 그룹 8 컨베이어 정지
        private bool m_PIN8ConveyorStop;

        //사용하지 않음
        private bool m_DummyBool1;

        //사용하지 않음
        private bool m_DummyBool2;

        //사용하지 않음
        private bool m_DummyBool3;

        //사용하지 않음
        private bool m_DummyBool4;

        //사용하지 않음
        private bool m_DummyBool5;

        //사용하지 않음
        private bool m_DummyBool6;

        //사용하지 않음
        private bool m_DummyBool7;

        //사용하지 않음
        private bool m_DummyBool8;

        //사용하지 않음
        private bool m_DummyBool9;

        //사용하지 않음
        private bool m_DummyBool10;

        //사용하지 않음
        private bool m_DummyBool11;

        //사용하지 않음
        private bool m_DummyBool12;

        //사용하지 않음
        private bool m_DummyBool13;

        //사용하지 않음
        private bool m_DummyBool14;

        //사용하지 않음
        private int m_DummyInt1;

        //사용하지 않음
        private int m_DummyInt2;

        //사용하지 않음
        private int m_DummyInt3;

        //사용하지 않음
        private int m_DummyInt4;

        //사용하지 않음
        private int m_DummyInt5;

        //사용하지 않음
        private int m_DummyInt6;

        //사용하지 않음
        private int m_DummyInt7;

        //사용하지 않음
        private int m_DummyInt8;

        //사용하지 않음
        private int m_DummyInt9;

        //사용하지 않음
        private int m_DummyInt10;

        //사용하지 않음
        private int m_DummyInt11;

        //사용하지 않음
        private int m_DummyInt12;

        //사용하지 않음
        private int m_DummyInt13;

        //사용하지 않음
        private int m_DummyInt14;

        //사용하지 않음
        private string m_Dummy1;

        //사용하지 않음
        private string m_Dummy2;

        //사용하지 않음
        private string m_Dummy3;

        //사용하지 않음
        private string m_Dummy4;

        //사용하지 않음
        private string m_Dummy5;

        //사용하지 않음
        private string m_Dummy6;

        //사용하지 않음
        private string m_Dummy7;

        /// <summary>
        /// At construction the bool and int fields are already false and 0 by the runtime's
        /// defaults. The change Initialization makes here is turning the seven spare strings from
        /// null into "0". On later calls it clears everything.
        /// </summary>
        public SystemParameter5()
        {
            Initialization();
        }

        public bool PhotoBBuzzer
        {
            get { return m_PhotoBBuzzer; }
            set { m_PhotoBBuzzer = value; }
        }

        public bool PIN3Buzzer
        {
            get { return m_PIN3Buzzer; }
            set { m_PIN3Buzzer = value; }
        }

        public bool PIN4Buzzer
        {
            get { return m_PIN4Buzzer; }
            set { m_PIN4Buzzer = value; }
        }

        public bool PIN5Buzzer
        {
            get { return m_PIN5Buzzer; }
            set { m_PIN5Buzzer = value; }
        }

        public bool PIN6Buzzer
        {
            get { return m_PIN6Buzzer; }
            set { m_PIN6Buzzer = value; }
        }

        public bool PIN7Buzzer
        {
            get { return m_PIN7Buzzer; }
            set { m_PIN7Buzzer = value; }
        }

        public bool PIN8Buzzer
        {
            get { return m_PIN8Buzzer; }
            set { m_PIN8Buzzer = value; }
        }

        public bool PhotoBLamp
        {
            get { return m_PhotoBLamp; }
            set { m_PhotoBLamp = value; }
        }

        public bool PIN3Lamp
        {
            get { return m_PIN3Lamp; }
            set { m_PIN3Lamp = value; }
        }

        public bool PIN4Lamp
        {
            get { return m_PIN4Lamp; }
            set { m_PIN4Lamp = value; }
        }

        public bool PIN5Lamp
        {
            get { return m_PIN5Lamp; }
            set { m_PIN5Lamp = value; }
        }

        public bool PIN6Lamp
        {
            get { return m_PIN6Lamp; }
            set { m_PIN6Lamp = value; }
        }

        public bool PIN7Lamp
        {
            get { return m_PIN7Lamp; }
            set { m_PIN7Lamp = value; }
        }

        public bool PIN8Lamp
        {
            get { return m_PIN8Lamp; }
            set { m_PIN8Lamp = value; }
        }

        public bool PhotoBConveyorStop
        {
            get { return m_PhotoBConveyorStop; }
            set { m_PhotoBConveyorStop = value; }
        }

        public bool PIN3ConveyorStop
        {
            get { return m_PIN3ConveyorStop; }
            set { m_PIN3ConveyorStop = value; }
        }

        public bool PIN4ConveyorStop
        {
            get { return m_PIN4ConveyorStop; }
            set { m_PIN4ConveyorStop = value; }
        }

        public bool PIN5ConveyorStop
        {
            get { return m_PIN5ConveyorStop; }
            set { m_PIN5ConveyorStop = value; }
        }

        public bool PIN6ConveyorStop
        {
            get { return m_PIN6ConveyorStop; }
            set { m_PIN6ConveyorStop = value; }
        }

        public bool PIN7ConveyorStop
        {
            get { return m_PIN7ConveyorStop; }
            set { m_PIN7ConveyorStop = value; }
        }

        public bool PIN8ConveyorStop
        {
            get { return m_PIN8ConveyorStop; }
            set { m_PIN8ConveyorStop = value; }
        }

        public bool DummyBool1
        {
            get { return m_DummyBool1; }
            set { m_DummyBool1 = value; }
        }

        public bool DummyBool2
        {
            get { return m_DummyBool2; }
            set { m_DummyBool2 = value; }
        }

        public bool DummyBool3
        {
            get { return m_DummyBool3; }
            set { m_DummyBool3 = value; }
        }

        public bool DummyBool4
        {
            get { return m_DummyBool4; }
            set { m_DummyBool4 = value; }
        }

        public bool DummyBool5
        {
            get { return m_DummyBool5; }
            set { m_DummyBool5 = value; }
        }

        public bool DummyBool6
        {
            get { return m_DummyBool6; }
            set { m_DummyBool6 = value; }
        }

        public bool DummyBool7
        {
            get { return m_DummyBool7; }
            set { m_DummyBool7 = value; }
        }

        public bool DummyBool8
        {
            get { return m_DummyBool8; }
            set { m_DummyBool8 = value; }
        }

        public bool DummyBool9
        {
            get { return m_DummyBool9; }
            set { m_DummyBool9 = value; }
        }

        public bool DummyBool10
        {
            get { return m_DummyBool10; }
            set { m_DummyBool10 = value; }
        }

        public bool DummyBool11
        {
            get { return m_DummyBool11; }
            set { m_DummyBool11 = value; }
        }

        public bool DummyBool12
        {
            get { return m_DummyBool12; }
            set { m_DummyBool12 = value; }
        }

        public bool DummyBool13
        {
            get { return m_DummyBool13; }
            set { m_DummyBool13 = value; }
        }

        public bool DummyBool14
        {
            get { return m_DummyBool14; }
            set { m_DummyBool14 = value; }
        }

        public int DummyInt1
        {
            get { return m_DummyInt1; }
            set { m_DummyInt1 = value; }
        }

        public int DummyInt2
        {
            get { return m_DummyInt2; }
            set { m_DummyInt2 = value; }
        }

        public int DummyInt3
        {
            get { return m_DummyInt3; }
            set { m_DummyInt3 = value; }
        }

        public int DummyInt4
        {
            get { return m_DummyInt4; }
            set { m_DummyInt4 = value; }
        }

        public int DummyInt5
        {
            get { return m_DummyInt5; }
            set { m_DummyInt5 = value; }
        }

        public int DummyInt6
        {
            get { return m_DummyInt6; }
            set { m_DummyInt6 = value; }
        }

        public int DummyInt7
        {
            get { return m_DummyInt7; }
            set { m_DummyInt7 = value; }
        }

        public int DummyInt8
        {
            get { return m_DummyInt8; }
            set { m_DummyInt8 = value; }
        }

        public int DummyInt9
        {
            get { return m_DummyInt9; }
            set { m_DummyInt9 = value; }
        }

        public int DummyInt10
        {
            get { return m_DummyInt10; }
            set { m_DummyInt10 = value; }
        }

        public int DummyInt11
        {
            get { return m_DummyInt11; }
            set { m_DummyInt11 = value; }
        }

        public int DummyInt12
        {
            get { return m_DummyInt12; }
            set { m_DummyInt12 = value; }
        }

        public int DummyInt13
        {
            get { return m_DummyInt13; }
            set { m_DummyInt13 = value; }
        }

        public int DummyInt14
        {
            get { return m_DummyInt14; }
            set { m_DummyInt14 = value; }
        }

        public string Dummy1
        {
            get { return m_Dummy1; }
            set { m_Dummy1 = value; }
        }

        public string Dummy2
        {
            get { return m_Dummy2; }
            set { m_Dummy2 = value; }
        }

        public string Dummy3
        {
            get { return m_Dummy3; }
            set { m_Dummy3 = value; }
        }

        public string Dummy4
        {
            get { return m_Dummy4; }
            set { m_Dummy4 = value; }
        }

        public string Dummy5
        {
            get { return m_Dummy5; }
            set { m_Dummy5 = value; }
        }

        public string Dummy6
        {
            get { return m_Dummy6; }
            set { m_Dummy6 = value; }
        }

        public string Dummy7
        {
            get { return m_Dummy7; }
            set { m_Dummy7 = value; }
        }

        /// <summary>
        /// Resets all 21 action flags to false, then the spare bools, ints and strings. After a
        /// call, no buzzer, lamp or conveyor-stop switch is on for any source.
        /// </summary>
        public void Initialization()
        {
            PhotoBBuzzer = false;
            PIN3Buzzer = false;
            PIN4Buzzer = false;
            PIN5Buzzer = false;
            PIN6Buzzer = false;
            PIN7Buzzer = false;
            PIN8Buzzer = false;
            PhotoBLamp = false;
            PIN3Lamp = false;
            PIN4Lamp = false;
            PIN5Lamp = false;
            PIN6Lamp = false;
            PIN7Lamp = false;
            PIN8Lamp = false;
            PhotoBConveyorStop = false;
            PIN3ConveyorStop = false;
            PIN4ConveyorStop = false;
            PIN5ConveyorStop = false;
            PIN6ConveyorStop = false;
            PIN7ConveyorStop = false;
            PIN8ConveyorStop = false;
            DummyBool1 = false;
            DummyBool2 = false;
            DummyBool3 = false;
            DummyBool4 = false;
            DummyBool5 = false;
            DummyBool6 = false;
            DummyBool7 = false;
            DummyBool8 = false;
            DummyBool9 = false;
            DummyBool10 = false;
            DummyBool11 = false;
            DummyBool12 = false;
            DummyBool13 = false;
            DummyBool14 = false;
            // The spare ints are set explicitly even though a new object already has them at 0.
            // This matters when Initialization is called again to clear values a caller has set.
            DummyInt1 = 0;
            DummyInt2 = 0;
            DummyInt3 = 0;
            DummyInt4 = 0;
            DummyInt5 = 0;
            DummyInt6 = 0;
            DummyInt7 = 0;
            DummyInt8 = 0;
            DummyInt9 = 0;
            DummyInt10 = 0;
            DummyInt11 = 0;
            DummyInt12 = 0;
            DummyInt13 = 0;
            DummyInt14 = 0;
            // The spare strings get "0" rather than null. Code reading them after construction or
            // a reset sees a value, not null.
            Dummy1 = "0";
            Dummy2 = "0";
            Dummy3 = "0";
            Dummy4 = "0";
            Dummy5 = "0";
            Dummy6 = "0";
            Dummy7 = "0";
        }
    }
}
