/*
 * A settings panel that edits one line of transmit text for the serial port chosen in the parent
 * menu. DisplayRefresh loads the stored text and closes the keyboard. The Input button attaches
 * the on-screen keyboard to the text box. The text box's Enter key is the only path that writes.
 * It passes through SaveUserDefine, which picks the target field from the parent's current
 * configuration menu and then writes the whole SystemConfig1 file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Serial sub-panel for the user-defined transmit text of the shown port
    /// (SystemConfig1.UserDefineCOM1/COM3/COM4, up to 40 characters). The text is typed on the
    /// on-screen keyboard; Enter stores it and saves SystemConfig1, Escape or X only closes the
    /// keyboard.
    /// </summary>
    public class ControlUserDefine : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleUserDefine;
        private System.Windows.Forms.TextBox textBoxUserDefine;
        private SmartButton buttonInput;
        private SmartKeyboard smartKeyboard1;
        #endregion

        #region Member Variables
        private FormMenu m_ParentForm;
        #endregion

        #region Templete 부분 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelTitleUserDefine = new SmartX.SmartLabel();
            this.textBoxUserDefine = new System.Windows.Forms.TextBox();
            this.buttonInput = new SmartX.SmartButton();
            this.smartKeyboard1 = new SmartX.SmartKeyboard();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.smartKeyboard1);
            this.smartGroupBox1.Controls.Add(this.labelTitleUserDefine);
            this.smartGroupBox1.Controls.Add(this.textBoxUserDefine);
            this.smartGroupBox1.Controls.Add(this.buttonInput);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // labelTitleUserDefine
            // 
            this.labelTitleUserDefine.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.labelTitleUserDefine.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelTitleUserDefine.ForeColor = System.Drawing.Color.Gold;
            this.labelTitleUserDefine.Location = new System.Drawing.Point(20, 10);
            this.labelTitleUserDefine.Name = "labelTitleUserDefine";
            this.labelTitleUserDefine.Size = new System.Drawing.Size(120, 31);
            this.labelTitleUserDefine.Text = "User define";
            this.labelTitleUserDefine.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleUserDefine.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            // 
            // textBoxUserDefine
            // 
            this.textBoxUserDefine.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.textBoxUserDefine.Location = new System.Drawing.Point(142, 12);
            this.textBoxUserDefine.MaxLength = 40;
            this.textBoxUserDefine.Name = "textBoxUserDefine";
            this.textBoxUserDefine.Size = new System.Drawing.Size(420, 31);
            this.textBoxUserDefine.TabIndex = 1;
            this.textBoxUserDefine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserDefine_KeyPress);
            // 
            // buttonInput
            // 
            this.buttonInput.ButtonColor = System.Drawing.Color.Gray;
            this.buttonInput.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.buttonInput.Location = new System.Drawing.Point(572, 8);
            this.buttonInput.Name = "buttonInput";
            this.buttonInput.Size = new System.Drawing.Size(100, 38);
            this.buttonInput.TabIndex = 2;
            this.buttonInput.Text = "Input";
            this.buttonInput.TextColor = System.Drawing.Color.Black;
            this.buttonInput.Click += new System.EventHandler(this.buttonInput_Click);
            // 
            // smartKeyboard1
            // 
            this.smartKeyboard1.ControlKeyDisable = true;
            this.smartKeyboard1.HanYoungKeyDisable = true;
            this.smartKeyboard1.KeyboardType = SmartX.SmartKeyboard.KEYBOARDTYPES.FULLKEYBOARD;
            this.smartKeyboard1.Location = new System.Drawing.Point(142, 48);
            this.smartKeyboard1.Name = "smartKeyboard1";
            this.smartKeyboard1.Size = new System.Drawing.Size(500, 200);
            this.smartKeyboard1.Visible = false;
            this.smartKeyboard1.OnXKeyClick += new System.EventHandler(this.smartKeyboard1_OnXKeyClick);
            // 
            // ControlUserDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlUserDefine";
            this.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor & Destroctors
        public ControlUserDefine(FormMenu parent)
        {
            InitializeComponent();
            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm. Swapping these two calls would throw a
            // NullReferenceException.
            ParentForm = parent;
            InitializeDesign();
        }
        #endregion

        #region Properties
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Functions
        public void InitializeDesign()
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.labelTitleUserDefine.Text = "사용자 정의";
                this.buttonInput.Text = "입력";
            }
            else
            {
                this.labelTitleUserDefine.Text = "User define";
                this.buttonInput.Text = "Input";
            }
        }

        /// <summary>
        /// Shows the stored text of the given port. For any other menu the text box keeps its
        /// previous text.
        /// </summary>
        public void DisplayRefresh(MenuBottomConfiguration menu)
        {
            // Closing the keyboard on every refresh stops an edit left open on one port from
            // carrying over when another port is shown.
            this.smartKeyboard1.Hide();

            if (menu == MenuBottomConfiguration.SerialCOM1)
            {
                this.textBoxUserDefine.Text = ParentForm.ParentForm.SystemConfig1.UserDefineCOM1;
            }
            else if (menu == MenuBottomConfiguration.SerialCOM3)
            {
                this.textBoxUserDefine.Text = ParentForm.ParentForm.SystemConfig1.UserDefineCOM3;
            }
            else if (menu == MenuBottomConfiguration.SerialCOM4)
            {
                this.textBoxUserDefine.Text = ParentForm.ParentForm.SystemConfig1.UserDefineCOM4;
            }
        }

        /// <summary>
        /// Stores the text for the port of the current configuration menu and saves SystemConfig1.
        /// </summary>
        public void SaveUserDefine(string value)
        {
            // MaxLength only limits what the user types; text assigned in code is not limited. A
            // 45-character value therefore keeps its first 40 characters before it reaches the
            // text box and the config.
            if (value.Length > 40)
            {
                value = value.Substring(0, 40);
            }
            this.textBoxUserDefine.Text = value;

            // The port comes from the parent's current menu at save time, not from the menu last
            // passed to DisplayRefresh. For any other menu, no field changes.
            switch (ParentForm.CurrentConfigurationMenu())
            {
                case MenuBottomConfiguration.SerialCOM1:
                    ParentForm.ParentForm.SystemConfig1.UserDefineCOM1 = value;
                    break;
                case MenuBottomConfiguration.SerialCOM3:
                    ParentForm.ParentForm.SystemConfig1.UserDefineCOM3 = value;
                    break;
                case MenuBottomConfiguration.SerialCOM4:
                    ParentForm.ParentForm.SystemConfig1.UserDefineCOM4 = value;
                    break;
            }
            // The config file is written even when no port case matched.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }
        #endregion

        #region Event Handler
        private void buttonInput_Click(object sender, EventArgs e)
        {
            // Hiding before re-targeting and showing again points the keyboard at the text box,
            // even if it was already open.
            this.smartKeyboard1.Hide();
            this.smartKeyboard1.TargetInputObject = this.textBoxUserDefine;
            this.smartKeyboard1.Show();
            // Placing the caret at the end makes keyboard input append to the stored text instead
            // of inserting at the start.
            this.textBoxUserDefine.Select(this.textBoxUserDefine.Text.Length, 0);
        }

        private void textBoxUserDefine_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter and 27 is Escape. Setting Handled keeps the TextBox from
            // acting on either key itself.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                // The text is saved before the keyboard closes, so Enter both commits and closes.
                this.SaveUserDefine(this.textBoxUserDefine.Text);
                this.smartKeyboard1.Hide();
            }
            else if (e.KeyChar == 27)
            {
                e.Handled = true;
                this.smartKeyboard1.Hide();
            }
        }

        private void smartKeyboard1_OnXKeyClick(object sender, EventArgs e)
        {
            this.smartKeyboard1.Hide();
        }
        #endregion
    }
}
