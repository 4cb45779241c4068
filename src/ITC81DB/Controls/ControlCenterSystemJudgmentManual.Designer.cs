namespace ITC81DB.Controls
{
    partial class ControlCenterSystemJudgmentManual
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemJudgmentManual));
            smartGroupBox1 = new SmartX.SmartGroupBox();
            labelFeedSpeed = new SmartX.SmartLabel();
            labelFeedSpeedUnitmmin = new SmartX.SmartLabel();
            buttonToRight = new SmartX.SmartButton();
            buttonToLeft = new SmartX.SmartButton();
            labelSensingTime = new SmartX.SmartLabel();
            buttonUsingAutoMode = new SmartX.SmartButton();
            buttonDown = new SmartX.SmartButton();
            buttonUp = new SmartX.SmartButton();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            buttonWeightReference = new SmartX.SmartButton();
            labelConstant = new SmartX.SmartLabel();
            labelWeightValue = new SmartX.SmartLabel();
            labelADCValue = new SmartX.SmartLabel();
            labelWeightJudgment = new SmartX.SmartLabel();
            smartDraw = new SmartX.SmartDraw();
            labelFilter = new SmartX.SmartLabel();
            buttonPasteAll = new SmartX.SmartButton();
            buttonPaste = new SmartX.SmartButton();
            buttonCopy = new SmartX.SmartButton();
            labelJudgmentDelayTime = new SmartX.SmartLabel();
            labelProductNo = new SmartX.SmartLabel();
            labelDynamicCorrection = new SmartX.SmartLabel();
            labelJudgmentCount = new SmartX.SmartLabel();
            labelDoubleDelayTime = new SmartX.SmartLabel();
            labelWarningRandomMode = new SmartX.SmartLabel();
            smartGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // smartGroupBox1
            // 
            smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            smartGroupBox1.BackPictureBox = null;
            smartGroupBox1.BackPictureBox1 = null;
            smartGroupBox1.Controls.Add(labelWarningRandomMode);
            smartGroupBox1.Controls.Add(labelFeedSpeed);
            smartGroupBox1.Controls.Add(labelFeedSpeedUnitmmin);
            smartGroupBox1.Controls.Add(buttonToRight);
            smartGroupBox1.Controls.Add(buttonToLeft);
            smartGroupBox1.Controls.Add(labelSensingTime);
            smartGroupBox1.Controls.Add(buttonUsingAutoMode);
            smartGroupBox1.Controls.Add(buttonDown);
            smartGroupBox1.Controls.Add(buttonUp);
            smartGroupBox1.Controls.Add(label1);
            smartGroupBox1.Controls.Add(label2);
            smartGroupBox1.Controls.Add(buttonWeightReference);
            smartGroupBox1.Controls.Add(labelConstant);
            smartGroupBox1.Controls.Add(labelWeightValue);
            smartGroupBox1.Controls.Add(labelADCValue);
            smartGroupBox1.Controls.Add(labelWeightJudgment);
            smartGroupBox1.Controls.Add(smartDraw);
            smartGroupBox1.Controls.Add(labelFilter);
            smartGroupBox1.Controls.Add(buttonPasteAll);
            smartGroupBox1.Controls.Add(buttonPaste);
            smartGroupBox1.Controls.Add(buttonCopy);
            smartGroupBox1.Controls.Add(labelJudgmentDelayTime);
            smartGroupBox1.Controls.Add(labelProductNo);
            smartGroupBox1.Controls.Add(labelDynamicCorrection);
            smartGroupBox1.Controls.Add(labelJudgmentCount);
            smartGroupBox1.Controls.Add(labelDoubleDelayTime);
            smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(81, 159, 198);
            smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            smartGroupBox1.FrameLineThickness = 2;
            smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Normal;
            smartGroupBox1.Image = (System.Drawing.Image)resources.GetObject("smartGroupBox1.Image");
            smartGroupBox1.InitVisible = true;
            smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            smartGroupBox1.Name = "smartGroupBox1";
            smartGroupBox1.RoundRadius = 10;
            smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            smartGroupBox1.TabIndex = 174;
            smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // labelFeedSpeed
            // 
            labelFeedSpeed.BackColor = System.Drawing.Color.Black;
            labelFeedSpeed.BackPictureBox = null;
            labelFeedSpeed.BackPictureBox1 = null;
            labelFeedSpeed.BackPictureBox2 = null;
            labelFeedSpeed.BorderColor = System.Drawing.Color.Black;
            labelFeedSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelFeedSpeed.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelFeedSpeed.ForeColor = System.Drawing.Color.White;
            labelFeedSpeed.InitVisible = true;
            labelFeedSpeed.LineSpacing = 0F;
            labelFeedSpeed.Location = new System.Drawing.Point(109, 284);
            labelFeedSpeed.Name = "labelFeedSpeed";
            labelFeedSpeed.Size = new System.Drawing.Size(110, 39);
            labelFeedSpeed.TabIndex = 124;
            labelFeedSpeed.Text = "60";
            labelFeedSpeed.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelFeedSpeed.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelFeedSpeed.Wordwrap = false;
            labelFeedSpeed.Click += new System.EventHandler(labelFeedSpeed_Click);
            // 
            // labelFeedSpeedUnitmmin
            // 
            labelFeedSpeedUnitmmin.BackColor = System.Drawing.Color.Black;
            labelFeedSpeedUnitmmin.BackPictureBox = null;
            labelFeedSpeedUnitmmin.BackPictureBox1 = null;
            labelFeedSpeedUnitmmin.BackPictureBox2 = null;
            labelFeedSpeedUnitmmin.BorderColor = System.Drawing.Color.Black;
            labelFeedSpeedUnitmmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelFeedSpeedUnitmmin.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelFeedSpeedUnitmmin.ForeColor = System.Drawing.Color.White;
            labelFeedSpeedUnitmmin.InitVisible = true;
            labelFeedSpeedUnitmmin.LineSpacing = 0F;
            labelFeedSpeedUnitmmin.Location = new System.Drawing.Point(52, 19);
            labelFeedSpeedUnitmmin.Name = "labelFeedSpeedUnitmmin";
            labelFeedSpeedUnitmmin.Size = new System.Drawing.Size(80, 39);
            labelFeedSpeedUnitmmin.TabIndex = 232;
            labelFeedSpeedUnitmmin.Text = "60";
            labelFeedSpeedUnitmmin.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelFeedSpeedUnitmmin.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelFeedSpeedUnitmmin.Visible = false;
            labelFeedSpeedUnitmmin.Wordwrap = false;
            // 
            // buttonToRight
            // 
            buttonToRight.BackPictureBox = null;
            buttonToRight.BackPictureBox1 = null;
            buttonToRight.BackPictureBox2 = null;
            buttonToRight.ButtonColor = System.Drawing.Color.Gray;
            buttonToRight.ButtonImageAutoSize = true;
            buttonToRight.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonToRight.DisableImage = (System.Drawing.Image)resources.GetObject("buttonToRight.DisableImage");
            buttonToRight.DownImage = (System.Drawing.Image)resources.GetObject("buttonToRight.DownImage");
            buttonToRight.GroupID = 0;
            buttonToRight.InitVisible = true;
            buttonToRight.Location = new System.Drawing.Point(641, 348);
            buttonToRight.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonToRight.Name = "buttonToRight";
            buttonToRight.NestedClickEventPrevent = false;
            buttonToRight.OutlinePixel = 1;
            buttonToRight.RepeatInterval = 200;
            buttonToRight.RepeatIntervalAccelerate = null;
            buttonToRight.SafeInterval = 200;
            buttonToRight.Size = new System.Drawing.Size(50, 50);
            buttonToRight.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonToRight.TabIndex = 228;
            buttonToRight.TextColor = System.Drawing.Color.Black;
            buttonToRight.TextDownColor = System.Drawing.Color.White;
            buttonToRight.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonToRight.TextLocation = new System.Drawing.Point(0, 0);
            buttonToRight.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonToRight.UpImage = (System.Drawing.Image)resources.GetObject("buttonToRight.UpImage");
            buttonToRight.Visible = false;
            buttonToRight.Click += new System.EventHandler(buttonToLeftOrRight_Click);
            // 
            // buttonToLeft
            // 
            buttonToLeft.BackPictureBox = null;
            buttonToLeft.BackPictureBox1 = null;
            buttonToLeft.BackPictureBox2 = null;
            buttonToLeft.ButtonColor = System.Drawing.Color.Gray;
            buttonToLeft.ButtonImageAutoSize = true;
            buttonToLeft.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonToLeft.DisableImage = (System.Drawing.Image)resources.GetObject("buttonToLeft.DisableImage");
            buttonToLeft.DownImage = (System.Drawing.Image)resources.GetObject("buttonToLeft.DownImage");
            buttonToLeft.GroupID = 0;
            buttonToLeft.InitVisible = true;
            buttonToLeft.Location = new System.Drawing.Point(341, 348);
            buttonToLeft.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonToLeft.Name = "buttonToLeft";
            buttonToLeft.NestedClickEventPrevent = false;
            buttonToLeft.OutlinePixel = 1;
            buttonToLeft.RepeatInterval = 200;
            buttonToLeft.RepeatIntervalAccelerate = null;
            buttonToLeft.SafeInterval = 200;
            buttonToLeft.Size = new System.Drawing.Size(50, 50);
            buttonToLeft.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonToLeft.TabIndex = 229;
            buttonToLeft.TextColor = System.Drawing.Color.Black;
            buttonToLeft.TextDownColor = System.Drawing.Color.White;
            buttonToLeft.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonToLeft.TextLocation = new System.Drawing.Point(0, 0);
            buttonToLeft.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonToLeft.UpImage = (System.Drawing.Image)resources.GetObject("buttonToLeft.UpImage");
            buttonToLeft.Visible = false;
            buttonToLeft.Click += new System.EventHandler(buttonToLeftOrRight_Click);
            // 
            // labelSensingTime
            // 
            labelSensingTime.BackColor = System.Drawing.Color.Black;
            labelSensingTime.BackPictureBox1 = null;
            labelSensingTime.BackPictureBox2 = smartGroupBox1;
            labelSensingTime.BorderColor = System.Drawing.Color.Black;
            labelSensingTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            labelSensingTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            labelSensingTime.ForeColor = System.Drawing.Color.White;
            labelSensingTime.InitVisible = true;
            labelSensingTime.LineSpacing = 0F;
            labelSensingTime.Location = new System.Drawing.Point(429, 30);
            labelSensingTime.Name = "labelSensingTime";
            labelSensingTime.Size = new System.Drawing.Size(53, 25);
            labelSensingTime.TabIndex = 143;
            labelSensingTime.Text = "1000";
            labelSensingTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelSensingTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelSensingTime.Wordwrap = false;
            // 
            // buttonUsingAutoMode
            // 
            buttonUsingAutoMode.BackPictureBox = null;
            buttonUsingAutoMode.BackPictureBox1 = null;
            buttonUsingAutoMode.BackPictureBox2 = null;
            buttonUsingAutoMode.ButtonColor = System.Drawing.Color.Gray;
            buttonUsingAutoMode.ButtonImageAutoSize = true;
            buttonUsingAutoMode.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonUsingAutoMode.DisableImage = (System.Drawing.Image)resources.GetObject("buttonUsingAutoMode.DisableImage");
            buttonUsingAutoMode.DownImage = (System.Drawing.Image)resources.GetObject("buttonUsingAutoMode.DownImage");
            buttonUsingAutoMode.GroupID = 0;
            buttonUsingAutoMode.InitVisible = true;
            buttonUsingAutoMode.Location = new System.Drawing.Point(189, 5);
            buttonUsingAutoMode.Mode = SmartX.SmartButton.BUTTONMODE.Toggle;
            buttonUsingAutoMode.Name = "buttonUsingAutoMode";
            buttonUsingAutoMode.NestedClickEventPrevent = false;
            buttonUsingAutoMode.OutlinePixel = 1;
            buttonUsingAutoMode.RepeatInterval = 200;
            buttonUsingAutoMode.RepeatIntervalAccelerate = null;
            buttonUsingAutoMode.SafeInterval = 200;
            buttonUsingAutoMode.Size = new System.Drawing.Size(42, 50);
            buttonUsingAutoMode.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonUsingAutoMode.TabIndex = 139;
            buttonUsingAutoMode.TextColor = System.Drawing.Color.Black;
            buttonUsingAutoMode.TextDownColor = System.Drawing.Color.White;
            buttonUsingAutoMode.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonUsingAutoMode.TextLocation = new System.Drawing.Point(0, 0);
            buttonUsingAutoMode.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonUsingAutoMode.UpImage = (System.Drawing.Image)resources.GetObject("buttonUsingAutoMode.UpImage");
            buttonUsingAutoMode.Visible = false;
            buttonUsingAutoMode.Click += new System.EventHandler(buttonUsingAutoMode_Click);
            // 
            // buttonDown
            // 
            buttonDown.BackPictureBox = null;
            buttonDown.BackPictureBox1 = null;
            buttonDown.BackPictureBox2 = null;
            buttonDown.ButtonColor = System.Drawing.Color.Gray;
            buttonDown.ButtonImageAutoSize = true;
            buttonDown.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonDown.DisableImage = (System.Drawing.Image)resources.GetObject("buttonDown.DisableImage");
            buttonDown.DownImage = (System.Drawing.Image)resources.GetObject("buttonDown.DownImage");
            buttonDown.GroupID = 0;
            buttonDown.InitVisible = true;
            buttonDown.Location = new System.Drawing.Point(237, 5);
            buttonDown.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonDown.Name = "buttonDown";
            buttonDown.NestedClickEventPrevent = false;
            buttonDown.OutlinePixel = 1;
            buttonDown.RepeatInterval = 200;
            buttonDown.RepeatIntervalAccelerate = null;
            buttonDown.SafeInterval = 200;
            buttonDown.Size = new System.Drawing.Size(42, 50);
            buttonDown.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonDown.TabIndex = 130;
            buttonDown.TextColor = System.Drawing.Color.Black;
            buttonDown.TextDownColor = System.Drawing.Color.White;
            buttonDown.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonDown.TextLocation = new System.Drawing.Point(0, 0);
            buttonDown.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonDown.UpImage = (System.Drawing.Image)resources.GetObject("buttonDown.UpImage");
            buttonDown.Visible = false;
            buttonDown.Click += new System.EventHandler(buttonDown_Click);
            // 
            // buttonUp
            // 
            buttonUp.BackPictureBox = null;
            buttonUp.BackPictureBox1 = null;
            buttonUp.BackPictureBox2 = null;
            buttonUp.ButtonColor = System.Drawing.Color.Gray;
            buttonUp.ButtonImageAutoSize = true;
            buttonUp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonUp.DisableImage = (System.Drawing.Image)resources.GetObject("buttonUp.DisableImage");
            buttonUp.DownImage = (System.Drawing.Image)resources.GetObject("buttonUp.DownImage");
            buttonUp.GroupID = 0;
            buttonUp.InitVisible = true;
            buttonUp.Location = new System.Drawing.Point(285, 5);
            buttonUp.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonUp.Name = "buttonUp";
            buttonUp.NestedClickEventPrevent = false;
            buttonUp.OutlinePixel = 1;
            buttonUp.RepeatInterval = 200;
            buttonUp.RepeatIntervalAccelerate = null;
            buttonUp.SafeInterval = 200;
            buttonUp.Size = new System.Drawing.Size(42, 50);
            buttonUp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonUp.TabIndex = 127;
            buttonUp.TextColor = System.Drawing.Color.Black;
            buttonUp.TextDownColor = System.Drawing.Color.White;
            buttonUp.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonUp.TextLocation = new System.Drawing.Point(0, 0);
            buttonUp.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonUp.UpImage = (System.Drawing.Image)resources.GetObject("buttonUp.UpImage");
            buttonUp.Visible = false;
            buttonUp.Click += new System.EventHandler(buttonUp_Click);
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(342, 348);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 20);
            label1.Text = "label1";
            label1.Visible = false;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(448, 348);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 20);
            label2.Text = "label2";
            label2.Visible = false;
            // 
            // buttonWeightReference
            // 
            buttonWeightReference.BackPictureBox = null;
            buttonWeightReference.BackPictureBox1 = null;
            buttonWeightReference.BackPictureBox2 = null;
            buttonWeightReference.ButtonColor = System.Drawing.Color.Gray;
            buttonWeightReference.ButtonImageAutoSize = true;
            buttonWeightReference.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonWeightReference.DisableImage = (System.Drawing.Image)resources.GetObject("buttonWeightReference.DisableImage");
            buttonWeightReference.DownImage = (System.Drawing.Image)resources.GetObject("buttonWeightReference.DownImage");
            buttonWeightReference.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            buttonWeightReference.ForeColor = System.Drawing.Color.White;
            buttonWeightReference.GroupID = 0;
            buttonWeightReference.InitVisible = true;
            buttonWeightReference.Location = new System.Drawing.Point(242, 145);
            buttonWeightReference.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonWeightReference.Name = "buttonWeightReference";
            buttonWeightReference.NestedClickEventPrevent = false;
            buttonWeightReference.OutlinePixel = 1;
            buttonWeightReference.RepeatInterval = 200;
            buttonWeightReference.RepeatIntervalAccelerate = null;
            buttonWeightReference.SafeInterval = 200;
            buttonWeightReference.Size = new System.Drawing.Size(99, 100);
            buttonWeightReference.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonWeightReference.TabIndex = 126;
            buttonWeightReference.Text = "0.0";
            buttonWeightReference.TextColor = System.Drawing.Color.White;
            buttonWeightReference.TextDownColor = System.Drawing.Color.White;
            buttonWeightReference.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonWeightReference.TextLocation = new System.Drawing.Point(-5, 30);
            buttonWeightReference.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonWeightReference.UpImage = (System.Drawing.Image)resources.GetObject("buttonWeightReference.UpImage");
            buttonWeightReference.Click += new System.EventHandler(buttonWeightReference_Click);
            // 
            // labelConstant
            // 
            labelConstant.BackColor = System.Drawing.Color.Black;
            labelConstant.BackPictureBox = null;
            labelConstant.BackPictureBox1 = null;
            labelConstant.BackPictureBox2 = null;
            labelConstant.BorderColor = System.Drawing.Color.Black;
            labelConstant.BorderStyle = System.Windows.Forms.BorderStyle.None;
            labelConstant.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelConstant.ForeColor = System.Drawing.Color.White;
            labelConstant.InitVisible = true;
            labelConstant.LineSpacing = 0F;
            labelConstant.Location = new System.Drawing.Point(397, 410);
            labelConstant.Name = "labelConstant";
            labelConstant.Size = new System.Drawing.Size(143, 40);
            labelConstant.TabIndex = 125;
            labelConstant.Text = "23456";
            labelConstant.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelConstant.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelConstant.Wordwrap = false;
            // 
            // labelWeightValue
            // 
            labelWeightValue.BackColor = System.Drawing.Color.Black;
            labelWeightValue.BackPictureBox = null;
            labelWeightValue.BackPictureBox1 = null;
            labelWeightValue.BackPictureBox2 = null;
            labelWeightValue.BorderColor = System.Drawing.Color.Black;
            labelWeightValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            labelWeightValue.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelWeightValue.ForeColor = System.Drawing.Color.White;
            labelWeightValue.InitVisible = true;
            labelWeightValue.LineSpacing = 0F;
            labelWeightValue.Location = new System.Drawing.Point(569, 410);
            labelWeightValue.Name = "labelWeightValue";
            labelWeightValue.Size = new System.Drawing.Size(119, 40);
            labelWeightValue.TabIndex = 120;
            labelWeightValue.Text = "0.0";
            labelWeightValue.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelWeightValue.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelWeightValue.Wordwrap = false;
            // 
            // labelADCValue
            // 
            labelADCValue.BackColor = System.Drawing.Color.Black;
            labelADCValue.BackPictureBox = null;
            labelADCValue.BackPictureBox1 = null;
            labelADCValue.BackPictureBox2 = null;
            labelADCValue.BorderColor = System.Drawing.Color.Black;
            labelADCValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            labelADCValue.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelADCValue.ForeColor = System.Drawing.Color.White;
            labelADCValue.InitVisible = true;
            labelADCValue.LineSpacing = 0F;
            labelADCValue.Location = new System.Drawing.Point(245, 410);
            labelADCValue.Name = "labelADCValue";
            labelADCValue.Size = new System.Drawing.Size(114, 40);
            labelADCValue.TabIndex = 122;
            labelADCValue.Text = "23456";
            labelADCValue.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelADCValue.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelADCValue.Wordwrap = false;
            // 
            // labelWeightJudgment
            // 
            labelWeightJudgment.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            labelWeightJudgment.BackPictureBox1 = null;
            labelWeightJudgment.BackPictureBox2 = smartGroupBox1;
            labelWeightJudgment.BorderColor = System.Drawing.Color.Black;
            labelWeightJudgment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            labelWeightJudgment.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            labelWeightJudgment.ForeColor = System.Drawing.Color.White;
            labelWeightJudgment.InitVisible = true;
            labelWeightJudgment.LineSpacing = 0F;
            labelWeightJudgment.Location = new System.Drawing.Point(246, 272);
            labelWeightJudgment.Name = "labelWeightJudgment";
            labelWeightJudgment.Size = new System.Drawing.Size(81, 30);
            labelWeightJudgment.TabIndex = 116;
            labelWeightJudgment.Text = "0.0";
            labelWeightJudgment.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            labelWeightJudgment.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelWeightJudgment.Wordwrap = false;
            // 
            // smartDraw
            // 
            smartDraw.AnimationGIFFrameInterval = 0;
            smartDraw.BackColor = System.Drawing.Color.Black;
            smartDraw.BackPictureBox = null;
            smartDraw.BackPictureBox1 = null;
            smartDraw.ChartChannelPenStyle = null;
            smartDraw.ChartDrawStep = 1;
            smartDraw.ImageListIndexIncType = SmartX.SmartDraw.IMAGELISTINDEXCOUNT.Increase;
            smartDraw.InitVisible = true;
            smartDraw.Location = new System.Drawing.Point(341, 85);
            smartDraw.Name = "smartDraw";
            smartDraw.SetBackimage = null;
            smartDraw.SetBackImageAutoSize = true;
            smartDraw.Size = new System.Drawing.Size(350, 260);
            smartDraw.TabIndex = 115;
            smartDraw.Text = "smartDraw2";
            // 
            // labelFilter
            // 
            labelFilter.BackColor = System.Drawing.Color.Black;
            labelFilter.BackPictureBox = null;
            labelFilter.BackPictureBox1 = null;
            labelFilter.BackPictureBox2 = null;
            labelFilter.BorderColor = System.Drawing.Color.Black;
            labelFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelFilter.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelFilter.ForeColor = System.Drawing.Color.White;
            labelFilter.InitVisible = true;
            labelFilter.LineSpacing = 0F;
            labelFilter.Location = new System.Drawing.Point(109, 108);
            labelFilter.Name = "labelFilter";
            labelFilter.Size = new System.Drawing.Size(110, 39);
            labelFilter.TabIndex = 105;
            labelFilter.Text = "8";
            labelFilter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelFilter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelFilter.Wordwrap = false;
            labelFilter.Click += new System.EventHandler(labelFilter_Click);
            // 
            // buttonPasteAll
            // 
            buttonPasteAll.BackPictureBox = null;
            buttonPasteAll.BackPictureBox1 = null;
            buttonPasteAll.BackPictureBox2 = null;
            buttonPasteAll.ButtonColor = System.Drawing.Color.Gray;
            buttonPasteAll.ButtonImageAutoSize = true;
            buttonPasteAll.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonPasteAll.DisableImage = (System.Drawing.Image)resources.GetObject("buttonPasteAll.DisableImage");
            buttonPasteAll.DownImage = (System.Drawing.Image)resources.GetObject("buttonPasteAll.DownImage");
            buttonPasteAll.GroupID = 0;
            buttonPasteAll.InitVisible = true;
            buttonPasteAll.Location = new System.Drawing.Point(650, 5);
            buttonPasteAll.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonPasteAll.Name = "buttonPasteAll";
            buttonPasteAll.NestedClickEventPrevent = false;
            buttonPasteAll.OutlinePixel = 1;
            buttonPasteAll.RepeatInterval = 200;
            buttonPasteAll.RepeatIntervalAccelerate = null;
            buttonPasteAll.SafeInterval = 200;
            buttonPasteAll.Size = new System.Drawing.Size(50, 50);
            buttonPasteAll.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonPasteAll.TabIndex = 103;
            buttonPasteAll.TextColor = System.Drawing.Color.Black;
            buttonPasteAll.TextDownColor = System.Drawing.Color.White;
            buttonPasteAll.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonPasteAll.TextLocation = new System.Drawing.Point(0, 0);
            buttonPasteAll.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonPasteAll.UpImage = (System.Drawing.Image)resources.GetObject("buttonPasteAll.UpImage");
            buttonPasteAll.Click += new System.EventHandler(buttonPasteAll_Click);
            // 
            // buttonPaste
            // 
            buttonPaste.BackPictureBox = null;
            buttonPaste.BackPictureBox1 = null;
            buttonPaste.BackPictureBox2 = null;
            buttonPaste.ButtonColor = System.Drawing.Color.Gray;
            buttonPaste.ButtonImageAutoSize = true;
            buttonPaste.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonPaste.DisableImage = (System.Drawing.Image)resources.GetObject("buttonPaste.DisableImage");
            buttonPaste.DownImage = (System.Drawing.Image)resources.GetObject("buttonPaste.DownImage");
            buttonPaste.GroupID = 0;
            buttonPaste.InitVisible = true;
            buttonPaste.Location = new System.Drawing.Point(594, 5);
            buttonPaste.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonPaste.Name = "buttonPaste";
            buttonPaste.NestedClickEventPrevent = false;
            buttonPaste.OutlinePixel = 1;
            buttonPaste.RepeatInterval = 200;
            buttonPaste.RepeatIntervalAccelerate = null;
            buttonPaste.SafeInterval = 200;
            buttonPaste.Size = new System.Drawing.Size(50, 50);
            buttonPaste.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonPaste.TabIndex = 103;
            buttonPaste.TextColor = System.Drawing.Color.Black;
            buttonPaste.TextDownColor = System.Drawing.Color.White;
            buttonPaste.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            buttonPaste.TextLocation = new System.Drawing.Point(0, 0);
            buttonPaste.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonPaste.UpImage = (System.Drawing.Image)resources.GetObject("buttonPaste.UpImage");
            buttonPaste.Click += new System.EventHandler(buttonPaste_Click);
            // 
            // buttonCopy
            // 
            buttonCopy.BackPictureBox = null;
            buttonCopy.BackPictureBox1 = null;
            buttonCopy.BackPictureBox2 = null;
            buttonCopy.ButtonColor = System.Drawing.Color.Gray;
            buttonCopy.ButtonImageAutoSize = true;
            buttonCopy.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            buttonCopy.DisableImage = (System.Drawing.Image)resources.GetObject("buttonCopy.DisableImage");
            buttonCopy.DownImage = (System.Drawing.Image)resources.GetObject("buttonCopy.DownImage");
            buttonCopy.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            buttonCopy.ForeColor = System.Drawing.Color.White;
            buttonCopy.GroupID = 0;
            buttonCopy.InitVisible = true;
            buttonCopy.Location = new System.Drawing.Point(488, 5);
            buttonCopy.Mode = SmartX.SmartButton.BUTTONMODE.Base;
            buttonCopy.Name = "buttonCopy";
            buttonCopy.NestedClickEventPrevent = false;
            buttonCopy.OutlinePixel = 1;
            buttonCopy.RepeatInterval = 200;
            buttonCopy.RepeatIntervalAccelerate = null;
            buttonCopy.SafeInterval = 200;
            buttonCopy.Size = new System.Drawing.Size(100, 50);
            buttonCopy.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            buttonCopy.TabIndex = 103;
            buttonCopy.Text = "0000";
            buttonCopy.TextColor = System.Drawing.Color.White;
            buttonCopy.TextDownColor = System.Drawing.Color.White;
            buttonCopy.TextHAlign = SmartX.SmartButton.TextHorAlign.Right;
            buttonCopy.TextLocation = new System.Drawing.Point(-10, 0);
            buttonCopy.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            buttonCopy.UpImage = (System.Drawing.Image)resources.GetObject("buttonCopy.UpImage");
            buttonCopy.Click += new System.EventHandler(buttonCopy_Click);
            // 
            // labelJudgmentDelayTime
            // 
            labelJudgmentDelayTime.BackColor = System.Drawing.Color.Black;
            labelJudgmentDelayTime.BackPictureBox = null;
            labelJudgmentDelayTime.BackPictureBox1 = null;
            labelJudgmentDelayTime.BackPictureBox2 = null;
            labelJudgmentDelayTime.BorderColor = System.Drawing.Color.Black;
            labelJudgmentDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelJudgmentDelayTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelJudgmentDelayTime.ForeColor = System.Drawing.Color.White;
            labelJudgmentDelayTime.InitVisible = true;
            labelJudgmentDelayTime.LineSpacing = 0F;
            labelJudgmentDelayTime.Location = new System.Drawing.Point(109, 152);
            labelJudgmentDelayTime.Name = "labelJudgmentDelayTime";
            labelJudgmentDelayTime.Size = new System.Drawing.Size(110, 39);
            labelJudgmentDelayTime.TabIndex = 91;
            labelJudgmentDelayTime.Text = "1000";
            labelJudgmentDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelJudgmentDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelJudgmentDelayTime.Wordwrap = false;
            labelJudgmentDelayTime.Click += new System.EventHandler(labelJudgmentDelayTime_Click);
            // 
            // labelProductNo
            // 
            labelProductNo.BackColor = System.Drawing.Color.Black;
            labelProductNo.BackPictureBox = null;
            labelProductNo.BackPictureBox1 = null;
            labelProductNo.BackPictureBox2 = null;
            labelProductNo.BorderColor = System.Drawing.Color.Black;
            labelProductNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelProductNo.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelProductNo.ForeColor = System.Drawing.Color.White;
            labelProductNo.InitVisible = true;
            labelProductNo.LineSpacing = 0F;
            labelProductNo.Location = new System.Drawing.Point(109, 64);
            labelProductNo.Name = "labelProductNo";
            labelProductNo.Size = new System.Drawing.Size(110, 39);
            labelProductNo.TabIndex = 92;
            labelProductNo.Text = "1000";
            labelProductNo.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelProductNo.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelProductNo.Wordwrap = false;
            labelProductNo.Click += new System.EventHandler(labelProductNo_Click);
            // 
            // labelDynamicCorrection
            // 
            labelDynamicCorrection.BackColor = System.Drawing.Color.Black;
            labelDynamicCorrection.BackPictureBox = null;
            labelDynamicCorrection.BackPictureBox1 = null;
            labelDynamicCorrection.BackPictureBox2 = null;
            labelDynamicCorrection.BorderColor = System.Drawing.Color.Black;
            labelDynamicCorrection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelDynamicCorrection.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelDynamicCorrection.ForeColor = System.Drawing.Color.White;
            labelDynamicCorrection.InitVisible = true;
            labelDynamicCorrection.LineSpacing = 0F;
            labelDynamicCorrection.Location = new System.Drawing.Point(109, 328);
            labelDynamicCorrection.Name = "labelDynamicCorrection";
            labelDynamicCorrection.Size = new System.Drawing.Size(110, 39);
            labelDynamicCorrection.TabIndex = 92;
            labelDynamicCorrection.Text = "1.000000";
            labelDynamicCorrection.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelDynamicCorrection.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelDynamicCorrection.Wordwrap = false;
            labelDynamicCorrection.Click += new System.EventHandler(labelDynamicCorrection_Click);
            // 
            // labelJudgmentCount
            // 
            labelJudgmentCount.BackColor = System.Drawing.Color.Black;
            labelJudgmentCount.BackPictureBox = null;
            labelJudgmentCount.BackPictureBox1 = null;
            labelJudgmentCount.BackPictureBox2 = null;
            labelJudgmentCount.BorderColor = System.Drawing.Color.Black;
            labelJudgmentCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelJudgmentCount.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelJudgmentCount.ForeColor = System.Drawing.Color.White;
            labelJudgmentCount.InitVisible = true;
            labelJudgmentCount.LineSpacing = 0F;
            labelJudgmentCount.Location = new System.Drawing.Point(109, 240);
            labelJudgmentCount.Name = "labelJudgmentCount";
            labelJudgmentCount.Size = new System.Drawing.Size(110, 39);
            labelJudgmentCount.TabIndex = 92;
            labelJudgmentCount.Text = "10";
            labelJudgmentCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelJudgmentCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelJudgmentCount.Wordwrap = false;
            labelJudgmentCount.Click += new System.EventHandler(labelJudgmentCount_Click);
            // 
            // labelDoubleDelayTime
            // 
            labelDoubleDelayTime.BackColor = System.Drawing.Color.Black;
            labelDoubleDelayTime.BackPictureBox = null;
            labelDoubleDelayTime.BackPictureBox1 = null;
            labelDoubleDelayTime.BackPictureBox2 = null;
            labelDoubleDelayTime.BorderColor = System.Drawing.Color.Black;
            labelDoubleDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelDoubleDelayTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            labelDoubleDelayTime.ForeColor = System.Drawing.Color.White;
            labelDoubleDelayTime.InitVisible = true;
            labelDoubleDelayTime.LineSpacing = 0F;
            labelDoubleDelayTime.Location = new System.Drawing.Point(109, 196);
            labelDoubleDelayTime.Name = "labelDoubleDelayTime";
            labelDoubleDelayTime.Size = new System.Drawing.Size(110, 39);
            labelDoubleDelayTime.TabIndex = 92;
            labelDoubleDelayTime.Text = "900";
            labelDoubleDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            labelDoubleDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            labelDoubleDelayTime.Wordwrap = false;
            labelDoubleDelayTime.Click += new System.EventHandler(labelDoubleDelayTime_Click);
            // 
            // labelWarningRandomMode
            // 
            labelWarningRandomMode.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            labelWarningRandomMode.BackPictureBox1 = null;
            labelWarningRandomMode.BackPictureBox2 = smartGroupBox1;
            labelWarningRandomMode.BorderColor = System.Drawing.Color.Black;
            labelWarningRandomMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            labelWarningRandomMode.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Regular);
            labelWarningRandomMode.ForeColor = System.Drawing.Color.White;
            labelWarningRandomMode.InitVisible = true;
            labelWarningRandomMode.LineSpacing = 0F;
            labelWarningRandomMode.Location = new System.Drawing.Point(15, 377);
            labelWarningRandomMode.Name = "labelWarningRandomMode";
            labelWarningRandomMode.Size = new System.Drawing.Size(205, 85);
            labelWarningRandomMode.TabIndex = 235;
            labelWarningRandomMode.Text = "※ 996 ~ 1000번 설정 시, 5개 품번 판정설정 항목 동일값 적용됨";
            labelWarningRandomMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            labelWarningRandomMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            labelWarningRandomMode.Visible = false;
            labelWarningRandomMode.Wordwrap = true;
            // 
            // ControlCenterSystemJudgmentManual
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            Controls.Add(smartGroupBox1);
            Name = "ControlCenterSystemJudgmentManual";
            Size = new System.Drawing.Size(710, 470);
            smartGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private SmartX.SmartGroupBox smartGroupBox1;
        public SmartX.SmartLabel labelJudgmentDelayTime;
        public SmartX.SmartLabel labelDoubleDelayTime;
        private SmartX.SmartButton buttonPasteAll;
        private SmartX.SmartButton buttonPaste;
        private SmartX.SmartButton buttonCopy;
        public SmartX.SmartLabel labelProductNo;
        public SmartX.SmartLabel labelFilter;
        private SmartX.SmartLabel labelWeightValue;
        private SmartX.SmartLabel labelADCValue;
        private SmartX.SmartLabel labelWeightJudgment;
        public SmartX.SmartDraw smartDraw;
        public SmartX.SmartLabel labelDynamicCorrection;
        public SmartX.SmartLabel labelJudgmentCount;
        public SmartX.SmartLabel labelFeedSpeed;
        private SmartX.SmartLabel labelConstant;
        private SmartX.SmartButton buttonWeightReference;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private SmartX.SmartButton buttonUp;
        private SmartX.SmartButton buttonDown;
        public SmartX.SmartLabel labelSensingTime;
        private SmartX.SmartButton buttonUsingAutoMode;
        private SmartX.SmartButton buttonToRight;
        private SmartX.SmartButton buttonToLeft;
        public SmartX.SmartLabel labelFeedSpeedUnitmmin;
        private SmartX.SmartLabel labelWarningRandomMode;
    }
}
