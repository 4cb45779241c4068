/*
 * Settings page for the equipment functions: equipment ID, buzzer and relay on-times, chattering,
 * sensor-error time, display language, login, average tracking, the RFID reader mode and three log
 * switches. Each value lives in the config and parameter objects reached through
 * ParentForm.ParentForm. DisplayRefresh copies them into the controls through
 * UpdateParameterDisplay, and each click handler writes the edited value back, saves the matching
 * file and, for board-side parameters, sends it with TransferDataStream. InitializeDesign sets
 * captions, fonts and button images for the saved language, and the language combo handler runs it
 * again on every menu page after a change. The constructor sets ParentForm first because
 * InitializeDesign and DefaultSetting both read through it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
    public partial class ControlCenterEquipFunctionSetting : UserControl
    {
        /// <summary>
        /// Backing store for ParentForm; it is assigned only by the constructor, and every member
        /// below dereferences it without a null check.
        /// </summary>
        private FormMenu m_ParentForm = null;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, ParentForm must be set
        /// before InitializeDesign reads the language through it, and DefaultSetting runs last so
        /// its combo list and RFID visibility replace whatever InitializeDesign left.
        /// </summary>
        public ControlCenterEquipFunctionSetting(FormMenu parent)
        {
            InitializeComponent();
            this.ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// This declaration hides the inherited ContainerControl.ParentForm, so inside this class
        /// ParentForm means the FormMenu passed to the constructor, not the Form found by walking
        /// up the control tree.
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            // The setter is private, so the owning menu cannot be swapped after construction.
            private set
            {
                m_ParentForm = value;
            }
        }
        #region Custerm_Function
        /// <summary>
        /// Picks one branch from SystemConfig1.Language and rewrites the caption texts, the fonts
        /// of four titles and the Down/Up image pair of the six toggle buttons. The value labels
        /// are not touched here; UpdateParameterDisplay fills those. Any language without a named
        /// branch, Korean included, falls to the final else. The Czech branch is empty, so with
        /// Czech selected every caption, font and image keeps what the designer or the previous
        /// call set.
        /// </summary>
        public void InitializeDesign()
        {
            // imgClass is the source of every button bitmap below, and each GetImage result is
            // wrapped in a new Bitmap before it is assigned.
            Class1 imgClass = new Class1();

            // Redraws the menu title for the current system status, so a redesign after a language
            // change also updates the title area.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Each branch sets these four title fonts explicitly, so a smaller size chosen by
                // an earlier Russian, German or Spanish pass does not carry over into this
                // language.
                labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleBuzzerONTime.Text = "Buzzer ON time";
                labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleRelayRunTime.Text = "Relay Run time";
                labelTitleChattering.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleChattering.Text = "Chattering";
                labelTitleSensorErrorDetectingTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleSensorErrorDetectingTime.Text = "Sensor error detection time";

                //Language
                labelTitleLanguage.Text = "Language";

                //Equipment ID
                labelTitleEquipmentID.Text = "Equipment ID";

                //Login
                labelTitleLogin.Text = "Login";

                //Average Tracking
                labelTitleAverageTracking.Text = "Average tracking";

                //Button Display
                buttonCapture.Text = "Capture";

                //Log
                labelTitleCommunicationLog.Text = "Comm-Log";
                // The log captions here are English text in every branch except the final Korean
                // one.
                labelTitleStartStopLog.Text = "Start/Stop Log";
                labelTitleBarcodeLog.Text = "Barcode Log";

                //Image
                buttonLogin.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                // English, Spanish and the final else branch use the plain buttonSystemCommon00
                // pair, with the D-suffixed image always going to DownImage and the plain one to
                // UpImage.
                buttonLogin.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonRFIDSpeedwayR420.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonRFIDSpeedwayR420.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonAverageTracking.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonAverageTracking.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonStartStopLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonStartStopLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonCommunicationLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonCommunicationLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonBarcodeLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonBarcodeLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));

            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleBuzzerONTime.Text = "蜂鸣器开启时间";
                labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleRelayRunTime.Text = "继电器接通时间";
                labelTitleChattering.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleChattering.Text = "颤振";
                labelTitleSensorErrorDetectingTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleSensorErrorDetectingTime.Text = "传感器错误检测时间";

                //Language
                labelTitleLanguage.Text = "语言";

                //Equipment ID
                labelTitleEquipmentID.Text = "设备编号";

                //Login
                labelTitleLogin.Text = "登錄";

                //Average Tracking
                labelTitleAverageTracking.Text = "参考值更新";

                //Button Display
                buttonCapture.Text = "捕获";

                //Log
                labelTitleCommunicationLog.Text = "Comm-Log";
                labelTitleStartStopLog.Text = "Start/Stop Log";
                labelTitleBarcodeLog.Text = "Barcode Log";

                //Image
                buttonLogin.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENGD));
                // Chinese uses the ENG-suffixed image pair rather than the plain pair used for
                // English.
                buttonLogin.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENG));
                buttonRFIDSpeedwayR420.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENGD));
                buttonRFIDSpeedwayR420.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENG));
                buttonAverageTracking.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENGD));
                buttonAverageTracking.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENG));
                buttonStartStopLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENGD));
                buttonStartStopLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENG));
                buttonCommunicationLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENGD));
                buttonCommunicationLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENG));
                buttonBarcodeLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENGD));
                buttonBarcodeLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00ENG));

            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian titles use smaller fonts than the 11pt used elsewhere: 8pt for the
                // buzzer title, 10pt for the relay and sensor-error titles.
                labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 8F, System.Drawing.FontStyle.Bold);
                labelTitleBuzzerONTime.Text = "Длительность звуковога сигнала";
                labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
                labelTitleRelayRunTime.Text = "Длительность включения реле ";
                labelTitleChattering.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleChattering.Text = "Стабилизация веса";
                labelTitleSensorErrorDetectingTime.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
                labelTitleSensorErrorDetectingTime.Text = "Время обнаружения ошибки датчика";

                //Language
                labelTitleLanguage.Text = "Язык";

                //Equipment ID	
                labelTitleEquipmentID.Text = "ID оборудования";

                //Login
                labelTitleLogin.Text = "Логин";

                //Average Tracking
                labelTitleAverageTracking.Text = "Среднее отслеживание";

                //Button Display
                buttonCapture.Text = "Заголовок";

                //Log
                labelTitleCommunicationLog.Text = "Comm-Log";
                labelTitleStartStopLog.Text = "Start/Stop Log";
                labelTitleBarcodeLog.Text = "Barcode Log";

                //Image
                buttonLogin.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RSD));
                // Russian uses the RS-suffixed image pair, with the RSD image as DownImage.
                buttonLogin.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RS));
                buttonRFIDSpeedwayR420.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RSD));
                buttonRFIDSpeedwayR420.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RS));
                buttonAverageTracking.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RSD));
                buttonAverageTracking.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RS));
                buttonStartStopLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RSD));
                buttonStartStopLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RS));
                buttonCommunicationLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RSD));
                buttonCommunicationLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RS));
                buttonBarcodeLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RSD));
                buttonBarcodeLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00RS));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleBuzzerONTime.Text = "Summer-Einschaltzeit";
                labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleRelayRunTime.Text = "Relais-Einschaltzeit";
                // German is the only branch that shrinks the chattering title, to 10pt.
                labelTitleChattering.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
                labelTitleChattering.Text = "Beruhigung des Dehnungsmessers";
                labelTitleSensorErrorDetectingTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleSensorErrorDetectingTime.Text = "Sensorfehlererkennungszeit";

                //Language
                labelTitleLanguage.Text = "Sprache";

                //Equipment ID
                labelTitleEquipmentID.Text = "ID-Vorrichtung";

                //Login
                labelTitleLogin.Text = "Einloggen";

                //Average Tracking
                labelTitleAverageTracking.Text = "Referenzwertaktualisierung";

                //Button Display
                buttonCapture.Text = "Fang";

                //Log
                labelTitleCommunicationLog.Text = "Comm-Log";
                labelTitleStartStopLog.Text = "Start/Stop Log";
                labelTitleBarcodeLog.Text = "Barcode Log";

                //Image
                buttonLogin.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DED));
                // German uses the DE-suffixed image pair, with the DED image as DownImage.
                buttonLogin.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DE));
                buttonRFIDSpeedwayR420.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DED));
                buttonRFIDSpeedwayR420.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DE));
                buttonAverageTracking.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DED));
                buttonAverageTracking.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DE));
                buttonStartStopLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DED));
                buttonStartStopLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DE));
                buttonCommunicationLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DED));
                buttonCommunicationLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DE));
                buttonBarcodeLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DED));
                buttonBarcodeLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00DE));
            }
            else if (this.ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleBuzzerONTime.Text = "Zumbador a tiempo";
                labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleRelayRunTime.Text = "Relé a tiempo";
                labelTitleChattering.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleChattering.Text = "Chapoteo";
                // Spanish shrinks only the sensor-error title, to 9pt.
                labelTitleSensorErrorDetectingTime.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
                labelTitleSensorErrorDetectingTime.Text = "Tiempo de detección de error del sensor";

                //Language
                labelTitleLanguage.Text = "Idioma";

                //Equipment ID	
                labelTitleEquipmentID.Text = "ID de equipo";

                //Login
                labelTitleLogin.Text = "Acceso";

                //Average Tracking
                labelTitleAverageTracking.Text = "Seguimiento promedio";

                //Button Display
                buttonCapture.Text = "Captura";

                //Log
                labelTitleCommunicationLog.Text = "Comm-Log";
                labelTitleStartStopLog.Text = "Start/Stop Log";
                labelTitleBarcodeLog.Text = "Barcode Log";

                //Image
                buttonLogin.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonLogin.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonRFIDSpeedwayR420.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonRFIDSpeedwayR420.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonAverageTracking.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonAverageTracking.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonStartStopLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonStartStopLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonCommunicationLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonCommunicationLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonBarcodeLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonBarcodeLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
            }
            else
            {
                // Korean captions; this branch also handles any LanguageID value not matched
                // above, except Czech.
                labelTitleBuzzerONTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleBuzzerONTime.Text = "부저 ON 시간";
                labelTitleRelayRunTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleRelayRunTime.Text = "릴레이 동작 시간";
                labelTitleChattering.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleChattering.Text = "채터링감지";
                labelTitleSensorErrorDetectingTime.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
                labelTitleSensorErrorDetectingTime.Text = "센서에러 감지시간";

                //Language
                labelTitleLanguage.Text = "언어설정";

                //Equipment ID
                labelTitleEquipmentID.Text = "장비 ID";

                //Login
                labelTitleLogin.Text = "로그인";

                //Average Tracking
                labelTitleAverageTracking.Text = "기준치 갱신(평균 추적)";

                //Button Display
                buttonCapture.Text = "Capture";

                //Log
                labelTitleCommunicationLog.Text = "통신로그";
                labelTitleStartStopLog.Text = "Start/Stop로그";
                labelTitleBarcodeLog.Text = "바코드로그";

                // The handler is detached while the list is rebuilt. Clearing a list that has a
                // selection moves SelectedIndex to -1 and raises SelectedIndexChanged. The handler
                // would map -1 to Korean, save the file and redesign every page.
                comboBoxLanguage.SelectedIndexChanged -= new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
                // After this Clear nothing is selected until UpdateParameterDisplay sets
                // SelectedIndex from the saved language.
                comboBoxLanguage.Items.Clear();
                // Same six positions as DefaultSetting's list, with Korean item names: the combo
                // handler maps index 0 to Korean through 5 to Spanish, so the order must not
                // change.
                comboBoxLanguage.Items.Add("한국어");
                comboBoxLanguage.Items.Add("영어");
                comboBoxLanguage.Items.Add("독일어");
                comboBoxLanguage.Items.Add("중국어");
                comboBoxLanguage.Items.Add("러시아어");
                comboBoxLanguage.Items.Add("스페인어");
                // Reattached only after the six items exist, so later user picks reach the handler
                // again.
                comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);

                //Image
                buttonLogin.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonLogin.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonRFIDSpeedwayR420.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonRFIDSpeedwayR420.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonAverageTracking.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonAverageTracking.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonStartStopLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonStartStopLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonCommunicationLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonCommunicationLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
                buttonBarcodeLog.DownImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00D));
                buttonBarcodeLog.UpImage = new Bitmap((Image)imgClass.GetImage(Class1.ButtonImages.buttonSystemCommon00));
            }
        }

        /// <summary>
        /// Fills the language list with each language's own name and decides whether the RFID row
        /// is shown. It runs once, from the constructor.
        /// </summary>
        private void DefaultSetting()
        {
            // Detached for the same reason as in InitializeDesign: Clear on a selected list would
            // fire the handler and save Korean.
            comboBoxLanguage.SelectedIndexChanged -= new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            comboBoxLanguage.Items.Clear();
            // Index order 0 Korean, 1 English, 2 German, 3 Chinese, 4 Russian, 5 Spanish must
            // match the index-to-LanguageID mapping in comboBoxLanguage_SelectedIndexChanged.
            comboBoxLanguage.Items.Add("한국어");
            comboBoxLanguage.Items.Add("English");
            comboBoxLanguage.Items.Add("Deutsch");
            comboBoxLanguage.Items.Add("中文");
            comboBoxLanguage.Items.Add("Русский");
            comboBoxLanguage.Items.Add("español");
            comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);

            // The RFID row is hidden whenever SystemConfig2.Barcode is above zero. For example,
            // Barcode 1 hides it, and 0 shows it.
            if (ParentForm.ParentForm.SystemConfig2.Barcode > 0)
            {
                DisplayRFID(false);
            }
            else
            {
                DisplayRFID(true);
            }
        }

        /// <summary>
        /// Shows or hides the RFID caption and its toggle together, so neither appears without the
        /// other.
        /// </summary>
        public void DisplayRFID(bool bValue)
        {
            labelTitleRFIDSpeedwayR420.Visible = bValue;
            buttonRFIDSpeedwayR420.Visible = bValue;
        }

        /// <summary>
        /// Only the Capture button is covered by the hidden menu; UpdateDisplayUser decides its
        /// visibility.
        /// </summary>
        public void DisplayHiddenMenu(bool bValue)
        {
            buttonCapture.Visible = bValue;
        }

        #endregion

        /// <summary>
        /// Copies the stored settings into the controls. Text labels are written only when their
        /// text differs, and toggle buttons are forced Up or Down to match each flag. It reads the
        /// values as passed in for the first block, but the three log buttons read
        /// ParentForm.ParentForm directly. The language combo is repositioned with its handler
        /// detached, so refreshing the display never saves or redesigns anything.
        /// </summary>
        private void UpdateParameterDisplay(SystemConfigurationItem1 item, SystemConfigurationItem2 item2, SystemConfigurationItem3 item3, SystemParameter1 parameter)
        {
            string sTemp = "";
            int i1 = 0;
            int i2 = 0;

            /************* Display EquipmentID *************/
            i2 = item.EquipmentID;
            // The integer ID is compared as text. For example, ID 12 becomes "12" and the label is
            // rewritten only if it does not already read "12".
            sTemp = i2.ToString();
            if (labelEquipmentID.Text.ToString() != sTemp)
            {
                labelEquipmentID.Text = sTemp;
            }


            /************* Display Language *************/
            i1 = (int)item.Language;
            // The LanguageID value is used directly as the list position, so the displayed item is
            // right only while each LanguageID's integer value equals the position its name was
            // added at in DefaultSetting.
            if (comboBoxLanguage.SelectedIndex != i1)
            {
                // Detached so that setting the index programmatically does not run the
                // save-and-redesign handler again.
                comboBoxLanguage.SelectedIndexChanged -= new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
                comboBoxLanguage.SelectedIndex = i1;
                comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            }

            /************* Display Login *************/
            if (item.IsLogin == false)
            {
                // IsLogin false shows the login toggle Up, true shows it Down; the click handler
                // reads the same mapping back.
                buttonLogin.ButtonUp();
            }
            else
            {
                buttonLogin.ButtonDown();
            }

            /************* Display Beep Time *************/
            sTemp = parameter.BuzzerOnTime.Trim();
            // Stored parameter strings are trimmed before comparison. For example, a stored "50 "
            // matches a label showing "50" and causes no rewrite.
            if (labelBuzzerOnTime.Text.ToString() != sTemp)
            {
                labelBuzzerOnTime.Text = sTemp;
            }

            /************* Display Relay On Time *************/
            sTemp = parameter.RelayOnTime.Trim();
            if (labelRelayOnTime.Text.ToString() != sTemp)
            {
                labelRelayOnTime.Text = sTemp;
            }

            /************* Display Sensor Error Detection Time *************/
            sTemp = item3.SensorErrorDetectingTime.ToString();
            // The sensor-error time is an integer in SystemConfig3, unlike the buzzer, relay and
            // chattering values, which are strings in SystemParameter1.
            if (labelSensorErrorDetectingTime.Text.ToString() != sTemp)
            {
                labelSensorErrorDetectingTime.Text = sTemp;
            }

            /************* Display Average Tracking *************/
            if (item.IsAverageTracking ==true)
            {
                // Average tracking on is shown as Down; buttonAverageTracking_Click treats Down as
                // a request to turn it on.
                buttonAverageTracking.ButtonDown();
            }
            else
            {
                buttonAverageTracking.ButtonUp();
            }

            /************* Display Chattering *************/
            sTemp = parameter.Chattering.Trim();
            if (labelChattering.Text.ToString() != sTemp)
            {
                labelChattering.Text = sTemp;
            }

            /************* Display RFID Spceedway R420 *************/
            if (item2.IsRFIDSpeedwayR420 == false)
            {
                // The RFID toggle mirrors SystemConfig2.IsRFIDSpeedwayR420, even when
                // DefaultSetting has hidden the row.
                buttonRFIDSpeedwayR420.ButtonUp();
            }
            else
            {
                buttonRFIDSpeedwayR420.ButtonDown();
            }
            /************* Display Log *************/
            if (ParentForm.ParentForm.IsCommunicationLogOpen == false)
            {
                // The communication and barcode log buttons follow runtime flags that their click
                // handlers set but never save to a file, while the Start/Stop log follows
                // SystemConfig3, which its handler does save.
                buttonCommunicationLog.ButtonUp();
            }
            else
            {
                buttonCommunicationLog.ButtonDown();
            }

            if (ParentForm.ParentForm.SystemConfig3.IsStartStopLog == false)
            {
                buttonStartStopLog.ButtonUp();
            }
            else
            {
                buttonStartStopLog.ButtonDown();
            }

            if (ParentForm.ParentForm.IsBarcodeLogOpen == false)
            {
                buttonBarcodeLog.ButtonUp();
            }
            else
            {
                buttonBarcodeLog.ButtonDown();
            }
        }

        /// <summary>
        /// Decides whether the developer-only Capture button is visible.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            //Only Developer may be access...(defult = invisible)
            if (user.Group == DataStore.UserGroup.Level4Developer)
            {
                // The button is shown only when both conditions hold: the user group is
                // Level4Developer and SystemConfig1.IsLogin is true. Any other group, or a
                // developer with login off, hides it.
                if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
                {
                    DisplayHiddenMenu(true);
                }
                else
                {
                    DisplayHiddenMenu(false);
                }
            }
            else
            {
                DisplayHiddenMenu(false);
            }
        }

        #region ControlFunction

        /// <summary>
        /// Entry point used each time this page is shown. It marks this page as the current display
        /// and switches to menu mode. It redraws the title, then refreshes values and the developer
        /// button from the passed status's user.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // CurrentDisplay is set before DisplayTitleRoot, so the status object passed to it
            // already names this page.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.EquipFuctionSetting;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);

            //1.Display Root...
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // All four stores come from ParentForm.ParentForm, so the page shows the saved values
            // rather than any unsaved edits.
            UpdateParameterDisplay(ParentForm.ParentForm.SystemConfig1, ParentForm.ParentForm.SystemConfig2, ParentForm.ParentForm.SystemConfig3, ParentForm.ParentForm.CurrentSystemParameter1);

            // The user comes from the status argument, while IsLogin is read from SystemConfig1
            // inside UpdateDisplayUser.
            UpdateDisplayUser(status.CurrentUser);
        }

        /// <summary>
        /// Edits the equipment ID through the numeric keypad. A value outside 1 to 9999 shows
        /// message 1 and changes nothing. An unchanged value is not saved.
        /// </summary>
        private void labelEquipmentID_Click(object sender, EventArgs e)
        {
            // The keypad opens with the label's current text as its starting value.
            DialogFormNumKeyPad frm = new DialogFormNumKeyPad(labelEquipmentID.Text, 3, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The range is checked on doubleValue. For example, 0 or 10000 are rejected, while
                // 1 and 9999 are accepted.
                if ((frm.doubleValue < 1) || (frm.doubleValue > 9999))
                {
                    DialogFormMessage frm1 = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                    return;
                }

                // Int32.Parse needs the label to hold a plain integer. The label is only ever set
                // from an integer ID or from an accepted keypad value.
                if (Int32.Parse(labelEquipmentID.Text) != frm.IntValue)
                {
                    // Update30000ModbusItem runs while SystemConfig1 still holds the old ID; the
                    // new ID is written two lines later.
                    ParentForm.ParentForm.Update30000ModbusItem();
                    // The label, the config field and the saved file all take the keypad result in
                    // this order, so a save failure leaves the label and memory already updated.
                    labelEquipmentID.Text = frm.StringValue;
                    ParentForm.ParentForm.SystemConfig1.EquipmentID = frm.IntValue;
                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                }
            }
        }

        /// <summary>
        /// Edits the buzzer on-time, range 0 to 9999. An accepted value goes to the label,
        /// SystemParameter1 and its file, and then to the main board.
        /// </summary>
        private void labelBuzzerOnTime_Click(object sender, EventArgs e)
        {
            string sTemp = "";
            DialogFormNumKeyPad frm = new DialogFormNumKeyPad(labelBuzzerOnTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The range is inclusive. For example, 0 is accepted and 10000 shows message 1 and
                // returns before anything is stored.
                if ((frm.doubleValue < 0) || (frm.doubleValue > 9999))
                {
                    DialogFormMessage frm1 = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                    return;
                }

                // The label and stored parameter keep the keypad text as typed; only the copy sent
                // to the board goes through StringZeroFillDigits4.
                labelBuzzerOnTime.Text = frm.StringValue;

                sTemp = Helper.StringZeroFillDigits4(labelBuzzerOnTime.Text);
                ParentForm.ParentForm.CurrentSystemParameter1.BuzzerOnTime = frm.StringValue;
                ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
                // The file is saved before the board write, so the file holds the new value even
                // if the transfer does not reach the board.
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.BuzzerOnTime, sTemp);
            }
        }

        /// <summary>
        /// Same flow as the buzzer time, for the relay on-time. Its row is hidden in the designer,
        /// so this handler runs only if something makes the label visible.
        /// </summary>
        private void labelRelayOnTime_Click(object sender, EventArgs e)
        {
            string sTemp = "";
            DialogFormNumKeyPad frm = new DialogFormNumKeyPad(labelRelayOnTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if ((frm.doubleValue < 0) || (frm.doubleValue > 9999))
                {
                    DialogFormMessage frm1 = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                    return;
                }

                labelRelayOnTime.Text = frm.StringValue;

                sTemp = Helper.StringZeroFillDigits4(labelRelayOnTime.Text);
                ParentForm.ParentForm.CurrentSystemParameter1.RelayOnTime = frm.StringValue;
                ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.RelayRunTime, sTemp);
            }
        }

        /// <summary>
        /// Same flow as the buzzer time, but the chattering value is limited to 0 to 500.
        /// </summary>
        private void labelChattering_Click(object sender, EventArgs e)
        {
            string sTemp = "";
            DialogFormNumKeyPad frm = new DialogFormNumKeyPad(labelChattering.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // For example, 500 is accepted, while 501 shows message 1 and nothing is stored or
                // sent.
                if ((frm.doubleValue < 0) || (frm.doubleValue > 500))
                {
                    DialogFormMessage frm1 = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                    return;
                }

                labelChattering.Text = frm.StringValue;

                sTemp = Helper.StringZeroFillDigits4(labelChattering.Text);
                ParentForm.ParentForm.CurrentSystemParameter1.Chattering = frm.StringValue;
                ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Chattering, sTemp);
            }
        }

        /// <summary>
        /// Edits the sensor-error detection time, range 0 to 9999. Unlike the three board
        /// parameters above, it is stored only as an integer in SystemConfig3 and saved, with no
        /// TransferDataStream call.
        /// </summary>
        private void labelSensorErrorDetectingTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad frm = new DialogFormNumKeyPad(labelSensorErrorDetectingTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if ((frm.doubleValue < 0) || (frm.doubleValue > 9999))
                {
                    DialogFormMessage frm1 = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                    return;
                }

                labelSensorErrorDetectingTime.Text = frm.StringValue;

                // IntValue is stored while the label shows StringValue; both come from the same
                // keypad entry.
                ParentForm.ParentForm.SystemConfig3.SensorErrorDetectingTime = frm.IntValue;
                ParentForm.ParentForm.SaveSystemConfigurationFile3(ParentForm.ParentForm.SystemConfig3);
            }
        }

        /// <summary>
        /// Handles the average-tracking toggle. Up asks to turn tracking off and Down asks to turn
        /// it on, each confirmed by a yes/no dialog. If the user declines, the button is reset to
        /// the saved flag and nothing else changes.
        /// </summary>
        private void buttonAverageTracking_Click(object sender, EventArgs e)
        {
            // The button's state as read here is treated as the requested new state, so Up means
            // the user is switching tracking off.
            if (buttonAverageTracking.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Up)
            {
                DialogFormYesNo frm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 26);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // Turning off clears the flag, deletes the tracking file and updates the
                    // bottom-menu enable state. It then saves SystemConfig1 and redraws both
                    // weight screens.
                    ParentForm.ParentForm.SystemConfig1.IsAverageTracking = false;

                    ParentForm.ParentForm.DeleteAverageTrackingFile();
                    ParentForm.ParentForm.ChildFormMainDisplay.CurrentBottomMenuControlEnable();
                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                    ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateDisplay();
                    ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateDisplay();
                }
                else
                {
                    // On a decline the button is put back to match
                    // SystemConfig1.IsAverageTracking, undoing the toggle the click already made.
                    if (ParentForm.ParentForm.SystemConfig1.IsAverageTracking == false)
                    {
                        buttonAverageTracking.ButtonUp();
                    }
                    else
                    {
                        buttonAverageTracking.ButtonDown();
                    }
                    return;
                }
            }
            else
            {
                DialogFormYesNo frm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 25);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The flag is set before SetAverageTrackingInit, as that call relies on it.
                    ParentForm.ParentForm.SystemConfig1.IsAverageTracking = true;
                    ParentForm.ParentForm.SetAverageTrackingInit(); // IsAverageTracking === true; 시에만 Reset 가능....
                    // The bottom menu enable state and both weight screens are refreshed after the
                    // flag changes, so they reflect tracking on.
                    ParentForm.ParentForm.ChildFormMainDisplay.CurrentBottomMenuControlEnable();
                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);

                    ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateDisplay();
                    ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateDisplay();
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig1.IsAverageTracking == false)
                    {
                        buttonAverageTracking.ButtonUp();
                    }
                    else
                    {
                        buttonAverageTracking.ButtonDown();
                    }
                    return;
                }

            }
        }

        /// <summary>
        /// Maps the chosen list position to a LanguageID, saves SystemConfig1 and shows a loading
        /// splash. It then calls InitializeDesign on the main display, its child views and every
        /// menu page, so all captions switch language. Finally it re-reads this page's values and
        /// closes the splash.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The splash is created up front but started only after the new language has been
            // saved.
            SmartX.SmartSplash Sp = new SmartX.SmartSplash();

            // Any index outside 0 to 5, including -1 when nothing is selected, falls back to
            // Korean.
            if (comboBoxLanguage.SelectedIndex == 0)
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.Korean;
            else if (comboBoxLanguage.SelectedIndex == 1)
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.English;
            else if (comboBoxLanguage.SelectedIndex == 2)
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.German;
            else if (comboBoxLanguage.SelectedIndex == 3)
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.Chinese;
            else if (comboBoxLanguage.SelectedIndex == 4)
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.Russian;
            else if (comboBoxLanguage.SelectedIndex == 5)
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.Spanish;
            else
                ParentForm.ParentForm.SystemConfig1.Language = DataStore.LanguageID.Korean;

            // Saving happens before any redesign, so each InitializeDesign below reads the new
            // language from SystemConfig1.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
            Sp.CenterPosition = true;
            Sp.AnimationInterval = 200;
            Sp.LoadingImagePathname = "SmartLoading4";
            // From here to Finish the work runs on this thread, with seven 50 ms sleeps between
            // groups of redesign calls, adding 350 ms in total.
            Sp.Start();

            // for Multi-Language
            ParentForm.ParentForm.ChildFormMainDisplay.InitializeDesign();
            // FormMenu itself is redesigned before its child pages.
            ParentForm.InitializeDesign();

            Thread.Sleep(50);

            ParentForm.ParentForm.ChildFormMainDisplay.MainSpotCheck.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainSubMenu.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainBarGraph.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainLineGraph.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainList.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainDataStatistics.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.InitializeDesign();
            ParentForm.ParentForm.ChildFormMainDisplay.MainModbus.InitializeDesign();

            Thread.Sleep(50);

            ParentForm.CenterBasicDataBackup.InitializeDesign();
            ParentForm.CenterBasicDataStatistics.InitializeDesign();
            ParentForm.CenterBasicHelp.InitializeDesign();
            ParentForm.CenterBasicProduct.InitializeDesign();
            ParentForm.CenterBasicProduct.ControlRandomMode.InitializeDesign();
            ParentForm.CenterBasicTime.InitializeDesign();
            Thread.Sleep(50);

            ParentForm.CenterConfiCountingOutput.InitializeDesign();
            ParentForm.CenterConfiEthernet.InitializeDesign();
            ParentForm.CenterConfiHelp.InitializeDesign();
            ParentForm.CenterConfiOptionBoard.InitializeDesign();
            ParentForm.CenterConfiSerial.InitializeDesign();

            ParentForm.CenterConfiEthernet.ControlEthernetLocalIP.InitializeDesign();
            ParentForm.CenterConfiEthernet.ControlModbusTCP.InitializeDesign();
            ParentForm.CenterConfiEthernet.ControlMultiJet.InitializeDesign();
            ParentForm.CenterConfiSerial.ControlBarcode.InitializeDesign();
            ParentForm.CenterConfiSerial.ControlHitachi.InitializeDesign();
            ParentForm.CenterConfiSerial.ControlMarkoprint.InitializeDesign();
            ParentForm.CenterConfiSerial.ControlUserDefine.InitializeDesign();
            ParentForm.CenterConfiSerial.ControlModbusRTU.InitializeDesign();
            ParentForm.CenterConfiSerial.ControlMultiJet.InitializeDesign();

            Thread.Sleep(50);

            // This redesigns the equipment function page through FormMenu's reference. In the
            // Korean branch that rebuilds a combo list and leaves nothing selected.
            ParentForm.CenterEquipFunctionSetting.InitializeDesign();
            // Refreshes this control's values after the redesign. For example, if a rebuild left
            // SelectedIndex at -1 with Korean saved, -1 differs from 0, so index 0 is set with the
            // handler detached and this method is not re-entered.
            UpdateParameterDisplay(ParentForm.ParentForm.SystemConfig1, ParentForm.ParentForm.SystemConfig2, ParentForm.ParentForm.SystemConfig3, ParentForm.ParentForm.CurrentSystemParameter1);

            ParentForm.CenterEquipHelp.InitializeDesign();
            ParentForm.CenterEquipInitialize.InitializeDesign();
            ParentForm.CenterEquipTest.InitializeDesign();
            ParentForm.CenterEquipUpdate.InitializeDesign();
            ParentForm.CenterEquipUser.InitializeDesign();
            ParentForm.CenterEquipEngineer.InitializeDesign();
            ParentForm.CenterEquipSystemLog.InitializeDesign();
            ParentForm.CenterEquipUserGroupEditor.InitializeDesign();

            Thread.Sleep(50);

            ParentForm.CenterInforAS.InitializeDesign();
            ParentForm.CenterInforHelp.InitializeDesign();
            ParentForm.CenterInforSystem.InitializeDesign();
            ParentForm.CenterInforSystem2.InitializeDesign();
            ParentForm.CenterInforSystem3.InitializeDesign();

            Thread.Sleep(50);

            ParentForm.CenterSystemAutoZero.InitializeDesign();
            ParentForm.CenterSystemCalibration.InitializeDesign();
            ParentForm.CenterSystemExternalInput.InitializeDesign();
            ParentForm.CenterSystemExternalOutput.InitializeDesign();
            ParentForm.CenterSystemHelp.InitializeDesign();
            ParentForm.CenterSystemIOTest.InitializeDesign();
            ParentForm.CenterSystemJudgmentManual.InitializeDesign();
            ParentForm.CenterSystemJudgmentUpdown.InitializeDesign();
            ParentForm.CenterSystemSorterSetting.InitializeDesign();
            ParentForm.CenterSystemJudgmentSelect.InitializeDesign();
            ParentForm.CenterSystemJudgmentAuto.InitializeDesign();
            ParentForm.CenterSystemExternalInput.InitializeDesign();
            Thread.Sleep(50);

            // After the redesigns, CenterInforAS reloads its defaults and the user group editor
            // rebuilds its menus for the current status.
            ParentForm.CenterInforAS.DefaultSetting();
            ParentForm.CenterEquipUserGroupEditor.UpdateAllMenu(ParentForm.ParentForm.CurrentSystemStatus);

            // Finish is reached only if every call above returns; an exception on the way leaves
            // the splash running.
            Sp.Finish();

        }

        /// <summary>
        /// Switches the RFID reader mode after a yes/no confirmation. Enabling opens COM3 and sets
        /// up the Ethernet server. It also writes several main-board parameters and sorter
        /// settings. Disabling resets COM3 when the RFID code set it, and resets PI8, the
        /// external-out-4 mode and the Ethernet modes. Neither decline branch returns, so the
        /// trailing sorter write, the five file saves and the screen refresh run on every click.
        /// </summary>
        private void buttonRFIDSpeedwayR420_Click(object sender, EventArgs e)
        {
            string sTemp = "";
            StringBuilder sb;

            // As with the other toggles, Up read here means the user is switching the RFID mode
            // off.
            if (buttonRFIDSpeedwayR420.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Up)
            {
                DialogFormYesNo frm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 26);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // Disabling also clears IsCommunicationOption, and both communication pages
                    // are told to update their mode afterwards.
                    ParentForm.ParentForm.SystemConfig2.IsRFIDSpeedwayR420 = false;
                    if (ParentForm.ParentForm.SystemConfig2.IsCommunicationOption == true)
                    {
                        ParentForm.ParentForm.SystemConfig2.IsCommunicationOption = false;
                    }
                    ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ChangeCommunicationMode();
                    ParentForm.ParentForm.ChildFormMenu.CenterConfiEthernet.ChangeCommunicationMode();
                    // COM3 is closed and reset only when its mode is 21, the value the enable path
                    // sets; a COM3 mode chosen elsewhere is left alone.
                    if (ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode == 21)
                    {
                        ParentForm.ParentForm.CloseSerialCOM3();
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 0;
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 0;
                        ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.NONEFRAME_READTIMEOUT);
                    }

                    // Each board parameter is first changed in memory, then zero-filled and sent
                    // to its board address, in the same order on both paths.
                    ParentForm.ParentForm.CurrentSystemParameter1.PI8 = 0;    //0 Reg single
                    sTemp = Helper.StringZeroFillDigits4(((int)ParentForm.ParentForm.CurrentSystemParameter1.PI8).ToString());
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI8, sTemp);

                    // The disable path resets external-out-4 to "0"; the enable path sets it to
                    // "12".
                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode = "0";
                    sTemp = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4Mode, sTemp);

                    // Both paths stop the server timer, the server and the client before changing
                    // the Ethernet modes, so neither path leaves a connection running under the
                    // old mode.
                    ParentForm.CenterConfiEthernet.timerServer.Enabled = false;
                    ParentForm.ParentForm.EthernetServerStop();
                    ParentForm.ParentForm.EthernetClientDisconnect();
                    ParentForm.ParentForm.SystemConfig2.EthernetOperationMode = 0;  //IPC Network mode
                    ParentForm.ParentForm.SystemConfig2.EthernetCommMode = 0; // 0: //Server/Client mode off,  1: WeightOut 2: Server mode on 3: Modbus TCP
                }
                else
                {
                    // On a decline the toggle is put back to the saved IsRFIDSpeedwayR420 value;
                    // execution then continues to the trailing write and saves.
                    if (ParentForm.ParentForm.SystemConfig2.IsRFIDSpeedwayR420 == false)
                    {
                        buttonRFIDSpeedwayR420.ButtonUp();
                    }
                    else
                    {
                        buttonRFIDSpeedwayR420.ButtonDown();
                    }
                }
            }
            else
            {
                DialogFormYesNo frm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 25);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The flag is set before SetRFIDInit is called and before both communication
                    // pages re-evaluate their mode.
                    ParentForm.ParentForm.SystemConfig2.IsRFIDSpeedwayR420 = true;
                    ParentForm.ParentForm.SetRFIDInit();
                    if (ParentForm.ParentForm.SystemConfig2.IsCommunicationOption == false)
                    {
                        ParentForm.ParentForm.SystemConfig2.IsCommunicationOption = true;
                    }
                    ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ChangeCommunicationMode();
                    ParentForm.ParentForm.ChildFormMenu.CenterConfiEthernet.ChangeCommunicationMode();

                    ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 4; // 9600
                    ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 21;    // Auto detecting ON
                    ParentForm.ParentForm.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
                    // COM3 is opened only after its baud rate, mode and frame type have been set.
                    ParentForm.ParentForm.OpenSerialCOM3();

                    ParentForm.CenterConfiEthernet.timerServer.Enabled = false;
                    ParentForm.ParentForm.EthernetServerStop();
                    ParentForm.ParentForm.EthernetClientDisconnect();
                    ParentForm.ParentForm.SystemConfig2.EthernetOperationMode = 1;  //Server mode
                    ParentForm.ParentForm.SystemConfig2.EthernetCommMode = 21; // Server mode on

                    if (string.Compare(ParentForm.ParentForm.smartConfigs.IPSettings.DeviceIP, "0.0.0.0") != 0)
                    {
                        ParentForm.ParentForm.EthernetServerStart();
                        ParentForm.CenterConfiEthernet.timerServer.Enabled = true;
                    }

                    // Enabling sets PI8 to 15, while disabling sets it back to 0; both values are
                    // sent to the board immediately.
                    ParentForm.ParentForm.CurrentSystemParameter1.PI8 = 15;    //15 Reg Remote
                    sTemp = Helper.StringZeroFillDigits4(((int)ParentForm.ParentForm.CurrentSystemParameter1.PI8).ToString());
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI8, sTemp);

                    ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode = "12";
                    sTemp = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4Mode, sTemp);

                    // Sorter2Mode is changed only in the judgment set item; it reaches the board
                    // in the UserDefined1 block below.
                    ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode = 3;
                    ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg = "1";
                    sTemp = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg.ToString());
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalNG, sTemp);

                    ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry = "2";
                    sTemp = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry.ToString());
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleEnter, sTemp);
                }
                else
                {
                    // The enable path's decline restores the button the same way as the disable
                    // path's decline.
                    if (ParentForm.ParentForm.SystemConfig2.IsRFIDSpeedwayR420 == false)
                    {
                        buttonRFIDSpeedwayR420.ButtonUp();
                    }
                    else
                    {
                        buttonRFIDSpeedwayR420.ButtonDown();
                    }
                }
            }

            // Sends six zero-filled fields in one write: sorter 1 mode, delay and run time, then
            // the same three for sorter 2. Because this runs after both branches, a declined click
            // also resends the current values.
            sb = new StringBuilder();
            sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode.ToString()));
            sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime.ToString()));
            sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime.ToString()));
            sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode.ToString()));
            sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime.ToString()));
            sb.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime.ToString()));
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UserDefined1, sb.ToString());

            // All five stores are saved after every click, so a declined click rewrites their
            // files with unchanged values.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            // The judgment set is saved at ProductNumber minus one. For example, product 1 is
            // saved at index 0.
            ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, (ParentForm.ParentForm.SystemConfig1.ProductNumber-1));
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateDisplay();
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateDisplay();
        }

        /// <summary>
        /// Handles the login toggle. Up asks with dialog 16 and Down asks with dialog 15. On Yes,
        /// IsLogin is set from the button state, saved, and message 18 is shown. On No, the button
        /// is restored to the saved IsLogin.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (buttonLogin.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Up)
            {
                DialogFormYesNo frm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 16);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The button state is read again here, so Up stores IsLogin false and Down
                    // stores true, the same mapping UpdateParameterDisplay uses to draw it.
                    if (buttonLogin.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Up)
                        ParentForm.ParentForm.SystemConfig1.IsLogin = false;
                    else
                        ParentForm.ParentForm.SystemConfig1.IsLogin = true;

                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);

                    DialogFormMessage frm1 = new DialogFormMessage(18, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                }
                else
                {
                    // A decline leaves SystemConfig1 unchanged and only resets the toggle to match
                    // it.
                    if (ParentForm.ParentForm.SystemConfig1.IsLogin == false)
                    {
                        buttonLogin.ButtonUp();
                    }
                    else
                    {
                        buttonLogin.ButtonDown();
                    }
                    return;
                }
            }
            else
            {
                // The Down path differs from the Up path only in the confirmation dialog number.
                DialogFormYesNo frm = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 15);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    if (buttonLogin.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Up)
                        ParentForm.ParentForm.SystemConfig1.IsLogin = false;
                    else
                        ParentForm.ParentForm.SystemConfig1.IsLogin = true;

                    ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);

                    DialogFormMessage frm1 = new DialogFormMessage(18, ParentForm.ParentForm.SystemConfig1.Language);
                    frm1.ShowDialog();
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig1.IsLogin == false)
                    {
                        buttonLogin.ButtonUp();
                    }
                    else
                    {
                        buttonLogin.ButtonDown();
                    }
                    return;
                }
            }

        }

        /// <summary>
        /// Saves a JPEG of the screen into the data backup folder. The button is visible only for a
        /// logged-in developer.
        /// </summary>
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            string file_path = "";
            Bitmap formImage = new Bitmap(800, 480);    //Custom → 800x480

            // The bitmap created above is replaced by the screen copy, and only the screen copy is
            // saved.
            formImage = GalnetixGraphics.CopyFromScreen();
            // The file name is the backup folder path followed directly by the serial number. For
            // example, folder "D:\Backup\" and serial "123" give
            // "D:\Backup\123_EquipmentSetting.jpg", so the folder path must end with a separator.
            file_path = String.Format("{0}{1}_EquipmentSetting.jpg", ParentForm.ParentForm.PathDataBackupFolder, ParentForm.ParentForm.SystemConfig1.SerialNumber);
            formImage.Save(file_path, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Toggles the Start/Stop log file. Down opens it and sets IsStartStopLog, while Up closes
        /// it and clears the flag. Either way SystemConfig3 is saved, so the choice survives a
        /// restart.
        /// </summary>
        private void buttonStartStopLog_Click(object sender, EventArgs e)
        {
            if (buttonStartStopLog.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Down)
            {
                // The log is closed before it is opened, so a log that is already open is reopened
                // rather than opened a second time.
                ParentForm.ParentForm.smartFileStartStopLog.Close();
                ParentForm.ParentForm.smartFileStartStopLog.Open(ParentForm.ParentForm.BufferSmartUart);
                ParentForm.ParentForm.SystemConfig3.IsStartStopLog = true;
            }
            else
            {
                ParentForm.ParentForm.smartFileStartStopLog.Close();
                ParentForm.ParentForm.SystemConfig3.IsStartStopLog = false;
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile3(ParentForm.ParentForm.SystemConfig3);
        }

        /// <summary>
        /// Same open and close pattern as the Start/Stop log, but the state is kept only in
        /// IsCommunicationLogOpen and nothing is saved, so it does not survive a restart.
        /// </summary>
        private void buttonCommunicationLog_Click(object sender, EventArgs e)
        {
            if (buttonCommunicationLog.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Down)
            {
                ParentForm.ParentForm.smartFileCommunicationLog.Close();
                ParentForm.ParentForm.smartFileCommunicationLog.Open(ParentForm.ParentForm.BufferSmartUart);
                // UpdateParameterDisplay reads this flag to draw the button Down when the page is
                // refreshed.
                ParentForm.ParentForm.IsCommunicationLogOpen = true;
            }
            else
            {
                ParentForm.ParentForm.smartFileCommunicationLog.Close();
                ParentForm.ParentForm.IsCommunicationLogOpen = false;
            }
        }

        /// <summary>
        /// Same pattern for the barcode log, with its state kept only in IsBarcodeLogOpen and not
        /// saved to a file.
        /// </summary>
        private void buttonBarcodeLog_Click(object sender, EventArgs e)
        {
            if (buttonBarcodeLog.ButtonStatus == SmartX.SmartButton.BUTSTATUS.Down)
            {
                ParentForm.ParentForm.smartFileBarcodeLog.Close();
                ParentForm.ParentForm.smartFileBarcodeLog.Open(ParentForm.ParentForm.BufferSmartUart);
                ParentForm.ParentForm.IsBarcodeLogOpen = true;
            }
            else
            {
                ParentForm.ParentForm.smartFileBarcodeLog.Close();
                ParentForm.ParentForm.IsBarcodeLogOpen = false;
            }
        }

        #endregion
    }
}
