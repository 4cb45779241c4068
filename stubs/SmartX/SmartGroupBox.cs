// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartGroupBox: a container that paints its back colour or picture, a frame in the chosen
// style and, for the title styles, its Text.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartGroupBox : Control
    {
        /// <summary>
        /// Frame drawn around the box. No frame: NONE, None, Empty, Plane, 플랫. Rounded: Round,
        /// ROUNDRECT, RoundRectangle, Mac. Bottom line only: BOTTOM_LINE, ONE_LINE, Line. Two
        /// lines: DOUBLELINE. Title shown: TITLE, TITLE_MIDDLELINE, ONLYGROUP. All others: a
        /// rectangle.
        /// </summary>
        public enum FRAMESTYLES
        {
            NONE, None, Empty, Plane, 플랫,
            Round, ROUNDRECT, RoundRectangle, Mac,
            BOTTOM_LINE, ONE_LINE, Line,
            DOUBLELINE,
            TITLE, TITLE_MIDDLELINE, ONLYGROUP,
            Rectangle, Default, NORMAL, Normal, FullFrame, WindowFrame, Style1, STYLE_4SIDE, A, Arrow,
        }

        private Image image;
        private Color frameLineColor1 = Color.Gray;
        private Color frameLineColor2 = Color.DarkGray;
        private int frameLineThickness = 1;
        private FRAMESTYLES frameStyle = FRAMESTYLES.NONE;
        private int roundRadius;
        private Color textColor = Color.Black;
        private bool initVisible = true;

        public SmartGroupBox()
        {
            this.SetStyle(SmartPaint.PaintStyles | ControlStyles.ContainerControl, true);
        }

        /// <summary>Picture painted over the whole box, behind its controls.</summary>
        public Image Image
        {
            get { return this.image; }
            set { this.image = value; this.Invalidate(); }
        }

        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }

        public Color FrameLineColor1
        {
            get { return this.frameLineColor1; }
            set { this.frameLineColor1 = value; this.Invalidate(); }
        }

        public Color FrameLineColor2
        {
            get { return this.frameLineColor2; }
            set { this.frameLineColor2 = value; this.Invalidate(); }
        }

        public int FrameLineThickness
        {
            get { return this.frameLineThickness; }
            set { this.frameLineThickness = value; this.Invalidate(); }
        }

        public FRAMESTYLES FrameStyle
        {
            get { return this.frameStyle; }
            set { this.frameStyle = value; this.Invalidate(); }
        }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        /// <summary>Corner radius of the rounded styles.</summary>
        public int RoundRadius
        {
            get { return this.roundRadius; }
            set { this.roundRadius = value; this.Invalidate(); }
        }

        /// <summary>Colour of the title.</summary>
        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; this.Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // The picture belongs to the background so that transparent children show it too.
            SmartPaint.DrawImage(e.Graphics, this.image, this.ClientRectangle, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int thickness = Math.Max(1, this.frameLineThickness);
            Rectangle r = new Rectangle(thickness / 2, thickness / 2,
                this.ClientSize.Width - thickness, this.ClientSize.Height - thickness);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (Pen pen1 = new Pen(this.frameLineColor1, thickness))
            using (Pen pen2 = new Pen(this.frameLineColor2, thickness))
            {
                switch (this.frameStyle)
                {
                    case FRAMESTYLES.NONE:
                    case FRAMESTYLES.None:
                    case FRAMESTYLES.Empty:
                    case FRAMESTYLES.Plane:
                    case FRAMESTYLES.플랫:
                        break;
                    case FRAMESTYLES.Round:
                    case FRAMESTYLES.ROUNDRECT:
                    case FRAMESTYLES.RoundRectangle:
                    case FRAMESTYLES.Mac:
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        using (GraphicsPath path = SmartPaint.RoundRect(r, this.roundRadius))
                            g.DrawPath(pen1, path);
                        break;
                    case FRAMESTYLES.BOTTOM_LINE:
                    case FRAMESTYLES.ONE_LINE:
                    case FRAMESTYLES.Line:
                        g.DrawLine(pen1, r.Left, r.Bottom, r.Right, r.Bottom);
                        break;
                    case FRAMESTYLES.DOUBLELINE:
                        g.DrawRectangle(pen1, r);
                        Rectangle inner = Rectangle.Inflate(r, -2 * thickness, -2 * thickness);
                        if (inner.Width > 0 && inner.Height > 0)
                            g.DrawRectangle(pen2, inner);
                        break;
                    case FRAMESTYLES.TITLE:
                    case FRAMESTYLES.TITLE_MIDDLELINE:
                    case FRAMESTYLES.ONLYGROUP:
                        int titleHeight = this.Font.Height + 4;
                        g.DrawRectangle(pen1, r);
                        g.DrawLine(pen2, r.Left, r.Top + titleHeight, r.Right, r.Top + titleHeight);
                        SmartPaint.DrawText(g, this.Text, this.Font, this.textColor,
                            new Rectangle(r.Left + 6, r.Top, r.Width - 12, titleHeight),
                            this.frameStyle == FRAMESTYLES.TITLE_MIDDLELINE ? StringAlignment.Center : StringAlignment.Near,
                            StringAlignment.Center, false);
                        break;
                    default:
                        g.DrawRectangle(pen1, r);
                        break;
                }
            }
        }
    }
}
