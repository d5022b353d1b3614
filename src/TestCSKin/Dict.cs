/*
 * Keeps eight public static string-to-string dictionaries, seven named by category plus dictAll,
 * each created empty when the class is first touched and shared by all callers through the type
 * itself. The methods keep no other state. As written, the Add methods and the two Load methods
 * leave every dictionary unchanged, and the three string-returning methods give back null for any
 * argument, so callers must be ready for a null result.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Management;

namespace TestCSKin
{
    class Dict
    {
        /// <summary>
        /// There is one shared instance per field for the whole process;
        /// Dictionary&lt;TKey,TValue&gt; allows no concurrent writes, so threads adding at the same
        /// time need their own locking.
        /// </summary>
        public static Dictionary<string, string> dictCPU = new Dictionary<string, string>();
        public static Dictionary<string, string> dictMainboard = new Dictionary<string, string>();
        public static Dictionary<string, string> dictMainboardCache = new Dictionary<string, string>();
        public static Dictionary<string, string> dictMainboardProcessor = new Dictionary<string, string>();
        public static Dictionary<string, string> dictDrive = new Dictionary<string, string>();
        public static Dictionary<string, string> dictMemory = new Dictionary<string, string>();
        public static Dictionary<string, string> dictVideo = new Dictionary<string, string>();
        public static Dictionary<string, string> dictAll = new Dictionary<string, string>();

        /// <summary>
        /// NoInlining makes the JIT keep each marked method as a real call of its own rather than
        /// folding it into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadDict() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ProcComputerPerName(string strInput)
        {
            return null;
        }

        #region 自定义替换
        /// <summary>
        /// Returns null for every strItem, so chaining a string call on its result throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReplaceDictWord(string strItem) { return null; }
        #endregion 自定义替换

        #region 规格词典定义

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadAllItemDict() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddCPUDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddMainboardDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddMemoryDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddDriveDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddVideoDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddMainboardCacheDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddMainboardProcessorDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddAllItemDict(string strKey, string strValue) {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMemoryChannel(string strMemberChannel)
        {
            return null;
        }
        #endregion 规格词典定义
    }
}
