/*
 * Holds one message text with an id and start and end times; nothing checks that startTime
 * precedes endTime.
 */
using System;

namespace ZalneRia.Model
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class sys_set
    {
        public int id { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string text { get; set; }

        public DateTime startTime { get; set; }

        public DateTime endTime { get; set; }
    }
}
