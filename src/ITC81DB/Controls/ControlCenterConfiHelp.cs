/*
 * Turns a click on one of six configuration buttons into a page change on the menu form. The
 * constructor builds the layout, sets the captions for the configured language, and then starts
 * CurrentMenu at Help. The button rights come from the current user's group through
 * UpdateMenuDisplay. When a button is clicked, the pressed button is matched by reference to a
 * MenuBottomConfiguration value, which is passed on to the parent menu form. All settings and
 * status are reached through ParentForm.ParentForm.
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
    /// Configuration > Help: one button per configuration page (serial COM1/COM3/COM4, Ethernet,
    /// counting output, option board). Enabled by the user group's rights; the chosen page is
    /// handed to FormMenu.DisplayBottomConfiguration.
    /// </summary>
    public class ControlCenterConfiHelp : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartButton buttonSerialCOM1;
        private SmartButton buttonSerialCOM3;
        private SmartButton buttonSerialCOM4;
        private SmartButton buttonEthernet;
        private SmartButton buttonCountingOutput;
        private SmartButton buttonOptionBoard;
        #endregion

        #region Member Variables
        /// <summary>
        /// The menu form that hosts this panel. Its own ParentForm holds SystemConfig1,
        /// CurrentUserGroup and CurrentSystemStatus, so every method here reaches settings through
        /// this two-step chain.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// The page last asked for by a click. It starts as Help and falls back to Help for any
        /// SmartButton sender that matches none of the six fields.
        /// </summary>
        private MenuBottomConfiguration CurrentMenu;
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

        /// <summary>
        /// Builds a 710 x 470 panel that the group box fills completely. The English captions set
        /// here are only defaults; InitializeDesign overwrites them once ParentForm is known.
        /// </summary>
        private void InitializeComponent()
        {
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonSerialCOM1 = new SmartX.SmartButton();
            this.buttonSerialCOM3 = new SmartX.SmartButton();
            this.buttonSerialCOM4 = new SmartX.SmartButton();
            this.buttonEthernet = new SmartX.SmartButton();
            this.buttonCountingOutput = new SmartX.SmartButton();
            this.buttonOptionBoard = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.buttonSerialCOM1);
            this.smartGroupBox1.Controls.Add(this.buttonSerialCOM3);
            this.smartGroupBox1.Controls.Add(this.buttonSerialCOM4);
            this.smartGroupBox1.Controls.Add(this.buttonEthernet);
            this.smartGroupBox1.Controls.Add(this.buttonCountingOutput);
            this.smartGroupBox1.Controls.Add(this.buttonOptionBoard);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // buttons: two rows of three
            // 
            this.SetButton(this.buttonSerialCOM1, "buttonSerialCOM1", "Serial(COM1)", 45, 90);
            this.SetButton(this.buttonSerialCOM3, "buttonSerialCOM3", "Serial(COM3)", 260, 90);
            this.SetButton(this.buttonSerialCOM4, "buttonSerialCOM4", "Serial(COM4)", 475, 90);
            this.SetButton(this.buttonEthernet, "buttonEthernet", "Ethernet", 45, 250);
            this.SetButton(this.buttonCountingOutput, "buttonCountingOutput", "Counting output", 260, 250);
            this.SetButton(this.buttonOptionBoard, "buttonOptionBoard", "Option board", 475, 250);
            // 
            // ControlCenterConfiHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterConfiHelp";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives every button the same 190 x 120 gray look and wires all of them to the single
        /// buttonMenu_Click handler. For example, buttonEthernet at (45, 250) covers the area up to
        /// (235, 370).
        /// </summary>
        private void SetButton(SmartButton button, string name, string text, int x, int y)
        {
            button.ButtonColor = System.Drawing.Color.Gray;
            button.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(190, 120);
            button.Text = text;
            button.TextColor = System.Drawing.Color.Black;
            button.Click += new System.EventHandler(this.buttonMenu_Click);
        }
        #endregion

        #region Constructor & Destroctors
        /// <summary>
        /// ParentForm must be assigned before InitializeDesign runs, because InitializeDesign reads
        /// the language through it.
        /// </summary>
        public ControlCenterConfiHelp(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            this.DefaultSetting();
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
            // Any language other than Korean falls through to the English captions.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.buttonSerialCOM1.Text = "시리얼(COM1)";
                this.buttonSerialCOM3.Text = "시리얼(COM3)";
                this.buttonSerialCOM4.Text = "시리얼(COM4)";
                this.buttonEthernet.Text = "이더넷";
                this.buttonCountingOutput.Text = "카운팅 출력";
                this.buttonOptionBoard.Text = "옵션 보드";
            }
            else
            {
                this.buttonSerialCOM1.Text = "Serial(COM1)";
                this.buttonSerialCOM3.Text = "Serial(COM3)";
                this.buttonSerialCOM4.Text = "Serial(COM4)";
                this.buttonEthernet.Text = "Ethernet";
                this.buttonCountingOutput.Text = "Counting output";
                this.buttonOptionBoard.Text = "Option board";
            }
        }

        private void DefaultSetting()
        {
            this.CurrentMenu = MenuBottomConfiguration.Help;
        }

        /// <summary>
        /// All three serial buttons share the single IsConfiSerial right, so a group can open
        /// either all three ports or none of them.
        /// </summary>
        private void SetMenuEnable(UserGroupItem item)
        {
            this.buttonSerialCOM1.Enabled = item.IsConfiSerial;
            this.buttonSerialCOM3.Enabled = item.IsConfiSerial;
            this.buttonSerialCOM4.Enabled = item.IsConfiSerial;
            this.buttonEthernet.Enabled = item.IsConfiEthernet;
            this.buttonCountingOutput.Enabled = item.IsConfiCountingOutput;
            this.buttonOptionBoard.Enabled = item.IsConfiOptionBoard;
        }

        /// <summary>
        /// Same rules as the other help panels: rights of the user's level, developers get every
        /// button, a group without a case keeps the buttons as they are.
        /// </summary>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            // Each handled group selects its own rights record from CurrentUserGroup on the main
            // form.
            switch (status.CurrentUser.Group)
            {
                case DataStore.UserGroup.Level1Operator:
                    this.SetMenuEnable(ParentForm.ParentForm.CurrentUserGroup.Level1);
                    break;

                case DataStore.UserGroup.Level2Engineer:
                    this.SetMenuEnable(ParentForm.ParentForm.CurrentUserGroup.Level2);
                    break;

                case DataStore.UserGroup.Level3Manager:
                    this.SetMenuEnable(ParentForm.ParentForm.CurrentUserGroup.Level3);
                    break;

                case DataStore.UserGroup.Level4Developer:
                    this.buttonSerialCOM1.Enabled = true;
                    this.buttonSerialCOM3.Enabled = true;
                    this.buttonSerialCOM4.Enabled = true;
                    this.buttonEthernet.Enabled = true;
                    this.buttonCountingOutput.Enabled = true;
                    this.buttonOptionBoard.Enabled = true;
                    break;

                case DataStore.UserGroup.NotLogin:
                    this.SetMenuEnable(ParentForm.ParentForm.CurrentUserGroup.NotLogin);
                    break;
            }
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            // CurrentDisplay is set to ConfiHelp before DisplayTitleRoot runs, so the title is
            // drawn from a status that already names this page.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiHelp;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }
        #endregion

        #region Event Handler
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // The as cast gives null when the sender is not a SmartButton; the method then returns
            // without changing the page.
            SmartButton buttonClicked = sender as SmartButton;

            if (buttonClicked == null)
                return;

            // Buttons are told apart by reference. For example, clicking buttonCountingOutput sets
            // CountingOutput, and that value is passed to DisplayBottomConfiguration.
            if (buttonClicked == this.buttonSerialCOM1)
                this.CurrentMenu = MenuBottomConfiguration.SerialCOM1;
            else if (buttonClicked == this.buttonSerialCOM3)
                this.CurrentMenu = MenuBottomConfiguration.SerialCOM3;
            else if (buttonClicked == this.buttonSerialCOM4)
                this.CurrentMenu = MenuBottomConfiguration.SerialCOM4;
            else if (buttonClicked == this.buttonEthernet)
                this.CurrentMenu = MenuBottomConfiguration.Ethernet;
            else if (buttonClicked == this.buttonCountingOutput)
                this.CurrentMenu = MenuBottomConfiguration.CountingOutput;
            else if (buttonClicked == this.buttonOptionBoard)
                this.CurrentMenu = MenuBottomConfiguration.OptionBoard;
            else
                this.CurrentMenu = MenuBottomConfiguration.Help;

            ParentForm.DisplayBottomConfiguration(this.CurrentMenu);
        }
        #endregion
    }
}
