using System;

namespace ITC81DB
{
    /// <summary>
    /// 반복 체크 설정. Values are kept as text like the other setting groups. While State is "1",
    /// a new over limit entered on the main screen must stay at or above LimitOver (CheckOver "0")
    /// or at or below it (any other CheckOver).
    /// </summary>
    public class RepeatCheckItem
    {
        private string m_State; // 사용 여부 "1" 사용
        private string m_CheckOver; // 비교 방향
        private string m_LimitOver; // 한계 상한값
        private string m_OverRange; // 상한값

        /// <summary>
        /// 생성자
        /// </summary>
        public RepeatCheckItem()
        {
            Initialization();
        }

        public string State { get { return m_State; } set { m_State = value; } }
        public string CheckOver { get { return m_CheckOver; } set { m_CheckOver = value; } }
        public string LimitOver { get { return m_LimitOver; } set { m_LimitOver = value; } }
        public string OverRange { get { return m_OverRange; } set { m_OverRange = value; } }

        /// <summary>
        /// 처음으로 초기화: repeat check off, every value "0".
        /// </summary>
        public void Initialization()
        {
            State = "0";
            CheckOver = "0";
            LimitOver = "0";
            OverRange = "0";
        }
    }
}
