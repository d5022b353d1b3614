// Stand-in for the CSkin skin library's SkinLine: a control that fills itself with its line colour.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinLine : Control
    {
        public Color FillColor { get; set; } = Color.Gray;

        public SkinLine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(FillColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }
}
