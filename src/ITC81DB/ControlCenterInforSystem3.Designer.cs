namespace ITC81DB
{
    partial class ControlCenterInforSystem3
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterInforSystem3));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonCapture = new SmartX.SmartButton();
            this.buttonLoad = new SmartX.SmartButton();
            this.buttonPrevious = new SmartX.SmartButton();
            this.groupBoxEthernet = new SmartX.SmartGroupBox();
            this.labelClientServerPort = new SmartX.SmartLabel();
            this.labelClientServerIP = new SmartX.SmartLabel();
            this.smartLabel109 = new SmartX.SmartLabel();
            this.smartLabel110 = new SmartX.SmartLabel();
            this.labelServerPort = new SmartX.SmartLabel();
            this.smartLabel106 = new SmartX.SmartLabel();
            this.smartLabel104 = new SmartX.SmartLabel();
            this.smartSeparatorLine3 = new SmartX.SmartSeparatorLine();
            this.smartLabel103 = new SmartX.SmartLabel();
            this.smartSeparatorLine2 = new SmartX.SmartSeparatorLine();
            this.labelGateWay = new SmartX.SmartLabel();
            this.labelSubnetMask = new SmartX.SmartLabel();
            this.smartLabel101 = new SmartX.SmartLabel();
            this.smartLabel102 = new SmartX.SmartLabel();
            this.labelIPAddress = new SmartX.SmartLabel();
            this.labelIPConfiguration = new SmartX.SmartLabel();
            this.smartLabel38 = new SmartX.SmartLabel();
            this.smartLabel98 = new SmartX.SmartLabel();
            this.smartLabel35 = new SmartX.SmartLabel();
            this.smartSeparatorLine1 = new SmartX.SmartSeparatorLine();
            this.labelCommunicationMode = new SmartX.SmartLabel();
            this.labelTitleCommunicationMode = new SmartX.SmartLabel();
            this.labelOperatingMode = new SmartX.SmartLabel();
            this.smartLabel33 = new SmartX.SmartLabel();
            this.labelTitleOperatingMode = new SmartX.SmartLabel();
            this.groupBoxOPT2 = new SmartX.SmartGroupBox();
            this.labelOPT2DelayTime2 = new SmartX.SmartLabel();
            this.labelOPT2DelayTime1 = new SmartX.SmartLabel();
            this.labelTitleDelayTime2 = new SmartX.SmartLabel();
            this.labelTitleDelayTime1 = new SmartX.SmartLabel();
            this.labelOPT2Port = new SmartX.SmartLabel();
            this.labelTitlePort = new SmartX.SmartLabel();
            this.groupBoxRandomMode = new SmartX.SmartGroupBox();
            this.label1000Tare = new SmartX.SmartLabel();
            this.label999Tare = new SmartX.SmartLabel();
            this.label998Tare = new SmartX.SmartLabel();
            this.label997Tare = new SmartX.SmartLabel();
            this.label996Tare = new SmartX.SmartLabel();
            this.labelTitleTare = new SmartX.SmartLabel();
            this.label1000Over = new SmartX.SmartLabel();
            this.label999Over = new SmartX.SmartLabel();
            this.label998Over = new SmartX.SmartLabel();
            this.label997Over = new SmartX.SmartLabel();
            this.label996Over = new SmartX.SmartLabel();
            this.labelTitleOver = new SmartX.SmartLabel();
            this.labelTitleUsingRandomMode = new SmartX.SmartLabel();
            this.label1000Under = new SmartX.SmartLabel();
            this.smartLabel69 = new SmartX.SmartLabel();
            this.label999Under = new SmartX.SmartLabel();
            this.smartLabel71 = new SmartX.SmartLabel();
            this.label1000Using = new SmartX.SmartLabel();
            this.label999Using = new SmartX.SmartLabel();
            this.label998Using = new SmartX.SmartLabel();
            this.label997Using = new SmartX.SmartLabel();
            this.label996Using = new SmartX.SmartLabel();
            this.label998Under = new SmartX.SmartLabel();
            this.label997Under = new SmartX.SmartLabel();
            this.smartLabel55 = new SmartX.SmartLabel();
            this.smartLabel56 = new SmartX.SmartLabel();
            this.label996Under = new SmartX.SmartLabel();
            this.smartLabel58 = new SmartX.SmartLabel();
            this.labelTitleUnder = new SmartX.SmartLabel();
            this.groupBoxEquipment = new SmartX.SmartGroupBox();
            this.labelFormat = new SmartX.SmartLabel();
            this.labelTitleFormat = new SmartX.SmartLabel();
            this.labelLogin = new SmartX.SmartLabel();
            this.labelTitleLogin = new SmartX.SmartLabel();
            this.labelExtension = new SmartX.SmartLabel();
            this.labelTitleExtension = new SmartX.SmartLabel();
            this.labelBarcode = new SmartX.SmartLabel();
            this.labelTitleBarcode = new SmartX.SmartLabel();
            this.labelLanguage = new SmartX.SmartLabel();
            this.labelTitleLanguage = new SmartX.SmartLabel();
            this.labelEquipmentID = new SmartX.SmartLabel();
            this.labelTitleEquipmentID = new SmartX.SmartLabel();
            this.labelPhotoB = new SmartX.SmartLabel();
            this.labelTitlePhotoB = new SmartX.SmartLabel();
            this.labelPIN3 = new SmartX.SmartLabel();
            this.labelTitlePIN3 = new SmartX.SmartLabel();
            this.labelPIN4 = new SmartX.SmartLabel();
            this.labelTitlePIN4 = new SmartX.SmartLabel();
            this.labelPIN5 = new SmartX.SmartLabel();
            this.labelTitlePIN5 = new SmartX.SmartLabel();
            this.labelPIN6 = new SmartX.SmartLabel();
            this.labelTitlePIN6 = new SmartX.SmartLabel();
            this.labelPIN7 = new SmartX.SmartLabel();
            this.labelTitlePIN7 = new SmartX.SmartLabel();
            this.labelPIN8 = new SmartX.SmartLabel();
            this.labelTitlePIN8 = new SmartX.SmartLabel();
            this.labelEquipmentType = new SmartX.SmartLabel();
            this.labelTitleEquipmentType = new SmartX.SmartLabel();
            this.labelOptionBoard = new SmartX.SmartLabel();
            this.labelTitleOptionBoard = new SmartX.SmartLabel();
            this.labelRelay = new SmartX.SmartLabel();
            this.labelChattering = new SmartX.SmartLabel();
            this.labelTitleRelay = new SmartX.SmartLabel();
            this.labelTitleChattering = new SmartX.SmartLabel();
            this.labelBuzzerOn = new SmartX.SmartLabel();
            this.labelTitleBuzzerOn = new SmartX.SmartLabel();
            this.groupBoxSerial = new SmartX.SmartGroupBox();
            this.labelCOM4Mode = new SmartX.SmartLabel();
            this.labelCOM3Mode = new SmartX.SmartLabel();
            this.labelCOM1Mode = new SmartX.SmartLabel();
            this.labelTitleModeSerial = new SmartX.SmartLabel();
            this.labelCOM4Baudrate = new SmartX.SmartLabel();
            this.labelCOM3Baudrate = new SmartX.SmartLabel();
            this.smartLabel23 = new SmartX.SmartLabel();
            this.smartLabel24 = new SmartX.SmartLabel();
            this.labelCOM1Baudrate = new SmartX.SmartLabel();
            this.smartLabel27 = new SmartX.SmartLabel();
            this.smartLabel28 = new SmartX.SmartLabel();
            this.groupBoxOPT1 = new SmartX.SmartGroupBox();
            this.labelOPT1FeedbackUnder = new SmartX.SmartLabel();
            this.labelTitleFeedbackUnder = new SmartX.SmartLabel();
            this.labelOPT1FeedbackOver = new SmartX.SmartLabel();
            this.labelTitleFeedbackOver = new SmartX.SmartLabel();
            this.labelOPT1Using = new SmartX.SmartLabel();
            this.labelTitleUsingOPT1 = new SmartX.SmartLabel();
            this.labelOPT1PulseWidth = new SmartX.SmartLabel();
            this.labelOPT1DelayNumber = new SmartX.SmartLabel();
            this.labelTitlePulseWidth = new SmartX.SmartLabel();
            this.labelTitleDelayNumber = new SmartX.SmartLabel();
            this.labelOPT1SampleNumber = new SmartX.SmartLabel();
            this.labelTitleSampleNumber = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.groupBoxEthernet.SuspendLayout();
            this.groupBoxOPT2.SuspendLayout();
            this.groupBoxRandomMode.SuspendLayout();
            this.groupBoxEquipment.SuspendLayout();
            this.groupBoxSerial.SuspendLayout();
            this.groupBoxOPT1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonCapture);
            this.smartGroupBox1.Controls.Add(this.buttonLoad);
            this.smartGroupBox1.Controls.Add(this.buttonPrevious);
            this.smartGroupBox1.Controls.Add(this.groupBoxEthernet);
            this.smartGroupBox1.Controls.Add(this.groupBoxOPT2);
            this.smartGroupBox1.Controls.Add(this.groupBoxRandomMode);
            this.smartGroupBox1.Controls.Add(this.groupBoxEquipment);
            this.smartGroupBox1.Controls.Add(this.groupBoxSerial);
            this.smartGroupBox1.Controls.Add(this.groupBoxOPT1);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Empty;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 178;
            this.smartGroupBox1.Text = "0";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonCapture
            // 
            this.buttonCapture.BackPictureBox = null;
            this.buttonCapture.BackPictureBox1 = null;
            this.buttonCapture.BackPictureBox2 = null;
            this.buttonCapture.ButtonColor = System.Drawing.Color.Gray;
            this.buttonCapture.ButtonImageAutoSize = true;
            this.buttonCapture.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCapture.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonCapture.DisableImage")));
            this.buttonCapture.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonCapture.DownImage")));
            this.buttonCapture.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonCapture.GroupID = 0;
            this.buttonCapture.InitVisible = true;
            this.buttonCapture.Location = new System.Drawing.Point(356, 410);
            this.buttonCapture.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.NestedClickEventPrevent = false;
            this.buttonCapture.OutlinePixel = 1;
            this.buttonCapture.RepeatInterval = 200;
            this.buttonCapture.RepeatIntervalAccelerate = null;
            this.buttonCapture.SafeInterval = 200;
            this.buttonCapture.Size = new System.Drawing.Size(50, 50);
            this.buttonCapture.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonCapture.TabIndex = 191;
            this.buttonCapture.TextColor = System.Drawing.Color.White;
            this.buttonCapture.TextDownColor = System.Drawing.Color.White;
            this.buttonCapture.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonCapture.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCapture.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCapture.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonCapture.UpImage")));
            this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.BackPictureBox = null;
            this.buttonLoad.BackPictureBox1 = null;
            this.buttonLoad.BackPictureBox2 = null;
            this.buttonLoad.ButtonColor = System.Drawing.Color.Gray;
            this.buttonLoad.ButtonImageAutoSize = true;
            this.buttonLoad.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonLoad.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonLoad.DisableImage")));
            this.buttonLoad.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonLoad.DownImage")));
            this.buttonLoad.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonLoad.GroupID = 0;
            this.buttonLoad.InitVisible = true;
            this.buttonLoad.Location = new System.Drawing.Point(300, 410);
            this.buttonLoad.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.NestedClickEventPrevent = false;
            this.buttonLoad.OutlinePixel = 1;
            this.buttonLoad.RepeatInterval = 200;
            this.buttonLoad.RepeatIntervalAccelerate = null;
            this.buttonLoad.SafeInterval = 200;
            this.buttonLoad.Size = new System.Drawing.Size(50, 50);
            this.buttonLoad.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonLoad.TabIndex = 190;
            this.buttonLoad.TextColor = System.Drawing.Color.White;
            this.buttonLoad.TextDownColor = System.Drawing.Color.White;
            this.buttonLoad.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonLoad.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonLoad.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonLoad.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonLoad.UpImage")));
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackPictureBox = null;
            this.buttonPrevious.BackPictureBox1 = null;
            this.buttonPrevious.BackPictureBox2 = null;
            this.buttonPrevious.ButtonColor = System.Drawing.Color.Gray;
            this.buttonPrevious.ButtonImageAutoSize = true;
            this.buttonPrevious.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonPrevious.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.DisableImage")));
            this.buttonPrevious.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.DownImage")));
            this.buttonPrevious.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.buttonPrevious.GroupID = 0;
            this.buttonPrevious.InitVisible = true;
            this.buttonPrevious.Location = new System.Drawing.Point(13, 410);
            this.buttonPrevious.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.NestedClickEventPrevent = false;
            this.buttonPrevious.OutlinePixel = 1;
            this.buttonPrevious.RepeatInterval = 200;
            this.buttonPrevious.RepeatIntervalAccelerate = null;
            this.buttonPrevious.SafeInterval = 200;
            this.buttonPrevious.Size = new System.Drawing.Size(50, 50);
            this.buttonPrevious.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonPrevious.TabIndex = 184;
            this.buttonPrevious.TextColor = System.Drawing.Color.White;
            this.buttonPrevious.TextDownColor = System.Drawing.Color.White;
            this.buttonPrevious.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonPrevious.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonPrevious.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonPrevious.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.UpImage")));
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // groupBoxEthernet
            // 
            this.groupBoxEthernet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxEthernet.BackPictureBox = null;
            this.groupBoxEthernet.BackPictureBox1 = null;
            this.groupBoxEthernet.Controls.Add(this.labelClientServerPort);
            this.groupBoxEthernet.Controls.Add(this.labelClientServerIP);
            this.groupBoxEthernet.Controls.Add(this.smartLabel109);
            this.groupBoxEthernet.Controls.Add(this.smartLabel110);
            this.groupBoxEthernet.Controls.Add(this.labelServerPort);
            this.groupBoxEthernet.Controls.Add(this.smartLabel106);
            this.groupBoxEthernet.Controls.Add(this.smartLabel104);
            this.groupBoxEthernet.Controls.Add(this.smartSeparatorLine3);
            this.groupBoxEthernet.Controls.Add(this.smartLabel103);
            this.groupBoxEthernet.Controls.Add(this.smartSeparatorLine2);
            this.groupBoxEthernet.Controls.Add(this.labelGateWay);
            this.groupBoxEthernet.Controls.Add(this.labelSubnetMask);
            this.groupBoxEthernet.Controls.Add(this.smartLabel101);
            this.groupBoxEthernet.Controls.Add(this.smartLabel102);
            this.groupBoxEthernet.Controls.Add(this.labelIPAddress);
            this.groupBoxEthernet.Controls.Add(this.labelIPConfiguration);
            this.groupBoxEthernet.Controls.Add(this.smartLabel38);
            this.groupBoxEthernet.Controls.Add(this.smartLabel98);
            this.groupBoxEthernet.Controls.Add(this.smartLabel35);
            this.groupBoxEthernet.Controls.Add(this.smartSeparatorLine1);
            this.groupBoxEthernet.Controls.Add(this.labelCommunicationMode);
            this.groupBoxEthernet.Controls.Add(this.labelTitleCommunicationMode);
            this.groupBoxEthernet.Controls.Add(this.labelOperatingMode);
            this.groupBoxEthernet.Controls.Add(this.smartLabel33);
            this.groupBoxEthernet.Controls.Add(this.labelTitleOperatingMode);
            this.groupBoxEthernet.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxEthernet.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxEthernet.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxEthernet.FrameLineThickness = 1;
            this.groupBoxEthernet.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxEthernet.Image = null;
            this.groupBoxEthernet.InitVisible = true;
            this.groupBoxEthernet.Location = new System.Drawing.Point(388, 165);
            this.groupBoxEthernet.Name = "groupBoxEthernet";
            this.groupBoxEthernet.RoundRadius = 5;
            this.groupBoxEthernet.Size = new System.Drawing.Size(315, 236);
            this.groupBoxEthernet.TabIndex = 7;
            this.groupBoxEthernet.Text = "이더넷통신";
            this.groupBoxEthernet.TextColor = System.Drawing.Color.White;
            // 
            // labelClientServerPort
            // 
            this.labelClientServerPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelClientServerPort.BackPictureBox = null;
            this.labelClientServerPort.BackPictureBox1 = null;
            this.labelClientServerPort.BackPictureBox2 = null;
            this.labelClientServerPort.BorderColor = System.Drawing.Color.Black;
            this.labelClientServerPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelClientServerPort.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelClientServerPort.ForeColor = System.Drawing.Color.White;
            this.labelClientServerPort.InitVisible = true;
            this.labelClientServerPort.LineSpacing = 0F;
            this.labelClientServerPort.Location = new System.Drawing.Point(194, 209);
            this.labelClientServerPort.Name = "labelClientServerPort";
            this.labelClientServerPort.Size = new System.Drawing.Size(100, 15);
            this.labelClientServerPort.TabIndex = 65;
            this.labelClientServerPort.Text = "-";
            this.labelClientServerPort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelClientServerPort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelClientServerPort.Wordwrap = false;
            // 
            // labelClientServerIP
            // 
            this.labelClientServerIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelClientServerIP.BackPictureBox = null;
            this.labelClientServerIP.BackPictureBox1 = null;
            this.labelClientServerIP.BackPictureBox2 = null;
            this.labelClientServerIP.BorderColor = System.Drawing.Color.Black;
            this.labelClientServerIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelClientServerIP.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelClientServerIP.ForeColor = System.Drawing.Color.White;
            this.labelClientServerIP.InitVisible = true;
            this.labelClientServerIP.LineSpacing = 0F;
            this.labelClientServerIP.Location = new System.Drawing.Point(194, 188);
            this.labelClientServerIP.Name = "labelClientServerIP";
            this.labelClientServerIP.Size = new System.Drawing.Size(100, 15);
            this.labelClientServerIP.TabIndex = 64;
            this.labelClientServerIP.Text = "-";
            this.labelClientServerIP.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelClientServerIP.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelClientServerIP.Wordwrap = false;
            // 
            // smartLabel109
            // 
            this.smartLabel109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel109.BackPictureBox = null;
            this.smartLabel109.BackPictureBox1 = null;
            this.smartLabel109.BackPictureBox2 = null;
            this.smartLabel109.BorderColor = System.Drawing.Color.Black;
            this.smartLabel109.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel109.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel109.ForeColor = System.Drawing.Color.White;
            this.smartLabel109.InitVisible = true;
            this.smartLabel109.LineSpacing = 0F;
            this.smartLabel109.Location = new System.Drawing.Point(88, 209);
            this.smartLabel109.Name = "smartLabel109";
            this.smartLabel109.Size = new System.Drawing.Size(100, 15);
            this.smartLabel109.TabIndex = 63;
            this.smartLabel109.Text = "Server Port";
            this.smartLabel109.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel109.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel109.Wordwrap = false;
            // 
            // smartLabel110
            // 
            this.smartLabel110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel110.BackPictureBox = null;
            this.smartLabel110.BackPictureBox1 = null;
            this.smartLabel110.BackPictureBox2 = null;
            this.smartLabel110.BorderColor = System.Drawing.Color.Black;
            this.smartLabel110.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel110.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel110.ForeColor = System.Drawing.Color.White;
            this.smartLabel110.InitVisible = true;
            this.smartLabel110.LineSpacing = 0F;
            this.smartLabel110.Location = new System.Drawing.Point(88, 188);
            this.smartLabel110.Name = "smartLabel110";
            this.smartLabel110.Size = new System.Drawing.Size(100, 15);
            this.smartLabel110.TabIndex = 62;
            this.smartLabel110.Text = "Server IP";
            this.smartLabel110.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel110.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel110.Wordwrap = false;
            // 
            // labelServerPort
            // 
            this.labelServerPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelServerPort.BackPictureBox = null;
            this.labelServerPort.BackPictureBox1 = null;
            this.labelServerPort.BackPictureBox2 = null;
            this.labelServerPort.BorderColor = System.Drawing.Color.Black;
            this.labelServerPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelServerPort.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelServerPort.ForeColor = System.Drawing.Color.White;
            this.labelServerPort.InitVisible = true;
            this.labelServerPort.LineSpacing = 0F;
            this.labelServerPort.Location = new System.Drawing.Point(194, 161);
            this.labelServerPort.Name = "labelServerPort";
            this.labelServerPort.Size = new System.Drawing.Size(100, 15);
            this.labelServerPort.TabIndex = 61;
            this.labelServerPort.Text = "-";
            this.labelServerPort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelServerPort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelServerPort.Wordwrap = false;
            // 
            // smartLabel106
            // 
            this.smartLabel106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel106.BackPictureBox = null;
            this.smartLabel106.BackPictureBox1 = null;
            this.smartLabel106.BackPictureBox2 = null;
            this.smartLabel106.BorderColor = System.Drawing.Color.Black;
            this.smartLabel106.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel106.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel106.ForeColor = System.Drawing.Color.White;
            this.smartLabel106.InitVisible = true;
            this.smartLabel106.LineSpacing = 0F;
            this.smartLabel106.Location = new System.Drawing.Point(88, 161);
            this.smartLabel106.Name = "smartLabel106";
            this.smartLabel106.Size = new System.Drawing.Size(100, 15);
            this.smartLabel106.TabIndex = 60;
            this.smartLabel106.Text = "Port";
            this.smartLabel106.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel106.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel106.Wordwrap = false;
            // 
            // smartLabel104
            // 
            this.smartLabel104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel104.BackPictureBox = null;
            this.smartLabel104.BackPictureBox1 = null;
            this.smartLabel104.BackPictureBox2 = null;
            this.smartLabel104.BorderColor = System.Drawing.Color.Black;
            this.smartLabel104.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel104.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel104.ForeColor = System.Drawing.Color.White;
            this.smartLabel104.InitVisible = true;
            this.smartLabel104.LineSpacing = 0F;
            this.smartLabel104.Location = new System.Drawing.Point(17, 197);
            this.smartLabel104.Name = "smartLabel104";
            this.smartLabel104.Size = new System.Drawing.Size(65, 15);
            this.smartLabel104.TabIndex = 59;
            this.smartLabel104.Text = "Client";
            this.smartLabel104.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel104.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel104.Wordwrap = false;
            // 
            // smartSeparatorLine3
            // 
            this.smartSeparatorLine3.InitVisible = true;
            this.smartSeparatorLine3.Line1Color = System.Drawing.Color.DimGray;
            this.smartSeparatorLine3.Line1Width = 1F;
            this.smartSeparatorLine3.Line2Color = System.Drawing.Color.LightGray;
            this.smartSeparatorLine3.Line2Visible = true;
            this.smartSeparatorLine3.Line2Width = 1F;
            this.smartSeparatorLine3.LineDirection = SmartX.SmartSeparatorLine.DIR.Horizontal;
            this.smartSeparatorLine3.Location = new System.Drawing.Point(17, 182);
            this.smartSeparatorLine3.Name = "smartSeparatorLine3";
            this.smartSeparatorLine3.Size = new System.Drawing.Size(280, 2);
            this.smartSeparatorLine3.TabIndex = 58;
            this.smartSeparatorLine3.Text = "smartSeparatorLine3";
            // 
            // smartLabel103
            // 
            this.smartLabel103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel103.BackPictureBox = null;
            this.smartLabel103.BackPictureBox1 = null;
            this.smartLabel103.BackPictureBox2 = null;
            this.smartLabel103.BorderColor = System.Drawing.Color.Black;
            this.smartLabel103.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel103.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel103.ForeColor = System.Drawing.Color.White;
            this.smartLabel103.InitVisible = true;
            this.smartLabel103.LineSpacing = 0F;
            this.smartLabel103.Location = new System.Drawing.Point(17, 161);
            this.smartLabel103.Name = "smartLabel103";
            this.smartLabel103.Size = new System.Drawing.Size(65, 15);
            this.smartLabel103.TabIndex = 57;
            this.smartLabel103.Text = "Server";
            this.smartLabel103.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel103.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel103.Wordwrap = false;
            // 
            // smartSeparatorLine2
            // 
            this.smartSeparatorLine2.InitVisible = true;
            this.smartSeparatorLine2.Line1Color = System.Drawing.Color.DimGray;
            this.smartSeparatorLine2.Line1Width = 1F;
            this.smartSeparatorLine2.Line2Color = System.Drawing.Color.LightGray;
            this.smartSeparatorLine2.Line2Visible = true;
            this.smartSeparatorLine2.Line2Width = 1F;
            this.smartSeparatorLine2.LineDirection = SmartX.SmartSeparatorLine.DIR.Horizontal;
            this.smartSeparatorLine2.Location = new System.Drawing.Point(17, 153);
            this.smartSeparatorLine2.Name = "smartSeparatorLine2";
            this.smartSeparatorLine2.Size = new System.Drawing.Size(280, 2);
            this.smartSeparatorLine2.TabIndex = 56;
            this.smartSeparatorLine2.Text = "smartSeparatorLine2";
            // 
            // labelGateWay
            // 
            this.labelGateWay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelGateWay.BackPictureBox = null;
            this.labelGateWay.BackPictureBox1 = null;
            this.labelGateWay.BackPictureBox2 = null;
            this.labelGateWay.BorderColor = System.Drawing.Color.Black;
            this.labelGateWay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelGateWay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelGateWay.ForeColor = System.Drawing.Color.White;
            this.labelGateWay.InitVisible = true;
            this.labelGateWay.LineSpacing = 0F;
            this.labelGateWay.Location = new System.Drawing.Point(194, 130);
            this.labelGateWay.Name = "labelGateWay";
            this.labelGateWay.Size = new System.Drawing.Size(100, 15);
            this.labelGateWay.TabIndex = 55;
            this.labelGateWay.Text = "-";
            this.labelGateWay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelGateWay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelGateWay.Wordwrap = false;
            // 
            // labelSubnetMask
            // 
            this.labelSubnetMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelSubnetMask.BackPictureBox = null;
            this.labelSubnetMask.BackPictureBox1 = null;
            this.labelSubnetMask.BackPictureBox2 = null;
            this.labelSubnetMask.BorderColor = System.Drawing.Color.Black;
            this.labelSubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSubnetMask.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelSubnetMask.ForeColor = System.Drawing.Color.White;
            this.labelSubnetMask.InitVisible = true;
            this.labelSubnetMask.LineSpacing = 0F;
            this.labelSubnetMask.Location = new System.Drawing.Point(194, 109);
            this.labelSubnetMask.Name = "labelSubnetMask";
            this.labelSubnetMask.Size = new System.Drawing.Size(100, 15);
            this.labelSubnetMask.TabIndex = 54;
            this.labelSubnetMask.Text = "-";
            this.labelSubnetMask.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelSubnetMask.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelSubnetMask.Wordwrap = false;
            // 
            // smartLabel101
            // 
            this.smartLabel101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel101.BackPictureBox = null;
            this.smartLabel101.BackPictureBox1 = null;
            this.smartLabel101.BackPictureBox2 = null;
            this.smartLabel101.BorderColor = System.Drawing.Color.Black;
            this.smartLabel101.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel101.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel101.ForeColor = System.Drawing.Color.White;
            this.smartLabel101.InitVisible = true;
            this.smartLabel101.LineSpacing = 0F;
            this.smartLabel101.Location = new System.Drawing.Point(88, 130);
            this.smartLabel101.Name = "smartLabel101";
            this.smartLabel101.Size = new System.Drawing.Size(100, 15);
            this.smartLabel101.TabIndex = 53;
            this.smartLabel101.Text = "GateWay";
            this.smartLabel101.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel101.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel101.Wordwrap = false;
            // 
            // smartLabel102
            // 
            this.smartLabel102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel102.BackPictureBox = null;
            this.smartLabel102.BackPictureBox1 = null;
            this.smartLabel102.BackPictureBox2 = null;
            this.smartLabel102.BorderColor = System.Drawing.Color.Black;
            this.smartLabel102.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel102.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel102.ForeColor = System.Drawing.Color.White;
            this.smartLabel102.InitVisible = true;
            this.smartLabel102.LineSpacing = 0F;
            this.smartLabel102.Location = new System.Drawing.Point(88, 109);
            this.smartLabel102.Name = "smartLabel102";
            this.smartLabel102.Size = new System.Drawing.Size(100, 15);
            this.smartLabel102.TabIndex = 52;
            this.smartLabel102.Text = "Subnet mask";
            this.smartLabel102.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel102.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel102.Wordwrap = false;
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelIPAddress.BackPictureBox = null;
            this.labelIPAddress.BackPictureBox1 = null;
            this.labelIPAddress.BackPictureBox2 = null;
            this.labelIPAddress.BorderColor = System.Drawing.Color.Black;
            this.labelIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelIPAddress.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelIPAddress.ForeColor = System.Drawing.Color.White;
            this.labelIPAddress.InitVisible = true;
            this.labelIPAddress.LineSpacing = 0F;
            this.labelIPAddress.Location = new System.Drawing.Point(194, 88);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(100, 15);
            this.labelIPAddress.TabIndex = 51;
            this.labelIPAddress.Text = "-";
            this.labelIPAddress.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelIPAddress.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelIPAddress.Wordwrap = false;
            // 
            // labelIPConfiguration
            // 
            this.labelIPConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelIPConfiguration.BackPictureBox = null;
            this.labelIPConfiguration.BackPictureBox1 = null;
            this.labelIPConfiguration.BackPictureBox2 = null;
            this.labelIPConfiguration.BorderColor = System.Drawing.Color.Black;
            this.labelIPConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelIPConfiguration.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelIPConfiguration.ForeColor = System.Drawing.Color.White;
            this.labelIPConfiguration.InitVisible = true;
            this.labelIPConfiguration.LineSpacing = 0F;
            this.labelIPConfiguration.Location = new System.Drawing.Point(194, 67);
            this.labelIPConfiguration.Name = "labelIPConfiguration";
            this.labelIPConfiguration.Size = new System.Drawing.Size(100, 15);
            this.labelIPConfiguration.TabIndex = 50;
            this.labelIPConfiguration.Text = "-";
            this.labelIPConfiguration.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelIPConfiguration.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelIPConfiguration.Wordwrap = false;
            // 
            // smartLabel38
            // 
            this.smartLabel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel38.BackPictureBox = null;
            this.smartLabel38.BackPictureBox1 = null;
            this.smartLabel38.BackPictureBox2 = null;
            this.smartLabel38.BorderColor = System.Drawing.Color.Black;
            this.smartLabel38.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel38.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel38.ForeColor = System.Drawing.Color.White;
            this.smartLabel38.InitVisible = true;
            this.smartLabel38.LineSpacing = 0F;
            this.smartLabel38.Location = new System.Drawing.Point(88, 88);
            this.smartLabel38.Name = "smartLabel38";
            this.smartLabel38.Size = new System.Drawing.Size(100, 15);
            this.smartLabel38.TabIndex = 49;
            this.smartLabel38.Text = "IP Address";
            this.smartLabel38.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel38.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel38.Wordwrap = false;
            // 
            // smartLabel98
            // 
            this.smartLabel98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel98.BackPictureBox = null;
            this.smartLabel98.BackPictureBox1 = null;
            this.smartLabel98.BackPictureBox2 = null;
            this.smartLabel98.BorderColor = System.Drawing.Color.Black;
            this.smartLabel98.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel98.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel98.ForeColor = System.Drawing.Color.White;
            this.smartLabel98.InitVisible = true;
            this.smartLabel98.LineSpacing = 0F;
            this.smartLabel98.Location = new System.Drawing.Point(88, 67);
            this.smartLabel98.Name = "smartLabel98";
            this.smartLabel98.Size = new System.Drawing.Size(100, 15);
            this.smartLabel98.TabIndex = 48;
            this.smartLabel98.Text = "IP Configuration";
            this.smartLabel98.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel98.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel98.Wordwrap = false;
            // 
            // smartLabel35
            // 
            this.smartLabel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel35.BackPictureBox = null;
            this.smartLabel35.BackPictureBox1 = null;
            this.smartLabel35.BackPictureBox2 = null;
            this.smartLabel35.BorderColor = System.Drawing.Color.Black;
            this.smartLabel35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel35.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel35.ForeColor = System.Drawing.Color.White;
            this.smartLabel35.InitVisible = true;
            this.smartLabel35.LineSpacing = 0F;
            this.smartLabel35.Location = new System.Drawing.Point(17, 99);
            this.smartLabel35.Name = "smartLabel35";
            this.smartLabel35.Size = new System.Drawing.Size(65, 15);
            this.smartLabel35.TabIndex = 47;
            this.smartLabel35.Text = "Local IP";
            this.smartLabel35.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel35.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel35.Wordwrap = false;
            // 
            // smartSeparatorLine1
            // 
            this.smartSeparatorLine1.InitVisible = true;
            this.smartSeparatorLine1.Line1Color = System.Drawing.Color.DimGray;
            this.smartSeparatorLine1.Line1Width = 1F;
            this.smartSeparatorLine1.Line2Color = System.Drawing.Color.LightGray;
            this.smartSeparatorLine1.Line2Visible = true;
            this.smartSeparatorLine1.Line2Width = 1F;
            this.smartSeparatorLine1.LineDirection = SmartX.SmartSeparatorLine.DIR.Horizontal;
            this.smartSeparatorLine1.Location = new System.Drawing.Point(17, 59);
            this.smartSeparatorLine1.Name = "smartSeparatorLine1";
            this.smartSeparatorLine1.Size = new System.Drawing.Size(280, 2);
            this.smartSeparatorLine1.TabIndex = 46;
            this.smartSeparatorLine1.Text = "smartSeparatorLine1";
            // 
            // labelCommunicationMode
            // 
            this.labelCommunicationMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCommunicationMode.BackPictureBox = null;
            this.labelCommunicationMode.BackPictureBox1 = null;
            this.labelCommunicationMode.BackPictureBox2 = null;
            this.labelCommunicationMode.BorderColor = System.Drawing.Color.Black;
            this.labelCommunicationMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCommunicationMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCommunicationMode.ForeColor = System.Drawing.Color.White;
            this.labelCommunicationMode.InitVisible = true;
            this.labelCommunicationMode.LineSpacing = 0F;
            this.labelCommunicationMode.Location = new System.Drawing.Point(194, 37);
            this.labelCommunicationMode.Name = "labelCommunicationMode";
            this.labelCommunicationMode.Size = new System.Drawing.Size(100, 15);
            this.labelCommunicationMode.TabIndex = 45;
            this.labelCommunicationMode.Text = "-";
            this.labelCommunicationMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCommunicationMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCommunicationMode.Wordwrap = false;
            // 
            // labelTitleCommunicationMode
            // 
            this.labelTitleCommunicationMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleCommunicationMode.BackPictureBox = null;
            this.labelTitleCommunicationMode.BackPictureBox1 = null;
            this.labelTitleCommunicationMode.BackPictureBox2 = null;
            this.labelTitleCommunicationMode.BorderColor = System.Drawing.Color.Black;
            this.labelTitleCommunicationMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleCommunicationMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleCommunicationMode.ForeColor = System.Drawing.Color.White;
            this.labelTitleCommunicationMode.InitVisible = true;
            this.labelTitleCommunicationMode.LineSpacing = 0F;
            this.labelTitleCommunicationMode.Location = new System.Drawing.Point(194, 16);
            this.labelTitleCommunicationMode.Name = "labelTitleCommunicationMode";
            this.labelTitleCommunicationMode.Size = new System.Drawing.Size(100, 15);
            this.labelTitleCommunicationMode.TabIndex = 44;
            this.labelTitleCommunicationMode.Text = "통신모드";
            this.labelTitleCommunicationMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleCommunicationMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleCommunicationMode.Wordwrap = false;
            // 
            // labelOperatingMode
            // 
            this.labelOperatingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOperatingMode.BackPictureBox = null;
            this.labelOperatingMode.BackPictureBox1 = null;
            this.labelOperatingMode.BackPictureBox2 = null;
            this.labelOperatingMode.BorderColor = System.Drawing.Color.Black;
            this.labelOperatingMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOperatingMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOperatingMode.ForeColor = System.Drawing.Color.White;
            this.labelOperatingMode.InitVisible = true;
            this.labelOperatingMode.LineSpacing = 0F;
            this.labelOperatingMode.Location = new System.Drawing.Point(88, 37);
            this.labelOperatingMode.Name = "labelOperatingMode";
            this.labelOperatingMode.Size = new System.Drawing.Size(100, 15);
            this.labelOperatingMode.TabIndex = 43;
            this.labelOperatingMode.Text = "-";
            this.labelOperatingMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOperatingMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOperatingMode.Wordwrap = false;
            // 
            // smartLabel33
            // 
            this.smartLabel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel33.BackPictureBox = null;
            this.smartLabel33.BackPictureBox1 = null;
            this.smartLabel33.BackPictureBox2 = null;
            this.smartLabel33.BorderColor = System.Drawing.Color.Black;
            this.smartLabel33.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel33.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel33.ForeColor = System.Drawing.Color.White;
            this.smartLabel33.InitVisible = true;
            this.smartLabel33.LineSpacing = 0F;
            this.smartLabel33.Location = new System.Drawing.Point(17, 28);
            this.smartLabel33.Name = "smartLabel33";
            this.smartLabel33.Size = new System.Drawing.Size(65, 15);
            this.smartLabel33.TabIndex = 42;
            this.smartLabel33.Text = "Ethernet";
            this.smartLabel33.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel33.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel33.Wordwrap = false;
            // 
            // labelTitleOperatingMode
            // 
            this.labelTitleOperatingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleOperatingMode.BackPictureBox = null;
            this.labelTitleOperatingMode.BackPictureBox1 = null;
            this.labelTitleOperatingMode.BackPictureBox2 = null;
            this.labelTitleOperatingMode.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOperatingMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOperatingMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleOperatingMode.ForeColor = System.Drawing.Color.White;
            this.labelTitleOperatingMode.InitVisible = true;
            this.labelTitleOperatingMode.LineSpacing = 0F;
            this.labelTitleOperatingMode.Location = new System.Drawing.Point(88, 16);
            this.labelTitleOperatingMode.Name = "labelTitleOperatingMode";
            this.labelTitleOperatingMode.Size = new System.Drawing.Size(100, 15);
            this.labelTitleOperatingMode.TabIndex = 41;
            this.labelTitleOperatingMode.Text = "동작모드";
            this.labelTitleOperatingMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOperatingMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleOperatingMode.Wordwrap = false;
            // 
            // groupBoxOPT2
            // 
            this.groupBoxOPT2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxOPT2.BackPictureBox = null;
            this.groupBoxOPT2.BackPictureBox1 = null;
            this.groupBoxOPT2.Controls.Add(this.labelOPT2DelayTime2);
            this.groupBoxOPT2.Controls.Add(this.labelOPT2DelayTime1);
            this.groupBoxOPT2.Controls.Add(this.labelTitleDelayTime2);
            this.groupBoxOPT2.Controls.Add(this.labelTitleDelayTime1);
            this.groupBoxOPT2.Controls.Add(this.labelOPT2Port);
            this.groupBoxOPT2.Controls.Add(this.labelTitlePort);
            this.groupBoxOPT2.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxOPT2.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxOPT2.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxOPT2.FrameLineThickness = 1;
            this.groupBoxOPT2.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxOPT2.Image = null;
            this.groupBoxOPT2.InitVisible = true;
            this.groupBoxOPT2.Location = new System.Drawing.Point(169, 180);
            this.groupBoxOPT2.Name = "groupBoxOPT2";
            this.groupBoxOPT2.RoundRadius = 5;
            this.groupBoxOPT2.Size = new System.Drawing.Size(224, 104);
            this.groupBoxOPT2.TabIndex = 18;
            this.groupBoxOPT2.Text = "OPT2";
            this.groupBoxOPT2.TextColor = System.Drawing.Color.White;
            // 
            // labelOPT2DelayTime2
            // 
            this.labelOPT2DelayTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT2DelayTime2.BackPictureBox = null;
            this.labelOPT2DelayTime2.BackPictureBox1 = null;
            this.labelOPT2DelayTime2.BackPictureBox2 = null;
            this.labelOPT2DelayTime2.BorderColor = System.Drawing.Color.Black;
            this.labelOPT2DelayTime2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT2DelayTime2.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT2DelayTime2.ForeColor = System.Drawing.Color.White;
            this.labelOPT2DelayTime2.InitVisible = true;
            this.labelOPT2DelayTime2.LineSpacing = 0F;
            this.labelOPT2DelayTime2.Location = new System.Drawing.Point(139, 67);
            this.labelOPT2DelayTime2.Name = "labelOPT2DelayTime2";
            this.labelOPT2DelayTime2.Size = new System.Drawing.Size(70, 15);
            this.labelOPT2DelayTime2.TabIndex = 10;
            this.labelOPT2DelayTime2.Text = "-";
            this.labelOPT2DelayTime2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT2DelayTime2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT2DelayTime2.Wordwrap = false;
            // 
            // labelOPT2DelayTime1
            // 
            this.labelOPT2DelayTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT2DelayTime1.BackPictureBox = null;
            this.labelOPT2DelayTime1.BackPictureBox1 = null;
            this.labelOPT2DelayTime1.BackPictureBox2 = null;
            this.labelOPT2DelayTime1.BorderColor = System.Drawing.Color.Black;
            this.labelOPT2DelayTime1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT2DelayTime1.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT2DelayTime1.ForeColor = System.Drawing.Color.White;
            this.labelOPT2DelayTime1.InitVisible = true;
            this.labelOPT2DelayTime1.LineSpacing = 0F;
            this.labelOPT2DelayTime1.Location = new System.Drawing.Point(139, 46);
            this.labelOPT2DelayTime1.Name = "labelOPT2DelayTime1";
            this.labelOPT2DelayTime1.Size = new System.Drawing.Size(70, 15);
            this.labelOPT2DelayTime1.TabIndex = 11;
            this.labelOPT2DelayTime1.Text = "-";
            this.labelOPT2DelayTime1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT2DelayTime1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT2DelayTime1.Wordwrap = false;
            // 
            // labelTitleDelayTime2
            // 
            this.labelTitleDelayTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDelayTime2.BackPictureBox = null;
            this.labelTitleDelayTime2.BackPictureBox1 = null;
            this.labelTitleDelayTime2.BackPictureBox2 = null;
            this.labelTitleDelayTime2.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDelayTime2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDelayTime2.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDelayTime2.ForeColor = System.Drawing.Color.White;
            this.labelTitleDelayTime2.InitVisible = true;
            this.labelTitleDelayTime2.LineSpacing = 0F;
            this.labelTitleDelayTime2.Location = new System.Drawing.Point(20, 64);
            this.labelTitleDelayTime2.Name = "labelTitleDelayTime2";
            this.labelTitleDelayTime2.Size = new System.Drawing.Size(110, 15);
            this.labelTitleDelayTime2.TabIndex = 9;
            this.labelTitleDelayTime2.Text = "지연시간2";
            this.labelTitleDelayTime2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDelayTime2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleDelayTime2.Wordwrap = false;
            // 
            // labelTitleDelayTime1
            // 
            this.labelTitleDelayTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDelayTime1.BackPictureBox = null;
            this.labelTitleDelayTime1.BackPictureBox1 = null;
            this.labelTitleDelayTime1.BackPictureBox2 = null;
            this.labelTitleDelayTime1.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDelayTime1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDelayTime1.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDelayTime1.ForeColor = System.Drawing.Color.White;
            this.labelTitleDelayTime1.InitVisible = true;
            this.labelTitleDelayTime1.LineSpacing = 0F;
            this.labelTitleDelayTime1.Location = new System.Drawing.Point(20, 43);
            this.labelTitleDelayTime1.Name = "labelTitleDelayTime1";
            this.labelTitleDelayTime1.Size = new System.Drawing.Size(110, 15);
            this.labelTitleDelayTime1.TabIndex = 8;
            this.labelTitleDelayTime1.Text = "지연시간1";
            this.labelTitleDelayTime1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDelayTime1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleDelayTime1.Wordwrap = false;
            // 
            // labelOPT2Port
            // 
            this.labelOPT2Port.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT2Port.BackPictureBox = null;
            this.labelOPT2Port.BackPictureBox1 = null;
            this.labelOPT2Port.BackPictureBox2 = null;
            this.labelOPT2Port.BorderColor = System.Drawing.Color.Black;
            this.labelOPT2Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT2Port.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT2Port.ForeColor = System.Drawing.Color.White;
            this.labelOPT2Port.InitVisible = true;
            this.labelOPT2Port.LineSpacing = 0F;
            this.labelOPT2Port.Location = new System.Drawing.Point(139, 25);
            this.labelOPT2Port.Name = "labelOPT2Port";
            this.labelOPT2Port.Size = new System.Drawing.Size(70, 15);
            this.labelOPT2Port.TabIndex = 7;
            this.labelOPT2Port.Text = "-";
            this.labelOPT2Port.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT2Port.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT2Port.Wordwrap = false;
            // 
            // labelTitlePort
            // 
            this.labelTitlePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePort.BackPictureBox = null;
            this.labelTitlePort.BackPictureBox1 = null;
            this.labelTitlePort.BackPictureBox2 = null;
            this.labelTitlePort.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePort.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePort.ForeColor = System.Drawing.Color.White;
            this.labelTitlePort.InitVisible = true;
            this.labelTitlePort.LineSpacing = 0F;
            this.labelTitlePort.Location = new System.Drawing.Point(20, 22);
            this.labelTitlePort.Name = "labelTitlePort";
            this.labelTitlePort.Size = new System.Drawing.Size(110, 15);
            this.labelTitlePort.TabIndex = 6;
            this.labelTitlePort.Text = "출력포트";
            this.labelTitlePort.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePort.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePort.Wordwrap = false;
            // 
            // groupBoxRandomMode
            // 
            this.groupBoxRandomMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxRandomMode.BackPictureBox = null;
            this.groupBoxRandomMode.BackPictureBox1 = null;
            this.groupBoxRandomMode.Controls.Add(this.label1000Tare);
            this.groupBoxRandomMode.Controls.Add(this.label999Tare);
            this.groupBoxRandomMode.Controls.Add(this.label998Tare);
            this.groupBoxRandomMode.Controls.Add(this.label997Tare);
            this.groupBoxRandomMode.Controls.Add(this.label996Tare);
            this.groupBoxRandomMode.Controls.Add(this.labelTitleTare);
            this.groupBoxRandomMode.Controls.Add(this.label1000Over);
            this.groupBoxRandomMode.Controls.Add(this.label999Over);
            this.groupBoxRandomMode.Controls.Add(this.label998Over);
            this.groupBoxRandomMode.Controls.Add(this.label997Over);
            this.groupBoxRandomMode.Controls.Add(this.label996Over);
            this.groupBoxRandomMode.Controls.Add(this.labelTitleOver);
            this.groupBoxRandomMode.Controls.Add(this.labelTitleUsingRandomMode);
            this.groupBoxRandomMode.Controls.Add(this.label1000Under);
            this.groupBoxRandomMode.Controls.Add(this.smartLabel69);
            this.groupBoxRandomMode.Controls.Add(this.label999Under);
            this.groupBoxRandomMode.Controls.Add(this.smartLabel71);
            this.groupBoxRandomMode.Controls.Add(this.label1000Using);
            this.groupBoxRandomMode.Controls.Add(this.label999Using);
            this.groupBoxRandomMode.Controls.Add(this.label998Using);
            this.groupBoxRandomMode.Controls.Add(this.label997Using);
            this.groupBoxRandomMode.Controls.Add(this.label996Using);
            this.groupBoxRandomMode.Controls.Add(this.label998Under);
            this.groupBoxRandomMode.Controls.Add(this.label997Under);
            this.groupBoxRandomMode.Controls.Add(this.smartLabel55);
            this.groupBoxRandomMode.Controls.Add(this.smartLabel56);
            this.groupBoxRandomMode.Controls.Add(this.label996Under);
            this.groupBoxRandomMode.Controls.Add(this.smartLabel58);
            this.groupBoxRandomMode.Controls.Add(this.labelTitleUnder);
            this.groupBoxRandomMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxRandomMode.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxRandomMode.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxRandomMode.FrameLineThickness = 1;
            this.groupBoxRandomMode.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxRandomMode.Image = null;
            this.groupBoxRandomMode.InitVisible = true;
            this.groupBoxRandomMode.Location = new System.Drawing.Point(388, 3);
            this.groupBoxRandomMode.Name = "groupBoxRandomMode";
            this.groupBoxRandomMode.RoundRadius = 5;
            this.groupBoxRandomMode.Size = new System.Drawing.Size(317, 156);
            this.groupBoxRandomMode.TabIndex = 12;
            this.groupBoxRandomMode.Text = "랜덤모드";
            this.groupBoxRandomMode.TextColor = System.Drawing.Color.White;
            // 
            // label1000Tare
            // 
            this.label1000Tare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1000Tare.BackPictureBox = null;
            this.label1000Tare.BackPictureBox1 = null;
            this.label1000Tare.BackPictureBox2 = null;
            this.label1000Tare.BorderColor = System.Drawing.Color.Black;
            this.label1000Tare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1000Tare.Font = new System.Drawing.Font("새굴림", 10F);
            this.label1000Tare.ForeColor = System.Drawing.Color.White;
            this.label1000Tare.InitVisible = true;
            this.label1000Tare.LineSpacing = 0F;
            this.label1000Tare.Location = new System.Drawing.Point(184, 122);
            this.label1000Tare.Name = "label1000Tare";
            this.label1000Tare.Size = new System.Drawing.Size(50, 15);
            this.label1000Tare.TabIndex = 45;
            this.label1000Tare.Text = "-";
            this.label1000Tare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label1000Tare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label1000Tare.Wordwrap = false;
            // 
            // label999Tare
            // 
            this.label999Tare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label999Tare.BackPictureBox = null;
            this.label999Tare.BackPictureBox1 = null;
            this.label999Tare.BackPictureBox2 = null;
            this.label999Tare.BorderColor = System.Drawing.Color.Black;
            this.label999Tare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label999Tare.Font = new System.Drawing.Font("새굴림", 10F);
            this.label999Tare.ForeColor = System.Drawing.Color.White;
            this.label999Tare.InitVisible = true;
            this.label999Tare.LineSpacing = 0F;
            this.label999Tare.Location = new System.Drawing.Point(184, 101);
            this.label999Tare.Name = "label999Tare";
            this.label999Tare.Size = new System.Drawing.Size(50, 15);
            this.label999Tare.TabIndex = 44;
            this.label999Tare.Text = "-";
            this.label999Tare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label999Tare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label999Tare.Wordwrap = false;
            // 
            // label998Tare
            // 
            this.label998Tare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label998Tare.BackPictureBox = null;
            this.label998Tare.BackPictureBox1 = null;
            this.label998Tare.BackPictureBox2 = null;
            this.label998Tare.BorderColor = System.Drawing.Color.Black;
            this.label998Tare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label998Tare.Font = new System.Drawing.Font("새굴림", 10F);
            this.label998Tare.ForeColor = System.Drawing.Color.White;
            this.label998Tare.InitVisible = true;
            this.label998Tare.LineSpacing = 0F;
            this.label998Tare.Location = new System.Drawing.Point(185, 80);
            this.label998Tare.Name = "label998Tare";
            this.label998Tare.Size = new System.Drawing.Size(50, 15);
            this.label998Tare.TabIndex = 43;
            this.label998Tare.Text = "-";
            this.label998Tare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label998Tare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label998Tare.Wordwrap = false;
            // 
            // label997Tare
            // 
            this.label997Tare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label997Tare.BackPictureBox = null;
            this.label997Tare.BackPictureBox1 = null;
            this.label997Tare.BackPictureBox2 = null;
            this.label997Tare.BorderColor = System.Drawing.Color.Black;
            this.label997Tare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label997Tare.Font = new System.Drawing.Font("새굴림", 10F);
            this.label997Tare.ForeColor = System.Drawing.Color.White;
            this.label997Tare.InitVisible = true;
            this.label997Tare.LineSpacing = 0F;
            this.label997Tare.Location = new System.Drawing.Point(185, 59);
            this.label997Tare.Name = "label997Tare";
            this.label997Tare.Size = new System.Drawing.Size(50, 15);
            this.label997Tare.TabIndex = 42;
            this.label997Tare.Text = "-";
            this.label997Tare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label997Tare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label997Tare.Wordwrap = false;
            // 
            // label996Tare
            // 
            this.label996Tare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label996Tare.BackPictureBox = null;
            this.label996Tare.BackPictureBox1 = null;
            this.label996Tare.BackPictureBox2 = null;
            this.label996Tare.BorderColor = System.Drawing.Color.Black;
            this.label996Tare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label996Tare.Font = new System.Drawing.Font("새굴림", 10F);
            this.label996Tare.ForeColor = System.Drawing.Color.White;
            this.label996Tare.InitVisible = true;
            this.label996Tare.LineSpacing = 0F;
            this.label996Tare.Location = new System.Drawing.Point(185, 38);
            this.label996Tare.Name = "label996Tare";
            this.label996Tare.Size = new System.Drawing.Size(50, 15);
            this.label996Tare.TabIndex = 41;
            this.label996Tare.Text = "-";
            this.label996Tare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label996Tare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label996Tare.Wordwrap = false;
            // 
            // labelTitleTare
            // 
            this.labelTitleTare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleTare.BackPictureBox = null;
            this.labelTitleTare.BackPictureBox1 = null;
            this.labelTitleTare.BackPictureBox2 = null;
            this.labelTitleTare.BorderColor = System.Drawing.Color.Black;
            this.labelTitleTare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleTare.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleTare.ForeColor = System.Drawing.Color.White;
            this.labelTitleTare.InitVisible = true;
            this.labelTitleTare.LineSpacing = 0F;
            this.labelTitleTare.Location = new System.Drawing.Point(185, 17);
            this.labelTitleTare.Name = "labelTitleTare";
            this.labelTitleTare.Size = new System.Drawing.Size(50, 15);
            this.labelTitleTare.TabIndex = 40;
            this.labelTitleTare.Text = "용기";
            this.labelTitleTare.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleTare.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleTare.Wordwrap = false;
            // 
            // label1000Over
            // 
            this.label1000Over.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1000Over.BackPictureBox = null;
            this.label1000Over.BackPictureBox1 = null;
            this.label1000Over.BackPictureBox2 = null;
            this.label1000Over.BorderColor = System.Drawing.Color.Black;
            this.label1000Over.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1000Over.Font = new System.Drawing.Font("새굴림", 10F);
            this.label1000Over.ForeColor = System.Drawing.Color.White;
            this.label1000Over.InitVisible = true;
            this.label1000Over.LineSpacing = 0F;
            this.label1000Over.Location = new System.Drawing.Point(128, 122);
            this.label1000Over.Name = "label1000Over";
            this.label1000Over.Size = new System.Drawing.Size(50, 15);
            this.label1000Over.TabIndex = 39;
            this.label1000Over.Text = "-";
            this.label1000Over.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label1000Over.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label1000Over.Wordwrap = false;
            // 
            // label999Over
            // 
            this.label999Over.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label999Over.BackPictureBox = null;
            this.label999Over.BackPictureBox1 = null;
            this.label999Over.BackPictureBox2 = null;
            this.label999Over.BorderColor = System.Drawing.Color.Black;
            this.label999Over.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label999Over.Font = new System.Drawing.Font("새굴림", 10F);
            this.label999Over.ForeColor = System.Drawing.Color.White;
            this.label999Over.InitVisible = true;
            this.label999Over.LineSpacing = 0F;
            this.label999Over.Location = new System.Drawing.Point(128, 101);
            this.label999Over.Name = "label999Over";
            this.label999Over.Size = new System.Drawing.Size(50, 15);
            this.label999Over.TabIndex = 38;
            this.label999Over.Text = "-";
            this.label999Over.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label999Over.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label999Over.Wordwrap = false;
            // 
            // label998Over
            // 
            this.label998Over.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label998Over.BackPictureBox = null;
            this.label998Over.BackPictureBox1 = null;
            this.label998Over.BackPictureBox2 = null;
            this.label998Over.BorderColor = System.Drawing.Color.Black;
            this.label998Over.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label998Over.Font = new System.Drawing.Font("새굴림", 10F);
            this.label998Over.ForeColor = System.Drawing.Color.White;
            this.label998Over.InitVisible = true;
            this.label998Over.LineSpacing = 0F;
            this.label998Over.Location = new System.Drawing.Point(129, 80);
            this.label998Over.Name = "label998Over";
            this.label998Over.Size = new System.Drawing.Size(50, 15);
            this.label998Over.TabIndex = 37;
            this.label998Over.Text = "-";
            this.label998Over.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label998Over.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label998Over.Wordwrap = false;
            // 
            // label997Over
            // 
            this.label997Over.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label997Over.BackPictureBox = null;
            this.label997Over.BackPictureBox1 = null;
            this.label997Over.BackPictureBox2 = null;
            this.label997Over.BorderColor = System.Drawing.Color.Black;
            this.label997Over.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label997Over.Font = new System.Drawing.Font("새굴림", 10F);
            this.label997Over.ForeColor = System.Drawing.Color.White;
            this.label997Over.InitVisible = true;
            this.label997Over.LineSpacing = 0F;
            this.label997Over.Location = new System.Drawing.Point(129, 59);
            this.label997Over.Name = "label997Over";
            this.label997Over.Size = new System.Drawing.Size(50, 15);
            this.label997Over.TabIndex = 36;
            this.label997Over.Text = "-";
            this.label997Over.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label997Over.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label997Over.Wordwrap = false;
            // 
            // label996Over
            // 
            this.label996Over.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label996Over.BackPictureBox = null;
            this.label996Over.BackPictureBox1 = null;
            this.label996Over.BackPictureBox2 = null;
            this.label996Over.BorderColor = System.Drawing.Color.Black;
            this.label996Over.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label996Over.Font = new System.Drawing.Font("새굴림", 10F);
            this.label996Over.ForeColor = System.Drawing.Color.White;
            this.label996Over.InitVisible = true;
            this.label996Over.LineSpacing = 0F;
            this.label996Over.Location = new System.Drawing.Point(129, 38);
            this.label996Over.Name = "label996Over";
            this.label996Over.Size = new System.Drawing.Size(50, 15);
            this.label996Over.TabIndex = 35;
            this.label996Over.Text = "-";
            this.label996Over.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label996Over.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label996Over.Wordwrap = false;
            // 
            // labelTitleOver
            // 
            this.labelTitleOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleOver.BackPictureBox = null;
            this.labelTitleOver.BackPictureBox1 = null;
            this.labelTitleOver.BackPictureBox2 = null;
            this.labelTitleOver.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOver.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleOver.ForeColor = System.Drawing.Color.White;
            this.labelTitleOver.InitVisible = true;
            this.labelTitleOver.LineSpacing = 0F;
            this.labelTitleOver.Location = new System.Drawing.Point(129, 17);
            this.labelTitleOver.Name = "labelTitleOver";
            this.labelTitleOver.Size = new System.Drawing.Size(50, 15);
            this.labelTitleOver.TabIndex = 34;
            this.labelTitleOver.Text = "상한";
            this.labelTitleOver.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOver.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleOver.Wordwrap = false;
            // 
            // labelTitleUsingRandomMode
            // 
            this.labelTitleUsingRandomMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleUsingRandomMode.BackPictureBox = null;
            this.labelTitleUsingRandomMode.BackPictureBox1 = null;
            this.labelTitleUsingRandomMode.BackPictureBox2 = null;
            this.labelTitleUsingRandomMode.BorderColor = System.Drawing.Color.Black;
            this.labelTitleUsingRandomMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleUsingRandomMode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleUsingRandomMode.ForeColor = System.Drawing.Color.White;
            this.labelTitleUsingRandomMode.InitVisible = true;
            this.labelTitleUsingRandomMode.LineSpacing = 0F;
            this.labelTitleUsingRandomMode.Location = new System.Drawing.Point(241, 17);
            this.labelTitleUsingRandomMode.Name = "labelTitleUsingRandomMode";
            this.labelTitleUsingRandomMode.Size = new System.Drawing.Size(50, 15);
            this.labelTitleUsingRandomMode.TabIndex = 27;
            this.labelTitleUsingRandomMode.Text = "사용여부";
            this.labelTitleUsingRandomMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleUsingRandomMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleUsingRandomMode.Wordwrap = false;
            // 
            // label1000Under
            // 
            this.label1000Under.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1000Under.BackPictureBox = null;
            this.label1000Under.BackPictureBox1 = null;
            this.label1000Under.BackPictureBox2 = null;
            this.label1000Under.BorderColor = System.Drawing.Color.Black;
            this.label1000Under.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1000Under.Font = new System.Drawing.Font("새굴림", 10F);
            this.label1000Under.ForeColor = System.Drawing.Color.White;
            this.label1000Under.InitVisible = true;
            this.label1000Under.LineSpacing = 0F;
            this.label1000Under.Location = new System.Drawing.Point(72, 122);
            this.label1000Under.Name = "label1000Under";
            this.label1000Under.Size = new System.Drawing.Size(50, 15);
            this.label1000Under.TabIndex = 26;
            this.label1000Under.Text = "-";
            this.label1000Under.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label1000Under.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label1000Under.Wordwrap = false;
            // 
            // smartLabel69
            // 
            this.smartLabel69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel69.BackPictureBox = null;
            this.smartLabel69.BackPictureBox1 = null;
            this.smartLabel69.BackPictureBox2 = null;
            this.smartLabel69.BorderColor = System.Drawing.Color.Black;
            this.smartLabel69.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel69.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel69.ForeColor = System.Drawing.Color.White;
            this.smartLabel69.InitVisible = true;
            this.smartLabel69.LineSpacing = 0F;
            this.smartLabel69.Location = new System.Drawing.Point(17, 122);
            this.smartLabel69.Name = "smartLabel69";
            this.smartLabel69.Size = new System.Drawing.Size(50, 15);
            this.smartLabel69.TabIndex = 23;
            this.smartLabel69.Text = "1000";
            this.smartLabel69.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel69.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel69.Wordwrap = false;
            // 
            // label999Under
            // 
            this.label999Under.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label999Under.BackPictureBox = null;
            this.label999Under.BackPictureBox1 = null;
            this.label999Under.BackPictureBox2 = null;
            this.label999Under.BorderColor = System.Drawing.Color.Black;
            this.label999Under.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label999Under.Font = new System.Drawing.Font("새굴림", 10F);
            this.label999Under.ForeColor = System.Drawing.Color.White;
            this.label999Under.InitVisible = true;
            this.label999Under.LineSpacing = 0F;
            this.label999Under.Location = new System.Drawing.Point(72, 101);
            this.label999Under.Name = "label999Under";
            this.label999Under.Size = new System.Drawing.Size(50, 15);
            this.label999Under.TabIndex = 22;
            this.label999Under.Text = "-";
            this.label999Under.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label999Under.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label999Under.Wordwrap = false;
            // 
            // smartLabel71
            // 
            this.smartLabel71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel71.BackPictureBox = null;
            this.smartLabel71.BackPictureBox1 = null;
            this.smartLabel71.BackPictureBox2 = null;
            this.smartLabel71.BorderColor = System.Drawing.Color.Black;
            this.smartLabel71.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel71.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel71.ForeColor = System.Drawing.Color.White;
            this.smartLabel71.InitVisible = true;
            this.smartLabel71.LineSpacing = 0F;
            this.smartLabel71.Location = new System.Drawing.Point(17, 101);
            this.smartLabel71.Name = "smartLabel71";
            this.smartLabel71.Size = new System.Drawing.Size(50, 15);
            this.smartLabel71.TabIndex = 21;
            this.smartLabel71.Text = "999";
            this.smartLabel71.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel71.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel71.Wordwrap = false;
            // 
            // label1000Using
            // 
            this.label1000Using.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label1000Using.BackPictureBox = null;
            this.label1000Using.BackPictureBox1 = null;
            this.label1000Using.BackPictureBox2 = null;
            this.label1000Using.BorderColor = System.Drawing.Color.Black;
            this.label1000Using.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label1000Using.Font = new System.Drawing.Font("새굴림", 10F);
            this.label1000Using.ForeColor = System.Drawing.Color.White;
            this.label1000Using.InitVisible = true;
            this.label1000Using.LineSpacing = 0F;
            this.label1000Using.Location = new System.Drawing.Point(241, 122);
            this.label1000Using.Name = "label1000Using";
            this.label1000Using.Size = new System.Drawing.Size(50, 15);
            this.label1000Using.TabIndex = 14;
            this.label1000Using.Text = "-";
            this.label1000Using.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label1000Using.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label1000Using.Wordwrap = false;
            // 
            // label999Using
            // 
            this.label999Using.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label999Using.BackPictureBox = null;
            this.label999Using.BackPictureBox1 = null;
            this.label999Using.BackPictureBox2 = null;
            this.label999Using.BorderColor = System.Drawing.Color.Black;
            this.label999Using.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label999Using.Font = new System.Drawing.Font("새굴림", 10F);
            this.label999Using.ForeColor = System.Drawing.Color.White;
            this.label999Using.InitVisible = true;
            this.label999Using.LineSpacing = 0F;
            this.label999Using.Location = new System.Drawing.Point(241, 101);
            this.label999Using.Name = "label999Using";
            this.label999Using.Size = new System.Drawing.Size(50, 15);
            this.label999Using.TabIndex = 12;
            this.label999Using.Text = "-";
            this.label999Using.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label999Using.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label999Using.Wordwrap = false;
            // 
            // label998Using
            // 
            this.label998Using.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label998Using.BackPictureBox = null;
            this.label998Using.BackPictureBox1 = null;
            this.label998Using.BackPictureBox2 = null;
            this.label998Using.BorderColor = System.Drawing.Color.Black;
            this.label998Using.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label998Using.Font = new System.Drawing.Font("새굴림", 10F);
            this.label998Using.ForeColor = System.Drawing.Color.White;
            this.label998Using.InitVisible = true;
            this.label998Using.LineSpacing = 0F;
            this.label998Using.Location = new System.Drawing.Point(241, 80);
            this.label998Using.Name = "label998Using";
            this.label998Using.Size = new System.Drawing.Size(50, 15);
            this.label998Using.TabIndex = 10;
            this.label998Using.Text = "-";
            this.label998Using.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label998Using.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label998Using.Wordwrap = false;
            // 
            // label997Using
            // 
            this.label997Using.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label997Using.BackPictureBox = null;
            this.label997Using.BackPictureBox1 = null;
            this.label997Using.BackPictureBox2 = null;
            this.label997Using.BorderColor = System.Drawing.Color.Black;
            this.label997Using.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label997Using.Font = new System.Drawing.Font("새굴림", 10F);
            this.label997Using.ForeColor = System.Drawing.Color.White;
            this.label997Using.InitVisible = true;
            this.label997Using.LineSpacing = 0F;
            this.label997Using.Location = new System.Drawing.Point(241, 59);
            this.label997Using.Name = "label997Using";
            this.label997Using.Size = new System.Drawing.Size(50, 15);
            this.label997Using.TabIndex = 11;
            this.label997Using.Text = "-";
            this.label997Using.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label997Using.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label997Using.Wordwrap = false;
            // 
            // label996Using
            // 
            this.label996Using.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label996Using.BackPictureBox = null;
            this.label996Using.BackPictureBox1 = null;
            this.label996Using.BackPictureBox2 = null;
            this.label996Using.BorderColor = System.Drawing.Color.Black;
            this.label996Using.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label996Using.Font = new System.Drawing.Font("새굴림", 10F);
            this.label996Using.ForeColor = System.Drawing.Color.White;
            this.label996Using.InitVisible = true;
            this.label996Using.LineSpacing = 0F;
            this.label996Using.Location = new System.Drawing.Point(241, 38);
            this.label996Using.Name = "label996Using";
            this.label996Using.Size = new System.Drawing.Size(50, 15);
            this.label996Using.TabIndex = 7;
            this.label996Using.Text = "-";
            this.label996Using.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label996Using.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label996Using.Wordwrap = false;
            // 
            // label998Under
            // 
            this.label998Under.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label998Under.BackPictureBox = null;
            this.label998Under.BackPictureBox1 = null;
            this.label998Under.BackPictureBox2 = null;
            this.label998Under.BorderColor = System.Drawing.Color.Black;
            this.label998Under.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label998Under.Font = new System.Drawing.Font("새굴림", 10F);
            this.label998Under.ForeColor = System.Drawing.Color.White;
            this.label998Under.InitVisible = true;
            this.label998Under.LineSpacing = 0F;
            this.label998Under.Location = new System.Drawing.Point(73, 80);
            this.label998Under.Name = "label998Under";
            this.label998Under.Size = new System.Drawing.Size(50, 15);
            this.label998Under.TabIndex = 4;
            this.label998Under.Text = "-";
            this.label998Under.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label998Under.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label998Under.Wordwrap = false;
            // 
            // label997Under
            // 
            this.label997Under.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label997Under.BackPictureBox = null;
            this.label997Under.BackPictureBox1 = null;
            this.label997Under.BackPictureBox2 = null;
            this.label997Under.BorderColor = System.Drawing.Color.Black;
            this.label997Under.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label997Under.Font = new System.Drawing.Font("새굴림", 10F);
            this.label997Under.ForeColor = System.Drawing.Color.White;
            this.label997Under.InitVisible = true;
            this.label997Under.LineSpacing = 0F;
            this.label997Under.Location = new System.Drawing.Point(73, 59);
            this.label997Under.Name = "label997Under";
            this.label997Under.Size = new System.Drawing.Size(50, 15);
            this.label997Under.TabIndex = 4;
            this.label997Under.Text = "-";
            this.label997Under.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label997Under.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label997Under.Wordwrap = false;
            // 
            // smartLabel55
            // 
            this.smartLabel55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel55.BackPictureBox = null;
            this.smartLabel55.BackPictureBox1 = null;
            this.smartLabel55.BackPictureBox2 = null;
            this.smartLabel55.BorderColor = System.Drawing.Color.Black;
            this.smartLabel55.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel55.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel55.ForeColor = System.Drawing.Color.White;
            this.smartLabel55.InitVisible = true;
            this.smartLabel55.LineSpacing = 0F;
            this.smartLabel55.Location = new System.Drawing.Point(17, 80);
            this.smartLabel55.Name = "smartLabel55";
            this.smartLabel55.Size = new System.Drawing.Size(50, 15);
            this.smartLabel55.TabIndex = 3;
            this.smartLabel55.Text = "998";
            this.smartLabel55.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel55.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel55.Wordwrap = false;
            // 
            // smartLabel56
            // 
            this.smartLabel56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel56.BackPictureBox = null;
            this.smartLabel56.BackPictureBox1 = null;
            this.smartLabel56.BackPictureBox2 = null;
            this.smartLabel56.BorderColor = System.Drawing.Color.Black;
            this.smartLabel56.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel56.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel56.ForeColor = System.Drawing.Color.White;
            this.smartLabel56.InitVisible = true;
            this.smartLabel56.LineSpacing = 0F;
            this.smartLabel56.Location = new System.Drawing.Point(17, 59);
            this.smartLabel56.Name = "smartLabel56";
            this.smartLabel56.Size = new System.Drawing.Size(50, 15);
            this.smartLabel56.TabIndex = 3;
            this.smartLabel56.Text = "997";
            this.smartLabel56.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel56.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel56.Wordwrap = false;
            // 
            // label996Under
            // 
            this.label996Under.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.label996Under.BackPictureBox = null;
            this.label996Under.BackPictureBox1 = null;
            this.label996Under.BackPictureBox2 = null;
            this.label996Under.BorderColor = System.Drawing.Color.Black;
            this.label996Under.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label996Under.Font = new System.Drawing.Font("새굴림", 10F);
            this.label996Under.ForeColor = System.Drawing.Color.White;
            this.label996Under.InitVisible = true;
            this.label996Under.LineSpacing = 0F;
            this.label996Under.Location = new System.Drawing.Point(73, 38);
            this.label996Under.Name = "label996Under";
            this.label996Under.Size = new System.Drawing.Size(50, 15);
            this.label996Under.TabIndex = 2;
            this.label996Under.Text = "-";
            this.label996Under.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.label996Under.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.label996Under.Wordwrap = false;
            // 
            // smartLabel58
            // 
            this.smartLabel58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel58.BackPictureBox = null;
            this.smartLabel58.BackPictureBox1 = null;
            this.smartLabel58.BackPictureBox2 = null;
            this.smartLabel58.BorderColor = System.Drawing.Color.Black;
            this.smartLabel58.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel58.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel58.ForeColor = System.Drawing.Color.White;
            this.smartLabel58.InitVisible = true;
            this.smartLabel58.LineSpacing = 0F;
            this.smartLabel58.Location = new System.Drawing.Point(17, 38);
            this.smartLabel58.Name = "smartLabel58";
            this.smartLabel58.Size = new System.Drawing.Size(50, 15);
            this.smartLabel58.TabIndex = 1;
            this.smartLabel58.Text = "996";
            this.smartLabel58.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel58.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel58.Wordwrap = false;
            // 
            // labelTitleUnder
            // 
            this.labelTitleUnder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleUnder.BackPictureBox = null;
            this.labelTitleUnder.BackPictureBox1 = null;
            this.labelTitleUnder.BackPictureBox2 = null;
            this.labelTitleUnder.BorderColor = System.Drawing.Color.Black;
            this.labelTitleUnder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleUnder.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleUnder.ForeColor = System.Drawing.Color.White;
            this.labelTitleUnder.InitVisible = true;
            this.labelTitleUnder.LineSpacing = 0F;
            this.labelTitleUnder.Location = new System.Drawing.Point(73, 17);
            this.labelTitleUnder.Name = "labelTitleUnder";
            this.labelTitleUnder.Size = new System.Drawing.Size(50, 15);
            this.labelTitleUnder.TabIndex = 0;
            this.labelTitleUnder.Text = "하한";
            this.labelTitleUnder.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleUnder.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleUnder.Wordwrap = false;
            // 
            // groupBoxEquipment
            // 
            this.groupBoxEquipment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxEquipment.BackPictureBox = null;
            this.groupBoxEquipment.BackPictureBox1 = null;
            this.groupBoxEquipment.Controls.Add(this.labelFormat);
            this.groupBoxEquipment.Controls.Add(this.labelTitleFormat);
            this.groupBoxEquipment.Controls.Add(this.labelLogin);
            this.groupBoxEquipment.Controls.Add(this.labelTitleLogin);
            this.groupBoxEquipment.Controls.Add(this.labelExtension);
            this.groupBoxEquipment.Controls.Add(this.labelTitleExtension);
            this.groupBoxEquipment.Controls.Add(this.labelBarcode);
            this.groupBoxEquipment.Controls.Add(this.labelTitleBarcode);
            this.groupBoxEquipment.Controls.Add(this.labelLanguage);
            this.groupBoxEquipment.Controls.Add(this.labelTitleLanguage);
            this.groupBoxEquipment.Controls.Add(this.labelEquipmentID);
            this.groupBoxEquipment.Controls.Add(this.labelTitleEquipmentID);
            this.groupBoxEquipment.Controls.Add(this.labelPhotoB);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePhotoB);
            this.groupBoxEquipment.Controls.Add(this.labelPIN3);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePIN3);
            this.groupBoxEquipment.Controls.Add(this.labelPIN4);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePIN4);
            this.groupBoxEquipment.Controls.Add(this.labelPIN5);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePIN5);
            this.groupBoxEquipment.Controls.Add(this.labelPIN6);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePIN6);
            this.groupBoxEquipment.Controls.Add(this.labelPIN7);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePIN7);
            this.groupBoxEquipment.Controls.Add(this.labelPIN8);
            this.groupBoxEquipment.Controls.Add(this.labelTitlePIN8);
            this.groupBoxEquipment.Controls.Add(this.labelEquipmentType);
            this.groupBoxEquipment.Controls.Add(this.labelTitleEquipmentType);
            this.groupBoxEquipment.Controls.Add(this.labelOptionBoard);
            this.groupBoxEquipment.Controls.Add(this.labelTitleOptionBoard);
            this.groupBoxEquipment.Controls.Add(this.labelRelay);
            this.groupBoxEquipment.Controls.Add(this.labelChattering);
            this.groupBoxEquipment.Controls.Add(this.labelTitleRelay);
            this.groupBoxEquipment.Controls.Add(this.labelTitleChattering);
            this.groupBoxEquipment.Controls.Add(this.labelBuzzerOn);
            this.groupBoxEquipment.Controls.Add(this.labelTitleBuzzerOn);
            this.groupBoxEquipment.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxEquipment.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxEquipment.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxEquipment.FrameLineThickness = 1;
            this.groupBoxEquipment.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxEquipment.Image = null;
            this.groupBoxEquipment.InitVisible = true;
            this.groupBoxEquipment.Location = new System.Drawing.Point(4, 3);
            this.groupBoxEquipment.Name = "groupBoxEquipment";
            this.groupBoxEquipment.RoundRadius = 5;
            this.groupBoxEquipment.Size = new System.Drawing.Size(170, 398);
            this.groupBoxEquipment.TabIndex = 7;
            this.groupBoxEquipment.Text = "기능설정";
            this.groupBoxEquipment.TextColor = System.Drawing.Color.White;
            // 
            // labelFormat
            // 
            this.labelFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelFormat.BackPictureBox = null;
            this.labelFormat.BackPictureBox1 = null;
            this.labelFormat.BackPictureBox2 = null;
            this.labelFormat.BorderColor = System.Drawing.Color.Black;
            this.labelFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelFormat.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelFormat.ForeColor = System.Drawing.Color.White;
            this.labelFormat.InitVisible = true;
            this.labelFormat.LineSpacing = 0F;
            this.labelFormat.Location = new System.Drawing.Point(90, 164);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(65, 15);
            this.labelFormat.TabIndex = 41;
            this.labelFormat.Text = "-";
            this.labelFormat.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelFormat.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelFormat.Wordwrap = false;
            // 
            // labelTitleFormat
            // 
            this.labelTitleFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleFormat.BackPictureBox = null;
            this.labelTitleFormat.BackPictureBox1 = null;
            this.labelTitleFormat.BackPictureBox2 = null;
            this.labelTitleFormat.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFormat.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleFormat.ForeColor = System.Drawing.Color.White;
            this.labelTitleFormat.InitVisible = true;
            this.labelTitleFormat.LineSpacing = 0F;
            this.labelTitleFormat.Location = new System.Drawing.Point(14, 164);
            this.labelTitleFormat.Name = "labelTitleFormat";
            this.labelTitleFormat.Size = new System.Drawing.Size(70, 15);
            this.labelTitleFormat.TabIndex = 40;
            this.labelTitleFormat.Text = "포맷";
            this.labelTitleFormat.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleFormat.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFormat.Wordwrap = false;
            // 
            // labelLogin
            // 
            this.labelLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelLogin.BackPictureBox = null;
            this.labelLogin.BackPictureBox1 = null;
            this.labelLogin.BackPictureBox2 = null;
            this.labelLogin.BorderColor = System.Drawing.Color.Black;
            this.labelLogin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelLogin.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelLogin.ForeColor = System.Drawing.Color.White;
            this.labelLogin.InitVisible = true;
            this.labelLogin.LineSpacing = 0F;
            this.labelLogin.Location = new System.Drawing.Point(90, 185);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(65, 15);
            this.labelLogin.TabIndex = 39;
            this.labelLogin.Text = "-";
            this.labelLogin.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelLogin.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelLogin.Wordwrap = false;
            // 
            // labelTitleLogin
            // 
            this.labelTitleLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleLogin.BackPictureBox = null;
            this.labelTitleLogin.BackPictureBox1 = null;
            this.labelTitleLogin.BackPictureBox2 = null;
            this.labelTitleLogin.BorderColor = System.Drawing.Color.Black;
            this.labelTitleLogin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleLogin.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleLogin.ForeColor = System.Drawing.Color.White;
            this.labelTitleLogin.InitVisible = true;
            this.labelTitleLogin.LineSpacing = 0F;
            this.labelTitleLogin.Location = new System.Drawing.Point(14, 185);
            this.labelTitleLogin.Name = "labelTitleLogin";
            this.labelTitleLogin.Size = new System.Drawing.Size(70, 15);
            this.labelTitleLogin.TabIndex = 38;
            this.labelTitleLogin.Text = "로그인";
            this.labelTitleLogin.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleLogin.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleLogin.Wordwrap = false;
            // 
            // labelExtension
            // 
            this.labelExtension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelExtension.BackPictureBox = null;
            this.labelExtension.BackPictureBox1 = null;
            this.labelExtension.BackPictureBox2 = null;
            this.labelExtension.BorderColor = System.Drawing.Color.Black;
            this.labelExtension.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelExtension.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelExtension.ForeColor = System.Drawing.Color.White;
            this.labelExtension.InitVisible = true;
            this.labelExtension.LineSpacing = 0F;
            this.labelExtension.Location = new System.Drawing.Point(90, 143);
            this.labelExtension.Name = "labelExtension";
            this.labelExtension.Size = new System.Drawing.Size(65, 15);
            this.labelExtension.TabIndex = 37;
            this.labelExtension.Text = "-";
            this.labelExtension.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelExtension.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelExtension.Wordwrap = false;
            // 
            // labelTitleExtension
            // 
            this.labelTitleExtension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleExtension.BackPictureBox = null;
            this.labelTitleExtension.BackPictureBox1 = null;
            this.labelTitleExtension.BackPictureBox2 = null;
            this.labelTitleExtension.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExtension.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExtension.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleExtension.ForeColor = System.Drawing.Color.White;
            this.labelTitleExtension.InitVisible = true;
            this.labelTitleExtension.LineSpacing = 0F;
            this.labelTitleExtension.Location = new System.Drawing.Point(14, 143);
            this.labelTitleExtension.Name = "labelTitleExtension";
            this.labelTitleExtension.Size = new System.Drawing.Size(70, 15);
            this.labelTitleExtension.TabIndex = 36;
            this.labelTitleExtension.Text = "확장자";
            this.labelTitleExtension.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExtension.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleExtension.Wordwrap = false;
            // 
            // labelBarcode
            // 
            this.labelBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelBarcode.BackPictureBox = null;
            this.labelBarcode.BackPictureBox1 = null;
            this.labelBarcode.BackPictureBox2 = null;
            this.labelBarcode.BorderColor = System.Drawing.Color.Black;
            this.labelBarcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelBarcode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelBarcode.ForeColor = System.Drawing.Color.White;
            this.labelBarcode.InitVisible = true;
            this.labelBarcode.LineSpacing = 0F;
            this.labelBarcode.Location = new System.Drawing.Point(90, 226);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new System.Drawing.Size(65, 15);
            this.labelBarcode.TabIndex = 35;
            this.labelBarcode.Text = "-";
            this.labelBarcode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelBarcode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelBarcode.Wordwrap = false;
            // 
            // labelTitleBarcode
            // 
            this.labelTitleBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleBarcode.BackPictureBox = null;
            this.labelTitleBarcode.BackPictureBox1 = null;
            this.labelTitleBarcode.BackPictureBox2 = null;
            this.labelTitleBarcode.BorderColor = System.Drawing.Color.Black;
            this.labelTitleBarcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleBarcode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleBarcode.ForeColor = System.Drawing.Color.White;
            this.labelTitleBarcode.InitVisible = true;
            this.labelTitleBarcode.LineSpacing = 0F;
            this.labelTitleBarcode.Location = new System.Drawing.Point(14, 226);
            this.labelTitleBarcode.Name = "labelTitleBarcode";
            this.labelTitleBarcode.Size = new System.Drawing.Size(70, 15);
            this.labelTitleBarcode.TabIndex = 34;
            this.labelTitleBarcode.Text = "바코드";
            this.labelTitleBarcode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleBarcode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleBarcode.Wordwrap = false;
            // 
            // labelLanguage
            // 
            this.labelLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelLanguage.BackPictureBox = null;
            this.labelLanguage.BackPictureBox1 = null;
            this.labelLanguage.BackPictureBox2 = null;
            this.labelLanguage.BorderColor = System.Drawing.Color.Black;
            this.labelLanguage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelLanguage.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelLanguage.ForeColor = System.Drawing.Color.White;
            this.labelLanguage.InitVisible = true;
            this.labelLanguage.LineSpacing = 0F;
            this.labelLanguage.Location = new System.Drawing.Point(90, 101);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(65, 15);
            this.labelLanguage.TabIndex = 33;
            this.labelLanguage.Text = "-";
            this.labelLanguage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelLanguage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelLanguage.Wordwrap = false;
            // 
            // labelTitleLanguage
            // 
            this.labelTitleLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleLanguage.BackPictureBox = null;
            this.labelTitleLanguage.BackPictureBox1 = null;
            this.labelTitleLanguage.BackPictureBox2 = null;
            this.labelTitleLanguage.BorderColor = System.Drawing.Color.Black;
            this.labelTitleLanguage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleLanguage.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleLanguage.ForeColor = System.Drawing.Color.White;
            this.labelTitleLanguage.InitVisible = true;
            this.labelTitleLanguage.LineSpacing = 0F;
            this.labelTitleLanguage.Location = new System.Drawing.Point(14, 101);
            this.labelTitleLanguage.Name = "labelTitleLanguage";
            this.labelTitleLanguage.Size = new System.Drawing.Size(70, 15);
            this.labelTitleLanguage.TabIndex = 32;
            this.labelTitleLanguage.Text = "언어설정";
            this.labelTitleLanguage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleLanguage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleLanguage.Wordwrap = false;
            // 
            // labelEquipmentID
            // 
            this.labelEquipmentID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelEquipmentID.BackPictureBox = null;
            this.labelEquipmentID.BackPictureBox1 = null;
            this.labelEquipmentID.BackPictureBox2 = null;
            this.labelEquipmentID.BorderColor = System.Drawing.Color.Black;
            this.labelEquipmentID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelEquipmentID.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelEquipmentID.ForeColor = System.Drawing.Color.White;
            this.labelEquipmentID.InitVisible = true;
            this.labelEquipmentID.LineSpacing = 0F;
            this.labelEquipmentID.Location = new System.Drawing.Point(90, 17);
            this.labelEquipmentID.Name = "labelEquipmentID";
            this.labelEquipmentID.Size = new System.Drawing.Size(65, 15);
            this.labelEquipmentID.TabIndex = 31;
            this.labelEquipmentID.Text = "-";
            this.labelEquipmentID.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelEquipmentID.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelEquipmentID.Wordwrap = false;
            // 
            // labelTitleEquipmentID
            // 
            this.labelTitleEquipmentID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleEquipmentID.BackPictureBox = null;
            this.labelTitleEquipmentID.BackPictureBox1 = null;
            this.labelTitleEquipmentID.BackPictureBox2 = null;
            this.labelTitleEquipmentID.BorderColor = System.Drawing.Color.Black;
            this.labelTitleEquipmentID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEquipmentID.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleEquipmentID.ForeColor = System.Drawing.Color.White;
            this.labelTitleEquipmentID.InitVisible = true;
            this.labelTitleEquipmentID.LineSpacing = 0F;
            this.labelTitleEquipmentID.Location = new System.Drawing.Point(14, 17);
            this.labelTitleEquipmentID.Name = "labelTitleEquipmentID";
            this.labelTitleEquipmentID.Size = new System.Drawing.Size(70, 15);
            this.labelTitleEquipmentID.TabIndex = 30;
            this.labelTitleEquipmentID.Text = "장비 ID";
            this.labelTitleEquipmentID.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleEquipmentID.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEquipmentID.Wordwrap = false;
            // 
            // labelPhotoB
            // 
            this.labelPhotoB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPhotoB.BackPictureBox = null;
            this.labelPhotoB.BackPictureBox1 = null;
            this.labelPhotoB.BackPictureBox2 = null;
            this.labelPhotoB.BorderColor = System.Drawing.Color.Black;
            this.labelPhotoB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPhotoB.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPhotoB.ForeColor = System.Drawing.Color.White;
            this.labelPhotoB.InitVisible = true;
            this.labelPhotoB.LineSpacing = 0F;
            this.labelPhotoB.Location = new System.Drawing.Point(90, 373);
            this.labelPhotoB.Name = "labelPhotoB";
            this.labelPhotoB.Size = new System.Drawing.Size(65, 15);
            this.labelPhotoB.TabIndex = 29;
            this.labelPhotoB.Text = "-";
            this.labelPhotoB.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPhotoB.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPhotoB.Wordwrap = false;
            // 
            // labelTitlePhotoB
            // 
            this.labelTitlePhotoB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePhotoB.BackPictureBox = null;
            this.labelTitlePhotoB.BackPictureBox1 = null;
            this.labelTitlePhotoB.BackPictureBox2 = null;
            this.labelTitlePhotoB.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePhotoB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePhotoB.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePhotoB.ForeColor = System.Drawing.Color.White;
            this.labelTitlePhotoB.InitVisible = true;
            this.labelTitlePhotoB.LineSpacing = 0F;
            this.labelTitlePhotoB.Location = new System.Drawing.Point(14, 373);
            this.labelTitlePhotoB.Name = "labelTitlePhotoB";
            this.labelTitlePhotoB.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePhotoB.TabIndex = 28;
            this.labelTitlePhotoB.Text = "Photo B";
            this.labelTitlePhotoB.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePhotoB.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePhotoB.Wordwrap = false;
            // 
            // labelPIN3
            // 
            this.labelPIN3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPIN3.BackPictureBox = null;
            this.labelPIN3.BackPictureBox1 = null;
            this.labelPIN3.BackPictureBox2 = null;
            this.labelPIN3.BorderColor = System.Drawing.Color.Black;
            this.labelPIN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIN3.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPIN3.ForeColor = System.Drawing.Color.White;
            this.labelPIN3.InitVisible = true;
            this.labelPIN3.LineSpacing = 0F;
            this.labelPIN3.Location = new System.Drawing.Point(90, 352);
            this.labelPIN3.Name = "labelPIN3";
            this.labelPIN3.Size = new System.Drawing.Size(65, 15);
            this.labelPIN3.TabIndex = 27;
            this.labelPIN3.Text = "-";
            this.labelPIN3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPIN3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIN3.Wordwrap = false;
            // 
            // labelTitlePIN3
            // 
            this.labelTitlePIN3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePIN3.BackPictureBox = null;
            this.labelTitlePIN3.BackPictureBox1 = null;
            this.labelTitlePIN3.BackPictureBox2 = null;
            this.labelTitlePIN3.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePIN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePIN3.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePIN3.ForeColor = System.Drawing.Color.White;
            this.labelTitlePIN3.InitVisible = true;
            this.labelTitlePIN3.LineSpacing = 0F;
            this.labelTitlePIN3.Location = new System.Drawing.Point(14, 352);
            this.labelTitlePIN3.Name = "labelTitlePIN3";
            this.labelTitlePIN3.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePIN3.TabIndex = 26;
            this.labelTitlePIN3.Text = "PIN3";
            this.labelTitlePIN3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePIN3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePIN3.Wordwrap = false;
            // 
            // labelPIN4
            // 
            this.labelPIN4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPIN4.BackPictureBox = null;
            this.labelPIN4.BackPictureBox1 = null;
            this.labelPIN4.BackPictureBox2 = null;
            this.labelPIN4.BorderColor = System.Drawing.Color.Black;
            this.labelPIN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIN4.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPIN4.ForeColor = System.Drawing.Color.White;
            this.labelPIN4.InitVisible = true;
            this.labelPIN4.LineSpacing = 0F;
            this.labelPIN4.Location = new System.Drawing.Point(90, 331);
            this.labelPIN4.Name = "labelPIN4";
            this.labelPIN4.Size = new System.Drawing.Size(65, 15);
            this.labelPIN4.TabIndex = 25;
            this.labelPIN4.Text = "-";
            this.labelPIN4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPIN4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIN4.Wordwrap = false;
            // 
            // labelTitlePIN4
            // 
            this.labelTitlePIN4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePIN4.BackPictureBox = null;
            this.labelTitlePIN4.BackPictureBox1 = null;
            this.labelTitlePIN4.BackPictureBox2 = null;
            this.labelTitlePIN4.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePIN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePIN4.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePIN4.ForeColor = System.Drawing.Color.White;
            this.labelTitlePIN4.InitVisible = true;
            this.labelTitlePIN4.LineSpacing = 0F;
            this.labelTitlePIN4.Location = new System.Drawing.Point(14, 331);
            this.labelTitlePIN4.Name = "labelTitlePIN4";
            this.labelTitlePIN4.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePIN4.TabIndex = 24;
            this.labelTitlePIN4.Text = "PIN4";
            this.labelTitlePIN4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePIN4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePIN4.Wordwrap = false;
            // 
            // labelPIN5
            // 
            this.labelPIN5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPIN5.BackPictureBox = null;
            this.labelPIN5.BackPictureBox1 = null;
            this.labelPIN5.BackPictureBox2 = null;
            this.labelPIN5.BorderColor = System.Drawing.Color.Black;
            this.labelPIN5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIN5.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPIN5.ForeColor = System.Drawing.Color.White;
            this.labelPIN5.InitVisible = true;
            this.labelPIN5.LineSpacing = 0F;
            this.labelPIN5.Location = new System.Drawing.Point(90, 310);
            this.labelPIN5.Name = "labelPIN5";
            this.labelPIN5.Size = new System.Drawing.Size(65, 15);
            this.labelPIN5.TabIndex = 23;
            this.labelPIN5.Text = "-";
            this.labelPIN5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPIN5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIN5.Wordwrap = false;
            // 
            // labelTitlePIN5
            // 
            this.labelTitlePIN5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePIN5.BackPictureBox = null;
            this.labelTitlePIN5.BackPictureBox1 = null;
            this.labelTitlePIN5.BackPictureBox2 = null;
            this.labelTitlePIN5.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePIN5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePIN5.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePIN5.ForeColor = System.Drawing.Color.White;
            this.labelTitlePIN5.InitVisible = true;
            this.labelTitlePIN5.LineSpacing = 0F;
            this.labelTitlePIN5.Location = new System.Drawing.Point(14, 310);
            this.labelTitlePIN5.Name = "labelTitlePIN5";
            this.labelTitlePIN5.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePIN5.TabIndex = 22;
            this.labelTitlePIN5.Text = "PIN5";
            this.labelTitlePIN5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePIN5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePIN5.Wordwrap = false;
            // 
            // labelPIN6
            // 
            this.labelPIN6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPIN6.BackPictureBox = null;
            this.labelPIN6.BackPictureBox1 = null;
            this.labelPIN6.BackPictureBox2 = null;
            this.labelPIN6.BorderColor = System.Drawing.Color.Black;
            this.labelPIN6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIN6.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPIN6.ForeColor = System.Drawing.Color.White;
            this.labelPIN6.InitVisible = true;
            this.labelPIN6.LineSpacing = 0F;
            this.labelPIN6.Location = new System.Drawing.Point(90, 289);
            this.labelPIN6.Name = "labelPIN6";
            this.labelPIN6.Size = new System.Drawing.Size(65, 15);
            this.labelPIN6.TabIndex = 21;
            this.labelPIN6.Text = "-";
            this.labelPIN6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPIN6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIN6.Wordwrap = false;
            // 
            // labelTitlePIN6
            // 
            this.labelTitlePIN6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePIN6.BackPictureBox = null;
            this.labelTitlePIN6.BackPictureBox1 = null;
            this.labelTitlePIN6.BackPictureBox2 = null;
            this.labelTitlePIN6.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePIN6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePIN6.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePIN6.ForeColor = System.Drawing.Color.White;
            this.labelTitlePIN6.InitVisible = true;
            this.labelTitlePIN6.LineSpacing = 0F;
            this.labelTitlePIN6.Location = new System.Drawing.Point(14, 289);
            this.labelTitlePIN6.Name = "labelTitlePIN6";
            this.labelTitlePIN6.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePIN6.TabIndex = 20;
            this.labelTitlePIN6.Text = "PIN6";
            this.labelTitlePIN6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePIN6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePIN6.Wordwrap = false;
            // 
            // labelPIN7
            // 
            this.labelPIN7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPIN7.BackPictureBox = null;
            this.labelPIN7.BackPictureBox1 = null;
            this.labelPIN7.BackPictureBox2 = null;
            this.labelPIN7.BorderColor = System.Drawing.Color.Black;
            this.labelPIN7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIN7.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPIN7.ForeColor = System.Drawing.Color.White;
            this.labelPIN7.InitVisible = true;
            this.labelPIN7.LineSpacing = 0F;
            this.labelPIN7.Location = new System.Drawing.Point(90, 268);
            this.labelPIN7.Name = "labelPIN7";
            this.labelPIN7.Size = new System.Drawing.Size(65, 15);
            this.labelPIN7.TabIndex = 19;
            this.labelPIN7.Text = "-";
            this.labelPIN7.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPIN7.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIN7.Wordwrap = false;
            // 
            // labelTitlePIN7
            // 
            this.labelTitlePIN7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePIN7.BackPictureBox = null;
            this.labelTitlePIN7.BackPictureBox1 = null;
            this.labelTitlePIN7.BackPictureBox2 = null;
            this.labelTitlePIN7.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePIN7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePIN7.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePIN7.ForeColor = System.Drawing.Color.White;
            this.labelTitlePIN7.InitVisible = true;
            this.labelTitlePIN7.LineSpacing = 0F;
            this.labelTitlePIN7.Location = new System.Drawing.Point(14, 268);
            this.labelTitlePIN7.Name = "labelTitlePIN7";
            this.labelTitlePIN7.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePIN7.TabIndex = 18;
            this.labelTitlePIN7.Text = "PIN7";
            this.labelTitlePIN7.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePIN7.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePIN7.Wordwrap = false;
            // 
            // labelPIN8
            // 
            this.labelPIN8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelPIN8.BackPictureBox = null;
            this.labelPIN8.BackPictureBox1 = null;
            this.labelPIN8.BackPictureBox2 = null;
            this.labelPIN8.BorderColor = System.Drawing.Color.Black;
            this.labelPIN8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelPIN8.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelPIN8.ForeColor = System.Drawing.Color.White;
            this.labelPIN8.InitVisible = true;
            this.labelPIN8.LineSpacing = 0F;
            this.labelPIN8.Location = new System.Drawing.Point(90, 247);
            this.labelPIN8.Name = "labelPIN8";
            this.labelPIN8.Size = new System.Drawing.Size(65, 15);
            this.labelPIN8.TabIndex = 17;
            this.labelPIN8.Text = "-";
            this.labelPIN8.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelPIN8.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelPIN8.Wordwrap = false;
            // 
            // labelTitlePIN8
            // 
            this.labelTitlePIN8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePIN8.BackPictureBox = null;
            this.labelTitlePIN8.BackPictureBox1 = null;
            this.labelTitlePIN8.BackPictureBox2 = null;
            this.labelTitlePIN8.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePIN8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePIN8.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePIN8.ForeColor = System.Drawing.Color.White;
            this.labelTitlePIN8.InitVisible = true;
            this.labelTitlePIN8.LineSpacing = 0F;
            this.labelTitlePIN8.Location = new System.Drawing.Point(14, 247);
            this.labelTitlePIN8.Name = "labelTitlePIN8";
            this.labelTitlePIN8.Size = new System.Drawing.Size(70, 15);
            this.labelTitlePIN8.TabIndex = 16;
            this.labelTitlePIN8.Text = "PIN8";
            this.labelTitlePIN8.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePIN8.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePIN8.Wordwrap = false;
            // 
            // labelEquipmentType
            // 
            this.labelEquipmentType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelEquipmentType.BackPictureBox = null;
            this.labelEquipmentType.BackPictureBox1 = null;
            this.labelEquipmentType.BackPictureBox2 = null;
            this.labelEquipmentType.BorderColor = System.Drawing.Color.Black;
            this.labelEquipmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelEquipmentType.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelEquipmentType.ForeColor = System.Drawing.Color.White;
            this.labelEquipmentType.InitVisible = true;
            this.labelEquipmentType.LineSpacing = 0F;
            this.labelEquipmentType.Location = new System.Drawing.Point(90, 206);
            this.labelEquipmentType.Name = "labelEquipmentType";
            this.labelEquipmentType.Size = new System.Drawing.Size(65, 15);
            this.labelEquipmentType.TabIndex = 15;
            this.labelEquipmentType.Text = "-";
            this.labelEquipmentType.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelEquipmentType.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelEquipmentType.Wordwrap = false;
            // 
            // labelTitleEquipmentType
            // 
            this.labelTitleEquipmentType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleEquipmentType.BackPictureBox = null;
            this.labelTitleEquipmentType.BackPictureBox1 = null;
            this.labelTitleEquipmentType.BackPictureBox2 = null;
            this.labelTitleEquipmentType.BorderColor = System.Drawing.Color.Black;
            this.labelTitleEquipmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEquipmentType.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleEquipmentType.ForeColor = System.Drawing.Color.White;
            this.labelTitleEquipmentType.InitVisible = true;
            this.labelTitleEquipmentType.LineSpacing = 0F;
            this.labelTitleEquipmentType.Location = new System.Drawing.Point(14, 206);
            this.labelTitleEquipmentType.Name = "labelTitleEquipmentType";
            this.labelTitleEquipmentType.Size = new System.Drawing.Size(70, 15);
            this.labelTitleEquipmentType.TabIndex = 14;
            this.labelTitleEquipmentType.Text = "장비타입";
            this.labelTitleEquipmentType.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleEquipmentType.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEquipmentType.Wordwrap = false;
            // 
            // labelOptionBoard
            // 
            this.labelOptionBoard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOptionBoard.BackPictureBox = null;
            this.labelOptionBoard.BackPictureBox1 = null;
            this.labelOptionBoard.BackPictureBox2 = null;
            this.labelOptionBoard.BorderColor = System.Drawing.Color.Black;
            this.labelOptionBoard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOptionBoard.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOptionBoard.ForeColor = System.Drawing.Color.White;
            this.labelOptionBoard.InitVisible = true;
            this.labelOptionBoard.LineSpacing = 0F;
            this.labelOptionBoard.Location = new System.Drawing.Point(90, 122);
            this.labelOptionBoard.Name = "labelOptionBoard";
            this.labelOptionBoard.Size = new System.Drawing.Size(65, 15);
            this.labelOptionBoard.TabIndex = 13;
            this.labelOptionBoard.Text = "-";
            this.labelOptionBoard.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOptionBoard.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOptionBoard.Wordwrap = false;
            // 
            // labelTitleOptionBoard
            // 
            this.labelTitleOptionBoard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleOptionBoard.BackPictureBox = null;
            this.labelTitleOptionBoard.BackPictureBox1 = null;
            this.labelTitleOptionBoard.BackPictureBox2 = null;
            this.labelTitleOptionBoard.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOptionBoard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOptionBoard.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleOptionBoard.ForeColor = System.Drawing.Color.White;
            this.labelTitleOptionBoard.InitVisible = true;
            this.labelTitleOptionBoard.LineSpacing = 0F;
            this.labelTitleOptionBoard.Location = new System.Drawing.Point(14, 122);
            this.labelTitleOptionBoard.Name = "labelTitleOptionBoard";
            this.labelTitleOptionBoard.Size = new System.Drawing.Size(70, 15);
            this.labelTitleOptionBoard.TabIndex = 12;
            this.labelTitleOptionBoard.Text = "옵션보드";
            this.labelTitleOptionBoard.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOptionBoard.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleOptionBoard.Wordwrap = false;
            // 
            // labelRelay
            // 
            this.labelRelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelRelay.BackPictureBox = null;
            this.labelRelay.BackPictureBox1 = null;
            this.labelRelay.BackPictureBox2 = null;
            this.labelRelay.BorderColor = System.Drawing.Color.Black;
            this.labelRelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelRelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelRelay.ForeColor = System.Drawing.Color.White;
            this.labelRelay.InitVisible = true;
            this.labelRelay.LineSpacing = 0F;
            this.labelRelay.Location = new System.Drawing.Point(90, 80);
            this.labelRelay.Name = "labelRelay";
            this.labelRelay.Size = new System.Drawing.Size(65, 15);
            this.labelRelay.TabIndex = 10;
            this.labelRelay.Text = "-";
            this.labelRelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelRelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelRelay.Wordwrap = false;
            // 
            // labelChattering
            // 
            this.labelChattering.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelChattering.BackPictureBox = null;
            this.labelChattering.BackPictureBox1 = null;
            this.labelChattering.BackPictureBox2 = null;
            this.labelChattering.BorderColor = System.Drawing.Color.Black;
            this.labelChattering.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelChattering.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelChattering.ForeColor = System.Drawing.Color.White;
            this.labelChattering.InitVisible = true;
            this.labelChattering.LineSpacing = 0F;
            this.labelChattering.Location = new System.Drawing.Point(90, 59);
            this.labelChattering.Name = "labelChattering";
            this.labelChattering.Size = new System.Drawing.Size(65, 15);
            this.labelChattering.TabIndex = 11;
            this.labelChattering.Text = "-";
            this.labelChattering.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelChattering.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelChattering.Wordwrap = false;
            // 
            // labelTitleRelay
            // 
            this.labelTitleRelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleRelay.BackPictureBox = null;
            this.labelTitleRelay.BackPictureBox1 = null;
            this.labelTitleRelay.BackPictureBox2 = null;
            this.labelTitleRelay.BorderColor = System.Drawing.Color.Black;
            this.labelTitleRelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleRelay.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleRelay.ForeColor = System.Drawing.Color.White;
            this.labelTitleRelay.InitVisible = true;
            this.labelTitleRelay.LineSpacing = 0F;
            this.labelTitleRelay.Location = new System.Drawing.Point(14, 80);
            this.labelTitleRelay.Name = "labelTitleRelay";
            this.labelTitleRelay.Size = new System.Drawing.Size(70, 15);
            this.labelTitleRelay.TabIndex = 9;
            this.labelTitleRelay.Text = "릴레이동작";
            this.labelTitleRelay.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleRelay.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleRelay.Wordwrap = false;
            // 
            // labelTitleChattering
            // 
            this.labelTitleChattering.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleChattering.BackPictureBox = null;
            this.labelTitleChattering.BackPictureBox1 = null;
            this.labelTitleChattering.BackPictureBox2 = null;
            this.labelTitleChattering.BorderColor = System.Drawing.Color.Black;
            this.labelTitleChattering.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleChattering.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleChattering.ForeColor = System.Drawing.Color.White;
            this.labelTitleChattering.InitVisible = true;
            this.labelTitleChattering.LineSpacing = 0F;
            this.labelTitleChattering.Location = new System.Drawing.Point(14, 59);
            this.labelTitleChattering.Name = "labelTitleChattering";
            this.labelTitleChattering.Size = new System.Drawing.Size(70, 15);
            this.labelTitleChattering.TabIndex = 8;
            this.labelTitleChattering.Text = "채터링";
            this.labelTitleChattering.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleChattering.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleChattering.Wordwrap = false;
            // 
            // labelBuzzerOn
            // 
            this.labelBuzzerOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelBuzzerOn.BackPictureBox = null;
            this.labelBuzzerOn.BackPictureBox1 = null;
            this.labelBuzzerOn.BackPictureBox2 = null;
            this.labelBuzzerOn.BorderColor = System.Drawing.Color.Black;
            this.labelBuzzerOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelBuzzerOn.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelBuzzerOn.ForeColor = System.Drawing.Color.White;
            this.labelBuzzerOn.InitVisible = true;
            this.labelBuzzerOn.LineSpacing = 0F;
            this.labelBuzzerOn.Location = new System.Drawing.Point(90, 38);
            this.labelBuzzerOn.Name = "labelBuzzerOn";
            this.labelBuzzerOn.Size = new System.Drawing.Size(65, 15);
            this.labelBuzzerOn.TabIndex = 7;
            this.labelBuzzerOn.Text = "-";
            this.labelBuzzerOn.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelBuzzerOn.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelBuzzerOn.Wordwrap = false;
            // 
            // labelTitleBuzzerOn
            // 
            this.labelTitleBuzzerOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleBuzzerOn.BackPictureBox = null;
            this.labelTitleBuzzerOn.BackPictureBox1 = null;
            this.labelTitleBuzzerOn.BackPictureBox2 = null;
            this.labelTitleBuzzerOn.BorderColor = System.Drawing.Color.Black;
            this.labelTitleBuzzerOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleBuzzerOn.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleBuzzerOn.ForeColor = System.Drawing.Color.White;
            this.labelTitleBuzzerOn.InitVisible = true;
            this.labelTitleBuzzerOn.LineSpacing = 0F;
            this.labelTitleBuzzerOn.Location = new System.Drawing.Point(14, 38);
            this.labelTitleBuzzerOn.Name = "labelTitleBuzzerOn";
            this.labelTitleBuzzerOn.Size = new System.Drawing.Size(70, 15);
            this.labelTitleBuzzerOn.TabIndex = 6;
            this.labelTitleBuzzerOn.Text = "부저ON";
            this.labelTitleBuzzerOn.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleBuzzerOn.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleBuzzerOn.Wordwrap = false;
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxSerial.BackPictureBox = null;
            this.groupBoxSerial.BackPictureBox1 = null;
            this.groupBoxSerial.Controls.Add(this.labelCOM4Mode);
            this.groupBoxSerial.Controls.Add(this.labelCOM3Mode);
            this.groupBoxSerial.Controls.Add(this.labelCOM1Mode);
            this.groupBoxSerial.Controls.Add(this.labelTitleModeSerial);
            this.groupBoxSerial.Controls.Add(this.labelCOM4Baudrate);
            this.groupBoxSerial.Controls.Add(this.labelCOM3Baudrate);
            this.groupBoxSerial.Controls.Add(this.smartLabel23);
            this.groupBoxSerial.Controls.Add(this.smartLabel24);
            this.groupBoxSerial.Controls.Add(this.labelCOM1Baudrate);
            this.groupBoxSerial.Controls.Add(this.smartLabel27);
            this.groupBoxSerial.Controls.Add(this.smartLabel28);
            this.groupBoxSerial.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxSerial.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxSerial.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxSerial.FrameLineThickness = 1;
            this.groupBoxSerial.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxSerial.Image = null;
            this.groupBoxSerial.InitVisible = true;
            this.groupBoxSerial.Location = new System.Drawing.Point(169, 291);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.RoundRadius = 5;
            this.groupBoxSerial.Size = new System.Drawing.Size(224, 110);
            this.groupBoxSerial.TabIndex = 6;
            this.groupBoxSerial.Text = "시리얼통신";
            this.groupBoxSerial.TextColor = System.Drawing.Color.White;
            // 
            // labelCOM4Mode
            // 
            this.labelCOM4Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCOM4Mode.BackPictureBox = null;
            this.labelCOM4Mode.BackPictureBox1 = null;
            this.labelCOM4Mode.BackPictureBox2 = null;
            this.labelCOM4Mode.BorderColor = System.Drawing.Color.Black;
            this.labelCOM4Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCOM4Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCOM4Mode.ForeColor = System.Drawing.Color.White;
            this.labelCOM4Mode.InitVisible = true;
            this.labelCOM4Mode.LineSpacing = 0F;
            this.labelCOM4Mode.Location = new System.Drawing.Point(129, 80);
            this.labelCOM4Mode.Name = "labelCOM4Mode";
            this.labelCOM4Mode.Size = new System.Drawing.Size(80, 15);
            this.labelCOM4Mode.TabIndex = 42;
            this.labelCOM4Mode.Text = "-";
            this.labelCOM4Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCOM4Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCOM4Mode.Wordwrap = false;
            // 
            // labelCOM3Mode
            // 
            this.labelCOM3Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCOM3Mode.BackPictureBox = null;
            this.labelCOM3Mode.BackPictureBox1 = null;
            this.labelCOM3Mode.BackPictureBox2 = null;
            this.labelCOM3Mode.BorderColor = System.Drawing.Color.Black;
            this.labelCOM3Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCOM3Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCOM3Mode.ForeColor = System.Drawing.Color.White;
            this.labelCOM3Mode.InitVisible = true;
            this.labelCOM3Mode.LineSpacing = 0F;
            this.labelCOM3Mode.Location = new System.Drawing.Point(129, 59);
            this.labelCOM3Mode.Name = "labelCOM3Mode";
            this.labelCOM3Mode.Size = new System.Drawing.Size(80, 15);
            this.labelCOM3Mode.TabIndex = 41;
            this.labelCOM3Mode.Text = "-";
            this.labelCOM3Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCOM3Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCOM3Mode.Wordwrap = false;
            // 
            // labelCOM1Mode
            // 
            this.labelCOM1Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCOM1Mode.BackPictureBox = null;
            this.labelCOM1Mode.BackPictureBox1 = null;
            this.labelCOM1Mode.BackPictureBox2 = null;
            this.labelCOM1Mode.BorderColor = System.Drawing.Color.Black;
            this.labelCOM1Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCOM1Mode.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCOM1Mode.ForeColor = System.Drawing.Color.White;
            this.labelCOM1Mode.InitVisible = true;
            this.labelCOM1Mode.LineSpacing = 0F;
            this.labelCOM1Mode.Location = new System.Drawing.Point(129, 38);
            this.labelCOM1Mode.Name = "labelCOM1Mode";
            this.labelCOM1Mode.Size = new System.Drawing.Size(80, 15);
            this.labelCOM1Mode.TabIndex = 40;
            this.labelCOM1Mode.Text = "-";
            this.labelCOM1Mode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCOM1Mode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCOM1Mode.Wordwrap = false;
            // 
            // labelTitleModeSerial
            // 
            this.labelTitleModeSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleModeSerial.BackPictureBox = null;
            this.labelTitleModeSerial.BackPictureBox1 = null;
            this.labelTitleModeSerial.BackPictureBox2 = null;
            this.labelTitleModeSerial.BorderColor = System.Drawing.Color.Black;
            this.labelTitleModeSerial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleModeSerial.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleModeSerial.ForeColor = System.Drawing.Color.White;
            this.labelTitleModeSerial.InitVisible = true;
            this.labelTitleModeSerial.LineSpacing = 0F;
            this.labelTitleModeSerial.Location = new System.Drawing.Point(129, 17);
            this.labelTitleModeSerial.Name = "labelTitleModeSerial";
            this.labelTitleModeSerial.Size = new System.Drawing.Size(80, 15);
            this.labelTitleModeSerial.TabIndex = 39;
            this.labelTitleModeSerial.Text = "모드";
            this.labelTitleModeSerial.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleModeSerial.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleModeSerial.Wordwrap = false;
            // 
            // labelCOM4Baudrate
            // 
            this.labelCOM4Baudrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCOM4Baudrate.BackPictureBox = null;
            this.labelCOM4Baudrate.BackPictureBox1 = null;
            this.labelCOM4Baudrate.BackPictureBox2 = null;
            this.labelCOM4Baudrate.BorderColor = System.Drawing.Color.Black;
            this.labelCOM4Baudrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCOM4Baudrate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCOM4Baudrate.ForeColor = System.Drawing.Color.White;
            this.labelCOM4Baudrate.InitVisible = true;
            this.labelCOM4Baudrate.LineSpacing = 0F;
            this.labelCOM4Baudrate.Location = new System.Drawing.Point(66, 80);
            this.labelCOM4Baudrate.Name = "labelCOM4Baudrate";
            this.labelCOM4Baudrate.Size = new System.Drawing.Size(55, 15);
            this.labelCOM4Baudrate.TabIndex = 38;
            this.labelCOM4Baudrate.Text = "-";
            this.labelCOM4Baudrate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCOM4Baudrate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCOM4Baudrate.Wordwrap = false;
            // 
            // labelCOM3Baudrate
            // 
            this.labelCOM3Baudrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCOM3Baudrate.BackPictureBox = null;
            this.labelCOM3Baudrate.BackPictureBox1 = null;
            this.labelCOM3Baudrate.BackPictureBox2 = null;
            this.labelCOM3Baudrate.BorderColor = System.Drawing.Color.Black;
            this.labelCOM3Baudrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCOM3Baudrate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCOM3Baudrate.ForeColor = System.Drawing.Color.White;
            this.labelCOM3Baudrate.InitVisible = true;
            this.labelCOM3Baudrate.LineSpacing = 0F;
            this.labelCOM3Baudrate.Location = new System.Drawing.Point(66, 59);
            this.labelCOM3Baudrate.Name = "labelCOM3Baudrate";
            this.labelCOM3Baudrate.Size = new System.Drawing.Size(55, 15);
            this.labelCOM3Baudrate.TabIndex = 37;
            this.labelCOM3Baudrate.Text = "-";
            this.labelCOM3Baudrate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCOM3Baudrate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCOM3Baudrate.Wordwrap = false;
            // 
            // smartLabel23
            // 
            this.smartLabel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel23.BackPictureBox = null;
            this.smartLabel23.BackPictureBox1 = null;
            this.smartLabel23.BackPictureBox2 = null;
            this.smartLabel23.BorderColor = System.Drawing.Color.Black;
            this.smartLabel23.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel23.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel23.ForeColor = System.Drawing.Color.White;
            this.smartLabel23.InitVisible = true;
            this.smartLabel23.LineSpacing = 0F;
            this.smartLabel23.Location = new System.Drawing.Point(20, 80);
            this.smartLabel23.Name = "smartLabel23";
            this.smartLabel23.Size = new System.Drawing.Size(40, 15);
            this.smartLabel23.TabIndex = 35;
            this.smartLabel23.Text = "COM4";
            this.smartLabel23.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel23.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel23.Wordwrap = false;
            // 
            // smartLabel24
            // 
            this.smartLabel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel24.BackPictureBox = null;
            this.smartLabel24.BackPictureBox1 = null;
            this.smartLabel24.BackPictureBox2 = null;
            this.smartLabel24.BorderColor = System.Drawing.Color.Black;
            this.smartLabel24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel24.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel24.ForeColor = System.Drawing.Color.White;
            this.smartLabel24.InitVisible = true;
            this.smartLabel24.LineSpacing = 0F;
            this.smartLabel24.Location = new System.Drawing.Point(20, 59);
            this.smartLabel24.Name = "smartLabel24";
            this.smartLabel24.Size = new System.Drawing.Size(40, 15);
            this.smartLabel24.TabIndex = 36;
            this.smartLabel24.Text = "COM3";
            this.smartLabel24.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel24.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel24.Wordwrap = false;
            // 
            // labelCOM1Baudrate
            // 
            this.labelCOM1Baudrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCOM1Baudrate.BackPictureBox = null;
            this.labelCOM1Baudrate.BackPictureBox1 = null;
            this.labelCOM1Baudrate.BackPictureBox2 = null;
            this.labelCOM1Baudrate.BorderColor = System.Drawing.Color.Black;
            this.labelCOM1Baudrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCOM1Baudrate.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelCOM1Baudrate.ForeColor = System.Drawing.Color.White;
            this.labelCOM1Baudrate.InitVisible = true;
            this.labelCOM1Baudrate.LineSpacing = 0F;
            this.labelCOM1Baudrate.Location = new System.Drawing.Point(66, 38);
            this.labelCOM1Baudrate.Name = "labelCOM1Baudrate";
            this.labelCOM1Baudrate.Size = new System.Drawing.Size(55, 15);
            this.labelCOM1Baudrate.TabIndex = 34;
            this.labelCOM1Baudrate.Text = "-";
            this.labelCOM1Baudrate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelCOM1Baudrate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCOM1Baudrate.Wordwrap = false;
            // 
            // smartLabel27
            // 
            this.smartLabel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel27.BackPictureBox = null;
            this.smartLabel27.BackPictureBox1 = null;
            this.smartLabel27.BackPictureBox2 = null;
            this.smartLabel27.BorderColor = System.Drawing.Color.Black;
            this.smartLabel27.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel27.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel27.ForeColor = System.Drawing.Color.White;
            this.smartLabel27.InitVisible = true;
            this.smartLabel27.LineSpacing = 0F;
            this.smartLabel27.Location = new System.Drawing.Point(20, 38);
            this.smartLabel27.Name = "smartLabel27";
            this.smartLabel27.Size = new System.Drawing.Size(40, 15);
            this.smartLabel27.TabIndex = 33;
            this.smartLabel27.Text = "COM1";
            this.smartLabel27.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel27.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel27.Wordwrap = false;
            // 
            // smartLabel28
            // 
            this.smartLabel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.smartLabel28.BackPictureBox = null;
            this.smartLabel28.BackPictureBox1 = null;
            this.smartLabel28.BackPictureBox2 = null;
            this.smartLabel28.BorderColor = System.Drawing.Color.Black;
            this.smartLabel28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel28.Font = new System.Drawing.Font("새굴림", 10F);
            this.smartLabel28.ForeColor = System.Drawing.Color.White;
            this.smartLabel28.InitVisible = true;
            this.smartLabel28.LineSpacing = 0F;
            this.smartLabel28.Location = new System.Drawing.Point(66, 17);
            this.smartLabel28.Name = "smartLabel28";
            this.smartLabel28.Size = new System.Drawing.Size(55, 15);
            this.smartLabel28.TabIndex = 32;
            this.smartLabel28.Text = "Baudrate";
            this.smartLabel28.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel28.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel28.Wordwrap = false;
            // 
            // groupBoxOPT1
            // 
            this.groupBoxOPT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.groupBoxOPT1.BackPictureBox = null;
            this.groupBoxOPT1.BackPictureBox1 = null;
            this.groupBoxOPT1.Controls.Add(this.labelOPT1FeedbackUnder);
            this.groupBoxOPT1.Controls.Add(this.labelTitleFeedbackUnder);
            this.groupBoxOPT1.Controls.Add(this.labelOPT1FeedbackOver);
            this.groupBoxOPT1.Controls.Add(this.labelTitleFeedbackOver);
            this.groupBoxOPT1.Controls.Add(this.labelOPT1Using);
            this.groupBoxOPT1.Controls.Add(this.labelTitleUsingOPT1);
            this.groupBoxOPT1.Controls.Add(this.labelOPT1PulseWidth);
            this.groupBoxOPT1.Controls.Add(this.labelOPT1DelayNumber);
            this.groupBoxOPT1.Controls.Add(this.labelTitlePulseWidth);
            this.groupBoxOPT1.Controls.Add(this.labelTitleDelayNumber);
            this.groupBoxOPT1.Controls.Add(this.labelOPT1SampleNumber);
            this.groupBoxOPT1.Controls.Add(this.labelTitleSampleNumber);
            this.groupBoxOPT1.Font = new System.Drawing.Font("새굴림", 10F);
            this.groupBoxOPT1.FrameLineColor1 = System.Drawing.Color.White;
            this.groupBoxOPT1.FrameLineColor2 = System.Drawing.Color.White;
            this.groupBoxOPT1.FrameLineThickness = 1;
            this.groupBoxOPT1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Round;
            this.groupBoxOPT1.Image = null;
            this.groupBoxOPT1.InitVisible = true;
            this.groupBoxOPT1.Location = new System.Drawing.Point(169, 3);
            this.groupBoxOPT1.Name = "groupBoxOPT1";
            this.groupBoxOPT1.RoundRadius = 5;
            this.groupBoxOPT1.Size = new System.Drawing.Size(224, 172);
            this.groupBoxOPT1.TabIndex = 5;
            this.groupBoxOPT1.Text = "OPT1";
            this.groupBoxOPT1.TextColor = System.Drawing.Color.White;
            // 
            // labelOPT1FeedbackUnder
            // 
            this.labelOPT1FeedbackUnder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT1FeedbackUnder.BackPictureBox = null;
            this.labelOPT1FeedbackUnder.BackPictureBox1 = null;
            this.labelOPT1FeedbackUnder.BackPictureBox2 = null;
            this.labelOPT1FeedbackUnder.BorderColor = System.Drawing.Color.Black;
            this.labelOPT1FeedbackUnder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT1FeedbackUnder.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT1FeedbackUnder.ForeColor = System.Drawing.Color.White;
            this.labelOPT1FeedbackUnder.InitVisible = true;
            this.labelOPT1FeedbackUnder.LineSpacing = 0F;
            this.labelOPT1FeedbackUnder.Location = new System.Drawing.Point(139, 131);
            this.labelOPT1FeedbackUnder.Name = "labelOPT1FeedbackUnder";
            this.labelOPT1FeedbackUnder.Size = new System.Drawing.Size(70, 15);
            this.labelOPT1FeedbackUnder.TabIndex = 17;
            this.labelOPT1FeedbackUnder.Text = "-";
            this.labelOPT1FeedbackUnder.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT1FeedbackUnder.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT1FeedbackUnder.Wordwrap = false;
            // 
            // labelTitleFeedbackUnder
            // 
            this.labelTitleFeedbackUnder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleFeedbackUnder.BackPictureBox = null;
            this.labelTitleFeedbackUnder.BackPictureBox1 = null;
            this.labelTitleFeedbackUnder.BackPictureBox2 = null;
            this.labelTitleFeedbackUnder.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFeedbackUnder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFeedbackUnder.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleFeedbackUnder.ForeColor = System.Drawing.Color.White;
            this.labelTitleFeedbackUnder.InitVisible = true;
            this.labelTitleFeedbackUnder.LineSpacing = 0F;
            this.labelTitleFeedbackUnder.Location = new System.Drawing.Point(20, 131);
            this.labelTitleFeedbackUnder.Name = "labelTitleFeedbackUnder";
            this.labelTitleFeedbackUnder.Size = new System.Drawing.Size(110, 15);
            this.labelTitleFeedbackUnder.TabIndex = 16;
            this.labelTitleFeedbackUnder.Text = "피드백하한";
            this.labelTitleFeedbackUnder.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleFeedbackUnder.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFeedbackUnder.Wordwrap = false;
            // 
            // labelOPT1FeedbackOver
            // 
            this.labelOPT1FeedbackOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT1FeedbackOver.BackPictureBox = null;
            this.labelOPT1FeedbackOver.BackPictureBox1 = null;
            this.labelOPT1FeedbackOver.BackPictureBox2 = null;
            this.labelOPT1FeedbackOver.BorderColor = System.Drawing.Color.Black;
            this.labelOPT1FeedbackOver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT1FeedbackOver.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT1FeedbackOver.ForeColor = System.Drawing.Color.White;
            this.labelOPT1FeedbackOver.InitVisible = true;
            this.labelOPT1FeedbackOver.LineSpacing = 0F;
            this.labelOPT1FeedbackOver.Location = new System.Drawing.Point(139, 110);
            this.labelOPT1FeedbackOver.Name = "labelOPT1FeedbackOver";
            this.labelOPT1FeedbackOver.Size = new System.Drawing.Size(70, 15);
            this.labelOPT1FeedbackOver.TabIndex = 15;
            this.labelOPT1FeedbackOver.Text = "-";
            this.labelOPT1FeedbackOver.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT1FeedbackOver.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT1FeedbackOver.Wordwrap = false;
            // 
            // labelTitleFeedbackOver
            // 
            this.labelTitleFeedbackOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleFeedbackOver.BackPictureBox = null;
            this.labelTitleFeedbackOver.BackPictureBox1 = null;
            this.labelTitleFeedbackOver.BackPictureBox2 = null;
            this.labelTitleFeedbackOver.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFeedbackOver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFeedbackOver.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleFeedbackOver.ForeColor = System.Drawing.Color.White;
            this.labelTitleFeedbackOver.InitVisible = true;
            this.labelTitleFeedbackOver.LineSpacing = 0F;
            this.labelTitleFeedbackOver.Location = new System.Drawing.Point(20, 110);
            this.labelTitleFeedbackOver.Name = "labelTitleFeedbackOver";
            this.labelTitleFeedbackOver.Size = new System.Drawing.Size(110, 15);
            this.labelTitleFeedbackOver.TabIndex = 14;
            this.labelTitleFeedbackOver.Text = "피드백상한";
            this.labelTitleFeedbackOver.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleFeedbackOver.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFeedbackOver.Wordwrap = false;
            // 
            // labelOPT1Using
            // 
            this.labelOPT1Using.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT1Using.BackPictureBox = null;
            this.labelOPT1Using.BackPictureBox1 = null;
            this.labelOPT1Using.BackPictureBox2 = null;
            this.labelOPT1Using.BorderColor = System.Drawing.Color.Black;
            this.labelOPT1Using.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT1Using.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT1Using.ForeColor = System.Drawing.Color.White;
            this.labelOPT1Using.InitVisible = true;
            this.labelOPT1Using.LineSpacing = 0F;
            this.labelOPT1Using.Location = new System.Drawing.Point(139, 89);
            this.labelOPT1Using.Name = "labelOPT1Using";
            this.labelOPT1Using.Size = new System.Drawing.Size(70, 15);
            this.labelOPT1Using.TabIndex = 13;
            this.labelOPT1Using.Text = "-";
            this.labelOPT1Using.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT1Using.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT1Using.Wordwrap = false;
            // 
            // labelTitleUsingOPT1
            // 
            this.labelTitleUsingOPT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleUsingOPT1.BackPictureBox = null;
            this.labelTitleUsingOPT1.BackPictureBox1 = null;
            this.labelTitleUsingOPT1.BackPictureBox2 = null;
            this.labelTitleUsingOPT1.BorderColor = System.Drawing.Color.Black;
            this.labelTitleUsingOPT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleUsingOPT1.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleUsingOPT1.ForeColor = System.Drawing.Color.White;
            this.labelTitleUsingOPT1.InitVisible = true;
            this.labelTitleUsingOPT1.LineSpacing = 0F;
            this.labelTitleUsingOPT1.Location = new System.Drawing.Point(20, 89);
            this.labelTitleUsingOPT1.Name = "labelTitleUsingOPT1";
            this.labelTitleUsingOPT1.Size = new System.Drawing.Size(110, 15);
            this.labelTitleUsingOPT1.TabIndex = 12;
            this.labelTitleUsingOPT1.Text = "사용여부";
            this.labelTitleUsingOPT1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleUsingOPT1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleUsingOPT1.Wordwrap = false;
            // 
            // labelOPT1PulseWidth
            // 
            this.labelOPT1PulseWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT1PulseWidth.BackPictureBox = null;
            this.labelOPT1PulseWidth.BackPictureBox1 = null;
            this.labelOPT1PulseWidth.BackPictureBox2 = null;
            this.labelOPT1PulseWidth.BorderColor = System.Drawing.Color.Black;
            this.labelOPT1PulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT1PulseWidth.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT1PulseWidth.ForeColor = System.Drawing.Color.White;
            this.labelOPT1PulseWidth.InitVisible = true;
            this.labelOPT1PulseWidth.LineSpacing = 0F;
            this.labelOPT1PulseWidth.Location = new System.Drawing.Point(139, 68);
            this.labelOPT1PulseWidth.Name = "labelOPT1PulseWidth";
            this.labelOPT1PulseWidth.Size = new System.Drawing.Size(70, 15);
            this.labelOPT1PulseWidth.TabIndex = 10;
            this.labelOPT1PulseWidth.Text = "-";
            this.labelOPT1PulseWidth.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT1PulseWidth.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT1PulseWidth.Wordwrap = false;
            // 
            // labelOPT1DelayNumber
            // 
            this.labelOPT1DelayNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT1DelayNumber.BackPictureBox = null;
            this.labelOPT1DelayNumber.BackPictureBox1 = null;
            this.labelOPT1DelayNumber.BackPictureBox2 = null;
            this.labelOPT1DelayNumber.BorderColor = System.Drawing.Color.Black;
            this.labelOPT1DelayNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT1DelayNumber.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT1DelayNumber.ForeColor = System.Drawing.Color.White;
            this.labelOPT1DelayNumber.InitVisible = true;
            this.labelOPT1DelayNumber.LineSpacing = 0F;
            this.labelOPT1DelayNumber.Location = new System.Drawing.Point(139, 47);
            this.labelOPT1DelayNumber.Name = "labelOPT1DelayNumber";
            this.labelOPT1DelayNumber.Size = new System.Drawing.Size(70, 15);
            this.labelOPT1DelayNumber.TabIndex = 11;
            this.labelOPT1DelayNumber.Text = "-";
            this.labelOPT1DelayNumber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT1DelayNumber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT1DelayNumber.Wordwrap = false;
            // 
            // labelTitlePulseWidth
            // 
            this.labelTitlePulseWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitlePulseWidth.BackPictureBox = null;
            this.labelTitlePulseWidth.BackPictureBox1 = null;
            this.labelTitlePulseWidth.BackPictureBox2 = null;
            this.labelTitlePulseWidth.BorderColor = System.Drawing.Color.Black;
            this.labelTitlePulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitlePulseWidth.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitlePulseWidth.ForeColor = System.Drawing.Color.White;
            this.labelTitlePulseWidth.InitVisible = true;
            this.labelTitlePulseWidth.LineSpacing = 0F;
            this.labelTitlePulseWidth.Location = new System.Drawing.Point(20, 68);
            this.labelTitlePulseWidth.Name = "labelTitlePulseWidth";
            this.labelTitlePulseWidth.Size = new System.Drawing.Size(110, 15);
            this.labelTitlePulseWidth.TabIndex = 9;
            this.labelTitlePulseWidth.Text = "펄스폭";
            this.labelTitlePulseWidth.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitlePulseWidth.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitlePulseWidth.Wordwrap = false;
            // 
            // labelTitleDelayNumber
            // 
            this.labelTitleDelayNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleDelayNumber.BackPictureBox = null;
            this.labelTitleDelayNumber.BackPictureBox1 = null;
            this.labelTitleDelayNumber.BackPictureBox2 = null;
            this.labelTitleDelayNumber.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDelayNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDelayNumber.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleDelayNumber.ForeColor = System.Drawing.Color.White;
            this.labelTitleDelayNumber.InitVisible = true;
            this.labelTitleDelayNumber.LineSpacing = 0F;
            this.labelTitleDelayNumber.Location = new System.Drawing.Point(20, 47);
            this.labelTitleDelayNumber.Name = "labelTitleDelayNumber";
            this.labelTitleDelayNumber.Size = new System.Drawing.Size(110, 15);
            this.labelTitleDelayNumber.TabIndex = 8;
            this.labelTitleDelayNumber.Text = "지연개수";
            this.labelTitleDelayNumber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleDelayNumber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleDelayNumber.Wordwrap = false;
            // 
            // labelOPT1SampleNumber
            // 
            this.labelOPT1SampleNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelOPT1SampleNumber.BackPictureBox = null;
            this.labelOPT1SampleNumber.BackPictureBox1 = null;
            this.labelOPT1SampleNumber.BackPictureBox2 = null;
            this.labelOPT1SampleNumber.BorderColor = System.Drawing.Color.Black;
            this.labelOPT1SampleNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelOPT1SampleNumber.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelOPT1SampleNumber.ForeColor = System.Drawing.Color.White;
            this.labelOPT1SampleNumber.InitVisible = true;
            this.labelOPT1SampleNumber.LineSpacing = 0F;
            this.labelOPT1SampleNumber.Location = new System.Drawing.Point(139, 26);
            this.labelOPT1SampleNumber.Name = "labelOPT1SampleNumber";
            this.labelOPT1SampleNumber.Size = new System.Drawing.Size(70, 15);
            this.labelOPT1SampleNumber.TabIndex = 7;
            this.labelOPT1SampleNumber.Text = "-";
            this.labelOPT1SampleNumber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelOPT1SampleNumber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelOPT1SampleNumber.Wordwrap = false;
            // 
            // labelTitleSampleNumber
            // 
            this.labelTitleSampleNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTitleSampleNumber.BackPictureBox = null;
            this.labelTitleSampleNumber.BackPictureBox1 = null;
            this.labelTitleSampleNumber.BackPictureBox2 = null;
            this.labelTitleSampleNumber.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSampleNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSampleNumber.Font = new System.Drawing.Font("새굴림", 10F);
            this.labelTitleSampleNumber.ForeColor = System.Drawing.Color.White;
            this.labelTitleSampleNumber.InitVisible = true;
            this.labelTitleSampleNumber.LineSpacing = 0F;
            this.labelTitleSampleNumber.Location = new System.Drawing.Point(20, 26);
            this.labelTitleSampleNumber.Name = "labelTitleSampleNumber";
            this.labelTitleSampleNumber.Size = new System.Drawing.Size(110, 15);
            this.labelTitleSampleNumber.TabIndex = 6;
            this.labelTitleSampleNumber.Text = "샘플개수";
            this.labelTitleSampleNumber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleSampleNumber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleSampleNumber.Wordwrap = false;
            // 
            // ControlCenterInforSystem3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterInforSystem3";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.groupBoxEthernet.ResumeLayout(false);
            this.groupBoxOPT2.ResumeLayout(false);
            this.groupBoxRandomMode.ResumeLayout(false);
            this.groupBoxEquipment.ResumeLayout(false);
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxOPT1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
