/*
 * Groups static methods that each take a UUID string, some with a class, type, nickname, or action
 * and command pair, and return a string. GetMyComputerList takes no UUID and PostMyComputerDeivce
 * returns nothing.
 */
using System.Runtime.CompilerServices;

namespace TestCSKin.Model
{
	internal class MyComputerDevice
	{
		public static string GetMyScore(string strUUID, string strClass)
		{
			
			return null;
		}

		public static string GetMyNewDevice(string strUUID)
		{
			
			return null;
		}

		public static string ModifyMyComputerName(string strUUID, string strComputerNickName)
		{
			
			return null;
		}

		public static string DeleteMyComputerUUID(string strUUID)
		{
			
			return null;
		}

		public static string GetOrSendMyComputerStatus(string strUUID, string strAction, string strCommand)
		{
			
			return null;
		}

		public static string GetMyComputerList()
		{
			
			return null;
		}

		public static string GetMyComputerScoreAndRank(string strUUID)
		{
			
			return null;
		}

		public static void PostMyComputerDeivce()
		{
			
		}

		public static string GetMyTemperatureHistory(string strUUID, string strType)
		{
			
			return null;
		}
	}
}
