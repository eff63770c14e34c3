/*
 * Turns course codes into display names and fetches course data from AdminUrl. Each Get* method
 * normalises the code with Code, reads a fixed position (subject 0, version 1, grade 2–3, term 4)
 * and maps the digits to a name with Pick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Zenretro_Uitl
{
    /// <summary>
    /// 课程编号解析与封面下载。编号：学科(1位) 版本(1位) 年级(2位) 上下册(a/b)，可带前缀 "c" 与后缀 "_xxx"
    /// </summary>
    public class CourseUitl
    {
        /// <summary>
        /// Index 0 is a blank placeholder, so a parsed digit maps straight onto its name.
        /// </summary>
        private static readonly string[] Subjects = { "", "语文", "数学", "英语", "作文", "奥数", "弟子规" };
        private static readonly string[] Versions = { "", "简装版", "精装版", "教师版" };
        private static readonly string[] Grades = { "", "一年级", "二年级", "三年级", "四年级", "五年级", "六年级" };

        private static string Code(string courseCode)
        {
            // Null becomes "", text from the first '_' on is dropped, and one leading lowercase
            // 'c' is removed: "c1201a_x" gives "1201a".
            string code = (courseCode ?? "").Split('_')[0];
            return code.StartsWith("c") ? code.Substring(1) : code;
        }

        private static string Pick(string[] names, string digits)
        {
            int i;
            // Non-numeric, zero or out-of-range digits give "". Grade "01" parses to 1 and picks
            // Grades[1], while "07" gives "" because it is past the end of the 7-entry table.
            return int.TryParse(digits, out i) && i > 0 && i < names.Length ? names[i] : "";
        }

        public static string GetSubject(string courseCode)
        {
            string code = Code(courseCode);
            return code.Length < 1 ? "" : Pick(Subjects, code.Substring(0, 1));
        }

        public static string GetVersion(string courseCode)
        {
            string code = Code(courseCode);
            return code.Length < 2 ? "" : Pick(Versions, code.Substring(1, 1));
        }

        public static string GetGrade(string courseCode)
        {
            string code = Code(courseCode);
            return code.Length < 4 ? "" : Pick(Grades, code.Substring(2, 2));
        }

        public static string GetTerm(string courseCode)
        {
            string code = Code(courseCode);
            if (code.Length < 5) return "";
            return code[4] == 'a' ? "上册" : code[4] == 'b' ? "下册" : "";
        }

        /// <summary>
        /// 服务器上的全部课程，服务器无应答时为 null
        /// </summary>
        public static List<Courses> GetCourseNO()
        {
            string json = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "Course/GetCourseJson?version=0&subject=0", Encoding.UTF8);
            // SendRequest returns "" on any failure, so a blank reply means the server did not
            // answer.
            if (string.IsNullOrWhiteSpace(json))
                return null;
            return JsonConvert.DeserializeObject<List<Courses>>(json);
        }

        public static void DownImage(string courseCode)
        {
            try
            {
                byte[] data = HttpHelper.Download(StaticPropertiesUitl.AdminUrl + "Image/" + courseCode + ".png", 5000);
                // Uses the working directory, which may differ from the program directory.
                string dir = System.IO.Path.Combine(Environment.CurrentDirectory, "Image");
                Directory.CreateDirectory(dir);
                File.WriteAllBytes(System.IO.Path.Combine(dir, courseCode + ".png"), data);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 下载一门课程的封面，返回课程编号（调用方以它记录已下载）
        /// </summary>
        public static string DynamicDownImg(string courseId)
        {
            // Returns the id even if the download failed, since DownImage drops every error.
            DownImage(courseId);
            return courseId;
        }
    }
}
