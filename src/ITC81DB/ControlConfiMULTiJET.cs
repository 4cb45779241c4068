/*
 * Shows and edits the MULTiJET slave address for the serial port chosen in the parent menu: COM1,
 * COM3 or COM4. The constructor builds the designer layout, stores the parent menu form, then
 * picks a language-specific background image. DisplayRefresh copies the stored address for the
 * given port into the label. Tapping the label opens a numeric keypad and checks that the entry is
 * between 1 and 255. It then writes the value into the per-port field of SystemConfig2 chosen by
 * the parent's current menu and saves configuration file 2. SystemConfig2 holds the address; the
 * label only mirrors it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

using SmartX;
using static ITC81DB.DataStore;
using ITC81DB.Forms;
using ITC81DB.DialogForms;

namespace ITC81DB
{
    public partial class ControlConfiMULTiJET : UserControl
    {                      
        // Private
        private FormMenu m_ParentForm;

        public ControlConfiMULTiJET(FormMenu parent)
        {
            InitializeComponent();

            // ParentForm must be set before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.
            ParentForm = parent;         
            InitializeDesign();
            DefaultSetting();
        }
      
        public FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            private set
            {
                m_ParentForm = value;
            }
        }

        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 myImage = new ITC81DB_ImageDll.Class1();

            // Czech keeps the image loaded from resources by InitializeComponent, and any unlisted
            // language gets the same image as English.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.IC_BE_SERIAL_RS232));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.IC_BE_Chandler_CN_SERIAL_RS232));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.IC_BE_Chandler_RS_SERIAL_RS232));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.IC_BE_Chandler_DE_SERIAL_RS232));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.IC_BE_Chandler_ES_SERIAL_RS232));
            }
            else
            {
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.IC_BE_SERIAL_RS232));
            }
        }

        private void DefaultSetting()
        {      
        }

        /// <summary>
        /// Any menu other than the three serial ports leaves the label text unchanged.
        /// </summary>
        public void DisplayRefresh(MenuBottomConfiguration menu)
        {
            if (menu == MenuBottomConfiguration.SerialCOM1)
            {
                labelSlaveAddress.Text = ParentForm.ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM1.ToString();
            }
            else if (menu == MenuBottomConfiguration.SerialCOM3)
            {
                labelSlaveAddress.Text = ParentForm.ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM3.ToString();
            }
            else if (menu == MenuBottomConfiguration.SerialCOM4)
            {
                labelSlaveAddress.Text = ParentForm.ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM4.ToString();
            }
        }

        private void labelSlaveAddress_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dfm = new DialogFormNumKeyPad(labelSlaveAddress.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dfm.ShowDialog() == DialogResult.OK)
            {
                // An entry outside 1 to 255, such as 0 or 300, shows a message and returns before
                // the label or configuration changes. An entry of 58 passes and is stored.
                if (dfm.IntValue < 1 || dfm.IntValue > 255)
                {
                    DialogFormMessage dfmMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dfmMessage.ShowDialog();
                    return;
                }

                // The label is updated before the port is resolved. If the current menu is none of
                // the three ports, the label shows the new value and file 2 is still saved with no
                // field changed.
                this.labelSlaveAddress.Text = dfm.StringValue;

                // The target port comes from the parent's current menu at click time, not from the
                // value last passed to DisplayRefresh.
                MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
                if (menu == MenuBottomConfiguration.SerialCOM1)
                {
                    ParentForm.ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM1 = dfm.IntValue;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM3)
                {
                    ParentForm.ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM3 = dfm.IntValue;
                }
                else if (menu == MenuBottomConfiguration.SerialCOM4)
                {
                    ParentForm.ParentForm.SystemConfig2.MULTiJETSlaveAddressCOM4 = dfm.IntValue;
                }

                // System Configuration File2 Save
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            }
        }
    }
}
