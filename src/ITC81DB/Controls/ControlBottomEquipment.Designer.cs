using SmartX;
namespace ITC81DB.Controls
{
    public class ControlBottomEquipment : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ITC81DB.Forms.FormMenu m_ParentForm = null;
        DataStore.MenuBottomEquipment CurrentMenu;
        System.Collections.ObjectModel.Collection<SmartButton> CollectionButtonMenu;

        public ControlBottomEquipment(ITC81DB.Forms.FormMenu parent)
        {
            InitializeComponent();
            ParentForm = parent;

            InitializeDesign();
            DefaultSetting();
        }

        public ITC81DB.Forms.FormMenu ParentForm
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

        }

        public void DefaultSetting()
        {
            CurrentMenu = DataStore.MenuBottomEquipment.Help;
            CollectionButtonMenu = new System.Collections.ObjectModel.Collection<SmartButton>();
            CollectionButtonMenu.Clear();
            CollectionButtonMenu.Add(buttonHelp);
            CollectionButtonMenu.Add(buttonInitialize);
            CollectionButtonMenu.Add(buttonUpdate);
            CollectionButtonMenu.Add(buttonUser);
            CollectionButtonMenu.Add(buttonTest);
            CollectionButtonMenu.Add(buttonSystemLog);
            CollectionButtonMenu.Add(buttonFunction);
            CollectionButtonMenu.Add(buttonEngineerSetting);


            if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
            {
                buttonUser.Visible = true;
            }
            else
            {
                buttonUser.Visible = false;
            }

        }

        public void CurrentControlEnable(bool enable)
        {
            foreach (var item in CollectionButtonMenu)
            {
                item.Enabled = enable;
            }
        }

        public void UpdateMenuDisplay(SystemStatus status)
        {
            switch (status.CurrentUser.Group)
            {
                case DataStore.UserGroup.Level1Operator:
                    buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipUpdate;
                    buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipInitialize;
                    buttonFunction.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipFunctionSetting;
                    buttonUser.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipUserSetting;
                    buttonEngineerSetting.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipEngineerSetting;
                    buttonSystemLog.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level1.IsEquipSystemLog;

                    break;
                case DataStore.UserGroup.Level2Engineer:
                    buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipUpdate;
                    buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipInitialize;
                    buttonFunction.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipFunctionSetting;
                    buttonUser.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipUserSetting;
                    buttonEngineerSetting.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipEngineerSetting;
                    buttonSystemLog.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level2.IsEquipSystemLog;
                    break;
                case DataStore.UserGroup.Level3Manager:
                    buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipUpdate;
                    buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.Level3.IsEquipInitialize;
                    buttonFunction.Enabled = true;
                    buttonUser.Enabled = true;
                    buttonEngineerSetting.Enabled = true;
                    buttonSystemLog.Enabled = true;
                    break;
                case DataStore.UserGroup.Level4Developer:
                    buttonUpdate.Enabled = true;
                    buttonInitialize.Enabled = true;
                    buttonFunction.Enabled = true;
                    buttonUser.Enabled = true;
                    buttonEngineerSetting.Enabled = true;
                    buttonSystemLog.Enabled = true;
                    break;
                case DataStore.UserGroup.NotLogin:
                    buttonUpdate.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipUpdate;
                    buttonInitialize.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipInitialize;
                    buttonFunction.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipFunctionSetting;
                    buttonUser.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipUserSetting;
                    buttonEngineerSetting.Enabled = true;
                    buttonSystemLog.Enabled = ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsEquipSystemLog;
                    break;
            }
        }

        public void UpdateDisplayMenuButton(DataStore.MenuBottomEquipment menu)
        {
            switch (menu)
            {
                case DataStore.MenuBottomEquipment.FunctionSetting:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonFunction.ButtonDown();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.Help:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonHelp.ButtonDown();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.Initialize:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonInitialize.ButtonDown();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.Test:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonTest.ButtonDown();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.SystemLog:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonSystemLog.ButtonDown();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.Update:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonUpdate.ButtonDown();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.User:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonUser.ButtonDown();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonEngineerSetting.ButtonUp();
                    }
                    break;
                case DataStore.MenuBottomEquipment.Engineer:
                    if (buttonFunction.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonFunction.ButtonUp();
                    }
                    if (buttonHelp.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInitialize.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonInitialize.ButtonUp();
                    }
                    if (buttonTest.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonTest.ButtonUp();
                    }
                    if (buttonUpdate.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUpdate.ButtonUp();
                    }
                    if (buttonSystemLog.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonSystemLog.ButtonUp();
                    }
                    if (buttonUser.ButtonStatus != SmartButton.BUTSTATUS.UP)
                    {
                        buttonUser.ButtonUp();
                    }
                    if (buttonEngineerSetting.ButtonStatus != SmartButton.BUTSTATUS.DOWN)
                    {
                        buttonEngineerSetting.ButtonDown();
                    }
                    break;
            }


        }

        private void UpdateDisplayUser(UserItem user)
        {

            if (user.Group == DataStore.UserGroup.Level4Developer)
            {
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

        public void DisplayHiddenMenu(bool bValue)
        {

            if (ParentForm.ParentForm.SystemConfig1.IsLogin == true)
            {
                buttonEngineerSetting.Location = new System.Drawing.Point(456, 0);
            }
            else
            {
                buttonEngineerSetting.Location = new System.Drawing.Point(385, 0);
            }

            buttonEngineerSetting.Visible = bValue;
        }

        public void DisplayRefresh(SystemStatus status)
        {
            buttonHelp.ButtonDown();
            buttonUpdate.ButtonUp();
            buttonInitialize.ButtonUp();
            buttonFunction.ButtonUp();
            buttonUser.ButtonUp();
            buttonTest.ButtonUp();
            buttonSystemLog.ButtonUp();


            CurrentMenu = DataStore.MenuBottomEquipment.Help;
            ParentForm.DisplayBottomEquipment(CurrentMenu);
            UpdateDisplayUser(status.CurrentUser);
        }
        #region // 이벤트
        private void buttonMenu_Click(object sender, System.EventArgs e)
        {
            SmartButton button = sender as SmartButton;
            if (button == null)
            {
                return;
            }

            if (button == buttonHelp)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.Help;
            }
            else if (button == buttonUpdate)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.Update;
            }
            else if (button == buttonInitialize)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.Initialize;
            }
            else if (button == buttonFunction)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.FunctionSetting;
            }
            else if (button == buttonSystemLog)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.SystemLog;
            }
            else if (button == buttonUser)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.User;
            }
            else if (button == buttonTest)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.Test;
            }
            else if (button == buttonEngineerSetting)
            {
                CurrentMenu = DataStore.MenuBottomEquipment.Engineer;
            }
            else
            {
                CurrentMenu = DataStore.MenuBottomEquipment.Help;
            }

            ParentForm.DisplayBottomEquipment(CurrentMenu);
        }
        #endregion


        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlBottomEquipment));
            this.buttonInitialize = new SmartButton();
            this.buttonUpdate = new SmartButton();
            this.buttonHelp = new SmartButton();
            this.buttonFunction = new SmartButton();
            this.buttonUser = new SmartButton();
            this.buttonTest = new SmartButton();
            this.buttonEngineerSetting = new SmartButton();
            this.buttonSystemLog = new SmartButton();
            this.SuspendLayout();
            // 
            // buttonInitialize
            // 
            this.buttonInitialize.BackPictureBox = null;
            this.buttonInitialize.BackPictureBox1 = null;
            this.buttonInitialize.BackPictureBox2 = null;
            this.buttonInitialize.ButtonColor = System.Drawing.Color.Gray;
            this.buttonInitialize.ButtonImageAutoSize = true;
            this.buttonInitialize.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonInitialize.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonInitialize.DisableImage")));
            this.buttonInitialize.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonInitialize.DownImage")));
            this.buttonInitialize.GroupID = 0;
            this.buttonInitialize.InitVisible = true;
            this.buttonInitialize.Location = new System.Drawing.Point(172, 0);
            this.buttonInitialize.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonInitialize.Name = "buttonInitialize";
            this.buttonInitialize.NestedClickEventPrevent = false;
            this.buttonInitialize.OutlinePixel = 1;
            this.buttonInitialize.RepeatInterval = 200;
            this.buttonInitialize.RepeatIntervalAccelerate = null;
            this.buttonInitialize.SafeInterval = 200;
            this.buttonInitialize.Size = new System.Drawing.Size(65, 65);
            this.buttonInitialize.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonInitialize.TabIndex = 1;
            this.buttonInitialize.TextColor = System.Drawing.Color.Black;
            this.buttonInitialize.TextDownColor = System.Drawing.Color.White;
            this.buttonInitialize.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonInitialize.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonInitialize.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonInitialize.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonInitialize.UpImage")));
            this.buttonInitialize.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.BackPictureBox = null;
            this.buttonUpdate.BackPictureBox1 = null;
            this.buttonUpdate.BackPictureBox2 = null;
            this.buttonUpdate.ButtonColor = System.Drawing.Color.Gray;
            this.buttonUpdate.ButtonImageAutoSize = true;
            this.buttonUpdate.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonUpdate.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.DisableImage")));
            this.buttonUpdate.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.DownImage")));
            this.buttonUpdate.GroupID = 0;
            this.buttonUpdate.InitVisible = true;
            this.buttonUpdate.Location = new System.Drawing.Point(101, 0);
            this.buttonUpdate.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.NestedClickEventPrevent = false;
            this.buttonUpdate.OutlinePixel = 1;
            this.buttonUpdate.RepeatInterval = 200;
            this.buttonUpdate.RepeatIntervalAccelerate = null;
            this.buttonUpdate.SafeInterval = 200;
            this.buttonUpdate.Size = new System.Drawing.Size(65, 65);
            this.buttonUpdate.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.TextColor = System.Drawing.Color.Black;
            this.buttonUpdate.TextDownColor = System.Drawing.Color.White;
            this.buttonUpdate.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonUpdate.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonUpdate.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonUpdate.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.UpImage")));
            this.buttonUpdate.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackPictureBox = null;
            this.buttonHelp.BackPictureBox1 = null;
            this.buttonHelp.BackPictureBox2 = null;
            this.buttonHelp.ButtonColor = System.Drawing.Color.Gray;
            this.buttonHelp.ButtonImageAutoSize = true;
            this.buttonHelp.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonHelp.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.DisableImage")));
            this.buttonHelp.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.DownImage")));
            this.buttonHelp.GroupID = 0;
            this.buttonHelp.InitVisible = true;
            this.buttonHelp.Location = new System.Drawing.Point(30, 0);
            this.buttonHelp.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.NestedClickEventPrevent = false;
            this.buttonHelp.OutlinePixel = 1;
            this.buttonHelp.RepeatInterval = 200;
            this.buttonHelp.RepeatIntervalAccelerate = null;
            this.buttonHelp.SafeInterval = 200;
            this.buttonHelp.Size = new System.Drawing.Size(65, 65);
            this.buttonHelp.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonHelp.TabIndex = 7;
            this.buttonHelp.TextColor = System.Drawing.Color.Black;
            this.buttonHelp.TextDownColor = System.Drawing.Color.White;
            this.buttonHelp.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonHelp.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonHelp.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonHelp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.UpImage")));
            this.buttonHelp.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonFunction
            // 
            this.buttonFunction.BackPictureBox = null;
            this.buttonFunction.BackPictureBox1 = null;
            this.buttonFunction.BackPictureBox2 = null;
            this.buttonFunction.ButtonColor = System.Drawing.Color.Gray;
            this.buttonFunction.ButtonImageAutoSize = true;
            this.buttonFunction.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonFunction.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonFunction.DisableImage")));
            this.buttonFunction.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonFunction.DownImage")));
            this.buttonFunction.GroupID = 0;
            this.buttonFunction.InitVisible = true;
            this.buttonFunction.Location = new System.Drawing.Point(243, 0);
            this.buttonFunction.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonFunction.Name = "buttonFunction";
            this.buttonFunction.NestedClickEventPrevent = false;
            this.buttonFunction.OutlinePixel = 1;
            this.buttonFunction.RepeatInterval = 200;
            this.buttonFunction.RepeatIntervalAccelerate = null;
            this.buttonFunction.SafeInterval = 200;
            this.buttonFunction.Size = new System.Drawing.Size(65, 65);
            this.buttonFunction.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonFunction.TabIndex = 8;
            this.buttonFunction.TextColor = System.Drawing.Color.Black;
            this.buttonFunction.TextDownColor = System.Drawing.Color.White;
            this.buttonFunction.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonFunction.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonFunction.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonFunction.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonFunction.UpImage")));
            this.buttonFunction.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonUser
            // 
            this.buttonUser.BackPictureBox = null;
            this.buttonUser.BackPictureBox1 = null;
            this.buttonUser.BackPictureBox2 = null;
            this.buttonUser.ButtonColor = System.Drawing.Color.Gray;
            this.buttonUser.ButtonImageAutoSize = true;
            this.buttonUser.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonUser.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonUser.DisableImage")));
            this.buttonUser.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonUser.DownImage")));
            this.buttonUser.GroupID = 0;
            this.buttonUser.InitVisible = true;
            this.buttonUser.Location = new System.Drawing.Point(385, 0);
            this.buttonUser.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonUser.Name = "buttonUser";
            this.buttonUser.NestedClickEventPrevent = false;
            this.buttonUser.OutlinePixel = 1;
            this.buttonUser.RepeatInterval = 200;
            this.buttonUser.RepeatIntervalAccelerate = null;
            this.buttonUser.SafeInterval = 200;
            this.buttonUser.Size = new System.Drawing.Size(65, 65);
            this.buttonUser.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonUser.TabIndex = 10;
            this.buttonUser.TextColor = System.Drawing.Color.Black;
            this.buttonUser.TextDownColor = System.Drawing.Color.White;
            this.buttonUser.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonUser.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonUser.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonUser.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonUser.UpImage")));
            this.buttonUser.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.BackPictureBox = null;
            this.buttonTest.BackPictureBox1 = null;
            this.buttonTest.BackPictureBox2 = null;
            this.buttonTest.ButtonColor = System.Drawing.Color.Gray;
            this.buttonTest.ButtonImageAutoSize = true;
            this.buttonTest.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonTest.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonTest.DisableImage")));
            this.buttonTest.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonTest.DownImage")));
            this.buttonTest.GroupID = 0;
            this.buttonTest.InitVisible = true;
            this.buttonTest.Location = new System.Drawing.Point(527, 0);
            this.buttonTest.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.NestedClickEventPrevent = false;
            this.buttonTest.OutlinePixel = 1;
            this.buttonTest.RepeatInterval = 200;
            this.buttonTest.RepeatIntervalAccelerate = null;
            this.buttonTest.SafeInterval = 200;
            this.buttonTest.Size = new System.Drawing.Size(65, 65);
            this.buttonTest.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonTest.TabIndex = 11;
            this.buttonTest.TextColor = System.Drawing.Color.Black;
            this.buttonTest.TextDownColor = System.Drawing.Color.White;
            this.buttonTest.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonTest.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonTest.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonTest.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonTest.UpImage")));
            this.buttonTest.Visible = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonEngineerSetting
            // 
            this.buttonEngineerSetting.BackPictureBox = null;
            this.buttonEngineerSetting.BackPictureBox1 = null;
            this.buttonEngineerSetting.BackPictureBox2 = null;
            this.buttonEngineerSetting.ButtonColor = System.Drawing.Color.Gray;
            this.buttonEngineerSetting.ButtonImageAutoSize = true;
            this.buttonEngineerSetting.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonEngineerSetting.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonEngineerSetting.DisableImage")));
            this.buttonEngineerSetting.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonEngineerSetting.DownImage")));
            this.buttonEngineerSetting.GroupID = 0;
            this.buttonEngineerSetting.InitVisible = true;
            this.buttonEngineerSetting.Location = new System.Drawing.Point(456, 0);
            this.buttonEngineerSetting.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonEngineerSetting.Name = "buttonEngineerSetting";
            this.buttonEngineerSetting.NestedClickEventPrevent = false;
            this.buttonEngineerSetting.OutlinePixel = 1;
            this.buttonEngineerSetting.RepeatInterval = 200;
            this.buttonEngineerSetting.RepeatIntervalAccelerate = null;
            this.buttonEngineerSetting.SafeInterval = 200;
            this.buttonEngineerSetting.Size = new System.Drawing.Size(65, 65);
            this.buttonEngineerSetting.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonEngineerSetting.TabIndex = 12;
            this.buttonEngineerSetting.TextColor = System.Drawing.Color.Black;
            this.buttonEngineerSetting.TextDownColor = System.Drawing.Color.White;
            this.buttonEngineerSetting.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonEngineerSetting.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonEngineerSetting.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonEngineerSetting.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonEngineerSetting.UpImage")));
            this.buttonEngineerSetting.Visible = false;
            this.buttonEngineerSetting.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonSystemLog
            // 
            this.buttonSystemLog.BackPictureBox = null;
            this.buttonSystemLog.BackPictureBox1 = null;
            this.buttonSystemLog.BackPictureBox2 = null;
            this.buttonSystemLog.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSystemLog.ButtonImageAutoSize = true;
            this.buttonSystemLog.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSystemLog.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonSystemLog.DisableImage")));
            this.buttonSystemLog.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSystemLog.DownImage")));
            this.buttonSystemLog.GroupID = 0;
            this.buttonSystemLog.InitVisible = true;
            this.buttonSystemLog.Location = new System.Drawing.Point(314, 0);
            this.buttonSystemLog.Mode = SmartButton.BUTTONMODE.LONG_CLICKMODE;
            this.buttonSystemLog.Name = "buttonSystemLog";
            this.buttonSystemLog.NestedClickEventPrevent = false;
            this.buttonSystemLog.OutlinePixel = 1;
            this.buttonSystemLog.RepeatInterval = 200;
            this.buttonSystemLog.RepeatIntervalAccelerate = null;
            this.buttonSystemLog.SafeInterval = 200;
            this.buttonSystemLog.Size = new System.Drawing.Size(65, 65);
            this.buttonSystemLog.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonSystemLog.TabIndex = 13;
            this.buttonSystemLog.TextColor = System.Drawing.Color.Black;
            this.buttonSystemLog.TextDownColor = System.Drawing.Color.White;
            this.buttonSystemLog.TextHAlign = SmartButton.TextHorAlign.TEXTH_MIDDLE;
            this.buttonSystemLog.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSystemLog.TextVAlign = SmartButton.TextVerAlign.VERTEXTALIGN_MIDDLE;
            this.buttonSystemLog.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSystemLog.UpImage")));
            this.buttonSystemLog.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // ControlBottomEquipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.buttonSystemLog);
            this.Controls.Add(this.buttonEngineerSetting);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.buttonUser);
            this.Controls.Add(this.buttonFunction);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonInitialize);
            this.Controls.Add(this.buttonUpdate);
            this.Name = "ControlBottomEquipment";
            this.Size = new System.Drawing.Size(710, 65);
            this.ResumeLayout(false);

        }

        #endregion

        private SmartButton buttonInitialize;
        private SmartButton buttonUpdate;
        private SmartButton buttonHelp;
        private SmartButton buttonFunction;
        private SmartButton buttonUser;
        private SmartButton buttonTest;
        private SmartButton buttonEngineerSetting;
        private SmartButton buttonSystemLog;
    }
}
