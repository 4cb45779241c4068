/*
 * Shows a help page with four image buttons (time, product, data backup, data statistics) inside a
 * group box, and reports which one the user taps. The constructor needs a FormMenu whose own
 * ParentForm supplies the language, the user-group permission flags and the system status. It runs
 * in a fixed order: the designer builds the controls, InitializeDesign swaps each button's three
 * images for ones in the chosen language, and DefaultSetting sets the selection to Help. The owner
 * then calls UpdateMenuDisplay to enable buttons for the current user group, and DisplayRefresh to
 * mark this page as shown. All four buttons share one click handler, which maps the tapped button
 * to a DataStore.MenuBottomBasic value and passes it to FormMenu.DisplayBottomBasic.
 */
using System;
using System.Windows.Forms;
using ITC81DB.Forms;
using SmartX;
using ITC81DB_ImageDll;
using ButtonImages = ITC81DB_ImageDll.Class1.ButtonImages;

namespace ITC81DB.Controls
{
    public partial class ControlCenterBasicHelp : UserControl
    {

        #region "1. Form Definitions"
        //-----------------------------------------
        //  Parent Form
        //-----------------------------------------

        private FormMenu m_ParentForm;
        /// <summary>
        /// Because this property has the same name, it hides the ParentForm inherited from
        /// ContainerControl. Inside this class it returns the FormMenu given to the constructor,
        /// not a form found by walking up the parent chain. The setter is private, so only the
        /// constructor sets it. Code here reaches the top-level form through ParentForm.ParentForm.
        /// </summary>
        public FormMenu ParentForm
        { 
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// The entry chosen last. It starts as Help in DefaultSetting and is overwritten on every
        /// click before being passed to the parent menu.
        /// </summary>
        DataStore.MenuBottomBasic CurrentMenu;
 
        /// <summary>
        /// InitializeComponent must run first, because InitializeDesign sets images on buttons the
        /// designer creates. ParentForm must be set before InitializeDesign, because that method
        /// reads the language through ParentForm.ParentForm. A null parent therefore fails inside
        /// InitializeDesign, not at the assignment.
        /// </summary>
        public ControlCenterBasicHelp(FormMenu parent)
        {
            InitializeComponent();
            
            ParentForm = parent;

            //% Design
            InitializeDesign();

            //// Default 
            DefaultSetting();
        }
        #endregion
        #region "2. Design components"

        //% initial design
        public void InitializeDesign()
        {
            // One image factory serves every lookup below. Each image it returns is wrapped in a
            // new Bitmap, so every button state gets its own Bitmap object.
            ITC81DB_ImageDll.Class1 clsImageFactory = new ITC81DB_ImageDll.Class1();
            // The language is read again in each else-if, and exactly one branch runs. Each
            // non-empty branch sets the disable, down and up images of all four buttons. The Czech
            // branch is empty, so for Czech the buttons keep the images loaded from the designer
            // resources.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // English uses the _en images. The Time button gets its three states first.
                buttonTime.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_en_disable));
                buttonTime.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_en_down));
                buttonTime.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_en_up));

                // The Product button is given the images named "network", here and in every other
                // language branch.
                buttonProduct.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_en_disable));
                buttonProduct.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_en_down));
                buttonProduct.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_en_up));

                // The data backup images use the enum names spelled "datablackup", as the image
                // library defines them.
                buttonDataBackup.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_en_disable));
                buttonDataBackup.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_en_down));
                buttonDataBackup.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_en_up));

                buttonDataStatistics.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_en_disable));
                buttonDataStatistics.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_en_down));
                buttonDataStatistics.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_en_up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Chinese uses the _tw set, with the same button-to-image pairing as the English
                // branch.
                buttonTime.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_tw_disable));
                buttonTime.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_tw_down));
                buttonTime.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_tw_up));

                buttonProduct.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_tw_disable));
                buttonProduct.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_tw_down));
                buttonProduct.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_tw_up));

                buttonDataBackup.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_tw_disable));
                buttonDataBackup.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_tw_down));
                buttonDataBackup.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_tw_up));

                buttonDataStatistics.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_tw_disable));
                buttonDataStatistics.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_tw_down));
                buttonDataStatistics.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_tw_up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian uses the _ru set.
                buttonTime.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_ru_disable));
                buttonTime.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_ru_down));
                buttonTime.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_ru_up));

                buttonProduct.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_ru_disable));
                buttonProduct.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_ru_down));
                buttonProduct.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_ru_up));

                buttonDataBackup.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_ru_disable));
                buttonDataBackup.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_ru_down));
                buttonDataBackup.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_ru_up));

                buttonDataStatistics.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_ru_disable));
                buttonDataStatistics.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_ru_down));
                buttonDataStatistics.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_ru_up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German uses the _gr set.
                buttonTime.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_gr_disable));
                buttonTime.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_gr_down));
                buttonTime.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_gr_up));

                buttonProduct.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_gr_disable));
                buttonProduct.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_gr_down));
                buttonProduct.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_gr_up));

                buttonDataBackup.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_gr_disable));
                buttonDataBackup.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_gr_down));
                buttonDataBackup.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_gr_up));

                buttonDataStatistics.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_gr_disable));
                buttonDataStatistics.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_gr_down));
                buttonDataStatistics.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_gr_up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Spanish reuses the English _en images for all four buttons, so Spanish and
                // English screens look the same here.
                buttonTime.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_en_disable));
                buttonTime.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_en_down));
                buttonTime.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_en_up));

                buttonProduct.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_en_disable));
                buttonProduct.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_en_down));
                buttonProduct.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_en_up));

                buttonDataBackup.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_en_disable));
                buttonDataBackup.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_en_down));
                buttonDataBackup.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_en_up));

                buttonDataStatistics.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_en_disable));
                buttonDataStatistics.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_en_down));
                buttonDataStatistics.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_en_up));
            }
            else
            {
                // Any language not matched above, including values added to LanguageID later,
                // falls through to the _it image set.
                buttonTime.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_it_disable));
                buttonTime.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_it_down));
                buttonTime.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_time_it_up));

                buttonProduct.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_it_disable));
                buttonProduct.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_it_down));
                buttonProduct.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_network_it_up));

                buttonDataBackup.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_it_disable));
                buttonDataBackup.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_it_down));
                buttonDataBackup.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datablackup_it_up));

                buttonDataStatistics.DisableImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_it_disable));
                buttonDataStatistics.DownImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_it_down));
                buttonDataStatistics.UpImage = new System.Drawing.Bitmap(clsImageFactory.GetImage(ButtonImages.e_ButtonHelp_basic_datastatistics_it_up));
            }
        }

        /// <summary>
        /// Help is the starting selection. The click handler also falls back to Help when the
        /// sender matches none of the four buttons.
        /// </summary>
        private void DefaultSetting()
        {
            CurrentMenu = DataStore.MenuBottomBasic.Help;
        }
        
        #endregion

        #region "3. Update Display"

        /// <summary>
        /// Only status.CurrentUser.Group is read from the argument. The permission flags themselves
        /// come from ParentForm.ParentForm.CurrentUserGroup, so that object must be current before
        /// this is called. Each of the four listed groups sets all four buttons from its own flag
        /// set. Level4Developer turns everything on without reading any flags. A group value
        /// outside these five cases leaves every button's Enabled state as it was.
        /// </summary>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            switch (status.CurrentUser.Group)
            {
                case DataStore.UserGroup.Level1Operator:
                    // Example: a Level1 operator whose IsBasicTime is false and whose other three
                    // flags are true gets only buttonTime disabled.
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsBasicDataStatistics;
                    break;
                // Level2 uses the Level2 flag set, with the same four-property mapping as Level1.
                case DataStore.UserGroup.Level2Engineer:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsBasicDataStatistics;
                    break;
                // Level3 uses the Level3 flag set.
                case DataStore.UserGroup.Level3Manager:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsBasicDataStatistics;
                    break;
                // Developers always get all four buttons, whatever the stored flags say.
                case DataStore.UserGroup.Level4Developer:
                    buttonTime.Enabled = true;
                    buttonProduct.Enabled = true;
                    buttonDataBackup.Enabled = true;
                    buttonDataStatistics.Enabled = true;
                    break;
                // When no one is logged in, the NotLogin flags decide, so these buttons can still
                // be available before login.
                case DataStore.UserGroup.NotLogin:
                    buttonTime.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicTime;
                    buttonProduct.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicProduct;
                    buttonDataBackup.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicDataBackup;
                    buttonDataStatistics.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsBasicDataStatistics;
                    break;
            }
        }

        /// <summary>
        /// The status argument is not read. All state comes from
        /// ParentForm.ParentForm.CurrentSystemStatus. CurrentDisplay is set to BasicHelp before
        /// DisplayTitleRoot runs, so the status object passed in already carries BasicHelp when the
        /// title is built.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.BasicHelp;
            // Menu display mode is set on the top-level form before the title is drawn.
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

        }

        #endregion
        #region "4. Event Handler"
        /// <summary>
        /// The designer wires all four buttons to this handler. The sender is matched by reference
        /// against each button field. A sender that is not a SmartButton returns at once and leaves
        /// CurrentMenu unchanged.
        /// </summary>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // A cast with "as" yields null instead of throwing when the sender is of another type.
            // The null check below relies on this.
            SmartButton button = sender as SmartButton;
            if (button == null) return;
            // Example: tapping buttonDataBackup skips the first two tests, sets CurrentMenu to
            // DataBackup, and then calls DisplayBottomBasic(DataBackup).
            if (button == buttonTime)
                CurrentMenu = DataStore.MenuBottomBasic.Time;

            else if (button == buttonProduct)
                CurrentMenu = DataStore.MenuBottomBasic.Product;

            else if (button == buttonDataBackup)
                CurrentMenu = DataStore.MenuBottomBasic.DataBackup;

            else if (button == buttonDataStatistics)
                CurrentMenu = DataStore.MenuBottomBasic.DataStatistics;
            else
                CurrentMenu = DataStore.MenuBottomBasic.Help;
            // Runs on every valid click, even if the same button is tapped again and CurrentMenu
            // does not change. The parent FormMenu does the actual switch to the chosen page.
            ParentForm.DisplayBottomBasic(CurrentMenu);
        }
        #endregion
    }
}
