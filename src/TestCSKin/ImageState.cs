/*
 * Acts as a process-wide store of display and hardware state: temperature and fan status strings,
 * benchmark stage counters, CPU and OS facts, tab-loaded flags and temperature limits. Every
 * member is a static property wrapping a private static field, so any code in the assembly reads
 * and writes the same single copy, with no instance needed. The accessors are marked NoInlining,
 * which keeps each get and set a real method call. Values persist until overwritten, and nothing
 * in this class resets them, so a value from an earlier pass stays visible.
 */
using System.Runtime.CompilerServices;

namespace TestCSKin
{
	internal class ImageState
	{
		/// <summary>
		/// CPUTemperState through CaseFanState, and the four MyComputer states after them, hold
		/// text set by callers; this class stores whatever string it is given, including null, with
		/// no validation.
		/// </summary>
		public static string CPUTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CPUTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CPUTemperState = value; } }

		public static string MainBoardTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _MainBoardTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _MainBoardTemperState = value; } }

		public static string VideoTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _VideoTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _VideoTemperState = value; } }

		public static string DriverTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _DriverTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _DriverTemperState = value; } }

		public static string SafeState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _SafeState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _SafeState = value; } }

		public static string CPUFanState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CPUFanState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CPUFanState = value; } }

		public static string VideoFanState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _VideoFanState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _VideoFanState = value; } }

		public static string CaseFanState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CaseFanState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CaseFanState = value; } }

		/// <summary>
		/// These four MyComputer variants are separate fields from the plain CPU, MainBoard, Video
		/// and Driver states above, so setting one member of a pair leaves the other unchanged.
		/// </summary>
		public static string CPUMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CPUMyComputerTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CPUMyComputerTemperState = value; } }

		public static string MainBoardMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _MainBoardMyComputerTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _MainBoardMyComputerTemperState = value; } }

		public static string VideoMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _VideoMyComputerTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _VideoMyComputerTemperState = value; } }

		public static string DriverMyComputerTemperState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _DriverMyComputerTemperState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _DriverMyComputerTemperState = value; } }

		/// <summary>
		/// Args and UUID are initialized to empty strings, unlike the status strings, so a read
		/// before assignment never returns null.
		/// </summary>
		public static string Args { [MethodImpl(MethodImplOptions.NoInlining)] get { return _args; } [MethodImpl(MethodImplOptions.NoInlining)] set { _args = value; } }

		public static string UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return _uuid; } [MethodImpl(MethodImplOptions.NoInlining)] set { _uuid = value; } }

		/// <summary>
		/// CPUNums starts at 0, so a read before any assignment yields zero rather than a real
		/// count.
		/// </summary>
		public static int CPUNums { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CPUNums; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CPUNums = value; } }

		/// <summary>
		/// Starts at 0; no bounds are applied, so a negative or oversized value set here is
		/// returned unchanged.
		/// </summary>
		public static int CPUTempertureVerticalScrollIndex { [MethodImpl(MethodImplOptions.NoInlining)] get { return _CPUTempertureVerticalScrollIndex; } [MethodImpl(MethodImplOptions.NoInlining)] set { _CPUTempertureVerticalScrollIndex = value; } }

		/// <summary>
		/// IsOS64Bit defaults to true, so the 64-bit case holds until something sets it false;
		/// IsCPUCommandAVX below defaults to true in the same way.
		/// </summary>
		public static bool IsOS64Bit { [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsOS64Bit; } [MethodImpl(MethodImplOptions.NoInlining)] set { _IsOS64Bit = value; } }

		public static string LastBootUpTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return _LastBootUpTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { _LastBootUpTime = value; } }

		/// <summary>
		/// The five Bench integers each start at 0 and share no logic here; whatever values mark a
		/// stage are chosen by callers, and this class does not check their range.
		/// </summary>
		public static int BenchVideoState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _BenchVideoState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _BenchVideoState = value; } }

		public static int BenchGamePerState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _BenchGamePerState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _BenchGamePerState = value; } }

		public static int BenchCPUState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _BenchCPUState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _BenchCPUState = value; } }

		public static int BenchMemoryState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _BenchMemoryState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _BenchMemoryState = value; } }

		public static int BenchDiskState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _BenchDiskState; } [MethodImpl(MethodImplOptions.NoInlining)] set { _BenchDiskState = value; } }

		public static string ComputerDeivce { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ComputerDeivce; } [MethodImpl(MethodImplOptions.NoInlining)] set { _ComputerDeivce = value; } }

		public static string ComputerCaseType { [MethodImpl(MethodImplOptions.NoInlining)] get { return _ComputerCaseType; } [MethodImpl(MethodImplOptions.NoInlining)] set { _ComputerCaseType = value; } }

		/// <summary>
		/// The three IsLoad...TabFrom flags start false and change only when a caller sets them;
		/// nothing in this class clears them, so once set, each stays true until a caller writes
		/// false.
		/// </summary>
		public static bool IsLoadRankTabFrom { [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsLoadRankTabFrom; } [MethodImpl(MethodImplOptions.NoInlining)] set { _IsLoadRankTabFrom = value; } }

		public static bool IsLoadMyDeviceTabFrom { [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsLoadMyDeviceTabFrom; } [MethodImpl(MethodImplOptions.NoInlining)] set { _IsLoadMyDeviceTabFrom = value; } }

		public static bool IsLoadNewsTabFrom { [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsLoadNewsTabFrom; } [MethodImpl(MethodImplOptions.NoInlining)] set { _IsLoadNewsTabFrom = value; } }

		public static bool IsBegingDownloadXunlei { [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsBegingDownloadXunlei; } [MethodImpl(MethodImplOptions.NoInlining)] set { _IsBegingDownloadXunlei = value; } }

		public static bool IsCPUCommandAVX { [MethodImpl(MethodImplOptions.NoInlining)] get { return _IsCPUCommandAVX; } [MethodImpl(MethodImplOptions.NoInlining)] set { _IsCPUCommandAVX = value; } }

		/// <summary>
		/// VideoChipsetOrg and NavMyHardwareReturn start as empty strings and are stored exactly as
		/// given.
		/// </summary>
		public static string VideoChipsetOrg { [MethodImpl(MethodImplOptions.NoInlining)] get { return _VideoChipsetOrg; } [MethodImpl(MethodImplOptions.NoInlining)] set { _VideoChipsetOrg = value; } }

		public static string NavMyHardwareReturn { [MethodImpl(MethodImplOptions.NoInlining)] get { return _NavMyHardwareReturn; } [MethodImpl(MethodImplOptions.NoInlining)] set { _NavMyHardwareReturn = value; } }

		/// <summary>
		/// The four limits are plain defaults, not constants: CPU and MB start at 75, Video at 80
		/// and Disk at 65. A setter can replace any of them at run time with no bounds check; for
		/// example, setting MaxTemperatureDisk to 50 makes every later read return 50.
		/// </summary>
		public static int MaxTemperatureCPU { [MethodImpl(MethodImplOptions.NoInlining)] get { return _MaxTemperatureCPU; } [MethodImpl(MethodImplOptions.NoInlining)] set { _MaxTemperatureCPU = value; } }

		public static int MaxTemperatureMB { [MethodImpl(MethodImplOptions.NoInlining)] get { return _MaxTemperatureMB; } [MethodImpl(MethodImplOptions.NoInlining)] set { _MaxTemperatureMB = value; } }

		public static int MaxTemperatureVideo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _MaxTemperatureVideo; } [MethodImpl(MethodImplOptions.NoInlining)] set { _MaxTemperatureVideo = value; } }

		public static int MaxTemperatureDisk { [MethodImpl(MethodImplOptions.NoInlining)] get { return _MaxTemperatureDisk; } [MethodImpl(MethodImplOptions.NoInlining)] set { _MaxTemperatureDisk = value; } }

		/// <summary>
		/// Backing fields for the twelve status strings; none has an initializer, so each is null
		/// until its setter runs. Unlike canStop in HWInfoState, none of the fields in this class
		/// is volatile.
		/// </summary>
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

		private static string _args = "";

		private static string _uuid = "";

		private static int _CPUNums = 0;

		private static int _CPUTempertureVerticalScrollIndex = 0;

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

		private static bool _IsBegingDownloadXunlei = false;

		private static bool _IsCPUCommandAVX = true;

		private static string _VideoChipsetOrg = "";

		private static string _NavMyHardwareReturn = "";

		private static int _MaxTemperatureCPU = 75;

		private static int _MaxTemperatureMB = 75;

		private static int _MaxTemperatureVideo = 80;

		private static int _MaxTemperatureDisk = 65;
	}
}
