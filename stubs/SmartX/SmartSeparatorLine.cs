// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartSeparatorLine: one or two parallel lines across the control, horizontal or vertical.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartSeparatorLine : Control
    {
        public enum DIR
        {
            Horizontal = 0, HORIZONTAL = 0,
            Vertical = 1,
        }

        private Color line1Color = Color.Gray;
        private float line1Width = 1f;
        private Color line2Color = Color.White;
        private bool line2Visible = true;
        private float line2Width = 1f;
        private DIR lineDirection = DIR.Horizontal;
        private bool initVisible = true;

        public SmartSeparatorLine()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.BackColor = Color.Transparent;
        }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        public Color Line1Color
        {
            get { return this.line1Color; }
            set { this.line1Color = value; this.Invalidate(); }
        }

        public float Line1Width
        {
            get { return this.line1Width; }
            set { this.line1Width = value; this.Invalidate(); }
        }

        public Color Line2Color
        {
            get { return this.line2Color; }
            set { this.line2Color = value; this.Invalidate(); }
        }

        public bool Line2Visible
        {
            get { return this.line2Visible; }
            set { this.line2Visible = value; this.Invalidate(); }
        }

        public float Line2Width
        {
            get { return this.line2Width; }
            set { this.line2Width = value; this.Invalidate(); }
        }

        public DIR LineDirection
        {
            get { return this.lineDirection; }
            set { this.lineDirection = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float w1 = Math.Max(1f, this.line1Width);
            float w2 = Math.Max(1f, this.line2Width);
            using (Pen pen1 = new Pen(this.line1Color, w1))
            using (Pen pen2 = new Pen(this.line2Color, w2))
            {
                if (this.lineDirection == DIR.Vertical)
                {
                    float x1 = w1 / 2f;
                    g.DrawLine(pen1, x1, 0, x1, this.ClientSize.Height);
                    if (this.line2Visible)
                        g.DrawLine(pen2, w1 + w2 / 2f, 0, w1 + w2 / 2f, this.ClientSize.Height);
                }
                else
                {
                    float y1 = w1 / 2f;
                    g.DrawLine(pen1, 0, y1, this.ClientSize.Width, y1);
                    if (this.line2Visible)
                        g.DrawLine(pen2, 0, w1 + w2 / 2f, this.ClientSize.Width, w1 + w2 / 2f);
                }
            }
        }
    }
}
