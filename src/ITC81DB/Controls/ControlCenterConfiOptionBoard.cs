/*
 * Hosts the option-board configuration page inside the menu form and shows one of two board
 * panels, picked by the OptionBoard system parameter. The constructor builds the designer group
 * box, creates both panels hidden at the same origin, then runs InitializeDesign. Each later
 * DisplayRefresh marks this page as the current display, switches to menu mode, sets the title,
 * and lets UpdateDisplay show, raise and refresh the selected panel. The board number, the status
 * and the bottom menu are all reached through ParentForm.ParentForm, so the parent must be stored
 * before DefaultSetting or InitializeDesign runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    public class ControlCenterConfiOptionBoard : System.Windows.Forms.UserControl
    {
        #region Components Variables
        /*
         * 컨트롤 클래스에 필요한 컴포넌트들
         */
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        #endregion

        #region Member Variables
        /// <summary>
        /// Menu form that owns this page. Its own ParentForm is the form that holds the system
        /// parameter, the status, the display mode and the bottom menu used here.
        /// </summary>
        private FormMenu m_ParentForm;

        /// <summary>
        /// Panel shown only while OptionBoard parses to 1.
        /// </summary>
        public ControlConfiOptionBoard1 ControlOPT1;
        /// <summary>
        /// Panel shown only while OptionBoard parses to 2.
        /// </summary>
        public ControlConfiOptionBoard2 ControlOPT2;
        #endregion

        #region Templete 부분 코드
        /// <summary>
        /// 리소스 정리(Component Designer)
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야되면 True(아니면 False)</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and the check
            // keeps Dispose from touching it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer 지원에 필요한 메서드입니다(Component Designer)
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterConfiOptionBoard));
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
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.Default;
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
            // ControlCenterConfiOptionBoard1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterConfiOptionBoard1";
            this.Size = new System.Drawing.Size(710, 470);
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor & Destroctors
        public ControlCenterConfiOptionBoard(FormMenu parent)
        {
            InitializeComponent();
            // Stored before DefaultSetting, which hands the parent to both panels, and before
            // InitializeDesign, which reads the board number through it.
            ParentForm = parent;
            DefaultSetting();
            InitializeDesign();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter is private, so the parent is fixed once by the constructor.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// A missing or non-numeric OptionBoard falls back to 0 here, as in UpdateDisplay. Values
        /// other than 1 or 2 initialize no panel, but the bottom menu is still refreshed.
        /// </summary>
        public void InitializeDesign()
        {
            int boardNo = 0;

            //Board Number 확인
            if (!int.TryParse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard, out boardNo))
                boardNo = 0;

            // For example, OptionBoard "2" initializes only ControlOPT2, and "abc" initializes
            // neither.
            if (boardNo == 1)
            {
                ControlOPT1.InitializeDesign();
            }
            else if (boardNo == 2)
            {
                ControlOPT2.InitializeDesign();
            }

            //Bottom Menu
            ParentForm.ParentForm.ChildFormMainDisplay.CurrentBottomMenuControlEnable();
        }

        /// <summary>
        /// Creates both panels once and adds them after the group box at (0, 0), so they overlap
        /// it. In WinForms later-added controls sit behind earlier ones, which is why UpdateDisplay
        /// calls BringToFront on the panel it shows.
        /// </summary>
        private void DefaultSetting()
        {
            //Control Instance
            ControlOPT1 = new ControlConfiOptionBoard1(ParentForm);
            ControlOPT2 = new ControlConfiOptionBoard2(ParentForm);

            //Control Adding
            this.Controls.Add(ControlOPT1);
            this.Controls.Add(ControlOPT2);

            //Location
            ControlOPT1.Location = new Point(0, 0);
            ControlOPT2.Location = new Point(0, 0);

            //Visible
            ControlOPT1.Visible = ControlOPT2.Visible = false;
        }
        /// <summary>
        /// Uses int.Parse and maps any exception, whether from null, empty, non-numeric or
        /// overflowing text, to board 0.
        /// </summary>
        private void UpdateDisplay(SystemStatus status)
        {
            int boardNo = 0;

            try
            {
                boardNo = int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard);
            }
            catch
            {
                boardNo = 0;
            }
            

            // For board 1 or 2 exactly one panel is visible. It is raised above the group box,
            // then given the status to redraw itself.
            if (boardNo == 1)
            {
                ControlOPT1.Visible = true;
                ControlOPT2.Visible = false;

                ControlOPT1.BringToFront();
                ControlOPT1.DisplayRefresh(status);
            }
            else if (boardNo == 2)
            {
                ControlOPT1.Visible = false;
                ControlOPT2.Visible = true;

                ControlOPT2.BringToFront();
                ControlOPT2.DisplayRefresh(status);
            }
            else
            {
                // Any other number, such as "0" or "3", hides both panels and leaves only the
                // group box.
                ControlOPT1.Visible = false;
                ControlOPT2.Visible = false;
            }
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            //Main Display 화면 Submenu의 Current Display 설정
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiOptionBoard;
            // DisplayTitleRoot below receives the same status object whose CurrentDisplay was just
            // set to ConfiOptionBoard.
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            //Title 설정
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            // Runs last and re-reads OptionBoard each time, so a changed parameter takes effect on
            // the next refresh.
            UpdateDisplay(status);
        }
        #endregion
    }
}
