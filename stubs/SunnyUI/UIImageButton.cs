// Stand-in for Sunny.UI's image button: a PictureBox that draws its Image at ImageOffset and its
// Text at TextAlign.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIImageButton : PictureBox
    {
        private Point imageOffset;
        private ContentAlignment textAlign = ContentAlignment.MiddleCenter;

        public Point ImageOffset { get { return imageOffset; } set { imageOffset = value; Invalidate(); } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }
        /// <summary>
        /// Style is only stored here, whereas in Sunny.UI setting it applies that theme's colours
        /// to the control.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, imageOffset.X, imageOffset.Y, Image.Width, Image.Height);
            }
            TextFormatFlags flags = TextFormatFlags.SingleLine;
            flags |= (textAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? TextFormatFlags.HorizontalCenter
                : (textAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= (textAlign & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0 ? TextFormatFlags.VerticalCenter
                : (textAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
