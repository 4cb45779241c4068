/*
 * Drives the main operating screen: it builds a weight readout in two sizes and ten
 * interchangeable panels once, then swaps which panel and which readout are visible as the
 * bottom-bar buttons are pressed. Data comes in from FormMain through the Update methods, which
 * refresh the weight readouts and pass the same status, product and weight data on to the panels.
 * The button handlers send start, stop and clear commands to the main board, change the product,
 * or log in and out. CurrentMainDisplay is the state shared by DisplayMainPanel,
 * CurrentBottomMenuControlEnable and UpdateMainDisplay, and m_DisplayedEquipment limits how often
 * the panels hear about run-state changes. The constructor order matters: ParentForm is set first,
 * then the panels are created, then DefaultSetting and InitializeDesign read the parent's
 * configuration.
 */
using System;
using System.Drawing;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Controls;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;

namespace ITC81DB.Forms
{
    /// <summary>
    /// 메인 화면 (smartForm 1번).
    /// Shows the current product, the live weight (MainWeightBigScreen or MainWeightSmallScreen)
    /// and one main panel chosen on the bottom bar. From here the user opens the menu, starts and
    /// stops the machine, changes the product, clears the counts and logs in and out.
    /// ParentForm.ParentForm in the panels is the FormMain passed to this constructor.
    /// </summary>
    public partial class FormMainDisplay : Form
    {
        #region Field
        /// <summary>
        /// Backing field for ParentForm. It is assigned once in the constructor and read by almost
        /// every method here, so it has to be set before InitializeControl creates the panels.
        /// </summary>
        private FormMain m_ParentForm;

        // 메인 패널
        public ControlMainBarGraph MainBarGraph;
        /// <summary>
        /// Each panel is created once in InitializeControl and stays in Controls for the life of
        /// the form. Switching panels only changes Visible and z-order, so a hidden panel keeps its
        /// contents until it is refreshed.
        /// </summary>
        public ControlMainLineGraph MainLineGraph;
        public ControlMainList MainList;
        public ControlMainListForRFID MainListForRFID;
        public ControlMainDataStatistics MainDataStatistics;
        public ControlMainSpotCheck MainSpotCheck;
        public ControlMainSubMenu MainSubMenu;
        public ControlMainFeedback MainFeedback;
        public ControlMainAverageTracking MainAverageTracking;
        public ControlMainModbus MainModbus;

        // 중량 표시 (높이 220 패널 위에는 큰 화면, 높이 320 패널 위에는 작은 화면)
        public ControlMainWeightScreen MainWeightBigScreen;
        /// <summary>
        /// Both weight screens sit at (0, 65). DisplayMainPanel keeps exactly one of them visible,
        /// chosen by the height of the panel being shown.
        /// </summary>
        public ControlMainWeightScreen MainWeightSmallScreen;

        // 현재 표시중인 메인 패널
        private MainDisplayStore m_CurrentMainDisplay;
        // Modbus 아이콘 (COM1/3/4 또는 Ethernet 이 Modbus 일 때)
        private bool m_IsModbusIconAdd;
        // 마지막으로 표시한 운전 상태
        private EquipmentStatus m_DisplayedEquipment;

        /// <summary>
        /// The order of Add in InitializeControl is the left-to-right order used by
        /// CurrentBottomMenuControlEnable. It is also the set of buttons that DisplayMainPanel
        /// presses down or releases.
        /// </summary>
        private Collection<SmartButton> CollectionButtonMainMenu;

        /// <summary>
        /// Login and logout captions in the current language. InitializeDesign fills them before
        /// UpdateDisplayUser puts one of them on buttonLogin, so the button text follows the user
        /// group rather than a fixed designer caption.
        /// </summary>
        private string m_TextLogin;
        private string m_TextLogout;
        #endregion

        #region Constructor
        /// <summary>
        /// ParentForm must be set before the panels are created, because every panel reads the
        /// language and the current data through ParentForm.ParentForm in its own constructor.
        /// </summary>
        public FormMainDisplay(FormMain parent)
        {
            // The designer controls (buttons, labels, timer) must exist first, because
            // InitializeControl collects the bottom buttons and DefaultSetting writes to the
            // labels.
            this.InitializeComponent();

            this.ParentForm = parent;

            this.InitializeControl();
            // DefaultSetting sets the user group before InitializeDesign runs, because
            // InitializeDesign ends by applying that group's rights through UpdateDisplayUser.
            this.DefaultSetting();
            this.InitializeDesign();
        }
        #endregion

        #region Property
        /// <summary>
        /// Hides the inherited Form.ParentForm; it is the FormMain that holds configuration,
        /// current data, files and the main board link.
        /// </summary>
        public FormMain ParentForm
        {
            get { return this.m_ParentForm; }
            private set { this.m_ParentForm = value; }
        }

        /// <summary>
        /// Only this form changes the value. DisplayMainPanel may store something other than what
        /// was asked for: List can become ListForRFID and an unknown value becomes BarGraph.
        /// </summary>
        public MainDisplayStore CurrentMainDisplay
        {
            get { return this.m_CurrentMainDisplay; }
            private set { this.m_CurrentMainDisplay = value; }
        }
        #endregion

        #region Function
        /// <summary>
        /// Creates the weight screens and every main panel once. Panels 220 high go below the big
        /// weight screen, panels 320 high below the small one.
        /// </summary>
        private void InitializeControl()
        {
            // The true argument goes to the instance stored as MainWeightBigScreen and false to
            // the small one. Both get this form as owner.
            this.MainWeightBigScreen = new ControlMainWeightScreen(this, true);
            this.MainWeightSmallScreen = new ControlMainWeightScreen(this, false);
            this.MainWeightBigScreen.Location = new Point(0, 65);
            this.MainWeightSmallScreen.Location = new Point(0, 65);

            // Each panel receives this form, and through it FormMain, in its constructor. That is
            // why ParentForm was assigned before this method.
            this.MainBarGraph = new ControlMainBarGraph(this);
            this.MainLineGraph = new ControlMainLineGraph(this);
            this.MainList = new ControlMainList(this);
            this.MainListForRFID = new ControlMainListForRFID(this);
            this.MainDataStatistics = new ControlMainDataStatistics(this);
            this.MainSpotCheck = new ControlMainSpotCheck(this);
            this.MainSubMenu = new ControlMainSubMenu(this);
            this.MainFeedback = new ControlMainFeedback(this);
            this.MainAverageTracking = new ControlMainAverageTracking(this);
            this.MainModbus = new ControlMainModbus(this);

            // Y 315 for the 220-high panels and Y 215 for the 320-high ones make both kinds end at
            // 535 (315 + 220 and 215 + 320). That is the row where CurrentBottomMenuControlEnable
            // places the bottom buttons.
            this.MainBarGraph.Location = new Point(0, 315);
            this.MainLineGraph.Location = new Point(0, 315);
            this.MainDataStatistics.Location = new Point(0, 315);
            this.MainSpotCheck.Location = new Point(0, 315);
            this.MainFeedback.Location = new Point(0, 315);
            this.MainAverageTracking.Location = new Point(0, 315);
            this.MainList.Location = new Point(0, 215);
            this.MainListForRFID.Location = new Point(0, 215);
            this.MainSubMenu.Location = new Point(0, 215);
            this.MainModbus.Location = new Point(0, 215);

            // Every panel is added even when its function is turned off; visibility alone decides
            // what the user sees.
            this.Controls.Add(this.MainWeightBigScreen);
            this.Controls.Add(this.MainWeightSmallScreen);
            this.Controls.Add(this.MainBarGraph);
            this.Controls.Add(this.MainLineGraph);
            this.Controls.Add(this.MainList);
            this.Controls.Add(this.MainListForRFID);
            this.Controls.Add(this.MainDataStatistics);
            this.Controls.Add(this.MainSpotCheck);
            this.Controls.Add(this.MainSubMenu);
            this.Controls.Add(this.MainFeedback);
            this.Controls.Add(this.MainAverageTracking);
            this.Controls.Add(this.MainModbus);

            // 하단 메뉴: 순서가 곧 화면 배치 순서
            this.CollectionButtonMainMenu = new Collection<SmartButton>();
            this.CollectionButtonMainMenu.Add(this.buttonBarGraph);
            this.CollectionButtonMainMenu.Add(this.buttonLineGraph);
            // buttonList stands for both the plain list and the RFID list, so this collection has
            // nine buttons for ten panels.
            this.CollectionButtonMainMenu.Add(this.buttonList);
            this.CollectionButtonMainMenu.Add(this.buttonDataStatistics);
            this.CollectionButtonMainMenu.Add(this.buttonSpotCheck);
            this.CollectionButtonMainMenu.Add(this.buttonSubMenu);
            this.CollectionButtonMainMenu.Add(this.buttonFeedback);
            this.CollectionButtonMainMenu.Add(this.buttonAverageTracking);
            this.CollectionButtonMainMenu.Add(this.buttonModbus);
        }

        /// <summary>
        /// Starts on the bar graph with the hidden (diagnostic) labels closed. With login off the
        /// user is NotLogin and gets the NotLogin rights; with login on nobody is logged in yet
        /// (LogOut) until a level password is entered.
        /// </summary>
        public void DefaultSetting()
        {
            // This is only the starting value. The bar graph actually appears when OnLoad calls
            // DisplayRefresh, which ends in DisplayMainPanel.
            this.CurrentMainDisplay = MainDisplayStore.BarGraph;
            // Seeding m_DisplayedEquipment with the parent's current status means a first
            // UpdateEquipmentStatusDisplay with that same status sets only the start/stop buttons
            // and skips the panel updates.
            this.m_DisplayedEquipment = this.ParentForm.CurrentSystemStatus.Equipment;

            if (this.ParentForm.SystemConfig1.IsLogin)
            {
                // LogOut gets no rights in UpdateDisplayUser. With login on, product change, clear
                // and the sub menu stay disabled until Login runs with a level.
                this.ParentForm.CurrentSystemStatus.CurrentUser.Group = DataStore.UserGroup.LogOut;
            }
            else
            {
                this.ParentForm.CurrentSystemStatus.CurrentUser.Group = DataStore.UserGroup.NotLogin;
            }
            // An empty ID leaves labelUserID blank until the next login, which also clears it.
            this.ParentForm.CurrentSystemStatus.CurrentUser.ID = "";

            // The communication counters, the communication icon and the alarm bar start hidden.
            // UpdateEthernetStatusDisplay(false) still shows "LAN OFF" when an Ethernet mode is
            // configured.
            this.DisplayHiddenMenu(false);
            this.UpdateEthernetStatusDisplay(false);
            this.pictureBoxCommunicationStatus.Visible = false;
            this.labelAlarm.Visible = false;
        }

        /// <summary>
        /// Captions of this form in the configured language. The panels have their own
        /// InitializeDesign. Czech keeps the designer (English) captions; any language without a
        /// branch gets Korean.
        /// </summary>
        public void InitializeDesign()
        {
            // The language is read on each call, so calling this again after a language change
            // relabels the form. The Modbus caption is the same word in every branch.
            if (this.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.buttonMenu.Text = "Menu";
                this.buttonProductNo.Text = "Product";
                this.buttonClear.Text = "Clear";
                this.buttonStart.Text = "START";
                this.buttonStop.Text = "STOP";
                this.buttonBarGraph.Text = "Bar";
                this.buttonLineGraph.Text = "Graph";
                this.buttonList.Text = "List";
                this.buttonDataStatistics.Text = "Statistics";
                this.buttonSpotCheck.Text = "Spot check";
                this.buttonSubMenu.Text = "Sub menu";
                this.buttonFeedback.Text = "Feedback";
                this.buttonAverageTracking.Text = "Avg. tracking";
                this.buttonModbus.Text = "Modbus";
                this.labelTitleProductNo.Text = "No.";
                this.m_TextLogin = "Login";
                this.m_TextLogout = "Logout";
            }
            else if (this.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.buttonMenu.Text = "菜单";
                this.buttonProductNo.Text = "产品";
                this.buttonClear.Text = "清除";
                this.buttonStart.Text = "启动";
                this.buttonStop.Text = "停止";
                this.buttonBarGraph.Text = "柱状图";
                this.buttonLineGraph.Text = "曲线图";
                this.buttonList.Text = "列表";
                this.buttonDataStatistics.Text = "统计";
                this.buttonSpotCheck.Text = "抽检";
                this.buttonSubMenu.Text = "子菜单";
                this.buttonFeedback.Text = "反馈";
                this.buttonAverageTracking.Text = "平均跟踪";
                this.buttonModbus.Text = "Modbus";
                this.labelTitleProductNo.Text = "编号";
                this.m_TextLogin = "登录";
                this.m_TextLogout = "注销";
            }
            else if (this.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                this.m_TextLogin = "Login";
                this.m_TextLogout = "Logout";
            }
            else if (this.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.buttonMenu.Text = "Меню";
                this.buttonProductNo.Text = "Продукт";
                this.buttonClear.Text = "Сброс";
                this.buttonStart.Text = "Пуск";
                this.buttonStop.Text = "Стоп";
                this.buttonBarGraph.Text = "Шкала";
                this.buttonLineGraph.Text = "График";
                this.buttonList.Text = "Список";
                this.buttonDataStatistics.Text = "Статистика";
                this.buttonSpotCheck.Text = "Проверка";
                this.buttonSubMenu.Text = "Подменю";
                this.buttonFeedback.Text = "Обр. связь";
                this.buttonAverageTracking.Text = "Среднее";
                this.buttonModbus.Text = "Modbus";
                this.labelTitleProductNo.Text = "№";
                this.m_TextLogin = "Вход";
                this.m_TextLogout = "Выход";
            }
            else if (this.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.buttonMenu.Text = "Menü";
                this.buttonProductNo.Text = "Produkt";
                this.buttonClear.Text = "Löschen";
                this.buttonStart.Text = "START";
                this.buttonStop.Text = "STOP";
                this.buttonBarGraph.Text = "Balken";
                this.buttonLineGraph.Text = "Grafik";
                this.buttonList.Text = "Liste";
                this.buttonDataStatistics.Text = "Statistik";
                this.buttonSpotCheck.Text = "Stichprobe";
                this.buttonSubMenu.Text = "Untermenü";
                this.buttonFeedback.Text = "Rückführung";
                this.buttonAverageTracking.Text = "Mittelwert";
                this.buttonModbus.Text = "Modbus";
                this.labelTitleProductNo.Text = "Nr.";
                this.m_TextLogin = "Anmelden";
                this.m_TextLogout = "Abmelden";
            }
            else if (this.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                this.buttonMenu.Text = "Menú";
                this.buttonProductNo.Text = "Producto";
                this.buttonClear.Text = "Borrar";
                this.buttonStart.Text = "INICIO";
                this.buttonStop.Text = "PARADA";
                this.buttonBarGraph.Text = "Barra";
                this.buttonLineGraph.Text = "Gráfico";
                this.buttonList.Text = "Lista";
                this.buttonDataStatistics.Text = "Estadística";
                this.buttonSpotCheck.Text = "Muestreo";
                this.buttonSubMenu.Text = "Submenú";
                this.buttonFeedback.Text = "Realim.";
                this.buttonAverageTracking.Text = "Promedio";
                this.buttonModbus.Text = "Modbus";
                this.labelTitleProductNo.Text = "No";
                this.m_TextLogin = "Entrar";
                this.m_TextLogout = "Salir";
            }
            else
            {
                this.buttonMenu.Text = "메뉴";
                this.buttonProductNo.Text = "품번";
                this.buttonClear.Text = "클리어";
                this.buttonStart.Text = "운전";
                this.buttonStop.Text = "정지";
                this.buttonBarGraph.Text = "막대";
                this.buttonLineGraph.Text = "그래프";
                this.buttonList.Text = "목록";
                this.buttonDataStatistics.Text = "통계";
                this.buttonSpotCheck.Text = "샘플검사";
                this.buttonSubMenu.Text = "서브메뉴";
                this.buttonFeedback.Text = "피드백";
                this.buttonAverageTracking.Text = "평균추적";
                this.buttonModbus.Text = "Modbus";
                this.labelTitleProductNo.Text = "품번";
                this.m_TextLogin = "로그인";
                this.m_TextLogout = "로그아웃";
            }

            // Puts the freshly chosen login or logout caption on buttonLogin. Without this, a
            // language change would leave the old word on the button until the next rights update.
            this.UpdateDisplayUser(this.ParentForm.CurrentSystemStatus.CurrentUser);
        }

        /// <summary>
        /// Rights of the user group on this form. Product change, clear and the sub menu follow
        /// the Main flags of the group (Level4Developer has them all). LogOut has none, as in the
        /// panels; the limit buttons are handled by the panels themselves.
        /// </summary>
        private void UpdateDisplayUser(UserItem user)
        {
            // LogOut and any unknown group keep all three rights false; only the level label
            // changes for them.
            string vLevelName = "";
            bool isProductNo = false;
            bool isClear = false;
            bool isSubMenu = false;

            switch (user.Group)
            {
                case DataStore.UserGroup.Level1Operator:
                    vLevelName = "Level1";
                    isProductNo = this.ParentForm.CurrentUserGroup.Level1.IsMainDisplayProductNo;
                    isClear = this.ParentForm.CurrentUserGroup.Level1.IsMainDisplayClear;
                    isSubMenu = this.ParentForm.CurrentUserGroup.Level1.IsMainDisplaySubMenu;
                    break;
                case DataStore.UserGroup.Level2Engineer:
                    vLevelName = "Level2";
                    isProductNo = this.ParentForm.CurrentUserGroup.Level2.IsMainDisplayProductNo;
                    isClear = this.ParentForm.CurrentUserGroup.Level2.IsMainDisplayClear;
                    isSubMenu = this.ParentForm.CurrentUserGroup.Level2.IsMainDisplaySubMenu;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    vLevelName = "Level3";
                    isProductNo = this.ParentForm.CurrentUserGroup.Level3.IsMainDisplayProductNo;
                    isClear = this.ParentForm.CurrentUserGroup.Level3.IsMainDisplayClear;
                    isSubMenu = this.ParentForm.CurrentUserGroup.Level3.IsMainDisplaySubMenu;
                    break;
                case DataStore.UserGroup.Level4Developer:
                    vLevelName = "Level4";
                    // Level4Developer ignores the CurrentUserGroup settings entirely and always
                    // gets all three rights.
                    isProductNo = true;
                    isClear = true;
                    isSubMenu = true;
                    break;
                // NotLogin shows an empty level label but still takes its rights from the NotLogin
                // settings. This is the group DefaultSetting assigns when login is turned off.
                case DataStore.UserGroup.NotLogin:
                    vLevelName = "";
                    isProductNo = this.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayProductNo;
                    isClear = this.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplayClear;
                    isSubMenu = this.ParentForm.CurrentUserGroup.NotLogin.IsMainDisplaySubMenu;
                    break;
                case DataStore.UserGroup.LogOut:
                default:
                    vLevelName = "Off";
                    break;
            }

            this.labelUserLevel.Text = vLevelName;
            this.labelUserID.Text = user.ID;
            // NotLogin counts as logged off for colour and caption, so the button offers login.
            // The button itself is hidden when IsLogin is false (see DisplayRefreshLogin).
            if ((user.Group == DataStore.UserGroup.LogOut) || (user.Group == DataStore.UserGroup.NotLogin))
            {
                this.labelUserLevel.ForeColor = this.labelUserID.ForeColor = this.ParentForm.ColorLogOff;
                this.buttonLogin.Text = this.m_TextLogin;
            }
            else
            {
                this.labelUserLevel.ForeColor = this.labelUserID.ForeColor = this.ParentForm.ColorLogOn;
                this.buttonLogin.Text = this.m_TextLogout;
            }

            // 운전중에는 품번 변경 불가
            this.buttonProductNo.Enabled = isProductNo && (this.ParentForm.CurrentSystemStatus.Equipment == EquipmentStatus.Stop);
            this.buttonClear.Enabled = isClear;
            this.buttonSubMenu.Enabled = isSubMenu;

            // 권한이 없어진 서브메뉴는 닫는다
            if ((isSubMenu == false) && (this.CurrentMainDisplay == MainDisplayStore.SubMenu))
            {
                this.DisplayMainPanel(MainDisplayStore.BarGraph);
            }
        }

        /// <summary>
        /// Start/stop button and the buttons locked while the machine runs (menu and product
        /// change), then the panels. Only a change of status is passed on, because the panels
        /// reset their speed and bar on every call.
        /// </summary>
        public void UpdateEquipmentStatusDisplay(EquipmentStatus status)
        {
            // Only Start swaps to the stop button and locks the menu; every other status is
            // treated as stopped for these three controls.
            if (status == EquipmentStatus.Start)
            {
                this.buttonStart.Visible = false;
                this.buttonStop.Visible = true;
                this.buttonMenu.Enabled = false;
            }
            else
            {
                this.buttonStart.Visible = true;
                this.buttonStop.Visible = false;
                this.buttonMenu.Enabled = true;
            }

            // The buttons above are set on every call, but the rest runs only when the status
            // differs from the last one passed on. Example: weighing results arriving as Stop,
            // Start, Start, Start reach the panels once, at the change to Start.
            if (this.m_DisplayedEquipment == status)
            {
                return;
            }
            // Record the status before notifying anyone, so a re-entrant call with the same status
            // returns early.
            this.m_DisplayedEquipment = status;

            // Rights are re-applied because buttonProductNo depends on the run status as well as
            // on the group.
            this.UpdateDisplayUser(this.ParentForm.CurrentSystemStatus.CurrentUser);

            this.MainBarGraph.UpdateEquipmentStatusDisplay(status);
            this.MainLineGraph.UpdateEquipmentStatusDisplay(status);
            this.MainListForRFID.UpdateEquipmentStatusDisplay(status);
            this.MainDataStatistics.UpdateEquipmentStatusDisplay(status);
            this.MainSubMenu.UpdateEquipmentStatusDisplay(status);
            this.MainModbus.UpdateEquipmentStatusDisplay(status);
        }

        /// <summary>
        /// Shows one main panel with the weight screen that fits above it, and marks its button
        /// on the bottom bar. List shows the RFID list while the RFID reader is in use.
        /// </summary>
        public void DisplayMainPanel(MainDisplayStore store)
        {
            // Every case below, including default, assigns both panel and button, so panel.Height
            // is readable after the switch.
            UserControl panel = null;
            SmartButton button = null;

            // Stored before the switch so the List and default cases can overwrite it with the
            // panel actually shown.
            this.CurrentMainDisplay = store;

            switch (store)
            {
                case MainDisplayStore.LineGraph:
                    panel = this.MainLineGraph;
                    button = this.buttonLineGraph;
                    // Each case refreshes its panel from CurrentSystemStatus before making it
                    // visible, so it appears with current data and rights.
                    this.MainLineGraph.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.List:
                case MainDisplayStore.ListForRFID:
                    button = this.buttonList;
                    // With the RFID reader configured, both List and ListForRFID map to the RFID
                    // list; otherwise both map to the plain list. buttonList is marked either way.
                    if (this.ParentForm.SystemConfig2.IsRFIDSpeedwayR420)
                    {
                        this.CurrentMainDisplay = MainDisplayStore.ListForRFID;
                        panel = this.MainListForRFID;
                        this.MainListForRFID.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    }
                    else
                    {
                        this.CurrentMainDisplay = MainDisplayStore.List;
                        panel = this.MainList;
                        this.MainList.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    }
                    break;
                case MainDisplayStore.DataStat:
                    panel = this.MainDataStatistics;
                    button = this.buttonDataStatistics;
                    this.MainDataStatistics.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.SpotCheck:
                    panel = this.MainSpotCheck;
                    button = this.buttonSpotCheck;
                    this.MainSpotCheck.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.SubMenu:
                    panel = this.MainSubMenu;
                    button = this.buttonSubMenu;
                    this.MainSubMenu.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.Feedback:
                    panel = this.MainFeedback;
                    button = this.buttonFeedback;
                    this.MainFeedback.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.AverageTracking:
                    panel = this.MainAverageTracking;
                    button = this.buttonAverageTracking;
                    this.MainAverageTracking.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.Modbus:
                    panel = this.MainModbus;
                    button = this.buttonModbus;
                    this.MainModbus.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
                case MainDisplayStore.BarGraph:
                default:
                    // Unknown values are normalized here, so CurrentMainDisplay always names the
                    // panel that is really on screen.
                    this.CurrentMainDisplay = MainDisplayStore.BarGraph;
                    panel = this.MainBarGraph;
                    button = this.buttonBarGraph;
                    this.MainBarGraph.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
                    break;
            }

            // 높이 220 패널은 큰 중량 화면, 높이 320 패널은 작은 중량 화면과 같이 표시
            if (panel.Height > 220)
            {
                this.MainWeightSmallScreen.UpdateDisplay();
                this.MainWeightSmallScreen.Visible = true;
                this.MainWeightBigScreen.Visible = false;
            }
            else
            {
                this.MainWeightBigScreen.UpdateDisplay();
                this.MainWeightBigScreen.Visible = true;
                this.MainWeightSmallScreen.Visible = false;
            }

            // Every other panel is hidden, so exactly one panel is visible afterwards, whichever
            // was shown before.
            foreach (Control control in new Control[] { this.MainBarGraph, this.MainLineGraph, this.MainList, this.MainListForRFID,
                this.MainDataStatistics, this.MainSpotCheck, this.MainSubMenu, this.MainFeedback, this.MainAverageTracking, this.MainModbus })
            {
                control.Visible = (control == panel);
            }
            // Moves the chosen panel to the top of this form's z-order, above any control it
            // overlaps.
            panel.BringToFront();

            // The buttons behave as a radio group: the shown panel's button is pressed down and
            // all others are released, including buttons that are currently hidden.
            foreach (SmartButton menuButton in this.CollectionButtonMainMenu)
            {
                if (menuButton == button)
                {
                    menuButton.ButtonDown();
                }
                else
                {
                    menuButton.ButtonUp();
                }
            }
        }

        /// <summary>
        /// Shows only the bottom buttons whose function is in use and packs them from the left:
        /// feedback with option board 1 and a sampling count, average tracking when it is on,
        /// Modbus when a port uses Modbus. A panel whose button disappears falls back to the bar
        /// graph.
        /// </summary>
        public void CurrentBottomMenuControlEnable()
        {
            int x = 0;

            // Feedback visibility comes from the panel itself, average tracking from
            // configuration, and Modbus from the flag set by MainBottomModbusIconAdd. The other
            // six buttons keep whatever Visible value they already have.
            this.buttonFeedback.Visible = this.MainFeedback.IsUsingFeedback();
            this.buttonAverageTracking.Visible = this.ParentForm.SystemConfig1.IsAverageTracking;
            this.buttonModbus.Visible = this.m_IsModbusIconAdd;

            // Example: with feedback hidden but average tracking and Modbus shown, the buttons are
            // packed in collection order and average tracking starts where sub menu ends. No gap
            // is left for feedback, and all buttons sit on y 535 below the panels.
            foreach (SmartButton menuButton in this.CollectionButtonMainMenu)
            {
                if (menuButton.Visible)
                {
                    menuButton.Location = new Point(x, 535);
                    x += menuButton.Width;
                }
            }

            // The fallback only changes the stored value; the call below then shows the bar graph
            // and presses its button.
            if (((this.CurrentMainDisplay == MainDisplayStore.Feedback) && (this.buttonFeedback.Visible == false))
                || ((this.CurrentMainDisplay == MainDisplayStore.AverageTracking) && (this.buttonAverageTracking.Visible == false))
                || ((this.CurrentMainDisplay == MainDisplayStore.Modbus) && (this.buttonModbus.Visible == false)))
            {
                this.CurrentMainDisplay = MainDisplayStore.BarGraph;
            }
            // Redisplays on every call, even when nothing changed, which also refreshes the data
            // of the shown panel.
            this.DisplayMainPanel(this.CurrentMainDisplay);
        }

        /// <summary>
        /// COM1/3/4 or Ethernet set to Modbus adds the Modbus button to the bottom bar.
        /// </summary>
        public void MainBottomModbusIconAdd(bool value)
        {
            // The flag is kept in a field because later DisplayRefresh calls run
            // CurrentBottomMenuControlEnable again and need it.
            this.m_IsModbusIconAdd = value;
            this.CurrentBottomMenuControlEnable();
        }

        /// <summary>
        /// Back on the main display: main display, normal mode, the user's rights, the product
        /// and the shown panel refreshed from the current data.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // status is the shared SystemStatus object; setting CurrentDisplay here records that
            // the main display is on screen.
            status.CurrentDisplay = DisplayStore.MainDisplay;
            this.ParentForm.SetDisplayMode(DisplayMode.Normal);

            // Order: login controls and rights first, then the run status (which re-applies rights
            // only on a change), then the product labels. The bottom bar comes last, and its
            // DisplayMainPanel shows and refreshes the panel.
            this.DisplayRefreshLogin();
            this.UpdateEquipmentStatusDisplay(status.Equipment);
            this.UpdateProductDisplay(this.ParentForm.CurrentProductItem);
            // The barcode label appears only with a Barcode setting other than 0, and the RFID
            // label only with the RFID reader configured.
            this.labelBarcode.Visible = (this.ParentForm.SystemConfig2.Barcode != 0);
            this.labelRFID.Visible = this.ParentForm.SystemConfig2.IsRFIDSpeedwayR420;

            // Both weight screens take their NET icon from the current product, whichever one is
            // visible.
            this.MainWeightBigScreen.SetIconNET(this.ParentForm.CurrentProductItem);
            this.MainWeightSmallScreen.SetIconNET(this.ParentForm.CurrentProductItem);
            this.CurrentBottomMenuControlEnable();
        }

        /// <summary>
        /// Login labels and button follow SystemConfig1.IsLogin, then the rights of the current
        /// user group are applied.
        /// </summary>
        public void DisplayRefreshLogin()
        {
            // All three login controls follow IsLogin, so with login off nothing about the user is
            // shown.
            this.buttonLogin.Visible = this.ParentForm.SystemConfig1.IsLogin;
            this.labelUserID.Visible = this.ParentForm.SystemConfig1.IsLogin;
            this.labelUserLevel.Visible = this.ParentForm.SystemConfig1.IsLogin;

            // Uses the parent's status object, which is the same one DisplayRefresh receives from
            // OnLoad.
            this.UpdateMainDisplay(this.ParentForm.CurrentSystemStatus);
        }

        /// <summary>
        /// Rights of status.CurrentUser on this form and on the shown panel (the user group
        /// editor pushes changed rights through here).
        /// </summary>
        public void UpdateMainDisplay(SystemStatus status)
        {
            this.UpdateDisplayUser(status.CurrentUser);

            // Only the bar graph, line graph and sub menu panels are refreshed here. The others
            // pick up rights when DisplayMainPanel refreshes them on opening.
            switch (this.CurrentMainDisplay)
            {
                case MainDisplayStore.BarGraph:
                    this.MainBarGraph.DisplayRefresh(status);
                    break;
                case MainDisplayStore.LineGraph:
                    this.MainLineGraph.DisplayRefresh(status);
                    break;
                case MainDisplayStore.SubMenu:
                    this.MainSubMenu.DisplayRefresh(status);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A level password (4 digits) logs in with the rights of its level. The level decides the
        /// group; there is no user ID with a level password.
        /// </summary>
        public void Login(DataStore.UserGroup group)
        {
            // Logout uses this same path: buttonLogin_Click passes LogOut, and DisplayRefreshLogin
            // then removes the rights and switches the caption back to login.
            this.ParentForm.CurrentSystemStatus.CurrentUser.ID = "";
            this.ParentForm.CurrentSystemStatus.CurrentUser.Group = group;

            this.DisplayRefreshLogin();
            // The user group editor in the menu form is refreshed too, so the menu screens follow
            // the new group.
            this.ParentForm.ChildFormMenu.CenterEquipUserGroupEditor.UpdateAllMenu(this.ParentForm.CurrentSystemStatus);
        }

        /// <summary>
        /// The hidden part of the main display: communication counters of the main board link.
        /// </summary>
        public void DisplayHiddenMenu(bool bValue)
        {
            // DefaultSetting passes false, so these counters start hidden.
            this.labelBufferCNT.Visible = bValue;
            this.labelMissingCount.Visible = bValue;
            this.labelOverRun.Visible = bValue;
        }

        /// <summary>
        /// The number comes from SystemConfig1.ProductNumber, not from pItem. Each label is written
        /// only when its text differs from the new value.
        /// </summary>
        private void UpdateProductDisplay(ProductItem pItem)
        {
            string value = "";

            value = this.ParentForm.SystemConfig1.ProductNumber.ToString();
            if (this.labelProductNo.Text != value)
            {
                this.labelProductNo.Text = value;
            }

            value = pItem.Name;
            if (this.labelProductName.Text != value)
            {
                this.labelProductName.Text = value;
            }
        }

        /// <summary>
        /// Product, counts and limits of the current product on the header, the weight screens
        /// and every panel.
        /// </summary>
        public void UpdateCurrentProductDisplay(EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            // Run status first, so rights and the start/stop buttons match before the weight
            // screens and panels redraw.
            this.UpdateEquipmentStatusDisplay(status);
            this.UpdateProductDisplay(pItem);

            // Both weight screens are updated even though only one is visible, so switching panels
            // shows current values without waiting for the next result.
            this.MainWeightBigScreen.SetIconNET(pItem);
            this.MainWeightSmallScreen.SetIconNET(pItem);
            this.MainWeightBigScreen.UpdateDisplay();
            this.MainWeightSmallScreen.UpdateDisplay();

            this.MainBarGraph.UpdateCurrentProductDisplay(status, pItem, wData);
            this.MainLineGraph.UpdateCurrentProductDisplay(status, pItem, wData);
            this.MainList.UpdateCurrentProductDisplay(status, pItem, wData);
            this.MainListForRFID.UpdateCurrentProductDisplay(status, pItem, wData);
            this.MainDataStatistics.UpdateCurrentProductDisplay(status, pItem, wData);
            this.MainSpotCheck.UpdateCurrentProductDisplay(status, pItem, wData);
        }

        /// <summary>
        /// One weighing result: weight screens and every panel that records results.
        /// </summary>
        public void UpdateStartWeightDisplay(EquipmentStatus status, ProductItem pItem, WeightData wData)
        {
            // Called for each weighing result. After the first call, the status check in
            // UpdateEquipmentStatusDisplay keeps this cheap until the status changes.
            this.UpdateEquipmentStatusDisplay(status);

            this.MainWeightBigScreen.UpdateDisplay();
            this.MainWeightSmallScreen.UpdateDisplay();

            this.MainBarGraph.UpdateStartWeightDisplay(status, wData);
            this.MainLineGraph.UpdateStartWeightDisplay(status, wData);
            this.MainList.UpdateStartWeightDisplay(status, pItem, wData);
            // The RFID list receives results only while the reader is configured, together with
            // the parent's ReferenceTag.
            if (this.ParentForm.SystemConfig2.IsRFIDSpeedwayR420)
            {
                this.MainListForRFID.UpdateStartWeightDisplay(status, pItem, wData, this.ParentForm.ReferenceTag);
            }
            this.MainDataStatistics.UpdateStartWeightDisplay(status, wData);
            this.MainSpotCheck.UpdateStartWeightDisplay(status, wData);
        }

        /// <summary>
        /// Live weight while the machine stands (SN0).
        /// </summary>
        public void UpdateStopWeightDisplay(EquipmentStatus status, WeightData wData)
        {
            this.UpdateEquipmentStatusDisplay(status);

            this.MainWeightBigScreen.UpdateDisplay();
            this.MainWeightSmallScreen.UpdateDisplay();
        }

        /// <summary>
        /// The bar range follows the limits just changed on a panel.
        /// </summary>
        public void RescaleControl(ProductItem item)
        {
            // Only the bar graph rescales; the other panels read the limits when they are next
            // refreshed.
            this.MainBarGraph.RescaleProgressBar(item);
        }

        /// <summary>
        /// Makes product number the current product: counts of the old product are saved, the
        /// product, judgment, count and average-tracking data of the new one become current, the
        /// number is saved, and the product parameters and counts go to the main board.
        /// </summary>
        public void ChangeProductNumber(int number)
        {
            // Counts are saved under the old number before ProductNumber changes. File indexes are
            // the number minus one, so product 1 uses index 0.
            this.ParentForm.SaveCounterFile(this.ParentForm.CurrentWeightData, this.ParentForm.SystemConfig1.ProductNumber - 1);

            this.ParentForm.SystemConfig1.ProductNumber = number;
            // Example: switching from product 3 to 7 saves counts at index 2, makes product 7
            // current, and loads average tracking from index 6 when that is enabled.
            this.ParentForm.SetCurrentProduct(number);
            if (this.ParentForm.SystemConfig1.IsAverageTracking)
            {
                this.ParentForm.LoadAverageTrackingFile(ref this.ParentForm.CurrentAverageTrackingItem, number - 1);
            }
            // The configuration is saved so the new product number is kept in the configuration
            // file.
            this.ParentForm.SaveSystemConfigurationFile1(this.ParentForm.SystemConfig1);

            // Product parameters go to the main board first, then the count data for the same
            // number.
            this.ParentForm.TransferProductParameter(number);
            this.ParentForm.TransferCountData(number);

            // Feedback data is updated only when the feedback panel reports that feedback is in
            // use, the same test that shows its button.
            if (this.MainFeedback.IsUsingFeedback())
            {
                this.ParentForm.UpdateFeedbackData(this.ParentForm.CurrentProductItem, this.ParentForm.CurrentSystemParameter2);
            }
            this.ParentForm.Update30000ModbusItem();

            // The header, weight screens and panels get the new product first; then the shown
            // panel is rebuilt and refreshed.
            this.UpdateCurrentProductDisplay(this.ParentForm.CurrentSystemStatus.Equipment, this.ParentForm.CurrentProductItem, this.ParentForm.CurrentWeightData);
            this.DisplayMainPanel(this.CurrentMainDisplay);
        }

        /// <summary>
        /// Counts of the current product are zeroed, saved and cleared on the main board.
        /// </summary>
        public void ClearCurrentData()
        {
            // Order: counts are zeroed in memory, saved at the current product's index, and then
            // the clear command goes to the main board.
            this.ParentForm.CurrentWeightData.ClearCount();
            this.ParentForm.SaveCounterFile(this.ParentForm.CurrentWeightData, this.ParentForm.SystemConfig1.ProductNumber - 1);
            this.ParentForm.TransferData(CommunicationCommand.Clear, CommunicationID.MainBoard);
            this.ParentForm.Update30000ModbusItem();
        }

        /// <summary>
        /// Clear of the main display (button, Modbus 40011): counts cleared, then every panel.
        /// </summary>
        public void Clear()
        {
            // The stored counts are zeroed before any panel is cleared.
            this.ClearCurrentData();

            this.MainBarGraph.Clear();
            this.MainLineGraph.Clear();
            this.MainList.Clear();
            this.MainListForRFID.Clear();
            this.MainDataStatistics.Clear();
            this.MainSpotCheck.Clear();
            // The spot check panel is redrawn after its clear; the other cleared panels are not
            // explicitly redrawn here.
            this.MainSpotCheck.UpdateDisplay();

            this.MainWeightBigScreen.UpdateDisplay();
            this.MainWeightSmallScreen.UpdateDisplay();
        }

        public void UpdateModbusScreen()
        {
            // Modbus data is pushed only while that panel is shown; DisplayMainPanel refreshes it
            // when it is opened.
            if (this.CurrentMainDisplay == MainDisplayStore.Modbus)
            {
                this.MainModbus.UpdateData(this.ParentForm.Current30000ModbusData);
            }
        }

        public void UpdateBarcodeDisplay(Barcode barcode)
        {
            // Shows whatever BarcodePeek returns.
            this.labelBarcode.Text = barcode.BarcodePeek();
        }

        /// <summary>
        /// Number of tags waiting in the reader's list and the oldest one.
        /// </summary>
        public void UpdateRFIDDisplay(RFID_Impinj_Speedway_R420 rfid)
        {
            // Example: with three tags waiting, the label reads "RFID 3 : " followed by the tag at
            // index 0; with none it reads "RFID 0".
            if (rfid.Count() > 0)
            {
                this.labelRFID.Text = string.Format("RFID {0} : {1}", rfid.Count(), rfid.ReturnTag(0));
            }
            else
            {
                this.labelRFID.Text = "RFID 0";
            }
        }

        public void UpdateEthernetStatusDisplay(bool status)
        {
            if (status)
            {
                this.labelEthernetStatus.Text = "LAN ON";
                this.labelEthernetStatus.BackColor = Color.Green;
            }
            else
            {
                this.labelEthernetStatus.Text = "LAN OFF";
                this.labelEthernetStatus.BackColor = Color.DimGray;
            }
            // Text and colour are set even while the label is hidden. The label is shown only when
            // EthernetOperationMode is not 0.
            this.labelEthernetStatus.Visible = (this.ParentForm.SystemConfig2.EthernetOperationMode != 0);
        }

        /// <summary>
        /// While the Ethernet server runs, the timer shows whether a client is connected.
        /// </summary>
        public void TimerServer(bool bValue)
        {
            // The tick interval comes from the designer; each tick re-reads the server's client
            // list.
            this.timerServer.Enabled = bValue;
        }

        /// <summary>
        /// Board alarms decoded into AlarmList, shown in the alarm bar until they clear, and
        /// written to the alarm log.
        /// </summary>
        public void UpdateDisplayAlarmView(AlarmList alarm, string receivedAlarm)
        {
            // Only Korean gets Korean texts; every other language gets the English ones.
            bool isKorean = (this.ParentForm.SystemConfig1.Language == LanguageID.Korean);
            string text = "";

            if (alarm.IsLoadCellError) text += (isKorean ? "로드셀 에러 " : "Load cell error ");
            if (alarm.IsEntrySensorError) text += (isKorean ? "입력센서 에러 " : "Entry sensor error ");
            if (alarm.IsInverterError) text += (isKorean ? "인버터 에러 " : "Inverter error ");
            if (alarm.IsPressureSensingError) text += (isKorean ? "압력 에러 " : "Pressure error ");
            if (alarm.IsEmergencyStop) text += (isKorean ? "비상정지 " : "Emergency stop ");
            if (alarm.IsDoorInterlock) text += (isKorean ? "도어 인터록 " : "Door interlock ");
            if (alarm.IsSorterAError) text += (isKorean ? "선별기A 에러 " : "Sorter A error ");
            if (alarm.IsSorterBError) text += (isKorean ? "선별기B 에러 " : "Sorter B error ");
            if (alarm.IsStackUpSensorError) text += (isKorean ? "적체센서 에러 " : "Stack-up sensor error ");
            if (alarm.IsWindProofError) text += (isKorean ? "방풍커버 에러 " : "Wind-proof error ");
            if (alarm.IsEntryNotDetected) text += (isKorean ? "입력 미감지 " : "Entry not detected ");

            // Each text ends in a space, and Trim drops the last one. Example: load cell and door
            // flags give "Load cell error Door interlock".
            this.labelAlarm.Text = text.Trim();
            // Visibility and logging follow alarm.Flag. The log receives the raw receivedAlarm
            // together with the built text.
            this.labelAlarm.Visible = alarm.Flag;
            if (alarm.Flag)
            {
                this.ParentForm.PrintAlarm(receivedAlarm, this.labelAlarm.Text);
            }
        }

        /// <summary>
        /// An alarm raised by this program (e.g. the sensor error timer) in the alarm bar and the
        /// alarm log.
        /// </summary>
        public void AlarmOccurs(string korean, string english, string value)
        {
            if (this.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                // value is appended after the message in either language, and the log always gets
                // the English text.
                this.labelAlarm.Text = string.Format("{0} {1}", korean, value);
            }
            else
            {
                this.labelAlarm.Text = string.Format("{0} {1}", english, value);
            }
            this.labelAlarm.Visible = true;
            this.ParentForm.PrintAlarm(value, english);
        }

        /// <summary>
        /// Count of main board port errors (hidden menu).
        /// </summary>
        public void UpdateDisplayOverRun(string value)
        {
            this.labelOverRun.Text = value;
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load first; then the full refresh builds the first visible screen
            // from current data.
            base.OnLoad(e);

            this.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
        }
        #endregion

        #region Event Handler
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // The menu's statistics read the counter file.
            this.ParentForm.SaveCounterFile(this.ParentForm.CurrentWeightData, this.ParentForm.SystemConfig1.ProductNumber - 1);
            // The menu form is refreshed before it is shown, so it opens with current status and
            // rights.
            this.ParentForm.ChildFormMenu.DisplayRefresh(this.ParentForm.CurrentSystemStatus);
            this.ParentForm.smartForm.Show((int)FormStore.FormMenu);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Only the command is sent. The buttons change later, when the new status comes back
            // through UpdateEquipmentStatusDisplay.
            this.ParentForm.TransferData(CommunicationCommand.Start, CommunicationID.MainBoard);

            if (this.ParentForm.SystemConfig3.IsStartStopLog)
            {
                this.ParentForm.smartFileStartStopLog.WriteString(string.Format("Send Start ({0:yyyy-MM-dd HH:mm:ss}): FormMainDisplay-buttonStart_Click", DateTime.Now));
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // As with start, the buttons swap only when the board reports the new status.
            this.ParentForm.TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);

            if (this.ParentForm.SystemConfig3.IsStartStopLog)
            {
                this.ParentForm.smartFileStartStopLog.WriteString(string.Format("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): FormMainDisplay-buttonStop_Click", DateTime.Now));
            }
        }

        private void buttonProductNo_Click(object sender, EventArgs e)
        {
            string tempValue = "";
            // The keypad is seeded with the product number currently shown.
            DialogFormNumKeyPad numKeyPad = new DialogFormNumKeyPad(this.labelProductNo.Text, 4, 0, false, this.ParentForm.SystemConfig1.Language);

            if (numKeyPad.ShowDialog() == DialogResult.OK)
            {
                // Example: with ProductCount 1000, entering 0 or 1001 shows "1 ~ 1000" and keeps
                // the current product.
                if (numKeyPad.doubleValue < 1 || numKeyPad.doubleValue > this.ParentForm.ProductCount)
                {
                    tempValue = string.Format("1 ~ {0}", this.ParentForm.ProductCount);
                    DialogFormMessage message = new DialogFormMessage(1, this.ParentForm.SystemConfig1.Language, tempValue);
                    message.ShowDialog();
                    return;
                }

                this.ChangeProductNumber(numKeyPad.IntValue);
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clear runs only after Yes; any other answer leaves the counts as they are.
            if (new DialogFormYesNo(this.ParentForm.SystemConfig1.Language, 8).ShowDialog() == DialogResult.Yes)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// Logged out: asks a level password. Logged in: logs out.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            DataStore.UserGroup group = this.ParentForm.CurrentSystemStatus.CurrentUser.Group;

            // None is treated as logged off too, so the password keypad is offered.
            if ((group == DataStore.UserGroup.LogOut) || (group == DataStore.UserGroup.NotLogin) || (group == DataStore.UserGroup.None))
            {
                DialogFormPasswordKeyPad passwordKeyPad = new DialogFormPasswordKeyPad(4, this.ParentForm.SystemConfig1.Language,
                    this.ParentForm.CurrentSystemStatus.CurrentUserPasswordType);

                if (passwordKeyPad.ShowDialog() == DialogResult.OK)
                {
                    // Cancel leaves the user unchanged. OK logs in with the group the keypad
                    // reports.
                    this.Login(passwordKeyPad.Group);
                }
            }
            else
            {
                // Any logged-in group logs out to LogOut, which removes all main-display rights.
                this.Login(DataStore.UserGroup.LogOut);
            }
        }

        private void buttonMainMenu_Click(object sender, EventArgs e)
        {
            // One handler serves all nine bottom buttons; a sender that is not a SmartButton is
            // ignored.
            SmartButton button = sender as SmartButton;
            if (button == null)
                return;

            if (button == this.buttonBarGraph) this.DisplayMainPanel(MainDisplayStore.BarGraph);
            else if (button == this.buttonLineGraph) this.DisplayMainPanel(MainDisplayStore.LineGraph);
            else if (button == this.buttonList) this.DisplayMainPanel(MainDisplayStore.List);
            else if (button == this.buttonDataStatistics) this.DisplayMainPanel(MainDisplayStore.DataStat);
            else if (button == this.buttonSpotCheck) this.DisplayMainPanel(MainDisplayStore.SpotCheck);
            else if (button == this.buttonSubMenu) this.DisplayMainPanel(MainDisplayStore.SubMenu);
            else if (button == this.buttonFeedback) this.DisplayMainPanel(MainDisplayStore.Feedback);
            else if (button == this.buttonAverageTracking) this.DisplayMainPanel(MainDisplayStore.AverageTracking);
            else if (button == this.buttonModbus) this.DisplayMainPanel(MainDisplayStore.Modbus);
        }

        /// <summary>
        /// Touching the alarm bar closes it; the header shows again.
        /// </summary>
        private void labelAlarm_Click(object sender, EventArgs e)
        {
            this.labelAlarm.Visible = false;
        }

        private void timerServer_Tick(object sender, EventArgs e)
        {
            // A client counts as connected when ClientInfoList is non-null and non-empty. The null
            // test comes first, so Length is read only on an existing list.
            this.UpdateEthernetStatusDisplay((this.ParentForm.smartTCPMultiServer.ClientInfoList != null)
                && (this.ParentForm.smartTCPMultiServer.ClientInfoList.Length > 0));
        }
        #endregion
    }
}
