using SmartX;
namespace ITC81DB.Controls
{
    partial class ControlCenterEquipUserGroupEditor
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterEquipUserGroupEditor));
            //
            // smartGroupBox1
            //
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 5;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            this.smartGroupBox1.Text = "smartGroupBox1";
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // checkBoxL3EquipmentSystemLog
            // 
            this.checkBoxL3EquipmentSystemLog.BackPictureBox = null;
            this.checkBoxL3EquipmentSystemLog.BackPictureBox1 = null;
            this.checkBoxL3EquipmentSystemLog.BackPictureBox2 = null;
            this.checkBoxL3EquipmentSystemLog.CheckBoxBackColor = System.Drawing.Color.Gray;
            this.checkBoxL3EquipmentSystemLog.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3EquipmentSystemLog.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3EquipmentSystemLog.CheckBoxSymbolSize = 25;
            this.checkBoxL3EquipmentSystemLog.Checked = true;
            this.checkBoxL3EquipmentSystemLog.CheckLineWidth = 3;
            this.checkBoxL3EquipmentSystemLog.Enabled = false;
            this.checkBoxL3EquipmentSystemLog.ImageCheckBox = null;
            this.checkBoxL3EquipmentSystemLog.ImageUnCheckBox = null;
            this.checkBoxL3EquipmentSystemLog.InitVisible = true;
            this.checkBoxL3EquipmentSystemLog.Location = new System.Drawing.Point(636, 325);
            this.checkBoxL3EquipmentSystemLog.Name = "checkBoxL3EquipmentSystemLog";
            this.checkBoxL3EquipmentSystemLog.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3EquipmentSystemLog.TabIndex = 702;
            this.checkBoxL3EquipmentSystemLog.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3EquipmentSystemLog.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginEquipmentSystemLog
            // 
            this.checkBoxNotLoginEquipmentSystemLog.BackPictureBox = null;
            this.checkBoxNotLoginEquipmentSystemLog.BackPictureBox1 = null;
            this.checkBoxNotLoginEquipmentSystemLog.BackPictureBox2 = null;
            this.checkBoxNotLoginEquipmentSystemLog.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginEquipmentSystemLog.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginEquipmentSystemLog.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginEquipmentSystemLog.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginEquipmentSystemLog.Checked = false;
            this.checkBoxNotLoginEquipmentSystemLog.CheckLineWidth = 3;
            this.checkBoxNotLoginEquipmentSystemLog.ImageCheckBox = null;
            this.checkBoxNotLoginEquipmentSystemLog.ImageUnCheckBox = null;
            this.checkBoxNotLoginEquipmentSystemLog.InitVisible = true;
            this.checkBoxNotLoginEquipmentSystemLog.Location = new System.Drawing.Point(665, 325);
            this.checkBoxNotLoginEquipmentSystemLog.Name = "checkBoxNotLoginEquipmentSystemLog";
            this.checkBoxNotLoginEquipmentSystemLog.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginEquipmentSystemLog.TabIndex = 701;
            this.checkBoxNotLoginEquipmentSystemLog.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginEquipmentSystemLog.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleSystemLog
            // 
            this.labelTitleSystemLog.BackColor = System.Drawing.Color.FromArgb(30,30,30);
            this.labelTitleSystemLog.BackPictureBox = null;
            this.labelTitleSystemLog.BackPictureBox1 = null;
            this.labelTitleSystemLog.BackPictureBox2 = null;
            this.labelTitleSystemLog.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSystemLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSystemLog.ForeColor = System.Drawing.Color.White;
            this.labelTitleSystemLog.InitVisible = true;
            this.labelTitleSystemLog.LineSpacing = 0F;
            this.labelTitleSystemLog.Location = new System.Drawing.Point(356, 325);
            this.labelTitleSystemLog.Name = "labelTitleSystemLog";
            this.labelTitleSystemLog.Size = new System.Drawing.Size(219, 20);
            this.labelTitleSystemLog.TabIndex = 700;
            this.labelTitleSystemLog.Text = "시스템로그";
            this.labelTitleSystemLog.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleSystemLog.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleSystemLog.Wordwrap = false;
            // 
            // checkBoxL2EquipmentSystemLog
            // 
            this.checkBoxL2EquipmentSystemLog.BackPictureBox = null;
            this.checkBoxL2EquipmentSystemLog.BackPictureBox1 = null;
            this.checkBoxL2EquipmentSystemLog.BackPictureBox2 = null;
            this.checkBoxL2EquipmentSystemLog.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2EquipmentSystemLog.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2EquipmentSystemLog.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2EquipmentSystemLog.CheckBoxSymbolSize = 25;
            this.checkBoxL2EquipmentSystemLog.Checked = false;
            this.checkBoxL2EquipmentSystemLog.CheckLineWidth = 3;
            this.checkBoxL2EquipmentSystemLog.ImageCheckBox = null;
            this.checkBoxL2EquipmentSystemLog.ImageUnCheckBox = null;
            this.checkBoxL2EquipmentSystemLog.InitVisible = true;
            this.checkBoxL2EquipmentSystemLog.Location = new System.Drawing.Point(609, 325);
            this.checkBoxL2EquipmentSystemLog.Name = "checkBoxL2EquipmentSystemLog";
            this.checkBoxL2EquipmentSystemLog.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2EquipmentSystemLog.TabIndex = 699;
            this.checkBoxL2EquipmentSystemLog.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2EquipmentSystemLog.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1EquipmentSystemLog
            // 
            this.checkBoxL1EquipmentSystemLog.BackPictureBox = null;
            this.checkBoxL1EquipmentSystemLog.BackPictureBox1 = null;
            this.checkBoxL1EquipmentSystemLog.BackPictureBox2 = null;
            this.checkBoxL1EquipmentSystemLog.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1EquipmentSystemLog.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1EquipmentSystemLog.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1EquipmentSystemLog.CheckBoxSymbolSize = 25;
            this.checkBoxL1EquipmentSystemLog.Checked = false;
            this.checkBoxL1EquipmentSystemLog.CheckLineWidth = 3;
            this.checkBoxL1EquipmentSystemLog.ImageCheckBox = null;
            this.checkBoxL1EquipmentSystemLog.ImageUnCheckBox = null;
            this.checkBoxL1EquipmentSystemLog.InitVisible = true;
            this.checkBoxL1EquipmentSystemLog.Location = new System.Drawing.Point(581, 325);
            this.checkBoxL1EquipmentSystemLog.Name = "checkBoxL1EquipmentSystemLog";
            this.checkBoxL1EquipmentSystemLog.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1EquipmentSystemLog.TabIndex = 698;
            this.checkBoxL1EquipmentSystemLog.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1EquipmentSystemLog.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.BackPictureBox = null;
            this.buttonBack.BackPictureBox1 = null;
            this.buttonBack.BackPictureBox2 = null;
            this.buttonBack.ButtonColor = System.Drawing.Color.Gray;
            this.buttonBack.ButtonImageAutoSize = true;
            this.buttonBack.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonBack.DisableImage = ((System.Drawing.Image)(resources.GetObject("buttonBack.DisableImage")));
            this.buttonBack.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonBack.DownImage")));
            this.buttonBack.GroupID = 0;
            this.buttonBack.InitVisible = true;
            this.buttonBack.Location = new System.Drawing.Point(646, 407);
            this.buttonBack.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY;
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.NestedClickEventPrevent = false;
            this.buttonBack.OutlinePixel = 1;
            this.buttonBack.RepeatInterval = 200;
            this.buttonBack.RepeatIntervalAccelerate = null;
            this.buttonBack.SafeInterval = 200;
            this.buttonBack.Size = new System.Drawing.Size(50, 50);
            this.buttonBack.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonBack.TabIndex = 697;
            this.buttonBack.TextColor = System.Drawing.Color.Black;
            this.buttonBack.TextDownColor = System.Drawing.Color.White;
            this.buttonBack.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonBack.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonBack.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonBack.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonBack.UpImage")));
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // smartLabel7
            // 
            this.smartLabel7.BackColor = System.Drawing.Color.FromArgb(30,30,30);
            this.smartLabel7.BackPictureBox = null;
            this.smartLabel7.BackPictureBox1 = null;
            this.smartLabel7.BackPictureBox2 = null;
            this.smartLabel7.BorderColor = System.Drawing.Color.Black;
            this.smartLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel7.ForeColor = System.Drawing.Color.White;
            this.smartLabel7.InitVisible = true;
            this.smartLabel7.LineSpacing = 0F;
            this.smartLabel7.Location = new System.Drawing.Point(637, 4);
            this.smartLabel7.Name = "smartLabel7";
            this.smartLabel7.Size = new System.Drawing.Size(20, 15);
            this.smartLabel7.TabIndex = 696;
            this.smartLabel7.Text = "L3";
            this.smartLabel7.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel7.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel7.Wordwrap = false;
            // 
            // smartLabel8
            // 
            this.smartLabel8.BackColor = System.Drawing.Color.FromArgb(30,30,30);
            this.smartLabel8.BackPictureBox = null;
            this.smartLabel8.BackPictureBox1 = null;
            this.smartLabel8.BackPictureBox2 = null;
            this.smartLabel8.BorderColor = System.Drawing.Color.Black;
            this.smartLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel8.ForeColor = System.Drawing.Color.White;
            this.smartLabel8.InitVisible = true;
            this.smartLabel8.LineSpacing = 0F;
            this.smartLabel8.Location = new System.Drawing.Point(293, 4);
            this.smartLabel8.Name = "smartLabel8";
            this.smartLabel8.Size = new System.Drawing.Size(20, 15);
            this.smartLabel8.TabIndex = 695;
            this.smartLabel8.Text = "L3";
            this.smartLabel8.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel8.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel8.Wordwrap = false;
            // 
            // checkBoxL3EquipmentEngineer
            // 
            this.checkBoxL3EquipmentEngineer.BackPictureBox = null;
            this.checkBoxL3EquipmentEngineer.BackPictureBox1 = null;
            this.checkBoxL3EquipmentEngineer.BackPictureBox2 = null;
            this.checkBoxL3EquipmentEngineer.CheckBoxBackColor = System.Drawing.Color.Gray;
            this.checkBoxL3EquipmentEngineer.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3EquipmentEngineer.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3EquipmentEngineer.CheckBoxSymbolSize = 25;
            this.checkBoxL3EquipmentEngineer.Checked = true;
            this.checkBoxL3EquipmentEngineer.CheckLineWidth = 3;
            this.checkBoxL3EquipmentEngineer.Enabled = false;
            this.checkBoxL3EquipmentEngineer.ImageCheckBox = null;
            this.checkBoxL3EquipmentEngineer.ImageUnCheckBox = null;
            this.checkBoxL3EquipmentEngineer.InitVisible = true;
            this.checkBoxL3EquipmentEngineer.Location = new System.Drawing.Point(636, 373);
            this.checkBoxL3EquipmentEngineer.Name = "checkBoxL3EquipmentEngineer";
            this.checkBoxL3EquipmentEngineer.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3EquipmentEngineer.TabIndex = 694;
            this.checkBoxL3EquipmentEngineer.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3EquipmentEngineer.Visible = false;
            this.checkBoxL3EquipmentEngineer.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3EquipmentUser
            // 
            this.checkBoxL3EquipmentUser.BackPictureBox = null;
            this.checkBoxL3EquipmentUser.BackPictureBox1 = null;
            this.checkBoxL3EquipmentUser.BackPictureBox2 = null;
            this.checkBoxL3EquipmentUser.CheckBoxBackColor = System.Drawing.Color.Gray;
            this.checkBoxL3EquipmentUser.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3EquipmentUser.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3EquipmentUser.CheckBoxSymbolSize = 25;
            this.checkBoxL3EquipmentUser.Checked = true;
            this.checkBoxL3EquipmentUser.CheckLineWidth = 3;
            this.checkBoxL3EquipmentUser.Enabled = false;
            this.checkBoxL3EquipmentUser.ImageCheckBox = null;
            this.checkBoxL3EquipmentUser.ImageUnCheckBox = null;
            this.checkBoxL3EquipmentUser.InitVisible = true;
            this.checkBoxL3EquipmentUser.Location = new System.Drawing.Point(636, 349);
            this.checkBoxL3EquipmentUser.Name = "checkBoxL3EquipmentUser";
            this.checkBoxL3EquipmentUser.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3EquipmentUser.TabIndex = 693;
            this.checkBoxL3EquipmentUser.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3EquipmentUser.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3EquipmentInitialization
            // 
            this.checkBoxL3EquipmentInitialization.BackPictureBox = null;
            this.checkBoxL3EquipmentInitialization.BackPictureBox1 = null;
            this.checkBoxL3EquipmentInitialization.BackPictureBox2 = null;
            this.checkBoxL3EquipmentInitialization.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3EquipmentInitialization.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3EquipmentInitialization.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3EquipmentInitialization.CheckBoxSymbolSize = 25;
            this.checkBoxL3EquipmentInitialization.Checked = false;
            this.checkBoxL3EquipmentInitialization.CheckLineWidth = 3;
            this.checkBoxL3EquipmentInitialization.ImageCheckBox = null;
            this.checkBoxL3EquipmentInitialization.ImageUnCheckBox = null;
            this.checkBoxL3EquipmentInitialization.InitVisible = true;
            this.checkBoxL3EquipmentInitialization.Location = new System.Drawing.Point(636, 277);
            this.checkBoxL3EquipmentInitialization.Name = "checkBoxL3EquipmentInitialization";
            this.checkBoxL3EquipmentInitialization.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3EquipmentInitialization.TabIndex = 692;
            this.checkBoxL3EquipmentInitialization.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3EquipmentInitialization.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemIOTest
            // 
            this.checkBoxL3SystemIOTest.BackPictureBox = null;
            this.checkBoxL3SystemIOTest.BackPictureBox1 = null;
            this.checkBoxL3SystemIOTest.BackPictureBox2 = null;
            this.checkBoxL3SystemIOTest.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemIOTest.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemIOTest.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemIOTest.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemIOTest.Checked = false;
            this.checkBoxL3SystemIOTest.CheckLineWidth = 3;
            this.checkBoxL3SystemIOTest.ImageCheckBox = null;
            this.checkBoxL3SystemIOTest.ImageUnCheckBox = null;
            this.checkBoxL3SystemIOTest.InitVisible = true;
            this.checkBoxL3SystemIOTest.Location = new System.Drawing.Point(636, 148);
            this.checkBoxL3SystemIOTest.Name = "checkBoxL3SystemIOTest";
            this.checkBoxL3SystemIOTest.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemIOTest.TabIndex = 691;
            this.checkBoxL3SystemIOTest.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemIOTest.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3EquipmentFunction
            // 
            this.checkBoxL3EquipmentFunction.BackPictureBox = null;
            this.checkBoxL3EquipmentFunction.BackPictureBox1 = null;
            this.checkBoxL3EquipmentFunction.BackPictureBox2 = null;
            this.checkBoxL3EquipmentFunction.CheckBoxBackColor = System.Drawing.Color.Gray;
            this.checkBoxL3EquipmentFunction.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3EquipmentFunction.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3EquipmentFunction.CheckBoxSymbolSize = 25;
            this.checkBoxL3EquipmentFunction.Checked = true;
            this.checkBoxL3EquipmentFunction.CheckLineWidth = 3;
            this.checkBoxL3EquipmentFunction.Enabled = false;
            this.checkBoxL3EquipmentFunction.ImageCheckBox = null;
            this.checkBoxL3EquipmentFunction.ImageUnCheckBox = null;
            this.checkBoxL3EquipmentFunction.InitVisible = true;
            this.checkBoxL3EquipmentFunction.Location = new System.Drawing.Point(636, 301);
            this.checkBoxL3EquipmentFunction.Name = "checkBoxL3EquipmentFunction";
            this.checkBoxL3EquipmentFunction.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3EquipmentFunction.TabIndex = 688;
            this.checkBoxL3EquipmentFunction.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3EquipmentFunction.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3EquipmentUpdate
            // 
            this.checkBoxL3EquipmentUpdate.BackPictureBox = null;
            this.checkBoxL3EquipmentUpdate.BackPictureBox1 = null;
            this.checkBoxL3EquipmentUpdate.BackPictureBox2 = null;
            this.checkBoxL3EquipmentUpdate.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3EquipmentUpdate.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3EquipmentUpdate.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3EquipmentUpdate.CheckBoxSymbolSize = 25;
            this.checkBoxL3EquipmentUpdate.Checked = false;
            this.checkBoxL3EquipmentUpdate.CheckLineWidth = 3;
            this.checkBoxL3EquipmentUpdate.ImageCheckBox = null;
            this.checkBoxL3EquipmentUpdate.ImageUnCheckBox = null;
            this.checkBoxL3EquipmentUpdate.InitVisible = true;
            this.checkBoxL3EquipmentUpdate.Location = new System.Drawing.Point(636, 253);
            this.checkBoxL3EquipmentUpdate.Name = "checkBoxL3EquipmentUpdate";
            this.checkBoxL3EquipmentUpdate.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3EquipmentUpdate.TabIndex = 687;
            this.checkBoxL3EquipmentUpdate.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3EquipmentUpdate.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemExternalInput
            // 
            this.checkBoxL3SystemExternalInput.BackPictureBox = null;
            this.checkBoxL3SystemExternalInput.BackPictureBox1 = null;
            this.checkBoxL3SystemExternalInput.BackPictureBox2 = null;
            this.checkBoxL3SystemExternalInput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemExternalInput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemExternalInput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemExternalInput.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemExternalInput.Checked = false;
            this.checkBoxL3SystemExternalInput.CheckLineWidth = 3;
            this.checkBoxL3SystemExternalInput.ImageCheckBox = null;
            this.checkBoxL3SystemExternalInput.ImageUnCheckBox = null;
            this.checkBoxL3SystemExternalInput.InitVisible = true;
            this.checkBoxL3SystemExternalInput.Location = new System.Drawing.Point(636, 196);
            this.checkBoxL3SystemExternalInput.Name = "checkBoxL3SystemExternalInput";
            this.checkBoxL3SystemExternalInput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemExternalInput.TabIndex = 685;
            this.checkBoxL3SystemExternalInput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemExternalInput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemExternalOutput
            // 
            this.checkBoxL3SystemExternalOutput.BackPictureBox = null;
            this.checkBoxL3SystemExternalOutput.BackPictureBox1 = null;
            this.checkBoxL3SystemExternalOutput.BackPictureBox2 = null;
            this.checkBoxL3SystemExternalOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemExternalOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemExternalOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemExternalOutput.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemExternalOutput.Checked = false;
            this.checkBoxL3SystemExternalOutput.CheckLineWidth = 3;
            this.checkBoxL3SystemExternalOutput.ImageCheckBox = null;
            this.checkBoxL3SystemExternalOutput.ImageUnCheckBox = null;
            this.checkBoxL3SystemExternalOutput.InitVisible = true;
            this.checkBoxL3SystemExternalOutput.Location = new System.Drawing.Point(636, 172);
            this.checkBoxL3SystemExternalOutput.Name = "checkBoxL3SystemExternalOutput";
            this.checkBoxL3SystemExternalOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemExternalOutput.TabIndex = 684;
            this.checkBoxL3SystemExternalOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemExternalOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemAutoZero
            // 
            this.checkBoxL3SystemAutoZero.BackPictureBox = null;
            this.checkBoxL3SystemAutoZero.BackPictureBox1 = null;
            this.checkBoxL3SystemAutoZero.BackPictureBox2 = null;
            this.checkBoxL3SystemAutoZero.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemAutoZero.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemAutoZero.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemAutoZero.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemAutoZero.Checked = false;
            this.checkBoxL3SystemAutoZero.CheckLineWidth = 3;
            this.checkBoxL3SystemAutoZero.ImageCheckBox = null;
            this.checkBoxL3SystemAutoZero.ImageUnCheckBox = null;
            this.checkBoxL3SystemAutoZero.InitVisible = true;
            this.checkBoxL3SystemAutoZero.Location = new System.Drawing.Point(636, 124);
            this.checkBoxL3SystemAutoZero.Name = "checkBoxL3SystemAutoZero";
            this.checkBoxL3SystemAutoZero.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemAutoZero.TabIndex = 683;
            this.checkBoxL3SystemAutoZero.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemAutoZero.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemSorter
            // 
            this.checkBoxL3SystemSorter.BackPictureBox = null;
            this.checkBoxL3SystemSorter.BackPictureBox1 = null;
            this.checkBoxL3SystemSorter.BackPictureBox2 = null;
            this.checkBoxL3SystemSorter.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemSorter.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemSorter.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemSorter.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemSorter.Checked = false;
            this.checkBoxL3SystemSorter.CheckLineWidth = 3;
            this.checkBoxL3SystemSorter.ImageCheckBox = null;
            this.checkBoxL3SystemSorter.ImageUnCheckBox = null;
            this.checkBoxL3SystemSorter.InitVisible = true;
            this.checkBoxL3SystemSorter.Location = new System.Drawing.Point(636, 100);
            this.checkBoxL3SystemSorter.Name = "checkBoxL3SystemSorter";
            this.checkBoxL3SystemSorter.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemSorter.TabIndex = 682;
            this.checkBoxL3SystemSorter.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemSorter.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemJudgment
            // 
            this.checkBoxL3SystemJudgment.BackPictureBox = null;
            this.checkBoxL3SystemJudgment.BackPictureBox1 = null;
            this.checkBoxL3SystemJudgment.BackPictureBox2 = null;
            this.checkBoxL3SystemJudgment.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemJudgment.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemJudgment.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemJudgment.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemJudgment.Checked = false;
            this.checkBoxL3SystemJudgment.CheckLineWidth = 3;
            this.checkBoxL3SystemJudgment.ImageCheckBox = null;
            this.checkBoxL3SystemJudgment.ImageUnCheckBox = null;
            this.checkBoxL3SystemJudgment.InitVisible = true;
            this.checkBoxL3SystemJudgment.Location = new System.Drawing.Point(636, 76);
            this.checkBoxL3SystemJudgment.Name = "checkBoxL3SystemJudgment";
            this.checkBoxL3SystemJudgment.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemJudgment.TabIndex = 681;
            this.checkBoxL3SystemJudgment.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemJudgment.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3SystemCalibration
            // 
            this.checkBoxL3SystemCalibration.BackPictureBox = null;
            this.checkBoxL3SystemCalibration.BackPictureBox1 = null;
            this.checkBoxL3SystemCalibration.BackPictureBox2 = null;
            this.checkBoxL3SystemCalibration.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3SystemCalibration.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3SystemCalibration.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3SystemCalibration.CheckBoxSymbolSize = 25;
            this.checkBoxL3SystemCalibration.Checked = false;
            this.checkBoxL3SystemCalibration.CheckLineWidth = 3;
            this.checkBoxL3SystemCalibration.ImageCheckBox = null;
            this.checkBoxL3SystemCalibration.ImageUnCheckBox = null;
            this.checkBoxL3SystemCalibration.InitVisible = true;
            this.checkBoxL3SystemCalibration.Location = new System.Drawing.Point(636, 52);
            this.checkBoxL3SystemCalibration.Name = "checkBoxL3SystemCalibration";
            this.checkBoxL3SystemCalibration.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3SystemCalibration.TabIndex = 680;
            this.checkBoxL3SystemCalibration.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3SystemCalibration.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3ConfigOptionBoard
            // 
            this.checkBoxL3ConfigOptionBoard.BackPictureBox = null;
            this.checkBoxL3ConfigOptionBoard.BackPictureBox1 = null;
            this.checkBoxL3ConfigOptionBoard.BackPictureBox2 = null;
            this.checkBoxL3ConfigOptionBoard.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3ConfigOptionBoard.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3ConfigOptionBoard.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3ConfigOptionBoard.CheckBoxSymbolSize = 25;
            this.checkBoxL3ConfigOptionBoard.Checked = false;
            this.checkBoxL3ConfigOptionBoard.CheckLineWidth = 3;
            this.checkBoxL3ConfigOptionBoard.ImageCheckBox = null;
            this.checkBoxL3ConfigOptionBoard.ImageUnCheckBox = null;
            this.checkBoxL3ConfigOptionBoard.InitVisible = true;
            this.checkBoxL3ConfigOptionBoard.Location = new System.Drawing.Point(293, 382);
            this.checkBoxL3ConfigOptionBoard.Name = "checkBoxL3ConfigOptionBoard";
            this.checkBoxL3ConfigOptionBoard.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3ConfigOptionBoard.TabIndex = 676;
            this.checkBoxL3ConfigOptionBoard.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3ConfigOptionBoard.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3ConfigCountingOutput
            // 
            this.checkBoxL3ConfigCountingOutput.BackPictureBox = null;
            this.checkBoxL3ConfigCountingOutput.BackPictureBox1 = null;
            this.checkBoxL3ConfigCountingOutput.BackPictureBox2 = null;
            this.checkBoxL3ConfigCountingOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3ConfigCountingOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3ConfigCountingOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3ConfigCountingOutput.CheckBoxSymbolSize = 25;
            this.checkBoxL3ConfigCountingOutput.Checked = false;
            this.checkBoxL3ConfigCountingOutput.CheckLineWidth = 3;
            this.checkBoxL3ConfigCountingOutput.ImageCheckBox = null;
            this.checkBoxL3ConfigCountingOutput.ImageUnCheckBox = null;
            this.checkBoxL3ConfigCountingOutput.InitVisible = true;
            this.checkBoxL3ConfigCountingOutput.Location = new System.Drawing.Point(293, 358);
            this.checkBoxL3ConfigCountingOutput.Name = "checkBoxL3ConfigCountingOutput";
            this.checkBoxL3ConfigCountingOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3ConfigCountingOutput.TabIndex = 675;
            this.checkBoxL3ConfigCountingOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3ConfigCountingOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3ConfigEthernet
            // 
            this.checkBoxL3ConfigEthernet.BackPictureBox = null;
            this.checkBoxL3ConfigEthernet.BackPictureBox1 = null;
            this.checkBoxL3ConfigEthernet.BackPictureBox2 = null;
            this.checkBoxL3ConfigEthernet.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3ConfigEthernet.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3ConfigEthernet.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3ConfigEthernet.CheckBoxSymbolSize = 25;
            this.checkBoxL3ConfigEthernet.Checked = false;
            this.checkBoxL3ConfigEthernet.CheckLineWidth = 3;
            this.checkBoxL3ConfigEthernet.ImageCheckBox = null;
            this.checkBoxL3ConfigEthernet.ImageUnCheckBox = null;
            this.checkBoxL3ConfigEthernet.InitVisible = true;
            this.checkBoxL3ConfigEthernet.Location = new System.Drawing.Point(293, 334);
            this.checkBoxL3ConfigEthernet.Name = "checkBoxL3ConfigEthernet";
            this.checkBoxL3ConfigEthernet.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3ConfigEthernet.TabIndex = 674;
            this.checkBoxL3ConfigEthernet.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3ConfigEthernet.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3ConfigSerial
            // 
            this.checkBoxL3ConfigSerial.BackPictureBox = null;
            this.checkBoxL3ConfigSerial.BackPictureBox1 = null;
            this.checkBoxL3ConfigSerial.BackPictureBox2 = null;
            this.checkBoxL3ConfigSerial.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3ConfigSerial.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3ConfigSerial.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3ConfigSerial.CheckBoxSymbolSize = 25;
            this.checkBoxL3ConfigSerial.Checked = false;
            this.checkBoxL3ConfigSerial.CheckLineWidth = 3;
            this.checkBoxL3ConfigSerial.ImageCheckBox = null;
            this.checkBoxL3ConfigSerial.ImageUnCheckBox = null;
            this.checkBoxL3ConfigSerial.InitVisible = true;
            this.checkBoxL3ConfigSerial.Location = new System.Drawing.Point(293, 310);
            this.checkBoxL3ConfigSerial.Name = "checkBoxL3ConfigSerial";
            this.checkBoxL3ConfigSerial.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3ConfigSerial.TabIndex = 673;
            this.checkBoxL3ConfigSerial.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3ConfigSerial.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3BasicDataStat
            // 
            this.checkBoxL3BasicDataStat.BackPictureBox = null;
            this.checkBoxL3BasicDataStat.BackPictureBox1 = null;
            this.checkBoxL3BasicDataStat.BackPictureBox2 = null;
            this.checkBoxL3BasicDataStat.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3BasicDataStat.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3BasicDataStat.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3BasicDataStat.CheckBoxSymbolSize = 25;
            this.checkBoxL3BasicDataStat.Checked = false;
            this.checkBoxL3BasicDataStat.CheckLineWidth = 3;
            this.checkBoxL3BasicDataStat.ImageCheckBox = null;
            this.checkBoxL3BasicDataStat.ImageUnCheckBox = null;
            this.checkBoxL3BasicDataStat.InitVisible = true;
            this.checkBoxL3BasicDataStat.Location = new System.Drawing.Point(293, 253);
            this.checkBoxL3BasicDataStat.Name = "checkBoxL3BasicDataStat";
            this.checkBoxL3BasicDataStat.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3BasicDataStat.TabIndex = 672;
            this.checkBoxL3BasicDataStat.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3BasicDataStat.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3BasicDataBackup
            // 
            this.checkBoxL3BasicDataBackup.BackPictureBox = null;
            this.checkBoxL3BasicDataBackup.BackPictureBox1 = null;
            this.checkBoxL3BasicDataBackup.BackPictureBox2 = null;
            this.checkBoxL3BasicDataBackup.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3BasicDataBackup.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3BasicDataBackup.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3BasicDataBackup.CheckBoxSymbolSize = 25;
            this.checkBoxL3BasicDataBackup.Checked = false;
            this.checkBoxL3BasicDataBackup.CheckLineWidth = 3;
            this.checkBoxL3BasicDataBackup.ImageCheckBox = null;
            this.checkBoxL3BasicDataBackup.ImageUnCheckBox = null;
            this.checkBoxL3BasicDataBackup.InitVisible = true;
            this.checkBoxL3BasicDataBackup.Location = new System.Drawing.Point(293, 229);
            this.checkBoxL3BasicDataBackup.Name = "checkBoxL3BasicDataBackup";
            this.checkBoxL3BasicDataBackup.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3BasicDataBackup.TabIndex = 671;
            this.checkBoxL3BasicDataBackup.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3BasicDataBackup.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3BasicProduct
            // 
            this.checkBoxL3BasicProduct.BackPictureBox = null;
            this.checkBoxL3BasicProduct.BackPictureBox1 = null;
            this.checkBoxL3BasicProduct.BackPictureBox2 = null;
            this.checkBoxL3BasicProduct.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3BasicProduct.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3BasicProduct.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3BasicProduct.CheckBoxSymbolSize = 25;
            this.checkBoxL3BasicProduct.Checked = false;
            this.checkBoxL3BasicProduct.CheckLineWidth = 3;
            this.checkBoxL3BasicProduct.ImageCheckBox = null;
            this.checkBoxL3BasicProduct.ImageUnCheckBox = null;
            this.checkBoxL3BasicProduct.InitVisible = true;
            this.checkBoxL3BasicProduct.Location = new System.Drawing.Point(293, 205);
            this.checkBoxL3BasicProduct.Name = "checkBoxL3BasicProduct";
            this.checkBoxL3BasicProduct.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3BasicProduct.TabIndex = 670;
            this.checkBoxL3BasicProduct.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3BasicProduct.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3BasicTime
            // 
            this.checkBoxL3BasicTime.BackPictureBox = null;
            this.checkBoxL3BasicTime.BackPictureBox1 = null;
            this.checkBoxL3BasicTime.BackPictureBox2 = null;
            this.checkBoxL3BasicTime.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3BasicTime.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3BasicTime.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3BasicTime.CheckBoxSymbolSize = 25;
            this.checkBoxL3BasicTime.Checked = false;
            this.checkBoxL3BasicTime.CheckLineWidth = 3;
            this.checkBoxL3BasicTime.ImageCheckBox = null;
            this.checkBoxL3BasicTime.ImageUnCheckBox = null;
            this.checkBoxL3BasicTime.InitVisible = true;
            this.checkBoxL3BasicTime.Location = new System.Drawing.Point(293, 181);
            this.checkBoxL3BasicTime.Name = "checkBoxL3BasicTime";
            this.checkBoxL3BasicTime.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3BasicTime.TabIndex = 669;
            this.checkBoxL3BasicTime.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3BasicTime.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3MainSubMenu
            // 
            this.checkBoxL3MainSubMenu.BackPictureBox = null;
            this.checkBoxL3MainSubMenu.BackPictureBox1 = null;
            this.checkBoxL3MainSubMenu.BackPictureBox2 = null;
            this.checkBoxL3MainSubMenu.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3MainSubMenu.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3MainSubMenu.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3MainSubMenu.CheckBoxSymbolSize = 25;
            this.checkBoxL3MainSubMenu.Checked = false;
            this.checkBoxL3MainSubMenu.CheckLineWidth = 3;
            this.checkBoxL3MainSubMenu.ImageCheckBox = null;
            this.checkBoxL3MainSubMenu.ImageUnCheckBox = null;
            this.checkBoxL3MainSubMenu.InitVisible = true;
            this.checkBoxL3MainSubMenu.Location = new System.Drawing.Point(293, 124);
            this.checkBoxL3MainSubMenu.Name = "checkBoxL3MainSubMenu";
            this.checkBoxL3MainSubMenu.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3MainSubMenu.TabIndex = 668;
            this.checkBoxL3MainSubMenu.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3MainSubMenu.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3MainClear
            // 
            this.checkBoxL3MainClear.BackPictureBox = null;
            this.checkBoxL3MainClear.BackPictureBox1 = null;
            this.checkBoxL3MainClear.BackPictureBox2 = null;
            this.checkBoxL3MainClear.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3MainClear.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3MainClear.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3MainClear.CheckBoxSymbolSize = 25;
            this.checkBoxL3MainClear.Checked = false;
            this.checkBoxL3MainClear.CheckLineWidth = 3;
            this.checkBoxL3MainClear.ImageCheckBox = null;
            this.checkBoxL3MainClear.ImageUnCheckBox = null;
            this.checkBoxL3MainClear.InitVisible = true;
            this.checkBoxL3MainClear.Location = new System.Drawing.Point(293, 100);
            this.checkBoxL3MainClear.Name = "checkBoxL3MainClear";
            this.checkBoxL3MainClear.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3MainClear.TabIndex = 667;
            this.checkBoxL3MainClear.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3MainClear.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3MainWeightSetting
            // 
            this.checkBoxL3MainWeightSetting.BackPictureBox = null;
            this.checkBoxL3MainWeightSetting.BackPictureBox1 = null;
            this.checkBoxL3MainWeightSetting.BackPictureBox2 = null;
            this.checkBoxL3MainWeightSetting.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3MainWeightSetting.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3MainWeightSetting.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3MainWeightSetting.CheckBoxSymbolSize = 25;
            this.checkBoxL3MainWeightSetting.Checked = false;
            this.checkBoxL3MainWeightSetting.CheckLineWidth = 3;
            this.checkBoxL3MainWeightSetting.ImageCheckBox = null;
            this.checkBoxL3MainWeightSetting.ImageUnCheckBox = null;
            this.checkBoxL3MainWeightSetting.InitVisible = true;
            this.checkBoxL3MainWeightSetting.Location = new System.Drawing.Point(293, 76);
            this.checkBoxL3MainWeightSetting.Name = "checkBoxL3MainWeightSetting";
            this.checkBoxL3MainWeightSetting.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3MainWeightSetting.TabIndex = 666;
            this.checkBoxL3MainWeightSetting.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3MainWeightSetting.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL3MainProductNo
            // 
            this.checkBoxL3MainProductNo.BackPictureBox = null;
            this.checkBoxL3MainProductNo.BackPictureBox1 = null;
            this.checkBoxL3MainProductNo.BackPictureBox2 = null;
            this.checkBoxL3MainProductNo.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL3MainProductNo.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL3MainProductNo.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL3MainProductNo.CheckBoxSymbolSize = 25;
            this.checkBoxL3MainProductNo.Checked = false;
            this.checkBoxL3MainProductNo.CheckLineWidth = 3;
            this.checkBoxL3MainProductNo.ImageCheckBox = null;
            this.checkBoxL3MainProductNo.ImageUnCheckBox = null;
            this.checkBoxL3MainProductNo.InitVisible = true;
            this.checkBoxL3MainProductNo.Location = new System.Drawing.Point(293, 52);
            this.checkBoxL3MainProductNo.Name = "checkBoxL3MainProductNo";
            this.checkBoxL3MainProductNo.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL3MainProductNo.TabIndex = 665;
            this.checkBoxL3MainProductNo.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL3MainProductNo.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginEquipmentEngineer
            // 
            this.checkBoxNotLoginEquipmentEngineer.BackPictureBox = null;
            this.checkBoxNotLoginEquipmentEngineer.BackPictureBox1 = null;
            this.checkBoxNotLoginEquipmentEngineer.BackPictureBox2 = null;
            this.checkBoxNotLoginEquipmentEngineer.CheckBoxBackColor = System.Drawing.Color.Gray;
            this.checkBoxNotLoginEquipmentEngineer.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginEquipmentEngineer.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginEquipmentEngineer.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginEquipmentEngineer.Checked = true;
            this.checkBoxNotLoginEquipmentEngineer.CheckLineWidth = 3;
            this.checkBoxNotLoginEquipmentEngineer.Enabled = false;
            this.checkBoxNotLoginEquipmentEngineer.ImageCheckBox = null;
            this.checkBoxNotLoginEquipmentEngineer.ImageUnCheckBox = null;
            this.checkBoxNotLoginEquipmentEngineer.InitVisible = true;
            this.checkBoxNotLoginEquipmentEngineer.Location = new System.Drawing.Point(665, 373);
            this.checkBoxNotLoginEquipmentEngineer.Name = "checkBoxNotLoginEquipmentEngineer";
            this.checkBoxNotLoginEquipmentEngineer.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginEquipmentEngineer.TabIndex = 664;
            this.checkBoxNotLoginEquipmentEngineer.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginEquipmentEngineer.Visible = false;
            this.checkBoxNotLoginEquipmentEngineer.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleEngineer
            // 
            this.labelTitleEngineer.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleEngineer.BackPictureBox = null;
            this.labelTitleEngineer.BackPictureBox1 = null;
            this.labelTitleEngineer.BackPictureBox2 = null;
            this.labelTitleEngineer.BorderColor = System.Drawing.Color.Black;
            this.labelTitleEngineer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEngineer.ForeColor = System.Drawing.Color.White;
            this.labelTitleEngineer.InitVisible = true;
            this.labelTitleEngineer.LineSpacing = 0F;
            this.labelTitleEngineer.Location = new System.Drawing.Point(356, 373);
            this.labelTitleEngineer.Name = "labelTitleEngineer";
            this.labelTitleEngineer.Size = new System.Drawing.Size(219, 20);
            this.labelTitleEngineer.TabIndex = 663;
            this.labelTitleEngineer.Text = "엔지니어설정";
            this.labelTitleEngineer.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleEngineer.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEngineer.Visible = false;
            this.labelTitleEngineer.Wordwrap = false;
            // 
            // checkBoxL2EquipmentEngineer
            // 
            this.checkBoxL2EquipmentEngineer.BackPictureBox = null;
            this.checkBoxL2EquipmentEngineer.BackPictureBox1 = null;
            this.checkBoxL2EquipmentEngineer.BackPictureBox2 = null;
            this.checkBoxL2EquipmentEngineer.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2EquipmentEngineer.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2EquipmentEngineer.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2EquipmentEngineer.CheckBoxSymbolSize = 25;
            this.checkBoxL2EquipmentEngineer.Checked = false;
            this.checkBoxL2EquipmentEngineer.CheckLineWidth = 3;
            this.checkBoxL2EquipmentEngineer.ImageCheckBox = null;
            this.checkBoxL2EquipmentEngineer.ImageUnCheckBox = null;
            this.checkBoxL2EquipmentEngineer.InitVisible = true;
            this.checkBoxL2EquipmentEngineer.Location = new System.Drawing.Point(609, 373);
            this.checkBoxL2EquipmentEngineer.Name = "checkBoxL2EquipmentEngineer";
            this.checkBoxL2EquipmentEngineer.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2EquipmentEngineer.TabIndex = 662;
            this.checkBoxL2EquipmentEngineer.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2EquipmentEngineer.Visible = false;
            this.checkBoxL2EquipmentEngineer.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1EquipmentEngineer
            // 
            this.checkBoxL1EquipmentEngineer.BackPictureBox = null;
            this.checkBoxL1EquipmentEngineer.BackPictureBox1 = null;
            this.checkBoxL1EquipmentEngineer.BackPictureBox2 = null;
            this.checkBoxL1EquipmentEngineer.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1EquipmentEngineer.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1EquipmentEngineer.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1EquipmentEngineer.CheckBoxSymbolSize = 25;
            this.checkBoxL1EquipmentEngineer.Checked = false;
            this.checkBoxL1EquipmentEngineer.CheckLineWidth = 3;
            this.checkBoxL1EquipmentEngineer.ImageCheckBox = null;
            this.checkBoxL1EquipmentEngineer.ImageUnCheckBox = null;
            this.checkBoxL1EquipmentEngineer.InitVisible = true;
            this.checkBoxL1EquipmentEngineer.Location = new System.Drawing.Point(581, 373);
            this.checkBoxL1EquipmentEngineer.Name = "checkBoxL1EquipmentEngineer";
            this.checkBoxL1EquipmentEngineer.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1EquipmentEngineer.TabIndex = 661;
            this.checkBoxL1EquipmentEngineer.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1EquipmentEngineer.Visible = false;
            this.checkBoxL1EquipmentEngineer.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginEquipmentUser
            // 
            this.checkBoxNotLoginEquipmentUser.BackPictureBox = null;
            this.checkBoxNotLoginEquipmentUser.BackPictureBox1 = null;
            this.checkBoxNotLoginEquipmentUser.BackPictureBox2 = null;
            this.checkBoxNotLoginEquipmentUser.CheckBoxBackColor = System.Drawing.Color.Gray;
            this.checkBoxNotLoginEquipmentUser.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginEquipmentUser.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginEquipmentUser.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginEquipmentUser.Checked = false;
            this.checkBoxNotLoginEquipmentUser.CheckLineWidth = 3;
            this.checkBoxNotLoginEquipmentUser.Enabled = false;
            this.checkBoxNotLoginEquipmentUser.ImageCheckBox = null;
            this.checkBoxNotLoginEquipmentUser.ImageUnCheckBox = null;
            this.checkBoxNotLoginEquipmentUser.InitVisible = true;
            this.checkBoxNotLoginEquipmentUser.Location = new System.Drawing.Point(665, 349);
            this.checkBoxNotLoginEquipmentUser.Name = "checkBoxNotLoginEquipmentUser";
            this.checkBoxNotLoginEquipmentUser.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginEquipmentUser.TabIndex = 660;
            this.checkBoxNotLoginEquipmentUser.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginEquipmentUser.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleUser
            // 
            this.labelTitleUser.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleUser.BackPictureBox = null;
            this.labelTitleUser.BackPictureBox1 = null;
            this.labelTitleUser.BackPictureBox2 = null;
            this.labelTitleUser.BorderColor = System.Drawing.Color.Black;
            this.labelTitleUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleUser.ForeColor = System.Drawing.Color.White;
            this.labelTitleUser.InitVisible = true;
            this.labelTitleUser.LineSpacing = 0F;
            this.labelTitleUser.Location = new System.Drawing.Point(356, 349);
            this.labelTitleUser.Name = "labelTitleUser";
            this.labelTitleUser.Size = new System.Drawing.Size(219, 20);
            this.labelTitleUser.TabIndex = 659;
            this.labelTitleUser.Text = "유저설정";
            this.labelTitleUser.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleUser.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleUser.Wordwrap = false;
            // 
            // checkBoxL2EquipmentUser
            // 
            this.checkBoxL2EquipmentUser.BackPictureBox = null;
            this.checkBoxL2EquipmentUser.BackPictureBox1 = null;
            this.checkBoxL2EquipmentUser.BackPictureBox2 = null;
            this.checkBoxL2EquipmentUser.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2EquipmentUser.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2EquipmentUser.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2EquipmentUser.CheckBoxSymbolSize = 25;
            this.checkBoxL2EquipmentUser.Checked = false;
            this.checkBoxL2EquipmentUser.CheckLineWidth = 3;
            this.checkBoxL2EquipmentUser.ImageCheckBox = null;
            this.checkBoxL2EquipmentUser.ImageUnCheckBox = null;
            this.checkBoxL2EquipmentUser.InitVisible = true;
            this.checkBoxL2EquipmentUser.Location = new System.Drawing.Point(609, 349);
            this.checkBoxL2EquipmentUser.Name = "checkBoxL2EquipmentUser";
            this.checkBoxL2EquipmentUser.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2EquipmentUser.TabIndex = 658;
            this.checkBoxL2EquipmentUser.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2EquipmentUser.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1EquipmentUser
            // 
            this.checkBoxL1EquipmentUser.BackPictureBox = null;
            this.checkBoxL1EquipmentUser.BackPictureBox1 = null;
            this.checkBoxL1EquipmentUser.BackPictureBox2 = null;
            this.checkBoxL1EquipmentUser.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1EquipmentUser.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1EquipmentUser.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1EquipmentUser.CheckBoxSymbolSize = 25;
            this.checkBoxL1EquipmentUser.Checked = false;
            this.checkBoxL1EquipmentUser.CheckLineWidth = 3;
            this.checkBoxL1EquipmentUser.ImageCheckBox = null;
            this.checkBoxL1EquipmentUser.ImageUnCheckBox = null;
            this.checkBoxL1EquipmentUser.InitVisible = true;
            this.checkBoxL1EquipmentUser.Location = new System.Drawing.Point(581, 349);
            this.checkBoxL1EquipmentUser.Name = "checkBoxL1EquipmentUser";
            this.checkBoxL1EquipmentUser.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1EquipmentUser.TabIndex = 657;
            this.checkBoxL1EquipmentUser.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1EquipmentUser.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // smartLabel6
            // 
            this.smartLabel6.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.smartLabel6.BackPictureBox = null;
            this.smartLabel6.BackPictureBox1 = null;
            this.smartLabel6.BackPictureBox2 = null;
            this.smartLabel6.BorderColor = System.Drawing.Color.Black;
            this.smartLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel6.ForeColor = System.Drawing.Color.White;
            this.smartLabel6.InitVisible = true;
            this.smartLabel6.LineSpacing = 0F;
            this.smartLabel6.Location = new System.Drawing.Point(665, 4);
            this.smartLabel6.Name = "smartLabel6";
            this.smartLabel6.Size = new System.Drawing.Size(20, 15);
            this.smartLabel6.TabIndex = 656;
            this.smartLabel6.Text = "N";
            this.smartLabel6.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel6.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel6.Wordwrap = false;
            // 
            // checkBoxNotLoginEquipmentInitialization
            // 
            this.checkBoxNotLoginEquipmentInitialization.BackPictureBox = null;
            this.checkBoxNotLoginEquipmentInitialization.BackPictureBox1 = null;
            this.checkBoxNotLoginEquipmentInitialization.BackPictureBox2 = null;
            this.checkBoxNotLoginEquipmentInitialization.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginEquipmentInitialization.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginEquipmentInitialization.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginEquipmentInitialization.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginEquipmentInitialization.Checked = false;
            this.checkBoxNotLoginEquipmentInitialization.CheckLineWidth = 3;
            this.checkBoxNotLoginEquipmentInitialization.ImageCheckBox = null;
            this.checkBoxNotLoginEquipmentInitialization.ImageUnCheckBox = null;
            this.checkBoxNotLoginEquipmentInitialization.InitVisible = true;
            this.checkBoxNotLoginEquipmentInitialization.Location = new System.Drawing.Point(665, 277);
            this.checkBoxNotLoginEquipmentInitialization.Name = "checkBoxNotLoginEquipmentInitialization";
            this.checkBoxNotLoginEquipmentInitialization.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginEquipmentInitialization.TabIndex = 655;
            this.checkBoxNotLoginEquipmentInitialization.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginEquipmentInitialization.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemIOTest
            // 
            this.checkBoxNotLoginSystemIOTest.BackPictureBox = null;
            this.checkBoxNotLoginSystemIOTest.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemIOTest.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemIOTest.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemIOTest.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemIOTest.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemIOTest.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemIOTest.Checked = false;
            this.checkBoxNotLoginSystemIOTest.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemIOTest.ImageCheckBox = null;
            this.checkBoxNotLoginSystemIOTest.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemIOTest.InitVisible = true;
            this.checkBoxNotLoginSystemIOTest.Location = new System.Drawing.Point(665, 148);
            this.checkBoxNotLoginSystemIOTest.Name = "checkBoxNotLoginSystemIOTest";
            this.checkBoxNotLoginSystemIOTest.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemIOTest.TabIndex = 654;
            this.checkBoxNotLoginSystemIOTest.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemIOTest.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginEquipmentFunction
            // 
            this.checkBoxNotLoginEquipmentFunction.BackPictureBox = null;
            this.checkBoxNotLoginEquipmentFunction.BackPictureBox1 = null;
            this.checkBoxNotLoginEquipmentFunction.BackPictureBox2 = null;
            this.checkBoxNotLoginEquipmentFunction.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginEquipmentFunction.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginEquipmentFunction.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginEquipmentFunction.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginEquipmentFunction.Checked = false;
            this.checkBoxNotLoginEquipmentFunction.CheckLineWidth = 3;
            this.checkBoxNotLoginEquipmentFunction.ImageCheckBox = null;
            this.checkBoxNotLoginEquipmentFunction.ImageUnCheckBox = null;
            this.checkBoxNotLoginEquipmentFunction.InitVisible = true;
            this.checkBoxNotLoginEquipmentFunction.Location = new System.Drawing.Point(665, 301);
            this.checkBoxNotLoginEquipmentFunction.Name = "checkBoxNotLoginEquipmentFunction";
            this.checkBoxNotLoginEquipmentFunction.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginEquipmentFunction.TabIndex = 649;
            this.checkBoxNotLoginEquipmentFunction.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginEquipmentFunction.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginEquipmentUpdate
            // 
            this.checkBoxNotLoginEquipmentUpdate.BackPictureBox = null;
            this.checkBoxNotLoginEquipmentUpdate.BackPictureBox1 = null;
            this.checkBoxNotLoginEquipmentUpdate.BackPictureBox2 = null;
            this.checkBoxNotLoginEquipmentUpdate.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginEquipmentUpdate.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginEquipmentUpdate.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginEquipmentUpdate.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginEquipmentUpdate.Checked = false;
            this.checkBoxNotLoginEquipmentUpdate.CheckLineWidth = 3;
            this.checkBoxNotLoginEquipmentUpdate.ImageCheckBox = null;
            this.checkBoxNotLoginEquipmentUpdate.ImageUnCheckBox = null;
            this.checkBoxNotLoginEquipmentUpdate.InitVisible = true;
            this.checkBoxNotLoginEquipmentUpdate.Location = new System.Drawing.Point(665, 253);
            this.checkBoxNotLoginEquipmentUpdate.Name = "checkBoxNotLoginEquipmentUpdate";
            this.checkBoxNotLoginEquipmentUpdate.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginEquipmentUpdate.TabIndex = 648;
            this.checkBoxNotLoginEquipmentUpdate.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginEquipmentUpdate.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemExternalInput
            // 
            this.checkBoxNotLoginSystemExternalInput.BackPictureBox = null;
            this.checkBoxNotLoginSystemExternalInput.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemExternalInput.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemExternalInput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemExternalInput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemExternalInput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemExternalInput.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemExternalInput.Checked = false;
            this.checkBoxNotLoginSystemExternalInput.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemExternalInput.ImageCheckBox = null;
            this.checkBoxNotLoginSystemExternalInput.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemExternalInput.InitVisible = true;
            this.checkBoxNotLoginSystemExternalInput.Location = new System.Drawing.Point(665, 196);
            this.checkBoxNotLoginSystemExternalInput.Name = "checkBoxNotLoginSystemExternalInput";
            this.checkBoxNotLoginSystemExternalInput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemExternalInput.TabIndex = 646;
            this.checkBoxNotLoginSystemExternalInput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemExternalInput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemExternalOutput
            // 
            this.checkBoxNotLoginSystemExternalOutput.BackPictureBox = null;
            this.checkBoxNotLoginSystemExternalOutput.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemExternalOutput.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemExternalOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemExternalOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemExternalOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemExternalOutput.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemExternalOutput.Checked = false;
            this.checkBoxNotLoginSystemExternalOutput.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemExternalOutput.ImageCheckBox = null;
            this.checkBoxNotLoginSystemExternalOutput.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemExternalOutput.InitVisible = true;
            this.checkBoxNotLoginSystemExternalOutput.Location = new System.Drawing.Point(665, 172);
            this.checkBoxNotLoginSystemExternalOutput.Name = "checkBoxNotLoginSystemExternalOutput";
            this.checkBoxNotLoginSystemExternalOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemExternalOutput.TabIndex = 645;
            this.checkBoxNotLoginSystemExternalOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemExternalOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemAutoZero
            // 
            this.checkBoxNotLoginSystemAutoZero.BackPictureBox = null;
            this.checkBoxNotLoginSystemAutoZero.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemAutoZero.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemAutoZero.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemAutoZero.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemAutoZero.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemAutoZero.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemAutoZero.Checked = false;
            this.checkBoxNotLoginSystemAutoZero.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemAutoZero.ImageCheckBox = null;
            this.checkBoxNotLoginSystemAutoZero.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemAutoZero.InitVisible = true;
            this.checkBoxNotLoginSystemAutoZero.Location = new System.Drawing.Point(665, 124);
            this.checkBoxNotLoginSystemAutoZero.Name = "checkBoxNotLoginSystemAutoZero";
            this.checkBoxNotLoginSystemAutoZero.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemAutoZero.TabIndex = 644;
            this.checkBoxNotLoginSystemAutoZero.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemAutoZero.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemSorter
            // 
            this.checkBoxNotLoginSystemSorter.BackPictureBox = null;
            this.checkBoxNotLoginSystemSorter.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemSorter.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemSorter.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemSorter.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemSorter.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemSorter.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemSorter.Checked = false;
            this.checkBoxNotLoginSystemSorter.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemSorter.ImageCheckBox = null;
            this.checkBoxNotLoginSystemSorter.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemSorter.InitVisible = true;
            this.checkBoxNotLoginSystemSorter.Location = new System.Drawing.Point(665, 100);
            this.checkBoxNotLoginSystemSorter.Name = "checkBoxNotLoginSystemSorter";
            this.checkBoxNotLoginSystemSorter.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemSorter.TabIndex = 643;
            this.checkBoxNotLoginSystemSorter.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemSorter.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemJudgment
            // 
            this.checkBoxNotLoginSystemJudgment.BackPictureBox = null;
            this.checkBoxNotLoginSystemJudgment.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemJudgment.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemJudgment.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemJudgment.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemJudgment.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemJudgment.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemJudgment.Checked = false;
            this.checkBoxNotLoginSystemJudgment.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemJudgment.ImageCheckBox = null;
            this.checkBoxNotLoginSystemJudgment.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemJudgment.InitVisible = true;
            this.checkBoxNotLoginSystemJudgment.Location = new System.Drawing.Point(665, 76);
            this.checkBoxNotLoginSystemJudgment.Name = "checkBoxNotLoginSystemJudgment";
            this.checkBoxNotLoginSystemJudgment.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemJudgment.TabIndex = 642;
            this.checkBoxNotLoginSystemJudgment.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemJudgment.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginSystemCalibration
            // 
            this.checkBoxNotLoginSystemCalibration.BackPictureBox = null;
            this.checkBoxNotLoginSystemCalibration.BackPictureBox1 = null;
            this.checkBoxNotLoginSystemCalibration.BackPictureBox2 = null;
            this.checkBoxNotLoginSystemCalibration.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginSystemCalibration.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginSystemCalibration.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginSystemCalibration.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginSystemCalibration.Checked = false;
            this.checkBoxNotLoginSystemCalibration.CheckLineWidth = 3;
            this.checkBoxNotLoginSystemCalibration.ImageCheckBox = null;
            this.checkBoxNotLoginSystemCalibration.ImageUnCheckBox = null;
            this.checkBoxNotLoginSystemCalibration.InitVisible = true;
            this.checkBoxNotLoginSystemCalibration.Location = new System.Drawing.Point(665, 52);
            this.checkBoxNotLoginSystemCalibration.Name = "checkBoxNotLoginSystemCalibration";
            this.checkBoxNotLoginSystemCalibration.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginSystemCalibration.TabIndex = 641;
            this.checkBoxNotLoginSystemCalibration.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginSystemCalibration.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // smartLabel5
            // 
            this.smartLabel5.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.smartLabel5.BackPictureBox = null;
            this.smartLabel5.BackPictureBox1 = null;
            this.smartLabel5.BackPictureBox2 = null;
            this.smartLabel5.BorderColor = System.Drawing.Color.Black;
            this.smartLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel5.ForeColor = System.Drawing.Color.White;
            this.smartLabel5.InitVisible = true;
            this.smartLabel5.LineSpacing = 0F;
            this.smartLabel5.Location = new System.Drawing.Point(322, 4);
            this.smartLabel5.Name = "smartLabel5";
            this.smartLabel5.Size = new System.Drawing.Size(20, 15);
            this.smartLabel5.TabIndex = 640;
            this.smartLabel5.Text = "N";
            this.smartLabel5.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel5.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel5.Wordwrap = false;
            // 
            // checkBoxNotLoginConfigOptionBoard
            // 
            this.checkBoxNotLoginConfigOptionBoard.BackPictureBox = null;
            this.checkBoxNotLoginConfigOptionBoard.BackPictureBox1 = null;
            this.checkBoxNotLoginConfigOptionBoard.BackPictureBox2 = null;
            this.checkBoxNotLoginConfigOptionBoard.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginConfigOptionBoard.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginConfigOptionBoard.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginConfigOptionBoard.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginConfigOptionBoard.Checked = false;
            this.checkBoxNotLoginConfigOptionBoard.CheckLineWidth = 3;
            this.checkBoxNotLoginConfigOptionBoard.ImageCheckBox = null;
            this.checkBoxNotLoginConfigOptionBoard.ImageUnCheckBox = null;
            this.checkBoxNotLoginConfigOptionBoard.InitVisible = true;
            this.checkBoxNotLoginConfigOptionBoard.Location = new System.Drawing.Point(322, 382);
            this.checkBoxNotLoginConfigOptionBoard.Name = "checkBoxNotLoginConfigOptionBoard";
            this.checkBoxNotLoginConfigOptionBoard.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginConfigOptionBoard.TabIndex = 636;
            this.checkBoxNotLoginConfigOptionBoard.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginConfigOptionBoard.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginConfigCountingOutput
            // 
            this.checkBoxNotLoginConfigCountingOutput.BackPictureBox = null;
            this.checkBoxNotLoginConfigCountingOutput.BackPictureBox1 = null;
            this.checkBoxNotLoginConfigCountingOutput.BackPictureBox2 = null;
            this.checkBoxNotLoginConfigCountingOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginConfigCountingOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginConfigCountingOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginConfigCountingOutput.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginConfigCountingOutput.Checked = false;
            this.checkBoxNotLoginConfigCountingOutput.CheckLineWidth = 3;
            this.checkBoxNotLoginConfigCountingOutput.ImageCheckBox = null;
            this.checkBoxNotLoginConfigCountingOutput.ImageUnCheckBox = null;
            this.checkBoxNotLoginConfigCountingOutput.InitVisible = true;
            this.checkBoxNotLoginConfigCountingOutput.Location = new System.Drawing.Point(322, 358);
            this.checkBoxNotLoginConfigCountingOutput.Name = "checkBoxNotLoginConfigCountingOutput";
            this.checkBoxNotLoginConfigCountingOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginConfigCountingOutput.TabIndex = 635;
            this.checkBoxNotLoginConfigCountingOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginConfigCountingOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginConfigEthernet
            // 
            this.checkBoxNotLoginConfigEthernet.BackPictureBox = null;
            this.checkBoxNotLoginConfigEthernet.BackPictureBox1 = null;
            this.checkBoxNotLoginConfigEthernet.BackPictureBox2 = null;
            this.checkBoxNotLoginConfigEthernet.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginConfigEthernet.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginConfigEthernet.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginConfigEthernet.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginConfigEthernet.Checked = false;
            this.checkBoxNotLoginConfigEthernet.CheckLineWidth = 3;
            this.checkBoxNotLoginConfigEthernet.ImageCheckBox = null;
            this.checkBoxNotLoginConfigEthernet.ImageUnCheckBox = null;
            this.checkBoxNotLoginConfigEthernet.InitVisible = true;
            this.checkBoxNotLoginConfigEthernet.Location = new System.Drawing.Point(322, 334);
            this.checkBoxNotLoginConfigEthernet.Name = "checkBoxNotLoginConfigEthernet";
            this.checkBoxNotLoginConfigEthernet.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginConfigEthernet.TabIndex = 634;
            this.checkBoxNotLoginConfigEthernet.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginConfigEthernet.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginConfigSerial
            // 
            this.checkBoxNotLoginConfigSerial.BackPictureBox = null;
            this.checkBoxNotLoginConfigSerial.BackPictureBox1 = null;
            this.checkBoxNotLoginConfigSerial.BackPictureBox2 = null;
            this.checkBoxNotLoginConfigSerial.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginConfigSerial.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginConfigSerial.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginConfigSerial.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginConfigSerial.Checked = false;
            this.checkBoxNotLoginConfigSerial.CheckLineWidth = 3;
            this.checkBoxNotLoginConfigSerial.ImageCheckBox = null;
            this.checkBoxNotLoginConfigSerial.ImageUnCheckBox = null;
            this.checkBoxNotLoginConfigSerial.InitVisible = true;
            this.checkBoxNotLoginConfigSerial.Location = new System.Drawing.Point(322, 310);
            this.checkBoxNotLoginConfigSerial.Name = "checkBoxNotLoginConfigSerial";
            this.checkBoxNotLoginConfigSerial.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginConfigSerial.TabIndex = 633;
            this.checkBoxNotLoginConfigSerial.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginConfigSerial.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginBasicDataStat
            // 
            this.checkBoxNotLoginBasicDataStat.BackPictureBox = null;
            this.checkBoxNotLoginBasicDataStat.BackPictureBox1 = null;
            this.checkBoxNotLoginBasicDataStat.BackPictureBox2 = null;
            this.checkBoxNotLoginBasicDataStat.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginBasicDataStat.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginBasicDataStat.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginBasicDataStat.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginBasicDataStat.Checked = false;
            this.checkBoxNotLoginBasicDataStat.CheckLineWidth = 3;
            this.checkBoxNotLoginBasicDataStat.ImageCheckBox = null;
            this.checkBoxNotLoginBasicDataStat.ImageUnCheckBox = null;
            this.checkBoxNotLoginBasicDataStat.InitVisible = true;
            this.checkBoxNotLoginBasicDataStat.Location = new System.Drawing.Point(322, 253);
            this.checkBoxNotLoginBasicDataStat.Name = "checkBoxNotLoginBasicDataStat";
            this.checkBoxNotLoginBasicDataStat.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginBasicDataStat.TabIndex = 632;
            this.checkBoxNotLoginBasicDataStat.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginBasicDataStat.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginBasicDataBackup
            // 
            this.checkBoxNotLoginBasicDataBackup.BackPictureBox = null;
            this.checkBoxNotLoginBasicDataBackup.BackPictureBox1 = null;
            this.checkBoxNotLoginBasicDataBackup.BackPictureBox2 = null;
            this.checkBoxNotLoginBasicDataBackup.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginBasicDataBackup.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginBasicDataBackup.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginBasicDataBackup.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginBasicDataBackup.Checked = false;
            this.checkBoxNotLoginBasicDataBackup.CheckLineWidth = 3;
            this.checkBoxNotLoginBasicDataBackup.ImageCheckBox = null;
            this.checkBoxNotLoginBasicDataBackup.ImageUnCheckBox = null;
            this.checkBoxNotLoginBasicDataBackup.InitVisible = true;
            this.checkBoxNotLoginBasicDataBackup.Location = new System.Drawing.Point(322, 229);
            this.checkBoxNotLoginBasicDataBackup.Name = "checkBoxNotLoginBasicDataBackup";
            this.checkBoxNotLoginBasicDataBackup.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginBasicDataBackup.TabIndex = 631;
            this.checkBoxNotLoginBasicDataBackup.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginBasicDataBackup.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginBasicProduct
            // 
            this.checkBoxNotLoginBasicProduct.BackPictureBox = null;
            this.checkBoxNotLoginBasicProduct.BackPictureBox1 = null;
            this.checkBoxNotLoginBasicProduct.BackPictureBox2 = null;
            this.checkBoxNotLoginBasicProduct.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginBasicProduct.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginBasicProduct.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginBasicProduct.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginBasicProduct.Checked = false;
            this.checkBoxNotLoginBasicProduct.CheckLineWidth = 3;
            this.checkBoxNotLoginBasicProduct.ImageCheckBox = null;
            this.checkBoxNotLoginBasicProduct.ImageUnCheckBox = null;
            this.checkBoxNotLoginBasicProduct.InitVisible = true;
            this.checkBoxNotLoginBasicProduct.Location = new System.Drawing.Point(322, 205);
            this.checkBoxNotLoginBasicProduct.Name = "checkBoxNotLoginBasicProduct";
            this.checkBoxNotLoginBasicProduct.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginBasicProduct.TabIndex = 630;
            this.checkBoxNotLoginBasicProduct.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginBasicProduct.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginBasicTime
            // 
            this.checkBoxNotLoginBasicTime.BackPictureBox = null;
            this.checkBoxNotLoginBasicTime.BackPictureBox1 = null;
            this.checkBoxNotLoginBasicTime.BackPictureBox2 = null;
            this.checkBoxNotLoginBasicTime.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginBasicTime.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginBasicTime.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginBasicTime.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginBasicTime.Checked = false;
            this.checkBoxNotLoginBasicTime.CheckLineWidth = 3;
            this.checkBoxNotLoginBasicTime.ImageCheckBox = null;
            this.checkBoxNotLoginBasicTime.ImageUnCheckBox = null;
            this.checkBoxNotLoginBasicTime.InitVisible = true;
            this.checkBoxNotLoginBasicTime.Location = new System.Drawing.Point(322, 181);
            this.checkBoxNotLoginBasicTime.Name = "checkBoxNotLoginBasicTime";
            this.checkBoxNotLoginBasicTime.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginBasicTime.TabIndex = 629;
            this.checkBoxNotLoginBasicTime.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginBasicTime.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginMainSubMenu
            // 
            this.checkBoxNotLoginMainSubMenu.BackPictureBox = null;
            this.checkBoxNotLoginMainSubMenu.BackPictureBox1 = null;
            this.checkBoxNotLoginMainSubMenu.BackPictureBox2 = null;
            this.checkBoxNotLoginMainSubMenu.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginMainSubMenu.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginMainSubMenu.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginMainSubMenu.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginMainSubMenu.Checked = false;
            this.checkBoxNotLoginMainSubMenu.CheckLineWidth = 3;
            this.checkBoxNotLoginMainSubMenu.ImageCheckBox = null;
            this.checkBoxNotLoginMainSubMenu.ImageUnCheckBox = null;
            this.checkBoxNotLoginMainSubMenu.InitVisible = true;
            this.checkBoxNotLoginMainSubMenu.Location = new System.Drawing.Point(322, 124);
            this.checkBoxNotLoginMainSubMenu.Name = "checkBoxNotLoginMainSubMenu";
            this.checkBoxNotLoginMainSubMenu.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginMainSubMenu.TabIndex = 628;
            this.checkBoxNotLoginMainSubMenu.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginMainSubMenu.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginMainClear
            // 
            this.checkBoxNotLoginMainClear.BackPictureBox = null;
            this.checkBoxNotLoginMainClear.BackPictureBox1 = null;
            this.checkBoxNotLoginMainClear.BackPictureBox2 = null;
            this.checkBoxNotLoginMainClear.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginMainClear.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginMainClear.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginMainClear.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginMainClear.Checked = false;
            this.checkBoxNotLoginMainClear.CheckLineWidth = 3;
            this.checkBoxNotLoginMainClear.ImageCheckBox = null;
            this.checkBoxNotLoginMainClear.ImageUnCheckBox = null;
            this.checkBoxNotLoginMainClear.InitVisible = true;
            this.checkBoxNotLoginMainClear.Location = new System.Drawing.Point(322, 100);
            this.checkBoxNotLoginMainClear.Name = "checkBoxNotLoginMainClear";
            this.checkBoxNotLoginMainClear.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginMainClear.TabIndex = 627;
            this.checkBoxNotLoginMainClear.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginMainClear.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginMainWeightSetting
            // 
            this.checkBoxNotLoginMainWeightSetting.BackPictureBox = null;
            this.checkBoxNotLoginMainWeightSetting.BackPictureBox1 = null;
            this.checkBoxNotLoginMainWeightSetting.BackPictureBox2 = null;
            this.checkBoxNotLoginMainWeightSetting.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginMainWeightSetting.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginMainWeightSetting.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginMainWeightSetting.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginMainWeightSetting.Checked = false;
            this.checkBoxNotLoginMainWeightSetting.CheckLineWidth = 3;
            this.checkBoxNotLoginMainWeightSetting.ImageCheckBox = null;
            this.checkBoxNotLoginMainWeightSetting.ImageUnCheckBox = null;
            this.checkBoxNotLoginMainWeightSetting.InitVisible = true;
            this.checkBoxNotLoginMainWeightSetting.Location = new System.Drawing.Point(322, 76);
            this.checkBoxNotLoginMainWeightSetting.Name = "checkBoxNotLoginMainWeightSetting";
            this.checkBoxNotLoginMainWeightSetting.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginMainWeightSetting.TabIndex = 626;
            this.checkBoxNotLoginMainWeightSetting.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginMainWeightSetting.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxNotLoginMainProductNo
            // 
            this.checkBoxNotLoginMainProductNo.BackPictureBox = null;
            this.checkBoxNotLoginMainProductNo.BackPictureBox1 = null;
            this.checkBoxNotLoginMainProductNo.BackPictureBox2 = null;
            this.checkBoxNotLoginMainProductNo.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxNotLoginMainProductNo.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxNotLoginMainProductNo.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxNotLoginMainProductNo.CheckBoxSymbolSize = 25;
            this.checkBoxNotLoginMainProductNo.Checked = false;
            this.checkBoxNotLoginMainProductNo.CheckLineWidth = 3;
            this.checkBoxNotLoginMainProductNo.ImageCheckBox = null;
            this.checkBoxNotLoginMainProductNo.ImageUnCheckBox = null;
            this.checkBoxNotLoginMainProductNo.InitVisible = true;
            this.checkBoxNotLoginMainProductNo.Location = new System.Drawing.Point(322, 52);
            this.checkBoxNotLoginMainProductNo.Name = "checkBoxNotLoginMainProductNo";
            this.checkBoxNotLoginMainProductNo.Size = new System.Drawing.Size(20, 20);
            this.checkBoxNotLoginMainProductNo.TabIndex = 625;
            this.checkBoxNotLoginMainProductNo.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxNotLoginMainProductNo.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleExternalInput
            // 
            this.labelTitleExternalInput.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleExternalInput.BackPictureBox = null;
            this.labelTitleExternalInput.BackPictureBox1 = null;
            this.labelTitleExternalInput.BackPictureBox2 = null;
            this.labelTitleExternalInput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalInput.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalInput.InitVisible = true;
            this.labelTitleExternalInput.LineSpacing = 0F;
            this.labelTitleExternalInput.Location = new System.Drawing.Point(356, 196);
            this.labelTitleExternalInput.Name = "labelTitleExternalInput";
            this.labelTitleExternalInput.Size = new System.Drawing.Size(219, 20);
            this.labelTitleExternalInput.TabIndex = 624;
            this.labelTitleExternalInput.Text = "외부입력";
            this.labelTitleExternalInput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalInput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleExternalInput.Wordwrap = false;
            // 
            // checkBoxL2SystemExternalInput
            // 
            this.checkBoxL2SystemExternalInput.BackPictureBox = null;
            this.checkBoxL2SystemExternalInput.BackPictureBox1 = null;
            this.checkBoxL2SystemExternalInput.BackPictureBox2 = null;
            this.checkBoxL2SystemExternalInput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemExternalInput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemExternalInput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemExternalInput.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemExternalInput.Checked = false;
            this.checkBoxL2SystemExternalInput.CheckLineWidth = 3;
            this.checkBoxL2SystemExternalInput.ImageCheckBox = null;
            this.checkBoxL2SystemExternalInput.ImageUnCheckBox = null;
            this.checkBoxL2SystemExternalInput.InitVisible = true;
            this.checkBoxL2SystemExternalInput.Location = new System.Drawing.Point(609, 196);
            this.checkBoxL2SystemExternalInput.Name = "checkBoxL2SystemExternalInput";
            this.checkBoxL2SystemExternalInput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemExternalInput.TabIndex = 623;
            this.checkBoxL2SystemExternalInput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemExternalInput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemExternalInput
            // 
            this.checkBoxL1SystemExternalInput.BackPictureBox = null;
            this.checkBoxL1SystemExternalInput.BackPictureBox1 = null;
            this.checkBoxL1SystemExternalInput.BackPictureBox2 = null;
            this.checkBoxL1SystemExternalInput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemExternalInput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemExternalInput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemExternalInput.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemExternalInput.Checked = false;
            this.checkBoxL1SystemExternalInput.CheckLineWidth = 3;
            this.checkBoxL1SystemExternalInput.ImageCheckBox = null;
            this.checkBoxL1SystemExternalInput.ImageUnCheckBox = null;
            this.checkBoxL1SystemExternalInput.InitVisible = true;
            this.checkBoxL1SystemExternalInput.Location = new System.Drawing.Point(581, 196);
            this.checkBoxL1SystemExternalInput.Name = "checkBoxL1SystemExternalInput";
            this.checkBoxL1SystemExternalInput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemExternalInput.TabIndex = 622;
            this.checkBoxL1SystemExternalInput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemExternalInput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // buttonSave
            // 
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
            this.buttonSave.Location = new System.Drawing.Point(590, 407);
            this.buttonSave.Mode = SmartX.SmartButton.BUTTONMODE.MOMENTARY;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.NestedClickEventPrevent = false;
            this.buttonSave.OutlinePixel = 1;
            this.buttonSave.RepeatInterval = 200;
            this.buttonSave.RepeatIntervalAccelerate = null;
            this.buttonSave.SafeInterval = 200;
            this.buttonSave.Size = new System.Drawing.Size(50, 50);
            this.buttonSave.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSave.TabIndex = 621;
            this.buttonSave.TextColor = System.Drawing.Color.Black;
            this.buttonSave.TextDownColor = System.Drawing.Color.White;
            this.buttonSave.TextHAlign = SmartX.SmartButton.TextHorAlign.Middle;
            this.buttonSave.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSave.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSave.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.UpImage")));
        }
    }
}
