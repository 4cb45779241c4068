// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartDraw: a line chart over a drawable background. BackDraw paints the fixed background
// (frame, reference lines, pictures); PutData adds one sample per channel and the chart is
// drawn on top of the background.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartDraw : Control
    {
        /// <summary>
        /// What happens when the chart is full: every spelling but REFRESHIP_MOVE_ERASE drops the
        /// oldest sample and moves the curve left; REFRESHIP_MOVE_ERASE erases the curve and starts
        /// again at the left edge.
        /// </summary>
        public enum CHARTREFRESH
        {
            LEFTMOVE, CHARTLINESLIP, RIGHT, Right, REFRESHIP_MOVE_ERASE,
        }

        /// <summary>Order of the original's image-list animation (kept only).</summary>
        public enum IMAGELISTINDEXCOUNT
        {
            INCREASE = 0, INC = 0, Increase = 0, UP = 0,
        }

        /// <summary>Pen of one chart channel.</summary>
        public struct CHARTPENSTYLE
        {
            public int m_iPenWidth;
            public Color m_chColor;
        }

        /// <summary>The background picture of a SmartDraw, drawn on with a current pen.</summary>
        public class BackDrawing
        {
            private readonly SmartDraw owner;
            private Bitmap bitmap;
            private Color penColor = Color.White;
            private int penWidth = 1;

            internal BackDrawing(SmartDraw owner)
            {
                this.owner = owner;
            }

            internal Bitmap Bitmap
            {
                get { return this.bitmap; }
            }

            private Graphics Canvas()
            {
                Size size = this.owner.ClientSize;
                int width = Math.Max(1, size.Width);
                int height = Math.Max(1, size.Height);
                if (this.bitmap == null || this.bitmap.Width != width || this.bitmap.Height != height)
                {
                    Bitmap grown = new Bitmap(width, height);
                    using (Graphics g = Graphics.FromImage(grown))
                    {
                        g.Clear(Color.Transparent);
                        if (this.bitmap != null)
                            g.DrawImage(this.bitmap, 0, 0);
                    }
                    if (this.bitmap != null)
                        this.bitmap.Dispose();
                    this.bitmap = grown;
                }
                return Graphics.FromImage(this.bitmap);
            }

            /// <summary>Fills the whole background with the colour.</summary>
            public void BackErase(Color color)
            {
                using (Graphics g = this.Canvas())
                    g.Clear(color);
                this.owner.Invalidate();
            }

            /// <summary>Sets the pen the next Line calls use.</summary>
            public void SetPenStyle(Color color, int width)
            {
                this.penColor = color;
                this.penWidth = Math.Max(1, width);
            }

            public void Line(int x1, int y1, int x2, int y2)
            {
                using (Graphics g = this.Canvas())
                using (Pen pen = new Pen(this.penColor, this.penWidth))
                    g.DrawLine(pen, x1, y1, x2, y2);
                this.owner.Invalidate();
            }

            /// <summary>Draws the picture at its own size with its corner at (x, y).</summary>
            public void ImageDraw(Bitmap image, int x, int y)
            {
                using (Graphics g = this.Canvas())
                    g.DrawImage(image, x, y, image.Width, image.Height);
                this.owner.Invalidate();
            }
        }

        private readonly BackDrawing backDraw;
        private readonly List<int[]> samples = new List<int[]>();
        private CHARTPENSTYLE[] chartChannelPenStyle;
        private int chartDrawStep = 1;
        private int putCount;
        private int chartX;
        private int chartY;
        private int chartWidth;
        private int chartHeight;
        private int chartStep = 1;
        private int channelCount = 1;
        private CHARTREFRESH chartRefresh = CHARTREFRESH.LEFTMOVE;
        private Image setBackimage;
        private bool setBackImageAutoSize = true;
        private bool initVisible = true;

        public SmartDraw()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.backDraw = new BackDrawing(this);
        }

        /// <summary>The drawable background.</summary>
        public BackDrawing BackDraw
        {
            get { return this.backDraw; }
        }

        public int AnimationGIFFrameInterval { get; set; }
        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public IMAGELISTINDEXCOUNT ImageListIndexIncType { get; set; }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        /// <summary>Picture shown behind the chart when nothing was drawn with BackDraw.</summary>
        public Image SetBackimage
        {
            get { return this.setBackimage; }
            set { this.setBackimage = value; this.Invalidate(); }
        }

        /// <summary>True stretches SetBackimage over the control.</summary>
        public bool SetBackImageAutoSize
        {
            get { return this.setBackImageAutoSize; }
            set { this.setBackImageAutoSize = value; this.Invalidate(); }
        }

        /// <summary>Pen per channel; null or a missing entry draws that channel in ForeColor, 1 pixel wide.</summary>
        public CHARTPENSTYLE[] ChartChannelPenStyle
        {
            get { return this.chartChannelPenStyle; }
            set { this.chartChannelPenStyle = value; this.Invalidate(); }
        }

        /// <summary>The chart is repainted after every this many PutData calls.</summary>
        public int ChartDrawStep
        {
            get { return this.chartDrawStep; }
            set { this.chartDrawStep = Math.Max(1, value); }
        }

        /// <summary>
        /// Sets the chart area: left edge x, baseline y (a sample of 0 sits on it, a sample of v
        /// sits v pixels above it, clipped at height), width in pixels, height, horizontal pixels
        /// between samples, what happens when full, and the number of channels per sample.
        /// </summary>
        public void SetChartCfg(int x, int y, int width, int height, int step, CHARTREFRESH refresh, int channels)
        {
            this.chartX = x;
            this.chartY = y;
            this.chartWidth = Math.Max(1, width);
            this.chartHeight = Math.Max(0, height);
            this.chartStep = Math.Max(1, step);
            this.chartRefresh = refresh;
            this.channelCount = Math.Max(1, channels);
            this.samples.Clear();
            this.Invalidate();
        }

        private int Capacity
        {
            get { return this.chartWidth / this.chartStep + 1; }
        }

        /// <summary>Adds one sample: one value per channel.</summary>
        public void PutData(int[] values)
        {
            if (this.samples.Count >= this.Capacity)
            {
                if (this.chartRefresh == CHARTREFRESH.REFRESHIP_MOVE_ERASE)
                    this.samples.Clear();
                else
                    this.samples.RemoveAt(0);
            }
            this.samples.Add((int[])values.Clone());
            this.putCount++;
            if (this.putCount % this.chartDrawStep == 0)
                this.Invalidate();
        }

        /// <summary>Erases the curve; the background stays.</summary>
        public void PutDataAllClear()
        {
            this.samples.Clear();
            this.putCount = 0;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (this.backDraw.Bitmap != null)
                g.DrawImage(this.backDraw.Bitmap, 0, 0);
            else
                SmartPaint.DrawImage(g, this.setBackimage, this.ClientRectangle, this.setBackImageAutoSize);

            if (this.samples.Count < 2)
                return;
            for (int channel = 0; channel < this.channelCount; channel++)
            {
                Color color = this.ForeColor;
                int width = 1;
                if (this.chartChannelPenStyle != null && channel < this.chartChannelPenStyle.Length)
                {
                    color = this.chartChannelPenStyle[channel].m_chColor;
                    width = Math.Max(1, this.chartChannelPenStyle[channel].m_iPenWidth);
                }
                List<Point> points = new List<Point>();
                for (int i = 0; i < this.samples.Count; i++)
                {
                    int[] sample = this.samples[i];
                    if (channel >= sample.Length)
                        continue;
                    int value = Math.Max(0, Math.Min(this.chartHeight, sample[channel]));
                    points.Add(new Point(this.chartX + i * this.chartStep, this.chartY - value));
                }
                if (points.Count < 2)
                    continue;
                using (Pen pen = new Pen(color, width))
                    g.DrawLines(pen, points.ToArray());
            }
        }
    }
}
