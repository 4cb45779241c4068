/*
 * Shows a numeric keypad dialog where the operator types a number, can flip its sign, and confirms
 * it. The constructor seeds the display with an initial text and sign. Each digit button appends
 * to a digit buffer, and DisplayScreen re-parses that buffer, limits it to Digit digits and
 * formats it with DecimalPlaces and the current sign. Until the first digit is pressed, the sign
 * button edits the shown text directly; after that it only flips the flag and redraws. Enter
 * copies the display into StringValue and sets DialogResult to OK, so callers read StringValue,
 * doubleValue or IntValue afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using SmartX;

namespace ITC81DB.DialogForms
{
	public class DialogFormNumKeyPad : System.Windows.Forms.Form
	{
		/// <summary>
		/// Digit counts for the dig argument of the constructor: 4 digits for whole numbers
		/// such as a product number, 5 for weights, no sign in either.
		/// </summary>
		public enum NUMBER_TYPE
		{
			Integer_LimitedNotSign = 4,
			Double_LimitedNotSign = 5,
		}

		private System.ComponentModel.IContainer components;
		private SmartLabel labelScreen;
		private SmartLabel labelTitle;
        private SmartButton buttonNumber0;
        private SmartButton buttonNumber9;
        private SmartButton buttonNumber8;
        private SmartButton buttonNumber7;
        private SmartButton buttonNumber6;
        private SmartButton buttonNumber5;
        private SmartButton buttonNumber4;
        private SmartButton buttonNumber3;
        private SmartButton buttonNumber2;
        private SmartButton buttonNumber1;
        private SmartButton buttonEnter;
        private SmartButton buttonCancel;
        private SmartButton buttonSign;

		/// <summary>
		/// True when the value is positive; DisplayScreen prefixes '-' when it is false.
		/// </summary>
		private bool IsAddition;
		/// <summary>
		/// Stays false until the first digit key, so the initial value is shown as passed in; from
		/// then on the display is rebuilt from sbInputValue.
		/// </summary>
		private bool IsEditing;
		private int Digit;
		private int DecimalPlaces;
		/// <summary>
		/// Holds only the digits typed so far, with no sign or decimal point.
		/// </summary>
		private StringBuilder sbInputValue = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
				    components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 폼 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelScreen = new SmartX.SmartLabel();
            this.labelTitle = new SmartX.SmartLabel();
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
            this.buttonEnter = new SmartX.SmartButton();
            this.buttonCancel = new SmartX.SmartButton();
            this.buttonSign = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // labelScreen
            // 
            this.labelScreen.BackColor = System.Drawing.Color.White;
            this.labelScreen.BackPictureBox = null;
            this.labelScreen.BackPictureBox1 = null;
            this.labelScreen.BackPictureBox2 = null;
            this.labelScreen.BorderColor = System.Drawing.Color.Black;
            this.labelScreen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelScreen.Font = new System.Drawing.Font("Arial", 33F, System.Drawing.FontStyle.Bold);
            this.labelScreen.InitVisible = true;
            this.labelScreen.LineSpacing = 0F;
            this.labelScreen.Location = new System.Drawing.Point(22, 36);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new System.Drawing.Size(207, 70);
            this.labelScreen.TabIndex = 19;
            this.labelScreen.Text = "123.45";
            this.labelScreen.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelScreen.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelScreen.Wordwrap = false;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelTitle.BackPictureBox = null;
            this.labelTitle.BackPictureBox1 = null;
            this.labelTitle.BackPictureBox2 = null;
            this.labelTitle.BorderColor = System.Drawing.Color.Empty;
            this.labelTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.InitVisible = true;
            this.labelTitle.LineSpacing = 0F;
            this.labelTitle.Location = new System.Drawing.Point(3, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(200, 20);
            this.labelTitle.TabIndex = 20;
            this.labelTitle.Text = "keypad";
            this.labelTitle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelTitle.Wordwrap = false;
            // 
            // buttonNumber0
            // 
            this.buttonNumber0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber0.BackPictureBox = null;
            this.buttonNumber0.BackPictureBox1 = null;
            this.buttonNumber0.BackPictureBox2 = null;
            this.buttonNumber0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber0.ButtonImageAutoSize = true;
            this.buttonNumber0.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber0.DisableImage = null;
            this.buttonNumber0.DownImage = null;
            this.buttonNumber0.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber0.GroupID = 0;
            this.buttonNumber0.InitVisible = true;
            this.buttonNumber0.Location = new System.Drawing.Point(93, 295);
            this.buttonNumber0.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber0.Name = "buttonNumber0";
            this.buttonNumber0.NestedClickEventPrevent = false;
            this.buttonNumber0.OutlinePixel = 1;
            this.buttonNumber0.RepeatInterval = 200;
            this.buttonNumber0.RepeatIntervalAccelerate = null;
            this.buttonNumber0.SafeInterval = 200;
            this.buttonNumber0.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber0.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber0.TabIndex = 81;
            this.buttonNumber0.Text = "0";
            this.buttonNumber0.TextColor = System.Drawing.Color.White;
            this.buttonNumber0.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber0.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber0.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber0.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber0.UpImage = null;
            this.buttonNumber0.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber9
            // 
            this.buttonNumber9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber9.BackPictureBox = null;
            this.buttonNumber9.BackPictureBox1 = null;
            this.buttonNumber9.BackPictureBox2 = null;
            this.buttonNumber9.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber9.ButtonImageAutoSize = true;
            this.buttonNumber9.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber9.DisableImage = null;
            this.buttonNumber9.DownImage = null;
            this.buttonNumber9.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber9.GroupID = 0;
            this.buttonNumber9.InitVisible = true;
            this.buttonNumber9.Location = new System.Drawing.Point(164, 234);
            this.buttonNumber9.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber9.Name = "buttonNumber9";
            this.buttonNumber9.NestedClickEventPrevent = false;
            this.buttonNumber9.OutlinePixel = 1;
            this.buttonNumber9.RepeatInterval = 200;
            this.buttonNumber9.RepeatIntervalAccelerate = null;
            this.buttonNumber9.SafeInterval = 200;
            this.buttonNumber9.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber9.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber9.TabIndex = 80;
            this.buttonNumber9.Text = "9";
            this.buttonNumber9.TextColor = System.Drawing.Color.White;
            this.buttonNumber9.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber9.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber9.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber9.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber9.UpImage = null;
            this.buttonNumber9.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber8
            // 
            this.buttonNumber8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber8.BackPictureBox = null;
            this.buttonNumber8.BackPictureBox1 = null;
            this.buttonNumber8.BackPictureBox2 = null;
            this.buttonNumber8.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber8.ButtonImageAutoSize = true;
            this.buttonNumber8.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber8.DisableImage = null;
            this.buttonNumber8.DownImage = null;
            this.buttonNumber8.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber8.GroupID = 0;
            this.buttonNumber8.InitVisible = true;
            this.buttonNumber8.Location = new System.Drawing.Point(93, 234);
            this.buttonNumber8.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber8.Name = "buttonNumber8";
            this.buttonNumber8.NestedClickEventPrevent = false;
            this.buttonNumber8.OutlinePixel = 1;
            this.buttonNumber8.RepeatInterval = 200;
            this.buttonNumber8.RepeatIntervalAccelerate = null;
            this.buttonNumber8.SafeInterval = 200;
            this.buttonNumber8.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber8.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber8.TabIndex = 79;
            this.buttonNumber8.Text = "8";
            this.buttonNumber8.TextColor = System.Drawing.Color.White;
            this.buttonNumber8.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber8.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber8.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber8.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber8.UpImage = null;
            this.buttonNumber8.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber7
            // 
            this.buttonNumber7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber7.BackPictureBox = null;
            this.buttonNumber7.BackPictureBox1 = null;
            this.buttonNumber7.BackPictureBox2 = null;
            this.buttonNumber7.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber7.ButtonImageAutoSize = true;
            this.buttonNumber7.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber7.DisableImage = null;
            this.buttonNumber7.DownImage = null;
            this.buttonNumber7.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber7.GroupID = 0;
            this.buttonNumber7.InitVisible = true;
            this.buttonNumber7.Location = new System.Drawing.Point(22, 234);
            this.buttonNumber7.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber7.Name = "buttonNumber7";
            this.buttonNumber7.NestedClickEventPrevent = false;
            this.buttonNumber7.OutlinePixel = 1;
            this.buttonNumber7.RepeatInterval = 200;
            this.buttonNumber7.RepeatIntervalAccelerate = null;
            this.buttonNumber7.SafeInterval = 200;
            this.buttonNumber7.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber7.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber7.TabIndex = 78;
            this.buttonNumber7.Text = "7";
            this.buttonNumber7.TextColor = System.Drawing.Color.White;
            this.buttonNumber7.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber7.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber7.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber7.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber7.UpImage = null;
            this.buttonNumber7.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber6
            // 
            this.buttonNumber6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber6.BackPictureBox = null;
            this.buttonNumber6.BackPictureBox1 = null;
            this.buttonNumber6.BackPictureBox2 = null;
            this.buttonNumber6.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber6.ButtonImageAutoSize = true;
            this.buttonNumber6.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber6.DisableImage = null;
            this.buttonNumber6.DownImage = null;
            this.buttonNumber6.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber6.GroupID = 0;
            this.buttonNumber6.InitVisible = true;
            this.buttonNumber6.Location = new System.Drawing.Point(164, 173);
            this.buttonNumber6.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber6.Name = "buttonNumber6";
            this.buttonNumber6.NestedClickEventPrevent = false;
            this.buttonNumber6.OutlinePixel = 1;
            this.buttonNumber6.RepeatInterval = 200;
            this.buttonNumber6.RepeatIntervalAccelerate = null;
            this.buttonNumber6.SafeInterval = 200;
            this.buttonNumber6.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber6.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber6.TabIndex = 77;
            this.buttonNumber6.Text = "6";
            this.buttonNumber6.TextColor = System.Drawing.Color.White;
            this.buttonNumber6.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber6.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber6.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber6.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber6.UpImage = null;
            this.buttonNumber6.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber5
            // 
            this.buttonNumber5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber5.BackPictureBox = null;
            this.buttonNumber5.BackPictureBox1 = null;
            this.buttonNumber5.BackPictureBox2 = null;
            this.buttonNumber5.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber5.ButtonImageAutoSize = true;
            this.buttonNumber5.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber5.DisableImage = null;
            this.buttonNumber5.DownImage = null;
            this.buttonNumber5.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber5.GroupID = 0;
            this.buttonNumber5.InitVisible = true;
            this.buttonNumber5.Location = new System.Drawing.Point(93, 173);
            this.buttonNumber5.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber5.Name = "buttonNumber5";
            this.buttonNumber5.NestedClickEventPrevent = false;
            this.buttonNumber5.OutlinePixel = 1;
            this.buttonNumber5.RepeatInterval = 200;
            this.buttonNumber5.RepeatIntervalAccelerate = null;
            this.buttonNumber5.SafeInterval = 200;
            this.buttonNumber5.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber5.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber5.TabIndex = 76;
            this.buttonNumber5.Text = "5";
            this.buttonNumber5.TextColor = System.Drawing.Color.White;
            this.buttonNumber5.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber5.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber5.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber5.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber5.UpImage = null;
            this.buttonNumber5.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber4
            // 
            this.buttonNumber4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber4.BackPictureBox = null;
            this.buttonNumber4.BackPictureBox1 = null;
            this.buttonNumber4.BackPictureBox2 = null;
            this.buttonNumber4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber4.ButtonImageAutoSize = true;
            this.buttonNumber4.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber4.DisableImage = null;
            this.buttonNumber4.DownImage = null;
            this.buttonNumber4.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber4.GroupID = 0;
            this.buttonNumber4.InitVisible = true;
            this.buttonNumber4.Location = new System.Drawing.Point(22, 173);
            this.buttonNumber4.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber4.Name = "buttonNumber4";
            this.buttonNumber4.NestedClickEventPrevent = false;
            this.buttonNumber4.OutlinePixel = 1;
            this.buttonNumber4.RepeatInterval = 200;
            this.buttonNumber4.RepeatIntervalAccelerate = null;
            this.buttonNumber4.SafeInterval = 200;
            this.buttonNumber4.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber4.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber4.TabIndex = 75;
            this.buttonNumber4.Text = "4";
            this.buttonNumber4.TextColor = System.Drawing.Color.White;
            this.buttonNumber4.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber4.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber4.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber4.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber4.UpImage = null;
            this.buttonNumber4.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber3
            // 
            this.buttonNumber3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber3.BackPictureBox = null;
            this.buttonNumber3.BackPictureBox1 = null;
            this.buttonNumber3.BackPictureBox2 = null;
            this.buttonNumber3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber3.ButtonImageAutoSize = true;
            this.buttonNumber3.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber3.DisableImage = null;
            this.buttonNumber3.DownImage = null;
            this.buttonNumber3.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber3.GroupID = 0;
            this.buttonNumber3.InitVisible = true;
            this.buttonNumber3.Location = new System.Drawing.Point(164, 112);
            this.buttonNumber3.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber3.Name = "buttonNumber3";
            this.buttonNumber3.NestedClickEventPrevent = false;
            this.buttonNumber3.OutlinePixel = 1;
            this.buttonNumber3.RepeatInterval = 200;
            this.buttonNumber3.RepeatIntervalAccelerate = null;
            this.buttonNumber3.SafeInterval = 200;
            this.buttonNumber3.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber3.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber3.TabIndex = 74;
            this.buttonNumber3.Text = "3";
            this.buttonNumber3.TextColor = System.Drawing.Color.White;
            this.buttonNumber3.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber3.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber3.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber3.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber3.UpImage = null;
            this.buttonNumber3.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber2
            // 
            this.buttonNumber2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber2.BackPictureBox = null;
            this.buttonNumber2.BackPictureBox1 = null;
            this.buttonNumber2.BackPictureBox2 = null;
            this.buttonNumber2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber2.ButtonImageAutoSize = true;
            this.buttonNumber2.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber2.DisableImage = null;
            this.buttonNumber2.DownImage = null;
            this.buttonNumber2.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber2.GroupID = 0;
            this.buttonNumber2.InitVisible = true;
            this.buttonNumber2.Location = new System.Drawing.Point(93, 112);
            this.buttonNumber2.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber2.Name = "buttonNumber2";
            this.buttonNumber2.NestedClickEventPrevent = false;
            this.buttonNumber2.OutlinePixel = 1;
            this.buttonNumber2.RepeatInterval = 200;
            this.buttonNumber2.RepeatIntervalAccelerate = null;
            this.buttonNumber2.SafeInterval = 200;
            this.buttonNumber2.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber2.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber2.TabIndex = 73;
            this.buttonNumber2.Text = "2";
            this.buttonNumber2.TextColor = System.Drawing.Color.White;
            this.buttonNumber2.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber2.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber2.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber2.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber2.UpImage = null;
            this.buttonNumber2.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonNumber1
            // 
            this.buttonNumber1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber1.BackPictureBox = null;
            this.buttonNumber1.BackPictureBox1 = null;
            this.buttonNumber1.BackPictureBox2 = null;
            this.buttonNumber1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber1.ButtonImageAutoSize = true;
            this.buttonNumber1.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonNumber1.DisableImage = null;
            this.buttonNumber1.DownImage = null;
            this.buttonNumber1.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonNumber1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonNumber1.GroupID = 0;
            this.buttonNumber1.InitVisible = true;
            this.buttonNumber1.Location = new System.Drawing.Point(22, 112);
            this.buttonNumber1.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonNumber1.Name = "buttonNumber1";
            this.buttonNumber1.NestedClickEventPrevent = false;
            this.buttonNumber1.OutlinePixel = 1;
            this.buttonNumber1.RepeatInterval = 200;
            this.buttonNumber1.RepeatIntervalAccelerate = null;
            this.buttonNumber1.SafeInterval = 200;
            this.buttonNumber1.Size = new System.Drawing.Size(65, 55);
            this.buttonNumber1.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonNumber1.TabIndex = 72;
            this.buttonNumber1.Text = "1";
            this.buttonNumber1.TextColor = System.Drawing.Color.White;
            this.buttonNumber1.TextDownColor = System.Drawing.Color.White;
            this.buttonNumber1.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonNumber1.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonNumber1.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonNumber1.UpImage = null;
            this.buttonNumber1.Click += new System.EventHandler(this.buttonNumber_Click);
            // 
            // buttonEnter
            // 
            this.buttonEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonEnter.BackPictureBox = null;
            this.buttonEnter.BackPictureBox1 = null;
            this.buttonEnter.BackPictureBox2 = null;
            this.buttonEnter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonEnter.ButtonImageAutoSize = true;
            this.buttonEnter.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonEnter.DisableImage = null;
            this.buttonEnter.DownImage = null;
            this.buttonEnter.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonEnter.GroupID = 0;
            this.buttonEnter.InitVisible = true;
            this.buttonEnter.Location = new System.Drawing.Point(22, 356);
            this.buttonEnter.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.NestedClickEventPrevent = false;
            this.buttonEnter.OutlinePixel = 1;
            this.buttonEnter.RepeatInterval = 200;
            this.buttonEnter.RepeatIntervalAccelerate = null;
            this.buttonEnter.SafeInterval = 200;
            this.buttonEnter.Size = new System.Drawing.Size(207, 55);
            this.buttonEnter.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonEnter.TabIndex = 83;
            this.buttonEnter.Text = "Enter";
            this.buttonEnter.TextColor = System.Drawing.Color.White;
            this.buttonEnter.TextDownColor = System.Drawing.Color.White;
            this.buttonEnter.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonEnter.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonEnter.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonEnter.UpImage = null;
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.buttonCancel.Location = new System.Drawing.Point(164, 295);
            this.buttonCancel.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.NestedClickEventPrevent = false;
            this.buttonCancel.OutlinePixel = 1;
            this.buttonCancel.RepeatInterval = 200;
            this.buttonCancel.RepeatIntervalAccelerate = null;
            this.buttonCancel.SafeInterval = 200;
            this.buttonCancel.Size = new System.Drawing.Size(65, 55);
            this.buttonCancel.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonCancel.TabIndex = 82;
            this.buttonCancel.Text = "ESC";
            this.buttonCancel.TextColor = System.Drawing.Color.White;
            this.buttonCancel.TextDownColor = System.Drawing.Color.White;
            this.buttonCancel.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonCancel.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCancel.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCancel.UpImage = null;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSign
            // 
            this.buttonSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonSign.BackPictureBox = null;
            this.buttonSign.BackPictureBox1 = null;
            this.buttonSign.BackPictureBox2 = null;
            this.buttonSign.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.buttonSign.ButtonImageAutoSize = true;
            this.buttonSign.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSign.DisableImage = null;
            this.buttonSign.DownImage = null;
            this.buttonSign.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.buttonSign.GroupID = 0;
            this.buttonSign.InitVisible = true;
            this.buttonSign.Location = new System.Drawing.Point(22, 295);
            this.buttonSign.Mode = SmartX.SmartButton.BUTTONMODE.FUNCTION;
            this.buttonSign.Name = "buttonSign";
            this.buttonSign.NestedClickEventPrevent = false;
            this.buttonSign.OutlinePixel = 1;
            this.buttonSign.RepeatInterval = 200;
            this.buttonSign.RepeatIntervalAccelerate = null;
            this.buttonSign.SafeInterval = 200;
            this.buttonSign.Size = new System.Drawing.Size(65, 55);
            this.buttonSign.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonSign.TabIndex = 84;
            this.buttonSign.Text = "+-";
            this.buttonSign.TextColor = System.Drawing.Color.White;
            this.buttonSign.TextDownColor = System.Drawing.Color.White;
            this.buttonSign.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonSign.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSign.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSign.UpImage = null;
            this.buttonSign.Click += new System.EventHandler(this.buttonSign_Click);
            // 
            // DialogFormNumKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.ClientSize = new System.Drawing.Size(250, 415);
            this.ControlBox = false;
            this.Controls.Add(this.buttonSign);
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
            this.Name = "DialogFormNumKeyPad";
            this.Text = "DialogFormNumKeyPad1";
            this.ResumeLayout(false);

        }
		#endregion

		public DialogFormNumKeyPad(string value, int dig, int decimalPlaces, bool isSignEnable, DataStore.LanguageID language)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			sbInputValue = new StringBuilder();
			this.Digit = dig;
			this.DecimalPlaces = decimalPlaces;
			this.labelScreen.Text = value;

			//데이터 처리를 편하게 하기 위해서 데이터의 부호가 무조건 있고 없고로 처리한다.
			//어쨋든 널이면 안됨
			if (value[0] == '+')
			{
				value = value.Remove(0, 1);
				this.labelScreen.Text = value;
			}

			if (value[0] == '-')
			{
				this.IsAddition = false;
			}
			else
			{
				this.IsAddition = true;
			}
			this.buttonSign.Enabled = isSignEnable;
			InitializeDesign(language);
		}

		private string m_StringValue;
		public string StringValue
		{
			get
			{
				return m_StringValue;
			}
			private set
			{
				m_StringValue = value;
			}
		}

		public double doubleValue
		{
			get
			{
				double value;
				try
				{
					// A null StringValue (the dialog was cancelled) or unparsable text ends in the
					// catch, so callers get 0 rather than an exception.
					value = Double.Parse(StringValue);
				}
				catch
				{
					return 0;
				}
				return value;
			}
		}

		public int IntValue
		{
			get
			{
				int value;
				try
				{
					// Text with a decimal point such as "12.34" fails int.Parse and yields 0, so
					// this suits only dialogs opened with DecimalPlaces 0.
					value = int.Parse(StringValue);
				}
				catch
				{
					return 0;
				}
				return value;
			}
		}

		private void InitializeDesign(DataStore.LanguageID language)
		{
			// English, German, Spanish and the fallback only relabel the buttons; only Chinese and
			// Russian also replace the "keypad" title, and Czech keeps all designer texts.
			ITC81DB_ImageDll.Class1 dll = new ITC81DB_ImageDll.Class1();

			if (language == DataStore.LanguageID.English)
			{
				this.buttonCancel.Text = "ESC";
				this.buttonEnter.Text = "Enter";
			}
			else if (language == DataStore.LanguageID.Chinese)
			{
				this.labelTitle.Text = "键盘";
				this.buttonCancel.Text = "取消";
				this.buttonEnter.Text = "确认";
			}
			else if (language == DataStore.LanguageID.Czech)
			{
			}
			else if (language == DataStore.LanguageID.Russian)
			{
				this.labelTitle.Text = "Клавиатура";
				this.buttonCancel.Text = "X";
				this.buttonEnter.Text = "Ввод";
			}
			else if (language == DataStore.LanguageID.German)
			{
				this.buttonCancel.Text = "X";
				this.buttonEnter.Text = "Enter";
			}
			else if (language == DataStore.LanguageID.Spanish)
			{
				this.buttonCancel.Text = "X";
				this.buttonEnter.Text = "Entrar";
			}
			else
			{
				this.buttonCancel.Text = "ESC";
				this.buttonEnter.Text = "Enter";
			}
		}

		/// <summary>
		/// 화면에 컨트롤의 위치를 조정한다.
		/// </summary>
		private void InitializeContnrol()
		{
			int DesktopWidthPoint = 0;
			int DesktopHightPoint = 0;

            Rectangle DesktopResolution = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
			// Centres the form on the primary screen, e.g. width 800 and form width 250 gives x =
			// 400 - 125 = 275.
			DesktopWidthPoint = (DesktopResolution.Width / 2) - (this.Size.Width / 2);
			DesktopHightPoint = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2) - (this.Size.Height / 2);

			this.Location = new Point(DesktopWidthPoint, DesktopHightPoint);
		}

		/// <summary>
		/// 키패드의 숫자가 입력되었을때 화면을 갱신하기 위한 메서드
		/// </summary>
		private void InputNumber(string key)
		{
			if (!IsEditing)
				IsEditing = true;

			
            sbInputValue.Append(key);

            DisplayScreen(sbInputValue.ToString());
		}

		private void DisplayScreen(string value)
		{
			int temp = 0;
			string strValue = "";

			//문자열 000123 일때 123으로 convert 해 주고 다시 보여줌
			if (IsEditing && value != null)
			{
				// Parsing drops leading zeros: keys 0,0,1 give "001", which is shown as 1.
				temp = value.Length == 0 ? 0 : int.Parse(value);

				if (DecimalPlaces == 0)
				{
					if (temp.ToString().Length <= Digit)
					{
						strValue = temp.ToString();
					}
					else
					{
						// With Digit 4, a fifth key turns "1234" into "12345"; length 5 exceeds 4,
						// so the buffer is emptied and the display restarts at zero instead of
						// keeping the longer number.
						sbInputValue.Length = 0;
						strValue = "0";
					}
				}
				else
				{
					if (temp.ToString().Length <= Digit)
					{
						// The whole digit count is passed to Helper.StringToDecimalPlaces, so
						// Digit counts decimal digits too.
						strValue = Helper.StringToDecimalPlaces(temp.ToString(), DecimalPlaces);
					}
					else
					{
						sbInputValue.Length = 0;
						strValue = Helper.StringToDecimalPlaces(sbInputValue.ToString(), DecimalPlaces);
					}
				}

				

				if (IsAddition)
				{
					labelScreen.Text = string.Format("{0}", strValue);
				}
				else
				{
					labelScreen.Text = string.Format("-{0}", strValue);
				}
			}
		}

		
		#region Events

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Runs at load, when the form's final Size is known, so the centring uses real
			// dimensions.
			this.InitializeContnrol();
		}


		private void buttonNumber_Click(object sender, EventArgs e)
		{
		
			SmartButton number = sender as SmartButton;

			if (number == null)
				return;

			if(number == this.buttonNumber0)
			{
				InputNumber("0");
			}
			else if(number == this.buttonNumber1)
			{
				InputNumber("1");
			}
			else if(number == this.buttonNumber2)
			{
				InputNumber("2");
			}
			else if(number == this.buttonNumber3)
			{
				InputNumber("3");
			}
			else if(number == this.buttonNumber4)
			{
				InputNumber("4");
			}
			else if(number == this.buttonNumber5)
			{
				InputNumber("5");
			}
			else if(number == this.buttonNumber6)
			{
				InputNumber("6");
			}
			else if(number == this.buttonNumber7)
			{
				InputNumber("7");
			}
			else if(number == this.buttonNumber8)
			{
				InputNumber("8");
			}
			else if(number == this.buttonNumber9)
			{
				InputNumber("9");
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();

		}

		private void buttonEnter_Click(object sender, EventArgs e)
		{
			StringValue = this.labelScreen.Text;
			// Any zero, including "-0" or "-0.00", is normalised to an unsigned zero with one, two
			// or no decimals; DecimalPlaces above 2 falls back to "0".
			if (doubleValue == 0)
			{
				if (DecimalPlaces == 1)
				{
					StringValue = "0.0";
				}
				else if (DecimalPlaces == 2)
				{
					StringValue = "0.00";
				}
				else
				{
					StringValue = "0";
				}
			}
			// Setting DialogResult closes a modally shown form; Cancel closes without it and
			// leaves StringValue null.
			this.DialogResult = DialogResult.OK;
		}

		private void buttonSign_Click(object sender, EventArgs e)
		{
			if (!IsEditing)	//편집중이 아닐때
			{
				if (IsAddition)	//플러스라면
				{
					IsAddition = false;
					// Before editing, the sign is applied to the shown text itself; the '-'
					// removed in the else branch is the one the constructor found or this branch
					// inserted.
					labelScreen.Text = labelScreen.Text.Insert(0, "-");
				}
				else
				{
					IsAddition = true;
					labelScreen.Text = labelScreen.Text.Remove (0, 1);
				}
			}
			else	//편집중라면
			{
				if (IsAddition)	//플러스라면
				{
					IsAddition = false;
				}
				else
				{
					IsAddition = true;
				}

				// While editing, the sign lives only in IsAddition, and redrawing from the buffer
				// places or drops the '-'.
				DisplayScreen(sbInputValue.ToString());
			}
		}
		#endregion Events
	}
}
