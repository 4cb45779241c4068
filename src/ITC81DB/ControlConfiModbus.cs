/*
 * Lets the user edit the Modbus role, slave ID and start address for whichever port the parent
 * configuration menu is showing (COM1, COM3, COM4 or Ethernet). All settings live in the
 * grandparent form, reached through ParentForm.ParentForm, in SystemConfig1, SystemConfig2 and
 * SystemConfig3. DisplayRefresh reads the stored communication modes to pick the role and decide
 * which rows are shown, and the Addon methods place and fill those rows. Keypad edits and role
 * changes are checked, written into the field for the current menu and saved to file at once. Code
 * that sets the role combo itself first detaches comboBoxRole_SelectedIndexChanged, so the handler
 * only reacts to the user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static ITC81DB.DataStore;
using ITC81DB.Forms;
using ITC81DB.DialogForms;

namespace ITC81DB
{
    public partial class ControlConfiModbus : UserControl
    {
        #region 생성 및 소멸자
        /// <summary>
        /// The order matters: the designer controls must exist, ParentForm must be set before
        /// InitializeDesign reads the language through it, and DefaultSetting must fill the combo
        /// before DisplayRefresh sets an index. A null parent makes InitializeDesign throw a
        /// NullReferenceException.
        /// </summary>
        public ControlConfiModbus(FormMenu parent)
        {
            InitializeComponent();

            this.ParentForm = parent as FormMenu;

            this.InitializeDesign();
            this.DefaultSetting();
        }
        #endregion

        #region 윈도우 프로퍼티 필드
        /// <summary>
        /// Holds the owning menu form. The private setter means only the constructor assigns it.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// The form behind this property holds, as its own ParentForm, the system configs, the main
        /// display and the save methods used throughout this control.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Picks the group box background and the second description line by language. Czech
        /// changes only the text and keeps the designer image. Spanish reuses the English image.
        /// Any language not listed falls through to the Korean image and text. Each call creates a
        /// new Bitmap from the image library.
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 images = new ITC81DB_ImageDll.Class1();

            if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.engConfiModbus));
                this.labelDiscription2.Text = "- Master(Client) : 16(Write on judgment), Slave(Server) : 04(Send on Master request)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.chnConfiModbus));
                this.labelDiscription2.Text = "- Master(Client) : 16(Write on judgment), Slave(Server) : 04(Send on Master request)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                this.labelDiscription2.Text = "- Master(Client) : 16(Write on judgment), Slave(Server) : 04(Send on Master request)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.rusConfiModbus));
                this.labelDiscription2.Text = "- Master(Client) : 16(Write on judgment), Slave(Server) : 04(Send on Master request)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.gerConfiModbus));
                this.labelDiscription2.Text = "- Master(Client) : 16(Write on judgment), Slave(Server) : 04(Send on Master request)";
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                this.smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.engConfiModbus));
                this.labelDiscription2.Text = "- Master(Client) : 16(Write on judgment), Slave(Server) : 04(Send on Master request)";
            }
            else
            {
                this.smartGroupBox1.Image = new Bitmap(images.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.korConfiModbus));
                this.labelDiscription2.Text = "- Master(Client) : 16(중량판정 시), Slave(Server) : 04(Master 읽기 요청 시)";
            }
        }
        /// <summary>
        /// The order of the items sets the index mapping used everywhere else: 0 is Slave and pairs
        /// with function 04, and 1 is Master and pairs with function 16. Clearing first keeps a
        /// second call from adding duplicate items.
        /// </summary>
        private void DefaultSetting()
        {
            this.comboBoxRole.Items.Clear();
            this.comboBoxRole.Items.Add("Slave");
            this.comboBoxRole.Items.Add("Master");
        }
        #endregion

        #region 외부 윈도우 이벤트 설정
        public void SerialDefaultSettings()
        {
            // Passes false to the main display's Modbus icon method, where the RTU and OPC setups
            // pass true.
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainBottomModbusIconAdd(false);
        }
        public void ModbusRTUDefaultSettings()
        {
            // Turns editing back on for the two controls that OPCSettings locks.
            this.comboBoxRole.Enabled = true;
            this.labelSlaveID.Enabled = true;
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainBottomModbusIconAdd(true);
        }
        /// <summary>
        /// Forces the slave role for the OPC case while the handler is detached, so this index
        /// change neither relays the layout nor saves on its own.
        /// </summary>
        public void OPCSettings()
        {
            this.comboBoxRole.SelectedIndexChanged -= new System.EventHandler(this.comboBoxRole_SelectedIndexChanged);
            //
            this.comboBoxRole.SelectedIndex = (int)modbusrtu.ModbusSlave;
            this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction = (int)modbusrtu.ModbusSlave;

            this.comboBoxRole.SelectedIndexChanged += new System.EventHandler(this.comboBoxRole_SelectedIndexChanged);
            // The combo is locked only after the handler is reattached, so the user cannot change
            // the role back.
            this.comboBoxRole.Enabled = false;

            // The slave ID is reset to 1 only for the serial menu currently shown. On any other
            // menu no field changes, but the label below still shows 1.
            if(this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1)
            {
                this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM1 = 1;
            }
            else if (this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3)
            {
                this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM3 = 1;
            }
            else if (this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4)
            {
                this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM4 = 1;
            }

            this.labelSlaveID.Text = "1";
            this.labelSlaveID.Enabled = false;

            // Saves SystemConfig2 so the forced role and slave ID persist.
            this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
            this.ParentForm.ParentForm.ChildFormMainDisplay.MainBottomModbusIconAdd(true);
        }
        #endregion      

        #region Display 조정
        /// <summary>
        /// Shows the slave ID row and hides the start address row. The label values are left as
        /// they are.
        /// </summary>
        public void ModbusRTU04Addon()
        {
            this.labelFunctions.Text = "04: Read input register";

            this.SlaveIDControlVisible(true);
            this.StartAddressControlVisible(false);
        }
        public void ModbusRTU16Addon(MenuBottomConfiguration menu)
        {
            this.labelFunctions.Text = "16: Write multiple register";
            // Moves the start address row back to y=116, under the slave ID row at y=80.
            // ModbusTCP16Addon moves it up to y=80, so without this step the two rows would
            // overlap.
            this.labelTitleStartAddress.Location = new System.Drawing.Point(134, 116);
            this.labelStartAddress.Location = new System.Drawing.Point(288, 116);
            
            this.SlaveIDControlVisible(true);
            this.StartAddressControlVisible(true);
            // Loads the slave ID and start address for the given port. A menu other than the three
            // serial ports leaves both labels unchanged.
            if (menu == MenuBottomConfiguration.SerialCOM1)
            {
                this.labelSlaveID.Text = this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM1.ToString();
                this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1.ToString();
            }
            else if (menu == MenuBottomConfiguration.SerialCOM3)
            {
                this.labelSlaveID.Text = this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM3.ToString();
                this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3.ToString();
            }
            else if (menu == MenuBottomConfiguration.SerialCOM4)
            {
                this.labelSlaveID.Text = this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM4.ToString();
                this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4.ToString();
            }
        }
        /// <summary>
        /// Hides both value rows, leaving only the role and function lines.
        /// </summary>
        public void ModbusTCP04Addon()
        {
            this.labelFunctions.Text = "04: Read input register";

            this.SlaveIDControlVisible(false);
            this.StartAddressControlVisible(false);

        }
        public void ModbusTCP16Addon()
        {
            this.labelFunctions.Text = "16: Write multiple register";
            // With the slave ID row hidden, the start address row moves up to y=80 to fill the
            // gap.
            this.labelTitleStartAddress.Location = new System.Drawing.Point(134, 80);
            this.labelStartAddress.Location = new System.Drawing.Point(288, 80);

            this.SlaveIDControlVisible(false);
            this.StartAddressControlVisible(true);
            this.labelStartAddress.Text = this.ParentForm.ParentForm.SystemConfig3.ModbusTCPStartAddress.ToString();
        }
        /// <summary>
        /// Applies one flag to both the title and the value label so they never show apart.
        /// </summary>
        private void SlaveIDControlVisible(bool visible)
        {
            if (visible == true)
            {
                this.labelTitleSlaveID.Visible = true;
                this.labelSlaveID.Visible = true;
            }
            else
            {
                this.labelTitleSlaveID.Visible = false;
                this.labelSlaveID.Visible = false;
            }
        }
        private void StartAddressControlVisible(bool visible)
        {
            if (visible == true)
            {
                this.labelTitleStartAddress.Visible = true;
                this.labelStartAddress.Visible = true;
            }
            else
            {
                this.labelTitleStartAddress.Visible = false;
                this.labelStartAddress.Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds the role and the layout from stored settings when the menu switches. The
        /// handler is detached for the whole method, so none of the index changes here trigger a
        /// save. Any stored function value set into the combo must be -1, 0 or 1, or the
        /// SelectedIndex assignment throws.
        /// </summary>
        public void DisplayRefresh(MenuBottomConfiguration menu)
        {
            this.comboBoxRole.SelectedIndexChanged -= new System.EventHandler(this.comboBoxRole_SelectedIndexChanged);

            if (menu == MenuBottomConfiguration.Ethernet)
            {
                // When Ethernet runs as Modbus master, the TCP function is forced to 0 (the 04
                // layout). This changes the value in memory only; this method writes no file.
                if (this.ParentForm.ParentForm.SystemConfig2.EthernetCommMode == (int)comunication.ModbusMaster)
                {
                    this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction = 0;
                    this.comboBoxRole.SelectedIndex = this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction;
                    this.ModbusTCP04Addon();
                }
                else 
                {
                    // Client maps to index 1 (Master, 16) and server to index 0 (Slave, 04). Any
                    // other mode keeps the stored value.
                    if (this.ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Client)
                    {
                        this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction = 1;
                    }
                    else if (this.ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Server)
                    {
                        this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction = 0;
                    }
                    // Example: with operation mode Client the function becomes 1, so the combo
                    // shows Master and ModbusTCP16Addon runs. Any other mode keeps the stored
                    // value and takes the matching branch below.
                    this.comboBoxRole.SelectedIndex = this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction;
                    if (this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction == 0)
                    {
                        this.ModbusTCP04Addon();
                    }
                    else
                    {
                        this.ModbusTCP16Addon();
                    }
                }
                // Hides the serial line parameter text, which does not apply to Ethernet.
                this.labelDiscription1.Visible = false;

                // On Ethernet the role always comes from the modes above and is never picked in
                // the combo.
                this.comboBoxRole.Enabled = false;
            }
            else
            {
                // If any of the three serial ports is a Modbus master, the role is forced to slave
                // and locked on every serial menu. For example, COM1 in master mode also locks the
                // combo while COM3 is shown. The RTU function is one shared field, while the slave
                // ID and start address are stored per port.
                if (this.ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode == (int)comunication.ModbusMaster || //Serial Modbus Master
                    this.ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == (int)comunication.ModbusMaster || //Serial Modbus Master
                    this.ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode == (int)comunication.ModbusMaster) //Serial Modbus Master
                {
                    this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction = (int)modbusrtu.ModbusSlave;
                    this.comboBoxRole.SelectedIndex = this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction;
                    this.comboBoxRole.Enabled = false;

                    this.ModbusRTU04Addon();
                }
                else
                {
                    // Otherwise the stored shared RTU function sets both the role and the layout,
                    // and the user may change it.
                    this.comboBoxRole.SelectedIndex = this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction;
                    this.comboBoxRole.Enabled = true;

                    if (this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                    {
                        this.ModbusRTU04Addon();
                    }
                    else
                    {
                        this.ModbusRTU16Addon(menu);
                    }
                }
                this.labelDiscription1.Visible = true;
            }
            // Reattached once, at the end, to match the detach at the top.
            this.comboBoxRole.SelectedIndexChanged += new System.EventHandler(this.comboBoxRole_SelectedIndexChanged);
        }
        #endregion

        #region Configuration 이벤트 함수
        /// <summary>
        /// Opens the numeric keypad with the current slave ID. A value outside 0 to 255 shows
        /// message 1 and returns with nothing changed. Otherwise the label takes the keypad's
        /// string and the config takes its integer value.
        /// </summary>
        private void labelSlaveID_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(
                this.labelSlaveID.Text,
                3, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if ((dialog.doubleValue < 0) || (dialog.doubleValue > 255))
                {
                    DialogFormMessage newdialog = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    newdialog.ShowDialog();
                    return;
                }
                this.labelSlaveID.Text = dialog.StringValue;

                // Only the three serial menus have a slave ID field. On any other menu the label
                // changes but no field does, yet SystemConfig2 is still saved.
                if(this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1)
                {
                    this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM1 = dialog.IntValue;
                }
                else if(this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3)
                {
                    this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM3 = dialog.IntValue;
                }
                else if(this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4)
                {
                    this.ParentForm.ParentForm.SystemConfig2.ModbusSlaveIDCOM4 = dialog.IntValue;
                }
                
                this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
            }
        }
        /// <summary>
        /// Same flow as the slave ID, with a range of 0 to 99999, and the result is saved to
        /// SystemConfig3.
        /// </summary>
        private void labelStartAddress_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(
                this.labelStartAddress.Text,
                5, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if ((dialog.doubleValue < 0) || (dialog.doubleValue > 99999))
                {
                    DialogFormMessage newdialog = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    newdialog.ShowDialog();
                    return;
                }
                this.labelStartAddress.Text = dialog.StringValue;

                if (this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM1)
                {
                    this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM1 = dialog.IntValue;
                }
                else if (this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM3)
                {
                    this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM3 = dialog.IntValue;
                }
                else if (this.ParentForm.CurrentConfigurationMenu() == MenuBottomConfiguration.SerialCOM4)
                {
                    this.ParentForm.ParentForm.SystemConfig3.ModbusRTUStartAddressCOM4 = dialog.IntValue;
                }
                else
                {
                    this.ParentForm.ParentForm.SystemConfig3.ModbusTCPStartAddress = dialog.IntValue;
                }

                this.ParentForm.ParentForm.SaveSystemConfigurationFile3(this.ParentForm.ParentForm.SystemConfig3);
            }
        }
        /// <summary>
        /// Runs only on user selection, since programmatic index changes happen with this handler
        /// detached. It stores the new index as the TCP or shared RTU function for the current
        /// menu, redraws the matching layout and saves SystemConfig2.
        /// </summary>
        private void comboBoxRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            MenuBottomConfiguration menu = this.ParentForm.CurrentConfigurationMenu();
            if(menu == MenuBottomConfiguration.Ethernet)
            {
                this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction = this.comboBoxRole.SelectedIndex;
                if (this.ParentForm.ParentForm.SystemConfig2.ModbusTCPSelectFunction == 0)
                {
                    this.ModbusTCP04Addon();                    
                }
                else
                {
                    this.ModbusTCP16Addon();
                }
            }
            else
            {
                this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction = this.comboBoxRole.SelectedIndex;
                if (this.ParentForm.ParentForm.SystemConfig2.ModbusRTUSelectFunction == 0)
                {
                    this.ModbusRTU04Addon();
                }
                else
                {
                    // The 16 layout also reloads that port's slave ID and start address labels
                    // from config.
                    this.ModbusRTU16Addon(menu);
                }
            }
            
            this.ParentForm.ParentForm.SaveSystemConfigurationFile2(this.ParentForm.ParentForm.SystemConfig2);
        }
        /// <summary>
        /// Accepts 0 to 9999 but only updates the label text. Nothing is stored in any config or
        /// saved. The designer starts this label and its title hidden.
        /// </summary>
        private void labelReadTimeout_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(
                this.labelReadTimeout.Text,
                4, 0, false,
                this.ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if ((dialog.doubleValue < 0) || (dialog.doubleValue > 9999))
                {
                    DialogFormMessage newdialog = new DialogFormMessage(1, this.ParentForm.ParentForm.SystemConfig1.Language);
                    newdialog.ShowDialog();
                    return;
                }
                this.labelReadTimeout.Text = dialog.StringValue;
            }
        }
        #endregion

    }
}
