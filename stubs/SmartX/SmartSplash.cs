// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartSplash: a small "please wait" window. Start shows it on top of the screen with a
// turning wheel (or the picture at LoadingImagePathname when that file exists), Finish
// closes it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartSplash : Component
    {
        private Form window;
        private Timer timer;
        private Image picture;
        private int step;

        /// <summary>Milliseconds between two frames of the wheel.</summary>
        public uint AnimationInterval { get; set; } = 100;

        /// <summary>True puts the window in the middle of the screen; false at its top-left corner.</summary>
        public bool CenterPosition { get; set; } = true;

        /// <summary>Picture file shown instead of the wheel when it exists.</summary>
        public string LoadingImagePathname { get; set; }

        /// <summary>Shows the window and paints it once at once, so it appears even while the caller keeps the UI thread busy.</summary>
        public void Start()
        {
            this.Finish();
            string path = SmartPaint.LocalPath(this.LoadingImagePathname);
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                try
                {
                    this.picture = Image.FromFile(path);
                }
                catch (Exception)
                {
                    this.picture = null;
                }
            }

            this.window = new Form();
            this.window.FormBorderStyle = FormBorderStyle.None;
            this.window.ShowInTaskbar = false;
            this.window.TopMost = true;
            this.window.BackColor = Color.Black;
            this.window.Size = this.picture != null ? this.picture.Size : new Size(96, 96);
            this.window.StartPosition = this.CenterPosition ? FormStartPosition.CenterScreen : FormStartPosition.Manual;
            if (!this.CenterPosition)
                this.window.Location = Point.Empty;
            this.window.Paint += this.WindowPaint;

            this.timer = new Timer();
            this.timer.Interval = (int)Math.Max(10u, Math.Min(10000u, this.AnimationInterval));
            this.timer.Tick += this.TimerTick;
            this.timer.Start();

            this.window.Show();
            this.window.Refresh();
        }

        /// <summary>Closes the window; does nothing when it is not shown.</summary>
        public void Finish()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
                this.timer.Dispose();
                this.timer = null;
            }
            if (this.window != null)
            {
                this.window.Close();
                this.window.Dispose();
                this.window = null;
            }
            if (this.picture != null)
            {
                this.picture.Dispose();
                this.picture = null;
            }
        }

        private void TimerTick(object sender, EventArgs e)
        {
            this.step = (this.step + 1) % 12;
            if (this.window != null)
                this.window.Invalidate();
        }

        private void WindowPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ((Form)sender).ClientRectangle;
            if (this.picture != null)
            {
                g.DrawImage(this.picture, r);
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float cx = r.Width / 2f;
            float cy = r.Height / 2f;
            float outer = Math.Min(cx, cy) - 8;
            float inner = outer / 2;
            for (int i = 0; i < 12; i++)
            {
                int age = (this.step - i + 12) % 12;
                int alpha = 255 - age * 18;
                double angle = i * Math.PI / 6;
                using (Pen pen = new Pen(Color.FromArgb(alpha, Color.White), 5f))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    g.DrawLine(pen,
                        cx + (float)(Math.Cos(angle) * inner), cy + (float)(Math.Sin(angle) * inner),
                        cx + (float)(Math.Cos(angle) * outer), cy + (float)(Math.Sin(angle) * outer));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Finish();
            base.Dispose(disposing);
        }
    }
}
