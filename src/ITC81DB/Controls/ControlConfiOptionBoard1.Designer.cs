namespace ITC81DB.Controls
{
    partial class ControlConfiOptionBoard1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlConfiOptionBoard1));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelHelp = new SmartX.SmartLabel();
            this.labelHelp5 = new SmartX.SmartLabel();
            this.labelHelp4 = new SmartX.SmartLabel();
            this.labelHelp3 = new SmartX.SmartLabel();
            this.labelHelp2 = new SmartX.SmartLabel();
            this.labelHelp1 = new SmartX.SmartLabel();
            this.radioButtonPulseWidth10 = new SmartX.SmartRadioButton();
            this.radioButtonPulseWidth8 = new SmartX.SmartRadioButton();
            this.radioButtonPulseWidth6 = new SmartX.SmartRadioButton();
            this.radioButtonPulseWidth4 = new SmartX.SmartRadioButton();
            this.radioButtonPulseWidth2 = new SmartX.SmartRadioButton();
            this.checkBoxUse = new SmartX.SmartCheckBox();
            this.labelLowerLimit = new SmartX.SmartLabel();
            this.labelStandard1 = new SmartX.SmartLabel();
            this.labelUpperLimit = new SmartX.SmartLabel();
            this.labelSampleCount = new SmartX.SmartLabel();
            this.labelDelayCount = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelHelp);
            this.smartGroupBox1.Controls.Add(this.labelHelp5);
            this.smartGroupBox1.Controls.Add(this.labelHelp4);
            this.smartGroupBox1.Controls.Add(this.labelHelp3);
            this.smartGroupBox1.Controls.Add(this.labelHelp2);
            this.smartGroupBox1.Controls.Add(this.labelHelp1);
            this.smartGroupBox1.Controls.Add(this.radioButtonPulseWidth10);
            this.smartGroupBox1.Controls.Add(this.radioButtonPulseWidth8);
            this.smartGroupBox1.Controls.Add(this.radioButtonPulseWidth6);
            this.smartGroupBox1.Controls.Add(this.radioButtonPulseWidth4);
            this.smartGroupBox1.Controls.Add(this.radioButtonPulseWidth2);
            this.smartGroupBox1.Controls.Add(this.checkBoxUse);
            this.smartGroupBox1.Controls.Add(this.labelLowerLimit);
            this.smartGroupBox1.Controls.Add(this.labelStandard1);
            this.smartGroupBox1.Controls.Add(this.labelUpperLimit);
            this.smartGroupBox1.Controls.Add(this.labelSampleCount);
            this.smartGroupBox1.Controls.Add(this.labelDelayCount);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 2;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // labelHelp
            // 
            this.labelHelp.BackPictureBox1 = null;
            this.labelHelp.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp.BorderColor = System.Drawing.Color.Black;
            this.labelHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelHelp.ForeColor = System.Drawing.Color.Yellow;
            this.labelHelp.InitVisible = true;
            this.labelHelp.LineSpacing = 0F;
            this.labelHelp.Location = new System.Drawing.Point(109, 423);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(582, 25);
            this.labelHelp.TabIndex = 204;
            this.labelHelp.Text = "※ 외부출력 5, 6 : Feedback+, 외부출력 7, 8 : Feedback-";
            this.labelHelp.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelHelp.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelHelp.Wordwrap = false;
            // 
            // labelHelp5
            // 
            this.labelHelp5.BackPictureBox1 = null;
            this.labelHelp5.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp5.BorderColor = System.Drawing.Color.Black;
            this.labelHelp5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp5.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelHelp5.ForeColor = System.Drawing.Color.White;
            this.labelHelp5.InitVisible = true;
            this.labelHelp5.LineSpacing = 0F;
            this.labelHelp5.Location = new System.Drawing.Point(109, 347);
            this.labelHelp5.Name = "labelHelp5";
            this.labelHelp5.Size = new System.Drawing.Size(582, 32);
            this.labelHelp5.TabIndex = 203;
            this.labelHelp5.Text = "※ '사용' 미체크 시, 피드백 상한/하한은 현재 품번의 상한/하한값으로 설정";
            this.labelHelp5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelHelp5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelHelp5.Wordwrap = true;
            // 
            // labelHelp4
            // 
            this.labelHelp4.BackPictureBox1 = null;
            this.labelHelp4.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp4.BorderColor = System.Drawing.Color.Black;
            this.labelHelp4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp4.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelHelp4.ForeColor = System.Drawing.Color.White;
            this.labelHelp4.InitVisible = true;
            this.labelHelp4.LineSpacing = 0F;
            this.labelHelp4.Location = new System.Drawing.Point(109, 309);
            this.labelHelp4.Name = "labelHelp4";
            this.labelHelp4.Size = new System.Drawing.Size(582, 32);
            this.labelHelp4.TabIndex = 202;
            this.labelHelp4.Text = "- 피드백 상한/하한:피드백이 가능한 범위의 최대값 및 최소값";
            this.labelHelp4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelHelp4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelHelp4.Wordwrap = true;
            // 
            // labelHelp3
            // 
            this.labelHelp3.BackPictureBox1 = null;
            this.labelHelp3.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp3.BorderColor = System.Drawing.Color.Black;
            this.labelHelp3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp3.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelHelp3.ForeColor = System.Drawing.Color.White;
            this.labelHelp3.InitVisible = true;
            this.labelHelp3.LineSpacing = 0F;
            this.labelHelp3.Location = new System.Drawing.Point(109, 271);
            this.labelHelp3.Name = "labelHelp3";
            this.labelHelp3.Size = new System.Drawing.Size(582, 32);
            this.labelHelp3.TabIndex = 201;
            this.labelHelp3.Text = "- 펄스폭:데이터 전송 Width 설정";
            this.labelHelp3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelHelp3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelHelp3.Wordwrap = true;
            // 
            // labelHelp2
            // 
            this.labelHelp2.BackPictureBox1 = null;
            this.labelHelp2.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp2.BorderColor = System.Drawing.Color.Black;
            this.labelHelp2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp2.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelHelp2.ForeColor = System.Drawing.Color.White;
            this.labelHelp2.InitVisible = true;
            this.labelHelp2.LineSpacing = 0F;
            this.labelHelp2.Location = new System.Drawing.Point(109, 233);
            this.labelHelp2.Name = "labelHelp2";
            this.labelHelp2.Size = new System.Drawing.Size(582, 32);
            this.labelHelp2.TabIndex = 200;
            this.labelHelp2.Text = "- 지연개수:피드백 데이터 전송 직후 일정 개수만큼 데이터를 무시";
            this.labelHelp2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelHelp2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelHelp2.Wordwrap = true;
            // 
            // labelHelp1
            // 
            this.labelHelp1.BackPictureBox1 = null;
            this.labelHelp1.BackPictureBox2 = this.smartGroupBox1;
            this.labelHelp1.BorderColor = System.Drawing.Color.Black;
            this.labelHelp1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelHelp1.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelHelp1.ForeColor = System.Drawing.Color.White;
            this.labelHelp1.InitVisible = true;
            this.labelHelp1.LineSpacing = 0F;
            this.labelHelp1.Location = new System.Drawing.Point(109, 195);
            this.labelHelp1.Name = "labelHelp1";
            this.labelHelp1.Size = new System.Drawing.Size(582, 32);
            this.labelHelp1.TabIndex = 199;
            this.labelHelp1.Text = "- 샘플 개수:설정된 개수만큼 평균하여 피드백 데이터를 전송(0:미사용)";
            this.labelHelp1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelHelp1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelHelp1.Wordwrap = true;
            // 
            // radioButtonPulseWidth10
            // 
            this.radioButtonPulseWidth10.BackPictureBox1 = null;
            this.radioButtonPulseWidth10.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonPulseWidth10.Checked = false;
            this.radioButtonPulseWidth10.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.radioButtonPulseWidth10.ForeColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth10.GroupID = 0;
            this.radioButtonPulseWidth10.ImageCheckRadioButton = null;
            this.radioButtonPulseWidth10.ImageUnCheckRadioButton = null;
            this.radioButtonPulseWidth10.InitVisible = true;
            this.radioButtonPulseWidth10.Location = new System.Drawing.Point(223, 136);
            this.radioButtonPulseWidth10.Name = "radioButtonPulseWidth10";
            this.radioButtonPulseWidth10.OutputOnly = false;
            this.radioButtonPulseWidth10.RadioBackColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth10.RadioCheckColor = System.Drawing.Color.Green;
            this.radioButtonPulseWidth10.RadioForeColor = System.Drawing.Color.Black;
            this.radioButtonPulseWidth10.RadioSymbolSize = 14;
            this.radioButtonPulseWidth10.Shadow = false;
            this.radioButtonPulseWidth10.Size = new System.Drawing.Size(52, 30);
            this.radioButtonPulseWidth10.TabIndex = 198;
            this.radioButtonPulseWidth10.Text = "10";
            this.radioButtonPulseWidth10.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonPulseWidth10.Click += new System.EventHandler(this.radioButtonPulseWidth_Click);
            // 
            // radioButtonPulseWidth8
            // 
            this.radioButtonPulseWidth8.BackPictureBox1 = null;
            this.radioButtonPulseWidth8.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonPulseWidth8.Checked = false;
            this.radioButtonPulseWidth8.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.radioButtonPulseWidth8.ForeColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth8.GroupID = 0;
            this.radioButtonPulseWidth8.ImageCheckRadioButton = null;
            this.radioButtonPulseWidth8.ImageUnCheckRadioButton = null;
            this.radioButtonPulseWidth8.InitVisible = true;
            this.radioButtonPulseWidth8.Location = new System.Drawing.Point(165, 136);
            this.radioButtonPulseWidth8.Name = "radioButtonPulseWidth8";
            this.radioButtonPulseWidth8.OutputOnly = false;
            this.radioButtonPulseWidth8.RadioBackColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth8.RadioCheckColor = System.Drawing.Color.Green;
            this.radioButtonPulseWidth8.RadioForeColor = System.Drawing.Color.Black;
            this.radioButtonPulseWidth8.RadioSymbolSize = 14;
            this.radioButtonPulseWidth8.Shadow = false;
            this.radioButtonPulseWidth8.Size = new System.Drawing.Size(52, 30);
            this.radioButtonPulseWidth8.TabIndex = 197;
            this.radioButtonPulseWidth8.Text = "8";
            this.radioButtonPulseWidth8.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonPulseWidth8.Click += new System.EventHandler(this.radioButtonPulseWidth_Click);
            // 
            // radioButtonPulseWidth6
            // 
            this.radioButtonPulseWidth6.BackPictureBox1 = null;
            this.radioButtonPulseWidth6.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonPulseWidth6.Checked = false;
            this.radioButtonPulseWidth6.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.radioButtonPulseWidth6.ForeColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth6.GroupID = 0;
            this.radioButtonPulseWidth6.ImageCheckRadioButton = null;
            this.radioButtonPulseWidth6.ImageUnCheckRadioButton = null;
            this.radioButtonPulseWidth6.InitVisible = true;
            this.radioButtonPulseWidth6.Location = new System.Drawing.Point(281, 101);
            this.radioButtonPulseWidth6.Name = "radioButtonPulseWidth6";
            this.radioButtonPulseWidth6.OutputOnly = false;
            this.radioButtonPulseWidth6.RadioBackColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth6.RadioCheckColor = System.Drawing.Color.Green;
            this.radioButtonPulseWidth6.RadioForeColor = System.Drawing.Color.Black;
            this.radioButtonPulseWidth6.RadioSymbolSize = 14;
            this.radioButtonPulseWidth6.Shadow = false;
            this.radioButtonPulseWidth6.Size = new System.Drawing.Size(52, 30);
            this.radioButtonPulseWidth6.TabIndex = 196;
            this.radioButtonPulseWidth6.Text = "6";
            this.radioButtonPulseWidth6.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonPulseWidth6.Click += new System.EventHandler(this.radioButtonPulseWidth_Click);
            // 
            // radioButtonPulseWidth4
            // 
            this.radioButtonPulseWidth4.BackPictureBox1 = null;
            this.radioButtonPulseWidth4.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonPulseWidth4.Checked = false;
            this.radioButtonPulseWidth4.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.radioButtonPulseWidth4.ForeColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth4.GroupID = 0;
            this.radioButtonPulseWidth4.ImageCheckRadioButton = null;
            this.radioButtonPulseWidth4.ImageUnCheckRadioButton = null;
            this.radioButtonPulseWidth4.InitVisible = true;
            this.radioButtonPulseWidth4.Location = new System.Drawing.Point(223, 101);
            this.radioButtonPulseWidth4.Name = "radioButtonPulseWidth4";
            this.radioButtonPulseWidth4.OutputOnly = false;
            this.radioButtonPulseWidth4.RadioBackColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth4.RadioCheckColor = System.Drawing.Color.Green;
            this.radioButtonPulseWidth4.RadioForeColor = System.Drawing.Color.Black;
            this.radioButtonPulseWidth4.RadioSymbolSize = 14;
            this.radioButtonPulseWidth4.Shadow = false;
            this.radioButtonPulseWidth4.Size = new System.Drawing.Size(52, 30);
            this.radioButtonPulseWidth4.TabIndex = 195;
            this.radioButtonPulseWidth4.Text = "4";
            this.radioButtonPulseWidth4.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonPulseWidth4.Click += new System.EventHandler(this.radioButtonPulseWidth_Click);
            // 
            // radioButtonPulseWidth2
            // 
            this.radioButtonPulseWidth2.BackPictureBox1 = null;
            this.radioButtonPulseWidth2.BackPictureBox2 = this.smartGroupBox1;
            this.radioButtonPulseWidth2.Checked = false;
            this.radioButtonPulseWidth2.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.radioButtonPulseWidth2.ForeColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth2.GroupID = 0;
            this.radioButtonPulseWidth2.ImageCheckRadioButton = null;
            this.radioButtonPulseWidth2.ImageUnCheckRadioButton = null;
            this.radioButtonPulseWidth2.InitVisible = true;
            this.radioButtonPulseWidth2.Location = new System.Drawing.Point(165, 101);
            this.radioButtonPulseWidth2.Name = "radioButtonPulseWidth2";
            this.radioButtonPulseWidth2.OutputOnly = false;
            this.radioButtonPulseWidth2.RadioBackColor = System.Drawing.Color.White;
            this.radioButtonPulseWidth2.RadioCheckColor = System.Drawing.Color.Green;
            this.radioButtonPulseWidth2.RadioForeColor = System.Drawing.Color.Black;
            this.radioButtonPulseWidth2.RadioSymbolSize = 14;
            this.radioButtonPulseWidth2.Shadow = false;
            this.radioButtonPulseWidth2.Size = new System.Drawing.Size(52, 30);
            this.radioButtonPulseWidth2.TabIndex = 194;
            this.radioButtonPulseWidth2.Text = "2";
            this.radioButtonPulseWidth2.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
            this.radioButtonPulseWidth2.Click += new System.EventHandler(this.radioButtonPulseWidth_Click);
            // 
            // checkBoxUse
            // 
            this.checkBoxUse.BackPictureBox1 = null;
            this.checkBoxUse.BackPictureBox2 = this.smartGroupBox1;
            this.checkBoxUse.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxUse.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxUse.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxUse.CheckBoxSymbolSize = 14;
            this.checkBoxUse.Checked = false;
            this.checkBoxUse.CheckLineWidth = 3;
            this.checkBoxUse.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.checkBoxUse.ForeColor = System.Drawing.Color.White;
            this.checkBoxUse.ImageCheckBox = null;
            this.checkBoxUse.ImageUnCheckBox = null;
            this.checkBoxUse.InitVisible = true;
            this.checkBoxUse.Location = new System.Drawing.Point(365, 13);
            this.checkBoxUse.Name = "checkBoxUse";
            this.checkBoxUse.Size = new System.Drawing.Size(128, 37);
            this.checkBoxUse.TabIndex = 193;
            this.checkBoxUse.Text = "사용";
            this.checkBoxUse.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxUse.Click += new System.EventHandler(this.checkBoxUse_Click);
            // 
            // labelLowerLimit
            // 
            this.labelLowerLimit.BackColor = System.Drawing.Color.White;
            this.labelLowerLimit.BackPictureBox1 = null;
            this.labelLowerLimit.BackPictureBox2 = this.smartGroupBox1;
            this.labelLowerLimit.BorderColor = System.Drawing.Color.White;
            this.labelLowerLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelLowerLimit.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelLowerLimit.ForeColor = System.Drawing.Color.White;
            this.labelLowerLimit.InitVisible = true;
            this.labelLowerLimit.LineSpacing = 0F;
            this.labelLowerLimit.Location = new System.Drawing.Point(505, 136);
            this.labelLowerLimit.Name = "labelLowerLimit";
            this.labelLowerLimit.Size = new System.Drawing.Size(172, 35);
            this.labelLowerLimit.TabIndex = 191;
            this.labelLowerLimit.Text = "100";
            this.labelLowerLimit.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelLowerLimit.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelLowerLimit.Wordwrap = false;
            this.labelLowerLimit.Click += new System.EventHandler(this.labelLowerLimit_Click);
            // 
            // labelStandard1
            // 
            this.labelStandard1.BackColor = System.Drawing.Color.White;
            this.labelStandard1.BackPictureBox1 = null;
            this.labelStandard1.BackPictureBox2 = this.smartGroupBox1;
            this.labelStandard1.BorderColor = System.Drawing.Color.White;
            this.labelStandard1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelStandard1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelStandard1.ForeColor = System.Drawing.Color.DarkGray;
            this.labelStandard1.InitVisible = true;
            this.labelStandard1.LineSpacing = 0F;
            this.labelStandard1.Location = new System.Drawing.Point(505, 95);
            this.labelStandard1.Name = "labelStandard1";
            this.labelStandard1.Size = new System.Drawing.Size(172, 35);
            this.labelStandard1.TabIndex = 189;
            this.labelStandard1.Text = "100";
            this.labelStandard1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelStandard1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelStandard1.Wordwrap = false;
            // 
            // labelUpperLimit
            // 
            this.labelUpperLimit.BackColor = System.Drawing.Color.White;
            this.labelUpperLimit.BackPictureBox1 = null;
            this.labelUpperLimit.BackPictureBox2 = this.smartGroupBox1;
            this.labelUpperLimit.BorderColor = System.Drawing.Color.White;
            this.labelUpperLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUpperLimit.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelUpperLimit.ForeColor = System.Drawing.Color.White;
            this.labelUpperLimit.InitVisible = true;
            this.labelUpperLimit.LineSpacing = 0F;
            this.labelUpperLimit.Location = new System.Drawing.Point(505, 54);
            this.labelUpperLimit.Name = "labelUpperLimit";
            this.labelUpperLimit.Size = new System.Drawing.Size(172, 35);
            this.labelUpperLimit.TabIndex = 187;
            this.labelUpperLimit.Text = "100";
            this.labelUpperLimit.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelUpperLimit.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUpperLimit.Wordwrap = false;
            this.labelUpperLimit.Click += new System.EventHandler(this.labelUpperLimit_Click);
            // 
            // labelSampleCount
            // 
            this.labelSampleCount.BackColor = System.Drawing.Color.White;
            this.labelSampleCount.BackPictureBox1 = null;
            this.labelSampleCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelSampleCount.BorderColor = System.Drawing.Color.White;
            this.labelSampleCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelSampleCount.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelSampleCount.ForeColor = System.Drawing.Color.White;
            this.labelSampleCount.InitVisible = true;
            this.labelSampleCount.LineSpacing = 0F;
            this.labelSampleCount.Location = new System.Drawing.Point(153, 13);
            this.labelSampleCount.Name = "labelSampleCount";
            this.labelSampleCount.Size = new System.Drawing.Size(180, 35);
            this.labelSampleCount.TabIndex = 182;
            this.labelSampleCount.Text = "100";
            this.labelSampleCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelSampleCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelSampleCount.Wordwrap = false;
            this.labelSampleCount.Click += new System.EventHandler(this.labelSampleCount_Click);
            // 
            // labelDelayCount
            // 
            this.labelDelayCount.BackColor = System.Drawing.Color.White;
            this.labelDelayCount.BackPictureBox1 = null;
            this.labelDelayCount.BackPictureBox2 = this.smartGroupBox1;
            this.labelDelayCount.BorderColor = System.Drawing.Color.White;
            this.labelDelayCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelDelayCount.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.labelDelayCount.ForeColor = System.Drawing.Color.White;
            this.labelDelayCount.InitVisible = true;
            this.labelDelayCount.LineSpacing = 0F;
            this.labelDelayCount.Location = new System.Drawing.Point(153, 54);
            this.labelDelayCount.Name = "labelDelayCount";
            this.labelDelayCount.Size = new System.Drawing.Size(180, 36);
            this.labelDelayCount.TabIndex = 181;
            this.labelDelayCount.Text = "100";
            this.labelDelayCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelDelayCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelDelayCount.Wordwrap = false;
            this.labelDelayCount.Click += new System.EventHandler(this.labelDelayCount_Click);
            // 
            // ControlConfiOptionBoard1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlConfiOptionBoard1";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SmartX.SmartGroupBox smartGroupBox1;
        private SmartX.SmartLabel labelHelp4;
        private SmartX.SmartLabel labelHelp3;
        private SmartX.SmartLabel labelHelp2;
        private SmartX.SmartLabel labelHelp1;
        private SmartX.SmartRadioButton radioButtonPulseWidth10;
        private SmartX.SmartRadioButton radioButtonPulseWidth8;
        private SmartX.SmartRadioButton radioButtonPulseWidth6;
        private SmartX.SmartRadioButton radioButtonPulseWidth4;
        private SmartX.SmartRadioButton radioButtonPulseWidth2;
        private SmartX.SmartCheckBox checkBoxUse;
        public SmartX.SmartLabel labelLowerLimit;
        public SmartX.SmartLabel labelStandard1;
        public SmartX.SmartLabel labelUpperLimit;
        public SmartX.SmartLabel labelSampleCount;
        public SmartX.SmartLabel labelDelayCount;
        private SmartX.SmartLabel labelHelp5;
        private SmartX.SmartLabel labelHelp;
    }
}
