// Stand-in for the CSkin skin library's SkinPanel: the plain Windows Forms panel it draws.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
    }
}
