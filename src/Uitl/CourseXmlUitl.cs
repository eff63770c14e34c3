/*
 * Keeps one UpdateTime per course in an XML file in the program's base directory, as Course
 * elements with a CourseID attribute under a Courses root. Each call reloads the file inside a
 * lock shared by all instances. This keeps reads and read-modify-save updates from interleaving
 * within this process.
 */
using System;
using System.IO;
using System.Xml;

namespace Zenretro_Uitl
{
    /// <summary>
    /// 课程封面更新时间，保存在程序目录下的 CourseImage.xml
    /// </summary>
    public class CourseXmlUitl
    {
        private static readonly object locker = new object();
        private readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CourseImage.xml");

        public string GetXmlUpdateTime(string courseCode)
        {
            lock (locker)
            {
                XmlElement xe = Find(Load(), courseCode);
                // Null means there is no entry; an entry without the attribute gives "".
                return xe == null ? null : xe.GetAttribute("UpdateTime");
            }
        }

        public void AddXmlUpdateTime(string courseCode, string time)
        {
            // Same upsert as SetXmlUpdateTime: an existing entry is overwritten, not duplicated.
            SetXmlUpdateTime(courseCode, time);
        }

        public void SetXmlUpdateTime(string courseCode, string time)
        {
            lock (locker)
            {
                XmlDocument doc = Load();
                XmlElement xe = Find(doc, courseCode);
                if (xe == null)
                {
                    xe = doc.CreateElement("Course");
                    xe.SetAttribute("CourseID", courseCode);
                    doc.DocumentElement.AppendChild(xe);
                }
                xe.SetAttribute("UpdateTime", time);
                doc.Save(path);
            }
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(path))
                doc.Load(path);
            else
                doc.LoadXml("<Courses/>");
            return doc;
        }

        private static XmlElement Find(XmlDocument doc, string courseCode)
        {
            foreach (XmlElement xe in doc.DocumentElement.ChildNodes)
            {
                // If the file holds duplicate ids, the first match wins.
                if (xe.GetAttribute("CourseID") == courseCode)
                    return xe;
            }
            return null;
        }
    }
}
