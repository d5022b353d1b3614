/*
 * Exposes two parameterless static methods, ProcTimerInfoUpdate and InfoUpdateSoftware, that
 * return nothing.
 */
using System.Runtime.CompilerServices;

namespace TestCSKin
{
	internal class InfoUpdate
	{
		public static void ProcTimerInfoUpdate()
		{
			
		}

		public static void InfoUpdateSoftware()
		{
			
		}
	}
}
