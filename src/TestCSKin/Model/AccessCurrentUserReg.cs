/*
 * Reads and writes string values under HKEY_CURRENT_USER, and gets the calling identity's SID and,
 * through Win32 calls, the token of the user at the active console session. Each static method
 * returns a bool for success, hands its result back through a ref parameter, and turns any
 * exception into false. In the registry methods, the last backslash-separated part of SubKey is
 * the value name and any earlier parts are nested keys under RegPath.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Security.Cryptography;

namespace TestCSKin.Model
{
    public class AccessCurrentUserReg
    {
        #region 导入函数和自定义类型
        //ImpersonateLoggedOnUser API - 假冒API
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool ImpersonateLoggedOnUser(IntPtr hToken);

        //RevertToSelf API - 回来自身API，即终止模拟已登陆用户
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool RevertToSelf();

        //关闭内核的一个句柄
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle([In] IntPtr hSnapshot);

        //取得当前Session ID
        [DllImport("kernel32.dll")]
        private static extern uint WTSGetActiveConsoleSessionId();

        //取得当前桌面接口 - (windows 2000/XP 使用)
        [DllImport("Wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSQueryUserToken(UInt32 SessionId, ref IntPtr hToken);
        #endregion

        #region 静态Class函数
        /// <summary>
        /// Example: RegPath "Software\A" and SubKey "B\C\Name" open B, then C, under A and read
        /// Name. A missing nested key leaves rk null, so the next call on it throws and the method
        /// returns false. A missing value sets KeyValue to null but still returns true. A
        /// non-string value fails the cast and returns false.
        /// </summary>
        public static bool ReadCurrentUserReg(String RegPath, String SubKey, ref String KeyValue)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegPath);
                if (rk != null)
                {
                    //判断字符串中是否出现该子字符串
                    if (SubKey.IndexOf("\\") != -1)
                    {
                        //分割子键和键名
                        String[] tmp = SubKey.Split('\\');
                        int iIndex;
                        //打开指定的子键
                        for (iIndex = 0; iIndex < tmp.Length - 1; iIndex++)
                        {
                            // Each parent is closed as soon as its child is open, so only the
                            // innermost key is still open for the read and for the Close below.
                            RegistryKey parent = rk;
                            rk = rk.OpenSubKey(tmp[iIndex]);
                            parent.Close();
                        }
                        //取得该子键的指定键值
                        KeyValue = (string)rk.GetValue(tmp[iIndex]);
                    }
                    else
                        KeyValue = (string)rk.GetValue(SubKey);
                    rk.Close();
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Walks SubKey the same way as the read, but opens each key writable. Nested keys are
        /// never created, so a missing one causes an exception and a return of false. A null
        /// KeyValue makes SetValue throw, which also returns false.
        /// </summary>
        public static bool WriteCurrentUserReg(String RegPath, String SubKey, ref String KeyValue)
        {
            try
            {
                //注释：MSDN上红色的强烈警告（ http://msdn.microsoft.com/zh-cn/library/microsoft.win32.registrykey.opensubkey.aspx ）
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegPath, true);

                if (rk != null)
                {
                    //判断字符串中是否出现该子字符串
                    if (SubKey.IndexOf("\\") != -1)
                    {
                        //分割子键为子键和键名
                        String[] tmp = SubKey.Split('\\');
                        //初始化变量
                        int k = 0;
                        //打开指定的子键
                        for (k = 0; k < tmp.Length - 1; k++)
                        {
                            RegistryKey parent = rk;
                            rk = rk.OpenSubKey(tmp[k], true);
                            parent.Close();
                        }
                        //重建键名的注册表键
                        //如果已存在该键名的注册表键，则重建为空键，否则创建该键名的注册表键
                        if (rk.GetValue(tmp[k]) != null)
                            rk.DeleteValue(tmp[k]);
                        //将该键名键值设为指定键值
                        rk.SetValue(tmp[k], KeyValue);
                    }
                    else
                        //该键名键值设为指定键值
                        rk.SetValue(SubKey, KeyValue);
                    rk.Close();
                }
                else
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        //取当前登陆用户SID
        public static bool GetCurrentUserSID(ref String CurrentUserSID)
        {
            try
            {
                // GetCurrent reflects the calling thread's identity, so this is the SID of the
                // account the code runs as, which need not be the console user's.
                System.Security.Principal.WindowsIdentity CurrentUserInfo = System.Security.Principal.WindowsIdentity.GetCurrent();
                CurrentUserSID = CurrentUserInfo.User.ToString();
            }
            catch
            {
                return false;
            }
            return true;
        }
        //提取登陆用户Token - 当作服务运行时，在Session 0中运行，所以可以使用以下方法Token到已登陆用户Session
        //取得的Token由调用者用CloseHandle关闭
        public static bool GetCurrentUserToken(ref IntPtr hCurrentUserToken)
        {
            IntPtr hUserToken = IntPtr.Zero;

            try
            {
                //添加API最低支持系统版本确认
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    // If the query fails, for example because no user is logged on at the console,
                    // the method returns false and hCurrentUserToken is left unchanged.
                    if (!WTSQueryUserToken(WTSGetActiveConsoleSessionId(), ref hUserToken))
                        return false;
                }
                else
                { //2000/XP
                    return false;
                }

                // Convert token to impersonation token(模拟登录用用户)
                ImpersonateLoggedOnUser(hUserToken);

                RevertToSelf();

                hCurrentUserToken = hUserToken;
            }
            catch
            {
                return false;
            }
            return true;
        }


        #endregion


    }
}
