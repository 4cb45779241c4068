/*
 * Holds one set of screen access flags for each user level, plus a separate set for when no one is
 * logged in. The constructor fills all four through Initialize, so each starts with the same
 * defaults and none is null.
 */
using static ITC81DB.DataStore;

namespace ITC81DB
{
    /*
     * User Level 및 Accesss Right 조절
     */ 

    public class UserGroup
    {
        private UserGroupItem m_Level1;
        private UserGroupItem m_Level2;
        private UserGroupItem m_Level3;
        private UserGroupItem m_NotLogin;

        public UserGroup()
        {
            Initialize();
        }

        /// <summary>
        /// Getters hand out the stored instance, not a copy, so flag changes made through it take
        /// effect here.
        /// </summary>
        public UserGroupItem Level1 { get { return m_Level1; } set { m_Level1 = value; } }
        public UserGroupItem Level2 { get { return m_Level2; } set { m_Level2 = value; } }
        public UserGroupItem Level3 { get { return m_Level3; } set { m_Level3 = value; } }
        public UserGroupItem NotLogin { get { return m_NotLogin; } set { m_NotLogin = value; } }

        /// <summary>
        /// All three levels and NotLogin start with the same defaults.
        /// </summary>
        private void Initialize()
        {
            // Four separate instances, so editing one level's flags leaves the others unchanged.
            Level1 = new UserGroupItem();
            Level2 = new UserGroupItem();
            Level3 = new UserGroupItem();
            // 로그인을 하지 않은 상태
            NotLogin = new UserGroupItem();
        }

        public bool GetLevel1AccessRight(DisplayStore display)
        {
            bool retValue = false;

            return retValue;
        }

        public bool GetLevel2AccessRight(DisplayStore display)
        {
            bool retValue = false;

            return retValue;
        }

        public bool GetLevel3AccessRight(DisplayStore display)
        {
            bool retValue = false;

            return retValue;
        }
    }
}
