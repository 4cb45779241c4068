/*
 * Keeps three user tables of five UserItem slots each, plus one built-in developer account, and
 * looks users up by ID. FindUser checks the developer ID first, then walks the three levels side
 * by side by index. It skips slots whose Group converts to 0. Each lookup returns a new UserItem
 * copied from the stored one, with the ID trimmed, or null when nothing matches, so changing a
 * result never changes the tables. SearchID and the per-level helpers compare trimmed IDs across
 * every slot and ignore the developer account.
 */
using System;
using static ITC81DB.DataStore;
using System.Collections.ObjectModel;

namespace ITC81DB
{
    public class User
    {
        /// <summary>
        /// Level tables. Initialize fills each one with five default UserItems, whose ID and
        /// Password are "-".
        /// </summary>
        private Collection<UserItem> m_Level1Users;
        private Collection<UserItem> m_Level2Users;
        private Collection<UserItem> m_Level3Users;

        // 20200422 [개발]개발자 계정 하드코딩
        private UserItem m_DeveloperUser;

        public User()
        {
            Initialize();
        }

        /// <summary>
        /// The setters replace a whole table. FindUser indexes Level2Users and Level3Users by
        /// Level1Users.Count, so those two tables need at least as many items as Level1Users.
        /// </summary>
        public Collection<UserItem> Level1Users { get { return m_Level1Users; } set { m_Level1Users = value; } }
        public Collection<UserItem> Level2Users { get { return m_Level2Users; } set { m_Level2Users = value; } }
        public Collection<UserItem> Level3Users { get { return m_Level3Users; } set { m_Level3Users = value; } }

        // 20200422 [개발]개발자 계정 하드코딩
        public UserItem DeveloperUser { get { return m_DeveloperUser; } private set { m_DeveloperUser = value; } }

        private void Initialize()
        {
            Level1Users = new Collection<UserItem>();
            Level2Users = new Collection<UserItem>();
            Level3Users = new Collection<UserItem>();

            Level1Users.Clear();
            Level2Users.Clear();
            Level3Users.Clear();

            // Five slots per level, 15 in all. Each starts with the UserItem defaults, including
            // Group None.
            for (int i = 0; i < 5; i++)
            {
                Level1Users.Add(new UserItem());
                Level2Users.Add(new UserItem());
                Level3Users.Add(new UserItem());
            }

            // 20200422 [개발]개발자 계정 하드코딩
            DeveloperUser = new UserItem();
            DeveloperUser.ID = "devadmin";
            DeveloperUser.Password = "<DEVELOPER_PASSWORD>";
            DeveloperUser.Group = DataStore.UserGroup.Level4Developer;
        }

        /// <summary>
        /// Lookup order is the developer ID first, then, for each index i, the level 1, 2 and 3
        /// slots at i, returning the first match. Example: with the same ID stored at
        /// Level3Users[0] and Level1Users[2], index 0 is reached first, so the level 3 entry is
        /// returned.
        /// </summary>
        public UserItem FindUser(string id)
        {
            UserItem user = null;

            // 20200422 [개발]개발자 계정 하드코딩
            if (id == DeveloperUser.ID)
            {
                user = new UserItem();
                user.ID = DeveloperUser.ID;
                user.Password = DeveloperUser.Password;
                user.Group = DeveloperUser.Group;
                return user;
            }

            for (int i = 0; i < Level1Users.Count; i++)
            {
                // A slot whose Group converts to 0 counts as empty and is skipped even if its ID
                // matches. id must not be null, since it is trimmed here.
                if (((int)Level1Users[i].Group != 0) && (Level1Users[i].ID.Trim() == id.Trim()))
                {
                    user = new UserItem();
                    // The copy gets the trimmed ID, while Password is copied exactly as stored.
                    user.ID = Level1Users[i].ID.Trim();
                    user.Password = Level1Users[i].Password;
                    user.Group = Level1Users[i].Group;
                    return user;
                }
                else if (((int)Level2Users[i].Group != 0) && Level2Users[i].ID.Trim() == id.Trim())
                {
                    user = new UserItem();
                    user.ID = Level2Users[i].ID.Trim();
                    user.Password = Level2Users[i].Password;
                    user.Group = Level2Users[i].Group;
                    return user;
                }
                else if (((int)Level3Users[i].Group != 0) && Level3Users[i].ID.Trim() == id.Trim())
                {
                    user = new UserItem();
                    user.ID = Level3Users[i].ID.Trim();
                    user.Password = Level3Users[i].Password;
                    user.Group = Level3Users[i].Group;
                    return user;
                }
            }

            // Still null when no active slot matches.
            return user;
        }

        // 20200422 [개발]개발자 계정 하드코딩
        public UserItem FindDeveloperUser(string id)
        {
            UserItem user = null;

            if (id == DeveloperUser.ID)
            {
                user = new UserItem();
                user.ID = DeveloperUser.ID;
                user.Password = DeveloperUser.Password;
                user.Group = DeveloperUser.Group;
                return user;
            }

            return user;
        }

        /// <summary>
        /// Unlike FindUser, this checks every slot whatever its Group, placeholders included, so
        /// "-" reports as taken while any default slot remains.
        /// </summary>
        public bool SearchID(string id)
        {
            // 사용자ID 중복 확인
            // false : 중복되지 않은 사용자ID
            // true : 중복된 사용자ID

            bool retValue = false;

            // Level 1 first, then 2, then 3; returns true at the first hit.
            for (int i = 0; i < Level1Users.Count; i++)
                if (Level1Users[i].ID.Trim() == id.Trim())
                    return retValue = true;
            for (int i = 0; i < Level2Users.Count; i++)
                if (Level2Users[i].ID.Trim() == id.Trim())
                    return retValue = true;
            for (int i = 0; i < Level3Users.Count; i++)
                if (Level3Users[i].ID.Trim() == id.Trim())
                    return retValue = true;

            return retValue;
        }

        #region Level 1 User 관리

        /// <summary>
        /// Searches Level1Users only and, unlike FindUser, does not skip slots whose Group is 0;
        /// returns a trimmed copy or null.
        /// </summary>
        public UserItem Level1FindUser(string id)
        {
            UserItem user = null;

            for (int i = 0; i < Level1Users.Count; i++)
            {
                if (Level1Users[i].ID.Trim() == id.Trim())
                {
                    user = new UserItem();
                    user.ID = Level1Users[i].ID.Trim();
                    user.Password = Level1Users[i].Password;
                    user.Group = Level1Users[i].Group;
                    return user;
                }
            }
            return user;
        }

        /// <summary>
        /// Same duplicate check as SearchID, limited to level 1.
        /// </summary>
        public bool Level1SearchID(string id)
        {
            // 사용자ID 중복 확인
            // false : 중복되지 않은 사용자ID
            // true : 중복된 사용자ID

            bool retValue = false;
            for (int i = 0; i < Level1Users.Count; i++)
                if (Level1Users[i].ID.Trim() == id.Trim())
                    return retValue = true;

            return retValue;
        }

        public bool Level1DeleteLevel1User(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }

        public bool Level1AddUser(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }

        public bool Level1ModifyUser(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }
        #endregion

        #region Level 2 User 관리

        /// <summary>
        /// Level 2 counterpart of Level1FindUser: trimmed compare over every slot, copy or null.
        /// </summary>
        public UserItem Level2FindUser(string id)
        {
            UserItem user = null;

            for (int i = 0; i < Level2Users.Count; i++)
            {
                if (Level2Users[i].ID.Trim() == id.Trim())
                {
                    user = new UserItem();
                    user.ID = Level2Users[i].ID.Trim();
                    user.Password = Level2Users[i].Password;
                    user.Group = Level2Users[i].Group;
                    return user;
                }
            }
            return user;
        }

        public bool Level2DeleteLevel1User(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }

        public bool Level2AddUser(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }

        public bool Level2ModifyUser(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }
        #endregion

        #region Level 3 User 관리

        /// <summary>
        /// Level 3 counterpart of Level1FindUser: trimmed compare over every slot, copy or null.
        /// </summary>
        public UserItem Level3FindUser(string id)
        {
            UserItem user = null;

            for (int i = 0; i < Level3Users.Count; i++)
            {
                if (Level3Users[i].ID.Trim() == id.Trim())
                {
                    user = new UserItem();
                    user.ID = Level3Users[i].ID.Trim();
                    user.Password = Level3Users[i].Password;
                    user.Group = Level3Users[i].Group;
                    return user;
                }
            }
            return user;
        }

        public bool Level3DeleteLevel1User(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }

        public bool Level3AddUser(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }

        public bool Level3ModifyUser(UserItem user)
        {
            bool retValue = false;

            return retValue;
        }
        #endregion
    }
}
