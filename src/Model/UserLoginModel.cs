/*
 * Holds one login entry: user ID, login name, password, a supplementary code, IP and terminal as
 * strings, plus the login time as a DateTime. Properties only store and return their values.
 */
using System;

namespace ZalneRia.Model
{
    /// <summary>
    /// 用户Login
    /// </summary>
    public class UserLoginModel
    {
        private string userID;
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }


        private string userLogin;
        /// <summary>
        /// 用户登录
        /// </summary>
        public string UserLogin
        {
            get { return userLogin; }
            set { userLogin = value; }
        }

        private string userPass;
        /// <summary>
        /// 登录密码
        /// </summary>
        public string UserPass
        {
            get { return userPass; }
            set { userPass = value; }
        }

        /// <summary>
        /// Stored beside UserPass as its own string; this class neither combines nor checks the
        /// two.
        /// </summary>
        private string rPass;
        /// <summary>
        /// 登录补充码  
        /// </summary>
        public string RPass
        {
            get { return rPass; }
            set { rPass = value; }
        }
        private string vLogin;
        /// <summary>
        /// 登录ip
        /// </summary>
        public string VLogin
        {
            get { return vLogin; }
            set { vLogin = value; }
        }


        private string loginType;
        /// <summary>
        /// 登录终端
        /// </summary>
        public string LoginType
        {
            get { return loginType; }
            set { loginType = value; }
        }


        /// <summary>
        /// Because this is a non-nullable DateTime, an unset login time reads as DateTime.MinValue
        /// rather than null, so callers cannot tell unset from set with a null test.
        /// </summary>
        private DateTime loginDate;
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginDate
        {
            get { return loginDate; }
            set { loginDate = value; }

        }
    }
}
