// Stand-ins for Sunny.UI's label, radio button, check box, rich text box and text box: each is
// the Windows Forms control of the same kind, with the Sunny.UI members that BelriBex sets.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIRadioButton : RadioButton
    {
        // The colour of the radio mark; the nearest plain control has only the text to show it.
        public Color RadioButtonColor { get { return ForeColor; } set { ForeColor = value; } }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIRichTextBox : RichTextBox
    {
        public UIRichTextBox()
        {
            BorderStyle = BorderStyle.None;
        }

        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public Color RectColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public Color ScrollBarColor { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public Color RectColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }
}
