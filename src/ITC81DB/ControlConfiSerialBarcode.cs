/*
 * Settings panel for a serial barcode reader on COM3. It runs a connect sequence, reads six reader
 * settings one after another, sends each edit to the reader as soon as it is made, and can ask the
 * reader to store them permanently. Outgoing commands go through the COM3 methods of the
 * grandparent form, and replies are handled by the public EnterOrExitCommandMode (single mode
 * bytes) and DisplayLoadingValue (setting values). CurrentBarcode on that form holds the shared
 * state: the command-mode flag and the shortcut and value of the command in flight. Each GS or SS
 * command and each connect or close click arms the 5000 ms timeOut timer; if it fires,
 * timeOut_Tick resets the panel. Every list handler is detached while code sets that list, so
 * filling or loading a control sends nothing back to the reader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using ITC81DB.Forms;
using ITC81DB.DialogForms;
using SmartX;
using ITC81DB;

using ITC81DB_ImageDll;

namespace ITC81DB
{
    public class ControlConfiSerialBarcode : UserControl
    {
        /// <summary>
        /// The menu form hosting this panel. Every device call and language check goes through that
        /// form's own ParentForm, which carries SystemConfig1, CurrentBarcode and the COM3 transfer
        /// methods.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Has the same name as the WinForms ParentForm property, so inside this class it yields
        /// the FormMenu passed to the constructor rather than the containing Form. The setter is
        /// private, so the link is fixed at construction.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Loading animation shown from the connect click until the last setting is read or timeOut
        /// fires. A new instance is made on each connect and disposed when it closes.
        /// </summary>
        private SmartSplash SplashForLoading;
        /// <summary>
        /// True only while SplashForLoading is up. It guards Finish and Dispose so they run once,
        /// and the exit-reply cases read it to decide whether to leave timeOut armed.
        /// </summary>
        private bool IsSplashStart;

        private System.ComponentModel.IContainer components = null;
        private SmartX.SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Polls every 300 ms during a connect until IsCommandMode turns true, then starts the read
        /// chain.
        /// </summary>
        private System.Windows.Forms.Timer timerLoading;
        /// <summary>
        /// Reply watchdog with a 5000 ms interval. Its tick disables it, so it fires once per
        /// arming.
        /// </summary>
        private System.Windows.Forms.Timer timeOut;
        private SmartX.SmartLabel labelWarning;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SmartX.SmartButton buttonSave;
        private SmartX.SmartLabel labelStatus;
        private SmartX.SmartButton buttonUsingTimeout;
        private System.Windows.Forms.ComboBox comboBoxReadingConditions;
        private SmartX.SmartLabel labelTitleReadingConditions;
        private System.Windows.Forms.ComboBox comboBoxFrequency;
        private System.Windows.Forms.ComboBox comboBoxMaxAngle;
        private System.Windows.Forms.ComboBox comboBoxMinAngle;
        /// <summary>
        /// Shows the reader's read timeout as plain text. Clicking it opens the keypad, and
        /// DisplayLoadingValue writes the reader's reply here unchanged.
        /// </summary>
        public SmartX.SmartLabel labelTimeout;
        private SmartX.SmartLabel labelTitleTimeout;
        private SmartX.SmartLabel labelTitleFrequency;
        private SmartX.SmartLabel labelTitleMaxAngle;
        private SmartX.SmartLabel labelTitleMinAngle;
        private SmartX.SmartButton buttonConnect;

        /// <summary>
        /// The order matters. InitializeComponent must create the controls first. InitializeDesign
        /// then reads the language through ParentForm. DefaultSetting fills the numeric lists with
        /// their handlers detached, so building the panel sends nothing to the reader.
        /// </summary>
        public ControlConfiSerialBarcode(FormMenu parent)
        {
            InitializeComponent();

            // InitializeComponent아래에 있어야 한다.
            ParentForm = parent;

            // 디자인 초기화
            InitializeDesign();
            // 기본 환경 설정
            DefaultSetting();
        }

        /// <summary>
        /// Two passes run per language: images first, then texts and the reading-conditions items.
        /// Czech keeps the designer images and texts and only fills the reading-conditions items.
        /// </summary>
        public void InitializeDesign()
        {
            // Image provider for the localized title and toggle-button bitmaps. Each GetImage
            // result is wrapped in a new Bitmap before it is assigned.
            Class1 mc = new Class1();

            // Only the group box background and the two faces of the timeout toggle change in this
            // pass. The Save and Connect images stay as the designer set them.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // first
                this.smartGroupBox1.Image = new Bitmap(mc.GetImage(Class1.ButtonImages.btn204Left));
                this.buttonUsingTimeout.DownImage = new Bitmap(mc.GetImage(Class1.ButtonImages.btn1096Left));
                this.buttonUsingTimeout.UpImage = new Bitmap(mc.GetImage(Class1.ButtonImages.btn1097Left));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // first
                this.smartGroupBox1.Image = new Bitmap(mc.GetImage(Class1.ButtonImages.WakeUpTime));
                this.buttonUsingTimeout.DownImage = new Bitmap(mc.GetImage(Class1.ButtonImages.btnChinese1107Left));
                this.buttonUsingTimeout.UpImage = new Bitmap(mc.GetImage(Class1.ButtonImages.btnChinese1108Left));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // first
                this.smartGroupBox1.Image = new Bitmap(mc.GetImage(Class1.ButtonImages.RussianTitle890_1));
                this.buttonUsingTimeout.DownImage = new Bitmap(mc.GetImage(Class1.ButtonImages.RussianBtn1088_1));
                this.buttonUsingTimeout.UpImage = new Bitmap(mc.GetImage(Class1.ButtonImages.RussianBtn1087_1));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // first
                this.smartGroupBox1.Image = new Bitmap(mc.GetImage(Class1.ButtonImages.GermanTitle437_1));
                this.buttonUsingTimeout.DownImage = new Bitmap(mc.GetImage(Class1.ButtonImages.GermanBtn650_1));
                this.buttonUsingTimeout.UpImage = new Bitmap(mc.GetImage(Class1.ButtonImages.GermanBtn649_1));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // first
                this.smartGroupBox1.Image = new Bitmap(mc.GetImage(Class1.ButtonImages.SpainTitle658_1));
                this.buttonUsingTimeout.DownImage = new Bitmap(mc.GetImage(Class1.ButtonImages.SpainBtn1096_1));
                this.buttonUsingTimeout.UpImage = new Bitmap(mc.GetImage(Class1.ButtonImages.SpainBtn1097_1));
            }
            else
            {
                // Default is Korean
                // first
                this.smartGroupBox1.Image = new Bitmap(mc.GetImage(Class1.ButtonImages.SpainTitle658_1));
                this.buttonUsingTimeout.DownImage = new Bitmap(mc.GetImage(Class1.ButtonImages.SpainBtn1096_1));
                this.buttonUsingTimeout.UpImage = new Bitmap(mc.GetImage(Class1.ButtonImages.SpainBtn1097_1));
            }

            // The reading-conditions list index is the number sent to and read from the reader.
            // Every language must therefore add the four items in the same order, with position 0
            // as the default.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // second
                this.labelWarning.Text = "※ Press the Save button to save to ROM.";
                this.buttonConnect.Text = "Open";
                this.labelTitleMinAngle.Text = "Min angle";
                this.labelTitleMaxAngle.Text = "Max angle";
                this.labelTitleFrequency.Text = "Frequency(Hz)";
                this.labelTitleTimeout.Text = "Timeout";
                this.labelTitleReadingConditions.Text = "Reading conditions";
                // handler 확인 - Standard를 항상 default 값으로 해 주어야 한다.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);                
                // With the handler detached just above, neither Clear nor the index reset below
                // reaches SettingBarcodeValue. Building the list therefore sends no SS command and
                // arms no timeOut while no session is open.
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("Standard");
                this.comboBoxReadingConditions.Items.Add("Cartons");
                this.comboBoxReadingConditions.Items.Add("Low Contrast");
                this.comboBoxReadingConditions.Items.Add("High Skew Angles");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                // handler 확인
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // second
                this.labelWarning.Text = "※ 按保存按钮保存到ROM。";
                this.buttonConnect.Text = "开";
                this.labelTitleMinAngle.Text = "最小角度";
                this.labelTitleMaxAngle.Text = "最大角度";
                this.labelTitleFrequency.Text = "频率(Hz)";
                this.labelTitleTimeout.Text = "暂停";
                this.labelTitleReadingConditions.Text = "阅读条件";
                // handler 확인 - Standard를 항상 default 값으로 해 주어야 한다.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);                
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("标准");
                this.comboBoxReadingConditions.Items.Add("纸箱");
                this.comboBoxReadingConditions.Items.Add("低对比度");
                this.comboBoxReadingConditions.Items.Add("高偏角");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                // handler 확인
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // Same detach, rebuild and reattach as the other branches, so the list holds the
                // four items in the shared order before any reply indexes into it.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("Standard");
                this.comboBoxReadingConditions.Items.Add("Cartons");
                this.comboBoxReadingConditions.Items.Add("Low Contrast");
                this.comboBoxReadingConditions.Items.Add("High Skew Angles");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // second
                this.labelWarning.Text = "※ Нажмите кнопку [Сохранить], чтобы сохранить в ROM.";
                this.buttonConnect.Text = "Открыть";
                this.labelTitleMinAngle.Text = "Минимальный угол";
                this.labelTitleMaxAngle.Text = "Максимальный угол";
                this.labelTitleFrequency.Text = "Частота(Hz)";
                this.labelTitleTimeout.Text = "Таймаут";
                this.labelTitleReadingConditions.Text = "Чтение состояния";
                // handler 확인 - Standard를 항상 default 값으로 해 주어야 한다.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("Standard");
                this.comboBoxReadingConditions.Items.Add("Cartons");
                this.comboBoxReadingConditions.Items.Add("Low Contrast");
                this.comboBoxReadingConditions.Items.Add("High Skew Angles");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                // handler 확인
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // second
                this.labelWarning.Text = "※ Klicken Sie auf die Schaltfläche Speichern, um im ROM zu speichern.";
                this.buttonConnect.Text = "Öffnen";
                this.labelTitleMinAngle.Text = "Min Winkel";
                this.labelTitleMaxAngle.Text = "Max Winkel";
                this.labelTitleFrequency.Text = "Frequenz(Hz)";
                this.labelTitleTimeout.Text = "Auszeit";
                this.labelTitleReadingConditions.Text = "Lesebedingung";
                // handler 확인 - Standard를 항상 default 값으로 해 주어야 한다.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("Standard");
                this.comboBoxReadingConditions.Items.Add("Kartons");
                this.comboBoxReadingConditions.Items.Add("Geringer Kontrast");
                this.comboBoxReadingConditions.Items.Add("Hohe Schrägwinkel");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                // handler 확인
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // second
                this.labelWarning.Text = "※ Presione el botón Guardar para guardar en ROM.";
                this.buttonConnect.Text = "Abierto";
                this.labelTitleMinAngle.Text = "Ángulo mínimo";
                this.labelTitleMaxAngle.Text = "Ángulo máximo";
                this.labelTitleFrequency.Text = "FRECUENCIA(Hz)";
                this.labelTitleTimeout.Text = "Se acabó el tiempo";
                this.labelTitleReadingConditions.Text = "Condiciones de lectura";
                // handler 확인 - Standard를 항상 default 값으로 해 주어야 한다.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("Estándar");
                this.comboBoxReadingConditions.Items.Add("Cartones");
                this.comboBoxReadingConditions.Items.Add("Contraste bajo");
                this.comboBoxReadingConditions.Items.Add("Ángulos de sesgo alto");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                // handler 확인
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
            else
            {
                // Default is Korean
                // second
                this.labelWarning.Text = "※ 저장 버튼을 눌러 ROM에 저장해주십시오.";
                // Apart from the warning text, this fallback uses the English labels and list
                // items.
                this.buttonConnect.Text = "Open";
                this.labelTitleMinAngle.Text = "Min angle";
                this.labelTitleMaxAngle.Text = "Max angle";
                this.labelTitleFrequency.Text = "Frequency(Hz)";
                this.labelTitleTimeout.Text = "Timeout";
                this.labelTitleReadingConditions.Text = "Reading conditions";
                // handler 확인 - Standard를 항상 default 값으로 해 주어야 한다.
                this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
                this.comboBoxReadingConditions.Items.Clear();
                this.comboBoxReadingConditions.Items.Add("Standard");
                this.comboBoxReadingConditions.Items.Add("Cartons");
                this.comboBoxReadingConditions.Items.Add("Low Contrast");
                this.comboBoxReadingConditions.Items.Add("High Skew Angles");
                this.comboBoxReadingConditions.SelectedIndex = 0;
                // handler 확인
                this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Fills the three numeric lists with their handlers detached and marks no splash as
        /// running. The angle lists run from -5 to 35 in steps of 0.5, 81 entries, and the reader
        /// receives the list index, not the degrees. Index k means -5 + k × 0.5, so index 0 is -5,
        /// index 10 is 0 and index 80 is 35.
        /// </summary>
        private void DefaultSetting()
        {
            IsSplashStart = false;

            comboBoxMinAngle.SelectedIndexChanged -= new EventHandler(comboBoxMinAngle_SelectedIndexChanged);
            comboBoxMinAngle.Items.Clear();
            // Each pass adds i and, below 35, i + 0.5. 35 gets no half step, so the list ends
            // exactly at 35.
            for (int i = -5; i < 36; i++)
            {
                comboBoxMinAngle.Items.Add((i).ToString());

                if (i != 35)
                    comboBoxMinAngle.Items.Add((i + 0.5).ToString());
            }
            // Selecting index 0 while detached shows -5 without sending it to the reader.
            comboBoxMinAngle.SelectedIndex = 0;
            comboBoxMinAngle.SelectedIndexChanged += new EventHandler(comboBoxMinAngle_SelectedIndexChanged);

            // Built the same way as the minimum list, so both lists share the same index-to-degree
            // mapping.
            comboBoxMaxAngle.SelectedIndexChanged -= new EventHandler(comboBoxMaxAngle_SelectedIndexChanged);
            comboBoxMaxAngle.Items.Clear();
            for (int i = -5; i < 36; i++)
            {
                comboBoxMaxAngle.Items.Add((i).ToString());

                if (i != 35)
                    comboBoxMaxAngle.Items.Add((i + 0.5).ToString());
            }
            comboBoxMaxAngle.SelectedIndex = 0;
            comboBoxMaxAngle.SelectedIndexChanged += new EventHandler(comboBoxMaxAngle_SelectedIndexChanged);

            comboBoxFrequency.SelectedIndexChanged -= new EventHandler(comboBoxFrequency_SelectedIndexChanged);
            comboBoxFrequency.Items.Clear();
            // Frequency entries are texts: four fixed values below 1, then 1 to 10 in steps of
            // 0.5, 23 in all. Unlike the angle lists, these are exchanged as hertz times ten, so
            // each text must parse to the value the reader stores.
            comboBoxFrequency.Items.Add("0.1");
            comboBoxFrequency.Items.Add("0.2");
            comboBoxFrequency.Items.Add("0.5");
            comboBoxFrequency.Items.Add("0.7");
            for (int i = 1; i < 11; i++)
            {
                comboBoxFrequency.Items.Add((i).ToString());

                if (i != 10)
                    comboBoxFrequency.Items.Add((i + 0.5).ToString());
            }
            // Starts on 0.1 Hz, again without a send.
            comboBoxFrequency.SelectedIndex = 0;
            comboBoxFrequency.SelectedIndexChanged += new EventHandler(comboBoxFrequency_SelectedIndexChanged);
        }

        /// <summary>
        /// 바코드 기기 설정
        /// </summary>
        /// <param name="shortCut"></param>
        /// <param name="value"></param>
        private void SettingBarcodeValue(string shortCut, int value)
        {
            // Builds "SS <shortCut>:<value>" and sends it on COM3. For example, the frequency
            // shortcut with value 15 becomes "SS ", that shortcut, ":15". The pending command is
            // recorded first, with the getting shortcut emptied, so only one of the pair that
            // DisplayLoadingValue tests is set.
            ParentForm.ParentForm.CurrentBarcode.SaveGettingShortCut = "";
            ParentForm.ParentForm.CurrentBarcode.SaveSettingShortCut = shortCut;
            // SaveValue keeps the number sent, for example 15 for 1.5 Hz or 20 for a 5-degree
            // angle.
            ParentForm.ParentForm.CurrentBarcode.SaveValue = value;

            StringBuilder stringbuilder = new StringBuilder();
            stringbuilder.Append("SS");
            stringbuilder.Append(" ");
            stringbuilder.Append(shortCut);
            stringbuilder.Append(":");
            stringbuilder.Append(value.ToString());

            // TransferSerialCOM3 takes the text command, unlike the raw-data sends used for mode
            // changes.
            ParentForm.ParentForm.TransferSerialCOM3(stringbuilder.ToString());

            // Armed after the send. DisplayLoadingValue turns it off first thing, and otherwise
            // timeOut_Tick resets the panel after 5000 ms.
            timeOut.Enabled = true;
        }

        /// <summary>
        /// 바코드 기기 읽기
        /// </summary>
        /// <param name="shortCut"></param>
        private void GettingBarcodeValue(string shortCut)
        {
            // Reads one setting with "GS <shortCut>". Unlike SettingBarcodeValue, this leaves
            // SaveValue as it was and empties the setting shortcut instead.
            ParentForm.ParentForm.CurrentBarcode.SaveGettingShortCut = shortCut;
            ParentForm.ParentForm.CurrentBarcode.SaveSettingShortCut = "";

            StringBuilder stringbuilder = new StringBuilder();
            stringbuilder.Append("GS");
            stringbuilder.Append(" ");
            stringbuilder.Append(shortCut);

            ParentForm.ParentForm.TransferSerialCOM3(stringbuilder.ToString());

            // There is no retry. If this read gets no reply, timeOut_Tick resets the panel and the
            // settings after it in the chain stay unread.
            timeOut.Enabled = true;
        }

        /// <summary>
        /// Enables or disables the six setting controls together. The Connect and Save buttons are
        /// left to their own code.
        /// </summary>
        private void BarcodeAddonScreenActivation(bool bValue)
        {
            comboBoxMinAngle.Enabled = bValue;
            comboBoxMaxAngle.Enabled = bValue;
            comboBoxFrequency.Enabled = bValue;
            buttonUsingTimeout.Enabled = bValue;
            labelTimeout.Enabled = bValue;
            comboBoxReadingConditions.Enabled = bValue;
        }

        /// <summary>
        /// Returns the panel to its disconnected look: setting controls off, and Connect enabled
        /// and raised so its next click starts a connect. German, Chinese and Spanish get their own
        /// texts; every other language, Russian and Korean included, gets "Open" and "&gt;
        /// Disconnect".
        /// </summary>
        private void ConnectButtonInitiaization()
        {
            this.BarcodeAddonScreenActivation(false);

            this.buttonConnect.Enabled = true;
            this.buttonConnect.ButtonUp();

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                buttonConnect.Text = "Öffnen";
                DisplayStatus("> Trennen");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                buttonConnect.Text = "开";
                DisplayStatus("> 断开");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                buttonConnect.Text = "Abierto";
                DisplayStatus("> Desconectar");
            }
            else
            {
                buttonConnect.Text = "Open";
                DisplayStatus("> Disconnect");
            }
        }

        /// <summary>
        /// Moves the connect and close sequences forward from single reply bytes. The first three
        /// codes each answer by sending the next mode command. 0x63 opens the session by setting
        /// IsCommandMode, which TimerLoading_Tick polls for. 0x64 backs out with ExitTerminalMode.
        /// Bytes not listed fall through the switch and change nothing.
        /// </summary>
        public void EnterOrExitCommandMode(byte byteTemp)
        {
            switch (byteTemp)
            {
                case 0x48: //H  :  Host Mode
                    this.ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.EnterTerminalMode);
                    break;
                case 0x52: // R : PRogrmming Mode
                    this.ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.EnterProgrammingMode);
                    break;
                case 0x4B: // K : Exit Host
                    this.ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitHostMode);
                    break;
                case 0x63: // Enter : Success
                    // Only sets the flag and the status line. timeOut keeps running until
                    // TimerLoading_Tick sees the flag, at most about 300 ms later.
                    this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode = true;

                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                        DisplayStatus("> Verbinden");
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                        DisplayStatus("> Conectar");
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                        DisplayStatus("> 连接");
                    else
                        DisplayStatus("> Connect");

                    break;
                case 0x64: // Enter : Fail
                    // The panel is not reset here. The reset comes when an exit byte (0x58 or
                    // 0x5B) arrives or when timeOut fires.
                    this.ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitTerminalMode);
                    break;
                // Both exit replies end the same way: the close's timeout stopped, command mode
                // off, the other menus enabled, and the panel back to its disconnected state. After
                // a failed connect the splash is still up, and its timeout stays armed to close it.
                case 0x58: // Exit : Success
                    if (!this.IsSplashStart)
                        this.timeOut.Enabled = false;

                    this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode = false;

                    // Unlocks the other menus that buttonConnect_Click locked.
                    this.ParentForm.UpdateMenuExceptBarcodeDisplay(true);

                    this.BarcodeAddonScreenActivation(false);
                    this.ConnectButtonInitiaization();
                    break;
                case 0x5B: // Exit : Fail
                    if (!this.IsSplashStart)
                        this.timeOut.Enabled = false;

                    this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode = false;

                    this.ParentForm.UpdateMenuExceptBarcodeDisplay(true);

                    this.BarcodeAddonScreenActivation(false);
                    this.ConnectButtonInitiaization();
                    break;
            }
        }

        /// <summary>
        /// The first switch runs when gettingShortCut names a setting. It shows the value with that
        /// control's handler detached, then requests the next setting, so reads follow a fixed
        /// chain: MinAngle, MaxAngle, Frequency, ReadingPhaseTimeout, Timeout, ReadingConditions.
        /// The last step ends the load. If gettingShortCut matches none of these, the second switch
        /// reports success for settingShortCut.
        /// </summary>
        public void DisplayLoadingValue(string gettingShortCut, string settingShortCut, string value)
        {
            // Any reply, read or write, ends the wait. A read that continues the chain re-arms the
            // timer through GettingBarcodeValue.
            this.timeOut.Enabled = false;

            // 읽기의 경우
            switch (gettingShortCut)
            {
                // 읽기 결과 최저 각도
                case BarcodeShortCut.MinAngle:
                    // 혹시나 있을지 모르니, index를 설정해 주어야 한다.
                    this.comboBoxMinAngle.SelectedIndexChanged -= new EventHandler(comboBoxMinAngle_SelectedIndexChanged);
                    // 위치 int로 변환해서 넣어주어야 한다.
                    this.comboBoxMinAngle.SelectedIndex = int.Parse(value);
                    // The reply is a list index, not degrees: "10" selects entry 10, which reads
                    // 0. Text that is not an integer makes int.Parse throw, and an index outside 0
                    // to 80 makes the assignment throw, both before this line reattaches the
                    // handler.
                    this.comboBoxMinAngle.SelectedIndexChanged += new EventHandler(comboBoxMinAngle_SelectedIndexChanged);

                    // 다음 정보로 넘어가기
                    GettingBarcodeValue(BarcodeShortCut.MaxAngle);

                    return;
                // 최대 각도
                case BarcodeShortCut.MaxAngle:
                    // 혹시나 있을지 모르니, index를 설정해 주어야 한다.
                    this.comboBoxMaxAngle.SelectedIndexChanged -= new EventHandler(comboBoxMaxAngle_SelectedIndexChanged);
                    // 위치 int로 변환해서 넣어주어야 한다.
                    this.comboBoxMaxAngle.SelectedIndex = int.Parse(value);
                    // Same index mapping as the minimum angle. The chain then moves on to the
                    // frequency.
                    this.comboBoxMaxAngle.SelectedIndexChanged += new EventHandler(comboBoxMaxAngle_SelectedIndexChanged);

                    // 다음 정보로 넘어가기
                    GettingBarcodeValue(BarcodeShortCut.Frequency);

                    return;
                // 주파수
                case BarcodeShortCut.Frequency:
                    // handler 확인
                    this.comboBoxFrequency.SelectedIndexChanged -= new EventHandler(comboBoxFrequency_SelectedIndexChanged);
                    // 위치 int로 변환해서 넣어주어야 한다.
                    double temp = int.Parse(value) / 10.0;
                    // The reply is hertz times ten, turned back into item text. "15" gives 1.5 and
                    // selects "1.5"; "1" gives 0.1 and selects "0.1". Selection is by text, so
                    // only a number whose formatted text equals an entry lands on it.
                    this.comboBoxFrequency.SelectedItem = temp.ToString();
                    this.comboBoxFrequency.SelectedIndexChanged += new EventHandler(comboBoxFrequency_SelectedIndexChanged);

                    // 다음 정보로 넘어가기
                    GettingBarcodeValue(BarcodeShortCut.ReadingPhaseTimeout);

                    return;
                // [READ TIMEOUT 사용]
                case BarcodeShortCut.ReadingPhaseTimeout:
                    // click 중단
                    this.buttonUsingTimeout.Click -= new EventHandler(buttonUsingTimeout_Click);

                    // 보낸 바코드 인자 Button의 상세 설명
                    if (int.Parse(value) == 1)
                        this.buttonUsingTimeout.ButtonDown();
                    else
                        this.buttonUsingTimeout.ButtonUp();

                    // Click is detached around ButtonDown and ButtonUp so showing the reader's
                    // value does not send it back. A value of 1 shows as down, and any other
                    // integer as up.
                    this.buttonUsingTimeout.Click += new EventHandler(buttonUsingTimeout_Click);

                    // 다음 정보로 넘어가기
                    GettingBarcodeValue(BarcodeShortCut.Timeout);

                    return;
                // [READ TIMEOUT 설정]
                case BarcodeShortCut.Timeout:
                    // label 표시
                    this.labelTimeout.Text = value;

                    // 다음 정보로 넘어가기
                    GettingBarcodeValue(BarcodeShortCut.ReadingConditions);

                    // The timeout reply goes to the label as received, without parsing, so its
                    // range is not checked on this path.
                    return;
                // [Reading Concitions]
                case BarcodeShortCut.ReadingConditions:
                    // handler 확인
                    this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
                    // 위치 int로 변환해서 넣어주어야 한다.
                    this.comboBoxReadingConditions.SelectedIndex = int.Parse(value);
                    // handler 확인
                    this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);

                    // Last step of the chain: close the splash opened by the connect click, then
                    // open the panel for editing.
                    if (this.IsSplashStart)
                    {
                        this.SplashForLoading.Finish();
                        this.SplashForLoading.Dispose();
                        this.IsSplashStart = false;
                    }

                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                        DisplayStatus("> Laden abgeschlossen");
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                        DisplayStatus("> Carga completa");
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                        DisplayStatus("> 加载完成");
                    else
                        DisplayStatus("> Loading completed");

                    // Unlocks the other menus, then the setting controls, and relabels Connect as
                    // Close. Connect is enabled here without ButtonUp, unlike in
                    // ConnectButtonInitiaization.
                    this.ParentForm.UpdateMenuExceptBarcodeDisplay(true);

                    this.BarcodeAddonScreenActivation(true);

                    this.buttonConnect.Enabled = true;

                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                        this.buttonConnect.Text = "Schließen";
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                        this.buttonConnect.Text = "Cerrar";
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                        this.buttonConnect.Text = "关闭";
                    else
                        this.buttonConnect.Text = "Close";

                    return;
            }

            // 설정
            switch (settingShortCut)
            {
                // 보낸 바코드 인자 최저 각도
                case BarcodeShortCut.MinAngle:
                    // Write acknowledgements only update the status line. The control already
                    // shows the value the user picked, and Save was made visible by the handler
                    // that sent it.
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg : Min Winkel");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功 : 最小角度");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito : Ángulo mínimo");
                    }
                    else
                    {
                        DisplayStatus("> Success : Min angle");
                    }
                    break;
                // 보낸 바코드 인자 최대 각도
                case BarcodeShortCut.MaxAngle:
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg : Max Winkel");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功 : 最大角度");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito : Ángulo máximo");
                    }
                    else
                    {
                        DisplayStatus("> Success : Max angle");
                    }
                    break;
                // 보낸 바코드 인자 주파수
                case BarcodeShortCut.Frequency:
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg : Frequenz");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功 : 频率");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito : FRECUENCIA");
                    }
                    else
                    {
                        DisplayStatus("> Success : Frequency");
                    }
                    break;
                // [READ TIMEOUT 사용]
                case BarcodeShortCut.ReadingPhaseTimeout:
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg : Verwenden auszeit");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功 : 使用暂停");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito : Uso del tiempo de espera");
                    }
                    else
                    {
                        DisplayStatus("> Success : Using timeout");
                    }
                    break;
                // [READ TIMEOUT 설정]
                case BarcodeShortCut.Timeout:
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg : Auszeit");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功 : 暂停");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito : Se acabó el tiempo");
                    }
                    else
                    {
                        DisplayStatus("> Success : Timeout");
                    }
                    break;
                // Reading Conditions
                case BarcodeShortCut.ReadingConditions:
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg : Lesebedingung");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功 : 阅读条件");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito : Condiciones de lectura");
                    }
                    else
                    {
                        DisplayStatus("> Success : Reading conditions");
                    }
                    break;
                // Reached when neither switch matched, for example an empty settingShortCut with a
                // gettingShortCut outside the six read steps.
                default:   // 리턴값 없는 경우
                    if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    {
                        DisplayStatus("> Erfolg");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    {
                        DisplayStatus("> 成功");
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    {
                        DisplayStatus("> Éxito");
                    }
                    else
                    {
                        DisplayStatus("> Success");
                    }
                    break;
            }
        }

        /// <summary>
        /// Single status line, replaced on each call, so only the latest message shows.
        /// </summary>
        public void DisplayStatus(string strTemp)
        {
            labelStatus.Text = strTemp;
        }

        /// <summary>
        /// Forces the disconnected state with default values, whatever the panel was doing. It
        /// sends ExitProgrammingMode, unlocks the other menus, stops both timers and resets every
        /// setting control. All five handlers stay detached until the end, so the resets send
        /// nothing.
        /// </summary>
        public void DisplayRefresh(DataStore.MenuBottomConfiguration menu)
        {
            this.comboBoxMinAngle.SelectedIndexChanged -= new EventHandler(comboBoxMinAngle_SelectedIndexChanged);
            this.comboBoxMaxAngle.SelectedIndexChanged -= new EventHandler(comboBoxMaxAngle_SelectedIndexChanged);
            this.comboBoxFrequency.SelectedIndexChanged -= new EventHandler(comboBoxFrequency_SelectedIndexChanged);
            this.comboBoxReadingConditions.SelectedIndexChanged -= new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            this.buttonUsingTimeout.Click -= new EventHandler(buttonUsingTimeout_Click);

            // Framing is set back to ETX-only before the send, because buttonSave_Click switches
            // it to NONEFRAME_READTIMEOUT.
            ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
            // Sent without arming timeOut, so no reply is awaited; ConnectButtonInitiaization
            // below resets the view directly.
            ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitProgrammingMode);
            ParentForm.UpdateMenuExceptBarcodeDisplay(true);

            ConnectButtonInitiaization();

            // Stopping both timers keeps a pending tick from showing the timeout dialog or
            // starting a load after the reset.
            if (this.timeOut.Enabled)
                this.timeOut.Enabled = false;

            if (this.timerLoading.Enabled)
                this.timerLoading.Enabled = false;

            // Index 0 in each list means -5 degrees for both angles, 0.1 Hz and the first reading
            // condition, and the timeout label shows "0".
            comboBoxMinAngle.SelectedIndex = 0;
            comboBoxMaxAngle.SelectedIndex = 0;
            comboBoxFrequency.SelectedIndex = 0;
            buttonUsingTimeout.ButtonUp();
            labelTimeout.Text = "0";
            comboBoxReadingConditions.SelectedIndex = 0;

            this.comboBoxMinAngle.SelectedIndexChanged += new EventHandler(comboBoxMinAngle_SelectedIndexChanged);
            this.comboBoxMaxAngle.SelectedIndexChanged += new EventHandler(comboBoxMaxAngle_SelectedIndexChanged);
            this.comboBoxFrequency.SelectedIndexChanged += new EventHandler(comboBoxFrequency_SelectedIndexChanged);
            this.comboBoxReadingConditions.SelectedIndexChanged += new EventHandler(comboBoxReadingConditions_SelectedIndexChanged);
            // Reattached last, after every reset, so only later user edits send commands.
            this.buttonUsingTimeout.Click += new EventHandler(buttonUsingTimeout_Click);
        }
        #region ControlMenu Click & MouseDown & MouseUp Methods

        /// <summary>
        /// Every click switches COM3 to ETX-only framing, then locks Connect and the other menus
        /// until a reply or the timeout unlocks them.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
            this.buttonConnect.Enabled = false;
            this.ParentForm.UpdateMenuExceptBarcodeDisplay(false);

            // Raised means not connected: this click starts the handshake. Otherwise it asks to
            // leave programming mode, and the exit reply resets the panel, or timeOut does when no
            // reply comes within 5000 ms.
            if (this.buttonConnect.ButtonStatus == SmartButton.BUTSTATUS.up)
            {
                // Starts the connect; the sequence then advances through EnterOrExitCommandMode.
                // timeOut covers the whole sequence: if command mode is not reached in 5000 ms,
                // timeOut_Tick closes the splash and resets the panel.
                this.ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.EnterHostMode);
                // A fresh splash on each connect; the 200 ms interval and image name set its
                // animation.
                this.SplashForLoading = new SmartSplash();
                this.SplashForLoading.CenterPosition = true;
                this.SplashForLoading.AnimationInterval = 200;
                this.SplashForLoading.LoadingImagePathname = "SmartLoading4";
                this.SplashForLoading.Start();
                this.IsSplashStart = true;
                this.timeOut.Enabled = true;
                this.timerLoading.Enabled = true;
            }
            else
            {
                this.ParentForm.ParentForm.TransferSerialCOM3RawData(Barcode.ExitProgrammingMode);
                this.timeOut.Enabled = true;
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode)
            {
                this.labelStatus.Text = "> Loading...";

                GettingBarcodeValue(BarcodeShortCut.MinAngle);
            }
        }

        /// <summary>
        /// Sends the new index at once, before any save. The reader gets the list position, for
        /// example index 20 for 5 degrees. In command mode, the first edit also shows Save and the
        /// warning.
        /// </summary>
        private void comboBoxMinAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SettingBarcodeValue(BarcodeShortCut.MinAngle, this.comboBoxMinAngle.SelectedIndex);

            // Once shown, Save stays visible until clicked; the Visible test only skips setting it
            // again.
            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode && this.buttonSave.Visible == false)
            {
                this.buttonSave.Visible = true;
                this.labelWarning.Visible = true;
            }
        }

        /// <summary>
        /// Same as the minimum angle: the list index is sent, so 80 means 35 degrees.
        /// </summary>
        private void comboBoxMaxAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SettingBarcodeValue(BarcodeShortCut.MaxAngle, this.comboBoxMaxAngle.SelectedIndex);

            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode && this.buttonSave.Visible == false)
            {
                this.buttonSave.Visible = true;
                this.labelWarning.Visible = true;
            }
        }

        /// <summary>
        /// The product is rounded before the cast, so a double result just below a whole number
        /// still maps to that number.
        /// </summary>
        private void comboBoxFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This sends the hertz value times ten, not the list position. For example "0.1" goes
            // out as 1, "1" as 10 and "1.5" as 15.
            SettingBarcodeValue(BarcodeShortCut.Frequency, (int)Math.Round(double.Parse(this.comboBoxFrequency.SelectedItem.ToString()) * 10));

            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode && this.buttonSave.Visible == false)
            {
                this.buttonSave.Visible = true;
                this.labelWarning.Visible = true;
            }
        }
        
        /// <summary>
        /// A down state at the time of the click sends 0, and any other state sends 1. The load
        /// path shows a reader value of 1 as down.
        /// </summary>
        private void buttonUsingTimeout_Click(object sender, EventArgs e)
        {
            if (this.buttonUsingTimeout.ButtonStatus == SmartButton.BUTSTATUS.down)
                SettingBarcodeValue(BarcodeShortCut.ReadingPhaseTimeout, 0);
            else
                SettingBarcodeValue(BarcodeShortCut.ReadingPhaseTimeout, 1);

            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode && this.buttonSave.Visible == false)
            {
                this.buttonSave.Visible = true;
                this.labelWarning.Visible = true;
            }
        }

        /// <summary>
        /// Edits the read timeout through the numeric keypad, starting from the label text. Values
        /// below 0 or above 9999 show message dialog 1 and return with nothing sent and the label
        /// unchanged. A cancelled keypad also changes nothing. An accepted entry is sent as
        /// IntValue, and the label then shows the keypad's StringValue.
        /// </summary>
        private void labelTimeout_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad numkeypad = new DialogFormNumKeyPad(this.labelTimeout.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numkeypad.ShowDialog() == DialogResult.OK)
            {
                if (numkeypad.doubleValue < 0 || numkeypad.doubleValue > 9999)
                {
                    DialogFormMessage dialogMessage = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    dialogMessage.ShowDialog();
                    return;
                }

                SettingBarcodeValue(BarcodeShortCut.Timeout, numkeypad.IntValue);
                this.labelTimeout.Text = numkeypad.StringValue;

                if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode && this.buttonSave.Visible == false)
                {
                    this.buttonSave.Visible = true;
                    this.labelWarning.Visible = true;
                }
            }
        }

        /// <summary>
        /// Sends the list position, 0 to 3. That position means the same condition in every
        /// language, because all branches add the items in one order.
        /// </summary>
        private void comboBoxReadingConditions_SelectedIndexChanged(object sender, EventArgs e)
        {
            SettingBarcodeValue(BarcodeShortCut.ReadingConditions, this.comboBoxReadingConditions.SelectedIndex);

            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode && this.buttonSave.Visible == false)
            {
                this.buttonSave.Visible = true;
                this.labelWarning.Visible = true;
            }
        }
        #endregion

        

        #region Other Methods
        /// <summary>
        /// Does nothing until IsCommandMode is true. Then it stops both timers and starts the read
        /// chain with the minimum angle, and GettingBarcodeValue re-arms timeOut for that first
        /// read. If command mode never comes, timeOut_Tick stops this timer after 5000 ms.
        /// </summary>
        private void TimerLoading_Tick(object sender, EventArgs e)
        {
            if (this.ParentForm.ParentForm.CurrentBarcode.IsCommandMode)
            {
                this.timeOut.Enabled = false;
                this.timerLoading.Enabled = false;

                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                    DisplayStatus("> Wird geladen...");
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                    DisplayStatus("> Cargar...");
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                    DisplayStatus("> 载入中...");
                else
                    DisplayStatus("> Loading...");

                GettingBarcodeValue(BarcodeShortCut.MinAngle);
            }
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// No reply arrived within 5000 ms, for the handshake, a single command or the close.
        /// </summary>
        private void timeOut_Tick(object sender, EventArgs e)
        {
            // timer 멈추기
            if (this.timerLoading.Enabled)
                this.timerLoading.Enabled = false;

            // A tick means the wait failed. Stopping the timer makes it fire once; then the splash
            // closes, the other menus unlock and the disconnected panel shows before the timeout
            // dialog.
            this.timeOut.Enabled = false;

            // Splash가 살아있다면 닫기
            if (this.IsSplashStart)
            {
                this.SplashForLoading.Finish();
                this.SplashForLoading.Dispose();
                this.IsSplashStart = false;
            }

            this.ParentForm.UpdateMenuExceptBarcodeDisplay(true);
            this.ConnectButtonInitiaization();

            // 타임아웃 발생
            DialogFormMessage dialogMessage = new DialogFormMessage(25, ParentForm.ParentForm.SystemConfig1.Language);
            // ShowDialog blocks until dismissed. Both timers are already off, so no second tick
            // queues behind it.
            dialogMessage.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Asks the reader to store the current settings permanently. COM3 framing switches to
        /// NONEFRAME_READTIMEOUT for this send; within this panel, only buttonConnect_Click and
        /// DisplayRefresh set ETX-only again. timeOut is not armed, so no reply is awaited. Save
        /// and the warning stay hidden until the next edit in command mode.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.NONEFRAME_READTIMEOUT);

            this.ParentForm.ParentForm.TransferSerialCOM3(Barcode.SavePermanently);
            this.buttonSave.Visible = false;
            this.labelWarning.Visible = false;
        }

        /// <summary>
        /// Disposes the designer components when called with disposing true, then always the base
        /// control.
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
        /// Builds the controls and wires the designer handlers; the constructor runs it before
        /// anything reads ParentForm. The three numeric lists start empty and are filled by
        /// DefaultSetting. timerLoading gets 300 ms and timeOut 5000 ms, and both start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlConfiSerialBarcode));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelWarning = new SmartX.SmartLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonSave = new SmartX.SmartButton();
            this.labelStatus = new SmartX.SmartLabel();
            this.buttonUsingTimeout = new SmartX.SmartButton();
            this.comboBoxReadingConditions = new System.Windows.Forms.ComboBox();
            this.labelTitleReadingConditions = new SmartX.SmartLabel();
            this.comboBoxFrequency = new System.Windows.Forms.ComboBox();
            this.comboBoxMaxAngle = new System.Windows.Forms.ComboBox();
            this.comboBoxMinAngle = new System.Windows.Forms.ComboBox();
            this.labelTimeout = new SmartX.SmartLabel();
            this.labelTitleTimeout = new SmartX.SmartLabel();
            this.labelTitleFrequency = new SmartX.SmartLabel();
            this.labelTitleMaxAngle = new SmartX.SmartLabel();
            this.labelTitleMinAngle = new SmartX.SmartLabel();
            this.buttonConnect = new SmartX.SmartButton();
            this.timerLoading = new System.Windows.Forms.Timer();
            this.timeOut = new System.Windows.Forms.Timer();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();

            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelWarning);
            this.smartGroupBox1.Controls.Add(this.pictureBox1);
            this.smartGroupBox1.Controls.Add(this.buttonSave);
            this.smartGroupBox1.Controls.Add(this.labelStatus);
            this.smartGroupBox1.Controls.Add(this.buttonUsingTimeout);
            this.smartGroupBox1.Controls.Add(this.comboBoxReadingConditions);
            this.smartGroupBox1.Controls.Add(this.labelTitleReadingConditions);
            this.smartGroupBox1.Controls.Add(this.comboBoxFrequency);
            this.smartGroupBox1.Controls.Add(this.comboBoxMaxAngle);
            this.smartGroupBox1.Controls.Add(this.comboBoxMinAngle);
            this.smartGroupBox1.Controls.Add(this.labelTimeout);
            this.smartGroupBox1.Controls.Add(this.labelTitleTimeout);
            this.smartGroupBox1.Controls.Add(this.labelTitleFrequency);
            this.smartGroupBox1.Controls.Add(this.labelTitleMaxAngle);
            this.smartGroupBox1.Controls.Add(this.labelTitleMinAngle);
            this.smartGroupBox1.Controls.Add(this.buttonConnect);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.TabIndex = 7;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;

            this.labelWarning.BackPictureBox1 = null;
            this.labelWarning.BackPictureBox2 = this.smartGroupBox1;
            this.labelWarning.BorderColor = System.Drawing.Color.Black;
            this.labelWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelWarning.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelWarning.ForeColor = System.Drawing.Color.White;
            this.labelWarning.InitVisible = true;
            this.labelWarning.LineSpacing = 0F;
            this.labelWarning.Location = new System.Drawing.Point(567, 71);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(120, 104);
            this.labelWarning.TabIndex = 194;
            this.labelWarning.Text = "※ 저장 버튼을 눌러 ROM에 저장해주십시오.";
            this.labelWarning.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelWarning.TextVAlign = SmartX.SmartLabel.TextVerAlign.Top;
            this.labelWarning.Visible = false;
            this.labelWarning.Wordwrap = true;

            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(396, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 98);

            this.buttonSave.BackPictureBox = null;
            this.buttonSave.BackPictureBox1 = null;
            this.buttonSave.BackPictureBox2 = null;
            this.buttonSave.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSave.ButtonImageAutoSize = true;
            this.buttonSave.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSave.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.DisableImage")));
            this.buttonSave.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.DownImage")));
            this.buttonSave.GroupID = 0;
            this.buttonSave.InitVisible = true;
            this.buttonSave.Location = new System.Drawing.Point(567, 15);
            this.buttonSave.Mode = SmartX.SmartButton.BUTTONMODE.BUTTON;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.NestedClickEventPrevent = false;
            this.buttonSave.OutlinePixel = 1;
            this.buttonSave.RepeatInterval = 200;
            this.buttonSave.RepeatIntervalAccelerate = null;
            this.buttonSave.SafeInterval = 200;
            this.buttonSave.Size = new System.Drawing.Size(50, 50);
            this.buttonSave.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSave.TabIndex = 193;
            this.buttonSave.TextColor = System.Drawing.Color.Black;
            this.buttonSave.TextDownColor = System.Drawing.Color.White;
            this.buttonSave.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonSave.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSave.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSave.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.UpImage")));
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);

            this.labelStatus.BackPictureBox = null;
            this.labelStatus.BackPictureBox1 = null;
            this.labelStatus.BackPictureBox2 = null;
            this.labelStatus.BorderColor = System.Drawing.Color.Black;
            this.labelStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelStatus.Font = new System.Drawing.Font("새굴림", 12F, System.Drawing.FontStyle.Bold);
            this.labelStatus.InitVisible = true;
            this.labelStatus.LineSpacing = 0F;
            this.labelStatus.Location = new System.Drawing.Point(214, 15);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(346, 35);
            this.labelStatus.TabIndex = 190;
            this.labelStatus.Text = "> Disconnect";
            this.labelStatus.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelStatus.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelStatus.Wordwrap = false;

            this.buttonUsingTimeout.BackPictureBox = null;
            this.buttonUsingTimeout.BackPictureBox1 = null;
            this.buttonUsingTimeout.BackPictureBox2 = null;
            this.buttonUsingTimeout.ButtonColor = System.Drawing.Color.Gray;
            this.buttonUsingTimeout.ButtonImageAutoSize = true;
            this.buttonUsingTimeout.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonUsingTimeout.DisableImage = null;
            this.buttonUsingTimeout.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUsingTimeout.DownImage")));
            this.buttonUsingTimeout.GroupID = 0;
            this.buttonUsingTimeout.InitVisible = true;
            this.buttonUsingTimeout.Location = new System.Drawing.Point(396, 158);
            this.buttonUsingTimeout.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonUsingTimeout.Name = "buttonUsingTimeout";
            this.buttonUsingTimeout.NestedClickEventPrevent = false;
            this.buttonUsingTimeout.OutlinePixel = 1;
            this.buttonUsingTimeout.RepeatInterval = 200;
            this.buttonUsingTimeout.RepeatIntervalAccelerate = null;
            this.buttonUsingTimeout.SafeInterval = 200;
            this.buttonUsingTimeout.Size = new System.Drawing.Size(80, 30);
            this.buttonUsingTimeout.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonUsingTimeout.TabIndex = 188;
            this.buttonUsingTimeout.TextColor = System.Drawing.Color.Black;
            this.buttonUsingTimeout.TextDownColor = System.Drawing.Color.White;
            this.buttonUsingTimeout.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonUsingTimeout.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonUsingTimeout.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonUsingTimeout.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUsingTimeout.UpImage")));
            this.buttonUsingTimeout.Click += new System.EventHandler(this.buttonUsingTimeout_Click);

            this.comboBoxReadingConditions.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxReadingConditions.Location = new System.Drawing.Point(300, 192);
            this.comboBoxReadingConditions.Name = "comboBoxReadingConditions";
            this.comboBoxReadingConditions.Size = new System.Drawing.Size(260, 28);
            this.comboBoxReadingConditions.TabIndex = 150;
            this.comboBoxReadingConditions.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadingConditions_SelectedIndexChanged);

            this.labelTitleReadingConditions.BackPictureBox1 = null;
            this.labelTitleReadingConditions.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleReadingConditions.BorderColor = System.Drawing.Color.Black;
            this.labelTitleReadingConditions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleReadingConditions.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleReadingConditions.ForeColor = System.Drawing.Color.White;
            this.labelTitleReadingConditions.InitVisible = true;
            this.labelTitleReadingConditions.LineSpacing = 0F;
            this.labelTitleReadingConditions.Location = new System.Drawing.Point(128, 192);
            this.labelTitleReadingConditions.Name = "labelTitleReadingConditions";
            this.labelTitleReadingConditions.Size = new System.Drawing.Size(166, 28);
            this.labelTitleReadingConditions.TabIndex = 149;
            this.labelTitleReadingConditions.Text = "Reading conditions";
            this.labelTitleReadingConditions.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleReadingConditions.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleReadingConditions.Wordwrap = false;

            this.comboBoxFrequency.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxFrequency.Location = new System.Drawing.Point(300, 122);
            this.comboBoxFrequency.Name = "comboBoxFrequency";
            this.comboBoxFrequency.Size = new System.Drawing.Size(90, 28);
            this.comboBoxFrequency.TabIndex = 147;
            this.comboBoxFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrequency_SelectedIndexChanged);

            this.comboBoxMaxAngle.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxMaxAngle.Location = new System.Drawing.Point(300, 88);
            this.comboBoxMaxAngle.Name = "comboBoxMaxAngle";
            this.comboBoxMaxAngle.Size = new System.Drawing.Size(90, 28);
            this.comboBoxMaxAngle.TabIndex = 146;
            this.comboBoxMaxAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxAngle_SelectedIndexChanged);

            this.comboBoxMinAngle.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxMinAngle.Location = new System.Drawing.Point(300, 54);
            this.comboBoxMinAngle.Name = "comboBoxMinAngle";
            this.comboBoxMinAngle.Size = new System.Drawing.Size(90, 28);
            this.comboBoxMinAngle.TabIndex = 145;
            this.comboBoxMinAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinAngle_SelectedIndexChanged);

            this.labelTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.labelTimeout.BackPictureBox = null;
            this.labelTimeout.BackPictureBox1 = null;
            this.labelTimeout.BackPictureBox2 = null;
            this.labelTimeout.BorderColor = System.Drawing.Color.Black;
            this.labelTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTimeout.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.labelTimeout.InitVisible = true;
            this.labelTimeout.LineSpacing = 0F;
            this.labelTimeout.Location = new System.Drawing.Point(300, 158);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(90, 28);
            this.labelTimeout.TabIndex = 144;
            this.labelTimeout.Text = "1";
            this.labelTimeout.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
            this.labelTimeout.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTimeout.Wordwrap = false;
            this.labelTimeout.Click += new System.EventHandler(this.labelTimeout_Click);

            this.labelTitleTimeout.BackPictureBox1 = null;
            this.labelTitleTimeout.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleTimeout.BorderColor = System.Drawing.Color.Black;
            this.labelTitleTimeout.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleTimeout.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleTimeout.ForeColor = System.Drawing.Color.White;
            this.labelTitleTimeout.InitVisible = true;
            this.labelTitleTimeout.LineSpacing = 0F;
            this.labelTitleTimeout.Location = new System.Drawing.Point(128, 158);
            this.labelTitleTimeout.Name = "labelTitleTimeout";
            this.labelTitleTimeout.Size = new System.Drawing.Size(80, 28);
            this.labelTitleTimeout.TabIndex = 143;
            this.labelTitleTimeout.Text = "Timeout";
            this.labelTitleTimeout.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleTimeout.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleTimeout.Wordwrap = false;

            this.labelTitleFrequency.BackPictureBox1 = null;
            this.labelTitleFrequency.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleFrequency.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFrequency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFrequency.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleFrequency.ForeColor = System.Drawing.Color.White;
            this.labelTitleFrequency.InitVisible = true;
            this.labelTitleFrequency.LineSpacing = 0F;
            this.labelTitleFrequency.Location = new System.Drawing.Point(128, 124);
            this.labelTitleFrequency.Name = "labelTitleFrequency";
            this.labelTitleFrequency.Size = new System.Drawing.Size(166, 28);
            this.labelTitleFrequency.TabIndex = 139;
            this.labelTitleFrequency.Text = "Frequency(Hz)";
            this.labelTitleFrequency.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleFrequency.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFrequency.Wordwrap = false;

            this.labelTitleMaxAngle.BackPictureBox1 = null;
            this.labelTitleMaxAngle.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleMaxAngle.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMaxAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMaxAngle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleMaxAngle.ForeColor = System.Drawing.Color.White;
            this.labelTitleMaxAngle.InitVisible = true;
            this.labelTitleMaxAngle.LineSpacing = 0F;
            this.labelTitleMaxAngle.Location = new System.Drawing.Point(128, 90);
            this.labelTitleMaxAngle.Name = "labelTitleMaxAngle";
            this.labelTitleMaxAngle.Size = new System.Drawing.Size(166, 28);
            this.labelTitleMaxAngle.TabIndex = 137;
            this.labelTitleMaxAngle.Text = "Max angle";
            this.labelTitleMaxAngle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleMaxAngle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleMaxAngle.Wordwrap = false;

            this.labelTitleMinAngle.BackPictureBox1 = null;
            this.labelTitleMinAngle.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleMinAngle.BorderColor = System.Drawing.Color.Black;
            this.labelTitleMinAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleMinAngle.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleMinAngle.ForeColor = System.Drawing.Color.White;
            this.labelTitleMinAngle.InitVisible = true;
            this.labelTitleMinAngle.LineSpacing = 0F;
            this.labelTitleMinAngle.Location = new System.Drawing.Point(128, 56);
            this.labelTitleMinAngle.Name = "labelTitleMinAngle";
            this.labelTitleMinAngle.Size = new System.Drawing.Size(166, 28);
            this.labelTitleMinAngle.TabIndex = 2;
            this.labelTitleMinAngle.Text = "Min angle";
            this.labelTitleMinAngle.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleMinAngle.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleMinAngle.Wordwrap = false;

            this.buttonConnect.BackPictureBox = null;
            this.buttonConnect.BackPictureBox1 = null;
            this.buttonConnect.BackPictureBox2 = null;
            this.buttonConnect.ButtonColor = System.Drawing.Color.Gray;
            this.buttonConnect.ButtonImageAutoSize = true;
            this.buttonConnect.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonConnect.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.DisableImage")));
            this.buttonConnect.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.DownImage")));
            this.buttonConnect.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.buttonConnect.GroupID = 0;
            this.buttonConnect.InitVisible = true;
            this.buttonConnect.Location = new System.Drawing.Point(128, 15);
            this.buttonConnect.Mode = SmartX.SmartButton.BUTTONMODE.TOGGLE;
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.NestedClickEventPrevent = false;
            this.buttonConnect.OutlinePixel = 1;
            this.buttonConnect.RepeatInterval = 200;
            this.buttonConnect.RepeatIntervalAccelerate = null;
            this.buttonConnect.SafeInterval = 200;
            this.buttonConnect.Size = new System.Drawing.Size(80, 35);
            this.buttonConnect.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "Open";
            this.buttonConnect.TextColor = System.Drawing.Color.Black;
            this.buttonConnect.TextDownColor = System.Drawing.Color.White;
            this.buttonConnect.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonConnect.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonConnect.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonConnect.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.UpImage")));
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);

            this.timerLoading.Interval = 300;
            this.timerLoading.Tick += new System.EventHandler(this.TimerLoading_Tick);

            this.timeOut.Interval = 5000;
            this.timeOut.Tick += new System.EventHandler(this.timeOut_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlConfiSerialBarcode";
            this.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
