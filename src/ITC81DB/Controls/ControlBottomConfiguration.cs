/*
 * Implements a bottom bar of eight image buttons for a configuration menu. All eight Click events
 * go to one handler, which maps the pressed button to a DataStore.MenuBottomConfiguration value,
 * stores it in CurrentMenu and passes it to the owning FormMenu's DisplayBottomConfiguration.
 * Enabled states come from two paths: CurrentControlEnable switches every button in the collection
 * at once, while UpdateMenuDisplay reads per-group permission flags through the menu form's own
 * ParentForm and sets six of the buttons. UpdateDisplayMenuButton draws which button is pressed,
 * and DisplayRefresh resets the selection to Help and shows or hides the option-board button from
 * a system parameter. The constructor must run InitializeComponent before DefaultSetting, because
 * the collection captures the button references that InitializeComponent creates.
 */
using ITC81DB.Forms;
using SmartX;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace ITC81DB.Controls
{
    /// <summary>
    /// 設定安全設定
    /// </summary>
    public partial class ControlBottomConfiguration : UserControl
    {
        /// <summary>
        /// 上層指標
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// 當前安全設定按鈕Menu種類
        /// </summary>
        public DataStore.MenuBottomConfiguration CurrentMenu;

        /// <summary>
        /// 安全設定按鈕集合
        /// </summary>
        private Collection<SmartButton> CollectionButtonMenu;

        /// <summary>
        /// 類別建構子
        /// </summary>
        /// <param name="parent">上層指標</param>
        public ControlBottomConfiguration(FormMenu parent)
        {
            // InitializeComponent has to come first because it creates the eight buttons.
            // DefaultSetting then stores those references in the collection, so swapping the two
            // calls would fill the collection with nulls.
            InitializeComponent();
            // The parent is stored before anything else runs. Later methods reach the permission
            // flags, the system parameters and DisplayBottomConfiguration through this reference,
            // so a null parent fails in those methods rather than here.
            ParentForm = parent;
            InitializeDesign();
            // After this call CurrentMenu is Help and the button collection is filled, so
            // CurrentControlEnable can be used.
            DefaultSetting();
        }
        #region 屬性

        /// <summary>
        /// 上層指標
        /// </summary>
        public FormMenu ParentForm
        {
            // This property has the same name as the inherited ParentForm of Control, so it hides
            // that member and returns the FormMenu passed to the constructor. Code that holds this
            // control through a plain Control reference gets the inherited member instead.
            get { return m_ParentForm; }
            // The setter is private, and only the constructor assigns the parent, so the parent
            // stays fixed for the control's lifetime.
            private set { m_ParentForm = value; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 設計係數初始化
        /// </summary>
        public void InitializeDesign()
        {
        }

        /// <summary>
        /// 初始化參數
        /// </summary>
        private void DefaultSetting()
        {
            // Help is the starting selection, which matches the reset that DisplayRefresh
            // performs.
            CurrentMenu = DataStore.MenuBottomConfiguration.Help;
            CollectionButtonMenu = new Collection<SmartButton>();
            CollectionButtonMenu.Clear();
            // All eight buttons are added, including Help and OptionBoard, which UpdateMenuDisplay
            // never changes. No shown lookup depends on the add order, because the click handler
            // compares references directly.
            CollectionButtonMenu.Add(this.buttonHelp);
            CollectionButtonMenu.Add(this.buttonSerialCOM1);
            CollectionButtonMenu.Add(this.buttonSerialCOM3);
            CollectionButtonMenu.Add(this.buttonSerialCOM4);
            CollectionButtonMenu.Add(this.buttonEthernet);
            CollectionButtonMenu.Add(this.buttonOption);
            CollectionButtonMenu.Add(this.buttonOptionBoard);
            CollectionButtonMenu.Add(this.buttonCountingOutput);
        }

        /// <summary>
        /// 重置安全設定按鈕啟動狀態
        /// </summary>
        /// <param name="enable">起始狀態</param>
        public void CurrentControlEnable(bool enable)
        {
            // This acts on every collected button, Help and OptionBoard included. Calling it with
            // true after UpdateMenuDisplay therefore undoes the per-group limits that method
            // applied to the six buttons it manages.
            foreach (var item in CollectionButtonMenu)
            {
                item.Enabled = enable;
            }
        }

        /// <summary>
        /// 依照權限判定是否允許開啟安全設定的內容
        /// </summary>
        /// <param name="status">目前參數內容</param>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            // Each group case reads that group's flag set from CurrentUserGroup on the menu form's
            // ParentForm. The Help and OptionBoard buttons are never changed here and keep
            // whatever enabled state they last had. A group value not listed falls to default, and
            // every button stays as it was.
            switch (status.CurrentUser.Group)
            {
                case DataStore.UserGroup.Level1Operator:
                    // A single IsConfiSerial flag drives all three serial buttons, so COM1, COM3
                    // and COM4 are always enabled or disabled together within a group.
                    this.buttonSerialCOM1.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiSerial;
                    this.buttonSerialCOM3.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiSerial;
                    this.buttonSerialCOM4.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiSerial;
                    this.buttonEthernet.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiEthernet;
                    this.buttonCountingOutput.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiCountingOutput;
                    // buttonOption takes its state from IsConfiOptionBoard, while
                    // buttonOptionBoard itself is left alone. Setting Enabled does not change
                    // visibility, and InitializeComponent creates buttonOption hidden.
                    this.buttonOption.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsConfiOptionBoard;
                    break;
                case DataStore.UserGroup.Level2Engineer:
                    this.buttonSerialCOM1.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiSerial;
                    this.buttonSerialCOM3.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiSerial;
                    this.buttonSerialCOM4.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiSerial;
                    this.buttonEthernet.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiEthernet;
                    this.buttonCountingOutput.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiCountingOutput;
                    this.buttonOption.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsConfiOptionBoard;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    this.buttonSerialCOM1.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiSerial;
                    this.buttonSerialCOM3.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiSerial;
                    this.buttonSerialCOM4.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiSerial;
                    this.buttonEthernet.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiEthernet;
                    this.buttonCountingOutput.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiCountingOutput;
                    this.buttonOption.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsConfiOptionBoard;
                    break;
                // Level4Developer skips the flag lookup and enables all six managed buttons, so
                // this is the one case that reads nothing from the parent forms.
                case DataStore.UserGroup.Level4Developer:
                    buttonSerialCOM1.Enabled = true;
                    buttonSerialCOM3.Enabled = true;
                    buttonSerialCOM4.Enabled = true;
                    buttonEthernet.Enabled = true;
                    buttonCountingOutput.Enabled = true;
                    buttonOption.Enabled = true;
                    break;
                // Not-logged-in users get their own flag set. For example, if
                // NotLogin.IsConfiSerial is false and IsConfiEthernet is true, Ethernet is enabled
                // and all three serial buttons are disabled.
                case DataStore.UserGroup.NotLogin:
                    this.buttonSerialCOM1.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial;
                    this.buttonSerialCOM3.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial;
                    this.buttonSerialCOM4.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiSerial;
                    this.buttonEthernet.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiEthernet;
                    this.buttonCountingOutput.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiCountingOutput;
                    this.buttonOption.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsConfiOptionBoard;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 更新顯示安全設定按鈕指定的按鈕
        /// </summary>
        /// <param name="menu">安全設定按鈕種類</param>
        public void UpdateDisplayMenuButton(DataStore.MenuBottomConfiguration menu)
        {
            // This puts exactly one button down and the other seven up for the given menu. Each
            // step checks ButtonStatus first, so ButtonDown or ButtonUp runs only on a button
            // whose state actually changes. Example: with menu Ethernet and COM1 currently down,
            // COM1.ButtonUp() and buttonEthernet.ButtonDown() run, and buttons already up are
            // skipped. CurrentMenu is not updated and the parent is not notified.
            switch (menu)
            {
                case DataStore.MenuBottomConfiguration.CountingOutput:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonCountingOutput.ButtonDown(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonSerialCOM1.ButtonDown(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonSerialCOM3.ButtonDown(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonSerialCOM4.ButtonDown(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.Ethernet:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonEthernet.ButtonDown(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.Help:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonHelp.ButtonDown(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.Option:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonOption.ButtonDown(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOptionBoard.ButtonUp(); }
                    break;
                case DataStore.MenuBottomConfiguration.OptionBoard:
                    if (buttonCountingOutput.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonCountingOutput.ButtonUp(); }
                    if (buttonSerialCOM1.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM1.ButtonUp(); }
                    if (buttonSerialCOM3.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM3.ButtonUp(); }
                    if (buttonSerialCOM4.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonSerialCOM4.ButtonUp(); }
                    if (buttonEthernet.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonEthernet.ButtonUp(); }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonHelp.ButtonUp(); }
                    if (buttonOption.ButtonStatus != SmartButton.BUTSTATUS.Up) { buttonOption.ButtonUp(); }
                    if (buttonOptionBoard.ButtonStatus != SmartButton.BUTSTATUS.Down) { buttonOptionBoard.ButtonDown(); }
                    break;
                // An unlisted menu value leaves every button's pressed state unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// 更新按鈕狀態
        /// </summary>
        /// <param name="status">目前參數內容</param>
        public void DisplayRefresh(SystemStatus status)
        {
            // OptionBoard is a string that must parse as an integer; int.Parse throws
            // FormatException for non-numeric text and ArgumentNullException for null. A value of
            // 0 hides the option-board button, and any other value, negatives included, shows it.
            int board = int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);
            if (board == 0)
            {
                this.buttonOptionBoard.Visible = false;
            }
            else
            {
                this.buttonOptionBoard.Visible = true;
            }
            // This draws Help as the selected button. Unlike UpdateDisplayMenuButton, these calls
            // run without first checking each button's current ButtonStatus.
            this.buttonHelp.ButtonDown();
            this.buttonSerialCOM1.ButtonUp();
            this.buttonSerialCOM3.ButtonUp();
            this.buttonSerialCOM4.ButtonUp();
            this.buttonEthernet.ButtonUp();
            this.buttonOption.ButtonUp();
            this.buttonOptionBoard.ButtonUp();
            // CurrentMenu is set before the parent is called, so the field and the value passed to
            // DisplayBottomConfiguration both say Help.
            this.CurrentMenu = DataStore.MenuBottomConfiguration.Help;
            ParentForm.DisplayBottomConfiguration(CurrentMenu);
        }

        #endregion

        #region 事件

        /// <summary>
        /// 控制選擇按鈕
        /// </summary>
        /// <param name="sender">事件來源</param>
        /// <param name="e">傳遞事件內容</param>
        private void buttonMenu_Click(object sender, System.EventArgs e)
        {
            // Every button in the bar is wired to this one handler. A sender that is not a
            // SmartButton ends the handler without changing CurrentMenu or calling the parent.
            SmartButton b = sender as SmartButton;
            if (b == null)
            {
                return;
            }
            // Buttons are matched by reference against the fields, so the collection is not used
            // here. A SmartButton that is none of the eight reaches the final branch and selects
            // Help.
            if (b == this.buttonHelp)
            {
                this.CurrentMenu = DataStore.MenuBottomConfiguration.Help;
            }
            else if (b == this.buttonSerialCOM1)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM1;
            }
            else if (b == this.buttonSerialCOM3)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM3;
            }
            else if (b == this.buttonSerialCOM4)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.SerialCOM4;
            }
            else if (b == this.buttonEthernet)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.Ethernet;
            }
            else if (b == this.buttonOption)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.Option;
            }
            else if (b == this.buttonOptionBoard)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.OptionBoard;
            }
            else if (b == this.buttonCountingOutput)
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.CountingOutput;
            }
            else
            {
                CurrentMenu = DataStore.MenuBottomConfiguration.Help;
            }
            // The chosen menu is passed to DisplayBottomConfiguration even when it equals the
            // previous selection. This handler does not itself call UpdateDisplayMenuButton.
            ParentForm.DisplayBottomConfiguration(CurrentMenu);
        }

        #endregion
    }
}
