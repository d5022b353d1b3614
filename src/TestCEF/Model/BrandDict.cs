/*
 * Provides brand lookup entry points: both public GetBrandLogo overloads start the second name
 * from the input name and pass it by ref to the private GetBrandInfo, whose result they return.
 * GetBrandInfo and ProcBadCaseDict both return null, so every call here yields null. Each method
 * is marked NoInlining, so the JIT keeps each as its own call.
 */
using System.Net.NetworkInformation;

using System.Management;
using System.Management.Instrumentation;
using System.Management.Automation;

using Microsoft.Win32;

using System.Runtime.CompilerServices;
using Helper;

namespace TestCEF.Model
{
    /// <summary>
    /// 品牌处理的字典
    /// </summary>
    class BrandDict
    {        
        /// <summary>
        /// 获取品牌logo与英文名，返回值为logo,是一个本地的相对路径
        /// </summary>
        /// <param name="strBrandName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBrandLogo(string strBrandName)
        {
            string strBrandCName = strBrandName;
            string strImagePath = GetBrandInfo(strBrandName, ref strBrandCName);
            return strImagePath;
        }

        /// <summary>
        /// 获取品牌logo与英文名，返回值为logo,是一个本地的相对路径,并返回了品牌的英文名
        /// </summary>
        /// <param name="strBrandName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBrandLogo(string strBrandName, ref string strBrandCName)
        {
            // The local copy means the caller's variable is written once, after GetBrandInfo
            // returns, and its incoming value is ignored: GetBrandLogo("X", ref s) with s = "old"
            // leaves s = "X" and returns null.
            string strBrandCName1 = strBrandName;
            string strImagePath = GetBrandInfo(strBrandName, ref strBrandCName1);
            strBrandCName = strBrandCName1;
            return strImagePath;
        }

        /// <summary>
        /// 获取品牌
        /// </summary>
        /// <param name="strBrandName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetBrandInfo(string strBrandName, ref string strBrandCName)
        {


            // Returns null for every name and never assigns strBrandCName, so the ref value keeps
            // whatever its caller seeded.
            return null;
        }

        /// <summary>
        /// 处理 COF品牌名称，还有反馈中涉及的品牌名称，使用该字典处理。
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ProcBadCaseDict(string strInput, HWType myHWType)
        {


            // Returns null whatever strInput and myHWType are.
            return null;
        }
    }
}
