// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartKeyboard: an on-screen keyboard. A touched key is delivered to TargetInputObject as if
// typed: the target's KeyPress handlers run first, and unless they handle it the character
// goes into the text box. The X key raises OnXKeyClick; the Han/Eng key switches letters
// between Latin and Korean (jamo) and raises OnHanYoungKeyChange.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartKeyboard : Control
    {
        /// <summary>ALPHABET: digits and letters; FULLKEYBOARD adds punctuation and Tab.</summary>
        public enum KEYBOARDTYPES
        {
            ALPHABET, FULLKEYBOARD,
        }

        public enum KEYBOARDTHEMESTYLE
        {
            NEW, SIMPLE,
        }

        private enum KeyKind
        {
            Char, Back, Enter, Esc, Tab, Shift, HanYoung, Close, Space,
        }

        private sealed class Key
        {
            public KeyKind Kind;
            public char Latin;
            public char Shifted;
            public char Korean;
            public RectangleF Bounds;
        }

        private const string KoreanLetters = "ㅁㅠㅊㅇㄷㄹㅎㅗㅑㅓㅏㅣㅡㅜㅐㅔㅂㄱㄴㅅㅕㅍㅈㅌㅛㅋ"; // a..z on the 2-set layout

        private KEYBOARDTYPES keyboardType = KEYBOARDTYPES.ALPHABET;
        private readonly List<Key> keys = new List<Key>();
        private Key pressedKey;
        private bool shift;
        private bool korean;
        private Color fontColor = Color.Black;
        private Color keyFillColor = Color.WhiteSmoke;
        private Color keyOutLineColor = Color.Gray;
        private int keyOutLineWidth = 1;
        private Color pressFontColor = Color.White;
        private Color pressKeyFillColor = Color.SteelBlue;
        private Color pressKeyOutLineColor = Color.Black;
        private int leftMargin = 4;
        private int topMargin = 4;
        private bool roundedCorners;
        private bool controlKeyDisable;
        private bool hanYoungKeyDisable;
        private bool tabKeyDisable;

        public SmartKeyboard()
        {
            this.SetStyle(SmartPaint.PaintStyles, true);
            this.SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>Raised when the X (close) key is touched.</summary>
        public event EventHandler OnXKeyClick;

        /// <summary>Raised when the Han/Eng key (or HanYoungKeyToggle) switches the letters.</summary>
        public event EventHandler OnHanYoungKeyChange;

        /// <summary>The control that receives the typed keys, usually a TextBox.</summary>
        public Control TargetInputObject { get; set; }

        public KEYBOARDTYPES KeyboardType
        {
            get { return this.keyboardType; }
            set { this.keyboardType = value; this.Relayout(); }
        }

        public KEYBOARDTHEMESTYLE ThemeStyle { get; set; }

        /// <summary>True leaves out Enter, Esc and Backspace.</summary>
        public bool ControlKeyDisable
        {
            get { return this.controlKeyDisable; }
            set { this.controlKeyDisable = value; this.Relayout(); }
        }

        /// <summary>True leaves out the Han/Eng key.</summary>
        public bool HanYoungKeyDisable
        {
            get { return this.hanYoungKeyDisable; }
            set { this.hanYoungKeyDisable = value; this.Relayout(); }
        }

        /// <summary>True leaves out the Tab key.</summary>
        public bool TABKeyDisable
        {
            get { return this.tabKeyDisable; }
            set { this.tabKeyDisable = value; this.Relayout(); }
        }

        /// <summary>Small design-time look of the original (kept only).</summary>
        public bool DesignMinimize { get; set; }

        public Color FontColor
        {
            get { return this.fontColor; }
            set { this.fontColor = value; this.Invalidate(); }
        }

        public Color KeyFillColor
        {
            get { return this.keyFillColor; }
            set { this.keyFillColor = value; this.Invalidate(); }
        }

        public Color KeyOutLineColor
        {
            get { return this.keyOutLineColor; }
            set { this.keyOutLineColor = value; this.Invalidate(); }
        }

        public int KeyOutLineWidth
        {
            get { return this.keyOutLineWidth; }
            set { this.keyOutLineWidth = value; this.Invalidate(); }
        }

        /// <summary>Key pictures; when the first is set it is drawn for every key in that state.</summary>
        public Image KeyPressImage1 { get; set; }
        public Image KeyPressImage2 { get; set; }
        public Image KeyPressImage3 { get; set; }
        public Image KeyUpImage1 { get; set; }
        public Image KeyUpImage2 { get; set; }
        public Image KeyUpImage3 { get; set; }

        public int LeftMargin
        {
            get { return this.leftMargin; }
            set { this.leftMargin = value; this.Relayout(); }
        }

        public int TopMargin
        {
            get { return this.topMargin; }
            set { this.topMargin = value; this.Relayout(); }
        }

        public Color PressFontColor
        {
            get { return this.pressFontColor; }
            set { this.pressFontColor = value; this.Invalidate(); }
        }

        public Color PressKeyFillColor
        {
            get { return this.pressKeyFillColor; }
            set { this.pressKeyFillColor = value; this.Invalidate(); }
        }

        public Color PressKeyOutLineColor
        {
            get { return this.pressKeyOutLineColor; }
            set { this.pressKeyOutLineColor = value; this.Invalidate(); }
        }

        public bool RoundedCorners
        {
            get { return this.roundedCorners; }
            set { this.roundedCorners = value; this.Invalidate(); }
        }

        /// <summary>Picture behind the keys.</summary>
        public Image SetBackimage { get; set; }

        /// <summary>Switches the letter keys between Latin and Korean and raises OnHanYoungKeyChange.</summary>
        public void HanYoungKeyToggle()
        {
            this.korean = !this.korean;
            this.Invalidate();
            EventHandler handler = this.OnHanYoungKeyChange;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Relayout();
        }

        private static Key CharKey(char latin, char shifted)
        {
            Key key = new Key();
            key.Kind = KeyKind.Char;
            key.Latin = latin;
            key.Shifted = shifted;
            if (latin >= 'a' && latin <= 'z')
                key.Korean = KoreanLetters[latin - 'a'];
            return key;
        }

        private static Key SpecialKey(KeyKind kind)
        {
            Key key = new Key();
            key.Kind = kind;
            return key;
        }

        private void AddRow(List<List<Key>> rows, string latin, string shifted)
        {
            List<Key> row = new List<Key>();
            for (int i = 0; i < latin.Length; i++)
                row.Add(CharKey(latin[i], shifted[i]));
            rows.Add(row);
        }

        /// <summary>Builds the keys for the current type and spreads them over the client area.</summary>
        private void Relayout()
        {
            List<List<Key>> rows = new List<List<Key>>();
            bool full = this.keyboardType == KEYBOARDTYPES.FULLKEYBOARD;
            this.AddRow(rows, full ? "1234567890-=" : "1234567890", full ? "!@#$%^&*()_+" : "1234567890");
            this.AddRow(rows, full ? "qwertyuiop[]" : "qwertyuiop", full ? "QWERTYUIOP{}" : "QWERTYUIOP");
            this.AddRow(rows, full ? "asdfghjkl;'" : "asdfghjkl", full ? "ASDFGHJKL:\"" : "ASDFGHJKL");
            this.AddRow(rows, full ? "zxcvbnm,./" : "zxcvbnm", full ? "ZXCVBNM<>?" : "ZXCVBNM");
            if (!this.controlKeyDisable)
            {
                rows[0].Add(SpecialKey(KeyKind.Back));
                rows[2].Add(SpecialKey(KeyKind.Enter));
            }
            if (full && !this.tabKeyDisable)
                rows[1].Insert(0, SpecialKey(KeyKind.Tab));
            rows[3].Insert(0, SpecialKey(KeyKind.Shift));
            List<Key> last = new List<Key>();
            if (!this.hanYoungKeyDisable)
                last.Add(SpecialKey(KeyKind.HanYoung));
            last.Add(SpecialKey(KeyKind.Space));
            if (!this.controlKeyDisable)
                last.Add(SpecialKey(KeyKind.Esc));
            last.Add(SpecialKey(KeyKind.Close));
            rows.Add(last);

            this.keys.Clear();
            float width = Math.Max(1, this.ClientSize.Width - 2 * this.leftMargin);
            float height = Math.Max(1, this.ClientSize.Height - 2 * this.topMargin);
            float rowHeight = height / rows.Count;
            for (int r = 0; r < rows.Count; r++)
            {
                // The space bar counts as four keys wide.
                float units = 0;
                foreach (Key key in rows[r])
                    units += key.Kind == KeyKind.Space ? 4 : 1;
                float unit = width / units;
                float x = this.leftMargin;
                foreach (Key key in rows[r])
                {
                    float w = unit * (key.Kind == KeyKind.Space ? 4 : 1);
                    key.Bounds = new RectangleF(x + 1, this.topMargin + r * rowHeight + 1, w - 2, rowHeight - 2);
                    x += w;
                    this.keys.Add(key);
                }
            }
            this.pressedKey = null;
            this.Invalidate();
        }

        private string Caption(Key key)
        {
            switch (key.Kind)
            {
                case KeyKind.Back: return "←";
                case KeyKind.Enter: return "Enter";
                case KeyKind.Esc: return "Esc";
                case KeyKind.Tab: return "Tab";
                case KeyKind.Shift: return this.shift ? "SHIFT" : "Shift";
                case KeyKind.HanYoung: return this.korean ? "한/영" : "Han/Eng";
                case KeyKind.Close: return "X";
                case KeyKind.Space: return "";
                default: return this.CharOf(key).ToString();
            }
        }

        private char CharOf(Key key)
        {
            if (this.korean && key.Korean != '\0')
                return key.Korean;
            return this.shift ? key.Shifted : key.Latin;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.pressedKey = null;
            foreach (Key key in this.keys)
            {
                if (key.Bounds.Contains(e.X, e.Y))
                {
                    this.pressedKey = key;
                    break;
                }
            }
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Key key = this.pressedKey;
            this.pressedKey = null;
            this.Invalidate();
            if (key != null && key.Bounds.Contains(e.X, e.Y))
                this.Press(key);
        }

        private void Press(Key key)
        {
            switch (key.Kind)
            {
                case KeyKind.Shift:
                    this.shift = !this.shift;
                    this.Invalidate();
                    return;
                case KeyKind.HanYoung:
                    this.HanYoungKeyToggle();
                    return;
                case KeyKind.Close:
                    EventHandler handler = this.OnXKeyClick;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                    return;
                case KeyKind.Back: this.Type('\b'); return;
                case KeyKind.Enter: this.Type('\r'); return;
                case KeyKind.Esc: this.Type('\x1B'); return;
                case KeyKind.Tab: this.Type('\t'); return;
                case KeyKind.Space: this.Type(' '); return;
                default: this.Type(this.CharOf(key)); return;
            }
        }

        private static readonly MethodInfo OnKeyPressMethod =
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Delivers one typed character to the target as its own KeyPress would.</summary>
        private void Type(char ch)
        {
            Control target = this.TargetInputObject;
            if (target == null || !target.Enabled)
                return;
            KeyPressEventArgs args = new KeyPressEventArgs(ch);
            OnKeyPressMethod.Invoke(target, new object[] { args });
            if (args.Handled)
                return;
            TextBoxBase box = target as TextBoxBase;
            if (box == null || box.ReadOnly)
                return;
            if (ch == '\b')
            {
                if (box.SelectionLength == 0 && box.SelectionStart > 0)
                    box.Select(box.SelectionStart - 1, 1);
                box.SelectedText = "";
            }
            else if (ch == '\r' || ch == '\x1B' || (ch == '\t' && !box.Multiline))
            {
                // Enter, Esc and Tab only reach the KeyPress handlers, as on a single-line box.
            }
            else if (box.MaxLength <= 0 || box.TextLength - box.SelectionLength < box.MaxLength)
            {
                box.SelectedText = args.KeyChar.ToString();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (this.SetBackimage != null)
                g.DrawImage(this.SetBackimage, this.ClientRectangle);
            if (this.roundedCorners)
                g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Key key in this.keys)
            {
                bool down = key == this.pressedKey || (key.Kind == KeyKind.Shift && this.shift);
                Rectangle r = Rectangle.Round(key.Bounds);
                if (r.Width <= 0 || r.Height <= 0)
                    continue;
                Image picture = down ? this.KeyPressImage1 : this.KeyUpImage1;
                if (picture != null)
                {
                    g.DrawImage(picture, r);
                }
                else
                {
                    using (GraphicsPath path = SmartPaint.RoundRect(r, this.roundedCorners ? Math.Min(r.Width, r.Height) / 5 : 0))
                    using (SolidBrush fill = new SolidBrush(down ? this.pressKeyFillColor : this.keyFillColor))
                    using (Pen outline = new Pen(down ? this.pressKeyOutLineColor : this.keyOutLineColor, Math.Max(1, this.keyOutLineWidth)))
                    {
                        g.FillPath(fill, path);
                        g.DrawPath(outline, path);
                    }
                }
                SmartPaint.DrawText(g, this.Caption(key), this.Font, down ? this.pressFontColor : this.fontColor, r,
                    StringAlignment.Center, StringAlignment.Center, false);
            }
        }
    }
}
