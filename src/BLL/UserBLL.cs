/*
 * Keeps saved login accounts and per-user data nodes in Platform.xml. Each method loads the whole
 * document through SqlHelper, changes it in memory and writes it all back with SetXml. Sections
 * are found by position under the root: child [2] holds the Login elements and child [1] the User
 * elements, so the order of the root's children must not change. Fill and GetUserList share
 * DateFormat, so a date written by one parses in the other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using ZalneRia.Model;

namespace ZalneRia.BLL
{
    /// <summary>
    /// 本机保存的登录账号（平台数据第 [2] 个节点下的 Login 元素）与用户的本地数据节点
    /// </summary>
    public class UserBLL
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public static List<UserLoginModel> GetUserList()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SqlHelper.GetXml());
            List<UserLoginModel> list = new List<UserLoginModel>();
            // Every child is cast to XmlElement, so this section must contain only elements.
            foreach (XmlElement item in xmldoc.DocumentElement.ChildNodes[2].ChildNodes)
            {
                // A missing attribute reads as "". LoginDate must match DateFormat exactly, or
                // ParseExact throws FormatException.
                list.Add(new UserLoginModel
                {
                    UserID = item.GetAttribute("UserID"),
                    UserLogin = item.GetAttribute("UserLogin"),
                    UserPass = item.GetAttribute("UserPass"),
                    RPass = item.GetAttribute("RPass"),
                    VLogin = item.GetAttribute("VLogin"),
                    LoginType = item.GetAttribute("LoginType"),
                    LoginDate = DateTime.ParseExact(item.GetAttribute("LoginDate"), DateFormat, CultureInfo.InvariantCulture)
                });
            }
            return list;
        }

        public static void AddLoginNameXml(UserLoginModel model)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SqlHelper.GetXml());
            // A new Login element is appended without looking for one with the same UserLogin, so
            // the same login can appear more than once.
            XmlElement item = xmldoc.CreateElement("Login");
            Fill(item, model);
            xmldoc.DocumentElement.ChildNodes[2].AppendChild(item);
            SqlHelper.SetXml(xmldoc.OuterXml);
        }

        /// <summary>
        /// 按登录名修改已保存的账号
        /// </summary>
        public static void UpdUser(UserLoginModel model)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SqlHelper.GetXml());
            foreach (XmlElement item in xmldoc.DocumentElement.ChildNodes[2].ChildNodes)
            {
                // Every element whose UserLogin matches is overwritten; when none match, the file
                // is written back unchanged.
                if (item.GetAttribute("UserLogin") == model.UserLogin)
                    Fill(item, model);
            }
            SqlHelper.SetXml(xmldoc.OuterXml);
        }

        /// <summary>
        /// Null strings are stored as "", so they read back as "" and not null. The date uses the
        /// invariant culture to match GetUserList.
        /// </summary>
        private static void Fill(XmlElement item, UserLoginModel model)
        {
            item.SetAttribute("UserID", model.UserID ?? "");
            item.SetAttribute("UserLogin", model.UserLogin ?? "");
            item.SetAttribute("UserPass", model.UserPass ?? "");
            item.SetAttribute("RPass", model.RPass ?? "");
            item.SetAttribute("VLogin", model.VLogin ?? "");
            item.SetAttribute("LoginType", model.LoginType ?? "");
            item.SetAttribute("LoginDate", model.LoginDate.ToString(DateFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 确保平台数据的用户节点（第 [1] 个）下有该用户：课程、学习记录、笔记三个子节点
        /// </summary>
        public static void setAddress(int userId)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SqlHelper.GetXml());
            XmlNode users = xmldoc.DocumentElement.ChildNodes[1];
            foreach (XmlElement user in users.ChildNodes)
            {
                // The check compares text, so userId 42 matches only UserID="42". An existing user
                // returns early without writing.
                if (user.GetAttribute("UserID") == userId.ToString())
                    return;
            }
            XmlElement element = xmldoc.CreateElement("User");
            element.SetAttribute("UserID", userId.ToString());
            // A new user gets empty Courses, Records and NotesList children, in that order.
            foreach (string name in new[] { "Courses", "Records", "NotesList" })
                element.AppendChild(xmldoc.CreateElement(name));
            users.AppendChild(element);
            SqlHelper.SetXml(xmldoc.OuterXml);
        }
    }
}
