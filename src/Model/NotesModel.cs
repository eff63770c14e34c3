/*
 * Holds one note as four strings (ID, title, content and time), each a backing field behind a
 * plain get/set property with no validation or conversion.
 */
namespace ZalneRia.Model
{
    /// <summary>
    ///我的笔记 - 笔记表实体类。 
    /// </summary>
    public class NotesModel
    {
        #region Model

        private string _NotesID;
        /// <summary>
        /// 笔记ID
        /// </summary>
        public string NotesID
        {
            get { return _NotesID; }
            set { _NotesID = value; }
        }

        private string _NotesTitle;
        /// <summary>
        /// 笔记标题
        /// </summary>
        public string NotesTitle
        {
            get { return _NotesTitle; }
            set { _NotesTitle = value; }
        }

        private string _NotesContent;
        /// <summary>
        /// 笔记内容
        /// </summary>
        public string NotesContent
        {
            get { return _NotesContent; }
            set { _NotesContent = value; }
        }

        /// <summary>
        /// Time is text with no unit or format enforced. A null or empty value is stored as given,
        /// so readers must parse and handle it themselves.
        /// </summary>
        private string _NotesTime;
        /// <summary>
        /// 笔记时长
        /// </summary>
        public string NotesTime
        {
            get { return _NotesTime; }
            set { _NotesTime = value; }
        }
        #endregion Model
    }
}
