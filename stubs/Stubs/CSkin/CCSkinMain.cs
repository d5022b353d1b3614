// Stand-in for the CSkin skin library's skinned main form (CCWin.CCSkinMain): a plain Form.
using System.Windows.Forms;

namespace CCWin
{
    public class CCSkinMain : Form
    {
    }
}
