/*
 * Stores sixteen judgment values, each of the DataStore.JudgmentResult enum type, as plain
 * read-write properties. Slot 9 is named PreviousRejectData and slot 13 CurrentRejectData; the
 * rest are named by number. The constructor and Initialize both set every slot to None, so a new
 * or reset object reports no judgment in any slot. Because this class shares the enum's name, the
 * enum is always written as DataStore.JudgmentResult inside it.
 */
using static ITC81DB.DataStore;

namespace ITC81DB
{
    //20180330 System의 Judgment Result를 16개 항목에 대한 각 결과값으로 수정
    //판정결과 항목 수정됨-170126
    public class JudgmentResult
    {
        // 20180330~
        #region 2018_0318 변경된 기본 판정결과 16개 변수 선언부
        private DataStore.JudgmentResult m_Judgment1;
        private DataStore.JudgmentResult m_Judgment2;
        private DataStore.JudgmentResult m_Judgment3;
        private DataStore.JudgmentResult m_Judgment4;
        private DataStore.JudgmentResult m_Judgment5;
        private DataStore.JudgmentResult m_Judgment6;
        private DataStore.JudgmentResult m_Judgment7;
        private DataStore.JudgmentResult m_Judgment8;
        /// <summary>
        /// Ninth slot, held between m_Judgment8 and m_Judgment10.
        /// </summary>
        private DataStore.JudgmentResult m_PreviousRejectData;
        private DataStore.JudgmentResult m_Judgment10;
        private DataStore.JudgmentResult m_Judgment11;
        private DataStore.JudgmentResult m_Judgment12;
        /// <summary>
        /// Thirteenth slot, held between m_Judgment12 and m_Judgment14.
        /// </summary>
        private DataStore.JudgmentResult m_CurrentRejectData;

        // 20210429 [개발]입력 데이터 - reject data를 9~16으로 확장
        private DataStore.JudgmentResult m_Judgment14;
        private DataStore.JudgmentResult m_Judgment15;
        private DataStore.JudgmentResult m_Judgment16;
        #endregion

        // 20180330~
        #region 2018_0318 변경된 16개 기본 판정 결과 프로퍼티
        public DataStore.JudgmentResult Judgment1 { get { return m_Judgment1; } set { m_Judgment1 = value; } }
        public DataStore.JudgmentResult Judgment2 { get { return m_Judgment2; } set { m_Judgment2 = value; } }
        public DataStore.JudgmentResult Judgment3 { get { return m_Judgment3; } set { m_Judgment3 = value; } }
        public DataStore.JudgmentResult Judgment4 { get { return m_Judgment4; } set { m_Judgment4 = value; } }
        public DataStore.JudgmentResult Judgment5 { get { return m_Judgment5; } set { m_Judgment5 = value; } }
        public DataStore.JudgmentResult Judgment6 { get { return m_Judgment6; } set { m_Judgment6 = value; } }
        public DataStore.JudgmentResult Judgment7 { get { return m_Judgment7; } set { m_Judgment7 = value; } }
        public DataStore.JudgmentResult Judgment8 { get { return m_Judgment8; } set { m_Judgment8 = value; } }
        /// <summary>
        /// Slot 9 has no Judgment9 property, so code that walks the slots in order must use this
        /// name at that position.
        /// </summary>
        public DataStore.JudgmentResult PreviousRejectData { get { return m_PreviousRejectData; } set { m_PreviousRejectData = value; } }
        public DataStore.JudgmentResult Judgment10 { get { return m_Judgment10; } set { m_Judgment10 = value; } }
        public DataStore.JudgmentResult Judgment11 { get { return m_Judgment11; } set { m_Judgment11 = value; } }
        public DataStore.JudgmentResult Judgment12 { get { return m_Judgment12; } set { m_Judgment12 = value; } }
        /// <summary>
        /// Slot 13 likewise has no Judgment13 property; this name stands at that position.
        /// </summary>
        public DataStore.JudgmentResult CurrentRejectData { get { return m_CurrentRejectData; } set { m_CurrentRejectData = value; } }

        // 20210429 [개발]입력 데이터 - reject data를 9~16으로 확장
        public DataStore.JudgmentResult Judgment14 { get { return m_Judgment14; } set { m_Judgment14 = value; } }
        public DataStore.JudgmentResult Judgment15 { get { return m_Judgment15; } set { m_Judgment15 = value; } }
        public DataStore.JudgmentResult Judgment16 { get { return m_Judgment16; } set { m_Judgment16 = value; } }
        #endregion


		/// <summary>
		/// Delegates to Initialize, so a new object and a reset one start from the same all-None
		/// state.
		/// </summary>
		public JudgmentResult()
        {
            Initialize();
        }

        /// <summary>
        /// Being public, it can clear all sixteen slots of an existing object back to None without
        /// replacing the object.
        /// </summary>
        public void Initialize()
        {
            // 20180330~
            #region 2018_0318 변경된 16개 판정 결과 초기화 내용 추가
            this.Judgment1 = DataStore.JudgmentResult.None;
            this.Judgment2 = DataStore.JudgmentResult.None;
            this.Judgment3 = DataStore.JudgmentResult.None;
            this.Judgment4 = DataStore.JudgmentResult.None;
            this.Judgment5 = DataStore.JudgmentResult.None;
            this.Judgment6 = DataStore.JudgmentResult.None;
            this.Judgment7 = DataStore.JudgmentResult.None;
            this.Judgment8 = DataStore.JudgmentResult.None;
            this.PreviousRejectData = DataStore.JudgmentResult.None;
            this.Judgment10 = DataStore.JudgmentResult.None;
            this.Judgment11 = DataStore.JudgmentResult.None;
            this.Judgment12 = DataStore.JudgmentResult.None;
            this.CurrentRejectData = DataStore.JudgmentResult.None;

            // 20210429 [개발]입력 데이터 - reject data를 9~16으로 확장
            this.Judgment14 = DataStore.JudgmentResult.None;
            this.Judgment15 = DataStore.JudgmentResult.None;
            this.Judgment16 = DataStore.JudgmentResult.None;
            #endregion
        }
    }
}
