/*
 * Builds a menu panel with two image buttons, information and AS, that sits inside a FormMenu and
 * picks which bottom information page that form shows. The constructor creates the controls,
 * stores the parent form, swaps in button images for the configured language and makes Help the
 * starting selection. UpdateMenuDisplay enables each button from the logged-in user's group
 * permissions. DisplayRefresh marks this panel as the current display on the top-level form. A
 * button click records the chosen page and passes it to the parent. The language, permissions and
 * system status are all read through ParentForm.ParentForm, so a parent must be supplied before
 * anything else runs.
 */
using static ITC81DB.DataStore;
using ITC81DB.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB.Controls
{
    using UserGroup = ITC81DB.DataStore.UserGroup;

    /// <summary>
    /// The Help choice exists only as the default and fallback value; no button in this panel
    /// selects it.
    /// </summary>
    public class ControlCenterInforHelp : UserControl
    {
        // Constructor:
        public ControlCenterInforHelp(FormMenu parent)
        {
            // Must run first, because InitializeDesign writes images onto buttonInformation and
            // buttonAS, and those fields stay null until InitializeComponent creates them.
            InitializeComponent();
            // Must be set before InitializeDesign, which reads the display language through
            // ParentForm.ParentForm.SystemConfig1.
            ParentForm = parent;
            InitializeDesign();
            this.DefaultSetting();
        }

        // Attribute.
        private FormMenu m_ParentForm;
        /// <summary>
        /// The setter is private and only the constructor assigns it, so the parent stays fixed for
        /// the life of the control.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        // Property.
        private MenuBottomInformation CurrentMenu;

        /// <summary>
        /// Chooses one image set by language and assigns disabled, down and up images to both
        /// buttons, six images in all. These replace the resource images set in
        /// InitializeComponent. Each image is wrapped in a new Bitmap before it is assigned.
        /// </summary>
        public void InitializeDesign()
        {
            // A fresh image library instance is created on each call and is used only inside this
            // method.
            ITC81DB_ImageDll.Class1 myClass = new ITC81DB_ImageDll.Class1();
            Bitmap back;

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_EN));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_EN));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_EN));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_EN));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_EN));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_EN));
                this.buttonAS.UpImage = back;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_CN));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_CN));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_CN));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_CN));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_CN));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_CN));
                this.buttonAS.UpImage = back;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // Czech has no image set of its own here and reuses the English images.
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_EN));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_EN));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_EN));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_EN));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_EN));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_EN));
                this.buttonAS.UpImage = back;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_RUS));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_RUS));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_RUS));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_RUS));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_RUS));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_RUS));
                this.buttonAS.UpImage = back;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_GER));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_GER));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_GER));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_GER));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_GER));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_GER));
                this.buttonAS.UpImage = back;
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Spanish also falls back to the English images.
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_EN));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_EN));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_EN));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_EN));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_EN));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_EN));
                this.buttonAS.UpImage = back;
            }
            else
            {
                // Any language value not matched above, including Korean, lands here and gets the
                // Korean images.
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDisable_KR));
                this.buttonInformation.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationDown_KR));
                this.buttonInformation.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonInformationUp_KR));
                this.buttonInformation.UpImage = back;

                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDisable_KR));
                this.buttonAS.DisableImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASDown_KR));
                this.buttonAS.DownImage = back;
                back = new Bitmap(myClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.buttonASUp_KR));
                this.buttonAS.UpImage = back;
            }
        }

        /// <summary>
        /// Sets the starting page to Help, the same value buttonMenu_Click falls back to for an
        /// unrecognised button.
        /// </summary>
        private void DefaultSetting()
        {
            this.CurrentMenu = MenuBottomInformation.Help;
        }

        /// <summary>
        /// Takes the group from the status argument but takes the permission flags from the
        /// top-level form's CurrentUserGroup. For example, a Level2Engineer whose Level2.IsInforAS
        /// is false sees buttonAS disabled, while buttonInformation follows Level2.IsInforSystem. A
        /// group value with no case leaves both buttons as they were.
        /// </summary>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            switch (status.CurrentUser.Group)
            {
                case UserGroup.Level1Operator:
                    buttonAS.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsInforAS;
                    buttonInformation.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsInforSystem;
                    break;

                case UserGroup.Level2Engineer:
                    buttonAS.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsInforAS;
                    buttonInformation.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsInforSystem;
                    break;

                case UserGroup.Level3Manager:
                    buttonAS.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsInforAS;
                    buttonInformation.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsInforSystem;
                    break;

                case UserGroup.Level4Developer:
                    // Developers get both buttons regardless of any stored permission flags.
                    buttonAS.Enabled = true;
                    buttonInformation.Enabled = true;
                    break;

                case UserGroup.NotLogin:
                    buttonAS.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsInforAS;
                    buttonInformation.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsInforSystem;
                    break;
            }
        }

        /// <summary>
        /// Ignores its status argument and updates the top-level form's own CurrentSystemStatus
        /// instead.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Set first so that the status object passed to DisplayTitleRoot two lines later
            // already carries InforHelp as its current display.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.InforHelp;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
        }

        /// <summary>
        /// Shared Click handler for both buttons, wired in InitializeComponent. It maps the clicked
        /// button to a bottom information page and asks the parent form to show it.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            SmartX.SmartButton buttonClicked = sender as SmartX.SmartButton;

            // A sender that is not a SmartButton returns early, leaving CurrentMenu and the
            // parent's display unchanged.
            if (buttonClicked == null)
                return;

            // For example, a click on buttonAS sets CurrentMenu to AS, and
            // DisplayBottomInformation then receives AS. Any other SmartButton maps to Help.
            if (buttonClicked == this.buttonInformation)
                this.CurrentMenu = MenuBottomInformation.SystemInformation;
            else if (buttonClicked == this.buttonAS)
                this.CurrentMenu = MenuBottomInformation.AS;
            else
                this.CurrentMenu = MenuBottomInformation.Help;

            // CurrentMenu keeps the last selection after the call, so it holds the most recently
            // shown page rather than only the initial Help.
            ParentForm.DisplayBottomInformation(this.CurrentMenu);
        }

        private IContainer components;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base
        /// UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 710 by 470 group box filling the control and holding two 160 by 208
        /// buttons side by side at x 28 and x 194. Both buttons share buttonMenu_Click. The images
        /// loaded from resources here are only defaults until InitializeDesign overwrites them.
        /// Layout stays suspended until both containers are filled, then resumes without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterInforHelp));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.buttonAS = new SmartX.SmartButton();
            this.buttonInformation = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonAS);
            this.smartGroupBox1.Controls.Add(this.buttonInformation);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 176;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // buttonAS
            // 
            this.buttonAS.BackPictureBox = null;
            this.buttonAS.BackPictureBox1 = null;
            this.buttonAS.BackPictureBox2 = null;
            this.buttonAS.ButtonColor = System.Drawing.Color.Gray;
            this.buttonAS.ButtonImageAutoSize = true;
            this.buttonAS.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonAS.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonAS.DisableImage")));
            this.buttonAS.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonAS.DownImage")));
            this.buttonAS.GroupID = 0;
            this.buttonAS.InitVisible = true;
            this.buttonAS.Location = new System.Drawing.Point(194, 17);
            this.buttonAS.Mode = SmartX.SmartButton.BUTTONMODE.SINGLE;
            this.buttonAS.Name = "buttonAS";
            this.buttonAS.NestedClickEventPrevent = false;
            this.buttonAS.OutlinePixel = 1;
            this.buttonAS.RepeatInterval = 200;
            this.buttonAS.RepeatIntervalAccelerate = null;
            this.buttonAS.SafeInterval = 200;
            this.buttonAS.Size = new System.Drawing.Size(160, 208);
            this.buttonAS.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonAS.TabIndex = 178;
            this.buttonAS.TextColor = System.Drawing.Color.Black;
            this.buttonAS.TextDownColor = System.Drawing.Color.White;
            this.buttonAS.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonAS.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonAS.TextVAlign = SmartX.SmartButton.TextVerAlign.MIDDLE;
            this.buttonAS.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonAS.UpImage")));
            this.buttonAS.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonInformation
            // 
            this.buttonInformation.BackPictureBox = null;
            this.buttonInformation.BackPictureBox1 = null;
            this.buttonInformation.BackPictureBox2 = null;
            this.buttonInformation.ButtonColor = System.Drawing.Color.Gray;
            this.buttonInformation.ButtonImageAutoSize = true;
            this.buttonInformation.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonInformation.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.DisableImage")));
            this.buttonInformation.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.DownImage")));
            this.buttonInformation.GroupID = 0;
            this.buttonInformation.InitVisible = true;
            this.buttonInformation.Location = new System.Drawing.Point(28, 17);
            this.buttonInformation.Mode = SmartX.SmartButton.BUTTONMODE.SINGLE;
            this.buttonInformation.Name = "buttonInformation";
            this.buttonInformation.NestedClickEventPrevent = false;
            this.buttonInformation.OutlinePixel = 1;
            this.buttonInformation.RepeatInterval = 200;
            this.buttonInformation.RepeatIntervalAccelerate = null;
            this.buttonInformation.SafeInterval = 200;
            this.buttonInformation.Size = new System.Drawing.Size(160, 208);
            this.buttonInformation.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonInformation.TabIndex = 177;
            this.buttonInformation.TextColor = System.Drawing.Color.Black;
            this.buttonInformation.TextDownColor = System.Drawing.Color.White;
            this.buttonInformation.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonInformation.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonInformation.TextVAlign = SmartX.SmartButton.TextVerAlign.MIDDLE;
            this.buttonInformation.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.UpImage")));
            this.buttonInformation.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // ControlCenterInforHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterInforHelp";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// These three fields are assigned only in InitializeComponent, so any code that touches
        /// them must run after it.
        /// </summary>
        private SmartX.SmartButton buttonInformation;
        private SmartX.SmartButton buttonAS;
        private SmartX.SmartGroupBox smartGroupBox1;
    }
}
