/*
 * Declares a public class with no members, so it holds no state.
 */
using System.Security.Principal;

namespace TestCSKin.Model
{
    public class SchTaskExt
    {

    }
}
