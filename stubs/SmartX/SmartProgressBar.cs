// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartProgressBar: a bar filled in proportion to Value between Minimum and Maximum.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartProgressBar : Control
    {
        /// <summary>Fill of the bar: flat colour (COLOR, FLAT) or a gradient from BarColor1 to BarColor2.</summary>
        public enum BARTYPE
        {
            COLOR, FLAT, GRADIENT, GradientHorizontal, Rounded2Vertical,
        }

        /// <summary>Growth direction: left to right, or bottom to top (LeftBottomToRightTop).</summary>
        public enum DIR
        {
            TO_RIGHT = 0, HORIZONTAL = 0, RIGHT = 0,
            LeftBottomToRightTop = 1,
        }

        private int minimum;
        private int maximum = 100;
        private int value;
        private Color barColor1 = Color.LimeGreen;
        private Color barColor2 = Color.DarkGreen;
        private Color barBackColor1 = Color.White;
        private Color barBackColor2 = Color.LightGray;
        private Color outlineColor = Color.Gray;
        private BARTYPE barStyle = BARTYPE.GradientHorizontal;
        private DIR direction = DIR.TO_RIGHT;
        private bool percentageText;
        private bool roundedCorners;
        private bool initVisible = true;

        public SmartProgressBar()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>Current value, kept between Minimum and Maximum.</summary>
        public int Value
        {
            get { return this.value; }
            set
            {
                this.value = Math.Max(this.minimum, Math.Min(this.maximum, value));
                this.Invalidate();
            }
        }

        public int Minimum
        {
            get { return this.minimum; }
            set
            {
                this.minimum = value;
                if (this.maximum < value) this.maximum = value;
                if (this.value < value) this.value = value;
                this.Invalidate();
            }
        }

        public int Maximum
        {
            get { return this.maximum; }
            set
            {
                this.maximum = value;
                if (this.minimum > value) this.minimum = value;
                if (this.value > value) this.value = value;
                this.Invalidate();
            }
        }

        public Color BarColor1
        {
            get { return this.barColor1; }
            set { this.barColor1 = value; this.Invalidate(); }
        }

        public Color BarColor2
        {
            get { return this.barColor2; }
            set { this.barColor2 = value; this.Invalidate(); }
        }

        public Color BarBackColor1
        {
            get { return this.barBackColor1; }
            set { this.barBackColor1 = value; this.Invalidate(); }
        }

        public Color BarBackColor2
        {
            get { return this.barBackColor2; }
            set { this.barBackColor2 = value; this.Invalidate(); }
        }

        /// <summary>Colour choice of the original's automatic scheme (kept only).</summary>
        public bool AutoColorSet { get; set; }

        public BARTYPE BarStyle
        {
            get { return this.barStyle; }
            set { this.barStyle = value; this.Invalidate(); }
        }

        public DIR Direction
        {
            get { return this.direction; }
            set { this.direction = value; this.Invalidate(); }
        }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        public Color OutlineColor
        {
            get { return this.outlineColor; }
            set { this.outlineColor = value; this.Invalidate(); }
        }

        /// <summary>True writes the percentage in the middle of the bar.</summary>
        public bool PercentageText
        {
            get { return this.percentageText; }
            set { this.percentageText = value; this.Invalidate(); }
        }

        public bool RoundedCorners
        {
            get { return this.roundedCorners; }
            set { this.roundedCorners = value; this.Invalidate(); }
        }

        /// <summary>Turning of the text on vertical bars (kept only).</summary>
        public bool TextAutoRotation { get; set; }

        private Brush MakeBrush(Rectangle r, Color c1, Color c2)
        {
            if (this.barStyle == BARTYPE.COLOR || this.barStyle == BARTYPE.FLAT || r.Width <= 0 || r.Height <= 0)
                return new SolidBrush(c1);
            float angle = this.barStyle == BARTYPE.GradientHorizontal ? 0f : 90f;
            return new LinearGradientBrush(r, c1, c2, angle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle all = new Rectangle(0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            if (all.Width <= 0 || all.Height <= 0)
                return;
            int radius = this.roundedCorners ? Math.Min(all.Height, all.Width) / 4 : 0;
            if (radius > 0)
                g.SmoothingMode = SmoothingMode.AntiAlias;

            using (Brush back = this.MakeBrush(all, this.barBackColor1, this.barBackColor2))
            using (GraphicsPath path = SmartPaint.RoundRect(all, radius))
                g.FillPath(back, path);

            int range = this.maximum - this.minimum;
            double ratio = range <= 0 ? 0.0 : (double)(this.value - this.minimum) / range;
            Rectangle bar;
            if (this.direction == DIR.LeftBottomToRightTop)
            {
                int h = (int)Math.Round(all.Height * ratio);
                bar = new Rectangle(all.X, all.Bottom - h, all.Width, h);
            }
            else
            {
                bar = new Rectangle(all.X, all.Y, (int)Math.Round(all.Width * ratio), all.Height);
            }
            if (bar.Width > 0 && bar.Height > 0)
            {
                using (Brush fill = this.MakeBrush(bar, this.barColor1, this.barColor2))
                using (GraphicsPath path = SmartPaint.RoundRect(bar, radius))
                    g.FillPath(fill, path);
            }

            using (Pen pen = new Pen(this.outlineColor))
            using (GraphicsPath path = SmartPaint.RoundRect(all, radius))
                g.DrawPath(pen, path);

            if (this.percentageText)
            {
                SmartPaint.DrawText(g, string.Format("{0}%", (int)Math.Round(ratio * 100)), this.Font, this.ForeColor,
                    this.ClientRectangle, StringAlignment.Center, StringAlignment.Center, false);
            }
        }
    }
}
