// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartListBox: a scrolling list of text rows with separator lines and one selected row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartListBox : Control
    {
        /// <summary>Alignment of the text inside each column.</summary>
        public enum COLUMNALIGNS
        {
            None, CENTER,
        }

        /// <summary>Where AddItem puts a new row; every spelling used puts it last.</summary>
        public enum ITEMADDORDERS
        {
            BOTTOM = 0, LastLine = 0, NEWEST_IS_LAST_ITEM = 0,
        }

        /// <summary>Separator between rows: solid line, dashed line, or a two-pixel line.</summary>
        public enum SEPARATIONLINETYPES
        {
            Line, Dash, SINGLE_LINE_LARGE,
        }

        private readonly List<string> items = new List<string>();
        private int viewStartItemIndex;
        private int selectItemIndex = -1;
        private Color fontColor = Color.Black;
        private Color selectColor = Color.LightSkyBlue;
        private Color selectFontColor = Color.Black;
        private bool selectFilled = true;
        private Color outLineColor = Color.Black;
        private Color separationlineColor1 = Color.Gray;
        private Color separationlineColor2 = Color.LightGray;
        private SEPARATIONLINETYPES separationLineStyle = SEPARATIONLINETYPES.Line;
        private bool separationlineVisibleTop = true;
        private bool separationlineVisibleBottom = true;
        private int itemOffsetGap = 4;
        private int itemOffsetX;
        private int itemOffsetY;
        private char columnDelimiter = '\0';
        private int[] columnOffsets;
        private COLUMNALIGNS columnAlign = COLUMNALIGNS.None;
        private bool initVisible = true;

        public SmartListBox()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.BackColor = Color.Transparent;
        }

        /// <summary>The rows, first to last.</summary>
        public List<string> Items
        {
            get { return this.items; }
        }

        public Control BackPictureBox { get; set; }
        public Control BackPictureBox1 { get; set; }
        public Control BackPictureBox2 { get; set; }

        public COLUMNALIGNS ColumnAlign
        {
            get { return this.columnAlign; }
            set { this.columnAlign = value; this.Invalidate(); }
        }

        /// <summary>Character that splits a row into columns; '\0' keeps each row whole.</summary>
        public char ColumnDelimiter
        {
            get { return this.columnDelimiter; }
            set { this.columnDelimiter = value; this.Invalidate(); }
        }

        /// <summary>Left edge of each column in pixels; null spreads the columns evenly.</summary>
        public int[] ColumnOffsets
        {
            get { return this.columnOffsets; }
            set { this.columnOffsets = value; this.Invalidate(); }
        }

        public Color FontColor
        {
            get { return this.fontColor; }
            set { this.fontColor = value; this.Invalidate(); }
        }

        public bool InitVisible
        {
            get { return this.initVisible; }
            set { this.initVisible = value; if (!value) this.Visible = false; }
        }

        public ITEMADDORDERS ItemAddOrder { get; set; }

        /// <summary>Extra pixels between rows.</summary>
        public int ItemOffsetGap
        {
            get { return this.itemOffsetGap; }
            set { this.itemOffsetGap = value; this.Invalidate(); }
        }

        public int ItemOffsetX
        {
            get { return this.itemOffsetX; }
            set { this.itemOffsetX = value; this.Invalidate(); }
        }

        public int ItemOffsetY
        {
            get { return this.itemOffsetY; }
            set { this.itemOffsetY = value; this.Invalidate(); }
        }

        /// <summary>Drag distances of the original's finger scrolling (kept only).</summary>
        public int MouseMoveEventSpace { get; set; }
        public int MouseMoveSpace { get; set; }

        public Color OutLineColor
        {
            get { return this.outLineColor; }
            set { this.outLineColor = value; this.Invalidate(); }
        }

        public Color SelectColor
        {
            get { return this.selectColor; }
            set { this.selectColor = value; this.Invalidate(); }
        }

        /// <summary>True fills the selected row with SelectColor; false only outlines it.</summary>
        public bool SelectFilled
        {
            get { return this.selectFilled; }
            set { this.selectFilled = value; this.Invalidate(); }
        }

        public Color SelectFontColor
        {
            get { return this.selectFontColor; }
            set { this.selectFontColor = value; this.Invalidate(); }
        }

        /// <summary>Index of the selected row; -1 selects none.</summary>
        public int SelectItemIndex
        {
            get { return this.selectItemIndex; }
            set { this.selectItemIndex = value; this.Invalidate(); }
        }

        public SEPARATIONLINETYPES SeparationLineStyle
        {
            get { return this.separationLineStyle; }
            set { this.separationLineStyle = value; this.Invalidate(); }
        }

        public Color SeparationlineColor1
        {
            get { return this.separationlineColor1; }
            set { this.separationlineColor1 = value; this.Invalidate(); }
        }

        public Color SeparationlineColor2
        {
            get { return this.separationlineColor2; }
            set { this.separationlineColor2 = value; this.Invalidate(); }
        }

        public bool SeparationlineVisibleBottom
        {
            get { return this.separationlineVisibleBottom; }
            set { this.separationlineVisibleBottom = value; this.Invalidate(); }
        }

        public bool SeparationlineVisibleTop
        {
            get { return this.separationlineVisibleTop; }
            set { this.separationlineVisibleTop = value; this.Invalidate(); }
        }

        /// <summary>Index of the first row in view.</summary>
        public int ViewStartItemIndex
        {
            get { return this.viewStartItemIndex; }
        }

        /// <summary>Number of rows below the view.</summary>
        public int ViewRemainCount
        {
            get { return Math.Max(0, this.items.Count - (this.viewStartItemIndex + this.VisibleRowCount)); }
        }

        private int RowHeight
        {
            get { return Math.Max(1, this.Font.Height + this.itemOffsetGap); }
        }

        private int VisibleRowCount
        {
            get { return Math.Max(1, (this.ClientSize.Height - this.itemOffsetY) / this.RowHeight); }
        }

        public void AddItem(string item)
        {
            this.items.Add(item);
            this.Invalidate();
        }

        public void RemoveItem(int index)
        {
            this.items.RemoveAt(index);
            if (this.selectItemIndex == index)
                this.selectItemIndex = -1;
            else if (this.selectItemIndex > index)
                this.selectItemIndex--;
            this.ScrollTo(this.viewStartItemIndex);
        }

        public void ClearAll()
        {
            this.items.Clear();
            this.selectItemIndex = -1;
            this.viewStartItemIndex = 0;
            this.Invalidate();
        }

        /// <summary>Moves the view one row towards the start.</summary>
        public void ScrollUp()
        {
            this.ScrollTo(this.viewStartItemIndex - 1);
        }

        /// <summary>Moves the view towards the start by the given number of pixels (at least one row).</summary>
        public void ScrollUp(int pixels)
        {
            this.ScrollTo(this.viewStartItemIndex - Math.Max(1, pixels / this.RowHeight));
        }

        /// <summary>Moves the view one row towards the end.</summary>
        public void ScrollDown()
        {
            this.ScrollTo(this.viewStartItemIndex + 1);
        }

        /// <summary>Moves the view towards the end by the given number of pixels (at least one row).</summary>
        public void ScrollDown(int pixels)
        {
            this.ScrollTo(this.viewStartItemIndex + Math.Max(1, pixels / this.RowHeight));
        }

        private void ScrollTo(int start)
        {
            int last = Math.Max(0, this.items.Count - this.VisibleRowCount);
            this.viewStartItemIndex = Math.Max(0, Math.Min(last, start));
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int row = (e.Y - this.itemOffsetY) / this.RowHeight;
            int index = this.viewStartItemIndex + row;
            if (e.Y >= this.itemOffsetY && index < this.items.Count)
                this.SelectItemIndex = index;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int rowHeight = this.RowHeight;
            int width = this.ClientSize.Width;
            int y = this.itemOffsetY;
            int rows = this.VisibleRowCount;

            using (Pen line1 = new Pen(this.separationlineColor1, this.separationLineStyle == SEPARATIONLINETYPES.SINGLE_LINE_LARGE ? 2 : 1))
            using (Pen line2 = new Pen(this.separationlineColor2))
            {
                if (this.separationLineStyle == SEPARATIONLINETYPES.Dash)
                    line1.DashStyle = DashStyle.Dash;
                if (this.separationlineVisibleTop)
                    g.DrawLine(line1, 0, y, width, y);
                for (int i = 0; i < rows && this.viewStartItemIndex + i < this.items.Count; i++)
                {
                    int index = this.viewStartItemIndex + i;
                    Rectangle row = new Rectangle(0, y, width, rowHeight);
                    Color textColor = this.fontColor;
                    if (index == this.selectItemIndex)
                    {
                        if (this.selectFilled)
                        {
                            using (SolidBrush brush = new SolidBrush(this.selectColor))
                                g.FillRectangle(brush, row);
                        }
                        else
                        {
                            using (Pen pen = new Pen(this.selectColor))
                                g.DrawRectangle(pen, row.X, row.Y, row.Width - 1, row.Height - 1);
                        }
                        textColor = this.selectFontColor;
                    }
                    this.DrawRow(g, this.items[index], new Rectangle(this.itemOffsetX, y, width - this.itemOffsetX, rowHeight), textColor);
                    y += rowHeight;
                    bool lastShown = i == rows - 1 || index == this.items.Count - 1;
                    if (!lastShown || this.separationlineVisibleBottom)
                    {
                        g.DrawLine(line1, 0, y - 1, width, y - 1);
                        if (this.separationLineStyle == SEPARATIONLINETYPES.Line)
                            g.DrawLine(line2, 0, y, width, y);
                    }
                }
            }
            using (Pen pen = new Pen(this.outLineColor))
                g.DrawRectangle(pen, 0, 0, width - 1, this.ClientSize.Height - 1);
        }

        private void DrawRow(Graphics g, string text, Rectangle bounds, Color color)
        {
            StringAlignment align = this.columnAlign == COLUMNALIGNS.CENTER ? StringAlignment.Center : StringAlignment.Near;
            if (this.columnDelimiter == '\0' || text == null || text.IndexOf(this.columnDelimiter) < 0)
            {
                SmartPaint.DrawText(g, text, this.Font, color, bounds, align, StringAlignment.Center, false);
                return;
            }
            string[] columns = text.Split(this.columnDelimiter);
            for (int c = 0; c < columns.Length; c++)
            {
                int left, right;
                if (this.columnOffsets != null && this.columnOffsets.Length > 0)
                {
                    left = c < this.columnOffsets.Length ? this.columnOffsets[c] : bounds.Width;
                    right = c + 1 < this.columnOffsets.Length ? this.columnOffsets[c + 1] : bounds.Width;
                }
                else
                {
                    left = bounds.Width * c / columns.Length;
                    right = bounds.Width * (c + 1) / columns.Length;
                }
                Rectangle cell = new Rectangle(bounds.X + left, bounds.Y, Math.Max(0, right - left), bounds.Height);
                SmartPaint.DrawText(g, columns[c], this.Font, color, cell, align, StringAlignment.Center, false);
            }
        }
    }
}
