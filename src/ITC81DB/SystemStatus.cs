using System;

namespace ITC81DB
{
    /// <summary>
    /// 현재 장비/화면 상태.
    /// Run-time state shared by FormMain and the screens; nothing here is saved to a file.
    /// </summary>
    public class SystemStatus
    {
        private DataStore.DisplayStore m_CurrentDisplay; // 현재 화면
        private DataStore.DisplayMode m_CurrentMode; // 현재 모드
        private DataStore.EquipmentStatus m_Equipment; // 장비 운전 상태
        private DataStore.EquipmentStatus m_Conveyor; // 컨베이어 상태
        private DataStore.WeightInputMode m_CurrentWeightInputMode; // 중량 입력 방식
        private UserItem m_CurrentUser; // 로그인 사용자
        private UserPasswordType m_CurrentUserPasswordType; // 사용자 그룹 비밀번호

        /// <summary>
        /// 생성자
        /// </summary>
        public SystemStatus()
        {
            Initialization();
        }

        public DataStore.DisplayStore CurrentDisplay { get { return m_CurrentDisplay; } set { m_CurrentDisplay = value; } }
        public DataStore.DisplayMode CurrentMode { get { return m_CurrentMode; } set { m_CurrentMode = value; } }
        public DataStore.EquipmentStatus Equipment { get { return m_Equipment; } set { m_Equipment = value; } }
        /// <summary>
        /// Compared with Equipment before a Modbus product change is accepted.
        /// </summary>
        public DataStore.EquipmentStatus Conveyor { get { return m_Conveyor; } set { m_Conveyor = value; } }
        public DataStore.WeightInputMode CurrentWeightInputMode { get { return m_CurrentWeightInputMode; } set { m_CurrentWeightInputMode = value; } }
        public UserItem CurrentUser { get { return m_CurrentUser; } set { m_CurrentUser = value; } }
        public UserPasswordType CurrentUserPasswordType { get { return m_CurrentUserPasswordType; } set { m_CurrentUserPasswordType = value; } }

        /// <summary>
        /// 처음으로 초기화: main screen, normal mode, stopped, weight input, no user logged in.
        /// </summary>
        public void Initialization()
        {
            CurrentDisplay = DataStore.DisplayStore.MainDisplay;
            CurrentMode = DataStore.DisplayMode.Normal;
            Equipment = DataStore.EquipmentStatus.Stop;
            Conveyor = DataStore.EquipmentStatus.Stop;
            CurrentWeightInputMode = DataStore.WeightInputMode.Weight;
            CurrentUser = new UserItem();
            CurrentUserPasswordType = new UserPasswordType();
        }
    }
}
