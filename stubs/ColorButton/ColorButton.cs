// Stand-in for ColorButton, a third-party colour picker button that can't be had here: it shows its
// colour, and a click lets the user pick another one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorButton
{
    public class ColorButton : Button
    {
        private Color color = Color.Transparent;

        // The captions of the picker's "automatic" and "more colours" choices.
        public string Automatic { get; set; }
        public string MoreColors { get; set; }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            using (ColorDialog picker = new ColorDialog())
            {
                picker.Color = color;
                picker.FullOpen = true;
                if (picker.ShowDialog(this) == DialogResult.OK)
                {
                    Color = picker.Color;
                }
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle swatch = new Rectangle(5, 5, Width - 10, Height - 10);
            using (Brush b = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(b, swatch);
            }
            e.Graphics.DrawRectangle(Pens.Black, swatch);
        }
    }
}
