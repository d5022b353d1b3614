/*
 * Sends a GET with no body through MyCommon.http and returns the reply text.
 */
namespace TestCSKin
{
    class HttpHelper
    {
        //GET 请求，返回回复文本（服务不可用时为 null）
        public static string HttpGet(string url)
        {
            return Utils.MyCommon.http(url, "GET", null, "");
        }
    }
}
