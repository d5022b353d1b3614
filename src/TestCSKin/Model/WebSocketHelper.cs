using Newtonsoft.Json;
using System.Web.UI.WebControls;

namespace TestCSKin.Model
{
    class WebSocketHelper
    {
        
    }


}
