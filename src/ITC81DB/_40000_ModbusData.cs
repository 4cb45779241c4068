/*
 * Holds seven Modbus request/result pairs as int fields behind plain properties. A request value
 * and the result reported for it are stored separately, and nothing in the class links, checks or
 * clears them.
 */
using System;

namespace ITC81DB
{
    /// <summary>
    /// Modbus holding registers (40000 area) written by a Modbus master: each request value and
    /// the result FormMain reports back for it.
    /// </summary>
    public class _40000_ModbusData
    {
        /// <summary>
        /// The int fields have no initializer, so they start at 0. A request value of zero cannot
        /// be told apart from no request having been written.
        /// </summary>
        private int m__40011_Clear; // 카운트 소거 요청
        private int m__40012_ClearResult;
        private int m__40013_Operation; // 운전/정지 요청
        private int m__40014_OperationResult;
        private int m__40015_ProductChange; // 품번 변경 요청
        /// <summary>
        /// The numbers in the names rise by 2 from _40011 to _40015 and then by 3 from _40015 to
        /// _40027. Each value is still one int field here, whatever register span that numbering
        /// implies.
        /// </summary>
        private int m__40017_ProductChangeResult;
        private int m__40018_UnderRange; // 하한 변경 요청
        private int m__40020_UnderRangeResult;
        private int m__40021_PassRange; // 기준 변경 요청
        private int m__40023_PassRangeResult;
        private int m__40024_OverRange; // 상한 변경 요청
        private int m__40026_OverRangeResult;
        private int m__40027_TareWeight; // 용기 중량 변경 요청
        private int m__40029_TareWeightResult;

        /// <summary>
        /// Setters store what they are given. Setting a request never sets its result, so the code
        /// that handles a request must assign the matching result itself.
        /// </summary>
        public int _40011_Clear { get { return m__40011_Clear; } set { m__40011_Clear = value; } }
        public int _40012_ClearResult { get { return m__40012_ClearResult; } set { m__40012_ClearResult = value; } }
        public int _40013_Operation { get { return m__40013_Operation; } set { m__40013_Operation = value; } }
        public int _40014_OperationResult { get { return m__40014_OperationResult; } set { m__40014_OperationResult = value; } }
        public int _40015_ProductChange { get { return m__40015_ProductChange; } set { m__40015_ProductChange = value; } }
        public int _40017_ProductChangeResult { get { return m__40017_ProductChangeResult; } set { m__40017_ProductChangeResult = value; } }
        public int _40018_UnderRange { get { return m__40018_UnderRange; } set { m__40018_UnderRange = value; } }
        public int _40020_UnderRangeResult { get { return m__40020_UnderRangeResult; } set { m__40020_UnderRangeResult = value; } }
        public int _40021_PassRange { get { return m__40021_PassRange; } set { m__40021_PassRange = value; } }
        public int _40023_PassRangeResult { get { return m__40023_PassRangeResult; } set { m__40023_PassRangeResult = value; } }
        public int _40024_OverRange { get { return m__40024_OverRange; } set { m__40024_OverRange = value; } }
        public int _40026_OverRangeResult { get { return m__40026_OverRangeResult; } set { m__40026_OverRangeResult = value; } }
        public int _40027_TareWeight { get { return m__40027_TareWeight; } set { m__40027_TareWeight = value; } }
        public int _40029_TareWeightResult { get { return m__40029_TareWeightResult; } set { m__40029_TareWeightResult = value; } }
    }
}
