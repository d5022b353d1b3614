/*
 * Both static deskband methods do nothing and always return true.
 */
namespace TestCSKin
{
    class DeskBandHelper
    {
        public static bool ShowDeskband()
        {
            return true;
        }
        public static bool HideDeskband() 
        {
            return true;

        }
    }
}
