// Stand-in for the CSkin skin library's SkinAnimatorImg: a navigation picture whose back colour
// follows the mouse (EnterColor, LeaveColor, DownColor) and marks the selected item.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinAnimatorImg : Control
    {
        private bool selectedImage;

        public Color EnterColor { get; set; }
        public Color LeaveColor { get; set; }
        public Color DownColor { get; set; }
        public bool Expand { get; set; }

        public bool SelectedImage
        {
            get { return selectedImage; }
            set { selectedImage = value; BackColor = value ? DownColor : LeaveColor; }
        }

        public SkinAnimatorImg()
        {
            BackgroundImageLayout = ImageLayout.Center;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            BackColor = EnterColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackColor = SelectedImage ? DownColor : LeaveColor;
            base.OnMouseLeave(e);
        }
    }
}
