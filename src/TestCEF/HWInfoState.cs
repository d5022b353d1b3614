/*
 * Holds static state shared by the whole app: an integer init state that starts at 0, an XML-read
 * flag that starts true, and a stop flag that starts true. Each property only reads or writes its
 * backing field, with no locking.
 */
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Management;
namespace TestCEF
{
#pragma warning disable CS1591
class HWInfoState
    {
    private static int _HWInfInitState = 0;
    public static int HWInfInitState
    {
        get { return _HWInfInitState; }     // get method
        set { _HWInfInitState = value; }  // set method
    }

    //是否以读取到HWInfo xml 数据
    private static bool _HWInfXMLOverState = true;
    public static bool HWInfXMLOverState
    {
        get { return _HWInfXMLOverState; }     // get method
        set { _HWInfXMLOverState = value; }  // set method
    }


    /// <summary>
    /// Volatile makes every read see the latest write from any thread, which the other two fields
    /// do not promise.
    /// </summary>
    private static volatile bool _canStop = true;

    public static bool canStop
    {
        get { return _canStop; }

        set { _canStop = value; }
    }
    }
#pragma warning restore CS1591
}
