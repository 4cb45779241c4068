/*
 * Lays out rows of title labels, each paired with L1 and L2 checkboxes that share one click
 * handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SmartX; 

namespace ITC81DB.Controls
{
    public partial class ControlCenterEquipUserGroupEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The save button starts hidden; rows sit 24 pixels apart, and each row's two checkboxes
        /// 28 apart.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.smartLabel3.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.smartLabel3.BackPictureBox = null;
            this.smartLabel3.BackPictureBox1 = null;
            this.smartLabel3.BackPictureBox2 = null;
            this.smartLabel3.BorderColor = System.Drawing.Color.Black;
            this.smartLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel3.ForeColor = System.Drawing.Color.White;
            this.smartLabel3.InitVisible = true;
            this.smartLabel3.LineSpacing = 0F;
            this.smartLabel3.Location = new System.Drawing.Point(609, 4);
            this.smartLabel3.Name = "smartLabel3";
            this.smartLabel3.Size = new System.Drawing.Size(20, 15);
            this.smartLabel3.TabIndex = 620;
            this.smartLabel3.Text = "L2";
            this.smartLabel3.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel3.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel3.Wordwrap = false;
            // 
            // smartLabel4
            // 
            this.smartLabel4.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.smartLabel4.BackPictureBox = null;
            this.smartLabel4.BackPictureBox1 = null;
            this.smartLabel4.BackPictureBox2 = null;
            this.smartLabel4.BorderColor = System.Drawing.Color.Black;
            this.smartLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel4.ForeColor = System.Drawing.Color.White;
            this.smartLabel4.InitVisible = true;
            this.smartLabel4.LineSpacing = 0F;
            this.smartLabel4.Location = new System.Drawing.Point(583, 4);
            this.smartLabel4.Name = "smartLabel4";
            this.smartLabel4.Size = new System.Drawing.Size(20, 15);
            this.smartLabel4.TabIndex = 619;
            this.smartLabel4.Text = "L1";
            this.smartLabel4.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel4.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel4.Wordwrap = false;
            // 
            // smartLabel2
            // 
            this.smartLabel2.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.smartLabel2.BackPictureBox = null;
            this.smartLabel2.BackPictureBox1 = null;
            this.smartLabel2.BackPictureBox2 = null;
            this.smartLabel2.BorderColor = System.Drawing.Color.Black;
            this.smartLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel2.ForeColor = System.Drawing.Color.White;
            this.smartLabel2.InitVisible = true;
            this.smartLabel2.LineSpacing = 0F;
            this.smartLabel2.Location = new System.Drawing.Point(265, 4);
            this.smartLabel2.Name = "smartLabel2";
            this.smartLabel2.Size = new System.Drawing.Size(20, 15);
            this.smartLabel2.TabIndex = 618;
            this.smartLabel2.Text = "L2";
            this.smartLabel2.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel2.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel2.Wordwrap = false;
            // 
            // smartLabel1
            // 
            this.smartLabel1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.smartLabel1.BackPictureBox = null;
            this.smartLabel1.BackPictureBox1 = null;
            this.smartLabel1.BackPictureBox2 = null;
            this.smartLabel1.BorderColor = System.Drawing.Color.Black;
            this.smartLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smartLabel1.ForeColor = System.Drawing.Color.White;
            this.smartLabel1.InitVisible = true;
            this.smartLabel1.LineSpacing = 0F;
            this.smartLabel1.Location = new System.Drawing.Point(237, 4);
            this.smartLabel1.Name = "smartLabel1";
            this.smartLabel1.Size = new System.Drawing.Size(20, 15);
            this.smartLabel1.TabIndex = 617;
            this.smartLabel1.Text = "L1";
            this.smartLabel1.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.smartLabel1.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.smartLabel1.Wordwrap = false;
            // 
            // labelTitleFunction
            // 
            this.labelTitleFunction.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleFunction.BackPictureBox = null;
            this.labelTitleFunction.BackPictureBox1 = null;
            this.labelTitleFunction.BackPictureBox2 = null;
            this.labelTitleFunction.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFunction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFunction.ForeColor = System.Drawing.Color.White;
            this.labelTitleFunction.InitVisible = true;
            this.labelTitleFunction.LineSpacing = 0F;
            this.labelTitleFunction.Location = new System.Drawing.Point(356, 301);
            this.labelTitleFunction.Name = "labelTitleFunction";
            this.labelTitleFunction.Size = new System.Drawing.Size(219, 20);
            this.labelTitleFunction.TabIndex = 597;
            this.labelTitleFunction.Text = "기능설정";
            this.labelTitleFunction.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleFunction.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFunction.Wordwrap = false;
            // 
            // checkBoxL2EquipmentFunction
            // 
            this.checkBoxL2EquipmentFunction.BackPictureBox = null;
            this.checkBoxL2EquipmentFunction.BackPictureBox1 = null;
            this.checkBoxL2EquipmentFunction.BackPictureBox2 = null;
            this.checkBoxL2EquipmentFunction.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2EquipmentFunction.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2EquipmentFunction.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2EquipmentFunction.CheckBoxSymbolSize = 25;
            this.checkBoxL2EquipmentFunction.Checked = false;
            this.checkBoxL2EquipmentFunction.CheckLineWidth = 3;
            this.checkBoxL2EquipmentFunction.ImageCheckBox = null;
            this.checkBoxL2EquipmentFunction.ImageUnCheckBox = null;
            this.checkBoxL2EquipmentFunction.InitVisible = true;
            this.checkBoxL2EquipmentFunction.Location = new System.Drawing.Point(609, 301);
            this.checkBoxL2EquipmentFunction.Name = "checkBoxL2EquipmentFunction";
            this.checkBoxL2EquipmentFunction.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2EquipmentFunction.TabIndex = 596;
            this.checkBoxL2EquipmentFunction.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2EquipmentFunction.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1EquipmentFunction
            // 
            this.checkBoxL1EquipmentFunction.BackPictureBox = null;
            this.checkBoxL1EquipmentFunction.BackPictureBox1 = null;
            this.checkBoxL1EquipmentFunction.BackPictureBox2 = null;
            this.checkBoxL1EquipmentFunction.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1EquipmentFunction.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1EquipmentFunction.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1EquipmentFunction.CheckBoxSymbolSize = 25;
            this.checkBoxL1EquipmentFunction.Checked = false;
            this.checkBoxL1EquipmentFunction.CheckLineWidth = 3;
            this.checkBoxL1EquipmentFunction.ImageCheckBox = null;
            this.checkBoxL1EquipmentFunction.ImageUnCheckBox = null;
            this.checkBoxL1EquipmentFunction.InitVisible = true;
            this.checkBoxL1EquipmentFunction.Location = new System.Drawing.Point(581, 301);
            this.checkBoxL1EquipmentFunction.Name = "checkBoxL1EquipmentFunction";
            this.checkBoxL1EquipmentFunction.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1EquipmentFunction.TabIndex = 595;
            this.checkBoxL1EquipmentFunction.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1EquipmentFunction.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleInitialization
            // 
            this.labelTitleInitialization.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleInitialization.BackPictureBox = null;
            this.labelTitleInitialization.BackPictureBox1 = null;
            this.labelTitleInitialization.BackPictureBox2 = null;
            this.labelTitleInitialization.BorderColor = System.Drawing.Color.Black;
            this.labelTitleInitialization.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleInitialization.ForeColor = System.Drawing.Color.White;
            this.labelTitleInitialization.InitVisible = true;
            this.labelTitleInitialization.LineSpacing = 0F;
            this.labelTitleInitialization.Location = new System.Drawing.Point(356, 277);
            this.labelTitleInitialization.Name = "labelTitleInitialization";
            this.labelTitleInitialization.Size = new System.Drawing.Size(219, 20);
            this.labelTitleInitialization.TabIndex = 594;
            this.labelTitleInitialization.Text = "공장초기화";
            this.labelTitleInitialization.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleInitialization.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleInitialization.Wordwrap = false;
            // 
            // checkBoxL2EquipmentInitialization
            // 
            this.checkBoxL2EquipmentInitialization.BackPictureBox = null;
            this.checkBoxL2EquipmentInitialization.BackPictureBox1 = null;
            this.checkBoxL2EquipmentInitialization.BackPictureBox2 = null;
            this.checkBoxL2EquipmentInitialization.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2EquipmentInitialization.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2EquipmentInitialization.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2EquipmentInitialization.CheckBoxSymbolSize = 25;
            this.checkBoxL2EquipmentInitialization.Checked = false;
            this.checkBoxL2EquipmentInitialization.CheckLineWidth = 3;
            this.checkBoxL2EquipmentInitialization.ImageCheckBox = null;
            this.checkBoxL2EquipmentInitialization.ImageUnCheckBox = null;
            this.checkBoxL2EquipmentInitialization.InitVisible = true;
            this.checkBoxL2EquipmentInitialization.Location = new System.Drawing.Point(609, 277);
            this.checkBoxL2EquipmentInitialization.Name = "checkBoxL2EquipmentInitialization";
            this.checkBoxL2EquipmentInitialization.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2EquipmentInitialization.TabIndex = 593;
            this.checkBoxL2EquipmentInitialization.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2EquipmentInitialization.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1EquipmentInitialization
            // 
            this.checkBoxL1EquipmentInitialization.BackPictureBox = null;
            this.checkBoxL1EquipmentInitialization.BackPictureBox1 = null;
            this.checkBoxL1EquipmentInitialization.BackPictureBox2 = null;
            this.checkBoxL1EquipmentInitialization.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1EquipmentInitialization.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1EquipmentInitialization.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1EquipmentInitialization.CheckBoxSymbolSize = 25;
            this.checkBoxL1EquipmentInitialization.Checked = false;
            this.checkBoxL1EquipmentInitialization.CheckLineWidth = 3;
            this.checkBoxL1EquipmentInitialization.ImageCheckBox = null;
            this.checkBoxL1EquipmentInitialization.ImageUnCheckBox = null;
            this.checkBoxL1EquipmentInitialization.InitVisible = true;
            this.checkBoxL1EquipmentInitialization.Location = new System.Drawing.Point(581, 277);
            this.checkBoxL1EquipmentInitialization.Name = "checkBoxL1EquipmentInitialization";
            this.checkBoxL1EquipmentInitialization.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1EquipmentInitialization.TabIndex = 592;
            this.checkBoxL1EquipmentInitialization.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1EquipmentInitialization.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleUpdate
            // 
            this.labelTitleUpdate.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleUpdate.BackPictureBox = null;
            this.labelTitleUpdate.BackPictureBox1 = null;
            this.labelTitleUpdate.BackPictureBox2 = null;
            this.labelTitleUpdate.BorderColor = System.Drawing.Color.Black;
            this.labelTitleUpdate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleUpdate.ForeColor = System.Drawing.Color.White;
            this.labelTitleUpdate.InitVisible = true;
            this.labelTitleUpdate.LineSpacing = 0F;
            this.labelTitleUpdate.Location = new System.Drawing.Point(356, 253);
            this.labelTitleUpdate.Name = "labelTitleUpdate";
            this.labelTitleUpdate.Size = new System.Drawing.Size(219, 20);
            this.labelTitleUpdate.TabIndex = 591;
            this.labelTitleUpdate.Text = "업데이트";
            this.labelTitleUpdate.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleUpdate.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleUpdate.Wordwrap = false;
            // 
            // checkBoxL2EquipmentUpdate
            // 
            this.checkBoxL2EquipmentUpdate.BackPictureBox = null;
            this.checkBoxL2EquipmentUpdate.BackPictureBox1 = null;
            this.checkBoxL2EquipmentUpdate.BackPictureBox2 = null;
            this.checkBoxL2EquipmentUpdate.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2EquipmentUpdate.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2EquipmentUpdate.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2EquipmentUpdate.CheckBoxSymbolSize = 25;
            this.checkBoxL2EquipmentUpdate.Checked = false;
            this.checkBoxL2EquipmentUpdate.CheckLineWidth = 3;
            this.checkBoxL2EquipmentUpdate.ImageCheckBox = null;
            this.checkBoxL2EquipmentUpdate.ImageUnCheckBox = null;
            this.checkBoxL2EquipmentUpdate.InitVisible = true;
            this.checkBoxL2EquipmentUpdate.Location = new System.Drawing.Point(609, 253);
            this.checkBoxL2EquipmentUpdate.Name = "checkBoxL2EquipmentUpdate";
            this.checkBoxL2EquipmentUpdate.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2EquipmentUpdate.TabIndex = 590;
            this.checkBoxL2EquipmentUpdate.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2EquipmentUpdate.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1EquipmentUpdate
            // 
            this.checkBoxL1EquipmentUpdate.BackPictureBox = null;
            this.checkBoxL1EquipmentUpdate.BackPictureBox1 = null;
            this.checkBoxL1EquipmentUpdate.BackPictureBox2 = null;
            this.checkBoxL1EquipmentUpdate.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1EquipmentUpdate.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1EquipmentUpdate.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1EquipmentUpdate.CheckBoxSymbolSize = 25;
            this.checkBoxL1EquipmentUpdate.Checked = false;
            this.checkBoxL1EquipmentUpdate.CheckLineWidth = 3;
            this.checkBoxL1EquipmentUpdate.ImageCheckBox = null;
            this.checkBoxL1EquipmentUpdate.ImageUnCheckBox = null;
            this.checkBoxL1EquipmentUpdate.InitVisible = true;
            this.checkBoxL1EquipmentUpdate.Location = new System.Drawing.Point(581, 253);
            this.checkBoxL1EquipmentUpdate.Name = "checkBoxL1EquipmentUpdate";
            this.checkBoxL1EquipmentUpdate.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1EquipmentUpdate.TabIndex = 589;
            this.checkBoxL1EquipmentUpdate.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1EquipmentUpdate.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleEquipment
            // 
            this.labelTitleEquipment.BackColor = System.Drawing.Color.FromArgb(81, 159, 198);
            this.labelTitleEquipment.BackPictureBox = null;
            this.labelTitleEquipment.BackPictureBox1 = null;
            this.labelTitleEquipment.BackPictureBox2 = null;
            this.labelTitleEquipment.BorderColor = System.Drawing.Color.Wheat;
            this.labelTitleEquipment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEquipment.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleEquipment.ForeColor = System.Drawing.Color.White;
            this.labelTitleEquipment.InitVisible = true;
            this.labelTitleEquipment.LineSpacing = 0F;
            this.labelTitleEquipment.Location = new System.Drawing.Point(356, 222);
            this.labelTitleEquipment.Name = "labelTitleEquipment";
            this.labelTitleEquipment.Size = new System.Drawing.Size(340, 25);
            this.labelTitleEquipment.TabIndex = 588;
            this.labelTitleEquipment.Text = "장비";
            this.labelTitleEquipment.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleEquipment.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEquipment.Wordwrap = false;
            // 
            // labelTitleExternalOutput
            // 
            this.labelTitleExternalOutput.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleExternalOutput.BackPictureBox = null;
            this.labelTitleExternalOutput.BackPictureBox1 = null;
            this.labelTitleExternalOutput.BackPictureBox2 = null;
            this.labelTitleExternalOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleExternalOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleExternalOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleExternalOutput.InitVisible = true;
            this.labelTitleExternalOutput.LineSpacing = 0F;
            this.labelTitleExternalOutput.Location = new System.Drawing.Point(356, 172);
            this.labelTitleExternalOutput.Name = "labelTitleExternalOutput";
            this.labelTitleExternalOutput.Size = new System.Drawing.Size(219, 20);
            this.labelTitleExternalOutput.TabIndex = 587;
            this.labelTitleExternalOutput.Text = "외부출력";
            this.labelTitleExternalOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleExternalOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleExternalOutput.Wordwrap = false;
            // 
            // checkBoxL2SystemExternalOutput
            // 
            this.checkBoxL2SystemExternalOutput.BackPictureBox = null;
            this.checkBoxL2SystemExternalOutput.BackPictureBox1 = null;
            this.checkBoxL2SystemExternalOutput.BackPictureBox2 = null;
            this.checkBoxL2SystemExternalOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemExternalOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemExternalOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemExternalOutput.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemExternalOutput.Checked = false;
            this.checkBoxL2SystemExternalOutput.CheckLineWidth = 3;
            this.checkBoxL2SystemExternalOutput.ImageCheckBox = null;
            this.checkBoxL2SystemExternalOutput.ImageUnCheckBox = null;
            this.checkBoxL2SystemExternalOutput.InitVisible = true;
            this.checkBoxL2SystemExternalOutput.Location = new System.Drawing.Point(609, 172);
            this.checkBoxL2SystemExternalOutput.Name = "checkBoxL2SystemExternalOutput";
            this.checkBoxL2SystemExternalOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemExternalOutput.TabIndex = 586;
            this.checkBoxL2SystemExternalOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemExternalOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemExternalOutput
            // 
            this.checkBoxL1SystemExternalOutput.BackPictureBox = null;
            this.checkBoxL1SystemExternalOutput.BackPictureBox1 = null;
            this.checkBoxL1SystemExternalOutput.BackPictureBox2 = null;
            this.checkBoxL1SystemExternalOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemExternalOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemExternalOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemExternalOutput.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemExternalOutput.Checked = false;
            this.checkBoxL1SystemExternalOutput.CheckLineWidth = 3;
            this.checkBoxL1SystemExternalOutput.ImageCheckBox = null;
            this.checkBoxL1SystemExternalOutput.ImageUnCheckBox = null;
            this.checkBoxL1SystemExternalOutput.InitVisible = true;
            this.checkBoxL1SystemExternalOutput.Location = new System.Drawing.Point(581, 172);
            this.checkBoxL1SystemExternalOutput.Name = "checkBoxL1SystemExternalOutput";
            this.checkBoxL1SystemExternalOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemExternalOutput.TabIndex = 585;
            this.checkBoxL1SystemExternalOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemExternalOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleIOTest
            // 
            this.labelTitleIOTest.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleIOTest.BackPictureBox = null;
            this.labelTitleIOTest.BackPictureBox1 = null;
            this.labelTitleIOTest.BackPictureBox2 = null;
            this.labelTitleIOTest.BorderColor = System.Drawing.Color.Black;
            this.labelTitleIOTest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleIOTest.ForeColor = System.Drawing.Color.White;
            this.labelTitleIOTest.InitVisible = true;
            this.labelTitleIOTest.LineSpacing = 0F;
            this.labelTitleIOTest.Location = new System.Drawing.Point(356, 148);
            this.labelTitleIOTest.Name = "labelTitleIOTest";
            this.labelTitleIOTest.Size = new System.Drawing.Size(219, 20);
            this.labelTitleIOTest.TabIndex = 584;
            this.labelTitleIOTest.Text = "I/O테스트";
            this.labelTitleIOTest.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleIOTest.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleIOTest.Wordwrap = false;
            // 
            // checkBoxL2SystemIOTest
            // 
            this.checkBoxL2SystemIOTest.BackPictureBox = null;
            this.checkBoxL2SystemIOTest.BackPictureBox1 = null;
            this.checkBoxL2SystemIOTest.BackPictureBox2 = null;
            this.checkBoxL2SystemIOTest.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemIOTest.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemIOTest.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemIOTest.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemIOTest.Checked = false;
            this.checkBoxL2SystemIOTest.CheckLineWidth = 3;
            this.checkBoxL2SystemIOTest.ImageCheckBox = null;
            this.checkBoxL2SystemIOTest.ImageUnCheckBox = null;
            this.checkBoxL2SystemIOTest.InitVisible = true;
            this.checkBoxL2SystemIOTest.Location = new System.Drawing.Point(609, 148);
            this.checkBoxL2SystemIOTest.Name = "checkBoxL2SystemIOTest";
            this.checkBoxL2SystemIOTest.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemIOTest.TabIndex = 583;
            this.checkBoxL2SystemIOTest.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemIOTest.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemIOTest
            // 
            this.checkBoxL1SystemIOTest.BackPictureBox = null;
            this.checkBoxL1SystemIOTest.BackPictureBox1 = null;
            this.checkBoxL1SystemIOTest.BackPictureBox2 = null;
            this.checkBoxL1SystemIOTest.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemIOTest.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemIOTest.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemIOTest.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemIOTest.Checked = false;
            this.checkBoxL1SystemIOTest.CheckLineWidth = 3;
            this.checkBoxL1SystemIOTest.ImageCheckBox = null;
            this.checkBoxL1SystemIOTest.ImageUnCheckBox = null;
            this.checkBoxL1SystemIOTest.InitVisible = true;
            this.checkBoxL1SystemIOTest.Location = new System.Drawing.Point(581, 148);
            this.checkBoxL1SystemIOTest.Name = "checkBoxL1SystemIOTest";
            this.checkBoxL1SystemIOTest.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemIOTest.TabIndex = 582;
            this.checkBoxL1SystemIOTest.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemIOTest.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleAutoZero
            // 
            this.labelTitleAutoZero.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleAutoZero.BackPictureBox = null;
            this.labelTitleAutoZero.BackPictureBox1 = null;
            this.labelTitleAutoZero.BackPictureBox2 = null;
            this.labelTitleAutoZero.BorderColor = System.Drawing.Color.Black;
            this.labelTitleAutoZero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleAutoZero.ForeColor = System.Drawing.Color.White;
            this.labelTitleAutoZero.InitVisible = true;
            this.labelTitleAutoZero.LineSpacing = 0F;
            this.labelTitleAutoZero.Location = new System.Drawing.Point(356, 124);
            this.labelTitleAutoZero.Name = "labelTitleAutoZero";
            this.labelTitleAutoZero.Size = new System.Drawing.Size(219, 20);
            this.labelTitleAutoZero.TabIndex = 581;
            this.labelTitleAutoZero.Text = "자동영점";
            this.labelTitleAutoZero.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleAutoZero.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleAutoZero.Wordwrap = false;
            // 
            // checkBoxL2SystemAutoZero
            // 
            this.checkBoxL2SystemAutoZero.BackPictureBox = null;
            this.checkBoxL2SystemAutoZero.BackPictureBox1 = null;
            this.checkBoxL2SystemAutoZero.BackPictureBox2 = null;
            this.checkBoxL2SystemAutoZero.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemAutoZero.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemAutoZero.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemAutoZero.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemAutoZero.Checked = false;
            this.checkBoxL2SystemAutoZero.CheckLineWidth = 3;
            this.checkBoxL2SystemAutoZero.ImageCheckBox = null;
            this.checkBoxL2SystemAutoZero.ImageUnCheckBox = null;
            this.checkBoxL2SystemAutoZero.InitVisible = true;
            this.checkBoxL2SystemAutoZero.Location = new System.Drawing.Point(609, 124);
            this.checkBoxL2SystemAutoZero.Name = "checkBoxL2SystemAutoZero";
            this.checkBoxL2SystemAutoZero.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemAutoZero.TabIndex = 580;
            this.checkBoxL2SystemAutoZero.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemAutoZero.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemAutoZero
            // 
            this.checkBoxL1SystemAutoZero.BackPictureBox = null;
            this.checkBoxL1SystemAutoZero.BackPictureBox1 = null;
            this.checkBoxL1SystemAutoZero.BackPictureBox2 = null;
            this.checkBoxL1SystemAutoZero.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemAutoZero.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemAutoZero.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemAutoZero.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemAutoZero.Checked = false;
            this.checkBoxL1SystemAutoZero.CheckLineWidth = 3;
            this.checkBoxL1SystemAutoZero.ImageCheckBox = null;
            this.checkBoxL1SystemAutoZero.ImageUnCheckBox = null;
            this.checkBoxL1SystemAutoZero.InitVisible = true;
            this.checkBoxL1SystemAutoZero.Location = new System.Drawing.Point(581, 124);
            this.checkBoxL1SystemAutoZero.Name = "checkBoxL1SystemAutoZero";
            this.checkBoxL1SystemAutoZero.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemAutoZero.TabIndex = 579;
            this.checkBoxL1SystemAutoZero.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemAutoZero.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleSorter
            // 
            this.labelTitleSorter.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleSorter.BackPictureBox = null;
            this.labelTitleSorter.BackPictureBox1 = null;
            this.labelTitleSorter.BackPictureBox2 = null;
            this.labelTitleSorter.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSorter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSorter.ForeColor = System.Drawing.Color.White;
            this.labelTitleSorter.InitVisible = true;
            this.labelTitleSorter.LineSpacing = 0F;
            this.labelTitleSorter.Location = new System.Drawing.Point(356, 100);
            this.labelTitleSorter.Name = "labelTitleSorter";
            this.labelTitleSorter.Size = new System.Drawing.Size(219, 20);
            this.labelTitleSorter.TabIndex = 578;
            this.labelTitleSorter.Text = "선별기설정";
            this.labelTitleSorter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleSorter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleSorter.Wordwrap = false;
            // 
            // checkBoxL2SystemSorter
            // 
            this.checkBoxL2SystemSorter.BackPictureBox = null;
            this.checkBoxL2SystemSorter.BackPictureBox1 = null;
            this.checkBoxL2SystemSorter.BackPictureBox2 = null;
            this.checkBoxL2SystemSorter.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemSorter.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemSorter.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemSorter.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemSorter.Checked = false;
            this.checkBoxL2SystemSorter.CheckLineWidth = 3;
            this.checkBoxL2SystemSorter.ImageCheckBox = null;
            this.checkBoxL2SystemSorter.ImageUnCheckBox = null;
            this.checkBoxL2SystemSorter.InitVisible = true;
            this.checkBoxL2SystemSorter.Location = new System.Drawing.Point(609, 100);
            this.checkBoxL2SystemSorter.Name = "checkBoxL2SystemSorter";
            this.checkBoxL2SystemSorter.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemSorter.TabIndex = 577;
            this.checkBoxL2SystemSorter.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemSorter.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemSorter
            // 
            this.checkBoxL1SystemSorter.BackPictureBox = null;
            this.checkBoxL1SystemSorter.BackPictureBox1 = null;
            this.checkBoxL1SystemSorter.BackPictureBox2 = null;
            this.checkBoxL1SystemSorter.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemSorter.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemSorter.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemSorter.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemSorter.Checked = false;
            this.checkBoxL1SystemSorter.CheckLineWidth = 3;
            this.checkBoxL1SystemSorter.ImageCheckBox = null;
            this.checkBoxL1SystemSorter.ImageUnCheckBox = null;
            this.checkBoxL1SystemSorter.InitVisible = true;
            this.checkBoxL1SystemSorter.Location = new System.Drawing.Point(581, 100);
            this.checkBoxL1SystemSorter.Name = "checkBoxL1SystemSorter";
            this.checkBoxL1SystemSorter.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemSorter.TabIndex = 576;
            this.checkBoxL1SystemSorter.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemSorter.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleJudgment
            // 
            this.labelTitleJudgment.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleJudgment.BackPictureBox = null;
            this.labelTitleJudgment.BackPictureBox1 = null;
            this.labelTitleJudgment.BackPictureBox2 = null;
            this.labelTitleJudgment.BorderColor = System.Drawing.Color.Black;
            this.labelTitleJudgment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleJudgment.ForeColor = System.Drawing.Color.White;
            this.labelTitleJudgment.InitVisible = true;
            this.labelTitleJudgment.LineSpacing = 0F;
            this.labelTitleJudgment.Location = new System.Drawing.Point(356, 76);
            this.labelTitleJudgment.Name = "labelTitleJudgment";
            this.labelTitleJudgment.Size = new System.Drawing.Size(219, 20);
            this.labelTitleJudgment.TabIndex = 575;
            this.labelTitleJudgment.Text = "판정설정";
            this.labelTitleJudgment.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleJudgment.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleJudgment.Wordwrap = false;
            // 
            // checkBoxL2SystemJudgment
            // 
            this.checkBoxL2SystemJudgment.BackPictureBox = null;
            this.checkBoxL2SystemJudgment.BackPictureBox1 = null;
            this.checkBoxL2SystemJudgment.BackPictureBox2 = null;
            this.checkBoxL2SystemJudgment.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemJudgment.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemJudgment.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemJudgment.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemJudgment.Checked = false;
            this.checkBoxL2SystemJudgment.CheckLineWidth = 3;
            this.checkBoxL2SystemJudgment.ImageCheckBox = null;
            this.checkBoxL2SystemJudgment.ImageUnCheckBox = null;
            this.checkBoxL2SystemJudgment.InitVisible = true;
            this.checkBoxL2SystemJudgment.Location = new System.Drawing.Point(609, 76);
            this.checkBoxL2SystemJudgment.Name = "checkBoxL2SystemJudgment";
            this.checkBoxL2SystemJudgment.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemJudgment.TabIndex = 574;
            this.checkBoxL2SystemJudgment.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemJudgment.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemJudgment
            // 
            this.checkBoxL1SystemJudgment.BackPictureBox = null;
            this.checkBoxL1SystemJudgment.BackPictureBox1 = null;
            this.checkBoxL1SystemJudgment.BackPictureBox2 = null;
            this.checkBoxL1SystemJudgment.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemJudgment.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemJudgment.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemJudgment.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemJudgment.Checked = false;
            this.checkBoxL1SystemJudgment.CheckLineWidth = 3;
            this.checkBoxL1SystemJudgment.ImageCheckBox = null;
            this.checkBoxL1SystemJudgment.ImageUnCheckBox = null;
            this.checkBoxL1SystemJudgment.InitVisible = true;
            this.checkBoxL1SystemJudgment.Location = new System.Drawing.Point(581, 76);
            this.checkBoxL1SystemJudgment.Name = "checkBoxL1SystemJudgment";
            this.checkBoxL1SystemJudgment.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemJudgment.TabIndex = 573;
            this.checkBoxL1SystemJudgment.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemJudgment.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleCalibration
            // 
            this.labelTitleCalibration.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleCalibration.BackPictureBox = null;
            this.labelTitleCalibration.BackPictureBox1 = null;
            this.labelTitleCalibration.BackPictureBox2 = null;
            this.labelTitleCalibration.BorderColor = System.Drawing.Color.Black;
            this.labelTitleCalibration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleCalibration.ForeColor = System.Drawing.Color.White;
            this.labelTitleCalibration.InitVisible = true;
            this.labelTitleCalibration.LineSpacing = 0F;
            this.labelTitleCalibration.Location = new System.Drawing.Point(356, 52);
            this.labelTitleCalibration.Name = "labelTitleCalibration";
            this.labelTitleCalibration.Size = new System.Drawing.Size(219, 20);
            this.labelTitleCalibration.TabIndex = 572;
            this.labelTitleCalibration.Text = "중량조정";
            this.labelTitleCalibration.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleCalibration.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleCalibration.Wordwrap = false;
            // 
            // checkBoxL2SystemCalibration
            // 
            this.checkBoxL2SystemCalibration.BackPictureBox = null;
            this.checkBoxL2SystemCalibration.BackPictureBox1 = null;
            this.checkBoxL2SystemCalibration.BackPictureBox2 = null;
            this.checkBoxL2SystemCalibration.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2SystemCalibration.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2SystemCalibration.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2SystemCalibration.CheckBoxSymbolSize = 25;
            this.checkBoxL2SystemCalibration.Checked = false;
            this.checkBoxL2SystemCalibration.CheckLineWidth = 3;
            this.checkBoxL2SystemCalibration.ImageCheckBox = null;
            this.checkBoxL2SystemCalibration.ImageUnCheckBox = null;
            this.checkBoxL2SystemCalibration.InitVisible = true;
            this.checkBoxL2SystemCalibration.Location = new System.Drawing.Point(609, 52);
            this.checkBoxL2SystemCalibration.Name = "checkBoxL2SystemCalibration";
            this.checkBoxL2SystemCalibration.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2SystemCalibration.TabIndex = 571;
            this.checkBoxL2SystemCalibration.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2SystemCalibration.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1SystemCalibration
            // 
            this.checkBoxL1SystemCalibration.BackPictureBox = null;
            this.checkBoxL1SystemCalibration.BackPictureBox1 = null;
            this.checkBoxL1SystemCalibration.BackPictureBox2 = null;
            this.checkBoxL1SystemCalibration.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1SystemCalibration.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1SystemCalibration.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1SystemCalibration.CheckBoxSymbolSize = 25;
            this.checkBoxL1SystemCalibration.Checked = false;
            this.checkBoxL1SystemCalibration.CheckLineWidth = 3;
            this.checkBoxL1SystemCalibration.ImageCheckBox = null;
            this.checkBoxL1SystemCalibration.ImageUnCheckBox = null;
            this.checkBoxL1SystemCalibration.InitVisible = true;
            this.checkBoxL1SystemCalibration.Location = new System.Drawing.Point(581, 52);
            this.checkBoxL1SystemCalibration.Name = "checkBoxL1SystemCalibration";
            this.checkBoxL1SystemCalibration.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1SystemCalibration.TabIndex = 570;
            this.checkBoxL1SystemCalibration.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1SystemCalibration.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleOptionBoard
            // 
            this.labelTitleOptionBoard.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleOptionBoard.BackPictureBox = null;
            this.labelTitleOptionBoard.BackPictureBox1 = null;
            this.labelTitleOptionBoard.BackPictureBox2 = null;
            this.labelTitleOptionBoard.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOptionBoard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOptionBoard.ForeColor = System.Drawing.Color.White;
            this.labelTitleOptionBoard.InitVisible = true;
            this.labelTitleOptionBoard.LineSpacing = 0F;
            this.labelTitleOptionBoard.Location = new System.Drawing.Point(12, 382);
            this.labelTitleOptionBoard.Name = "labelTitleOptionBoard";
            this.labelTitleOptionBoard.Size = new System.Drawing.Size(219, 20);
            this.labelTitleOptionBoard.TabIndex = 569;
            this.labelTitleOptionBoard.Text = "옵션보드(옵션 사용 시)";
            this.labelTitleOptionBoard.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleOptionBoard.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleOptionBoard.Wordwrap = false;
            // 
            // checkBoxL2ConfigOptionBoard
            // 
            this.checkBoxL2ConfigOptionBoard.BackPictureBox = null;
            this.checkBoxL2ConfigOptionBoard.BackPictureBox1 = null;
            this.checkBoxL2ConfigOptionBoard.BackPictureBox2 = null;
            this.checkBoxL2ConfigOptionBoard.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2ConfigOptionBoard.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2ConfigOptionBoard.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2ConfigOptionBoard.CheckBoxSymbolSize = 25;
            this.checkBoxL2ConfigOptionBoard.Checked = false;
            this.checkBoxL2ConfigOptionBoard.CheckLineWidth = 3;
            this.checkBoxL2ConfigOptionBoard.ImageCheckBox = null;
            this.checkBoxL2ConfigOptionBoard.ImageUnCheckBox = null;
            this.checkBoxL2ConfigOptionBoard.InitVisible = true;
            this.checkBoxL2ConfigOptionBoard.Location = new System.Drawing.Point(265, 382);
            this.checkBoxL2ConfigOptionBoard.Name = "checkBoxL2ConfigOptionBoard";
            this.checkBoxL2ConfigOptionBoard.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2ConfigOptionBoard.TabIndex = 568;
            this.checkBoxL2ConfigOptionBoard.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2ConfigOptionBoard.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1ConfigOptionBoard
            // 
            this.checkBoxL1ConfigOptionBoard.BackPictureBox = null;
            this.checkBoxL1ConfigOptionBoard.BackPictureBox1 = null;
            this.checkBoxL1ConfigOptionBoard.BackPictureBox2 = null;
            this.checkBoxL1ConfigOptionBoard.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1ConfigOptionBoard.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1ConfigOptionBoard.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1ConfigOptionBoard.CheckBoxSymbolSize = 25;
            this.checkBoxL1ConfigOptionBoard.Checked = false;
            this.checkBoxL1ConfigOptionBoard.CheckLineWidth = 3;
            this.checkBoxL1ConfigOptionBoard.ImageCheckBox = null;
            this.checkBoxL1ConfigOptionBoard.ImageUnCheckBox = null;
            this.checkBoxL1ConfigOptionBoard.InitVisible = true;
            this.checkBoxL1ConfigOptionBoard.Location = new System.Drawing.Point(237, 382);
            this.checkBoxL1ConfigOptionBoard.Name = "checkBoxL1ConfigOptionBoard";
            this.checkBoxL1ConfigOptionBoard.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1ConfigOptionBoard.TabIndex = 567;
            this.checkBoxL1ConfigOptionBoard.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1ConfigOptionBoard.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleCountingOutput
            // 
            this.labelTitleCountingOutput.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleCountingOutput.BackPictureBox = null;
            this.labelTitleCountingOutput.BackPictureBox1 = null;
            this.labelTitleCountingOutput.BackPictureBox2 = null;
            this.labelTitleCountingOutput.BorderColor = System.Drawing.Color.Black;
            this.labelTitleCountingOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleCountingOutput.ForeColor = System.Drawing.Color.White;
            this.labelTitleCountingOutput.InitVisible = true;
            this.labelTitleCountingOutput.LineSpacing = 0F;
            this.labelTitleCountingOutput.Location = new System.Drawing.Point(12, 358);
            this.labelTitleCountingOutput.Name = "labelTitleCountingOutput";
            this.labelTitleCountingOutput.Size = new System.Drawing.Size(219, 20);
            this.labelTitleCountingOutput.TabIndex = 566;
            this.labelTitleCountingOutput.Text = "카운터출력";
            this.labelTitleCountingOutput.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleCountingOutput.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleCountingOutput.Wordwrap = false;
            // 
            // checkBoxL2ConfigCountingOutput
            // 
            this.checkBoxL2ConfigCountingOutput.BackPictureBox = null;
            this.checkBoxL2ConfigCountingOutput.BackPictureBox1 = null;
            this.checkBoxL2ConfigCountingOutput.BackPictureBox2 = null;
            this.checkBoxL2ConfigCountingOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL2ConfigCountingOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL2ConfigCountingOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL2ConfigCountingOutput.CheckBoxSymbolSize = 25;
            this.checkBoxL2ConfigCountingOutput.Checked = false;
            this.checkBoxL2ConfigCountingOutput.CheckLineWidth = 3;
            this.checkBoxL2ConfigCountingOutput.ImageCheckBox = null;
            this.checkBoxL2ConfigCountingOutput.ImageUnCheckBox = null;
            this.checkBoxL2ConfigCountingOutput.InitVisible = true;
            this.checkBoxL2ConfigCountingOutput.Location = new System.Drawing.Point(265, 358);
            this.checkBoxL2ConfigCountingOutput.Name = "checkBoxL2ConfigCountingOutput";
            this.checkBoxL2ConfigCountingOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL2ConfigCountingOutput.TabIndex = 565;
            this.checkBoxL2ConfigCountingOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL2ConfigCountingOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // checkBoxL1ConfigCountingOutput
            // 
            this.checkBoxL1ConfigCountingOutput.BackPictureBox = null;
            this.checkBoxL1ConfigCountingOutput.BackPictureBox1 = null;
            this.checkBoxL1ConfigCountingOutput.BackPictureBox2 = null;
            this.checkBoxL1ConfigCountingOutput.CheckBoxBackColor = System.Drawing.Color.White;
            this.checkBoxL1ConfigCountingOutput.CheckBoxCheckColor = System.Drawing.Color.Green;
            this.checkBoxL1ConfigCountingOutput.CheckBoxForeColor = System.Drawing.Color.Black;
            this.checkBoxL1ConfigCountingOutput.CheckBoxSymbolSize = 25;
            this.checkBoxL1ConfigCountingOutput.Checked = false;
            this.checkBoxL1ConfigCountingOutput.CheckLineWidth = 3;
            this.checkBoxL1ConfigCountingOutput.ImageCheckBox = null;
            this.checkBoxL1ConfigCountingOutput.ImageUnCheckBox = null;
            this.checkBoxL1ConfigCountingOutput.InitVisible = true;
            this.checkBoxL1ConfigCountingOutput.Location = new System.Drawing.Point(237, 358);
            this.checkBoxL1ConfigCountingOutput.Name = "checkBoxL1ConfigCountingOutput";
            this.checkBoxL1ConfigCountingOutput.Size = new System.Drawing.Size(20, 20);
            this.checkBoxL1ConfigCountingOutput.TabIndex = 564;
            this.checkBoxL1ConfigCountingOutput.TextVAlign = SmartX.SmartCheckBox.TextVerAlign.Middle;
            this.checkBoxL1ConfigCountingOutput.Click += new System.EventHandler(this.checkBox_Click);
            // 
            // labelTitleEthernet
            // 
            this.labelTitleEthernet.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labelTitleEthernet.BackPictureBox = null;
            this.labelTitleEthernet.BackPictureBox1 = null;
            this.labelTitleEthernet.BackPictureBox2 = null;
            this.labelTitleEthernet.BorderColor = System.Drawing.Color.Black;
            this.labelTitleEthernet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEthernet.ForeColor = System.Drawing.Color.White;
            this.labelTitleEthernet.InitVisible = true;
            this.labelTitleEthernet.LineSpacing = 0F;
            this.labelTitleEthernet.Location = new System.Drawing.Point(12, 334);
            this.labelTitleEthernet.Name = "labelTitleEthernet";
            this.labelTitleEthernet.Size = new System.Drawing.Size(219, 20);
            this.labelTitleEthernet.TabIndex = 563;
            this.labelTitleEthernet.Text = "이더넷통신";
            this.labelTitleEthernet.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelTitleEthernet.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEthernet.Wordwrap = false;
            // 
            // checkBoxL2ConfigEthernet
            // 
            this.checkBoxL2ConfigEthernet.BackPictureBox = null;
            this.checkBoxL2ConfigEthernet.BackPictureBox1 = null;
        }
    }
}
