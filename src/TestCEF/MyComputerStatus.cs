/*
 * Plain property classes shaped like a JSON reply, with a Root envelope holding code, msg and a
 * nested Data payload.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace TestCEF
{
    public class MyComputerStatus
    {
        public class Data
        {
            public string UUID { get; set; }
            public int CommandCode { get; set; }
        }

        public class Root
        {
            public int code { get; set; }
            public string msg { get; set; }
            /// <summary>
            /// Stays null when the JSON has no data field.
            /// </summary>
            public MyComputerStatus.Data data { get; set; }
        }
    }
}
