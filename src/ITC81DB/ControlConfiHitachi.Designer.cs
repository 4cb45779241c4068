using ITC81DB.Forms;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_ImageDll;
using SmartX;
namespace ITC81DB
{
    public partial class ControlConfiHitachi : System.Windows.Forms.UserControl
    {
        
        //UserControl은 Dispose를 재정의하여 구성요소 목록을 정리합니다.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		//Windows Form 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;
		
		//참고: 다음 프로시저는 Windows Form 디자이너에 필요합니다.
		//Windows Form 디자이너를 사용하여 수정하십시오.  
		//코드 편집기를 사용하여 수정하지 마십시오.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlConfiHitachi));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelRoomNumber = new SmartX.SmartLabel();
            this.labelTitleRoomNumber = new SmartX.SmartLabel();
            this.labelTitleBlank = new SmartX.SmartLabel();
            this.buttonBlank = new SmartX.SmartButton();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //smartGroupBox1
            //
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.buttonBlank);
            this.smartGroupBox1.Controls.Add(this.labelTitleBlank);
            this.smartGroupBox1.Controls.Add(this.labelRoomNumber);
            this.smartGroupBox1.Controls.Add(this.labelTitleRoomNumber);
            this.smartGroupBox1.FrameLineColor1 = Color.Black;
            this.smartGroupBox1.FrameLineColor2 = Color.Black;
            this.smartGroupBox1.FrameLineThickness = 1;
            this.smartGroupBox1.FrameStyle = SmartGroupBox.FRAMESTYLES.NONE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.TabIndex = 6;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            //
            //labelRoomNumber
            //
            this.labelRoomNumber.BackColor = System.Drawing.SystemColors.Window;
            this.labelRoomNumber.BackPictureBox = null;
            this.labelRoomNumber.BackPictureBox1 = null;
            this.labelRoomNumber.BackPictureBox2 = null;
            this.labelRoomNumber.BorderColor = System.Drawing.Color.Black;
            this.labelRoomNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRoomNumber.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelRoomNumber.InitVisible = true;
            this.labelRoomNumber.LineSpacing = 0f;
            this.labelRoomNumber.Location = new System.Drawing.Point(435, 16);
            this.labelRoomNumber.Name = "labelRoomNumber";
            this.labelRoomNumber.Size = new System.Drawing.Size(82, 28);
            this.labelRoomNumber.TabIndex = 135;
            this.labelRoomNumber.Text = "1";
            this.labelRoomNumber.TextHAlign = SmartLabel.TextHorAlign.RIGHT;
            this.labelRoomNumber.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelRoomNumber.Wordwrap = false;
            this.labelRoomNumber.Click += new System.EventHandler(this.labelRoomNumber_Click);
            //
            //labelTitleRoomNumber
            //
            this.labelTitleRoomNumber.BackPictureBox1 = null;
            this.labelTitleRoomNumber.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleRoomNumber.BorderColor = System.Drawing.Color.Black;
            this.labelTitleRoomNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleRoomNumber.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleRoomNumber.ForeColor = System.Drawing.Color.White;
            this.labelTitleRoomNumber.InitVisible = true;
            this.labelTitleRoomNumber.LineSpacing = 0f;
            this.labelTitleRoomNumber.Location = new System.Drawing.Point(117, 16);
            this.labelTitleRoomNumber.Name = "labelTitleRoomNumber";
            this.labelTitleRoomNumber.Size = new System.Drawing.Size(312, 28);
            this.labelTitleRoomNumber.TabIndex = 134;
            this.labelTitleRoomNumber.Text = "방 번호 설정(1~9)";
            this.labelTitleRoomNumber.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleRoomNumber.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelTitleRoomNumber.Wordwrap = false;
            //
            //labelTitleBlank
            //
            this.labelTitleBlank.BackPictureBox1 = null;
            this.labelTitleBlank.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleBlank.BorderColor = System.Drawing.Color.Black;
            this.labelTitleBlank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleBlank.Font = new System.Drawing.Font("새굴림", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitleBlank.ForeColor = System.Drawing.Color.White;
            this.labelTitleBlank.InitVisible = true;
            this.labelTitleBlank.LineSpacing = 0f;
            this.labelTitleBlank.Location = new System.Drawing.Point(117, 50);
            this.labelTitleBlank.Name = "labelTitleBlank";
            this.labelTitleBlank.Size = new System.Drawing.Size(312, 28);
            this.labelTitleBlank.TabIndex = 136;
            this.labelTitleBlank.Text = "빈 칸 처리(ON : None, OFF : Space)";
            this.labelTitleBlank.TextHAlign = SmartLabel.TextHorAlign.LEFT;
            this.labelTitleBlank.TextVAlign = SmartLabel.TextVerAlign.MIDDLE;
            this.labelTitleBlank.Wordwrap = false;
            //
            //buttonBlank
            //
            this.buttonBlank.BackPictureBox = null;
            this.buttonBlank.BackPictureBox1 = null;
            this.buttonBlank.BackPictureBox2 = null;
            this.buttonBlank.ButtonColor = System.Drawing.Color.Gray;
            this.buttonBlank.ButtonImageAutoSize = true;
            this.buttonBlank.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonBlank.DisableImage = null;
            this.buttonBlank.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBlank.DownImage")));
            this.buttonBlank.GroupID = 0;
            this.buttonBlank.InitVisible = true;
            this.buttonBlank.Location = new System.Drawing.Point(435, 50);
            this.buttonBlank.Mode = SmartButton.BUTTONMODE.TOGGLE;
            this.buttonBlank.Name = "buttonBlank";
            this.buttonBlank.NestedClickEventPrevent = false;
            this.buttonBlank.OutlinePixel = 1;
            this.buttonBlank.RepeatInterval = 200;
            this.buttonBlank.RepeatIntervalAccelerate = null;
            this.buttonBlank.SafeInterval = 200;
            this.buttonBlank.Size = new System.Drawing.Size(80, 28);
            this.buttonBlank.SpecialFunction = SmartButton.SPECIALFUNC.NONE;
            this.buttonBlank.TabIndex = 157;
            this.buttonBlank.TextColor = System.Drawing.Color.Black;
            this.buttonBlank.TextDownColor = System.Drawing.Color.White;
            this.buttonBlank.TextHAlign = SmartButton.TextHorAlign.CENTER;
            this.buttonBlank.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonBlank.TextVAlign = SmartButton.TextVerAlign.MIDDLE;
            this.buttonBlank.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBlank.UpImage")));
            this.buttonBlank.Click += new System.EventHandler(this.buttonBlank_Click);
            //
            //ControlConfiHitachi
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlConfiSerialHitachi";
            this.Size = new System.Drawing.Size(710, 253);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private SmartGroupBox smartGroupBox1;
        public SmartLabel labelRoomNumber;
        private SmartLabel labelTitleRoomNumber;
        private SmartLabel labelTitleBlank;
        private SmartButton buttonBlank;
    }
}
