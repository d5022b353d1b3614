/*
 * Keeps a service name in a public static field and offers helpers that do no work: IsExistServer
 * and SetServiceStartMode always return true, GetServiceStartMode always returns "Manual", and the
 * install, uninstall and action methods return at once.
 */
using System.Management;
using Microsoft.Win32;


namespace TestCSKin.Model
{
    class ServiceHelper
    {
        public static string strServiceName = "MyService";//服务名
        public static bool IsExistServer()
        {
            return true;
        }

        //Service安装
        public static void InstallService()
        {

        }

        //Service卸载
        public static void UninstallService()
        {

        }

        //Service动作
        public static void ActionService(string strActionType)
        {


        }

        //设置Service启动方式
        public static bool SetServiceStartMode(int Mode)
        {
            return true;
        }

        //获取Service的启动方式
        public static string GetServiceStartMode()
        {
            return "Manual";
        }

    }
}
