using System.Runtime.CompilerServices;

namespace TestCSKin
{
	/// <summary>
	/// Process-wide state shared between forms: temperature and fan status, benchmark progress, tab
	/// load flags and alarm thresholds.
	/// </summary>
	internal class ImageState
	{
		public static string CPUTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string MainBoardTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string VideoTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string DriverTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string SafeState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string CPUFanState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string VideoFanState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string CaseFanState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The MyComputer variants hold status for the registered-computer view, kept apart from
		/// the local readings above.
		/// </summary>
		public static string CPUMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string MainBoardMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string VideoMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string DriverMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string Args { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int CPUNums { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Scroll position of the CPU temperature list. It is kept here so the position survives
		/// rebuilding the list.
		/// </summary>
		public static int CPUTempertureVerticalScrollIndex { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static bool IsOS64Bit { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string LastBootUpTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The Bench values hold the progress state of each benchmark. All of them start at 0.
		/// </summary>
		public static int BenchVideoState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int BenchGamePerState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int BenchCPUState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int BenchMemoryState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int BenchDiskState { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string ComputerDeivce { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string ComputerCaseType { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// These flags record whether each tab's content has been loaded, so a tab is not loaded
		/// again. They all start false.
		/// </summary>
		public static bool IsLoadRankTabFrom { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static bool IsLoadMyDeviceTabFrom { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static bool IsLoadNewsTabFrom { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static bool IsBegingDownloadXunlei { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static bool IsCPUCommandAVX { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string VideoChipsetOrg { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static string NavMyHardwareReturn { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Temperature limits in degrees. The defaults are 75 for CPU and mainboard, 80 for video
		/// and 65 for disk.
		/// </summary>
		public static int MaxTemperatureCPU { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int MaxTemperatureMB { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int MaxTemperatureVideo { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public static int MaxTemperatureDisk { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		private static string _CPUTemperState;

		private static string _MainBoardTemperState;

		private static string _VideoTemperState;

		private static string _DriverTemperState;

		private static string _SafeState;

		private static string _CPUFanState;

		private static string _VideoFanState;

		private static string _CaseFanState;

		private static string _CPUMyComputerTemperState;

		private static string _MainBoardMyComputerTemperState;

		private static string _VideoMyComputerTemperState;

		private static string _DriverMyComputerTemperState;

		/// <summary>
		/// Starts as an empty string rather than null, so callers can use it without a null check.
		/// </summary>
		private static string _args = "";

		private static string _uuid = "";

		private static int _CPUNums = 0;

		private static int _CPUTempertureVerticalScrollIndex = 0;

		/// <summary>
		/// Starts true until the operating system is detected.
		/// </summary>
		private static bool _IsOS64Bit = true;

		private static string _LastBootUpTime = "";

		private static int _BenchVideoState = 0;

		private static int _BenchGamePerState = 0;

		private static int _BenchCPUState = 0;

		private static int _BenchMemoryState = 0;

		private static int _BenchDiskState = 0;

		private static string _ComputerDeivce = "";

		private static string _ComputerCaseType = "";

		private static bool _IsLoadRankTabFrom = false;

		private static bool _IsLoadMyDeviceTabFrom = false;

		private static bool _IsLoadNewsTabFrom = false;

		private static bool _IsBegingDownloadXunlie = false;

		/// <summary>
		/// Starts true, so AVX support is assumed until the CPU instruction list is read.
		/// </summary>
		private static bool _IsCPUCommandAVX = true;

		private static string _VideoChipsetOrg = "";

		private static string _NavMyHardwareReturn = "";

		private static int _MaxTemperatureCPU = 75;

		private static int _MaxTemperatureMB = 75;

		private static int _MaxTemperatureVideo = 80;

		private static int _MaxTemperatureDisk = 65;
	}
}
