/*
 * Shows a panel of seven large image buttons that lead to system sub-menus, and passes the user's
 * choice up to the owning menu form. The constructor builds the designer layout, stores the owning
 * FormMenu, swaps in button images for the configured language and sets the current menu to Help.
 * That order matters because the image step reads the language through the stored parent. After
 * that, the parent calls UpdateMenuDisplay to enable buttons from the current user's permissions,
 * DisplayRefresh to mark this screen as shown, and UpdateDisplayMenuButton to sync pressed states.
 * Every button click goes through one handler, which maps the button to a MenuBottomSystem value
 * and calls back into the parent to show that menu.
 */
using System;
using System.Windows.Forms;

using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// A UserControl sized 710 by 470, the same size as the group box it holds, so the box fills it
    /// edge to edge.
    /// </summary>
    public class ControlCenterSystemHelp : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Designer container for non-visual components. It is only disposed when it is not null,
        /// since the designer code shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Framed dark-grey box that holds all seven buttons. Disposing the control takes the
        /// buttons with it as child controls.
        /// </summary>
        private SmartX.SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Bottom-row button at x 28. Clicking it selects MenuBottomSystem.IOTest.
        /// </summary>
        private SmartX.SmartButton buttonIOTest;
        /// <summary>
        /// Top-row button at x 360. Clicking it selects MenuBottomSystem.SorterSetting.
        /// </summary>
        private SmartX.SmartButton buttonSorter;
        /// <summary>
        /// Top-row button at x 194. Clicking it selects MenuBottomSystem.JudgmentSetting.
        /// </summary>
        private SmartX.SmartButton buttonJudgmentSetting;
        /// <summary>
        /// Top-left button at x 28. Clicking it selects MenuBottomSystem.Calibration.
        /// UpdateDisplayMenuButton also forces it up when AutoZero is shown.
        /// </summary>
        private SmartX.SmartButton buttonCalibration;
        /// <summary>
        /// Top-row button at x 526. Clicking it selects MenuBottomSystem.AutoZero. It is the only
        /// button whose pressed state UpdateDisplayMenuButton sets.
        /// </summary>
        private SmartX.SmartButton buttonAutoZero;
        /// <summary>
        /// Bottom-row button at x 194. Clicking it selects MenuBottomSystem.ExternalOutput.
        /// </summary>
        private SmartX.SmartButton buttonExternalOutput;
        /// <summary>
        /// Bottom-row button at x 360. Clicking it selects MenuBottomSystem.ExternalInput. The
        /// bottom row has three buttons, so no button sits at x 526 there.
        /// </summary>
        private SmartX.SmartButton buttonExternalInput;

        /// <summary>
        /// Backing store for the ParentForm property. It is set once in the constructor and read by
        /// every method that reaches the main form or the menu form.
        /// </summary>
        private ITC81DB.Forms.FormMenu m_ParentForm;

        /// <summary>
        /// Last menu chosen on this panel. DefaultSetting starts it at Help, and buttonMenu_Click
        /// overwrites it on every click before passing it to the parent.
        /// </summary>
        DataStore.MenuBottomSystem CurrentMenu;

        /// <summary>
        /// Standard WinForms dispose pattern. Managed components are released only when disposing
        /// is true, and the base call always runs so child controls and the handle are freed too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components is never created in the designer code
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, since the base UserControl must release its own resources
            // whether or not managed cleanup happened.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Buttons are 160 by 208 and placed in two rows at y 17 and y
        /// 240. Columns step by 166 pixels (160 wide plus a 6 pixel gap): 28, 194, 360, 526. Every
        /// button's Click goes to buttonMenu_Click. Images loaded here from resources are the
        /// defaults, which InitializeDesign replaces for most languages.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterSystemHelp));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonExternalInput = new SmartX.SmartButton();
            this.buttonExternalOutput = new SmartX.SmartButton();
            this.buttonAutoZero = new SmartX.SmartButton();
            this.buttonIOTest = new SmartX.SmartButton();
            this.buttonSorter = new SmartX.SmartButton();
            this.buttonJudgmentSetting = new SmartX.SmartButton();
            this.buttonCalibration = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonExternalInput);
            this.smartGroupBox1.Controls.Add(this.buttonExternalOutput);
            this.smartGroupBox1.Controls.Add(this.buttonAutoZero);
            this.smartGroupBox1.Controls.Add(this.buttonIOTest);
            this.smartGroupBox1.Controls.Add(this.buttonSorter);
            this.smartGroupBox1.Controls.Add(this.buttonJudgmentSetting);
            this.smartGroupBox1.Controls.Add(this.buttonCalibration);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.WindowFrame;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 176;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonExternalInput
            // 
            this.buttonExternalInput.BackPictureBox = null;
            this.buttonExternalInput.BackPictureBox1 = null;
            this.buttonExternalInput.BackPictureBox2 = null;
            this.buttonExternalInput.ButtonColor = System.Drawing.Color.Gray;
            this.buttonExternalInput.ButtonImageAutoSize = true;
            this.buttonExternalInput.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonExternalInput.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInput.DisableImage")));
            this.buttonExternalInput.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInput.DownImage")));
            this.buttonExternalInput.GroupID = 0;
            this.buttonExternalInput.InitVisible = true;
            this.buttonExternalInput.Location = new System.Drawing.Point(360, 240);
            this.buttonExternalInput.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonExternalInput.Name = "buttonExternalInput";
            this.buttonExternalInput.NestedClickEventPrevent = false;
            this.buttonExternalInput.OutlinePixel = 1;
            this.buttonExternalInput.RepeatInterval = 200;
            this.buttonExternalInput.RepeatIntervalAccelerate = null;
            this.buttonExternalInput.SafeInterval = 200;
            this.buttonExternalInput.Size = new System.Drawing.Size(160, 208);
            this.buttonExternalInput.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonExternalInput.TabIndex = 49;
            this.buttonExternalInput.TextColor = System.Drawing.Color.Black;
            this.buttonExternalInput.TextDownColor = System.Drawing.Color.White;
            this.buttonExternalInput.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonExternalInput.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonExternalInput.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonExternalInput.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalInput.UpImage")));
            this.buttonExternalInput.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonExternalOutput
            // 
            this.buttonExternalOutput.BackPictureBox = null;
            this.buttonExternalOutput.BackPictureBox1 = null;
            this.buttonExternalOutput.BackPictureBox2 = null;
            this.buttonExternalOutput.ButtonColor = System.Drawing.Color.Gray;
            this.buttonExternalOutput.ButtonImageAutoSize = true;
            this.buttonExternalOutput.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonExternalOutput.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalOutput.DisableImage")));
            this.buttonExternalOutput.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalOutput.DownImage")));
            this.buttonExternalOutput.GroupID = 0;
            this.buttonExternalOutput.InitVisible = true;
            this.buttonExternalOutput.Location = new System.Drawing.Point(194, 240);
            this.buttonExternalOutput.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonExternalOutput.Name = "buttonExternalOutput";
            this.buttonExternalOutput.NestedClickEventPrevent = false;
            this.buttonExternalOutput.OutlinePixel = 1;
            this.buttonExternalOutput.RepeatInterval = 200;
            this.buttonExternalOutput.RepeatIntervalAccelerate = null;
            this.buttonExternalOutput.SafeInterval = 200;
            this.buttonExternalOutput.Size = new System.Drawing.Size(160, 208);
            this.buttonExternalOutput.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonExternalOutput.TabIndex = 48;
            this.buttonExternalOutput.TextColor = System.Drawing.Color.Black;
            this.buttonExternalOutput.TextDownColor = System.Drawing.Color.White;
            this.buttonExternalOutput.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonExternalOutput.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonExternalOutput.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonExternalOutput.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonExternalOutput.UpImage")));
            this.buttonExternalOutput.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonAutoZero
            // 
            this.buttonAutoZero.BackPictureBox = null;
            this.buttonAutoZero.BackPictureBox1 = null;
            this.buttonAutoZero.BackPictureBox2 = null;
            this.buttonAutoZero.ButtonColor = System.Drawing.Color.Gray;
            this.buttonAutoZero.ButtonImageAutoSize = true;
            this.buttonAutoZero.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonAutoZero.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonAutoZero.DisableImage")));
            this.buttonAutoZero.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonAutoZero.DownImage")));
            this.buttonAutoZero.GroupID = 0;
            this.buttonAutoZero.InitVisible = true;
            this.buttonAutoZero.Location = new System.Drawing.Point(526, 17);
            this.buttonAutoZero.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonAutoZero.Name = "buttonAutoZero";
            this.buttonAutoZero.NestedClickEventPrevent = false;
            this.buttonAutoZero.OutlinePixel = 1;
            this.buttonAutoZero.RepeatInterval = 200;
            this.buttonAutoZero.RepeatIntervalAccelerate = null;
            this.buttonAutoZero.SafeInterval = 200;
            this.buttonAutoZero.Size = new System.Drawing.Size(160, 208);
            this.buttonAutoZero.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonAutoZero.TabIndex = 47;
            this.buttonAutoZero.TextColor = System.Drawing.Color.Black;
            this.buttonAutoZero.TextDownColor = System.Drawing.Color.White;
            this.buttonAutoZero.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonAutoZero.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonAutoZero.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonAutoZero.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonAutoZero.UpImage")));
            this.buttonAutoZero.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonIOTest
            // 
            this.buttonIOTest.BackPictureBox = null;
            this.buttonIOTest.BackPictureBox1 = null;
            this.buttonIOTest.BackPictureBox2 = null;
            this.buttonIOTest.ButtonColor = System.Drawing.Color.Gray;
            this.buttonIOTest.ButtonImageAutoSize = true;
            this.buttonIOTest.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonIOTest.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonIOTest.DisableImage")));
            this.buttonIOTest.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonIOTest.DownImage")));
            this.buttonIOTest.GroupID = 0;
            this.buttonIOTest.InitVisible = true;
            this.buttonIOTest.Location = new System.Drawing.Point(28, 240);
            this.buttonIOTest.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonIOTest.Name = "buttonIOTest";
            this.buttonIOTest.NestedClickEventPrevent = false;
            this.buttonIOTest.OutlinePixel = 1;
            this.buttonIOTest.RepeatInterval = 200;
            this.buttonIOTest.RepeatIntervalAccelerate = null;
            this.buttonIOTest.SafeInterval = 200;
            this.buttonIOTest.Size = new System.Drawing.Size(160, 208);
            this.buttonIOTest.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonIOTest.TabIndex = 46;
            this.buttonIOTest.TextColor = System.Drawing.Color.Black;
            this.buttonIOTest.TextDownColor = System.Drawing.Color.White;
            this.buttonIOTest.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonIOTest.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonIOTest.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonIOTest.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonIOTest.UpImage")));
            this.buttonIOTest.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonSorter
            // 
            this.buttonSorter.BackPictureBox = null;
            this.buttonSorter.BackPictureBox1 = null;
            this.buttonSorter.BackPictureBox2 = null;
            this.buttonSorter.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSorter.ButtonImageAutoSize = true;
            this.buttonSorter.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSorter.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSorter.DisableImage")));
            this.buttonSorter.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSorter.DownImage")));
            this.buttonSorter.GroupID = 0;
            this.buttonSorter.InitVisible = true;
            this.buttonSorter.Location = new System.Drawing.Point(360, 17);
            this.buttonSorter.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonSorter.Name = "buttonSorter";
            this.buttonSorter.NestedClickEventPrevent = false;
            this.buttonSorter.OutlinePixel = 1;
            this.buttonSorter.RepeatInterval = 200;
            this.buttonSorter.RepeatIntervalAccelerate = null;
            this.buttonSorter.SafeInterval = 200;
            this.buttonSorter.Size = new System.Drawing.Size(160, 208);
            this.buttonSorter.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonSorter.TabIndex = 45;
            this.buttonSorter.TextColor = System.Drawing.Color.Black;
            this.buttonSorter.TextDownColor = System.Drawing.Color.White;
            this.buttonSorter.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonSorter.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSorter.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSorter.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSorter.UpImage")));
            this.buttonSorter.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonJudgmentSetting
            // 
            this.buttonJudgmentSetting.BackPictureBox = null;
            this.buttonJudgmentSetting.BackPictureBox1 = null;
            this.buttonJudgmentSetting.BackPictureBox2 = null;
            this.buttonJudgmentSetting.ButtonColor = System.Drawing.Color.Gray;
            this.buttonJudgmentSetting.ButtonImageAutoSize = true;
            this.buttonJudgmentSetting.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonJudgmentSetting.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonJudgmentSetting.DisableImage")));
            this.buttonJudgmentSetting.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonJudgmentSetting.DownImage")));
            this.buttonJudgmentSetting.GroupID = 0;
            this.buttonJudgmentSetting.InitVisible = true;
            this.buttonJudgmentSetting.Location = new System.Drawing.Point(194, 17);
            this.buttonJudgmentSetting.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonJudgmentSetting.Name = "buttonJudgmentSetting";
            this.buttonJudgmentSetting.NestedClickEventPrevent = false;
            this.buttonJudgmentSetting.OutlinePixel = 1;
            this.buttonJudgmentSetting.RepeatInterval = 200;
            this.buttonJudgmentSetting.RepeatIntervalAccelerate = null;
            this.buttonJudgmentSetting.SafeInterval = 200;
            this.buttonJudgmentSetting.Size = new System.Drawing.Size(160, 208);
            this.buttonJudgmentSetting.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonJudgmentSetting.TabIndex = 44;
            this.buttonJudgmentSetting.TextColor = System.Drawing.Color.Black;
            this.buttonJudgmentSetting.TextDownColor = System.Drawing.Color.White;
            this.buttonJudgmentSetting.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonJudgmentSetting.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonJudgmentSetting.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonJudgmentSetting.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonJudgmentSetting.UpImage")));
            this.buttonJudgmentSetting.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonCalibration
            // 
            this.buttonCalibration.BackPictureBox = null;
            this.buttonCalibration.BackPictureBox1 = null;
            this.buttonCalibration.BackPictureBox2 = null;
            this.buttonCalibration.ButtonColor = System.Drawing.Color.Gray;
            this.buttonCalibration.ButtonImageAutoSize = true;
            this.buttonCalibration.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCalibration.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonCalibration.DisableImage")));
            this.buttonCalibration.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonCalibration.DownImage")));
            this.buttonCalibration.GroupID = 0;
            this.buttonCalibration.InitVisible = true;
            this.buttonCalibration.Location = new System.Drawing.Point(28, 17);
            this.buttonCalibration.Mode = SmartX.SmartButton.BUTTONMODE.RepeatClick;
            this.buttonCalibration.Name = "buttonCalibration";
            this.buttonCalibration.NestedClickEventPrevent = false;
            this.buttonCalibration.OutlinePixel = 1;
            this.buttonCalibration.RepeatInterval = 200;
            this.buttonCalibration.RepeatIntervalAccelerate = null;
            this.buttonCalibration.SafeInterval = 200;
            this.buttonCalibration.Size = new System.Drawing.Size(160, 208);
            this.buttonCalibration.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonCalibration.TabIndex = 43;
            this.buttonCalibration.TextColor = System.Drawing.Color.Black;
            this.buttonCalibration.TextDownColor = System.Drawing.Color.White;
            this.buttonCalibration.TextHAlign = SmartX.SmartButton.TextHorAlign.Center;
            this.buttonCalibration.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCalibration.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCalibration.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonCalibration.UpImage")));
            this.buttonCalibration.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // ControlCenterSystemHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterSystemHelp";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Order is required. InitializeComponent must create the buttons before InitializeDesign
        /// sets their images, and ParentForm must be set before InitializeDesign reads the language
        /// through ParentForm.ParentForm. A null parent would therefore fail on that read.
        /// </summary>
        public ControlCenterSystemHelp(ITC81DB.Forms.FormMenu parent)
        {
            InitializeComponent();
            // Goes through the private setter, so the parent cannot be changed from outside after
            // construction.
            this.ParentForm = parent;
            // Replaces the designer images with language-specific ones before the control is first
            // shown.
            this.InitializeDesign();
            // Sets CurrentMenu to Help so the panel has a defined selection before any button is
            // clicked.
            this.DefaultSetting();
        }

        /// <summary>
        /// This property hides the inherited Control.ParentForm. Inside this class, ParentForm is
        /// the FormMenu passed to the constructor, and ParentForm.ParentForm is that form's own
        /// owner, which holds the system config, user-group permissions and system status.
        /// </summary>
        public ITC81DB.Forms.FormMenu ParentForm
        {
            get { return m_ParentForm; }
            // Private so only the constructor assigns it.
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Picks button images by the language in the main form's system config. Each button gets
        /// three images: disabled, pressed (Down) and released (Up). Each image is wrapped in a new
        /// Bitmap, so the button holds its own copy of what GetImage returns. It is public, so it
        /// can be called again after a language change to re-skin the buttons.
        /// </summary>
        public void InitializeDesign()
        {
            // A fresh image provider is created on each call. Its GetImage is looked up by a
            // ButtonImages enum value named for button, state and language.
            ITC81DB_ImageDll.Class1 ImageClass = new ITC81DB_ImageDll.Class1();

            // Language branches. English and Spanish both load the English images. Czech has an
            // empty branch, so the designer resource images stay in place. Any language not
            // matched falls to the final else and gets the Italiano set. Example: if Language is
            // German, the German block runs and all 21 images are German.
            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                // The same seven buttons are set in the same order in every non-empty branch. A
                // new button must be added to each branch, or it keeps its designer image in some
                // languages.
                buttonCalibration.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Disable_English));
                buttonCalibration.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Down_English));
                buttonCalibration.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Up_English));

                buttonJudgmentSetting.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Disable_English));
                buttonJudgmentSetting.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Down_English));
                buttonJudgmentSetting.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Up_English));

                buttonSorter.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Disable_English));
                buttonSorter.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Down_English));
                buttonSorter.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Up_English));

                buttonAutoZero.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Disable_English));
                buttonAutoZero.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Down_English));
                buttonAutoZero.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Up_English));

                buttonExternalOutput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Disable_English));
                buttonExternalOutput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Down_English));
                buttonExternalOutput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Up_English));

                buttonIOTest.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Disable_English));
                buttonIOTest.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Down_English));
                buttonIOTest.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Up_English));

                buttonExternalInput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Disable_English));
                buttonExternalInput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Down_English));
                buttonExternalInput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Up_English));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                // Chinese branch, using the same seven-button, three-state pattern with the
                // Chinese image set.
                buttonCalibration.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Disable_Chinese));
                buttonCalibration.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Down_Chinese));
                buttonCalibration.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Up_Chinese));

                buttonJudgmentSetting.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Disable_Chinese));
                buttonJudgmentSetting.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Down_Chinese));
                buttonJudgmentSetting.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Up_Chinese));

                buttonSorter.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Disable_Chinese));
                buttonSorter.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Down_Chinese));
                buttonSorter.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Up_Chinese));

                buttonAutoZero.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Disable_Chinese));
                buttonAutoZero.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Down_Chinese));
                buttonAutoZero.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Up_Chinese));

                buttonExternalOutput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Disable_Chinese));
                buttonExternalOutput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Down_Chinese));
                buttonExternalOutput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Up_Chinese));

                buttonIOTest.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Disable_Chinese));
                buttonIOTest.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Down_Chinese));
                buttonIOTest.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Up_Chinese));

                buttonExternalInput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Disable_Chinese));
                buttonExternalInput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Down_Chinese));
                buttonExternalInput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Up_Chinese));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                // Russian branch. The empty Czech branch before it means Czech keeps the designer
                // images rather than falling through to a later branch.
                buttonCalibration.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Disable_Russian));
                buttonCalibration.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Down_Russian));
                buttonCalibration.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Up_Russian));

                buttonJudgmentSetting.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Disable_Russian));
                buttonJudgmentSetting.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Down_Russian));
                buttonJudgmentSetting.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Up_Russian));

                buttonSorter.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Disable_Russian));
                buttonSorter.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Down_Russian));
                buttonSorter.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Up_Russian));

                buttonAutoZero.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Disable_Russian));
                buttonAutoZero.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Down_Russian));
                buttonAutoZero.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Up_Russian));

                buttonExternalOutput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Disable_Russian));
                buttonExternalOutput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Down_Russian));
                buttonExternalOutput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Up_Russian));

                buttonIOTest.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Disable_Russian));
                buttonIOTest.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Down_Russian));
                buttonIOTest.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Up_Russian));

                buttonExternalInput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Disable_Russian));
                buttonExternalInput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Down_Russian));
                buttonExternalInput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Up_Russian));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                // German branch, using the German image set for all seven buttons.
                buttonCalibration.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Disable_German));
                buttonCalibration.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Down_German));
                buttonCalibration.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Up_German));

                buttonJudgmentSetting.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Disable_German));
                buttonJudgmentSetting.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Down_German));
                buttonJudgmentSetting.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Up_German));

                buttonSorter.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Disable_German));
                buttonSorter.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Down_German));
                buttonSorter.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Up_German));

                buttonAutoZero.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Disable_German));
                buttonAutoZero.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Down_German));
                buttonAutoZero.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Up_German));

                buttonExternalOutput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Disable_German));
                buttonExternalOutput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Down_German));
                buttonExternalOutput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Up_German));

                buttonIOTest.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Disable_German));
                buttonIOTest.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Down_German));
                buttonIOTest.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Up_German));

                buttonExternalInput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Disable_German));
                buttonExternalInput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Down_German));
                buttonExternalInput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Up_German));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish has its own branch but loads the English image names, so Spanish users
                // see English button art.
                buttonCalibration.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Disable_English));
                buttonCalibration.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Down_English));
                buttonCalibration.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Up_English));

                buttonJudgmentSetting.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Disable_English));
                buttonJudgmentSetting.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Down_English));
                buttonJudgmentSetting.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Up_English));

                buttonSorter.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Disable_English));
                buttonSorter.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Down_English));
                buttonSorter.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Up_English));

                buttonAutoZero.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Disable_English));
                buttonAutoZero.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Down_English));
                buttonAutoZero.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Up_English));

                buttonExternalOutput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Disable_English));
                buttonExternalOutput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Down_English));
                buttonExternalOutput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Up_English));

                buttonIOTest.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Disable_English));
                buttonIOTest.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Down_English));
                buttonIOTest.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Up_English));

                buttonExternalInput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Disable_English));
                buttonExternalInput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Down_English));
                buttonExternalInput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Up_English));
            }
            else
            {
                // Catch-all for any language not matched above. It loads the Italiano images, so a
                // newly added LanguageID without its own branch gets Italiano art.
                buttonCalibration.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Disable_Italiano));
                buttonCalibration.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Down_Italiano));
                buttonCalibration.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemCalibration_Up_Italiano));

                buttonJudgmentSetting.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Disable_Italiano));
                buttonJudgmentSetting.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Down_Italiano));
                buttonJudgmentSetting.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemJudgmentSetting_Up_Italiano));

                buttonSorter.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Disable_Italiano));
                buttonSorter.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Down_Italiano));
                buttonSorter.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemSorter_Up_Italiano));

                buttonAutoZero.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Disable_Italiano));
                buttonAutoZero.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Down_Italiano));
                buttonAutoZero.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemAutoZero_Up_Italiano));

                buttonExternalOutput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Disable_Italiano));
                buttonExternalOutput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Down_Italiano));
                buttonExternalOutput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalOutput_Up_Italiano));

                buttonIOTest.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Disable_Italiano));
                buttonIOTest.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Down_Italiano));
                buttonIOTest.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemIOTest_Up_Italiano));

                buttonExternalInput.DisableImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Disable_Italiano));
                buttonExternalInput.DownImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Down_Italiano));
                buttonExternalInput.UpImage = new System.Drawing.Bitmap(ImageClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Btn_MenuSystemExternalInput_Up_Italiano));
            }

        }

        /// <summary>
        /// Resets selection state. It is only called from the constructor.
        /// </summary>
        private void DefaultSetting()
        {
            // Help is also the value buttonMenu_Click falls back to when the sender matches no
            // known button.
            this.CurrentMenu = MenuBottomSystem.Help;

        }

        /// <summary>
        /// Enables or disables each of the seven buttons from the permission flags of the current
        /// user's group. The flags are read from the main form's CurrentUserGroup, not from the
        /// status argument, which only supplies the group. Groups not listed in the switch leave
        /// every button's Enabled state unchanged.
        /// </summary>
        public void UpdateMenuDisplay(SystemStatus status)
        {

            // Each permission case maps the seven buttons to the group's flags in the same order.
            // ExternalInput uses its own IsSystemExternalInput flag rather than sharing the output
            // flag.
            switch (status.CurrentUser.Group)
            {
                // Level1 operator: each button follows the matching Level1 flag. Example: if
                // Level1.IsSystemCalibration is false, the Calibration button is disabled and
                // shows its disabled image.
                case DataStore.UserGroup.Level1Operator:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemExternalInput;
                    break;
                // Level2 engineer: the same mapping, read from the Level2 flag set.
                case DataStore.UserGroup.Level2Engineer:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemExternalInput;
                    break;
                // Level3 manager: the same mapping, read from the Level3 flag set.
                case DataStore.UserGroup.Level3Manager:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemExternalInput;
                    break;
                // Level4 developer ignores the configured flags and enables all seven buttons.
                case DataStore.UserGroup.Level4Developer:
                    this.buttonCalibration.Enabled = true;
                    this.buttonJudgmentSetting.Enabled = true;
                    this.buttonSorter.Enabled = true;
                    this.buttonAutoZero.Enabled = true;
                    this.buttonIOTest.Enabled = true;
                    this.buttonExternalOutput.Enabled = true;
                    this.buttonExternalInput.Enabled = true;
                    break;
                // Not-logged-in users still get access decided by the NotLogin flag set, not by a
                // blanket disable.
                case DataStore.UserGroup.NotLogin:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput;
                    break;
            }
        }

        /// <summary>
        /// Syncs button pressed states to the menu being shown. Only AutoZero has any effect. Every
        /// other listed case, and any value not listed, leaves all buttons as they are.
        /// </summary>
        public void UpdateDisplayMenuButton(DataStore.MenuBottomSystem menu)
        {
            switch (menu)
            {
                case DataStore.MenuBottomSystem.Calibration:
                    break;
                case DataStore.MenuBottomSystem.JudgmentSetting:
                    break;
                case DataStore.MenuBottomSystem.SorterSetting:
                    break;
                case DataStore.MenuBottomSystem.AutoZero:
                    // The status checks avoid calling ButtonDown or ButtonUp when the button is
                    // already in that state.
                    if (buttonAutoZero.ButtonStatus != SmartX.SmartButton.BUTSTATUS.Down)
                        buttonAutoZero.ButtonDown();
                    // Releases Calibration while AutoZero is held down, so the two never both
                    // appear pressed after this call.
                    if (buttonCalibration.ButtonStatus != SmartX.SmartButton.BUTSTATUS.Up)
                        buttonCalibration.ButtonUp();
                    break;
                // No action here. The ExternalOutput button keeps whatever state it had.
                case DataStore.MenuBottomSystem.ExternalOutput:
                    break;
                case DataStore.MenuBottomSystem.IOTest:
                    break;
                // Help also changes nothing, so showing the help menu does not release AutoZero if
                // it was pressed.
                case DataStore.MenuBottomSystem.Help:
                    break;
            }
        }

        /// <summary>
        /// Called when this panel becomes the visible screen. It records SystemHelp as the current
        /// display, switches the main form to menu mode, then redraws the title from the updated
        /// status. The status parameter is not read.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Must come before DisplayTitleRoot, which is given the same CurrentSystemStatus
            // object and so sees SystemHelp as the current display.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemHelp;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            // Title drawing is done by the intermediate FormMenu, not the main form.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
           
        }

        /// <summary>
        /// Shared Click handler for all seven buttons. It maps the clicked button to a
        /// MenuBottomSystem value, stores it in CurrentMenu and asks the parent menu form to show
        /// that menu.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // The as-cast returns null for any sender that is not a SmartButton, and the method
            // then returns without changing CurrentMenu or calling the parent.
            SmartX.SmartButton clickButton = sender as SmartX.SmartButton;
            if (clickButton == null)
                return;

            // Buttons are compared by reference against the fields. Example: a click on
            // buttonSorter skips the Calibration and JudgmentSetting tests and sets SorterSetting.
            if (clickButton == this.buttonCalibration)
            {
                CurrentMenu = MenuBottomSystem.Calibration;
            }
            else if (clickButton == this.buttonJudgmentSetting)
            {
                CurrentMenu = MenuBottomSystem.JudgmentSetting;
            }
            else if (clickButton == this.buttonSorter)
            {
                CurrentMenu = MenuBottomSystem.SorterSetting;
            }
            else if (clickButton == this.buttonAutoZero)
            {
                CurrentMenu = MenuBottomSystem.AutoZero;
            }
            else if (clickButton == this.buttonExternalOutput)
            {
                CurrentMenu = MenuBottomSystem.ExternalOutput;
            }
            else if (clickButton == this.buttonIOTest)
            {
                CurrentMenu = MenuBottomSystem.IOTest;
            }
            else if (clickButton == this.buttonExternalInput)
            {
                CurrentMenu = MenuBottomSystem.ExternalInput;
            }
            else
            {
                // Reached only for a SmartButton that is none of the seven fields. It selects Help
                // rather than leaving the previous menu in place.
                CurrentMenu = MenuBottomSystem.Help;
            }

            // Hands the choice to FormMenu, which decides what to display. This control does not
            // update its own button states here. That comes only if the parent later calls
            // UpdateDisplayMenuButton.
            this.ParentForm.DisplayBottomSystem(CurrentMenu);

        }

    }
}
