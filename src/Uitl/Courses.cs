/*
 * Record shape for the server's course JSON, filled by Json.NET through matching property names.
 * CourseNameFrom carries the code that CourseUitl parses.
 */
using System;

namespace Zenretro_Uitl
{
    /// <summary>
    /// 服务器课程记录
    /// </summary>
    public class Courses
    {
        public int CourseID { get; set; }

        public string CourseName { get; set; }

        /// <summary>
        /// 课程编号，如 1201a
        /// </summary>
        public string CourseNameFrom { get; set; }

        public string CourseUrl { get; set; }

        public int CourseState { get; set; }

        public decimal CoursePrice { get; set; }

        public string CourseYear { get; set; }

        public DateTime UpdataTime { get; set; }
    }
}
