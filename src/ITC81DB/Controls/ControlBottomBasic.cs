/*
 * Provides a bottom menu strip of five SmartX buttons for a FormMenu host, turning each button
 * press into a DataStore.MenuBottomBasic value that is kept in CurrentMenu and handed to the
 * host's DisplayBottomBasic. The constructor must run InitializeComponent before DefaultSetting,
 * because DefaultSetting collects the buttons that InitializeComponent creates. UpdateMenuDisplay
 * enables the Time, Product, DataBackup and DataStatistics buttons from per-group permission flags
 * reached through ParentForm.ParentForm.CurrentUserGroup. UpdateDisplayMenuButton shows the
 * matching button as pressed, and DisplayRefresh resets the strip to Help and notifies the host.
 */
using System;
using System.Windows.Forms;
using SmartX;

namespace ITC81DB.Controls
{
    public class ControlBottomBasic : UserControl
    {
        /// <summary>
        /// Only disposed when non-null; InitializeComponent here never assigns it, so it stays null
        /// unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SmartX.SmartButton buttonTime;
        private SmartX.SmartButton buttonProduct;
        private SmartX.SmartButton buttonDataBackup;
        private SmartX.SmartButton buttonDataStatistics;
        private SmartX.SmartButton buttonHelp;
        /// <summary>
        /// Set once by the constructor through the private ParentForm setter.
        /// </summary>
        private ITC81DB.Forms.FormMenu m_ParentForm;
        /// <summary>
        /// Last menu chosen on this strip; it starts as Help and returns to Help on DisplayRefresh
        /// or when an unrecognised button raises a click.
        /// </summary>
        private DataStore.MenuBottomBasic CurrentMenu;
        /// <summary>
        /// Holds all five buttons in the order Help, Time, Product, DataBackup, DataStatistics; it
        /// is null until DefaultSetting runs, so CurrentControlEnable must not be called earlier.
        /// </summary>
        private System.Collections.ObjectModel.Collection<SmartButton> CollectionButtonMenu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// All five buttons are 65x65 and share buttonMenu_Click, which tells them apart by
        /// reference. Their x positions step by 71 (a 65 px button plus a 6 px gap): Help at 30,
        /// then 30+71=101 for Time, 172 for Product, 243 for DataBackup and 314 for DataStatistics.
        /// Up, down and disabled images load from resources keyed by button name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlBottomBasic));
            this.buttonTime = new SmartX.SmartButton();
            this.buttonProduct = new SmartX.SmartButton();
            this.buttonDataBackup = new SmartX.SmartButton();
            this.buttonDataStatistics = new SmartX.SmartButton();
            this.buttonHelp = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // buttonTime
            // 
            this.buttonTime.BackPictureBox = null;
            this.buttonTime.BackPictureBox1 = null;
            this.buttonTime.BackPictureBox2 = null;
            this.buttonTime.ButtonColor = System.Drawing.Color.Gray;
            this.buttonTime.ButtonImageAutoSize = true;
            this.buttonTime.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonTime.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonTime.DisableImage")));
            this.buttonTime.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonTime.DownImage")));
            this.buttonTime.GroupID = 0;
            this.buttonTime.InitVisible = true;
            this.buttonTime.Location = new System.Drawing.Point(101, 0);
            this.buttonTime.Mode = SmartX.SmartButton.BUTTONMODE.Normal;
            this.buttonTime.Name = "buttonTime";
            this.buttonTime.NestedClickEventPrevent = false;
            this.buttonTime.OutlinePixel = 1;
            this.buttonTime.RepeatInterval = 200;
            this.buttonTime.RepeatIntervalAccelerate = null;
            this.buttonTime.SafeInterval = 200;
            this.buttonTime.Size = new System.Drawing.Size(65, 65);
            this.buttonTime.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonTime.TabIndex = 0;
            this.buttonTime.TextColor = System.Drawing.Color.Black;
            this.buttonTime.TextDownColor = System.Drawing.Color.White;
            this.buttonTime.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonTime.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonTime.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonTime.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonTime.UpImage")));
            this.buttonTime.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonProduct
            // 
            this.buttonProduct.BackPictureBox = null;
            this.buttonProduct.BackPictureBox1 = null;
            this.buttonProduct.BackPictureBox2 = null;
            this.buttonProduct.ButtonColor = System.Drawing.Color.Gray;
            this.buttonProduct.ButtonImageAutoSize = true;
            this.buttonProduct.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonProduct.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonProduct.DisableImage")));
            this.buttonProduct.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonProduct.DownImage")));
            this.buttonProduct.GroupID = 0;
            this.buttonProduct.InitVisible = true;
            this.buttonProduct.Location = new System.Drawing.Point(172, 0);
            this.buttonProduct.Mode = SmartX.SmartButton.BUTTONMODE.Normal;
            this.buttonProduct.Name = "buttonProduct";
            this.buttonProduct.NestedClickEventPrevent = false;
            this.buttonProduct.OutlinePixel = 1;
            this.buttonProduct.RepeatInterval = 200;
            this.buttonProduct.RepeatIntervalAccelerate = null;
            this.buttonProduct.SafeInterval = 200;
            this.buttonProduct.Size = new System.Drawing.Size(65, 65);
            this.buttonProduct.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonProduct.TabIndex = 0;
            this.buttonProduct.TextColor = System.Drawing.Color.Black;
            this.buttonProduct.TextDownColor = System.Drawing.Color.White;
            this.buttonProduct.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonProduct.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonProduct.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonProduct.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonProduct.UpImage")));
            this.buttonProduct.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonDataBackup
            // 
            this.buttonDataBackup.BackPictureBox = null;
            this.buttonDataBackup.BackPictureBox1 = null;
            this.buttonDataBackup.BackPictureBox2 = null;
            this.buttonDataBackup.ButtonColor = System.Drawing.Color.Gray;
            this.buttonDataBackup.ButtonImageAutoSize = true;
            this.buttonDataBackup.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonDataBackup.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDataBackup.DisableImage")));
            this.buttonDataBackup.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDataBackup.DownImage")));
            this.buttonDataBackup.GroupID = 0;
            this.buttonDataBackup.InitVisible = true;
            this.buttonDataBackup.Location = new System.Drawing.Point(243, 0);
            this.buttonDataBackup.Mode = SmartX.SmartButton.BUTTONMODE.Normal;
            this.buttonDataBackup.Name = "buttonDataBackup";
            this.buttonDataBackup.NestedClickEventPrevent = false;
            this.buttonDataBackup.OutlinePixel = 1;
            this.buttonDataBackup.RepeatInterval = 200;
            this.buttonDataBackup.RepeatIntervalAccelerate = null;
            this.buttonDataBackup.SafeInterval = 200;
            this.buttonDataBackup.Size = new System.Drawing.Size(65, 65);
            this.buttonDataBackup.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonDataBackup.TabIndex = 0;
            this.buttonDataBackup.TextColor = System.Drawing.Color.Black;
            this.buttonDataBackup.TextDownColor = System.Drawing.Color.White;
            this.buttonDataBackup.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonDataBackup.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonDataBackup.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonDataBackup.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDataBackup.UpImage")));
            this.buttonDataBackup.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonDataStatistics
            // 
            this.buttonDataStatistics.BackPictureBox = null;
            this.buttonDataStatistics.BackPictureBox1 = null;
            this.buttonDataStatistics.BackPictureBox2 = null;
            this.buttonDataStatistics.ButtonColor = System.Drawing.Color.Gray;
            this.buttonDataStatistics.ButtonImageAutoSize = true;
            this.buttonDataStatistics.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonDataStatistics.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonDataStatistics.DisableImage")));
            this.buttonDataStatistics.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonDataStatistics.DownImage")));
            this.buttonDataStatistics.GroupID = 0;
            this.buttonDataStatistics.InitVisible = true;
            this.buttonDataStatistics.Location = new System.Drawing.Point(314, 0);
            this.buttonDataStatistics.Mode = SmartX.SmartButton.BUTTONMODE.Normal;
            this.buttonDataStatistics.Name = "buttonDataStatistics";
            this.buttonDataStatistics.NestedClickEventPrevent = false;
            this.buttonDataStatistics.OutlinePixel = 1;
            this.buttonDataStatistics.RepeatInterval = 200;
            this.buttonDataStatistics.RepeatIntervalAccelerate = null;
            this.buttonDataStatistics.SafeInterval = 200;
            this.buttonDataStatistics.Size = new System.Drawing.Size(65, 65);
            this.buttonDataStatistics.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonDataStatistics.TabIndex = 0;
            this.buttonDataStatistics.TextColor = System.Drawing.Color.Black;
            this.buttonDataStatistics.TextDownColor = System.Drawing.Color.White;
            this.buttonDataStatistics.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonDataStatistics.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonDataStatistics.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonDataStatistics.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonDataStatistics.UpImage")));
            this.buttonDataStatistics.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackPictureBox = null;
            this.buttonHelp.BackPictureBox1 = null;
            this.buttonHelp.BackPictureBox2 = null;
            this.buttonHelp.ButtonColor = System.Drawing.Color.Gray;
            this.buttonHelp.ButtonImageAutoSize = true;
            this.buttonHelp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonHelp.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.DisableImage")));
            this.buttonHelp.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.DownImage")));
            this.buttonHelp.GroupID = 0;
            this.buttonHelp.InitVisible = true;
            this.buttonHelp.Location = new System.Drawing.Point(30, 0);
            this.buttonHelp.Mode = SmartX.SmartButton.BUTTONMODE.Normal;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.NestedClickEventPrevent = false;
            this.buttonHelp.OutlinePixel = 1;
            this.buttonHelp.RepeatInterval = 200;
            this.buttonHelp.RepeatIntervalAccelerate = null;
            this.buttonHelp.SafeInterval = 200;
            this.buttonHelp.Size = new System.Drawing.Size(65, 65);
            this.buttonHelp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.None;
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.TextColor = System.Drawing.Color.Black;
            this.buttonHelp.TextDownColor = System.Drawing.Color.White;
            this.buttonHelp.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonHelp.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonHelp.TextVAlign = SmartX.SmartButton.TextVerAlign.CENTER;
            this.buttonHelp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.UpImage")));
            this.buttonHelp.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // ControlBottomBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonDataStatistics);
            this.Controls.Add(this.buttonDataBackup);
            this.Controls.Add(this.buttonProduct);
            this.Controls.Add(this.buttonTime);
            this.Name = "ControlBottomBasic";
            this.Size = new System.Drawing.Size(710, 65);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The host is stored before DefaultSetting so that later calls reach it through
        /// ParentForm.
        /// </summary>
        public ControlBottomBasic(ITC81DB.Forms.FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        #region Property
        /// <summary>
        /// Hides the ParentForm inherited from ContainerControl, so inside this class ParentForm
        /// means the FormMenu given to the constructor rather than the form found by walking up the
        /// control parents.
        /// </summary>
        public ITC81DB.Forms.FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }
        #endregion

        /// <summary>
        /// Called once from the constructor; it has no body, so it changes nothing.
        /// </summary>
        public void InitializeDesign()
        {
        }

        private void DefaultSetting()
        {
            // Help is the starting menu, matching the button that DisplayRefresh presses down.
            CurrentMenu = DataStore.MenuBottomBasic.Help;

            CollectionButtonMenu = new System.Collections.ObjectModel.Collection<SmartButton>();
            CollectionButtonMenu.Clear();
            CollectionButtonMenu.Add(buttonHelp);
            CollectionButtonMenu.Add(buttonTime);
            CollectionButtonMenu.Add(buttonProduct);
            CollectionButtonMenu.Add(buttonDataBackup);
            CollectionButtonMenu.Add(buttonDataStatistics);
        }

        /// <summary>
        /// Applies the same Enabled value to all five buttons, Help included, whereas
        /// UpdateMenuDisplay never touches Help.
        /// </summary>
        public void CurrentControlEnable(bool enable)
        {
            foreach (SmartButton btn in CollectionButtonMenu)
            {
                btn.Enabled = enable;
            }
        }

        /// <summary>
        /// Picks the permission set by the current user's group and copies its four flags onto the
        /// matching buttons. For example, a Level2Engineer whose IsBasicProduct is false gets a
        /// disabled Product button. Level4Developer enables all four regardless of stored flags. An
        /// unlisted group leaves every button as it was. This needs ParentForm and its own
        /// ParentForm to be non-null.
        /// </summary>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            switch (status.CurrentUser.Group)
            {
                case DataStore.UserGroup.Level1Operator:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicDataStatistics;
                    break;
                case DataStore.UserGroup.Level2Engineer:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicDataStatistics;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicDataStatistics;
                    break;
                case DataStore.UserGroup.Level4Developer:
                    buttonTime.Enabled = true;
                    buttonProduct.Enabled = true;
                    buttonDataBackup.Enabled = true;
                    buttonDataStatistics.Enabled = true;
                    break;
                case DataStore.UserGroup.NotLogin:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only changes the look of the buttons: one button is shown down and the other four up. It
        /// does not change CurrentMenu and does not notify the host. Each button is touched only
        /// when its status differs, which avoids redundant ButtonUp/ButtonDown calls. A menu value
        /// that is not listed leaves every button unchanged.
        /// </summary>
        public void UpdateDisplayMenuButton(DataStore.MenuBottomBasic menu)
        {
            switch (menu)
            {
                case DataStore.MenuBottomBasic.DataBackup:
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonHelp.ButtonUp(); }
                    if (buttonTime.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonTime.ButtonUp(); }
                    if (buttonProduct.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonProduct.ButtonUp(); }
                    if (buttonDataBackup.ButtonStatus != SmartButton.BUTSTATUS.DOWN) { buttonDataBackup.ButtonDown(); }
                    if (buttonDataStatistics.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataStatistics.ButtonUp(); }
                    break;
                case DataStore.MenuBottomBasic.DataStatistics:
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonHelp.ButtonUp(); }
                    if (buttonTime.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonTime.ButtonUp(); }
                    if (buttonProduct.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonProduct.ButtonUp(); }
                    if (buttonDataBackup.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataBackup.ButtonUp(); }
                    if (buttonDataStatistics.ButtonStatus != SmartButton.BUTSTATUS.DOWN) { buttonDataStatistics.ButtonDown(); }
                    break;
                case DataStore.MenuBottomBasic.Help:
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.DOWN) { buttonHelp.ButtonDown(); }
                    if (buttonTime.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonTime.ButtonUp(); }
                    if (buttonProduct.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonProduct.ButtonUp(); }
                    if (buttonDataBackup.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataBackup.ButtonUp(); }
                    if (buttonDataStatistics.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataStatistics.ButtonUp(); }
                    break;
                case DataStore.MenuBottomBasic.Product:
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonHelp.ButtonUp(); }
                    if (buttonTime.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonTime.ButtonUp(); }
                    if (buttonProduct.ButtonStatus != SmartButton.BUTSTATUS.DOWN) { buttonProduct.ButtonDown(); }
                    if (buttonDataBackup.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataBackup.ButtonUp(); }
                    if (buttonDataStatistics.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataStatistics.ButtonUp(); }
                    break;
                case DataStore.MenuBottomBasic.Time:
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonHelp.ButtonUp(); }
                    if (buttonTime.ButtonStatus != SmartButton.BUTSTATUS.DOWN) { buttonTime.ButtonDown(); }
                    if (buttonProduct.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonProduct.ButtonUp(); }
                    if (buttonDataBackup.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataBackup.ButtonUp(); }
                    if (buttonDataStatistics.ButtonStatus != SmartButton.BUTSTATUS.UP) { buttonDataStatistics.ButtonUp(); }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Forces Help down and the rest up without checking their current status, then resets
        /// CurrentMenu and tells the host to show the Help page.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            buttonHelp.ButtonDown();
            buttonDataBackup.ButtonUp();
            buttonDataStatistics.ButtonUp();
            buttonProduct.ButtonUp();
            buttonTime.ButtonUp();

            CurrentMenu = DataStore.MenuBottomBasic.Help;
            ParentForm.DisplayBottomBasic(CurrentMenu);

        }

        /// <summary>
        /// Maps the clicked button to its menu and always forwards it to the host, even when it
        /// equals the current menu. The button visuals are not changed here.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartButton btn = sender as SmartButton;
            // A sender that is not a SmartButton is ignored, and CurrentMenu keeps its previous
            // value.
            if (btn == null)
                return;

            if (btn == buttonHelp)
            {
                CurrentMenu = DataStore.MenuBottomBasic.Help;
            }
            else if (btn == buttonTime)
            {
                CurrentMenu = DataStore.MenuBottomBasic.Time;
            }
            else if (btn == buttonProduct)
            {
                CurrentMenu = DataStore.MenuBottomBasic.Product;
            }
            else if (btn == buttonDataBackup)
            {
                CurrentMenu = DataStore.MenuBottomBasic.DataBackup;
            }
            else if (btn == buttonDataStatistics)
            {
                CurrentMenu = DataStore.MenuBottomBasic.DataStatistics;
            }
            else
                CurrentMenu = DataStore.MenuBottomBasic.Help;

            // Reached for every SmartButton sender; any button not matched above falls back to
            // Help before this call.
            ParentForm.DisplayBottomBasic(CurrentMenu);
        }
    } // end to class
} // end to namespace
