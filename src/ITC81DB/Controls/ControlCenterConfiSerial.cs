/*
 * Edits the mode and baud rate of whichever serial port the menu form currently names, and shows
 * the settings panel of the device on that port. DisplayRefresh and ChangeCommunicationMode fill
 * the combo boxes from SystemConfig1 through UpdateDisplay, with the change handlers detached so
 * that showing a value is never saved. A user's choice goes through ChangeMode or ChangeBaudrate,
 * which write SystemConfig1, save it to file, and close and reopen the port. UpdateDevicePanel
 * then hides every device panel and shows the one that matches. The three ports share one set of
 * controls, and CurrentConfigurationMenu decides which port's fields are read and written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Configuration > Serial(COM1/COM3/COM4). One panel serves the three ports; the port is the
    /// one FormMenu.CurrentConfigurationMenu() names. The user picks the communication mode and
    /// baud rate, both saved in SystemConfig1, and the port is reopened. Below them the device
    /// panel of the chosen mode is shown (Hitachi, Markoprint, Modbus RTU/OPC, MULTi-JET, user
    /// defined, or the barcode reader on COM3; the Printer its print per product on/off), and
    /// the last received text.
    /// </summary>
    public class ControlCenterConfiSerial : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleMode;
        private SmartLabel labelTitleBaudrate;
        private SmartLabel labelTitleReceive;
        private SmartLabel labelReceive;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.ComboBox comboBoxBaudrate;
        /// <summary>
        /// Stands in as the device panel for Printer mode. It sits in the same area as the other
        /// panels and is hidden and shown with them.
        /// </summary>
        private SmartCheckBox checkBoxPrintPerProduct;
        #endregion

        #region Member Variables
        /// <summary>
        /// The menu form. Its ParentForm is the main form, which owns SystemConfig1, SystemConfig2,
        /// the serial ports and their open and close methods.
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// Six device panels, one of which is shown at a time at (0, 217) below the port settings.
        /// </summary>
        public ControlConfiSerialBarcode ControlBarcode;
        public ControlConfiHitachi ControlHitachi;
        public ControlConfiMarkoPrint ControlMarkoprint;
        public ControlUserDefine ControlUserDefine;
        public ControlConfiModbus ControlModbusRTU;
        public ControlConfiMULTiJET ControlMultiJet;

        /// <summary>
        /// Setting 0 to 4 of SerialCOMxBaudRate, in the order FormMain.OpenSerialCOMx reads it.
        /// </summary>
        private static readonly string[] BaudrateNames = new string[] { "9600", "19200", "38400", "57600", "115200" };
        #endregion

        #region Templete 부분 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box covers only the top 217 pixels of the 470-pixel panel. The area below it
        /// is left for the device panel or the print checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelTitleMode = new SmartX.SmartLabel();
            this.labelTitleBaudrate = new SmartX.SmartLabel();
            this.labelTitleReceive = new SmartX.SmartLabel();
            this.labelReceive = new SmartX.SmartLabel();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.comboBoxBaudrate = new System.Windows.Forms.ComboBox();
            this.checkBoxPrintPerProduct = new SmartX.SmartCheckBox();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.labelTitleMode);
            this.smartGroupBox1.Controls.Add(this.comboBoxMode);
            this.smartGroupBox1.Controls.Add(this.labelTitleBaudrate);
            this.smartGroupBox1.Controls.Add(this.comboBoxBaudrate);
            this.smartGroupBox1.Controls.Add(this.labelTitleReceive);
            this.smartGroupBox1.Controls.Add(this.labelReceive);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 217);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // labelTitleMode
            // 
            this.SetTitleLabel(this.labelTitleMode, "labelTitleMode", "Mode", 60, 30);
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.comboBoxMode.Location = new System.Drawing.Point(260, 30);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(300, 40);
            this.comboBoxMode.TabIndex = 1;
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // labelTitleBaudrate
            // 
            this.SetTitleLabel(this.labelTitleBaudrate, "labelTitleBaudrate", "Baud rate", 60, 85);
            // 
            // comboBoxBaudrate
            // 
            this.comboBoxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudrate.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.comboBoxBaudrate.Location = new System.Drawing.Point(260, 85);
            this.comboBoxBaudrate.Name = "comboBoxBaudrate";
            this.comboBoxBaudrate.Size = new System.Drawing.Size(300, 40);
            this.comboBoxBaudrate.TabIndex = 2;
            this.comboBoxBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudrate_SelectedIndexChanged);
            // 
            // labelTitleReceive
            // 
            this.SetTitleLabel(this.labelTitleReceive, "labelTitleReceive", "Receive", 60, 140);
            // 
            // labelReceive
            // 
            this.labelReceive.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelReceive.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelReceive.ForeColor = System.Drawing.Color.White;
            this.labelReceive.Location = new System.Drawing.Point(260, 140);
            this.labelReceive.Name = "labelReceive";
            this.labelReceive.Size = new System.Drawing.Size(420, 40);
            this.labelReceive.Text = "";
            this.labelReceive.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelReceive.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            // 
            // checkBoxPrintPerProduct (Printer mode: one line per result)
            // 
            this.checkBoxPrintPerProduct.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.checkBoxPrintPerProduct.ForeColor = System.Drawing.Color.White;
            this.checkBoxPrintPerProduct.Location = new System.Drawing.Point(60, 230);
            this.checkBoxPrintPerProduct.Name = "checkBoxPrintPerProduct";
            this.checkBoxPrintPerProduct.Size = new System.Drawing.Size(500, 40);
            this.checkBoxPrintPerProduct.Text = "Print per product";
            this.checkBoxPrintPerProduct.Click += new System.EventHandler(this.checkBoxPrintPerProduct_Click);
            // 
            // ControlCenterConfiSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.Controls.Add(this.smartGroupBox1);
            this.Controls.Add(this.checkBoxPrintPerProduct);
            this.Name = "ControlCenterConfiSerial";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives the three title labels the same gold-on-dark look; only their position and text
        /// differ.
        /// </summary>
        private void SetTitleLabel(SmartLabel label, string name, string text, int x, int y)
        {
            label.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            label.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.Gold;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(190, 40);
            label.Text = text;
            label.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
        }
        #endregion

        #region Constructor & Destroctors
        /// <summary>
        /// DefaultSetting creates the device panels with ParentForm and reads SystemConfig2 through
        /// it, so ParentForm has to be assigned first.
        /// </summary>
        public ControlCenterConfiSerial(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            DefaultSetting();
            InitializeDesign();
        }
        #endregion

        #region Properties
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Functions
        public void InitializeDesign()
        {
            // Any language other than Korean gets the English captions.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.labelTitleMode.Text = "통신 모드";
                this.labelTitleBaudrate.Text = "통신 속도";
                this.labelTitleReceive.Text = "수신 데이터";
                this.checkBoxPrintPerProduct.Text = "개별 인쇄";
            }
            else
            {
                this.labelTitleMode.Text = "Mode";
                this.labelTitleBaudrate.Text = "Baud rate";
                this.labelTitleReceive.Text = "Receive";
                this.checkBoxPrintPerProduct.Text = "Print per product";
            }
        }

        /// <summary>
        /// The device panels sit below the port settings at (0, 217), all hidden until a refresh
        /// picks one.
        /// </summary>
        private void DefaultSetting()
        {
            // Each device panel is handed the same menu form, so it reads and writes the same
            // configuration objects as this panel.
            this.ControlBarcode = new ControlConfiSerialBarcode(ParentForm);
            this.ControlHitachi = new ControlConfiHitachi(ParentForm);
            this.ControlMarkoprint = new ControlConfiMarkoPrint(ParentForm);
            this.ControlUserDefine = new ControlUserDefine(ParentForm);
            this.ControlModbusRTU = new ControlConfiModbus(ParentForm);
            this.ControlMultiJet = new ControlConfiMULTiJET(ParentForm);

            this.ControlBarcode.Location = new Point(0, 217);
            this.ControlHitachi.Location = new Point(0, 217);
            this.ControlMarkoprint.Location = new Point(0, 217);
            this.ControlUserDefine.Location = new Point(0, 217);
            this.ControlModbusRTU.Location = new Point(0, 217);
            this.ControlMultiJet.Location = new Point(0, 217);

            this.Controls.Add(this.ControlBarcode);
            this.Controls.Add(this.ControlHitachi);
            this.Controls.Add(this.ControlMarkoprint);
            this.Controls.Add(this.ControlUserDefine);
            this.Controls.Add(this.ControlModbusRTU);
            this.Controls.Add(this.ControlMultiJet);

            // The panels must be added to Controls before they are hidden. Otherwise nothing is
            // shown until UpdateDevicePanel picks one.
            this.HideDevicePanels();

            // The baud list is filled before ChangeCommunicationMode, because that call may reach
            // UpdateDisplay, which sets comboBoxBaudrate.SelectedIndex and needs the five items to
            // exist.
            this.comboBoxBaudrate.Items.Clear();
            foreach (string name in BaudrateNames)
            {
                this.comboBoxBaudrate.Items.Add(name);
            }

            this.ChangeCommunicationMode();
        }

        private void HideDevicePanels()
        {
            this.ControlBarcode.Visible = false;
            this.ControlHitachi.Visible = false;
            this.ControlMarkoprint.Visible = false;
            this.ControlUserDefine.Visible = false;
            this.ControlModbusRTU.Visible = false;
            this.ControlMultiJet.Visible = false;
            this.checkBoxPrintPerProduct.Visible = false;
        }

        /// <summary>
        /// Display name of a mode: the SerialMode member without its "fN_" prefix.
        /// </summary>
        public static string ModeName(int mode)
        {
            // Enum.GetName returns null for a value with no member, and the number is shown as
            // text instead. For example, "f3_Printer" has '_' at index 2, so Substring(3) gives
            // "Printer". A name without '_' gives IndexOf -1, so the whole name is kept.
            string name = Enum.GetName(typeof(SerialMode), mode);
            if (name == null)
            {
                return mode.ToString();
            }
            return name.Substring(name.IndexOf('_') + 1);
        }

        /// <summary>
        /// Rebuilds the mode list: without the communication option only modes 0 to 3 (None,
        /// STD1, Remote, Printer) are offered, with it every SerialMode. The item index is the
        /// mode value.
        /// </summary>
        public void ChangeCommunicationMode()
        {
            // Without the option, count 4 limits the list to mode values 0 to 3.
            int count = Enum.GetValues(typeof(SerialMode)).Length;

            if (ParentForm.ParentForm.SystemConfig2.IsCommunicationOption == false)
            {
                count = 4;
            }

            // The handler is detached while the list is rebuilt, so clearing and refilling it
            // cannot reach ChangeMode, which would save and reopen a port.
            this.comboBoxMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxMode.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                this.comboBoxMode.Items.Add(ModeName(i));
            }
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);

            // The stored selection is shown again only while this panel is the current display.
            // Otherwise the next DisplayRefresh does it.
            if (ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay == DisplayStore.ConfiSerial)
            {
                this.UpdateDisplay(ParentForm.CurrentConfigurationMenu());
            }
        }

        /// <summary>
        /// Any menu other than COM3 or COM4, including non-serial pages, reads the COM1 setting.
        /// </summary>
        private int CurrentMode(MenuBottomConfiguration menu)
        {
            switch (menu)
            {
                case MenuBottomConfiguration.SerialCOM3:
                    return ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode;
                case MenuBottomConfiguration.SerialCOM4:
                    return ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode;
                default:
                    return ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode;
            }
        }

        private int CurrentBaudrate(MenuBottomConfiguration menu)
        {
            switch (menu)
            {
                case MenuBottomConfiguration.SerialCOM3:
                    return ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate;
                case MenuBottomConfiguration.SerialCOM4:
                    return ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate;
                default:
                    return ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate;
            }
        }

        /// <summary>
        /// Shows the stored mode and baud rate of the port without treating it as a user choice.
        /// </summary>
        private void UpdateDisplay(MenuBottomConfiguration menu)
        {
            int mode = this.CurrentMode(menu);
            int baudrate = this.CurrentBaudrate(menu);

            // With both handlers detached, setting SelectedIndex below only shows the value and
            // triggers no save or port reopen.
            this.comboBoxMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxBaudrate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxBaudrate_SelectedIndexChanged);

            // A stored mode beyond the offered list (option switched off later) is still shown.
            while (mode >= this.comboBoxMode.Items.Count && this.comboBoxMode.Items.Count < Enum.GetValues(typeof(SerialMode)).Length)
            {
                // Example: with the option off the list holds 4 items, and a stored mode 9 adds
                // names for modes 4 to 9, so index 9 exists. The loop stops at the enum's member
                // count, so a mode beyond that selects nothing (-1).
                this.comboBoxMode.Items.Add(ModeName(this.comboBoxMode.Items.Count));
            }
            this.comboBoxMode.SelectedIndex = (mode >= 0 && mode < this.comboBoxMode.Items.Count) ? mode : -1;
            // A baud setting outside 0 to 4 is shown as 9600 (index 0). Because the handler is
            // detached, that shown value is not written back.
            this.comboBoxBaudrate.SelectedIndex = (baudrate >= 0 && baudrate < this.comboBoxBaudrate.Items.Count) ? baudrate : 0;

            // With a barcode reader, COM3 belongs to the reader and its mode stays as set by the
            // engineer settings.
            if (menu == MenuBottomConfiguration.SerialCOM3 && ParentForm.ParentForm.SystemConfig2.Barcode != 0)
            {
                this.comboBoxMode.Enabled = false;
                this.comboBoxBaudrate.Enabled = false;
            }
            else
            {
                this.comboBoxMode.Enabled = true;
                this.comboBoxBaudrate.Enabled = true;
            }

            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudrate_SelectedIndexChanged);

            // The device panel follows the stored mode, not the combo box, so an unselectable mode
            // still gets its panel.
            this.UpdateDevicePanel(menu, mode);
        }

        /// <summary>
        /// Shows the device panel that belongs to the mode; modes without settings of their own
        /// show none.
        /// </summary>
        private void UpdateDevicePanel(MenuBottomConfiguration menu, int mode)
        {
            Control panel = null;

            // All panels share one location, so every other panel is hidden before the chosen one
            // is shown.
            this.HideDevicePanels();

            // On COM3 the barcode reader setting outranks the port's mode, and the reader panel is
            // shown whatever the mode is.
            if (menu == MenuBottomConfiguration.SerialCOM3 && ParentForm.ParentForm.SystemConfig2.Barcode != 0)
            {
                this.ControlBarcode.DisplayRefresh(menu);
                panel = this.ControlBarcode;
            }
            else
            {
                switch (mode)
                {
                    case (int)SerialMode.f3_Printer:
                        // The checkbox is loaded from SystemConfig1 before it is shown; only its
                        // Click handler saves.
                        this.checkBoxPrintPerProduct.Checked = ParentForm.ParentForm.SystemConfig1.IsPrintPerProductEnable;
                        panel = this.checkBoxPrintPerProduct;
                        break;
                    case (int)SerialMode.f9_Hitachi:
                        this.ControlHitachi.DisplayRefresh(menu);
                        panel = this.ControlHitachi;
                        break;
                    case (int)SerialMode.f11_Markoprint:
                        this.ControlMarkoprint.DisplayRefresh(menu);
                        panel = this.ControlMarkoprint;
                        break;
                    case (int)SerialMode.f16_OPC:
                    case (int)SerialMode.f22_Modbus_RTU:
                        this.ControlModbusRTU.DisplayRefresh(menu);
                        panel = this.ControlModbusRTU;
                        break;
                    // Mode value 21 selects the user-defined panel.
                    case 21: //SystemMode.User_Defined
                        this.ControlUserDefine.DisplayRefresh(menu);
                        panel = this.ControlUserDefine;
                        break;
                    case (int)SerialMode.f24_MULTi_JET:
                        this.ControlMultiJet.DisplayRefresh(menu);
                        panel = this.ControlMultiJet;
                        break;
                }
            }

            if (panel != null)
            {
                panel.Visible = true;
                // BringToFront puts the chosen panel above its hidden siblings at the same spot.
                panel.BringToFront();
            }
        }

        /// <summary>
        /// Closes and reopens the port of the menu with the stored settings. Mode 0 leaves it
        /// closed (OpenSerialCOMx returns at once for mode 0). RFID (21) frames by CR LF, every
        /// other mode by a read timeout, as the port starts.
        /// </summary>
        private void ReopenSerialPort(MenuBottomConfiguration menu)
        {
            // Each port is closed first, then its frame separation is set, then it is opened, so
            // the new framing applies to the new session. A menu that is not a serial port does
            // nothing.
            switch (menu)
            {
                case MenuBottomConfiguration.SerialCOM1:
                    ParentForm.ParentForm.CloseSerialCOM1();
                    // The mode is read back from SystemConfig1, so callers must store the new
                    // setting before calling this method.
                    if (ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode == (int)SerialMode.f21_Impinj_Speedway_R420)
                    {
                        ParentForm.ParentForm.ChangeSerialCOM1FrameSeparateType(SeparateType.ETXONLY);
                    }
                    else
                    {
                        ParentForm.ParentForm.smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                    }
                    ParentForm.ParentForm.OpenSerialCOM1();
                    break;
                case MenuBottomConfiguration.SerialCOM3:
                    ParentForm.ParentForm.CloseSerialCOM3();
                    if (ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == (int)SerialMode.f21_Impinj_Speedway_R420)
                    {
                        ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(SeparateType.ETXONLY);
                    }
                    else
                    {
                        ParentForm.ParentForm.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                    }
                    ParentForm.ParentForm.OpenSerialCOM3();
                    break;
                case MenuBottomConfiguration.SerialCOM4:
                    ParentForm.ParentForm.CloseSerialCOM4();
                    if (ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode == (int)SerialMode.f21_Impinj_Speedway_R420)
                    {
                        ParentForm.ParentForm.ChangeSerialCOM4FrameSeparateType(SeparateType.ETXONLY);
                    }
                    else
                    {
                        ParentForm.ParentForm.smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                    }
                    ParentForm.ParentForm.OpenSerialCOM4();
                    break;
            }
        }

        /// <summary>
        /// Stores a new mode for the shown port, saves SystemConfig1 and reopens the port. Modbus
        /// RTU (22) and OPC (16) put the Modbus icon on the main display; leaving them takes it
        /// off.
        /// </summary>
        public void ChangeMode(int mode)
        {
            // CurrentMode is read before the new value is stored, so that leaving Modbus RTU or
            // OPC can be detected below.
            MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
            int previous = this.CurrentMode(menu);

            switch (menu)
            {
                case MenuBottomConfiguration.SerialCOM1:
                    ParentForm.ParentForm.SystemConfig1.SerialCOM1Mode = mode;
                    break;
                case MenuBottomConfiguration.SerialCOM3:
                    ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = mode;
                    break;
                case MenuBottomConfiguration.SerialCOM4:
                    ParentForm.ParentForm.SystemConfig1.SerialCOM4Mode = mode;
                    break;
                default:
                    // Non-serial menus return here without saving or reopening anything.
                    return;
            }
            // The file is saved before the Modbus settings and the port reopen, so the reopen
            // reads the new mode.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);

            if (mode == (int)SerialMode.f22_Modbus_RTU)
            {
                this.ControlModbusRTU.ModbusRTUDefaultSettings();
                ParentForm.ParentForm.IsOPCModbusUsing = true;
            }
            else if (mode == (int)SerialMode.f16_OPC)
            {
                this.ControlModbusRTU.OPCSettings();
                ParentForm.ParentForm.IsOPCModbusUsing = true;
            }
            else if (previous == (int)SerialMode.f22_Modbus_RTU || previous == (int)SerialMode.f16_OPC)
            {
                this.ControlModbusRTU.SerialDefaultSettings();
            }

            this.ReopenSerialPort(menu);
            // The last received text belonged to the old mode and is cleared.
            this.labelReceive.Text = "";
            this.UpdateDevicePanel(menu, mode);
        }

        /// <summary>
        /// Stores a new baud rate setting (0 to 4) for the shown port, saves SystemConfig1 and
        /// reopens the port.
        /// </summary>
        public void ChangeBaudrate(int baudrate)
        {
            // The value is the combo index 0 to 4, not a rate in bits per second. For example,
            // index 2 stands for 38400 in BaudrateNames.
            MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            switch (menu)
            {
                case MenuBottomConfiguration.SerialCOM1:
                    ParentForm.ParentForm.SystemConfig1.SerialCOM1BaudRate = baudrate;
                    break;
                case MenuBottomConfiguration.SerialCOM3:
                    ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = baudrate;
                    break;
                case MenuBottomConfiguration.SerialCOM4:
                    ParentForm.ParentForm.SystemConfig1.SerialCOM4BaudRate = baudrate;
                    break;
                default:
                    return;
            }
            // The save comes before the reopen, which opens the port with the stored setting.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);

            this.ReopenSerialPort(menu);
        }

        /// <summary>
        /// Shows text received on the shown port.
        /// </summary>
        public void DisplayReceive(string value)
        {
            this.labelReceive.Text = value;
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            // Setting CurrentDisplay to ConfiSerial also lets ChangeCommunicationMode refresh this
            // panel while it is shown.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiSerial;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            this.labelReceive.Text = "";
            // The receive text is cleared, then the mode, baud rate and device panel are reloaded
            // for the port now chosen on the menu.
            this.UpdateDisplay(ParentForm.CurrentConfigurationMenu());
        }
        #endregion

        #region Event Handler
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection of -1, for example after the list is cleared, is ignored so that no mode
            // is stored.
            if (this.comboBoxMode.SelectedIndex < 0)
            {
                return;
            }
            this.ChangeMode(this.comboBoxMode.SelectedIndex);
        }

        private void checkBoxPrintPerProduct_Click(object sender, EventArgs e)
        {
            // The checkbox state is saved straight away, independent of the port mode and without
            // reopening the port.
            ParentForm.ParentForm.SystemConfig1.IsPrintPerProductEnable = this.checkBoxPrintPerProduct.Checked;
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        private void comboBoxBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored and nothing is stored.
            if (this.comboBoxBaudrate.SelectedIndex < 0)
            {
                return;
            }
            this.ChangeBaudrate(this.comboBoxBaudrate.SelectedIndex);
        }
        #endregion
    }
}
