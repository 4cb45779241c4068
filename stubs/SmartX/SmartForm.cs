// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartForm: the screen-sized background picture of a form, and the holder of the program's
// child forms; Show(index) brings one of them forward.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartForm : Control, ISupportInitialize
    {
        public enum LCDDIRECTIONS
        {
            Normal,
        }

        public enum LCDRESOLUTION
        {
            SVGA800x600,
        }

        public enum RUNMODE
        {
            Release,
        }

        public enum OnOff
        {
            OFF, ON,
        }

        private Image image;
        private bool initializing;
        private readonly List<Form> childFormList = new List<Form>();

        public SmartForm()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// The program's child forms in the order it adds them; Show(index) brings
        /// ChildFormList[index] forward.
        /// </summary>
        public List<Form> ChildFormList
        {
            get { return this.childFormList; }
        }

        /// <summary>True centres the control in its parent when the parent is laid out.</summary>
        public bool CenterLocation { get; set; }

        /// <summary>Picture painted over the whole control, behind the controls in front of it.</summary>
        public Image Image
        {
            get { return this.image; }
            set { this.image = value; this.Invalidate(); }
        }

        /// <summary>Screen orientation and size of the original panel (kept only).</summary>
        public LCDDIRECTIONS LCDDirection { get; set; }
        public LCDRESOLUTION LCDSize { get; set; }

        /// <summary>The form this one belongs to (may stay null).</summary>
        public Form MainForm { get; set; }

        public RUNMODE Mode { get; set; }

        /// <summary>Whether the original showed the mouse cursor (kept only).</summary>
        public OnOff MouseCursor { get; set; }

        public int SpecialFunctionClickPointSize { get; set; }
        public int SuspendLayoutInterval { get; set; }

        /// <summary>Shows the child form at index and brings it in front of the others.</summary>
        public void Show(int index)
        {
            Form form = this.childFormList[index];
            form.Show();
            form.BringToFront();
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.Invalidate();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            this.PlaceInParent();
            // The background stays behind the controls the form adds later (its panels and bars).
            if (this.Parent != null)
                this.Parent.ControlAdded += delegate { this.SendToBack(); };
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.PlaceInParent();
        }

        private void PlaceInParent()
        {
            if (this.initializing || !this.CenterLocation || this.Parent == null)
                return;
            Size area = this.Parent.ClientSize;
            this.Location = new Point((area.Width - this.Width) / 2, (area.Height - this.Height) / 2);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            SmartPaint.DrawImage(e.Graphics, this.image, this.ClientRectangle, true);
        }
    }
}
