/*
 * Builds a strip of eight image buttons that chooses which system submenu the parent FormMenu
 * shows. A click maps the pressed button to a DataStore.MenuBottomSystem value, stores it in
 * CurrentMenu and passes it to FormMenu.DisplayBottomSystem. The parent drives the rest of the
 * control's state: UpdateDisplayMenuButton shows which button is pressed, UpdateMenuDisplay
 * enables buttons by the user's permission group, and CurrentControlEnable turns all eight on or
 * off at once. The constructor's call order matters, because the buttons must exist before they
 * are gathered into CollectionButtonMenu.
 */
namespace ITC81DB.Controls
{
    using ITC81DB.Forms;
    using SmartX;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A horizontal strip, 710 by 65 pixels, that holds eight 65-pixel-square SmartButtons, one for
    /// each system submenu. It keeps no data of its own apart from the selected menu and a link to
    /// its parent form.
    /// </summary>
    public class ControlBottomSystem : UserControl
    {
        /// <summary>
        /// Each of the eight buttons is created in InitializeComponent and wired to
        /// buttonMenu_Click. Each button is paired with one MenuBottomSystem value in the click
        /// handler and in UpdateDisplayMenuButton.
        /// </summary>
        private SmartButton buttonAutoZero;
        private SmartButton buttonCalibration;
        private SmartButton buttonExternalInput;
        private SmartButton buttonExternalOutput;
        private SmartButton buttonHelp;
        private SmartButton buttonIOTest;
        private SmartButton buttonJudgmentSetting;
        private SmartButton buttonSorter;
        /// <summary>
        /// The designer container. InitializeComponent as shown never assigns it, so it stays null
        /// and Dispose skips disposing it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds all eight buttons, including Help, so CurrentControlEnable can switch them
        /// together. DefaultSetting fills it, which can only happen after InitializeComponent has
        /// created the buttons. Otherwise it would hold nulls.
        /// </summary>
        private Collection<SmartButton> CollectionButtonMenu;
        /// <summary>
        /// The menu most recently chosen, either by a click or by DisplayRefresh. It starts as
        /// Help. The handlers assign it but do not read it back, except to pass it straight to
        /// DisplayBottomSystem.
        /// </summary>
        private DataStore.MenuBottomSystem CurrentMenu;
        /// <summary>
        /// Backing field for ParentForm. It is set once in the constructor and used for every
        /// callback and every permission lookup.
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// The parent must be a FormMenu, because clicks and DisplayRefresh call its
        /// DisplayBottomSystem and UpdateMenuDisplay reads permissions through it.
        /// </summary>
        public ControlBottomSystem(FormMenu parent)
        {
            // This has to run first. It creates the buttons that DefaultSetting later adds to
            // CollectionButtonMenu.
            this.InitializeComponent();
            // Assigned before any handler can run, since every click path dereferences ParentForm.
            this.ParentForm = parent;
            this.InitializeDesign();
            this.DefaultSetting();
        }

        /// <summary>
        /// Shared click handler for all eight buttons. It finds out which button was pressed by
        /// comparing references, stores the matching menu and asks the parent form to show it.
        /// Pressed-state visuals are not changed here. UpdateDisplayMenuButton does that if the
        /// caller uses it.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartButton button = sender as SmartButton;
            // A sender that is not a SmartButton turns into null through the "as" cast. The
            // handler then returns without changing the menu or calling the parent.
            if (button == null)
            {
                return;
            }
            if (button == this.buttonHelp)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.Help;
            }
            else if (button == this.buttonCalibration)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.Calibration;
            }
            else if (button == this.buttonJudgmentSetting)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.JudgmentSetting;
            }
            else if (button == this.buttonSorter)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.SorterSetting;
            }
            else if (button == this.buttonAutoZero)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.AutoZero;
            }
            else if (button == this.buttonExternalOutput)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.ExternalOutput;
            }
            else if (button == this.buttonIOTest)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.IOTest;
            }
            else if (button == this.buttonExternalInput)
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.ExternalInput;
            }
            else
            {
                this.CurrentMenu = DataStore.MenuBottomSystem.Help;
            }
            // Passes the selection up. The parent form, not this control, decides what content the
            // menu value shows.
            this.ParentForm.DisplayBottomSystem(this.CurrentMenu);
        }

        /// <summary>
        /// Sets Enabled on every button in CollectionButtonMenu, Help included, to the same value.
        /// This overrides any per-group choices made earlier by UpdateMenuDisplay until that method
        /// runs again. Example: CurrentControlEnable(false) followed by UpdateMenuDisplay for a
        /// Level4Developer re-enables the seven non-Help buttons, but Help stays disabled.
        /// </summary>
        public void CurrentControlEnable(bool enable)
        {
            foreach (SmartButton button in this.CollectionButtonMenu)
            {
                button.Enabled = enable;
            }
        }

        /// <summary>
        /// Resets the strip to its start state. The status argument is not read. Help is pressed
        /// down, Calibration, JudgmentSetting, AutoZero and IOTest are released, and the parent is
        /// told to show Help. Unlike UpdateDisplayMenuButton, it calls ButtonDown and ButtonUp
        /// directly without first checking ButtonStatus.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            this.buttonHelp.ButtonDown();
            this.buttonCalibration.ButtonUp();
            this.buttonJudgmentSetting.ButtonUp();
            this.buttonAutoZero.ButtonUp();
            this.buttonIOTest.ButtonUp();
            this.CurrentMenu = DataStore.MenuBottomSystem.Help;
            // Makes the parent's displayed content match the reset selection, just as a click on
            // Help would.
            this.ParentForm.DisplayBottomSystem(this.CurrentMenu);
        }

        /// <summary>
        /// Sets the starting menu to Help and builds CollectionButtonMenu in the left-to-right
        /// on-screen order of the buttons. It depends on InitializeComponent having already created
        /// the button instances.
        /// </summary>
        private void DefaultSetting()
        {
            this.CurrentMenu = DataStore.MenuBottomSystem.Help;
            this.CollectionButtonMenu = new Collection<SmartButton>();
            // Clear runs on a collection created on the line above, so it removes nothing.
            this.CollectionButtonMenu.Clear();
            this.CollectionButtonMenu.Add(this.buttonHelp);
            this.CollectionButtonMenu.Add(this.buttonCalibration);
            this.CollectionButtonMenu.Add(this.buttonJudgmentSetting);
            this.CollectionButtonMenu.Add(this.buttonSorter);
            this.CollectionButtonMenu.Add(this.buttonAutoZero);
            this.CollectionButtonMenu.Add(this.buttonExternalOutput);
            this.CollectionButtonMenu.Add(this.buttonIOTest);
            this.CollectionButtonMenu.Add(this.buttonExternalInput);
        }

        /// <summary>
        /// Standard WinForms dispose pattern. The designer container is released only on an
        /// explicit dispose, and then the base control disposes its child controls.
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
        /// Public and empty. The constructor calls it between setting the parent and
        /// DefaultSetting, so it adds no layout steps.
        /// </summary>
        public void InitializeDesign()
        {
        }

        /// <summary>
        /// Designer-style setup. It creates the eight buttons, gives each identical styling, loads
        /// its up, down and disabled images from the class's resources by "name.Property" keys, and
        /// hooks every Click to buttonMenu_Click. Each button is 0x41 = 65 px square at y = 0. The
        /// x positions step by 71 (65 px width plus a 6 px gap) from Help at 30: Calibration 0x65 =
        /// 101, JudgmentSetting 0xac = 172, Sorter 0xf3 = 243, AutoZero 0x13a = 314, IOTest 0x181 =
        /// 385, ExternalOutput 0x1c8 = 456, ExternalInput 0x20f = 527. The last button ends at 592,
        /// inside the 710 px width. Layout is suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlBottomSystem));
            this.buttonAutoZero = new SmartButton();
            this.buttonJudgmentSetting = new SmartButton();
            this.buttonCalibration = new SmartButton();
            this.buttonIOTest = new SmartButton();
            this.buttonHelp = new SmartButton();
            this.buttonSorter = new SmartButton();
            this.buttonExternalOutput = new SmartButton();
            this.buttonExternalInput = new SmartButton();
            base.SuspendLayout();
            this.buttonAutoZero.BackPictureBox = null;
            this.buttonAutoZero.BackPictureBox1 = null;
            this.buttonAutoZero.BackPictureBox2 = null;
            this.buttonAutoZero.ButtonColor = Color.Gray;
            this.buttonAutoZero.ButtonImageAutoSize = true;
            this.buttonAutoZero.ColorKeySamplePosition = new Point(0, 0);
            this.buttonAutoZero.DisableImage = (Image)resources.GetObject("buttonAutoZero.DisableImage");
            this.buttonAutoZero.DownImage = (Image)resources.GetObject("buttonAutoZero.DownImage");
            this.buttonAutoZero.GroupID = 0;
            this.buttonAutoZero.InitVisible = true;
            this.buttonAutoZero.Location = new Point(0x13a, 0);
            this.buttonAutoZero.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonAutoZero.Name = "buttonAutoZero";
            this.buttonAutoZero.NestedClickEventPrevent = false;
            this.buttonAutoZero.OutlinePixel = 1;
            this.buttonAutoZero.RepeatInterval = 200;
            this.buttonAutoZero.RepeatIntervalAccelerate = null;
            this.buttonAutoZero.SafeInterval = 200;
            this.buttonAutoZero.Size = new Size(0x41, 0x41);
            this.buttonAutoZero.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonAutoZero.TabIndex = 3;
            this.buttonAutoZero.TextColor = Color.Black;
            this.buttonAutoZero.TextDownColor = Color.White;
            this.buttonAutoZero.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonAutoZero.TextLocation = new Point(0, 0);
            this.buttonAutoZero.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonAutoZero.UpImage = (Image)resources.GetObject("buttonAutoZero.UpImage");
            this.buttonAutoZero.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonJudgmentSetting.BackPictureBox = null;
            this.buttonJudgmentSetting.BackPictureBox1 = null;
            this.buttonJudgmentSetting.BackPictureBox2 = null;
            this.buttonJudgmentSetting.ButtonColor = Color.Gray;
            this.buttonJudgmentSetting.ButtonImageAutoSize = true;
            this.buttonJudgmentSetting.ColorKeySamplePosition = new Point(0, 0);
            this.buttonJudgmentSetting.DisableImage = (Image)resources.GetObject("buttonJudgmentSetting.DisableImage");
            this.buttonJudgmentSetting.DownImage = (Image)resources.GetObject("buttonJudgmentSetting.DownImage");
            this.buttonJudgmentSetting.GroupID = 0;
            this.buttonJudgmentSetting.InitVisible = true;
            this.buttonJudgmentSetting.Location = new Point(0xac, 0);
            this.buttonJudgmentSetting.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonJudgmentSetting.Name = "buttonJudgmentSetting";
            this.buttonJudgmentSetting.NestedClickEventPrevent = false;
            this.buttonJudgmentSetting.OutlinePixel = 1;
            this.buttonJudgmentSetting.RepeatInterval = 200;
            this.buttonJudgmentSetting.RepeatIntervalAccelerate = null;
            this.buttonJudgmentSetting.SafeInterval = 200;
            this.buttonJudgmentSetting.Size = new Size(0x41, 0x41);
            this.buttonJudgmentSetting.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonJudgmentSetting.TabIndex = 1;
            this.buttonJudgmentSetting.TextColor = Color.Black;
            this.buttonJudgmentSetting.TextDownColor = Color.White;
            this.buttonJudgmentSetting.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonJudgmentSetting.TextLocation = new Point(0, 0);
            this.buttonJudgmentSetting.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonJudgmentSetting.UpImage = (Image)resources.GetObject("buttonJudgmentSetting.UpImage");
            this.buttonJudgmentSetting.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonCalibration.BackPictureBox = null;
            this.buttonCalibration.BackPictureBox1 = null;
            this.buttonCalibration.BackPictureBox2 = null;
            this.buttonCalibration.ButtonColor = Color.Gray;
            this.buttonCalibration.ButtonImageAutoSize = true;
            this.buttonCalibration.ColorKeySamplePosition = new Point(0, 0);
            this.buttonCalibration.DisableImage = (Image)resources.GetObject("buttonCalibration.DisableImage");
            this.buttonCalibration.DownImage = (Image)resources.GetObject("buttonCalibration.DownImage");
            this.buttonCalibration.GroupID = 0;
            this.buttonCalibration.InitVisible = true;
            this.buttonCalibration.Location = new Point(0x65, 0);
            this.buttonCalibration.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonCalibration.Name = "buttonCalibration";
            this.buttonCalibration.NestedClickEventPrevent = false;
            this.buttonCalibration.OutlinePixel = 1;
            this.buttonCalibration.RepeatInterval = 200;
            this.buttonCalibration.RepeatIntervalAccelerate = null;
            this.buttonCalibration.SafeInterval = 200;
            this.buttonCalibration.Size = new Size(0x41, 0x41);
            this.buttonCalibration.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonCalibration.TabIndex = 2;
            this.buttonCalibration.TextColor = Color.Black;
            this.buttonCalibration.TextDownColor = Color.White;
            this.buttonCalibration.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonCalibration.TextLocation = new Point(0, 0);
            this.buttonCalibration.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonCalibration.UpImage = (Image)resources.GetObject("buttonCalibration.UpImage");
            this.buttonCalibration.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonIOTest.BackPictureBox = null;
            this.buttonIOTest.BackPictureBox1 = null;
            this.buttonIOTest.BackPictureBox2 = null;
            this.buttonIOTest.ButtonColor = Color.Gray;
            this.buttonIOTest.ButtonImageAutoSize = true;
            this.buttonIOTest.ColorKeySamplePosition = new Point(0, 0);
            this.buttonIOTest.DisableImage = (Image)resources.GetObject("buttonIOTest.DisableImage");
            this.buttonIOTest.DownImage = (Image)resources.GetObject("buttonIOTest.DownImage");
            this.buttonIOTest.GroupID = 0;
            this.buttonIOTest.InitVisible = true;
            this.buttonIOTest.Location = new Point(0x181, 0);
            this.buttonIOTest.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonIOTest.Name = "buttonIOTest";
            this.buttonIOTest.NestedClickEventPrevent = false;
            this.buttonIOTest.OutlinePixel = 1;
            this.buttonIOTest.RepeatInterval = 200;
            this.buttonIOTest.RepeatIntervalAccelerate = null;
            this.buttonIOTest.SafeInterval = 200;
            this.buttonIOTest.Size = new Size(0x41, 0x41);
            this.buttonIOTest.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonIOTest.TabIndex = 3;
            this.buttonIOTest.TextColor = Color.Black;
            this.buttonIOTest.TextDownColor = Color.White;
            this.buttonIOTest.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonIOTest.TextLocation = new Point(0, 0);
            this.buttonIOTest.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonIOTest.UpImage = (Image)resources.GetObject("buttonIOTest.UpImage");
            this.buttonIOTest.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonHelp.BackPictureBox = null;
            this.buttonHelp.BackPictureBox1 = null;
            this.buttonHelp.BackPictureBox2 = null;
            this.buttonHelp.ButtonColor = Color.Gray;
            this.buttonHelp.ButtonImageAutoSize = true;
            this.buttonHelp.ColorKeySamplePosition = new Point(0, 0);
            this.buttonHelp.DisableImage = (Image)resources.GetObject("buttonHelp.DisableImage");
            this.buttonHelp.DownImage = (Image)resources.GetObject("buttonHelp.DownImage");
            this.buttonHelp.GroupID = 0;
            this.buttonHelp.InitVisible = true;
            this.buttonHelp.Location = new Point(30, 0);
            this.buttonHelp.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.NestedClickEventPrevent = false;
            this.buttonHelp.OutlinePixel = 1;
            this.buttonHelp.RepeatInterval = 200;
            this.buttonHelp.RepeatIntervalAccelerate = null;
            this.buttonHelp.SafeInterval = 200;
            this.buttonHelp.Size = new Size(0x41, 0x41);
            this.buttonHelp.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.TextColor = Color.Black;
            this.buttonHelp.TextDownColor = Color.White;
            this.buttonHelp.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonHelp.TextLocation = new Point(0, 0);
            this.buttonHelp.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonHelp.UpImage = (Image)resources.GetObject("buttonHelp.UpImage");
            this.buttonHelp.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonSorter.BackPictureBox = null;
            this.buttonSorter.BackPictureBox1 = null;
            this.buttonSorter.BackPictureBox2 = null;
            this.buttonSorter.ButtonColor = Color.Gray;
            this.buttonSorter.ButtonImageAutoSize = true;
            this.buttonSorter.ColorKeySamplePosition = new Point(0, 0);
            this.buttonSorter.DisableImage = (Image)resources.GetObject("buttonSorter.DisableImage");
            this.buttonSorter.DownImage = (Image)resources.GetObject("buttonSorter.DownImage");
            this.buttonSorter.GroupID = 0;
            this.buttonSorter.InitVisible = true;
            this.buttonSorter.Location = new Point(0xf3, 0);
            this.buttonSorter.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonSorter.Name = "buttonSorter";
            this.buttonSorter.NestedClickEventPrevent = false;
            this.buttonSorter.OutlinePixel = 1;
            this.buttonSorter.RepeatInterval = 200;
            this.buttonSorter.RepeatIntervalAccelerate = null;
            this.buttonSorter.SafeInterval = 200;
            this.buttonSorter.Size = new Size(0x41, 0x41);
            this.buttonSorter.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonSorter.TabIndex = 6;
            this.buttonSorter.TextColor = Color.Black;
            this.buttonSorter.TextDownColor = Color.White;
            this.buttonSorter.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonSorter.TextLocation = new Point(0, 0);
            this.buttonSorter.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonSorter.UpImage = (Image)resources.GetObject("buttonSorter.UpImage");
            this.buttonSorter.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonExternalOutput.BackPictureBox = null;
            this.buttonExternalOutput.BackPictureBox1 = null;
            this.buttonExternalOutput.BackPictureBox2 = null;
            this.buttonExternalOutput.ButtonColor = Color.Gray;
            this.buttonExternalOutput.ButtonImageAutoSize = true;
            this.buttonExternalOutput.ColorKeySamplePosition = new Point(0, 0);
            this.buttonExternalOutput.DisableImage = (Image)resources.GetObject("buttonExternalOutput.DisableImage");
            this.buttonExternalOutput.DownImage = (Image)resources.GetObject("buttonExternalOutput.DownImage");
            this.buttonExternalOutput.GroupID = 0;
            this.buttonExternalOutput.InitVisible = true;
            this.buttonExternalOutput.Location = new Point(0x1c8, 0);
            this.buttonExternalOutput.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonExternalOutput.Name = "buttonExternalOutput";
            this.buttonExternalOutput.NestedClickEventPrevent = false;
            this.buttonExternalOutput.OutlinePixel = 1;
            this.buttonExternalOutput.RepeatInterval = 200;
            this.buttonExternalOutput.RepeatIntervalAccelerate = null;
            this.buttonExternalOutput.SafeInterval = 200;
            this.buttonExternalOutput.Size = new Size(0x41, 0x41);
            this.buttonExternalOutput.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonExternalOutput.TabIndex = 7;
            this.buttonExternalOutput.TextColor = Color.Black;
            this.buttonExternalOutput.TextDownColor = Color.White;
            this.buttonExternalOutput.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonExternalOutput.TextLocation = new Point(0, 0);
            this.buttonExternalOutput.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonExternalOutput.UpImage = (Image)resources.GetObject("buttonExternalOutput.UpImage");
            this.buttonExternalOutput.Click += new EventHandler(this.buttonMenu_Click);
            this.buttonExternalInput.BackPictureBox = null;
            this.buttonExternalInput.BackPictureBox1 = null;
            this.buttonExternalInput.BackPictureBox2 = null;
            this.buttonExternalInput.ButtonColor = Color.Gray;
            this.buttonExternalInput.ButtonImageAutoSize = true;
            this.buttonExternalInput.ColorKeySamplePosition = new Point(0, 0);
            this.buttonExternalInput.DisableImage = (Image)resources.GetObject("buttonExternalInput.DisableImage");
            this.buttonExternalInput.DownImage = (Image)resources.GetObject("buttonExternalInput.DownImage");
            this.buttonExternalInput.GroupID = 0;
            this.buttonExternalInput.InitVisible = true;
            this.buttonExternalInput.Location = new Point(0x20f, 0);
            this.buttonExternalInput.Mode = SmartButton.BUTTONMODE.SingleMode;
            this.buttonExternalInput.Name = "buttonExternalInput";
            this.buttonExternalInput.NestedClickEventPrevent = false;
            this.buttonExternalInput.OutlinePixel = 1;
            this.buttonExternalInput.RepeatInterval = 200;
            this.buttonExternalInput.RepeatIntervalAccelerate = null;
            this.buttonExternalInput.SafeInterval = 200;
            this.buttonExternalInput.Size = new Size(0x41, 0x41);
            this.buttonExternalInput.SpecialFunction = SmartButton.SPECIALFUNC.None;
            this.buttonExternalInput.TabIndex = 8;
            this.buttonExternalInput.TextColor = Color.Black;
            this.buttonExternalInput.TextDownColor = Color.White;
            this.buttonExternalInput.TextHAlign = SmartButton.TextHorAlign.Center;
            this.buttonExternalInput.TextLocation = new Point(0, 0);
            this.buttonExternalInput.TextVAlign = SmartButton.TextVerAlign.Center;
            this.buttonExternalInput.UpImage = (Image)resources.GetObject("buttonExternalInput.UpImage");
            this.buttonExternalInput.Click += new EventHandler(this.buttonMenu_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Black;
            base.Controls.Add(this.buttonExternalInput);
            base.Controls.Add(this.buttonExternalOutput);
            base.Controls.Add(this.buttonSorter);
            base.Controls.Add(this.buttonHelp);
            base.Controls.Add(this.buttonIOTest);
            base.Controls.Add(this.buttonAutoZero);
            base.Controls.Add(this.buttonJudgmentSetting);
            base.Controls.Add(this.buttonCalibration);
            base.Name = "ControlBottomSystem";
            base.Size = new Size(710, 0x41);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the given menu as the single pressed button. The button that matches is pushed
        /// down and the other seven are released. Each ButtonUp or ButtonDown call is guarded by a
        /// ButtonStatus check, so a button already in the wanted state gets no call. Example: for
        /// SorterSetting with Help currently down, only Help.ButtonUp and Sorter.ButtonDown
        /// actually run. A value outside the eight cases leaves every button as it is.
        /// </summary>
        public void UpdateDisplayMenuButton(DataStore.MenuBottomSystem menu)
        {
            switch (menu)
            {
                // Each case below has the same eight checks in the same button order. Only the one
                // button that goes Down differs. A new menu value needs its own case covering all
                // eight buttons, or a stale button could stay pressed.
                case DataStore.MenuBottomSystem.Calibration:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonCalibration.ButtonDown();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                case DataStore.MenuBottomSystem.SorterSetting:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonSorter.ButtonDown();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                case DataStore.MenuBottomSystem.ExternalOutput:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonExternalOutput.ButtonDown();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                // The Help case gives the same visual result as the first half of DisplayRefresh,
                // but here the parent is not notified.
                case DataStore.MenuBottomSystem.Help:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonHelp.ButtonDown();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                case DataStore.MenuBottomSystem.IOTest:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonIOTest.ButtonDown();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                case DataStore.MenuBottomSystem.JudgmentSetting:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonJudgmentSetting.ButtonDown();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                case DataStore.MenuBottomSystem.AutoZero:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonAutoZero.ButtonDown();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalInput.ButtonUp();
                    }
                    break;

                case DataStore.MenuBottomSystem.ExternalInput:
                    if (this.buttonAutoZero.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonAutoZero.ButtonUp();
                    }
                    if (this.buttonCalibration.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonCalibration.ButtonUp();
                    }
                    if (this.buttonExternalOutput.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonExternalOutput.ButtonUp();
                    }
                    if (this.buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonHelp.ButtonUp();
                    }
                    if (this.buttonIOTest.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonIOTest.ButtonUp();
                    }
                    if (this.buttonJudgmentSetting.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonJudgmentSetting.ButtonUp();
                    }
                    if (this.buttonSorter.ButtonStatus != SmartButton.BUTSTATUS.Up)
                    {
                        this.buttonSorter.ButtonUp();
                    }
                    if (this.buttonExternalInput.ButtonStatus != SmartButton.BUTSTATUS.Down)
                    {
                        this.buttonExternalInput.ButtonDown();
                    }
                    break;
            }
        }

        /// <summary>
        /// Enables the seven non-Help buttons by the logged-in user's group. The flags come from
        /// the permission sets on the parent's own parent form
        /// (ParentForm.ParentForm.CurrentUserGroup). Help is never changed here, so it keeps
        /// whatever Enabled state CurrentControlEnable last gave it. A group not listed in the
        /// switch leaves all buttons unchanged.
        /// </summary>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            switch (status.CurrentUser.Group)
            {
                // The NotLogin through Level3Manager cases each read a matching permission set,
                // NotLogin, Level1, Level2 or Level3. Each set has one IsSystem flag per button,
                // so an administrator's permission settings decide which buttons work.
                case DataStore.UserGroup.NotLogin:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsSystemExternalInput;
                    break;

                case DataStore.UserGroup.Level1Operator:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsSystemExternalInput;
                    break;

                case DataStore.UserGroup.Level2Engineer:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsSystemExternalInput;
                    break;

                case DataStore.UserGroup.Level3Manager:
                    this.buttonCalibration.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemCalibration;
                    this.buttonJudgmentSetting.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemJudgmentSetting;
                    this.buttonSorter.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemSorterSetting;
                    this.buttonAutoZero.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemAutoZero;
                    this.buttonIOTest.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemIOTest;
                    this.buttonExternalOutput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemExternalOutput;
                    this.buttonExternalInput.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsSystemExternalInput;
                    break;

                // Developers skip the permission lookup. All seven buttons are enabled no matter
                // what the stored flags say.
                case DataStore.UserGroup.Level4Developer:
                    this.buttonCalibration.Enabled = true;
                    this.buttonJudgmentSetting.Enabled = true;
                    this.buttonSorter.Enabled = true;
                    this.buttonAutoZero.Enabled = true;
                    this.buttonIOTest.Enabled = true;
                    this.buttonExternalOutput.Enabled = true;
                    this.buttonExternalInput.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Typed as FormMenu. It hides the inherited ContainerControl.ParentForm, so only
        /// references typed as ControlBottomSystem see it, while a reference typed as a base
        /// control gets the framework's Form-returning property. The setter is private, so the
        /// parent is fixed at construction.
        /// </summary>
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
    }
}
