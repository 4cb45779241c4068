/*
 * Lets the operator choose which characters of a received string become the product LOT value.
 * DisplayReceive shows each incoming string and, when it fits in 14 characters, takes all of it at
 * once. Otherwise the From and To labels, edited through a numeric keypad, set a 1-based inclusive
 * range kept to at most 14 characters. Each range change is stored as zero-based indices in
 * SystemConfig3 and written to file immediately. Check cuts the range out and enables Save, which
 * passes the cut text to the basic product menu; any range edit or refresh disables Save again.
 */
using ITC81DB.Forms;
using SmartX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB.DialogForms;

namespace ITC81DB.Controls
{
	public class ControlBasicProductLotSetting : UserControl
	{
		private IContainer components;

		private PictureBox pictureBox1;

		private SmartLabel labelReceiveData;

		private SmartLabel labelTitleExtractData;

		private SmartLabel labelExtractData;

		private SmartLabel smartLabel2;

		private SmartLabel labelTitleReceiveData;

		/// <summary>
		/// Holds the 1-based inclusive start position as text; the handlers parse it back with
		/// int.Parse, so it must always hold a plain integer.
		/// </summary>
		private SmartLabel labelExtractDataFrom;

		private SmartLabel labelExtractDataTo;

		private SmartButton buttonSave;

		private SmartButton buttonCheck;

		private SmartLabel labelTitleDigit;

		private SmartButton buttonRemove;

		/// <summary>
		/// Reached as ParentForm.ParentForm to get the language setting, SystemConfig3, its save
		/// method and the product menu that receives the LOT.
		/// </summary>
		private FormMenu m_ParentForm;

		public FormMenu ParentForm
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlBasicProductLotSetting));
			this.pictureBox1 = new PictureBox();
			this.labelReceiveData = new SmartLabel();
			this.labelTitleExtractData = new SmartLabel();
			this.labelExtractData = new SmartLabel();
			this.smartLabel2 = new SmartLabel();
			this.labelTitleReceiveData = new SmartLabel();
			this.labelExtractDataFrom = new SmartLabel();
			this.labelExtractDataTo = new SmartLabel();
			this.buttonSave = new SmartButton();
			this.buttonCheck = new SmartButton();
			this.labelTitleDigit = new SmartLabel();
			this.buttonRemove = new SmartButton();
			base.SuspendLayout();
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(678, 282);
			this.labelReceiveData.BackColor = Color.White;
			this.labelReceiveData.BackPictureBox = null;
			this.labelReceiveData.BackPictureBox1 = null;
			this.labelReceiveData.BackPictureBox2 = null;
			this.labelReceiveData.BorderColor = Color.Black;
			this.labelReceiveData.BorderStyle = BorderStyle.None;
			this.labelReceiveData.Font = new Font("Arial", 15f, FontStyle.Regular);
			this.labelReceiveData.InitVisible = true;
			this.labelReceiveData.LineSpacing = 0f;
			this.labelReceiveData.Location = new Point(18, 50);
			this.labelReceiveData.Name = "labelReceiveData";
			this.labelReceiveData.Size = new Size(642, 125);
			this.labelReceiveData.TabIndex = 1;
			this.labelReceiveData.Text = "Receive Data";
			this.labelReceiveData.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelReceiveData.TextVAlign = SmartLabel.TextVerAlign.Top;
			this.labelReceiveData.Wordwrap = true;
			this.labelTitleExtractData.BackColor = Color.FromArgb(30, 30, 30);
			this.labelTitleExtractData.BackPictureBox = null;
			this.labelTitleExtractData.BackPictureBox1 = null;
			this.labelTitleExtractData.BackPictureBox2 = null;
			this.labelTitleExtractData.BorderColor = Color.Black;
			this.labelTitleExtractData.BorderStyle = BorderStyle.None;
			this.labelTitleExtractData.Font = new Font("새굴림", 12f, FontStyle.Regular);
			this.labelTitleExtractData.ForeColor = Color.White;
			this.labelTitleExtractData.InitVisible = true;
			this.labelTitleExtractData.LineSpacing = 0f;
			this.labelTitleExtractData.Location = new Point(18, 190);
			this.labelTitleExtractData.Name = "labelTitleExtractData";
			this.labelTitleExtractData.Size = new Size(186, 30);
			this.labelTitleExtractData.TabIndex = 2;
			this.labelTitleExtractData.Text = "추출 데이터 : ";
			this.labelTitleExtractData.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelTitleExtractData.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.labelTitleExtractData.Wordwrap = false;
			this.labelExtractData.BackColor = Color.White;
			this.labelExtractData.BackPictureBox = null;
			this.labelExtractData.BackPictureBox1 = null;
			this.labelExtractData.BackPictureBox2 = null;
			this.labelExtractData.BorderColor = Color.Black;
			this.labelExtractData.BorderStyle = BorderStyle.None;
			this.labelExtractData.Font = new Font("Arial", 15f, FontStyle.Regular);
			this.labelExtractData.InitVisible = true;
			this.labelExtractData.LineSpacing = 0f;
			this.labelExtractData.Location = new Point(18, 226);
			this.labelExtractData.Name = "labelExtractData";
			this.labelExtractData.Size = new Size(550, 30);
			this.labelExtractData.TabIndex = 3;
			this.labelExtractData.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelExtractData.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.labelExtractData.Wordwrap = true;
			this.smartLabel2.BackColor = Color.FromArgb(30, 30, 30);
			this.smartLabel2.BackPictureBox = null;
			this.smartLabel2.BackPictureBox1 = null;
			this.smartLabel2.BackPictureBox2 = null;
			this.smartLabel2.BorderColor = Color.Black;
			this.smartLabel2.BorderStyle = BorderStyle.None;
			this.smartLabel2.Font = new Font("새굴림", 13f, FontStyle.Regular);
			this.smartLabel2.ForeColor = Color.White;
			this.smartLabel2.InitVisible = true;
			this.smartLabel2.LineSpacing = 0f;
			this.smartLabel2.Location = new Point(281, 190);
			this.smartLabel2.Name = "smartLabel2";
			this.smartLabel2.Size = new Size(25, 30);
			this.smartLabel2.TabIndex = 4;
			this.smartLabel2.Text = "~";
			this.smartLabel2.TextHAlign = SmartLabel.TextHorAlign.Center;
			this.smartLabel2.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.smartLabel2.Wordwrap = false;
			this.labelTitleReceiveData.BackColor = Color.FromArgb(30, 30, 30);
			this.labelTitleReceiveData.BackPictureBox = null;
			this.labelTitleReceiveData.BackPictureBox1 = null;
			this.labelTitleReceiveData.BackPictureBox2 = null;
			this.labelTitleReceiveData.BorderColor = Color.Black;
			this.labelTitleReceiveData.BorderStyle = BorderStyle.None;
			this.labelTitleReceiveData.Font = new Font("새굴림", 12f, FontStyle.Regular);
			this.labelTitleReceiveData.ForeColor = Color.White;
			this.labelTitleReceiveData.InitVisible = true;
			this.labelTitleReceiveData.LineSpacing = 0f;
			this.labelTitleReceiveData.Location = new Point(18, 18);
			this.labelTitleReceiveData.Name = "labelTitleReceiveData";
			this.labelTitleReceiveData.Size = new Size(550, 26);
			this.labelTitleReceiveData.TabIndex = 5;
			this.labelTitleReceiveData.Text = "수신 데이터(COM3) : ";
			this.labelTitleReceiveData.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelTitleReceiveData.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.labelTitleReceiveData.Wordwrap = false;
			this.labelExtractDataFrom.BackColor = Color.White;
			this.labelExtractDataFrom.BackPictureBox = null;
			this.labelExtractDataFrom.BackPictureBox1 = null;
			this.labelExtractDataFrom.BackPictureBox2 = null;
			this.labelExtractDataFrom.BorderColor = Color.Black;
			this.labelExtractDataFrom.BorderStyle = BorderStyle.None;
			this.labelExtractDataFrom.Font = new Font("Arial", 15f, FontStyle.Regular);
			this.labelExtractDataFrom.InitVisible = true;
			this.labelExtractDataFrom.LineSpacing = 0f;
			this.labelExtractDataFrom.Location = new Point(210, 190);
			this.labelExtractDataFrom.Name = "labelExtractDataFrom";
			this.labelExtractDataFrom.Size = new Size(65, 30);
			this.labelExtractDataFrom.TabIndex = 6;
			this.labelExtractDataFrom.Text = "1";
			this.labelExtractDataFrom.TextHAlign = SmartLabel.TextHorAlign.Center;
			this.labelExtractDataFrom.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.labelExtractDataFrom.Wordwrap = true;
			this.labelExtractDataFrom.Click += new EventHandler(this.labelExtractDataFrom_Click);
			this.labelExtractDataTo.BackColor = Color.White;
			this.labelExtractDataTo.BackPictureBox = null;
			this.labelExtractDataTo.BackPictureBox1 = null;
			this.labelExtractDataTo.BackPictureBox2 = null;
			this.labelExtractDataTo.BorderColor = Color.Black;
			this.labelExtractDataTo.BorderStyle = BorderStyle.None;
			this.labelExtractDataTo.Font = new Font("Arial", 15f, FontStyle.Regular);
			this.labelExtractDataTo.InitVisible = true;
			this.labelExtractDataTo.LineSpacing = 0f;
			this.labelExtractDataTo.Location = new Point(312, 190);
			this.labelExtractDataTo.Name = "labelExtractDataTo";
			this.labelExtractDataTo.Size = new Size(65, 30);
			this.labelExtractDataTo.TabIndex = 7;
			this.labelExtractDataTo.Text = "14";
			this.labelExtractDataTo.TextHAlign = SmartLabel.TextHorAlign.Center;
			this.labelExtractDataTo.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.labelExtractDataTo.Wordwrap = true;
			this.labelExtractDataTo.Click += new EventHandler(this.labelExtractDataTo_Click);
			this.buttonSave.BackPictureBox = null;
			this.buttonSave.BackPictureBox1 = null;
			this.buttonSave.BackPictureBox2 = null;
			this.buttonSave.ButtonColor = Color.Gray;
			this.buttonSave.ButtonImageAutoSize = true;
			this.buttonSave.ColorKeySamplePosition = new Point(0, 0);
			this.buttonSave.DisableImage = (Image)resources.GetObject("buttonSave.DisableImage");
			this.buttonSave.DownImage = (Image)resources.GetObject("buttonSave.DownImage");
			this.buttonSave.Enabled = false;
			this.buttonSave.Font = new Font("새굴림", 10f, FontStyle.Bold);
			this.buttonSave.GroupID = 0;
			this.buttonSave.InitVisible = true;
			this.buttonSave.Location = new Point(574, 226);
			this.buttonSave.Mode = SmartButton.BUTTONMODE.PUSH;
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.NestedClickEventPrevent = false;
			this.buttonSave.OutlinePixel = 1;
			this.buttonSave.RepeatInterval = 200;
			this.buttonSave.RepeatIntervalAccelerate = null;
			this.buttonSave.SafeInterval = 200;
			this.buttonSave.Size = new Size(86, 30);
			this.buttonSave.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
			this.buttonSave.TabIndex = 9;
			this.buttonSave.Text = "LOT 저장";
			this.buttonSave.TextColor = Color.White;
			this.buttonSave.TextDownColor = Color.White;
			this.buttonSave.TextHAlign = SmartButton.TextHorAlign.Center;
			this.buttonSave.TextLocation = new Point(0, 0);
			this.buttonSave.TextVAlign = SmartButton.TextVerAlign.Center;
			this.buttonSave.UpImage = (Image)resources.GetObject("buttonSave.UpImage");
			this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
			this.buttonCheck.BackPictureBox = null;
			this.buttonCheck.BackPictureBox1 = null;
			this.buttonCheck.BackPictureBox2 = null;
			this.buttonCheck.ButtonColor = Color.Gray;
			this.buttonCheck.ButtonImageAutoSize = true;
			this.buttonCheck.ColorKeySamplePosition = new Point(0, 0);
			this.buttonCheck.DisableImage = (Image)resources.GetObject("buttonCheck.DisableImage");
			this.buttonCheck.DownImage = (Image)resources.GetObject("buttonCheck.DownImage");
			this.buttonCheck.Font = new Font("새굴림", 10f, FontStyle.Bold);
			this.buttonCheck.GroupID = 0;
			this.buttonCheck.InitVisible = true;
			this.buttonCheck.Location = new Point(574, 190);
			this.buttonCheck.Mode = SmartButton.BUTTONMODE.PUSH;
			this.buttonCheck.Name = "buttonCheck";
			this.buttonCheck.NestedClickEventPrevent = false;
			this.buttonCheck.OutlinePixel = 1;
			this.buttonCheck.RepeatInterval = 200;
			this.buttonCheck.RepeatIntervalAccelerate = null;
			this.buttonCheck.SafeInterval = 200;
			this.buttonCheck.Size = new Size(86, 30);
			this.buttonCheck.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
			this.buttonCheck.TabIndex = 10;
			this.buttonCheck.Text = "확인";
			this.buttonCheck.TextColor = Color.White;
			this.buttonCheck.TextDownColor = Color.White;
			this.buttonCheck.TextHAlign = SmartButton.TextHorAlign.Center;
			this.buttonCheck.TextLocation = new Point(0, 0);
			this.buttonCheck.TextVAlign = SmartButton.TextVerAlign.Center;
			this.buttonCheck.UpImage = (Image)resources.GetObject("buttonCheck.UpImage");
			this.buttonCheck.Click += new EventHandler(this.buttonCheck_Click);
			this.labelTitleDigit.BackColor = Color.FromArgb(30, 30, 30);
			this.labelTitleDigit.BackPictureBox = null;
			this.labelTitleDigit.BackPictureBox1 = null;
			this.labelTitleDigit.BackPictureBox2 = null;
			this.labelTitleDigit.BorderColor = Color.Black;
			this.labelTitleDigit.BorderStyle = BorderStyle.None;
			this.labelTitleDigit.Font = new Font("새굴림", 12f, FontStyle.Regular);
			this.labelTitleDigit.ForeColor = Color.White;
			this.labelTitleDigit.InitVisible = true;
			this.labelTitleDigit.LineSpacing = 0f;
			this.labelTitleDigit.Location = new Point(383, 190);
			this.labelTitleDigit.Name = "labelTitleDigit";
			this.labelTitleDigit.Size = new Size(185, 30);
			this.labelTitleDigit.TabIndex = 12;
			this.labelTitleDigit.Text = "(최대 14자리)";
			this.labelTitleDigit.TextHAlign = SmartLabel.TextHorAlign.Left;
			this.labelTitleDigit.TextVAlign = SmartLabel.TextVerAlign.Center;
			this.labelTitleDigit.Wordwrap = false;
			this.buttonRemove.BackPictureBox = null;
			this.buttonRemove.BackPictureBox1 = null;
			this.buttonRemove.BackPictureBox2 = null;
			this.buttonRemove.ButtonColor = Color.Gray;
			this.buttonRemove.ButtonImageAutoSize = true;
			this.buttonRemove.ColorKeySamplePosition = new Point(0, 0);
			this.buttonRemove.DisableImage = (Image)resources.GetObject("buttonRemove.DisableImage");
			this.buttonRemove.DownImage = (Image)resources.GetObject("buttonRemove.DownImage");
			this.buttonRemove.Font = new Font("새굴림", 10f, FontStyle.Bold);
			this.buttonRemove.GroupID = 0;
			this.buttonRemove.InitVisible = true;
			this.buttonRemove.Location = new Point(574, 14);
			this.buttonRemove.Mode = SmartButton.BUTTONMODE.PUSH;
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.NestedClickEventPrevent = false;
			this.buttonRemove.OutlinePixel = 1;
			this.buttonRemove.RepeatInterval = 200;
			this.buttonRemove.RepeatIntervalAccelerate = null;
			this.buttonRemove.SafeInterval = 200;
			this.buttonRemove.Size = new Size(86, 30);
			this.buttonRemove.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
			this.buttonRemove.TabIndex = 14;
			this.buttonRemove.Text = "삭제";
			this.buttonRemove.TextColor = Color.White;
			this.buttonRemove.TextDownColor = Color.White;
			this.buttonRemove.TextHAlign = SmartButton.TextHorAlign.Center;
			this.buttonRemove.TextLocation = new Point(0, 0);
			this.buttonRemove.TextVAlign = SmartButton.TextVerAlign.Center;
			this.buttonRemove.UpImage = (Image)resources.GetObject("buttonRemove.UpImage");
			this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.buttonRemove);
			base.Controls.Add(this.labelTitleDigit);
			base.Controls.Add(this.buttonCheck);
			base.Controls.Add(this.buttonSave);
			base.Controls.Add(this.labelExtractDataTo);
			base.Controls.Add(this.labelExtractDataFrom);
			base.Controls.Add(this.labelTitleReceiveData);
			base.Controls.Add(this.smartLabel2);
			base.Controls.Add(this.labelExtractData);
			base.Controls.Add(this.labelTitleExtractData);
			base.Controls.Add(this.labelReceiveData);
			base.Controls.Add(this.pictureBox1);
			base.Name = "ControlBasicProductLotSetting";
			base.Size = new Size(678, 282);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// ParentForm must be set before InitializeDesign, which reads the language through it, and
		/// InitializeComponent must run first so the controls it relabels exist.
		/// </summary>
		public ControlBasicProductLotSetting(FormMenu parent)
		{
			this.InitializeComponent();
			this.ParentForm = parent;
			this.InitializeDesign();
			this.DefaultSetting();
		}

		public void InitializeDesign()
		{
			new ITC81DB_ImageDll.Class1();

			// Czech matches a branch but changes nothing, so it keeps the texts set in
			// InitializeComponent.
			if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
			{
				this.labelTitleReceiveData.Text = "Receive Data(COM3) : ";
				this.labelTitleExtractData.Text = "Extract Data : ";
				this.labelTitleDigit.Text = "(up to 14 digits)";
				this.buttonRemove.Text = "Remove";
				this.buttonCheck.Text = "Check";
				this.buttonSave.Text = "Save";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
			{
				this.labelTitleReceiveData.Text = "接收数据(COM3) : ";
				this.labelTitleExtractData.Text = "数据提取 : ";
				this.labelTitleDigit.Text = "(最多 14 位数字)";
				this.buttonRemove.Text = "消除";
				this.buttonCheck.Text = "查看";
				this.buttonSave.Text = "节省";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
			{
				this.labelTitleReceiveData.Text = "Получить данные(COM3) : ";
				this.labelTitleExtractData.Text = "Извлечь данные : ";
				this.labelTitleDigit.Text = "(до 14 цифр)";
				this.buttonRemove.Text = "Удалять";
				this.buttonCheck.Text = "Проверять";
				this.buttonSave.Text = "Сохранять";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
			{
				this.labelTitleReceiveData.Text = "Empfange Daten(COM3) : ";
				this.labelTitleExtractData.Text = "Extrahieren Daten : ";
				this.labelTitleDigit.Text = "(bis zu 14 Stellen)";
				this.buttonRemove.Text = "Entfernen";
				this.buttonCheck.Text = "Prüfen";
				this.buttonSave.Text = "Speichern";
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
			{
				this.labelTitleReceiveData.Text = "Recibir datos(COM3) : ";
				this.labelTitleExtractData.Text = "Extraer datos : ";
				this.labelTitleDigit.Text = "(hasta 14 dígitos)";
				this.buttonRemove.Text = "Remover";
				this.buttonCheck.Text = "Comprobar";
				this.buttonSave.Text = "Ahorrar";
			}
			else
			{
				this.labelTitleReceiveData.Text = "수신 데이터(COM3) : ";
				this.labelTitleExtractData.Text = "추출 데이터 : ";
				this.labelTitleDigit.Text = "(최대 14자리)";
				this.buttonRemove.Text = "삭제";
				this.buttonCheck.Text = "확인";
				this.buttonSave.Text = "저장";
			}
		}

		private void DefaultSetting()
		{
		}

		/// <summary>
		/// The string is trimmed before it is shown, so the length checks here and in the click
		/// handlers count the trimmed text. For "ABC123" the labels become 1 and 6 and the stored
		/// indices become 0 and 5. Longer strings, and "NoRead", are only shown and leave the range
		/// and the LOT unchanged.
		/// </summary>
		public void DisplayReceive(string value)
		{
			value = value.Trim();
			this.labelReceiveData.Text = value;

			if (value.Length <= 14 && value.Trim() != "NoRead")
			{
				this.labelExtractDataFrom.Text = "1";
				this.labelExtractDataTo.Text = value.Length.ToString();
				this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataFromIndex = 0;
				this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataToIndex = value.Length - 1;
				this.ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.SaveLOTToProductItem(value);
				this.ParentForm.ParentForm.SaveSystemConfigurationFile3(this.ParentForm.ParentForm.SystemConfig3);
			}
		}

		public void DisplayRefresh()
		{
			// Config indices are zero-based and the labels are 1-based, hence the +1.
			this.labelExtractDataFrom.Text = (this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataFromIndex + 1).ToString();
			this.labelExtractDataTo.Text = (this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataToIndex + 1).ToString();
			this.buttonSave.Enabled = false;
		}

		private void buttonRemove_Click(object sender, EventArgs e)
		{
			this.labelReceiveData.Text = "";
		}

		/// <summary>
		/// num2 is the current span minus one, so the range keeps its width when the start moves
		/// past the end. Example: 20 received characters, range 1–14, keypad 16: 16 &gt; 14 and 16
		/// ≤ 20, so From becomes 16 and To becomes min(16+13, 20) = 20. A start beyond the text
		/// puts both ends on its last character.
		/// </summary>
		private void labelExtractDataFrom_Click(object sender, EventArgs e)
		{
			int num = int.Parse(this.labelExtractDataTo.Text);
			int length = this.labelReceiveData.Text.Length;
			int num2 = num - int.Parse(this.labelExtractDataFrom.Text);
			DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelExtractDataFrom.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
			if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
			{
				this.buttonSave.Enabled = false;
				if (dialogFormNumKeyPad.IntValue > num)
				{
					if (length >= dialogFormNumKeyPad.IntValue)
					{
						this.labelExtractDataFrom.Text = dialogFormNumKeyPad.StringValue;
						if (dialogFormNumKeyPad.IntValue + num2 > length)
						{
							this.labelExtractDataTo.Text = length.ToString();
						}
						else
						{
							this.labelExtractDataTo.Text = (dialogFormNumKeyPad.IntValue + num2).ToString();
						}
					}
					else
					{
						this.labelExtractDataFrom.Text = length.ToString();
						this.labelExtractDataTo.Text = length.ToString();
					}
				}
				else
				{
					this.labelExtractDataFrom.Text = dialogFormNumKeyPad.StringValue;
					num2 = num - dialogFormNumKeyPad.IntValue;
					// Stops the range from exceeding 14 characters: From 1, To 20, keypad 2 gives
					// a span of 18, so To becomes 15.
					if (num2 > 13)
					{
						this.labelExtractDataTo.Text = (dialogFormNumKeyPad.IntValue + 13).ToString();
					}
					else if (length < dialogFormNumKeyPad.IntValue + 13)
					{
						this.labelExtractDataTo.Text = length.ToString();
					}
				}
				this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataFromIndex = int.Parse(this.labelExtractDataFrom.Text) - 1;
				this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataToIndex = int.Parse(this.labelExtractDataTo.Text) - 1;
				this.ParentForm.ParentForm.SaveSystemConfigurationFile3(this.ParentForm.ParentForm.SystemConfig3);
			}
		}

		/// <summary>
		/// A To below From collapses the range to one character at From. Otherwise To is clamped to
		/// the text length, and From is pulled up to keep 14 characters at most. Example: 20
		/// characters, From 1, keypad 18 gives To 18; 18−1 = 17 &gt; 13, so From becomes 5.
		/// </summary>
		private void labelExtractDataTo_Click(object sender, EventArgs e)
		{
			int num = int.Parse(this.labelExtractDataFrom.Text);
			DialogFormNumKeyPad dialogFormNumKeyPad = new DialogFormNumKeyPad(this.labelExtractDataTo.Text, 4, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
			int length = this.labelReceiveData.Text.Length;
			if (dialogFormNumKeyPad.ShowDialog() == DialogResult.OK)
			{
				this.buttonSave.Enabled = false;
				if (dialogFormNumKeyPad.IntValue < num)
				{
					this.labelExtractDataTo.Text = this.labelExtractDataFrom.Text;
				}
				else
				{
					if (dialogFormNumKeyPad.IntValue > length)
					{
						this.labelExtractDataTo.Text = length.ToString();
					}
					else
					{
						this.labelExtractDataTo.Text = dialogFormNumKeyPad.StringValue;
					}
					if (length > 13)
					{
						if (int.Parse(this.labelExtractDataTo.Text) - num > 13)
						{
							this.labelExtractDataFrom.Text = (int.Parse(this.labelExtractDataTo.Text) - 13).ToString();
						}
					}
					else
					{
						// With 13 characters or fewer, the range always restarts at the first
						// character.
						this.labelExtractDataFrom.Text = "1";
					}
				}
				this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataFromIndex = int.Parse(this.labelExtractDataFrom.Text) - 1;
				this.ParentForm.ParentForm.SystemConfig3.LOTExtractDataToIndex = int.Parse(this.labelExtractDataTo.Text) - 1;
				this.ParentForm.ParentForm.SaveSystemConfigurationFile3(this.ParentForm.ParentForm.SystemConfig3);
			}
		}

		/// <summary>
		/// The parses run outside the try, so only Substring failures, such as a range past the end
		/// of the current text, reach the message dialog. Example: From 3, To 7 gives Substring(2,
		/// 5), which is characters 3 to 7.
		/// </summary>
		private void buttonCheck_Click(object sender, EventArgs e)
		{
			int length = this.labelReceiveData.Text.Length;
			int startIndex = int.Parse(this.labelExtractDataFrom.Text);
			int num = int.Parse(this.labelExtractDataTo.Text);
			try
			{
				this.labelExtractData.Text = this.labelReceiveData.Text.Substring(startIndex - 1, num - startIndex + 1);
				this.buttonSave.Enabled = true;
			}
			catch
			{
				DialogFormMessage dialogFormMessage = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
				dialogFormMessage.ShowDialog();
			}
		}

		/// <summary>
		/// Uses the text from the last successful Check; Save is enabled only after one, and range
		/// edits disable it again.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			this.ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.SaveLOTToProductItem(this.labelExtractData.Text);
		}
	}
}
