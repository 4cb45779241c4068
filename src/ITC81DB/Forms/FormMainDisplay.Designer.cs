namespace ITC81DB.Forms
{
    partial class FormMainDisplay
    {
        private System.ComponentModel.IContainer components = null;

        // 상단: 품번, 사용자, 바코드/RFID, 알람, 통신 상태
        private SmartX.SmartLabel labelTitleProductNo;
        private SmartX.SmartLabel labelProductNo;
        private SmartX.SmartLabel labelProductName;
        private SmartX.SmartLabel labelUserID;
        private SmartX.SmartLabel labelUserLevel;
        public SmartX.SmartLabel labelBarcode;
        private SmartX.SmartLabel labelRFID;
        private SmartX.SmartLabel labelAlarm;
        private SmartX.SmartLabel labelEthernetStatus;
        public System.Windows.Forms.PictureBox pictureBoxCommunicationStatus;
        // 숨김 메뉴: 메인보드 통신 카운터
        public SmartX.SmartLabel labelBufferCNT;
        public SmartX.SmartLabel labelMissingCount;
        private SmartX.SmartLabel labelOverRun;

        // 오른쪽: 운전/정지, 품번, 클리어, 로그인, 메뉴
        private SmartX.SmartButton buttonStart;
        private SmartX.SmartButton buttonStop;
        private SmartX.SmartButton buttonProductNo;
        private SmartX.SmartButton buttonClear;
        private SmartX.SmartButton buttonLogin;
        private SmartX.SmartButton buttonMenu;

        // 하단: 메인 패널 선택
        private SmartX.SmartButton buttonBarGraph;
        private SmartX.SmartButton buttonLineGraph;
        private SmartX.SmartButton buttonList;
        private SmartX.SmartButton buttonDataStatistics;
        private SmartX.SmartButton buttonSpotCheck;
        private SmartX.SmartButton buttonSubMenu;
        private SmartX.SmartButton buttonFeedback;
        private SmartX.SmartButton buttonAverageTracking;
        private SmartX.SmartButton buttonModbus;

        private System.Windows.Forms.Timer timerServer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeLabel(SmartX.SmartLabel label, string name, int x, int y, int width, int height, float fontSize, SmartX.SmartLabel.TextHorAlign align, string text)
        {
            label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            label.BackPictureBox = null;
            label.BackPictureBox1 = null;
            label.BackPictureBox2 = null;
            label.BorderColor = System.Drawing.Color.Black;
            label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label.Font = new System.Drawing.Font("Arial", fontSize, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.White;
            label.InitVisible = true;
            label.LineSpacing = 0F;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, height);
            label.Text = text;
            label.TextHAlign = align;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            label.Wordwrap = false;
        }

        private void InitializeButton(SmartX.SmartButton button, string name, int x, int y, int width, int height, SmartX.SmartButton.BUTTONMODE mode, string text, System.EventHandler handler)
        {
            button.BackPictureBox = null;
            button.BackPictureBox1 = null;
            button.BackPictureBox2 = null;
            button.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            button.ButtonImageAutoSize = false;
            button.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            button.DisableImage = null;
            button.DownImage = null;
            button.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            button.GroupID = 0;
            button.InitVisible = true;
            button.Location = new System.Drawing.Point(x, y);
            button.Mode = mode;
            button.Name = name;
            button.NestedClickEventPrevent = false;
            button.OutlinePixel = 1;
            button.RepeatInterval = 200;
            button.RepeatIntervalAccelerate = null;
            button.SafeInterval = 200;
            button.Size = new System.Drawing.Size(width, height);
            button.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            button.Text = text;
            button.TextColor = System.Drawing.Color.White;
            button.TextDownColor = System.Drawing.Color.Yellow;
            button.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            button.TextLocation = new System.Drawing.Point(0, 0);
            button.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            button.UpImage = null;
            button.Click += handler;
        }

        /// <summary>
        /// 800 x 600. Header 0-65, weight screen and main panel 0-535 (added by
        /// InitializeControl), bottom bar at 535, buttons in the column at x = 710 as on FormMenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTitleProductNo = new SmartX.SmartLabel();
            this.labelProductNo = new SmartX.SmartLabel();
            this.labelProductName = new SmartX.SmartLabel();
            this.labelUserID = new SmartX.SmartLabel();
            this.labelUserLevel = new SmartX.SmartLabel();
            this.labelBarcode = new SmartX.SmartLabel();
            this.labelRFID = new SmartX.SmartLabel();
            this.labelAlarm = new SmartX.SmartLabel();
            this.labelEthernetStatus = new SmartX.SmartLabel();
            this.pictureBoxCommunicationStatus = new System.Windows.Forms.PictureBox();
            this.labelBufferCNT = new SmartX.SmartLabel();
            this.labelMissingCount = new SmartX.SmartLabel();
            this.labelOverRun = new SmartX.SmartLabel();
            this.buttonStart = new SmartX.SmartButton();
            this.buttonStop = new SmartX.SmartButton();
            this.buttonProductNo = new SmartX.SmartButton();
            this.buttonClear = new SmartX.SmartButton();
            this.buttonLogin = new SmartX.SmartButton();
            this.buttonMenu = new SmartX.SmartButton();
            this.buttonBarGraph = new SmartX.SmartButton();
            this.buttonLineGraph = new SmartX.SmartButton();
            this.buttonList = new SmartX.SmartButton();
            this.buttonDataStatistics = new SmartX.SmartButton();
            this.buttonSpotCheck = new SmartX.SmartButton();
            this.buttonSubMenu = new SmartX.SmartButton();
            this.buttonFeedback = new SmartX.SmartButton();
            this.buttonAverageTracking = new SmartX.SmartButton();
            this.buttonModbus = new SmartX.SmartButton();
            this.timerServer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // header
            // 
            this.InitializeLabel(this.labelTitleProductNo, "labelTitleProductNo", 10, 5, 60, 25, 12F, SmartX.SmartLabel.TextHorAlign.Left, "No.");
            this.InitializeLabel(this.labelProductNo, "labelProductNo", 70, 3, 80, 30, 18F, SmartX.SmartLabel.TextHorAlign.Left, "1");
            this.InitializeLabel(this.labelProductName, "labelProductName", 150, 3, 330, 30, 18F, SmartX.SmartLabel.TextHorAlign.Left, "");
            this.InitializeLabel(this.labelUserID, "labelUserID", 490, 5, 110, 25, 12F, SmartX.SmartLabel.TextHorAlign.Right, "");
            this.InitializeLabel(this.labelUserLevel, "labelUserLevel", 605, 5, 100, 25, 12F, SmartX.SmartLabel.TextHorAlign.Right, "");
            this.InitializeLabel(this.labelBarcode, "labelBarcode", 10, 35, 300, 25, 11F, SmartX.SmartLabel.TextHorAlign.Left, "");
            this.InitializeLabel(this.labelRFID, "labelRFID", 315, 35, 230, 25, 11F, SmartX.SmartLabel.TextHorAlign.Left, "");
            this.InitializeLabel(this.labelEthernetStatus, "labelEthernetStatus", 550, 35, 80, 25, 10F, SmartX.SmartLabel.TextHorAlign.Center, "LAN OFF");
            this.InitializeLabel(this.labelBufferCNT, "labelBufferCNT", 635, 35, 25, 25, 9F, SmartX.SmartLabel.TextHorAlign.Right, "0");
            this.InitializeLabel(this.labelMissingCount, "labelMissingCount", 660, 35, 25, 25, 9F, SmartX.SmartLabel.TextHorAlign.Right, "0");
            this.InitializeLabel(this.labelOverRun, "labelOverRun", 685, 35, 25, 25, 9F, SmartX.SmartLabel.TextHorAlign.Right, "0");
            // labelAlarm: over the header, red while an alarm is shown
            this.InitializeLabel(this.labelAlarm, "labelAlarm", 0, 0, 710, 65, 16F, SmartX.SmartLabel.TextHorAlign.Center, "");
            this.labelAlarm.BackColor = System.Drawing.Color.Red;
            this.labelAlarm.Wordwrap = true;
            this.labelAlarm.Click += new System.EventHandler(this.labelAlarm_Click);
            // 
            // pictureBoxCommunicationStatus: blinks while main board frames come in
            // 
            this.pictureBoxCommunicationStatus.BackColor = System.Drawing.Color.Lime;
            this.pictureBoxCommunicationStatus.Location = new System.Drawing.Point(690, 10);
            this.pictureBoxCommunicationStatus.Name = "pictureBoxCommunicationStatus";
            this.pictureBoxCommunicationStatus.Size = new System.Drawing.Size(12, 12);
            // 
            // right column
            // 
            this.InitializeButton(this.buttonStart, "buttonStart", 710, 0, 90, 65, SmartX.SmartButton.BUTTONMODE.NORMAL, "START", new System.EventHandler(this.buttonStart_Click));
            this.buttonStart.ButtonColor = System.Drawing.Color.Green;
            this.InitializeButton(this.buttonStop, "buttonStop", 710, 0, 90, 65, SmartX.SmartButton.BUTTONMODE.NORMAL, "STOP", new System.EventHandler(this.buttonStop_Click));
            this.buttonStop.ButtonColor = System.Drawing.Color.Red;
            this.InitializeButton(this.buttonProductNo, "buttonProductNo", 710, 65, 90, 57, SmartX.SmartButton.BUTTONMODE.NORMAL, "Product", new System.EventHandler(this.buttonProductNo_Click));
            this.InitializeButton(this.buttonClear, "buttonClear", 710, 125, 90, 57, SmartX.SmartButton.BUTTONMODE.NORMAL, "Clear", new System.EventHandler(this.buttonClear_Click));
            this.InitializeButton(this.buttonLogin, "buttonLogin", 710, 185, 90, 57, SmartX.SmartButton.BUTTONMODE.NORMAL, "Login", new System.EventHandler(this.buttonLogin_Click));
            this.InitializeButton(this.buttonMenu, "buttonMenu", 710, 535, 90, 65, SmartX.SmartButton.BUTTONMODE.NORMAL, "Menu", new System.EventHandler(this.buttonMenu_Click));
            // 
            // bottom bar (CurrentBottomMenuControlEnable packs the visible ones from x = 0)
            // 
            this.InitializeButton(this.buttonBarGraph, "buttonBarGraph", 0, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Bar", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonLineGraph, "buttonLineGraph", 78, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Graph", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonList, "buttonList", 156, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "List", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonDataStatistics, "buttonDataStatistics", 234, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Statistics", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonSpotCheck, "buttonSpotCheck", 312, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Spot check", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonSubMenu, "buttonSubMenu", 390, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Sub menu", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonFeedback, "buttonFeedback", 468, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Feedback", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonAverageTracking, "buttonAverageTracking", 546, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Avg. tracking", new System.EventHandler(this.buttonMainMenu_Click));
            this.InitializeButton(this.buttonModbus, "buttonModbus", 624, 535, 78, 65, SmartX.SmartButton.BUTTONMODE.RADIO, "Modbus", new System.EventHandler(this.buttonMainMenu_Click));
            // 
            // timerServer
            // 
            this.timerServer.Interval = 1000;
            this.timerServer.Tick += new System.EventHandler(this.timerServer_Tick);
            // 
            // FormMainDisplay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.labelAlarm);
            this.Controls.Add(this.pictureBoxCommunicationStatus);
            this.Controls.Add(this.labelTitleProductNo);
            this.Controls.Add(this.labelProductNo);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelUserID);
            this.Controls.Add(this.labelUserLevel);
            this.Controls.Add(this.labelBarcode);
            this.Controls.Add(this.labelRFID);
            this.Controls.Add(this.labelEthernetStatus);
            this.Controls.Add(this.labelBufferCNT);
            this.Controls.Add(this.labelMissingCount);
            this.Controls.Add(this.labelOverRun);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonProductNo);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.buttonMenu);
            this.Controls.Add(this.buttonBarGraph);
            this.Controls.Add(this.buttonLineGraph);
            this.Controls.Add(this.buttonList);
            this.Controls.Add(this.buttonDataStatistics);
            this.Controls.Add(this.buttonSpotCheck);
            this.Controls.Add(this.buttonSubMenu);
            this.Controls.Add(this.buttonFeedback);
            this.Controls.Add(this.buttonAverageTracking);
            this.Controls.Add(this.buttonModbus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMainDisplay";
            this.Text = "FormMainDisplay";
            this.ResumeLayout(false);
        }
    }
}
