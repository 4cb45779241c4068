/*
 * Fills a read-only panel from stored settings and then asks the main board for its software
 * version. DisplayRefresh first writes every value label from the static version fields of
 * FormMain and from SystemConfig1, and then sends the read request. The reply arrives later and
 * replaces only the board version label. The Next button stays hidden until DisplayHiddenMenu
 * shows it, and its click refreshes the second information page and raises it over this one.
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
    /// Information > Information, page 1: program version and release date, main board version
    /// (asked from the board on each refresh, shown when FormMain receives it), serial number and
    /// equipment ID. The hidden menu (main board 410 and later, see FormMenu.DisplayHiddenMenu)
    /// shows the Next button that leads to pages 2 and 3, which read the board's parameters.
    /// </summary>
    public class ControlCenterInforSystem : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleDisplayVersion;
        private SmartLabel labelTitleReleaseDate;
        private SmartLabel labelTitleMainBoardVersion;
        private SmartLabel labelTitleSerialNumber;
        private SmartLabel labelTitleEquipmentID;
        private SmartLabel labelDisplayVersion;
        private SmartLabel labelReleaseDate;
        private SmartLabel labelMainBoardVersion;
        private SmartLabel labelSerialNumber;
        private SmartLabel labelEquipmentID;
        private SmartButton buttonNext;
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
            this.labelTitleDisplayVersion = new SmartX.SmartLabel();
            this.labelTitleReleaseDate = new SmartX.SmartLabel();
            this.labelTitleMainBoardVersion = new SmartX.SmartLabel();
            this.labelTitleSerialNumber = new SmartX.SmartLabel();
            this.labelTitleEquipmentID = new SmartX.SmartLabel();
            this.labelDisplayVersion = new SmartX.SmartLabel();
            this.labelReleaseDate = new SmartX.SmartLabel();
            this.labelMainBoardVersion = new SmartX.SmartLabel();
            this.labelSerialNumber = new SmartX.SmartLabel();
            this.labelEquipmentID = new SmartX.SmartLabel();
            this.buttonNext = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.labelTitleDisplayVersion);
            this.smartGroupBox1.Controls.Add(this.labelTitleReleaseDate);
            this.smartGroupBox1.Controls.Add(this.labelTitleMainBoardVersion);
            this.smartGroupBox1.Controls.Add(this.labelTitleSerialNumber);
            this.smartGroupBox1.Controls.Add(this.labelTitleEquipmentID);
            this.smartGroupBox1.Controls.Add(this.labelDisplayVersion);
            this.smartGroupBox1.Controls.Add(this.labelReleaseDate);
            this.smartGroupBox1.Controls.Add(this.labelMainBoardVersion);
            this.smartGroupBox1.Controls.Add(this.labelSerialNumber);
            this.smartGroupBox1.Controls.Add(this.labelEquipmentID);
            this.smartGroupBox1.Controls.Add(this.buttonNext);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // rows
            // 
            this.SetLabel(this.labelTitleDisplayVersion, "labelTitleDisplayVersion", "Display version", 60, 50, false);
            this.SetLabel(this.labelTitleReleaseDate, "labelTitleReleaseDate", "Release date", 60, 110, false);
            this.SetLabel(this.labelTitleMainBoardVersion, "labelTitleMainBoardVersion", "Main board version", 60, 170, false);
            this.SetLabel(this.labelTitleSerialNumber, "labelTitleSerialNumber", "Serial number", 60, 230, false);
            this.SetLabel(this.labelTitleEquipmentID, "labelTitleEquipmentID", "Equipment ID", 60, 290, false);
            this.SetLabel(this.labelDisplayVersion, "labelDisplayVersion", "", 360, 50, true);
            this.SetLabel(this.labelReleaseDate, "labelReleaseDate", "", 360, 110, true);
            this.SetLabel(this.labelMainBoardVersion, "labelMainBoardVersion", "", 360, 170, true);
            this.SetLabel(this.labelSerialNumber, "labelSerialNumber", "", 360, 230, true);
            this.SetLabel(this.labelEquipmentID, "labelEquipmentID", "", 360, 290, true);
            // 
            // buttonNext
            // 
            this.buttonNext.ButtonColor = System.Drawing.Color.Gray;
            this.buttonNext.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.buttonNext.Location = new System.Drawing.Point(560, 380);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(120, 60);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "Next";
            this.buttonNext.TextColor = System.Drawing.Color.Black;
            this.buttonNext.Visible = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // ControlCenterInforSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterInforSystem";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The value flag switches between caption and value styling. Values get a darker
        /// background, white text and width 300; captions get the group box colour, gold text and
        /// width 280. Captions at x 60 end at 340, leaving a 20-pixel gap before the values at x
        /// 360. Rows sit 60 apart, so each 45-high label leaves 15 pixels before the next row.
        /// </summary>
        private void SetLabel(SmartLabel label, string name, string text, int x, int y, bool value)
        {
            label.BackColor = value ? System.Drawing.Color.FromArgb(30, 30, 30) : System.Drawing.Color.FromArgb(46, 46, 46);
            label.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            label.ForeColor = value ? System.Drawing.Color.White : System.Drawing.Color.Gold;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(value ? 300 : 280, 45);
            label.Text = text;
            label.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
        }
        #endregion

        #region Constructor & Destroctors
        public ControlCenterInforSystem(FormMenu parent)
        {
            // The labels and the button must exist, and ParentForm must be set, before
            // InitializeDesign reads the language and writes the captions.
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides Control.ParentForm. Here it returns the FormMenu from the constructor, which gives
        /// access to the settings, the communication call and the sibling pages.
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
            // Only Korean gets Korean captions; any other language keeps the English ones.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.labelTitleDisplayVersion.Text = "디스플레이 버전";
                this.labelTitleReleaseDate.Text = "배포 날짜";
                this.labelTitleMainBoardVersion.Text = "메인보드 버전";
                this.labelTitleSerialNumber.Text = "시리얼 번호";
                this.labelTitleEquipmentID.Text = "장비 ID";
                this.buttonNext.Text = "다음";
            }
            else
            {
                this.labelTitleDisplayVersion.Text = "Display version";
                this.labelTitleReleaseDate.Text = "Release date";
                this.labelTitleMainBoardVersion.Text = "Main board version";
                this.labelTitleSerialNumber.Text = "Serial number";
                this.labelTitleEquipmentID.Text = "Equipment ID";
                this.buttonNext.Text = "Next";
            }
        }

        /// <summary>
        /// Called by FormMain when the board answers the version request.
        /// </summary>
        public void UpdateMainBoardVersionDisplay(string version)
        {
            // Writes only the label and leaves SystemConfig1.MainBoardVersion unchanged, so the
            // next refresh shows the stored value again until the board answers.
            this.labelMainBoardVersion.Text = version;
        }

        /// <summary>
        /// Shows or hides the way to information pages 2 and 3.
        /// </summary>
        public void DisplayHiddenMenu(bool view)
        {
            // The button starts hidden, so the later pages stay out of reach until this is called
            // with true.
            this.buttonNext.Visible = view;
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.InforSystem;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Every value is filled from stored data first, so the screen is complete even if the
            // board never replies.
            this.labelDisplayVersion.Text = FormMain.DisplayVersion;
            this.labelReleaseDate.Text = FormMain.ReleaseDate;
            this.labelMainBoardVersion.Text = ParentForm.ParentForm.SystemConfig1.MainBoardVersion;
            this.labelSerialNumber.Text = ParentForm.ParentForm.SystemConfig1.SerialNumber;
            this.labelEquipmentID.Text = ParentForm.ParentForm.SystemConfig1.EquipmentID.ToString();

            // The answer comes back through FormMain to UpdateMainBoardVersionDisplay.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemSWVersion, "");
        }
        #endregion

        #region Event Handler
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Page 2 is refreshed before it is raised so that it shows current data. This page
            // stays underneath and is not hidden.
            ParentForm.CenterInforSystem2.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterInforSystem2.BringToFront();
        }
        #endregion
    }
}
