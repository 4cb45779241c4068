/*
 * Runs the menu screen of the application as a Windows Forms form that builds every center panel
 * and every bottom bar once, at construction, and then only shows, hides or reorders them. A
 * section button calls DisplaySideMenu, which leaves one bottom bar visible and refreshes it. A
 * DisplayBottom* call then refreshes one center panel and brings it in front of the others that
 * share its location. All shared state is read through ParentForm (FormMain): language and login
 * settings, the current user and display, the user rights table and the system parameters. User
 * rights and the equipment run state decide which buttons are enabled, and buttonMain_Click pushes
 * limits and product parameters to the main board before it shows the main screen.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using System.IO.Ports;

using static ITC81DB.DataStore;

namespace ITC81DB.Forms
{
    using UserGroup = ITC81DB.DataStore.UserGroup;

    /// <summary>
    /// Menu screen hosting five sections: Basic, Configuration, System, Equipment and Information.
    /// Every center panel and bottom bar is created once at construction and kept for the life of
    /// the form. Switching sections only changes Visible on the bottom bars and z-order on the
    /// center panels, so a panel keeps its state between visits until its DisplayRefresh runs
    /// again.
    /// </summary>
    public class FormMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set once in the constructor and read by nearly every method.
        /// </summary>
        private FormMain           m_ParentForm;

        // Datastore - Setting
        private MenuSide           SelectedSideMenu;
        /// <summary>
        /// These are the top buttons CurrentControlEnable switches together.
        /// </summary>
        private Collection<SmartButton>  CollectionButtonMenu;

        // Control - Side
        public Controls.ControlCenterBasicDataBackup          CenterBasicDataBackup;
        /// <summary>
        /// Which center panel the user sees depends only on the last BringToFront call among the
        /// DisplayBottom* methods, since all panels share one location.
        /// </summary>
        public Controls.ControlCenterBasicDataStatistics      CenterBasicDataStatistics;
        /// <summary>
        /// Like every center panel field here, this is assigned once in a CreateCenter* method,
        /// given this form as its constructor argument and placed at (0, 65). The fields are
        /// public, so code that holds this form can reach any panel directly.
        /// </summary>
        public Controls.ControlCenterBasicHelp                CenterBasicHelp;
        /// <summary>
        /// DisplayBottomBasic refreshes this panel from CurrentSystemStatus and brings it in front
        /// for MenuBottomBasic.Product.
        /// </summary>
        public Controls.ControlCenterBasicProduct             CenterBasicProduct;
        /// <summary>
        /// Refreshed and raised by DisplayBottomBasic for MenuBottomBasic.Time.
        /// </summary>
        public Controls.ControlCenterBasicTime                CenterBasicTime;
        /// <summary>
        /// Declared without the Controls prefix that most neighbours use, but it is created, placed
        /// and added in CreateCenterConfigurationControl the same way. DisplayBottomConfiguration
        /// raises it for the CountingOutput entry.
        /// </summary>
        public ControlCenterConfiCountingOutput               CenterConfiCountingOutput;
        /// <summary>
        /// One panel serves the SerialCOM1, SerialCOM3 and SerialCOM4 entries. The entry that
        /// opened it is not passed to DisplayRefresh; it is kept only in
        /// bottomConfiguration.CurrentMenu, which is where DisplayTitleRoot reads it back.
        /// </summary>
        public Controls.ControlCenterConfiSerial              CenterConfiSerial;
        /// <summary>
        /// Two other methods reach into this panel besides DisplayBottomConfiguration.
        /// DisplayHiddenMenu opens its hidden part for the ConfiEthernet display, and
        /// buttonMain_Click switches off its timerServer when the user leaves the menu.
        /// </summary>
        public Controls.ControlCenterConfiEthernet            CenterConfiEthernet;
        /// <summary>
        /// Raised for the Help entry of the Configuration bar. Each section has its own help panel,
        /// so the five help panels are separate instances.
        /// </summary>
        public Controls.ControlCenterConfiHelp                CenterConfiHelp;
        /// <summary>
        /// Raised by DisplayBottomConfiguration for the OptionBoard entry.
        /// </summary>
        public Controls.ControlCenterConfiOptionBoard         CenterConfiOptionBoard;
        /// <summary>
        /// Its hidden part is opened only through the password keypad path in DisplayHiddenMenu,
        /// and then together with the hidden part of bottomEquipment.
        /// </summary>
        public Controls.ControlCenterEquipHelp                CenterEquipHelp;
        /// <summary>
        /// DisplayBottomEquipment handles this panel in a different order from the rest: it brings
        /// the panel to the front and repaints the form before the panel refreshes.
        /// DisplayHiddenMenu opens its hidden part without a password.
        /// </summary>
        public Controls.ControlCenterEquipInitialize          CenterEquipInitialize;
        /// <summary>
        /// DisplayBottomEquipment refreshes and raises it for the Update entry. DisplayHiddenMenu
        /// has an EquipUpdate case that opens nothing.
        /// </summary>
        public Controls.ControlCenterEquipUpdate              CenterEquipUpdate;
        /// <summary>
        /// Raised for the FunctionSetting entry. DisplayHiddenMenu opens its hidden part for the
        /// EquipFuctionSetting display, spelled that way in DisplayStore.
        /// </summary>
        public Controls.ControlCenterEquipFunctionSetting     CenterEquipFunctionSetting;
        /// <summary>
        /// Raised by DisplayBottomEquipment for the User entry.
        /// </summary>
        public Controls.ControlCenterEquipUser                CenterEquipUser;
        /// <summary>
        /// Raised by DisplayBottomEquipment for the Test entry.
        /// </summary>
        public Controls.ControlCenterEquipTest                CenterEquipTest;
        /// <summary>
        /// Showing this panel also calls DisplayHiddenMenu(true) on bottomEquipment, before the
        /// panel refreshes.
        /// </summary>
        public Controls.ControlCenterEquipEngineer            CenterEquipEngineer;
        public Controls.ControlCenterEquipUserGroupEditor     CenterEquipUserGroupEditor;
        /// <summary>
        /// Raised by DisplayBottomEquipment for the SystemLog entry.
        /// </summary>
        public Controls.ControlCenterEquipSystemLog           CenterEquipSystemLog;
        /// <summary>
        /// Raised by DisplayBottomSystem for the AutoZero entry.
        /// </summary>
        public Controls.ControlCenterSystemAutoZero           CenterSystemAutoZero;
        /// <summary>
        /// Raised by DisplayBottomSystem for the Calibration entry.
        /// </summary>
        public Controls.ControlCenterSystemCalibration        CenterSystemCalibration;
        /// <summary>
        /// Raised by DisplayBottomSystem for the ExternalOutput entry.
        /// </summary>
        public Controls.ControlCenterSystemExternalOutput     CenterSystemExternalOutput;
        /// <summary>
        /// Raised by DisplayBottomSystem for the ExternalInput entry.
        /// </summary>
        public Controls.ControlCenterSystemExternalInput      CenterSystemExternalInput;
        /// <summary>
        /// Raised for the Help entry of the System bar.
        /// </summary>
        public Controls.ControlCenterSystemHelp               CenterSystemHelp;
        /// <summary>
        /// Raised for the IOTest entry. While CurrentDisplay is SystemIOTest, EquipmentRun returns
        /// true, so the start and stop picture boxes send commands. UpdateEquipmentStatusDisplay
        /// does not forward run state to this panel.
        /// </summary>
        public Controls.ControlCenterSystemIOTest             CenterSystemIOTest;
        /// <summary>
        /// The fallback judgment panel. DisplayBottomSystem shows it for any EquipmentType other
        /// than "0" and "4", and UpdateEquipmentStatusDisplay forwards run state to it while
        /// CurrentDisplay is SystemJudgmentManual.
        /// </summary>
        public Controls.ControlCenterSystemJudgmentManual     CenterSystemJudgmentManual;
        /// <summary>
        /// Shown for the JudgmentSetting entry when EquipmentType is exactly "4". It receives run
        /// state while CurrentDisplay is SystemJudgmentUpdown.
        /// </summary>
        public Controls.ControlCenterSystemJudgmentUpdown     CenterSystemJudgmentUpdown;
        public Controls.ControlCenterSystemJudgmentSetting2   CenterSystemJudgmentSetting2;
        /// <summary>
        /// Raised for the SorterSetting entry. It receives run state from
        /// UpdateEquipmentStatusDisplay while CurrentDisplay is SystemSorterSetting.
        /// </summary>
        public Controls.ControlCenterSystemSorterSetting      CenterSystemSorterSetting;
        public Controls.ControlCenterSystemJudgmentAuto       CenterSystemJudgmentAuto;
        /// <summary>
        /// Shown for the JudgmentSetting entry only when EquipmentType is exactly "0".
        /// </summary>
        public Controls.ControlCenterSystemJudgmentSelect     CenterSystemJudgmentSelect;
        /// <summary>
        /// Raised for the Help entry of the Information bar.
        /// </summary>
        public Controls.ControlCenterInforHelp                CenterInforHelp;
        /// <summary>
        /// Raised for the SystemInformation entry. DisplayHiddenMenu opens its hidden part only
        /// when MainBoardVersion parses to 410 or more.
        /// </summary>
        public Controls.ControlCenterInforSystem              CenterInforSystem;
        /// <summary>
        /// Raised by DisplayBottomInformation for the AS entry.
        /// </summary>
        public Controls.ControlCenterInforAS                  CenterInforAS;

        // Control - Bottom
        public Controls.ControlBottomBasic                    bottomBasic;
        /// <summary>
        /// The bottom bars share (0, 535), and DisplaySideMenu keeps exactly one of them visible.
        /// </summary>
        public Controls.ControlBottomConfiguration            bottomConfiguration;
        /// <summary>
        /// Apart from section switching, this bar also gets DisplayHiddenMenu(true) from two
        /// places: the EquipHelp password path and the Engineer entry.
        /// </summary>
        public Controls.ControlBottomEquipment                bottomEquipment;
        /// <summary>
        /// Made visible and refreshed when the Information section is selected.
        /// </summary>
        public Controls.ControlBottomInformation              bottomInformation;
        /// <summary>
        /// Made visible and refreshed when the System section is selected. CurrentControlEnable
        /// forwards its flag here only while SelectedSideMenu is System.
        /// </summary>
        public Controls.ControlBottomSystem                   bottomSystem;

        //#Non-Commonize - Revision Start
        public ControlCenterInforSystem2 CenterInforSystem2;
        /// <summary>
        /// Created together with CenterInforSystem2 after the three standard Information panels, so
        /// both are added to Controls after them.
        /// </summary>
        public ControlCenterInforSystem3 CenterInforSystem3;
        //#Non-Commonize - Revision End

        // Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// An 800 x 600 control at (0, 0) that covers the whole client area. The three labels name
        /// it as BackPictureBox, and it is added to Controls last.
        /// </summary>
        private SmartX.SmartForm smartForm1;
        /// <summary>
        /// Each section button is in RADIO mode. DisplayRefresh presses the selected one with
        /// ButtonDown and releases the others with ButtonUp.
        /// </summary>
        private SmartX.SmartButton buttonInformation;
        /// <summary>
        /// Equipment section button. Its Enabled state comes from the IsEquipEnable flag of the
        /// current group, or from the run-state methods.
        /// </summary>
        private SmartX.SmartButton buttonEquipment;
        /// <summary>
        /// System section button. Its Enabled state comes from the IsSystemEnable flag of the
        /// current group, or from the run-state methods.
        /// </summary>
        private SmartX.SmartButton buttonSystem;
        /// <summary>
        /// The first button DisplayRefresh tries. If it is enabled, Basic becomes the selected
        /// section whatever the other buttons allow.
        /// </summary>
        private SmartX.SmartButton buttonBasic;
        /// <summary>
        /// A NORMAL-mode button in the bottom-right corner that leaves the menu. It belongs to
        /// CollectionButtonMenu, so CurrentControlEnable switches it along with the section
        /// buttons.
        /// </summary>
        private SmartX.SmartButton buttonMain;
        /// <summary>
        /// Configuration section button. Its Enabled state comes from the IsConfiEnable flag of the
        /// current group, or from the run-state methods.
        /// </summary>
        private SmartX.SmartButton buttonConfiguration;
        /// <summary>
        /// Shows the localized level name. UpdateDisplayUser checks only this label's ForeColor to
        /// decide whether both user labels get the on or off color.
        /// </summary>
        private SmartX.SmartLabel labelUserLevel;
        /// <summary>
        /// Holds the breadcrumb text from DisplayTitleRoot. Its font size is set per language in
        /// InitializeDesign.
        /// </summary>
        private SmartX.SmartLabel labelTitleRoot;
        /// <summary>
        /// Visible while the equipment status is Start. A press sends Stop to the main board.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxStart;
        /// <summary>
        /// Visible for every status other than Start. A press sends Start to the main board.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxStop;
        /// <summary>
        /// Shows the logged-in user's ID, or nothing for LogOut, NotLogin and unknown groups.
        /// </summary>
        private SmartX.SmartLabel labelUserID;
        /// <summary>
        /// Only DefaultSetting and the Level3Manager branch of UpdateDisplayUser set its Enabled
        /// state. CurrentControlEnable, UpdateEquipmentStatusDisplay,
        /// UpdateMenuExceptBarcodeDisplay and UpdateMenuDisplay never change it.
        /// </summary>
        private SmartX.SmartButton buttonHiddenMenu;

        /// <summary>
        /// Order matters here. InitializeComponent must create the buttons before DefaultSetting
        /// adds them to CollectionButtonMenu. ParentForm must be set before DefaultSetting reads
        /// SystemConfig1. InitializeDesign runs last because it ends in UpdateDisplayUser, which
        /// needs both the buttons and ParentForm.CurrentSystemStatus.CurrentUser.
        /// </summary>
        public FormMenu(FormMain parent)
        {
            // Creates every designer control and wires the click handlers. Before this returns,
            // the button fields that DefaultSetting puts into the collection are still null.
            this.InitializeComponent();

            // Every later step reads settings and status through this reference, and this
            // constructor is the only place that assigns it.
            this.ParentForm = parent;
            // Builds the button collection, sets the first state of the hidden-menu button and
            // creates all panels and bars. All of this happens before any language-specific image
            // is loaded.
            this.DefaultSetting();

            this.InitializeDesign();
        }

        /// <summary>
        /// This property hides the inherited ContainerControl.ParentForm. Code that reaches this
        /// form through a Form or Control reference gets the inherited property, not this FormMain.
        /// </summary>
        public FormMain ParentForm
        {
            get { return this.m_ParentForm; }
            // The private setter means only this class can replace the FormMain reference, and
            // only the constructor does.
            private set { this.m_ParentForm = value; }
        }

        //#DLL_Image UseImageDLL
        public void InitializeDesign()
        {
            // Loads the section button images for the configured language. Each branch replaces
            // DisableImage, DownImage and UpImage of the five section buttons with new Bitmap
            // copies from the image library and sets the title font.
            NORDEREL_ImageDll.Class1 tempIamgeClass = new NORDEREL_ImageDll.Class1();
            // Language selects one image set in the image library. Each case other than Czech
            // assigns all three images of all five section buttons, so a button never ends up with
            // images from two sets.
            switch (ParentForm.SystemConfig1.Language)
            {
                //#Language English
                case LanguageID.English:
                    // The title label is 584 px wide with Wordwrap off, so this font size decides
                    // how much of a long title fits.
                    this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
                    // new Bitmap draws a separate bitmap from the image GetImage returns, and that
                    // separate bitmap is what the button keeps as DisableImage.
                    this.buttonBasic.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Man_B_Default_0));
                    this.buttonBasic.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Man_B_Select_0));
                    this.buttonBasic.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Man_B_UnSelect_0));

                    // Same three-image pattern for the Configuration button, using the Man set.
                    this.buttonConfiguration.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Man_B_Default_0));
                    this.buttonConfiguration.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Man_B_Select_0));
                    this.buttonConfiguration.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Man_B_UnSelect_0));

                    // Same three-image pattern for the System button.
                    this.buttonSystem.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Man_B_Default_0));
                    this.buttonSystem.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Man_B_Select_0));
                    this.buttonSystem.UpImage	   = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Man_B_UnSelect_0));

                    // Same three-image pattern for the Equipment button.
                    this.buttonEquipment.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Man_B_Default_0));
                    this.buttonEquipment.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Man_B_Select_0));
                    this.buttonEquipment.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Man_B_UnSelect_0));

                    // Same three-image pattern for the Information button; the case ends with this
                    // assignment.
                    this.buttonInformation.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Man_B_Default_0));
                    this.buttonInformation.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Man_B_Select_0));
                    this.buttonInformation.UpImage      = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Man_B_UnSelect_0));
                    break;

                //#Language Chinese
                case LanguageID.Chinese:
                    // Chinese keeps the 20 pt title size and loads the Cn image set for all five
                    // buttons.
                    this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
                    this.buttonBasic.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Cn_B_Default_0));
                    this.buttonBasic.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Cn_B_Select_0));
                    this.buttonBasic.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Cn_B_UnSelect_0));

                    this.buttonConfiguration.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Cn_B_Default_0));
                    this.buttonConfiguration.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Cn_B_Select_0));
                    this.buttonConfiguration.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Cn_B_UnSelect_0));

                    this.buttonSystem.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Cn_B_Default_0));
                    this.buttonSystem.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Cn_B_Select_0));
                    this.buttonSystem.UpImage	   = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Cn_B_UnSelect_0));

                    this.buttonEquipment.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Cn_B_Default_0));
                    this.buttonEquipment.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Cn_B_Select_0));
                    this.buttonEquipment.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Cn_B_UnSelect_0));

                    this.buttonInformation.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Cn_B_Default_0));
                    this.buttonInformation.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Cn_B_Select_0));
                    this.buttonInformation.UpImage      = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Cn_B_UnSelect_0));
                    break;

                //#Language Czech
                case LanguageID.Czech:
                    {
                        // Czech keeps the images and title font set in InitializeComponent.
                        break;
                    }

                //#Language Russian
                case LanguageID.Russian:
                    // Russian is the only language that draws the title at 14 pt instead of 20 pt.
                    this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
                    // Russian loads the R image set. This branch also sets the smaller title font.
                    this.buttonBasic.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_R_B_Default_0));
                    this.buttonBasic.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_R_B_Select_0));
                    this.buttonBasic.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_R_B_UnSelect_0));

                    this.buttonConfiguration.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_R_B_Default_0));
                    this.buttonConfiguration.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_R_B_Select_0));
                    this.buttonConfiguration.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_R_B_UnSelect_0));

                    this.buttonSystem.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_R_B_Default_0));
                    this.buttonSystem.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_R_B_Select_0));
                    this.buttonSystem.UpImage	   = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_R_B_UnSelect_0));

                    this.buttonEquipment.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_R_B_Default_0));
                    this.buttonEquipment.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_R_B_Select_0));
                    this.buttonEquipment.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_R_B_UnSelect_0));

                    this.buttonInformation.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_R_B_Default_0));
                    this.buttonInformation.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_R_B_Select_0));
                    this.buttonInformation.UpImage      = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_R_B_UnSelect_0));
                    break;

                //#Language German
                case LanguageID.German:
                    this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
                    // German keeps the 20 pt title and loads the G image set.
                    this.buttonBasic.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_G_B_Default_0));
                    this.buttonBasic.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_G_B_Select_0));
                    this.buttonBasic.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_G_B_UnSelect_0));

                    this.buttonConfiguration.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_G_B_Default_0));
                    this.buttonConfiguration.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_G_B_Select_0));
                    this.buttonConfiguration.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_G_B_UnSelect_0));

                    this.buttonSystem.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_G_B_Default_0));
                    this.buttonSystem.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_G_B_Select_0));
                    this.buttonSystem.UpImage	   = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_G_B_UnSelect_0));

                    this.buttonEquipment.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_G_B_Default_0));
                    this.buttonEquipment.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_G_B_Select_0));
                    this.buttonEquipment.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_G_B_UnSelect_0));

                    this.buttonInformation.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_G_B_Default_0));
                    this.buttonInformation.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_G_B_Select_0));
                    this.buttonInformation.UpImage      = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_G_B_UnSelect_0));
                    break;

                //#Language Spanish
                case LanguageID.Spanish:
                    this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
                    // Spanish reuses the same Man image set as English; only the default branch
                    // uses the En set.
                    this.buttonBasic.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Man_B_Default_0));
                    this.buttonBasic.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Man_B_Select_0));
                    this.buttonBasic.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_Man_B_UnSelect_0));

                    this.buttonConfiguration.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Man_B_Default_0));
                    this.buttonConfiguration.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Man_B_Select_0));
                    this.buttonConfiguration.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_Man_B_UnSelect_0));

                    this.buttonSystem.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Man_B_Default_0));
                    this.buttonSystem.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Man_B_Select_0));
                    this.buttonSystem.UpImage	   = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_Man_B_UnSelect_0));

                    this.buttonEquipment.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Man_B_Default_0));
                    this.buttonEquipment.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Man_B_Select_0));
                    this.buttonEquipment.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_Man_B_UnSelect_0));

                    this.buttonInformation.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Man_B_Default_0));
                    this.buttonInformation.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Man_B_Select_0));
                    this.buttonInformation.UpImage      = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_Man_B_UnSelect_0));
                    break;

                // Any LanguageID value without its own case gets the En images and a 20 pt title.
                default:
                    // The fallback title font matches the size InitializeComponent already gives
                    // the label, so only the images change in effect.
                    this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
                    // The En set is loaded only by this default branch. The English and Spanish
                    // cases both use the Man set instead.
                    this.buttonBasic.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_En_B_Default_0));
                    this.buttonBasic.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_En_B_Select_0));
                    this.buttonBasic.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Basic_En_B_UnSelect_0));

                    this.buttonConfiguration.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_En_B_Default_0));
                    this.buttonConfiguration.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_En_B_Select_0));
                    this.buttonConfiguration.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Configuration_En_B_UnSelect_0));

                    this.buttonSystem.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_En_B_Default_0));
                    this.buttonSystem.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_En_B_Select_0));
                    this.buttonSystem.UpImage	   = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.System_En_B_UnSelect_0));

                    this.buttonEquipment.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_En_B_Default_0));
                    this.buttonEquipment.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_En_B_Select_0));
                    this.buttonEquipment.UpImage	  = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Equipment_En_B_UnSelect_0));

                    this.buttonInformation.DisableImage = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_En_B_Default_0));
                    this.buttonInformation.DownImage    = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_En_B_Select_0));
                    this.buttonInformation.UpImage      = new Bitmap(tempIamgeClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Information_En_B_UnSelect_0));
                    break;
            }
            
            // Applies labels and section rights for the current user right after the images. This
            // throws if CurrentSystemStatus.CurrentUser is null, since UpdateDisplayUser reads
            // user.Group.
            this.UpdateDisplayUser(this.ParentForm.CurrentSystemStatus.CurrentUser);
        }

        /// <summary>
        /// Runs once from the constructor, before InitializeDesign, and sets Basic as the starting
        /// section.
        /// </summary>
        private void DefaultSetting()
        {
            // Top Menu
            this.SelectedSideMenu = MenuSide.Basic;

            // Collection
            this.CollectionButtonMenu = new Collection<SmartButton>();
            this.CollectionButtonMenu.Clear();
            // The five section buttons go in first, then buttonMain. buttonHiddenMenu is left out,
            // so CurrentControlEnable never changes it.
            this.CollectionButtonMenu.Add(this.buttonBasic);
            this.CollectionButtonMenu.Add(this.buttonConfiguration);
            this.CollectionButtonMenu.Add(this.buttonSystem);
            this.CollectionButtonMenu.Add(this.buttonEquipment);
            this.CollectionButtonMenu.Add(this.buttonInformation);
            // Adding buttonMain means CurrentControlEnable(false) also blocks the return to the
            // main screen.
            this.CollectionButtonMenu.Add(this.buttonMain);

            // With login turned off, the hidden-menu button starts enabled. With login on, it
            // starts disabled, and only UpdateDisplayUser enables it again, for a Level3Manager
            // user.
            if (this.ParentForm.SystemConfig1.IsLogin)
            {
                this.buttonHiddenMenu.Enabled = false;
            }
            else
            {
                this.buttonHiddenMenu.Enabled = true;
            }

            // Initialize Control
            this.InitializeControl();
        }

        /// <summary>
        /// Creates all center panels and bottom bars exactly once. Nothing in this form recreates
        /// them, so later calls only refresh or reorder these same instances.
        /// </summary>
        private void InitializeControl()
        {
            // Center Control
            this.CreateCenterBasicControl();
            // The panels are created in the order Basic, Configuration, Equipment, System,
            // Information. Each Add goes behind the controls already in the collection, so the
            // Basic panels end up in front of all later panels until a BringToFront call.
            this.CreateCenterConfigurationControl();
            // Equipment panels are created before System panels, although the section buttons list
            // System first. This order affects only the starting z-order.
            this.CreateCenterEquipmentControl();
            this.CreateCenterSystemControl();
            this.CreateCenterInformationControl();

            // Bottom Control
            this.bottomBasic         = new Controls.ControlBottomBasic(this);
            this.bottomConfiguration = new Controls.ControlBottomConfiguration(this);
            this.bottomEquipment     = new Controls.ControlBottomEquipment(this);
            this.bottomInformation   = new Controls.ControlBottomInformation(this);
            this.bottomSystem        = new Controls.ControlBottomSystem(this);

            // The five bottom bars overlap at the same spot and are all visible when created.
            // DisplaySideMenu is what reduces them to one.
            this.bottomBasic.Location         = new System.Drawing.Point(0, 535);
            this.bottomConfiguration.Location = new System.Drawing.Point(0, 535);
            this.bottomEquipment.Location     = new System.Drawing.Point(0, 535);
            this.bottomInformation.Location   = new System.Drawing.Point(0, 535);
            this.bottomSystem.Location        = new System.Drawing.Point(0, 535);

            // The bars are added after every center panel, so in Controls they come after all
            // panels and after all designer controls.
            this.Controls.Add(this.bottomBasic);
            this.Controls.Add(this.bottomConfiguration);
            this.Controls.Add(this.bottomEquipment);
            this.Controls.Add(this.bottomInformation);
            this.Controls.Add(this.bottomSystem);
        }

        /// <summary>
        /// Creates the five Basic panels that DisplayBottomBasic chooses among.
        /// </summary>
        private void CreateCenterBasicControl()
        {
            // Every panel constructor receives this form, which the panels can use to reach
            // FormMenu and, through ParentForm, FormMain.
            this.CenterBasicHelp           = new Controls.ControlCenterBasicHelp(this);
            this.CenterBasicProduct        = new Controls.ControlCenterBasicProduct(this);
            this.CenterBasicDataBackup     = new Controls.ControlCenterBasicDataBackup(this);
            this.CenterBasicDataStatistics = new Controls.ControlCenterBasicDataStatistics(this);
            this.CenterBasicTime           = new Controls.ControlCenterBasicTime(this);

            // Center panels all overlap at (0, 65), just below the title label, which spans y = 9
            // to 49 (9 + 40). Controls.Add places each new control behind the ones already in the
            // collection. These panels therefore start behind every control InitializeComponent
            // added, and only BringToFront in the DisplayBottom* methods puts one in front.
            this.CenterBasicHelp.Location           = new System.Drawing.Point(0, 65);
            this.CenterBasicProduct.Location        = new System.Drawing.Point(0, 65);
            this.CenterBasicDataBackup.Location     = new System.Drawing.Point(0, 65);
            this.CenterBasicDataStatistics.Location = new System.Drawing.Point(0, 65);
            this.CenterBasicTime.Location           = new System.Drawing.Point(0, 65);

            // CenterBasicHelp is added first of the five, so among the Basic panels it sits in
            // front until another Basic panel is brought forward.
            this.Controls.Add(this.CenterBasicHelp);
            this.Controls.Add(this.CenterBasicProduct);
            this.Controls.Add(this.CenterBasicDataBackup);
            this.Controls.Add(this.CenterBasicDataStatistics);
            this.Controls.Add(this.CenterBasicTime);
        }

        /// <summary>
        /// Creates five panels for the seven entries of DisplayBottomConfiguration: the three
        /// serial entries all share CenterConfiSerial.
        /// </summary>
        private void CreateCenterConfigurationControl()
        {
            this.CenterConfiHelp         = new Controls.ControlCenterConfiHelp(this);
            this.CenterConfiSerial       = new Controls.ControlCenterConfiSerial(this);
            this.CenterConfiCountingOutput = new ControlCenterConfiCountingOutput(this);
            this.CenterConfiEthernet     = new Controls.ControlCenterConfiEthernet(this);
            this.CenterConfiOptionBoard  = new Controls.ControlCenterConfiOptionBoard(this);

            // Every Configuration panel gets the same (0, 65) origin as the Basic panels.
            // BringToFront is therefore the only thing that decides which of them shows.
            this.CenterConfiHelp.Location         = new System.Drawing.Point(0, 65);
            this.CenterConfiSerial.Location       = new System.Drawing.Point(0, 65);
            this.CenterConfiCountingOutput.Location = new System.Drawing.Point(0, 65);
            this.CenterConfiEthernet.Location     = new System.Drawing.Point(0, 65);
            this.CenterConfiOptionBoard.Location  = new System.Drawing.Point(0, 65);

            // CenterConfiHelp is added first and so leads the Configuration panels in z-order
            // until a BringToFront call.
            this.Controls.Add(this.CenterConfiHelp);
            this.Controls.Add(this.CenterConfiSerial);
            this.Controls.Add(this.CenterConfiCountingOutput);
            this.Controls.Add(this.CenterConfiEthernet);
            this.Controls.Add(this.CenterConfiOptionBoard);
        }

        /// <summary>
        /// Creates the nine Equipment panels. Their z-order is decided by BringToFront in
        /// DisplayBottomEquipment.
        /// </summary>
        private void CreateCenterEquipmentControl()
        {
            this.CenterEquipHelp             = new Controls.ControlCenterEquipHelp(this);
            this.CenterEquipInitialize       = new Controls.ControlCenterEquipInitialize(this);
            this.CenterEquipUpdate           = new Controls.ControlCenterEquipUpdate(this);
            this.CenterEquipFunctionSetting  = new Controls.ControlCenterEquipFunctionSetting(this);
            this.CenterEquipUser             = new Controls.ControlCenterEquipUser(this);
            this.CenterEquipTest             = new Controls.ControlCenterEquipTest(this);
            this.CenterEquipEngineer         = new Controls.ControlCenterEquipEngineer(this);
            this.CenterEquipUserGroupEditor  = new Controls.ControlCenterEquipUserGroupEditor(this);
            this.CenterEquipSystemLog        = new Controls.ControlCenterEquipSystemLog(this);

            // Same shared origin at (0, 65) as every other center panel.
            this.CenterEquipHelp.Location             = new System.Drawing.Point(0, 65);
            this.CenterEquipInitialize.Location       = new System.Drawing.Point(0, 65);
            this.CenterEquipUpdate.Location           = new System.Drawing.Point(0, 65);
            this.CenterEquipFunctionSetting.Location  = new System.Drawing.Point(0, 65);
            this.CenterEquipUser.Location             = new System.Drawing.Point(0, 65);
            this.CenterEquipTest.Location             = new System.Drawing.Point(0, 65);
            this.CenterEquipEngineer.Location         = new System.Drawing.Point(0, 65);
            this.CenterEquipUserGroupEditor.Location  = new System.Drawing.Point(0, 65);
            this.CenterEquipSystemLog.Location        = new System.Drawing.Point(0, 65);

            // The Add order matches the creation order, with CenterEquipHelp first.
            this.Controls.Add(this.CenterEquipHelp);
            this.Controls.Add(this.CenterEquipInitialize);
            this.Controls.Add(this.CenterEquipUpdate);
            this.Controls.Add(this.CenterEquipFunctionSetting);
            this.Controls.Add(this.CenterEquipUser);
            this.Controls.Add(this.CenterEquipTest);
            this.Controls.Add(this.CenterEquipEngineer);
            this.Controls.Add(this.CenterEquipUserGroupEditor);
            this.Controls.Add(this.CenterEquipSystemLog);
        }

        /// <summary>
        /// Creates the twelve System panels. Three of them are the judgment panels that the
        /// JudgmentSetting entry chooses among by EquipmentType.
        /// </summary>
        private void CreateCenterSystemControl()
        {
            this.CenterSystemCalibration       = new Controls.ControlCenterSystemCalibration(this);
            this.CenterSystemJudgmentManual    = new Controls.ControlCenterSystemJudgmentManual(this);
            //#Non-commonize:CenterSystemJudgmentSetting2 - Revition Start
            this.CenterSystemJudgmentSetting2 = new Controls.ControlCenterSystemJudgmentSetting2(this);
            //#Non-commonize:CenterSystemJudgmentSetting2 - Revition End
            this.CenterSystemExternalOutput    = new Controls.ControlCenterSystemExternalOutput(this);
            this.CenterSystemExternalInput     = new Controls.ControlCenterSystemExternalInput(this);
            this.CenterSystemHelp              = new Controls.ControlCenterSystemHelp(this);
            this.CenterSystemIOTest            = new Controls.ControlCenterSystemIOTest(this);
            this.CenterSystemSorterSetting     = new Controls.ControlCenterSystemSorterSetting(this);
            this.CenterSystemAutoZero          = new Controls.ControlCenterSystemAutoZero(this);
            this.CenterSystemJudgmentAuto      = new Controls.ControlCenterSystemJudgmentAuto(this);
            this.CenterSystemJudgmentSelect    = new Controls.ControlCenterSystemJudgmentSelect(this);
            this.CenterSystemJudgmentUpdown    = new Controls.ControlCenterSystemJudgmentUpdown(this);

            // All twelve panels share one origin, so the judgment panels replace one another in
            // the same place.
            this.CenterSystemCalibration.Location       = new System.Drawing.Point(0, 65);
            this.CenterSystemJudgmentManual.Location    = new System.Drawing.Point(0, 65);
            this.CenterSystemJudgmentSetting2.Location  = new System.Drawing.Point(0, 65);
            this.CenterSystemExternalOutput.Location    = new System.Drawing.Point(0, 65);
            this.CenterSystemExternalInput.Location     = new System.Drawing.Point(0, 65);
            this.CenterSystemHelp.Location              = new System.Drawing.Point(0, 65);
            this.CenterSystemIOTest.Location            = new System.Drawing.Point(0, 65);
            this.CenterSystemSorterSetting.Location     = new System.Drawing.Point(0, 65);
            this.CenterSystemAutoZero.Location          = new System.Drawing.Point(0, 65);
            this.CenterSystemJudgmentAuto.Location      = new System.Drawing.Point(0, 65);
            this.CenterSystemJudgmentSelect.Location    = new System.Drawing.Point(0, 65);
            this.CenterSystemJudgmentUpdown.Location    = new System.Drawing.Point(0, 65);

            // The judgment panels are added among the others. Which judgment panel shows depends
            // only on the BringToFront call that DisplayBottomSystem makes for the current
            // EquipmentType.
            this.Controls.Add(this.CenterSystemCalibration);
            this.Controls.Add(this.CenterSystemJudgmentManual);
            this.Controls.Add(this.CenterSystemJudgmentSetting2);
            this.Controls.Add(this.CenterSystemExternalOutput);
            this.Controls.Add(this.CenterSystemExternalInput);
            this.Controls.Add(this.CenterSystemHelp);
            this.Controls.Add(this.CenterSystemIOTest);
            this.Controls.Add(this.CenterSystemSorterSetting);
            this.Controls.Add(this.CenterSystemAutoZero);
            this.Controls.Add(this.CenterSystemJudgmentAuto);
            this.Controls.Add(this.CenterSystemJudgmentSelect);
            this.Controls.Add(this.CenterSystemJudgmentUpdown);
        }

        /// <summary>
        /// Creates the Information panels: three standard ones and two more after them.
        /// </summary>
        private void CreateCenterInformationControl()
        {
            // CenterInforSystem is the panel DisplayHiddenMenu opens when MainBoardVersion is 410
            // or more.
            this.CenterInforHelp   = new Controls.ControlCenterInforHelp(this);
            this.CenterInforSystem = new Controls.ControlCenterInforSystem(this);
            this.CenterInforAS     = new Controls.ControlCenterInforAS(this);



            //#Non-Commonize - Revision Start
            this.CenterInforSystem2 = new ControlCenterInforSystem2(this);
            // Created right after CenterInforSystem2 and placed and added in the same way.
            this.CenterInforSystem3 = new ControlCenterInforSystem3(this);
            //#Non-Commonize - Revision End

            this.CenterInforHelp.Location   = new System.Drawing.Point(0, 65);
            // Same origin as every other center panel.
            this.CenterInforSystem.Location = new System.Drawing.Point(0, 65);
            this.CenterInforAS.Location     = new System.Drawing.Point(0, 65);

            //#Non-Commonize - Revision Start
            this.CenterInforSystem2.Location = new System.Drawing.Point(0, 65);
            this.CenterInforSystem3.Location = new System.Drawing.Point(0, 65);
            //#Non-Commonize - Revision End

            this.Controls.Add(this.CenterInforHelp);
            // CenterInforHelp, added just before this, leads the Information panels in z-order.
            this.Controls.Add(this.CenterInforSystem);
            this.Controls.Add(this.CenterInforAS);

            //#Non-Commonize - Revision Start
            Controls.Add(CenterInforSystem2);
            // Added last of all the center panels, so it starts behind every other panel.
            Controls.Add(CenterInforSystem3);
            //#Non-Commonize - Revision End
        }

        /// <summary>
        /// Applies the flag to the buttons in CollectionButtonMenu, then forwards it only to the
        /// bottom bar of SelectedSideMenu; the other four bars keep their state. An unknown
        /// SelectedSideMenu changes only the top buttons.
        /// </summary>
        public void CurrentControlEnable(bool enable)
        {
            // The flag goes to all six buttons with no user-rights check. After
            // CurrentControlEnable(true), a section the current group may not open stays enabled
            // until UpdateMenuDisplay or DisplayRefresh applies the rights again.
            foreach(SmartButton button in this.CollectionButtonMenu)
            {
                button.Enabled = enable;
            }

            // Example: after buttonSystem_Click, CurrentControlEnable(false) disables the six top
            // buttons and bottomSystem's own controls, and bottomBasic stays as it was.
            switch(this.SelectedSideMenu)
            {
                default:
                    break;

                case MenuSide.Basic:
                    // Forwarded to the bar's own CurrentControlEnable rather than its Enabled
                    // property, so the bar decides which of its controls change.
                    this.bottomBasic.CurrentControlEnable(enable);
                    break;

                case MenuSide.Configuration:
                    this.bottomConfiguration.CurrentControlEnable(enable);
                    break;

                case MenuSide.System:
                    this.bottomSystem.CurrentControlEnable(enable);
                    break;

                case MenuSide.Equipment:
                    this.bottomEquipment.CurrentControlEnable(enable);
                    break;

                case MenuSide.Information:
                    this.bottomInformation.CurrentControlEnable(enable);
                    break;
            }
        }

        /// <summary>
        /// Sets the user ID and level labels and decides which section buttons the user may press.
        /// Rights for Level1 to Level3 and NotLogin come from ParentForm.CurrentUserGroup. Both
        /// label strings start empty, so a branch that sets neither leaves both labels blank.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            // The two locals collect the label texts. The labels are written once, after the
            // switch, and only when the new text differs from the current one.
            string vLevelString = "";
            string vLevelName = "";

            // There are six named groups plus a default. user must not be null: reading Group is
            // the first thing this switch does.
            switch (user.Group)
            {
                // LogOut shows no ID, the localized off text and ColorLogOff, and applies the
                // NotLogin rights table.
                case UserGroup.LogOut:
                    // LogOut shows no user ID, even if user.ID holds a value.
                    vLevelString = "";
                    // Only German, Chinese, Russian and Spanish have their own texts. English,
                    // Czech and any other language fall through to the final else and get "Off".
                    if (ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        vLevelName = "AUS";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        vLevelName = "关闭";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        vLevelName = "Выкл.";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        vLevelName = "Apagado";
                    }
                    else
                    {
                        vLevelName = "Off";
                    }
                    // Only labelUserLevel's color is compared, but both labels are assigned
                    // together. Keep them changed as a pair, or labelUserID can stay on the old
                    // color.
                    if (labelUserLevel.ForeColor != ParentForm.ColorLogOff)
                    {
                        labelUserLevel.ForeColor = labelUserID.ForeColor = ParentForm.ColorLogOff;
                    }

                    // Rights come from the NotLogin row of CurrentUserGroup, the same row that the
                    // NotLogin case and UpdateMenuDisplay use.
                    buttonBasic.Enabled         = this.ParentForm.CurrentUserGroup.NotLogin.IsBasicEnable;
                    buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.NotLogin.IsConfiEnable;
                    buttonSystem.Enabled        = this.ParentForm.CurrentUserGroup.NotLogin.IsSystemEnable;
                    buttonEquipment.Enabled     = this.ParentForm.CurrentUserGroup.NotLogin.IsEquipEnable;
                    buttonInformation.Enabled   = this.ParentForm.CurrentUserGroup.NotLogin.IsInforEnable;
                    break;

                // Each logged-in level shows the user's ID and a localized level name, switches
                // both labels to ColorLogOn and copies its row of rights.
                case UserGroup.Level1Operator:
                    // user.ID goes into the ID label unchanged, with no formatting or truncation
                    // here. The label has Wordwrap off and is 90 px wide.
                    vLevelString = user.ID;
                    if (ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        vLevelName = "Stufe1";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        vLevelName = "级别1";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        vLevelName = "Уровень1";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        vLevelName = "Nivel1";
                    }
                    else
                    {
                        vLevelName = "Level1";
                    }
                    // When the label already has ColorLogOn, for example after a switch from
                    // Level1 to Level2, neither label is recolored.
                    if (labelUserLevel.ForeColor != ParentForm.ColorLogOn)
                    {
                        labelUserLevel.ForeColor = labelUserID.ForeColor = ParentForm.ColorLogOn;
                    }

                    // Each section button takes its flag from the Level1 row. buttonMain and
                    // buttonHiddenMenu are not touched in this case.
                    buttonBasic.Enabled = this.ParentForm.CurrentUserGroup.Level1.IsBasicEnable;
                    buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.Level1.IsConfiEnable;
                    buttonSystem.Enabled = this.ParentForm.CurrentUserGroup.Level1.IsSystemEnable;
                    buttonEquipment.Enabled = this.ParentForm.CurrentUserGroup.Level1.IsEquipEnable;
                    buttonInformation.Enabled = this.ParentForm.CurrentUserGroup.Level1.IsInforEnable;
                    break;

                // Level2 follows the same pattern with its own level name and the Level2 row of
                // rights.
                case UserGroup.Level2Engineer:
                    vLevelString = user.ID;
                    if (ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        vLevelName = "Stufe2";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        vLevelName = "级别2";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        vLevelName = "Уровень2";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        vLevelName = "Nivel2";
                    }
                    else
                    {
                        vLevelName = "Level2";
                    }
                    if (labelUserLevel.ForeColor != ParentForm.ColorLogOn)
                    {
                        labelUserLevel.ForeColor = labelUserID.ForeColor = ParentForm.ColorLogOn;
                    }

                    // Rights are copied from the Level2 row and do not depend on Level1 or Level3.
                    buttonBasic.Enabled         = this.ParentForm.CurrentUserGroup.Level2.IsBasicEnable;
                    buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.Level2.IsConfiEnable;
                    buttonSystem.Enabled        = this.ParentForm.CurrentUserGroup.Level2.IsSystemEnable;
                    buttonEquipment.Enabled     = this.ParentForm.CurrentUserGroup.Level2.IsEquipEnable;
                    buttonInformation.Enabled   = this.ParentForm.CurrentUserGroup.Level2.IsInforEnable;
                    break;

                // Level3 is the same again, plus the hidden-menu button.
                case UserGroup.Level3Manager:
                    vLevelString = user.ID;
                    if (ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        vLevelName = "Stufe3";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        vLevelName = "级别3";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        vLevelName = "Уровень3";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        vLevelName = "Nivel3";
                    }
                    else
                    {
                        vLevelName = "Level3";
                    }
                    if (labelUserLevel.ForeColor != ParentForm.ColorLogOn)
                    {
                        labelUserLevel.ForeColor = labelUserID.ForeColor = ParentForm.ColorLogOn;
                    }

                    // Rights come from the Level3 row; the hidden-menu button is set after them.
                    buttonBasic.Enabled         = this.ParentForm.CurrentUserGroup.Level3.IsBasicEnable;
                    buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.Level3.IsConfiEnable;
                    buttonSystem.Enabled        = this.ParentForm.CurrentUserGroup.Level3.IsSystemEnable;
                    buttonEquipment.Enabled     = this.ParentForm.CurrentUserGroup.Level3.IsEquipEnable;
                    buttonInformation.Enabled   = this.ParentForm.CurrentUserGroup.Level3.IsInforEnable;
                    // Level3Manager is the only group that enables the hidden-menu button in this
                    // method. No branch here disables it, so it stays enabled after a later switch
                    // to another user group.
                    this.buttonHiddenMenu.Enabled = true;
                    break;

                // Level4 shows a level name and the on color, but its rights are fixed and do not
                // come from CurrentUserGroup.
                case UserGroup.Level4Developer:
                    vLevelString = user.ID;
                    if (ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        vLevelName = "Stufe4";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        vLevelName = "级别4";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        vLevelName = "Уровень4";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        vLevelName = "Nivel4";
                    }
                    else
                    {
                        vLevelName = "Level4";
                    }
                    if (labelUserLevel.ForeColor != ParentForm.ColorLogOn)
                    {
                        labelUserLevel.ForeColor = labelUserID.ForeColor = ParentForm.ColorLogOn;
                    }

                    // Level4Developer ignores CurrentUserGroup and enables all five sections.
                    buttonBasic.Enabled = true;
                    buttonConfiguration.Enabled = true;
                    buttonSystem.Enabled = true;
                    buttonEquipment.Enabled = true;
                    buttonInformation.Enabled = true;
                    break;

                // NotLogin applies the same rights as LogOut but sets neither label text nor
                // color. Both labels end up empty and keep their previous color.
                case UserGroup.NotLogin:
                    // The rights here match the LogOut case exactly, so LogOut and NotLogin differ
                    // only in what the labels show.
                    buttonBasic.Enabled = this.ParentForm.CurrentUserGroup.NotLogin.IsBasicEnable;
                    buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.NotLogin.IsConfiEnable;
                    buttonSystem.Enabled = this.ParentForm.CurrentUserGroup.NotLogin.IsSystemEnable;
                    buttonEquipment.Enabled = this.ParentForm.CurrentUserGroup.NotLogin.IsEquipEnable;
                    buttonInformation.Enabled = this.ParentForm.CurrentUserGroup.NotLogin.IsInforEnable;
                    break;

                // Any other group value shows the off text and disables every section except
                // Information. buttonHiddenMenu is left as it is.
                default:
                    // The default case is reached for any UserGroup value without a case, and it
                    // blanks the ID label like LogOut does.
                    vLevelString = "";
                    if (ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        vLevelName = "AUS";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        vLevelName = "关闭";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        vLevelName = "Выкл.";
                    }
                    else if (ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        vLevelName = "Apagado";
                    }
                    else
                    {
                        vLevelName = "Off";
                    }
                    // The same off color as LogOut, applied under the same check on
                    // labelUserLevel.
                    if (labelUserLevel.ForeColor != ParentForm.ColorLogOff)
                    {
                        labelUserLevel.ForeColor = labelUserID.ForeColor = ParentForm.ColorLogOff;
                    }

                    // Apart from Level4's all-enabled rights, this is the only set of fixed rights
                    // in the method: four sections are off and Information stays on.
                    buttonBasic.Enabled = false;
                    buttonConfiguration.Enabled = false;
                    buttonSystem.Enabled = false;
                    buttonEquipment.Enabled = false;
                    buttonInformation.Enabled = true;
                    break;
            }
            
            // Example: a LogOut user in German ends with labelUserLevel showing "AUS" and
            // labelUserID empty. A Level2 user in Spanish gets "Nivel2" and the user's ID.
            if (labelUserLevel.Text != vLevelName) labelUserLevel.Text = vLevelName;
            // The ID label is written under the same text check, after the level label.
            if (labelUserID.Text != vLevelString) labelUserID.Text = vLevelString;
        }

        //#Non-commonize:product random mode
        //#Revition Start
        private bool EquipmentRun(DataStore.DisplayStore currentDisplay)
        {
            // Start and stop from the top picture boxes are honored only while one of these four
            // displays is current. On any other display the press is ignored.
            switch (currentDisplay)
            {
                case DataStore.DisplayStore.SystemJudgmentManual:
                case DataStore.DisplayStore.SystemSorterSetting:
                case DataStore.DisplayStore.SystemIOTest:
                case DataStore.DisplayStore.SystemJudgmentAuto:
                    return true;
                // Every display outside those four returns false, including MainDisplay,
                // SystemJudgmentUpdown and SystemJudgmentSelect. A start or stop press on those
                // displays does nothing.
                default:
                    return false;
            }
        }

        //#Non-commonize:product random mode

        //#Revition End

        private void DisplaySideMenu(MenuSide menu)
        {
            // Shows exactly one bottom bar and refreshes it from CurrentSystemStatus after making
            // it visible. An unknown MenuSide hits the default case and leaves the bars as they
            // are. Center panels are not touched.
            switch (menu)
            {
                // The default case is written first but matches only values that no named case
                // covers. Its break leaves every bar's Visible state as it was.
                default:
                    break;

                case MenuSide.Basic:
                    // All five Visible flags are written in every case, so the result does not
                    // depend on which bar was visible before.
                    this.bottomBasic.Visible         = true;
                    this.bottomConfiguration.Visible = false;
                    this.bottomSystem.Visible        = false;
                    this.bottomEquipment.Visible     = false;
                    this.bottomInformation.Visible   = false;

                    // The refresh runs after the bar is made visible and gets the
                    // CurrentSystemStatus object that ParentForm holds.
                    this.bottomBasic.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;

                case MenuSide.Configuration:
                    // Configuration becomes the only visible bar.
                    this.bottomBasic.Visible         = false;
                    this.bottomConfiguration.Visible = true;
                    this.bottomSystem.Visible        = false;
                    this.bottomEquipment.Visible     = false;
                    this.bottomInformation.Visible   = false;

                    // The refresh passes only CurrentSystemStatus; the serial entry the user
                    // picked earlier is still kept in the bar's CurrentMenu.
                    this.bottomConfiguration.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;

                case MenuSide.System:
                    // System becomes the only visible bar.
                    this.bottomBasic.Visible         = false;
                    this.bottomConfiguration.Visible = false;
                    this.bottomSystem.Visible        = true;
                    this.bottomEquipment.Visible     = false;
                    this.bottomInformation.Visible   = false;

                    // Refreshes the System bar after it is made visible, as in the other cases.
                    this.bottomSystem.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;

                case MenuSide.Equipment:
                    // Equipment becomes the only visible bar. A hidden menu opened earlier on this
                    // bar is not closed by this switch.
                    this.bottomBasic.Visible         = false;
                    this.bottomConfiguration.Visible = false;
                    this.bottomSystem.Visible        = false;
                    this.bottomEquipment.Visible     = true;
                    this.bottomInformation.Visible   = false;

                    // Refreshes the Equipment bar after it is made visible.
                    this.bottomEquipment.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;

                case MenuSide.Information:
                    // Information becomes the only visible bar.
                    this.bottomBasic.Visible         = false;
                    this.bottomConfiguration.Visible = false;
                    this.bottomSystem.Visible        = false;
                    this.bottomEquipment.Visible     = false;
                    this.bottomInformation.Visible   = true;

                    // Refreshes the Information bar after it is made visible.
                    this.bottomInformation.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
            }
        }

        /// <summary>
        /// Reveals the hidden part of the panel that matches the current display. Displays without
        /// a case, and EquipUpdate, do nothing. Only EquipHelp asks for a password first.
        /// </summary>
        public void DisplayHiddenMenu(DisplayStore menu, SystemConfigurationItem1 systemConfig1)
        {
            // menu is normally CurrentDisplay, passed in by buttonHiddenMenu_Click. Only the
            // InforSystem case reads systemConfig1.
            switch (menu)
            {
                case DisplayStore.MainDisplay:
                    // MainDisplay opens the hidden part of FormMain's main display, not of a panel
                    // on this form. buttonMain_Click closes it again with false.
                    this.ParentForm.ChildFormMainDisplay.DisplayHiddenMenu(true);
                    break;

                case DisplayStore.BasicDataBackup:
                    // The Data backup panel opens its hidden part at once, with no password.
                    this.CenterBasicDataBackup.DisplayHiddenMenu(true);
                    break;
                    
                case DisplayStore.ConfiEthernet:
                    // The Ethernet panel opens its hidden part at once, with no password.
                    this.CenterConfiEthernet.DisplayHiddenMenu(true);
                    break;

                case DisplayStore.EquipHelp:
                    //비밀번호를 물어봄
                    ITC81DB.DialogForms.DialogFormPasswordKeyPad tmpDialogFormPasswordKeyPad = new ITC81DB.DialogForms.DialogFormPasswordKeyPad(8, ParentForm.SystemConfig1.Language,ParentForm.CurrentSystemStatus.CurrentUserPasswordType);
                    // ShowDialog blocks until the keypad closes. Any result other than OK, such as
                    // Cancel, leaves both hidden parts closed.
                    DialogResult tmpDialogResult = tmpDialogFormPasswordKeyPad.ShowDialog();
                    if (tmpDialogResult == DialogResult.OK)
                    {
                        // On OK the Help panel and the Equipment bar both open their hidden parts,
                        // the panel first.
                        this.CenterEquipHelp.DisplayHiddenMenu(true);
                        this.bottomEquipment.DisplayHiddenMenu(true);
                    }
                    break;

                case DisplayStore.EquipInitialize:
                    // The Initialize panel opens its hidden part without the password step that
                    // EquipHelp uses.
                    this.CenterEquipInitialize.DisplayHiddenMenu(true);
                    break;

                // EquipUpdate has its own empty case, which ends exactly as the default does.
                case DisplayStore.EquipUpdate:
                    break;

                //#새굴림12
                case DisplayStore.EquipFuctionSetting:
                    // The FunctionSetting panel opens its hidden part directly.
                    this.CenterEquipFunctionSetting.DisplayHiddenMenu(true);
                    break;

                case DisplayStore.InforSystem:
                    // MainBoardVersion is parsed with int.Parse, so a value that is not a whole
                    // number, or null, throws here rather than being skipped. The hidden part
                    // appears from 410 upward: "409" shows nothing and "410" shows it.
                    if (int.Parse(systemConfig1.MainBoardVersion) >= 410)
                    {
                        // Example: MainBoardVersion "410" or "512" opens the hidden part, and
                        // "409" skips it.
                        this.CenterInforSystem.DisplayHiddenMenu(true);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each DisplayBottom* method refreshes the chosen center panel, brings it in front, then
        /// updates the bottom bar's buttons. An enum value with no case still reaches
        /// UpdateDisplayMenuButton, so the button highlight can change while the previous panel
        /// stays in front.
        /// </summary>
        public void DisplayBottomBasic(MenuBottomBasic menu)
        {
            // Each case refreshes the panel before BringToFront, so the panel already holds
            // CurrentSystemStatus data when it moves in front.
            switch (menu)
            {
                case MenuBottomBasic.DataBackup:
                    // Data backup is refreshed and raised; its hidden part stays closed until
                    // DisplayHiddenMenu opens it.
                    this.CenterBasicDataBackup.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterBasicDataBackup.BringToFront();
                    break;

                case MenuBottomBasic.DataStatistics:
                    // The statistics panel is refreshed from the same CurrentSystemStatus as every
                    // other panel.
                    this.CenterBasicDataStatistics.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterBasicDataStatistics.BringToFront();
                    break;

                case MenuBottomBasic.Help:
                    // Each section's help panel is raised the same way as a settings panel.
                    this.CenterBasicHelp.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterBasicHelp.BringToFront();
                    break;

                case MenuBottomBasic.Product:
                    this.CenterBasicProduct.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterBasicProduct.BringToFront();
                    break;

                case MenuBottomBasic.Time:
                    this.CenterBasicTime.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterBasicTime.BringToFront();
                    break;
            }

            // The bar learns the chosen entry after the panel has changed, so its highlight
            // follows the panel.
            this.bottomBasic.UpdateDisplayMenuButton(menu);
        }

        /// <summary>
        /// Seven entries map onto five panels. The serial entries differ only in the CurrentMenu
        /// value stored before the shared panel is refreshed.
        /// </summary>
        public void DisplayBottomConfiguration(MenuBottomConfiguration menu)
        {
            switch (menu)
            {
                // CountingOutput, Help and OptionBoard leave bottomConfiguration.CurrentMenu at
                // whatever value it held before.
                case MenuBottomConfiguration.CountingOutput:
                    this.CenterConfiCountingOutput.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiCountingOutput.BringToFront();
                    break;

                case MenuBottomConfiguration.SerialCOM1:
                    // The three serial ports share one panel, CenterConfiSerial, and CurrentMenu
                    // is what tells them apart. It is set before DisplayRefresh. DisplayTitleRoot
                    // reads it back through CurrentConfigurationMenu to choose the COM1, COM3 or
                    // COM4 title. The other Configuration cases do not set CurrentMenu here.
                    this.bottomConfiguration.CurrentMenu = MenuBottomConfiguration.SerialCOM1;
                    // The refresh runs after CurrentMenu is set, so anything that reads
                    // CurrentConfigurationMenu during or after the refresh sees COM1.
                    this.CenterConfiSerial.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiSerial.BringToFront();
                    break;

                case MenuBottomConfiguration.SerialCOM3:
                    // Same shared panel as COM1. Only the value stored in CurrentMenu before the
                    // refresh differs.
                    this.bottomConfiguration.CurrentMenu = MenuBottomConfiguration.SerialCOM3;
                    // The refresh and BringToFront are the same calls as in the COM1 case.
                    this.CenterConfiSerial.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiSerial.BringToFront();
                    break;

                case MenuBottomConfiguration.SerialCOM4:
                    // COM4 stores its own value, which DisplayTitleRoot turns into the COM4 title.
                    this.bottomConfiguration.CurrentMenu = MenuBottomConfiguration.SerialCOM4;
                    this.CenterConfiSerial.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiSerial.BringToFront();
                    break;                    

                // Ethernet also stores its entry in CurrentMenu. After it,
                // CurrentConfigurationMenu returns Ethernet, so a ConfiSerial title would keep its
                // previous text until a serial entry is chosen again.
                case MenuBottomConfiguration.Ethernet:
                    this.bottomConfiguration.CurrentMenu = MenuBottomConfiguration.Ethernet;
                    this.CenterConfiEthernet.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiEthernet.BringToFront();
                    break;

                case MenuBottomConfiguration.Help:
                    // The Configuration help panel does not change CurrentMenu.
                    this.CenterConfiHelp.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiHelp.BringToFront();
                    break;

                case MenuBottomConfiguration.OptionBoard:
                    // The option board panel does not change CurrentMenu either.
                    this.CenterConfiOptionBoard.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterConfiOptionBoard.BringToFront();
                    break;
            }

            // The bar's highlight is updated with the entry passed in. For the serial entries that
            // is the same value that was just stored in CurrentMenu.
            this.bottomConfiguration.UpdateDisplayMenuButton(menu);
        }

        /// <summary>
        /// Eight entries: JudgmentSetting chooses one of three panels at run time, and every other
        /// entry has one fixed panel.
        /// </summary>
        public void DisplayBottomSystem(MenuBottomSystem menu)
        {
            switch (menu)
            {
                case MenuBottomSystem.Calibration:
                    // The calibration panel is refreshed and then raised, like most panels.
                    this.CenterSystemCalibration.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemCalibration.BringToFront();
                    break;

                case MenuBottomSystem.AutoZero:
                    // The auto zero panel is refreshed and then raised.
                    this.CenterSystemAutoZero.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemAutoZero.BringToFront();
                    break;

                case MenuBottomSystem.Help:
                    // The System help panel is refreshed and then raised.
                    this.CenterSystemHelp.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemHelp.BringToFront();
                    break;

                case MenuBottomSystem.IOTest:
                    // The I/O test panel is refreshed and then raised.
                    this.CenterSystemIOTest.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemIOTest.BringToFront();
                    break;

                case MenuBottomSystem.JudgmentSetting:
                    // EquipmentType is compared as a string. "0" opens the select panel, "4" the
                    // up/down panel, and any other value the manual panel. Of these three,
                    // UpdateEquipmentStatusDisplay forwards run state only to the manual and
                    // up/down panels.
                    if (this.ParentForm.CurrentSystemParameter1.EquipmentType == "0")
                    {
                        // Chosen only for EquipmentType exactly "0".
                        this.CenterSystemJudgmentSelect.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                        this.CenterSystemJudgmentSelect.BringToFront();
                    }
                    else if (this.ParentForm.CurrentSystemParameter1.EquipmentType == "4")
                    {
                        // Chosen only for EquipmentType exactly "4".
                        this.CenterSystemJudgmentUpdown.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                        this.CenterSystemJudgmentUpdown.BringToFront();
                    }
                    else
                    {
                        // The comparisons are exact string equality, so "1", "04" and "0 " all
                        // land here. A null EquipmentType also lands here, because == returns
                        // false for null.
                        this.CenterSystemJudgmentManual.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                        this.CenterSystemJudgmentManual.BringToFront();
                    }
                    break;

                case MenuBottomSystem.SorterSetting:
                    // The sorter setting panel is refreshed and then raised.
                    this.CenterSystemSorterSetting.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemSorterSetting.BringToFront();
                    break;

                case MenuBottomSystem.ExternalOutput:
                    // The external output panel is refreshed and then raised.
                    this.CenterSystemExternalOutput.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemExternalOutput.BringToFront();
                    break;

                case MenuBottomSystem.ExternalInput:
                    // The external input panel is refreshed and then raised.
                    this.CenterSystemExternalInput.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterSystemExternalInput.BringToFront();
                    break;
            }

            // The highlight is set even for JudgmentSetting, whichever of the three judgment
            // panels was raised.
            this.bottomSystem.UpdateDisplayMenuButton(menu);
        }

        /// <summary>
        /// Each case refreshes and raises one Equipment panel. Initialize reverses that order, and
        /// Engineer also opens the bar's hidden menu.
        /// </summary>
        public void DisplayBottomEquipment(MenuBottomEquipment menu)
        {
            switch (menu)
            {
                case MenuBottomEquipment.Help:
                    // The Equipment help panel is refreshed in the usual order. Its hidden part
                    // needs the password path in DisplayHiddenMenu.
                    this.CenterEquipHelp.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterEquipHelp.BringToFront();
                    break;

                case MenuBottomEquipment.Initialize:
                    //#새굴림12 만약 Feedback환경이면 Init 이라는 글자가 네개가 뜨므로 일단 가렸다가 보여줌
                    this.CenterEquipInitialize.BringToFront();
                    // Here the panel is brought to the front and the form repainted before
                    // DisplayRefresh fills it, the reverse of the other cases. Refresh repaints
                    // synchronously, so the panel is already drawn in front when its content
                    // changes.
                    this.Refresh();
                    this.CenterEquipInitialize.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;

                case MenuBottomEquipment.Update:
                    // The update panel is refreshed and then raised.
                    this.CenterEquipUpdate.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterEquipUpdate.BringToFront();
                    break;

                case MenuBottomEquipment.SystemLog:
                    //#새굴림12
                    this.CenterEquipSystemLog.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    // Raised after its refresh, like the other panels apart from Initialize.
                    this.CenterEquipSystemLog.BringToFront();
                    break;

                case MenuBottomEquipment.FunctionSetting:
                    // The function setting panel is refreshed and then raised.
                    this.CenterEquipFunctionSetting.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterEquipFunctionSetting.BringToFront();
                    break;

                case MenuBottomEquipment.User:
                    // The user panel is refreshed and then raised.
                    this.CenterEquipUser.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterEquipUser.BringToFront();
                    break;

                case MenuBottomEquipment.Test:
                    // The equipment test panel is refreshed and then raised.
                    this.CenterEquipTest.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterEquipTest.BringToFront();
                    break;

                case MenuBottomEquipment.Engineer:
                    // Engineer also opens the bottom bar's hidden menu before showing its panel,
                    // so those hidden buttons stay shown while the engineer panel is in front.
                    this.bottomEquipment.DisplayHiddenMenu(true);
                    // The panel refreshes after the bar has opened its hidden menu. No other case
                    // here closes that menu again.
                    this.CenterEquipEngineer.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterEquipEngineer.BringToFront();
                    break;
            }

            // The Equipment bar's highlight is updated last, as in the other DisplayBottom*
            // methods.
            this.bottomEquipment.UpdateDisplayMenuButton(menu);
        }

        /// <summary>
        /// Three entries, each tied to one panel.
        /// </summary>
        public void DisplayBottomInformation(MenuBottomInformation menu)
        {
            switch (menu)
            {
                case MenuBottomInformation.Help:
                    // The Information help panel is refreshed and then raised.
                    this.CenterInforHelp.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterInforHelp.BringToFront();
                    break;

                case MenuBottomInformation.SystemInformation:
                    // The refresh does not open the hidden part. DisplayHiddenMenu does that
                    // separately, based on MainBoardVersion.
                    this.CenterInforSystem.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterInforSystem.BringToFront();
                    break;

                case MenuBottomInformation.AS:
                    // The AS panel is refreshed and then raised.
                    this.CenterInforAS.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    this.CenterInforAS.BringToFront();
                    break;
            }

            // The Information bar's highlight is updated after the panel.
            this.bottomInformation.UpdateDisplayMenuButton(menu);
        }

        /// <summary>
        /// While the status is Start, every section button, buttonMain and every bottom bar is
        /// disabled. Any other status sets all five section buttons enabled without checking user
        /// rights; UpdateMenuDisplay is what reapplies those rights.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
            // Only EquipmentStatus.Start locks the menu. Every other value takes the unlocking
            // branch.
            if (status == EquipmentStatus.Start)
            {
                // The section buttons are switched off one by one, not through
                // CollectionButtonMenu, but the set matches except that buttonMain is handled
                // separately below.
                this.buttonBasic.Enabled         = false;
                this.buttonConfiguration.Enabled = false;
                this.buttonSystem.Enabled        = false;
                this.buttonEquipment.Enabled     = false;
                this.buttonInformation.Enabled   = false;
                // With buttonMain disabled, the user cannot return to the main screen while the
                // machine runs. buttonHiddenMenu is not disabled by this method.
                this.buttonMain.Enabled          = false;

                // Each bar is disabled through its own Enabled property. In Windows Forms that
                // makes every control on the bar unusable as well.
                this.bottomBasic.Enabled         = false;
                this.bottomConfiguration.Enabled = false;
                this.bottomEquipment.Enabled     = false;
                this.bottomInformation.Enabled   = false;
                this.bottomSystem.Enabled        = false;

                //#새굴림12
                pictureBoxStart.Visible = true;
                // The two picture boxes overlap at (710, 0), so only the visible one can be
                // pressed.
                pictureBoxStop.Visible = false;
            }
            else
            {
                this.buttonBasic.Enabled         = true;
                this.buttonConfiguration.Enabled = true;
                this.buttonSystem.Enabled        = true;
                this.buttonEquipment.Enabled     = true;
                this.buttonInformation.Enabled   = true;
                // buttonMain is enabled again together with the sections, which reopens the way
                // back to the main screen.
                this.buttonMain.Enabled          = true;

                // The bars are enabled again as whole containers. The per-control states they held
                // before are not reset here.
                this.bottomBasic.Enabled         = true;
                this.bottomConfiguration.Enabled = true;
                this.bottomEquipment.Enabled     = true;
                this.bottomInformation.Enabled   = true;
                this.bottomSystem.Enabled        = true;

                //#새굴림12
                pictureBoxStart.Visible = false;
                // The stop picture box shows whenever the status is not Start, so pressing it
                // sends Start.
                pictureBoxStop.Visible = true;
            }

            // Only the judgment manual, judgment up/down and sorter setting panels hear about the
            // new status, and only while one of them is the current display.
            if (this.ParentForm.CurrentSystemStatus.CurrentDisplay == DisplayStore.SystemJudgmentManual)
            {
                // The status is forwarded after this form's controls change. Example: with
                // CurrentDisplay at SystemIOTest, no panel is told, although EquipmentRun still
                // accepts start and stop there.
                this.CenterSystemJudgmentManual.UpdateEquipmentStatusDisplay(status);
            }
            else if (this.ParentForm.CurrentSystemStatus.CurrentDisplay == DisplayStore.SystemJudgmentUpdown)
            {
                // The up/down judgment panel receives the status only while it is the current
                // display.
                this.CenterSystemJudgmentUpdown.UpdateEquipmentStatusDisplay(status);
            }
            else if (this.ParentForm.CurrentSystemStatus.CurrentDisplay == DisplayStore.SystemSorterSetting)
            {
                // The sorter panel is the third and last panel that receives the status.
                this.CenterSystemSorterSetting.UpdateEquipmentStatusDisplay(status);
            }
        }

        //#Emergency메뉴 대응--------------
        public void UpdateMenuExceptBarcodeDisplay(Boolean bValue)
        {
            // Same set of controls as UpdateEquipmentStatusDisplay, but the start/stop picture
            // boxes and the center panels are left alone. bValue is applied to the section buttons
            // without user rights.
            this.buttonBasic.Enabled = bValue;
            // With bValue false the menu is locked as in the Start branch of
            // UpdateEquipmentStatusDisplay. Whichever start or stop box is visible can still be
            // pressed.
            this.buttonConfiguration.Enabled = bValue;
            this.buttonSystem.Enabled = bValue;
            this.buttonEquipment.Enabled = bValue;
            this.buttonInformation.Enabled = bValue;
            // buttonMain follows bValue too, but buttonHiddenMenu is not in this set.
            this.buttonMain.Enabled = bValue;

            // The bars are locked or unlocked as whole containers, the same as in
            // UpdateEquipmentStatusDisplay.
            this.bottomBasic.Enabled = bValue;
            this.bottomConfiguration.Enabled = bValue;
            this.bottomEquipment.Enabled = bValue;
            this.bottomInformation.Enabled = bValue;
            // The center panels are not told about bValue; only controls owned directly by this
            // form change.
            this.bottomSystem.Enabled = bValue;   
        }
        //#-------------------------------

        public void UpdateMenuDisplay(SystemStatus status)
        {
            // Reapplies user rights to the five section buttons. LogOut and any group without a
            // case leave the buttons as they were. buttonMain and buttonHiddenMenu are never
            // touched here.
            switch(status.CurrentUser.Group)
            {
                // status.CurrentUser must not be null, because its Group is read first. Each level
                // copies its CurrentUserGroup row exactly as UpdateDisplayUser does, but no label
                // changes.
                case UserGroup.Level1Operator:
                    this.buttonBasic.Enabled         = this.ParentForm.CurrentUserGroup.Level1.IsBasicEnable;
                    this.buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.Level1.IsConfiEnable;
                    this.buttonSystem.Enabled        = this.ParentForm.CurrentUserGroup.Level1.IsSystemEnable;
                    this.buttonEquipment.Enabled     = this.ParentForm.CurrentUserGroup.Level1.IsEquipEnable;
                    this.buttonInformation.Enabled   = this.ParentForm.CurrentUserGroup.Level1.IsInforEnable;
                    break;

                // Level2 copies its own row of rights.
                case UserGroup.Level2Engineer:
                    this.buttonBasic.Enabled         = this.ParentForm.CurrentUserGroup.Level2.IsBasicEnable;
                    this.buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.Level2.IsConfiEnable;
                    this.buttonSystem.Enabled        = this.ParentForm.CurrentUserGroup.Level2.IsSystemEnable;
                    this.buttonEquipment.Enabled     = this.ParentForm.CurrentUserGroup.Level2.IsEquipEnable;
                    this.buttonInformation.Enabled   = this.ParentForm.CurrentUserGroup.Level2.IsInforEnable;
                    break;

                // Level3 copies its row, but unlike UpdateDisplayUser it does not enable
                // buttonHiddenMenu.
                case UserGroup.Level3Manager:
                    this.buttonBasic.Enabled         = this.ParentForm.CurrentUserGroup.Level3.IsBasicEnable;
                    this.buttonConfiguration.Enabled = this.ParentForm.CurrentUserGroup.Level3.IsConfiEnable;
                    this.buttonSystem.Enabled        = this.ParentForm.CurrentUserGroup.Level3.IsSystemEnable;
                    this.buttonEquipment.Enabled     = this.ParentForm.CurrentUserGroup.Level3.IsEquipEnable;
                    this.buttonInformation.Enabled   = this.ParentForm.CurrentUserGroup.Level3.IsInforEnable;
                    break;

                // Level4Developer again gets all five sections, independent of CurrentUserGroup.
                case UserGroup.Level4Developer:
                    this.buttonBasic.Enabled          = true;
                    this.buttonConfiguration.Enabled  = true;
                    this.buttonSystem.Enabled         = true;
                    this.buttonEquipment.Enabled      = true;
                    this.buttonInformation.Enabled    = true;
                    break;

                // NotLogin uses the NotLogin row. LogOut has no case here, although
                // UpdateDisplayUser gives it the same row.
                case UserGroup.NotLogin:
                    this.buttonBasic.Enabled          = this.ParentForm.CurrentUserGroup.NotLogin.IsBasicEnable;
                    this.buttonConfiguration.Enabled  = this.ParentForm.CurrentUserGroup.NotLogin.IsConfiEnable;
                    this.buttonSystem.Enabled         = this.ParentForm.CurrentUserGroup.NotLogin.IsSystemEnable;
                    this.buttonEquipment.Enabled      = this.ParentForm.CurrentUserGroup.NotLogin.IsEquipEnable;
                    this.buttonInformation.Enabled    = this.ParentForm.CurrentUserGroup.NotLogin.IsInforEnable;
                    break;
            }
        }

        /// <summary>
        /// Sets the breadcrumb title for CurrentDisplay in the configured language. A display with
        /// no case here, such as MainDisplay, leaves the previous title in place. The four judgment
        /// displays share one title because the judgment entry chooses among them by equipment
        /// type.
        /// </summary>
        public void DisplayTitleRoot(SystemStatus status)
        {
            // The outer switch picks the language and the inner switch picks the text for
            // status.CurrentDisplay. Only the label's Text changes here, never its font.
            switch (this.ParentForm.SystemConfig1.Language)
            {
                // English titles start with the section name, then " > " and the page name.
                case LanguageID.English:
                    switch (status.CurrentDisplay)
                    {
                        // Each entry writes one fixed string and breaks out of the inner switch.
                        case DisplayStore.BasicDataBackup:         this.labelTitleRoot.Text = "Basic > Data backup";         break;
                        case DisplayStore.BasicDataStatistics:     this.labelTitleRoot.Text = "Basic > Data statistics";     break;
                        case DisplayStore.BasicHelp:               this.labelTitleRoot.Text = "Basic > Help";                break;
                        case DisplayStore.BasicProduct:            this.labelTitleRoot.Text = "Basic > Product settings";    break;
                        // The random-mode display has a three-level path, the only title with two
                        // separators.
                        case DisplayStore.BasicRandomMode:         this.labelTitleRoot.Text = "Basic > Product settings > Random Mode"; break;
                        case DisplayStore.BasicTime:               this.labelTitleRoot.Text = "Basic > Time setting";        break;
                        // Counting output sits under Configuration, like the other entries of that
                        // bar.
                        case DisplayStore.ConfiCountingOutput:       this.labelTitleRoot.Text = "Configuration > Counting Output";   break;
                        // The serial title depends on bottomConfiguration.CurrentMenu. If that is
                        // none of the three COM values, the title keeps its previous text.
                        case DisplayStore.ConfiSerial: if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1) this.labelTitleRoot.Text = "Configuration > Serial(COM1)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3) this.labelTitleRoot.Text = "Configuration > Serial(COM3)";
                                       else if(this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4) this.labelTitleRoot.Text = "Configuration > Serial(COM4)";
                                       // The break comes after all three checks, so the serial
                                       // case never runs on into the Ethernet case.
                                       break;
                        case DisplayStore.ConfiEthernet:           this.labelTitleRoot.Text = "Configuration > Ethernet";    break;
                        case DisplayStore.ConfiHelp:               this.labelTitleRoot.Text = "Configuration > Help";        break;
                        case DisplayStore.ConfiOption:             this.labelTitleRoot.Text = "Configuration > Option";      break;
                        case DisplayStore.ConfiOptionBoard:        this.labelTitleRoot.Text = "Configuration > Option board";break;
                        // The display name is spelled EquipFuctionSetting in DisplayStore, and
                        // that spelling must be used to match.
                        case DisplayStore.EquipFuctionSetting:     this.labelTitleRoot.Text = "Equipment > Feature Settings";break;
                        case DisplayStore.EquipHelp:               this.labelTitleRoot.Text = "Equipment > Help";            break;
                        case DisplayStore.EquipInitialize:         this.labelTitleRoot.Text = "Equipment > Initialization";  break;
                        case DisplayStore.EquipTest:               this.labelTitleRoot.Text = "Equipment > Equipment Test";  break;
                        case DisplayStore.EquipUpdate:             this.labelTitleRoot.Text = "Equipment > Update";          break;
                        //#새굴림12
                        case DisplayStore.EquipSystemLog:   this.labelTitleRoot.Text = "Equipment > System Log";  break;
                        case DisplayStore.EquipUser:               this.labelTitleRoot.Text = "Equipment > User Settings";          break;
                        // The engineer display has its own title, separate from the other
                        // Equipment pages.
                        case DisplayStore.EquipEngineer:             this.labelTitleRoot.Text = "Equipment > Engineer Settings";  break;
                        case DisplayStore.InforAS:                 this.labelTitleRoot.Text = "Information > A/S";          break;
                        case DisplayStore.InforHelp:               this.labelTitleRoot.Text = "Information > Help";          break;
                        case DisplayStore.InforSystem:             this.labelTitleRoot.Text = "Information > Information";   break;
                        case DisplayStore.SystemAutoZero:          this.labelTitleRoot.Text = "System > Auto zero";          break;
                        case DisplayStore.SystemCalibration:       this.labelTitleRoot.Text = "System > Calibration";        break;
                        case DisplayStore.SystemExternalOutput:    this.labelTitleRoot.Text = "System > External output";    break;
                        case DisplayStore.SystemExternalInput:     this.labelTitleRoot.Text = "System > External input";     break;
                        case DisplayStore.SystemHelp:              this.labelTitleRoot.Text = "System > Help";               break;
                        case DisplayStore.SystemIOTest:            this.labelTitleRoot.Text = "System > I/O test";          break;
                        case DisplayStore.SystemJudgmentManual:
                        case DisplayStore.SystemJudgmentUpdown:
                        case DisplayStore.SystemJudgmentAuto:
                        // The four judgment displays fall through to this one assignment.
                        case DisplayStore.SystemJudgmentSelect:    this.labelTitleRoot.Text = "System > Judgment";           break;
                        case DisplayStore.SystemSorterSetting:     this.labelTitleRoot.Text = "System > Sorter settings";    break;
                    }
                    // Displays with no case in the English table fall out here and keep the title
                    // they had.
                    break;

                // The Chinese table covers the same displays as the English one.
                case LanguageID.Chinese:
                    switch (status.CurrentDisplay)
                    {
                        case DisplayStore.BasicDataBackup:         this.labelTitleRoot.Text = "基本 > 数据备份";         break;
                        case DisplayStore.BasicDataStatistics:     this.labelTitleRoot.Text = "基本 > 数据统计";     break;
                        case DisplayStore.BasicHelp:               this.labelTitleRoot.Text = "基本 > 帮助";                break;
                        case DisplayStore.BasicProduct:            this.labelTitleRoot.Text = "基本 > 产品设置";    break;
                        case DisplayStore.BasicRandomMode:         this.labelTitleRoot.Text = "基本 > 产品设置 > 随机模式"; break;
                        case DisplayStore.BasicTime:               this.labelTitleRoot.Text = "基本 > 时间设定";        break;
                        case DisplayStore.ConfiCountingOutput:       this.labelTitleRoot.Text = "选项 > 计数输出";   break;
                        // The serial title again depends on CurrentConfigurationMenu, checked in
                        // the order COM1, COM3, COM4.
                        case DisplayStore.ConfiSerial: if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1) this.labelTitleRoot.Text = "选项 > 串行端口(COM1)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3) this.labelTitleRoot.Text = "选项 > 串行端口(COM3)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4) this.labelTitleRoot.Text = "选项 > 串行端口(COM4)";
                                       break;
                        case DisplayStore.ConfiEthernet:           this.labelTitleRoot.Text = "选项 > 以太网";    break;
                        case DisplayStore.ConfiHelp:               this.labelTitleRoot.Text = "选项 > 帮助";        break;
                        case DisplayStore.ConfiOption:             this.labelTitleRoot.Text = "选项 > 选项";      break;
                        case DisplayStore.ConfiOptionBoard:        this.labelTitleRoot.Text = "选项 > 选项板";break;
                        case DisplayStore.EquipFuctionSetting:     this.labelTitleRoot.Text = "设备 > 功能设定";break;
                        case DisplayStore.EquipHelp:               this.labelTitleRoot.Text = "设备 > 帮助";            break;
                        case DisplayStore.EquipInitialize:         this.labelTitleRoot.Text = "设备 > 工厂初期化";  break;
                        case DisplayStore.EquipTest:               this.labelTitleRoot.Text = "设备 > 设备测试";  break;
                        case DisplayStore.EquipUpdate:             this.labelTitleRoot.Text = "设备 > 更新";          break;
                        //#새굴림12
                        case DisplayStore.EquipSystemLog:     this.labelTitleRoot.Text = "设备 > 系统日志";  break;
                        case DisplayStore.EquipUser:     this.labelTitleRoot.Text = "设备 > 用户设置";  break;
                        case DisplayStore.EquipEngineer:     this.labelTitleRoot.Text = "设备 > 工程师设置";  break;
                        case DisplayStore.InforAS:                 this.labelTitleRoot.Text = "信息 > A/S";          break;
                        case DisplayStore.InforHelp:               this.labelTitleRoot.Text = "信息 > 帮助";          break;
                        case DisplayStore.InforSystem:             this.labelTitleRoot.Text = "信息 > 系统信息";   break;
                        case DisplayStore.SystemAutoZero:          this.labelTitleRoot.Text = "系统 > 自动零点跟踪";          break;
                        case DisplayStore.SystemCalibration:       this.labelTitleRoot.Text = "系统 > 校准";        break;
                        case DisplayStore.SystemExternalOutput:    this.labelTitleRoot.Text = "系统 > 外部输出";    break;
                        case DisplayStore.SystemExternalInput:     this.labelTitleRoot.Text = "系统 > 外部输入";     break;
                        case DisplayStore.SystemHelp:              this.labelTitleRoot.Text = "系统 > 帮助";               break;
                        case DisplayStore.SystemIOTest:            this.labelTitleRoot.Text = "系统 > I/O测试";          break;
                        case DisplayStore.SystemJudgmentManual:
                        case DisplayStore.SystemJudgmentUpdown:
                        case DisplayStore.SystemJudgmentAuto:
                        // The four judgment displays share one title in this table as well.
                        case DisplayStore.SystemJudgmentSelect:    this.labelTitleRoot.Text = "系统 > 判断设置";           break;
                        case DisplayStore.SystemSorterSetting:     this.labelTitleRoot.Text = "系统 > 筛选设定";    break;
                    }
                    break;

                // The German table covers the same displays as the English one.
                case LanguageID.German:
                    switch (status.CurrentDisplay)
                    {
                        case DisplayStore.BasicDataBackup:         this.labelTitleRoot.Text = "Basic > Datensicherung";         break;
                        case DisplayStore.BasicDataStatistics:     this.labelTitleRoot.Text = "Basic > Statistik";     break;
                        case DisplayStore.BasicHelp:               this.labelTitleRoot.Text = "Basic > Hilfe";                break;
                        case DisplayStore.BasicProduct:            this.labelTitleRoot.Text = "Basic > Produkteinstellung";    break;
                        case DisplayStore.BasicRandomMode:         this.labelTitleRoot.Text = "Basic > Produkteinstellung > Zufallsmodus"; break;
                        case DisplayStore.BasicTime:               this.labelTitleRoot.Text = "Basic > Zeiteinstellung";        break;
                        case DisplayStore.ConfiCountingOutput:       this.labelTitleRoot.Text = "Konfiguration > Zählen der Ausgabe";   break;
                        // The German serial titles follow the same three-way check.
                        case DisplayStore.ConfiSerial: if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1) this.labelTitleRoot.Text = "Konfiguration > Serielle(COM1)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3) this.labelTitleRoot.Text = "Konfiguration > Serielle(COM3)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4) this.labelTitleRoot.Text = "Konfiguration > Serielle(COM4)";
                                       break;
                        case DisplayStore.ConfiEthernet:           this.labelTitleRoot.Text = "Konfiguration > Ethernet";    break;
                        case DisplayStore.ConfiHelp:               this.labelTitleRoot.Text = "Konfiguration > Hilfe";        break;
                        case DisplayStore.ConfiOption:             this.labelTitleRoot.Text = "Konfiguration > Möglichkeit";      break;
                        case DisplayStore.ConfiOptionBoard:        this.labelTitleRoot.Text = "Konfiguration > Optionsplatine";break;
                        case DisplayStore.EquipFuctionSetting:     this.labelTitleRoot.Text = "Vorrichtung > Funktionseinstellungen";break;
                        case DisplayStore.EquipHelp:               this.labelTitleRoot.Text = "Vorrichtung > Hilfe";            break;
                        case DisplayStore.EquipInitialize:         this.labelTitleRoot.Text = "Vorrichtung > Initialisierung";  break;
                        case DisplayStore.EquipTest:               this.labelTitleRoot.Text = "Vorrichtung > Vorrichtungstest";  break;
                        case DisplayStore.EquipUpdate:             this.labelTitleRoot.Text = "Vorrichtung > Aktualisierung";          break;
                        //#새굴림12
                        case DisplayStore.EquipSystemLog:     this.labelTitleRoot.Text = "Vorrichtung > Systemprotokoll";  break;
                        case DisplayStore.EquipUser:     this.labelTitleRoot.Text = "Vorrichtung > Benutzereinstellungen";  break;
                        case DisplayStore.EquipEngineer:     this.labelTitleRoot.Text = "Vorrichtung > Ingenieur Einstellung";  break;
                        case DisplayStore.InforAS:                 this.labelTitleRoot.Text = "Information > Kundendienst";          break;
                        case DisplayStore.InforHelp:               this.labelTitleRoot.Text = "Information > Hilfe";          break;
                        case DisplayStore.InforSystem:             this.labelTitleRoot.Text = "Information > Information";   break;
                        case DisplayStore.SystemAutoZero:          this.labelTitleRoot.Text = "Systemeinstellung > Automatische Nullung";          break;
                        case DisplayStore.SystemCalibration:       this.labelTitleRoot.Text = "Systemeinstellung > Kalibrierung";        break;
                        case DisplayStore.SystemExternalOutput:    this.labelTitleRoot.Text = "Systemeinstellung > Externer Ausgang";    break;
                        case DisplayStore.SystemExternalInput:     this.labelTitleRoot.Text = "Systemeinstellung > Externer Eingang";     break;
                        case DisplayStore.SystemHelp:              this.labelTitleRoot.Text = "Systemeinstellung > Hilfe";               break;
                        case DisplayStore.SystemIOTest:            this.labelTitleRoot.Text = "Systemeinstellung > I/O test";          break;
                        case DisplayStore.SystemJudgmentManual:
                        case DisplayStore.SystemJudgmentUpdown:
                        case DisplayStore.SystemJudgmentAuto:
                        // The four judgment displays share one German title.
                        case DisplayStore.SystemJudgmentSelect:    this.labelTitleRoot.Text = "Systemeinstellung > Tascheneinstellung";           break;
                        case DisplayStore.SystemSorterSetting:     this.labelTitleRoot.Text = "Systemeinstellung > Sortierereinstellung";    break;
                    }
                    break;

                // The Russian table covers the same displays. InitializeDesign gives this label a
                // 14 pt font for Russian.
                case LanguageID.Russian:
                    switch (status.CurrentDisplay)
                    {
                        case DisplayStore.BasicDataBackup:         this.labelTitleRoot.Text = "Основной > Резервное копирование данных";         break;
                        case DisplayStore.BasicDataStatistics:     this.labelTitleRoot.Text = "Основной > Статистика данных";     break;
                        case DisplayStore.BasicHelp:               this.labelTitleRoot.Text = "Основной > Помощь";                break;
                        case DisplayStore.BasicProduct:            this.labelTitleRoot.Text = "Основной > Настройки продукта";    break;
                        case DisplayStore.BasicRandomMode:         this.labelTitleRoot.Text = "Основной > Настройки продукта > Случайный режим"; break;
                        case DisplayStore.BasicTime:               this.labelTitleRoot.Text = "Основной > Настройки времени";        break;
                        case DisplayStore.ConfiCountingOutput:       this.labelTitleRoot.Text = "Конфигурация > Счетный выход";   break;
                        // The Russian serial titles follow the same three-way check.
                        case DisplayStore.ConfiSerial: if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1) this.labelTitleRoot.Text = "Конфигурация > Послед. порт(COM1)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3) this.labelTitleRoot.Text = "Конфигурация > Послед. порт(COM3)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4) this.labelTitleRoot.Text = "Конфигурация > Послед. порт(COM4)";
                                       break;
                        case DisplayStore.ConfiEthernet:           this.labelTitleRoot.Text = "Конфигурация > Локальная сеть";    break;
                        case DisplayStore.ConfiHelp:               this.labelTitleRoot.Text = "Конфигурация > Помощь";        break;
                        case DisplayStore.ConfiOption:             this.labelTitleRoot.Text = "Конфигурация > Настройка параметров";      break;
                        case DisplayStore.ConfiOptionBoard:        this.labelTitleRoot.Text = "Конфигурация > Опции";break;
                        case DisplayStore.EquipFuctionSetting:     this.labelTitleRoot.Text = "Настройка > Функциональные настройки";break;
                        case DisplayStore.EquipHelp:               this.labelTitleRoot.Text = "Настройка > Помощь";            break;
                        case DisplayStore.EquipInitialize:         this.labelTitleRoot.Text = "Настройка > Инициализация";  break;
                        case DisplayStore.EquipTest:               this.labelTitleRoot.Text = "Настройка > Тест оборудования";  break;
                        case DisplayStore.EquipUpdate:             this.labelTitleRoot.Text = "Настройка > Обновить";          break;
                        //#새굴림12
                        case DisplayStore.EquipSystemLog:     this.labelTitleRoot.Text = "Настройка > Системный журнал";  break;
                        case DisplayStore.EquipUser:     this.labelTitleRoot.Text = "Настройка > Настройки пользователя";  break;
                        case DisplayStore.EquipEngineer:     this.labelTitleRoot.Text = "Настройка > Инженерные настройки";  break;
                        case DisplayStore.InforAS:                 this.labelTitleRoot.Text = "Информация > Обслуживание клиентов";          break;
                        case DisplayStore.InforHelp:               this.labelTitleRoot.Text = "Информация > Помощь";          break;
                        case DisplayStore.InforSystem:             this.labelTitleRoot.Text = "Информация > Информация";   break;
                        case DisplayStore.SystemAutoZero:          this.labelTitleRoot.Text = "Системные > Автоотслеживание нуля";          break;
                        case DisplayStore.SystemCalibration:       this.labelTitleRoot.Text = "Системные > Калибровка";        break;
                        case DisplayStore.SystemExternalOutput:    this.labelTitleRoot.Text = "Системные > Внешний выход";    break;
                        case DisplayStore.SystemExternalInput:     this.labelTitleRoot.Text = "Системные > Внешний вход";     break;
                        case DisplayStore.SystemHelp:              this.labelTitleRoot.Text = "Системные > Помощь";               break;
                        case DisplayStore.SystemIOTest:            this.labelTitleRoot.Text = "Системные > Тест ввода/вывода";          break;
                        case DisplayStore.SystemJudgmentManual:
                        case DisplayStore.SystemJudgmentUpdown:
                        case DisplayStore.SystemJudgmentAuto:
                        // The four judgment displays share one Russian title.
                        case DisplayStore.SystemJudgmentSelect:    this.labelTitleRoot.Text = "Системные > Настройка отбраковки";           break;
                        case DisplayStore.SystemSorterSetting:     this.labelTitleRoot.Text = "Системные > Настройка сортировки";    break;
                    }
                    break;

                // The Spanish table covers the same displays. Spanish uses the Man image set in
                // InitializeDesign but has its own titles here.
                case LanguageID.Spanish:
                    switch (status.CurrentDisplay)
                    {
                        case DisplayStore.BasicDataBackup:         this.labelTitleRoot.Text = "Básico > Copia de seguridad";         break;
                        case DisplayStore.BasicDataStatistics:     this.labelTitleRoot.Text = "Básico > Estadistica de datos";     break;
                        case DisplayStore.BasicHelp:               this.labelTitleRoot.Text = "Básico > Ayudar";                break;
                        case DisplayStore.BasicProduct:            this.labelTitleRoot.Text = "Básico > Ajuste de producto";    break;
                        case DisplayStore.BasicRandomMode:         this.labelTitleRoot.Text = "Básico > Ajuste de producto > Modo random"; break;
                        case DisplayStore.BasicTime:               this.labelTitleRoot.Text = "Básico > Ajuste de tiempo";        break;
                        case DisplayStore.ConfiCountingOutput:       this.labelTitleRoot.Text = "Configuración > Conteo de salida";   break;
                        // The Spanish serial titles follow the same three-way check.
                        case DisplayStore.ConfiSerial: if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1) this.labelTitleRoot.Text = "Configuración > Puesto serial(COM1)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3) this.labelTitleRoot.Text = "Configuración > Puesto serial(COM3)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4) this.labelTitleRoot.Text = "Configuración > Puesto serial(COM4)";
                                       break;
                        case DisplayStore.ConfiEthernet:           this.labelTitleRoot.Text = "Configuración > Ethernet";    break;
                        case DisplayStore.ConfiHelp:               this.labelTitleRoot.Text = "Configuración > Ayudar";        break;
                        case DisplayStore.ConfiOption:             this.labelTitleRoot.Text = "Configuración > Opción";      break;
                        case DisplayStore.ConfiOptionBoard:        this.labelTitleRoot.Text = "Configuración > Tablero opcional";break;
                        case DisplayStore.EquipFuctionSetting:     this.labelTitleRoot.Text = "Equipos > Funciones";break;
                        case DisplayStore.EquipHelp:               this.labelTitleRoot.Text = "Equipos > Ayudar";            break;
                        case DisplayStore.EquipInitialize:         this.labelTitleRoot.Text = "Equipos > Inicializar";  break;
                        case DisplayStore.EquipTest:               this.labelTitleRoot.Text = "Equipos > Prueba de equipos";  break;
                        case DisplayStore.EquipUpdate:             this.labelTitleRoot.Text = "Equipos > Actualizar";          break;
                        //#새굴림12
                        case DisplayStore.EquipSystemLog:     this.labelTitleRoot.Text = "Equipos > Registro del sistema";  break;
                        case DisplayStore.EquipUser:     this.labelTitleRoot.Text = "Equipos > Usuario";  break;
                        case DisplayStore.EquipEngineer:     this.labelTitleRoot.Text = "Equipos > Ingeniería";  break;
                        case DisplayStore.InforAS:                 this.labelTitleRoot.Text = "Información > Servicio al Cliente";          break;
                        case DisplayStore.InforHelp:               this.labelTitleRoot.Text = "Información > Ayudar";          break;
                        case DisplayStore.InforSystem:             this.labelTitleRoot.Text = "Información > Información";   break;
                        case DisplayStore.SystemAutoZero:          this.labelTitleRoot.Text = "Sistema > Seguimiento de cero";          break;
                        case DisplayStore.SystemCalibration:       this.labelTitleRoot.Text = "Sistema > Calibración";        break;
                        case DisplayStore.SystemExternalOutput:    this.labelTitleRoot.Text = "Sistema > Salida externa";    break;
                        case DisplayStore.SystemExternalInput:     this.labelTitleRoot.Text = "Sistema > Salida internet";     break;
                        case DisplayStore.SystemHelp:              this.labelTitleRoot.Text = "Sistema > Ayudar";               break;
                        case DisplayStore.SystemIOTest:            this.labelTitleRoot.Text = "Sistema > Test I/O";          break;
                        case DisplayStore.SystemJudgmentManual:
                        case DisplayStore.SystemJudgmentUpdown:
                        case DisplayStore.SystemJudgmentAuto:
                        // The four judgment displays share one Spanish title.
                        case DisplayStore.SystemJudgmentSelect:    this.labelTitleRoot.Text = "Sistema > Juicio";           break;
                        case DisplayStore.SystemSorterSetting:     this.labelTitleRoot.Text = "Sistema > Clasificador";    break;
                    }
                    break;

                // Czech never changes the title text. Together with the empty Czech case in
                // InitializeDesign, the title keeps the font and text it already had.
                case LanguageID.Czech:
                    break;

                // Every LanguageID without its own case above uses this table of titles.
                default:
                    // Reached for any language without a case above, the same fallback that
                    // InitializeDesign uses for the En image set.
                    switch (status.CurrentDisplay)
                    {
                        case DisplayStore.BasicDataBackup:         this.labelTitleRoot.Text = "기본설정 > 데이터백업";         break;
                        case DisplayStore.BasicDataStatistics:     this.labelTitleRoot.Text = "기본설정 > 데이터집계";     break;
                        case DisplayStore.BasicHelp:               this.labelTitleRoot.Text = "기본설정 > 도움말";                break;
                        case DisplayStore.BasicProduct:            this.labelTitleRoot.Text = "기본설정 > 품목설정";    break;
                        case DisplayStore.BasicRandomMode:         this.labelTitleRoot.Text = "기본설정 > 품목설정 > 랜덤모드"; break;
                        case DisplayStore.BasicTime:               this.labelTitleRoot.Text = "기본설정 > 시간설정";        break;
                        case DisplayStore.ConfiCountingOutput:       this.labelTitleRoot.Text = "환경설정 > 카운터출력";   break;
                        // The fallback serial titles use the same three-way check on
                        // CurrentConfigurationMenu.
                        case DisplayStore.ConfiSerial: if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1) this.labelTitleRoot.Text = "환경설정 > 시리얼통신(COM1)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3) this.labelTitleRoot.Text = "환경설정 > 시리얼통신(COM3)";
                                       else if (this.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4) this.labelTitleRoot.Text = "환경설정 > 시리얼통신(COM4)";
                                       break;
                        case DisplayStore.ConfiEthernet:           this.labelTitleRoot.Text = "환경설정 > 이더넷통신";       break;
                        case DisplayStore.ConfiHelp:               this.labelTitleRoot.Text = "환경설정 > 도움말";           break;
                        case DisplayStore.ConfiOption:             this.labelTitleRoot.Text = "환경설정 > 옵션설정";    break;
                        case DisplayStore.ConfiOptionBoard:        this.labelTitleRoot.Text = "환경설정 > 옵션보드설정";break;
                        case DisplayStore.EquipFuctionSetting:     this.labelTitleRoot.Text = "장비설정 > 기능설정";break;
                        case DisplayStore.EquipHelp:               this.labelTitleRoot.Text = "장비설정 > 도움말";           break;
                        case DisplayStore.EquipInitialize:         this.labelTitleRoot.Text = "장비설정 > 공장초기화";       break;
                        case DisplayStore.EquipTest:               this.labelTitleRoot.Text = "장비설정 > 장비테스트";       break;
                        case DisplayStore.EquipUpdate:             this.labelTitleRoot.Text = "장비설정 > 업데이트";         break;
                        //#새굴림12
                        case DisplayStore.EquipSystemLog:     this.labelTitleRoot.Text = "장비설정 > 시스템로그";         break;
                        case DisplayStore.EquipUser:     this.labelTitleRoot.Text = "장비설정 > 유저설정";         break;
                        case DisplayStore.EquipEngineer:     this.labelTitleRoot.Text = "장비설정 > 엔지니어설정";         break;
                        case DisplayStore.InforAS:                 this.labelTitleRoot.Text = "정보 > A/S";                  break;
                        case DisplayStore.InforHelp:               this.labelTitleRoot.Text = "정보 > 도움말";               break;
                        case DisplayStore.InforSystem:             this.labelTitleRoot.Text = "정보 > 시스템정보";           break;
                        case DisplayStore.SystemAutoZero:          this.labelTitleRoot.Text = "시스템설정 > 자동영점";      break;
                        case DisplayStore.SystemCalibration:       this.labelTitleRoot.Text = "시스템설정 > 중량조정";   break;
                        case DisplayStore.SystemExternalOutput:    this.labelTitleRoot.Text = "시스템설정 > 외부출력"; break;
                        case DisplayStore.SystemExternalInput:     this.labelTitleRoot.Text = "시스템설정 > 외부입력";   break;
                        case DisplayStore.SystemHelp:              this.labelTitleRoot.Text = "시스템설정 > 도움말";         break;
                        case DisplayStore.SystemIOTest:            this.labelTitleRoot.Text = "시스템설정 > I/O테스트";      break;
                        case DisplayStore.SystemJudgmentManual:
                        case DisplayStore.SystemJudgmentUpdown:
                        case DisplayStore.SystemJudgmentAuto:
                        // The four judgment displays share one title in the fallback table as
                        // well.
                        case DisplayStore.SystemJudgmentSelect:    this.labelTitleRoot.Text = "시스템설정 > 판정설정";   break;
                        case DisplayStore.SystemSorterSetting:     this.labelTitleRoot.Text = "시스템설정 > 선별기설정";          break;
                    }
                    // After this break the label keeps any title it had if CurrentDisplay matched
                    // no case.
                    break;
            }
        }


        /// <summary>
        /// Refreshes the user labels first, then selects a section. UpdateDisplayUser must run
        /// before the selection below, because the section chosen is the first one whose button is
        /// enabled, and UpdateDisplayUser sets that Enabled state.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Update Current User
            this.UpdateDisplayUser(status.CurrentUser);
            // With login off, both user labels are hidden, although UpdateDisplayUser still writes
            // their text and color.
            if (this.ParentForm.SystemConfig1.IsLogin)
            {
                // The visibility follows IsLogin each time this method runs, so a change to that
                // setting shows up on the next refresh.
                this.labelUserID.Visible = true;
                this.labelUserLevel.Visible = true;
            }
            else
            {
                // Hidden labels still hold the text and color that UpdateDisplayUser wrote just
                // before.
                this.labelUserID.Visible = false;
                this.labelUserLevel.Visible = false;
            }

            // Update Top Menu
            if (this.buttonBasic.Enabled)
            {
                // Sections are tried in the order Basic, Configuration, System, Equipment,
                // Information. For example, a user with Basic and Configuration disabled but
                // System enabled lands on System. The chosen button is pressed and the other four
                // are released in each branch.
                buttonBasic.ButtonDown();
                // The other four buttons are released so that only Basic looks pressed.
                this.buttonConfiguration.ButtonUp();
                this.buttonSystem.ButtonUp();
                this.buttonEquipment.ButtonUp();
                this.buttonInformation.ButtonUp();

                // SelectedSideMenu is updated together with the pressed button, so
                // CurrentControlEnable then forwards to the matching bar.
                this.SelectedSideMenu = MenuSide.Basic;
            }
            else if (this.buttonConfiguration.Enabled)
            {
                this.buttonBasic.ButtonUp();
                // Configuration is pressed only when Basic is disabled.
                buttonConfiguration.ButtonDown();
                this.buttonSystem.ButtonUp();
                this.buttonEquipment.ButtonUp();
                this.buttonInformation.ButtonUp();

                // Configuration becomes the selected section and its bar is shown below.
                this.SelectedSideMenu = MenuSide.Configuration;
            }
            else if (this.buttonSystem.Enabled)
            {
                this.buttonBasic.ButtonUp();
                this.buttonConfiguration.ButtonUp();
                // System is pressed only when Basic and Configuration are both disabled.
                buttonSystem.ButtonDown();
                this.buttonEquipment.ButtonUp();
                this.buttonInformation.ButtonUp();

                // System becomes the selected section and its bar is shown below.
                this.SelectedSideMenu = MenuSide.System;
            }
            else if (this.buttonEquipment.Enabled)
            {
                this.buttonBasic.ButtonUp();
                this.buttonConfiguration.ButtonUp();
                this.buttonSystem.ButtonUp();
                // Equipment is reached only when the three sections before it are all disabled.
                buttonEquipment.ButtonDown();
                this.buttonInformation.ButtonUp();

                // Equipment becomes the selected section and its bar is shown below.
                this.SelectedSideMenu = MenuSide.Equipment;
            }
            else if (this.buttonInformation.Enabled)
            {
                this.buttonBasic.ButtonUp();
                this.buttonConfiguration.ButtonUp();
                this.buttonSystem.ButtonUp();
                this.buttonEquipment.ButtonUp();
                // Information is the last section tried.
                buttonInformation.ButtonDown();

                // Information becomes the selected section and its bar is shown below.
                this.SelectedSideMenu = MenuSide.Information;
            }
            else
            {
                // When no section is enabled, the form still falls back to Basic and shows the
                // Basic bottom bar. buttonBasic is neither pressed nor released in this branch.
                this.buttonConfiguration.ButtonUp();
                // The other four buttons are released; buttonBasic keeps the pressed state it
                // already had.
                this.buttonSystem.ButtonUp();
                this.buttonEquipment.ButtonUp();
                this.buttonInformation.ButtonUp();

                // Basic is selected here even though its button is disabled, so the Basic bar is
                // refreshed and shown.
                this.SelectedSideMenu = MenuSide.Basic;
            }

            // DisplaySideMenu changes only the bottom bar. The center panels keep whatever z-order
            // they had, so the previously shown panel stays in front.
            this.DisplaySideMenu(this.SelectedSideMenu);
        }

        /// <summary>
        /// Passes straight to Form.OnLoad, which raises the Load event. All setup for this form is
        /// done in the constructor, not here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// The section click handlers store the new section first and then switch the bar, so the
        /// stored section and the visible bar never disagree once a handler returns.
        /// </summary>
        private void buttonBasic_Click(object sender, EventArgs e)
        {
            // The section buttons only switch the bottom bar. No center panel is brought forward
            // until a bottom bar button is pressed.
            this.SelectedSideMenu = MenuSide.Basic;
            // Shows and refreshes the Basic bar. The center panel in front stays as it was.
            this.DisplaySideMenu(this.SelectedSideMenu);
        }

        /// <summary>
        /// Same pattern as buttonBasic_Click, for the Configuration section.
        /// </summary>
        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            this.SelectedSideMenu = MenuSide.Configuration;
            // Shows the Configuration bar. Its CurrentMenu keeps its earlier value.
            this.DisplaySideMenu(this.SelectedSideMenu);
        }

        /// <summary>
        /// Same pattern for the System section.
        /// </summary>
        private void buttonSystem_Click(object sender, EventArgs e)
        {
            this.SelectedSideMenu = MenuSide.System;
            // Shows and refreshes the System bar.
            this.DisplaySideMenu(this.SelectedSideMenu);
        }

        /// <summary>
        /// Same pattern for the Equipment section.
        /// </summary>
        private void buttonEquipment_Click(object sender, EventArgs e)
        {
            this.SelectedSideMenu = MenuSide.Equipment;
            // Shows and refreshes the Equipment bar.
            this.DisplaySideMenu(this.SelectedSideMenu);
        }

        /// <summary>
        /// Same pattern for the Information section.
        /// </summary>
        private void buttonInformation_Click(object sender, EventArgs e)
        {
            this.SelectedSideMenu = MenuSide.Information;
            // Shows and refreshes the Information bar.
            this.DisplaySideMenu(this.SelectedSideMenu);
        }

        /// <summary>
        /// With login turned off, anyone who reaches this button gets the hidden part of the
        /// current display. With login on, only a Level3Manager user does; Level4Developer is not
        /// included here.
        /// </summary>
        private void buttonHiddenMenu_Click(object sender, EventArgs e)
        {
            // 직접 계정으로 들어왔을 경우 - 숨겨진 메뉴 표시
            if (this.ParentForm.SystemConfig1.IsLogin == false)
            {
                // The current display is passed, so what opens depends on which screen
                // CurrentSystemStatus says is showing.
                this.DisplayHiddenMenu(this.ParentForm.CurrentSystemStatus.CurrentDisplay, this.ParentForm.SystemConfig1);
            }
            else if (this.ParentForm.CurrentSystemStatus.CurrentUser.Group == UserGroup.Level3Manager)
            {
                // Same call as the login-off branch, reached only for a Level3Manager user when
                // login is on.
                this.DisplayHiddenMenu(this.ParentForm.CurrentSystemStatus.CurrentDisplay, this.ParentForm.SystemConfig1);
            }
        }

        /// <summary>
        /// Leaves the menu for the main screen. The steps run in this order: stop the Ethernet
        /// server timer, close the main screen's hidden menu, drop the Ethernet client when
        /// EthernetOperationMode is 2, push feedback limits and the current product's parameters to
        /// the board, refresh the main screen, then show it.
        /// </summary>
        private void buttonMain_Click(object sender, EventArgs e)
        {
            // The server timer is turned off on every exit through this button, whether or not the
            // Ethernet panel was opened.
            if ((CenterConfiEthernet != null) && (CenterConfiEthernet.timerServer.Enabled == true))
            {
                // Setting Enabled to false stops the timer's Tick events. The timer is a member of
                // the Ethernet panel, reached directly from this form.
                CenterConfiEthernet.timerServer.Enabled = false;
            }

            // Closes the main screen's hidden menu on each exit through this button, so it opens
            // in its normal state.
            this.ParentForm.ChildFormMainDisplay.DisplayHiddenMenu(false);

            // Only mode 2 disconnects the Ethernet client. Other modes keep their connection
            // across the switch to the main screen.
            if (ParentForm.SystemConfig2.EthernetOperationMode == 2) {
                ((FormMain)ParentForm).EthernetClientDisconnect();    
            }

            // 피드백 기능 사용시
            if (this.ParentForm.ChildFormMainDisplay.MainFeedback.IsUsingFeedback() == true)
            {
                // This block runs only when the main display's feedback control is active.
                // Otherwise nothing is recalculated, saved or sent to the main board on the way
                // out.
                string writeData = "";
                // With OPT1IsWeightSetting "1", the limits are the product's pass range plus the
                // feedback deviations. Example: PassRangeInt 1000, OverRangeDeviationInt 50 and
                // UnderRangeDeviationInt -30 give OPT1OverRange "1050" and OPT1UnderRange "970".
                // The under deviation is added, not subtracted, so it lowers the limit only when
                // it is negative.
                if (this.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting == "1")
                {
                    this.ParentForm.CurrentSystemParameter2.OPT1OverRange = (this.ParentForm.CurrentProductItem.PassRangeInt + this.ParentForm.CurrentFeedbackItem.OverRangeDeviationInt).ToString();
                    // The under limit is built the same way. Both results are stored as strings in
                    // CurrentSystemParameter2.
                    this.ParentForm.CurrentSystemParameter2.OPT1UnderRange = (this.ParentForm.CurrentProductItem.PassRangeInt + this.ParentForm.CurrentFeedbackItem.UnderRangeDeviationInt).ToString();
                }
                else
                {
                    // Any other OPT1IsWeightSetting value copies the product's own over and under
                    // limits. It also overwrites the feedback item's two deviations with the
                    // product's, so the feedback item ends up matching the product.
                    this.ParentForm.CurrentSystemParameter2.OPT1OverRange = this.ParentForm.CurrentProductItem.OverRange;
                    // The product's own limits are copied as they are, with no deviation added.
                    this.ParentForm.CurrentSystemParameter2.OPT1UnderRange = this.ParentForm.CurrentProductItem.UnderRange;
                    // The product's deviations are turned into strings for the feedback item's
                    // string properties.
                    this.ParentForm.CurrentFeedbackItem.OverRangeDeviation = this.ParentForm.CurrentProductItem.OverRangeDeviation.ToString();
                    this.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = this.ParentForm.CurrentProductItem.UnderRangeDeviation.ToString();
                }
                // Parameters are saved before the board writes below. The file therefore already
                // holds the new limits when the first write command is issued.
                this.ParentForm.SaveSystemParameter2File(this.ParentForm.CurrentSystemParameter2);
                
                //#ITC81_Version_일반
                writeData = Helper.StringZeroFillDigits7(this.ParentForm.CurrentSystemParameter2.OPT1OverRange);
                // Each limit goes to the main board in its own write command, the over limit
                // first. Both values come from CurrentSystemParameter2 as just saved, not from the
                // product item directly.
                this.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, writeData);
                // The under limit goes through the same Helper call and is written second, to its
                // own address.
                writeData = Helper.StringZeroFillDigits7(this.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
                // Both writes target CommunicationID.MainBoard. Nothing here waits for a reply
                // before the next step.
                this.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, writeData);
            }

            // The product page saves limits to its file only: the board gets the current product's
            // parameters on the way back.
            this.ParentForm.TransferProductParameter(this.ParentForm.SystemConfig1.ProductNumber);

            // The main display is refreshed before it is shown. The next line casts this.Owner to
            // FormMain, so this form must be shown with a FormMain owner. If it is not, the cast
            // or the null Owner throws, and every step above has already run by then.
            this.ParentForm.ChildFormMainDisplay.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
            ((FormMain)this.Owner).smartForm.Show(1);
        }

        /// <summary>
        /// pictureBoxStart is the box visible while the machine runs (see
        /// UpdateEquipmentStatusDisplay), so pressing it sends Stop. pictureBoxStop is visible
        /// while stopped, and pressing it sends Start. Both act only on the displays EquipmentRun
        /// accepts; on any other display a press does nothing.
        /// </summary>
        private void pictureBoxStart_Click(object sender, EventArgs e)
        {
            //#Non-commonize:product random mode
            //#Revition Start
            if (EquipmentRun(this.ParentForm.CurrentSystemStatus.CurrentDisplay)) // 함수로 빼지 않으면 겹쳐도 표시 가능
            {
                // The command is sent before the log line, so the log write happens only after
                // Stop has gone out.
                ParentForm.TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);

                // The log is optional. When IsStartStopLog is off, Stop is still sent and nothing
                // is written.
                if (ParentForm.SystemConfig3.IsStartStopLog)
                {
                    // The timestamp is local time with a 24-hour clock.
                    ParentForm.smartFileStartStopLog.WriteString(string.Format("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): FormMenu-pictureBoxStart_Click", DateTime.Now));
                }
                //#Revition End
            }
        }

        //#새굴림12
        private void pictureBoxStop_Click(object sender, EventArgs e)
        {

            //#Non-commonize:product random mode
            //#Revition Start
            if (EquipmentRun(this.ParentForm.CurrentSystemStatus.CurrentDisplay)) // 함수로 빼지 않으면 겹쳐도 표시 가능
            {
                //#ITC81_Version_일반
                this.ParentForm.TransferData(CommunicationCommand.Start, CommunicationID.MainBoard);

                // Same log format as the stop handler, but with "Send Start" and this handler's
                // name, so both kinds of entry can be told apart in one file.
                if (ParentForm.SystemConfig3.IsStartStopLog)
                {
                    // When logging is on, each Start press writes one line, formatted with the
                    // same 24-hour clock as the Stop line.
                    ParentForm.smartFileStartStopLog.WriteString(string.Format("Send Start ({0:yyyy-MM-dd HH:mm:ss}): FormMenu-pictureBoxStop_Click", DateTime.Now));
                }
                //#Revition End
            }
        }



        //#새굴림12
        public MenuBottomConfiguration CurrentConfigurationMenu()
        {
            // Returns the value last stored in bottomConfiguration.CurrentMenu. DisplayTitleRoot
            // relies on it for the serial port title.
            return this.bottomConfiguration.CurrentMenu;
        }

        /// <summary>
        /// Disposes the component container here. The panels and bars added to Controls are
        /// disposed by the base class along with the other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs for both values of disposing, after the component container, so
            // Form's own cleanup always happens here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// smartForm1 is added last, so it sits behind every other control InitializeComponent
        /// adds. The section buttons form a column at x = 710, 60 px apart (y = 65, 125, 185, 245,
        /// 305). The two picture boxes share (710, 0).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenu));
            this.smartForm1 = new SmartX.SmartForm();
            this.buttonInformation = new SmartX.SmartButton();
            this.buttonEquipment = new SmartX.SmartButton();
            this.buttonSystem = new SmartX.SmartButton();
            this.buttonBasic = new SmartX.SmartButton();
            this.buttonMain = new SmartX.SmartButton();
            this.buttonConfiguration = new SmartX.SmartButton();
            this.labelUserLevel = new SmartX.SmartLabel();
            this.labelTitleRoot = new SmartX.SmartLabel();
            this.pictureBoxStart = new System.Windows.Forms.PictureBox();
            this.pictureBoxStop = new System.Windows.Forms.PictureBox();
            this.labelUserID = new SmartX.SmartLabel();
            this.buttonHiddenMenu = new SmartX.SmartButton();
            ((System.ComponentModel.ISupportInitialize)(this.smartForm1)).BeginInit();
            this.SuspendLayout();
            // 
            // smartForm1
            // 
            this.smartForm1.CenterLocation = false;
            this.smartForm1.Image = ((System.Drawing.Image)(resources.GetObject("smartForm1.Image")));
            this.smartForm1.LCDDirection = SmartX.SmartForm.LCDDIRECTIONS.Normal;
            this.smartForm1.LCDSize = SmartX.SmartForm.LCDRESOLUTION.SVGA800x600;
            this.smartForm1.Location = new System.Drawing.Point(0, 0);
            this.smartForm1.MainForm = null;
            this.smartForm1.Mode = SmartX.SmartForm.RUNMODE.Release;
            this.smartForm1.MouseCursor = SmartX.SmartForm.OnOff.OFF;
            this.smartForm1.Name = "smartForm1";
            this.smartForm1.Size = new System.Drawing.Size(800, 600);
            this.smartForm1.SpecialFunctionClickPointSize = 100;
            this.smartForm1.SuspendLayoutInterval = 0;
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
            this.buttonInformation.Location = new System.Drawing.Point(710, 305);
            this.buttonInformation.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonInformation.Name = "buttonInformation";
            this.buttonInformation.NestedClickEventPrevent = false;
            this.buttonInformation.OutlinePixel = 1;
            this.buttonInformation.RepeatInterval = 200;
            this.buttonInformation.RepeatIntervalAccelerate = null;
            this.buttonInformation.SafeInterval = 200;
            this.buttonInformation.Size = new System.Drawing.Size(90, 57);
            this.buttonInformation.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonInformation.TabIndex = 5;
            this.buttonInformation.Text = "       ";
            this.buttonInformation.TextColor = System.Drawing.Color.Black;
            this.buttonInformation.TextDownColor = System.Drawing.Color.White;
            this.buttonInformation.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonInformation.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonInformation.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonInformation.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.UpImage")));
            this.buttonInformation.Click += new System.EventHandler(this.buttonInformation_Click);
            // 
            // buttonEquipment
            // 
            this.buttonEquipment.BackPictureBox = null;
            this.buttonEquipment.BackPictureBox1 = null;
            this.buttonEquipment.BackPictureBox2 = null;
            this.buttonEquipment.ButtonColor = System.Drawing.Color.Gray;
            this.buttonEquipment.ButtonImageAutoSize = true;
            this.buttonEquipment.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonEquipment.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonEquipment.DisableImage")));
            this.buttonEquipment.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonEquipment.DownImage")));
            this.buttonEquipment.GroupID = 0;
            this.buttonEquipment.InitVisible = true;
            this.buttonEquipment.Location = new System.Drawing.Point(710, 245);
            this.buttonEquipment.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonEquipment.Name = "buttonEquipment";
            this.buttonEquipment.NestedClickEventPrevent = false;
            this.buttonEquipment.OutlinePixel = 1;
            this.buttonEquipment.RepeatInterval = 200;
            this.buttonEquipment.RepeatIntervalAccelerate = null;
            this.buttonEquipment.SafeInterval = 200;
            this.buttonEquipment.Size = new System.Drawing.Size(90, 57);
            this.buttonEquipment.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonEquipment.TabIndex = 5;
            this.buttonEquipment.TextColor = System.Drawing.Color.Black;
            this.buttonEquipment.TextDownColor = System.Drawing.Color.White;
            this.buttonEquipment.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonEquipment.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonEquipment.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonEquipment.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonEquipment.UpImage")));
            this.buttonEquipment.Click += new System.EventHandler(this.buttonEquipment_Click);
            // 
            // buttonSystem
            // 
            this.buttonSystem.BackPictureBox = null;
            this.buttonSystem.BackPictureBox1 = null;
            this.buttonSystem.BackPictureBox2 = null;
            this.buttonSystem.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSystem.ButtonImageAutoSize = true;
            this.buttonSystem.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSystem.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSystem.DisableImage")));
            this.buttonSystem.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSystem.DownImage")));
            this.buttonSystem.GroupID = 0;
            this.buttonSystem.InitVisible = true;
            this.buttonSystem.Location = new System.Drawing.Point(710, 185);
            this.buttonSystem.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonSystem.Name = "buttonSystem";
            this.buttonSystem.NestedClickEventPrevent = false;
            this.buttonSystem.OutlinePixel = 1;
            this.buttonSystem.RepeatInterval = 200;
            this.buttonSystem.RepeatIntervalAccelerate = null;
            this.buttonSystem.SafeInterval = 200;
            this.buttonSystem.Size = new System.Drawing.Size(90, 57);
            this.buttonSystem.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSystem.TabIndex = 5;
            this.buttonSystem.TextColor = System.Drawing.Color.Black;
            this.buttonSystem.TextDownColor = System.Drawing.Color.White;
            this.buttonSystem.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonSystem.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSystem.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSystem.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSystem.UpImage")));
            this.buttonSystem.Click += new System.EventHandler(this.buttonSystem_Click);
            // 
            // buttonBasic
            // 
            this.buttonBasic.BackPictureBox = null;
            this.buttonBasic.BackPictureBox1 = null;
            this.buttonBasic.BackPictureBox2 = null;
            this.buttonBasic.ButtonColor = System.Drawing.Color.Gray;
            this.buttonBasic.ButtonImageAutoSize = true;
            this.buttonBasic.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonBasic.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonBasic.DisableImage")));
            this.buttonBasic.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBasic.DownImage")));
            this.buttonBasic.GroupID = 0;
            this.buttonBasic.InitVisible = true;
            this.buttonBasic.Location = new System.Drawing.Point(710, 65);
            this.buttonBasic.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonBasic.Name = "buttonBasic";
            this.buttonBasic.NestedClickEventPrevent = false;
            this.buttonBasic.OutlinePixel = 1;
            this.buttonBasic.RepeatInterval = 200;
            this.buttonBasic.RepeatIntervalAccelerate = null;
            this.buttonBasic.SafeInterval = 200;
            this.buttonBasic.Size = new System.Drawing.Size(90, 57);
            this.buttonBasic.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonBasic.TabIndex = 5;
            this.buttonBasic.TextColor = System.Drawing.Color.Black;
            this.buttonBasic.TextDownColor = System.Drawing.Color.White;
            this.buttonBasic.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonBasic.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonBasic.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonBasic.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBasic.UpImage")));
            this.buttonBasic.Click += new System.EventHandler(this.buttonBasic_Click);
            // 
            // buttonMain
            // 
            this.buttonMain.BackPictureBox = null;
            this.buttonMain.BackPictureBox1 = null;
            this.buttonMain.BackPictureBox2 = null;
            this.buttonMain.ButtonColor = System.Drawing.Color.Gray;
            this.buttonMain.ButtonImageAutoSize = true;
            this.buttonMain.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonMain.DisableImage = null;
            this.buttonMain.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonMain.DownImage")));
            this.buttonMain.GroupID = 0;
            this.buttonMain.InitVisible = true;
            this.buttonMain.Location = new System.Drawing.Point(710, 535);
            this.buttonMain.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonMain.Name = "buttonMain";
            this.buttonMain.NestedClickEventPrevent = false;
            this.buttonMain.OutlinePixel = 1;
            this.buttonMain.RepeatInterval = 200;
            this.buttonMain.RepeatIntervalAccelerate = null;
            this.buttonMain.SafeInterval = 200;
            this.buttonMain.Size = new System.Drawing.Size(90, 65);
            this.buttonMain.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonMain.TabIndex = 5;
            this.buttonMain.TextColor = System.Drawing.Color.Black;
            this.buttonMain.TextDownColor = System.Drawing.Color.White;
            this.buttonMain.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonMain.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonMain.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonMain.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonMain.UpImage")));
            this.buttonMain.Click += new System.EventHandler(this.buttonMain_Click);
            // 
            // buttonConfiguration
            // 
            this.buttonConfiguration.BackPictureBox = null;
            this.buttonConfiguration.BackPictureBox1 = null;
            this.buttonConfiguration.BackPictureBox2 = null;
            this.buttonConfiguration.ButtonColor = System.Drawing.Color.Gray;
            this.buttonConfiguration.ButtonImageAutoSize = true;
            this.buttonConfiguration.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonConfiguration.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonConfiguration.DisableImage")));
            this.buttonConfiguration.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonConfiguration.DownImage")));
            this.buttonConfiguration.GroupID = 0;
            this.buttonConfiguration.InitVisible = true;
            this.buttonConfiguration.Location = new System.Drawing.Point(710, 125);
            this.buttonConfiguration.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonConfiguration.Name = "buttonConfiguration";
            this.buttonConfiguration.NestedClickEventPrevent = false;
            this.buttonConfiguration.OutlinePixel = 1;
            this.buttonConfiguration.RepeatInterval = 200;
            this.buttonConfiguration.RepeatIntervalAccelerate = null;
            this.buttonConfiguration.SafeInterval = 200;
            this.buttonConfiguration.Size = new System.Drawing.Size(90, 57);
            this.buttonConfiguration.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonConfiguration.TabIndex = 7;
            this.buttonConfiguration.TextColor = System.Drawing.Color.Black;
            this.buttonConfiguration.TextDownColor = System.Drawing.Color.White;
            this.buttonConfiguration.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonConfiguration.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonConfiguration.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonConfiguration.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonConfiguration.UpImage")));
            this.buttonConfiguration.Click += new System.EventHandler(this.buttonConfiguration_Click);
            // 
            // labelUserLevel
            // 
            this.labelUserLevel.BackPictureBox = this.smartForm1;
            this.labelUserLevel.BackPictureBox1 = null;
            this.labelUserLevel.BackPictureBox2 = null;
            this.labelUserLevel.BorderColor = System.Drawing.Color.LightGray;
            this.labelUserLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUserLevel.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelUserLevel.ForeColor = System.Drawing.Color.Red;
            this.labelUserLevel.InitVisible = true;
            this.labelUserLevel.LineSpacing = 0F;
            this.labelUserLevel.Location = new System.Drawing.Point(614, 34);
            this.labelUserLevel.Name = "labelUserLevel";
            this.labelUserLevel.Size = new System.Drawing.Size(90, 20);
            this.labelUserLevel.TabIndex = 469;
            this.labelUserLevel.Text = "L1-Developer";
            this.labelUserLevel.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelUserLevel.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUserLevel.Wordwrap = false;
            // 
            // labelTitleRoot
            // 
            this.labelTitleRoot.BackPictureBox = this.smartForm1;
            this.labelTitleRoot.BackPictureBox1 = null;
            this.labelTitleRoot.BackPictureBox2 = null;
            this.labelTitleRoot.BorderColor = System.Drawing.Color.Black;
            this.labelTitleRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleRoot.Font = new System.Drawing.Font("새굴림", 20F, System.Drawing.FontStyle.Bold);
            this.labelTitleRoot.ForeColor = System.Drawing.Color.White;
            this.labelTitleRoot.InitVisible = true;
            this.labelTitleRoot.LineSpacing = 0F;
            this.labelTitleRoot.Location = new System.Drawing.Point(13, 9);
            this.labelTitleRoot.Name = "labelTitleRoot";
            this.labelTitleRoot.Size = new System.Drawing.Size(584, 40);
            this.labelTitleRoot.TabIndex = 471;
            this.labelTitleRoot.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleRoot.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleRoot.Wordwrap = false;
            // 
            // pictureBoxStart
            // 
            this.pictureBoxStart.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStart.Image")));
            this.pictureBoxStart.Location = new System.Drawing.Point(710, 0);
            this.pictureBoxStart.Name = "pictureBoxStart";
            this.pictureBoxStart.Size = new System.Drawing.Size(90, 60);
            this.pictureBoxStart.Click += new System.EventHandler(this.pictureBoxStart_Click);
            // 
            // pictureBoxStop
            // 
            this.pictureBoxStop.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStop.Image")));
            this.pictureBoxStop.Location = new System.Drawing.Point(710, 0);
            this.pictureBoxStop.Name = "pictureBoxStop";
            this.pictureBoxStop.Size = new System.Drawing.Size(90, 60);
            this.pictureBoxStop.Click += new System.EventHandler(this.pictureBoxStop_Click);
            // 
            // labelUserID
            // 
            this.labelUserID.BackPictureBox = this.smartForm1;
            this.labelUserID.BackPictureBox1 = null;
            this.labelUserID.BackPictureBox2 = null;
            this.labelUserID.BorderColor = System.Drawing.Color.LightGray;
            this.labelUserID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelUserID.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelUserID.ForeColor = System.Drawing.Color.Red;
            this.labelUserID.InitVisible = true;
            this.labelUserID.LineSpacing = 0F;
            this.labelUserID.Location = new System.Drawing.Point(614, 8);
            this.labelUserID.Name = "labelUserID";
            this.labelUserID.Size = new System.Drawing.Size(90, 20);
            this.labelUserID.TabIndex = 473;
            this.labelUserID.Text = "L1-Developer";
            this.labelUserID.TextHAlign = SmartX.SmartLabel.TextHorAlign.Middle;
            this.labelUserID.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelUserID.Wordwrap = false;
            // 
            // buttonHiddenMenu
            // 
            this.buttonHiddenMenu.BackPictureBox = null;
            this.buttonHiddenMenu.BackPictureBox1 = null;
            this.buttonHiddenMenu.BackPictureBox2 = null;
            this.buttonHiddenMenu.ButtonColor = System.Drawing.Color.Gray;
            this.buttonHiddenMenu.ButtonImageAutoSize = true;
            this.buttonHiddenMenu.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonHiddenMenu.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonHiddenMenu.DisableImage")));
            this.buttonHiddenMenu.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonHiddenMenu.DownImage")));
            this.buttonHiddenMenu.GroupID = 0;
            this.buttonHiddenMenu.InitVisible = true;
            this.buttonHiddenMenu.Location = new System.Drawing.Point(710, 472);
            this.buttonHiddenMenu.Mode = SmartX.SmartButton.BUTTONMODE.NORMAL;
            this.buttonHiddenMenu.Name = "buttonHiddenMenu";
            this.buttonHiddenMenu.NestedClickEventPrevent = false;
            this.buttonHiddenMenu.OutlinePixel = 1;
            this.buttonHiddenMenu.RepeatInterval = 200;
            this.buttonHiddenMenu.RepeatIntervalAccelerate = null;
            this.buttonHiddenMenu.SafeInterval = 2000;
            this.buttonHiddenMenu.Size = new System.Drawing.Size(90, 57);
            this.buttonHiddenMenu.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.HIDDEN;
            this.buttonHiddenMenu.TabIndex = 477;
            this.buttonHiddenMenu.Text = "       ";
            this.buttonHiddenMenu.TextColor = System.Drawing.Color.Black;
            this.buttonHiddenMenu.TextDownColor = System.Drawing.Color.White;
            this.buttonHiddenMenu.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonHiddenMenu.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonHiddenMenu.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonHiddenMenu.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonHiddenMenu.UpImage")));
            this.buttonHiddenMenu.Click += new System.EventHandler(this.buttonHiddenMenu_Click);
            // 
            // FormMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.buttonHiddenMenu);
            this.Controls.Add(this.labelUserID);
            this.Controls.Add(this.pictureBoxStop);
            this.Controls.Add(this.pictureBoxStart);
            this.Controls.Add(this.labelTitleRoot);
            this.Controls.Add(this.labelUserLevel);
            this.Controls.Add(this.buttonConfiguration);
            this.Controls.Add(this.buttonMain);
            this.Controls.Add(this.buttonBasic);
            this.Controls.Add(this.buttonSystem);
            this.Controls.Add(this.buttonEquipment);
            this.Controls.Add(this.buttonInformation);
            this.Controls.Add(this.smartForm1);
            this.Name = "FormMenu";
            this.Text = "FormMenu";
            ((System.ComponentModel.ISupportInitialize)(this.smartForm1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
