/*
 * Settings page control that edits one product's judgment parameters through numeric keypad
 * dialogs and plots incoming weighing samples around a captured reference ADC. Every parameter
 * edit range-checks the typed value, writes it into the grandparent form's CurrentJudgmentSetItem,
 * sends it to the main board as a zero-filled string, and saves the record at index ProductNumber
 * - 1. The menu form pushes data in through the public Update methods, and DisplayRefresh resets
 * the page and repaints it from CurrentJudgmentSetItem. Copy fills a private capture item. Paste
 * applies it to the current product, and Paste All writes it to every product record in one file
 * pass and then reloads the file. Outside equipment type 6, the double delay is held at or below
 * the judgment delay, both in the edit handlers and on every parameter repaint.
 */
namespace ITC81DB.Controls
{
	using ITC81DB.DialogForms;
    using ITC81DB.Forms;
	using System;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Settings page for per-product judgment parameters. Each accepted edit updates
	/// CurrentJudgmentSetItem, sends the value to the main board and saves the product's record.
	/// </summary>
	public class ControlCenterSystemJudgmentUpdown : UserControl
	{
		private IContainer components;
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
		private SmartX.SmartButton buttonUp;
		private SmartX.SmartButton buttonDown;
		public SmartX.SmartLabel labelAscendDelayTime;
		public SmartX.SmartLabel labelSensingTime;
		public SmartX.SmartLabel labelDescendDelayTime;
		/// <summary>
		/// Backing store for ParentForm, which is the menu form. This control reaches the
		/// application state, the board communication and the file saves through that form's own
		/// ParentForm, written throughout as ParentForm.ParentForm.
		/// </summary>
		private FormMenu m_ParentForm;
		private int MovePoint;
		/// <summary>
		/// Reference ADC kept as text, copied from the ADC label by the reference button. Each
		/// graph update parses it with int.Parse, so text that is not a whole number at capture
		/// time makes every later graph update throw.
		/// </summary>
		private string RefrenceADC;
		/// <summary>
		/// Copy buffer for judgment settings. Copy fills twenty of its fields from
		/// CurrentJudgmentSetItem, and DisplayRefresh replaces it with a fresh item, which empties
		/// the buffer again.
		/// </summary>
		private JudgmentSetItem CaptureJudgmentSetItem;
		private Collection<int> CollectionGraphDataTemp;

		/// <summary>
		/// The designer container is disposed only on an explicit dispose and only when one exists.
		/// The base call runs in both cases and releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. InitializeDesign later swaps the group box and
		/// reference button images by language.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemJudgmentUpdown));
			this.smartGroupBox1 = new SmartX.SmartGroupBox();
			this.labelDescendDelayTime = new SmartX.SmartLabel();
			this.labelSensingTime = new SmartX.SmartLabel();
			this.labelAscendDelayTime = new SmartX.SmartLabel();
			this.buttonDown = new SmartX.SmartButton();
			this.buttonUp = new SmartX.SmartButton();
			this.buttonWeightReference = new SmartX.SmartButton();
			this.labelConstant = new SmartX.SmartLabel();
			this.labelFeedSpeed = new SmartX.SmartLabel();
			this.labelWeightValue = new SmartX.SmartLabel();
			this.labelADCValue = new SmartX.SmartLabel();
			this.labelWeightJudgment = new SmartX.SmartLabel();
			this.smartDraw = new SmartX.SmartDraw();
			this.labelFilter = new SmartX.SmartLabel();
			this.buttonPasteAll = new SmartX.SmartButton();
			this.buttonPaste = new SmartX.SmartButton();
			this.buttonCopy = new SmartX.SmartButton();
			this.labelJudgmentDelayTime = new SmartX.SmartLabel();
			this.labelProductNo = new SmartX.SmartLabel();
			this.labelDynamicCorrection = new SmartX.SmartLabel();
			this.labelJudgmentCount = new SmartX.SmartLabel();
			this.labelDoubleDelayTime = new SmartX.SmartLabel();
			this.smartGroupBox1.SuspendLayout();
			this.SuspendLayout();
			this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
			this.smartGroupBox1.BackPictureBox = null;
			this.smartGroupBox1.BackPictureBox1 = null;
			this.smartGroupBox1.Controls.Add(this.labelDescendDelayTime);
			this.smartGroupBox1.Controls.Add(this.labelSensingTime);
			this.smartGroupBox1.Controls.Add(this.labelAscendDelayTime);
			this.smartGroupBox1.Controls.Add(this.buttonDown);
			this.smartGroupBox1.Controls.Add(this.buttonUp);
			this.smartGroupBox1.Controls.Add(this.buttonWeightReference);
			this.smartGroupBox1.Controls.Add(this.labelConstant);
			this.smartGroupBox1.Controls.Add(this.labelFeedSpeed);
			this.smartGroupBox1.Controls.Add(this.labelWeightValue);
			this.smartGroupBox1.Controls.Add(this.labelADCValue);
			this.smartGroupBox1.Controls.Add(this.labelWeightJudgment);
			this.smartGroupBox1.Controls.Add(this.smartDraw);
			this.smartGroupBox1.Controls.Add(this.labelFilter);
			this.smartGroupBox1.Controls.Add(this.buttonPasteAll);
			this.smartGroupBox1.Controls.Add(this.buttonPaste);
			this.smartGroupBox1.Controls.Add(this.buttonCopy);
			this.smartGroupBox1.Controls.Add(this.labelJudgmentDelayTime);
			this.smartGroupBox1.Controls.Add(this.labelProductNo);
			this.smartGroupBox1.Controls.Add(this.labelDynamicCorrection);
			this.smartGroupBox1.Controls.Add(this.labelJudgmentCount);
			this.smartGroupBox1.Controls.Add(this.labelDoubleDelayTime);
			this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
			this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
			this.smartGroupBox1.FrameLineThickness = 2;
			this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.TITLE_MIDDLELINE;
			this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
			this.smartGroupBox1.InitVisible = true;
			this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.smartGroupBox1.Name = "smartGroupBox1";
			this.smartGroupBox1.RoundRadius = 10;
			this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
			this.smartGroupBox1.TabIndex = 174;
			this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
			this.labelDescendDelayTime.BackColor = System.Drawing.Color.Black;
			this.labelDescendDelayTime.BackPictureBox = null;
			this.labelDescendDelayTime.BackPictureBox1 = null;
			this.labelDescendDelayTime.BackPictureBox2 = null;
			this.labelDescendDelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelDescendDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDescendDelayTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelDescendDelayTime.ForeColor = System.Drawing.Color.White;
			this.labelDescendDelayTime.InitVisible = true;
			this.labelDescendDelayTime.LineSpacing = 0F;
			this.labelDescendDelayTime.Location = new System.Drawing.Point(109, 152);
			this.labelDescendDelayTime.Name = "labelDescendDelayTime";
			this.labelDescendDelayTime.Size = new System.Drawing.Size(110, 39);
			this.labelDescendDelayTime.TabIndex = 146;
			this.labelDescendDelayTime.Text = "1000";
			this.labelDescendDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelDescendDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelDescendDelayTime.Wordwrap = false;
			this.labelDescendDelayTime.Click += new System.EventHandler(this.labelDescendDelayTime_Click);
			this.labelSensingTime.BackColor = System.Drawing.Color.Black;
			this.labelSensingTime.BackPictureBox1 = null;
			this.labelSensingTime.BackPictureBox2 = this.smartGroupBox1;
			this.labelSensingTime.BorderColor = System.Drawing.Color.Black;
			this.labelSensingTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelSensingTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.labelSensingTime.ForeColor = System.Drawing.Color.White;
			this.labelSensingTime.InitVisible = true;
			this.labelSensingTime.LineSpacing = 0F;
			this.labelSensingTime.Location = new System.Drawing.Point(429, 30);
			this.labelSensingTime.Name = "labelSensingTime";
			this.labelSensingTime.Size = new System.Drawing.Size(53, 25);
			this.labelSensingTime.TabIndex = 143;
			this.labelSensingTime.Text = "1000";
			this.labelSensingTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelSensingTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelSensingTime.Wordwrap = false;
			this.labelAscendDelayTime.BackColor = System.Drawing.Color.Black;
			this.labelAscendDelayTime.BackPictureBox = null;
			this.labelAscendDelayTime.BackPictureBox1 = null;
			this.labelAscendDelayTime.BackPictureBox2 = null;
			this.labelAscendDelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelAscendDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelAscendDelayTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelAscendDelayTime.ForeColor = System.Drawing.Color.White;
			this.labelAscendDelayTime.InitVisible = true;
			this.labelAscendDelayTime.LineSpacing = 0F;
			this.labelAscendDelayTime.Location = new System.Drawing.Point(109, 284);
			this.labelAscendDelayTime.Name = "labelAscendDelayTime";
			this.labelAscendDelayTime.Size = new System.Drawing.Size(110, 39);
			this.labelAscendDelayTime.TabIndex = 142;
			this.labelAscendDelayTime.Text = "1000";
			this.labelAscendDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelAscendDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelAscendDelayTime.Wordwrap = false;
			this.labelAscendDelayTime.Click += new System.EventHandler(this.labelAscendDelayTime_Click);
			this.buttonDown.BackPictureBox = null;
			this.buttonDown.BackPictureBox1 = null;
			this.buttonDown.BackPictureBox2 = null;
			this.buttonDown.ButtonColor = System.Drawing.Color.Gray;
			this.buttonDown.ButtonImageAutoSize = true;
			this.buttonDown.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonDown.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.DisableImage")));
			this.buttonDown.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.DownImage")));
			this.buttonDown.GroupID = 0;
			this.buttonDown.InitVisible = true;
			this.buttonDown.Location = new System.Drawing.Point(237, 5);
			this.buttonDown.Mode = SmartX.SmartButton.BUTTONMODE.PUSHON_DETECT;
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.NestedClickEventPrevent = false;
			this.buttonDown.OutlinePixel = 1;
			this.buttonDown.RepeatInterval = 200;
			this.buttonDown.RepeatIntervalAccelerate = null;
			this.buttonDown.SafeInterval = 200;
			this.buttonDown.Size = new System.Drawing.Size(42, 50);
			this.buttonDown.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonDown.TabIndex = 130;
			this.buttonDown.TextColor = System.Drawing.Color.Black;
			this.buttonDown.TextDownColor = System.Drawing.Color.White;
			this.buttonDown.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
			this.buttonDown.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonDown.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
			this.buttonDown.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.UpImage")));
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			this.buttonUp.BackPictureBox = null;
			this.buttonUp.BackPictureBox1 = null;
			this.buttonUp.BackPictureBox2 = null;
			this.buttonUp.ButtonColor = System.Drawing.Color.Gray;
			this.buttonUp.ButtonImageAutoSize = true;
			this.buttonUp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonUp.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.DisableImage")));
			this.buttonUp.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.DownImage")));
			this.buttonUp.GroupID = 0;
			this.buttonUp.InitVisible = true;
			this.buttonUp.Location = new System.Drawing.Point(285, 5);
			this.buttonUp.Mode = SmartX.SmartButton.BUTTONMODE.PUSHON_DETECT;
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.NestedClickEventPrevent = false;
			this.buttonUp.OutlinePixel = 1;
			this.buttonUp.RepeatInterval = 200;
			this.buttonUp.RepeatIntervalAccelerate = null;
			this.buttonUp.SafeInterval = 200;
			this.buttonUp.Size = new System.Drawing.Size(42, 50);
			this.buttonUp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonUp.TabIndex = 127;
			this.buttonUp.TextColor = System.Drawing.Color.Black;
			this.buttonUp.TextDownColor = System.Drawing.Color.White;
			this.buttonUp.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
			this.buttonUp.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonUp.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
			this.buttonUp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.UpImage")));
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			this.buttonWeightReference.BackPictureBox = null;
			this.buttonWeightReference.BackPictureBox1 = null;
			this.buttonWeightReference.BackPictureBox2 = null;
			this.buttonWeightReference.ButtonColor = System.Drawing.Color.Gray;
			this.buttonWeightReference.ButtonImageAutoSize = true;
			this.buttonWeightReference.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonWeightReference.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonWeightReference.DisableImage")));
			this.buttonWeightReference.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonWeightReference.DownImage")));
			this.buttonWeightReference.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonWeightReference.ForeColor = System.Drawing.Color.White;
			this.buttonWeightReference.GroupID = 0;
			this.buttonWeightReference.InitVisible = true;
			this.buttonWeightReference.Location = new System.Drawing.Point(242, 145);
			this.buttonWeightReference.Mode = SmartX.SmartButton.BUTTONMODE.PUSHON_DETECT;
			this.buttonWeightReference.Name = "buttonWeightReference";
			this.buttonWeightReference.NestedClickEventPrevent = false;
			this.buttonWeightReference.OutlinePixel = 1;
			this.buttonWeightReference.RepeatInterval = 200;
			this.buttonWeightReference.RepeatIntervalAccelerate = null;
			this.buttonWeightReference.SafeInterval = 200;
			this.buttonWeightReference.Size = new System.Drawing.Size(99, 100);
			this.buttonWeightReference.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonWeightReference.TabIndex = 126;
			this.buttonWeightReference.Text = "0.0";
			this.buttonWeightReference.TextColor = System.Drawing.Color.White;
			this.buttonWeightReference.TextDownColor = System.Drawing.Color.White;
			this.buttonWeightReference.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
			this.buttonWeightReference.TextLocation = new System.Drawing.Point(-5, 30);
			this.buttonWeightReference.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
			this.buttonWeightReference.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonWeightReference.UpImage")));
			this.buttonWeightReference.Click += new System.EventHandler(this.buttonWeightReference_Click);
			this.labelConstant.BackColor = System.Drawing.Color.Black;
			this.labelConstant.BackPictureBox = null;
			this.labelConstant.BackPictureBox1 = null;
			this.labelConstant.BackPictureBox2 = null;
			this.labelConstant.BorderColor = System.Drawing.Color.Black;
			this.labelConstant.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelConstant.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelConstant.ForeColor = System.Drawing.Color.White;
			this.labelConstant.InitVisible = true;
			this.labelConstant.LineSpacing = 0F;
			this.labelConstant.Location = new System.Drawing.Point(397, 410);
			this.labelConstant.Name = "labelConstant";
			this.labelConstant.Size = new System.Drawing.Size(143, 40);
			this.labelConstant.TabIndex = 125;
			this.labelConstant.Text = "23456";
			this.labelConstant.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelConstant.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelConstant.Wordwrap = false;
			this.labelFeedSpeed.BackColor = System.Drawing.Color.Black;
			this.labelFeedSpeed.BackPictureBox = null;
			this.labelFeedSpeed.BackPictureBox1 = null;
			this.labelFeedSpeed.BackPictureBox2 = null;
			this.labelFeedSpeed.BorderColor = System.Drawing.Color.Black;
			this.labelFeedSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelFeedSpeed.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelFeedSpeed.ForeColor = System.Drawing.Color.White;
			this.labelFeedSpeed.InitVisible = true;
			this.labelFeedSpeed.LineSpacing = 0F;
			this.labelFeedSpeed.Location = new System.Drawing.Point(109, 372);
			this.labelFeedSpeed.Name = "labelFeedSpeed";
			this.labelFeedSpeed.Size = new System.Drawing.Size(110, 39);
			this.labelFeedSpeed.TabIndex = 124;
			this.labelFeedSpeed.Text = "60";
			this.labelFeedSpeed.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelFeedSpeed.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelFeedSpeed.Wordwrap = false;
			this.labelFeedSpeed.Click += new System.EventHandler(this.labelFeedSpeed_Click);
			this.labelWeightValue.BackColor = System.Drawing.Color.Black;
			this.labelWeightValue.BackPictureBox = null;
			this.labelWeightValue.BackPictureBox1 = null;
			this.labelWeightValue.BackPictureBox2 = null;
			this.labelWeightValue.BorderColor = System.Drawing.Color.Black;
			this.labelWeightValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelWeightValue.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelWeightValue.ForeColor = System.Drawing.Color.White;
			this.labelWeightValue.InitVisible = true;
			this.labelWeightValue.LineSpacing = 0F;
			this.labelWeightValue.Location = new System.Drawing.Point(569, 410);
			this.labelWeightValue.Name = "labelWeightValue";
			this.labelWeightValue.Size = new System.Drawing.Size(119, 40);
			this.labelWeightValue.TabIndex = 120;
			this.labelWeightValue.Text = "0.0";
			this.labelWeightValue.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelWeightValue.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelWeightValue.Wordwrap = false;
			this.labelADCValue.BackColor = System.Drawing.Color.Black;
			this.labelADCValue.BackPictureBox = null;
			this.labelADCValue.BackPictureBox1 = null;
			this.labelADCValue.BackPictureBox2 = null;
			this.labelADCValue.BorderColor = System.Drawing.Color.Black;
			this.labelADCValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelADCValue.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelADCValue.ForeColor = System.Drawing.Color.White;
			this.labelADCValue.InitVisible = true;
			this.labelADCValue.LineSpacing = 0F;
			this.labelADCValue.Location = new System.Drawing.Point(245, 410);
			this.labelADCValue.Name = "labelADCValue";
			this.labelADCValue.Size = new System.Drawing.Size(114, 40);
			this.labelADCValue.TabIndex = 122;
			this.labelADCValue.Text = "23456";
			this.labelADCValue.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelADCValue.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelADCValue.Wordwrap = false;
			this.labelWeightJudgment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
			this.labelWeightJudgment.BackPictureBox1 = null;
			this.labelWeightJudgment.BackPictureBox2 = this.smartGroupBox1;
			this.labelWeightJudgment.BorderColor = System.Drawing.Color.Black;
			this.labelWeightJudgment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelWeightJudgment.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelWeightJudgment.ForeColor = System.Drawing.Color.White;
			this.labelWeightJudgment.InitVisible = true;
			this.labelWeightJudgment.LineSpacing = 0F;
			this.labelWeightJudgment.Location = new System.Drawing.Point(246, 272);
			this.labelWeightJudgment.Name = "labelWeightJudgment";
			this.labelWeightJudgment.Size = new System.Drawing.Size(81, 30);
			this.labelWeightJudgment.TabIndex = 116;
			this.labelWeightJudgment.Text = "0.0";
			this.labelWeightJudgment.TextHAlign = SmartX.SmartLabel.TextHorAlign.RIGHT;
			this.labelWeightJudgment.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelWeightJudgment.Wordwrap = false;
			this.smartDraw.AnimationGIFFrameInterval = 0;
			this.smartDraw.BackColor = System.Drawing.Color.Black;
			this.smartDraw.BackPictureBox = null;
			this.smartDraw.BackPictureBox1 = null;
			this.smartDraw.ChartChannelPenStyle = null;
			this.smartDraw.ChartDrawStep = 1;
			this.smartDraw.ImageListIndexIncType = SmartX.SmartDraw.IMAGELISTINDEXCOUNT.INCREASE;
			this.smartDraw.InitVisible = true;
			this.smartDraw.Location = new System.Drawing.Point(341, 85);
			this.smartDraw.Name = "smartDraw";
			this.smartDraw.SetBackimage = null;
			this.smartDraw.SetBackImageAutoSize = true;
			this.smartDraw.Size = new System.Drawing.Size(350, 260);
			this.smartDraw.TabIndex = 115;
			this.smartDraw.Text = "smartDraw2";
			this.labelFilter.BackColor = System.Drawing.Color.Black;
			this.labelFilter.BackPictureBox = null;
			this.labelFilter.BackPictureBox1 = null;
			this.labelFilter.BackPictureBox2 = null;
			this.labelFilter.BorderColor = System.Drawing.Color.Black;
			this.labelFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelFilter.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelFilter.ForeColor = System.Drawing.Color.White;
			this.labelFilter.InitVisible = true;
			this.labelFilter.LineSpacing = 0F;
			this.labelFilter.Location = new System.Drawing.Point(109, 108);
			this.labelFilter.Name = "labelFilter";
			this.labelFilter.Size = new System.Drawing.Size(110, 39);
			this.labelFilter.TabIndex = 105;
			this.labelFilter.Text = "8";
			this.labelFilter.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelFilter.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelFilter.Wordwrap = false;
			this.labelFilter.Click += new System.EventHandler(this.labelFilter_Click);
			this.buttonPasteAll.BackPictureBox = null;
			this.buttonPasteAll.BackPictureBox1 = null;
			this.buttonPasteAll.BackPictureBox2 = null;
			this.buttonPasteAll.ButtonColor = System.Drawing.Color.Gray;
			this.buttonPasteAll.ButtonImageAutoSize = true;
			this.buttonPasteAll.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonPasteAll.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonPasteAll.DisableImage")));
			this.buttonPasteAll.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonPasteAll.DownImage")));
			this.buttonPasteAll.GroupID = 0;
			this.buttonPasteAll.InitVisible = true;
			this.buttonPasteAll.Location = new System.Drawing.Point(650, 5);
			this.buttonPasteAll.Mode = SmartX.SmartButton.BUTTONMODE.PUSHON_DETECT;
			this.buttonPasteAll.Name = "buttonPasteAll";
			this.buttonPasteAll.NestedClickEventPrevent = false;
			this.buttonPasteAll.OutlinePixel = 1;
			this.buttonPasteAll.RepeatInterval = 200;
			this.buttonPasteAll.RepeatIntervalAccelerate = null;
			this.buttonPasteAll.SafeInterval = 200;
			this.buttonPasteAll.Size = new System.Drawing.Size(50, 50);
			this.buttonPasteAll.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonPasteAll.TabIndex = 103;
			this.buttonPasteAll.TextColor = System.Drawing.Color.Black;
			this.buttonPasteAll.TextDownColor = System.Drawing.Color.White;
			this.buttonPasteAll.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
			this.buttonPasteAll.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonPasteAll.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
			this.buttonPasteAll.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonPasteAll.UpImage")));
			this.buttonPasteAll.Click += new System.EventHandler(this.buttonPasteAll_Click);
			this.buttonPaste.BackPictureBox = null;
			this.buttonPaste.BackPictureBox1 = null;
			this.buttonPaste.BackPictureBox2 = null;
			this.buttonPaste.ButtonColor = System.Drawing.Color.Gray;
			this.buttonPaste.ButtonImageAutoSize = true;
			this.buttonPaste.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonPaste.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonPaste.DisableImage")));
			this.buttonPaste.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonPaste.DownImage")));
			this.buttonPaste.GroupID = 0;
			this.buttonPaste.InitVisible = true;
			this.buttonPaste.Location = new System.Drawing.Point(594, 5);
			this.buttonPaste.Mode = SmartX.SmartButton.BUTTONMODE.PUSHON_DETECT;
			this.buttonPaste.Name = "buttonPaste";
			this.buttonPaste.NestedClickEventPrevent = false;
			this.buttonPaste.OutlinePixel = 1;
			this.buttonPaste.RepeatInterval = 200;
			this.buttonPaste.RepeatIntervalAccelerate = null;
			this.buttonPaste.SafeInterval = 200;
			this.buttonPaste.Size = new System.Drawing.Size(50, 50);
			this.buttonPaste.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonPaste.TabIndex = 103;
			this.buttonPaste.TextColor = System.Drawing.Color.Black;
			this.buttonPaste.TextDownColor = System.Drawing.Color.White;
			this.buttonPaste.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
			this.buttonPaste.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonPaste.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
			this.buttonPaste.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonPaste.UpImage")));
			this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
			this.buttonCopy.BackPictureBox = null;
			this.buttonCopy.BackPictureBox1 = null;
			this.buttonCopy.BackPictureBox2 = null;
			this.buttonCopy.ButtonColor = System.Drawing.Color.Gray;
			this.buttonCopy.ButtonImageAutoSize = true;
			this.buttonCopy.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonCopy.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy.DisableImage")));
			this.buttonCopy.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy.DownImage")));
			this.buttonCopy.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.buttonCopy.ForeColor = System.Drawing.Color.White;
			this.buttonCopy.GroupID = 0;
			this.buttonCopy.InitVisible = true;
			this.buttonCopy.Location = new System.Drawing.Point(488, 5);
			this.buttonCopy.Mode = SmartX.SmartButton.BUTTONMODE.PUSHON_DETECT;
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.NestedClickEventPrevent = false;
			this.buttonCopy.OutlinePixel = 1;
			this.buttonCopy.RepeatInterval = 200;
			this.buttonCopy.RepeatIntervalAccelerate = null;
			this.buttonCopy.SafeInterval = 200;
			this.buttonCopy.Size = new System.Drawing.Size(100, 50);
			this.buttonCopy.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonCopy.TabIndex = 103;
			this.buttonCopy.Text = "0000";
			this.buttonCopy.TextColor = System.Drawing.Color.White;
			this.buttonCopy.TextDownColor = System.Drawing.Color.White;
			this.buttonCopy.TextHAlign = SmartX.SmartButton.TextHorAlign.RIGHT;
			this.buttonCopy.TextLocation = new System.Drawing.Point(-10, 0);
			this.buttonCopy.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
			this.buttonCopy.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy.UpImage")));
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			this.labelJudgmentDelayTime.BackColor = System.Drawing.Color.Black;
			this.labelJudgmentDelayTime.BackPictureBox = null;
			this.labelJudgmentDelayTime.BackPictureBox1 = null;
			this.labelJudgmentDelayTime.BackPictureBox2 = null;
			this.labelJudgmentDelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelJudgmentDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelJudgmentDelayTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelJudgmentDelayTime.ForeColor = System.Drawing.Color.White;
			this.labelJudgmentDelayTime.InitVisible = true;
			this.labelJudgmentDelayTime.LineSpacing = 0F;
			this.labelJudgmentDelayTime.Location = new System.Drawing.Point(109, 196);
			this.labelJudgmentDelayTime.Name = "labelJudgmentDelayTime";
			this.labelJudgmentDelayTime.Size = new System.Drawing.Size(110, 39);
			this.labelJudgmentDelayTime.TabIndex = 91;
			this.labelJudgmentDelayTime.Text = "1000";
			this.labelJudgmentDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelJudgmentDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelJudgmentDelayTime.Wordwrap = false;
			this.labelJudgmentDelayTime.Click += new System.EventHandler(this.labelJudgmentDelayTime_Click);
			this.labelProductNo.BackColor = System.Drawing.Color.Black;
			this.labelProductNo.BackPictureBox = null;
			this.labelProductNo.BackPictureBox1 = null;
			this.labelProductNo.BackPictureBox2 = null;
			this.labelProductNo.BorderColor = System.Drawing.Color.Black;
			this.labelProductNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelProductNo.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelProductNo.ForeColor = System.Drawing.Color.White;
			this.labelProductNo.InitVisible = true;
			this.labelProductNo.LineSpacing = 0F;
			this.labelProductNo.Location = new System.Drawing.Point(109, 64);
			this.labelProductNo.Name = "labelProductNo";
			this.labelProductNo.Size = new System.Drawing.Size(110, 39);
			this.labelProductNo.TabIndex = 92;
			this.labelProductNo.Text = "1000";
			this.labelProductNo.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelProductNo.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelProductNo.Wordwrap = false;
			this.labelProductNo.Click += new System.EventHandler(this.labelProductNo_Click);
			this.labelDynamicCorrection.BackColor = System.Drawing.Color.Black;
			this.labelDynamicCorrection.BackPictureBox = null;
			this.labelDynamicCorrection.BackPictureBox1 = null;
			this.labelDynamicCorrection.BackPictureBox2 = null;
			this.labelDynamicCorrection.BorderColor = System.Drawing.Color.Black;
			this.labelDynamicCorrection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDynamicCorrection.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelDynamicCorrection.ForeColor = System.Drawing.Color.White;
			this.labelDynamicCorrection.InitVisible = true;
			this.labelDynamicCorrection.LineSpacing = 0F;
			this.labelDynamicCorrection.Location = new System.Drawing.Point(109, 416);
			this.labelDynamicCorrection.Name = "labelDynamicCorrection";
			this.labelDynamicCorrection.Size = new System.Drawing.Size(110, 39);
			this.labelDynamicCorrection.TabIndex = 92;
			this.labelDynamicCorrection.Text = "1.000000";
			this.labelDynamicCorrection.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelDynamicCorrection.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelDynamicCorrection.Wordwrap = false;
			this.labelDynamicCorrection.Click += new System.EventHandler(this.labelDynamicCorrection_Click);
			this.labelJudgmentCount.BackColor = System.Drawing.Color.Black;
			this.labelJudgmentCount.BackPictureBox = null;
			this.labelJudgmentCount.BackPictureBox1 = null;
			this.labelJudgmentCount.BackPictureBox2 = null;
			this.labelJudgmentCount.BorderColor = System.Drawing.Color.Black;
			this.labelJudgmentCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelJudgmentCount.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelJudgmentCount.ForeColor = System.Drawing.Color.White;
			this.labelJudgmentCount.InitVisible = true;
			this.labelJudgmentCount.LineSpacing = 0F;
			this.labelJudgmentCount.Location = new System.Drawing.Point(109, 328);
			this.labelJudgmentCount.Name = "labelJudgmentCount";
			this.labelJudgmentCount.Size = new System.Drawing.Size(110, 39);
			this.labelJudgmentCount.TabIndex = 92;
			this.labelJudgmentCount.Text = "10";
			this.labelJudgmentCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelJudgmentCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelJudgmentCount.Wordwrap = false;
			this.labelJudgmentCount.Click += new System.EventHandler(this.labelJudgmentCount_Click);
			this.labelDoubleDelayTime.BackColor = System.Drawing.Color.Black;
			this.labelDoubleDelayTime.BackPictureBox = null;
			this.labelDoubleDelayTime.BackPictureBox1 = null;
			this.labelDoubleDelayTime.BackPictureBox2 = null;
			this.labelDoubleDelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelDoubleDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDoubleDelayTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
			this.labelDoubleDelayTime.ForeColor = System.Drawing.Color.White;
			this.labelDoubleDelayTime.InitVisible = true;
			this.labelDoubleDelayTime.LineSpacing = 0F;
			this.labelDoubleDelayTime.Location = new System.Drawing.Point(109, 240);
			this.labelDoubleDelayTime.Name = "labelDoubleDelayTime";
			this.labelDoubleDelayTime.Size = new System.Drawing.Size(110, 39);
			this.labelDoubleDelayTime.TabIndex = 92;
			this.labelDoubleDelayTime.Text = "900";
			this.labelDoubleDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.CENTER;
			this.labelDoubleDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.CENTER;
			this.labelDoubleDelayTime.Wordwrap = false;
			this.labelDoubleDelayTime.Click += new System.EventHandler(this.labelDoubleDelayTime_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
			this.Controls.Add(this.smartGroupBox1);
			this.Name = "ControlCenterSystemJudgmentUpdown";
			this.Size = new System.Drawing.Size(710, 470);
			this.smartGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        /// <summary>
        /// ParentForm must be set before InitializeDesign and DefaultSetting. Both read
        /// ParentForm.ParentForm.SystemConfig1.
        /// </summary>
        public ControlCenterSystemJudgmentUpdown(FormMenu parent)
        {
            // The designer controls must exist before InitializeDesign swaps their images and
            // ControlInitialize writes their text.
            this.InitializeComponent();
            this.ParentForm = parent;
            this.InitializeDesign();
            // Resets the graph reference to "0", creates an empty capture and puts the labels into
            // their initial state. The parameter values are filled in later by the repaint in
            // DisplayRefresh or UpdateCurrentProductDisplay.
            this.DefaultSetting();
            this.CollectionGraphDataTemp = new Collection<int>();
            this.CollectionGraphDataTemp.Clear();
            for (int i = 0; i < 300; i++)
            {
                this.CollectionGraphDataTemp.Add(0);
            }
        }

        /// <summary>
        /// Hides Control.ParentForm. Returns the FormMenu passed to the constructor, and only the
        /// constructor sets it.
        /// </summary>
        public new FormMenu ParentForm
        {
            get
            {
                return this.m_ParentForm;
            }
            private set
            {
                this.m_ParentForm = value;
            }
        }

        /// <summary>
        /// Replaces the designer images with the ones for the configured language. Czech keeps the
        /// designer images. Spanish uses the English set. Any language not listed gets the last
        /// branch.
        /// </summary>
        public void InitializeDesign()
        {
            // One image library instance serves all branches. Each image it returns is wrapped in
            // a new Bitmap before it is assigned.
            NORDEREL_ImageDll.Class1 class2 = new NORDEREL_ImageDll.Class1();
            // Every branch except Czech replaces the same four images together: the group box
            // title and the disabled, down and up states of the reference button.
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Style_1_ControlCenter1_JudgmentSet_2));
                this.buttonWeightReference.DisableImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Control2_WeightReference_Disable));
                this.buttonWeightReference.DownImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Control2_WeightReference_Down));
                this.buttonWeightReference.UpImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Control2_WeightReference_Up));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Judgment1_Title));
                this.buttonWeightReference.DisableImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Chinese_ControlCenter1_Control2_WeightReference_Disable));
                this.buttonWeightReference.DownImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Chinese_ControlCenter1_Control2_WeightReference_Down));
                this.buttonWeightReference.UpImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Chinese_ControlCenter1_Control2_WeightReference_Up));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Russian_ControlCenter1_JudgmentSet_2));
                this.buttonWeightReference.DisableImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Russian_ControlCenter1_Control2_WeightReference_Disable));
                this.buttonWeightReference.DownImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Russian_ControlCenter1_Control2_WeightReference_Down));
                this.buttonWeightReference.UpImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Russian_ControlCenter1_Control2_WeightReference_Up));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.German_SystemSetting_Judgment1));
                this.buttonWeightReference.DisableImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.German_Control2_WeightReference_Disable));
                this.buttonWeightReference.DownImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.German_Control2_WeightReference_Down));
                this.buttonWeightReference.UpImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.German_Control2_WeightReference_Up));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Style_1_ControlCenter1_JudgmentSet_2));
                this.buttonWeightReference.DisableImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Control2_WeightReference_Disable));
                this.buttonWeightReference.DownImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Control2_WeightReference_Down));
                this.buttonWeightReference.UpImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ControlCenter1_Control2_WeightReference_Up));
            }
            else
            {
                this.smartGroupBox1.Image = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Turkish_SystemSetting_Judgment1));
                this.buttonWeightReference.DisableImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Turkish_SystemSetting_Judgment_Weight_Disable));
                this.buttonWeightReference.DownImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Turkish_SystemSetting_Judgment_Weight_Down));
                this.buttonWeightReference.UpImage = new System.Drawing.Bitmap(class2.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Turkish_SystemSetting_Judgment_Weight_Up));
            }
        }

        /// <summary>
        /// Runs once, from the constructor. DisplayRefresh repeats the capture reset and
        /// ControlInitialize but leaves RefrenceADC alone, so a captured reference survives page
        /// refreshes, even though ControlInitialize resets the reference button text to zero.
        /// </summary>
        private void DefaultSetting()
        {
            // "0" keeps int.Parse in UpdateGraphDataDisplay working before any reference has been
            // captured.
            this.RefrenceADC = "0";
            this.CaptureJudgmentSetItem = new JudgmentSetItem();
            this.ControlInitialize();
        }

        /// <summary>
        /// Shared by DefaultSetting and DisplayRefresh. It only resets text and chart data. Enabled
        /// states and parameter values are left to the status and parameter update methods.
        /// </summary>
        private void ControlInitialize()
        {
            // Shows the configured product number. The product click handler and both paste
            // buttons later overwrite it with "**" until a product update writes a number again.
            this.labelProductNo.Text = this.ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString();
            // "00" marks that nothing has been copied yet. Paste and Paste All do nothing while
            // the copy button shows it.
            this.buttonCopy.Text = "00";
            // No method in this class gives the sensing time label another value after it is
            // blanked here.
            this.labelSensingTime.Text = "";
            // Both weight displays start at zero, formatted with SystemConfig1.DecimalPlaces.
            this.buttonWeightReference.Text = Helper.StringToDecimalPlaces("0", this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelWeightJudgment.Text = Helper.StringToDecimalPlaces("0", this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // " -" is a placeholder until UpdateSystemParameterDisplay writes the real values.
            this.labelDoubleDelayTime.Text = " -";
            this.labelJudgmentDelayTime.Text = " -";
            this.labelFilter.Text = " -";
            // Drops any plotted samples so that a refreshed page starts with an empty curve.
            this.smartDraw.PutDataAllClear();
        }

        /// <summary>
        /// GraphBackRedraw calls this on every background redraw, so the chart configuration is
        /// reapplied each time the frame is rebuilt.
        /// </summary>
        public void DrawInitialize()
        {
            SmartX.SmartDraw.CHARTREFRESH refreship_type = SmartX.SmartDraw.CHARTREFRESH.REFRESHIP_MOVE_ERASE;
            // One pen style for one channel, because UpdateGraphDataDisplay passes a single value
            // per PutData call. The curve is drawn in yellow, two pixels wide.
            SmartX.SmartDraw.CHARTPENSTYLE[] chchannelpenstyle = new SmartX.SmartDraw.CHARTPENSTYLE[1];
            chchannelpenstyle[0].m_chColor = System.Drawing.Color.Yellow;
            chchannelpenstyle[0].m_iPenWidth = 2;
            // These numbers match the frame drawn in GraphBackRedraw: left edge 25, right edge 25
            // + 300 = 325, bottom 250. The 240 matches the upper clamp in UpdateGraphDataDisplay.
            this.smartDraw.SetChartCfg(25, 250, 300, 240, 1, refreship_type, 1);
            this.smartDraw.ChartChannelPenStyle = chchannelpenstyle;
            this.smartDraw.ChartDrawStep = 1;
        }

        /// <summary>
        /// Clears the curve and redraws the static frame: a midline, two edge bars and two red
        /// judgment markers.
        /// </summary>
        public void GraphBackRedraw()
        {
            // The order is: drop the data, reconfigure the chart, erase the background, then draw
            // the frame lines. The judgment count label is read last, so it must already hold the
            // value to show.
            this.smartDraw.PutDataAllClear();
            this.DrawInitialize();
            // Erasing the back layer to black removes the previous marker, so moving the judgment
            // count marker needs this full redraw.
            this.smartDraw.BackDraw.BackErase(System.Drawing.Color.Black);
            this.smartDraw.BackDraw.SetPenStyle(System.Drawing.Color.Blue, 1);
            // Horizontal line at y = 130, spanning the plot from x = 25 to x = 325.
            this.smartDraw.BackDraw.Line(25, 130, 325, 130);
            this.smartDraw.BackDraw.SetPenStyle(System.Drawing.Color.Blue, 3);
            // Thick blue edge bars at x = 25 and x = 325 run from y = 10 down to y = 250, the
            // chart's bottom.
            this.smartDraw.BackDraw.Line(25, 10, 25, 250);
            this.smartDraw.BackDraw.Line(325, 10, 325, 250);
            this.smartDraw.BackDraw.SetPenStyle(System.Drawing.Color.Red, 1);
            // Red centre line at x = 175, halfway between the frame edges at 25 and 325.
            this.smartDraw.BackDraw.Line(175, 50, 175, 210);
            int num;
            // The label is never set to the " -" placeholder, so it always holds a number. It
            // starts at "10" and is later written only from JudgmentCount or the keypad.
            int num2 = int.Parse(this.labelJudgmentCount.Text);
            // The second red marker sits left of the centre line by the judgment count. A count of
            // 10 puts it at x = 165. The accepted range 1..20 keeps it between 155 and 174.
            num = 175 - num2;
            this.smartDraw.BackDraw.SetPenStyle(System.Drawing.Color.Red, 1);
            this.smartDraw.BackDraw.Line(num, 50, num, 210);
        }

        /// <summary>
        /// Each label is assigned only when its text changes, which avoids needless repaints.
        /// </summary>
        private void UpdateSystemParameterDisplay(JudgmentSetItem item)
        {
            // Both callers pass CurrentJudgmentSetItem. Besides updating labels, this method can
            // write the double delay to the main board and save the product file when the clamp
            // below applies.
            string text = "";
            int num = item.Filter;
            text = num.ToString();
            if (this.labelFilter.Text != text)
            {
                this.labelFilter.Text = text;
            }
            num = item.DescendDelayTime;
            text = num.ToString();
            if (this.labelDescendDelayTime.Text != text)
            {
                this.labelDescendDelayTime.Text = text;
            }
            num = item.AscendDelayTime;
            text = num.ToString();
            if (this.labelAscendDelayTime.Text != text)
            {
                this.labelAscendDelayTime.Text = text;
            }
            num = item.JudgmentDelayTime;
            text = num.ToString();
            if (this.labelJudgmentDelayTime.Text != text)
            {
                this.labelJudgmentDelayTime.Text = text;
            }
            // Text still holds the judgment delay here. A double delay above it is pulled down to
            // the judgment delay, then sent as four digits and saved to the current product's
            // slot. Equipment type 6 is exempt, as in the edit handlers.
            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 6 && int.Parse(text) < item.DoubleDelayTime)
            {
                num = item.JudgmentDelayTime;
                text = Helper.StringZeroFillDigits4(num.ToString());
                // Both callers pass CurrentJudgmentSetItem as item, so this write is what the
                // label below reads back. The clamp must stay ahead of that read.
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
                this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, text);
                this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
            }
            num = item.DoubleDelayTime;
            text = num.ToString();
            if (this.labelDoubleDelayTime.Text != text)
            {
                this.labelDoubleDelayTime.Text = text;
            }
            // The judgment count label must be written before GraphBackRedraw at the end, because
            // that method parses it to place the second red marker.
            num = item.JudgmentCount;
            text = num.ToString();
            if (this.labelJudgmentCount.Text != text)
            {
                this.labelJudgmentCount.Text = text;
            }
            // Only FeedSpeed1 is shown. The item's other feed speeds have no label on this page.
            text = item.FeedSpeed1.ToString();
            if (this.labelFeedSpeed.Text != text)
            {
                this.labelFeedSpeed.Text = text;
            }
            // Six decimals match the keypad format in labelDynamicCorrection_Click. There the send
            // path removes the character at index 1 from this same label text.
            text = Helper.DoubleToString(item.DynamicCorrection, 6);
            if (this.labelDynamicCorrection.Text != text)
            {
                this.labelDynamicCorrection.Text = text;
            }
            // Redraws the background so the judgment count marker follows the value just shown.
            this.GraphBackRedraw();
        }

        /// <summary>
        /// While the equipment is in Start, several controls are disabled and the graph is cleared:
        /// product selection, reference capture, copy, paste and paste all. Any other status
        /// enables them again.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
            // Start returns early, so the enabling lines below run only for other statuses.
            if (status == DataStore.EquipmentStatus.Start)
            {
                // The plotted curve is dropped on Start. Leaving Start does not clear it.
                this.smartDraw.PutDataAllClear();
                this.labelProductNo.Enabled = false;
                this.buttonWeightReference.Enabled = false;
                this.buttonCopy.Enabled = false;
                this.buttonPaste.Enabled = false;
                this.buttonPasteAll.Enabled = false;
                return;
            }
            this.labelProductNo.Enabled = true;
            this.buttonWeightReference.Enabled = true;
            this.buttonCopy.Enabled = true;
            this.buttonPaste.Enabled = true;
            this.buttonPasteAll.Enabled = true;
        }

        /// <summary>
        /// Shows pItem's number but takes the parameters from CurrentJudgmentSetItem.
        /// </summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem)
        {
            string text = "";
            // The product label shows pItem.Number, and status is not used.
            text = pItem.Number.ToString();
            if (this.labelProductNo.Text != text)
            {
                this.labelProductNo.Text = text;
            }
            // The parameters are read from CurrentJudgmentSetItem. Apart from its number, nothing
            // from pItem is used here.
            this.UpdateSystemParameterDisplay(this.ParentForm.ParentForm.CurrentJudgmentSetItem);
        }

        /// <summary>
        /// Called with each sample set. status is unused, weightData supplies the judged weight
        /// label and values supplies the curve points.
        /// </summary>
        public void UpdateGraphDataDisplay(DataStore.EquipmentStatus status, WeightData weightData, Collection<int> values)
        {
            // num holds the reference ADC, num2 the plotting offset and num3 each shifted sample.
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            string text = "";
            // Each graph update also asks the main board for the sensing time.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ReadSensingTime, "");
            // The judged weight is formatted with the configured decimal places and written only
            // when the text changes.
            text = Helper.DoubleToString(weightData.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelWeightJudgment.Text != text)
            {
                this.labelWeightJudgment.Text = text;
            }
            // The chart is cleared first, so each call plots the whole sample set afresh.
            this.smartDraw.PutDataAllClear();
            // RefrenceADC must parse as an integer. It starts as "0" and is only replaced by the
            // ADC label text when the reference button is pressed.
            num = int.Parse(this.RefrenceADC);
            // Offset that puts a sample equal to the captured reference ADC at height 120. With a
            // reference of 1000, a sample of 1050 plots at 1050 + (120 - 1000) = 170.
            num2 = 120 - num;
            // Each sample becomes one chart point, in collection order. An empty collection leaves
            // the chart cleared.
            for (int i = 0; i < values.Count; i++)
            {
                // With a reference of 1000 the offset is -880. A sample of 900 plots at 20. A
                // sample of 1200 gives 320 and is drawn at 240. A sample of 850 gives -30 and is
                // drawn at 1.
                num3 = values[i] + num2;
                // Points are clamped to the 0..240 plotting range. Points above 240 are drawn at
                // 240. Negative points are drawn at 1, not 0, while an exact 0 stays 0.
                if (num3 > 240)
                {
                    num3 = 240;
                }
                else if (num3 < 0)
                {
                    num3 = 1;
                }
                this.smartDraw.PutData(new int[]
                {
                    num3
                });
            }
        }

        /// <summary>
        /// The ADC text shown here is what the reference button stores as RefrenceADC.
        /// </summary>
        public void UpdateStopWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            // Fed with stopped-weight data, and status is unused. The weight text uses the
            // configured decimal places.
            string text = "";
            text = Helper.DoubleToString(data.Weight, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (this.labelWeightValue.Text != text)
            {
                this.labelWeightValue.Text = text;
            }
            // The ADC value arrives as text and is shown unchanged, so RefrenceADC later receives
            // exactly this string.
            text = data.ADCValue;
            if (this.labelADCValue.Text != text)
            {
                this.labelADCValue.Text = text;
            }
        }

        public void UpdateConstantDisplay(DataStore.EquipmentStatus status, CalibrationItem item)
        {
            // status is unused. The label is updated only when the formatted constant differs from
            // what is shown.
            string text = "";
            // The constant is trimmed and shown with six decimal places.
            text = Helper.StringToDecimalPlaces(item.Constant.Trim(), 6);
            if (this.labelConstant.Text != text)
            {
                this.labelConstant.Text = text;
            }
        }

        /// <summary>
        /// Called when this page is shown. It resets the copy capture and placeholders, refreshes
        /// all values from the current product, and requests the calibration constant from the main
        /// board.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Marks this page as the current display, then switches to system setting mode and
            // redraws the title from the updated status.
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemJudgmentUpdown;
            this.ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.SystemSetting);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
            // A fresh capture together with "00" on the copy button means Copy must be pressed
            // again after each refresh.
            this.CaptureJudgmentSetItem = new JudgmentSetItem();
            this.ControlInitialize();
            if (this.ParentForm != null)
            {
                // Hands the current equipment status to the menu form's status update.
                this.ParentForm.UpdateEquipmentStatusDisplay(this.ParentForm.ParentForm.CurrentSystemStatus.Equipment);
            }
            // Repaints every parameter from the current item. Outside equipment type 6 this can
            // also send and save a clamped double delay, so a page refresh can include a board
            // write.
            this.UpdateSystemParameterDisplay(this.ParentForm.ParentForm.CurrentJudgmentSetItem);
            // The constant label keeps its old text until UpdateConstantDisplay runs, which is the
            // only place in this class that writes it.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ReadConstant, "");
        }

        /// <summary>
        /// Selecting a product saves nothing here. It asks the main form to transfer the chosen
        /// product's parameters.
        /// </summary>
        private void labelProductNo_Click(object sender, System.EventArgs e)
        {
            string str = "";
            // The keypad allows four digits with no decimals and starts from the current label
            // text.
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelProductNo.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Product numbers run from 1 to ProductCount. Saves elsewhere use ProductNumber -
                // 1 as the zero-based file index.
                if (dialogFormNumKeyPad.doubleValue < 1.0 || dialogFormNumKeyPad.doubleValue > (double)this.ParentForm.ParentForm.ProductCount)
                {
                    // The message shows the valid range, for example "1 ~ 100" when ProductCount
                    // is 100.
                    str = string.Format("1 ~ {0}", this.ParentForm.ParentForm.ProductCount);
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    this.labelProductNo.Text = dialogFormNumKeyPad.StringValue;
                    // "**" replaces the typed number at once. It remains until
                    // UpdateCurrentProductDisplay writes the loaded product's number.
                    this.labelProductNo.Text = "**";
                    // The keypad's integer value is passed as the one-based product number.
                    this.ParentForm.ParentForm.TransferProductParameter(dialogFormNumKeyPad.IntValue);
                }
            }
        }

        /// <summary>
        /// Filter accepts 1..16. Out-of-range input only shows the range message and changes
        /// nothing.
        /// </summary>
        private void labelFilter_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            // Two digits with no decimals, enough for the 1 to 16 range.
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelFilter.Text, 2, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dialogFormNumKeyPad.doubleValue < 1.0 || dialogFormNumKeyPad.doubleValue > 16.0)
                {
                    str = "1~16";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    // The order is label, current item, board write, then file save. Each accepted
                    // value goes through all four steps.
                    this.labelFilter.Text = dialogFormNumKeyPad.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = dialogFormNumKeyPad.IntValue;
                    // The main board receives every integer setting zero-filled to four digits.
                    value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                    // A filter of 8 is sent as "0008".
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Filter, value);
                    // Saves into the zero-based slot for the current product, so product 3 goes to
                    // index 2.
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        private void labelJudgmentDelayTime_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            // Four digits with no decimals, matching the 0 to 9999 range.
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelJudgmentDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dialogFormNumKeyPad.doubleValue < 0.0 || dialogFormNumKeyPad.doubleValue > 9999.0)
                {
                    str = "0~9999";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    this.labelJudgmentDelayTime.Text = dialogFormNumKeyPad.StringValue;
                    // For example, 800 is sent as "0800".
                    value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = dialogFormNumKeyPad.IntValue;
                    // The judgment delay goes to the board before any double delay correction, so
                    // the board receives two separate writes in that case.
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.JudgmentDelayTime, value);
                    // Except on equipment type 6, lowering the judgment delay below the double
                    // delay drags the double delay down to match. The double delay is then sent as
                    // a separate write. For example, judgment 800 with double 900 leaves both at
                    // 800. JudgmentDelayTime must be assigned above before this comparison.
                    if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 6 && this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime < this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime)
                    {
                        // The double delay label copies the judgment delay label text instead of
                        // formatting the number again.
                        this.labelDoubleDelayTime.Text = this.labelJudgmentDelayTime.Text;
                        value = Helper.StringZeroFillDigits4(this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString());
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
                        this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, value);
                    }
                    // A single save covers both the judgment delay and any double delay change
                    // made above.
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        private void labelDoubleDelayTime_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelDoubleDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // The range check applies to every equipment type. The comparison with the
                // judgment delay below applies only outside type 6.
                if (dialogFormNumKeyPad.doubleValue < 0.0 || dialogFormNumKeyPad.doubleValue > 9999.0)
                {
                    str = "0~9999";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    // EquipmentType must parse as an integer. Type 6 accepts any double delay from
                    // 0 to 9999. Other types cap it at the current judgment delay.
                    if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType) != 6)
                    {
                        // A double delay above the judgment delay is replaced by the judgment
                        // delay, and the label copies the judgment delay label.
                        if (dialogFormNumKeyPad.IntValue > this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime)
                        {
                            // Example: with a judgment delay of 800 and a typed 950, the code
                            // stores, shows and sends 800 as "0800". A typed 800 is not greater,
                            // so it takes the else branch and is kept as entered.
                            this.labelDoubleDelayTime.Text = this.labelJudgmentDelayTime.Text;
                            value = Helper.StringZeroFillDigits4(this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime.ToString());
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
                        }
                        else
                        {
                            // A value at or below the judgment delay is accepted unchanged, so 700
                            // is sent as "0700".
                            this.labelDoubleDelayTime.Text = dialogFormNumKeyPad.StringValue;
                            value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                            this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = dialogFormNumKeyPad.IntValue;
                        }
                    }
                    else
                    {
                        // Type 6 takes the typed value without comparing it to the judgment delay.
                        this.labelDoubleDelayTime.Text = dialogFormNumKeyPad.StringValue;
                        value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                        this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = dialogFormNumKeyPad.IntValue;
                    }
                    // Whichever branch ran, exactly one double delay write and one save follow.
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleDelayTime, value);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Judgment count accepts 1..20. The background is redrawn before sending so the marker
        /// moves at once.
        /// </summary>
        private void labelJudgmentCount_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            // The keypad allows four digits, although only 1 to 20 passes the range check.
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelJudgmentCount.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dialogFormNumKeyPad.doubleValue < 1.0 || dialogFormNumKeyPad.doubleValue > 20.0)
                {
                    str = "1~20";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    this.labelJudgmentCount.Text = dialogFormNumKeyPad.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount = dialogFormNumKeyPad.IntValue;
                    // The label must be set before this redraw because GraphBackRedraw parses it.
                    // A count of 15 moves the marker to x = 160.
                    this.GraphBackRedraw();
                    value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                    // Sent only after the redraw, so a count of 15 goes out as "0015".
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.JudgmentCount, value);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Feed speed accepts 1..120 and is stored in FeedSpeed1 only.
        /// </summary>
        private void labelFeedSpeed_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelFeedSpeed.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // The range is checked before anything is written, so a rejected value changes
                // nothing.
                if (dialogFormNumKeyPad.doubleValue < 1.0 || dialogFormNumKeyPad.doubleValue > 120.0)
                {
                    str = "1~120";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    this.labelFeedSpeed.Text = dialogFormNumKeyPad.StringValue;
                    // FeedSpeed2 and FeedSpeed3 are not changed by this edit.
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = dialogFormNumKeyPad.IntValue;
                    value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                    // For example, 60 is sent as "0060".
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.FeedSpeed, value);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Dynamic correction accepts 0.5 to 2.0. The keypad allows 7 digits with 6 decimals.
        /// </summary>
        private void labelDynamicCorrection_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            // Seven digits with six decimals, which fits values such as 1.500000.
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelDynamicCorrection.Text, 7, 6, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Out-of-range input shows the range message and leaves the label, the item and
                // the board untouched.
                if (dialogFormNumKeyPad.doubleValue < 0.5 || dialogFormNumKeyPad.doubleValue > 2.0)
                {
                    str = "0.500000~2.000000";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    this.labelDynamicCorrection.Text = dialogFormNumKeyPad.StringValue;
                    // The item keeps the full double, while the board receives the digits of the
                    // label text.
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection = dialogFormNumKeyPad.doubleValue;
                    // With a string argument the f6 specifier has no effect, so value is the label
                    // text exactly as the keypad returned it.
                    value = string.Format("{0:f6}", this.labelDynamicCorrection.Text);
                    // Drops the character at index 1, which is the decimal point when the text has
                    // one digit before it. "1.000000" becomes "1000000" and "0.500000" becomes
                    // "0500000". Every accepted value from 0.5 to 2.0 has a single leading digit.
                    // The result therefore relies on the text carrying six decimals.
                    value = value.Remove(1, 1);
                    // Pads the digit string to seven characters for the board.
                    value = Helper.StringZeroFillDigits7(value);
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DynamicCorrection, value);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Descend delay accepts 0..9999. Unlike the judgment and double delays, it has no
        /// cross-check with other values.
        /// </summary>
        private void labelDescendDelayTime_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelDescendDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dialogFormNumKeyPad.doubleValue < 0.0 || dialogFormNumKeyPad.doubleValue > 9999.0)
                {
                    str = "0~9999";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    // Follows the same sequence as the other delay edits: label, board value,
                    // current item, board write, then save.
                    this.labelDescendDelayTime.Text = dialogFormNumKeyPad.StringValue;
                    value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime = dialogFormNumKeyPad.IntValue;
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DescendDelayTime, value);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        private void labelAscendDelayTime_Click(object sender, System.EventArgs e)
        {
            string value = "";
            string str = "";
            DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelAscendDelayTime.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
            if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (dialogFormNumKeyPad.doubleValue < 0.0 || dialogFormNumKeyPad.doubleValue > 9999.0)
                {
                    str = "0~9999";
                    new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language, str).ShowDialog();
                }
                else
                {
                    this.labelAscendDelayTime.Text = dialogFormNumKeyPad.StringValue;
                    value = Helper.StringZeroFillDigits4(dialogFormNumKeyPad.StringValue);
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime = dialogFormNumKeyPad.IntValue;
                    // Ascend and descend delays go to separate board addresses but are saved in
                    // the same product record.
                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.AscendDelayTime, value);
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        /// <summary>
        /// Sends the motor command straight to the main board. Nothing is stored or saved.
        /// </summary>
        private void buttonUp_Click(object sender, System.EventArgs e)
        {
            this.ParentForm.ParentForm.TransferData(CommunicationCommand.MotorUp, CommunicationID.MainBoard);
        }

        /// <summary>
        /// Counterpart of buttonUp_Click. It sends the down command with no data and changes
        /// nothing stored.
        /// </summary>
        private void buttonDown_Click(object sender, System.EventArgs e)
        {
            this.ParentForm.ParentForm.TransferData(CommunicationCommand.MotorDown, CommunicationID.MainBoard);
        }

        /// <summary>
        /// Captures the current product's settings into CaptureJudgmentSetItem. The button then
        /// shows the source product number. Paste and Paste All treat any text other than "00" as a
        /// capture being present.
        /// </summary>
        private void buttonCopy_Click(object sender, System.EventArgs e)
        {
            // The button text becomes the source product number, which also enables Paste and
            // Paste All.
            this.buttonCopy.Text = this.labelProductNo.Text;
            // Fields are assigned one by one into the capture's own item. The capture is therefore
            // a separate object from CurrentJudgmentSetItem and keeps these values when the
            // current product changes.
            this.CaptureJudgmentSetItem.Filter = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter;
            this.CaptureJudgmentSetItem.JudgmentDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime;
            this.CaptureJudgmentSetItem.DoubleDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime;
            this.CaptureJudgmentSetItem.JudgmentCount = this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount;
            this.CaptureJudgmentSetItem.FeedSpeed1 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1;
            this.CaptureJudgmentSetItem.DynamicCorrection = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection;
            this.CaptureJudgmentSetItem.Sorter1Mode = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode;
            this.CaptureJudgmentSetItem.Sorter1DelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime;
            this.CaptureJudgmentSetItem.Sorter1RunTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime;
            this.CaptureJudgmentSetItem.Sorter2Mode = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode;
            this.CaptureJudgmentSetItem.Sorter2DelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime;
            this.CaptureJudgmentSetItem.Sorter2RunTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime;
            this.CaptureJudgmentSetItem.DescendDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime;
            this.CaptureJudgmentSetItem.AscendDelayTime = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime;
            this.CaptureJudgmentSetItem.ProductLength = this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength;
            this.CaptureJudgmentSetItem.FeedSpeed2 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed2;
            this.CaptureJudgmentSetItem.FeedSpeed3 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed3;
            this.CaptureJudgmentSetItem.AutoJudgment1 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment1;
            this.CaptureJudgmentSetItem.AutoJudgment2 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment2;
            this.CaptureJudgmentSetItem.AutoJudgment3 = this.ParentForm.ParentForm.CurrentJudgmentSetItem.AutoJudgment3;
        }

        /// <summary>
        /// Applies the capture to the current product only. The settings are saved to slot
        /// ProductNumber - 1 before the product parameters are transferred.
        /// </summary>
        private void buttonPaste_Click(object sender, System.EventArgs e)
        {
            // Nothing happens until Copy has run since the last refresh.
            if (this.buttonCopy.Text != "00")
            {
                // Fifteen fields are applied here. FeedSpeed2, FeedSpeed3 and the three
                // AutoJudgment values of the current product stay as they were.
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter = this.CaptureJudgmentSetItem.Filter;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime = this.CaptureJudgmentSetItem.JudgmentDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime = this.CaptureJudgmentSetItem.DoubleDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount = this.CaptureJudgmentSetItem.JudgmentCount;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = this.CaptureJudgmentSetItem.FeedSpeed1;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection = this.CaptureJudgmentSetItem.DynamicCorrection;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode = this.CaptureJudgmentSetItem.Sorter1Mode;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = this.CaptureJudgmentSetItem.Sorter1DelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = this.CaptureJudgmentSetItem.Sorter1RunTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode = this.CaptureJudgmentSetItem.Sorter2Mode;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = this.CaptureJudgmentSetItem.Sorter2DelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = this.CaptureJudgmentSetItem.Sorter2RunTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime = this.CaptureJudgmentSetItem.DescendDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime = this.CaptureJudgmentSetItem.AscendDelayTime;
                this.ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength = this.CaptureJudgmentSetItem.ProductLength;
                // Unlike the single-value edits, Paste sends nothing per field. The board is
                // updated only through TransferProductParameter below.
                this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                // "**" stays shown until UpdateCurrentProductDisplay writes a product number.
                this.labelProductNo.Text = "**";
                // Transfers the same product number, so the current product keeps its number and
                // takes the pasted values.
                this.ParentForm.ParentForm.TransferProductParameter(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);
            }
        }

        private void buttonPasteAll_Click(object sender, System.EventArgs e)
        {
            string path = "";
            SmartX.SmartSplash smartSplash;
            // Same guard as Paste. With no capture since the last refresh, the button does nothing
            // and no splash is shown.
            if (this.buttonCopy.Text != "00")
            {
                // Every field is assigned inside the loop before the structure is passed. A field
                // added to StructJudgmentSetItem needs an assignment here, or this will not
                // compile.
                StructJudgmentSetItem structJudgmentSetItem;
                smartSplash = new SmartX.SmartSplash();
                smartSplash.CenterPosition = true;
                smartSplash.AnimationInterval = 200u;
                smartSplash.LoadingImagePathname = "SmartLoading4";
                smartSplash.Start();
                // The menu form stays disabled and the splash stays visible for the whole file
                // rewrite.
                this.ParentForm.Enabled = false;
                // Paste All writes JudgmentSetItem.int directly in the system file folder instead
                // of going through SaveJudgmentSetFile.
                path = this.ParentForm.ParentForm.PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
                this.ParentForm.ParentForm.smartFileIO.FilePathName = path;
                // The file object belongs to the main form. It is opened once here and closed
                // after the loop.
                this.ParentForm.ParentForm.smartFileIO.Open(this.ParentForm.ParentForm.BufferSmartUart);
                // Writes the same record into every product index, 0 to ProductCount - 1, of
                // JudgmentSetItem.int within one open file.
                for (int i = 0; i < this.ParentForm.ParentForm.ProductCount; i++)
                {
                    // The structure is refilled from the capture on each pass, and every pass
                    // writes the same values.
                    structJudgmentSetItem.Filter = this.CaptureJudgmentSetItem.Filter;
                    structJudgmentSetItem.JudgmentDelayTime = this.CaptureJudgmentSetItem.JudgmentDelayTime;
                    structJudgmentSetItem.DoubleDelayTime = this.CaptureJudgmentSetItem.DoubleDelayTime;
                    structJudgmentSetItem.JudgmentCount = this.CaptureJudgmentSetItem.JudgmentCount;
                    structJudgmentSetItem.FeedSpeed1 = this.CaptureJudgmentSetItem.FeedSpeed1;
                    structJudgmentSetItem.FeedSpeed2 = this.CaptureJudgmentSetItem.FeedSpeed2;
                    structJudgmentSetItem.FeedSpeed3 = this.CaptureJudgmentSetItem.FeedSpeed3;
                    structJudgmentSetItem.DynamicCorrection = this.CaptureJudgmentSetItem.DynamicCorrection;
                    structJudgmentSetItem.Sorter1Mode = this.CaptureJudgmentSetItem.Sorter1Mode;
                    structJudgmentSetItem.Sorter1DelayTime = this.CaptureJudgmentSetItem.Sorter1DelayTime;
                    structJudgmentSetItem.Sorter1RunTime = this.CaptureJudgmentSetItem.Sorter1RunTime;
                    structJudgmentSetItem.Sorter2Mode = this.CaptureJudgmentSetItem.Sorter2Mode;
                    structJudgmentSetItem.Sorter2DelayTime = this.CaptureJudgmentSetItem.Sorter2DelayTime;
                    structJudgmentSetItem.Sorter2RunTime = this.CaptureJudgmentSetItem.Sorter2RunTime;
                    structJudgmentSetItem.ProductLength = this.CaptureJudgmentSetItem.ProductLength;
                    structJudgmentSetItem.AutoJudgment1 = this.CaptureJudgmentSetItem.AutoJudgment1;
                    structJudgmentSetItem.AutoJudgment2 = this.CaptureJudgmentSetItem.AutoJudgment2;
                    structJudgmentSetItem.AutoJudgment3 = this.CaptureJudgmentSetItem.AutoJudgment3;
                    structJudgmentSetItem.DescendDelayTime = this.CaptureJudgmentSetItem.DescendDelayTime;
                    structJudgmentSetItem.AscendDelayTime = this.CaptureJudgmentSetItem.AscendDelayTime;
                    // Dummy fields are written as 0 for numbers and "0" for strings in every
                    // record.
                    structJudgmentSetItem.DummyInt1 = 0;
                    structJudgmentSetItem.DummyInt2 = 0;
                    structJudgmentSetItem.DummyInt3 = 0;
                    structJudgmentSetItem.DummyString1 = "0";
                    structJudgmentSetItem.DummyString2 = "0";
                    structJudgmentSetItem.DummyString3 = "0";
                    structJudgmentSetItem.DummyString4 = "0";
                    structJudgmentSetItem.DummyString5 = "0";
                    // Index i is the zero-based product slot, matching the ProductNumber - 1 used
                    // by the single saves. With ProductCount 0 the loop writes nothing, but the
                    // file is still opened, ended and closed.
                    this.ParentForm.ParentForm.smartFileIO.WriteStructure_Begin(structJudgmentSetItem, i);
                }
                // Ends the batch of structure writes started in the loop, before the file is
                // closed.
                this.ParentForm.ParentForm.smartFileIO.WriteStructure_End();
                // The file is closed before ReLoadJudgmentSetFile so the reload reads the finished
                // file.
                this.ParentForm.ParentForm.smartFileIO.Close();
                // The in-memory judgment data is read again from the rewritten file before the
                // current product is transferred.
                this.ParentForm.ParentForm.ReLoadJudgmentSetFile();
                this.labelProductNo.Text = "**";
                this.ParentForm.ParentForm.TransferProductParameter(this.ParentForm.ParentForm.SystemConfig1.ProductNumber);
                // The menu form is enabled again only after the transfer request, and the splash
                // ends last.
                this.ParentForm.Enabled = true;
                smartSplash.Finish();
            }
        }

        /// <summary>
        /// Takes the stopped weight and its ADC reading as the graph reference. The next
        /// UpdateGraphDataDisplay centres the curve on this ADC value.
        /// </summary>
        private void buttonWeightReference_Click(object sender, System.EventArgs e)
        {
            string text = "";
            // Takes the stopped weight currently shown, as last written by
            // UpdateStopWeightDisplay.
            text = this.labelWeightValue.Text;
            if (this.buttonWeightReference.Text != text)
			{
				this.buttonWeightReference.Text = text;
			}
			// Stored as the ADC label text. A reading of "1000" gives the graph an offset of 120 -
			// 1000 = -880 on the next update.
			this.RefrenceADC = this.labelADCValue.Text;
		}
	}
}
