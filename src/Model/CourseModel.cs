/*
 * Holds one recorded course as a flat set of values. Identifiers, name, price, links, image,
 * counts, type, content, versions and length are all strings, and Indate and ActivateTime are the
 * only typed dates. Nothing is computed or checked: every property just reads or writes its value,
 * so callers must parse any text they need as a number or a time.
 */
using System;

namespace ZalneRia.Model
{
    /// <summary>
    /// 录播课程
    /// </summary>
    public class CourseModel
    {
        /// <summary>
        /// 科目
        /// </summary>
        public string SubjectName { get; set; }

        /// <summary>
        /// 激活订单表id用于捕获订单状态
        /// </summary>
        public string Id { get; set; }

        private string _CourseID;
        /// <summary>
        /// 课程ID
        /// </summary>
        public string CourseID
        {
            get { return _CourseID; }
            set { _CourseID = value; }
        }
        private string _CourseName;
        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName
        {
            get { return _CourseName; }
            set { _CourseName = value; }
        }

        /// <summary>
        /// Money is kept as text, so arithmetic or comparison needs parsing first, and an empty or
        /// malformed value reaches the caller unchanged.
        /// </summary>
        private string _CourseMoney;
        /// <summary>
        /// 课程金额
        /// </summary>
        public string CourseMoney
        {
            get { return _CourseMoney; }
            set { _CourseMoney = value; }
        }

        /// <summary>
        /// Two separate links are held, this one and CourseUrl below. The model does not choose
        /// between them, so picking the trial or the full link is left to whoever reads them.
        /// </summary>
        private string _CourseTestUrl;
        /// <summary>
        /// 课程试看链接
        /// </summary>
        public string CourseTestUrl
        {
            get { return _CourseTestUrl; }
            set { _CourseTestUrl = value; }
        }

        private string _CourseUrl;
        /// <summary>
        /// 课程看全部链接
        /// </summary>
        public string CourseUrl
        {
            get { return _CourseUrl; }
            set { _CourseUrl = value; }
        }
        private string _CourseImage;
        /// <summary>
        /// 课程图片
        /// </summary>
        public string CourseImage
        {
            get { return _CourseImage; }
            set { _CourseImage = value; }
        }

        private string _CourseTime;
        /// <summary>
        /// 课程时间
        /// </summary>
        public string CourseTime
        {
            get { return _CourseTime; }
            set { _CourseTime = value; }
        }

        /// <summary>
        /// A play count held as a string sorts by characters: ordinally "9" comes after "10"
        /// because '9' is greater than '1', so numeric ordering needs a parse first.
        /// </summary>
        private string _CoursePlay;
        /// <summary>
        /// 课程播放次数
        /// </summary>
        public string CoursePlay
        {
            get { return _CoursePlay; }
            set { _CoursePlay = value; }
        }

        private string _CourseType;
        /// <summary>
        /// 课程类型
        /// </summary>
        public string CourseType
        {
            get { return _CourseType; }
            set { _CourseType = value; }
        }

        private string _CourseContent;
        /// <summary>
        /// 课程内容
        /// </summary>
        public string CourseContent
        {
            get { return _CourseContent; }
            set { _CourseContent = value; }
        }

        private string _CourseVersion;
        /// <summary>
        /// 课程版本
        /// </summary>
        public string CourseVersion
        {
            get { return _CourseVersion; }
            set { _CourseVersion = value; }
        }

        /// <summary>
        /// Kept apart from CourseVersion; no relation between the two version strings is kept or
        /// checked.
        /// </summary>
        private string _CourseIVersion;
        /// <summary>
        /// 课程社区版本
        /// </summary>
        public string CourseIVersion
        {
            get { return _CourseIVersion; }
            set { _CourseIVersion = value; }
        }
        /// <summary>
        /// Length is text alongside CourseTime; neither is converted, and no unit is enforced here.
        /// </summary>
        private string _CourseLen;
        /// <summary>
        /// 课程时长
        /// </summary>
        public string CourseLen
        {
            get { return _CourseLen; }
            set { _CourseLen = value; }
        }
        /// <summary>
        /// 课程学年
        /// </summary>
        public string Year { get; set; }


        /// <summary>
        /// 激活订单到期时间, 订单支付成功是这个值为null
        /// </summary>
        public DateTime? Indate { get; set; }

        /// <summary>
        /// 激活时间
        /// </summary>
        public DateTime ActivateTime { get; set; }
    }

}
