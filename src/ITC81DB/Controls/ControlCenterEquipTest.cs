/*
 * Provides the 710x470 equipment-test page shown inside the owning FormMenu, made of one rounded
 * group box that fills the area. The constructor stores the owner before InitializeDesign, because
 * that method reads the language setting through ParentForm.ParentForm. DisplayRefresh marks
 * EquipTest as the current display in the top-level form's status and switches that form to menu
 * mode. It then asks the FormMenu to redraw its title from that status.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.Forms;
using static ITC81DB.DataStore;


namespace ITC81DB.Controls

{
    public class ControlCenterEquipTest : UserControl
    {
        private IContainer components;

        private SmartX.SmartGroupBox smartGroupBox1;
        private FormMenu m_ParentForm;

        //설계자 생성 변수 의존성 처리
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterEquipTest));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.RoundRectangle;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 469);
            this.smartGroupBox1.TabIndex = 0;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // ControlCenterEquipTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterEquipTest";
            this.Size = new System.Drawing.Size(710, 470);
            this.ResumeLayout(false);

        }
        ////////////////////////////////////////////

        #region 기본설정 메서드/이벤트 처리기

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="parent"></param>
        public ControlCenterEquipTest(FormMenu parent)
        {
            InitializeComponent();

            // Must come before InitializeDesign, which dereferences ParentForm.ParentForm and
            // would throw a NullReferenceException if the owner were still null.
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

        #region 디자인 배치 및 언어 설정
        /// <summary>
        /// 메인 디스플레이 Load 화면 구성
        /// </summary>
        public void InitializeDesign()
        {
            ITC81DB_ImageDll.Class1 RS = new ITC81DB_ImageDll.Class1();


            // Every listed language, and any other value, takes no action in this switch, so the
            // page looks the same whatever the configured language.
            switch (this.ParentForm.ParentForm.SystemConfig1.Language)
            {
                case LanguageID.English:
                    break;

                case LanguageID.Chinese:
                    break;

                case LanguageID.Czech:
                    break;

                case LanguageID.Russian:
                    break;

                case LanguageID.German:
                    break;

                default:
                    break;
            }

        }

        #endregion


        #region 프로세스 설정/해제 메서드/이벤트

        /// <summary>
        /// 기본 설정
        /// </summary>
        private void DefaultSetting()
        {


        }

        #endregion

        #region 스크린 상태 갱신
        /// <summary>
        /// 폼 디스플레이 갱신
        /// </summary>
        /// <param name="status"></param>
        public void DisplayRefresh(SystemStatus status)
        {
            // Set first so that the status object passed to DisplayTitleRoot below already names
            // EquipTest as the current display.
            this.ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.EquipTest;    //070424
            //현재 디스플레이 상태를 메뉴화면으로 변경함
            this.ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            this.ParentForm.DisplayTitleRoot(this.ParentForm.ParentForm.CurrentSystemStatus);
           
        }



        #endregion


    }
}
