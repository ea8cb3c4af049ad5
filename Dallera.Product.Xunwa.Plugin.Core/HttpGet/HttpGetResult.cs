/*
 * Fetches text from a URL or checks that it exists over HTTP, turning every exception into a
 * fallback result instead of throwing. The two text readers log the URL and message and return an
 * empty string, which callers cannot tell apart from an empty body. The HEAD check logs nothing
 * and reports false.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Dallera.Product.Xunwa.Plugin.Core.HttpGet
{
    /// <summary>
    /// 获取网络资源
    /// </summary>
    public static class HttpGetResult
    {
        /// <summary>
        /// 使用WebClient获取页面内容，失败时返回空
        /// </summary>
        public static string GetResByWebClient(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url);
                }
            }
            catch (Exception ex)
            {
                CommonFun.WriteErrorLog("WebClient get error:[" + url + "]" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 使用HttpWebRequest获取页面内容，失败时返回空
        /// </summary>
        public static string GetHttpContent(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    // The body is decoded as UTF-8 whatever charset the server declares.
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                CommonFun.WriteErrorLog("Http get error:[" + url + "]" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 检测网络资源是否存在
        /// </summary>
        public static bool CheckResIsLive(string url)
        {
            try
            {
                // HEAD asks for headers only, so the resource body is not transferred.
                WebRequest request = WebRequest.Create(url);
                request.Method = "HEAD";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Only 200 counts as live; error statuses make GetResponse throw a
                    // WebException, which ends in false below.
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
