// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartLabel: a label that paints its own back colour (or that of its back picture box), border
// and aligned text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartLabel : Control
    {
        /// <summary>Horizontal text position. The spellings of one position share its value.</summary>
        public enum TextHorAlign
        {
            Left = 0, LEFT = 0, left = 0, 왼쪽 = 0,
            Center = 1, Middle = 1, CENTER = 1, HCENTER = 1, 중앙 = 1,
            Right = 2, RIGHT = 2, TextRight = 2,
        }

        /// <summary>Vertical text position. The spellings of one position share its value.</summary>
        public enum TextVerAlign
        {
            Top = 0, TOP = 0, top = 0,
            Middle = 1, Center = 1, MIDDLE = 1, CENTER = 1, Midle = 1, TextMiddle = 1, VCENTER = 1, 중앙 = 1,
            Bottom = 2,
        }

        private TextHorAlign textHAlign = TextHorAlign.Left;
        private TextVerAlign textVAlign = TextVerAlign.Middle;
        private BorderStyle borderStyle = BorderStyle.None;
        private Color borderColor = Color.Black;
        private bool wordwrap;
        private bool initVisible = true;

        public SmartLabel()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.BackColor = Color.Transparent;
        }

        /// <summary>Controls whose picture lies behind the label; the label paints over the first one's back colour.</summary>
        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }

        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; this.Invalidate(); }
        }

        public BorderStyle BorderStyle
        {
            get { return this.borderStyle; }
            set { this.borderStyle = value; this.Invalidate(); }
        }

        /// <summary>Whether the label starts visible; false hides it.</summary>
        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        /// <summary>Extra space between lines; kept, the text uses the font's own spacing.</summary>
        public float LineSpacing { get; set; }

        public TextHorAlign TextHAlign
        {
            get { return this.textHAlign; }
            set { this.textHAlign = value; this.Invalidate(); }
        }

        public TextVerAlign TextVAlign
        {
            get { return this.textVAlign; }
            set { this.textVAlign = value; this.Invalidate(); }
        }

        /// <summary>True lets long text wrap onto further lines.</summary>
        public bool Wordwrap
        {
            get { return this.wordwrap; }
            set { this.wordwrap = value; this.Invalidate(); }
        }

        internal static StringAlignment ToAlignment(TextHorAlign align)
        {
            switch (align)
            {
                case TextHorAlign.Left: return StringAlignment.Near;
                case TextHorAlign.Right: return StringAlignment.Far;
                default: return StringAlignment.Center;
            }
        }

        internal static StringAlignment ToAlignment(TextVerAlign align)
        {
            switch (align)
            {
                case TextVerAlign.Top: return StringAlignment.Near;
                case TextVerAlign.Bottom: return StringAlignment.Far;
                default: return StringAlignment.Center;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Control back = this.BackPictureBox ?? this.BackPictureBox1 ?? this.BackPictureBox2;
            if (back == null)
                base.OnPaintBackground(e);
            else
                using (SolidBrush brush = new SolidBrush(back.BackColor))
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = this.ClientRectangle;
            Color color = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            SmartPaint.DrawText(e.Graphics, this.Text, this.Font, color, bounds,
                ToAlignment(this.textHAlign), ToAlignment(this.textVAlign), this.wordwrap);
            SmartPaint.DrawBorder(e.Graphics, bounds, this.borderStyle, this.borderColor);
        }
    }
}
