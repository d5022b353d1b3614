/*
 * Holds one hardware entry as a name, a description and two integer codes. The entry can be filled
 * through the constructor and changed later through the properties. It also declares static
 * methods, one per device category, that each return a List<HardwareDetail>.
 */
using System.Collections.Generic;

namespace TestCEF
{
    class HardwareDetail
    {
        private string name;
        private string description;
        /// <summary>
        /// Neither integer code is range-checked anywhere in this class, so any int value,
        /// including a negative one, is kept.
        /// </summary>
        private int contenttype;
        private int smalltype;

        /// <summary>
        /// Each property reads and writes its backing field directly with no checks, so a value set
        /// here replaces whatever the constructor stored.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public int SmallType
        {
            get { return smalltype; }
            set { smalltype = value; }
        }
        public int ContentType
        {
            get { return contenttype; }
            set { contenttype = value; }
        }

        /// <summary>
        /// Both codes default to 0, so new HardwareDetail(n, d) leaves ContentType and SmallType at
        /// 0. No argument is validated, so a null name or description is stored as given.
        /// </summary>
        public HardwareDetail(string name, string description, int contenttype = 0, int smalltype = 0)
        {
            this.name = name;
            this.description = description;
            this.contenttype = contenttype;
            this.smalltype = smalltype;
        }

        /// <summary>
        /// Callers receive the list reference as returned and should test it for null before
        /// iterating or counting it.
        /// </summary>
        public static List<HardwareDetail> GetCPUDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetCPUDetailDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetMainboardDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetMainboardDetailDetailList()
        {
            return null;
        }
        public static List<HardwareDetail> GetMemoryDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetMemoryDetailDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetDriveDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetDriveDetailDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetVideoDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetVideoDetailDetailList()
        {
            return null;
        }
        /// <summary>
        /// This method and those after it return a single List&lt;HardwareDetail&gt;, with no
        /// paired second list method.
        /// </summary>
        public static List<HardwareDetail> GetMonitorDetailList()
        {
            return null;
                
        }
        public static List<HardwareDetail> GetNetcardDetailList()
        {
            return null;
        }
        public static List<HardwareDetail> GetSoundDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetBatteryDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetKeyboardDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetMouseDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetCDROMDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetOtherDetailList()
        {
            return null;
        }
        public static List<HardwareDetail> GetPrinterDetailList()
        {
            return null;
        }

        public static List<HardwareDetail> GetCameraDetailList()
        {
            return null;
        }
    }
}
