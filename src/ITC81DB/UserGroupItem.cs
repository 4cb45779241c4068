/*
 * Holds one boolean permission per menu item, grouped into Main, Basic, Config, System, Equip and
 * Infor sections. Each section has a read-only Enable property that is true when at least one of
 * its items is true. These properties store nothing and are recomputed from the current items on
 * every read. Initialize, run by the constructor, sets every item false except the two Infor
 * items, so a new object has only the Infor section enabled.
 */
namespace ITC81DB
{
    public class UserGroupItem
    {
        // Main
        private bool m_IsMainDisplayProductNo;
        private bool m_IsMainDisplayWeightSetting;
        private bool m_IsMainDisplayClear;
        private bool m_IsMainDisplaySubMenu;

        // Basic
        private bool m_IsBasicTime;
        private bool m_IsBasicProduct;
        private bool m_IsBasicDataBackup;
        private bool m_IsBasicDataStatistics;

        // Config.
        private bool m_IsConfiSerial;
        private bool m_IsConfiEthernet;
        private bool m_IsConfiCountingOutput;
        private bool m_IsConfiOptionBoard;

        // System
        private bool m_IsSystemCalibration;
        private bool m_IsSystemJudgmentSetting;
        private bool m_IsSystemSorterSetting;
        private bool m_IsSystemAutoZero;
        private bool m_IsSystemIOTest;
        private bool m_IsSystemExternalOutput;
        private bool m_IsSystemExternalInput;

        //Equip
        private bool m_IsEquipUpdate;
        private bool m_IsEquipInitialize;
        private bool m_IsEquipFunctionSetting;
        private bool m_IsEquipUserSetting;
        private bool m_IsEquipEngineerSetting;
        private bool m_IsEquipSystemLog;

        //Infor
        private bool m_IsInforSystem;
        private bool m_IsInforAS;

        public UserGroupItem()
        {
            Initialize();
        }

        //Main
        public bool IsMainDisplayProductNo { get { return m_IsMainDisplayProductNo; } set { m_IsMainDisplayProductNo = value; } }
        public bool IsMainDisplayWeightSetting { get { return m_IsMainDisplayWeightSetting; } set { m_IsMainDisplayWeightSetting = value; } }
        public bool IsMainDisplayClear { get { return m_IsMainDisplayClear; } set { m_IsMainDisplayClear = value; } }
        public bool IsMainDisplaySubMenu { get { return m_IsMainDisplaySubMenu; } set { m_IsMainDisplaySubMenu = value; } }
        /// <summary>
        /// No setter. For example, with only IsMainDisplayClear true it returns true, and with all
        /// four false it returns false.
        /// </summary>
        public bool IsMainEnable
        {
            get
            {
                bool retValue = false;
                if (IsMainDisplayProductNo || IsMainDisplayWeightSetting || IsMainDisplayClear || IsMainDisplaySubMenu)
                {
                    retValue = true;
                }
                return retValue;
            }
        }

        //Basic
        public bool IsBasicTime { get { return m_IsBasicTime; } set { m_IsBasicTime = value; } }
        public bool IsBasicProduct { get { return m_IsBasicProduct; } set { m_IsBasicProduct = value; } }
        public bool IsBasicDataBackup { get { return m_IsBasicDataBackup; } set { m_IsBasicDataBackup = value; } }
        public bool IsBasicDataStatistics { get { return m_IsBasicDataStatistics; } set { m_IsBasicDataStatistics = value; } }
        /// <summary>
        /// True as soon as any one of the four Basic items is granted.
        /// </summary>
        public bool IsBasicEnable
        {
            get
            {
                bool retValue = false;
                if (IsBasicTime || IsBasicProduct || IsBasicDataBackup || IsBasicDataStatistics)
                {
                    retValue = true;
                }
                return retValue;
            }
        }

        //Config
        public bool IsConfiSerial { get { return m_IsConfiSerial; } set { m_IsConfiSerial = value; } }
        public bool IsConfiEthernet { get { return m_IsConfiEthernet; } set { m_IsConfiEthernet = value; } }
        public bool IsConfiCountingOutput { get { return m_IsConfiCountingOutput; } set { m_IsConfiCountingOutput = value; } }
        public bool IsConfiOptionBoard { get { return m_IsConfiOptionBoard; } set { m_IsConfiOptionBoard = value; } }
        /// <summary>
        /// Includes IsConfiOptionBoard, so granting that item alone is enough to enable the Config
        /// section.
        /// </summary>
        public bool IsConfiEnable
        {
            get
            {
                bool retValue = false;
                if (IsConfiSerial || IsConfiEthernet || IsConfiCountingOutput || IsConfiOptionBoard)
                {
                    retValue = true;
                }
                return retValue;
            }
        }

        //System
        public bool IsSystemCalibration { get { return m_IsSystemCalibration; } set { m_IsSystemCalibration = value; } }
        public bool IsSystemJudgmentSetting { get { return m_IsSystemJudgmentSetting; } set { m_IsSystemJudgmentSetting = value; } }
        public bool IsSystemSorterSetting { get { return m_IsSystemSorterSetting; } set { m_IsSystemSorterSetting = value; } }
        public bool IsSystemAutoZero { get { return m_IsSystemAutoZero; } set { m_IsSystemAutoZero = value; } }
        public bool IsSystemIOTest { get { return m_IsSystemIOTest; } set { m_IsSystemIOTest = value; } }
        public bool IsSystemExternalOutput { get { return m_IsSystemExternalOutput; } set { m_IsSystemExternalOutput = value; } }
        public bool IsSystemExternalInput { get { return m_IsSystemExternalInput; } set { m_IsSystemExternalInput = value; } }
        /// <summary>
        /// ORs all seven System items; a single granted item enables the section.
        /// </summary>
        public bool IsSystemEnable
        {
            get
            {
                bool retValue = false;
                if (IsSystemCalibration || IsSystemJudgmentSetting || IsSystemSorterSetting || IsSystemAutoZero || IsSystemIOTest
                     || IsSystemExternalOutput || IsSystemExternalInput)
                {
                    retValue = true;
                }
                return retValue;
            }
        }

        //Equipment
        public bool IsEquipUpdate { get { return m_IsEquipUpdate; } set { m_IsEquipUpdate = value; } }
        public bool IsEquipInitialize { get { return m_IsEquipInitialize; } set { m_IsEquipInitialize = value; } }
        public bool IsEquipFunctionSetting { get { return m_IsEquipFunctionSetting; } set { m_IsEquipFunctionSetting = value; } }
        public bool IsEquipUserSetting { get { return m_IsEquipUserSetting; } set { m_IsEquipUserSetting = value; } }
        public bool IsEquipSystemLog { get { return m_IsEquipSystemLog; } set { m_IsEquipSystemLog = value; } }
        public bool IsEquipEngineerSetting { get { return m_IsEquipEngineerSetting; } set { m_IsEquipEngineerSetting = value; } }
        /// <summary>
        /// ORs all six Equip items. The terms are in a different order from the declarations, which
        /// does not change the result.
        /// </summary>
        public bool IsEquipEnable
        {
            get
            {
                bool retValue = false;
                if (IsEquipUpdate || IsEquipInitialize || IsEquipSystemLog || IsEquipFunctionSetting || IsEquipUserSetting
                    || IsEquipEngineerSetting)
                {
                    retValue = true;
                }
                return retValue;
            }
        }

        //Infomation
        public bool IsInforSystem { get { return m_IsInforSystem; } set { m_IsInforSystem = value; } }
        public bool IsInforAS { get { return m_IsInforAS; } set { m_IsInforAS = value; } }
        /// <summary>
        /// True right after construction, since Initialize sets both Infor items true.
        /// </summary>
        public bool IsInforEnable
        {
            get
            {
                bool retValue = false;
                if (IsInforSystem || IsInforAS)
                {
                    retValue = true;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Leaves IsMainEnable through IsEquipEnable false and IsInforEnable true, because only the
        /// two Infor items default to true.
        /// </summary>
        private void Initialize()
        {
            //Main
            IsMainDisplayProductNo = false;
            IsMainDisplayWeightSetting = false;
            IsMainDisplayClear = false;
            IsMainDisplaySubMenu = false;

            //Basic
            IsBasicTime = false;
            IsBasicProduct = false;
            IsBasicDataBackup = false;
            IsBasicDataStatistics = false;

            //Config
            IsConfiSerial = false;
            IsConfiEthernet = false;
            IsConfiCountingOutput = false;
            IsConfiOptionBoard = false;

            //System
            IsSystemCalibration = false;
            IsSystemJudgmentSetting = false;
            IsSystemSorterSetting = false;
            IsSystemAutoZero = false;
            IsSystemIOTest = false;
            IsSystemExternalOutput = false;
            IsSystemExternalInput = false;

            //Equipment
            IsEquipUpdate = false;
            IsEquipInitialize = false;
            IsEquipFunctionSetting = false;
            IsEquipUserSetting = false;
            IsEquipEngineerSetting = false;
            IsEquipSystemLog = false;

            //Infomation
            IsInforSystem = true;
            IsInforAS = true;
        }
    }
}
