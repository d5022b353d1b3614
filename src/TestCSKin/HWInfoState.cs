/*
 * Shares hardware-info progress across the program through static members: an integer init state
 * and two flags, each reached through non-inlined property accessors.
 */
using System.Runtime.CompilerServices;

namespace TestCSKin
{
	internal class HWInfoState
	{
		public static bool HWInfXMLOverState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _HWInfXMLOverState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _HWInfXMLOverState = value; } }

		public static int HWInfInitState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _HWInfInitState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _HWInfInitState = value; } }

		public static bool canStop { [MethodImpl(MethodImplOptions.NoInlining)] get { return _canStop; } [MethodImpl(MethodImplOptions.NoInlining)] set { _canStop = value; } }

		private static int _HWInfInitState;

		private static bool _HWInfXMLOverState;

		/// <summary>
		/// Volatile, so a value set on one thread is read fresh on another rather than from a
		/// cached copy.
		/// </summary>
		private static volatile bool _canStop;
	}
}
