/*
 * Runs an I/O test screen that shows eight input channels as lamp labels and as an eight-trace
 * scrolling chart, and offers sixteen toggle buttons that switch outputs on the main board. The
 * constructor builds the designer controls and stores the owning FormMenu. DefaultSetting then
 * gathers the controls into ordered collections and sets up the chart, and InitializeDesign writes
 * the captions for the configured language. Output toggles and the polling timer send commands
 * through ParentForm.ParentForm.TransferDataStream. The public Update methods paint whatever
 * channel data the caller passes in. UpdateEquipmentStatusDisplay locks the output group while the
 * equipment status is Start.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using static ITC81DB.DataStore;
using InModbus;
using ITC81DB_ImageDll;
using SmartX;
using Color = System.Drawing.Color;

namespace ITC81DB.Controls {
	public class ControlCenterSystemIOTest : UserControl {
		/// <summary>
		/// Order matters here. InitializeComponent must create the controls before DefaultSetting
		/// collects them, and ParentForm must be set before InitializeDesign reads the language
		/// through it. InitializeDesign runs last so its captions replace the IN/OUT placeholders
		/// that DefaultSetting writes.
		/// </summary>
		public ControlCenterSystemIOTest(FormMenu parent)
		{
			InitializeComponent();

			ParentForm = parent;
			DefaultSetting();
			InitializeDesign();
		}

		/// <summary>
		/// Shadows the inherited Control.ParentForm, so inside this class ParentForm is the
		/// FormMenu passed to the constructor, and ParentForm.ParentForm reaches the form that owns
		/// the configuration and the communication.
		/// </summary>
		public FormMenu ParentForm
		{
			get { return m_ParentForm; }
			private set { m_ParentForm = value; }
		}

		public void InitializeDesign()
		{
			var imageDll = new Class1();
			// In every branch the input name labels are assigned in reverse: labelInputName1, the
			// top row at y=23, is PI8, and labelInputName8, the bottom row, is PhotoA.
			if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				groupBoxOutput.Text = "Output";
				groupBoxInput.Text = "Input";
				buttonOutput1.Text = "Buzzer";
				buttonOutput2.Text = "GRN Lamp";
				buttonOutput3.Text = "RED Lamp";
				buttonOutput4.Text = "YEL Lamp";
				buttonOutput5.Text = "OPT";
				buttonOutput6.Text = "SORT A";
				buttonOutput7.Text = "SORT B";
				buttonOutput8.Text = "Motor";
				buttonOutput9.Text = "DRY 1";
				buttonOutput10.Text = "DRY 2";
				buttonOutput11.Text = "DRY 3";
				buttonOutput12.Text = "DRY 4";
				buttonOutput13.Text = "DRY 5";
				buttonOutput14.Text = "DRY 6";
				buttonOutput15.Text = "DRY 7";
				buttonOutput16.Text = "DRY 8";
				labelInputName1.Text = "PI8";
				labelInputName2.Text = "PI7";
				labelInputName3.Text = "PI6";
				labelInputName4.Text = "PI5";
				labelInputName5.Text = "PI4";
				labelInputName6.Text = "PI3";
				labelInputName7.Text = "PhotoB";
				labelInputName8.Text = "PhotoA";
			}
			else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				groupBoxOutput.Text = "输出";
				groupBoxInput.Text = "输入";
				buttonOutput1.Text = "蜂鸣器";
				buttonOutput2.Text = "绿灯";
				buttonOutput3.Text = "红灯";
				buttonOutput4.Text = "黄灯";
				buttonOutput5.Text = "OPT";
				buttonOutput6.Text = "分类机A";
				buttonOutput7.Text = "分类机B";
				buttonOutput8.Text = "马达";
				buttonOutput9.Text = "无电压1";
				buttonOutput10.Text = "无电压2";
				buttonOutput11.Text = "无电压3";
				buttonOutput12.Text = "无电压4";
				buttonOutput13.Text = "无电压5";
				buttonOutput14.Text = "无电压6";
				buttonOutput15.Text = "无电压7";
				buttonOutput16.Text = "无电压8";
				labelInputName1.Text = "PI8";
				labelInputName2.Text = "PI7";
				labelInputName3.Text = "PI6";
				labelInputName4.Text = "PI5";
				labelInputName5.Text = "PI4";
				labelInputName6.Text = "PI3";
				labelInputName7.Text = "PhotoB";
				labelInputName8.Text = "PhotoA";
			}
			else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				groupBoxOutput.Text = "Выход";
				groupBoxInput.Text = "Вход";
				buttonOutput1.Text = "Сигнал";
				buttonOutput2.Text = "Зеленая";
				buttonOutput3.Text = "Красная";
				buttonOutput4.Text = "Желтая";
				buttonOutput5.Text = "[OPT]";
				buttonOutput6.Text = "[SORT A]";
				buttonOutput7.Text = "[SORT B]";
				buttonOutput8.Text = "[Motor]";
				buttonOutput9.Text = "[DRY 1]";
				buttonOutput10.Text = "[DRT 2]";
				buttonOutput11.Text = "[DRY 3]";
				buttonOutput12.Text = "[DRY 4]";
				buttonOutput13.Text = "[DRY 5]";
				buttonOutput14.Text = "[DRY 6]";
				buttonOutput15.Text = "[DRY 7]";
				buttonOutput16.Text = "[DRY 8]";
				labelInputName1.Text = "[PI8]";
				labelInputName2.Text = "[PI7]";
				labelInputName3.Text = "[PI6]";
				labelInputName4.Text = "[PI5]";
				labelInputName5.Text = "[PI4]";
				labelInputName6.Text = "[PI3]";
				labelInputName7.Text = "[PhotoB]";
				labelInputName8.Text = "[PhotoA]";
			}
			else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				groupBoxOutput.Text = "Ausgabe";
				groupBoxInput.Text = "Eingang";
				buttonOutput1.Text = "Summer";
				buttonOutput2.Text = "Grüne-Amp";
				buttonOutput3.Text = "Rote-Amp";
				buttonOutput4.Text = "Gelb-Amp";
				buttonOutput5.Text = "Möglichkeit";
				buttonOutput6.Text = "SORT-A";
				buttonOutput7.Text = "SORT-B";
				buttonOutput8.Text = "Motor";
				buttonOutput9.Text = "Lauf 1";
				buttonOutput10.Text = "Lauf 2";
				buttonOutput11.Text = "Lauf 3";
				buttonOutput12.Text = "Lauf 4";
				buttonOutput13.Text = "Lauf 5";
				buttonOutput14.Text = "Lauf 6";
				buttonOutput15.Text = "Lauf 7";
				buttonOutput16.Text = "Lauf 8";
				labelInputName1.Text = "PI8";
				labelInputName2.Text = "PI7";
				labelInputName3.Text = "PI6";
				labelInputName4.Text = "PI5";
				labelInputName5.Text = "PI4";
				labelInputName6.Text = "PI3";
				labelInputName7.Text = "PhotoB";
				labelInputName8.Text = "PhotoA";
			}
			else if(ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
			{
				groupBoxOutput.Text = "Producción";
				groupBoxInput.Text = "Aporte";
				buttonOutput1.Text = "Zumbador";
				buttonOutput2.Text = "Lámpara verde";
				buttonOutput3.Text = "Lámpara roja";
				buttonOutput4.Text = "Lámpara amarilla";
				buttonOutput5.Text = "Opción";
				buttonOutput6.Text = "Clasificador A";
				buttonOutput7.Text = "Clasificador B";
				buttonOutput8.Text = "Motor";
				buttonOutput9.Text = "Seco 1";
				buttonOutput10.Text = "Seco 2";
				buttonOutput11.Text = "Seco 3";
				buttonOutput12.Text = "Seco 4";
				buttonOutput13.Text = "Seco 5";
				buttonOutput14.Text = "Seco 6";
				buttonOutput15.Text = "Seco 7";
				buttonOutput16.Text = "Seco 8";
				labelInputName1.Text = "PI8";
				labelInputName2.Text = "PI7";
				labelInputName3.Text = "PI6";
				labelInputName4.Text = "PI5";
				labelInputName5.Text = "PI4";
				labelInputName6.Text = "PI3";
				labelInputName7.Text = "PhotoB";
				labelInputName8.Text = "PhotoA";
			}
			else
			{
				groupBoxOutput.Text = "Output";
				groupBoxInput.Text = "Input";
				buttonOutput1.Text = "Buzzer";
				buttonOutput2.Text = "GRN Lamp";
				buttonOutput3.Text = "RED Lamp";
				buttonOutput4.Text = "YEL Lamp";
				buttonOutput5.Text = "OPT";
				buttonOutput6.Text = "SORT A";
				buttonOutput7.Text = "SORT B";
				buttonOutput8.Text = "Motor";
				buttonOutput9.Text = "DRY 1";
				buttonOutput10.Text = "DRT 2";
				buttonOutput11.Text = "DRY 3";
				buttonOutput12.Text = "DRY 4";
				buttonOutput13.Text = "DRY 5";
				buttonOutput14.Text = "DRY 6";
				buttonOutput15.Text = "DRY 7";
				buttonOutput16.Text = "DRY 8";
				labelInputName1.Text = "PI8";
				labelInputName2.Text = "PI7";
				labelInputName3.Text = "PI6";
				labelInputName4.Text = "PI5";
				labelInputName5.Text = "PI4";
				labelInputName6.Text = "PI3";
				labelInputName7.Text = "PhotoB";
				labelInputName8.Text = "PhotoA";
			}
		}

		/// <summary>
		/// The collections are filled in numeric order, not designer order, so index i always means
		/// channel i+1; UpdateInputRead relies on this to map values[i] to labelInput(i+1).
		/// </summary>
		private void DefaultSetting()
		{
			ColorIOStatusOn = Color.Lime;
			ColorIOStatusOff = Color.Gray;
			CollectionInputLabel = new Collection<Label>();
			CollectionInputLabel.Clear();
			CollectionInputLabel.Add(labelInput1);
			CollectionInputLabel.Add(labelInput2);
			CollectionInputLabel.Add(labelInput3);
			CollectionInputLabel.Add(labelInput4);
			CollectionInputLabel.Add(labelInput5);
			CollectionInputLabel.Add(labelInput6);
			CollectionInputLabel.Add(labelInput7);
			CollectionInputLabel.Add(labelInput8);

			CollectionInputLabelName = new Collection<SmartLabel>();
			CollectionInputLabelName.Clear();
			CollectionInputLabelName.Add(labelInputName1);
			CollectionInputLabelName.Add(labelInputName2);
			CollectionInputLabelName.Add(labelInputName3);
			CollectionInputLabelName.Add(labelInputName4);
			CollectionInputLabelName.Add(labelInputName5);
			CollectionInputLabelName.Add(labelInputName6);
			CollectionInputLabelName.Add(labelInputName7);
			CollectionInputLabelName.Add(labelInputName8);

			CollectionOutputButton = new Collection<SmartButton>();
			CollectionOutputButton.Clear();
			CollectionOutputButton.Add(buttonOutput1);
			CollectionOutputButton.Add(buttonOutput2);
			CollectionOutputButton.Add(buttonOutput3);
			CollectionOutputButton.Add(buttonOutput4);
			CollectionOutputButton.Add(buttonOutput5);
			CollectionOutputButton.Add(buttonOutput6);
			CollectionOutputButton.Add(buttonOutput7);
			CollectionOutputButton.Add(buttonOutput8);
			CollectionOutputButton.Add(buttonOutput9);
			CollectionOutputButton.Add(buttonOutput10);
			CollectionOutputButton.Add(buttonOutput11);
			CollectionOutputButton.Add(buttonOutput12);
			CollectionOutputButton.Add(buttonOutput13);
			CollectionOutputButton.Add(buttonOutput14);
			CollectionOutputButton.Add(buttonOutput15);
			CollectionOutputButton.Add(buttonOutput16);

			// The loop count comes from the eight input names, so only buttonOutput1 to
			// buttonOutput8 get OUT1 to OUT8 here. Buttons 9 to 16 keep their designer text until
			// InitializeDesign renames them, which the Czech branch does not do.
			for(int i = 0; i < CollectionInputLabelName.Count; i++)
			{
				CollectionInputLabelName[i].Text = string.Format("IN{0}", i + 1);
				CollectionOutputButton[i].Text = string.Format("OUT{0}", i + 1);
			}

			DrawInitialize();
		}

		/// <summary>
		/// Start disables every output toggle and hides the input lamps; any other status
		/// re-enables the toggles and shows the lamps again.
		/// </summary>
		public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
		{
			if(status == EquipmentStatus.Start)
			{
				groupBoxOutput.Enabled = false;
				foreach(var control in CollectionInputLabel)
				{
					control.Visible = false;
				}
			}
			else
			{
				groupBoxOutput.Enabled = true;
				foreach(var control in CollectionInputLabel)
				{
					control.Visible = true;
				}
			}
		}

		/// <summary>
		/// Draws the white background image first, then configures an eight-channel chart with a
		/// one-pixel yellow pen per channel and left-moving refresh, one step per sample.
		/// </summary>
		private void DrawInitialize()
		{
			Class1 cls = new Class1();
			const int iChannelCount = 8;
			Bitmap bitmap = new Bitmap(cls.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BasicWhite));
			smartDraw.BackDraw.ImageDraw(bitmap, 0, 0);

			SmartDraw.CHARTREFRESH chartrefresh1 = SmartDraw.CHARTREFRESH.LEFTMOVE;
			SmartDraw.CHARTPENSTYLE[] chartpenstyle = new SmartDraw.CHARTPENSTYLE[iChannelCount];

			for(int i = 0; i < iChannelCount; i++)
			{
				chartpenstyle[i].m_iPenWidth = 1;
				chartpenstyle[i].m_chColor = Color.Yellow;
			}

			smartDraw.SetChartCfg(10, 297, 500, 298, 1, chartrefresh1, (short)iChannelCount);
			smartDraw.ChartChannelPenStyle = chartpenstyle;
			smartDraw.ChartDrawStep = 1;
		}

		/// <summary>
		/// Each string in values is one sample whose first eight characters are the channel bits. A
		/// '1' gives flag 0 and anything else gives flag 1, so x[i] = flag*27 + 37*i. For example,
		/// "10000000" gives x[0]=0, x[1]=27+37=64 and x[7]=27+259=286. Each channel therefore has
		/// its own 37-pixel lane with a 27-pixel swing between states.
		/// </summary>
		public void UpdateGraphDataDisplay(Collection<string> values)
		{
			int[] x = new int[8];
			const int iSpacing = 37;
			int flag = 0;

			// The chart is cleared first, so each call shows only the batch passed in.
			smartDraw.PutDataAllClear();

			try
			{
				for(int pulseData = 0; pulseData < values.Count; pulseData++)
				{
					for(int i = 0; i < 8; i++)
					{
						// int.Parse throws on a non-digit character, and Substring throws on a
						// string shorter than eight characters. Either error jumps to the catch
						// and drops the remaining samples, while samples already plotted stay on
						// the chart. A digit such as '2' parses without error and plots the same
						// as '0'.
						flag = int.Parse(values[pulseData].Substring(i, 1)) == 1 ? 0 : 1;
						x[i] = (flag * 27) + (iSpacing * i);
					}
					// The array is reversed before plotting, so the first chart channel gets x[7],
					// the value built from the eighth character.
					smartDraw.PutData(new[] { x[7], x[6], x[5], x[4], x[3], x[2], x[1], x[0] });
				}
			}
			catch
			{
				// Reports the parse failure with message dialog 6 in the configured language and
				// blocks until it is closed.
				var msg = new DialogFormMessage(6, ParentForm.ParentForm.SystemConfig1.Language);
				msg.ShowDialog();
			}
		}

		//Set Lamp On/Off Color
		private void SetlabelOnOff(Label control, bool isOn)
		{
			// The colour is compared first so that repeated polls only touch labels whose state
			// has changed.
			if(isOn)
			{
				if(control.BackColor != ColorIOStatusOn)
				{
					control.BackColor = ColorIOStatusOn;
				}
			}
			else
			{
				if(control.BackColor != ColorIOStatusOff)
				{
					control.BackColor = ColorIOStatusOff;
				}
			}
		}

		/// <summary>
		/// Null or empty input is ignored. Only the exact string "1" lights a lamp Lime; any other
		/// entry turns it Gray.
		/// </summary>
		public void UpdateInputRead(Collection<string> values)
		{
			if(values == null || values.Count == 0)
				return;

			for(int i = 0; i < values.Count; i++)
			{
				SetlabelOnOff(CollectionInputLabel[i], values[i] == "1" ? true : false);
			}
		}

		/// <summary>
		/// Marks this screen as the current display in the main form, switches to IOTest mode and
		/// redraws the title. It then clears the chart and calls ButtonUp on all sixteen output
		/// toggles.
		/// </summary>
		public void DisplayRefresh(SystemStatus status)
		{
			ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemIOTest;
			ParentForm.ParentForm.SetDisplayMode(DisplayMode.IOTest);

			ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
			smartDraw.PutDataAllClear();
			foreach(var control in CollectionOutputButton)
			{
				control.ButtonUp();
			}
		}

		#region Event Action

		#region -. public event .-

		#endregion

		#region -. private event .-

		#region buttonInputRead_Click
		/// <summary>
		/// buttonInputRead is a toggle, and the designer leaves it hidden. Pressing it starts
		/// polling the inputs through the timer, and releasing it stops the polling.
		/// </summary>
		private void buttonInputRead_Click(object sender, EventArgs e)
		{
			if(buttonInputRead.ButtonStatus == SmartButton.BUTSTATUS.BUTT_CLICK)
			{
				timer.Enabled = true;
			}
			else
			{
				timer.Enabled = false;
			}
		}
		#endregion

		#region buttonOuput_Click
		/// <summary>
		/// Shared Click handler for all sixteen output toggles. The clicked button's Tag, such as
		/// "7703" for buttonOutput3, becomes the address argument, and "1" when pressed or "0" when
		/// released becomes the value. Both are passed through Helper.StringZeroFillDigits4 before
		/// going to the main board.
		/// </summary>
		private void buttonOutput_Click(object sender, EventArgs e)
		{
			SmartButton control = sender as SmartButton;
			if(control == null)
				return;

			if(control.ButtonStatus == SmartButton.BUTSTATUS.BUTT_CLICK)
			{
				ParentForm.ParentForm.TransferDataStream(CommunicationCommand.IOTest, CommunicationID.MainBoard,
				                                         Helper.StringZeroFillDigits4(control.Tag.ToString()), Helper.StringZeroFillDigits4("1"));
			}
			else
			{
				ParentForm.ParentForm.TransferDataStream(CommunicationCommand.IOTest, CommunicationID.MainBoard,
				                                         Helper.StringZeroFillDigits4(control.Tag.ToString()), Helper.StringZeroFillDigits4("0"));

			}
		}
		#endregion

		#region Timer_Tick
		/// <summary>
		/// Fires every 300 ms while enabled and sends a Read request for InputAll with empty data.
		/// The reply is not handled in this method.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard,
			                                         CommunicationAddress.InputAll, "");
		}
		#endregion
		#endregion

		#endregion

		#region Variable

		#region -. public variable .-

		#endregion

		#region -. private variable .-

		private FormMenu m_ParentForm;
		/// <summary>
		/// Set to Lime and Gray in DefaultSetting; SetlabelOnOff uses these two colours to show a
		/// lamp's state.
		/// </summary>
		private Color ColorIOStatusOn;
		private Color ColorIOStatusOff;
		/// <summary>
		/// Holds the eight lamp labels in channel order; UpdateEquipmentStatusDisplay hides or
		/// shows all of them together.
		/// </summary>
		private Collection<Label> CollectionInputLabel;
		private Collection<SmartLabel> CollectionInputLabelName;
		/// <summary>
		/// Holds all sixteen output toggles in numeric order; DisplayRefresh resets every one of
		/// them.
		/// </summary>
		private Collection<SmartButton> CollectionOutputButton;
		#endregion

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this sets two things the logic depends on: every output button runs in
		/// TOGGLE mode with a "77xx" Tag giving its board address, and the timer interval is 300
		/// ms.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemIOTest));
			this.smartGroupBox1 = new SmartX.SmartGroupBox();
			this.groupBoxInput = new SmartX.SmartGroupBox();
			this.smartDraw = new SmartX.SmartDraw();
			this.labelInput1 = new System.Windows.Forms.Label();
			this.labelInput2 = new System.Windows.Forms.Label();
			this.labelInput3 = new System.Windows.Forms.Label();
			this.labelInput4 = new System.Windows.Forms.Label();
			this.labelInput8 = new System.Windows.Forms.Label();
			this.labelInput5 = new System.Windows.Forms.Label();
			this.labelInput7 = new System.Windows.Forms.Label();
			this.labelInput6 = new System.Windows.Forms.Label();
			this.buttonInputRead = new SmartX.SmartButton();
			this.labelInputName1 = new SmartX.SmartLabel();
			this.labelInputName2 = new SmartX.SmartLabel();
			this.labelInputName3 = new SmartX.SmartLabel();
			this.labelInputName8 = new SmartX.SmartLabel();
			this.labelInputName4 = new SmartX.SmartLabel();
			this.labelInputName7 = new SmartX.SmartLabel();
			this.labelInputName5 = new SmartX.SmartLabel();
			this.labelInputName6 = new SmartX.SmartLabel();
			this.groupBoxOutput = new SmartX.SmartGroupBox();
			this.buttonOutput16 = new SmartX.SmartButton();
			this.buttonOutput1 = new SmartX.SmartButton();
			this.buttonOutput8 = new SmartX.SmartButton();
			this.buttonOutput12 = new SmartX.SmartButton();
			this.buttonOutput15 = new SmartX.SmartButton();
			this.buttonOutput7 = new SmartX.SmartButton();
			this.buttonOutput4 = new SmartX.SmartButton();
			this.buttonOutput11 = new SmartX.SmartButton();
			this.buttonOutput14 = new SmartX.SmartButton();
			this.buttonOutput3 = new SmartX.SmartButton();
			this.buttonOutput6 = new SmartX.SmartButton();
			this.buttonOutput10 = new SmartX.SmartButton();
			this.buttonOutput13 = new SmartX.SmartButton();
			this.buttonOutput2 = new SmartX.SmartButton();
			this.buttonOutput5 = new SmartX.SmartButton();
			this.buttonOutput9 = new SmartX.SmartButton();
			this.timer = new System.Windows.Forms.Timer();
			this.smartGroupBox1.SuspendLayout();
			this.groupBoxInput.SuspendLayout();
			this.groupBoxOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// smartGroupBox1
			// 
			this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
			this.smartGroupBox1.BackPictureBox = null;
			this.smartGroupBox1.BackPictureBox1 = null;
			this.smartGroupBox1.Controls.Add(this.groupBoxInput);
			this.smartGroupBox1.Controls.Add(this.groupBoxOutput);
			this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(81, 159, 198);
			this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
			this.smartGroupBox1.FrameLineThickness = 2;
			this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.ROUNDRECT;
			this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
			this.smartGroupBox1.InitVisible = true;
			this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.smartGroupBox1.Name = "smartGroupBox1";
			this.smartGroupBox1.RoundRadius = 10;
			this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
			this.smartGroupBox1.TabIndex = 175;
			this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
			// 
			// groupBoxInput
			// 
			this.groupBoxInput.BackColor = System.Drawing.Color.Black;
			this.groupBoxInput.BackPictureBox = null;
			this.groupBoxInput.BackPictureBox1 = null;
			this.groupBoxInput.Controls.Add(this.smartDraw);
			this.groupBoxInput.Controls.Add(this.labelInput1);
			this.groupBoxInput.Controls.Add(this.labelInput2);
			this.groupBoxInput.Controls.Add(this.labelInput3);
			this.groupBoxInput.Controls.Add(this.labelInput4);
			this.groupBoxInput.Controls.Add(this.labelInput8);
			this.groupBoxInput.Controls.Add(this.labelInput5);
			this.groupBoxInput.Controls.Add(this.labelInput7);
			this.groupBoxInput.Controls.Add(this.labelInput6);
			this.groupBoxInput.Controls.Add(this.buttonInputRead);
			this.groupBoxInput.Controls.Add(this.labelInputName1);
			this.groupBoxInput.Controls.Add(this.labelInputName2);
			this.groupBoxInput.Controls.Add(this.labelInputName3);
			this.groupBoxInput.Controls.Add(this.labelInputName8);
			this.groupBoxInput.Controls.Add(this.labelInputName4);
			this.groupBoxInput.Controls.Add(this.labelInputName7);
			this.groupBoxInput.Controls.Add(this.labelInputName5);
			this.groupBoxInput.Controls.Add(this.labelInputName6);
			this.groupBoxInput.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.groupBoxInput.FrameLineColor1 = System.Drawing.Color.FromArgb(81, 159, 198);
			this.groupBoxInput.FrameLineColor2 = System.Drawing.Color.Black;
			this.groupBoxInput.FrameLineThickness = 2;
			this.groupBoxInput.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.TITLE;
			this.groupBoxInput.Image = null;
			this.groupBoxInput.InitVisible = true;
			this.groupBoxInput.Location = new System.Drawing.Point(3, 0);
			this.groupBoxInput.Name = "groupBoxInput";
			this.groupBoxInput.RoundRadius = 0;
			this.groupBoxInput.Size = new System.Drawing.Size(703, 335);
			this.groupBoxInput.TabIndex = 177;
			this.groupBoxInput.Text = "INPUT";
			this.groupBoxInput.TextColor = System.Drawing.Color.FromArgb(81, 159, 198);
			// 
			// smartDraw
			// 
			this.smartDraw.AnimationGIFFrameInterval = 0;
			this.smartDraw.BackPictureBox = null;
			this.smartDraw.BackPictureBox1 = null;
			this.smartDraw.ChartChannelPenStyle = null;
			this.smartDraw.ChartDrawStep = 1;
			this.smartDraw.ImageListIndexIncType = SmartX.SmartDraw.IMAGELISTINDEXCOUNT.INCREASE;
			this.smartDraw.InitVisible = true;
			this.smartDraw.Location = new System.Drawing.Point(13, 15);
			this.smartDraw.Name = "smartDraw";
			this.smartDraw.SetBackimage = null;
			this.smartDraw.SetBackImageAutoSize = true;
			this.smartDraw.Size = new System.Drawing.Size(520, 300);
			this.smartDraw.TabIndex = 245;
			this.smartDraw.Text = "smartDraw1";
			// 
			// labelInput1
			// 
			this.labelInput1.BackColor = System.Drawing.Color.DimGray;
			this.labelInput1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput1.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput1.Location = new System.Drawing.Point(539, 23);
			this.labelInput1.Name = "labelInput1";
			this.labelInput1.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput2
			// 
			this.labelInput2.BackColor = System.Drawing.Color.DimGray;
			this.labelInput2.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput2.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput2.Location = new System.Drawing.Point(539, 60);
			this.labelInput2.Name = "labelInput2";
			this.labelInput2.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput3
			// 
			this.labelInput3.BackColor = System.Drawing.Color.DimGray;
			this.labelInput3.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput3.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput3.Location = new System.Drawing.Point(539, 97);
			this.labelInput3.Name = "labelInput3";
			this.labelInput3.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput4
			// 
			this.labelInput4.BackColor = System.Drawing.Color.DimGray;
			this.labelInput4.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput4.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput4.Location = new System.Drawing.Point(539, 134);
			this.labelInput4.Name = "labelInput4";
			this.labelInput4.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput8
			// 
			this.labelInput8.BackColor = System.Drawing.Color.DimGray;
			this.labelInput8.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput8.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput8.Location = new System.Drawing.Point(539, 282);
			this.labelInput8.Name = "labelInput8";
			this.labelInput8.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput5
			// 
			this.labelInput5.BackColor = System.Drawing.Color.DimGray;
			this.labelInput5.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput5.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput5.Location = new System.Drawing.Point(539, 171);
			this.labelInput5.Name = "labelInput5";
			this.labelInput5.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput7
			// 
			this.labelInput7.BackColor = System.Drawing.Color.DimGray;
			this.labelInput7.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput7.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput7.Location = new System.Drawing.Point(539, 245);
			this.labelInput7.Name = "labelInput7";
			this.labelInput7.Size = new System.Drawing.Size(25, 25);
			// 
			// labelInput6
			// 
			this.labelInput6.BackColor = System.Drawing.Color.DimGray;
			this.labelInput6.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInput6.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelInput6.Location = new System.Drawing.Point(539, 208);
			this.labelInput6.Name = "labelInput6";
			this.labelInput6.Size = new System.Drawing.Size(25, 25);
			// 
			// buttonInputRead
			// 
			this.buttonInputRead.BackPictureBox = null;
			this.buttonInputRead.BackPictureBox1 = null;
			this.buttonInputRead.BackPictureBox2 = null;
			this.buttonInputRead.ButtonColor = System.Drawing.Color.Gray;
			this.buttonInputRead.ButtonImageAutoSize = true;
			this.buttonInputRead.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonInputRead.DisableImage = null;
			this.buttonInputRead.DownImage = null;
			this.buttonInputRead.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.buttonInputRead.GroupID = 0;
			this.buttonInputRead.InitVisible = true;
			this.buttonInputRead.Location = new System.Drawing.Point(645, 285);
			this.buttonInputRead.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonInputRead.Name = "buttonInputRead";
			this.buttonInputRead.NestedClickEventPrevent = false;
			this.buttonInputRead.OutlinePixel = 1;
			this.buttonInputRead.RepeatInterval = 200;
			this.buttonInputRead.RepeatIntervalAccelerate = null;
			this.buttonInputRead.SafeInterval = 200;
			this.buttonInputRead.Size = new System.Drawing.Size(45, 30);
			this.buttonInputRead.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonInputRead.TabIndex = 244;
			this.buttonInputRead.Text = "Read";
			this.buttonInputRead.TextColor = System.Drawing.Color.Black;
			this.buttonInputRead.TextDownColor = System.Drawing.Color.White;
			this.buttonInputRead.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonInputRead.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonInputRead.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonInputRead.UpImage = null;
			this.buttonInputRead.Visible = false;
			this.buttonInputRead.Click += new System.EventHandler(this.buttonInputRead_Click);
			// 
			// labelInputName1
			// 
			this.labelInputName1.BackColor = System.Drawing.Color.Black;
			this.labelInputName1.BackPictureBox = null;
			this.labelInputName1.BackPictureBox1 = null;
			this.labelInputName1.BackPictureBox2 = null;
			this.labelInputName1.BorderColor = System.Drawing.Color.Black;
			this.labelInputName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName1.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName1.InitVisible = true;
			this.labelInputName1.LineSpacing = 0F;
			this.labelInputName1.Location = new System.Drawing.Point(570, 23);
			this.labelInputName1.Name = "labelInputName1";
			this.labelInputName1.Size = new System.Drawing.Size(69, 25);
			this.labelInputName1.TabIndex = 229;
			this.labelInputName1.Text = "INPUT_1";
			this.labelInputName1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName1.Wordwrap = false;
			// 
			// labelInputName2
			// 
			this.labelInputName2.BackColor = System.Drawing.Color.Black;
			this.labelInputName2.BackPictureBox = null;
			this.labelInputName2.BackPictureBox1 = null;
			this.labelInputName2.BackPictureBox2 = null;
			this.labelInputName2.BorderColor = System.Drawing.Color.Black;
			this.labelInputName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName2.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName2.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName2.InitVisible = true;
			this.labelInputName2.LineSpacing = 0F;
			this.labelInputName2.Location = new System.Drawing.Point(570, 60);
			this.labelInputName2.Name = "labelInputName2";
			this.labelInputName2.Size = new System.Drawing.Size(69, 25);
			this.labelInputName2.TabIndex = 231;
			this.labelInputName2.Text = "INPUT_2";
			this.labelInputName2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName2.Wordwrap = false;
			// 
			// labelInputName3
			// 
			this.labelInputName3.BackColor = System.Drawing.Color.Black;
			this.labelInputName3.BackPictureBox = null;
			this.labelInputName3.BackPictureBox1 = null;
			this.labelInputName3.BackPictureBox2 = null;
			this.labelInputName3.BorderColor = System.Drawing.Color.Black;
			this.labelInputName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName3.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName3.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName3.InitVisible = true;
			this.labelInputName3.LineSpacing = 0F;
			this.labelInputName3.Location = new System.Drawing.Point(570, 97);
			this.labelInputName3.Name = "labelInputName3";
			this.labelInputName3.Size = new System.Drawing.Size(69, 25);
			this.labelInputName3.TabIndex = 232;
			this.labelInputName3.Text = "INPUT_3";
			this.labelInputName3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName3.Wordwrap = false;
			// 
			// labelInputName8
			// 
			this.labelInputName8.BackColor = System.Drawing.Color.Black;
			this.labelInputName8.BackPictureBox = null;
			this.labelInputName8.BackPictureBox1 = null;
			this.labelInputName8.BackPictureBox2 = null;
			this.labelInputName8.BorderColor = System.Drawing.Color.Black;
			this.labelInputName8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName8.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName8.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName8.InitVisible = true;
			this.labelInputName8.LineSpacing = 0F;
			this.labelInputName8.Location = new System.Drawing.Point(570, 282);
			this.labelInputName8.Name = "labelInputName8";
			this.labelInputName8.Size = new System.Drawing.Size(69, 25);
			this.labelInputName8.TabIndex = 242;
			this.labelInputName8.Text = "INPUT_8";
			this.labelInputName8.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName8.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName8.Wordwrap = false;
			// 
			// labelInputName4
			// 
			this.labelInputName4.BackColor = System.Drawing.Color.Black;
			this.labelInputName4.BackPictureBox = null;
			this.labelInputName4.BackPictureBox1 = null;
			this.labelInputName4.BackPictureBox2 = null;
			this.labelInputName4.BorderColor = System.Drawing.Color.Black;
			this.labelInputName4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName4.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName4.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName4.InitVisible = true;
			this.labelInputName4.LineSpacing = 0F;
			this.labelInputName4.Location = new System.Drawing.Point(570, 134);
			this.labelInputName4.Name = "labelInputName4";
			this.labelInputName4.Size = new System.Drawing.Size(69, 25);
			this.labelInputName4.TabIndex = 235;
			this.labelInputName4.Text = "INPUT_4";
			this.labelInputName4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName4.Wordwrap = false;
			// 
			// labelInputName7
			// 
			this.labelInputName7.BackColor = System.Drawing.Color.Black;
			this.labelInputName7.BackPictureBox = null;
			this.labelInputName7.BackPictureBox1 = null;
			this.labelInputName7.BackPictureBox2 = null;
			this.labelInputName7.BorderColor = System.Drawing.Color.Black;
			this.labelInputName7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName7.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName7.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName7.InitVisible = true;
			this.labelInputName7.LineSpacing = 0F;
			this.labelInputName7.Location = new System.Drawing.Point(570, 245);
			this.labelInputName7.Name = "labelInputName7";
			this.labelInputName7.Size = new System.Drawing.Size(69, 25);
			this.labelInputName7.TabIndex = 241;
			this.labelInputName7.Text = "INPUT_7";
			this.labelInputName7.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName7.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName7.Wordwrap = false;
			// 
			// labelInputName5
			// 
			this.labelInputName5.BackColor = System.Drawing.Color.Black;
			this.labelInputName5.BackPictureBox = null;
			this.labelInputName5.BackPictureBox1 = null;
			this.labelInputName5.BackPictureBox2 = null;
			this.labelInputName5.BorderColor = System.Drawing.Color.Black;
			this.labelInputName5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName5.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName5.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName5.InitVisible = true;
			this.labelInputName5.LineSpacing = 0F;
			this.labelInputName5.Location = new System.Drawing.Point(570, 171);
			this.labelInputName5.Name = "labelInputName5";
			this.labelInputName5.Size = new System.Drawing.Size(69, 25);
			this.labelInputName5.TabIndex = 236;
			this.labelInputName5.Text = "INPUT_5";
			this.labelInputName5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName5.Wordwrap = false;
			// 
			// labelInputName6
			// 
			this.labelInputName6.BackColor = System.Drawing.Color.Black;
			this.labelInputName6.BackPictureBox = null;
			this.labelInputName6.BackPictureBox1 = null;
			this.labelInputName6.BackPictureBox2 = null;
			this.labelInputName6.BorderColor = System.Drawing.Color.Black;
			this.labelInputName6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelInputName6.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Regular);
			this.labelInputName6.ForeColor = System.Drawing.Color.RoyalBlue;
			this.labelInputName6.InitVisible = true;
			this.labelInputName6.LineSpacing = 0F;
			this.labelInputName6.Location = new System.Drawing.Point(570, 208);
			this.labelInputName6.Name = "labelInputName6";
			this.labelInputName6.Size = new System.Drawing.Size(69, 25);
			this.labelInputName6.TabIndex = 238;
			this.labelInputName6.Text = "INPUT_6";
			this.labelInputName6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
			this.labelInputName6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
			this.labelInputName6.Wordwrap = false;
			// 
			// groupBoxOutput
			// 
			this.groupBoxOutput.BackColor = System.Drawing.Color.Black;
			this.groupBoxOutput.BackPictureBox = null;
			this.groupBoxOutput.BackPictureBox1 = null;
			this.groupBoxOutput.Controls.Add(this.buttonOutput16);
			this.groupBoxOutput.Controls.Add(this.buttonOutput1);
			this.groupBoxOutput.Controls.Add(this.buttonOutput8);
			this.groupBoxOutput.Controls.Add(this.buttonOutput12);
			this.groupBoxOutput.Controls.Add(this.buttonOutput15);
			this.groupBoxOutput.Controls.Add(this.buttonOutput7);
			this.groupBoxOutput.Controls.Add(this.buttonOutput4);
			this.groupBoxOutput.Controls.Add(this.buttonOutput11);
			this.groupBoxOutput.Controls.Add(this.buttonOutput14);
			this.groupBoxOutput.Controls.Add(this.buttonOutput3);
			this.groupBoxOutput.Controls.Add(this.buttonOutput6);
			this.groupBoxOutput.Controls.Add(this.buttonOutput10);
			this.groupBoxOutput.Controls.Add(this.buttonOutput13);
			this.groupBoxOutput.Controls.Add(this.buttonOutput2);
			this.groupBoxOutput.Controls.Add(this.buttonOutput5);
			this.groupBoxOutput.Controls.Add(this.buttonOutput9);
			this.groupBoxOutput.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
			this.groupBoxOutput.FrameLineColor1 = System.Drawing.Color.FromArgb(81, 159, 198);
			this.groupBoxOutput.FrameLineColor2 = System.Drawing.Color.Black;
			this.groupBoxOutput.FrameLineThickness = 2;
			this.groupBoxOutput.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.TITLE;
			this.groupBoxOutput.Image = null;
			this.groupBoxOutput.InitVisible = true;
			this.groupBoxOutput.Location = new System.Drawing.Point(3, 335);
			this.groupBoxOutput.Name = "groupBoxOutput";
			this.groupBoxOutput.RoundRadius = 0;
			this.groupBoxOutput.Size = new System.Drawing.Size(703, 132);
			this.groupBoxOutput.TabIndex = 176;
			this.groupBoxOutput.Text = "OUTPUT";
			this.groupBoxOutput.TextColor = System.Drawing.Color.FromArgb(81, 159, 198);
			// 
			// buttonOutput16
			// 
			this.buttonOutput16.BackPictureBox = null;
			this.buttonOutput16.BackPictureBox1 = null;
			this.buttonOutput16.BackPictureBox2 = null;
			this.buttonOutput16.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput16.ButtonImageAutoSize = true;
			this.buttonOutput16.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput16.DisableImage = null;
			this.buttonOutput16.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput16.DownImage")));
			this.buttonOutput16.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput16.ForeColor = System.Drawing.Color.White;
			this.buttonOutput16.GroupID = 0;
			this.buttonOutput16.InitVisible = true;
			this.buttonOutput16.Location = new System.Drawing.Point(583, 67);
			this.buttonOutput16.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput16.Name = "buttonOutput16";
			this.buttonOutput16.NestedClickEventPrevent = false;
			this.buttonOutput16.OutlinePixel = 1;
			this.buttonOutput16.RepeatInterval = 200;
			this.buttonOutput16.RepeatIntervalAccelerate = null;
			this.buttonOutput16.SafeInterval = 200;
			this.buttonOutput16.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput16.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput16.TabIndex = 197;
			this.buttonOutput16.Tag = "7716";
			this.buttonOutput16.Text = "Output16";
			this.buttonOutput16.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput16.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput16.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput16.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput16.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput16.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput16.UpImage")));
			this.buttonOutput16.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput1
			// 
			this.buttonOutput1.BackPictureBox = null;
			this.buttonOutput1.BackPictureBox1 = null;
			this.buttonOutput1.BackPictureBox2 = null;
			this.buttonOutput1.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput1.ButtonImageAutoSize = true;
			this.buttonOutput1.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput1.DisableImage = null;
			this.buttonOutput1.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput1.DownImage")));
			this.buttonOutput1.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput1.ForeColor = System.Drawing.Color.White;
			this.buttonOutput1.GroupID = 0;
			this.buttonOutput1.InitVisible = true;
			this.buttonOutput1.Location = new System.Drawing.Point(60, 21);
			this.buttonOutput1.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput1.Name = "buttonOutput1";
			this.buttonOutput1.NestedClickEventPrevent = false;
			this.buttonOutput1.OutlinePixel = 1;
			this.buttonOutput1.RepeatInterval = 200;
			this.buttonOutput1.RepeatIntervalAccelerate = null;
			this.buttonOutput1.SafeInterval = 200;
			this.buttonOutput1.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput1.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput1.TabIndex = 199;
			this.buttonOutput1.Tag = "7701";
			this.buttonOutput1.Text = "Output1";
			this.buttonOutput1.TextColor = System.Drawing.Color.White;
			this.buttonOutput1.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput1.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput1.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput1.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput1.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput1.UpImage")));
			this.buttonOutput1.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput8
			// 
			this.buttonOutput8.BackPictureBox = null;
			this.buttonOutput8.BackPictureBox1 = null;
			this.buttonOutput8.BackPictureBox2 = null;
			this.buttonOutput8.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput8.ButtonImageAutoSize = true;
			this.buttonOutput8.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput8.DisableImage = null;
			this.buttonOutput8.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput8.DownImage")));
			this.buttonOutput8.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput8.ForeColor = System.Drawing.Color.White;
			this.buttonOutput8.GroupID = 0;
			this.buttonOutput8.InitVisible = true;
			this.buttonOutput8.Location = new System.Drawing.Point(273, 67);
			this.buttonOutput8.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput8.Name = "buttonOutput8";
			this.buttonOutput8.NestedClickEventPrevent = false;
			this.buttonOutput8.OutlinePixel = 1;
			this.buttonOutput8.RepeatInterval = 200;
			this.buttonOutput8.RepeatIntervalAccelerate = null;
			this.buttonOutput8.SafeInterval = 200;
			this.buttonOutput8.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput8.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput8.TabIndex = 196;
			this.buttonOutput8.Tag = "7708";
			this.buttonOutput8.Text = "Output8";
			this.buttonOutput8.TextColor = System.Drawing.Color.White;
			this.buttonOutput8.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput8.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput8.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput8.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput8.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput8.UpImage")));
			this.buttonOutput8.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput12
			// 
			this.buttonOutput12.BackPictureBox = null;
			this.buttonOutput12.BackPictureBox1 = null;
			this.buttonOutput12.BackPictureBox2 = null;
			this.buttonOutput12.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput12.ButtonImageAutoSize = true;
			this.buttonOutput12.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput12.DisableImage = null;
			this.buttonOutput12.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput12.DownImage")));
			this.buttonOutput12.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput12.ForeColor = System.Drawing.Color.White;
			this.buttonOutput12.GroupID = 0;
			this.buttonOutput12.InitVisible = true;
			this.buttonOutput12.Location = new System.Drawing.Point(583, 20);
			this.buttonOutput12.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput12.Name = "buttonOutput12";
			this.buttonOutput12.NestedClickEventPrevent = false;
			this.buttonOutput12.OutlinePixel = 1;
			this.buttonOutput12.RepeatInterval = 200;
			this.buttonOutput12.RepeatIntervalAccelerate = null;
			this.buttonOutput12.SafeInterval = 200;
			this.buttonOutput12.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput12.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput12.TabIndex = 202;
			this.buttonOutput12.Tag = "7712";
			this.buttonOutput12.Text = "Output12";
			this.buttonOutput12.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput12.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput12.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput12.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput12.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput12.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput12.UpImage")));
			this.buttonOutput12.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput15
			// 
			this.buttonOutput15.BackPictureBox = null;
			this.buttonOutput15.BackPictureBox1 = null;
			this.buttonOutput15.BackPictureBox2 = null;
			this.buttonOutput15.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput15.ButtonImageAutoSize = true;
			this.buttonOutput15.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput15.DisableImage = null;
			this.buttonOutput15.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput15.DownImage")));
			this.buttonOutput15.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput15.ForeColor = System.Drawing.Color.White;
			this.buttonOutput15.GroupID = 0;
			this.buttonOutput15.InitVisible = true;
			this.buttonOutput15.Location = new System.Drawing.Point(512, 67);
			this.buttonOutput15.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput15.Name = "buttonOutput15";
			this.buttonOutput15.NestedClickEventPrevent = false;
			this.buttonOutput15.OutlinePixel = 1;
			this.buttonOutput15.RepeatInterval = 200;
			this.buttonOutput15.RepeatIntervalAccelerate = null;
			this.buttonOutput15.SafeInterval = 200;
			this.buttonOutput15.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput15.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput15.TabIndex = 198;
			this.buttonOutput15.Tag = "7715";
			this.buttonOutput15.Text = "Output15";
			this.buttonOutput15.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput15.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput15.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput15.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput15.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput15.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput15.UpImage")));
			this.buttonOutput15.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput7
			// 
			this.buttonOutput7.BackPictureBox = null;
			this.buttonOutput7.BackPictureBox1 = null;
			this.buttonOutput7.BackPictureBox2 = null;
			this.buttonOutput7.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput7.ButtonImageAutoSize = true;
			this.buttonOutput7.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput7.DisableImage = null;
			this.buttonOutput7.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput7.DownImage")));
			this.buttonOutput7.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput7.ForeColor = System.Drawing.Color.White;
			this.buttonOutput7.GroupID = 0;
			this.buttonOutput7.InitVisible = true;
			this.buttonOutput7.Location = new System.Drawing.Point(202, 67);
			this.buttonOutput7.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput7.Name = "buttonOutput7";
			this.buttonOutput7.NestedClickEventPrevent = false;
			this.buttonOutput7.OutlinePixel = 1;
			this.buttonOutput7.RepeatInterval = 200;
			this.buttonOutput7.RepeatIntervalAccelerate = null;
			this.buttonOutput7.SafeInterval = 200;
			this.buttonOutput7.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput7.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput7.TabIndex = 192;
			this.buttonOutput7.Tag = "7707";
			this.buttonOutput7.Text = "Output7";
			this.buttonOutput7.TextColor = System.Drawing.Color.White;
			this.buttonOutput7.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput7.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput7.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput7.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput7.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput7.UpImage")));
			this.buttonOutput7.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput4
			// 
			this.buttonOutput4.BackPictureBox = null;
			this.buttonOutput4.BackPictureBox1 = null;
			this.buttonOutput4.BackPictureBox2 = null;
			this.buttonOutput4.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput4.ButtonImageAutoSize = true;
			this.buttonOutput4.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput4.DisableImage = null;
			this.buttonOutput4.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput4.DownImage")));
			this.buttonOutput4.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput4.ForeColor = System.Drawing.Color.White;
			this.buttonOutput4.GroupID = 0;
			this.buttonOutput4.InitVisible = true;
			this.buttonOutput4.Location = new System.Drawing.Point(273, 21);
			this.buttonOutput4.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput4.Name = "buttonOutput4";
			this.buttonOutput4.NestedClickEventPrevent = false;
			this.buttonOutput4.OutlinePixel = 1;
			this.buttonOutput4.RepeatInterval = 200;
			this.buttonOutput4.RepeatIntervalAccelerate = null;
			this.buttonOutput4.SafeInterval = 200;
			this.buttonOutput4.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput4.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput4.TabIndex = 201;
			this.buttonOutput4.Tag = "7704";
			this.buttonOutput4.Text = "Output4";
			this.buttonOutput4.TextColor = System.Drawing.Color.White;
			this.buttonOutput4.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput4.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput4.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput4.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput4.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput4.UpImage")));
			this.buttonOutput4.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput11
			// 
			this.buttonOutput11.BackPictureBox = null;
			this.buttonOutput11.BackPictureBox1 = null;
			this.buttonOutput11.BackPictureBox2 = null;
			this.buttonOutput11.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput11.ButtonImageAutoSize = true;
			this.buttonOutput11.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput11.DisableImage = null;
			this.buttonOutput11.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput11.DownImage")));
			this.buttonOutput11.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput11.ForeColor = System.Drawing.Color.White;
			this.buttonOutput11.GroupID = 0;
			this.buttonOutput11.InitVisible = true;
			this.buttonOutput11.Location = new System.Drawing.Point(512, 21);
			this.buttonOutput11.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput11.Name = "buttonOutput11";
			this.buttonOutput11.NestedClickEventPrevent = false;
			this.buttonOutput11.OutlinePixel = 1;
			this.buttonOutput11.RepeatInterval = 200;
			this.buttonOutput11.RepeatIntervalAccelerate = null;
			this.buttonOutput11.SafeInterval = 200;
			this.buttonOutput11.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput11.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput11.TabIndex = 204;
			this.buttonOutput11.Tag = "7711";
			this.buttonOutput11.Text = "Output11";
			this.buttonOutput11.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput11.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput11.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput11.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput11.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput11.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput11.UpImage")));
			this.buttonOutput11.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput14
			// 
			this.buttonOutput14.BackPictureBox = null;
			this.buttonOutput14.BackPictureBox1 = null;
			this.buttonOutput14.BackPictureBox2 = null;
			this.buttonOutput14.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput14.ButtonImageAutoSize = true;
			this.buttonOutput14.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput14.DisableImage = null;
			this.buttonOutput14.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput14.DownImage")));
			this.buttonOutput14.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput14.ForeColor = System.Drawing.Color.White;
			this.buttonOutput14.GroupID = 0;
			this.buttonOutput14.InitVisible = true;
			this.buttonOutput14.Location = new System.Drawing.Point(441, 67);
			this.buttonOutput14.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput14.Name = "buttonOutput14";
			this.buttonOutput14.NestedClickEventPrevent = false;
			this.buttonOutput14.OutlinePixel = 1;
			this.buttonOutput14.RepeatInterval = 200;
			this.buttonOutput14.RepeatIntervalAccelerate = null;
			this.buttonOutput14.SafeInterval = 200;
			this.buttonOutput14.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput14.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput14.TabIndex = 195;
			this.buttonOutput14.Tag = "7714";
			this.buttonOutput14.Text = "Output14";
			this.buttonOutput14.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput14.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput14.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput14.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput14.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput14.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput14.UpImage")));
			this.buttonOutput14.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput3
			// 
			this.buttonOutput3.BackPictureBox = null;
			this.buttonOutput3.BackPictureBox1 = null;
			this.buttonOutput3.BackPictureBox2 = null;
			this.buttonOutput3.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput3.ButtonImageAutoSize = true;
			this.buttonOutput3.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput3.DisableImage = null;
			this.buttonOutput3.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput3.DownImage")));
			this.buttonOutput3.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput3.ForeColor = System.Drawing.Color.White;
			this.buttonOutput3.GroupID = 0;
			this.buttonOutput3.InitVisible = true;
			this.buttonOutput3.Location = new System.Drawing.Point(202, 21);
			this.buttonOutput3.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput3.Name = "buttonOutput3";
			this.buttonOutput3.NestedClickEventPrevent = false;
			this.buttonOutput3.OutlinePixel = 1;
			this.buttonOutput3.RepeatInterval = 200;
			this.buttonOutput3.RepeatIntervalAccelerate = null;
			this.buttonOutput3.SafeInterval = 200;
			this.buttonOutput3.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput3.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput3.TabIndex = 206;
			this.buttonOutput3.Tag = "7703";
			this.buttonOutput3.Text = "Output3";
			this.buttonOutput3.TextColor = System.Drawing.Color.White;
			this.buttonOutput3.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput3.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput3.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput3.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput3.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput3.UpImage")));
			this.buttonOutput3.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput6
			// 
			this.buttonOutput6.BackPictureBox = null;
			this.buttonOutput6.BackPictureBox1 = null;
			this.buttonOutput6.BackPictureBox2 = null;
			this.buttonOutput6.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput6.ButtonImageAutoSize = true;
			this.buttonOutput6.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput6.DisableImage = null;
			this.buttonOutput6.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput6.DownImage")));
			this.buttonOutput6.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput6.ForeColor = System.Drawing.Color.White;
			this.buttonOutput6.GroupID = 0;
			this.buttonOutput6.InitVisible = true;
			this.buttonOutput6.Location = new System.Drawing.Point(131, 67);
			this.buttonOutput6.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput6.Name = "buttonOutput6";
			this.buttonOutput6.NestedClickEventPrevent = false;
			this.buttonOutput6.OutlinePixel = 1;
			this.buttonOutput6.RepeatInterval = 200;
			this.buttonOutput6.RepeatIntervalAccelerate = null;
			this.buttonOutput6.SafeInterval = 200;
			this.buttonOutput6.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput6.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput6.TabIndex = 194;
			this.buttonOutput6.Tag = "7706";
			this.buttonOutput6.Text = "Output6";
			this.buttonOutput6.TextColor = System.Drawing.Color.White;
			this.buttonOutput6.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput6.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput6.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput6.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput6.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput6.UpImage")));
			this.buttonOutput6.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput10
			// 
			this.buttonOutput10.BackPictureBox = null;
			this.buttonOutput10.BackPictureBox1 = null;
			this.buttonOutput10.BackPictureBox2 = null;
			this.buttonOutput10.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput10.ButtonImageAutoSize = true;
			this.buttonOutput10.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput10.DisableImage = null;
			this.buttonOutput10.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput10.DownImage")));
			this.buttonOutput10.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput10.ForeColor = System.Drawing.Color.White;
			this.buttonOutput10.GroupID = 0;
			this.buttonOutput10.InitVisible = true;
			this.buttonOutput10.Location = new System.Drawing.Point(441, 21);
			this.buttonOutput10.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput10.Name = "buttonOutput10";
			this.buttonOutput10.NestedClickEventPrevent = false;
			this.buttonOutput10.OutlinePixel = 1;
			this.buttonOutput10.RepeatInterval = 200;
			this.buttonOutput10.RepeatIntervalAccelerate = null;
			this.buttonOutput10.SafeInterval = 200;
			this.buttonOutput10.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput10.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput10.TabIndex = 200;
			this.buttonOutput10.Tag = "7710";
			this.buttonOutput10.Text = "Output10";
			this.buttonOutput10.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput10.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput10.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput10.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput10.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput10.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput10.UpImage")));
			this.buttonOutput10.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput13
			// 
			this.buttonOutput13.BackPictureBox = null;
			this.buttonOutput13.BackPictureBox1 = null;
			this.buttonOutput13.BackPictureBox2 = null;
			this.buttonOutput13.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput13.ButtonImageAutoSize = true;
			this.buttonOutput13.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput13.DisableImage = null;
			this.buttonOutput13.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput13.DownImage")));
			this.buttonOutput13.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput13.ForeColor = System.Drawing.Color.White;
			this.buttonOutput13.GroupID = 0;
			this.buttonOutput13.InitVisible = true;
			this.buttonOutput13.Location = new System.Drawing.Point(370, 67);
			this.buttonOutput13.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput13.Name = "buttonOutput13";
			this.buttonOutput13.NestedClickEventPrevent = false;
			this.buttonOutput13.OutlinePixel = 1;
			this.buttonOutput13.RepeatInterval = 200;
			this.buttonOutput13.RepeatIntervalAccelerate = null;
			this.buttonOutput13.SafeInterval = 200;
			this.buttonOutput13.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput13.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput13.TabIndex = 191;
			this.buttonOutput13.Tag = "7713";
			this.buttonOutput13.Text = "Output13";
			this.buttonOutput13.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput13.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput13.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput13.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput13.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput13.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput13.UpImage")));
			this.buttonOutput13.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput2
			// 
			this.buttonOutput2.BackPictureBox = null;
			this.buttonOutput2.BackPictureBox1 = null;
			this.buttonOutput2.BackPictureBox2 = null;
			this.buttonOutput2.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput2.ButtonImageAutoSize = true;
			this.buttonOutput2.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput2.DisableImage = null;
			this.buttonOutput2.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput2.DownImage")));
			this.buttonOutput2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput2.ForeColor = System.Drawing.Color.White;
			this.buttonOutput2.GroupID = 0;
			this.buttonOutput2.InitVisible = true;
			this.buttonOutput2.Location = new System.Drawing.Point(131, 21);
			this.buttonOutput2.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput2.Name = "buttonOutput2";
			this.buttonOutput2.NestedClickEventPrevent = false;
			this.buttonOutput2.OutlinePixel = 1;
			this.buttonOutput2.RepeatInterval = 200;
			this.buttonOutput2.RepeatIntervalAccelerate = null;
			this.buttonOutput2.SafeInterval = 200;
			this.buttonOutput2.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput2.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput2.TabIndex = 203;
			this.buttonOutput2.Tag = "7702";
			this.buttonOutput2.Text = "Output2";
			this.buttonOutput2.TextColor = System.Drawing.Color.White;
			this.buttonOutput2.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput2.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput2.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput2.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput2.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput2.UpImage")));
			this.buttonOutput2.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput5
			// 
			this.buttonOutput5.BackPictureBox = null;
			this.buttonOutput5.BackPictureBox1 = null;
			this.buttonOutput5.BackPictureBox2 = null;
			this.buttonOutput5.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput5.ButtonImageAutoSize = true;
			this.buttonOutput5.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput5.DisableImage = null;
			this.buttonOutput5.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput5.DownImage")));
			this.buttonOutput5.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput5.ForeColor = System.Drawing.Color.White;
			this.buttonOutput5.GroupID = 0;
			this.buttonOutput5.InitVisible = true;
			this.buttonOutput5.Location = new System.Drawing.Point(60, 67);
			this.buttonOutput5.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput5.Name = "buttonOutput5";
			this.buttonOutput5.NestedClickEventPrevent = false;
			this.buttonOutput5.OutlinePixel = 1;
			this.buttonOutput5.RepeatInterval = 200;
			this.buttonOutput5.RepeatIntervalAccelerate = null;
			this.buttonOutput5.SafeInterval = 200;
			this.buttonOutput5.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput5.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput5.TabIndex = 193;
			this.buttonOutput5.Tag = "7705";
			this.buttonOutput5.Text = "Output5";
			this.buttonOutput5.TextColor = System.Drawing.Color.White;
			this.buttonOutput5.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput5.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput5.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput5.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput5.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput5.UpImage")));
			this.buttonOutput5.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// buttonOutput9
			// 
			this.buttonOutput9.BackPictureBox = null;
			this.buttonOutput9.BackPictureBox1 = null;
			this.buttonOutput9.BackPictureBox2 = null;
			this.buttonOutput9.ButtonColor = System.Drawing.Color.Gray;
			this.buttonOutput9.ButtonImageAutoSize = true;
			this.buttonOutput9.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonOutput9.DisableImage = null;
			this.buttonOutput9.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput9.DownImage")));
			this.buttonOutput9.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Regular);
			this.buttonOutput9.ForeColor = System.Drawing.Color.White;
			this.buttonOutput9.GroupID = 0;
			this.buttonOutput9.InitVisible = true;
			this.buttonOutput9.Location = new System.Drawing.Point(370, 21);
			this.buttonOutput9.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
			this.buttonOutput9.Name = "buttonOutput9";
			this.buttonOutput9.NestedClickEventPrevent = false;
			this.buttonOutput9.OutlinePixel = 1;
			this.buttonOutput9.RepeatInterval = 200;
			this.buttonOutput9.RepeatIntervalAccelerate = null;
			this.buttonOutput9.SafeInterval = 200;
			this.buttonOutput9.Size = new System.Drawing.Size(70, 40);
			this.buttonOutput9.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
			this.buttonOutput9.TabIndex = 205;
			this.buttonOutput9.Tag = "7709";
			this.buttonOutput9.Text = "Output9";
			this.buttonOutput9.TextColor = System.Drawing.Color.Blue;
			this.buttonOutput9.TextDownColor = System.Drawing.Color.White;
			this.buttonOutput9.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
			this.buttonOutput9.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonOutput9.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
			this.buttonOutput9.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonOutput9.UpImage")));
			this.buttonOutput9.Click += new System.EventHandler(this.buttonOutput_Click);
			// 
			// timer
			// 
			this.timer.Interval = 300;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// ControlCenterSystemIOTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
			this.Controls.Add(this.smartGroupBox1);
			this.Name = "ControlCenterSystemIOTest";
			this.Size = new System.Drawing.Size(710, 470);
			this.smartGroupBox1.ResumeLayout(false);
			this.groupBoxInput.ResumeLayout(false);
			this.groupBoxOutput.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private SmartX.SmartGroupBox smartGroupBox1;
		private SmartX.SmartGroupBox groupBoxInput;
		private SmartX.SmartGroupBox groupBoxOutput;
		private System.Windows.Forms.Label labelInput1;
		private System.Windows.Forms.Label labelInput2;
		private System.Windows.Forms.Label labelInput3;
		private System.Windows.Forms.Label labelInput4;
		private System.Windows.Forms.Label labelInput8;
		private System.Windows.Forms.Label labelInput5;
		private System.Windows.Forms.Label labelInput7;
		private System.Windows.Forms.Label labelInput6;
		private SmartX.SmartButton buttonInputRead;
		private SmartX.SmartLabel labelInputName1;
		private SmartX.SmartLabel labelInputName2;
		private SmartX.SmartLabel labelInputName3;
		private SmartX.SmartLabel labelInputName8;
		private SmartX.SmartLabel labelInputName4;
		private SmartX.SmartLabel labelInputName7;
		private SmartX.SmartLabel labelInputName5;
		private SmartX.SmartLabel labelInputName6;
		private SmartX.SmartButton buttonOutput16;
		private SmartX.SmartButton buttonOutput1;
		private SmartX.SmartButton buttonOutput8;
		private SmartX.SmartButton buttonOutput12;
		private SmartX.SmartButton buttonOutput15;
		private SmartX.SmartButton buttonOutput7;
		private SmartX.SmartButton buttonOutput4;
		private SmartX.SmartButton buttonOutput11;
		private SmartX.SmartButton buttonOutput14;
		private SmartX.SmartButton buttonOutput3;
		private SmartX.SmartButton buttonOutput6;
		private SmartX.SmartButton buttonOutput10;
		private SmartX.SmartButton buttonOutput13;
		private SmartX.SmartButton buttonOutput2;
		private SmartX.SmartButton buttonOutput5;
		private SmartX.SmartButton buttonOutput9;
		/// <summary>
		/// Enabled only by the Read toggle; each tick requests all inputs from the main board.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		/// <summary>
		/// The eight-channel chart that DrawInitialize configures, UpdateGraphDataDisplay fills and
		/// DisplayRefresh clears.
		/// </summary>
		private SmartX.SmartDraw smartDraw;

		#endregion
	}
}
