/*
 * Stores login state in statics: a flag behind non-inlined accessors, plus public name, ID, token
 * and last-login-time fields.
 */
using System.Runtime.CompilerServices;

namespace TestCSKin
{
	public class UserLoginInfo
	{
		public static bool UserLoginState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UserLoginState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _UserLoginState = value; } }

		public static string UserName;

		public static string UserID;

		public static string UserToken;

		public static string UserLastLoginTime;

		public static readonly string strAPIUrl;

		/// <summary>
		/// Starts false until a setter runs.
		/// </summary>
		private static bool _UserLoginState = false;

	}
}
