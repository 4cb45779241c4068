/*
 * A settings screen for choosing between the automatic and manual judgment screens and for
 * changing the current product number. The constructor builds the designer layout, stores the
 * owning FormMenu, and then replaces the button images to match the configured language.
 * DisplayRefresh marks this screen as current on the top-level form, switches to system-setting
 * mode, redraws the title and shows the configured product number. The product button takes a
 * number from a keypad, checks it against 1..ProductCount and hands it to the top-level form. The
 * two mode buttons refresh a sibling screen held by FormMenu and bring it to the front. Almost all
 * state is reached through ParentForm.ParentForm, so the parent must be set before any of this
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemJudgmentSelect : UserControl
    {
        /// <summary>
        /// Owning menu form, passed to the constructor and stored once through the private setter
        /// of ParentForm.
        /// </summary>
        private FormMenu m_ParentForm;
        #region ===================Constructor,Dispose Declare=================
        /// <summary>
        /// Chooses Disable, Down and Up images for all three buttons from the configured language.
        /// The Czech branch sets nothing, so the images loaded from the designer resources stay.
        /// Russian and Spanish, like the fallback branch, use the English part-number images. Any
        /// language not tested here gets English part-number images with French mode images.
        /// </summary>
        public void InitializeDesign()
        {
            // A new image library object is created on every call and used only within this
            // method.
            ITC81DB_ImageDll.Class1 mImageLib = new ITC81DB_ImageDll.Class1();
            // The language is read through ParentForm.ParentForm, so m_ParentForm must already be
            // assigned, as the constructor does; with it unset this line throws a
            // NullReferenceException.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Each image returned by the library is wrapped in a new Bitmap before it is
                // assigned to the button.
                this.buttonItemNo.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_Off));
                this.buttonItemNo.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_On));
                this.buttonItemNo.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo));
                this.buttonAutoMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_AutoMode_Off));
                this.buttonAutoMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_AutoMode_On));
                this.buttonAutoMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_AutoMode));
                this.buttonManualMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_ManualMode_Off));
                this.buttonManualMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_ManualMode_On));
                this.buttonManualMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_ManualMode));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.buttonItemNo.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_PartNo_Off));
                this.buttonItemNo.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_PartNo_On));
                this.buttonItemNo.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_PartNo));
                this.buttonAutoMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_AutoMode_Off));
                this.buttonAutoMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_AutoMode_On));
                this.buttonAutoMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_AutoMode));
                this.buttonManualMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_ManualMode_Off));
                this.buttonManualMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_ManualMode_On));
                this.buttonManualMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Chinese_Set_ManualMode));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian pairs the English part-number images with Russian auto and manual mode
                // images.
                this.buttonItemNo.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_Off));
                this.buttonItemNo.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_On));
                this.buttonItemNo.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo));
                this.buttonAutoMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_Set_AutoMode_Off));
                this.buttonAutoMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_Set_AutoMode_On));
                this.buttonAutoMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_Set_Automode));
                this.buttonManualMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_Set_ManualMode_Off));
                this.buttonManualMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_Set_ManualMode_On));
                this.buttonManualMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Russian_Set_ManualMode));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.buttonItemNo.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_PartNo_Off));
                this.buttonItemNo.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_PartNo_On));
                this.buttonItemNo.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_PartNo));
                this.buttonAutoMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_AutoMode_Off));
                this.buttonAutoMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_AutoMode_On));
                this.buttonAutoMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_AutoMode));
                this.buttonManualMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_ManualMode_Off));
                this.buttonManualMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_ManualMode_On));
                this.buttonManualMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.German_Set_ManualMode));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Spanish uses the English images for all three buttons.
                this.buttonItemNo.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_Off));
                this.buttonItemNo.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_On));
                this.buttonItemNo.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo));
                this.buttonAutoMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_AutoMode_Off));
                this.buttonAutoMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_AutoMode_On));
                this.buttonAutoMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_AutoMode));
                this.buttonManualMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_ManualMode_Off));
                this.buttonManualMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_ManualMode_On));
                this.buttonManualMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_ManualMode));
            }
            else
            {
                // Fallback for every other language: English part-number images plus French mode
                // images.
                this.buttonItemNo.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_Off));
                this.buttonItemNo.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo_On));
                this.buttonItemNo.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.English_Set_PartNo));
                this.buttonAutoMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_Set_AutoMode_Off));
                this.buttonAutoMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_Set_AutoMode_On));
                this.buttonAutoMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_Set_AutoMode));
                this.buttonManualMode.DisableImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_Set_ManualMode_Off));
                this.buttonManualMode.DownImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_Set_ManualMode_On));
                this.buttonManualMode.UpImage = new Bitmap(mImageLib.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.French_Set_ManualMode));
            }
        }

        /// <summary>
        /// This declaration hides the inherited ContainerControl.ParentForm, so inside this class
        /// ParentForm means the FormMenu passed to the constructor, not the containing Form.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// The order matters: InitializeComponent creates the buttons, and the parent must be
        /// stored before InitializeDesign, which reads the language through it.
        /// </summary>
        public ControlCenterSystemJudgmentSelect(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();

        }
        #endregion

        #region =================Control Virtual Function===================
        /// <summary>
        /// Shows pItem.Number on the product button and writes Text only when it differs. For
        /// example, with Number 7 and the text already "7", nothing is assigned.
        /// </summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem)
        {
            string buf = "";
            buf = pItem.Number.ToString();
            if (this.buttonItemNo.Text != buf) 
                this.buttonItemNo.Text = buf;
        }

        /// <summary>
        /// Records this screen as the current display before switching mode and redrawing the
        /// title, so DisplayTitleRoot sees the updated status. It then shows the product number
        /// from the system configuration rather than from a ProductItem.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemJudgmentSelect;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.SystemSetting);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            buttonItemNo.Text = ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString( );
        }
        #endregion

        #region ============EventHandler=================

        /// <summary>
        /// Opens the numeric keypad seeded with the button's current text. On OK it either reports
        /// the valid range or sends the chosen product number to the top-level form.
        /// </summary>
        private void buttonItemNo_Click(object sender, EventArgs e)
        {
            string msg = "";
            DialogForms.DialogFormNumKeyPad form = new DialogForms.DialogFormNumKeyPad(this.buttonItemNo.Text, 4, 0, false,ParentForm.ParentForm.SystemConfig1.Language);
         
            // Any result other than OK leaves the button text and the product unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {

                // The range check uses doubleValue. For example, with ProductCount 1000, the
                // entries 0 and 1001 are rejected and "1 ~ 1000" is shown, while 1 through 1000
                // are accepted.
                if (form.doubleValue < 1 || form.doubleValue > ParentForm.ParentForm.ProductCount)
                {
                    msg = String.Format("1 ~ {0}", ParentForm.ParentForm.ProductCount);

                    // The first constructor argument, 1, is passed through as it stands, together
                    // with the language and the range text.
                    DialogForms.DialogFormMessage msgForm = new DialogForms.DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language,msg);

                    msgForm.ShowDialog();
                    
                }
                else
                {
                    // The entered text is replaced right away by "**". The button therefore shows
                    // "**" until UpdateCurrentProductDisplay or DisplayRefresh writes a number
                    // again.
                    this.buttonItemNo.Text = form.StringValue;
                    this.buttonItemNo.Text = "**";
                    
                    // IntValue is passed, although the range was checked on doubleValue.
                    ParentForm.ParentForm.TransferProductParameter(form.IntValue);
                }
                
            }

        }
        /// <summary>
        /// Refreshes the automatic judgment screen with the current system status before raising
        /// it, so it is up to date when it becomes visible.
        /// </summary>
        private void buttonAutoMode_Click(object sender, EventArgs e)
        {
            ParentForm.CenterSystemJudgmentAuto.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);

            ParentForm.CenterSystemJudgmentAuto.BringToFront();
        }

        /// <summary>
        /// Same sequence as the automatic button, for the manual judgment screen held by FormMenu.
        /// </summary>
        private void buttonManualMode_Click(object sender, EventArgs e)
        {
            ParentForm.CenterSystemJudgmentManual.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
           
            ParentForm.CenterSystemJudgmentManual.BringToFront();
        }
        #endregion
    }
}
