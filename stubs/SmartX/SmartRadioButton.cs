// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartRadioButton: a radio button. Checking one unchecks the others of the same parent and
// GroupID; with OutputOnly a click does not change it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartRadioButton : Control
    {
        public enum TextVerAlign
        {
            Middle = 1, Center = 1,
        }

        private bool isChecked;
        private Image imageCheckRadioButton;
        private Image imageUnCheckRadioButton;
        private Color radioBackColor = Color.White;
        private Color radioCheckColor = Color.Black;
        private Color radioForeColor = Color.Black;
        private int radioSymbolSize = 14;
        private bool shadow;
        private bool initVisible = true;

        public SmartRadioButton()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.BackColor = Color.Transparent;
        }

        /// <summary>Setting it to true clears the other buttons of the same parent and GroupID.</summary>
        public bool Checked
        {
            get { return this.isChecked; }
            set
            {
                this.isChecked = value;
                if (value && this.Parent != null)
                {
                    foreach (Control control in this.Parent.Controls)
                    {
                        SmartRadioButton other = control as SmartRadioButton;
                        if (other != null && other != this && other.GroupID == this.GroupID && other.isChecked)
                        {
                            other.isChecked = false;
                            other.Invalidate();
                        }
                    }
                }
                this.Invalidate();
            }
        }

        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }

        public int GroupID { get; set; }

        public Image ImageCheckRadioButton
        {
            get { return this.imageCheckRadioButton; }
            set { this.imageCheckRadioButton = value; this.Invalidate(); }
        }

        public Image ImageUnCheckRadioButton
        {
            get { return this.imageUnCheckRadioButton; }
            set { this.imageUnCheckRadioButton = value; this.Invalidate(); }
        }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        /// <summary>True makes the button a display only: clicks still raise Click but do not check it.</summary>
        public bool OutputOnly { get; set; }

        public Color RadioBackColor
        {
            get { return this.radioBackColor; }
            set { this.radioBackColor = value; this.Invalidate(); }
        }

        public Color RadioCheckColor
        {
            get { return this.radioCheckColor; }
            set { this.radioCheckColor = value; this.Invalidate(); }
        }

        public Color RadioForeColor
        {
            get { return this.radioForeColor; }
            set { this.radioForeColor = value; this.Invalidate(); }
        }

        /// <summary>Diameter of the circle in pixels.</summary>
        public int RadioSymbolSize
        {
            get { return this.radioSymbolSize; }
            set { this.radioSymbolSize = value; this.Invalidate(); }
        }

        /// <summary>Draws a shadow under the circle.</summary>
        public bool Shadow
        {
            get { return this.shadow; }
            set { this.shadow = value; this.Invalidate(); }
        }

        public TextVerAlign TextVAlign { get; set; } = TextVerAlign.Middle;

        protected override void OnClick(EventArgs e)
        {
            if (!this.OutputOnly)
                this.Checked = true;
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
            int size = Math.Max(4, Math.Min(this.radioSymbolSize, this.ClientSize.Height - 2));
            Rectangle circle = new Rectangle(1, (this.ClientSize.Height - size) / 2, size - 1, size - 1);
            Image image = this.isChecked ? this.imageCheckRadioButton : this.imageUnCheckRadioButton;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (image != null)
            {
                g.DrawImage(image, circle);
            }
            else
            {
                if (this.shadow)
                {
                    Rectangle shade = circle;
                    shade.Offset(1, 1);
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(96, Color.Black)))
                        g.FillEllipse(brush, shade);
                }
                using (SolidBrush brush = new SolidBrush(this.radioBackColor))
                    g.FillEllipse(brush, circle);
                using (Pen pen = new Pen(this.Enabled ? this.radioForeColor : SystemColors.GrayText))
                    g.DrawEllipse(pen, circle);
                if (this.isChecked)
                {
                    Rectangle dot = Rectangle.Inflate(circle, -Math.Max(2, size / 4), -Math.Max(2, size / 4));
                    using (SolidBrush brush = new SolidBrush(this.radioCheckColor))
                        g.FillEllipse(brush, dot);
                }
            }
            Rectangle text = new Rectangle(circle.Right + 4, 0, Math.Max(0, this.ClientSize.Width - circle.Right - 4), this.ClientSize.Height);
            SmartPaint.DrawText(g, this.Text, this.Font, this.Enabled ? this.ForeColor : SystemColors.GrayText, text,
                StringAlignment.Near, StringAlignment.Center, true);
        }
    }
}
