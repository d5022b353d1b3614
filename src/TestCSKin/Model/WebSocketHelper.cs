/*
 * Declares a class with no members, so it holds no state.
 */
using Newtonsoft.Json;

namespace TestCSKin.Model
{
    class WebSocketHelper
    {
        
    }


}
