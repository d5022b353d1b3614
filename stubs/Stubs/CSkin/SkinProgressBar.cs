// Stand-in for the CSkin skin library's SkinProgressBar: a plain ProgressBar with the step the screens add per tick.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinProgressBar : ProgressBar
    {
        public int Plustime { get; set; }
    }
}
