namespace ITC81DB.DialogForms
{
    partial class DialogFormPasswordKeyPad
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

        private void InitializeNumberButton(SmartX.SmartButton button, string name, int x, int y, int tabIndex, string text)
        {
            button.BackPictureBox = null;
            button.BackPictureBox1 = null;
            button.BackPictureBox2 = null;
            button.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            button.ButtonImageAutoSize = true;
            button.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            button.DisableImage = null;
            button.DownImage = null;
            button.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            button.GroupID = 0;
            button.InitVisible = true;
            button.Location = new System.Drawing.Point(x, y);
            button.Mode = SmartX.SmartButton.BUTTONMODE.BASIC;
            button.Name = name;
            button.NestedClickEventPrevent = false;
            button.OutlinePixel = 1;
            button.RepeatInterval = 200;
            button.RepeatIntervalAccelerate = null;
            button.SafeInterval = 200;
            button.Size = new System.Drawing.Size(65, 55);
            button.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            button.TabIndex = tabIndex;
            button.Text = text;
            button.TextColor = System.Drawing.Color.White;
            button.TextDownColor = System.Drawing.Color.White;
            button.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            button.TextLocation = new System.Drawing.Point(0, 0);
            button.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            button.UpImage = null;
            button.Click += new System.EventHandler(this.buttonNumber_Click);
        }

        private void InitializeComponent()
        {
            this.labelTitle = new SmartX.SmartLabel();
            this.labelScreen = new SmartX.SmartLabel();
            this.buttonEnter = new SmartX.SmartButton();
            this.buttonCancel = new SmartX.SmartButton();
            this.buttonNumber0 = new SmartX.SmartButton();
            this.buttonNumber9 = new SmartX.SmartButton();
            this.buttonNumber8 = new SmartX.SmartButton();
            this.buttonNumber7 = new SmartX.SmartButton();
            this.buttonNumber6 = new SmartX.SmartButton();
            this.buttonNumber5 = new SmartX.SmartButton();
            this.buttonNumber4 = new SmartX.SmartButton();
            this.buttonNumber3 = new SmartX.SmartButton();
            this.buttonNumber2 = new SmartX.SmartButton();
            this.buttonNumber1 = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.labelTitle.BackPictureBox = null;
            this.labelTitle.BackPictureBox1 = null;
            this.labelTitle.BackPictureBox2 = null;
            this.labelTitle.BorderColor = System.Drawing.Color.Black;
            this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.InitVisible = true;
            this.labelTitle.LineSpacing = 0F;
            this.labelTitle.Location = new System.Drawing.Point(3, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(200, 20);
            this.labelTitle.TabIndex = 61;
            this.labelTitle.Text = "keypad";
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelTitle.Wordwrap = false;
            // 
            // labelScreen
            // 
            this.labelScreen.BackColor = System.Drawing.Color.White;
            this.labelScreen.BackPictureBox = null;
            this.labelScreen.BackPictureBox1 = null;
            this.labelScreen.BackPictureBox2 = null;
            this.labelScreen.BorderColor = System.Drawing.Color.Black;
            this.labelScreen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelScreen.Font = new System.Drawing.Font("Arial", 35F, System.Drawing.FontStyle.Bold);
            this.labelScreen.InitVisible = true;
            this.labelScreen.LineSpacing = 0F;
            this.labelScreen.Location = new System.Drawing.Point(22, 38);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new System.Drawing.Size(207, 70);
            this.labelScreen.TabIndex = 60;
            this.labelScreen.Text = "123.45";
            this.labelScreen.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelScreen.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelScreen.Wordwrap = false;
            // 
            // buttonEnter
            // 
            this.buttonEnter.BackPictureBox = null;
            this.buttonEnter.BackPictureBox1 = null;
            this.buttonEnter.BackPictureBox2 = null;
            this.buttonEnter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonEnter.ButtonImageAutoSize = true;
            this.buttonEnter.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonEnter.DisableImage = null;
            this.buttonEnter.DownImage = null;
            this.buttonEnter.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.buttonEnter.GroupID = 0;
            this.buttonEnter.InitVisible = true;
            this.buttonEnter.Location = new System.Drawing.Point(164, 297);
            this.buttonEnter.Mode = SmartX.SmartButton.BUTTONMODE.BASIC;
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.NestedClickEventPrevent = false;
            this.buttonEnter.OutlinePixel = 1;
            this.buttonEnter.RepeatInterval = 200;
            this.buttonEnter.RepeatIntervalAccelerate = null;
            this.buttonEnter.SafeInterval = 200;
            this.buttonEnter.Size = new System.Drawing.Size(65, 55);
            this.buttonEnter.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonEnter.TabIndex = 95;
            this.buttonEnter.Text = "Enter";
            this.buttonEnter.TextColor = System.Drawing.Color.White;
            this.buttonEnter.TextDownColor = System.Drawing.Color.White;
            this.buttonEnter.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonEnter.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonEnter.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonEnter.UpImage = null;
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackPictureBox = null;
            this.buttonCancel.BackPictureBox1 = null;
            this.buttonCancel.BackPictureBox2 = null;
            this.buttonCancel.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonCancel.ButtonImageAutoSize = true;
            this.buttonCancel.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCancel.DisableImage = null;
            this.buttonCancel.DownImage = null;
            this.buttonCancel.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.GroupID = 0;
            this.buttonCancel.InitVisible = true;
            this.buttonCancel.Location = new System.Drawing.Point(22, 297);
            this.buttonCancel.Mode = SmartX.SmartButton.BUTTONMODE.BASIC;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.NestedClickEventPrevent = false;
            this.buttonCancel.OutlinePixel = 1;
            this.buttonCancel.RepeatInterval = 200;
            this.buttonCancel.RepeatIntervalAccelerate = null;
            this.buttonCancel.SafeInterval = 200;
            this.buttonCancel.Size = new System.Drawing.Size(65, 55);
            this.buttonCancel.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonCancel.TabIndex = 94;
            this.buttonCancel.Text = "ESC";
            this.buttonCancel.TextColor = System.Drawing.Color.White;
            this.buttonCancel.TextDownColor = System.Drawing.Color.White;
            this.buttonCancel.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonCancel.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCancel.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCancel.UpImage = null;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // number buttons
            // 
            this.InitializeNumberButton(this.buttonNumber0, "buttonNumber0", 93, 297, 93, "0");
            this.InitializeNumberButton(this.buttonNumber9, "buttonNumber9", 164, 236, 92, "9");
            this.InitializeNumberButton(this.buttonNumber8, "buttonNumber8", 93, 236, 91, "8");
            this.InitializeNumberButton(this.buttonNumber7, "buttonNumber7", 22, 236, 90, "7");
            this.InitializeNumberButton(this.buttonNumber6, "buttonNumber6", 164, 175, 89, "6");
            this.InitializeNumberButton(this.buttonNumber5, "buttonNumber5", 93, 175, 88, "5");
            this.InitializeNumberButton(this.buttonNumber4, "buttonNumber4", 22, 175, 87, "4");
            this.InitializeNumberButton(this.buttonNumber3, "buttonNumber3", 164, 114, 86, "3");
            this.InitializeNumberButton(this.buttonNumber2, "buttonNumber2", 93, 114, 85, "2");
            this.buttonNumber1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.InitializeNumberButton(this.buttonNumber1, "buttonNumber1", 22, 114, 84, "1");
            this.buttonNumber1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // DialogFormPasswordKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(250, 360);
            this.ControlBox = false;
            this.Controls.Add(this.buttonEnter);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNumber0);
            this.Controls.Add(this.buttonNumber9);
            this.Controls.Add(this.buttonNumber8);
            this.Controls.Add(this.buttonNumber7);
            this.Controls.Add(this.buttonNumber6);
            this.Controls.Add(this.buttonNumber5);
            this.Controls.Add(this.buttonNumber4);
            this.Controls.Add(this.buttonNumber3);
            this.Controls.Add(this.buttonNumber2);
            this.Controls.Add(this.buttonNumber1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DialogFormPasswordKeyPad";
            this.Text = "DialogFormPasswordKeyPad1";
            this.ResumeLayout(false);
        }

        private SmartX.SmartLabel labelTitle;
        private SmartX.SmartLabel labelScreen;
        private SmartX.SmartButton buttonEnter;
        private SmartX.SmartButton buttonCancel;
        private SmartX.SmartButton buttonNumber0;
        private SmartX.SmartButton buttonNumber9;
        private SmartX.SmartButton buttonNumber8;
        private SmartX.SmartButton buttonNumber7;
        private SmartX.SmartButton buttonNumber6;
        private SmartX.SmartButton buttonNumber5;
        private SmartX.SmartButton buttonNumber4;
        private SmartX.SmartButton buttonNumber3;
        private SmartX.SmartButton buttonNumber2;
        private SmartX.SmartButton buttonNumber1;
    }
}
