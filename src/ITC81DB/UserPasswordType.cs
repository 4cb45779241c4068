using System;

namespace ITC81DB
{
    /// <summary>
    /// 사용자 그룹별 비밀번호. Level1 to Level3 are kept in UserGroupPassword.int (slots 0 to 2);
    /// Level4 (developer) is never saved.
    /// </summary>
    public class UserPasswordType
    {
        private string m_Level1Password; // Operator
        private string m_Level2Password; // Engineer
        private string m_Level3Password; // Manager
        private string m_Level4Password; // Developer

        /// <summary>
        /// 생성자
        /// </summary>
        public UserPasswordType()
        {
            Initialization();
        }

        public string Level1Password { get { return m_Level1Password; } set { m_Level1Password = value; } }
        public string Level2Password { get { return m_Level2Password; } set { m_Level2Password = value; } }
        public string Level3Password { get { return m_Level3Password; } set { m_Level3Password = value; } }
        public string Level4Password { get { return m_Level4Password; } set { m_Level4Password = value; } }

        /// <summary>
        /// 처음으로 초기화. Levels 1 to 3 take the passwords of the default level users
        /// (CreateUserLevel1/2/3File); level 4 takes the developer account's password.
        /// </summary>
        public void Initialization()
        {
            Level1Password = "1111";
            Level2Password = "2222";
            Level3Password = "3333";
            Level4Password = "<DEVELOPER_PASSWORD>";
        }
    }
}
