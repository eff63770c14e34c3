using System.Drawing;
using Zenretro_Uitl;

namespace ZalneRia.Model
{
    /// <summary>
    /// 系统广告
    /// </summary>
    public class Advertising
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 广告名称
        /// </summary>
        public string ImageName { get; set; }

        /// <summary>
        /// 广告链接
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 图片地址
        /// </summary>
        public string ImageAddress { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 广告图片
        /// </summary>
        public Image Image { get; set; }

        public Advertising() { }

        /// <summary>
        /// 通过网址的形式获取图片
        /// </summary>
        public void SetImage()
        {
            // ImageAddress is appended to AdminUrl with no separator, so exactly one of the two
            // must supply the slash between them. A null ImageAddress concatenates as empty, which
            // leaves the request at AdminUrl alone.
            this.Image = HttpHelper.DownloadImage(StaticPropertiesUitl.AdminUrl +this.ImageAddress);
        }

    }
}
