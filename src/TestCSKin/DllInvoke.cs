/*
 * Wraps one native library: the constructor loads it by path and keeps the handle, and Invoke
 * looks up an export by name and returns it as a delegate of the caller's type.
 */
using System;
using System.Runtime.InteropServices;

namespace TestCSKin
{
    class DllInvoke
    {
        [DllImport("Kernel32.dll")]
        private static extern IntPtr LoadLibrary(string path);
        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr lib, string funcName);
        [DllImport("Kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr lib);
        private IntPtr hLib;
        public DllInvoke(string DLLPath)
        {
            hLib = LoadLibrary(DLLPath);
        }
        //作用是调用接口，实际原理是返回一个 Delegate，这样我们就可以手动调用了。  
        //类型 t 可以赋予 typeof( XXXXXX ) XXXXX 是自定义的名称
        public Delegate Invoke(string APIName, Type t)
        {
            IntPtr api = GetProcAddress(hLib, APIName);
            // t must be a delegate type whose signature matches the export.
            return Marshal.GetDelegateForFunctionPointer(api, t);
        }
    }
}
