/*
 * Shows and edits the device's local IPv4 settings (DHCP or static, plus IP address, subnet mask
 * and gateway) as twelve one-octet labels in three rows of four. The labels are filled from the
 * stored IP settings reached through the owning menu form, and each label is edited through a
 * numeric keypad dialog that accepts only 0 to 255. The Save button joins each row back into a
 * dotted string, stores and applies the settings, and stops and restarts the Ethernet server or
 * client around that change. Switching between DHCP and static is confirmed with a yes/no dialog,
 * saved and applied at once, and greys out or enables the octet labels. DisplayRefresh must be
 * called to load the stored values, because the constructor only applies language texts and leaves
 * the designer's placeholder "100" in every octet.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;
using ITC81DB_ImageDll;
using SmartX;

namespace ITC81DB.Controls
{
    public partial class ControlConfiEthernetLocalIP : UserControl
    {
        /// <summary>
        /// Owning menu form, set once by the constructor; every settings read and write in this
        /// class goes through it.
        /// </summary>
        private ITC81DB.Forms.FormMenu m_ParentForm;

        #region 사용자 정의 프로퍼티

        /// <summary>
        /// Declared without the new keyword, this hides the ParentForm inherited from
        /// ContainerControl, so inside this class it returns the FormMenu given to the constructor
        /// rather than the form found by walking up the control tree.
        /// </summary>
        public ITC81DB.Forms.FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }

        #endregion // 사용자 정의 프로퍼티

        #region 생성자

        public ControlConfiEthernetLocalIP(ITC81DB.Forms.FormMenu parent)
        {
            // Must run first: InitializeDesign and DefaultSetting write to controls that only
            // exist after the designer code has created them.
            InitializeComponent();
            // Stored before InitializeDesign because that method reads the UI language through
            // ParentForm.ParentForm.
            this.ParentForm = parent;

            this.InitializeDesign();
            // Octet values are not loaded here; they stay at the designer's "100" until
            // DisplayRefresh is called.
            this.DefaultSetting();
        }

        #endregion // 생성자

        #region 이벤트 핸들러  

        public void InitializeDesign()
        {
            // Supplies the background images for the group box, chosen per language below.
            Class1 imageManager = new Class1();

            // Each language branch sets the background and the title and help texts; the Czech
            // branch sets nothing, so the designer's Korean help text and default image remain in
            // that case.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                // English, German, Spanish and Korean never set buttonAddon.Text, so it keeps the
                // designer's "Server/Client"; only the Chinese and Russian branches translate it.
                this.smartGroupBox1.Image = new Bitmap(imageManager.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ConfigEthernetLocalIP_Background));
                
                this.labelHelp.Text = "※ When IP configuration is changed, it is normally connected after rebooting.";
                this.labelTitleIPConfiguration.Text = "IP Configuration";
                this.labelTitleIPAddress.Text = "IP Address";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(imageManager.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ConfigEthernetLocalIP_Background_Chinese));

                this.labelHelp.Text = "※ 更改IP配置后，通常在重新启动后即可连接。";
                this.buttonAddon.Text = "服务器/客户端";
                this.labelTitleIPConfiguration.Text = "IP选项";
                this.labelTitleIPAddress.Text = "IP地址";
                this.labelTitleSubnetMask.Text = "子网屏蔽码";
                this.labelTitleGateway.Text = "网关";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new Bitmap(imageManager.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ConfigEthernetLocalIP_Background_Russian));

                this.labelHelp.Text = "※ Изменив IP-конфигурацию, после перезагрузки соединение будет нормальным";
                this.buttonAddon.Text = "Сервер/Клиент";
                this.labelTitleIPConfiguration.Text = "Настройки";
                this.labelTitleIPAddress.Text = "IP адрес";
                this.labelTitleSubnetMask.Text = "Маска подсети";
                this.labelTitleGateway.Text = "Шлюз";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(imageManager.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ConfigEthernetLocalIP_Background_German));

                this.labelHelp.Text = "※ Wenn die IP-Konfiguration geändert wird, wird die Verbindung nach dem Neustart normal hergestellt.";

                this.labelTitleIPConfiguration.Text = "IP Konfiguration";
                this.labelTitleIPAddress.Text = "IP-Adresse";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish shares the default background and the English titles; only the help line
                // is translated.
                this.smartGroupBox1.Image = new Bitmap(imageManager.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ConfigEthernetLocalIP_Background));

                this.labelHelp.Text = "※ Cuando se cambia la configuración de IP, normalmente está conectada después de reiniciar.";
                this.labelTitleIPConfiguration.Text = "IP Configuration";
                this.labelTitleIPAddress.Text = "IP Address";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";

            }
            else
            {
                //Korean
                this.smartGroupBox1.Image = new Bitmap(imageManager.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.ConfigEthernetLocalIP_Background));

                // Any language not matched above lands here, including Korean.
                this.labelHelp.Text = "※ IP Configuration 변경 시, 재부팅 후 정상적으로 연결됩니다.";

                this.labelTitleIPConfiguration.Text = "IP Configuration";
                this.labelTitleIPAddress.Text = "IP Address";
                this.labelTitleSubnetMask.Text = "Subnet mask";
                this.labelTitleGateway.Text = "Gateway";
            }

        }

        private void DefaultSetting()
        {
            // Save stays disabled until an octet is accepted from the keypad, so an untouched page
            // cannot resave its own values.
            this.buttonSave1.Enabled = false;  
        }

        //-------------------------------------------------
        // LocalIPEnable()
        //-------------------------------------------------

        private void LocalIPEnable(bool enable)
        {
            // Text colour that signals whether the octets can be edited: black when they can, grey
            // when DHCP supplies them.
            Color ucolor;

            if (enable)
            {
                ucolor = Color.Black;
            }
            else
            {
                ucolor = Color.Gray;
            }
            // All twelve labels get the same colour and enabled state, so a partly editable row
            // never appears.
            this.labelLocalIP1.ForeColor = ucolor;
            this.labelLocalIP2.ForeColor = ucolor;
            this.labelLocalIP3.ForeColor = ucolor;
            this.labelLocalIP4.ForeColor = ucolor;
            this.labelLocalSubnetMask1.ForeColor = ucolor;
            this.labelLocalSubnetMask2.ForeColor = ucolor;
            this.labelLocalSubnetMask3.ForeColor = ucolor;
            this.labelLocalSubnetMask4.ForeColor = ucolor;
            this.labelLocalGateway1.ForeColor = ucolor;
            this.labelLocalGateway2.ForeColor = ucolor;
            this.labelLocalGateway3.ForeColor = ucolor;
            this.labelLocalGateway4.ForeColor = ucolor;
            // Disabling the labels in DHCP mode is what keeps their keypad handlers from being
            // used while the address comes from DHCP.
            this.labelLocalIP1.Enabled = enable;
            this.labelLocalIP2.Enabled = enable;
            this.labelLocalIP3.Enabled = enable;
            this.labelLocalIP4.Enabled = enable;
            this.labelLocalSubnetMask1.Enabled = enable;
            this.labelLocalSubnetMask2.Enabled = enable;
            this.labelLocalSubnetMask3.Enabled = enable;
            this.labelLocalSubnetMask4.Enabled = enable;
            this.labelLocalGateway1.Enabled = enable;
            this.labelLocalGateway2.Enabled = enable;
            this.labelLocalGateway3.Enabled = enable;
            this.labelLocalGateway4.Enabled = enable;
        }

        //-------------------------------------------------
        // UpdateLocalIPAddressDisplay()
        //-------------------------------------------------

        private void UpdateLocalIPAddressDisplay()
        {
            string[] uText = ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP.Split('.');
            // Only an exact four-part result is shown; "192.168.3" gives three parts, so that row
            // keeps whatever text it had before.
            if (uText.Length == 4)
            {
                this.labelLocalIP1.Text = uText[0];
                this.labelLocalIP2.Text = uText[1];
                this.labelLocalIP3.Text = uText[2];
                this.labelLocalIP4.Text = uText[3];
            }
            // Each of the three addresses is checked on its own, so a malformed mask does not stop
            // the gateway row from updating.
            uText = ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask.Split('.');
            if (uText.Length == 4)
            {
                this.labelLocalSubnetMask1.Text = uText[0];
                this.labelLocalSubnetMask2.Text = uText[1];
                this.labelLocalSubnetMask3.Text = uText[2];
                this.labelLocalSubnetMask4.Text = uText[3];
            }
            uText = ParentForm.ParentForm.smartConfigs.IPSettings.GateWay.Split('.');
            if (uText.Length == 4)
            {
                this.labelLocalGateway1.Text = uText[0];
                this.labelLocalGateway2.Text = uText[1];
                this.labelLocalGateway3.Text = uText[2];
                this.labelLocalGateway4.Text = uText[3];
            }
        }

        //-------------------------------------------------
        // UpdateLocalIPConfigurationDisplay()
        //-------------------------------------------------

        private void UpdateLocalIPConfigurationDisplay()
        {
            // Only the value 1 means DHCP; 0 or any other stored value is shown as static with
            // editable octets.
            if (ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable == 1)
            {
                this.radioButtonLocalIpDHCP.Checked = true;
                this.LocalIPEnable(false);
            }
            else
            {
                // Checking one radio is relied on to clear the other; both sit in the same panel
                // with GroupID 0.
                this.radioButtonLocalIpStatic.Checked = true;
                this.LocalIPEnable(true);
            }

        }

        //-------------------------------------------------
        // DisplayRefresh()
        //-------------------------------------------------

        public void DisplayRefresh()
        {
            // Rereads everything from the stored settings, discarding octet edits that were not
            // saved; it does not change whether Save is enabled.
            this.UpdateLocalIPConfigurationDisplay();
            this.UpdateLocalIPAddressDisplay();
        }

        //-------------------------------------------------
        // buttonSave1_Click()
        //-------------------------------------------------

        private void buttonSave1_Click(object sender, EventArgs e)
        {
            // Operation mode 1 runs a server and 2 a client; the matching connection is stopped
            // before the address changes and restarted after it, while other modes skip both
            // steps.
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
            {
                ParentForm.ParentForm.EthernetServerStop();
            }
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
            {
                ParentForm.ParentForm.EthernetClientDisconnect();
            }
            // Disabled before writing, so Save stays off until the next accepted keypad edit.
            this.buttonSave1.Enabled = false;
            ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP = string.Format("{0}.{1}.{2}.{3}", this.labelLocalIP1.Text, this.labelLocalIP2.Text, this.labelLocalIP3.Text, this.labelLocalIP4.Text);
            ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask = string.Format("{0}.{1}.{2}.{3}", this.labelLocalSubnetMask1.Text, this.labelLocalSubnetMask2.Text, this.labelLocalSubnetMask3.Text, this.labelLocalSubnetMask4.Text);
            ParentForm.ParentForm.smartConfigs.IPSettings.GateWay = string.Format("{0}.{1}.{2}.{3}", this.labelLocalGateway1.Text, this.labelLocalGateway2.Text, this.labelLocalGateway3.Text, this.labelLocalGateway4.Text);
            // Save comes before SetApply, then the connection is restarted in the last step so it
            // starts up after the new settings are applied.
            ParentForm.ParentForm.smartConfigs.IPSettings.Save();
            ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();
            if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 1)
            {
                ParentForm.ParentForm.EthernetServerStart();
            }
            else if (ParentForm.ParentForm.SystemConfig2.EthernetOperationMode == 2)
            {
                ParentForm.ParentForm.EthernetClientConnect();
            }

        }


        private void labelLocalIP1_Click(object sender, EventArgs e)
        {

            // Each octet handler below follows the same steps for its own label: open the keypad
            // on the current text, reject values above 255, otherwise store the text and enable
            // Save.
            string uMsg = "";
            // The keypad starts from the label's current text and is shown in the configured UI
            // language.
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalIP1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Only the upper bound is checked; 300 shows the "0 ~ 255" message and returns
                // with the label unchanged, while 255 is accepted.
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                // Stores the keypad's StringValue, not IntValue, so the label shows exactly the
                // text the keypad returns.
                this.labelLocalIP1.Text = uNumKeyPad.StringValue;
                // Any accepted edit, even to the same value, makes the page savable.
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Second IP octet; same keypad and 0 to 255 check as the first.
        /// </summary>
        private void labelLocalIP2_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalIP2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalIP2.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Third IP octet; same flow as the first.
        /// </summary>
        private void labelLocalIP3_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalIP3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalIP3.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Fourth IP octet; same flow as the first.
        /// </summary>
        private void labelLocalIP4_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalIP4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalIP4.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// First subnet-mask octet; only the 0 to 255 range is checked, not whether the four octets
        /// form a valid mask.
        /// </summary>
        private void labelLocalSubnetMask1_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalSubnetMask1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalSubnetMask1.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }
        /// <summary>
        /// Second subnet-mask octet; same flow.
        /// </summary>
        private void labelLocalSubnetMask2_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalSubnetMask2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalSubnetMask2.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Third subnet-mask octet; same flow.
        /// </summary>
        private void labelLocalSubnetMask3_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalSubnetMask3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalSubnetMask3.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Fourth subnet-mask octet; same flow.
        /// </summary>
        private void labelLocalSubnetMask4_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalSubnetMask4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalSubnetMask4.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// First gateway octet; same keypad and 0 to 255 check as the IP octets.
        /// </summary>
        private void labelLocalGateway1_Click(object sender, EventArgs e)
        {

            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalGateway1.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalGateway1.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }
        /// <summary>
        /// Second gateway octet; same flow.
        /// </summary>
        private void labelLocalGateway2_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalGateway2.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalGateway2.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Third gateway octet; same flow.
        /// </summary>
        private void labelLocalGateway3_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalGateway3.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalGateway3.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Fourth gateway octet; same flow.
        /// </summary>
        private void labelLocalGateway4_Click(object sender, EventArgs e)
        {
            string uMsg = "";
            DialogFormNumKeyPad uNumKeyPad = new DialogFormNumKeyPad(this.labelLocalGateway4.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (uNumKeyPad.ShowDialog() == DialogResult.OK)
            {
                if (uNumKeyPad.IntValue > 255)
                {
                    uMsg = "0 ~ 255";
                    DialogFormMessage uMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, uMsg);
                    uMessage.ShowDialog();
                    return;
                }
                this.labelLocalGateway4.Text = uNumKeyPad.StringValue;
                this.buttonSave1.Enabled = true;
            }
        }

        /// <summary>
        /// Handles clicks on both the DHCP and Static radios; it decides what to do from their
        /// Checked states as they are when Click is raised.
        /// </summary>
        private void radioButtonLocalIpDHCP_Click(object sender, EventArgs e)
        {
            DialogFormYesNo uFormYesNo;
            // Message 21 is asked when Static is checked and 22 otherwise, so the question matches
            // the mode being switched to.
            if (this.radioButtonLocalIpStatic.Checked)
            {
                uFormYesNo = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 21);
            }
            else
            {
                uFormYesNo = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 22);
            }
            // Only Yes changes the stored settings; any other result falls through to the refresh
            // that restores the radios from storage.
            if (uFormYesNo.ShowDialog() == DialogResult.Yes)
            {
                // DHCP mode greys out the octets and then reloads them from the settings.
                if (this.radioButtonLocalIpDHCP.Checked)
                {
                    ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable = 1;
                    ParentForm.ParentForm.smartConfigs.IPSettings.Save();
                    ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();
                    this.LocalIPEnable(false);
                    this.UpdateLocalIPAddressDisplay();
                }
                else
                {
                    // Static mode makes the octets editable again and tries to show the stored
                    // addresses.
                    ParentForm.ParentForm.smartConfigs.IPSettings.DHCPEnable = 0;
                    ParentForm.ParentForm.smartConfigs.IPSettings.Save();
                    ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();
                    this.LocalIPEnable(true);
                    // If showing the stored addresses throws, for example because one of them is
                    // null and cannot be split, fixed fallback addresses are written and shown
                    // instead.
                    try
                    {
                        this.UpdateLocalIPAddressDisplay();
                    }
                    catch
                    {
                        // dhcp가능에서 불가능으로 변경시
                        // ip정보가 공백으로 설정되는것을 방지
                        ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP = "192.168.3.10";
                        // Fallback values are written only to the in-memory settings here; the
                        // Save below stores them.
                        ParentForm.ParentForm.smartConfigs.IPSettings.SubNetMask = "255.255.255.0";
                        ParentForm.ParentForm.smartConfigs.IPSettings.GateWay = "192.168.3.1";
                        this.UpdateLocalIPAddressDisplay();
                    }
                }

                // Runs after either branch, so the fallback addresses written in the catch block
                // are also saved and applied.
                ParentForm.ParentForm.smartConfigs.IPSettings.Save();
                ParentForm.ParentForm.smartConfigs.IPSettings.SetApply();
            }
            else
            {
                // Restores both radios and the octet texts from the stored settings, undoing the
                // visual change of the rejected click.
                this.DisplayRefresh();  
            }
        }

        private void buttonAddon_Click(object sender, EventArgs e)
        {
            // Hides this whole control without saving anything; pending octet edits stay in the
            // labels.
            this.Visible = false;
        }
        
        #endregion // 이벤트 핸들러

    }
}
