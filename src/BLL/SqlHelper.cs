/*
 * Reads and replaces Platform.xml, kept beside the program, as one whole string under a shared
 * lock, and also fetches web pages and reads activation files on request.
 */
using System;
using System.IO;
using System.Text;
using Zenretro_Uitl;

namespace ZalneRia.BLL
{
    /// <summary>
    /// 本地平台数据（程序目录下的 Platform.xml）的整体读写，以及网页与激活文件的读取
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// Serializes GetXml and SetXml within this process, so a read never sees a half-replaced
        /// file.
        /// </summary>
        private static readonly object locker = new object();
        private static readonly string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Platform.xml");

        public static string GetXml()
        {
            lock (locker)
            {
                return File.ReadAllText(xmlPath, Encoding.UTF8);
            }
        }

        public static void SetXml(string xml)
        {
            lock (locker)
            {
                // 先写临时文件再替换，写到一半中断时原文件不受影响
                File.WriteAllText(xmlPath + ".tmp", xml, Encoding.UTF8);
                // File.Replace needs Platform.xml to exist already; the null backup argument means
                // no backup copy is kept.
                File.Replace(xmlPath + ".tmp", xmlPath, null);
            }
        }

        /// <summary>
        /// GET 网页内容，失败时返回 ""
        /// </summary>
        public static string GetHtml(string url)
        {
            return HttpHelper.SendRequest(url, Encoding.UTF8);
        }

        /// <summary>
        /// 课程盘上的激活文件内容（原样读出）
        /// </summary>
        public static string GetActivationXml(string filePath)
        {
            // With no encoding given, ReadAllText detects one from a byte order mark and otherwise
            // reads UTF-8; this file is read outside the lock.
            return File.ReadAllText(filePath);
        }
    }
}
