/*
 * Holds a product's weight limits and derives display data from them, accumulates per-judgment
 * counts, weight sums and statistics, keeps a rolling average of recent weights, and stores
 * judgment, sorter and calibration settings with their defaults. ProductItem recomputes its
 * progress-bar span and eight descending bin bounds whenever a limit is set; a caller can pass
 * those bounds to WeightData.SetNormalDistribution to count weights into bins. WeightData counts
 * go up in the JudgmentStatus setter, while sums and the sum of squares go up in WeightSum. That
 * method reads the Weight property, so Weight must be assigned first. Most limits are stored as
 * text and parsed with int.Parse when read.
 */
#pragma warning disable 1591   // XML comments for public members are missing.
#pragma warning disable 1595   // Non-existed <param> name specified.  Using wrong function signature.

using System;

namespace ITC81DB
{
    #region ****************************************************************** 상품 정보 보관함

    /// <summary>
    /// 상품 정보 보관함
    /// </summary>
    public class ProductItem
    {
        private int m_Number;
        private string m_Name;
        private string m_LotNo;
        /// <summary>
        /// The three limit strings are parsed with int.Parse each time a derived value is read. A
        /// non-numeric string therefore throws FormatException from the *Int properties and from
        /// the recalculations their setters start.
        /// </summary>
        private string m_UnderRange;
        private string m_PassRange;
        private string m_OverRange;
        private string m_TareRange;
        private string m_SensingTime;
        private string m_DispenserDelayTime1;
        private string m_DispenserDelayTime2;
        private string m_Sorting;
        /// <summary>
        /// ProgressBarLevelRescale writes both bounds from Under and Over. Initialization then
        /// writes them again, so their values depend on which ran last.
        /// </summary>
        private int m_ProgressBarMaximum;
        private int m_ProgressBarMinimum;
        /// <summary>
        /// Eight lower bin bounds in descending order, built around the pass weight by
        /// NormalDistributionRangeCalculation. They are rewritten in place whenever Under, Pass or
        /// Over is set.
        /// </summary>
        private System.Collections.ObjectModel.Collection<int> m_CollectionNormalDistributionRange;
        /// <summary>
        /// Nine display offsets that are symmetric around index 4, which holds 0. Their spacing is
        /// three times the bin step.
        /// </summary>
        private System.Collections.ObjectModel.Collection<int> m_CollectionNormalDistributionViewRange;

        /// <summary>
        /// The collections and default limits come from Initialization, so a new item already has
        /// bounds computed for 1000/2000/3000.
        /// </summary>
        public ProductItem()
        {
            this.Initialization();
        }
        public int Number
        {
            get { return m_Number; }
            set { m_Number = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string LotNo
        {
            get { return m_LotNo; }
            set { m_LotNo = value; }
        }
        /// <summary>
        /// 언더 중량
        /// </summary>
        public string UnderRange
        {
            get { return m_UnderRange; }
            set
            {
                // Changing the under limit moves the progress-bar span and the bins. Both
                // recalculations return early while another limit they need is still null.
                m_UnderRange = value;
                this.ProgressBarLevelRescale();
                this.NormalDistributionRangeCalculation();
            }
        }
        /// <summary>
        /// 합격 중량
        /// </summary>
        public string PassRange
        {
            get { return m_PassRange; }
            set
            {
                // The pass limit only feeds the bins. The progress-bar span depends on Under and
                // Over alone, so it is not rescaled here.
                m_PassRange = value;
                this.NormalDistributionRangeCalculation();
            }
        }
        /// <summary>
        /// 오버 중량
        /// </summary>
        public string OverRange
        {
            get { return m_OverRange; }
            set
            {
                // The same two recalculations as UnderRange. During Initialization this is the
                // first setter that finds all three limits present.
                m_OverRange = value;
                this.ProgressBarLevelRescale();
                this.NormalDistributionRangeCalculation();
            }
        }
        /// <summary>
        /// TARE 중량
        /// </summary>
        public string TareRange
        {
            get { return m_TareRange; }
            set { m_TareRange = value; }
        }

        public string DispenserDelayTime1
        {
            get { return m_DispenserDelayTime1; }
            set { m_DispenserDelayTime1 = value; }
        }

        public string DispenserDelayTime2
        {
            get { return m_DispenserDelayTime2; }
            set { m_DispenserDelayTime2 = value; }
        }

        /// <summary>
        /// 분류여부. 0이면 분류하지 않음
        /// </summary>
        public string Sorting
        {
            get { return m_Sorting; }
            set { m_Sorting = value; }
        }

        /// <summary>
        /// 오버 편차
        /// </summary>
        public int OverRangeDeviation
        {
            get
            {
                // With the defaults, 3000 - 2000 gives 1000. If OverRange or PassRange is null,
                // the -1 marker from the *Int property enters the subtraction.
                return this.OverRangeInt - this.PassRangeInt;
            }
        }

        /// <summary>
        /// 언더 편차
        /// </summary>
        public int UnderRangeDeviation
        {
            get
            {
                // Subtracts the pass weight from the under weight, so the result is negative for
                // normal limits: 1000 - 2000 gives -1000. NormalDistributionRangeCalculation
                // instead takes pass minus under, which is positive.
                return this.UnderRangeInt - this.PassRangeInt;
            }
        }

        /// <summary>
        /// 언더 중량 (값이 없으면 -1)
        /// </summary>
        public int UnderRangeInt
        {
            get
            {
                // A null limit is reported as -1. NormalDistributionRangeCalculation checks for
                // that marker and skips its work.
                if (this.UnderRange == null)
                {
                    return -1;
                }
                return int.Parse(this.UnderRange);
            }
        }

        /// <summary>
        /// 합격 중량
        /// </summary>
        public int PassRangeInt
        {
            get
            {
                if (this.PassRange == null)
                {
                    return -1;
                }
                // Same -1 marker for a missing pass weight. Any non-null text goes to int.Parse.
                return int.Parse(this.PassRange);
            }
        }

        /// <summary>
        /// 오버 중량
        /// </summary>
        public int OverRangeInt
        {
            get
            {
                if (this.OverRange == null)
                {
                    return -1;

                }
                // Same -1 marker for a missing over weight.
                return int.Parse(this.OverRange);
            }
        }

        /// <summary>
        /// Tare 중량
        /// </summary>
        public int TareRangeInt
        {
            // Unlike the three limits above, there is no null check here. int.Parse(null) throws
            // ArgumentNullException.
            get { return int.Parse(this.TareRange); }
        }

        public string SensingTime
        {
            get { return m_SensingTime; }
            set { m_SensingTime = value; }
        }

        public int ProgressBarMaximum
        {
            get { return m_ProgressBarMaximum; }
            // The private setters mean only this class writes the span, in ProgressBarLevelRescale
            // and Initialization.
            private set { m_ProgressBarMaximum = value; }
        }

        public int ProgressBarMinimum
        {
            get { return m_ProgressBarMinimum; }
            private set { m_ProgressBarMinimum = value; }
        }

        public System.Collections.ObjectModel.Collection<int> CollectionNormalDistributionRange
        {
            get { return m_CollectionNormalDistributionRange; }
            // The setter is private, but the collection itself is returned by reference. Callers
            // can read, and also change, the same instance that the recalculation writes into.
            private set { m_CollectionNormalDistributionRange = value; }
        }

        public System.Collections.ObjectModel.Collection<int> CollectionNormalDistributionViewRange
        {
            get { return m_CollectionNormalDistributionViewRange; }
            private set { m_CollectionNormalDistributionViewRange = value; }
        }

        #region ****************************************************************** 상품 정보
        /// <summary>
        /// 초기화
        /// </summary>
        public void Initialization()
        {
            // Both collections are filled with zeros before any limit is set. The limit setters
            // call NormalDistributionRangeCalculation, which assigns by index (0–7 and 0–8) and
            // needs the slots to exist. Calling Initialization again replaces both instances, so
            // references taken earlier keep the old lists.
            this.CollectionNormalDistributionRange = new System.Collections.ObjectModel.Collection<int>();
            this.CollectionNormalDistributionRange.Clear();
            for (int i = 0; i < 8; i++)
            {
                this.CollectionNormalDistributionRange.Add(0);
            }

            this.CollectionNormalDistributionViewRange = new System.Collections.ObjectModel.Collection<int>();
            this.CollectionNormalDistributionViewRange.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.CollectionNormalDistributionViewRange.Add(0);
            }

            this.Number = 1;
            this.Name = "Product 1";
            this.LotNo = "Lot 1";
            // The order matters. Setting PassRange and then UnderRange leaves OverRange still
            // null, so both recalculations return early. Only the OverRange setter computes the
            // span (-1000 to 5000) and the bins (3801 down to 201).
            this.PassRange = "2000";
            this.UnderRange = "1000";
            this.OverRange = "3000";
            this.TareRange = "0";
            this.SensingTime = "0";
            this.DispenserDelayTime1 = "200";
            this.DispenserDelayTime2 = "200";
            this.Sorting = "0";
            // These two lines run after the limit setters and replace the rescaled minimum of
            // -1000 with 0 (the maximum stays 5000). The bar therefore spans 0–5000 until Under or
            // Over is set again.
            this.ProgressBarMinimum = 0;
            this.ProgressBarMaximum = 5000;
        }
        #endregion

        #region ****************************************************************** 상품 정보 보관함

        /// <summary>
        /// 프로그래스바의 레벨값을 중량값에 맞게 조정한다.
        /// 가장 가운데 라인은 합격레벨과 동일.
        /// </summary>
        private void ProgressBarLevelRescale()
        {
            // Both limits are needed for the span. Setting just one of them leaves the previous
            // bounds in place.
            if ((this.OverRange == null) || (this.UnderRange == null))
            {
                return;
            }

            int under;
            int over;
            int level;

            over = int.Parse(this.OverRange);
            under = int.Parse(this.UnderRange);
            // The span is widened by the under-to-over gap on each side. With under 1000 and over
            // 3000, the gap is 2000, giving a minimum of -1000 and a maximum of 5000.
            level = over - under;
            under = under - level;
            over = over + level;

            this.ProgressBarMaximum = over;
            this.ProgressBarMinimum = under;
        }

        /// <summary>
        /// 정규분포 범위 계산. - 절대치가 큰 값으로 설정
        /// 컬렉션 ViewData에서 +12 ~ -12까지를 디스플레이 해줄 뿐 사실은 -6~+6 의 범위까지가 실제 계산되는 범위로 보면 된다.
        /// </summary>
        private void NormalDistributionRangeCalculation()
        {
            int underDeviation = 0;
            int overDeviation = 0;

            int rangeStandard = 0;
            int tempRange = 0;

            // If any limit is missing, the previous bin and view values are kept unchanged.
            if ((this.OverRangeInt == -1) || (this.PassRangeInt == -1) || (this.UnderRangeInt == -1))
            {
                return;
            }

            overDeviation = (this.OverRangeInt - this.PassRangeInt);
            // Both deviations are distances from the pass weight. With 1000/2000/3000, each is
            // 1000.
            underDeviation = (this.PassRangeInt - this.UnderRangeInt);

            // The wider side sets the scale, so the bins stay symmetric around the pass weight
            // even when the limits are not. On a tie, the else branch takes underDeviation, which
            // is the same value.
            if (overDeviation > underDeviation)
            {
                rangeStandard = overDeviation;
            }
            else
            {
                rangeStandard = underDeviation;
            }

            // This is integer division into fifths. A rangeStandard of 1000 gives a step of 200,
            // and 12 gives 2. A value from 1 to 4 gives 0 and falls back to the whole deviation (4
            // stays 4). A rangeStandard of 0 keeps a step of 0, which puts every bound at pass +
            // 1.
            tempRange = (rangeStandard / 5);

            if (tempRange == 0)
            {
                tempRange = rangeStandard;
            }

            // 합격 중량을 중심으로 범위를 정한다.
            this.CollectionNormalDistributionViewRange[0] = tempRange * 12;
            this.CollectionNormalDistributionViewRange[1] = tempRange * 9;
            this.CollectionNormalDistributionViewRange[2] = tempRange * 6;
            this.CollectionNormalDistributionViewRange[3] = tempRange * 3;
            // The centre offset is 0, and the others grow by three steps per slot. With a step of
            // 200 the values are 2400, 1800, 1200, 600, 0, 600, 1200, 1800, 2400.
            this.CollectionNormalDistributionViewRange[4] = 0;
            this.CollectionNormalDistributionViewRange[5] = tempRange * 3;
            this.CollectionNormalDistributionViewRange[6] = tempRange * 6;
            this.CollectionNormalDistributionViewRange[7] = tempRange * 9;
            this.CollectionNormalDistributionViewRange[8] = tempRange * 12;

            // Bounds are the pass weight plus or minus 9, 6, 3 and 1 steps, each plus 1, in
            // descending order. With pass 2000 and step 200 they are 3801, 3201, 2601, 2201, 1801,
            // 1401, 801 and 201. SetNormalDistribution relies on this descending order.
            this.CollectionNormalDistributionRange[0] = this.PassRangeInt + (tempRange * 9) + 1;
            this.CollectionNormalDistributionRange[1] = this.PassRangeInt + (tempRange * 6) + 1;
            this.CollectionNormalDistributionRange[2] = this.PassRangeInt + (tempRange * 3) + 1;
            // The inner pair sits only one step from the pass weight, so the central bin spans
            // 2201 down to 1801, which is two steps wide. The outer bins are three steps wide.
            this.CollectionNormalDistributionRange[3] = this.PassRangeInt + (tempRange * 1) + 1;
            this.CollectionNormalDistributionRange[4] = this.PassRangeInt - (tempRange * 1) + 1;
            this.CollectionNormalDistributionRange[5] = this.PassRangeInt - (tempRange * 3) + 1;
            this.CollectionNormalDistributionRange[6] = this.PassRangeInt - (tempRange * 6) + 1;
            this.CollectionNormalDistributionRange[7] = this.PassRangeInt - (tempRange * 9) + 1;
        }

        #endregion
    }
    #endregion

    #region ****************************************************************** 중량 보관함

    /// <summary>
    /// 중량 보관함
    /// </summary>
    public class WeightData
    {
        /// <summary>
        /// Device and error flags. In this class they are only written by Initialization, which
        /// clears all of them except the emergency-stop flag.
        /// </summary>
        private bool m_IsLoadCellError;
        private bool m_IsEntrySensorError;
        private bool m_IsInverterError;
        private bool m_IsPressureSensingError;
        private bool m_IsMetalError;
        private bool m_IsEmergencyStop;
        private bool m_IsDoorInterlock;
        private bool m_IsSorterError;
        private bool m_IsStackUpSensorError;
        private bool m_IsWindProofError;
        /// <summary>
        /// Running sum of the squares of counted weights. With the counts it gives
        /// StandardDeviation, and it is reset by ClearCount.
        /// </summary>
        private double m_SumOfSquare;
        private double m_PassMaxWeight;
        private double m_PassMinWeight;
        private double m_ExNGSumWeight;
        private System.DateTime m_StartTime;
        private System.DateTime m_StopTime;
        /// <summary>
        /// The counts are raised by the JudgmentStatus setter, while the matching sums are raised
        /// separately by WeightSum. Both steps are needed per item for the averages to line up.
        /// </summary>
        private int m_UnderCount;
        private double m_UnderSumWeight;
        private int m_PassCount;
        private double m_PassSumWeight;
        private int m_OverCount;
        private double m_OverSumWeight;
        private int m_ExNGCount;
        private double m_Weight;
        private DataStore.JudgmentStatus m_JudgmentStatus;
        private DataStore.WeightStatus m_Status;
        private string m_ADCValue;
        private int m_ProductionSpeed;
        /// <summary>
        /// The masked tick count of the previous ProductionSpeedCalculation call. It is only
        /// meaningful once IsStart is true.
        /// </summary>
        private int PreviousTimeTickCount;
        private bool m_IsStart;
        private string m_WeightString;
        /// <summary>
        /// Ten bin counters, zeroed in place by ClearCount and filled by SetNormalDistribution.
        /// </summary>
        private System.Collections.ObjectModel.Collection<int> m_CollectionNormalDistributionCount;
        private string m_ReceiveDataID;
        private string m_ReceiveTransferCount;
        /// <summary>
        /// Board-side values kept apart from the local counters. BoardNGCount and BoardTotalCount
        /// compute their results from the four board counts rather than from these last two fields.
        /// </summary>
        private int m_BoardProductNumber;
        private int m_BoardUnderCount;
        private int m_BoardPassCount;
        private int m_BoardOverCount;
        private int m_BoardExNGCount;
        private int m_BoardNGCount;
        private int m_BoardTotalCount;

        /// <summary>
        /// All fields get their start values through the property setters in Initialization,
        /// including one pass through the JudgmentStatus setter.
        /// </summary>
        public WeightData()
        {
            this.Initialization();
        }
        /// <summary>
        /// 로드셀 불량
        /// </summary>
        public bool IsLoadCellError
        {
            get { return m_IsLoadCellError; }
            set { m_IsLoadCellError = value; }
        }

        /// <summary>
        /// 입구 센서 불량
        /// </summary>
        public bool IsEntrySensorError
        {
            get { return m_IsEntrySensorError; }
            set { m_IsEntrySensorError = value; }
        }

        /// <summary>
        /// 인버터 불량
        /// </summary>
        public bool IsInverterError
        {
            get { return m_IsInverterError; }
            set { m_IsInverterError = value; }
        }

        /// <summary>
        /// 압력센싱 불량
        /// </summary>
        public bool IsPressureSensingError
        {
            get { return m_IsPressureSensingError; }
            set { m_IsPressureSensingError = value; }
        }

        /// <summary>
        /// 금속 에러 상태
        /// </summary>
        public bool IsMetalError
        {
            get { return m_IsMetalError; }
            set { m_IsMetalError = value; }
        }

        /// <summary>
        /// 강제 종료 상태
        /// </summary>
        public bool IsEmergencyStop
        {
            get { return m_IsEmergencyStop; }
            set { m_IsEmergencyStop = value; }
        }

        /// <summary>
        /// 도어 인터록 상태
        /// </summary>
        public bool IsDoorInterlock
        {
            get { return m_IsDoorInterlock; }
            set { m_IsDoorInterlock = value; }

        }

        /// <summary>
        /// 분류기 상태
        /// </summary>
        public bool IsSorterError
        {
            get { return m_IsSorterError; }
            set { m_IsSorterError = value; }
        }

        /// <summary>
        /// 스택업 센서 상태
        /// </summary>
        public bool IsStackUpSensorError
        {
            get { return m_IsStackUpSensorError; }
            set { m_IsStackUpSensorError = value; }
        }

        /// <summary>
        /// 방풍이 열려 있는 상태
        /// </summary>
        public bool IsWindProofError
        {
            get { return m_IsWindProofError; }
            set { m_IsWindProofError = value; }
        }

        /// <summary>
        /// 케이스 생산 시작 시간
        /// </summary>
        public System.DateTime StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; }
        }

        /// <summary>
        /// 케이스 생산 종료
        /// </summary>
        public System.DateTime StopTime
        {
            get { return m_StopTime; }
            set { m_StopTime = value; }
        }

        /// <summary>
        /// 언더 갯수
        /// </summary>
        public int UnderCount
        {
            get { return m_UnderCount; }
            set { m_UnderCount = value; }
        }

        /// <summary>
        /// 언더 합계중량
        /// </summary>
        public double UnderSumWeight
        {
            get { return m_UnderSumWeight; }
            set { m_UnderSumWeight = value; }
        }

        /// <summary>
        /// 언더 비율
        /// </summary>
        public string UnderRatio
        {
            get
            {
                string percent = "";
                if (this.UnderCount == 0 || this.TotalCount == 0)
                {
                    percent = "0.00";
                }
                else
                {
                    // Percentage of all items, including other NG. For example, 3 under of 8 total
                    // gives 37.5, shown as "37.50". The "##0.00" pattern keeps at least one
                    // integer digit and two decimals. The zero guard returns "0.00" instead of
                    // dividing by zero.
                    percent = string.Format("{0:##0.00}", (float.Parse(this.UnderCount.ToString())) * 100 / this.TotalCount);
                }

                return percent;
            }
        }

        /// <summary> 언더 평균 중량</summary>
        public double UnderAverage
        {
            get
            {
                double underAverage = 0.0;

                // UnderSumWeight can be 0 while UnderCount is not, because WeightSum does not add
                // under weights at or below zero. Such cases return 0.0 here.
                if (this.UnderCount == 0 || this.UnderSumWeight == 0)
                {
                    underAverage = 0.0;
                }
                else
                {
                    underAverage = (this.UnderSumWeight) / (this.UnderCount);
                }

                return underAverage;
            }
        }

        /// <summary> 언더합계 중량을 KG로 환산 </summary>
        public string UnderSumWeightKG
        {
            get
            {
                string sumString = "";
                string sumWeightKGString = "";

                // The sum is first rounded to a whole number, then divided by 1000 and shown with
                // two decimals. For example, 12345.6 becomes "12346", then 12.346, then "12.35".
                sumString = string.Format("{0:f0}", this.UnderSumWeight);
                sumWeightKGString = string.Format("{0:0.00}", double.Parse(sumString) / 1000);

                return sumWeightKGString;
            }
        }

        /// <summary> 합격 갯수</summary>
        public int PassCount
        {
            get { return m_PassCount; }
            set { m_PassCount = value; }
        }

        /// <summary> 합격 합계중량</summary>
        public double PassSumWeight
        {
            get { return m_PassSumWeight; }
            set { m_PassSumWeight = value; }
        }

        /// <summary> 합격 비율</summary>
        public string PassRatio
        {
            get
            {
                string percent = "";
                if (this.PassCount == 0 || this.TotalCount == 0)
                {
                    percent = "0.00";
                }
                else
                {
                    // Same calculation as UnderRatio. The four ratios share TotalCount as
                    // denominator, so they add up to about 100 apart from rounding.
                    percent = string.Format("{0:##0.00}", (float.Parse(this.PassCount.ToString())) * 100 / this.TotalCount);
                }

                return percent;
            }
        }

        /// <summary> 합격 평균중량</summary>
        public double PassAverage
        {
            get
            {
                double passAverage = 0.0;

                // Same guard as UnderAverage. Pass weights are always added in WeightSum, so a
                // zero sum here means zero-weight passes or no passes.
                if (this.PassCount == 0 || this.PassSumWeight == 0)
                {
                    passAverage = 0.0;
                }
                else
                {
                    passAverage = (this.PassSumWeight) / (this.PassCount);
                }

                return passAverage;
            }
        }

        /// <summary> 합격합계 중량을 KG로 환산 </summary>
        public string PassSumWeightKG
        {
            get
            {
                string sumString = "";
                string sumWeightKGString = "";

                sumString = string.Format("{0:f0}", this.PassSumWeight);
                sumWeightKGString = string.Format("{0:0.00}", double.Parse(sumString) / 1000);

                return sumWeightKGString;
            }
        }

        /// <summary> 오버 갯수</summary>
        public int OverCount
        {
            get { return m_OverCount; }
            set { m_OverCount = value; }
        }

        /// <summary> 오버 합계중량</summary>
        public double OverSumWeight
        {
            get { return m_OverSumWeight; }
            set { m_OverSumWeight = value; }
        }

        /// <summary> 오버 비율</summary>
        public string OverRatio
        {
            get
            {
                string percent = "";
                if (this.OverCount == 0 || this.TotalCount == 0)
                {
                    percent = "0.00";
                }
                else
                {
                    percent = string.Format("{0:##0.00}", (float.Parse(this.OverCount.ToString())) * 100 / this.TotalCount);
                }

                return percent;
            }
        }

        /// <summary> 오버 평균중량</summary>
        public double OverAverage
        {
            get
            {
                double overAverage = 0.0;

                if (this.OverCount == 0 || this.OverSumWeight == 0)
                {
                    overAverage = 0.0;
                }
                else
                {
                    overAverage = (this.OverSumWeight) / (this.OverCount);
                }

                return overAverage;
            }
        }

        /// <summary> 오버합계 중량을 KG로 환산 </summary>
        public string OverSumWeightKG
        {
            get
            {
                string sumString = "";
                string sumWeightKGString = "";

                sumString = string.Format("{0:f0}", this.OverSumWeight);
                sumWeightKGString = string.Format("{0:0.00}", double.Parse(sumString) / 1000);

                return sumWeightKGString;
            }
        }

        /// <summary> 합격,언더,오버의 갯수</summary>
        public int CountForSD
        {
            // Other NG items are left out, matching the weights that WeightSum adds to
            // SumOfSquare.
            get { return this.OverCount + this.PassCount + this.UnderCount; }
        }

        /// <summary> NG의 평균중량</summary>
        public double NGAverage
        {
            get
            {
                double ngAverage = 0.0;

                // Averages only the over and under items. Other NG weights are summed separately
                // in ExNGSumWeight and are not included.
                if ((this.OverCount + this.UnderCount) == 0)
                {
                    ngAverage = 0.0;
                }
                else
                {
                    ngAverage = (this.OverSumWeight + this.UnderSumWeight) / (this.OverCount + this.UnderCount);
                }

                return ngAverage;
            }
        }

        /// <summary> 합격 최소중량 </summary>
        public double PassMinWeight
        {
            // Zero means no pass weight has been recorded yet. WeightSum treats 0 as unset when it
            // updates the minimum and the maximum.
            get { return m_PassMinWeight; }
            set { m_PassMinWeight = value; }
        }

        /// <summary> 합격 최대중량 </summary>
        public double PassMaxWeight
        {
            get { return m_PassMaxWeight; }
            set { m_PassMaxWeight = value; }
        }

        /// <summary> 최대중량 - 최소중량</summary>
        public double MaxMinusMinWeight
        {
            get
            {
                double passMinMaxWeight = 0.0;
                // For example, passes of 2050, 1980 and 2010 give 2050 - 1980 = 70. Before any
                // pass, both values are 0 and the result is 0.
                passMinMaxWeight = this.PassMaxWeight - this.PassMinWeight;

                return passMinMaxWeight;
            }
        }

        /// <summary> 합격, 언더, 오버 합계 중량 / 개수</summary>
        public double AverageForSD
        {
            get
            {
                // No counted items yet, so 0.0 is returned before dividing.
                if (this.CountForSD == 0)
                {
                    return 0.0;
                }

                double averageWeight;
                averageWeight = (this.OverSumWeight + this.UnderSumWeight + this.PassSumWeight) / this.CountForSD;

                return averageWeight;
            }
        }

        /// <summary> SD 평균을 구함 </summary>
        public double SumOfSquaresDivideByCount
        {
            get
            {
                if (this.CountForSD == 0)
                {
                    return 0.0;
                }

                // The mean of the squares, which StandardDeviation combines with the square of
                // AverageForSD.
                return this.SumOfSquare / this.CountForSD;
            }
        }

        /// <summary> SD 각  X의 제곱의합 </summary>
        public double SumOfSquare
        {
            get { return m_SumOfSquare; }
            set { m_SumOfSquare = value; }
        }

        /// <summary>
        /// 기타 NG 갯수
        /// </summary>
        public int ExNGCount
        {
            get { return m_ExNGCount; }
            set { m_ExNGCount = value; }
        }

        /// <summary>
        /// 기타 NG 비율
        /// </summary>
        public string ExNGRatio
        {
            get
            {
                string percent = "";
                if (this.ExNGCount == 0 || this.TotalCount == 0)
                {
                    percent = "0.00";
                }
                else
                {
                    percent = string.Format("{0:##0.00}", (float.Parse(this.ExNGCount.ToString())) * 100 / this.TotalCount);
                }

                return percent;
            }
        }

        public double ExNGSumWeight
        {
            get { return m_ExNGSumWeight; }
            set { m_ExNGSumWeight = value; }
        }

        /// <summary>
        /// 기타 NG 합계중량을 KG로 환산
        /// </summary>
        public string ExNGSumWeightKG
        {
            get
            {
                string sumString = "";
                string sumWeightKGString = "";

                sumString = string.Format("{0:f0}", this.ExNGSumWeight);
                // Same rounding to grams and conversion to kilograms as the other *SumWeightKG
                // properties.
                sumWeightKGString = string.Format("{0:0.00}", double.Parse(sumString) / 1000);

                return sumWeightKGString;
            }
        }

        public int TotalUnderOverCount
        {
            // Over plus under only. TotalNGCount below also adds the other NG count.
            get { return this.UnderCount + this.OverCount; }
        }


        public int TotalNGCount
        {
            get { return this.UnderCount + this.OverCount + this.ExNGCount; }
        }

        /// <summary>
        /// 언더, 합격, 오버, 기타 NG의 전체 갯수
        /// </summary>
        public int TotalCount
        {
            // The denominator for every ratio property. It includes other NG items, unlike
            // CountForSD.
            get { return this.UnderCount + this.PassCount + this.OverCount + this.ExNGCount; }
        }

        /// <summary>
        /// 언더, 합격, 오버, 기타 NG의 합계-중량
        /// </summary>
        public double TotalWeight
        {
            get
            {
                // This total includes the other NG sum, while AverageForSD divides only the over,
                // pass and under sums.
                return this.UnderSumWeight +
                       this.OverSumWeight +
                       this.PassSumWeight +
                       this.ExNGSumWeight;
            }
        }

        public string TotalWeightKG
        {
            get
            {
                string sumString = "";
                string sumWeightKGString = "";

                sumString = string.Format("{0:f0}", this.TotalWeight);
                sumWeightKGString = string.Format("{0:0.00}", double.Parse(sumString) / 1000);

                return sumWeightKGString;
            }
        }

        /// <summary>
        ///  SD Calc
        /// </summary>
        public double StandardDeviation
        {
            get
            {
                // 합격, 언더, 오버 중량 비중을 구함.
                double averageYweight = this.AverageForSD;

                // Population standard deviation computed as the square root of the mean of squares
                // minus the squared mean. For weights 10, 20 and 30: 1400 / 3 = 466.67, minus 20²
                // = 400, leaves 66.67, whose root is about 8.16. With no counted items both terms
                // are 0 and the result is 0.
                double standardDeviation = Math.Sqrt(this.SumOfSquaresDivideByCount - (averageYweight * averageYweight));

                return standardDeviation;
            }
        }

        /// <summary>
        /// 중량
        /// </summary>
        public double Weight
        {
            get { return m_Weight; }
            set { m_Weight = value; }
        }

        /// <summary>
        /// 쎌값
        /// </summary>
        public string ADCValue
        {
            get { return m_ADCValue; }
            set { m_ADCValue = value; }
        }

        /// <summary>
        /// 판정상태
        /// </summary>
        public DataStore.JudgmentStatus JudgmentStatus
        {
            get { return m_JudgmentStatus; }
            set
            {
                // The value is stored first and then counted. Every assignment counts once, even
                // when it repeats the current status, so the setter must be called exactly once
                // per item.
                m_JudgmentStatus = value;

                if (value == DataStore.JudgmentStatus.Under)
                {
                    // Each counter wraps back to zero. It can reach 10,000,000, and the next
                    // assignment of that status sets it to 0 instead of 10,000,001.
                    if (this.UnderCount < 10000000)
                    {
                        this.UnderCount++;
                    }
                    else
                    {
                        this.UnderCount = 0;
                    }
                }
                else if (value == DataStore.JudgmentStatus.Pass)
                {
                    if (this.PassCount < 10000000)
                    {
                        this.PassCount++;
                    }
                    else
                    {
                        this.PassCount = 0;
                    }
                }
                else if (value == DataStore.JudgmentStatus.Over)
                {
                    if (this.OverCount < 10000000)
                    {
                        this.OverCount++;
                    }
                    else
                    {
                        this.OverCount = 0;
                    }
                }
                else if ((value == DataStore.JudgmentStatus.Double) ||
                         (value == DataStore.JudgmentStatus.Metal) ||
                         (value == DataStore.JudgmentStatus.ExNg) ||
                         (value == DataStore.JudgmentStatus.ExNg1) ||
                         (value == DataStore.JudgmentStatus.ExNg2) ||
                         (value == DataStore.JudgmentStatus.LengthError))
                {
                    // Double, Metal, ExNg, ExNg1, ExNg2 and LengthError all count as other NG. Any
                    // other value, such as the Empty set by Initialization, is stored without
                    // counting.
                    if (this.ExNGCount < 10000000)
                    {
                        this.ExNGCount++;
                    }
                    else
                    {
                        this.ExNGCount = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 현재 중량의 판정 상태
        /// </summary>
        public DataStore.WeightStatus Status
        {
            // Stored independently of JudgmentStatus. Setting it changes no counter.
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// 생산속도
        /// </summary>
        public int ProductionSpeed
        {
            get { return m_ProductionSpeed; }
            set { m_ProductionSpeed = value; }
        }

        /// <summary>
        /// 생산속도 계산 시작 상태
        /// </summary>
        public bool IsStart
        {
            get { return m_IsStart; }
            set { m_IsStart = value; }
        }

        /// <summary>
        /// 중량값
        /// </summary>
        public string WeightString
        {
            get { return m_WeightString; }
            set { m_WeightString = value; }
        }

        /// <summary>
        /// 정규분포 카운트
        /// </summary>
        public System.Collections.ObjectModel.Collection<int> CollectionNormalDistributionCount
        {
            get { return m_CollectionNormalDistributionCount; }
            set { m_CollectionNormalDistributionCount = value; }
        }

        /// <summary> 수신한 데이터 아이디 </summary>
        public string ReceiveDataID
        {
            get { return m_ReceiveDataID; }
            // The private setter means both values change only through SetDataIDTransferCount or
            // Initialization.
            private set { m_ReceiveDataID = value; }
        }

        /// <summary> 수신한 전송 카운트 </summary>
        public string ReceiveTransferCount
        {
            get { return m_ReceiveTransferCount; }
            private set { m_ReceiveTransferCount = value; }
        }

        #region ****************************************************************** 기판 송수신 멤버
        public int BoardProductNumber
        {
            get { return m_BoardProductNumber; }
            set { m_BoardProductNumber = value; }
        }

        public int BoardUnderCount
        {
            get
            {
                return m_BoardUnderCount;
            }
            set { m_BoardUnderCount = value; }
        }

        public int BoardPassCount
        {
            get { return m_BoardPassCount; }
            set { m_BoardPassCount = value; }
        }

        public int BoardOverCount
        {
            get { return m_BoardOverCount; }
            set { m_BoardOverCount = value; }
        }

        public int BoardExNGCount
        {
            get { return m_BoardExNGCount; }
            set { m_BoardExNGCount = value; }
        }

        public int BoardNGCount
        {
            // Board under plus over, without BoardExNGCount. The local TotalNGCount does include
            // other NG.
            get { return this.BoardUnderCount + this.BoardOverCount; }
        }

        /// <summary>
        /// 기판의 언더, 합격, 오버, 기타 NG의 전체 갯수
        /// </summary>
        public int BoardTotalCount
        {
            // Sum of the four board counts.
            get { return this.BoardUnderCount + this.BoardPassCount + this.BoardOverCount + this.BoardExNGCount; }
        }

        #endregion

        #region ****************************************************************** 중량 보관함
        /// <summary>
        /// 저장된 데이터를 초기화 한다.
        /// </summary>
        public void ClearCount()
        {
            // Resets counts, sums, times, bins and the min, max and sum of squares for a new run.
            // Error flags, Weight, Status, ProductionSpeed, IsStart and the board counters keep
            // their values.
            this.UnderCount = 0;
            this.UnderSumWeight = 0.0;
            this.PassCount = 0;
            this.PassSumWeight = 0.0;
            this.OverCount = 0;
            this.OverSumWeight = 0.0;
            this.ExNGCount = 0;

            this.StartTime = new System.DateTime(1111, 11, 11, 11, 11, 11);
            this.StopTime = new System.DateTime(1111, 11, 11, 11, 11, 11);

            // Zeroes the existing counter list in place, so a reference held elsewhere still sees
            // the reset values.
            for (int i = 0; i < this.CollectionNormalDistributionCount.Count; i++)
            {
                this.CollectionNormalDistributionCount[i] = 0;
            }

            this.SumOfSquare = 0.0;
            this.PassMaxWeight = 0.0;
            this.PassMinWeight = 0.0;
            this.ExNGSumWeight = 0.0;
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void Initialization()
        {
            // Called only from the constructor, since the method is private.
            this.IsLoadCellError = false;
            this.IsEntrySensorError = false;
            this.IsInverterError = false;
            this.IsPressureSensingError = false;
            this.IsMetalError = false;
            this.IsDoorInterlock = false;
            this.IsSorterError = false;
            this.IsStackUpSensorError = false;
            this.IsWindProofError = false;

            this.StartTime = new System.DateTime(1111, 11, 11, 11, 11, 11);
            this.StopTime = new System.DateTime(1111, 11, 11, 11, 11, 11);

            this.UnderCount = 0;
            this.UnderSumWeight = 0.0;
            this.PassCount = 0;
            this.PassSumWeight = 0.0;
            this.OverCount = 0;
            this.OverSumWeight = 0.0;
            this.ExNGSumWeight = 0.0;
            this.ExNGCount = 0;
            this.Weight = 0.0;
            this.ADCValue = "12345";
            // This goes through the JudgmentStatus setter. Empty is not a counted status, so the
            // counters stay at 0.
            this.JudgmentStatus = DataStore.JudgmentStatus.Empty;
            this.Status = DataStore.WeightStatus.Empty;
            this.ProductionSpeed = 0;
            this.WeightString = "0";
            this.PassMaxWeight = 0.0;
            this.PassMinWeight = 0.0;
            this.SumOfSquare = 0.0;

            this.CollectionNormalDistributionCount = new System.Collections.ObjectModel.Collection<int>();
            this.CollectionNormalDistributionCount.Clear();
            // Ten slots. With ProductItem's eight bounds, SetNormalDistribution uses slots 0 to 8.
            for (int i = 0; i < 10; i++)
            {
                this.CollectionNormalDistributionCount.Add(0);
            }

            this.ReceiveDataID = "0";
            this.ReceiveTransferCount = "0";

            // 기판 카운트 시작
            this.BoardProductNumber = 1;
            this.BoardOverCount = 0;
            this.BoardPassCount = 0;
            this.BoardUnderCount = 0;
            this.BoardExNGCount = 0;
        }

        /// <summary>
        /// 생산속도를 계산 
        /// </summary>
        private void ProductionSpeedCalculation()
        {
            // Measures the time between successive calls and turns it into items per minute. The
            // first call only records the tick count and sets IsStart.
            int currentTimeTickCount = 0;
            int betweenTimeTickCount = 0;
            double betweenTimeSecond = 0.0;
            double speed = 0.0;


            // 처음에는 계산을 하지 않고 초기 세팅값만 넣는다.
            if (this.IsStart == false)
            {
                // 양수만 추출하기 위해 2147483647(즉 int.MaxValue)을 AND 연산한다.
                this.PreviousTimeTickCount = System.Environment.TickCount & int.MaxValue;

                this.IsStart = true;
                return;
            }

            // The mask clears the sign bit, so the current and previous readings are both in the
            // range 0 to int.MaxValue before they are subtracted.
            currentTimeTickCount = System.Environment.TickCount & int.MaxValue;

            // 절대값을 추출
            betweenTimeTickCount = Math.Abs(currentTimeTickCount - this.PreviousTimeTickCount);

            // 초로 계산
            betweenTimeSecond = (betweenTimeTickCount / 1000.0);

            // 속도를 계산
            speed = 60 / betweenTimeSecond;
            // 60 divided by the seconds between calls. A gap of 500 ms gives 0.5 s and a speed of
            // 120. The "f0" format rounds to a whole number, which int.Parse then reads.
            this.ProductionSpeed = int.Parse(string.Format("{0:f0}", speed));

            // The tick count is taken again instead of reusing currentTimeTickCount. The next
            // interval therefore starts after this calculation has finished.
            this.PreviousTimeTickCount = System.Environment.TickCount & int.MaxValue;
        }


        /// <summary>
        /// 중량 합계 
        /// </summary>
        /// <param name="status">판정 상태</param>
        public void WeightSum(DataStore.JudgmentStatus status)
        {
            // Adds the current Weight property to the sums for the given status, so Weight must be
            // set before the call. Counts are not touched here. Over, pass and under weights also
            // go into SumOfSquare, and every other status goes into ExNGSumWeight.
            if (status == DataStore.JudgmentStatus.Over ||
                status == DataStore.JudgmentStatus.Pass ||
                status == DataStore.JudgmentStatus.Under)
            {
                // SD Calc 제곱의합
                this.SumOfSquare = this.SumOfSquare + (this.Weight * this.Weight);

                // Under weights at or below zero are still squared into SumOfSquare above, even
                // though the under branch below leaves them out of UnderSumWeight.
                if (status == DataStore.JudgmentStatus.Over)
                {
                    // 오버 합계중량
                    this.OverSumWeight = this.OverSumWeight + this.Weight;
                }
                else if (status == DataStore.JudgmentStatus.Pass)
                {
                    // 가장 큰 무게가 저장 되어 있지 않거나 무게가 현재값보다 작다면 
                    if (this.PassMaxWeight == 0 || this.PassMaxWeight < this.Weight)
                    {
                        // Zero stands for no maximum yet, so the first pass weight seeds both
                        // maximum and minimum. For example, passes of 2050 then 1980 leave a
                        // maximum of 2050 and a minimum of 1980.
                        this.PassMaxWeight = this.Weight;
                    }
                    if (this.PassMinWeight == 0 || this.PassMinWeight > this.Weight)
                    {
                        this.PassMinWeight = this.Weight;
                    }
                    this.PassSumWeight = this.PassSumWeight + this.Weight;
                }
                else if (status == DataStore.JudgmentStatus.Under)
                {
                    // Only positive under weights add to UnderSumWeight. UnderCount is raised
                    // elsewhere regardless of the weight.
                    if (this.Weight > 0.0)
                    {
                        this.UnderSumWeight = this.UnderSumWeight + this.Weight;
                    }
                }
            }
            else
            {
                // NG 합계 중량
                this.ExNGSumWeight = this.ExNGSumWeight + this.Weight;
            }
        }

        /// <summary>
        /// 정규분포에 해당하는 무게를 카운트 한다.
        /// </summary>
        /// <param name="collectionRange"></param>
        /// <param name="weight"></param>
        public void SetNormalDistribution(System.Collections.ObjectModel.Collection<int> collectionRange, string weight)
        {
            // The weight arrives as text. A non-numeric string makes int.Parse throw before any
            // bin changes.
            int weightValue = 0;
            weightValue = int.Parse(weight);

            // Increments the first bin whose lower bound lies strictly below the weight. With
            // bounds 3801 to 201, a weight of 2500 lands in slot 3 (first bound below it is 2201),
            // and 3801 lands in slot 1. A weight of 201 or less, which beats no bound, lands in
            // slot Count, which is 8 for eight bounds.
            for (int i = 0; i < this.CollectionNormalDistributionCount.Count; i++)
            {
                // If collectionRange has at least as many entries as the counter list, this branch
                // is never reached, and a weight below every bound is not counted.
                if (i == collectionRange.Count)
                {
                    this.CollectionNormalDistributionCount[i] = this.CollectionNormalDistributionCount[i] + 1;
                    break;
                }
                else
                {
                    if (collectionRange[i] < weightValue)
                    {
                        this.CollectionNormalDistributionCount[i] = this.CollectionNormalDistributionCount[i] + 1;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 외부장치(기판 송수신)와 셋팅하는 함수
        /// </summary>
        /// <param name="dataId">수신할 데이터 아이디</param>
        /// <param name="transferCount">전송 카운트</param>
        public void SetDataIDTransferCount(string dataId, string transferCount)
        {
            // Both values are stored exactly as received, without being parsed.
            this.ReceiveDataID = dataId;
            this.ReceiveTransferCount = transferCount;

        }
        #endregion
    }
    #endregion

    #region ****************************************************************** 평균 FEEDING 설정 정보 보관함
    /// <summary>
    /// 평균 FEEDING 설정 정보 보관함
    /// </summary>
    public class AverageTrackingItem
    {
        /// <summary>
        /// The limits are kept as text, with defaults "99999" and "0" set by Initialization.
        /// </summary>
        private string m_LimitOver;
        private string m_LimitUnder;
        /// <summary>
        /// The queue and SumWeight are updated together by SetValue and DataClear, so SumWeight
        /// always equals the sum of the queued values.
        /// </summary>
        private System.Collections.Generic.Queue<int> m_QueueWeight;
        private int m_SumWeight;

        #region ****************************************************************** 평균 FEEDING 설정 정보
        public AverageTrackingItem()
        {
            this.Initialization();
        }

        public string LimitUnder
        {
            get { return m_LimitUnder; }
            set { m_LimitUnder = value; }
        }
        /// <summary>
        /// 평균FEEDING 리미트 오버
        /// </summary>
        public string LimitOver
        {
            get { return m_LimitOver; }
            set { m_LimitOver = value; }
        }

        /// <summary>
        /// 중량
        /// </summary>
        public System.Collections.Generic.Queue<int> QueueWeight
        {
            get { return m_QueueWeight; }
            private set { m_QueueWeight = value; }
        }

        /// <summary>
        /// 합 중량
        /// </summary>
        public int SumWeight
        {
            get { return m_SumWeight; }
            private set { m_SumWeight = value; }
        }

        public int GetQueueCount
        {
            get { return this.QueueWeight.Count; }
        }

        /// <summary>
        /// 평균 중량을 가지고 온다.
        /// </summary>
        public int GetAverageWeight
        {
            get
            {
                int averageValue = 0;

                if (this.QueueWeight.Count == 0)
                {
                    return averageValue;
                }

                try
                {
                    // Integer division truncates the average. For example, 90 over 3 gives 30, and
                    // 100 over 3 gives 33. An empty queue returns 0 above instead of dividing.
                    averageValue = this.SumWeight / this.GetQueueCount;
                    return averageValue;
                }
                catch { return averageValue; }
            }
        }
        #endregion

        #region ****************************************************************** 평균 FEEDING 설정 정보
        /// <summary>
        /// 초기화
        /// </summary>
        public void Initialization()
        {
            // Sets the limits to their defaults and starts an empty queue. Because the method is
            // public, calling it again discards any queued weights.
            this.LimitOver = 99999.ToString();
            this.LimitUnder = 0.ToString();

            // Queue. 중량 정보
            this.QueueWeight = new System.Collections.Generic.Queue<int>();

            this.SumWeight = 0;
        }

        /// <summary>
        /// 중량을 설정
        /// </summary>
        /// <param name="value">중량</param>
        /// <param name="trackingCount">설정된 추적 카운트</param>
        public void SetValue(int value, int trackingCount)
        {
            int deqValue = 0;

            // The oldest values are dropped while the queue length is at least trackingCount.
            // With trackingCount 3 and values 10, 20, 30 (sum 60), adding
            // 40 drops 10 and the sum becomes 90. With trackingCount 0 the queue runs empty and
            // Dequeue throws.
            while (this.QueueWeight.Count >= trackingCount)
            {
                // 추적 카운트만큼 찼으면 가장 오래된 값을 뺀다.
                deqValue = this.QueueWeight.Dequeue();
                this.SumWeight = this.SumWeight - deqValue;
            }
            // Trimming before the enqueue keeps at most trackingCount values, including the new
            // one. Lowering trackingCount trims several values in one call. For example, 5 queued
            // values with trackingCount 2 lose 4, and then the new value makes 2.
            this.QueueWeight.Enqueue(value);
            this.SumWeight = this.SumWeight + value;
        }

        public void DataClear()
        {
            // Empties the window but keeps LimitOver and LimitUnder.
            this.QueueWeight.Clear();
            this.SumWeight = 0;
        }
        #endregion
    }
    #endregion

    #region ****************************************************************** 판정 설정 정보 보관함

    /// <summary>
    /// 판정 설정 정보 보관함
    /// </summary>
    public class JudgmentSetItem
    {
        /// <summary>
        /// Plain integer settings, plus DynamicCorrection as a double. Initialization fills them
        /// with defaults.
        /// </summary>
        private int m_Filter;
        private int m_JudgmentDelayTime;
        private int m_DoubleDelayTime;
        private int m_JudgmentCount;
        private int m_FeedSpeed1;
        private int m_FeedSpeed2;
        private int m_FeedSpeed3;
        private double m_DynamicCorrection;
        private int m_Sorter1Mode;
        private int m_Sorter1DelayTime;
        private int m_Sorter1RunTime;
        private int m_Sorter2Mode;
        private int m_Sorter2DelayTime;
        private int m_Sorter2RunTime;
        private int m_ProductLength;
        private int m_AutoJudgmentTime;
        private int m_AutoJudgment2;
        private int m_AutoJudgment3;
        private int m_AscendDelayTime;
        private int m_DescendDelayTime;

        public JudgmentSetItem()
        {
            this.Initialization();
        }

        /// <summary>
        /// 고주파 제거값
        /// </summary>
        public int Filter
        {
            get { return m_Filter; }
            set { m_Filter = value; }
        }

        /// <summary>
        /// 센서감지 후 판정시점 타이머
        /// </summary>
        public int JudgmentDelayTime
        {
            get { return m_JudgmentDelayTime; }
            set { m_JudgmentDelayTime = value; }
        }

        /// <summary>
        /// Double 판정딜레이 타임
        /// </summary>
        public int DoubleDelayTime
        {
            get { return m_DoubleDelayTime; }
            set { m_DoubleDelayTime = value; }
        }
        /// <summary>
        /// 판정 평균 카운트
        /// </summary>
        public int JudgmentCount
        {
            get { return m_JudgmentCount; }
            set { m_JudgmentCount = value; }
        }

        /// <summary>
        /// Feeder1 Speed
        /// </summary>
        public int FeedSpeed1
        {
            get { return m_FeedSpeed1; }
            set { m_FeedSpeed1 = value; }
        }

        /// <summary>
        /// Feeder2 Speed
        /// </summary>
        public int FeedSpeed2
        {
            get { return m_FeedSpeed2; }
            set { m_FeedSpeed2 = value; }
        }

        /// <summary>
        /// Feeder3 Speed
        /// </summary>
        public int FeedSpeed3
        {
            get { return m_FeedSpeed3; }
            set { m_FeedSpeed3 = value; }
        }

        /// <summary>
        /// 동적보정 비율
        /// </summary>
        public double DynamicCorrection
        {
            get { return m_DynamicCorrection; }
            set { m_DynamicCorrection = value; }
        }

        /// <summary>
        /// 피드온 신호시 판정타이머
        /// </summary>
        public int DescendDelayTime
        {
            get { return m_DescendDelayTime; }
            set { m_DescendDelayTime = value; }
        }

        /// <summary>
        /// 피드오프 신호시 판정타이머
        /// </summary>
        public int AscendDelayTime
        {
            get { return m_AscendDelayTime; }
            set { m_AscendDelayTime = value; }
        }

        /// <summary>
        /// 분류기 1 작동 모드
        /// </summary>
        public int Sorter1Mode
        {
            get { return m_Sorter1Mode; }
            set { m_Sorter1Mode = value; }
        }

        /// <summary>
        /// 분류기 1 작동 딜레이 타임
        /// </summary>
        public int Sorter1DelayTime
        {
            get { return m_Sorter1DelayTime; }
            set { m_Sorter1DelayTime = value; }
        }

        /// <summary>
        /// 분류기 1 작동 시간
        /// </summary>
        public int Sorter1RunTime
        {
            get { return m_Sorter1RunTime; }
            set { m_Sorter1RunTime = value; }
        }

        /// <summary>
        /// 분류기 2 작동 모드
        /// </summary>
        public int Sorter2Mode
        {
            get { return m_Sorter2Mode; }
            set { m_Sorter2Mode = value; }
        }

        /// <summary>
        /// 분류기 2 작동 시 딜레이 시간
        /// </summary>
        public int Sorter2DelayTime
        {
            get { return m_Sorter2DelayTime; }
            set { m_Sorter2DelayTime = value; }
        }

        /// <summary>
        /// 분류기 2 작동 시간
        /// </summary>
        public int Sorter2RunTime
        {
            get { return m_Sorter2RunTime; }
            set { m_Sorter2RunTime = value; }
        }

        /// <summary>
        /// 제품길이
        /// </summary>
        public int ProductLength
        {
            get { return m_ProductLength; }
            set { m_ProductLength = value; }
        }

        /// <summary>
        /// From A.J.U 자동판정  시간(ms)
        /// </summary>
        public int AutoJudgment1
        {
            // AutoJudgment1 reads and writes the field m_AutoJudgmentTime.
            get { return m_AutoJudgmentTime; }
            set { m_AutoJudgmentTime = value; }
        }

        /// <summary>
        /// From A.J.U 자동판정  시간(%)
        /// </summary>
        public int AutoJudgment2
        {
            get { return m_AutoJudgment2; }
            set { m_AutoJudgment2 = value; }
        }

        /// <summary>
        /// From A.J.U 자동판정  초기조건(%)
        /// </summary>
        public int AutoJudgment3
        {
            get { return m_AutoJudgment3; }
            set { m_AutoJudgment3 = value; }
        }

        /// <summary>
        /// 판정설정 초기화
        /// </summary>
        public void Initialization()
        {
            // Restores every setting to its default. The method is public, so it can also reset an
            // item that is already in use.
            this.Filter = 8;
            this.JudgmentDelayTime = 1000;
            this.DoubleDelayTime = 900;
            this.JudgmentCount = 10;
            this.FeedSpeed1 = 60;
            this.FeedSpeed2 = 60;
            this.FeedSpeed3 = 60;
            this.DynamicCorrection = 1.0;
            this.AscendDelayTime = 1000;
            this.DescendDelayTime = 1000;
            this.Sorter1Mode = 0;
            this.Sorter1DelayTime = 1;
            this.Sorter1RunTime = 1000;
            this.Sorter2Mode = 0;
            this.Sorter2DelayTime = 1;
            this.Sorter2RunTime = 1000;
            this.ProductLength = 100;
            this.AutoJudgment1 = 100;
            this.AutoJudgment2 = 100;
            this.AutoJudgment3 = 100;
        }
    }
    #endregion

    #region ****************************************************************** 보정 설정 정보 보관함
    /// <summary>
    /// 보정 설정 정보 보관함
    /// </summary>
    public class CalibrationItem
    {
        private string m_BalanceWeight;
        private string m_MaxWeight;
        private string m_Digit;
        private string m_Constant;

        public CalibrationItem()
        {
            // The defaults go through the property setters and are stored as text, like the
            // product limits.
            this.BalanceWeight = "5000";
            this.MaxWeight = "9999";
            this.Digit = "1";
            this.Constant = "1000000";
        }

        /// <summary> 목표 중량 </summary>
        public string BalanceWeight
        {
            get { return m_BalanceWeight; }
            set { m_BalanceWeight = value; }
        }

        /// <summary>
        /// 최대 중량
        /// </summary>
        public string MaxWeight
        {
            get { return m_MaxWeight; }
            set { m_MaxWeight = value; }
        }

        /// <summary>
        /// 최대중량의 110%
        /// </summary>
        public string OverloadWeightString
        {
            // The maximum weight is multiplied by 1.1, floored, and right-aligned in at least five
            // characters. For example, "9999" gives 10998.9, floored to "10998", and "500" gives "
            // 550". A non-numeric MaxWeight makes double.Parse throw.
            get { return string.Format("{0, 5}", Math.Floor(double.Parse(this.MaxWeight) * 1.1)); }
        }

        /// <summary>
        /// 소수점
        /// </summary>
        public string Digit
        {
            get { return m_Digit; }
            set { m_Digit = value; }
        }

        /// <summary>
        /// 상수
        /// </summary>
        public string Constant
        {
            get { return m_Constant; }
            set { m_Constant = value; }
        }
    }
    #endregion
}
