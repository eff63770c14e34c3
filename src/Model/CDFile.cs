/*
 * Carries one file entry as three strings: its link, its type and its date. Each is a plain
 * backing field behind a get/set property, and nothing is parsed, validated or derived.
 */
namespace ZalneRia.Model
{
    public class CDFile
    {
        private string fileUrl;
        /// <summary>
        /// 文件链接
        /// </summary>
        public string FileUrl
        {
            get
            {
                return fileUrl;
            }
            set
            {
                fileUrl = value;
            }
        }

        private string fileType;
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType
        {
            get
            {
                return fileType;
            }
            set
            {
                fileType = value;
            }
        }


        /// <summary>
        /// The date stays text, so ordering entries by it compares characters rather than moments
        /// in time.
        /// </summary>
        private string fileDate;
        /// <summary>
        /// 时间
        /// </summary>
        public string FileDate
        {
            get
            {
                return fileDate;
            }
            set
            {
                fileDate = value;
            }
        }

    }

}
