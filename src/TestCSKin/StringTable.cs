namespace TestCSKin
{
    /// <summary>
    /// Process-wide strings and flags shared between the screens.
    /// </summary>
    public class StringTable
    {
        // TEMP until SystemInfoDLL is merged
        public static string gCPU = "", gMemory = "", gDisk = "", gMB = "", gVideo = "";
        public static int gBusNumber, gDevAddr, gFuncNumber;

        //资讯链接已在浏览器中打开
        public static bool gIsNewsOpen = false;
    }
}
