/*
 * Holds the registry-derived description of one device: its class, hardware and compatible IDs,
 * driver key, provider, driver file, date and problem code. Every setter is internal, so only code
 * in the same assembly fills it in. Each property just returns its backing field, and strings stay
 * null until they are set.
 */
namespace TestCEF.Driver
{
    class ClassDevice
    {
        private string _strClassValue;
        private string _strClassGUIDValue;
        private string _strClassName;
        private string _strDeviceKey;
        private string _strDeviceDescName;
        private string _strHardwareID;
        private string _strHardwareIDS;
        private string _strMatchingDeviceID;
        private string _strComponentID;
        private string _strCompatibleIDs;
        private string _strDriverKey;
        private string _strProviderName;
        private string _strDriver;
        private string _strDriverDate;
        private string _strProblemCode;
        /// <summary>
        /// Starts true, so a device reads as a non-Microsoft driver until code in the assembly sets
        /// it to false.
        /// </summary>
        private bool _bIsNonMSDriver = true;

        public string ClassValue
        {
            get
            {
                return _strClassValue;
            }
            internal set
            {
                _strClassValue = value;
            }
        }
        public string ClassGUIDValue
        {
            get
            {
                return _strClassGUIDValue;
            }
            internal set
            {
                _strClassGUIDValue = value;
            }
        }
        /// <summary>
        /// AddDeviceNode2 compares the lower-cased value with "display" and writes it unchanged as
        /// the sixth record field.
        /// </summary>
        public string ClassName
        {
            get
            {
                return _strClassName;
            }
            internal set
            {
                _strClassName = value;
            }
        }
        public string DeviceKey
        {
            get
            {
                return _strDeviceKey;
            }
            internal set
            {
                _strDeviceKey = value;
            }
        }
        /// <summary>
        /// Written as the seventh record field, except for the display class, which gets a fixed
        /// text instead.
        /// </summary>
        public string DeviceDescName
        {
            get
            {
                return _strDeviceDescName;
            }
            internal set
            {
                _strDeviceDescName = value;
            }
        }
        /// <summary>
        /// GetDeviceList copies the single-backslash form into HardwareIDS and then rewrites this
        /// value with every backslash doubled. AddDeviceNode2 upper-cases it as the first field of
        /// each record.
        /// </summary>
        public string HardwareID
        {
            get
            {
                return _strHardwareID;
            }
            internal set
            {
                _strHardwareID = value;
            }
        }
        /// <summary>
        /// Keeps the copy taken before HardwareID is escaped.
        /// </summary>
        public string HardwareIDS
        {
            get
            {
                return _strHardwareIDS;
            }
            internal set
            {
                _strHardwareIDS = value;
            }
        }
        /// <summary>
        /// Written unchanged as the fourth field of each record.
        /// </summary>
        public string MatchingDeviceID
        {
            get
            {
                return _strMatchingDeviceID;
            }
            internal set
            {
                _strMatchingDeviceID = value;
            }
        }
        public string ComponentID
        {
            get
            {
                return _strComponentID;
            }
            internal set
            {
                _strComponentID = value;
            }
        }
        public string CompatibleIDs
        {
            get
            {
                return _strCompatibleIDs;
            }
            internal set
            {
                _strCompatibleIDs = value;
            }
        }
        /// <summary>
        /// AddDeviceNode2 leaves devices with a null or empty value out of its output. The
        /// lower-cased value names the subkey under Control\Class that GetRegDriverKey2Date reads.
        /// </summary>
        public string DriverKey
        {
            get
            {
                return _strDriverKey;
            }
            internal set
            {
                _strDriverKey = value;
            }
        }
        public string ProviderName
        {
            get
            {
                return _strProviderName;
            }
            internal set
            {
                _strProviderName = value;
            }
        }
        public string Driver
        {
            get
            {
                return _strDriver;
            }
            internal set
            {
                _strDriver = value;
            }
        }
        /// <summary>
        /// Copied as given into the ninth record field. GetIsDriverDateUpdate reads its dates from
        /// the registry, not from here.
        /// </summary>
        public string DriverDate
        {
            get
            {
                return _strDriverDate;
            }
            internal set
            {
                _strDriverDate = value;
            }
        }
        public string ProblemCode
        {
            get
            {
                return _strProblemCode;
            }
            internal set
            {
                _strProblemCode = value;
            }
        }
        public bool IsNonMSDriver
        {
            get
            {
                return _bIsNonMSDriver;
            }
            internal set
            {
                _bIsNonMSDriver = value;
            }
        }
    }
}
