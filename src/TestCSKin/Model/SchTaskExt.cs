using Microsoft.Win32.TaskScheduler;
using System.Security.Principal;

namespace TestCSKin.Model
{
    public class SchTaskExt
    {

    }
}
