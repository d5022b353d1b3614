// Stand-in for the CSkin skin library's SkinGroupBox: a plain GroupBox that keeps its caption image.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinGroupBox : GroupBox
    {
        public Image CaptionImage { get; set; }
    }
}
