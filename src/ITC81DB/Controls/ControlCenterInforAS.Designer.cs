using SmartX;

namespace ITC81DB.Controls
{
    partial class ControlCenterInforAS
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelWebsite;
        private SmartLabel labelEmail;
        private SmartLabel labelAddress2;
        private SmartLabel labelCompany;
        private SmartLabel labelTelNumber;
        private SmartLabel labelAddress1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterInforAS));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelWebsite = new SmartX.SmartLabel();
            this.labelEmail = new SmartX.SmartLabel();
            this.labelAddress2 = new SmartX.SmartLabel();
            this.labelCompany = new SmartX.SmartLabel();
            this.labelTelNumber = new SmartX.SmartLabel();
            this.labelAddress1 = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.labelWebsite);
            this.smartGroupBox1.Controls.Add(this.labelEmail);
            this.smartGroupBox1.Controls.Add(this.labelAddress2);
            this.smartGroupBox1.Controls.Add(this.labelCompany);
            this.smartGroupBox1.Controls.Add(this.labelTelNumber);
            this.smartGroupBox1.Controls.Add(this.labelAddress1);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.None;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 177;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // labelWebsite
            // 
            this.labelWebsite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelWebsite.BackPictureBox = null;
            this.labelWebsite.BackPictureBox1 = null;
            this.labelWebsite.BackPictureBox2 = null;
            this.labelWebsite.BorderColor = System.Drawing.Color.Black;
            this.labelWebsite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelWebsite.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelWebsite.ForeColor = System.Drawing.Color.Gold;
            this.labelWebsite.InitVisible = true;
            this.labelWebsite.LineSpacing = 0F;
            this.labelWebsite.Location = new System.Drawing.Point(54, 310);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.Size = new System.Drawing.Size(600, 33);
            this.labelWebsite.TabIndex = 69;
            this.labelWebsite.Text = "www.sample-scale.example";
            this.labelWebsite.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelWebsite.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelWebsite.Wordwrap = false;
            // 
            // labelEmail
            // 
            this.labelEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelEmail.BackPictureBox = null;
            this.labelEmail.BackPictureBox1 = null;
            this.labelEmail.BackPictureBox2 = null;
            this.labelEmail.BorderColor = System.Drawing.Color.Black;
            this.labelEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelEmail.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelEmail.ForeColor = System.Drawing.Color.Gold;
            this.labelEmail.InitVisible = true;
            this.labelEmail.LineSpacing = 0F;
            this.labelEmail.Location = new System.Drawing.Point(54, 271);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(600, 33);
            this.labelEmail.TabIndex = 68;
            this.labelEmail.Text = "info@sample-scale.example";
            this.labelEmail.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelEmail.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelEmail.Wordwrap = false;
            // 
            // labelAddress2
            // 
            this.labelAddress2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelAddress2.BackPictureBox = null;
            this.labelAddress2.BackPictureBox1 = null;
            this.labelAddress2.BackPictureBox2 = null;
            this.labelAddress2.BorderColor = System.Drawing.Color.Black;
            this.labelAddress2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelAddress2.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelAddress2.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelAddress2.InitVisible = true;
            this.labelAddress2.LineSpacing = 0F;
            this.labelAddress2.Location = new System.Drawing.Point(54, 232);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Size = new System.Drawing.Size(600, 33);
            this.labelAddress2.TabIndex = 70;
            this.labelAddress2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelAddress2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelAddress2.Wordwrap = false;
            // 
            // labelCompany
            // 
            this.labelCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelCompany.BackPictureBox = null;
            this.labelCompany.BackPictureBox1 = null;
            this.labelCompany.BackPictureBox2 = null;
            this.labelCompany.BorderColor = System.Drawing.Color.Black;
            this.labelCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelCompany.Font = new System.Drawing.Font("새굴림", 22F, System.Drawing.FontStyle.Bold);
            this.labelCompany.ForeColor = System.Drawing.Color.Gold;
            this.labelCompany.InitVisible = true;
            this.labelCompany.LineSpacing = 0F;
            this.labelCompany.Location = new System.Drawing.Point(54, 108);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(600, 40);
            this.labelCompany.TabIndex = 65;
            this.labelCompany.Text = "(주)샘플계측";
            this.labelCompany.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelCompany.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelCompany.Wordwrap = false;
            // 
            // labelTelNumber
            // 
            this.labelTelNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelTelNumber.BackPictureBox = null;
            this.labelTelNumber.BackPictureBox1 = null;
            this.labelTelNumber.BackPictureBox2 = null;
            this.labelTelNumber.BorderColor = System.Drawing.Color.Black;
            this.labelTelNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTelNumber.Font = new System.Drawing.Font("새굴림", 19F, System.Drawing.FontStyle.Bold);
            this.labelTelNumber.ForeColor = System.Drawing.Color.Gold;
            this.labelTelNumber.InitVisible = true;
            this.labelTelNumber.LineSpacing = 0F;
            this.labelTelNumber.Location = new System.Drawing.Point(54, 154);
            this.labelTelNumber.Name = "labelTelNumber";
            this.labelTelNumber.Size = new System.Drawing.Size(600, 33);
            this.labelTelNumber.TabIndex = 66;
            this.labelTelNumber.Text = "Tel.02-555-0100 / Fax.02-555-0101";
            this.labelTelNumber.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTelNumber.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTelNumber.Wordwrap = false;
            // 
            // labelAddress1
            // 
            this.labelAddress1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labelAddress1.BackPictureBox = null;
            this.labelAddress1.BackPictureBox1 = null;
            this.labelAddress1.BackPictureBox2 = null;
            this.labelAddress1.BorderColor = System.Drawing.Color.Black;
            this.labelAddress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelAddress1.Font = new System.Drawing.Font("새굴림", 13F, System.Drawing.FontStyle.Bold);
            this.labelAddress1.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelAddress1.InitVisible = true;
            this.labelAddress1.LineSpacing = 0F;
            this.labelAddress1.Location = new System.Drawing.Point(54, 193);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(600, 33);
            this.labelAddress1.TabIndex = 67;
            this.labelAddress1.Text = "가상시 예시구 샘플로 10 샘플빌딩 405호";
            this.labelAddress1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelAddress1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelAddress1.Wordwrap = false;
            // 
            // ControlCenterInforAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterInforAS";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
