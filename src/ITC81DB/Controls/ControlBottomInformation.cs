/*
 * Runs a bottom strip of three radio-mode buttons (help, system information, AS) that picks which
 * information screen the owning FormMenu shows. The constructor builds the buttons, stores the
 * owner, then fills the button collection and starts with Help selected. A click or DisplayRefresh
 * records the chosen menu in CurrentMenu and passes it to FormMenu.DisplayBottomInformation.
 * UpdateMenuDisplay gates the AS and information buttons by the logged-in user's group,
 * UpdateDisplayMenuButton only syncs the pressed look, and CurrentControlEnable switches all three
 * on or off at once.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using ITC81DB.Forms;
using SmartX;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    using UserGroup = ITC81DB.DataStore.UserGroup;

    public class ControlBottomInformation : UserControl
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null and the null check in Dispose skips it.
        /// </summary>
        private IContainer components;

        private SmartX.SmartButton buttonAS;
        private SmartX.SmartButton buttonHelp;
        private SmartX.SmartButton buttonInformation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three 65x65 buttons from left to right on a 710x65 black strip: Help at x=30,
        /// Information at x=100 and AS at x=171. All three Click events go to the one handler
        /// buttonMenu_Click, which tells the buttons apart by reference.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlBottomInformation));
            this.buttonAS = new SmartX.SmartButton();
            this.buttonHelp = new SmartX.SmartButton();
            this.buttonInformation = new SmartX.SmartButton();
            this.SuspendLayout();
            // 
            // buttonAS
            // 
            this.buttonAS.BackPictureBox = null;
            this.buttonAS.BackPictureBox1 = null;
            this.buttonAS.BackPictureBox2 = null;
            this.buttonAS.ButtonColor = System.Drawing.Color.Gray;
            this.buttonAS.ButtonImageAutoSize = true;
            this.buttonAS.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonAS.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonAS.DisableImage")));
            this.buttonAS.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonAS.DownImage")));
            this.buttonAS.GroupID = 0;
            this.buttonAS.InitVisible = true;
            this.buttonAS.Location = new System.Drawing.Point(171, 0);
            this.buttonAS.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonAS.Name = "buttonAS";
            this.buttonAS.NestedClickEventPrevent = false;
            this.buttonAS.OutlinePixel = 1;
            this.buttonAS.RepeatInterval = 200;
            this.buttonAS.RepeatIntervalAccelerate = null;
            this.buttonAS.SafeInterval = 200;
            this.buttonAS.Size = new System.Drawing.Size(65, 65);
            this.buttonAS.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonAS.TabIndex = 2;
            this.buttonAS.TextColor = System.Drawing.Color.Black;
            this.buttonAS.TextDownColor = System.Drawing.Color.White;
            this.buttonAS.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonAS.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonAS.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonAS.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonAS.UpImage")));
            this.buttonAS.Click += new System.EventHandler(this.buttonMenu_Click);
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
            this.buttonHelp.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.NestedClickEventPrevent = false;
            this.buttonHelp.OutlinePixel = 1;
            this.buttonHelp.RepeatInterval = 200;
            this.buttonHelp.RepeatIntervalAccelerate = null;
            this.buttonHelp.SafeInterval = 200;
            this.buttonHelp.Size = new System.Drawing.Size(65, 65);
            this.buttonHelp.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.TextColor = System.Drawing.Color.Black;
            this.buttonHelp.TextDownColor = System.Drawing.Color.White;
            this.buttonHelp.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonHelp.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonHelp.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonHelp.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.UpImage")));
            this.buttonHelp.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // buttonInformation
            // 
            this.buttonInformation.BackPictureBox = null;
            this.buttonInformation.BackPictureBox1 = null;
            this.buttonInformation.BackPictureBox2 = null;
            this.buttonInformation.ButtonColor = System.Drawing.Color.Gray;
            this.buttonInformation.ButtonImageAutoSize = true;
            this.buttonInformation.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonInformation.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.DisableImage")));
            this.buttonInformation.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.DownImage")));
            this.buttonInformation.GroupID = 0;
            this.buttonInformation.InitVisible = true;
            this.buttonInformation.Location = new System.Drawing.Point(100, 0);
            this.buttonInformation.Mode = SmartX.SmartButton.BUTTONMODE.RADIO;
            this.buttonInformation.Name = "buttonInformation";
            this.buttonInformation.NestedClickEventPrevent = false;
            this.buttonInformation.OutlinePixel = 1;
            this.buttonInformation.RepeatInterval = 200;
            this.buttonInformation.RepeatIntervalAccelerate = null;
            this.buttonInformation.SafeInterval = 200;
            this.buttonInformation.Size = new System.Drawing.Size(65, 65);
            this.buttonInformation.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonInformation.TabIndex = 7;
            this.buttonInformation.TextColor = System.Drawing.Color.Black;
            this.buttonInformation.TextDownColor = System.Drawing.Color.White;
            this.buttonInformation.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonInformation.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonInformation.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonInformation.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonInformation.UpImage")));
            this.buttonInformation.Click += new System.EventHandler(this.buttonMenu_Click);
            // 
            // ControlBottomInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.buttonInformation);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonAS);
            this.Name = "ControlBottomInformation";
            this.Size = new System.Drawing.Size(710, 65);
            this.ResumeLayout(false);

        }

        #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="parent"></param>
        public ControlBottomInformation(FormMenu parent)
        {
            // Must run first so the button fields exist before DefaultSetting puts them into the
            // collection.
            InitializeComponent();

            // Stored before DefaultSetting and before any later call that goes through the owner,
            // such as DisplayBottomInformation or the user-group lookups.
            this.ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }

        /// <summary>
        /// Form 스크린에 생성된 폼 타입을 호출한다.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }



        #endregion

        #region 화면 초기화
        /// <summary>
        /// 화면 디스플레이 초기화
        /// </summary>
        public void InitializeDesign()
        {

        }
        #endregion

        #region Local 변수
        private FormMenu m_ParentForm;
        /// <summary>
        /// 하부 정보 디스플레이 색인 변수
        /// </summary>
        private MenuBottomInformation CurrentMenu;
        /// <summary>
        /// 하부 메뉴바에 해당하는 버튼 컬렉션 객체
        /// </summary>
        private Collection<SmartButton> CollectionButtonMenu;
        #endregion

        /// <summary>
        /// 버튼 구성 함수
        /// </summary>
        private void DefaultSetting()
        {
            //현재 선택된 메뉴 저장
            CurrentMenu = MenuBottomInformation.Help;


            //컬렉션 생성 및 버튼 삽입
            CollectionButtonMenu = new Collection<SmartButton>();
            //버튼 컬렉션 비우기
            CollectionButtonMenu.Clear();
            //컬렉션에 버튼 삽입
            CollectionButtonMenu.Add(buttonHelp);   //도움말 버튼
            // CurrentControlEnable walks this collection, so a new bottom button must be added
            // here to be enabled and disabled along with the others.
            CollectionButtonMenu.Add(buttonAS);
            CollectionButtonMenu.Add(buttonInformation);
        }

        /// <summary>
        /// 하단 정보 메뉴 전체를 비활성화하기 위한 method
        /// </summary>
        public void CurrentControlEnable(bool enable)
        {
            // Relies on DefaultSetting having filled the collection in the constructor; unlike
            // UpdateMenuDisplay, it sets Enabled on the Help button too.
            foreach (SmartButton button in CollectionButtonMenu)
            {
                button.Enabled = enable;
            }
        }


        /// <summary>
        /// 계정 정보에 맞추어 정보 메뉴의 디스플레이를 조정한다.
        /// </summary>
        /// <param name="status"></param>
        public void UpdateMenuDisplay(SystemStatus status)
        {
            // Permission flags come from CurrentUserGroup on the top-level form, two parent levels
            // up, with one entry per group; the Help button is not gated here and keeps its
            // current state.
            switch (status.CurrentUser.Group)
            {
                case UserGroup.Level1Operator:
                    this.buttonAS.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsInforAS;
                    this.buttonInformation.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level1.IsInforSystem;
                    break;
                case UserGroup.Level2Engineer:
                    this.buttonAS.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsInforAS;
                    this.buttonInformation.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level2.IsInforSystem;
                    break;
                case UserGroup.Level3Manager:
                    this.buttonAS.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsInforAS;
                    this.buttonInformation.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.Level3.IsInforSystem;
                    break;
                case UserGroup.Level4Developer:
                    // Developer accounts skip the stored flags and always get both buttons.
                    this.buttonAS.Enabled = true;
                    this.buttonInformation.Enabled = true;
                    break;
                case UserGroup.NotLogin:
                    this.buttonAS.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsInforAS;
                    this.buttonInformation.Enabled = this.ParentForm.ParentForm.CurrentUserGroup.NotLogin.IsInforSystem;
                    break;                
                // Any other group leaves both buttons in whatever enabled state they already had.
                default:
                    break;
            }
        }        

        /// <summary>
        /// 메뉴 버튼 디스플레이 갱신
        /// </summary>
        /// <param name="menu"></param>
        public void UpdateDisplayMenuButton(MenuBottomInformation menu)
        {
            // Changes only the pressed look, leaving CurrentMenu and the parent form untouched.
            // Exactly one button ends Down and the other two Up, and ButtonDown or ButtonUp is
            // called only when a button's state differs. For example, with menu = AS and Help
            // currently Down, Help.ButtonUp and AS.ButtonDown are called, and Information is left
            // alone if it is already Up.
            switch (menu)
            {
                case MenuBottomInformation.Help:
                    if (buttonHelp.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Down)
                    {
                        buttonHelp.ButtonDown();
                    }
                    if (buttonInformation.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Up)
                    {
                        buttonInformation.ButtonUp();
                    }
                    if (buttonAS.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Up)
                    {
                        buttonAS.ButtonUp();
                    }

                    break;

                case MenuBottomInformation.SystemInformation:
                    if (buttonHelp.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Up)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInformation.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Down)
                    {
                        buttonInformation.ButtonDown();
                    }
                    if (buttonAS.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Up)
                    {
                        buttonAS.ButtonUp();
                    }
                    break;

                case MenuBottomInformation.AS:
                    if (buttonHelp.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Up)
                    {
                        buttonHelp.ButtonUp();
                    }
                    if (buttonInformation.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Up)
                    {
                        buttonInformation.ButtonUp();
                    }
                    if (buttonAS.ButtonStatus != global::SmartX.SmartButton.BUTSTATUS.Down)
                    {
                        buttonAS.ButtonDown();
                    }
                    break;

                // An unlisted menu value leaves all three buttons untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// 하단 화면을 초기화한다.
        /// </summary>
        /// <param name="status"></param>
        public void DisplayRefresh(SystemStatus status)
        {
            // Forces the Help selection outright, without the state checks that
            // UpdateDisplayMenuButton makes.
            this.buttonHelp.ButtonDown();
            this.buttonInformation.ButtonUp();
            this.buttonAS.ButtonUp();

            //현재 메뉴 상태값 저장
            this.CurrentMenu = MenuBottomInformation.Help;


            //현재 하부 정보 메뉴를 해당 디스플레이할 폼을 설정함
            this.ParentForm.DisplayBottomInformation(CurrentMenu);            
        }



        #region 버튼 이벤트 처리기
        /// <summary>
        /// 메뉴 버튼 이벤트 처리기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // A sender that is not a SmartButton returns early, so CurrentMenu stays unchanged and
            // the parent is not called.
            SmartButton button = sender as SmartButton;

            if (button == null)
            {
                return;
            }

            //버튼 Name에 따라
            if (button == buttonHelp)
            {
                CurrentMenu = MenuBottomInformation.Help;
            }
            else if (button == buttonInformation)
            {
                CurrentMenu = MenuBottomInformation.SystemInformation;
            }
            else if (button == buttonAS)
            {
                CurrentMenu = MenuBottomInformation.AS;
            }
            else
            {
                // A SmartButton other than the three falls back to Help, so the parent always
                // receives one of the known menu values.
                CurrentMenu = MenuBottomInformation.Help;
            }


            //변경된 CurrentMenu에 따라 화면을 할당함
            ParentForm.DisplayBottomInformation(CurrentMenu);

        }
        #endregion


    }
}
