/*
 * Holds one account's ID, password and group, which start as "-", "-" and UserGroup.None until
 * set.
 */
using static ITC81DB.DataStore;

namespace ITC81DB
{
    public class UserItem
    {
        private string m_ID;
        private string m_Password;
        private DataStore.UserGroup m_Group;

        public UserItem()
        {
            Initialize();
        }

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Password { get { return m_Password; } set { m_Password = value; } }
        public DataStore.UserGroup Group { get { return m_Group; } set { m_Group = value; } }

        private void Initialize()
        {
            // A non-null default ID lets User's lookups call Trim on unfilled slots without a null
            // check.
            ID = "-";
            Password = "-";
            Group = DataStore.UserGroup.None;
        }
    }
}
