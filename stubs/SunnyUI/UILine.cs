// Stand-in for Sunny.UI's line: a control that draws one line through its middle, across or down.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILine : Control
    {
        public enum LineDirection
        {
            Horizontal,
            Vertical
        }

        private LineDirection direction;
        private Color lineColor = Color.FromArgb(80, 160, 255);

        public LineDirection Direction { get { return direction; } set { direction = value; Invalidate(); } }
        public Color LineColor { get { return lineColor; } set { lineColor = value; Invalidate(); } }
        public Color LineColor2 { get; set; }
        /// <summary>
        /// Style is only stored here, whereas in Sunny.UI setting it recolours the control to that
        /// theme.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(lineColor))
            {
                if (direction == LineDirection.Vertical)
                {
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                }
                else
                {
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                }
            }
        }
    }
}
