/*
 * Stores one viewing record of a recorded course as six strings: ID, course name, begin and end
 * times, record time and a remark. Each property passes its value straight through its backing
 * field.
 */
namespace ZalneRia.Model
{
    public class RecordsModel
    {
        #region Model

        private string _RecordsID;
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordsID
        {
            get { return _RecordsID; }
            set { _RecordsID = value; }
        }
        private string _RecordsName;
        /// <summary>
        /// 录播课程名称
        /// </summary>
        public string RecordsName
        {
            get { return _RecordsName; }
            set { _RecordsName = value; }
        }

        /// <summary>
        /// Begin and end are independent text values; nothing checks that EndTime follows BeginTime
        /// or that either parses as a time.
        /// </summary>
        private string _BeginTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }
        private string _EndTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        /// <summary>
        /// Kept separate from BeginTime and EndTime; it is not derived from them.
        /// </summary>
        private string _RecordsTime;
        /// <summary>
        /// 记录时间
        /// </summary>
        public string RecordsTime
        {
            get { return _RecordsTime; }
            set { _RecordsTime = value; }
        }
        private string _RecordsContent;
        /// <summary>
        /// 备注
        /// </summary>
        public string RecordsContent
        {
            get { return _RecordsContent; }
            set { _RecordsContent = value; }
        }
        #endregion Model
    }
}
