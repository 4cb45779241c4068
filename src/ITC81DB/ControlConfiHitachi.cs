/*
 * A settings panel for two per-port serial options: a room number limited to 1 to 9 and an on/off
 * toggle for how blanks are handled, kept separately for COM1, COM3 and COM4 in SystemConfig2 of
 * the form reached through ParentForm.ParentForm. The constructor builds the controls, stores the
 * parent and then applies language-specific images and captions. DisplayRefresh copies the
 * selected port's stored values into the label and toggle. Each click handler writes its edit into
 * the field for the port that ParentForm.CurrentConfigurationMenu reports at that moment, then
 * saves the whole SystemConfig2 through SaveSystemConfigurationFile2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_ImageDll;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using InModbus;
using static ITC81DB.DataStore;
using SmartX;

namespace ITC81DB
{
    public partial class ControlConfiHitachi : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. Everything this control reads or saves goes through
        /// ParentForm.ParentForm, so it must be set before any other member runs.
        /// </summary>
        private FormMenu m_ParentForm;

        public ControlConfiHitachi(FormMenu parent)
        {
            // InitializeComponent has to run first, because InitializeDesign assigns images and
            // text to the controls it creates.
            InitializeComponent();

            // The parent must be stored before InitializeDesign, which reads the language from
            // ParentForm.ParentForm.SystemConfig1 and would fail on a null parent.
            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        #region Property ..............................................................................................
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Method ................................................................................................
        /// <summary>
        /// Picks the toggle's up/down images, the background image and both captions from the
        /// configured language; the language is checked once per branch in a fixed order.
        /// </summary>
        public void InitializeDesign()
        {
            Class1 imageDLL = new Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                buttonBlank.DownImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBON_EN_103X36));
                buttonBlank.UpImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBOFF_EN_103X36));
                smartGroupBox1.Image = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.COMMON_BG_CONTENT_DARK_710X253));
                labelTitleRoomNumber.Text = "Room number setting(1~9)";
                labelTitleBlank.Text = "Blank(ON : None, OFF : Space)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                buttonBlank.DownImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBON_CH_103X36));
                buttonBlank.UpImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBOFF_CH_103X36));
                smartGroupBox1.Image = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.DLG_BG_FRAME_710X253));
                labelTitleRoomNumber.Text = "房间号设定(1~9)";
                labelTitleBlank.Text = "空白(开 : 不使用, 关闭 : 空白)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                buttonBlank.DownImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBON_RU_103X36));
                buttonBlank.UpImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBOFF_RU_103X36));
                smartGroupBox1.Image = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.COMMON_BG_CONTENT_DARK_RU_710X253));
                labelTitleRoomNumber.Text = "Установка номера комнаты(1~9)";
                labelTitleBlank.Text = "Пусто (ВКЛ : Нет, ВЫКЛ : Пробел)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                buttonBlank.DownImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBON_GE_103X36));
                buttonBlank.UpImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBOFF_GE_103X36));
                smartGroupBox1.Image = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.COMMON_BG_CONTENT_DARK_GE_710X253));
                labelTitleRoomNumber.Text = "Einstellung der Zimmernummer(1~9)";
                labelTitleBlank.Text = "Leer(EIN: Keine, AUS: Leerzeichen)";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish reuses the English toggle images and the same background as English;
                // only the captions differ.
                buttonBlank.DownImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBON_EN_103X36));
                buttonBlank.UpImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBOFF_EN_103X36));
                smartGroupBox1.Image = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.COMMON_BG_CONTENT_DARK_710X253));
                labelTitleRoomNumber.Text = "Configuración del número de la habitación (1 ~ 9)";
                labelTitleBlank.Text = "En blanco (en: ninguno, apagado: espacio)";
            }
            else
            {
                // Any language not matched above lands here: English toggle images with the Korean
                // background and Korean captions.
                buttonBlank.DownImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBON_EN_103X36));
                buttonBlank.UpImage = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.WTBOFF_EN_103X36));
                smartGroupBox1.Image = new Bitmap(imageDLL.GetImage(Class1.ButtonImages.COMMON_BG_CONTENT_DARK_KOR_710X253));
                labelTitleRoomNumber.Text = "방 번호 설정(1~9)";
                labelTitleBlank.Text = "빈 칸 처리(ON : None, OFF : Space)";
            }
        }

        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Shows the stored settings for the given port. For any menu value other than SerialCOM1,
        /// SerialCOM3 or SerialCOM4, nothing changes and the controls keep whatever they showed
        /// before.
        /// </summary>
        public void DisplayRefresh(MenuBottomConfiguration menu)
        {
            if (menu == MenuBottomConfiguration.SerialCOM1)
            {
                labelRoomNumber.Text = ParentForm.ParentForm.SystemConfig2.HitachiRoomNumberCOM1.ToString();
                if (ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1)
                {
                    // Down means the stored flag is true, which is the ON state shown in the
                    // caption; up means false.
                    buttonBlank.ButtonDown();
                }
                else
                {
                    buttonBlank.ButtonUp();
                }
            }
            else if (menu == MenuBottomConfiguration.SerialCOM3)
            {
                labelRoomNumber.Text = ParentForm.ParentForm.SystemConfig2.HitachiRoomNumberCOM3.ToString();
                if (ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3)
                {
                    buttonBlank.ButtonDown();
                }
                else
                {
                    buttonBlank.ButtonUp();
                }
            }
            else if (menu == MenuBottomConfiguration.SerialCOM4)
            {
                labelRoomNumber.Text = ParentForm.ParentForm.SystemConfig2.HitachiRoomNumberCOM4.ToString();
                if (ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4)
                {
                    buttonBlank.ButtonDown();
                }
                else
                {
                    buttonBlank.ButtonUp();
                }
            }
        }

        #endregion

        #region Control Event

        private void labelRoomNumber_Click(object sender, EventArgs e)
        {
            // Opens the numeric keypad seeded with the current label text. Nothing changes unless
            // the dialog returns OK.
            DialogFormNumKeyPad dlgForm = new DialogFormNumKeyPad(labelRoomNumber.Text, 1, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                #region 범위 체크
                // Rejects values outside 1 to 9: entering 0 or 10 shows a message and returns,
                // leaving both the label and the configuration unchanged, while 1 or 9 passes.
                if (dlgForm.doubleValue < 1 || dlgForm.doubleValue > 9)
                {
                    DialogFormMessage dlg1 = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dlg1.ShowDialog();
                    return;
                }
                #endregion

                // The label takes the keypad's string result, while the stored setting below takes
                // its integer result.
                labelRoomNumber.Text = dlgForm.StringValue;

                Helper.StringZeroFillDigits4(labelRoomNumber.Text);
                // The target port is read when the edit is confirmed, so the value goes to
                // whichever configuration menu is current at that point.
                MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

                if (menu == MenuBottomConfiguration.SerialCOM1)
                {
                    ParentForm.ParentForm.SystemConfig2.HitachiRoomNumberCOM1 = dlgForm.IntValue;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM3)
                {
                    ParentForm.ParentForm.SystemConfig2.HitachiRoomNumberCOM3 = dlgForm.IntValue;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM4)
                {
                    ParentForm.ParentForm.SystemConfig2.HitachiRoomNumberCOM4 = dlgForm.IntValue;
                }
                // Saves the whole SystemConfig2. This also runs when the current menu matched none
                // of the three ports, in which case no field was changed first.
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            }
        }
        /// <summary>
        /// The button is in toggle mode, so its status is read after the click has flipped it: DOWN
        /// stores true (ON) and anything else stores false (OFF), for the port that is current.
        /// </summary>
        private void buttonBlank_Click(object sender, EventArgs e)
        {
            MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            if (buttonBlank.ButtonStatus == SmartButton.BUTSTATUS.DOWN)
            {
                //Blank ON
                if (menu == MenuBottomConfiguration.SerialCOM1)
                {
                    ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1 = true;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM3)
                {
                    ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3 = true;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM4)
                {
                    ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4 = true;
                }
            }
            else
            {
                //Blank OFF
                if (menu == MenuBottomConfiguration.SerialCOM1)
                {
                    ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM1 = false;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM3)
                {
                    ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM3 = false;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM4)
                {
                    ParentForm.ParentForm.SystemConfig2.IsHitachiBlankToNoneCOM4 = false;
                }
            }
            // Saved on every click, so each toggle change is written right away, whichever branch
            // ran.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        #endregion
    }
}
