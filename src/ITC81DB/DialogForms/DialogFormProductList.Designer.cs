namespace ITC81DB.DialogForms
{
    partial class DialogFormProductList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogFormProductList));
            this.buttonEsc = new SmartX.SmartButton();
            this.buttonDown = new SmartX.SmartButton();
            this.buttonUp = new SmartX.SmartButton();
            this.labelProduct10 = new SmartX.SmartLabel();
            this.labelProduct9 = new SmartX.SmartLabel();
            this.labelProduct8 = new SmartX.SmartLabel();
            this.labelProduct7 = new SmartX.SmartLabel();
            this.labelProduct6 = new SmartX.SmartLabel();
            this.labelProduct5 = new SmartX.SmartLabel();
            this.labelProduct4 = new SmartX.SmartLabel();
            this.labelProduct3 = new SmartX.SmartLabel();
            this.labelProduct2 = new SmartX.SmartLabel();
            this.labelProduct1 = new SmartX.SmartLabel();
            this.SuspendLayout();
            // 
            // buttonEsc
            // 
            this.buttonEsc.BackPictureBox = null;
            this.buttonEsc.BackPictureBox1 = null;
            this.buttonEsc.BackPictureBox2 = null;
            this.buttonEsc.ButtonColor = System.Drawing.Color.Gray;
            this.buttonEsc.ButtonImageAutoSize = true;
            this.buttonEsc.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonEsc.DisableImage = null;
            this.buttonEsc.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonEsc.DownImage")));
            this.buttonEsc.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.buttonEsc.GroupID = 0;
            this.buttonEsc.InitVisible = true;
            this.buttonEsc.Location = new System.Drawing.Point(406, 181);
            this.buttonEsc.Mode = SmartX.SmartButton.BUTTONMODE.IMAGE;
            this.buttonEsc.Name = "buttonEsc";
            this.buttonEsc.NestedClickEventPrevent = false;
            this.buttonEsc.OutlinePixel = 1;
            this.buttonEsc.RepeatInterval = 200;
            this.buttonEsc.RepeatIntervalAccelerate = null;
            this.buttonEsc.SafeInterval = 200;
            this.buttonEsc.Size = new System.Drawing.Size(64, 108);
            this.buttonEsc.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonEsc.TabIndex = 32;
            this.buttonEsc.TextColor = System.Drawing.Color.Black;
            this.buttonEsc.TextDownColor = System.Drawing.Color.White;
            this.buttonEsc.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonEsc.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonEsc.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonEsc.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonEsc.UpImage")));
            this.buttonEsc.Click += new System.EventHandler(this.buttonFunction_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackPictureBox = null;
            this.buttonDown.BackPictureBox1 = null;
            this.buttonDown.BackPictureBox2 = null;
            this.buttonDown.ButtonColor = System.Drawing.Color.Gray;
            this.buttonDown.ButtonImageAutoSize = true;
            this.buttonDown.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonDown.DisableImage = null;
            this.buttonDown.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.DownImage")));
            this.buttonDown.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDown.GroupID = 0;
            this.buttonDown.InitVisible = true;
            this.buttonDown.Location = new System.Drawing.Point(406, 311);
            this.buttonDown.Mode = SmartX.SmartButton.BUTTONMODE.IMAGE;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.NestedClickEventPrevent = false;
            this.buttonDown.OutlinePixel = 1;
            this.buttonDown.RepeatInterval = 200;
            this.buttonDown.RepeatIntervalAccelerate = null;
            this.buttonDown.SafeInterval = 200;
            this.buttonDown.Size = new System.Drawing.Size(64, 108);
            this.buttonDown.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonDown.TabIndex = 31;
            this.buttonDown.TextColor = System.Drawing.Color.Black;
            this.buttonDown.TextDownColor = System.Drawing.Color.White;
            this.buttonDown.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonDown.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonDown.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonDown.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.UpImage")));
            this.buttonDown.Click += new System.EventHandler(this.buttonFunction_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackPictureBox = null;
            this.buttonUp.BackPictureBox1 = null;
            this.buttonUp.BackPictureBox2 = null;
            this.buttonUp.ButtonColor = System.Drawing.Color.Gray;
            this.buttonUp.ButtonImageAutoSize = true;
            this.buttonUp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonUp.DisableImage = null;
            this.buttonUp.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.DownImage")));
            this.buttonUp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.buttonUp.GroupID = 0;
            this.buttonUp.InitVisible = true;
            this.buttonUp.Location = new System.Drawing.Point(406, 51);
            this.buttonUp.Mode = SmartX.SmartButton.BUTTONMODE.IMAGE;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.NestedClickEventPrevent = false;
            this.buttonUp.OutlinePixel = 1;
            this.buttonUp.RepeatInterval = 200;
            this.buttonUp.RepeatIntervalAccelerate = null;
            this.buttonUp.SafeInterval = 200;
            this.buttonUp.Size = new System.Drawing.Size(64, 108);
            this.buttonUp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonUp.TabIndex = 30;
            this.buttonUp.TextColor = System.Drawing.Color.Black;
            this.buttonUp.TextDownColor = System.Drawing.Color.White;
            this.buttonUp.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonUp.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonUp.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonUp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.UpImage")));
            this.buttonUp.Click += new System.EventHandler(this.buttonFunction_Click);
            // 
            // labelProduct10
            // 
            this.labelProduct10.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct10.BackPictureBox = null;
            this.labelProduct10.BackPictureBox1 = null;
            this.labelProduct10.BackPictureBox2 = null;
            this.labelProduct10.BorderColor = System.Drawing.Color.Black;
            this.labelProduct10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct10.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct10.InitVisible = true;
            this.labelProduct10.LineSpacing = 0F;
            this.labelProduct10.Location = new System.Drawing.Point(4, 419);
            this.labelProduct10.Name = "labelProduct10";
            this.labelProduct10.Size = new System.Drawing.Size(396, 40);
            this.labelProduct10.TabIndex = 27;
            this.labelProduct10.Text = "smartLabel2";
            this.labelProduct10.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct10.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct10.Wordwrap = false;
            this.labelProduct10.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct9
            // 
            this.labelProduct9.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct9.BackPictureBox = null;
            this.labelProduct9.BackPictureBox1 = null;
            this.labelProduct9.BackPictureBox2 = null;
            this.labelProduct9.BorderColor = System.Drawing.Color.Black;
            this.labelProduct9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct9.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct9.InitVisible = true;
            this.labelProduct9.LineSpacing = 0F;
            this.labelProduct9.Location = new System.Drawing.Point(4, 373);
            this.labelProduct9.Name = "labelProduct9";
            this.labelProduct9.Size = new System.Drawing.Size(396, 40);
            this.labelProduct9.TabIndex = 28;
            this.labelProduct9.Text = "smartLabel2";
            this.labelProduct9.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct9.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct9.Wordwrap = false;
            this.labelProduct9.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct8
            // 
            this.labelProduct8.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct8.BackPictureBox = null;
            this.labelProduct8.BackPictureBox1 = null;
            this.labelProduct8.BackPictureBox2 = null;
            this.labelProduct8.BorderColor = System.Drawing.Color.Black;
            this.labelProduct8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct8.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct8.InitVisible = true;
            this.labelProduct8.LineSpacing = 0F;
            this.labelProduct8.Location = new System.Drawing.Point(4, 327);
            this.labelProduct8.Name = "labelProduct8";
            this.labelProduct8.Size = new System.Drawing.Size(396, 40);
            this.labelProduct8.TabIndex = 29;
            this.labelProduct8.Text = "smartLabel2";
            this.labelProduct8.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct8.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct8.Wordwrap = false;
            this.labelProduct8.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct7
            // 
            this.labelProduct7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct7.BackPictureBox = null;
            this.labelProduct7.BackPictureBox1 = null;
            this.labelProduct7.BackPictureBox2 = null;
            this.labelProduct7.BorderColor = System.Drawing.Color.Black;
            this.labelProduct7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct7.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct7.InitVisible = true;
            this.labelProduct7.LineSpacing = 0F;
            this.labelProduct7.Location = new System.Drawing.Point(4, 281);
            this.labelProduct7.Name = "labelProduct7";
            this.labelProduct7.Size = new System.Drawing.Size(396, 40);
            this.labelProduct7.TabIndex = 26;
            this.labelProduct7.Text = "smartLabel2";
            this.labelProduct7.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct7.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct7.Wordwrap = false;
            this.labelProduct7.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct6
            // 
            this.labelProduct6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct6.BackPictureBox = null;
            this.labelProduct6.BackPictureBox1 = null;
            this.labelProduct6.BackPictureBox2 = null;
            this.labelProduct6.BorderColor = System.Drawing.Color.Black;
            this.labelProduct6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct6.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct6.InitVisible = true;
            this.labelProduct6.LineSpacing = 0F;
            this.labelProduct6.Location = new System.Drawing.Point(4, 235);
            this.labelProduct6.Name = "labelProduct6";
            this.labelProduct6.Size = new System.Drawing.Size(396, 40);
            this.labelProduct6.TabIndex = 22;
            this.labelProduct6.Text = "smartLabel2";
            this.labelProduct6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct6.Wordwrap = false;
            this.labelProduct6.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct5
            // 
            this.labelProduct5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct5.BackPictureBox = null;
            this.labelProduct5.BackPictureBox1 = null;
            this.labelProduct5.BackPictureBox2 = null;
            this.labelProduct5.BorderColor = System.Drawing.Color.Black;
            this.labelProduct5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct5.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct5.InitVisible = true;
            this.labelProduct5.LineSpacing = 0F;
            this.labelProduct5.Location = new System.Drawing.Point(4, 189);
            this.labelProduct5.Name = "labelProduct5";
            this.labelProduct5.Size = new System.Drawing.Size(396, 40);
            this.labelProduct5.TabIndex = 21;
            this.labelProduct5.Text = "smartLabel2";
            this.labelProduct5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct5.Wordwrap = false;
            this.labelProduct5.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct4
            // 
            this.labelProduct4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct4.BackPictureBox = null;
            this.labelProduct4.BackPictureBox1 = null;
            this.labelProduct4.BackPictureBox2 = null;
            this.labelProduct4.BorderColor = System.Drawing.Color.Black;
            this.labelProduct4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct4.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct4.InitVisible = true;
            this.labelProduct4.LineSpacing = 0F;
            this.labelProduct4.Location = new System.Drawing.Point(4, 143);
            this.labelProduct4.Name = "labelProduct4";
            this.labelProduct4.Size = new System.Drawing.Size(396, 40);
            this.labelProduct4.TabIndex = 23;
            this.labelProduct4.Text = "smartLabel2";
            this.labelProduct4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct4.Wordwrap = false;
            this.labelProduct4.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct3
            // 
            this.labelProduct3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct3.BackPictureBox = null;
            this.labelProduct3.BackPictureBox1 = null;
            this.labelProduct3.BackPictureBox2 = null;
            this.labelProduct3.BorderColor = System.Drawing.Color.Black;
            this.labelProduct3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct3.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct3.InitVisible = true;
            this.labelProduct3.LineSpacing = 0F;
            this.labelProduct3.Location = new System.Drawing.Point(4, 97);
            this.labelProduct3.Name = "labelProduct3";
            this.labelProduct3.Size = new System.Drawing.Size(396, 40);
            this.labelProduct3.TabIndex = 25;
            this.labelProduct3.Text = "smartLabel2";
            this.labelProduct3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct3.Wordwrap = false;
            this.labelProduct3.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct2
            // 
            this.labelProduct2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct2.BackPictureBox = null;
            this.labelProduct2.BackPictureBox1 = null;
            this.labelProduct2.BackPictureBox2 = null;
            this.labelProduct2.BorderColor = System.Drawing.Color.Black;
            this.labelProduct2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct2.InitVisible = true;
            this.labelProduct2.LineSpacing = 0F;
            this.labelProduct2.Location = new System.Drawing.Point(4, 51);
            this.labelProduct2.Name = "labelProduct2";
            this.labelProduct2.Size = new System.Drawing.Size(396, 40);
            this.labelProduct2.TabIndex = 24;
            this.labelProduct2.Text = "smartLabel2";
            this.labelProduct2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct2.Wordwrap = false;
            this.labelProduct2.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // labelProduct1
            // 
            this.labelProduct1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelProduct1.BackPictureBox = null;
            this.labelProduct1.BackPictureBox1 = null;
            this.labelProduct1.BackPictureBox2 = null;
            this.labelProduct1.BorderColor = System.Drawing.Color.Black;
            this.labelProduct1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelProduct1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct1.InitVisible = true;
            this.labelProduct1.LineSpacing = 0F;
            this.labelProduct1.Location = new System.Drawing.Point(4, 5);
            this.labelProduct1.Name = "labelProduct1";
            this.labelProduct1.Size = new System.Drawing.Size(396, 40);
            this.labelProduct1.TabIndex = 20;
            this.labelProduct1.Text = "가나다라마바사아자차카타파하";
            this.labelProduct1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelProduct1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelProduct1.Wordwrap = false;
            this.labelProduct1.Click += new System.EventHandler(this.labelProduct_Click);
            // 
            // DialogFormProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(475, 465);
            this.ControlBox = false;
            this.Controls.Add(this.buttonEsc);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.labelProduct10);
            this.Controls.Add(this.labelProduct9);
            this.Controls.Add(this.labelProduct8);
            this.Controls.Add(this.labelProduct7);
            this.Controls.Add(this.labelProduct6);
            this.Controls.Add(this.labelProduct5);
            this.Controls.Add(this.labelProduct4);
            this.Controls.Add(this.labelProduct3);
            this.Controls.Add(this.labelProduct2);
            this.Controls.Add(this.labelProduct1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DialogFormProductList";
            this.Text = "DialogFormProductList";
            this.ResumeLayout(false);

        }

        #endregion

        private SmartX.SmartButton buttonEsc;
        private SmartX.SmartButton buttonDown;
        private SmartX.SmartButton buttonUp;
        private SmartX.SmartLabel labelProduct10;
        private SmartX.SmartLabel labelProduct9;
        private SmartX.SmartLabel labelProduct8;
        private SmartX.SmartLabel labelProduct7;
        private SmartX.SmartLabel labelProduct6;
        private SmartX.SmartLabel labelProduct5;
        private SmartX.SmartLabel labelProduct4;
        private SmartX.SmartLabel labelProduct3;
        private SmartX.SmartLabel labelProduct2;
        private SmartX.SmartLabel labelProduct1;
    }
}
