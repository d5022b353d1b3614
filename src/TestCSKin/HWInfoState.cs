using System.Runtime.CompilerServices;

namespace TestCSKin
{
	internal class HWInfoState
	{
		/// <summary>
		/// Marks that loading of the XML hardware data has finished.
		/// </summary>
		public static bool HWInfXMLOverState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int HWInfInitState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static bool canStop { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		private static int _HWInfInitState;

		private static bool _HWInfXMLOverState;

		/// <summary>
		/// Volatile so that a write from one thread is seen by a reader on another thread without
		/// caching.
		/// </summary>
		private static volatile bool _canStop;
	}
}
