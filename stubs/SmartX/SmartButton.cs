// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartButton: an image button. It shows its Up, Down or Disable image by state (a plain face
// with its text where the image is missing), raises Click, and keeps ButtonStatus in the
// toggle and radio modes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartButton : Control
    {
        /// <summary>Button state. Every "raised" spelling is 0 and every "pressed" spelling is 1.</summary>
        public enum BUTSTATUS
        {
            Up = 0, UP = 0, up = 0,
            Down = 1, DOWN = 1, down = 1, ON = 1, On = 1, BUTTON_DOWN = 1, ButtonDown = 1, BUTT_CLICK = 1, status2 = 1,
        }

        /// <summary>
        /// How a click changes the state. The toggle spellings (TOGGLE, Toggle, ToggleButton, PUSH,
        /// ALTERNATE, ALTERNATIVE, SWITCH_BUTTON, FUNCmode, AUTO) flip the state on
        /// each click; RADIO puts this button down and the other RADIO buttons with the same
        /// GroupID in the same parent up; every other mode is momentary: pressed while held, and a
        /// click leaves ButtonStatus as ButtonDown/ButtonUp last set it.
        /// </summary>
        public enum BUTTONMODE
        {
            NORMAL, Normal, Base, BASE, BASIC, General, STD, Standard, BUTTON, IMAGE,
            MOMENTARY, Momentary, MOMENTARY_BUTTON, SingleMode, SINGLE, RepeatClick, LONG_CLICKMODE,
            FUNCTION, FLASHPUSH, ContactGlowing, PUSHON_DETECT, STATEmode, Switch_Push4_Up, 누름틀,
            TOGGLE, Toggle, ToggleButton, PUSH, ALTERNATE, ALTERNATIVE, OnOffButton, SWITCH_BUTTON, FUNCmode, AUTO,
            RADIO,
        }

        /// <summary>Special behaviour; HIDDEN paints nothing but still takes clicks.</summary>
        public enum SPECIALFUNC
        {
            NONE, None, Nothing, NONE_SPECIALFUNC, Normal, NORMAL, NOSPECIALFUNC, HIDDEN,
        }

        public enum TextHorAlign
        {
            LEFT = 0,
            Middle = 1, Center = 1, CENTER = 1, TEXTH_MIDDLE = 1, HCENTER = 1, TextCenter = 1, center = 1, 중앙 = 1,
            Right = 2, RIGHT = 2, TextRight = 2,
        }

        public enum TextVerAlign
        {
            TOP = 0,
            Middle = 1, Center = 1, CENTER = 1, VERTEXTALIGN_MIDDLE = 1, MIDDLE = 1, TextMiddle = 1, VCENTER = 1, middle = 1, 중앙 = 1,
        }

        private BUTSTATUS buttonStatus = BUTSTATUS.Up;
        private BUTTONMODE mode = BUTTONMODE.NORMAL;
        private Image upImage;
        private Image downImage;
        private Image disableImage;
        private Color buttonColor = Color.Gray;
        private Color textColor = Color.Black;
        private Color textDownColor = Color.Black;
        private TextHorAlign textHAlign = TextHorAlign.Middle;
        private TextVerAlign textVAlign = TextVerAlign.Middle;
        private Point textLocation = Point.Empty;
        private bool buttonImageAutoSize = true;
        private int outlinePixel = 1;
        private SPECIALFUNC specialFunction = SPECIALFUNC.NONE;
        private bool initVisible = true;
        private bool pressed;
        private bool inClick;

        public SmartButton()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.BackColor = Color.Transparent;
        }

        public Image UpImage
        {
            get { return this.upImage; }
            set { this.upImage = value; this.Invalidate(); }
        }

        public Image DownImage
        {
            get { return this.downImage; }
            set { this.downImage = value; this.Invalidate(); }
        }

        public Image DisableImage
        {
            get { return this.disableImage; }
            set { this.disableImage = value; this.Invalidate(); }
        }

        /// <summary>Current state; changed by ButtonUp/ButtonDown and by clicks in toggle and radio modes.</summary>
        public BUTSTATUS ButtonStatus
        {
            get { return this.buttonStatus; }
        }

        public BUTTONMODE Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }

        /// <summary>Face colour used when there is no image for the current state.</summary>
        public Color ButtonColor
        {
            get { return this.buttonColor; }
            set { this.buttonColor = value; this.Invalidate(); }
        }

        /// <summary>True stretches the images over the whole button; false draws them at their own size.</summary>
        public bool ButtonImageAutoSize
        {
            get { return this.buttonImageAutoSize; }
            set { this.buttonImageAutoSize = value; this.Invalidate(); }
        }

        /// <summary>Pixel of the image whose colour the original treated as see-through (kept only).</summary>
        public Point ColorKeySamplePosition { get; set; }

        /// <summary>Radio group number; RADIO buttons of one parent and one GroupID exclude each other.</summary>
        public int GroupID { get; set; }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        /// <summary>True ignores a click that arrives while the Click handlers of an earlier one still run.</summary>
        public bool NestedClickEventPrevent { get; set; }

        /// <summary>Outline width of the plain face.</summary>
        public int OutlinePixel
        {
            get { return this.outlinePixel; }
            set { this.outlinePixel = value; this.Invalidate(); }
        }

        /// <summary>Repeat timing of the original's held-key mode (kept only).</summary>
        public int RepeatInterval { get; set; }
        public int[] RepeatIntervalAccelerate { get; set; }
        public int SafeInterval { get; set; }

        public SPECIALFUNC SpecialFunction
        {
            get { return this.specialFunction; }
            set { this.specialFunction = value; this.Invalidate(); }
        }

        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; this.Invalidate(); }
        }

        public Color TextDownColor
        {
            get { return this.textDownColor; }
            set { this.textDownColor = value; this.Invalidate(); }
        }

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

        /// <summary>Offset of the text from its aligned position.</summary>
        public Point TextLocation
        {
            get { return this.textLocation; }
            set { this.textLocation = value; this.Invalidate(); }
        }

        public void ButtonUp()
        {
            this.buttonStatus = BUTSTATUS.Up;
            this.Invalidate();
        }

        public void ButtonDown()
        {
            this.buttonStatus = BUTSTATUS.Down;
            this.Invalidate();
        }

        private bool IsToggleMode
        {
            get
            {
                switch (this.mode)
                {
                    case BUTTONMODE.TOGGLE:
                    case BUTTONMODE.Toggle:
                    case BUTTONMODE.ToggleButton:
                    case BUTTONMODE.PUSH:
                    case BUTTONMODE.ALTERNATE:
                    case BUTTONMODE.ALTERNATIVE:
                    case BUTTONMODE.SWITCH_BUTTON:
                    case BUTTONMODE.FUNCmode:
                    case BUTTONMODE.AUTO:
                        return true;
                    default:
                        return false;
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (this.NestedClickEventPrevent && this.inClick)
                return;
            if (this.IsToggleMode)
            {
                this.buttonStatus = this.buttonStatus == BUTSTATUS.Up ? BUTSTATUS.Down : BUTSTATUS.Up;
            }
            else if (this.mode == BUTTONMODE.RADIO)
            {
                this.buttonStatus = BUTSTATUS.Down;
                if (this.Parent != null)
                {
                    foreach (Control control in this.Parent.Controls)
                    {
                        SmartButton other = control as SmartButton;
                        if (other != null && other != this && other.mode == BUTTONMODE.RADIO && other.GroupID == this.GroupID)
                            other.ButtonUp();
                    }
                }
            }
            this.Invalidate();
            this.inClick = true;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                this.inClick = false;
            }
        }

        // A quick second tap arrives as a double click; every tap is a click.
        protected override void OnDoubleClick(EventArgs e)
        {
            this.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                this.pressed = true;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.pressed = false;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.pressed)
            {
                this.pressed = false;
                this.Invalidate();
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
            this.pressed = false;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.specialFunction == SPECIALFUNC.HIDDEN)
                return;

            Graphics g = e.Graphics;
            Rectangle bounds = this.ClientRectangle;
            bool down = this.pressed || this.buttonStatus == BUTSTATUS.Down;
            Image image;
            if (!this.Enabled)
                image = this.disableImage ?? this.upImage;
            else
                image = down ? (this.downImage ?? this.upImage) : this.upImage;

            // The face colour lies under the picture, so a button whose pictures are blank
            // placeholders still shows where it is.
            Color face = this.buttonColor;
            if (!this.Enabled)
                face = ControlPaint.Light(face);
            else if (down)
                face = ControlPaint.Dark(face);
            using (SolidBrush brush = new SolidBrush(face))
                g.FillRectangle(brush, bounds);
            if (image != null)
            {
                SmartPaint.DrawImage(g, image, bounds, this.buttonImageAutoSize);
            }
            else if (this.outlinePixel > 0)
            {
                using (Pen pen = new Pen(ControlPaint.Dark(this.buttonColor), this.outlinePixel))
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    g.DrawRectangle(pen, 0, 0, bounds.Width - 1, bounds.Height - 1);
                }
            }

            Rectangle textBounds = bounds;
            textBounds.Offset(this.textLocation);
            Color color = !this.Enabled ? SystemColors.GrayText : (down ? this.textDownColor : this.textColor);
            StringAlignment h = this.textHAlign == TextHorAlign.LEFT ? StringAlignment.Near
                : (this.textHAlign == TextHorAlign.Right ? StringAlignment.Far : StringAlignment.Center);
            StringAlignment v = this.textVAlign == TextVerAlign.TOP ? StringAlignment.Near : StringAlignment.Center;
            SmartPaint.DrawText(g, this.Text, this.Font, color, textBounds, h, v, true);
        }
    }
}
