/*
 * Lets a menu user set a new password for each of three user levels and open the menu rights
 * editor. One click handler serves all three password buttons. It maps the clicked button to a
 * level, takes the value typed on the keypad dialog and passes it to ChangePassword.
 * ChangePassword writes the value into the current system status and saves it through the form
 * reached by ParentForm.ParentForm. Language and status are read through that same chain, so the
 * FormMenu given to the constructor must be set before InitializeDesign or any refresh runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Equipment > User settings. Changes the login passwords of level 1 (operator), level 2
    /// (engineer) and level 3 (manager), four digits each, entered on DialogFormPasswordKeyPad1
    /// and saved in UserGroupPassword.int. The group editor button opens the menu rights editor
    /// (ControlCenterEquipUserGroupEditor), whose Back returns here.
    /// </summary>
    public class ControlCenterEquipUser : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleLevel1;
        private SmartLabel labelTitleLevel2;
        private SmartLabel labelTitleLevel3;
        private SmartButton buttonLevel1Password;
        private SmartButton buttonLevel2Password;
        private SmartButton buttonLevel3Password;
        private SmartButton buttonGroupEditor;
        #endregion

        #region Member Variables
        /// <summary>
        /// The hosting FormMenu, set once by the constructor and used for every lookup of language,
        /// status and sibling panels.
        /// </summary>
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
            this.labelTitleLevel1 = new SmartX.SmartLabel();
            this.labelTitleLevel2 = new SmartX.SmartLabel();
            this.labelTitleLevel3 = new SmartX.SmartLabel();
            this.buttonLevel1Password = new SmartX.SmartButton();
            this.buttonLevel2Password = new SmartX.SmartButton();
            this.buttonLevel3Password = new SmartX.SmartButton();
            this.buttonGroupEditor = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.labelTitleLevel1);
            this.smartGroupBox1.Controls.Add(this.labelTitleLevel2);
            this.smartGroupBox1.Controls.Add(this.labelTitleLevel3);
            this.smartGroupBox1.Controls.Add(this.buttonLevel1Password);
            this.smartGroupBox1.Controls.Add(this.buttonLevel2Password);
            this.smartGroupBox1.Controls.Add(this.buttonLevel3Password);
            this.smartGroupBox1.Controls.Add(this.buttonGroupEditor);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // level rows
            // 
            this.SetLabel(this.labelTitleLevel1, "labelTitleLevel1", "Level1 (Operator)", 80, 60);
            this.SetLabel(this.labelTitleLevel2, "labelTitleLevel2", "Level2 (Engineer)", 80, 150);
            this.SetLabel(this.labelTitleLevel3, "labelTitleLevel3", "Level3 (Manager)", 80, 240);
            this.SetButton(this.buttonLevel1Password, "buttonLevel1Password", "****", 400, 55, 200);
            this.SetButton(this.buttonLevel2Password, "buttonLevel2Password", "****", 400, 145, 200);
            this.SetButton(this.buttonLevel3Password, "buttonLevel3Password", "****", 400, 235, 200);
            this.SetButton(this.buttonGroupEditor, "buttonGroupEditor", "Group editor", 400, 360, 200);
            this.buttonLevel1Password.Click += new System.EventHandler(this.buttonLevelPassword_Click);
            this.buttonLevel2Password.Click += new System.EventHandler(this.buttonLevelPassword_Click);
            this.buttonLevel3Password.Click += new System.EventHandler(this.buttonLevelPassword_Click);
            this.buttonGroupEditor.Click += new System.EventHandler(this.buttonGroupEditor_Click);
            // 
            // ControlCenterEquipUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterEquipUser";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Styles the level captions with the same background as the group box, so each caption
        /// reads as plain text. Rows are 90 pixels apart, and a 50-high caption at y 60 is centred
        /// on 85, the same centre as the 60-high button placed at y 55.
        /// </summary>
        private void SetLabel(SmartLabel label, string name, string text, int x, int y)
        {
            label.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            label.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.Gold;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(300, 50);
            label.Text = text;
            label.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
        }

        /// <summary>
        /// Styles a button at the given width with a fixed height of 60. The password buttons keep
        /// the text set here, so they show the masked placeholder rather than a stored password.
        /// </summary>
        private void SetButton(SmartButton button, string name, string text, int x, int y, int width)
        {
            button.ButtonColor = System.Drawing.Color.Gray;
            button.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(width, 60);
            button.Text = text;
            button.TextColor = System.Drawing.Color.Black;
        }
        #endregion

        #region Constructor & Destroctors
        public ControlCenterEquipUser(FormMenu parent)
        {
            // The controls must exist before InitializeDesign writes their captions, and
            // ParentForm must be set first because InitializeDesign reads the language through it.
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides Control.ParentForm, so inside this class ParentForm means the FormMenu given to
        /// the constructor, not the form found by walking up the control tree.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Functions
        public void InitializeDesign()
        {
            // Korean gets Korean captions; any other language falls back to English.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.labelTitleLevel1.Text = "레벨1 (운영자)";
                this.labelTitleLevel2.Text = "레벨2 (엔지니어)";
                this.labelTitleLevel3.Text = "레벨3 (관리자)";
                this.buttonGroupEditor.Text = "그룹 편집";
            }
            else
            {
                this.labelTitleLevel1.Text = "Level1 (Operator)";
                this.labelTitleLevel2.Text = "Level2 (Engineer)";
                this.labelTitleLevel3.Text = "Level3 (Manager)";
                this.buttonGroupEditor.Text = "Group editor";
            }
        }

        /// <summary>
        /// Stores a new password for level 1, 2 or 3 and saves the password file. Other levels
        /// change nothing.
        /// </summary>
        public void ChangePassword(DataStore.UserGroup level, string password)
        {
            // Only the field for the chosen level is overwritten, so the other two passwords in
            // this value reach the save call unchanged.
            UserPasswordType passwords = ParentForm.ParentForm.CurrentSystemStatus.CurrentUserPasswordType;

            switch (level)
            {
                case DataStore.UserGroup.Level1Operator:
                    passwords.Level1Password = password;
                    break;
                case DataStore.UserGroup.Level2Engineer:
                    passwords.Level2Password = password;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    passwords.Level3Password = password;
                    break;
                default:
                    return;
            }

            ParentForm.ParentForm.SaveUserGroupPasswordFile(passwords);
        }

        /// <summary>
        /// Opens the menu rights editor in front of this panel.
        /// </summary>
        public void DisplayGroupEditor()
        {
            // The editor is made visible and refreshed with the current status before it is
            // raised, so it shows up-to-date rights when it covers this panel.
            ParentForm.CenterEquipUserGroupEditor.Visible = true;
            ParentForm.CenterEquipUserGroupEditor.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterEquipUserGroupEditor.BringToFront();
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            // Records this panel as the current display and switches to menu mode before the title
            // is redrawn from that status.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.EquipUser;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

        }
        #endregion

        #region Event Handler
        private void buttonLevelPassword_Click(object sender, EventArgs e)
        {
            DataStore.UserGroup level;

            // All three password buttons share this handler, and the sender picks the level. Any
            // other sender returns before a dialog is opened.
            if (sender == this.buttonLevel1Password)
                level = DataStore.UserGroup.Level1Operator;
            else if (sender == this.buttonLevel2Password)
                level = DataStore.UserGroup.Level2Engineer;
            else if (sender == this.buttonLevel3Password)
                level = DataStore.UserGroup.Level3Manager;
            else
                return;

            DialogFormPasswordKeyPad1 dialog = new DialogFormPasswordKeyPad1(ParentForm.ParentForm.SystemConfig1.Language);
            // Only OK changes the password; cancelling the keypad leaves both the stored value and
            // the file untouched.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.ChangePassword(level, dialog.InputKey);
            }
        }

        private void buttonGroupEditor_Click(object sender, EventArgs e)
        {
            this.DisplayGroupEditor();
        }
        #endregion
    }
}
