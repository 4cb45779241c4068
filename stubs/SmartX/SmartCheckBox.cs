// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartCheckBox: a check box that flips Checked on each click before raising Click.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    /// <summary>
    /// A Control that draws a square box at its left edge, vertically centred, with its text to the
    /// right. The box is CheckBoxSymbolSize pixels wide, cut down to the control's height but never
    /// under 4. When ImageCheckBox or ImageUnCheckBox is set for the current state, that picture is
    /// drawn in the box's place. Each click flips Checked, which repaints, before the Click
    /// handlers run, so they already see the new value.
    /// </summary>
    public class SmartCheckBox : Control
    {
        public enum TextVerAlign
        {
            Middle = 1, Center = 1, CENTER = 1,
        }

        private bool isChecked;
        private Color checkBoxBackColor = Color.White;
        private Color checkBoxCheckColor = Color.Black;
        private Color checkBoxForeColor = Color.Black;
        private int checkBoxSymbolSize = 14;
        private int checkLineWidth = 2;
        private Image imageCheckBox;
        private Image imageUnCheckBox;
        private bool initVisible = true;

        public SmartCheckBox()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.BackColor = Color.Transparent;
        }

        public bool Checked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; this.Invalidate(); }
        }

        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }

        /// <summary>Fill of the box.</summary>
        public Color CheckBoxBackColor
        {
            get { return this.checkBoxBackColor; }
            set { this.checkBoxBackColor = value; this.Invalidate(); }
        }

        /// <summary>Colour of the check mark.</summary>
        public Color CheckBoxCheckColor
        {
            get { return this.checkBoxCheckColor; }
            set { this.checkBoxCheckColor = value; this.Invalidate(); }
        }

        /// <summary>Colour of the box outline.</summary>
        public Color CheckBoxForeColor
        {
            get { return this.checkBoxForeColor; }
            set { this.checkBoxForeColor = value; this.Invalidate(); }
        }

        /// <summary>Side of the box in pixels.</summary>
        public int CheckBoxSymbolSize
        {
            get { return this.checkBoxSymbolSize; }
            set { this.checkBoxSymbolSize = value; this.Invalidate(); }
        }

        /// <summary>Pen width of the check mark.</summary>
        public int CheckLineWidth
        {
            get { return this.checkLineWidth; }
            set { this.checkLineWidth = value; this.Invalidate(); }
        }

        /// <summary>Pictures drawn instead of the box when set.</summary>
        public Image ImageCheckBox
        {
            get { return this.imageCheckBox; }
            set { this.imageCheckBox = value; this.Invalidate(); }
        }

        public Image ImageUnCheckBox
        {
            get { return this.imageUnCheckBox; }
            set { this.imageUnCheckBox = value; this.Invalidate(); }
        }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        public TextVerAlign TextVAlign { get; set; } = TextVerAlign.Middle;

        protected override void OnClick(EventArgs e)
        {
            this.Checked = !this.isChecked;
            base.OnClick(e);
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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int size = Math.Max(4, Math.Min(this.checkBoxSymbolSize, this.ClientSize.Height));
            Rectangle box = new Rectangle(1, (this.ClientSize.Height - size) / 2, size - 1, size - 1);
            Image image = this.isChecked ? this.imageCheckBox : this.imageUnCheckBox;
            if (image != null)
            {
                g.DrawImage(image, box);
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(this.checkBoxBackColor))
                    g.FillRectangle(brush, box);
                using (Pen pen = new Pen(this.Enabled ? this.checkBoxForeColor : SystemColors.GrayText))
                    g.DrawRectangle(pen, box);
                if (this.isChecked)
                {
                    using (Pen pen = new Pen(this.checkBoxCheckColor, Math.Max(1, this.checkLineWidth)))
                    {
                        g.DrawLines(pen, new Point[]
                        {
                            new Point(box.X + size / 5, box.Y + size / 2),
                            new Point(box.X + size * 2 / 5, box.Y + size * 3 / 4),
                            new Point(box.X + size * 4 / 5, box.Y + size / 4),
                        });
                    }
                }
            }
            Rectangle text = new Rectangle(box.Right + 4, 0, Math.Max(0, this.ClientSize.Width - box.Right - 4), this.ClientSize.Height);
            SmartPaint.DrawText(g, this.Text, this.Font, this.Enabled ? this.ForeColor : SystemColors.GrayText, text,
                StringAlignment.Near, StringAlignment.Center, true);
        }
    }
}
