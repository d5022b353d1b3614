/*
 * Reads only the code and msg fields of any reply as text, without binding it to one of the typed
 * Root shapes.
 */
using System.Runtime.CompilerServices;

namespace TestCSKin
{
    public class JSONHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetJSONCode(string strJSON, ref string strCode, ref string strMsg)
        {
            // Parse throws on text that is not a JSON object; a missing code or msg key yields
            // null, so its ToString call throws.
            Newtonsoft.Json.Linq.JObject jo = Newtonsoft.Json.Linq.JObject.Parse(strJSON);
            strCode = jo["code"].ToString();
            strMsg = jo["msg"].ToString();
        }

        public class RootObjectOrg
        {
            public string code { get; set; }
            public string msg { get; set; }
        }
    }
}
