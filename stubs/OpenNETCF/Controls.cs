// Stand-in for the OpenNETCF Smart Device Framework controls that ucSearchItem uses, built on
// the desktop Windows Forms controls. Only the members the program calls are here.
using System.Drawing;
using System.Windows.Forms;

namespace OpenNETCF.Drawing
{
    public enum ContentAlignment2
    {
        TopLeft = ContentAlignment.TopLeft
    }
}

namespace OpenNETCF.Windows.Forms
{
    public enum CharacterCasing
    {
        Normal = System.Windows.Forms.CharacterCasing.Normal
    }

    public class Button2 : Button
    {
        public new OpenNETCF.Drawing.ContentAlignment2 ImageAlign
        {
            get { return (OpenNETCF.Drawing.ContentAlignment2)base.ImageAlign; }
            set { base.ImageAlign = (ContentAlignment)value; }
        }
    }

    public class TextBox2 : TextBox
    {
        public new CharacterCasing CharacterCasing
        {
            get { return (CharacterCasing)base.CharacterCasing; }
            set { base.CharacterCasing = (System.Windows.Forms.CharacterCasing)value; }
        }
    }

    public class PictureBox2 : PictureBox
    {
    }

    /// <summary>
    /// A bar that draws the part of Maximum that Value reaches in BarColor, with the percent when
    /// ShowPercentValueText is set.
    /// </summary>
    public class ProgressBar2 : Control
    {
        private int _value;
        private int _maximum = 100;
        private Color _barColor = SystemColors.Highlight;
        private BorderStyle _borderStyle;

        public ProgressBar2()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        public int Step { get; set; }

        public bool ShowPercentValueText { get; set; }

        public Color BarColor
        {
            get { return _barColor; }
            set { _barColor = value; Invalidate(); }
        }

        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int percent = _maximum <= 0 ? 0 : (int)(100L * System.Math.Max(0, System.Math.Min(_value, _maximum)) / _maximum);
            e.Graphics.Clear(BackColor);
            using (Brush bar = new SolidBrush(_barColor))
            {
                e.Graphics.FillRectangle(bar, 0, 0, Width * percent / 100, Height);
            }
            if (ShowPercentValueText)
            {
                TextRenderer.DrawText(e.Graphics, percent + "%", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            if (_borderStyle != BorderStyle.None)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
            }
        }
    }
}
