using System;
using System.Collections.Generic;
using System.Windows;

namespace TestCEF
{
    /// <summary>
    /// Process-wide state shared by every page and worker. All members are static, so a value
    /// written anywhere is seen everywhere. Only the mouse-button counters below are guarded by
    /// locks; every other member is a plain auto-property or field with no synchronization.
    /// </summary>
    class ImageState
    {
        /// <summary>
        /// No initializer, so this starts as false until some caller sets it.
        /// </summary>
        public static bool IsReady { get; set; }

        #region 传感器温度状态字段

        /// <summary>
        /// CPU温度状态
        /// </summary>
        public static string CPUTemperState { get; set; } = CL.HH;
        /// <summary>
        /// 主板温度状态
        /// </summary>
        public static string MainBoardTemperState { get; set; } = CL.HH;
        /// <summary>
        /// 显卡温度状态
        /// </summary>
        public static string VideoTemperState { get; set; } = CL.HH;
        /// <summary>
        /// 驱动体温度状态, 1:正常 2:警告 3:危险
        /// </summary>
        public static string DriverTemperState { get; set; } = CL.HH;

        /// <summary>
        /// 机箱安全状态, 1:正常 2:警告
        /// </summary>
        public static string SafeState { get; set; } = CL.FG;
        /// <summary>
        /// CPU风扇转速, 1:正常 2:风扇停转了
        /// </summary>
        public static string CPUFanState { get; set; } = CL.JHH;
        /// <summary>
        /// 显卡风扇转速, 1:正常 2:风扇停转了
        /// </summary>
        public static string VideoFanState { get; set; } = CL.JHH;
        /// <summary>
        /// 机箱风扇转速, 1:正常 2:风扇停转了
        /// </summary>
        public static string CaseFanState { get; set; } = CL.JHH;

        /// <summary>
        /// CPU我的电脑温度状态
        /// </summary>
        public static string CPUMyComputerTemperState { get; set; } = CL.HH;
        /// <summary>
        /// 主板我的电脑温度状态
        /// </summary>
        public static string MainBoardMyComputerTemperState { get; set; } = CL.HH;
        /// <summary>
        /// 显卡我的电脑温度状态
        /// </summary>
        public static string VideoMyComputerTemperState { get; set; } = CL.HH;
        /// <summary>
        /// 驱动体我的电脑温度状态
        /// </summary>
        public static string DriverMyComputerTemperState { get; set; } = CL.HH;
        #endregion

        #region 传递参数
        /// <summary>
        /// 传递参数
        /// </summary>
        public static string Args { get; set; } = "";
        /// <summary>
        /// 硬件辨识码
        /// </summary>
        public static string UUID { get; set; } = "";
        /// <summary>
        /// 2022/10/28 标记机房的CPU型号，用来判断是否AMD CPU
        /// </summary>
        public static int CPUNums { get; set; } = 0;
        /// <summary>
        /// 2022/10/28 CPU温度日志表格更垂直滚动条的位置
        /// </summary>
        public static int CPUTempertureVerticalScrollIndex { get; set; } = 0;

        /// <summary>
        /// 2022/10/26 是否64位操作系统
        /// </summary>
        public static bool IsOS64Bit { get; set; } = true;
        /// <summary>
        /// 2022/10/26 操作系统最后一次开机时间
        /// </summary>
        public static string LastBootUpTime { get; set; } = "";
        /// <summary>
        /// 2022/10/26 MyComputerBenchVideo页面 加载状态
        /// </summary>
        public static int BenchVideoState { get; set; } = 0;
        /// <summary>
        /// 2022/10/26 MyComputerBenchVideo页面 游戏加速状态
        /// </summary>
        public static int BenchGamePerState { get; set; } = 0;
        /// <summary>
        /// 2022/10/26 MyComputerBenchCPU页面 秒表计时器运行状态  
        /// </summary>
        public static int BenchCPUState { get; set; } = 0;
        /// <summary>
        /// 2022/10/26 MyComputerBenchDisk页面 秒表计时器运行状态
        /// </summary>
        public static int BenchDiskState { get; set; } = 0;
        /// <summary>
        /// 2022/10/26 区分是桌面还是笔记本电脑
        /// C=台式机 N=笔记本电脑 其他=PCI-E机箱 Server=服务器/工作站
        /// </summary>
        public static string ComputerDeivce { get; set; } = "";
        /// <summary>
        /// 2022/10/24 当前PC端页面是否加载 RankTabFrom
        /// </summary>
        public static bool IsLoadRankTabFrom { get; set; } = false;
        /// <summary>
        /// 2022/10/27 当前PC端页面是否加载 MyDeviceTabFrom
        /// </summary>
        public static bool IsLoadMyDeviceTabFrom { get; set; } = false;
        /// <summary>
        /// 2022/10/27 当前PC端页面是否加载 NewsTabFrom
        /// </summary>
        public static bool IsLoadNewsTabFrom { get; set; } = false;
        /// <summary>
        /// 2022/10/27 是否开始下载Xunlei
        /// </summary>
        public static bool IsBegingDownloadXunlei { get; set; } = false;
        /// <summary>
        /// 2022/10/27 CPU是否支持AVX命令
        /// </summary>
        public static bool IsCPUCommandAVX { get; set; } = true;
        #endregion

        #region 显卡核心芯片组
        /// <summary>
        /// 2022/09/28 显示名称
        /// </summary>
        public static string VideoCardName { get; set; } = "";
        /// <summary>
        /// 显卡芯片名称, 隐士显卡AMD
        /// </summary>
        public static string VideoChipsetName { get; set; } = "";
        /// <summary>
        /// DeviceD9, [整合Intel]显示名称
        /// </summary>
        public static string VideoCardNameIntegration { get; set; } = "";
        /// <summary>
        /// DeviceD9, [整合Intel]显卡芯片名称
        /// </summary>
        public static string VideoChipsetIntegration { get; set; } = "";

        #region 改成原名会导致Bechmarks部分内容显示不正确
        /// <summary>
        /// [整合Intel]显卡芯片名称
        /// </summary>
        public static string VideoChipsetIntegrationORG { get; set; } = "";
        /// <summary>
        /// DeviceD9, 显卡名称, 隐士显卡Intel()
        /// </summary>
        public static string VideoCardNameIntegrationORG { get; set; } = "";
        #endregion

        /// <summary>
        /// DeviceD9, [整合Intel]驱动版本号
        /// </summary>
        public static string VideoDriverVersionIntegration { get; set; } = "";
        /// <summary>
        /// DeviceD9, [独立显卡]Dotnet Core & VideoController里的Name
        /// </summary>
        public static string VideoInDBNetCoreName { get; set; } = "";
        /// <summary>
        /// DeviceD9, [独立显卡]Dotnet Core & VideoController里的Model
        /// </summary>
        public static string VideoInDBNetModel { get; set; } = "";
        /// <summary>
        /// DeviceD9, [独立显卡]HardwareID截取的ID
        /// "PCI\VEN_15AD&DEV_0405', 得到:15AD-0405
        /// </summary>
        public static string VideoHardwareID { get; set; } = "";
        /// <summary>
        /// DeviceD9, [整合Intel]HardwareID截取的ID
        /// "PCI\VEN_15AD&DEV_0405', 得到:15AD-0405
        /// </summary>
        public static string VideoHardwareIDIntegration { get; set; } = "";
        /// <summary>
        /// DeviceD9, [独立显卡]DeviceInstanceID截取的ID
        /// "PCI\VEN_15AD&DEV_0405', 得到: VEN_15AD&DEV_0405
        /// </summary>
        public static string VideoDeviceInstanceID { get; set; } = "";
        /// <summary>
        /// DeviceD9, [整合Intel]DeviceInstanceID截取的ID
        /// "PCI\VEN_15AD&DEV_0405', 得到: VEN_15AD&DEV_0405
        /// </summary>
        public static string VideoDeviceInstanceIDIntegration { get; set; } = "";
        /// <summary>
        /// DeviceD9, 2022/09/26 显卡驱动日期
        /// </summary>
        public static string VideoDriverVersion { get; set; } = "";
        #endregion

        #region 主板
        /// <summary>
        /// MyComputerInfo页面 (Manufacturer / Product)
        /// </summary>
        public static string MBName { get; set; } = "";
        /// <summary>
        /// MyComputerInfo页面 (Version)
        /// </summary>
        public static string MBChipset { get; set; } = "";
        /// <summary>
        /// MyComputerInfo页面 (BIOSReleaseDate)
        /// </summary>
        public static string MBBIOSVer { get; set; } = "";
        /// <summary>
        /// MyComputerInfo页面 (O:Manufacturer, 1:Name, 2:ReleaseDate)
        /// </summary>
        public static string MBBIOSDate { get; set; } = "";
        #endregion

        #region 开机自动网络联网信息
        /// <summary>
        /// 2022/09/23 主板DeviceID截取的ID
        /// "USB\ROOT_HUB30\5&8E06D48&0&0"  得到:  5&8E06D48&0&0_ROOT_HUB30
        /// </summary>
        public static string BusHardwareID { get; set; } = "";
        /// <summary>
        /// 2022/09/25 主板DeviceID截取的ID
        /// "USB\ROOT_HUB30\5&8E06D48&0&0"  得到:  5&8E06D48&0&0_ROOT_HUB30
        /// </summary>
        public static string BusDeviceInstanceID { get; set; } = "";
        /// <summary>
        /// 2022/09/23,显卡芯片KEY(发送给服务器验证使用) 
        /// </summary>
        public static string VideoChipsetOrg { get; set; } = "";
        /// <summary>
        /// 2022/09/25 显存大小
        /// </summary>
        public static int VideoMemorySize { get; set; } = 0;
        /// <summary>
        /// 2022/09/25 NavMyHardware README中的返回值
        /// </summary>
        public static string NavMyHardwareReturn { get; set; } = "";
        #endregion

        #region WS 2022/09/28 温度常量
        /// <summary>
        /// CPU 最大允许温度
        /// </summary>
        public static int MaxTemperatureCPU { get; set; } = 75;
        /// <summary>
        /// 主板 最大允许温度
        /// </summary>
        public static int MaxTemperatureMB { get; set; } = 75;
        /// <summary>
        /// 显卡 最大允许温度
        /// </summary>
        public static int MaxTemperatureVideo { get; set; } = 80;
        /// <summary>
        /// 硬盘 最大允许温度
        /// </summary>
        public static int MaxTemperatureDisk { get; set; } = 65;
        #endregion

        #region WS 2022/09/28 远程控制开关 常量
        /// <summary>
        /// 远程控制开关, sbyte类型
        /// 二进制:0000 00010 0000 1001 (ABCDEFGHIJKL)
        /// 0000 0000 0000 0001
        /// Bit[A]: 未开启中控指令下载:1(未勾选托盘->中控托管)
        ///     0不开启, 1开启。
        /// 0000 0000 0000 0010
        /// Bit[K]: 杀毒软件(目前没有设计)。
        /// 0000 0000 0000 0100
        /// Bit[K]: 禁用通知(目前没有设计)
        /// 0000 0000 0000 1000
        /// Bit[H]: 区分渠道
        /// 0000 0000 0001 0000
        /// Bit[J]: 机柜内部设置的功能值, 
        /// 0=正常, 不开启 ;0000 0000 0010 0000
        /// 1=禁3D测试; 0000 0000 0100 0000
        /// 2=禁有提示，但是不写站点。
        /// 再后面：测试类 应该有些测试项目不支持；
        /// 0000 0000 1000 0000
        /// Bit[I]: 开启XunLei更新 
        /// 0=正常, 1=XunLei关闭
        /// DLFlag=Bit[A] |(Bit[C]x2) | (Bit[K]x4) | (Bit[H]x16) | (Bit[J]x32) | (Bit[I]x64);
        /// </summary>
        public static int SettingSwitch { get; set; } = 511;
        #endregion

        #region WS 2022/10/14 网络数据-HardwareInfo.dll查出的硬件信息-给DLang页面看的内容
        /// <summary>
        /// Starts as an empty string rather than null, so readers can pass it on without a null
        /// check. It holds JSON text as a string; parsing is left to the consumer.
        /// </summary>
        public static string JSONFirstHWInfoValue { get; set; } = "";
        #endregion

        #region WS 2022/10/18 网络数据-HardwareInfo.dll加载时获得的实时硬件数据-给DLang页面看的内容
        /// <summary>
        /// Empty-string default like JSONFirstHWInfoValue. A reader may see an older or newer
        /// snapshot, since writes are not synchronized.
        /// </summary>
        public static string JSONSensorValue { get; set; } = "";
        #endregion

        #region WS 2022/10/18 QIST跑分页面游戏加速度进度条
        /// <summary>
        /// Progress value for the game benchmark bar, starting at 0. The range is whatever the
        /// writer and the progress bar agree on.
        /// </summary>
        public static int BenchprogressBarGame { get; set; } = 0;
        #endregion

        #region WS 2022/10/18 写入Score.dll的跑分结果
        /// <summary>
        /// Empty until a full benchmark result has been written. Readers should treat "" as no
        /// result yet.
        /// </summary>
        public static string JSONBenchAllValue { get; set; } = "";
        #endregion

        #region 跑分动态进度条
        /// <summary>
        /// 2022/11/15
        /// 记录当前跑分的StartAction
        /// </summary>
        public static string CurrBenchAllItem { get; set; } = "";
        /// <summary>
        /// 2022/11/15
        /// 记录当前跑分队列的Class
        /// </summary>
        public static string CurrBenchClass { get; set; } = "";
        #endregion

        #region WS 2022/10/24 写入1~4个跑分总分
        /// <summary>
        /// WS 2022/10/29 QIST跑分总分
        /// </summary>
        public static int GameTotalScore { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/27 多维高级跑分状态
        /// </summary>
        public static int BenchAllStatus { get; set; } = 1;
        /// <summary>
        /// WS 2022/10/25 超越人数计算提示
        /// </summary>
        public static string GameBeyond { get; set; } = CL.BWM;
        /// <summary>
        /// WS 2022/10/25 电脑类型提示
        /// </summary>
        public static string GameDesc { get; set; } = "";
        /// <summary>
        /// WS 2022/12/14 取消多维高级跑分进度动效
        /// </summary>
        public static bool BenchAllCancelWorking { get; set; } = false;
        /// <summary>
        /// WS 2022/10/28 QIST跑分总分组成部分之CPU得分
        /// </summary>
        public static int GameCPUScore { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/28 QIST跑分总分组成部分之Video得分
        /// </summary>
        public static int GameVideoScore { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/28 QIST跑分总分组成部分之Memory得分
        /// </summary>
        public static int GameMemoryScore { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/28 QIST跑分总分组成部分之Volume得分
        /// </summary>
        public static int GameDiskScore { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/29 QIST跑分总分组成部分之CPU计算比例
        /// </summary>
        public static double dGameCPURate { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/29 QIST跑分总分组成部分之Video计算比例
        /// </summary>
        public static double dGameVideoRate { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/29 QIST跑分总分组成部分之Memory计算比例
        /// </summary>
        public static double dGameMemoryRate { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/29 QIST跑分总分组成部分之Volume计算比例
        /// </summary>
        public static double dGameDiskRate { get; set; } = 0;
        #endregion

        #region WS 2022/11/15 网络数据-Score.dll算出来的跑分结果-快捷跑分CPU
        /// <summary>
        /// Empty until a quick CPU benchmark result has been written. "" means no result yet.
        /// </summary>
        public static string JSONBenchCPUValue { get; set; } = "";
        /// <summary>
        /// WS 2022/12/14 快捷跑分CPU动效
        /// </summary>
        public static bool BenchCPUCancelWorking { get; set; } = false;
        #endregion

        #region WS 2022/11/01 网络数据-Video驱动更新下载页面UI使用
        /// <summary>
        /// Empty-string default. It holds the JSON passed to the driver-update download page.
        /// </summary>
        public static string JSONUpDateDownloadValue { get; set; } = "";
        /// <summary>
        /// 2022/10/29 传递aria2下载状态值
        /// </summary>
        public static int UpDateDownloadStatus { get; set; } = 0;
        /// <summary>
        /// WS 2022/10/30 单项跑分CPU状态
        /// </summary>
        public static int BenchCPUStatus { get; set; } = 0;
        #endregion

        #region WS 2022/12/12 网络数据-Score.dll算出来的跑分结果-快捷跑分Video
        /// <summary>
        /// Empty until a quick video benchmark result has been written. "" means no result yet.
        /// </summary>
        public static string JSONBenchVideoValue { get; set; } = "";
        /// <summary>
        /// Kept separate from JSONBenchVideoValue so that download progress data and the benchmark
        /// result do not overwrite each other.
        /// </summary>
        public static string JSONBenchVideoDownloadValue { get; set; } = "";
        /// <summary>
        /// 2022/10/31 从Aria2返回的下载状态
        /// </summary>
        public static int BenchVideoDownloadStatus { get; set; } = 0;
        /// <summary>
        /// 2022/10/31 从Aria2返回的下载GID
        /// </summary>
        public static string BenchVideoDownloadGid { get; set; } = "";
        /// <summary>
        /// WS 2022/12/14 快捷跑分Video动效
        /// </summary>
        public static bool BenchVideoCancelWorking { get; set; } = false;
        /// <summary>
        /// WS 2022/10/30 单项跑分Video状态
        /// </summary>
        public static int BenchVideoStatus { get; set; } = 0;
        #endregion

        #region WS 2022/12/13 网络数据-Score.dll算出来的跑分结果-快捷跑分Memory
        /// <summary>
        /// Empty until a quick memory benchmark result has been written. "" means no result yet.
        /// </summary>
        public static string JSONBenchMemoryValue { get; set; } = "";
        /// <summary>
        /// WS 2022/12/14 快捷跑分Memory动效
        /// </summary>
        public static bool BenchMemoryCancelWorking { get; set; } = false;
        /// <summary>
        /// WS 2022/10/30 单项跑分Memory状态
        /// </summary>
        public static int BenchMemoryStatus { get; set; } = 0;
        #endregion

        #region WS 2022/12/13 网络数据-Score.dll算出来的跑分结果-快捷跑分Disk
        /// <summary>
        /// Empty until a quick disk benchmark result has been written. "" means no result yet.
        /// </summary>
        public static string JSONBenchDiskValue { get; set; } = "";
        /// <summary>
        /// WS 2022/12/14 快捷跑分Disk动效
        /// </summary>
        public static bool BenchDiskCancelWorking { get; set; } = false;
        /// <summary>
        /// WS 2022/10/30 单项跑分Disk状态
        /// </summary>
        public static int BenchDiskStatus { get; set; } = 0;
        #endregion

        #region WS 2022/11/15 磁盘信息
        /// <summary>
        /// Empty-string default. It holds disk information as JSON text.
        /// </summary>
        public static string JSONLoclDiskInfo { get; set; } = "";
        #endregion

        #region WS 2022/12/13 HTMLPath变量声明
        /// <summary>
        /// 启动URL
        /// </summary>
        public static string StrStartUrl { get; set; } = "";
        #endregion

        /// <summary>
        /// 是否首次加载
        /// </summary>
        public static bool IsFirstLoad { get; set; } = true;

        /// <summary>
        /// SetForegroundWindow使用的加载完成执行的方法名，做保留
        /// </summary>
        public static string LoadOverAction { get; set; } = "";

        #region 当前DPI比例
        /// <summary>
        /// 当前DPI比例， double类型
        /// </summary>
        public static double CurrDPIRate { get; set; } = 1;
        /// <summary>
        /// 当前DPI除以96的结果('/H',处理多屏幕的情况下)
        /// </summary>
        public static double CurrDpm { get; set; } = 0;
        #endregion

        #region WS 2022/11/05 蓝牙信息
        /// <summary>
        /// Empty-string default. It holds Bluetooth battery data as JSON text.
        /// </summary>
        public static string JsonBlueToothBattery { get; set; } = "";
        #endregion

        #region 主板，显卡驱动版本显示

        /// <summary>
        /// 经营商名称(存储型号,根据它获得显卡驱动信息)  GetBrandName
        /// </summary>
        public static string BrandName { get; set; } = "";
        /// <summary>
        /// 2022/10/04 = shHardwareMonitor插件用到的字段（key）， 第三方软件主板型号获取(Build)
        /// </summary>
        public static string System_Manufacturer { get; set; } = "";
        /// <summary>
        /// 2022/10/05 第三方型号Family
        /// </summary>
        public static string Family { get; set; } = "";
        /// <summary>
        /// 2022/10/05 第三方型号ProductName (wmi获取ManufacturerName)
        /// </summary>
        public static string ProductName { get; set; } = "";
        #endregion

        #region cpu,driver,sensors,制冷方案
        /// <summary>
        /// 机箱型号
        /// </summary>
        public static string CaseType { get; set; } = "";
        /// <summary>
        /// CPU型号名称
        /// </summary>
        public static string CPUName { get; set; } = "";
        /// <summary>
        /// TDP参数，例如 245W/95W
        /// </summary>
        public static string CPUTDP { get; set; } = "";
        /// <summary>
        /// 2022/10/25 PC驱动更新Aria2下载状态，1=开始 2=正在下载 3=下载完成
        /// </summary>
        public static int SoftMgrDownloadStatus { get; set; } = 0;
        #endregion

        #region DownloadSone
        /// <summary>
        /// 软件管家界面窗口宽度
        /// </summary>
        public static int LastMainWindowWidth { get; set; } = 1100;
        /// <summary>
        /// 软件管家界面窗口高度
        /// </summary>
        public static int LastMainWindowHeight { get; set; } = 710;
        /// <summary>
        /// PC驱动更新-单项下载数据
        /// </summary>
        private static string JSONSoftMgrDownloadValue { get; set; } = "";
        #endregion

        #region 6507装机-DriverInstall
        /// <summary>
        /// 文件夹：显卡驱动下载位置
        /// </summary>
        public static string VideoDrivers { get; set; } = "";
        /// <summary>
        /// 文件夹：主板驱动下载位置
        /// </summary>
        public static string MBDrivers { get; set; } = "";
        /// <summary>
        /// 文件夹：显示器驱动下载位置
        /// </summary>
        public static string MonitorDrivers { get; set; } = "";
        /// <summary>
        /// 文件夹：声卡驱动下载位置
        /// </summary>
        public static string SoundCardDrivers { get; set; } = "";
        /// <summary>
        /// 文件夹：网卡驱动下载位置
        /// </summary>
        public static string NetCardDrivers { get; set; } = "";
        /// <summary>
        /// 文件夹：下载保存文件夹
        /// </summary>
        public static string DownloadSavePath { get; set; } = "";
        #endregion

        #region 通知机柜芯片更新敏感信息
        /// <summary>
        /// ws链接地址
        /// </summary>
        public static string WSUrl { get; set; } = "";
        /// <summary>
        /// WS链接加密的Token
        /// </summary>
        public static string WSJWT { get; set; } = "";
        /// <summary>
        /// JWT的超时时间
        /// </summary>
        public static DateTime WSExpiry { get; set; } = DateTime.Now.AddHours(-10);

        /// <summary>
        /// 是否发送过消息，是的话根据中控顾虑冰箱发送消息
        /// </summary>
        public static bool BIsSendWSMSG { get; set; } = false;
        #endregion

        #region 2023/02/14 记录选中点击的硬盘信息
        /// <summary>
        /// One shared list instance is created at type load. List&lt;T&gt; is not synchronized, so
        /// concurrent add and enumerate from different threads need outside coordination. Assigning
        /// a new list replaces the instance for all readers.
        /// </summary>
        public static List<DiskDevInfo> ListDiskData { get; set; } = new List<DiskDevInfo>();
        #endregion

        #region 2023/02/14 WS更新智能化版本的管理员账户所需数据
        /// <summary>
        /// 机箱类型
        /// </summary>
        public static string ComputerCaseType { get; set; } = "";
        /// <summary>
        /// 计算机名称
        /// </summary>
        public static string ComputerName { get; set; } = "";
        /// <summary>
        /// 操作系统名称
        /// </summary>
        public static string OSName { get; set; } = "";
        /// <summary>
        /// 安装时间
        /// </summary>
        public static string InstallDate { get; set; } = "";
        #endregion

        #region 
        /// <summary>
        /// 判断谷歌信息开启后再调用
        /// </summary>
        public static bool IsTempPopNews { get; set; } = true;
        /// <summary>
        /// 判断是否VIP成功
        /// </summary>
        public static bool IsVIP { get; set; } = false;
        /// <summary>
        /// 鼠标个性化设置
        /// </summary>
        public static bool IsMouseStart { get; set; } = false;
        #endregion

        /// <summary>
        /// 电脑品牌名称
        /// </summary>
        public static string ComputerBrandName { get; set; } = "";

        /// <summary>
        /// DirectX12
        /// </summary>
        public static bool IsDX12 { get; set; } = false;

        #region 硬盘温度
        /// <summary>
        /// 2024/05/28 记录硬盘编号
        /// </summary>
        public static int TempDiskIndex { get; set; } = 0;
        #endregion

        #region CallBack
        /// <summary>
        /// 鼠标左键激活总次数
        /// </summary>
        private static object lockLMBCount = new object();
        /// <summary>
        /// Backing value for LMBCount. It is touched only inside lockLMBCount so that a 64-bit
        /// value is never read half-written in a 32-bit process, where ulong reads and writes are
        /// not atomic.
        /// </summary>
        private static ulong _LMBCount = 0;
        /// <summary>
        /// Each button counter has its own lock object, so updates to different buttons never wait
        /// on each other.
        /// </summary>
        public static ulong LMBCount
        {
            // The lock spans only this single read. An expression like LMBCount++ takes the lock
            // once for the get and again for the set, so callers that need the whole increment to
            // be atomic must add their own synchronization.
            get
            {
                // Taking the lock on read also gives a memory barrier, so a value set on another
                // thread is visible here.
                lock (lockLMBCount)
                {
                    return _LMBCount;
                }
            }
            // The setter stores any value, including 0 for a reset. Incrementing past
            // ulong.MaxValue in the default unchecked context wraps to 0 rather than throwing.
            set
            {
                lock (lockLMBCount)
                {
                    _LMBCount = value;
                }
            }
        }
        /// <summary>
        /// 鼠标右键激活总次数
        /// </summary>
        private static object lockRMBCount = new object();
        /// <summary>
        /// Backing value for RMBCount. It is accessed only under lockRMBCount, for the same
        /// torn-read reason as _LMBCount.
        /// </summary>
        private static ulong _RMBCount = 0;
        /// <summary>
        /// Same pattern as LMBCount: the lock covers one get or one set, not a read-modify-write
        /// pair.
        /// </summary>
        public static ulong RMBCount
        {
            get
            {
                lock (lockRMBCount)
                {
                    return _RMBCount;
                }
            }
            set
            {
                lock (lockRMBCount)
                {
                    _RMBCount = value;
                }
            }
        }
        /// <summary>
        /// 鼠标中键激活总次数
        /// </summary>
        private static object lockMMBCount = new object();
        /// <summary>
        /// Backing value for MMBCount, guarded only by lockMMBCount.
        /// </summary>
        private static ulong _MMBCount = 0;
        /// <summary>
        /// Same locking rules as LMBCount. A ++ on this property is two separately locked steps.
        /// </summary>
        public static ulong MMBCount
        {
            get
            {
                lock (lockMMBCount)
                {
                    return _MMBCount;
                }
            }
            set
            {
                lock (lockMMBCount)
                {
                    _MMBCount = value;
                }
            }
        }
        /// <summary>
        /// 鼠标扩展侧键1激活(回退)总次数
        /// </summary>
        private static object lockMBBackCount = new object();
        /// <summary>
        /// Backing value for MBBackCount, guarded only by lockMBBackCount.
        /// </summary>
        private static ulong _MBBackCount = 0;
        /// <summary>
        /// Same locking rules as LMBCount. A ++ on this property is two separately locked steps.
        /// </summary>
        public static ulong MBBackCount
        {
            get
            {
                lock (lockMBBackCount)
                {
                    return _MBBackCount;
                }
            }
            set
            {
                lock (lockMBBackCount)
                {
                    _MBBackCount = value;
                }
            }
        }
        /// <summary>
        /// 鼠标扩展侧键2激活(前进)总次数
        /// </summary>
        private static object lockMBForwardCount = new object();
        /// <summary>
        /// Backing value for MBForwardCount, guarded only by lockMBForwardCount.
        /// </summary>
        private static ulong _MBForwardCount = 0;
        /// <summary>
        /// Same locking rules as LMBCount. A ++ on this property is two separately locked steps.
        /// </summary>
        public static ulong MBForwardCount
        {
            get
            {
                lock (lockMBForwardCount)
                {
                    return _MBForwardCount;
                }
            }
            set
            {
                lock (lockMBForwardCount)
                {
                    _MBForwardCount = value;
                }
            }
        }
        #endregion
        #region bIsLock
        /// <summary>
        /// Public field rather than property, with no lock around it. Reads and writes of a bool
        /// are atomic, but no memory barrier is applied here.
        /// </summary>
        public static bool bIsLock = false;
        #endregion
    }
}
