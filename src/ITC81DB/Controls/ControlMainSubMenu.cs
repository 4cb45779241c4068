/*
 * Shows and edits a sub-menu's settings on the main display: sorter A/B delay and run times,
 * auto-zero mode, time, range and variation, bypass, dispenser delays, and up to four latch (dry
 * contact) outputs. The control keeps no setting of its own. Every value lives on the main form,
 * which is reached as ParentForm.ParentForm, together with configuration, file saving and board
 * communication. Refresh methods copy the main form's current items into the controls, and detach
 * change handlers while they set values so that filling the display does not write back. Click and
 * change handlers go the other way: they validate the entry, update the shared item, save it to
 * file and send a write or command to the main board or a sub board.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using SmartX;


namespace ITC81DB.Controls
{
	/// <summary>
	/// A 710 by 320 panel. Which groups are usable depends on the logged-in user group and the
	/// equipment status, and which groups are visible depends on option-board and external-output
	/// settings read from the main form.
	/// </summary>
	public class ControlMainSubMenu : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Disposed in Dispose only when non-null. InitializeComponent never assigns it, so the
		/// null check is what keeps Dispose from failing.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Also set as BackPictureBox on the group boxes and title labels. It is added to Controls
		/// last, so it sits at the back of the z-order behind every other control.
		/// </summary>
		private PictureBox pictureBox1; // 배경화면 이미지

		/// <summary>
		/// Black panel holding the four auto-zero mode radio buttons. All four share GroupID 0.
		/// </summary>
		private System.Windows.Forms.Panel panelAutoZero;
		/// <summary>
		/// All four mode radios are wired to radioButtonMode1_Click, which turns the clicked button
		/// into the mode string written to the parameter item.
		/// </summary>
		private SmartRadioButton radioButtonMode1UserSetting;
		private SmartRadioButton radioButtonMode1High;
		private SmartRadioButton radioButtonMode1Middle;
		private SmartRadioButton radioButtonMode1Low;
		/// <summary>
		/// Filled by DefaultSetting with 0.1, 0.2, 0.5 and 1.0. The selected index, 0 to 3, is what
		/// gets stored and sent, not the shown number.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxMode1Variate;
		/// <summary>
		/// Public, so other code can read or set the auto-zero range text. Clicks open a keypad
		/// that accepts 1 to 9999.
		/// </summary>
		public SmartLabel labelMode1Range;
		/// <summary>
		/// Auto-zero time text. It is greyed and disabled unless the auto-zero mode is 4 (user
		/// setting).
		/// </summary>
		public SmartLabel labelMode1Time;
		private SmartLabel labelTitleMode1Time;
		private SmartLabel labelTitleMode1Range;
		private SmartLabel labelTitleMode1Variate;

		/// <summary>
		/// Backing field for ParentForm. It is set once in the constructor, and every handler
		/// dereferences it without a null check.
		/// </summary>
		private ITC81DB.Forms.FormMainDisplay m_ParentForm;

		/// <summary>
		/// Enabled or disabled as a whole by UpdateDisplayUser, which also disables every sorter
		/// label inside it.
		/// </summary>
		private SmartGroupBox groupBoxSorter;
		private SmartGroupBox groupBoxAutoZero;
		private SmartLabel labelTitleSorterB;
		private SmartLabel labelTitleSorterA;
		/// <summary>
		/// Sorter B delay time text. Clicks accept 0 to 9999 and write Sorter2DelayTime.
		/// </summary>
		public SmartLabel labelSorterBDelayTime;
		public SmartLabel labelSorterBRunTime;
		/// <summary>
		/// Disabled in the designer, so the mode is only shown here. UpdateControl sets its index
		/// from Sorter2Mode.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSorterB;
		/// <summary>
		/// Sorter A mode, display only like sorter B. InitializeDesign fills it with four entries
		/// and preselects index 1.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSorterA;
		public SmartLabel labelSorterADelayTime;
		private SmartLabel labelTitleSorterDelayTime;
		public SmartLabel labelSorterARunTime;
		private SmartLabel labelTitleSorterRunTime;
		private SmartLabel labelTitleSorterMode;
		private SmartSeparatorLine smartSeparatorLine1;
		private SmartSeparatorLine smartSeparatorLine2;
		private SmartLabel labelTitleSorterSettings;
		private SmartLabel labelTitleAutoZero;
		/// <summary>
		/// Its Mode is switched between OnOffButton and ToggleButton by buttonBypassOnce_Click,
		/// which changes how buttonBypassRun_Click sees its state.
		/// </summary>
		private SmartButton buttonBypassRun;
		/// <summary>
		/// Toggle whose Down state sets IsBypassDirectionPass to false and whose Up state sets it
		/// to true. That flag picks the pass or NG variant of every bypass command.
		/// </summary>
		private SmartButton buttonBypassDirection;
		/// <summary>
		/// Toggle whose Down state sets IsBypassOnce to false, and so makes bypass run a latched
		/// on/off action instead of a one-shot.
		/// </summary>
		private SmartButton buttonBypassOnce;
		private SmartLabel labelTitleBypass;

		/// <summary>
		/// The four latch buttons start hidden. UpdateDryContactControl shows a row only when the
		/// matching ExternalOutNMode is "10".
		/// </summary>
		private SmartButton buttonDry1;
		private SmartButton buttonDry2;
		private SmartButton buttonDry3;
		private SmartButton buttonDry4;
		private SmartLabel labelTitleDryContact1;
		private SmartSeparatorLine smartSeparatorLine3;
		private SmartLabel labelTitleDryContact2;
		private SmartLabel labelTitleDryContact3;
		private SmartLabel labelTitleDryContact4;
		/// <summary>
		/// Bypass controls, enabled only for user groups that UpdateDisplayUser allows.
		/// </summary>
		private SmartGroupBox groupBoxBypass;
		/// <summary>
		/// Dispenser delay group, shown by DisplayRefresh only when OptionBoard equals "0002".
		/// </summary>
		private SmartGroupBox groupBoxOB2;
		private SmartSeparatorLine smartSeparatorLine4;
		private SmartLabel labelTitleDispenser;
		private SmartLabel labelTitleDispDelayTime2;
		/// <summary>
		/// Public dispenser delay text. UpdateEquipmentStatusDisplay makes it editable only while
		/// the equipment is stopped.
		/// </summary>
		public SmartLabel labelDispDelayTime1;
		public SmartLabel labelDispDelayTime2;
		private SmartLabel labelTitleDispDelayTime1;

		/// <summary>
		/// Releases the components container when disposing is true, then always lets the base
		/// class release the control and its children.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Builds the fixed layout. The sorter group is at the top left, the auto-zero group below
		/// it, and a vertical separator at x 358 splits off the right column: bypass at the top,
		/// dispenser below, then four hidden latch rows at y 169, 205, 241 and 277, 36 pixels
		/// apart. Layout is suspended on the panel and the group boxes while their children are
		/// added, and resumed only at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMainSubMenu));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panelAutoZero = new System.Windows.Forms.Panel();
			this.radioButtonMode1UserSetting = new SmartX.SmartRadioButton();
			this.radioButtonMode1High = new SmartX.SmartRadioButton();
			this.radioButtonMode1Middle = new SmartX.SmartRadioButton();
			this.radioButtonMode1Low = new SmartX.SmartRadioButton();
			this.comboBoxMode1Variate = new System.Windows.Forms.ComboBox();
			this.labelMode1Range = new SmartX.SmartLabel();
			this.labelMode1Time = new SmartX.SmartLabel();
			this.labelTitleMode1Time = new SmartX.SmartLabel();
			this.labelTitleMode1Range = new SmartX.SmartLabel();
			this.labelTitleMode1Variate = new SmartX.SmartLabel();
			this.groupBoxSorter = new SmartX.SmartGroupBox();
			this.labelTitleSorterSettings = new SmartX.SmartLabel();
			this.labelTitleSorterB = new SmartX.SmartLabel();
			this.labelTitleSorterA = new SmartX.SmartLabel();
			this.labelSorterBDelayTime = new SmartX.SmartLabel();
			this.labelSorterBRunTime = new SmartX.SmartLabel();
			this.comboBoxSorterB = new System.Windows.Forms.ComboBox();
			this.comboBoxSorterA = new System.Windows.Forms.ComboBox();
			this.labelSorterADelayTime = new SmartX.SmartLabel();
			this.labelTitleSorterDelayTime = new SmartX.SmartLabel();
			this.labelSorterARunTime = new SmartX.SmartLabel();
			this.labelTitleSorterRunTime = new SmartX.SmartLabel();
			this.labelTitleSorterMode = new SmartX.SmartLabel();
			this.labelTitleAutoZero = new SmartX.SmartLabel();
			this.smartSeparatorLine3 = new SmartX.SmartSeparatorLine();
			this.smartSeparatorLine2 = new SmartX.SmartSeparatorLine();
			this.groupBoxAutoZero = new SmartX.SmartGroupBox();
			this.smartSeparatorLine1 = new SmartX.SmartSeparatorLine();
			this.buttonBypassRun = new SmartX.SmartButton();
			this.buttonBypassDirection = new SmartX.SmartButton();
			this.buttonBypassOnce = new SmartX.SmartButton();
			this.labelTitleBypass = new SmartX.SmartLabel();
			this.buttonDry1 = new SmartX.SmartButton();
			this.buttonDry2 = new SmartX.SmartButton();
			this.buttonDry3 = new SmartX.SmartButton();
			this.buttonDry4 = new SmartX.SmartButton();
			this.labelTitleDryContact1 = new SmartX.SmartLabel();
			this.labelTitleDryContact2 = new SmartX.SmartLabel();
			this.labelTitleDryContact3 = new SmartX.SmartLabel();
			this.labelTitleDryContact4 = new SmartX.SmartLabel();
			this.groupBoxBypass = new SmartX.SmartGroupBox();
			this.groupBoxOB2 = new SmartX.SmartGroupBox();
			this.smartSeparatorLine4 = new SmartX.SmartSeparatorLine();
			this.labelTitleDispenser = new SmartX.SmartLabel();
			this.labelTitleDispDelayTime2 = new SmartX.SmartLabel();
			this.labelDispDelayTime1 = new SmartX.SmartLabel();
			this.labelDispDelayTime2 = new SmartX.SmartLabel();
			this.labelTitleDispDelayTime1 = new SmartX.SmartLabel();
			this.panelAutoZero.SuspendLayout();
			this.groupBoxSorter.SuspendLayout();
			this.groupBoxAutoZero.SuspendLayout();
			this.groupBoxBypass.SuspendLayout();
			this.groupBoxOB2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(710, 320);
			// 
			// panelAutoZero
			// 
			this.panelAutoZero.BackColor = System.Drawing.Color.Black;
			this.panelAutoZero.Controls.Add(this.radioButtonMode1UserSetting);
			this.panelAutoZero.Controls.Add(this.radioButtonMode1High);
			this.panelAutoZero.Controls.Add(this.radioButtonMode1Middle);
			this.panelAutoZero.Controls.Add(this.radioButtonMode1Low);
			this.panelAutoZero.Location = new System.Drawing.Point(16, 25);
			this.panelAutoZero.Name = "panelAutoZero";
			this.panelAutoZero.Size = new System.Drawing.Size(115, 105);
			// 
			// radioButtonMode1UserSetting
			// 
			this.radioButtonMode1UserSetting.BackColor = System.Drawing.Color.Black;
			this.radioButtonMode1UserSetting.BackPictureBox = null;
			this.radioButtonMode1UserSetting.BackPictureBox1 = null;
			this.radioButtonMode1UserSetting.BackPictureBox2 = null;
			this.radioButtonMode1UserSetting.Checked = false;
			this.radioButtonMode1UserSetting.Font = new System.Drawing.Font("새굴림", 10F);
			this.radioButtonMode1UserSetting.ForeColor = System.Drawing.Color.White;
			this.radioButtonMode1UserSetting.GroupID = 0;
			this.radioButtonMode1UserSetting.ImageCheckRadioButton = null;
			this.radioButtonMode1UserSetting.ImageUnCheckRadioButton = null;
			this.radioButtonMode1UserSetting.InitVisible = true;
			this.radioButtonMode1UserSetting.Location = new System.Drawing.Point(3, 81);
			this.radioButtonMode1UserSetting.Name = "radioButtonMode1UserSetting";
			this.radioButtonMode1UserSetting.OutputOnly = false;
			this.radioButtonMode1UserSetting.RadioBackColor = System.Drawing.Color.White;
			this.radioButtonMode1UserSetting.RadioCheckColor = System.Drawing.Color.Green;
			this.radioButtonMode1UserSetting.RadioForeColor = System.Drawing.Color.Black;
			this.radioButtonMode1UserSetting.RadioSymbolSize = 14;
			this.radioButtonMode1UserSetting.Shadow = false;
			this.radioButtonMode1UserSetting.Size = new System.Drawing.Size(110, 20);
			this.radioButtonMode1UserSetting.TabIndex = 40;
			this.radioButtonMode1UserSetting.Text = "User settings";
			this.radioButtonMode1UserSetting.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
			this.radioButtonMode1UserSetting.Click += new System.EventHandler(this.radioButtonMode1_Click);
			// 
			// radioButtonMode1High
			// 
			this.radioButtonMode1High.BackColor = System.Drawing.Color.Black;
			this.radioButtonMode1High.BackPictureBox = null;
			this.radioButtonMode1High.BackPictureBox1 = null;
			this.radioButtonMode1High.BackPictureBox2 = null;
			this.radioButtonMode1High.Checked = false;
			this.radioButtonMode1High.Font = new System.Drawing.Font("새굴림", 10F);
			this.radioButtonMode1High.ForeColor = System.Drawing.Color.White;
			this.radioButtonMode1High.GroupID = 0;
			this.radioButtonMode1High.ImageCheckRadioButton = null;
			this.radioButtonMode1High.ImageUnCheckRadioButton = null;
			this.radioButtonMode1High.InitVisible = true;
			this.radioButtonMode1High.Location = new System.Drawing.Point(3, 3);
			this.radioButtonMode1High.Name = "radioButtonMode1High";
			this.radioButtonMode1High.OutputOnly = false;
			this.radioButtonMode1High.RadioBackColor = System.Drawing.Color.White;
			this.radioButtonMode1High.RadioCheckColor = System.Drawing.Color.Green;
			this.radioButtonMode1High.RadioForeColor = System.Drawing.Color.Black;
			this.radioButtonMode1High.RadioSymbolSize = 14;
			this.radioButtonMode1High.Shadow = false;
			this.radioButtonMode1High.Size = new System.Drawing.Size(80, 20);
			this.radioButtonMode1High.TabIndex = 39;
			this.radioButtonMode1High.Text = "High";
			this.radioButtonMode1High.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
			this.radioButtonMode1High.Click += new System.EventHandler(this.radioButtonMode1_Click);
			// 
			// radioButtonMode1Middle
			// 
			this.radioButtonMode1Middle.BackColor = System.Drawing.Color.Black;
			this.radioButtonMode1Middle.BackPictureBox = null;
			this.radioButtonMode1Middle.BackPictureBox1 = null;
			this.radioButtonMode1Middle.BackPictureBox2 = null;
			this.radioButtonMode1Middle.Checked = false;
			this.radioButtonMode1Middle.Font = new System.Drawing.Font("새굴림", 10F);
			this.radioButtonMode1Middle.ForeColor = System.Drawing.Color.White;
			this.radioButtonMode1Middle.GroupID = 0;
			this.radioButtonMode1Middle.ImageCheckRadioButton = null;
			this.radioButtonMode1Middle.ImageUnCheckRadioButton = null;
			this.radioButtonMode1Middle.InitVisible = true;
			this.radioButtonMode1Middle.Location = new System.Drawing.Point(3, 29);
			this.radioButtonMode1Middle.Name = "radioButtonMode1Middle";
			this.radioButtonMode1Middle.OutputOnly = false;
			this.radioButtonMode1Middle.RadioBackColor = System.Drawing.Color.White;
			this.radioButtonMode1Middle.RadioCheckColor = System.Drawing.Color.Green;
			this.radioButtonMode1Middle.RadioForeColor = System.Drawing.Color.Black;
			this.radioButtonMode1Middle.RadioSymbolSize = 14;
			this.radioButtonMode1Middle.Shadow = false;
			this.radioButtonMode1Middle.Size = new System.Drawing.Size(65, 20);
			this.radioButtonMode1Middle.TabIndex = 38;
			this.radioButtonMode1Middle.Text = "Middle";
			this.radioButtonMode1Middle.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
			this.radioButtonMode1Middle.Click += new System.EventHandler(this.radioButtonMode1_Click);
			// 
			// radioButtonMode1Low
			// 
			this.radioButtonMode1Low.BackColor = System.Drawing.Color.Black;
			this.radioButtonMode1Low.BackPictureBox = null;
			this.radioButtonMode1Low.BackPictureBox1 = null;
			this.radioButtonMode1Low.BackPictureBox2 = null;
			this.radioButtonMode1Low.Checked = false;
			this.radioButtonMode1Low.Font = new System.Drawing.Font("새굴림", 10F);
			this.radioButtonMode1Low.ForeColor = System.Drawing.Color.White;
			this.radioButtonMode1Low.GroupID = 0;
			this.radioButtonMode1Low.ImageCheckRadioButton = null;
			this.radioButtonMode1Low.ImageUnCheckRadioButton = null;
			this.radioButtonMode1Low.InitVisible = true;
			this.radioButtonMode1Low.Location = new System.Drawing.Point(3, 55);
			this.radioButtonMode1Low.Name = "radioButtonMode1Low";
			this.radioButtonMode1Low.OutputOnly = false;
			this.radioButtonMode1Low.RadioBackColor = System.Drawing.Color.White;
			this.radioButtonMode1Low.RadioCheckColor = System.Drawing.Color.Green;
			this.radioButtonMode1Low.RadioForeColor = System.Drawing.Color.Black;
			this.radioButtonMode1Low.RadioSymbolSize = 14;
			this.radioButtonMode1Low.Shadow = false;
			this.radioButtonMode1Low.Size = new System.Drawing.Size(65, 20);
			this.radioButtonMode1Low.TabIndex = 37;
			this.radioButtonMode1Low.Text = "Low";
			this.radioButtonMode1Low.TextVAlign = SmartX.SmartRadioButton.TextVerAlign.Middle;
			this.radioButtonMode1Low.Click += new System.EventHandler(this.radioButtonMode1_Click);
			// 
			// comboBoxMode1Variate
			// 
            this.comboBoxMode1Variate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxMode1Variate.Location = new System.Drawing.Point(243, 101);
			this.comboBoxMode1Variate.Name = "comboBoxMode1Variate";
			this.comboBoxMode1Variate.Size = new System.Drawing.Size(100, 31);
			this.comboBoxMode1Variate.TabIndex = 141;
			this.comboBoxMode1Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
			// 
			// labelMode1Range
			// 
			this.labelMode1Range.BackColor = System.Drawing.Color.White;
			this.labelMode1Range.BackPictureBox = null;
			this.labelMode1Range.BackPictureBox1 = null;
			this.labelMode1Range.BackPictureBox2 = null;
			this.labelMode1Range.BorderColor = System.Drawing.Color.Black;
			this.labelMode1Range.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMode1Range.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelMode1Range.ForeColor = System.Drawing.Color.Black;
			this.labelMode1Range.InitVisible = true;
			this.labelMode1Range.LineSpacing = 0F;
			this.labelMode1Range.Location = new System.Drawing.Point(243, 65);
			this.labelMode1Range.Name = "labelMode1Range";
			this.labelMode1Range.Size = new System.Drawing.Size(100, 30);
			this.labelMode1Range.TabIndex = 140;
			this.labelMode1Range.Text = "50";
			this.labelMode1Range.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelMode1Range.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelMode1Range.Wordwrap = false;
			this.labelMode1Range.Click += new System.EventHandler(this.labelMode1Range_Click);
			// 
			// labelMode1Time
			// 
			this.labelMode1Time.BackColor = System.Drawing.Color.White;
			this.labelMode1Time.BackPictureBox = null;
			this.labelMode1Time.BackPictureBox1 = null;
			this.labelMode1Time.BackPictureBox2 = null;
			this.labelMode1Time.BorderColor = System.Drawing.Color.Black;
			this.labelMode1Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelMode1Time.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelMode1Time.ForeColor = System.Drawing.Color.Black;
			this.labelMode1Time.InitVisible = true;
			this.labelMode1Time.LineSpacing = 0F;
			this.labelMode1Time.Location = new System.Drawing.Point(243, 29);
			this.labelMode1Time.Name = "labelMode1Time";
			this.labelMode1Time.Size = new System.Drawing.Size(100, 30);
			this.labelMode1Time.TabIndex = 139;
			this.labelMode1Time.Text = "100";
			this.labelMode1Time.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelMode1Time.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelMode1Time.Wordwrap = false;
			this.labelMode1Time.Click += new System.EventHandler(this.labelMode1Time_Click);
			// 
			// labelTitleMode1Time
			// 
			this.labelTitleMode1Time.BackColor = System.Drawing.Color.Black;
			this.labelTitleMode1Time.BackPictureBox = null;
			this.labelTitleMode1Time.BackPictureBox1 = null;
			this.labelTitleMode1Time.BackPictureBox2 = null;
			this.labelTitleMode1Time.BorderColor = System.Drawing.Color.Black;
			this.labelTitleMode1Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleMode1Time.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleMode1Time.ForeColor = System.Drawing.Color.White;
			this.labelTitleMode1Time.InitVisible = true;
			this.labelTitleMode1Time.LineSpacing = 0F;
			this.labelTitleMode1Time.Location = new System.Drawing.Point(132, 29);
			this.labelTitleMode1Time.Name = "labelTitleMode1Time";
			this.labelTitleMode1Time.Size = new System.Drawing.Size(105, 30);
			this.labelTitleMode1Time.TabIndex = 126;
			this.labelTitleMode1Time.Text = "시간";
			this.labelTitleMode1Time.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleMode1Time.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleMode1Time.Wordwrap = false;
			// 
			// labelTitleMode1Range
			// 
			this.labelTitleMode1Range.BackColor = System.Drawing.Color.Black;
			this.labelTitleMode1Range.BackPictureBox = null;
			this.labelTitleMode1Range.BackPictureBox1 = null;
			this.labelTitleMode1Range.BackPictureBox2 = null;
			this.labelTitleMode1Range.BorderColor = System.Drawing.Color.Black;
			this.labelTitleMode1Range.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleMode1Range.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleMode1Range.ForeColor = System.Drawing.Color.White;
			this.labelTitleMode1Range.InitVisible = true;
			this.labelTitleMode1Range.LineSpacing = 0F;
			this.labelTitleMode1Range.Location = new System.Drawing.Point(132, 65);
			this.labelTitleMode1Range.Name = "labelTitleMode1Range";
			this.labelTitleMode1Range.Size = new System.Drawing.Size(105, 30);
			this.labelTitleMode1Range.TabIndex = 126;
			this.labelTitleMode1Range.Text = "범위";
			this.labelTitleMode1Range.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleMode1Range.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleMode1Range.Wordwrap = false;
			// 
			// labelTitleMode1Variate
			// 
			this.labelTitleMode1Variate.BackColor = System.Drawing.Color.Black;
			this.labelTitleMode1Variate.BackPictureBox = null;
			this.labelTitleMode1Variate.BackPictureBox1 = null;
			this.labelTitleMode1Variate.BackPictureBox2 = null;
			this.labelTitleMode1Variate.BorderColor = System.Drawing.Color.Black;
			this.labelTitleMode1Variate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleMode1Variate.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleMode1Variate.ForeColor = System.Drawing.Color.White;
			this.labelTitleMode1Variate.InitVisible = true;
			this.labelTitleMode1Variate.LineSpacing = 0F;
			this.labelTitleMode1Variate.Location = new System.Drawing.Point(132, 101);
			this.labelTitleMode1Variate.Name = "labelTitleMode1Variate";
			this.labelTitleMode1Variate.Size = new System.Drawing.Size(105, 30);
			this.labelTitleMode1Variate.TabIndex = 142;
			this.labelTitleMode1Variate.Text = "변량";
			this.labelTitleMode1Variate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleMode1Variate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleMode1Variate.Wordwrap = false;
			// 
			// groupBoxSorter
			// 
			this.groupBoxSorter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
			this.groupBoxSorter.BackPictureBox = this.pictureBox1;
			this.groupBoxSorter.BackPictureBox1 = null;
			this.groupBoxSorter.Controls.Add(this.labelTitleSorterSettings);
			this.groupBoxSorter.Controls.Add(this.labelTitleSorterB);
			this.groupBoxSorter.Controls.Add(this.labelTitleSorterA);
			this.groupBoxSorter.Controls.Add(this.labelSorterBDelayTime);
			this.groupBoxSorter.Controls.Add(this.labelSorterBRunTime);
			this.groupBoxSorter.Controls.Add(this.comboBoxSorterB);
			this.groupBoxSorter.Controls.Add(this.comboBoxSorterA);
			this.groupBoxSorter.Controls.Add(this.labelSorterADelayTime);
			this.groupBoxSorter.Controls.Add(this.labelTitleSorterDelayTime);
			this.groupBoxSorter.Controls.Add(this.labelSorterARunTime);
			this.groupBoxSorter.Controls.Add(this.labelTitleSorterRunTime);
			this.groupBoxSorter.Controls.Add(this.labelTitleSorterMode);
			this.groupBoxSorter.FrameLineColor1 = System.Drawing.Color.Black;
			this.groupBoxSorter.FrameLineColor2 = System.Drawing.Color.Black;
			this.groupBoxSorter.FrameLineThickness = 1;
			this.groupBoxSorter.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Rectangle;
			this.groupBoxSorter.Image = null;
			this.groupBoxSorter.InitVisible = true;
			this.groupBoxSorter.Location = new System.Drawing.Point(2, 4);
			this.groupBoxSorter.Name = "groupBoxSorter";
			this.groupBoxSorter.RoundRadius = 5;
			this.groupBoxSorter.Size = new System.Drawing.Size(341, 164);
			this.groupBoxSorter.TabIndex = 147;
			this.groupBoxSorter.Text = "smartGroupBox1";
			this.groupBoxSorter.TextColor = System.Drawing.Color.Black;
			// 
			// labelTitleSorterSettings
			// 
			this.labelTitleSorterSettings.BackPictureBox = this.pictureBox1;
			this.labelTitleSorterSettings.BackPictureBox1 = null;
			this.labelTitleSorterSettings.BackPictureBox2 = null;
			this.labelTitleSorterSettings.BorderColor = System.Drawing.Color.Black;
			this.labelTitleSorterSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleSorterSettings.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleSorterSettings.ForeColor = System.Drawing.Color.White;
			this.labelTitleSorterSettings.InitVisible = true;
			this.labelTitleSorterSettings.LineSpacing = 0F;
			this.labelTitleSorterSettings.Location = new System.Drawing.Point(18, 11);
			this.labelTitleSorterSettings.Name = "labelTitleSorterSettings";
			this.labelTitleSorterSettings.Size = new System.Drawing.Size(323, 20);
			this.labelTitleSorterSettings.TabIndex = 688;
			this.labelTitleSorterSettings.Text = "선별기 설정";
			this.labelTitleSorterSettings.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSorterSettings.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleSorterSettings.Wordwrap = false;
			// 
			// labelTitleSorterB
			// 
			this.labelTitleSorterB.BackColor = System.Drawing.Color.Black;
			this.labelTitleSorterB.BackPictureBox = this.pictureBox1;
			this.labelTitleSorterB.BackPictureBox1 = null;
			this.labelTitleSorterB.BackPictureBox2 = null;
			this.labelTitleSorterB.BorderColor = System.Drawing.Color.Black;
			this.labelTitleSorterB.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleSorterB.Font = new System.Drawing.Font("새굴림", 11F);
			this.labelTitleSorterB.ForeColor = System.Drawing.Color.White;
			this.labelTitleSorterB.InitVisible = true;
			this.labelTitleSorterB.LineSpacing = 0F;
			this.labelTitleSorterB.Location = new System.Drawing.Point(227, 37);
			this.labelTitleSorterB.Name = "labelTitleSorterB";
			this.labelTitleSorterB.Size = new System.Drawing.Size(110, 20);
			this.labelTitleSorterB.TabIndex = 146;
			this.labelTitleSorterB.Text = "선별부 B";
			this.labelTitleSorterB.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSorterB.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleSorterB.Wordwrap = false;
			// 
			// labelTitleSorterA
			// 
			this.labelTitleSorterA.BackColor = System.Drawing.Color.Black;
			this.labelTitleSorterA.BackPictureBox = this.pictureBox1;
			this.labelTitleSorterA.BackPictureBox1 = null;
			this.labelTitleSorterA.BackPictureBox2 = null;
			this.labelTitleSorterA.BorderColor = System.Drawing.Color.Black;
			this.labelTitleSorterA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleSorterA.Font = new System.Drawing.Font("새굴림", 11F);
			this.labelTitleSorterA.ForeColor = System.Drawing.Color.White;
			this.labelTitleSorterA.InitVisible = true;
			this.labelTitleSorterA.LineSpacing = 0F;
			this.labelTitleSorterA.Location = new System.Drawing.Point(111, 37);
			this.labelTitleSorterA.Name = "labelTitleSorterA";
			this.labelTitleSorterA.Size = new System.Drawing.Size(110, 20);
			this.labelTitleSorterA.TabIndex = 145;
			this.labelTitleSorterA.Text = "선별부 A";
			this.labelTitleSorterA.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSorterA.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleSorterA.Wordwrap = false;
			// 
			// labelSorterBDelayTime
			// 
			this.labelSorterBDelayTime.BackColor = System.Drawing.Color.White;
			this.labelSorterBDelayTime.BackPictureBox = null;
			this.labelSorterBDelayTime.BackPictureBox1 = null;
			this.labelSorterBDelayTime.BackPictureBox2 = null;
			this.labelSorterBDelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelSorterBDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSorterBDelayTime.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSorterBDelayTime.InitVisible = true;
			this.labelSorterBDelayTime.LineSpacing = 0F;
			this.labelSorterBDelayTime.Location = new System.Drawing.Point(231, 95);
			this.labelSorterBDelayTime.Name = "labelSorterBDelayTime";
			this.labelSorterBDelayTime.Size = new System.Drawing.Size(110, 30);
			this.labelSorterBDelayTime.TabIndex = 136;
			this.labelSorterBDelayTime.Text = "1000";
			this.labelSorterBDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelSorterBDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelSorterBDelayTime.Wordwrap = false;
			this.labelSorterBDelayTime.Click += new System.EventHandler(this.labelSorterBDelayTime_Click);
			// 
			// labelSorterBRunTime
			// 
			this.labelSorterBRunTime.BackColor = System.Drawing.Color.White;
			this.labelSorterBRunTime.BackPictureBox = null;
			this.labelSorterBRunTime.BackPictureBox1 = null;
			this.labelSorterBRunTime.BackPictureBox2 = null;
			this.labelSorterBRunTime.BorderColor = System.Drawing.Color.Black;
			this.labelSorterBRunTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSorterBRunTime.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSorterBRunTime.InitVisible = true;
			this.labelSorterBRunTime.LineSpacing = 0F;
			this.labelSorterBRunTime.Location = new System.Drawing.Point(231, 131);
			this.labelSorterBRunTime.Name = "labelSorterBRunTime";
			this.labelSorterBRunTime.Size = new System.Drawing.Size(110, 30);
			this.labelSorterBRunTime.TabIndex = 135;
			this.labelSorterBRunTime.Text = "1000";
			this.labelSorterBRunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelSorterBRunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelSorterBRunTime.Wordwrap = false;
			this.labelSorterBRunTime.Click += new System.EventHandler(this.labelSorterBRunTime_Click);
			// 
			// comboBoxSorterB
			// 
			this.comboBoxSorterB.Enabled = false;
			this.comboBoxSorterB.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
			this.comboBoxSorterB.Location = new System.Drawing.Point(231, 63);
			this.comboBoxSorterB.Name = "comboBoxSorterB";
			this.comboBoxSorterB.Size = new System.Drawing.Size(110, 26);
			this.comboBoxSorterB.TabIndex = 134;
			this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
			// 
			// comboBoxSorterA
			// 
			this.comboBoxSorterA.Enabled = false;
			this.comboBoxSorterA.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
			this.comboBoxSorterA.Location = new System.Drawing.Point(115, 63);
			this.comboBoxSorterA.Name = "comboBoxSorterA";
			this.comboBoxSorterA.Size = new System.Drawing.Size(110, 26);
			this.comboBoxSorterA.TabIndex = 133;
			this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
			// 
			// labelSorterADelayTime
			// 
			this.labelSorterADelayTime.BackColor = System.Drawing.Color.White;
			this.labelSorterADelayTime.BackPictureBox = null;
			this.labelSorterADelayTime.BackPictureBox1 = null;
			this.labelSorterADelayTime.BackPictureBox2 = null;
			this.labelSorterADelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelSorterADelayTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSorterADelayTime.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSorterADelayTime.InitVisible = true;
			this.labelSorterADelayTime.LineSpacing = 0F;
			this.labelSorterADelayTime.Location = new System.Drawing.Point(115, 95);
			this.labelSorterADelayTime.Name = "labelSorterADelayTime";
			this.labelSorterADelayTime.Size = new System.Drawing.Size(110, 30);
			this.labelSorterADelayTime.TabIndex = 129;
			this.labelSorterADelayTime.Text = "1000";
			this.labelSorterADelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelSorterADelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelSorterADelayTime.Wordwrap = false;
			this.labelSorterADelayTime.Click += new System.EventHandler(this.labelSorterDelayTime_Click);
			// 
			// labelTitleSorterDelayTime
			// 
			this.labelTitleSorterDelayTime.BackColor = System.Drawing.Color.Black;
			this.labelTitleSorterDelayTime.BackPictureBox = this.pictureBox1;
			this.labelTitleSorterDelayTime.BackPictureBox1 = null;
			this.labelTitleSorterDelayTime.BackPictureBox2 = null;
			this.labelTitleSorterDelayTime.BorderColor = System.Drawing.Color.Black;
			this.labelTitleSorterDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleSorterDelayTime.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleSorterDelayTime.ForeColor = System.Drawing.Color.White;
			this.labelTitleSorterDelayTime.InitVisible = true;
			this.labelTitleSorterDelayTime.LineSpacing = 0F;
			this.labelTitleSorterDelayTime.Location = new System.Drawing.Point(9, 95);
			this.labelTitleSorterDelayTime.Name = "labelTitleSorterDelayTime";
			this.labelTitleSorterDelayTime.Size = new System.Drawing.Size(100, 30);
			this.labelTitleSorterDelayTime.TabIndex = 130;
			this.labelTitleSorterDelayTime.Text = "지연시간";
			this.labelTitleSorterDelayTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSorterDelayTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleSorterDelayTime.Wordwrap = true;
			// 
			// labelSorterARunTime
			// 
			this.labelSorterARunTime.BackColor = System.Drawing.Color.White;
			this.labelSorterARunTime.BackPictureBox = null;
			this.labelSorterARunTime.BackPictureBox1 = null;
			this.labelSorterARunTime.BackPictureBox2 = null;
			this.labelSorterARunTime.BorderColor = System.Drawing.Color.Black;
			this.labelSorterARunTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSorterARunTime.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelSorterARunTime.InitVisible = true;
			this.labelSorterARunTime.LineSpacing = 0F;
			this.labelSorterARunTime.Location = new System.Drawing.Point(115, 131);
			this.labelSorterARunTime.Name = "labelSorterARunTime";
			this.labelSorterARunTime.Size = new System.Drawing.Size(110, 30);
			this.labelSorterARunTime.TabIndex = 127;
			this.labelSorterARunTime.Text = "1000";
			this.labelSorterARunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelSorterARunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelSorterARunTime.Wordwrap = false;
			this.labelSorterARunTime.Click += new System.EventHandler(this.labelSorterRunTime_Click);
			// 
			// labelTitleSorterRunTime
			// 
			this.labelTitleSorterRunTime.BackColor = System.Drawing.Color.Black;
			this.labelTitleSorterRunTime.BackPictureBox = this.pictureBox1;
			this.labelTitleSorterRunTime.BackPictureBox1 = null;
			this.labelTitleSorterRunTime.BackPictureBox2 = null;
			this.labelTitleSorterRunTime.BorderColor = System.Drawing.Color.Black;
			this.labelTitleSorterRunTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleSorterRunTime.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleSorterRunTime.ForeColor = System.Drawing.Color.White;
			this.labelTitleSorterRunTime.InitVisible = true;
			this.labelTitleSorterRunTime.LineSpacing = 0F;
			this.labelTitleSorterRunTime.Location = new System.Drawing.Point(9, 131);
			this.labelTitleSorterRunTime.Name = "labelTitleSorterRunTime";
			this.labelTitleSorterRunTime.Size = new System.Drawing.Size(100, 30);
			this.labelTitleSorterRunTime.TabIndex = 128;
			this.labelTitleSorterRunTime.Text = "동작시간";
			this.labelTitleSorterRunTime.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSorterRunTime.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleSorterRunTime.Wordwrap = true;
			// 
			// labelTitleSorterMode
			// 
			this.labelTitleSorterMode.BackColor = System.Drawing.Color.Black;
			this.labelTitleSorterMode.BackPictureBox = this.pictureBox1;
			this.labelTitleSorterMode.BackPictureBox1 = null;
			this.labelTitleSorterMode.BackPictureBox2 = null;
			this.labelTitleSorterMode.BorderColor = System.Drawing.Color.Black;
			this.labelTitleSorterMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleSorterMode.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleSorterMode.ForeColor = System.Drawing.Color.White;
			this.labelTitleSorterMode.InitVisible = true;
			this.labelTitleSorterMode.LineSpacing = 0F;
			this.labelTitleSorterMode.Location = new System.Drawing.Point(9, 63);
			this.labelTitleSorterMode.Name = "labelTitleSorterMode";
			this.labelTitleSorterMode.Size = new System.Drawing.Size(100, 26);
			this.labelTitleSorterMode.TabIndex = 126;
			this.labelTitleSorterMode.Text = "모드";
			this.labelTitleSorterMode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSorterMode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleSorterMode.Wordwrap = true;
			// 
			// labelTitleAutoZero
			// 
			this.labelTitleAutoZero.BackPictureBox = this.pictureBox1;
			this.labelTitleAutoZero.BackPictureBox1 = null;
			this.labelTitleAutoZero.BackPictureBox2 = null;
			this.labelTitleAutoZero.BorderColor = System.Drawing.Color.Black;
			this.labelTitleAutoZero.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleAutoZero.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleAutoZero.ForeColor = System.Drawing.Color.White;
			this.labelTitleAutoZero.InitVisible = true;
			this.labelTitleAutoZero.LineSpacing = 0F;
			this.labelTitleAutoZero.Location = new System.Drawing.Point(11, 8);
			this.labelTitleAutoZero.Name = "labelTitleAutoZero";
			this.labelTitleAutoZero.Size = new System.Drawing.Size(332, 20);
			this.labelTitleAutoZero.TabIndex = 689;
			this.labelTitleAutoZero.Text = "자동 영점";
			this.labelTitleAutoZero.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleAutoZero.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleAutoZero.Wordwrap = false;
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
			this.smartSeparatorLine3.Location = new System.Drawing.Point(19, 174);
			this.smartSeparatorLine3.Name = "smartSeparatorLine3";
			this.smartSeparatorLine3.Size = new System.Drawing.Size(332, 2);
			this.smartSeparatorLine3.TabIndex = 693;
			this.smartSeparatorLine3.Text = "smartSeparatorLine3";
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
			this.smartSeparatorLine2.Location = new System.Drawing.Point(3, 66);
			this.smartSeparatorLine2.Name = "smartSeparatorLine2";
			this.smartSeparatorLine2.Size = new System.Drawing.Size(320, 2);
			this.smartSeparatorLine2.TabIndex = 150;
			this.smartSeparatorLine2.Text = "smartSeparatorLine2";
			// 
			// groupBoxAutoZero
			// 
			this.groupBoxAutoZero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
			this.groupBoxAutoZero.BackPictureBox = this.pictureBox1;
			this.groupBoxAutoZero.BackPictureBox1 = null;
			this.groupBoxAutoZero.Controls.Add(this.labelTitleAutoZero);
			this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1Variate);
			this.groupBoxAutoZero.Controls.Add(this.comboBoxMode1Variate);
			this.groupBoxAutoZero.Controls.Add(this.labelMode1Range);
			this.groupBoxAutoZero.Controls.Add(this.panelAutoZero);
			this.groupBoxAutoZero.Controls.Add(this.labelMode1Time);
			this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1Range);
			this.groupBoxAutoZero.Controls.Add(this.labelTitleMode1Time);
			this.groupBoxAutoZero.FrameLineColor1 = System.Drawing.Color.Black;
			this.groupBoxAutoZero.FrameLineColor2 = System.Drawing.Color.Black;
			this.groupBoxAutoZero.FrameLineThickness = 1;
			this.groupBoxAutoZero.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Rectangle;
			this.groupBoxAutoZero.Image = null;
			this.groupBoxAutoZero.InitVisible = true;
			this.groupBoxAutoZero.Location = new System.Drawing.Point(0, 174);
			this.groupBoxAutoZero.Name = "groupBoxAutoZero";
			this.groupBoxAutoZero.RoundRadius = 5;
			this.groupBoxAutoZero.Size = new System.Drawing.Size(352, 146);
			this.groupBoxAutoZero.TabIndex = 148;
			this.groupBoxAutoZero.Text = "smartGroupBox2";
			this.groupBoxAutoZero.TextColor = System.Drawing.Color.Black;
			// 
			// smartSeparatorLine1
			// 
			this.smartSeparatorLine1.InitVisible = true;
			this.smartSeparatorLine1.Line1Color = System.Drawing.Color.DimGray;
			this.smartSeparatorLine1.Line1Width = 1F;
			this.smartSeparatorLine1.Line2Color = System.Drawing.Color.LightGray;
			this.smartSeparatorLine1.Line2Visible = true;
			this.smartSeparatorLine1.Line2Width = 1F;
			this.smartSeparatorLine1.LineDirection = SmartX.SmartSeparatorLine.DIR.Vertical;
			this.smartSeparatorLine1.Location = new System.Drawing.Point(358, 15);
			this.smartSeparatorLine1.Name = "smartSeparatorLine1";
			this.smartSeparatorLine1.Size = new System.Drawing.Size(2, 287);
			this.smartSeparatorLine1.TabIndex = 144;
			this.smartSeparatorLine1.Text = "smartSeparatorLine1";
			// 
			// buttonBypassRun
			// 
			this.buttonBypassRun.BackPictureBox = null;
			this.buttonBypassRun.BackPictureBox1 = null;
			this.buttonBypassRun.BackPictureBox2 = null;
			this.buttonBypassRun.ButtonColor = System.Drawing.Color.Gray;
			this.buttonBypassRun.ButtonImageAutoSize = true;
			this.buttonBypassRun.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonBypassRun.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassRun.DisableImage")));
			this.buttonBypassRun.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassRun.DownImage")));
			this.buttonBypassRun.GroupID = 0;
			this.buttonBypassRun.InitVisible = true;
			this.buttonBypassRun.Location = new System.Drawing.Point(257, 10);
			this.buttonBypassRun.Mode = SmartX.SmartButton.BUTTONMODE.OnOffButton;
			this.buttonBypassRun.Name = "buttonBypassRun";
			this.buttonBypassRun.NestedClickEventPrevent = false;
			this.buttonBypassRun.OutlinePixel = 1;
			this.buttonBypassRun.RepeatInterval = 200;
			this.buttonBypassRun.RepeatIntervalAccelerate = null;
			this.buttonBypassRun.SafeInterval = 200;
			this.buttonBypassRun.Size = new System.Drawing.Size(50, 50);
			this.buttonBypassRun.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonBypassRun.TabIndex = 152;
			this.buttonBypassRun.TextColor = System.Drawing.Color.Black;
			this.buttonBypassRun.TextDownColor = System.Drawing.Color.White;
			this.buttonBypassRun.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonBypassRun.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonBypassRun.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonBypassRun.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassRun.UpImage")));
			this.buttonBypassRun.Click += new System.EventHandler(this.buttonBypassRun_Click);
			// 
			// buttonBypassDirection
			// 
			this.buttonBypassDirection.BackPictureBox = null;
			this.buttonBypassDirection.BackPictureBox1 = null;
			this.buttonBypassDirection.BackPictureBox2 = null;
			this.buttonBypassDirection.ButtonColor = System.Drawing.Color.Gray;
			this.buttonBypassDirection.ButtonImageAutoSize = true;
			this.buttonBypassDirection.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonBypassDirection.DisableImage = null;
			this.buttonBypassDirection.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassDirection.DownImage")));
			this.buttonBypassDirection.GroupID = 0;
			this.buttonBypassDirection.InitVisible = true;
			this.buttonBypassDirection.Location = new System.Drawing.Point(30, 35);
			this.buttonBypassDirection.Mode = SmartX.SmartButton.BUTTONMODE.ToggleButton;
			this.buttonBypassDirection.Name = "buttonBypassDirection";
			this.buttonBypassDirection.NestedClickEventPrevent = false;
			this.buttonBypassDirection.OutlinePixel = 1;
			this.buttonBypassDirection.RepeatInterval = 200;
			this.buttonBypassDirection.RepeatIntervalAccelerate = null;
			this.buttonBypassDirection.SafeInterval = 200;
			this.buttonBypassDirection.Size = new System.Drawing.Size(100, 25);
			this.buttonBypassDirection.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonBypassDirection.TabIndex = 151;
			this.buttonBypassDirection.TextColor = System.Drawing.Color.Black;
			this.buttonBypassDirection.TextDownColor = System.Drawing.Color.White;
			this.buttonBypassDirection.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonBypassDirection.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonBypassDirection.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonBypassDirection.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassDirection.UpImage")));
			this.buttonBypassDirection.Click += new System.EventHandler(this.buttonBypassDirection_Click);
			// 
			// buttonBypassOnce
			// 
			this.buttonBypassOnce.BackPictureBox = null;
			this.buttonBypassOnce.BackPictureBox1 = null;
			this.buttonBypassOnce.BackPictureBox2 = null;
			this.buttonBypassOnce.ButtonColor = System.Drawing.Color.Gray;
			this.buttonBypassOnce.ButtonImageAutoSize = true;
			this.buttonBypassOnce.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonBypassOnce.DisableImage = null;
			this.buttonBypassOnce.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassOnce.DownImage")));
			this.buttonBypassOnce.GroupID = 0;
			this.buttonBypassOnce.InitVisible = true;
			this.buttonBypassOnce.Location = new System.Drawing.Point(151, 35);
			this.buttonBypassOnce.Mode = SmartX.SmartButton.BUTTONMODE.ToggleButton;
			this.buttonBypassOnce.Name = "buttonBypassOnce";
			this.buttonBypassOnce.NestedClickEventPrevent = false;
			this.buttonBypassOnce.OutlinePixel = 1;
			this.buttonBypassOnce.RepeatInterval = 200;
			this.buttonBypassOnce.RepeatIntervalAccelerate = null;
			this.buttonBypassOnce.SafeInterval = 200;
			this.buttonBypassOnce.Size = new System.Drawing.Size(100, 25);
			this.buttonBypassOnce.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonBypassOnce.TabIndex = 150;
			this.buttonBypassOnce.TextColor = System.Drawing.Color.Black;
			this.buttonBypassOnce.TextDownColor = System.Drawing.Color.White;
			this.buttonBypassOnce.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonBypassOnce.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonBypassOnce.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonBypassOnce.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBypassOnce.UpImage")));
			this.buttonBypassOnce.Click += new System.EventHandler(this.buttonBypassOnce_Click);
			// 
			// labelTitleBypass
			// 
			this.labelTitleBypass.BackPictureBox = this.pictureBox1;
			this.labelTitleBypass.BackPictureBox1 = null;
			this.labelTitleBypass.BackPictureBox2 = null;
			this.labelTitleBypass.BorderColor = System.Drawing.Color.Black;
			this.labelTitleBypass.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleBypass.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleBypass.ForeColor = System.Drawing.Color.White;
			this.labelTitleBypass.InitVisible = true;
			this.labelTitleBypass.LineSpacing = 0F;
			this.labelTitleBypass.Location = new System.Drawing.Point(30, 10);
			this.labelTitleBypass.Name = "labelTitleBypass";
			this.labelTitleBypass.Size = new System.Drawing.Size(221, 20);
			this.labelTitleBypass.TabIndex = 687;
			this.labelTitleBypass.Text = "Bypass";
			this.labelTitleBypass.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleBypass.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleBypass.Wordwrap = false;
			// 
			// buttonDry1
			// 
			this.buttonDry1.BackPictureBox = null;
			this.buttonDry1.BackPictureBox1 = null;
			this.buttonDry1.BackPictureBox2 = null;
			this.buttonDry1.ButtonColor = System.Drawing.Color.Gray;
			this.buttonDry1.ButtonImageAutoSize = true;
			this.buttonDry1.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonDry1.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDry1.DisableImage")));
			this.buttonDry1.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDry1.DownImage")));
			this.buttonDry1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.buttonDry1.GroupID = 0;
			this.buttonDry1.InitVisible = true;
			this.buttonDry1.Location = new System.Drawing.Point(624, 169);
			this.buttonDry1.Mode = SmartX.SmartButton.BUTTONMODE.OnOffButton;
			this.buttonDry1.Name = "buttonDry1";
			this.buttonDry1.NestedClickEventPrevent = false;
			this.buttonDry1.OutlinePixel = 1;
			this.buttonDry1.RepeatInterval = 200;
			this.buttonDry1.RepeatIntervalAccelerate = null;
			this.buttonDry1.SafeInterval = 200;
			this.buttonDry1.Size = new System.Drawing.Size(50, 30);
			this.buttonDry1.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonDry1.TabIndex = 692;
			this.buttonDry1.TextColor = System.Drawing.Color.White;
			this.buttonDry1.TextDownColor = System.Drawing.Color.White;
			this.buttonDry1.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonDry1.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonDry1.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonDry1.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDry1.UpImage")));
			this.buttonDry1.Visible = false;
			this.buttonDry1.Click += new System.EventHandler(this.buttonDryContact_Click);
			// 
			// buttonDry2
			// 
			this.buttonDry2.BackPictureBox = null;
			this.buttonDry2.BackPictureBox1 = null;
			this.buttonDry2.BackPictureBox2 = null;
			this.buttonDry2.ButtonColor = System.Drawing.Color.Gray;
			this.buttonDry2.ButtonImageAutoSize = true;
			this.buttonDry2.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonDry2.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDry2.DisableImage")));
			this.buttonDry2.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDry2.DownImage")));
			this.buttonDry2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.buttonDry2.GroupID = 0;
			this.buttonDry2.InitVisible = true;
			this.buttonDry2.Location = new System.Drawing.Point(624, 205);
			this.buttonDry2.Mode = SmartX.SmartButton.BUTTONMODE.OnOffButton;
			this.buttonDry2.Name = "buttonDry2";
			this.buttonDry2.NestedClickEventPrevent = false;
			this.buttonDry2.OutlinePixel = 1;
			this.buttonDry2.RepeatInterval = 200;
			this.buttonDry2.RepeatIntervalAccelerate = null;
			this.buttonDry2.SafeInterval = 200;
			this.buttonDry2.Size = new System.Drawing.Size(50, 30);
			this.buttonDry2.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonDry2.TabIndex = 691;
			this.buttonDry2.TextColor = System.Drawing.Color.White;
			this.buttonDry2.TextDownColor = System.Drawing.Color.White;
			this.buttonDry2.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonDry2.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonDry2.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonDry2.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDry2.UpImage")));
			this.buttonDry2.Visible = false;
			this.buttonDry2.Click += new System.EventHandler(this.buttonDryContact_Click);
			// 
			// buttonDry3
			// 
			this.buttonDry3.BackPictureBox = null;
			this.buttonDry3.BackPictureBox1 = null;
			this.buttonDry3.BackPictureBox2 = null;
			this.buttonDry3.ButtonColor = System.Drawing.Color.Gray;
			this.buttonDry3.ButtonImageAutoSize = true;
			this.buttonDry3.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonDry3.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDry3.DisableImage")));
			this.buttonDry3.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDry3.DownImage")));
			this.buttonDry3.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.buttonDry3.GroupID = 0;
			this.buttonDry3.InitVisible = true;
			this.buttonDry3.Location = new System.Drawing.Point(624, 241);
			this.buttonDry3.Mode = SmartX.SmartButton.BUTTONMODE.OnOffButton;
			this.buttonDry3.Name = "buttonDry3";
			this.buttonDry3.NestedClickEventPrevent = false;
			this.buttonDry3.OutlinePixel = 1;
			this.buttonDry3.RepeatInterval = 200;
			this.buttonDry3.RepeatIntervalAccelerate = null;
			this.buttonDry3.SafeInterval = 200;
			this.buttonDry3.Size = new System.Drawing.Size(50, 30);
			this.buttonDry3.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonDry3.TabIndex = 690;
			this.buttonDry3.TextColor = System.Drawing.Color.White;
			this.buttonDry3.TextDownColor = System.Drawing.Color.White;
			this.buttonDry3.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonDry3.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonDry3.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonDry3.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDry3.UpImage")));
			this.buttonDry3.Visible = false;
			this.buttonDry3.Click += new System.EventHandler(this.buttonDryContact_Click);
			// 
			// buttonDry4
			// 
			this.buttonDry4.BackPictureBox = null;
			this.buttonDry4.BackPictureBox1 = null;
			this.buttonDry4.BackPictureBox2 = null;
			this.buttonDry4.ButtonColor = System.Drawing.Color.Gray;
			this.buttonDry4.ButtonImageAutoSize = true;
			this.buttonDry4.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonDry4.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDry4.DisableImage")));
			this.buttonDry4.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDry4.DownImage")));
			this.buttonDry4.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.buttonDry4.GroupID = 0;
			this.buttonDry4.InitVisible = true;
			this.buttonDry4.Location = new System.Drawing.Point(624, 277);
			this.buttonDry4.Mode = SmartX.SmartButton.BUTTONMODE.OnOffButton;
			this.buttonDry4.Name = "buttonDry4";
			this.buttonDry4.NestedClickEventPrevent = false;
			this.buttonDry4.OutlinePixel = 1;
			this.buttonDry4.RepeatInterval = 200;
			this.buttonDry4.RepeatIntervalAccelerate = null;
			this.buttonDry4.SafeInterval = 200;
			this.buttonDry4.Size = new System.Drawing.Size(50, 30);
			this.buttonDry4.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
			this.buttonDry4.TabIndex = 689;
			this.buttonDry4.TextColor = System.Drawing.Color.White;
			this.buttonDry4.TextDownColor = System.Drawing.Color.White;
			this.buttonDry4.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
			this.buttonDry4.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonDry4.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonDry4.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDry4.UpImage")));
			this.buttonDry4.Visible = false;
			this.buttonDry4.Click += new System.EventHandler(this.buttonDryContact_Click);
			// 
			// labelTitleDryContact1
			// 
			this.labelTitleDryContact1.BackPictureBox = this.pictureBox1;
			this.labelTitleDryContact1.BackPictureBox1 = null;
			this.labelTitleDryContact1.BackPictureBox2 = null;
			this.labelTitleDryContact1.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDryContact1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDryContact1.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleDryContact1.ForeColor = System.Drawing.Color.White;
			this.labelTitleDryContact1.InitVisible = true;
			this.labelTitleDryContact1.LineSpacing = 0F;
			this.labelTitleDryContact1.Location = new System.Drawing.Point(388, 169);
			this.labelTitleDryContact1.Name = "labelTitleDryContact1";
			this.labelTitleDryContact1.Size = new System.Drawing.Size(230, 30);
			this.labelTitleDryContact1.TabIndex = 694;
			this.labelTitleDryContact1.Text = "시건장치 제어1";
			this.labelTitleDryContact1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDryContact1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDryContact1.Visible = false;
			this.labelTitleDryContact1.Wordwrap = false;
			// 
			// labelTitleDryContact2
			// 
			this.labelTitleDryContact2.BackPictureBox = this.pictureBox1;
			this.labelTitleDryContact2.BackPictureBox1 = null;
			this.labelTitleDryContact2.BackPictureBox2 = null;
			this.labelTitleDryContact2.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDryContact2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDryContact2.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleDryContact2.ForeColor = System.Drawing.Color.White;
			this.labelTitleDryContact2.InitVisible = true;
			this.labelTitleDryContact2.LineSpacing = 0F;
			this.labelTitleDryContact2.Location = new System.Drawing.Point(388, 205);
			this.labelTitleDryContact2.Name = "labelTitleDryContact2";
			this.labelTitleDryContact2.Size = new System.Drawing.Size(230, 30);
			this.labelTitleDryContact2.TabIndex = 697;
			this.labelTitleDryContact2.Text = "시건장치 제어2";
			this.labelTitleDryContact2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDryContact2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDryContact2.Visible = false;
			this.labelTitleDryContact2.Wordwrap = false;
			// 
			// labelTitleDryContact3
			// 
			this.labelTitleDryContact3.BackPictureBox = this.pictureBox1;
			this.labelTitleDryContact3.BackPictureBox1 = null;
			this.labelTitleDryContact3.BackPictureBox2 = null;
			this.labelTitleDryContact3.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDryContact3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDryContact3.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleDryContact3.ForeColor = System.Drawing.Color.White;
			this.labelTitleDryContact3.InitVisible = true;
			this.labelTitleDryContact3.LineSpacing = 0F;
			this.labelTitleDryContact3.Location = new System.Drawing.Point(388, 241);
			this.labelTitleDryContact3.Name = "labelTitleDryContact3";
			this.labelTitleDryContact3.Size = new System.Drawing.Size(230, 30);
			this.labelTitleDryContact3.TabIndex = 698;
			this.labelTitleDryContact3.Text = "시건장치 제어3";
			this.labelTitleDryContact3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDryContact3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDryContact3.Visible = false;
			this.labelTitleDryContact3.Wordwrap = false;
			// 
			// labelTitleDryContact4
			// 
			this.labelTitleDryContact4.BackPictureBox = this.pictureBox1;
			this.labelTitleDryContact4.BackPictureBox1 = null;
			this.labelTitleDryContact4.BackPictureBox2 = null;
			this.labelTitleDryContact4.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDryContact4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDryContact4.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleDryContact4.ForeColor = System.Drawing.Color.White;
			this.labelTitleDryContact4.InitVisible = true;
			this.labelTitleDryContact4.LineSpacing = 0F;
			this.labelTitleDryContact4.Location = new System.Drawing.Point(388, 277);
			this.labelTitleDryContact4.Name = "labelTitleDryContact4";
			this.labelTitleDryContact4.Size = new System.Drawing.Size(230, 30);
			this.labelTitleDryContact4.TabIndex = 699;
			this.labelTitleDryContact4.Text = "시건장치 제어4";
			this.labelTitleDryContact4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDryContact4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDryContact4.Visible = false;
			this.labelTitleDryContact4.Wordwrap = false;
			// 
			// groupBoxBypass
			// 
			this.groupBoxBypass.BackPictureBox = this.pictureBox1;
			this.groupBoxBypass.BackPictureBox1 = null;
			this.groupBoxBypass.Controls.Add(this.buttonBypassRun);
			this.groupBoxBypass.Controls.Add(this.buttonBypassOnce);
			this.groupBoxBypass.Controls.Add(this.buttonBypassDirection);
			this.groupBoxBypass.Controls.Add(this.labelTitleBypass);
			this.groupBoxBypass.Controls.Add(this.smartSeparatorLine2);
			this.groupBoxBypass.FrameLineColor1 = System.Drawing.Color.Black;
			this.groupBoxBypass.FrameLineColor2 = System.Drawing.Color.Black;
			this.groupBoxBypass.FrameLineThickness = 1;
			this.groupBoxBypass.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Rectangle;
			this.groupBoxBypass.Image = null;
			this.groupBoxBypass.InitVisible = true;
			this.groupBoxBypass.Location = new System.Drawing.Point(367, 5);
			this.groupBoxBypass.Name = "groupBoxBypass";
			this.groupBoxBypass.RoundRadius = 5;
			this.groupBoxBypass.Size = new System.Drawing.Size(328, 76);
			this.groupBoxBypass.TabIndex = 701;
			this.groupBoxBypass.Text = "smartGroupBox1";
			this.groupBoxBypass.TextColor = System.Drawing.Color.Black;
			// 
			// groupBoxOB2
			// 
			this.groupBoxOB2.BackColor = System.Drawing.Color.Black;
			this.groupBoxOB2.BackPictureBox = null;
			this.groupBoxOB2.BackPictureBox1 = null;
			this.groupBoxOB2.Controls.Add(this.smartSeparatorLine4);
			this.groupBoxOB2.Controls.Add(this.labelTitleDispenser);
			this.groupBoxOB2.Controls.Add(this.labelTitleDispDelayTime2);
			this.groupBoxOB2.Controls.Add(this.labelDispDelayTime1);
			this.groupBoxOB2.Controls.Add(this.labelDispDelayTime2);
			this.groupBoxOB2.Controls.Add(this.labelTitleDispDelayTime1);
			this.groupBoxOB2.FrameLineColor1 = System.Drawing.Color.Black;
			this.groupBoxOB2.FrameLineColor2 = System.Drawing.Color.Black;
			this.groupBoxOB2.FrameLineThickness = 1;
			this.groupBoxOB2.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Rectangle;
			this.groupBoxOB2.Image = null;
			this.groupBoxOB2.InitVisible = true;
			this.groupBoxOB2.Location = new System.Drawing.Point(367, 80);
			this.groupBoxOB2.Name = "groupBoxOB2";
			this.groupBoxOB2.RoundRadius = 5;
			this.groupBoxOB2.Size = new System.Drawing.Size(328, 83);
			this.groupBoxOB2.TabIndex = 710;
			this.groupBoxOB2.Text = "smartGroupBox1";
			this.groupBoxOB2.TextColor = System.Drawing.Color.Black;
			// 
			// smartSeparatorLine4
			// 
			this.smartSeparatorLine4.InitVisible = true;
			this.smartSeparatorLine4.Line1Color = System.Drawing.Color.DimGray;
			this.smartSeparatorLine4.Line1Width = 1F;
			this.smartSeparatorLine4.Line2Color = System.Drawing.Color.LightGray;
			this.smartSeparatorLine4.Line2Visible = true;
			this.smartSeparatorLine4.Line2Width = 1F;
			this.smartSeparatorLine4.LineDirection = SmartX.SmartSeparatorLine.DIR.Horizontal;
			this.smartSeparatorLine4.Location = new System.Drawing.Point(3, 75);
			this.smartSeparatorLine4.Name = "smartSeparatorLine4";
			this.smartSeparatorLine4.Size = new System.Drawing.Size(320, 2);
			this.smartSeparatorLine4.TabIndex = 688;
			this.smartSeparatorLine4.Text = "smartSeparatorLine4";
			// 
			// labelTitleDispenser
			// 
			this.labelTitleDispenser.BackColor = System.Drawing.Color.Black;
			this.labelTitleDispenser.BackPictureBox = null;
			this.labelTitleDispenser.BackPictureBox1 = null;
			this.labelTitleDispenser.BackPictureBox2 = null;
			this.labelTitleDispenser.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDispenser.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDispenser.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitleDispenser.ForeColor = System.Drawing.Color.White;
			this.labelTitleDispenser.InitVisible = true;
			this.labelTitleDispenser.LineSpacing = 0F;
			this.labelTitleDispenser.Location = new System.Drawing.Point(3, 3);
			this.labelTitleDispenser.Name = "labelTitleDispenser";
			this.labelTitleDispenser.Size = new System.Drawing.Size(100, 66);
			this.labelTitleDispenser.TabIndex = 707;
			this.labelTitleDispenser.Text = "디스펜서";
			this.labelTitleDispenser.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDispenser.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDispenser.Wordwrap = false;
			// 
			// labelTitleDispDelayTime2
			// 
			this.labelTitleDispDelayTime2.BackColor = System.Drawing.Color.Black;
			this.labelTitleDispDelayTime2.BackPictureBox = null;
			this.labelTitleDispDelayTime2.BackPictureBox1 = null;
			this.labelTitleDispDelayTime2.BackPictureBox2 = null;
			this.labelTitleDispDelayTime2.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDispDelayTime2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDispDelayTime2.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleDispDelayTime2.ForeColor = System.Drawing.Color.White;
			this.labelTitleDispDelayTime2.InitVisible = true;
			this.labelTitleDispDelayTime2.LineSpacing = 0F;
			this.labelTitleDispDelayTime2.Location = new System.Drawing.Point(109, 39);
			this.labelTitleDispDelayTime2.Name = "labelTitleDispDelayTime2";
			this.labelTitleDispDelayTime2.Size = new System.Drawing.Size(100, 30);
			this.labelTitleDispDelayTime2.TabIndex = 703;
			this.labelTitleDispDelayTime2.Text = "지연시간2";
			this.labelTitleDispDelayTime2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDispDelayTime2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDispDelayTime2.Wordwrap = false;
			// 
			// labelDispDelayTime1
			// 
			this.labelDispDelayTime1.BackColor = System.Drawing.SystemColors.Window;
			this.labelDispDelayTime1.BackPictureBox = null;
			this.labelDispDelayTime1.BackPictureBox1 = null;
			this.labelDispDelayTime1.BackPictureBox2 = null;
			this.labelDispDelayTime1.BorderColor = System.Drawing.Color.Black;
			this.labelDispDelayTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDispDelayTime1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelDispDelayTime1.InitVisible = true;
			this.labelDispDelayTime1.LineSpacing = 0F;
			this.labelDispDelayTime1.Location = new System.Drawing.Point(215, 3);
			this.labelDispDelayTime1.Name = "labelDispDelayTime1";
			this.labelDispDelayTime1.Size = new System.Drawing.Size(100, 30);
			this.labelDispDelayTime1.TabIndex = 706;
			this.labelDispDelayTime1.Text = "100";
			this.labelDispDelayTime1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelDispDelayTime1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelDispDelayTime1.Wordwrap = false;
			this.labelDispDelayTime1.Click += new System.EventHandler(this.labelDelayTime1_Click);
			// 
			// labelDispDelayTime2
			// 
			this.labelDispDelayTime2.BackColor = System.Drawing.SystemColors.Window;
			this.labelDispDelayTime2.BackPictureBox = null;
			this.labelDispDelayTime2.BackPictureBox1 = null;
			this.labelDispDelayTime2.BackPictureBox2 = null;
			this.labelDispDelayTime2.BorderColor = System.Drawing.Color.Black;
			this.labelDispDelayTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDispDelayTime2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.labelDispDelayTime2.InitVisible = true;
			this.labelDispDelayTime2.LineSpacing = 0F;
			this.labelDispDelayTime2.Location = new System.Drawing.Point(215, 39);
			this.labelDispDelayTime2.Name = "labelDispDelayTime2";
			this.labelDispDelayTime2.Size = new System.Drawing.Size(100, 30);
			this.labelDispDelayTime2.TabIndex = 704;
			this.labelDispDelayTime2.Text = "100";
			this.labelDispDelayTime2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelDispDelayTime2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelDispDelayTime2.Wordwrap = false;
			this.labelDispDelayTime2.Click += new System.EventHandler(this.labelDelayTime2_Click);
			// 
			// labelTitleDispDelayTime1
			// 
			this.labelTitleDispDelayTime1.BackColor = System.Drawing.Color.Black;
			this.labelTitleDispDelayTime1.BackPictureBox = null;
			this.labelTitleDispDelayTime1.BackPictureBox1 = null;
			this.labelTitleDispDelayTime1.BackPictureBox2 = null;
			this.labelTitleDispDelayTime1.BorderColor = System.Drawing.Color.Black;
			this.labelTitleDispDelayTime1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTitleDispDelayTime1.Font = new System.Drawing.Font("새굴림", 10F);
			this.labelTitleDispDelayTime1.ForeColor = System.Drawing.Color.White;
			this.labelTitleDispDelayTime1.InitVisible = true;
			this.labelTitleDispDelayTime1.LineSpacing = 0F;
			this.labelTitleDispDelayTime1.Location = new System.Drawing.Point(109, 3);
			this.labelTitleDispDelayTime1.Name = "labelTitleDispDelayTime1";
			this.labelTitleDispDelayTime1.Size = new System.Drawing.Size(100, 30);
			this.labelTitleDispDelayTime1.TabIndex = 705;
			this.labelTitleDispDelayTime1.Text = "지연시간1";
			this.labelTitleDispDelayTime1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleDispDelayTime1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelTitleDispDelayTime1.Wordwrap = false;
			// 
			// ControlMainSubMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.groupBoxOB2);
			this.Controls.Add(this.groupBoxBypass);
			this.Controls.Add(this.labelTitleDryContact4);
			this.Controls.Add(this.labelTitleDryContact3);
			this.Controls.Add(this.labelTitleDryContact2);
			this.Controls.Add(this.labelTitleDryContact1);
			this.Controls.Add(this.smartSeparatorLine1);
			this.Controls.Add(this.buttonDry1);
			this.Controls.Add(this.smartSeparatorLine3);
			this.Controls.Add(this.buttonDry2);
			this.Controls.Add(this.buttonDry3);
			this.Controls.Add(this.buttonDry4);
			this.Controls.Add(this.groupBoxAutoZero);
			this.Controls.Add(this.groupBoxSorter);
			this.Controls.Add(this.pictureBox1);
			this.Name = "ControlMainSubMenu";
			this.Size = new System.Drawing.Size(710, 320);
			this.panelAutoZero.ResumeLayout(false);
			this.groupBoxSorter.ResumeLayout(false);
			this.groupBoxAutoZero.ResumeLayout(false);
			this.groupBoxBypass.ResumeLayout(false);
			this.groupBoxOB2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        /// <summary>
        /// The parent must be a FormMainDisplay whose own ParentForm is already usable, because
        /// InitializeDesign reads the language through it during construction.
        /// </summary>
        public ControlMainSubMenu(FormMainDisplay parent)
        {
            // Must come first, because the later calls set text, images and items on controls that
            // only exist after this.
            InitializeComponent();

            // Set before InitializeDesign and DefaultSetting, since both go through
            // ParentForm.ParentForm and would fail on a null reference otherwise.
            this.ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        /// <summary>
        /// Returns the FormMainDisplay given to the constructor, not the form found by walking up
        /// the control tree.
        /// </summary>
        public FormMainDisplay ParentForm
        {
            get { return m_ParentForm; }
            set { m_ParentForm = value; }
        }

		/// <summary>
		/// Localizes texts, bypass button images and sorter mode entries from
		/// SystemConfig1.Language. Czech has an empty branch, so under Czech the designer's Korean
		/// texts and resource images stay and both sorter combo boxes get no entries. Any unlisted
		/// language falls to the last branch.
		/// </summary>
		public void InitializeDesign()
		{
            // Source of the localized button bitmaps. Each image is wrapped in a new Bitmap before
            // it is assigned to a button.
            ITC81DB_ImageDll.Class1 imageController = new ITC81DB_ImageDll.Class1();

            // English branch. It uses the unsuffixed Pass Only and Check Once images, which the
            // Spanish branch and the default branch's Pass Only pair also use.
            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
			{
                this.buttonBypassDirection.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Down));
                this.buttonBypassDirection.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Up));
                this.buttonBypassOnce.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Down));
                this.buttonBypassOnce.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Up));

                this.labelTitleBypass.Text = "Bypass";
				this.labelTitleSorterSettings.Text = "Sorter settings";
				this.labelTitleAutoZero.Text = "Auto Zero";
                this.labelTitleSorterA.Text = "Sorter A";
				this.labelTitleSorterB.Text = "Sorter B";
				this.labelTitleSorterMode.Text = "Mode";
                this.labelTitleSorterDelayTime.Text = "Delay time";
                this.labelTitleSorterRunTime.Text = "Run time";
                this.labelTitleMode1Time.Text = "Time";
                this.labelTitleMode1Range.Text = "Range";
                this.labelTitleMode1Variate.Text = "Variation";
                this.radioButtonMode1High.Text = "High";
                this.radioButtonMode1Middle.Text = "Middle";
                this.radioButtonMode1Low.Text = "Low";
                this.radioButtonMode1UserSetting.Text = "User Setting";
                this.labelTitleDryContact1.Text = "Latch control1";
                this.labelTitleDryContact2.Text = "Latch control2";
                this.labelTitleDryContact3.Text = "Latch control3";
                this.labelTitleDryContact4.Text = "Latch control4";

                // The handler is detached while items are replaced and an index is chosen, so the
                // programmatic selection raises no SelectedIndexChanged, and it is attached again
                // right after.
                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("None");
                this.comboBoxSorterA.Items.Add("Over");
                this.comboBoxSorterA.Items.Add("Under");
                this.comboBoxSorterA.Items.Add("NG");
                // Every language fills both combo boxes in the same order (none, over, under, NG
                // equivalents), so an index means the same mode in every language. The default is
                // index 1 for A and index 2 for B.
                this.comboBoxSorterA.SelectedIndex = 1;
                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("None");
                this.comboBoxSorterB.Items.Add("Over");
                this.comboBoxSorterB.Items.Add("Under");
                this.comboBoxSorterB.Items.Add("NG");
                this.comboBoxSorterB.SelectedIndex = 2;
                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


                this.labelTitleDispDelayTime1.Text = "Delay 1 time";
                this.labelTitleDispDelayTime2.Text = "Delay 2 time";
                this.labelTitleDispenser.Text = "Dispenser";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
			{
                // Chinese branch, using the _Ch image variants for both bypass toggles.
                this.buttonBypassDirection.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Down_Ch));
                this.buttonBypassDirection.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Up_Ch));
                this.buttonBypassOnce.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Down_Ch));
                this.buttonBypassOnce.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Up_Ch));

                this.labelTitleBypass.Text = "旁路";
				this.labelTitleSorterSettings.Text = "筛选设定";
                this.labelTitleAutoZero.Text = "自动零点跟踪";
                this.labelTitleSorterA.Text = "分类机A";
                this.labelTitleSorterB.Text = "分类机B";
                this.labelTitleSorterMode.Text = "模式";
                this.labelTitleSorterDelayTime.Text = "延迟时间";
                this.labelTitleSorterRunTime.Text = "运行时间";
                this.labelTitleMode1Time.Text = "时间";
                this.labelTitleMode1Range.Text = "范围";
                this.labelTitleMode1Variate.Text = "变化";
                this.radioButtonMode1High.Text = "高";
                this.radioButtonMode1Middle.Text = "中间";
                this.radioButtonMode1Low.Text = "低";
                this.radioButtonMode1UserSetting.Text = "用户设置";
                this.labelTitleDryContact1.Text = "闩锁控制1";
                this.labelTitleDryContact2.Text = "闩锁控制2";
                this.labelTitleDryContact3.Text = "闩锁控制3";
                this.labelTitleDryContact4.Text = "闩锁控制4";

				this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("不使用");
                this.comboBoxSorterA.Items.Add("超过");
                this.comboBoxSorterA.Items.Add("低于");
                this.comboBoxSorterA.Items.Add("不良");
                this.comboBoxSorterA.SelectedIndex = 1;
				this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

				this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("不使用");
                this.comboBoxSorterB.Items.Add("超过");
                this.comboBoxSorterB.Items.Add("低于");
				this.comboBoxSorterB.Items.Add("不良");
                this.comboBoxSorterB.SelectedIndex = 2;
				this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


                this.labelTitleDispDelayTime1.Text = "延迟1时间";
                this.labelTitleDispDelayTime2.Text = "延迟2时间";
                this.labelTitleDispenser.Text = "自动售货机";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
			{
                // Russian branch, using the _Ru image variants.
                this.buttonBypassDirection.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Down_Ru));
                this.buttonBypassDirection.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Up_Ru));
                this.buttonBypassOnce.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Down_Ru));
                this.buttonBypassOnce.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Up_Ru));

                this.labelTitleBypass.Text = "Транспортера";
                this.labelTitleSorterSettings.Text = "Настройка сортировки";
                this.labelTitleAutoZero.Text = "Автоотслеживание нуля";
                // Both sorter title labels get one shared 9 pt Font instance in place of their
                // designer 11 pt fonts. This happens only in this branch.
                this.labelTitleSorterA.Font = this.labelTitleSorterB.Font = new Font("새굴림", 9);
                this.labelTitleSorterA.Text = "Сортировщик А";
                this.labelTitleSorterB.Text = "Сортировщик В";
                this.labelTitleSorterMode.Text = "Режим";
                this.labelTitleSorterDelayTime.Text = "задержки";
                this.labelTitleSorterRunTime.Text = "выполнения";
                this.labelTitleMode1Time.Text = "Время";
                this.labelTitleMode1Range.Text = "Диапазон";
                this.labelTitleMode1Variate.Text = "Регулировка";
                this.radioButtonMode1High.Text = "Высокий";
                this.radioButtonMode1Middle.Text = "Средний";
                this.radioButtonMode1Low.Text = "Низкий";
                this.radioButtonMode1UserSetting.Text = "Пользователя";
                this.labelTitleDryContact1.Text = "контроль защелки1";
                this.labelTitleDryContact2.Text = "контроль защелки2";
                this.labelTitleDryContact3.Text = "контроль защелки3";
                this.labelTitleDryContact4.Text = "контроль защелки4";

                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("Нет");
                this.comboBoxSorterA.Items.Add("Много");
                this.comboBoxSorterA.Items.Add("Мало");
                this.comboBoxSorterA.Items.Add("Дефект");
                this.comboBoxSorterA.SelectedIndex = 1;
                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("Нет");
                this.comboBoxSorterB.Items.Add("Много");
                this.comboBoxSorterB.Items.Add("Мало");
                this.comboBoxSorterB.Items.Add("Дефект");
                this.comboBoxSorterB.SelectedIndex = 2;
                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


                this.labelTitleDispDelayTime1.Text = "Время задержки1";
                this.labelTitleDispDelayTime2.Text = "Время задержки2";
                this.labelTitleDispenser.Text = "распылитель";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
			{
                // German branch, using the _Ge image variants.
                this.buttonBypassDirection.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Down_Ge));
                this.buttonBypassDirection.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Up_Ge));
                this.buttonBypassOnce.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Down_Ge));
                this.buttonBypassOnce.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Up_Ge));

                this.labelTitleBypass.Text = "Bypass";
                this.labelTitleSorterSettings.Text = "Sortierereinstellung";
                this.labelTitleAutoZero.Text = "Automatische Nullung";
                this.labelTitleSorterA.Text = "Sortierer A";
                this.labelTitleSorterB.Text = "Sortierer B";
                this.labelTitleSorterMode.Text = "Modus";
                this.labelTitleSorterDelayTime.Text = "Vezögerung";
                this.labelTitleSorterRunTime.Text = "Laufzeit";
                this.labelTitleMode1Time.Text = "Zeit";
                this.labelTitleMode1Range.Text = "Bereich";
                this.labelTitleMode1Variate.Text = "Unterschied";
                this.labelTitleDryContact1.Text = "Trockener Kontakt";
                this.radioButtonMode1High.Text = "Hoch";
                this.radioButtonMode1Middle.Text = "Mitte";
                this.radioButtonMode1Low.Text = "Niedrig";
                this.radioButtonMode1UserSetting.Text = "Nutzer";
                // labelTitleDryContact1 was already given a German text a few lines up. This later
                // assignment is the one that remains.
                this.labelTitleDryContact1.Text = "Verriegelungssteuerung1";
                this.labelTitleDryContact2.Text = "Verriegelungssteuerung2";
                this.labelTitleDryContact3.Text = "Verriegelungssteuerung3";
                this.labelTitleDryContact4.Text = "Verriegelungssteuerung4";

                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("Keiner");
                this.comboBoxSorterA.Items.Add("Max.");
                this.comboBoxSorterA.Items.Add("Min.");
                this.comboBoxSorterA.Items.Add("Schlecht");
                this.comboBoxSorterA.SelectedIndex = 1;
                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("Keiner");
                this.comboBoxSorterB.Items.Add("Max.");
                this.comboBoxSorterB.Items.Add("Min.");
                this.comboBoxSorterB.Items.Add("Schlecht");
                this.comboBoxSorterB.SelectedIndex = 2;
                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


                this.labelTitleDispDelayTime1.Text = "Vezögerung 1";
                this.labelTitleDispDelayTime2.Text = "Vezögerung 2";
                this.labelTitleDispenser.Text = "Spender";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
			{
                // Spanish branch. It reuses the English images, so its bypass buttons show the
                // same artwork as English.
                this.buttonBypassDirection.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Down));
                this.buttonBypassDirection.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Up));
                this.buttonBypassOnce.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Down));
                this.buttonBypassOnce.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Up));

                this.labelTitleBypass.Text = "Bypass";
                this.labelTitleSorterSettings.Text = "Clasificador";
                this.labelTitleAutoZero.Text = "Seguimiento de cero";
                this.labelTitleSorterA.Text = "Clasificador A";
                this.labelTitleSorterB.Text = "Clasificador B";
                this.labelTitleSorterMode.Text = "Modo";
                this.labelTitleSorterDelayTime.Text = "Retardo";
                this.labelTitleSorterRunTime.Text = "Ejecución";
                this.labelTitleMode1Time.Text = "Tiempo";
                this.labelTitleMode1Range.Text = "Distancia";
                this.labelTitleMode1Variate.Text = "Variación";
                this.radioButtonMode1High.Text = "Alto";
                this.radioButtonMode1Middle.Text = "Medio";
                this.radioButtonMode1Low.Text = "Bajo";
                this.radioButtonMode1UserSetting.Text = "Usuario";
                this.labelTitleDryContact1.Text = "Control de pestillo1";
                this.labelTitleDryContact2.Text = "Control de pestillo2";
                this.labelTitleDryContact3.Text = "Control de pestillo3";
                this.labelTitleDryContact4.Text = "Control de pestillo4";

                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("Ninguna");
                this.comboBoxSorterA.Items.Add("Superior");
                this.comboBoxSorterA.Items.Add("Inferior");
                this.comboBoxSorterA.Items.Add("NG");
                this.comboBoxSorterA.SelectedIndex = 1;
                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("Ninguna");
                this.comboBoxSorterB.Items.Add("Superior");
                this.comboBoxSorterB.Items.Add("Inferior");
                this.comboBoxSorterB.Items.Add("NG");
                this.comboBoxSorterB.SelectedIndex = 2;
                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


                this.labelTitleDispDelayTime1.Text = "1 Tiempo de retardo";
                this.labelTitleDispDelayTime2.Text = "2 Tiempo de retardo";
                this.labelTitleDispenser.Text = "dispensador";
			}
            else
            {
                // Default branch, used for any language not matched above. It mixes the unsuffixed
                // Pass Only images with the _Kr Check Once images and writes Korean titles with
                // English radio texts.
                this.buttonBypassDirection.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Down));
                this.buttonBypassDirection.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Pass_Only_Up));
                this.buttonBypassOnce.DownImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Down_Kr));
                this.buttonBypassOnce.UpImage = new Bitmap(imageController.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.btn_Check_once_Up_Kr));

                this.labelTitleBypass.Text = "Bypass";
				this.labelTitleSorterSettings.Text = "선별기 설정";
                this.labelTitleAutoZero.Text = "자동 영점";
                this.labelTitleSorterA.Text = "선별부 A";
                this.labelTitleSorterB.Text = "선별부 B";
                this.labelTitleSorterMode.Text = "모드";
                this.labelTitleSorterDelayTime.Text = "지연시간";
                this.labelTitleSorterRunTime.Text = "동작시간";
                this.labelTitleMode1Time.Text = "시간";
                this.labelTitleMode1Range.Text = "범위";
                this.labelTitleMode1Variate.Text = "변량";
                this.radioButtonMode1High.Text = "High";
                this.radioButtonMode1Middle.Text = "Middle";
                this.radioButtonMode1Low.Text = "Low";
                this.radioButtonMode1UserSetting.Text = "User Setting";
                this.labelTitleDryContact1.Text = "시건장치 제어1";
                this.labelTitleDryContact2.Text = "시건장치 제어2";
                this.labelTitleDryContact3.Text = "시건장치 제어3";
                this.labelTitleDryContact4.Text = "시건장치 제어4";

				this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("사용안함");
                this.comboBoxSorterA.Items.Add("과량");
                this.comboBoxSorterA.Items.Add("경량");
                this.comboBoxSorterA.Items.Add("불량");
                this.comboBoxSorterA.SelectedIndex = 1;
				this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

				this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("사용안함");
                this.comboBoxSorterB.Items.Add("과량");
                this.comboBoxSorterB.Items.Add("경량");
                this.comboBoxSorterB.Items.Add("불량");
                this.comboBoxSorterB.SelectedIndex = 2;
				this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


                this.labelTitleDispDelayTime1.Text = "지연시간 1";
                this.labelTitleDispDelayTime2.Text = "지연시간 2";
                this.labelTitleDispenser.Text = "디스펜서";
            }
		}

		/// <summary>
		/// Fills the variation combo box once, at construction. UpdateZero1ParameterDisplay later
		/// chooses the index but never changes the items.
		/// </summary>
		private void DefaultSetting()
		{
			// Detached so that adding items and setting index 0 does not run the handler, which
			// would otherwise write a variation to the board and save the parameter file during
			// construction.
			this.comboBoxMode1Variate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
			this.comboBoxMode1Variate.Items.Clear();
			// Items are boxed doubles, so SelectedItem returns a double. Only SelectedIndex is
			// ever used, for example 0.5 is index 2.
			this.comboBoxMode1Variate.Items.Add(0.1);
			this.comboBoxMode1Variate.Items.Add(0.2);
			this.comboBoxMode1Variate.Items.Add(0.5);
			this.comboBoxMode1Variate.Items.Add(1.0);
			this.comboBoxMode1Variate.SelectedIndex = 0;
			this.comboBoxMode1Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
		}

		/// <summary>
		/// Sets the enabled look of the auto-zero time and range labels and the variation combo
		/// box. Black text with Enabled true means editable, DarkGray with Enabled false means
		/// locked. The combo box only gets its Enabled flag.
		/// </summary>
		private void ControlEnableMode1(bool time, bool range, bool variate)
		{
			if (time)
			{
				// Each property is compared before it is assigned, so repeated refreshes with the
				// same mode leave the controls untouched.
				if (this.labelMode1Time.ForeColor != Color.Black)
				{
                    this.labelMode1Time.ForeColor = Color.Black;
				}
			}
			else
			{
				if (this.labelMode1Time.ForeColor != Color.DarkGray)
				{
                    this.labelMode1Time.ForeColor = Color.DarkGray;
				}
			}

			if (range)
			{
				if (this.labelMode1Range.ForeColor != Color.Black)
				{
                    this.labelMode1Range.ForeColor = Color.Black;
				}
			}
			else
			{
				if (this.labelMode1Range.ForeColor != Color.DarkGray)
				{
                    this.labelMode1Range.ForeColor = Color.DarkGray;
				}
			}


			// Enabled is set after the colors and, like them, only when it differs from the wanted
			// value.
			if (this.labelMode1Time.Enabled != time)
			{
                this.labelMode1Time.Enabled = time;
			}
			if (this.labelMode1Range.Enabled != range)
			{
                this.labelMode1Range.Enabled = range;
			}
			if (this.comboBoxMode1Variate.Enabled != variate)
			{
				this.comboBoxMode1Variate.Enabled = variate;
			}
		}

		/// <summary>
		/// Only Stop unlocks the two dispenser delay labels. Every other status disables them and
		/// turns their text DarkGray.
		/// </summary>
		public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
		{
			if (status == DataStore.EquipmentStatus.Stop)
			{
                this.labelDispDelayTime1.Enabled = true;
                this.labelDispDelayTime2.Enabled = true;

                this.labelDispDelayTime1.ForeColor = Color.Black;
                this.labelDispDelayTime2.ForeColor = Color.Black;
			}
			else
			{
                this.labelDispDelayTime1.Enabled = false;
                this.labelDispDelayTime2.Enabled = false;

                this.labelDispDelayTime1.ForeColor = Color.DarkGray;
                this.labelDispDelayTime2.ForeColor = Color.DarkGray;
			}
		}

		/// <summary>
		/// Enables or disables the sorter, auto-zero and bypass groups together for the user's
		/// group, then recomputes the latch rows for the same group.
		/// </summary>
		private void UpdateDisplayUser(UserItem user)
		{
			switch (user.Group)
			{
				case DataStore.UserGroup.LogOut:
					this.groupBoxSorter.Enabled = false;
					this.groupBoxAutoZero.Enabled = false;
                    this.groupBoxBypass.Enabled = false;
					break;
				case DataStore.UserGroup.Level1Operator:
					this.groupBoxSorter.Enabled = false;
					this.groupBoxAutoZero.Enabled = false;
                    this.groupBoxBypass.Enabled = false;
					break;
				case DataStore.UserGroup.Level2Engineer:
					this.groupBoxSorter.Enabled = true;
					this.groupBoxAutoZero.Enabled = true;
					this.groupBoxBypass.Enabled = true;
					break;
				case DataStore.UserGroup.Level3Manager:
					this.groupBoxSorter.Enabled = true;
					this.groupBoxAutoZero.Enabled = true;
					this.groupBoxBypass.Enabled = true;
					break;
				case DataStore.UserGroup.Level4Developer:
					this.groupBoxSorter.Enabled = true;
					this.groupBoxAutoZero.Enabled = true;
					this.groupBoxBypass.Enabled = true;
					break;
				// NotLogin gets the same full access as Levels 2 to 4.
				case DataStore.UserGroup.NotLogin:
					this.groupBoxSorter.Enabled = true;
					this.groupBoxAutoZero.Enabled = true;
					this.groupBoxBypass.Enabled = true;
					break;
				// Any group not listed above is treated like LogOut and Level 1 and gets all three
				// groups disabled.
				default:
					this.groupBoxSorter.Enabled = false;
					this.groupBoxAutoZero.Enabled = false;
					this.groupBoxBypass.Enabled = false;
					break;
			}

            // Called on every user update, so latch visibility and row positions follow the
            // current CurrentSystemParameter3 each time the display is refreshed for a user.
            this.UpdateDryContactControl(this.ParentForm.ParentForm.CurrentSystemParameter3, user.Group);
		}

        /// <summary>
        /// Enables the latch buttons by user group, then shows only the outputs whose mode is "10"
        /// and packs the visible rows upward so they sit without gaps. It can be called again at
        /// any time: a row at its own index goes back to its designer position, which undoes
        /// earlier packing.
        /// </summary>
        public void UpdateDryContactControl(SystemParameter3 item, DataStore.UserGroup userGroup)
        {
            // Counts the visible rows placed so far and so decides the next visible row's slot.
            // Contact 1 is never moved because it can only ever be in slot 0.
            int temp = 0;

            // Unlike UpdateDisplayUser's default case, only Level1Operator and LogOut lock these
            // buttons here. Any other group, listed or not, enables them.
            if (userGroup == DataStore.UserGroup.Level1Operator || userGroup == DataStore.UserGroup.LogOut)
            {
                this.buttonDry1.Enabled = false;
                this.buttonDry2.Enabled = false;
                this.buttonDry3.Enabled = false;
                this.buttonDry4.Enabled = false;
            }
            else
            {
                this.buttonDry1.Enabled = true;
                this.buttonDry2.Enabled = true;
                this.buttonDry3.Enabled = true;
                this.buttonDry4.Enabled = true;
            }

            // The mode is compared as a string, so only exactly "10" shows the row. A padded value
            // such as " 10" keeps it hidden.
            if (item.ExternalOut1Mode == "10")
            {
                this.labelTitleDryContact1.Visible = true;
                this.buttonDry1.Visible = true;
                ++temp;
            }
            else
            {
                this.labelTitleDryContact1.Visible = false;
                this.buttonDry1.Visible = false;
            }

            if (item.ExternalOut2Mode == "10")
            {
                // temp counts how many of the earlier contacts are visible. Rows moved here go to
                // y = 169, 205, 241 or 277, which are 36 pixels apart. For example, with only
                // contacts 2 and 4 set to "10", contact 2 goes to 169 and contact 4 to 205.
                if (temp == 1)
                {
                    this.labelTitleDryContact2.Location = new Point(388, 205);
                    this.buttonDry2.Location = new Point(624, 205);

                }
                else if (temp == 0)
                {
                    this.labelTitleDryContact2.Location = new Point(388, 169);
                    this.buttonDry2.Location = new Point(624, 169);
                }

                this.labelTitleDryContact2.Visible = true;
                this.buttonDry2.Visible = true;
                ++temp;
            }
            else
            {
                this.labelTitleDryContact2.Visible = false;
                this.buttonDry2.Visible = false;
            }

            if (item.ExternalOut3Mode == "10")
            {
                // Worked case with contacts 1, 3 and 4 set to "10": contact 1 stays at 169 and
                // temp becomes 1, contact 2 hides, contact 3 sees temp 1 and moves to 205, temp
                // becomes 2, and contact 4 sees temp 2 and moves to 241.
                if (temp == 2)
                {
                    this.labelTitleDryContact3.Location = new Point(388, 241);
                    this.buttonDry3.Location = new Point(624, 241);
                }
                else if (temp == 1)
                {
                    this.labelTitleDryContact3.Location = new Point(388, 205);
                    this.buttonDry3.Location = new Point(624, 205);
                }
                else if (temp == 0)
                {
                    this.labelTitleDryContact3.Location = new Point(388, 169);
                    this.buttonDry3.Location = new Point(624, 169);
                }

                this.labelTitleDryContact3.Visible = true;
                this.buttonDry3.Visible = true;
                ++temp;
            }
            else
            {
                this.labelTitleDryContact3.Visible = false;
                this.buttonDry3.Visible = false;
            }

            if (item.ExternalOut4Mode == "10")
            {
                // Contact 4 is the last row, so temp is not incremented after it is placed.
                if (temp == 3)
                {
                    this.labelTitleDryContact4.Location = new Point(388, 277);
                    this.buttonDry4.Location = new Point(624, 277);
                }
                else if (temp == 2)
                {
                    this.labelTitleDryContact4.Location = new Point(388, 241);
                    this.buttonDry4.Location = new Point(624, 241);
                }
                else if (temp == 1)
                {
                    this.labelTitleDryContact4.Location = new Point(388, 205);
                    this.buttonDry4.Location = new Point(624, 205);
                }
                else if (temp == 0)
                {
                    this.labelTitleDryContact4.Location = new Point(388, 169);
                    this.buttonDry4.Location = new Point(624, 169);
                }

                this.labelTitleDryContact4.Visible = true;
                this.buttonDry4.Visible = true;
            }
            else
            {
                this.labelTitleDryContact4.Visible = false;
                this.buttonDry4.Visible = false;
            }
        }

		/// <summary>
		/// Copies the current judgment and product items into the sorter and dispenser controls,
		/// and asks the main board to send ParameterRead4901. Each value is written only when the
		/// shown value differs, so calling it on every refresh leaves unchanged controls alone.
		/// </summary>
		public void UpdateControl(JudgmentSetItem item, SystemParameter4 parameter, ProductItem pItem)
		{
			int tmpInt = 0;
			string tmpString = "";

			// Both sorter handlers are removed before the indexes are set, and this method does
			// not add them back.
			this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
			this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);


			tmpInt = item.Sorter1Mode;
			// SelectedIndex must be -1 or within the item count, which is four after
			// InitializeDesign. A stored mode outside 0 to 3, or any mode under the Czech branch
			// where there are no items, makes this assignment throw ArgumentOutOfRangeException.
			if (this.comboBoxSorterA.SelectedIndex != tmpInt)
			{
				this.comboBoxSorterA.SelectedIndex = tmpInt;
			}

			tmpInt = item.Sorter1DelayTime;
			// Times are compared as decimal text. For example a stored 1000 matches the designer
			// text "1000" and causes no assignment.
			if (this.labelSorterADelayTime.Text != tmpInt.ToString())
			{
				this.labelSorterADelayTime.Text = tmpInt.ToString();
			}

			tmpInt = item.Sorter1RunTime;
			if (this.labelSorterARunTime.Text != tmpInt.ToString())
			{
				this.labelSorterARunTime.Text = tmpInt.ToString();
			}

            tmpInt = item.Sorter2Mode;
            if (this.comboBoxSorterB.SelectedIndex != tmpInt)
            {
                this.comboBoxSorterB.SelectedIndex = tmpInt;
            }

            tmpInt = item.Sorter2DelayTime;
            if (this.labelSorterBDelayTime.Text != tmpInt.ToString())
            {
                this.labelSorterBDelayTime.Text = tmpInt.ToString();
            }

			tmpInt = item.Sorter2RunTime;
			if (this.labelSorterBRunTime.Text != tmpInt.ToString())
			{
				this.labelSorterBRunTime.Text = tmpInt.ToString();
			}


            // Sent between the sorter and dispenser updates on every call, so each DisplayRefresh
            // also issues one read request to the main board.
            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4901, "");

            // OPT2
            tmpString = pItem.DispenserDelayTime1;
            // Dispenser delays are stored as strings on the product item and shown exactly as
            // stored, without trimming or parsing.
            if (this.labelDispDelayTime1.Text != tmpString)
            {
                this.labelDispDelayTime1.Text = tmpString;
            }

            tmpString = pItem.DispenserDelayTime2;
            if (this.labelDispDelayTime2.Text != tmpString)
            {
                this.labelDispDelayTime2.Text = tmpString;
            }
		}

		/// <summary>
		/// Shows the main board's auto-zero settings. Mode 4 unlocks time, range and variation, and
		/// modes 1 to 3 lock them. It reads the MainAutoZero1 fields, while the click handlers in
		/// this control write the LCDAutoZero1 fields of the same parameter object.
		/// </summary>
		public void UpdateZero1ParameterDisplay(SystemParameter4 item)
		{
			int tmpInt = 0;
			string tmpString = "";

			// int.Parse throws FormatException if the trimmed mode text is empty or not a number,
			// so the item must hold a numeric mode before this runs.
			tmpInt = int.Parse(item.MainAutoZero1Mode.Trim());
			// 4 matches "0004", which radioButtonMode1_Click writes for the user setting button.
			// This is the only mode that leaves time, range and variation editable.
			if (tmpInt == 4)
			{
				this.ControlEnableMode1(true, true, true);
				this.radioButtonMode1UserSetting.Checked = true;
			}
			else
			{
				// A mode other than 1 to 4 still locks the inputs but checks no radio button, so
				// whichever button was checked before stays checked.
				this.ControlEnableMode1(false, false, false);

				if (tmpInt == 1)
				{
					this.radioButtonMode1Low.Checked = true;
				}
				else if (tmpInt == 2)
				{
					this.radioButtonMode1Middle.Checked = true;
				}
				else if (tmpInt == 3)
				{
					this.radioButtonMode1High.Checked = true;
				}
			}

			// Both texts are trimmed before comparing, so padding in the stored fields never shows
			// and never counts as a change.
			tmpString = item.MainAutoZero1Time.Trim();
			if (this.labelMode1Time.Text != tmpString)
			{
				this.labelMode1Time.Text = tmpString;
			}

			tmpString = item.MainAutoZero1Range.Trim();
			if (this.labelMode1Range.Text != tmpString)
			{
				this.labelMode1Range.Text = tmpString;
			}

			// The variation is stored as an index, 0 to 3 for 0.1 to 1.0. A value outside that
			// range makes the SelectedIndex assignment below throw.
			tmpInt = int.Parse(item.MainAutoZero1Variate.Trim());

			// Without detaching, showing the board's value would run the change handler, which
			// writes the same value back to the board and saves the file.
			this.comboBoxMode1Variate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
			this.comboBoxMode1Variate.SelectedIndex = tmpInt;
			this.comboBoxMode1Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
		}

		/// <summary>
		/// True only while the bypass run button is in its Down state, whichever mode it is in.
		/// </summary>
		public bool CurrentStatusButtonBypassRun()
		{
			bool bResult = false;

			if (this.buttonBypassRun.ButtonStatus == SmartButton.BUTSTATUS.Down)
			{
				bResult = true;
			}
			else
			{
				bResult = false;
			}
			return bResult;
		}

		/// <summary>
		/// Enables the bypass run button for true and disables it for false.
		/// </summary>
		public void ChangeEnableButtonBypassRun(bool bValue)
		{
			if (bValue)
			{
				this.buttonBypassRun.Enabled = true;
			}
			else
			{
				this.buttonBypassRun.Enabled = false;
			}
		}

		/// <summary>
		/// Full refresh from the main form's state: user-based enabling and latch rows first, then
		/// the sorter and dispenser values, then dispenser group visibility.
		/// </summary>
		public void DisplayRefresh(SystemStatus status)
		{
            this.UpdateDisplayUser(status.CurrentUser);

            this.UpdateControl(this.ParentForm.ParentForm.CurrentJudgmentSetItem, this.ParentForm.ParentForm.CurrentSystemParameter4, this.ParentForm.ParentForm.CurrentProductItem);

            // The option board code is compared as the exact four-character string "0002". Any
            // other value hides the dispenser group.
            if (this.ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard == "0002")
            {
                this.groupBoxOB2.Visible = true;
            }
            else
            {
                this.groupBoxOB2.Visible = false;
            }
		}

		private void comboBoxSorterA_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Edits sorter A's delay time through a keypad seeded with the current text. Cancel
		/// changes nothing. An accepted value outside 0 to 9999 shows message 1 and changes
		/// nothing. A valid value updates the label and the judgment item, saves the item to file,
		/// then writes it to the main board.
		/// </summary>
		private void labelSorterDelayTime_Click(object sender, EventArgs e)
		{
			string setValue = "";

			// The keypad starts from the label's current text, so confirming without typing
			// resubmits the shown value.
			ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelSorterADelayTime.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

			if (numKeyPad.ShowDialog() == DialogResult.OK)
			{
				// Both ends are inclusive, so 0 and 9999 pass and 10000 is rejected.
				if (numKeyPad.doubleValue < 0 || numKeyPad.doubleValue > 9999)
				{
					ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
					dialogMessage.ShowDialog();
					return;
				}
				else
				{
					this.labelSorterADelayTime.Text = numKeyPad.StringValue;
                    // The item takes the keypad's integer value while the label takes its string
                    // value. The value sent to the board is built from the label text, not from
                    // the item.
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = numKeyPad.IntValue;

                    // ProductNumber is reduced by one to get the file index, so product 1 is saved
                    // at index 0. The save happens before the board write, so the file keeps the
                    // new value even if the transfer fails.
                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, 
                        this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    // The label text, for example "1500", goes through
                    // Helper.StringZeroFillDigits4 to build the data for Sorter1DelayTime.
                    setValue = Helper.StringZeroFillDigits4(this.labelSorterADelayTime.Text);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                        CommunicationAddress.Sorter1DelayTime, setValue);
				}
			}
		}

		/// <summary>
		/// Same flow as the sorter A delay handler, for Sorter1RunTime. Range 0 to 9999, save to
		/// the judgment file first, then write to the board.
		/// </summary>
		private void labelSorterRunTime_Click(object sender, EventArgs e)
		{
			string setValue = "";

			ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelSorterARunTime.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

			if (numKeyPad.ShowDialog() == DialogResult.OK)
			{
				if (numKeyPad.doubleValue < 0 || numKeyPad.doubleValue > 9999)
				{
					ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
					dialogMessage.ShowDialog();
					return;
				}
				else
				{
					this.labelSorterARunTime.Text = numKeyPad.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = numKeyPad.IntValue;

                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, 
                        this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    setValue = Helper.StringZeroFillDigits4(this.labelSorterARunTime.Text);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                        CommunicationAddress.Sorter1RunTime, setValue);
				}
			}
		}

		private void comboBoxSorterB_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Sorter B delay time, same flow, writing Sorter2DelayTime to the item and to the board.
		/// </summary>
		private void labelSorterBDelayTime_Click(object sender, EventArgs e)
		{
			string setValue = "";

			ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelSorterBDelayTime.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

			if (numKeyPad.ShowDialog() == DialogResult.OK)
			{
				if (numKeyPad.doubleValue < 0 || numKeyPad.doubleValue > 9999)
				{
					ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
					dialogMessage.ShowDialog();
					return;
				}
				else
				{
					this.labelSorterBDelayTime.Text = numKeyPad.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = numKeyPad.IntValue;

                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, 
                        this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    setValue = Helper.StringZeroFillDigits4(this.labelSorterBDelayTime.Text);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                        CommunicationAddress.Sorter2DelayTime, setValue);
				}
			}
		}

		/// <summary>
		/// Sorter B run time, same flow, writing Sorter2RunTime to the item and to the board.
		/// </summary>
		private void labelSorterBRunTime_Click(object sender, EventArgs e)
		{
			string setValue = "";

			ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelSorterBRunTime.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

			if (numKeyPad.ShowDialog() == DialogResult.OK)
			{
				if (numKeyPad.doubleValue < 0 || numKeyPad.doubleValue > 9999)
				{
					ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
					dialogMessage.ShowDialog();
					return;
				}
				else
				{
					this.labelSorterBRunTime.Text = numKeyPad.StringValue;
                    this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = numKeyPad.IntValue;

                    this.ParentForm.ParentForm.SaveJudgmentSetFile(this.ParentForm.ParentForm.CurrentJudgmentSetItem, 
                        this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    setValue = Helper.StringZeroFillDigits4(this.labelSorterBRunTime.Text);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                        CommunicationAddress.Sorter2RunTime, setValue);
				}
			}
		}

		/// <summary>
		/// Turns the clicked mode radio into a four-character mode, stores it as LCDAutoZero1Mode,
		/// saves parameter set 4, sends the whole set, then asks the board to send
		/// ParameterRead4901. Input locking is not changed here. It changes only when
		/// UpdateZero1ParameterDisplay later runs with the stored mode.
		/// </summary>
		private void radioButtonMode1_Click(object sender, EventArgs e)
		{
			string setValue = "";

			SmartRadioButton control = sender as SmartRadioButton;

			if (control == null)
			{
				return;
			}

			// Low, Middle, High and User setting map to "0001" to "0004", the same numbers
			// UpdateZero1ParameterDisplay reads back as 1 to 4.
			if (control.Equals(this.radioButtonMode1Low))
			{
				setValue = "0001";
			}
			else if (control.Equals(this.radioButtonMode1Middle))
			{
				setValue = "0002";
			}
			else if (control.Equals(this.radioButtonMode1High))
			{
				setValue = "0003";
			}
			else if (control.Equals(this.radioButtonMode1UserSetting))
			{
				setValue = "0004";
			}

            // Saved to file before any transfer, so the stored mode does not depend on the board
            // answering.
            this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode = setValue;
            this.ParentForm.ParentForm.SaveSystemParameter4File(this.ParentForm.ParentForm.CurrentSystemParameter4);

            // Sends the whole parameter set rather than one address, so every LCD field on
            // CurrentSystemParameter4 goes to the board, not only the mode.
            this.ParentForm.ParentForm.TransferParameter4();

            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, 
                CommunicationAddress.ParameterRead4901, "");
		}

		/// <summary>
		/// Runs only on user selection, because every programmatic index change in this control
		/// detaches it first. The new index is stored, sent to Zero1Variate, and then saved, in
		/// that order.
		/// </summary>
		private void comboBoxMode1Variate_SelectedIndexChanged(object sender, EventArgs e)
		{
			string setValue = "";

			// The index, not the value, becomes the data. For example choosing 0.5 gives index 2,
			// so "2" is passed to Helper.StringZeroFillDigits4.
			setValue = Helper.StringZeroFillDigits4(this.comboBoxMode1Variate.SelectedIndex.ToString());

            this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Variate = setValue;

            this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                CommunicationAddress.Zero1Variate, setValue);

            this.ParentForm.ParentForm.SaveSystemParameter4File(this.ParentForm.ParentForm.CurrentSystemParameter4);
		}

		/// <summary>
		/// Edits the auto-zero range. Unlike the sorter times it rejects 0. A valid entry goes to
		/// the label and to LCDAutoZero1Range, is written to the board, and only then is saved to
		/// file.
		/// </summary>
		private void labelMode1Range_Click(object sender, EventArgs e)
		{
			string setValue = "";

			ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelMode1Range.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

			if (numKeyPad.ShowDialog() == DialogResult.OK)
			{
				// Accepted range is 1 to 9999 inclusive, so 0 shows message 1 and leaves the label
				// and item unchanged.
				if (numKeyPad.doubleValue < 1 || numKeyPad.doubleValue > 9999)
				{
					ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
					dialogMessage.ShowDialog();
					return;
				}
				else
				{
					this.labelMode1Range.Text = numKeyPad.StringValue;

                    // The keypad string is stored as is. The zero-filled form is used only for the
                    // board write.
                    this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range = numKeyPad.StringValue;
					setValue = Helper.StringZeroFillDigits4(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                        CommunicationAddress.Zero1Range, setValue);


                    this.ParentForm.ParentForm.SaveSystemParameter4File(this.ParentForm.ParentForm.CurrentSystemParameter4);
				}
			}
		}

		/// <summary>
		/// Auto-zero time, same 1 to 9999 rule and same order as the range handler: label, item
		/// field LCDAutoZero1Time, board write to Zero1Time, then file save.
		/// </summary>
		private void labelMode1Time_Click(object sender, EventArgs e)
		{
			string setValue = "";

			ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelMode1Time.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

			if (numKeyPad.ShowDialog() == DialogResult.OK)
			{
				if (numKeyPad.doubleValue < 1 || numKeyPad.doubleValue > 9999)
				{
					ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
					dialogMessage.ShowDialog();
					return;
				}
				else
				{
					this.labelMode1Time.Text = numKeyPad.StringValue;

                    this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time = numKeyPad.StringValue;
                    setValue = Helper.StringZeroFillDigits4(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, 
                        CommunicationAddress.Zero1Time, setValue);

                    this.ParentForm.ParentForm.SaveSystemParameter4File(this.ParentForm.ParentForm.CurrentSystemParameter4);
				}
			}
		}

		/// <summary>
		/// Reads the toggle state after the click. Down means the NG direction (flag false) and Up
		/// means pass (flag true). The flag is changed only in memory and nothing is sent here.
		/// </summary>
		private void buttonBypassDirection_Click(object sender, EventArgs e)
		{
			if (this.buttonBypassDirection.ButtonStatus == SmartButton.BUTSTATUS.Down)
			{
                this.ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass = false;
			}
			else
			{
                this.ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass = true;
			}
		}

		/// <summary>
		/// Down clears IsBypassOnce and makes the run button a ToggleButton, Up sets it and makes
		/// the run button an OnOffButton. This changes which branch buttonBypassRun_Click takes
		/// next time.
		/// </summary>
		private void buttonBypassOnce_Click(object sender, EventArgs e)
		{
			if (this.buttonBypassOnce.ButtonStatus == SmartButton.BUTSTATUS.Down)
			{
                this.ParentForm.ParentForm.SystemConfig2.IsBypassOnce = false;
                this.buttonBypassRun.Mode = SmartButton.BUTTONMODE.ToggleButton;
			}
			else
			{
                this.ParentForm.ParentForm.SystemConfig2.IsBypassOnce = true;
                this.buttonBypassRun.Mode = SmartButton.BUTTONMODE.OnOffButton;
			}
		}

		/// <summary>
		/// Runs either a one-shot bypass or a latched bypass, depending on
		/// SystemConfig2.IsBypassOnce. Either way it shows the bypass image on both weight screens,
		/// blocks spot check, and sends the pass or NG form of the command according to
		/// IsBypassDirectionPass.
		/// </summary>
		private void buttonBypassRun_Click(object sender, EventArgs e)
		{
            // One-shot path. It ignores the button state, raises the main form's IsBypassOnce
            // flag, disables spot check and sends a single BypassOnce or ByNGOnce.
            if (this.ParentForm.ParentForm.SystemConfig2.IsBypassOnce)
			{
                this.ParentForm.ParentForm.IsBypassOnce = true;
                this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.ChangeToBypassImage();
                this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.ChangeToBypassImage();

                this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateSpotOrBypassImageVisibleStatus(true);
                this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateSpotOrBypassImageVisibleStatus(true);

                this.ParentForm.MainSpotCheck.ChangeEnableButtonSpotCheckRun(false);

                if (this.ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass)
				{
                    this.ParentForm.ParentForm.TransferData(CommunicationCommand.BypassOnce, CommunicationID.MainBoard);
				}
				else
				{
                    this.ParentForm.ParentForm.TransferData(CommunicationCommand.ByNGOnce, CommunicationID.MainBoard);
				}
			}
			else
			{
				if (this.buttonBypassRun.ButtonStatus == SmartButton.BUTSTATUS.Down)
				{
					// Latched bypass and spot check exclude each other. Bypass turns on only while
					// the spot-check run button is not down.
					if (!this.ParentForm.MainSpotCheck.CurrentStatusButtonSpotCheckRun())
					{
                        this.buttonBypassDirection.Enabled = false;
                        this.buttonBypassOnce.Enabled = false;

                        this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.ChangeToBypassImage();
                        this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.ChangeToBypassImage();

                        this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateSpotOrBypassImageVisibleStatus(true);
                        this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateSpotOrBypassImageVisibleStatus(true);

                        this.ParentForm.MainSpotCheck.ChangeEnableButtonSpotCheckRun(false);

                        if (this.ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass)
						{
                            this.ParentForm.ParentForm.TransferData(CommunicationCommand.BypassON, CommunicationID.MainBoard);
						}
						else
						{
                            this.ParentForm.ParentForm.TransferData(CommunicationCommand.ByNGON, CommunicationID.MainBoard);
						}
					}
					else
					{
						// Spot check is running, so the press is undone by releasing the button,
						// and no command is sent.
						this.buttonBypassRun.ButtonUp();
					}
				}
				else
				{
                    // Turning bypass off re-enables the direction and once toggles that were
                    // locked while it was on, hides the bypass images and lets spot check run
                    // again.
                    this.buttonBypassDirection.Enabled = true;
                    this.buttonBypassOnce.Enabled = true;

                    this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateSpotOrBypassImageVisibleStatus(false);
                    this.ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateSpotOrBypassImageVisibleStatus(false);

                    this.ParentForm.MainSpotCheck.ChangeEnableButtonSpotCheckRun(true);

                    // The direction toggle was disabled for the whole time bypass was on, so the
                    // OFF command always matches the ON variant sent earlier.
                    if (this.ParentForm.ParentForm.SystemConfig2.IsBypassDirectionPass)
					{
                        this.ParentForm.ParentForm.TransferData(CommunicationCommand.BypassOFF, CommunicationID.MainBoard);
					}
					else
					{
                        this.ParentForm.ParentForm.TransferData(CommunicationCommand.ByNGOFF, CommunicationID.MainBoard);
					}
				}
			}
		}

        /// <summary>
        /// Edits dispenser delay 1. Range 0 to 9999. A valid entry updates the label, stores the
        /// string on the current product item, saves the product file at ProductNumber minus one,
        /// then writes OPT2DelayTime1 to the main board.
        /// </summary>
        private void labelDelayTime1_Click(object sender, EventArgs e)
        {
            string setValue = "";

            ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelDispDelayTime1.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

            if (numKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (numKeyPad.doubleValue < 0 || numKeyPad.doubleValue > 9999)
                {
                    ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
                    dialogMessage.ShowDialog();
                    return;
                }
                else
                {
                    this.labelDispDelayTime1.Text = numKeyPad.StringValue;

                    setValue = Helper.StringZeroFillDigits4(this.labelDispDelayTime1.Text);

                    this.ParentForm.ParentForm.CurrentProductItem.DispenserDelayTime1 = numKeyPad.StringValue;
                    // The whole current product item is saved, so any other unsaved change on it
                    // is written to the file as well.
                    this.ParentForm.ParentForm.SaveProductFile(this.ParentForm.ParentForm.CurrentProductItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT2DelayTime1, setValue);
                }
            }
        }

        /// <summary>
        /// Dispenser delay 2, same flow as delay 1, writing DispenserDelayTime2 and OPT2DelayTime2.
        /// </summary>
        private void labelDelayTime2_Click(object sender, EventArgs e)
        {
            string setValue = "";

            ITC81DB.DialogForms.DialogFormNumKeyPad numKeyPad = new ITC81DB.DialogForms.DialogFormNumKeyPad(this.labelDispDelayTime2.Text, 4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

            if (numKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (numKeyPad.doubleValue < 0 || numKeyPad.doubleValue > 9999)
                {
                    ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage(1,
                        this.ParentForm.ParentForm.SystemConfig1.Language);
                    dialogMessage.ShowDialog();
                    return;
                }
                else
                {
                    this.labelDispDelayTime2.Text = numKeyPad.StringValue;

                    setValue = Helper.StringZeroFillDigits4(this.labelDispDelayTime2.Text);

                    this.ParentForm.ParentForm.CurrentProductItem.DispenserDelayTime2 = numKeyPad.StringValue;
                    this.ParentForm.ParentForm.SaveProductFile(this.ParentForm.ParentForm.CurrentProductItem, this.ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                    this.ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT2DelayTime2, setValue);
                }
            }
        }

        /// <summary>
        /// Each latch button sends an Output command with no data to its own sub board, 1 to 4 in
        /// button order. The buttons are OnOffButton mode, and their state is not read here.
        /// </summary>
        private void buttonDryContact_Click(object sender, EventArgs e)
        {
            SmartButton control = sender as SmartButton;

            if (control == null)
            {
                return;
            }

            // The sender is matched by reference against the four fields, so only these four
            // buttons send anything. Any other sender does nothing.
            if (control.Equals(this.buttonDry1))
            {
                this.ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard1);
            }
            else if (control.Equals(this.buttonDry2))
            {
                this.ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard2);
            }
            else if (control.Equals(this.buttonDry3))
            {
                this.ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard3);
            }
            else if (control.Equals(this.buttonDry4))
            {
                this.ParentForm.ParentForm.TransferData(CommunicationCommand.Output, CommunicationID.SubBoard4);
            }
        }
	}
}
