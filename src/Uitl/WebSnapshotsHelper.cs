/*
 * Renders a web page into a thumbnail. It loads the page in a WebBrowser that is never placed on a
 * form and waits up to LoadTimeout. It then draws the page at browser size and scales it down to
 * the thumbnail size.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Zenretro_Uitl.Window
{
    /// <summary>
    /// 网页快照：在 UI（STA）线程上用 WebBrowser 载入网页并画成图片
    /// </summary>
    public class WebSnapshotsHelper
    {
        //等待网页载入的最长时间（毫秒）
        private const int LoadTimeout = 3000;

        /// <summary>
        /// 返回 thumbWidth×thumbHeight 的图片；网页没有载入时为空白图片，从不抛出异常
        /// </summary>
        public static Bitmap GetWebSiteThumbnail(string url, int browserWidth, int browserHeight, int thumbWidth, int thumbHeight)
        {
            // Created before the try, so a blank bitmap of the requested size is returned on any
            // failure.
            Bitmap thumb = new Bitmap(thumbWidth, thumbHeight);
            try
            {
                using (WebBrowser browser = new WebBrowser())
                {
                    browser.ScrollBarsEnabled = false;
                    browser.ScriptErrorsSuppressed = true;
                    browser.Size = new Size(browserWidth, browserHeight);
                    bool completed = false;
                    browser.DocumentCompleted += delegate { completed = true; };
                    browser.Navigate(url);
                    Stopwatch watch = Stopwatch.StartNew();
                    // DocumentCompleted is raised only while this thread processes messages, so
                    // the loop pumps them with DoEvents and gives up after 3000 ms.
                    while (!completed && watch.ElapsedMilliseconds < LoadTimeout)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    if (completed)
                    {
                        using (Bitmap page = new Bitmap(browserWidth, browserHeight))
                        using (Graphics g = Graphics.FromImage(thumb))
                        {
                            browser.DrawToBitmap(page, new Rectangle(0, 0, browserWidth, browserHeight));
                            // Scales the full browserWidth×browserHeight capture into
                            // thumbWidth×thumbHeight; e.g. 1024×768 into 256×192 is a 4×
                            // reduction.
                            g.DrawImage(page, 0, 0, thumbWidth, thumbHeight);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return thumb;
        }
    }
}
