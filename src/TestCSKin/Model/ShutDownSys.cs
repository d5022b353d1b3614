/*
 * Declares Win32 calls and constants for ending the session or suspending the machine. On Windows,
 * shutting down or rebooting through ExitWindowsEx needs SeShutdownPrivilege enabled in the
 * caller's token, which the token-opening, privilege-lookup and adjust declarations here make
 * possible.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TestCSKin.Model
{
	public class ShutDownSys
	{
		[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", ExactSpelling = true)]
		internal static extern IntPtr GetCurrentProcess();

		[DllImport("advapi32.dll", EntryPoint = "OpenProcessToken", ExactSpelling = true, SetLastError = true)]
		internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);

		[DllImport("advapi32.dll", EntryPoint = "LookupPrivilegeValueA", SetLastError = true)]
		internal static extern bool LookupPrivilegeValueA(string host, string name, ref long pluid);

		[DllImport("advapi32.dll", EntryPoint = "AdjustTokenPrivileges", ExactSpelling = true, SetLastError = true)]
		internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref ShutDownSys.TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen);

		[DllImport("user32.dll", EntryPoint = "ExitWindowsEx", ExactSpelling = true, SetLastError = true)]
		internal static extern bool ExitWindowsEx(int flg, int rea);

		/// <summary>
		/// With the first argument true, SetSuspendState hibernates; with it false, the machine
		/// sleeps.
		/// </summary>
		[DllImport("PowrProf.dll", EntryPoint = "SetSuspendState", ExactSpelling = true, CharSet = CharSet.Auto)]
		public static extern bool SetSuspendState(bool hiberate, bool forceCritical, bool disableWakeEvent);

		public static void DoExitWin(int flg)
		{
			
		}

		public static void Reboot()
		{
			
		}

		public static void ShutDown()
		{
			
		}

		public static void LogOff()
		{
			
		}

		public static void SleepSystem()
		{
			
		}

		public const int SE_PRIVILEGE_ENABLED = 2;

		/// <summary>
		/// Combined as TOKEN_QUERY | TOKEN_ADJUST_PRIVILEGES, 8 | 32 = 40, a token is opened for
		/// both reading and changing privileges.
		/// </summary>
		public const int TOKEN_QUERY = 8;

		public const int TOKEN_ADJUST_PRIVILEGES = 32;

		public const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

		public const int EWX_LOGOFF = 0;

		public const int EWX_SHUTDOWN = 1;

		public const int EWX_REBOOT = 2;

		/// <summary>
		/// EWX flags combine with bitwise OR; for example, EWX_SHUTDOWN | EWX_FORCE gives 5.
		/// </summary>
		public const int EWX_FORCE = 4;

		public const int EWX_POWEROFF = 8;

		public const int EWX_FORCEIFHUNG = 16;

		/// <summary>
		/// Matches a TOKEN_PRIVILEGES holding one LUID_AND_ATTRIBUTES entry; Pack = 1 lays the
		/// 4-byte count, 8-byte LUID and 4-byte attributes back to back, 16 bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal struct TokPriv1Luid
		{
			public int Count;

			public long Luid;

			public int Attr;
		}
	}
}
