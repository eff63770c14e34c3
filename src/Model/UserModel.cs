/*
 * Holds one user's profile: identity, login and display names, signature, avatar, contact details,
 * school and grade, a four-part location, registration and last-online times, growth value and
 * grade title. Every value is a string kept in its own backing field, and its property stores and
 * returns it untouched, so no field is parsed, trimmed or checked against another.
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserModel
    {
        /// <summary>
        /// The ID is text, so it can be compared with UserLoginModel.UserID without conversion; the
        /// two classes keep no link to each other.
        /// </summary>
        private string userID;
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }


        private string userLoginName;
        /// <summary>
        /// 登录名
        /// </summary>
        public string UserLoginName
        {
            get { return userLoginName; }
            set { userLoginName = value; }
        }

        private string userContent;
        /// <summary>
        /// 签名
        /// </summary>
        public string UserContent
        {
            get { return userContent; }
            set { userContent = value; }
        }

        private string userNickName;
        /// <summary>
        /// 昵称
        /// </summary>
        public string UserNickName
        {
            get { return userNickName; }
            set { userNickName = value; }
        }


        private string userName;
        /// <summary>
        /// 用户真实姓名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }


        /// <summary>
        /// The avatar is only a string here. Unlike Advertising.SetImage, nothing in this class
        /// downloads or loads an image from it.
        /// </summary>
        private string userImg;
        /// <summary>
        /// 头像
        /// </summary>
        public string UserImg
        {
            get { return userImg; }
            set { userImg = value; }
        }


        private string userSex;
        /// <summary>
        /// 性别
        /// </summary>
        public string UserSex
        {
            get { return userSex; }
            set { userSex = value; }
        }


        /// <summary>
        /// Birthday stays text, so age or date comparisons need parsing first, and a malformed
        /// value is accepted as is.
        /// </summary>
        private string userBirthday;
        /// <summary>
        /// 生日
        /// </summary>
        public string UserBirthday
        {
            get { return userBirthday; }
            set { userBirthday = value; }
        }


        /// <summary>
        /// Phone and email are free text, and neither gets a format check.
        /// </summary>
        private string userPhone;
        /// <summary>
        /// 用户电话
        /// </summary>
        public string UserPhone
        {
            get { return userPhone; }
            set { userPhone = value; }
        }


        private string userMsn;
        /// <summary>
        /// 用户QQ
        /// </summary>
        public string UserMsn
        {
            get { return userMsn; }
            set { userMsn = value; }
        }


        private string userEmail;
        /// <summary>
        /// 用户email
        /// </summary>
        public string UserEmail
        {
            get { return userEmail; }
            set { userEmail = value; }
        }


        private string userSchoolName;
        /// <summary>
        /// 学校名称
        /// </summary>
        public string UserSchoolName
        {
            get { return userSchoolName; }
            set { userSchoolName = value; }
        }


        private string userYear;
        /// <summary>
        /// 年级
        /// </summary>
        public string UserYear
        {
            get { return userYear; }
            set { userYear = value; }
        }


        /// <summary>
        /// Province, city, district and detailed address are four independent strings. Nothing
        /// checks that the city lies in the province, and any of them may be null.
        /// </summary>
        private string userProvice;
        /// <summary>
        /// 省
        /// </summary>
        public string UserProvice
        {
            get { return userProvice; }
            set { userProvice = value; }
        }


        private string userCity;
        /// <summary>
        /// 市
        /// </summary>
        public string UserCity
        {
            get { return userCity; }
            set { userCity = value; }
        }


        private string userAreas;
        /// <summary>
        /// 区
        /// </summary>
        public string UserAreas
        {
            get { return userAreas; }
            set { userAreas = value; }
        }


        private string userAddress;
        /// <summary>
        /// 详细地址
        /// </summary>
        public string UserAddress
        {
            get { return userAddress; }
            set { userAddress = value; }
        }


        /// <summary>
        /// Registration and last-online times are strings, unlike LoginDate in UserLoginModel,
        /// which is a DateTime; converting between them is left to callers.
        /// </summary>
        private string userAddTime;
        /// <summary>
        /// 注册时间
        /// </summary>
        public string UserAddTime
        {
            get { return userAddTime; }
            set { userAddTime = value; }

        }


        private string userOnlinTime;
        /// <summary>
        /// 最后在线
        /// </summary>
        public string UserOnlinTime
        {
            get { return userOnlinTime; }
            set { userOnlinTime = value; }
        }


        /// <summary>
        /// Growth value is text, so ordering users by it ordinally puts "900" after "1000"; parse
        /// it before comparing or adding.
        /// </summary>
        private string userGrowUp;
        /// <summary>
        /// 成长值
        /// </summary>
        public string UserGrowUp
        {
            get { return userGrowUp; }
            set { userGrowUp = value; }
        }


        /// <summary>
        /// The grade title is stored on its own and is not derived from UserGrowUp here.
        /// </summary>
        private string userGradeTitle;
        /// <summary>
        /// 等级称号
        /// </summary>
        public string UserGradeTitle
        {
            get { return userGradeTitle; }
            set { userGradeTitle = value; }
        }
    }
}
