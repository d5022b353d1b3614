namespace TestCSKin
{
    /// <summary>
    /// Process-wide strings and flags shared between the screens.
    /// </summary>
    public class StringTable
    {
        //资讯链接已在浏览器中打开
        public static bool gIsNewsOpen = false;
    }
}
