// Stand-in for the CSkin skin library's SkinButton: the plain Windows Forms button it draws.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
    }
}
