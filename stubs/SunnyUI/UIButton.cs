// Stand-in for Sunny.UI's button: a flat Button filled with FillColor and framed with RectColor;
// the hover and press fills and frames take over while the mouse is on or presses it. Like
// Sunny.UI's, it draws its own text, so a label taller than the button is clipped, not left out.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button
    {
        public UIButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get { return FlatAppearance.MouseOverBackColor; } set { FlatAppearance.MouseOverBackColor = value; } }
        public Color FillPressColor { get { return FlatAppearance.MouseDownBackColor; } set { FlatAppearance.MouseDownBackColor = value; } }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get { return FlatAppearance.BorderColor; } set { FlatAppearance.BorderColor = value; } }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public Font TipsFont { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        private Color restForeColor;
        private bool paintingBase;

        // Empty while the Button paints its fill and frame, so only OnPaint below draws the label.
        public override string Text { get { return paintingBase ? string.Empty : base.Text; } set { base.Text = value; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintingBase = true;
            base.OnPaint(e);
            paintingBase = false;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        // A dark hover fill would hide the text, so the text turns white while the mouse is on it.
        protected override void OnMouseEnter(EventArgs e)
        {
            restForeColor = ForeColor;
            ForeColor = Color.White;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ForeColor = restForeColor;
            base.OnMouseLeave(e);
        }
    }
}
