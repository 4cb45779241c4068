/*
 * Configures the Ethernet link from a menu panel and shows its state. Each edit is range-checked,
 * written into the parent's SystemConfig2, saved at once and then applied: an operation mode
 * change stops both server and client before starting the chosen one, while port and address
 * changes restart the current link. UpdateDisplay loads stored values with the combo handlers
 * detached, so showing settings never saves or restarts anything. Three sub-panels share the area
 * below the group box. UpdateDevicePanel picks one by communication mode, and the local IP panel
 * overlays them when the hidden menu opens it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Configuration > Ethernet. Operation mode (0 none, 1 server, 2 client), communication mode,
    /// local (server) port, host address and host port, all in SystemConfig2 and saved at once.
    /// Shows the link status and the connected client. Below sits the device panel of the
    /// communication mode (Modbus TCP, MULTi-JET); the local IP panel is the hidden menu.
    /// </summary>
    public class ControlCenterConfiEthernet : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleOperationMode;
        private SmartLabel labelTitleCommMode;
        private SmartLabel labelTitleLocalPort;
        private SmartLabel labelTitleHostAddress;
        private SmartLabel labelTitleHostPort;
        private SmartLabel labelTitleStatus;
        private SmartLabel labelLocalPort;
        private SmartLabel labelHostAddress1;
        private SmartLabel labelHostAddress2;
        private SmartLabel labelHostAddress3;
        private SmartLabel labelHostAddress4;
        private SmartLabel labelHostPort;
        private SmartLabel labelStatus;
        private SmartLabel labelConnectedIP;
        private System.Windows.Forms.ComboBox comboBoxOperationMode;
        private System.Windows.Forms.ComboBox comboBoxCommMode;
        public System.Windows.Forms.Timer timerServer;
        #endregion

        #region Member Variables
        /// <summary>
        /// Menu form hosting this panel; its ParentForm owns SystemConfig2, the saving call and the
        /// server and client start and stop calls.
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// Created in DefaultSetting; all three sit at the same spot under the group box, so
        /// visibility and z-order decide which one is seen.
        /// </summary>
        public ControlConfiEthernetLocalIP ControlEthernetLocalIP;
        public ControlConfiModbus ControlModbusTCP;
        public ControlConfiMULTiJET ControlMultiJet;

        /// <summary>
        /// Shared by both cross-thread label updates, which each take one string.
        /// </summary>
        private delegate void ConnectedIPStatusOutCallback(string value);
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelTitleOperationMode = new SmartX.SmartLabel();
            this.labelTitleCommMode = new SmartX.SmartLabel();
            this.labelTitleLocalPort = new SmartX.SmartLabel();
            this.labelTitleHostAddress = new SmartX.SmartLabel();
            this.labelTitleHostPort = new SmartX.SmartLabel();
            this.labelTitleStatus = new SmartX.SmartLabel();
            this.labelLocalPort = new SmartX.SmartLabel();
            this.labelHostAddress1 = new SmartX.SmartLabel();
            this.labelHostAddress2 = new SmartX.SmartLabel();
            this.labelHostAddress3 = new SmartX.SmartLabel();
            this.labelHostAddress4 = new SmartX.SmartLabel();
            this.labelHostPort = new SmartX.SmartLabel();
            this.labelStatus = new SmartX.SmartLabel();
            this.labelConnectedIP = new SmartX.SmartLabel();
            this.comboBoxOperationMode = new System.Windows.Forms.ComboBox();
            this.comboBoxCommMode = new System.Windows.Forms.ComboBox();
            this.timerServer = new System.Windows.Forms.Timer(this.components);
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.labelTitleOperationMode);
            this.smartGroupBox1.Controls.Add(this.comboBoxOperationMode);
            this.smartGroupBox1.Controls.Add(this.labelTitleCommMode);
            this.smartGroupBox1.Controls.Add(this.comboBoxCommMode);
            this.smartGroupBox1.Controls.Add(this.labelTitleLocalPort);
            this.smartGroupBox1.Controls.Add(this.labelLocalPort);
            this.smartGroupBox1.Controls.Add(this.labelTitleHostAddress);
            this.smartGroupBox1.Controls.Add(this.labelHostAddress1);
            this.smartGroupBox1.Controls.Add(this.labelHostAddress2);
            this.smartGroupBox1.Controls.Add(this.labelHostAddress3);
            this.smartGroupBox1.Controls.Add(this.labelHostAddress4);
            this.smartGroupBox1.Controls.Add(this.labelTitleHostPort);
            this.smartGroupBox1.Controls.Add(this.labelHostPort);
            this.smartGroupBox1.Controls.Add(this.labelTitleStatus);
            this.smartGroupBox1.Controls.Add(this.labelStatus);
            this.smartGroupBox1.Controls.Add(this.labelConnectedIP);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 217);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // titles (left column and right column)
            // 
            this.SetLabel(this.labelTitleOperationMode, "labelTitleOperationMode", "Operation mode", 20, 12, 160, 34, false);
            this.SetLabel(this.labelTitleCommMode, "labelTitleCommMode", "Comm. mode", 20, 52, 160, 34, false);
            this.SetLabel(this.labelTitleLocalPort, "labelTitleLocalPort", "Local port", 20, 92, 160, 34, false);
            this.SetLabel(this.labelTitleStatus, "labelTitleStatus", "Status", 20, 132, 160, 34, false);
            this.SetLabel(this.labelTitleHostAddress, "labelTitleHostAddress", "Host address", 20, 172, 160, 34, false);
            this.SetLabel(this.labelTitleHostPort, "labelTitleHostPort", "Host port", 470, 92, 110, 34, false);
            // 
            // values
            // 
            this.SetLabel(this.labelLocalPort, "labelLocalPort", "0", 190, 92, 120, 34, true);
            this.SetLabel(this.labelHostPort, "labelHostPort", "0", 585, 92, 110, 34, true);
            this.SetLabel(this.labelStatus, "labelStatus", "-", 190, 132, 270, 34, false);
            this.SetLabel(this.labelConnectedIP, "labelConnectedIP", "-", 470, 132, 225, 34, false);
            this.SetLabel(this.labelHostAddress1, "labelHostAddress1", "0", 190, 172, 70, 34, true);
            this.SetLabel(this.labelHostAddress2, "labelHostAddress2", "0", 265, 172, 70, 34, true);
            this.SetLabel(this.labelHostAddress3, "labelHostAddress3", "0", 340, 172, 70, 34, true);
            this.SetLabel(this.labelHostAddress4, "labelHostAddress4", "0", 415, 172, 70, 34, true);
            this.labelLocalPort.Click += new System.EventHandler(this.labelLocalPort_Click);
            this.labelHostPort.Click += new System.EventHandler(this.labelHostPort_Click);
            this.labelHostAddress1.Click += new System.EventHandler(this.labelHostAddress_Click);
            this.labelHostAddress2.Click += new System.EventHandler(this.labelHostAddress_Click);
            this.labelHostAddress3.Click += new System.EventHandler(this.labelHostAddress_Click);
            this.labelHostAddress4.Click += new System.EventHandler(this.labelHostAddress_Click);
            // 
            // comboBoxOperationMode
            // 
            this.comboBoxOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperationMode.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.comboBoxOperationMode.Location = new System.Drawing.Point(190, 12);
            this.comboBoxOperationMode.Name = "comboBoxOperationMode";
            this.comboBoxOperationMode.Size = new System.Drawing.Size(270, 34);
            this.comboBoxOperationMode.TabIndex = 1;
            this.comboBoxOperationMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxOperationMode_SelectedIndexChanged);
            // 
            // comboBoxCommMode
            // 
            this.comboBoxCommMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommMode.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.comboBoxCommMode.Location = new System.Drawing.Point(190, 52);
            this.comboBoxCommMode.Name = "comboBoxCommMode";
            this.comboBoxCommMode.Size = new System.Drawing.Size(270, 34);
            this.comboBoxCommMode.TabIndex = 2;
            this.comboBoxCommMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommMode_SelectedIndexChanged);
            // 
            // timerServer
            // 
            this.timerServer.Interval = 1000;
            this.timerServer.Tick += new System.EventHandler(this.timerServer_Tick);
            // 
            // ControlCenterConfiEthernet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterConfiEthernet";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void SetLabel(SmartLabel label, string name, string text, int x, int y, int width, int height, bool edit)
        {
            // Value labels are centred white text on a dark background; titles and read-only lines
            // are left-aligned gold text on the panel colour.
            label.BackColor = edit ? System.Drawing.Color.FromArgb(30, 30, 30) : System.Drawing.Color.FromArgb(46, 46, 46);
            label.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            label.ForeColor = edit ? System.Drawing.Color.White : System.Drawing.Color.Gold;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, height);
            label.Text = text;
            label.TextHAlign = edit ? SmartX.SmartLabel.TextHorAlign.Center : SmartX.SmartLabel.TextHorAlign.Left;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
        }
        #endregion

        #region Constructor & Destroctors
        public ControlCenterConfiEthernet(FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;
            // DefaultSetting needs ParentForm for the sub-panels and SystemConfig2, so it runs
            // after ParentForm is set; the operation mode list is filled only later, in
            // InitializeDesign.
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
            // Detached while the list is cleared and refilled, so rebuilding it cannot reach
            // ChangeOperationMode, which would stop the link and save the configuration.
            this.comboBoxOperationMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxOperationMode_SelectedIndexChanged);
            this.comboBoxOperationMode.Items.Clear();

            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.labelTitleOperationMode.Text = "동작 모드";
                this.labelTitleCommMode.Text = "통신 모드";
                this.labelTitleLocalPort.Text = "로컬 포트";
                this.labelTitleStatus.Text = "상태";
                this.labelTitleHostAddress.Text = "호스트 주소";
                this.labelTitleHostPort.Text = "호스트 포트";
                // Item order matters: the selected index is stored as the operation mode, 0 none,
                // 1 server, 2 client, and StartLink compares it with EthernetOperationMode.
                this.comboBoxOperationMode.Items.Add("사용 안함");
                this.comboBoxOperationMode.Items.Add("서버");
                this.comboBoxOperationMode.Items.Add("클라이언트");
            }
            else
            {
                this.labelTitleOperationMode.Text = "Operation mode";
                this.labelTitleCommMode.Text = "Comm. mode";
                this.labelTitleLocalPort.Text = "Local port";
                this.labelTitleStatus.Text = "Status";
                this.labelTitleHostAddress.Text = "Host address";
                this.labelTitleHostPort.Text = "Host port";
                this.comboBoxOperationMode.Items.Add("None");
                this.comboBoxOperationMode.Items.Add("Server");
                this.comboBoxOperationMode.Items.Add("Client");
            }

            this.comboBoxOperationMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxOperationMode_SelectedIndexChanged);
        }

        private void DefaultSetting()
        {
            // Each sub-panel receives the menu form, not this panel.
            this.ControlEthernetLocalIP = new ControlConfiEthernetLocalIP(ParentForm);
            this.ControlModbusTCP = new ControlConfiModbus(ParentForm);
            this.ControlMultiJet = new ControlConfiMULTiJET(ParentForm);

            this.ControlEthernetLocalIP.Location = new Point(0, 217);
            this.ControlModbusTCP.Location = new Point(0, 217);
            this.ControlMultiJet.Location = new Point(0, 217);

            this.Controls.Add(this.ControlEthernetLocalIP);
            this.Controls.Add(this.ControlModbusTCP);
            this.Controls.Add(this.ControlMultiJet);

            // All three start hidden; UpdateDevicePanel shows the right device panel once this
            // panel is displayed.
            this.ControlEthernetLocalIP.Visible = false;
            this.ControlModbusTCP.Visible = false;
            this.ControlMultiJet.Visible = false;

            this.ChangeCommunicationMode();
        }

        /// <summary>
        /// Rebuilds the communication mode list like the serial panel: modes 0 to 3 without the
        /// communication option, every mode with it. The item index is the mode value.
        /// </summary>
        public void ChangeCommunicationMode()
        {
            // The full count is the number of SerialMode values, so the combo index and
            // ModeName(i) follow SerialMode's numbering.
            int count = Enum.GetValues(typeof(SerialMode)).Length;

            if (ParentForm.ParentForm.SystemConfig2.IsCommunicationOption == false)
            {
                // Without the communication option only the first four modes are offered.
                count = 4;
            }

            // Detached during the rebuild so clearing the list cannot store a mode through
            // ChangeCommMode.
            this.comboBoxCommMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxCommMode_SelectedIndexChanged);
            this.comboBoxCommMode.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                this.comboBoxCommMode.Items.Add(ControlCenterConfiSerial.ModeName(i));
            }
            this.comboBoxCommMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommMode_SelectedIndexChanged);

            // Refreshes only when this panel is on screen; otherwise DisplayRefresh calls
            // UpdateDisplay the next time it is shown, and the selection stays empty until then.
            if (ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay == DisplayStore.ConfiEthernet)
            {
                this.UpdateDisplay();
            }
        }

        /// <summary>
        /// Shows the stored Ethernet settings without treating them as user choices.
        /// </summary>
        private void UpdateDisplay()
        {
            SystemConfigurationItem2 config = ParentForm.ParentForm.SystemConfig2;
            int operationMode = config.EthernetOperationMode;
            int commMode = config.EthernetCommMode;

            this.comboBoxOperationMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxOperationMode_SelectedIndexChanged);
            this.comboBoxCommMode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxCommMode_SelectedIndexChanged);

            // A stored value outside the list shows no selection (-1) instead of throwing.
            this.comboBoxOperationMode.SelectedIndex = (operationMode >= 0 && operationMode < this.comboBoxOperationMode.Items.Count) ? operationMode : -1;
            // A stored mode beyond the offered items still gets shown: with 0..3 listed and mode 5
            // stored, items 4 and 5 are added and the loop stops. The list never grows past the
            // SerialMode count.
            while (commMode >= this.comboBoxCommMode.Items.Count && this.comboBoxCommMode.Items.Count < Enum.GetValues(typeof(SerialMode)).Length)
            {
                this.comboBoxCommMode.Items.Add(ControlCenterConfiSerial.ModeName(this.comboBoxCommMode.Items.Count));
            }
            this.comboBoxCommMode.SelectedIndex = (commMode >= 0 && commMode < this.comboBoxCommMode.Items.Count) ? commMode : -1;

            // Handlers are reattached only after both selections are set, so loading stored values
            // raises no change.
            this.comboBoxOperationMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxOperationMode_SelectedIndexChanged);
            this.comboBoxCommMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommMode_SelectedIndexChanged);

            this.labelLocalPort.Text = config.EthernetLocalPort.ToString();
            this.labelHostPort.Text = config.EthernetHostPort.ToString();
            this.DisplayHostAddress(config.EthernetAddress);

            // Refreshes the device panel for the stored communication mode.
            this.UpdateDevicePanel();
        }

        private void DisplayHostAddress(string address)
        {
            // A null address becomes empty. Missing octets show 0, so "5.6" shows 5, 6, 0, 0 and
            // an empty or null address shows four zeros.
            string[] octets = (address == null ? "" : address).Split('.');

            this.labelHostAddress1.Text = octets.Length > 0 && octets[0] != "" ? octets[0] : "0";
            this.labelHostAddress2.Text = octets.Length > 1 ? octets[1] : "0";
            this.labelHostAddress3.Text = octets.Length > 2 ? octets[2] : "0";
            this.labelHostAddress4.Text = octets.Length > 3 ? octets[3] : "0";
        }

        /// <summary>
        /// Modbus TCP (22) and OPC (16) show the Modbus panel, MULTi-JET (24) its panel. The local
        /// IP panel stays in front once the hidden menu opened it.
        /// </summary>
        private void UpdateDevicePanel()
        {
            // Reads the saved mode, not the combo, so the panel matches what was stored.
            int commMode = ParentForm.ParentForm.SystemConfig2.EthernetCommMode;

            // Both device panels are hidden first, so at most one is visible after each call; any
            // other mode leaves neither shown.
            this.ControlModbusTCP.Visible = false;
            this.ControlMultiJet.Visible = false;

            if (commMode == (int)EthernetMode.f22_Modbus_TCP || commMode == (int)EthernetMode.f16_OPC)
            {
                // Refreshed before it is shown so it appears with current values; Modbus TCP and
                // OPC share this panel.
                this.ControlModbusTCP.DisplayRefresh(MenuBottomConfiguration.Ethernet);
                this.ControlModbusTCP.Visible = true;
                this.ControlModbusTCP.BringToFront();
            }
            else if (commMode == (int)EthernetMode.f24_MULTi_JET)
            {
                this.ControlMultiJet.DisplayRefresh(MenuBottomConfiguration.Ethernet);
                this.ControlMultiJet.Visible = true;
                this.ControlMultiJet.BringToFront();
            }

            // Keeps the hidden-menu overlay on top after a device panel was brought forward.
            if (this.ControlEthernetLocalIP.Visible == true)
            {
                this.ControlEthernetLocalIP.BringToFront();
            }
        }

        /// <summary>
        /// Stops whatever link runs, stores the new operation mode, saves SystemConfig2 and starts
        /// the server (1) or the client (2).
        /// </summary>
        public void ChangeOperationMode(int mode)
        {
            // The timer and both stop calls run whatever the old mode was, before the new mode is
            // stored.
            this.timerServer.Enabled = false;
            ParentForm.ParentForm.EthernetServerStop();
            ParentForm.ParentForm.EthernetClientDisconnect();

            ParentForm.ParentForm.SystemConfig2.EthernetOperationMode = mode;
            // Saved before StartLink so the start reads the new mode from SystemConfig2.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);

            this.StartLink();
            this.UpdateDevicePanel();
        }

        private void StartLink()
        {
            // Mode 0 matches neither branch, so nothing starts.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Server)
            {
                ParentForm.ParentForm.EthernetServerStart();
                // Only server mode uses the timer, which writes the local port into the status
                // line.
                this.timerServer.Enabled = true;
            }
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Client)
            {
                ParentForm.ParentForm.EthernetClientConnect();
            }
        }

        /// <summary>
        /// Stops and restarts the running link so a changed port or address takes effect.
        /// </summary>
        private void RestartLink()
        {
            // Only the link for the current mode is stopped; in mode 0 nothing is stopped and
            // StartLink starts nothing.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Server)
            {
                ParentForm.ParentForm.EthernetServerStop();
            }
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Client)
            {
                ParentForm.ParentForm.EthernetClientDisconnect();
            }
            this.StartLink();
        }

        /// <summary>
        /// Stores a new communication mode and saves SystemConfig2.
        /// </summary>
        public void ChangeCommMode(int mode)
        {
            // Unlike port and address changes, a new communication mode does not restart the link.
            ParentForm.ParentForm.SystemConfig2.EthernetCommMode = mode;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            if (mode == (int)EthernetMode.f22_Modbus_TCP)
            {
                // Only Modbus TCP sets IsOPCModbusUsing here; other modes leave it as it was.
                ParentForm.ParentForm.IsOPCModbusUsing = true;
            }
            this.UpdateDevicePanel();
        }

        public void ChangeLocalPort(int port)
        {
            // Saved before RestartLink so the link starts again with the new port from
            // SystemConfig2.
            ParentForm.ParentForm.SystemConfig2.EthernetLocalPort = port;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            this.labelLocalPort.Text = port.ToString();
            this.RestartLink();
        }

        public void ChangeHostPort(int port)
        {
            // Same order as the local port: store, save, show, then restart.
            ParentForm.ParentForm.SystemConfig2.EthernetHostPort = port;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            this.labelHostPort.Text = port.ToString();
            this.RestartLink();
        }

        public void ChangeHostAddress(string address)
        {
            // address is the dotted string built from the four octet labels.
            ParentForm.ParentForm.SystemConfig2.EthernetAddress = address;
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            this.DisplayHostAddress(address);
            this.RestartLink();
        }

        /// <summary>
        /// The local port can be edited only while the server is stopped (FormMain.EthernetServer
        /// Start/Stop call this with false/true).
        /// </summary>
        public void DisplayLabelLocalPort(bool enable)
        {
            // Only enables or disables tapping the label; the text stays as it is.
            this.labelLocalPort.Enabled = enable;
        }

        /// <summary>
        /// Link status text from FormMain (e.g. "<Disable", "<Addr Err").
        /// </summary>
        public void UpdateEthernetStatusDisplay(string value)
        {
            // Network threads may call this. BeginInvoke posts the call to the UI thread without
            // waiting and comes back into this method, where InvokeRequired is then false.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ConnectedIPStatusOutCallback(this.UpdateEthernetStatusDisplay), new object[] { value });
                return;
            }
            this.labelStatus.Text = value;
        }

        /// <summary>
        /// Address of the connected peer, "-" when none; may be called from the network threads.
        /// </summary>
        public void DelegateConnectedIPStatusOut(string value)
        {
            if (this.InvokeRequired)
            {
                // Same marshalling as UpdateEthernetStatusDisplay, for the peer address label.
                this.BeginInvoke(new ConnectedIPStatusOutCallback(this.DelegateConnectedIPStatusOut), new object[] { value });
                return;
            }
            this.labelConnectedIP.Text = value;
        }

        /// <summary>
        /// Hidden menu: the local IP / subnet / gateway panel.
        /// </summary>
        public void DisplayHiddenMenu(bool view)
        {
            if (view == true)
            {
                // Refreshed before it is shown so the overlay loads the current local settings.
                this.ControlEthernetLocalIP.DisplayRefresh();
                this.ControlEthernetLocalIP.Visible = true;
                this.ControlEthernetLocalIP.BringToFront();
            }
            else
            {
                // Hiding the overlay reveals whichever device panel UpdateDevicePanel last left
                // visible.
                this.ControlEthernetLocalIP.Visible = false;
            }
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            // CurrentDisplay is set first because ChangeCommunicationMode and timerServer_Tick
            // check it.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiEthernet;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // The hidden menu is closed each time the panel is shown.
            this.DisplayHiddenMenu(false);
            this.UpdateDisplay();

            // Only server mode starts the timer here; client mode uses none.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Server)
            {
                this.timerServer.Enabled = true;
            }
        }
        #endregion

        #region Event Handler
        private void comboBoxOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the list is cleared or no stored value fits; nothing changes
            // then.
            if (this.comboBoxOperationMode.SelectedIndex < 0)
            {
                return;
            }
            // The item index is passed as the mode value.
            this.ChangeOperationMode(this.comboBoxOperationMode.SelectedIndex);
        }

        private void comboBoxCommMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxCommMode.SelectedIndex < 0)
            {
                return;
            }
            // As with operation mode, the index is the stored mode value.
            this.ChangeCommMode(this.comboBoxCommMode.SelectedIndex);
        }

        private void labelLocalPort_Click(object sender, EventArgs e)
        {
            // Five digits cover the port range, but values from 65536 to 99999 can still be typed,
            // so the check below rejects them.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelLocalPort.Text, 5, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.IntValue < 0 || dialog.IntValue > 65535)
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, "0 ~ 65535");
                    message.ShowDialog();
                    return;
                }
                this.ChangeLocalPort(dialog.IntValue);
            }
        }

        private void labelHostPort_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelHostPort.Text, 5, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.IntValue < 0 || dialog.IntValue > 65535)
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, "0 ~ 65535");
                    message.ShowDialog();
                    return;
                }
                this.ChangeHostPort(dialog.IntValue);
            }
        }

        /// <summary>
        /// Shared by the four octet labels; the whole address is stored after each octet.
        /// </summary>
        private void labelHostAddress_Click(object sender, EventArgs e)
        {
            SmartLabel label = sender as SmartLabel;

            if (label == null)
            {
                return;
            }

            // Three digits allow values up to 999, so 256 to 999 are rejected below.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(label.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.IntValue < 0 || dialog.IntValue > 255)
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, "0 ~ 255");
                    message.ShowDialog();
                    return;
                }
                // The label is set before the address is built, so the new octet is part of it;
                // the other three keep their shown values, and editing only the last octet to 7
                // stores the first three followed by 7.
                label.Text = dialog.IntValue.ToString();
                // Each octet edit saves and restarts the link, so changing all four octets
                // restarts it four times.
                this.ChangeHostAddress(string.Format("{0}.{1}.{2}.{3}", this.labelHostAddress1.Text, this.labelHostAddress2.Text, this.labelHostAddress3.Text, this.labelHostAddress4.Text));
            }
        }

        /// <summary>
        /// While the server runs, keeps the status line current; stops once another panel is in
        /// front.
        /// </summary>
        private void timerServer_Tick(object sender, EventArgs e)
        {
            // When another panel is current, the status label is left as it is.
            if (ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay != DisplayStore.ConfiEthernet)
            {
                return;
            }

            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == (int)EthernetOperationMode.Server)
            {
                // Writes the port, for example "Server : 5000", over any status FormMain pushed
                // through UpdateEthernetStatusDisplay, once a second.
                this.labelStatus.Text = string.Format("Server : {0}", ParentForm.ParentForm.SystemConfig2.EthernetLocalPort);
            }
            else
            {
                // Once the mode is no longer server, the timer turns itself off.
                this.timerServer.Enabled = false;
            }
        }
        #endregion
    }
}
