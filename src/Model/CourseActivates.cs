using System;

namespace ZalneRia.Model
{
    /// <summary>
    /// 课程激活
    /// </summary>
    public class CourseActivates
    {
        /// <summary>
        /// 课程激活ID
        /// </summary>
        public int ActivateID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 课程ID
        /// </summary>
        public string CourseID { get; set; }

        /// <summary>
        /// 激活状态0未激活1已激活
        /// </summary>
        public string ActivateState { get; set; }

        /// <summary>
        /// 用户激活码
        /// </summary>
        public string UserActivateID { get; set; }

        /// <summary>
        /// 我的订单ID
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// 购买时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 激活时间
        /// </summary>
        public DateTime ActivateTime { get; set; }

        /// <summary>
        /// 到期时间
        /// </summary>
        public DateTime? Indate { get; set; }
    }
}
