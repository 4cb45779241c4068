/*
 * Shows and edits one product's settings: number, name, lot number, pass, over, under and tare
 * limits, and an A/B sort group. A product is picked from the 995-entry list, from the number
 * keypad or by DisplayRefresh. Each of these paths fills SelectedProductItem with LoadProductFile
 * and then shows it through DisplayControls. Limit edits come from DialogFormNumKeyPad, are
 * checked against Pass, stored as integer strings without the decimal point and saved at once.
 * Name and lot edits share one on-screen keyboard, where Enter saves and Esc or the X key reload
 * the product to drop the typed text. The owner's Korean-layout flag is kept in step by detaching
 * the layout-change handler whenever this code toggles the layout itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDEREL_ImageDll;
using System.Media;
using ITC81DB.Forms;
using static ITC81DB.DataStore;
using ITC81DB.DialogForms;
using System.Collections.ObjectModel;
namespace ITC81DB.Controls
{
	/// <summary>
	/// Product settings screen. A product number runs from 1 to 995, and both the list box index
	/// and the product file index are that number minus 1. Every edit is written to
	/// SelectedProductItem, to the matching CollectionProductItem entry and to the product file, so
	/// screen, memory and file stay in step.
	/// </summary>
	public class ControlCenterBasicProduct : UserControl
	{
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components = null;

		private TextBox textBoxLotNo;

		private TextBox textBoxProductName;

		public ListBox listBoxProductList;

		private SmartX.SmartGroupBox smartGroupBox1;

		/// <summary>
		/// Shows OverRange with the configured decimal places. A click opens a keypad that edits
		/// it.
		/// </summary>
		public SmartX.SmartLabel labelOverRange;

		public SmartX.SmartLabel labelTareRange;

		public SmartX.SmartLabel labelUnderRange;

		/// <summary>
		/// Shows PassRange. Editing it also moves Under and Over by their stored deviations.
		/// </summary>
		public SmartX.SmartLabel labelPassRange;

		/// <summary>
		/// One keyboard serves both the name and lot boxes, switched through TargetInputObject. The
		/// designer gives it a 16 by 11 size, and the edit buttons enlarge it before showing it.
		/// </summary>
		private SmartX.SmartKeyboard smartKeyboard;

		private SmartX.SmartButton buttonNameEdit;

		private SmartX.SmartButton buttonLotEdit;

		/// <summary>
		/// Shows Over minus Pass with a leading "+". Editing it sets OverRange to Pass plus the
		/// typed amount.
		/// </summary>
		public SmartX.SmartLabel labelDeviationOver;

		public SmartX.SmartLabel labelDeviationUnder;

		/// <summary>
		/// Shows the selected product number and opens the integer keypad. It is hidden while the
		/// random panel is open and disabled while the lot panel is open.
		/// </summary>
		private SmartX.SmartButton buttonItemNo;

		/// <summary>
		/// Toggles ControlRandomMode. DisplayRefresh hides it in barcode mode and shows it
		/// otherwise.
		/// </summary>
		private SmartX.SmartButton buttonRandomMode;

		/// <summary>
		/// Shows "A" or "B" from the item's Sorting value. It is visible only when
		/// SortingByProductNo is above 0 and the random panel is closed.
		/// </summary>
		private SmartX.SmartButton buttonSortByProductNo;

		/// <summary>
		/// Set once by the constructor. Its ParentForm holds the configuration, the product
		/// collection and the product file methods used throughout.
		/// </summary>
		private Forms.FormMenu m_ParentForm = null;

		/// <summary>
		/// Stays null until DefaultSetting creates it, so it must not be touched before the
		/// constructor finishes.
		/// </summary>
		public ControlBasicRandomMode ControlRandomMode = null;

		public ControlBasicProductLotSetting ControlLotSetting = null;

		/// <summary>
		/// Starts hidden and is shown only when Barcode is above 0. It toggles ControlLotSetting.
		/// </summary>
		private SmartX.SmartButton buttonAddOn;

		/// <summary>
		/// 1-based product number. Every list, collection and file access subtracts 1 from it.
		/// </summary>
		private int SelectedProductNo;

		/// <summary>
		/// Working copy of the selected product. LoadProductFile overwrites it by ref, edits change
		/// it, and SaveProductFile writes it back.
		/// </summary>
		private ProductItem SelectedProductItem;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every click and key handler. The texts set here ("100",
		/// "Welcome", "LotNo") are replaced once DisplayControls runs. MaxLength caps typed input
		/// at 12 characters for the name and 14 for the lot number.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ITC81DB.Controls.ControlCenterBasicProduct));
			this.textBoxLotNo = new System.Windows.Forms.TextBox();
			this.smartGroupBox1 = new SmartX.SmartGroupBox();
			this.buttonAddOn = new SmartX.SmartButton();
			this.buttonSortByProductNo = new SmartX.SmartButton();
			this.buttonRandomMode = new SmartX.SmartButton();
			this.smartKeyboard = new SmartX.SmartKeyboard();
			this.buttonItemNo = new SmartX.SmartButton();
			this.labelDeviationOver = new SmartX.SmartLabel();
			this.labelDeviationUnder = new SmartX.SmartLabel();
			this.buttonLotEdit = new SmartX.SmartButton();
			this.buttonNameEdit = new SmartX.SmartButton();
			this.labelTareRange = new SmartX.SmartLabel();
			this.labelUnderRange = new SmartX.SmartLabel();
			this.labelPassRange = new SmartX.SmartLabel();
			this.labelOverRange = new SmartX.SmartLabel();
			this.textBoxProductName = new System.Windows.Forms.TextBox();
			this.listBoxProductList = new System.Windows.Forms.ListBox();
			this.smartGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxLotNo
			// 
			this.textBoxLotNo.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
			this.textBoxLotNo.Location = new System.Drawing.Point(96, 136);
			this.textBoxLotNo.MaxLength = 14;
			this.textBoxLotNo.Name = "textBoxLotNo";
			this.textBoxLotNo.Size = new System.Drawing.Size(207, 28);
			this.textBoxLotNo.TabIndex = 118;
			this.textBoxLotNo.Text = "LotNo";
			this.textBoxLotNo.WordWrap = false;
			this.textBoxLotNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLotNo_KeyPress);
			// 
			// smartGroupBox1
			// 
			this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
			this.smartGroupBox1.BackPictureBox = null;
			this.smartGroupBox1.BackPictureBox1 = null;
			this.smartGroupBox1.Controls.Add(this.buttonAddOn);
			this.smartGroupBox1.Controls.Add(this.buttonSortByProductNo);
			this.smartGroupBox1.Controls.Add(this.buttonRandomMode);
			this.smartGroupBox1.Controls.Add(this.smartKeyboard);
			this.smartGroupBox1.Controls.Add(this.buttonItemNo);
			this.smartGroupBox1.Controls.Add(this.labelDeviationOver);
			this.smartGroupBox1.Controls.Add(this.labelDeviationUnder);
			this.smartGroupBox1.Controls.Add(this.buttonLotEdit);
			this.smartGroupBox1.Controls.Add(this.buttonNameEdit);
			this.smartGroupBox1.Controls.Add(this.labelTareRange);
			this.smartGroupBox1.Controls.Add(this.labelUnderRange);
			this.smartGroupBox1.Controls.Add(this.labelPassRange);
			this.smartGroupBox1.Controls.Add(this.labelOverRange);
			this.smartGroupBox1.Controls.Add(this.textBoxLotNo);
			this.smartGroupBox1.Controls.Add(this.textBoxProductName);
			this.smartGroupBox1.Controls.Add(this.listBoxProductList);
			this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(81, 159, 198);
			this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
			this.smartGroupBox1.FrameLineThickness = 2;
			this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Arrow;
			this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
			this.smartGroupBox1.InitVisible = true;
			this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.smartGroupBox1.Name = "smartGroupBox1";
			this.smartGroupBox1.RoundRadius = 10;
			this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
			this.smartGroupBox1.TabIndex = 126;
			this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
			// 
			// buttonAddOn
			// 
			this.buttonAddOn.BackPictureBox = null;
			this.buttonAddOn.BackPictureBox1 = null;
			this.buttonAddOn.BackPictureBox2 = null;
			this.buttonAddOn.ButtonColor = System.Drawing.Color.Gray;
			this.buttonAddOn.ButtonImageAutoSize = true;
			this.buttonAddOn.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonAddOn.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonAddOn.DisableImage")));
			this.buttonAddOn.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonAddOn.DownImage")));
			this.buttonAddOn.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
			this.buttonAddOn.GroupID = 0;
			this.buttonAddOn.InitVisible = true;
			this.buttonAddOn.Location = new System.Drawing.Point(359, 23);
			this.buttonAddOn.Mode = SmartX.SmartButton.BUTTONMODE.FUNCmode;
			this.buttonAddOn.Name = "buttonAddOn";
			this.buttonAddOn.NestedClickEventPrevent = false;
			this.buttonAddOn.OutlinePixel = 1;
			this.buttonAddOn.RepeatInterval = 200;
			this.buttonAddOn.RepeatIntervalAccelerate = null;
			this.buttonAddOn.SafeInterval = 200;
			this.buttonAddOn.Size = new System.Drawing.Size(50, 50);
			this.buttonAddOn.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.Nothing;
			this.buttonAddOn.TabIndex = 185;
			this.buttonAddOn.TextColor = System.Drawing.Color.White;
			this.buttonAddOn.TextDownColor = System.Drawing.Color.White;
			this.buttonAddOn.TextHAlign = SmartX.SmartButton.TextHorAlign.TextCenter;
			this.buttonAddOn.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonAddOn.TextVAlign = SmartX.SmartButton.TextVerAlign.TextMiddle;
			this.buttonAddOn.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonAddOn.UpImage")));
			this.buttonAddOn.Visible = false;
			this.buttonAddOn.Click += new System.EventHandler(this.buttonAddOn_Click);
			// 
			// buttonSortByProductNo
			// 
			this.buttonSortByProductNo.BackPictureBox = null;
			this.buttonSortByProductNo.BackPictureBox1 = null;
			this.buttonSortByProductNo.BackPictureBox2 = null;
			this.buttonSortByProductNo.ButtonColor = System.Drawing.Color.Gray;
			this.buttonSortByProductNo.ButtonImageAutoSize = true;
			this.buttonSortByProductNo.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonSortByProductNo.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSortByProductNo.DisableImage")));
			this.buttonSortByProductNo.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSortByProductNo.DownImage")));
			this.buttonSortByProductNo.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
			this.buttonSortByProductNo.GroupID = 0;
			this.buttonSortByProductNo.InitVisible = true;
			this.buttonSortByProductNo.Location = new System.Drawing.Point(583, 23);
			this.buttonSortByProductNo.Mode = SmartX.SmartButton.BUTTONMODE.FUNCmode;
			this.buttonSortByProductNo.Name = "buttonSortByProductNo";
			this.buttonSortByProductNo.NestedClickEventPrevent = false;
			this.buttonSortByProductNo.OutlinePixel = 1;
			this.buttonSortByProductNo.RepeatInterval = 200;
			this.buttonSortByProductNo.RepeatIntervalAccelerate = null;
			this.buttonSortByProductNo.SafeInterval = 200;
			this.buttonSortByProductNo.Size = new System.Drawing.Size(50, 50);
			this.buttonSortByProductNo.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.Nothing;
			this.buttonSortByProductNo.TabIndex = 184;
			this.buttonSortByProductNo.Text = "A";
			this.buttonSortByProductNo.TextColor = System.Drawing.Color.White;
			this.buttonSortByProductNo.TextDownColor = System.Drawing.Color.White;
			this.buttonSortByProductNo.TextHAlign = SmartX.SmartButton.TextHorAlign.TextCenter;
			this.buttonSortByProductNo.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonSortByProductNo.TextVAlign = SmartX.SmartButton.TextVerAlign.TextMiddle;
			this.buttonSortByProductNo.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSortByProductNo.UpImage")));
			this.buttonSortByProductNo.Visible = false;
			this.buttonSortByProductNo.Click += new System.EventHandler(this.buttonSortByProductNo_Click);
			// 
			// buttonRandomMode
			// 
			this.buttonRandomMode.BackPictureBox = null;
			this.buttonRandomMode.BackPictureBox1 = null;
			this.buttonRandomMode.BackPictureBox2 = null;
			this.buttonRandomMode.ButtonColor = System.Drawing.Color.Gray;
			this.buttonRandomMode.ButtonImageAutoSize = true;
			this.buttonRandomMode.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonRandomMode.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonRandomMode.DisableImage")));
			this.buttonRandomMode.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonRandomMode.DownImage")));
			this.buttonRandomMode.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.buttonRandomMode.GroupID = 0;
			this.buttonRandomMode.InitVisible = true;
			this.buttonRandomMode.Location = new System.Drawing.Point(639, 23);
			this.buttonRandomMode.Mode = SmartX.SmartButton.BUTTONMODE.STATEmode;
			this.buttonRandomMode.Name = "buttonRandomMode";
			this.buttonRandomMode.NestedClickEventPrevent = false;
			this.buttonRandomMode.OutlinePixel = 1;
			this.buttonRandomMode.RepeatInterval = 200;
			this.buttonRandomMode.RepeatIntervalAccelerate = null;
			this.buttonRandomMode.SafeInterval = 200;
			this.buttonRandomMode.Size = new System.Drawing.Size(50, 50);
			this.buttonRandomMode.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.Nothing;
			this.buttonRandomMode.TabIndex = 182;
			this.buttonRandomMode.TextColor = System.Drawing.Color.White;
			this.buttonRandomMode.TextDownColor = System.Drawing.Color.White;
			this.buttonRandomMode.TextHAlign = SmartX.SmartButton.TextHorAlign.TextCenter;
			this.buttonRandomMode.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonRandomMode.TextVAlign = SmartX.SmartButton.TextVerAlign.TextMiddle;
			this.buttonRandomMode.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonRandomMode.UpImage")));
			this.buttonRandomMode.Click += new System.EventHandler(this.buttonRandomMode_Click);
			// 
			// smartKeyboard
			// 
			this.smartKeyboard.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
			this.smartKeyboard.ControlKeyDisable = false;
			this.smartKeyboard.DesignMinimize = true;
			this.smartKeyboard.FontColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.smartKeyboard.HanYoungKeyDisable = false;
			this.smartKeyboard.KeyboardType = SmartX.SmartKeyboard.KEYBOARDTYPES.ALPHABET;
			this.smartKeyboard.KeyFillColor = System.Drawing.Color.Black;
			this.smartKeyboard.KeyOutLineColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.smartKeyboard.KeyOutLineWidth = 1;
			this.smartKeyboard.KeyPressImage1 = null;
			this.smartKeyboard.KeyPressImage2 = null;
			this.smartKeyboard.KeyPressImage3 = null;
			this.smartKeyboard.KeyUpImage1 = null;
			this.smartKeyboard.KeyUpImage2 = null;
			this.smartKeyboard.KeyUpImage3 = null;
			this.smartKeyboard.LeftMargin = 5;
			this.smartKeyboard.Location = new System.Drawing.Point(9, 176);
			this.smartKeyboard.Name = "smartKeyboard";
			this.smartKeyboard.PressFontColor = System.Drawing.Color.Olive;
			this.smartKeyboard.PressKeyFillColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.smartKeyboard.PressKeyOutLineColor = System.Drawing.Color.Green;
			this.smartKeyboard.RoundedCorners = true;
			this.smartKeyboard.SetBackimage = null;
			this.smartKeyboard.Size = new System.Drawing.Size(16, 11);
			this.smartKeyboard.TabIndex = 133;
			this.smartKeyboard.TABKeyDisable = false;
			this.smartKeyboard.TargetInputObject = null;
			this.smartKeyboard.Text = "smartKeyboard1";
			this.smartKeyboard.ThemeStyle = SmartX.SmartKeyboard.KEYBOARDTHEMESTYLE.NEW;
			this.smartKeyboard.TopMargin = 5;
			this.smartKeyboard.OnXKeyClick += new System.EventHandler(this.smartKeyboard_OnXKeyClick);
			this.smartKeyboard.OnHanYoungKeyChange += new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);
			// 
			// buttonItemNo
			// 
			this.buttonItemNo.BackPictureBox = null;
			this.buttonItemNo.BackPictureBox1 = null;
			this.buttonItemNo.BackPictureBox2 = null;
			this.buttonItemNo.ButtonColor = System.Drawing.Color.Gray;
			this.buttonItemNo.ButtonImageAutoSize = true;
			this.buttonItemNo.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonItemNo.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonItemNo.DisableImage")));
			this.buttonItemNo.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonItemNo.DownImage")));
			this.buttonItemNo.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.buttonItemNo.GroupID = 0;
			this.buttonItemNo.InitVisible = true;
			this.buttonItemNo.Location = new System.Drawing.Point(20, 23);
			this.buttonItemNo.Mode = SmartX.SmartButton.BUTTONMODE.STATEmode;
			this.buttonItemNo.Name = "buttonItemNo";
			this.buttonItemNo.NestedClickEventPrevent = false;
			this.buttonItemNo.OutlinePixel = 1;
			this.buttonItemNo.RepeatInterval = 200;
			this.buttonItemNo.RepeatIntervalAccelerate = null;
			this.buttonItemNo.SafeInterval = 200;
			this.buttonItemNo.Size = new System.Drawing.Size(330, 50);
			this.buttonItemNo.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.Nothing;
			this.buttonItemNo.TabIndex = 181;
			this.buttonItemNo.Text = "100";
			this.buttonItemNo.TextColor = System.Drawing.Color.White;
			this.buttonItemNo.TextDownColor = System.Drawing.Color.White;
			this.buttonItemNo.TextHAlign = SmartX.SmartButton.TextHorAlign.TextRight;
			this.buttonItemNo.TextLocation = new System.Drawing.Point(-10, 0);
			this.buttonItemNo.TextVAlign = SmartX.SmartButton.TextVerAlign.TextMiddle;
			this.buttonItemNo.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonItemNo.UpImage")));
			this.buttonItemNo.Click += new System.EventHandler(this.buttonProductNo_Click);
			// 
			// labelDeviationOver
			// 
			this.labelDeviationOver.BackColor = System.Drawing.Color.White;
			this.labelDeviationOver.BackPictureBox1 = null;
			this.labelDeviationOver.BackPictureBox2 = this.smartGroupBox1;
			this.labelDeviationOver.BorderColor = System.Drawing.Color.White;
			this.labelDeviationOver.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelDeviationOver.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.labelDeviationOver.ForeColor = System.Drawing.Color.White;
			this.labelDeviationOver.InitVisible = true;
			this.labelDeviationOver.LineSpacing = 0F;
			this.labelDeviationOver.Location = new System.Drawing.Point(224, 264);
			this.labelDeviationOver.Name = "labelDeviationOver";
			this.labelDeviationOver.Size = new System.Drawing.Size(125, 35);
			this.labelDeviationOver.TabIndex = 180;
			this.labelDeviationOver.Text = "100";
			this.labelDeviationOver.TextHAlign = SmartX.SmartLabel.TextHorAlign.TextRight;
			this.labelDeviationOver.TextVAlign = SmartX.SmartLabel.TextVerAlign.TextMiddle;
			this.labelDeviationOver.Wordwrap = false;
			this.labelDeviationOver.Click += new System.EventHandler(this.labelDeviationOver_Click);
			// 
			// labelDeviationUnder
			// 
			this.labelDeviationUnder.BackColor = System.Drawing.Color.White;
			this.labelDeviationUnder.BackPictureBox1 = null;
			this.labelDeviationUnder.BackPictureBox2 = this.smartGroupBox1;
			this.labelDeviationUnder.BorderColor = System.Drawing.Color.White;
			this.labelDeviationUnder.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelDeviationUnder.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.labelDeviationUnder.ForeColor = System.Drawing.Color.White;
			this.labelDeviationUnder.InitVisible = true;
			this.labelDeviationUnder.LineSpacing = 0F;
			this.labelDeviationUnder.Location = new System.Drawing.Point(224, 309);
			this.labelDeviationUnder.Name = "labelDeviationUnder";
			this.labelDeviationUnder.Size = new System.Drawing.Size(125, 35);
			this.labelDeviationUnder.TabIndex = 179;
			this.labelDeviationUnder.Text = "100";
			this.labelDeviationUnder.TextHAlign = SmartX.SmartLabel.TextHorAlign.TextRight;
			this.labelDeviationUnder.TextVAlign = SmartX.SmartLabel.TextVerAlign.TextMiddle;
			this.labelDeviationUnder.Wordwrap = false;
			this.labelDeviationUnder.Click += new System.EventHandler(this.labelDeviationUnder_Click);
			// 
			// buttonLotEdit
			// 
			this.buttonLotEdit.BackPictureBox = null;
			this.buttonLotEdit.BackPictureBox1 = null;
			this.buttonLotEdit.BackPictureBox2 = null;
			this.buttonLotEdit.ButtonColor = System.Drawing.Color.Gray;
			this.buttonLotEdit.ButtonImageAutoSize = true;
			this.buttonLotEdit.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonLotEdit.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonLotEdit.DisableImage")));
			this.buttonLotEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonLotEdit.DownImage")));
			this.buttonLotEdit.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.buttonLotEdit.GroupID = 0;
			this.buttonLotEdit.InitVisible = true;
			this.buttonLotEdit.Location = new System.Drawing.Point(310, 130);
			this.buttonLotEdit.Mode = SmartX.SmartButton.BUTTONMODE.STATEmode;
			this.buttonLotEdit.Name = "buttonLotEdit";
			this.buttonLotEdit.NestedClickEventPrevent = false;
			this.buttonLotEdit.OutlinePixel = 1;
			this.buttonLotEdit.RepeatInterval = 200;
			this.buttonLotEdit.RepeatIntervalAccelerate = null;
			this.buttonLotEdit.SafeInterval = 200;
			this.buttonLotEdit.Size = new System.Drawing.Size(40, 40);
			this.buttonLotEdit.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.Nothing;
			this.buttonLotEdit.TabIndex = 178;
			this.buttonLotEdit.TextColor = System.Drawing.Color.White;
			this.buttonLotEdit.TextDownColor = System.Drawing.Color.White;
			this.buttonLotEdit.TextHAlign = SmartX.SmartButton.TextHorAlign.TextCenter;
			this.buttonLotEdit.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonLotEdit.TextVAlign = SmartX.SmartButton.TextVerAlign.TextMiddle;
			this.buttonLotEdit.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonLotEdit.UpImage")));
			this.buttonLotEdit.Click += new System.EventHandler(this.buttonLotEdit_Click);
			// 
			// buttonNameEdit
			// 
			this.buttonNameEdit.BackPictureBox = null;
			this.buttonNameEdit.BackPictureBox1 = null;
			this.buttonNameEdit.BackPictureBox2 = null;
			this.buttonNameEdit.ButtonColor = System.Drawing.Color.Gray;
			this.buttonNameEdit.ButtonImageAutoSize = true;
			this.buttonNameEdit.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
			this.buttonNameEdit.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonNameEdit.DisableImage")));
			this.buttonNameEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonNameEdit.DownImage")));
			this.buttonNameEdit.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.buttonNameEdit.GroupID = 0;
			this.buttonNameEdit.InitVisible = true;
			this.buttonNameEdit.Location = new System.Drawing.Point(310, 91);
			this.buttonNameEdit.Mode = SmartX.SmartButton.BUTTONMODE.STATEmode;
			this.buttonNameEdit.Name = "buttonNameEdit";
			this.buttonNameEdit.NestedClickEventPrevent = false;
			this.buttonNameEdit.OutlinePixel = 1;
			this.buttonNameEdit.RepeatInterval = 200;
			this.buttonNameEdit.RepeatIntervalAccelerate = null;
			this.buttonNameEdit.SafeInterval = 200;
			this.buttonNameEdit.Size = new System.Drawing.Size(40, 40);
			this.buttonNameEdit.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.Nothing;
			this.buttonNameEdit.TabIndex = 177;
			this.buttonNameEdit.TextColor = System.Drawing.Color.White;
			this.buttonNameEdit.TextDownColor = System.Drawing.Color.White;
			this.buttonNameEdit.TextHAlign = SmartX.SmartButton.TextHorAlign.TextCenter;
			this.buttonNameEdit.TextLocation = new System.Drawing.Point(0, 0);
			this.buttonNameEdit.TextVAlign = SmartX.SmartButton.TextVerAlign.TextMiddle;
			this.buttonNameEdit.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonNameEdit.UpImage")));
			this.buttonNameEdit.Click += new System.EventHandler(this.buttonNameEdit_Click);
			// 
			// labelTareRange
			// 
			this.labelTareRange.BackColor = System.Drawing.Color.White;
			this.labelTareRange.BackPictureBox1 = null;
			this.labelTareRange.BackPictureBox2 = this.smartGroupBox1;
			this.labelTareRange.BorderColor = System.Drawing.Color.Black;
			this.labelTareRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelTareRange.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.labelTareRange.ForeColor = System.Drawing.Color.White;
			this.labelTareRange.InitVisible = true;
			this.labelTareRange.LineSpacing = 0F;
			this.labelTareRange.Location = new System.Drawing.Point(104, 389);
			this.labelTareRange.Name = "labelTareRange";
			this.labelTareRange.Size = new System.Drawing.Size(235, 55);
			this.labelTareRange.TabIndex = 127;
			this.labelTareRange.Text = "100";
			this.labelTareRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.TextRight;
			this.labelTareRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.TextMiddle;
			this.labelTareRange.Wordwrap = false;
			this.labelTareRange.Click += new System.EventHandler(this.labelTareRange_Click);
			// 
			// labelUnderRange
			// 
			this.labelUnderRange.BackColor = System.Drawing.Color.White;
			this.labelUnderRange.BackPictureBox1 = null;
			this.labelUnderRange.BackPictureBox2 = this.smartGroupBox1;
			this.labelUnderRange.BorderColor = System.Drawing.Color.White;
			this.labelUnderRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelUnderRange.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.labelUnderRange.ForeColor = System.Drawing.Color.White;
			this.labelUnderRange.InitVisible = true;
			this.labelUnderRange.LineSpacing = 0F;
			this.labelUnderRange.Location = new System.Drawing.Point(94, 330);
			this.labelUnderRange.Name = "labelUnderRange";
			this.labelUnderRange.Size = new System.Drawing.Size(125, 35);
			this.labelUnderRange.TabIndex = 127;
			this.labelUnderRange.Text = "100";
			this.labelUnderRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.TextRight;
			this.labelUnderRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.TextMiddle;
			this.labelUnderRange.Wordwrap = false;
			this.labelUnderRange.Click += new System.EventHandler(this.labelUnderRange_Click);
			// 
			// labelPassRange
			// 
			this.labelPassRange.BackColor = System.Drawing.Color.White;
			this.labelPassRange.BackPictureBox1 = null;
			this.labelPassRange.BackPictureBox2 = this.smartGroupBox1;
			this.labelPassRange.BorderColor = System.Drawing.Color.White;
			this.labelPassRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelPassRange.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.labelPassRange.ForeColor = System.Drawing.Color.White;
			this.labelPassRange.InitVisible = true;
			this.labelPassRange.LineSpacing = 0F;
			this.labelPassRange.Location = new System.Drawing.Point(94, 286);
			this.labelPassRange.Name = "labelPassRange";
			this.labelPassRange.Size = new System.Drawing.Size(125, 35);
			this.labelPassRange.TabIndex = 127;
			this.labelPassRange.Text = "100";
			this.labelPassRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.TextRight;
			this.labelPassRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.TextMiddle;
			this.labelPassRange.Wordwrap = false;
			this.labelPassRange.Click += new System.EventHandler(this.labelPassRange_Click);
			// 
			// labelOverRange
			// 
			this.labelOverRange.BackColor = System.Drawing.Color.White;
			this.labelOverRange.BackPictureBox1 = null;
			this.labelOverRange.BackPictureBox2 = this.smartGroupBox1;
			this.labelOverRange.BorderColor = System.Drawing.Color.White;
			this.labelOverRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelOverRange.Font = new System.Drawing.Font("새굴림", 18F, System.Drawing.FontStyle.Bold);
			this.labelOverRange.ForeColor = System.Drawing.Color.White;
			this.labelOverRange.InitVisible = true;
			this.labelOverRange.LineSpacing = 0F;
			this.labelOverRange.Location = new System.Drawing.Point(94, 241);
			this.labelOverRange.Name = "labelOverRange";
			this.labelOverRange.Size = new System.Drawing.Size(125, 35);
			this.labelOverRange.TabIndex = 127;
			this.labelOverRange.Text = "100";
			this.labelOverRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.TextRight;
			this.labelOverRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.TextMiddle;
			this.labelOverRange.Wordwrap = false;
			this.labelOverRange.Click += new System.EventHandler(this.labelOverRange_Click);
			// 
			// textBoxProductName
			// 
			this.textBoxProductName.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
			this.textBoxProductName.Location = new System.Drawing.Point(96, 97);
			this.textBoxProductName.MaxLength = 12;
			this.textBoxProductName.Name = "textBoxProductName";
			this.textBoxProductName.Size = new System.Drawing.Size(207, 28);
			this.textBoxProductName.TabIndex = 117;
			this.textBoxProductName.Text = "Welcome";
			this.textBoxProductName.WordWrap = false;
			this.textBoxProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxProductName_KeyPress);
			// 
			// listBoxProductList
			// 
			this.listBoxProductList.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Bold);
			this.listBoxProductList.Location = new System.Drawing.Point(371, 100);
			this.listBoxProductList.Name = "listBoxProductList";
			this.listBoxProductList.Size = new System.Drawing.Size(309, 340);
			this.listBoxProductList.TabIndex = 116;
			this.listBoxProductList.SelectedIndexChanged += new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);
			// 
			// ControlCenterBasicProduct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
			this.Controls.Add(this.smartGroupBox1);
			this.Name = "ControlCenterBasicProduct";
			this.Size = new System.Drawing.Size(710, 470);
			this.smartGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		public ControlCenterBasicProduct(FormMenu parent)
		{
			// The parent must be assigned before InitializeDesign and DefaultSetting, because both
			// read ParentForm.ParentForm.
			this.InitializeComponent();
			this.ParentForm = parent;

			this.InitializeDesign();

			// Needs listBoxProductList from InitializeComponent and the owner assigned above,
			// because it fills the list and reads SortingByProductNo.
			DefaultSetting();
		}
		/// <summary>
		/// The setter is private, so only the constructor assigns the owner.
		/// </summary>
		public FormMenu ParentForm
		{
			get
			{
				return (this.m_ParentForm);
			}
			private set
			{
				this.m_ParentForm = value;
			}
		}
		/// <summary>
		/// Replaces the group box background and the three product-number button images according
		/// to SystemConfig1.Language. Each branch except Czech sets all four images.
		/// </summary>
		public void InitializeDesign()
		{
			NORDEREL_ImageDll.Class1 imageClass = new NORDEREL_ImageDll.Class1();

			// Czech keeps the images set in InitializeComponent. Spanish uses the English images.
			// Any language not listed gets the Korean group image.
			if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
			{
				this.smartGroupBox1.Image = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_group1_e));
				this.buttonItemNo.DisableImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_disable));
				this.buttonItemNo.DownImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e));
				this.buttonItemNo.UpImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_up));
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
			{
				this.smartGroupBox1.Image = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_group1_ch));
				this.buttonItemNo.DisableImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_ch_disable));
				this.buttonItemNo.DownImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_ch));
				this.buttonItemNo.UpImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_ch_up));
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
			{
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
			{
				// Russian has its own group image but reuses the English product number button
				// images.
				this.smartGroupBox1.Image = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_group1_ru));
				this.buttonItemNo.DisableImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_disable));
				this.buttonItemNo.DownImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e));
				this.buttonItemNo.UpImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_up));
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
			{
				this.smartGroupBox1.Image = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_group1_ge));
				this.buttonItemNo.DisableImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_ge_disable));
				this.buttonItemNo.DownImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_ge));
				this.buttonItemNo.UpImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_ge_up));
			}
			else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
			{
				this.smartGroupBox1.Image = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_group1_e));
				this.buttonItemNo.DisableImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_disable));
				this.buttonItemNo.DownImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e));
				this.buttonItemNo.UpImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_up));
			}
			else
			{
				// The Korean group image is paired with the English product number button images.
				this.smartGroupBox1.Image = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_group1_kr));
				this.buttonItemNo.DisableImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_disable));
				this.buttonItemNo.DownImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e));
				this.buttonItemNo.UpImage = new Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_productno_e_up));
			}
		}
		private void DefaultSetting()
		{
			// Both sub-panels are created once, placed over this control and kept hidden until
			// their buttons open them.
			this.ControlRandomMode = new ControlBasicRandomMode(this.ParentForm);
			this.ControlLotSetting = new ControlBasicProductLotSetting(this.ParentForm);
			Controls.Add(ControlRandomMode);
			Controls.Add(ControlLotSetting);
			// Both panels are children of this control, placed below the top button row.
			this.ControlRandomMode.Location = new Point(0, 91);
			this.ControlLotSetting.Location = new Point(19, 173);
			this.ControlRandomMode.Visible = false;
			this.ControlLotSetting.Visible = false;
			// The screen starts on product 1 until DisplayRefresh selects the configured product.
			this.SelectedProductNo = 1;
			this.SelectedProductItem = new ProductItem();
			if (this.listBoxProductList.Items.Count == 0)
			{
				// The handler is detached so that filling and selecting the list does not clear
				// the alarm or load a product file. Removing a new delegate works because
				// delegates compare equal by target and method.
				this.listBoxProductList.SelectedIndexChanged -= new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);

				this.AddProductList();

				// Index 0 is product 1. Because the handler is detached, no file is loaded here.
				this.listBoxProductList.SelectedIndex = this.SelectedProductNo - 1;
				this.listBoxProductList.SelectedIndexChanged += new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);
			}
			// SortingByProductNo is a numeric string, and any value above 0 shows the A/B sort
			// button. int.Parse throws on an empty or non-numeric value.
			if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.SortingByProductNo) > 0)
				this.VisibleButtonSort(true);
			else
				this.VisibleButtonSort(false);
		}
		private void AddProductList()
		{
			Collection<string> tempLoadProductList = new Collection<string>();

			// LoadProductName fills the list passed by ref. It is read before the list box is
			// cleared, so the box is rebuilt from the fresh names.
			this.ParentForm.ParentForm.LoadProductName(ref tempLoadProductList);

			// Clearing first keeps a rebuild from adding a second copy of every name.
			this.listBoxProductList.Items.Clear();
			if (this.ParentForm.ParentForm.SystemConfig2.Barcode != 0)
			{
				// In barcode mode, products 991 and 992 (indices 990 and 991) show the fixed names
				// "NoRead" and "NoMatch" instead of stored names. Either way, the loaded name list
				// must hold at least 995 entries, or the indexer throws.
				for (int i = 0; i < 990; i++)
				{
					this.listBoxProductList.Items.Add(tempLoadProductList[i]);
				}
				this.listBoxProductList.Items.Add("NoRead");
				this.listBoxProductList.Items.Add("NoMatch");
				for (int i = 992; i < 995; i++)
				{
					this.listBoxProductList.Items.Add(tempLoadProductList[i]);
				}
			}
			else
			{
				// Without barcode mode all 995 stored names are shown in order, with index i
				// holding product i + 1.
				for (int i = 0; i < 995; i++)
				{
					this.listBoxProductList.Items.Add(tempLoadProductList[i]);
				}
			}
		}
		/// <summary>
		/// Writes each field of the given item to its control. A control is assigned only when its
		/// text differs, so unchanged controls are not rewritten. The deviation labels are derived
		/// from the limits, not stored.
		/// </summary>
		private void DisplayControls(ProductItem item)
		{
			int tempValue = 0;
			string temp = "";
			if (this.SelectedProductItem == null && item == null)
				return;

			// temp는 Screen표시를 위해 사용된다.
			temp = item.Number.ToString();
			if (this.buttonItemNo.Text != temp)
				this.buttonItemNo.Text = temp;

			temp = item.Name;
			if (this.textBoxProductName.Text != temp)
				this.textBoxProductName.Text = temp;

			temp = item.LotNo;
			if (this.textBoxLotNo.Text != temp)
				this.textBoxLotNo.Text = temp;

			// Limits are kept as integer strings. StringToDecimalPlaces formats them with
			// SystemConfig1.DecimalPlaces for display.
			temp = Helper.StringToDecimalPlaces(item.OverRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (this.labelOverRange.Text != temp)
				this.labelOverRange.Text = temp;

			temp = Helper.StringToDecimalPlaces(item.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (this.labelPassRange.Text != temp)
				this.labelPassRange.Text = temp;

			temp = Helper.StringToDecimalPlaces(item.UnderRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (this.labelUnderRange.Text != temp)
				this.labelUnderRange.Text = temp;

			temp = Helper.StringToDecimalPlaces(item.TareRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (this.labelTareRange.Text != temp)
				this.labelTareRange.Text = temp;

			// Limits are stored as integer strings with the decimal point removed. For example,
			// Over "1050" minus Pass "1000" gives 50, which is shown with the configured decimal
			// places and a leading "+". int.Parse throws if a stored limit is empty or not
			// numeric.
			tempValue = int.Parse(item.OverRange) - int.Parse(item.PassRange);
			temp = Helper.StringToDecimalPlaces(tempValue.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			// 추가적인 문자열(+,-)을 붙여줌.
			temp = string.Format("+{0}", temp);
			if (this.labelDeviationOver.Text != temp)
				this.labelDeviationOver.Text = temp;


			// Under deviation is Pass minus Under. For example, Pass "1000" and Under "980" give
			// 20, shown with a leading "-".
			tempValue = int.Parse(item.PassRange) - int.Parse(item.UnderRange);
			temp = Helper.StringToDecimalPlaces(tempValue.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			// 추가적인 문자열(+,-)을 붙여줌.
			temp = string.Format("-{0}", temp);
			if (this.labelDeviationUnder.Text != temp)
				this.labelDeviationUnder.Text = temp;

			temp = item.Sorting;
			// A Sorting value of "1" means group B with the button held down. Any other number
			// means group A.
			if (int.Parse(temp) == 1)
			{
				this.buttonSortByProductNo.ButtonDown();
				this.buttonSortByProductNo.Text = "B";
			}
			else
			{
				this.buttonSortByProductNo.ButtonUp();
				this.buttonSortByProductNo.Text = "A";
			}
		}
		/// <summary>
		/// Called by DefaultSetting and by the random-mode toggle. It changes only visibility,
		/// never the item's Sorting value.
		/// </summary>
		public void VisibleButtonSort(bool bValue)
		{
			this.buttonSortByProductNo.Visible = bValue;
		}
		/// <summary>
		/// In barcode mode, products 991 and 992 keep their lot number. This matches the disabled
		/// edit buttons for those two slots in barcode mode.
		/// </summary>
		public void SaveLOTToProductItem(string lot)
		{
			if (this.ParentForm.ParentForm.SystemConfig2.Barcode == 0 || (this.SelectedProductNo != 991 && this.SelectedProductNo != 992))
			{
				// The text box, the working copy and the collection entry are updated before the
				// file write.
				this.textBoxLotNo.Text = (lot);
				this.SelectedProductItem.LotNo = (lot);

				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].LotNo = (lot);

				if (this.ParentForm.ParentForm.SystemConfig2.Barcode != 0)
				{
					// The barcode lot table is rebuilt from the whole collection after one lot
					// changes.
					this.ParentForm.ParentForm.CurrentBarcode.SetLotNo(this.ParentForm.ParentForm.CollectionProductItem, this.ParentForm.ParentForm.ProductCount);
				}
				// The file is written from the working copy, so it must hold the same product as
				// SelectedProductNo.
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);
			}
		}
		/// <summary>
		/// Runs when the screen is shown. It marks BasicProduct as the current display, switches to
		/// menu mode and resets inputs and panels. It then selects, loads and displays the product
		/// from SystemConfig1.ProductNumber.
		/// </summary>
		public void DisplayRefresh(SystemStatus status)
		{
			this.buttonItemNo.Visible = true;

			this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.BasicProduct;
			this.ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
			this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);

			// A refresh hides the keyboard and re-enables every input, so an unfinished name or
			// lot edit is dropped without being saved.
			this.smartKeyboard.Hide();
			this.buttonItemNo.Enabled = true;
			this.buttonNameEdit.Enabled = true;
			this.buttonLotEdit.Enabled = true;
			this.textBoxProductName.Enabled = true;
			this.textBoxLotNo.Enabled = true;
			this.listBoxProductList.Enabled = true;

			this.buttonAddOn.Visible = false;
			this.ControlLotSetting.Visible = false;
			// The add-on toggle is reset to up so its state matches the lot panel, which was just
			// hidden.
			if (this.buttonAddOn.ButtonStatus == SmartX.SmartButton.BUTSTATUS.status2)
				this.buttonAddOn.ButtonUp();

			// The screen opens on the product number held in SystemConfig1.
			this.buttonItemNo.Text = this.ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString();
			this.SelectedProductNo = this.ParentForm.ParentForm.SystemConfig1.ProductNumber;
			// In barcode mode the random button is hidden and products 991 and 992 cannot have
			// their name or lot edited.
			if (this.ParentForm.ParentForm.SystemConfig2.Barcode != 0)
			{
				this.buttonRandomMode.Visible = false;
				if (this.SelectedProductNo == 991 || this.SelectedProductNo == 992)
				{
					this.buttonNameEdit.Enabled = false;
					this.buttonLotEdit.Enabled = false;
				}
				else
				{
					this.buttonNameEdit.Enabled = true;
					this.buttonLotEdit.Enabled = true;
				}
				// A negative Barcode value still counts as barcode mode, but the add-on button
				// stays hidden from the earlier reset.
				if (this.ParentForm.ParentForm.SystemConfig2.Barcode > 0)
				{
					this.buttonAddOn.Visible = true;
				}
			}
			else
			{
				// An open random panel stays open across a refresh, with the product number button
				// hidden.
				if (this.ControlRandomMode.Visible)
				{
					this.buttonItemNo.Visible = false;
					this.ControlRandomMode.DisplayRefresh();
				}
				// Outside barcode mode only 995 products exist, so a larger configured number is
				// clamped.
				if (this.ParentForm.ParentForm.SystemConfig1.ProductNumber > 995)
				{
					this.buttonItemNo.Text = "995";
					this.SelectedProductNo = 995;
				}
				this.buttonRandomMode.Visible = true;
			}
				// The handler is detached so that setting the index does not load the file too.
				// The load happens explicitly below.
				this.listBoxProductList.SelectedIndexChanged -= new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);
				this.listBoxProductList.SelectedIndex = this.SelectedProductNo - 1;
				this.listBoxProductList.SelectedIndexChanged += new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);

				// LoadProductFile overwrites the working copy by ref from file index
				// SelectedProductNo - 1.
				this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
				this.DisplayControls(this.SelectedProductItem);
		}
		/// <summary>
		/// Opens an integer keypad seeded with the current number. A number in range selects that
		/// product exactly as a list click would, without clearing the alarm.
		/// </summary>
		private void buttonProductNo_Click(object sender, EventArgs e)
		{
			string tempValue = "";
			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.buttonItemNo.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Integer_LimitedNotSign, 0, false, this.ParentForm.ParentForm.SystemConfig1.Language);
			NumKeyPad.Location = new Point(280, 90);

			if (NumKeyPad.ShowDialog() == DialogResult.OK)
			{
				// The range check comes first because the number is used as a list and collection
				// index.
				if (NumKeyPad.doubleValue < 1 || NumKeyPad.doubleValue > 995)
				{
					// The range message shows the text "1 ~ 995".
					tempValue = string.Format("1 ~ {0}", 995);
					DialogFormMessage formMessage = new DialogFormMessage((int)DialogFormMessage.MESSAGE_TYPE.Range, this.ParentForm.ParentForm.SystemConfig1.Language, tempValue);
					formMessage.ShowDialog();
					return;
				}
				// The button takes the keypad's string and SelectedProductNo takes its integer
				// value.
				this.buttonItemNo.Text = NumKeyPad.StringValue;
				this.SelectedProductNo = NumKeyPad.IntValue;

				this.listBoxProductList.SelectedIndexChanged -= new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);
				this.listBoxProductList.SelectedIndex = this.SelectedProductNo - 1;
				this.listBoxProductList.SelectedIndexChanged += new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);

				// Unlike the list handler, this path re-enables the edit buttons whenever barcode
				// mode is off.
				if (this.ParentForm.ParentForm.SystemConfig2.Barcode != 0 && (this.SelectedProductNo == 991 || this.SelectedProductNo == 992))
				{
					this.buttonNameEdit.Enabled = false;
					this.buttonLotEdit.Enabled = false;
				}
				else
				{
					this.buttonNameEdit.Enabled = true;
					this.buttonLotEdit.Enabled = true;
				}

				this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
				this.DisplayControls(this.SelectedProductItem);
			}
		}
		private void buttonNameEdit_Click(object sender, EventArgs e)
		{
			// The keyboard is hidden before it is retargeted, then shown again for the name box.
			// The other inputs are disabled so only one field is edited at a time. They are
			// enabled again by Enter, Esc or the X key.
			this.smartKeyboard.KeyboardType = SmartX.SmartKeyboard.KEYBOARDTYPES.ALPHABET;
			this.smartKeyboard.Location = new System.Drawing.Point(9, 176);
			// Enlarged from the small designer size so the keyboard covers the lower part of the
			// screen.
			this.smartKeyboard.Size = new System.Drawing.Size(684, 274);
			this.smartKeyboard.Hide();
			this.smartKeyboard.TargetInputObject = this.textBoxProductName;

			this.smartKeyboard.Show();
			// Puts the caret after the existing text so typing appends to it.
			this.textBoxProductName.Select(this.textBoxProductName.Text.Length, 0);

			// The name box itself stays enabled because it is the keyboard's target.
			this.buttonNameEdit.Enabled = false;
			this.buttonLotEdit.Enabled = false;
			this.textBoxLotNo.Enabled = false;
			this.listBoxProductList.Enabled = false;
		}
		/// <summary>
		/// Mirrors buttonNameEdit_Click, but targets the lot box and disables the name box instead.
		/// </summary>
		private void buttonLotEdit_Click(object sender, EventArgs e)
		{
			this.smartKeyboard.KeyboardType = SmartX.SmartKeyboard.KEYBOARDTYPES.ALPHABET;
			this.smartKeyboard.Location = new System.Drawing.Point(9, 176);
			this.smartKeyboard.Size = new System.Drawing.Size(684, 274);
			this.smartKeyboard.Hide();
			this.smartKeyboard.TargetInputObject = this.textBoxLotNo;

			this.smartKeyboard.Show();
			this.textBoxLotNo.Select(this.textBoxLotNo.Text.Length, 0);

			this.buttonNameEdit.Enabled = false;
			this.buttonLotEdit.Enabled = false;
			// The lot box stays enabled as the keyboard target.
			this.textBoxProductName.Enabled = false;
			this.listBoxProductList.Enabled = false;
		}
		/// <summary>
		/// Enter saves the name, Esc restores it from file, and the nine characters in the last
		/// branch are not allowed in file names on Windows. Setting Handled keeps those characters
		/// out of the box.
		/// </summary>
		private void textBoxProductName_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// The name is saved to the item, the collection entry, the list text and the file.
				this.SelectedProductItem.Name = textBoxProductName.Text;
				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].Name = textBoxProductName.Text;

				this.listBoxProductList.SelectedIndexChanged -= new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);

				// This replaces one list entry without rebuilding the list. For product 5, the new
				// name goes in at index 4, the old name shifts to index 5 and is removed there.
				this.listBoxProductList.Items.Insert(this.SelectedProductItem.Number - 1, textBoxProductName.Text);
				// Uses the loaded item's Number rather than SelectedProductNo, so the two must
				// match for the correct entry to be replaced.
				this.listBoxProductList.Items.RemoveAt(this.SelectedProductItem.Number);
				this.listBoxProductList.SelectedIndex = this.SelectedProductItem.Number - 1;

				this.listBoxProductList.SelectedIndexChanged += new System.EventHandler(this.listBoxProductList_SelectedIndexChanged);

				// Marks the Enter key as handled so it is not passed on to the text box.
				e.Handled = true;
				this.smartKeyboard.Hide();

				// The handler is detached while the keyboard is switched back from Korean, so the
				// toggle does not flip IsCurrentKeyKorean a second time. The flag is then cleared
				// directly, and the keyboard is always left in the non-Korean layout.
				this.smartKeyboard.OnHanYoungKeyChange -= new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);
				if (this.ParentForm.ParentForm.IsCurrentKeyKorean)
				{
					this.smartKeyboard.HanYoungKeyToggle();
					this.ParentForm.ParentForm.IsCurrentKeyKorean = false;
				}
				this.smartKeyboard.OnHanYoungKeyChange += new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);

				// Save to File
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);

				this.buttonNameEdit.Enabled = true;
				this.buttonLotEdit.Enabled = true;
				this.textBoxLotNo.Enabled = true;
				this.listBoxProductList.Enabled = true;
				// Clears the alarm only after the file is saved and the inputs are enabled again.
				this.ParentForm.ParentForm.ClearAlarm(0);
			}
			else
				if (e.KeyChar == '\x001B')
				{
					e.Handled = true;
					this.smartKeyboard.Hide();
					this.smartKeyboard.OnHanYoungKeyChange -= new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);
					if (this.ParentForm.ParentForm.IsCurrentKeyKorean)
					{
						this.smartKeyboard.HanYoungKeyToggle();
						this.ParentForm.ParentForm.IsCurrentKeyKorean = false;
					}
					this.smartKeyboard.OnHanYoungKeyChange += new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);

					// Esc discards the typed text by reloading the product from file.
					this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
					this.DisplayControls(this.SelectedProductItem);

					this.buttonNameEdit.Enabled = true;
					this.buttonLotEdit.Enabled = true;
					this.textBoxLotNo.Enabled = true;
					this.listBoxProductList.Enabled = true;
				}
				else
					if (e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|' || e.KeyChar == '\"' || e.KeyChar == '?' || e.KeyChar == '*' || e.KeyChar == ':' || e.KeyChar == '/' || e.KeyChar == '\\')
					{
						e.Handled = true;
					}
		}
		/// <summary>
		/// Same Enter, Esc and character filter as the name box. Saving goes through
		/// SaveLOTToProductItem, which also updates the barcode lot table.
		/// </summary>
		private void textBoxLotNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// In barcode mode SaveLOTToProductItem does nothing for 991 and 992, but the
				// keyboard is still closed and the inputs re-enabled.
				this.SaveLOTToProductItem(this.textBoxLotNo.Text);

				// Marks the Enter key as handled so it is not passed on to the text box.
				e.Handled = true;
				this.smartKeyboard.Hide();
				this.smartKeyboard.OnHanYoungKeyChange -= new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);
				if (this.ParentForm.ParentForm.IsCurrentKeyKorean)
				{
					this.smartKeyboard.HanYoungKeyToggle();
					this.ParentForm.ParentForm.IsCurrentKeyKorean = false;
				}
				this.smartKeyboard.OnHanYoungKeyChange += new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);

				this.buttonNameEdit.Enabled = true;
				this.buttonLotEdit.Enabled = true;
				this.textBoxProductName.Enabled = true;
				this.listBoxProductList.Enabled = true;
				// The alarm is cleared even when SaveLOTToProductItem saved nothing for 991 or
				// 992.
				this.ParentForm.ParentForm.ClearAlarm(0);
			}
			else
				if (e.KeyChar == '\x001B')
				{
					e.Handled = true;
					this.smartKeyboard.Hide();
					this.smartKeyboard.OnHanYoungKeyChange -= new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);
					if (this.ParentForm.ParentForm.IsCurrentKeyKorean)
					{
						this.smartKeyboard.HanYoungKeyToggle();
						this.ParentForm.ParentForm.IsCurrentKeyKorean = false;
					}
					this.smartKeyboard.OnHanYoungKeyChange += new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);

					// Reloading restores the stored lot number along with every other field.
					this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
					this.DisplayControls(this.SelectedProductItem);

					this.buttonNameEdit.Enabled = true;
					this.buttonLotEdit.Enabled = true;
					this.textBoxProductName.Enabled = true;
					this.listBoxProductList.Enabled = true;
				}
				else
					if (e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|' || e.KeyChar == '\"' || e.KeyChar == '?' || e.KeyChar == '*' || e.KeyChar == ':' || e.KeyChar == '/' || e.KeyChar == '\\')
					{
						e.Handled = true;
					}
		}
		/// <summary>
		/// Opens a decimal keypad using the configured decimal places. An accepted value is saved
		/// to the item, the collection entry and the file.
		/// </summary>
		private void labelOverRange_Click(object sender, EventArgs e)
		{
			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.labelOverRange.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, this.ParentForm.ParentForm.SystemConfig1.Language);

			if (NumKeyPad.ShowDialog() == DialogResult.OK)
			{
				// Over may equal Pass but not be below it. The comparison is made in display
				// units, not in the stored integer form.
				if (NumKeyPad.doubleValue < Helper.StringToWeight(this.SelectedProductItem.PassRange.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
				{
					DialogFormMessage formMessage = new DialogFormMessage((int)DialogFormMessage.MESSAGE_TYPE.Range, this.ParentForm.ParentForm.SystemConfig1.Language);
					formMessage.ShowDialog();
					return;
				}
				this.ParentForm.ParentForm.ClearAlarm(0);
				// The label first shows the typed text. DisplayControls below then reformats it
				// and recomputes both deviation labels.
				this.labelOverRange.Text = NumKeyPad.StringValue;
				// Stored without the point, so "12.5" becomes "125". Both the item and the
				// collection entry get the same string.
				this.SelectedProductItem.OverRange = NumKeyPad.StringValue.Replace(".", "");

				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].OverRange = NumKeyPad.StringValue.Replace(".", "");
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);

				// Refreshes the deviation labels, because Over minus Pass has just changed.
				this.DisplayControls(this.SelectedProductItem);
			}
		}
		/// <summary>
		/// Sets a new Pass and moves Under and Over with it, keeping their stored deviations. Under
		/// is floored at 0 and Over is capped by MaxValue.
		/// </summary>
		private void labelPassRange_Click(object sender, EventArgs e)
		{
			int tempValue = 0;
			int MaxValue = 0;
			string temp = "";
			// These offsets are read before PassRange is overwritten. The new Under and Over
			// limits are set by adding them to the new Pass value. For example, with an under
			// offset of -50 and a new pass of 30, the sum is -20, so Under is set to 0.
			int UnderRangeDeviation = this.SelectedProductItem.UnderRangeDeviation;
			int OverRangeDeviation = this.SelectedProductItem.OverRangeDeviation;

			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.labelPassRange.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, this.ParentForm.ParentForm.SystemConfig1.Language);


			if (NumKeyPad.ShowDialog() != DialogResult.OK)
			{
				return;

			}
			this.ParentForm.ParentForm.ClearAlarm(0);
			// The typed pass value replaces PassRange before the dependent limits are recomputed
			// from it.
			this.SelectedProductItem.PassRange = NumKeyPad.StringValue.Replace(".", "");
			this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].PassRange = NumKeyPad.StringValue.Replace(".", "");

			// PassRangeInt is read after PassRange was overwritten, so it reflects the new value.
			tempValue = this.SelectedProductItem.PassRangeInt + UnderRangeDeviation;
			if (tempValue < 0)
				temp = "0";
			else
				temp = tempValue.ToString();
			this.SelectedProductItem.UnderRange = temp;
			this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].UnderRange = temp;

			// This is the ceiling for the stored integer: 9999 with no decimal places, 99999
			// otherwise. For example, with no decimals, a pass of 9990 and an over offset of 20
			// gives 10010, which reaches the ceiling, so Over is set equal to the new Pass.
			if (this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
			{
				MaxValue = 9999;
			}
			else
			{
				MaxValue = 99999;
			}
			tempValue = this.SelectedProductItem.PassRangeInt + OverRangeDeviation;
			if (tempValue >= MaxValue)
				temp = NumKeyPad.StringValue.Replace(".", "");
			else
				temp = tempValue.ToString();
			this.SelectedProductItem.OverRange = temp;
			this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].OverRange = temp;

			// Pass, Under and Over are saved together in one write.
			this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);
			this.DisplayControls(this.SelectedProductItem);
		}
		/// <summary>
		/// Opens a decimal keypad for Under. An accepted value is saved without the point to the
		/// item, the collection entry and the file.
		/// </summary>
		private void labelUnderRange_Click(object sender, EventArgs e)
		{
			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.labelUnderRange.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, this.ParentForm.ParentForm.SystemConfig1.Language);

			if (NumKeyPad.ShowDialog() == DialogResult.OK)
			{
				// Under may equal Pass but not exceed it.
				if (NumKeyPad.doubleValue > Helper.StringToWeight(this.SelectedProductItem.PassRange.ToString(), this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
				{
					DialogFormMessage formMessage = new DialogFormMessage((int)DialogFormMessage.MESSAGE_TYPE.Range, this.ParentForm.ParentForm.SystemConfig1.Language);
					formMessage.ShowDialog();
					return;
				}
				this.ParentForm.ParentForm.ClearAlarm(0);
				// The label first shows the typed text. DisplayControls then reformats it and
				// updates the under deviation.
				this.labelUnderRange.Text = NumKeyPad.StringValue;
				this.SelectedProductItem.UnderRange = NumKeyPad.StringValue.Replace(".", "");

				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].UnderRange = NumKeyPad.StringValue.Replace(".", "");
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);

				this.DisplayControls(this.SelectedProductItem);
			}
		}
		/// <summary>
		/// Edits the over deviation rather than Over itself. For example, with one decimal place, a
		/// pass of 100.0 and an entry of 5.0 give 105.0, which is stored as "1050".
		/// </summary>
		private void labelDeviationOver_Click(object sender, EventArgs e)
		{
			string t_NumString;
			double t_doubleValue;
			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.labelDeviationOver.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, this.ParentForm.ParentForm.SystemConfig1.Language);

			if (NumKeyPad.ShowDialog() == DialogResult.OK)
			{
				// The typed over deviation is added to Pass. The resulting weight, with the point
				// removed, becomes OverRange, and the label is reformatted with "+" by
				// DisplayControls.
				t_doubleValue = Helper.StringToWeight(this.SelectedProductItem.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces) + NumKeyPad.doubleValue;

				// DoubleToString formats the sum with the configured decimal places, so removing
				// the point gives the stored integer form.
				t_NumString = Helper.DoubleToString(t_doubleValue, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

				// Over may not end up below Pass. The sum is compared in display units.
				if (t_doubleValue < Helper.StringToWeight(this.SelectedProductItem.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
				{
					DialogFormMessage formMessage = new DialogFormMessage((int)DialogFormMessage.MESSAGE_TYPE.Range, this.ParentForm.ParentForm.SystemConfig1.Language);
					formMessage.ShowDialog();
					return;
				}
				this.ParentForm.ParentForm.ClearAlarm(0);
				// The label shows the entry as typed until DisplayControls reformats it from the
				// saved limits.
				this.labelDeviationOver.Text = NumKeyPad.StringValue;
				// Only OverRange changes. Pass and Under are untouched.
				this.SelectedProductItem.OverRange = (t_NumString.Replace(".", ""));

				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].OverRange = t_NumString.Replace(".", "");
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);

				this.DisplayControls(this.SelectedProductItem);
			}
		}
		/// <summary>
		/// Edits the under deviation. Under becomes Pass minus the typed amount and must stay
		/// between 0 and Pass.
		/// </summary>
		private void labelDeviationUnder_Click(object sender, EventArgs e)
		{
			string t_NumString;
			double t_doubleValue;
			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.labelDeviationUnder.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, this.ParentForm.ParentForm.SystemConfig1.Language);

			if (NumKeyPad.ShowDialog() == DialogResult.OK)
			{
				// Math.Abs makes the typed value always subtract from Pass. For example, a pass of
				// 10.0 minus an entry of 12.0 gives -2.0, which is rejected.
				t_doubleValue = Helper.StringToWeight(this.SelectedProductItem.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces) - Math.Abs(NumKeyPad.doubleValue);

				// Formatted with the configured decimal places before the point is removed for
				// storage.
				t_NumString = Helper.DoubleToString(t_doubleValue, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);

				// A result above Pass or below zero is rejected, and nothing is saved.
				if (t_doubleValue > Helper.StringToWeight(this.SelectedProductItem.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces) ||
				   t_doubleValue < 0)
				{
					DialogFormMessage formMessage = new DialogFormMessage((int)DialogFormMessage.MESSAGE_TYPE.Range, this.ParentForm.ParentForm.SystemConfig1.Language);
					formMessage.ShowDialog();
					return;
				}
				this.ParentForm.ParentForm.ClearAlarm(0);
				this.labelDeviationUnder.Text = NumKeyPad.StringValue;
				// Only UnderRange changes. Pass and Over are untouched.
				this.SelectedProductItem.UnderRange = (t_NumString.Replace(".", ""));

				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].UnderRange = t_NumString.Replace(".", "");
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);

				this.DisplayControls(this.SelectedProductItem);
			}
		}
		/// <summary>
		/// Edits Tare on its own, since no other limit depends on it. The keypad opens at (100,
		/// 90).
		/// </summary>
		private void labelTareRange_Click(object sender, EventArgs e)
		{
			DialogFormNumKeyPad NumKeyPad = new DialogFormNumKeyPad(this.labelTareRange.Text, (int)DialogFormNumKeyPad.NUMBER_TYPE.Double_LimitedNotSign, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, this.ParentForm.ParentForm.SystemConfig1.Language);
			NumKeyPad.Location = new Point(100, 90);

			if (NumKeyPad.ShowDialog() == DialogResult.OK)
			{
				// Tare is accepted from 0 to 99999 in display units.
				if (NumKeyPad.doubleValue < 0 ||
					NumKeyPad.doubleValue > 99999)
				{
					DialogFormMessage formMessage = new DialogFormMessage((int)DialogFormMessage.MESSAGE_TYPE.Range, this.ParentForm.ParentForm.SystemConfig1.Language);
					formMessage.ShowDialog();
					return;
				}
				this.ParentForm.ParentForm.ClearAlarm(0);
				// DisplayControls is not called, so only the tare label changes on screen.
				this.labelTareRange.Text = NumKeyPad.StringValue;
				this.SelectedProductItem.TareRange = NumKeyPad.StringValue.Replace(".", "");

				this.ParentForm.ParentForm.CollectionProductItem[this.SelectedProductNo - 1].TareRange = NumKeyPad.StringValue.Replace(".", "");
				this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);
			}
		}
		/// <summary>
		/// Handles a selection made by touching the list. It clears the alarm, updates the number
		/// button and loads and shows the chosen product.
		/// </summary>
		private void listBoxProductList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null while the list has no selection, so there is nothing to load.
			if (this.listBoxProductList.SelectedItem == null)
				return;

			// Alarm을 Reset한다.
			this.ParentForm.ParentForm.ClearAlarm(0);
			// The list index is 0-based and product numbers are 1-based.
			this.SelectedProductNo = this.listBoxProductList.SelectedIndex + 1;
			this.buttonItemNo.Text = this.SelectedProductNo.ToString();

			// Outside barcode mode the edit buttons keep whatever state they already had.
			if (this.ParentForm.ParentForm.SystemConfig2.Barcode != 0)
			{
				// Edits for 991 and 992 are blocked only in barcode mode. Otherwise these are
				// ordinary product slots.
				if (this.SelectedProductNo == 991 || this.SelectedProductNo == 992)
				{
					this.buttonNameEdit.Enabled = false;
					this.buttonLotEdit.Enabled = false;
				}
				else
				{
					this.buttonNameEdit.Enabled = true;
					this.buttonLotEdit.Enabled = true;
				}
			}

			// The working copy is replaced from file, so edits not yet saved to it are lost.
			this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
			this.DisplayControls(this.SelectedProductItem);
		}
		/// <summary>
		/// Flips the item's sort group from the button's state and saves it at once. It is wired
		/// only to buttonSortByProductNo, so sender is that button.
		/// </summary>
		private void buttonSortByProductNo_Click(object sender, EventArgs e)
		{
			SmartX.SmartButton tempSender = sender as SmartX.SmartButton;

			// status2 is the pressed state and selects group B.
			if (tempSender.ButtonStatus == SmartX.SmartButton.BUTSTATUS.status2)
			{
				this.SelectedProductItem.Sorting = "1";
				tempSender.Text = "B";
			}
			else
			{
				this.SelectedProductItem.Sorting = "0";
				tempSender.Text = "A";
			}
			// The file is written first so that the reload below reads the new Sorting value.
			this.ParentForm.ParentForm.SaveProductFile(this.SelectedProductItem, this.SelectedProductNo - 1);
			// Sorting is not written into CollectionProductItem here, unlike the other fields.
			// Instead, the whole product file is reloaded so the in-memory copy picks up the
			// change.
			this.ParentForm.ParentForm.ReLoadProductFile();
		}
		/// <summary>
		/// Opens or closes the random panel. Closing it returns to the product list at
		/// SelectedProductNo and restores the title.
		/// </summary>
		private void buttonRandomMode_Click(object sender, EventArgs e)
		{
			if (this.ControlRandomMode.Visible == false)
			{
				this.buttonItemNo.Visible = false;
				this.ControlRandomMode.Visible = true;
				// Brought to the front so the panel draws over the list and the labels it covers.
				this.ControlRandomMode.BringToFront();
				this.ControlRandomMode.DisplayRefresh();
				// The sort button is hidden while the random panel is open. On close, it comes
				// back only if SortingByProductNo is above 0.
				if (this.buttonSortByProductNo.Visible)
					this.VisibleButtonSort(false);
			}
			else
			{
				this.buttonItemNo.Visible = true;
				this.ControlRandomMode.Visible = false;
				// Random mode can leave a number above 995, which would index past the list.
				if (this.SelectedProductNo > 995)
					this.SelectedProductNo = 995;
				if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.SortingByProductNo) > 0)
					this.VisibleButtonSort(true);
				// The handler stays attached here, so a change of index also fires
				// SelectedIndexChanged, which clears the alarm and reloads the product.
				this.listBoxProductList.SelectedIndex = this.SelectedProductNo - 1;
				// If the index did not change, no event fires and this load runs alone, leaving
				// the displayed controls as they were.
				this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);

				// Restores BasicProduct as the current display, since the random panel may have
				// set a different title.
				this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.BasicProduct;
				this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
			}
		}
		/// <summary>
		/// This flag mirrors the keyboard's Korean or non-Korean state, so every layout change must
		/// flip it exactly once.
		/// </summary>
		private void smartKeyboard_OnHanYoungKeyChange(object sender, EventArgs e)
		{
			// Only flips the flag. Any code that toggles the layout itself detaches this handler
			// first, so the flag is not flipped twice.
			if (!this.ParentForm.ParentForm.IsCurrentKeyKorean)
			{
				this.ParentForm.ParentForm.IsCurrentKeyKorean = true;
			}
			else
			{
				this.ParentForm.ParentForm.IsCurrentKeyKorean = false;
			}
		}
		/// <summary>
		/// The X key closes the keyboard like Esc does, discarding any unsaved text in either
		/// field.
		/// </summary>
		private void smartKeyboard_OnXKeyClick(object sender, EventArgs e)
		{
			this.smartKeyboard.Hide();
			this.smartKeyboard.OnHanYoungKeyChange -= new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);
			if (this.ParentForm.ParentForm.IsCurrentKeyKorean)
			{
				this.smartKeyboard.HanYoungKeyToggle();
				this.ParentForm.ParentForm.IsCurrentKeyKorean = false;
			}
			this.smartKeyboard.OnHanYoungKeyChange += new System.EventHandler(this.smartKeyboard_OnHanYoungKeyChange);

			// Reloading from file drops any unsaved text in whichever field was being edited.
			this.ParentForm.ParentForm.LoadProductFile(ref this.SelectedProductItem, this.SelectedProductNo - 1);
			this.DisplayControls(this.SelectedProductItem);

			// All five inputs are re-enabled, because it is not known which edit button opened the
			// keyboard.
			this.buttonNameEdit.Enabled = true;
			this.buttonLotEdit.Enabled = true;
			this.textBoxProductName.Enabled = true;
			this.textBoxLotNo.Enabled = true;
			this.listBoxProductList.Enabled = true;
		}
		/// <summary>
		/// Toggles the barcode lot panel. While it is open, the buttons that change the product or
		/// mode are disabled.
		/// </summary>
		private void buttonAddOn_Click(object sender, EventArgs e)
		{
			if (this.ControlLotSetting.Visible == false)
			{
				this.buttonItemNo.Enabled = false;
				this.buttonNameEdit.Enabled = false;
				this.buttonLotEdit.Enabled = false;
				// The list box stays enabled while the lot panel is open.
				this.buttonSortByProductNo.Enabled = false;
				this.buttonRandomMode.Enabled = false;
				this.ControlLotSetting.Visible = true;
				this.ControlLotSetting.BringToFront();
				// DisplayRefresh runs every time the panel opens, so it shows the current lot
				// data.
				this.ControlLotSetting.DisplayRefresh();
			}
			else
			{
				this.buttonItemNo.Enabled = true;
				this.buttonNameEdit.Enabled = true;
				this.buttonLotEdit.Enabled = true;
				this.buttonSortByProductNo.Enabled = true;
				this.buttonRandomMode.Enabled = true;
				// Closing re-enables the name and lot edit buttons even for 991 and 992 in barcode
				// mode, until the next selection or refresh disables them again.
				this.ControlLotSetting.Visible = false;
			}
		}
	}
}
