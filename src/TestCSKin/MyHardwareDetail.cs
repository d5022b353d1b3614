/*
 * Keeps hardware-detail data in static storage: two DataTables for entries and pictures, plus the
 * latest memory benchmark's strings and result entity. Table building, loading and report output
 * are static methods, and ReportLineBuilder pairs a StringBuilder with an AppendItem method taking
 * a HardwareDetail.
 */
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using TestCSKin.Model;

namespace TestCSKin
{
	public class MyHardwareDetail
	{
		public MyHardwareDetail()
		{
		}

		public static void CreateDataTable()
		{
			
			
		}

		/// <summary>
		/// SmallType defaults to 0, so callers can pass only the name, description and type.
		/// </summary>
		private static void AddHardwareData(string strName, string strDescription, int iType, int SmallType = 0)
		{
		}

		private static void AddHardwareDataPic(string strPicName, int iType)
		{
			
			
		}

		private static string GetXMLNodeData(XmlNode node, string strNodeData)
		{
			
			return null;
		}

		private static string GetCPUCommands(XmlNode node)
		{
			
			return null;
		}

		public static void LoadHWInfoSDKData()
		{
			
		}

		public static string OutReportFile()
		{
			
			return null;
		}

		private sealed class ReportLineBuilder
		{
			public StringBuilder sb;

			public ReportLineBuilder()
			{
			}

			public void AppendItem(HardwareDetail item)
			{
				
			}
		}

		/// <summary>
		/// Both tables are created once when the type initializes and are shared by every instance
		/// and caller, so rows added anywhere are seen everywhere.
		/// </summary>
		public static DataTable dtHardware = new DataTable();

		public static DataTable dtHardwarePic = new DataTable();

		/// <summary>
		/// The form reference is the one per-instance member here; everything else is static.
		/// </summary>
		public FrmMyHardware frmMyHardware;

		/// <summary>
		/// The latest memory benchmark: test time, score, and the modules' size, speed, maker and channels.
		/// </summary>
		public static string strMemoryTestTime = "";
		public static MemoryTestResultEntity myMemoryTestResultEntity = new MemoryTestResultEntity();
		public static string strMemoryTotalSize = "";
		public static string strMemoryMHz = "";
		public static string strMemoryBrand = "";
		public static string strMemoryChannel = "";
	}

	public class MemoryTestResultEntity
	{
		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		public string QWSTestScore = "";
	}
}
