/*
 * Performs HTTP GETs with a timeout through Download, which reads the whole body into memory.
 * SendRequest, DownloadImage and NetworkState wrap it and turn failures into "", null or false.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;

namespace Zenretro_Uitl
{
    /// <summary>
    /// HTTP GET 帮助类：失败时返回 "" 或 null，从不抛出异常
    /// </summary>
    public class HttpHelper
    {
        private const int Timeout = 5000;

        public static string SendRequest(string url, Encoding encoding)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(Download(url, Timeout)))
                using (StreamReader reader = new StreamReader(ms, encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static Image DownloadImage(string url)
        {
            try
            {
                // The stream is left open because a GDI+ Image needs its source stream for the
                // image's whole lifetime.
                return Image.FromStream(new MemoryStream(Download(url, Timeout)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 服务器是否有应答（任何 HTTP 状态都算在线）
        /// </summary>
        public static bool NetworkState()
        {
            try
            {
                Download(StaticPropertiesUitl.AdminUrl, 2000);
                return true;
            }
            catch (WebException ex)
            {
                // An HTTP error status still carries a Response, so a 404 or 500 counts as online.
                // Timeouts and name-resolution failures have no Response and give false.
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static byte[] Download(string url, int timeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            // Timeout limits getting the response, and ReadWriteTimeout limits each read of the
            // body; both use the same value.
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            // GetResponse throws WebException for non-success statuses, which the callers catch.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
