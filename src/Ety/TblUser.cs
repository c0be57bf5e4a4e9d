/*
 * The user entity: table TblUser, with UserID as its key. Its schema is db/TblUser.sql.
 */
using System;

namespace Ety
{
    /// <summary>
    /// 用户实体
    /// User entity.
    /// </summary>
    public class TblUser : EtyBase
    {
        private int userID;
        private string userName;

        /// <summary>
        /// 用户编号（主键）
        /// User number (key).
        /// </summary>
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// 用户名
        /// User name.
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
    }
}
