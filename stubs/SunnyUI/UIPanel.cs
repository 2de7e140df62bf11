// Stand-in for Sunny.UI's panel: a Panel whose fill colour is its back colour and whose border
// is drawn on the sides in RectSides.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPanel : Panel
    {
        private Color rectColor = Color.FromArgb(80, 160, 255);
        private ToolStripStatusLabelBorderSides rectSides = ToolStripStatusLabelBorderSides.All;

        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public Color FillColor2 { get; set; }
        /// <summary>
        /// Radius is only stored, so the corners stay square and the border is drawn straight,
        /// whereas Sunny.UI rounds the panel's corners by this radius.
        /// </summary>
        public int Radius { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public Color RectColor { get { return rectColor; } set { rectColor = value; Invalidate(); } }
        public ToolStripStatusLabelBorderSides RectSides { get { return rectSides; } set { rectSides = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            UIBorder.Draw(e.Graphics, ClientRectangle, rectColor, rectSides);
        }
    }

    internal static class UIBorder
    {
        public static void Draw(Graphics g, Rectangle r, Color color, ToolStripStatusLabelBorderSides sides)
        {
            using (Pen pen = new Pen(color))
            {
                if ((sides & ToolStripStatusLabelBorderSides.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((sides & ToolStripStatusLabelBorderSides.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top);
                if ((sides & ToolStripStatusLabelBorderSides.Right) != 0) g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if ((sides & ToolStripStatusLabelBorderSides.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }
    }
}
