/*
 * A statistics panel that lays out a grid of labels over one background image. For the over, pass
 * and under rows it shows the configured range, the count, the summed weight and the average, and
 * below them the NG, other-NG and total counts. The constructor builds the layout, stores the
 * owning form, translates the column titles and appends the unit suffix. Later updates arrive
 * through UpdateCurrentProductDisplay, UpdateStartWeightDisplay, Clear and DisplayRefresh, which
 * all lead into SetProduct (range column) and SetCount (counts, sums, averages). All settings and
 * current data are read through ParentForm.ParentForm.
 */
#region "Controls.ControlMainDataStatistics"
#region "Imports"
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
#endregion


namespace ITC81DB.Controls
{
	/// <summary>
	/// Grid geometry set in InitializeComponent: rows at y=55 (over), 91 (pass), 127 (under),
	/// columns at x=87 (range), 242 (count), 397 (sum), 552 (average), with titles at y=17 and the
	/// NG/other-NG/total line at y=175.
	/// </summary>
	public class ControlMainDataStatistics : System.Windows.Forms.UserControl
	{

		//UserControl은 Dispose를 재정의하여 구성 요소 목록을 정리합니다.
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call, so the component container is
			// released only then; the base class is disposed in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Windows Form 디자이너에 필요합니다.
		private System.ComponentModel.IContainer components;
		private SmartLabel labelPassCount;

		private SmartLabel labelUnderCount;
		private SmartLabel labelPassAverage;
		private SmartLabel labelPassSumWeight;
		private SmartLabel labelOverCount;
		private SmartLabel labelExNgCount;
		private SmartLabel labelUnderAverage;
		private SmartLabel labelUnderSumWeight;
		private SmartLabel labelTotalCount;
		private SmartLabel labelOverAverage;
		private SmartLabel labelOverSumWeight;
		private SmartLabel labelPassRange;
		private SmartLabel labelUnderRange;
		private SmartLabel labelOverRange;
		private SmartLabel labelNgCount;
		/// <summary>
		/// Every label uses this picture as its BackPictureBox, and it is added to Controls last so
		/// it sits behind all labels in the z-order.
		/// </summary>
		private PictureBox pictureBox1;
		private SmartLabel labelTitleWeight;
		private SmartLabel labelTitleCount;
		private SmartLabel labelTitleSumWeight;
		private SmartLabel labelTitleAverage;
		private SmartLabel labelTitleNG;
		private SmartLabel labelTitleExNG;
		private SmartLabel labelTitleTotalCount;

		//참고: 다음 프로시저는 Windows Form 디자이너에 필요합니다.
		//Windows Form 디자이너를 사용하여 수정하십시오. 
		//코드 편집기를 사용하여 수정하지 마십시오.
		[System.Diagnostics.DebuggerNonUserCode()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMainDataStatistics));
			this.labelPassCount = new SmartLabel();
			this.pictureBox1 = new PictureBox();
			this.labelUnderCount = new SmartLabel();
			this.labelPassAverage = new SmartLabel();
			this.labelPassSumWeight = new SmartLabel();
			this.labelOverCount = new SmartLabel();
			this.labelExNgCount = new SmartLabel();
			this.labelUnderAverage = new SmartLabel();
			this.labelUnderSumWeight = new SmartLabel();
			this.labelTotalCount = new SmartLabel();
			this.labelOverAverage = new SmartLabel();
			this.labelOverSumWeight = new SmartLabel();
			this.labelPassRange = new SmartLabel();
			this.labelUnderRange = new SmartLabel();
			this.labelOverRange = new SmartLabel();
			this.labelNgCount = new SmartLabel();
			this.labelTitleWeight = new SmartLabel();
			this.labelTitleCount = new SmartLabel();
			this.labelTitleSumWeight = new SmartLabel();
			this.labelTitleAverage = new SmartLabel();
			this.labelTitleNG = new SmartLabel();
			this.labelTitleExNG = new SmartLabel();
			this.labelTitleTotalCount = new SmartLabel();
			this.SuspendLayout();
			//
			//labelPassCount
			//
			this.labelPassCount.BackPictureBox = pictureBox1;
			this.labelPassCount.BackPictureBox1 = null;
			this.labelPassCount.BackPictureBox2 = null;
			this.labelPassCount.BorderColor = Color.Black;
			this.labelPassCount.BorderStyle = BorderStyle.None;
			this.labelPassCount.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelPassCount.ForeColor = Color.White;
			this.labelPassCount.InitVisible = true;
			this.labelPassCount.LineSpacing = 0f;
			this.labelPassCount.Location = new Point(242, 91);
			this.labelPassCount.Name = "labelPassCount";
			this.labelPassCount.Size = new Size(140, 30);
			this.labelPassCount.TabIndex = 29;
			this.labelPassCount.Text = "상한";
			this.labelPassCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelPassCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelPassCount.Wordwrap = false;
			//
			//pictureBox1
			//
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(710, 220);
			//
			//labelUnderCount
			//
			this.labelUnderCount.BackPictureBox = pictureBox1;
			this.labelUnderCount.BackPictureBox1 = null;
			this.labelUnderCount.BackPictureBox2 = null;
			this.labelUnderCount.BorderColor = Color.Black;
			this.labelUnderCount.BorderStyle = BorderStyle.None;
			this.labelUnderCount.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelUnderCount.ForeColor = Color.White;
			this.labelUnderCount.InitVisible = true;
			this.labelUnderCount.LineSpacing = 0f;
			this.labelUnderCount.Location = new Point(242, 127);
			this.labelUnderCount.Name = "labelUnderCount";
			this.labelUnderCount.Size = new Size(140, 30);
			this.labelUnderCount.TabIndex = 30;
			this.labelUnderCount.Text = "상한";
			this.labelUnderCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelUnderCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelUnderCount.Wordwrap = false;
			//
			//labelPassAverage
			//
			this.labelPassAverage.BackPictureBox = pictureBox1;
			this.labelPassAverage.BackPictureBox1 = null;
			this.labelPassAverage.BackPictureBox2 = null;
			this.labelPassAverage.BorderColor = Color.Black;
			this.labelPassAverage.BorderStyle = BorderStyle.None;
			this.labelPassAverage.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelPassAverage.ForeColor = Color.White;
			this.labelPassAverage.InitVisible = true;
			this.labelPassAverage.LineSpacing = 0f;
			this.labelPassAverage.Location = new Point(552, 91);
			this.labelPassAverage.Name = "labelPassAverage";
			this.labelPassAverage.Size = new Size(140, 30);
			this.labelPassAverage.TabIndex = 23;
			this.labelPassAverage.Text = "상한";
			this.labelPassAverage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelPassAverage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelPassAverage.Wordwrap = false;
			//
			//labelPassSumWeight
			//
			this.labelPassSumWeight.BackPictureBox = pictureBox1;
			this.labelPassSumWeight.BackPictureBox1 = null;
			this.labelPassSumWeight.BackPictureBox2 = null;
			this.labelPassSumWeight.BorderColor = Color.Black;
			this.labelPassSumWeight.BorderStyle = BorderStyle.None;
			this.labelPassSumWeight.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelPassSumWeight.ForeColor = Color.White;
			this.labelPassSumWeight.InitVisible = true;
			this.labelPassSumWeight.LineSpacing = 0f;
			this.labelPassSumWeight.Location = new Point(397, 91);
			this.labelPassSumWeight.Name = "labelPassSumWeight";
			this.labelPassSumWeight.Size = new Size(140, 30);
			this.labelPassSumWeight.TabIndex = 22;
			this.labelPassSumWeight.Text = "상한";
			this.labelPassSumWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelPassSumWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelPassSumWeight.Wordwrap = false;
			//
			//labelOverCount
			//
			this.labelOverCount.BackPictureBox = pictureBox1;
			this.labelOverCount.BackPictureBox1 = null;
			this.labelOverCount.BackPictureBox2 = null;
			this.labelOverCount.BorderColor = Color.Black;
			this.labelOverCount.BorderStyle = BorderStyle.None;
			this.labelOverCount.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelOverCount.ForeColor = Color.White;
			this.labelOverCount.InitVisible = true;
			this.labelOverCount.LineSpacing = 0f;
			this.labelOverCount.Location = new Point(242, 55);
			this.labelOverCount.Name = "labelOverCount";
			this.labelOverCount.Size = new Size(140, 30);
			this.labelOverCount.TabIndex = 31;
			this.labelOverCount.Text = "상한";
			this.labelOverCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelOverCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelOverCount.Wordwrap = false;
			//
			//labelExNgCount
			//
			this.labelExNgCount.BackPictureBox = pictureBox1;
			this.labelExNgCount.BackPictureBox1 = null;
			this.labelExNgCount.BackPictureBox2 = null;
			this.labelExNgCount.BorderColor = Color.Black;
			this.labelExNgCount.BorderStyle = BorderStyle.None;
			this.labelExNgCount.Font = new Font("Arial", 14, FontStyle.Bold);
			this.labelExNgCount.ForeColor = Color.White;
			this.labelExNgCount.InitVisible = true;
			this.labelExNgCount.LineSpacing = 0f;
			this.labelExNgCount.Location = new Point(347, 175);
			this.labelExNgCount.Name = "labelExNgCount";
			this.labelExNgCount.Size = new Size(110, 30);
			this.labelExNgCount.TabIndex = 26;
			this.labelExNgCount.Text = "234567890";
			this.labelExNgCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelExNgCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelExNgCount.Wordwrap = false;
			//
			//labelUnderAverage
			//
			this.labelUnderAverage.BackPictureBox = pictureBox1;
			this.labelUnderAverage.BackPictureBox1 = null;
			this.labelUnderAverage.BackPictureBox2 = null;
			this.labelUnderAverage.BorderColor = Color.Black;
			this.labelUnderAverage.BorderStyle = BorderStyle.None;
			this.labelUnderAverage.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelUnderAverage.ForeColor = Color.White;
			this.labelUnderAverage.InitVisible = true;
			this.labelUnderAverage.LineSpacing = 0f;
			this.labelUnderAverage.Location = new Point(552, 127);
			this.labelUnderAverage.Name = "labelUnderAverage";
			this.labelUnderAverage.Size = new Size(140, 30);
			this.labelUnderAverage.TabIndex = 27;
			this.labelUnderAverage.Text = "상한";
			this.labelUnderAverage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelUnderAverage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelUnderAverage.Wordwrap = false;
			//
			//labelUnderSumWeight
			//
			this.labelUnderSumWeight.BackPictureBox = pictureBox1;
			this.labelUnderSumWeight.BackPictureBox1 = null;
			this.labelUnderSumWeight.BackPictureBox2 = null;
			this.labelUnderSumWeight.BorderColor = Color.Black;
			this.labelUnderSumWeight.BorderStyle = BorderStyle.None;
			this.labelUnderSumWeight.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelUnderSumWeight.ForeColor = Color.White;
			this.labelUnderSumWeight.InitVisible = true;
			this.labelUnderSumWeight.LineSpacing = 0f;
			this.labelUnderSumWeight.Location = new Point(397, 127);
			this.labelUnderSumWeight.Name = "labelUnderSumWeight";
			this.labelUnderSumWeight.Size = new Size(140, 30);
			this.labelUnderSumWeight.TabIndex = 25;
			this.labelUnderSumWeight.Text = "상한";
			this.labelUnderSumWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelUnderSumWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelUnderSumWeight.Wordwrap = false;
			//
			//labelTotalCount
			//
			this.labelTotalCount.BackPictureBox = pictureBox1;
			this.labelTotalCount.BackPictureBox1 = null;
			this.labelTotalCount.BackPictureBox2 = null;
			this.labelTotalCount.BorderColor = Color.Black;
			this.labelTotalCount.BorderStyle = BorderStyle.None;
			this.labelTotalCount.Font = new Font("Arial", 14, FontStyle.Bold);
			this.labelTotalCount.ForeColor = Color.White;
			this.labelTotalCount.InitVisible = true;
			this.labelTotalCount.LineSpacing = 0f;
			this.labelTotalCount.Location = new Point(570, 175);
			this.labelTotalCount.Name = "labelTotalCount";
			this.labelTotalCount.Size = new Size(120, 30);
			this.labelTotalCount.TabIndex = 17;
			this.labelTotalCount.Text = "234567890";
			this.labelTotalCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelTotalCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTotalCount.Wordwrap = false;
			//
			//labelOverAverage
			//
			this.labelOverAverage.BackPictureBox = pictureBox1;
			this.labelOverAverage.BackPictureBox1 = null;
			this.labelOverAverage.BackPictureBox2 = null;
			this.labelOverAverage.BorderColor = Color.Black;
			this.labelOverAverage.BorderStyle = BorderStyle.None;
			this.labelOverAverage.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelOverAverage.ForeColor = Color.White;
			this.labelOverAverage.InitVisible = true;
			this.labelOverAverage.LineSpacing = 0f;
			this.labelOverAverage.Location = new Point(552, 55);
			this.labelOverAverage.Name = "labelOverAverage";
			this.labelOverAverage.Size = new Size(140, 30);
			this.labelOverAverage.TabIndex = 18;
			this.labelOverAverage.Text = "상한";
			this.labelOverAverage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelOverAverage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelOverAverage.Wordwrap = false;
			//
			//labelOverSumWeight
			//
			this.labelOverSumWeight.BackPictureBox = pictureBox1;
			this.labelOverSumWeight.BackPictureBox1 = null;
			this.labelOverSumWeight.BackPictureBox2 = null;
			this.labelOverSumWeight.BorderColor = Color.Black;
			this.labelOverSumWeight.BorderStyle = BorderStyle.None;
			this.labelOverSumWeight.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelOverSumWeight.ForeColor = Color.White;
			this.labelOverSumWeight.InitVisible = true;
			this.labelOverSumWeight.LineSpacing = 0f;
			this.labelOverSumWeight.Location = new Point(397, 55);
			this.labelOverSumWeight.Name = "labelOverSumWeight";
			this.labelOverSumWeight.Size = new Size(140, 30);
			this.labelOverSumWeight.TabIndex = 19;
			this.labelOverSumWeight.Text = "상한";
			this.labelOverSumWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelOverSumWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelOverSumWeight.Wordwrap = false;
			//
			//labelPassRange
			//
			this.labelPassRange.BackPictureBox = pictureBox1;
			this.labelPassRange.BackPictureBox1 = null;
			this.labelPassRange.BackPictureBox2 = null;
			this.labelPassRange.BorderColor = Color.Black;
			this.labelPassRange.BorderStyle = BorderStyle.None;
			this.labelPassRange.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelPassRange.ForeColor = Color.White;
			this.labelPassRange.InitVisible = true;
			this.labelPassRange.LineSpacing = 0f;
			this.labelPassRange.Location = new Point(87, 91);
			this.labelPassRange.Name = "labelPassRange";
			this.labelPassRange.Size = new Size(140, 30);
			this.labelPassRange.TabIndex = 15;
			this.labelPassRange.Text = "상한";
			this.labelPassRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelPassRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelPassRange.Wordwrap = false;
			//
			//labelUnderRange
			//
			this.labelUnderRange.BackPictureBox = pictureBox1;
			this.labelUnderRange.BackPictureBox1 = null;
			this.labelUnderRange.BackPictureBox2 = null;
			this.labelUnderRange.BorderColor = Color.Black;
			this.labelUnderRange.BorderStyle = BorderStyle.None;
			this.labelUnderRange.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelUnderRange.ForeColor = Color.White;
			this.labelUnderRange.InitVisible = true;
			this.labelUnderRange.LineSpacing = 0f;
			this.labelUnderRange.Location = new Point(87, 127);
			this.labelUnderRange.Name = "labelUnderRange";
			this.labelUnderRange.Size = new Size(140, 30);
			this.labelUnderRange.TabIndex = 14;
			this.labelUnderRange.Text = "23456789";
			this.labelUnderRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelUnderRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelUnderRange.Wordwrap = false;
			//
			//labelOverRange
			//
			this.labelOverRange.BackPictureBox = pictureBox1;
			this.labelOverRange.BackPictureBox1 = null;
			this.labelOverRange.BackPictureBox2 = null;
			this.labelOverRange.BorderColor = Color.Black;
			this.labelOverRange.BorderStyle = BorderStyle.None;
			this.labelOverRange.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelOverRange.ForeColor = Color.White;
			this.labelOverRange.InitVisible = true;
			this.labelOverRange.LineSpacing = 0f;
			this.labelOverRange.Location = new Point(87, 55);
			this.labelOverRange.Name = "labelOverRange";
			this.labelOverRange.Size = new Size(140, 30);
			this.labelOverRange.TabIndex = 13;
			this.labelOverRange.Text = "상한";
			this.labelOverRange.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelOverRange.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelOverRange.Wordwrap = false;
			//
			//labelNgCount
			//
			this.labelNgCount.BackPictureBox = pictureBox1;
			this.labelNgCount.BackPictureBox1 = null;
			this.labelNgCount.BackPictureBox2 = null;
			this.labelNgCount.BorderColor = Color.Black;
			this.labelNgCount.BorderStyle = BorderStyle.None;
			this.labelNgCount.Font = new Font("Arial", 14, FontStyle.Bold);
			this.labelNgCount.ForeColor = Color.White;
			this.labelNgCount.InitVisible = true;
			this.labelNgCount.LineSpacing = 0f;
			this.labelNgCount.Location = new Point(105, 175);
			this.labelNgCount.Name = "labelNgCount";
			this.labelNgCount.Size = new Size(120, 30);
			this.labelNgCount.TabIndex = 33;
			this.labelNgCount.Text = "234567890";
			this.labelNgCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Right;
			this.labelNgCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelNgCount.Wordwrap = false;
			//
			//labelTitleWeight
			//
			this.labelTitleWeight.BackPictureBox = pictureBox1;
			this.labelTitleWeight.BackPictureBox1 = null;
			this.labelTitleWeight.BackPictureBox2 = null;
			this.labelTitleWeight.BorderColor = Color.Black;
			this.labelTitleWeight.BorderStyle = BorderStyle.None;
			this.labelTitleWeight.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelTitleWeight.ForeColor = Color.White;
			this.labelTitleWeight.InitVisible = true;
			this.labelTitleWeight.LineSpacing = 0f;
			this.labelTitleWeight.Location = new Point(87, 17);
			this.labelTitleWeight.Name = "labelTitleWeight";
			this.labelTitleWeight.Size = new Size(140, 30);
			this.labelTitleWeight.TabIndex = 35;
			this.labelTitleWeight.Text = "설정값";
			this.labelTitleWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleWeight.Wordwrap = false;
			//
			//labelTitleCount
			//
			this.labelTitleCount.BackPictureBox = pictureBox1;
			this.labelTitleCount.BackPictureBox1 = null;
			this.labelTitleCount.BackPictureBox2 = null;
			this.labelTitleCount.BorderColor = Color.Black;
			this.labelTitleCount.BorderStyle = BorderStyle.None;
			this.labelTitleCount.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelTitleCount.ForeColor = Color.White;
			this.labelTitleCount.InitVisible = true;
			this.labelTitleCount.LineSpacing = 0f;
			this.labelTitleCount.Location = new Point(242, 17);
			this.labelTitleCount.Name = "labelTitleCount";
			this.labelTitleCount.Size = new Size(140, 30);
			this.labelTitleCount.TabIndex = 36;
			this.labelTitleCount.Text = "수량";
			this.labelTitleCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleCount.Wordwrap = false;
			//
			//labelTitleSumWeight
			//
			this.labelTitleSumWeight.BackPictureBox = pictureBox1;
			this.labelTitleSumWeight.BackPictureBox1 = null;
			this.labelTitleSumWeight.BackPictureBox2 = null;
			this.labelTitleSumWeight.BorderColor = Color.Black;
			this.labelTitleSumWeight.BorderStyle = BorderStyle.None;
			this.labelTitleSumWeight.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelTitleSumWeight.ForeColor = Color.White;
			this.labelTitleSumWeight.InitVisible = true;
			this.labelTitleSumWeight.LineSpacing = 0f;
			this.labelTitleSumWeight.Location = new Point(397, 17);
			this.labelTitleSumWeight.Name = "labelTitleSumWeight";
			this.labelTitleSumWeight.Size = new Size(140, 30);
			this.labelTitleSumWeight.TabIndex = 37;
			this.labelTitleSumWeight.Text = "누적(kg)";
			this.labelTitleSumWeight.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleSumWeight.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleSumWeight.Wordwrap = false;
			//
			//labelTitleAverage
			//
			this.labelTitleAverage.BackPictureBox = pictureBox1;
			this.labelTitleAverage.BackPictureBox1 = null;
			this.labelTitleAverage.BackPictureBox2 = null;
			this.labelTitleAverage.BorderColor = Color.Black;
			this.labelTitleAverage.BorderStyle = BorderStyle.None;
			this.labelTitleAverage.Font = new Font("Arial", 15, FontStyle.Bold);
			this.labelTitleAverage.ForeColor = Color.White;
			this.labelTitleAverage.InitVisible = true;
			this.labelTitleAverage.LineSpacing = 0f;
			this.labelTitleAverage.Location = new Point(552, 17);
			this.labelTitleAverage.Name = "labelTitleAverage";
			this.labelTitleAverage.Size = new Size(140, 30);
			this.labelTitleAverage.TabIndex = 38;
			this.labelTitleAverage.Text = "평균";
			this.labelTitleAverage.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleAverage.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleAverage.Wordwrap = false;
			//
			//labelTitleNG
			//
			this.labelTitleNG.BackPictureBox = pictureBox1;
			this.labelTitleNG.BackPictureBox1 = null;
			this.labelTitleNG.BackPictureBox2 = null;
			this.labelTitleNG.BorderColor = Color.Black;
			this.labelTitleNG.BorderStyle = BorderStyle.None;
			this.labelTitleNG.Font = new Font("Arial", 10, FontStyle.Bold);
			this.labelTitleNG.ForeColor = Color.White;
			this.labelTitleNG.InitVisible = true;
			this.labelTitleNG.LineSpacing = 0f;
			this.labelTitleNG.Location = new Point(21, 175);
			this.labelTitleNG.Name = "labelTitleNG";
			this.labelTitleNG.Size = new Size(80, 30);
			this.labelTitleNG.TabIndex = 39;
			this.labelTitleNG.Text = "불량";
			this.labelTitleNG.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleNG.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleNG.Wordwrap = false;
			//
			//labelTitleExNG
			//
			this.labelTitleExNG.BackPictureBox = pictureBox1;
			this.labelTitleExNG.BackPictureBox1 = null;
			this.labelTitleExNG.BackPictureBox2 = null;
			this.labelTitleExNG.BorderColor = Color.Black;
			this.labelTitleExNG.BorderStyle = BorderStyle.None;
			this.labelTitleExNG.Font = new Font("Arial", 10, FontStyle.Bold);
			this.labelTitleExNG.ForeColor = Color.White;
			this.labelTitleExNG.InitVisible = true;
			this.labelTitleExNG.LineSpacing = 0f;
			this.labelTitleExNG.Location = new Point(247, 175);
			this.labelTitleExNG.Name = "labelTitleExNG";
			this.labelTitleExNG.Size = new Size(97, 30);
			this.labelTitleExNG.TabIndex = 40;
			this.labelTitleExNG.Text = "기타불량";
			this.labelTitleExNG.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleExNG.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleExNG.Wordwrap = false;
			//
			//labelTitleTotalCount
			//
			this.labelTitleTotalCount.BackPictureBox = pictureBox1;
			this.labelTitleTotalCount.BackPictureBox1 = null;
			this.labelTitleTotalCount.BackPictureBox2 = null;
			this.labelTitleTotalCount.BorderColor = Color.Black;
			this.labelTitleTotalCount.BorderStyle = BorderStyle.None;
			this.labelTitleTotalCount.Font = new Font("Arial", 10, FontStyle.Bold);
			this.labelTitleTotalCount.ForeColor = Color.White;
			this.labelTitleTotalCount.InitVisible = true;
			this.labelTitleTotalCount.LineSpacing = 0f;
			this.labelTitleTotalCount.Location = new Point(483, 175);
			this.labelTitleTotalCount.Name = "labelTitleTotalCount";
			this.labelTitleTotalCount.Size = new Size(80, 30);
			this.labelTitleTotalCount.TabIndex = 41;
			this.labelTitleTotalCount.Text = "전체수량";
			this.labelTitleTotalCount.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
			this.labelTitleTotalCount.TextVAlign = SmartX.SmartLabel.TextVerAlign.Midle;
			this.labelTitleTotalCount.Wordwrap = false;
			//
			//ControlMainDataStatistics
			//
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.labelTitleTotalCount);
			this.Controls.Add(this.labelTitleExNG);
			this.Controls.Add(this.labelTitleNG);
			this.Controls.Add(this.labelTitleAverage);
			this.Controls.Add(this.labelTitleSumWeight);
			this.Controls.Add(this.labelTitleCount);
			this.Controls.Add(this.labelTitleWeight);
			this.Controls.Add(this.labelNgCount);
			this.Controls.Add(this.labelPassCount);
			this.Controls.Add(this.labelUnderCount);
			this.Controls.Add(this.labelPassAverage);
			this.Controls.Add(this.labelPassSumWeight);
			this.Controls.Add(this.labelOverCount);
			this.Controls.Add(this.labelExNgCount);
			this.Controls.Add(this.labelUnderAverage);
			this.Controls.Add(this.labelUnderSumWeight);
			this.Controls.Add(this.labelTotalCount);
			this.Controls.Add(this.labelOverAverage);
			this.Controls.Add(this.labelOverSumWeight);
			this.Controls.Add(this.labelPassRange);
			this.Controls.Add(this.labelUnderRange);
			this.Controls.Add(this.labelOverRange);
			this.Controls.Add(this.pictureBox1);
			this.Name = "ControlMainDataStatistics";
			this.Size = new Size(710, 220);
			this.ResumeLayout(false);

		}

		#region Declares

		#endregion
		#region Constructor

		public ControlMainDataStatistics(FormMainDisplay parent)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Must be assigned before InitializeDesign, because that method and LabelUnit
			// dereference ParentForm.ParentForm.SystemConfig1.
			this.ParentForm = parent;

			// Titles are translated first, then DefaultSetting runs, which currently has an empty
			// body.
			this.InitializeDesign();
			this.DefaultSetting();
		}

		#endregion
		#region Property

		private FormMainDisplay m_ParentForm;

		/// <summary>
		/// Only the constructor sets this, so it stays fixed for the control's lifetime.
		/// </summary>
		public FormMainDisplay ParentForm {
			get { return this.m_ParentForm; }
			private set { this.m_ParentForm = value; }
		}

		#endregion

		#region "InitializeDesign"
		/// <summary>
		/// Picks title texts by SystemConfig1.Language; the weight-title font is size 15 in most
		/// branches but 9 for Russian and 11 for German, and any unlisted language falls to the
		/// Korean texts in the final else.
		/// </summary>
		public void InitializeDesign()
		{
			ITC81DB_ImageDll.Class1 imageDll = new ITC81DB_ImageDll.Class1();
			if ((ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)) {
				labelTitleWeight.Font = new Font("새굴림", 15, FontStyle.Bold);
				labelTitleWeight.Text = "Weight value";
				labelTitleCount.Text = "Count";
				labelTitleSumWeight.Text = "Sum(kg)";
				labelTitleAverage.Text = "Average";
				labelTitleNG.Text = "Faulty";
				labelTitleExNG.Text = "Other Faulty";
				labelTitleTotalCount.Text = "Total";
			} else if ((ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)) {
				labelTitleWeight.Font = new Font("새굴림", 15, FontStyle.Bold);
				labelTitleWeight.Text = "设定值";
				labelTitleCount.Text = "当前";
				labelTitleSumWeight.Text = "总和(kg)";
				labelTitleAverage.Text = "平均";
				labelTitleNG.Text = "剔除";
				labelTitleExNG.Text = "其他不良";
				labelTitleTotalCount.Text = "总共计数";
			} else if ((ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)) {
			} else if ((ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)) {
				labelTitleWeight.Font = new Font("새굴림", 9, FontStyle.Bold);
				labelTitleWeight.Text = "Настройка значений";
				labelTitleCount.Text = "Итог";
				labelTitleSumWeight.Text = "Сумма(kg)";
				labelTitleAverage.Text = "Средний";
				labelTitleNG.Text = "Дефект";
				labelTitleExNG.Text = "Другие дефект";
				labelTitleTotalCount.Text = "Итого";
			} else if ((ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)) {
				labelTitleWeight.Font = new Font("새굴림", 11, FontStyle.Bold);
				labelTitleWeight.Text = "Einstellungswert";
				labelTitleCount.Text = "Zählen";
				labelTitleSumWeight.Text = "Summe(kg)";
				labelTitleAverage.Text = "Durchschnitt";
				labelTitleNG.Text = "Schlecht";
				labelTitleExNG.Text = "Andere Schlecht";
				labelTitleTotalCount.Text = "Insgesamt";
			} else if ((ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)) {
				labelTitleWeight.Font = new Font("새굴림", 15, FontStyle.Bold);
				labelTitleWeight.Text = "Setear Valor";
				labelTitleCount.Text = "Conteo";
				labelTitleSumWeight.Text = "Suma(kg)";
				labelTitleAverage.Text = "Promedio";
				labelTitleNG.Text = "Rechazo";
				labelTitleExNG.Text = "Otro rechazo";
				labelTitleTotalCount.Text = "Conteo Total";
			} else {
				labelTitleWeight.Font = new Font("새굴림", 15, FontStyle.Bold);
				labelTitleWeight.Text = "설정값";
				labelTitleCount.Text = "수량";
				labelTitleSumWeight.Text = "누적(kg)";
				labelTitleAverage.Text = "평균";
				labelTitleNG.Text = "불량";
				labelTitleExNG.Text = "기타불량";
				labelTitleTotalCount.Text = "전체수량";
			}
			// Has to run after the title texts are set, since it rebuilds the sum title from its
			// current text.
			LabelUnit();

		}
		#endregion

		#region "DefaultSetting"

		private void DefaultSetting()
		{

		}
		#endregion


		/// <summary>
		/// Keeps the text before the first '(' and appends the unit, e.g. "Summe(kg)" with Unit
		/// "oz" becomes "Summe(oz)"; a title without '(' is kept whole before the suffix, and every
		/// unit other than "oz" gets "(kg)", so repeated calls never stack suffixes.
		/// </summary>
		public void LabelUnit()
		{
			string[] strTempString = labelTitleSumWeight.Text.Split('(');

			if (ParentForm.ParentForm.SystemConfig1.Unit == "oz") {
				labelTitleSumWeight.Text = strTempString[0] + "(oz)";
			} else {
				labelTitleSumWeight.Text = strTempString[0] + "(kg)";
			}
		}

		#region "SetProduct"
		/// <summary>
		/// Fills the range column from the product: in Weight mode all three limits are the
		/// product's absolute strings, in Deviation mode under and over come from integer
		/// deviations while pass stays absolute, each formatted to SystemConfig1.DecimalPlaces.
		/// </summary>
		private void SetProduct(ProductItem item)
		{
			string item_UnderRange = "";
			string item_PassRange = "";
			string item_OverRange = "";


			// A mode matching neither case leaves all three strings empty, so the range labels are
			// blanked.
			switch (ParentForm.ParentForm.CurrentSystemStatus.CurrentWeightInputMode) {
				case DataStore.WeightInputMode.Weight:
					item_UnderRange = Helper.StringToDecimalPlaces(item.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					item_PassRange = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					item_OverRange = Helper.StringToDecimalPlaces(item.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					break;
				case DataStore.WeightInputMode.Deviation:
					int item_UnderRangeDevi = item.UnderRangeDeviation;
					item_UnderRange = Helper.StringToDecimalPlaces(item_UnderRangeDevi.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					item_PassRange = Helper.StringToDecimalPlaces(item.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					item_OverRange = Helper.StringToDecimalPlaces(item.OverRangeDeviation.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
					// The over deviation gets an explicit leading plus, while the under deviation
					// keeps the sign of its own integer value.
					item_OverRange = string.Format("+{0}", item_OverRange);
					break;
			}

			// Assigning only when the text differs skips label writes on the frequent refreshes
			// where nothing changed.
			if (labelUnderRange.Text != item_UnderRange) {
				labelUnderRange.Text = item_UnderRange;
			}

			if (labelPassRange.Text != item_PassRange) {
				labelPassRange.Text = item_PassRange;
			}

			if (labelOverRange.Text != item_OverRange) {
				labelOverRange.Text = item_OverRange;
			}


		}
		#endregion


		#region "SetCount"

		/// <summary>
		/// Writes counts as plain integers, sums either as strings already formatted by WeightData
		/// (non-oz) or as raw double ToString (oz), and averages through Helper.DoubleToString with
		/// the configured decimal places.
		/// </summary>
		private void SetCount(WeightData data)
		{
			string item = "";
			//불량수량

			//저울경고 미달
			int data_UnderCount = data.UnderCount;
			item = data_UnderCount.ToString();
			if (labelUnderCount.Text != item) {
				labelUnderCount.Text = item;
			}
			//기준내수량
			int data_PassCount = data.PassCount;
			item = data_PassCount.ToString();
			if (labelPassCount.Text != item) {
				labelPassCount.Text = item;
			}

			//저울경고 초과
			int data_OverCount = data.OverCount;
			item = data_OverCount.ToString();
			if (labelOverCount.Text != item) {
				labelOverCount.Text = item;
			}

			//저울경고 불량
			int data_TotalUnderOverCount = data.TotalUnderOverCount;
			item = data_TotalUnderOverCount.ToString();
			if (labelNgCount.Text != item) {
				labelNgCount.Text = item;
			}

			//기타불량
			int data_ExNGCount = data.ExNGCount;
			item = data_ExNGCount.ToString();
			if (labelExNgCount.Text != item) {
				labelExNgCount.Text = item;
			}

			//전체수량
			item = data.TotalCount.ToString();
			if (labelTotalCount.Text != item) {
				labelTotalCount.Text = item;
			}

			// The unit test matches LabelUnit, so the sum column agrees with the suffix shown in
			// its title.
			if (ParentForm.ParentForm.SystemConfig1.Unit != "oz") {
				//저울경고 미달
				item = data.UnderSumWeightKG;
				if (labelUnderSumWeight.Text != item) {
					labelUnderSumWeight.Text = item;
				}
				//기준내 무게
				item = data.PassSumWeightKG;
				if (labelPassSumWeight.Text != item) {
					labelPassSumWeight.Text = item;
				}

				//저울경고 초과
				item = data.OverSumWeightKG;
				if (labelOverSumWeight.Text != item) {
					labelOverSumWeight.Text = item;
				}
			} else {
				//저울경고 미달
				double data_UnderSumWeight = data.UnderSumWeight;
				item = data_UnderSumWeight.ToString();
				if (labelUnderSumWeight.Text != item) {
					labelUnderSumWeight.Text = item;
				}
				//기준내 무게
				double data_PassSumWeight = data.PassSumWeight;
				item = data_PassSumWeight.ToString();
				if (labelPassSumWeight.Text != item) {
					labelPassSumWeight.Text = item;
				}

				//저울경고 초과
				item = data.OverSumWeight.ToString();
				if (labelOverSumWeight.Text != item) {
					labelOverSumWeight.Text = item;
				}
			}


			//저울경고 미달
			item = Helper.DoubleToString(data.UnderAverage, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (labelUnderAverage.Text != item) {
				labelUnderAverage.Text = item;
			}
			//기준내 무게
			item = Helper.DoubleToString(data.PassAverage, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (labelPassAverage.Text != item) {
				labelPassAverage.Text = item;
			}

			//저울경고 초과
			item = Helper.DoubleToString(data.OverAverage, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
			if (labelOverAverage.Text != item) {
				labelOverAverage.Text = item;
			}
		}
		#endregion
		#region "UpdateDisplayUser"
		private void UpdateDisplayUser(UserItem user)
		{
			switch (user.Group) {
				case DataStore.UserGroup.Level1Operator:
					break;
				case DataStore.UserGroup.Level2Engineer:
					break;
				case DataStore.UserGroup.Level3Manager:
					break;
				case DataStore.UserGroup.Level4Developer:
					break;
				case DataStore.UserGroup.NotLogin:
					break;
				case DataStore.UserGroup.LogOut:
					break;
			}


		}
		#endregion

		#region "UpdateEquipmentStatusDisplay"
		public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
		{
		}

		#endregion

		#region "UpdateCurrentProductDisplay"
		/// <summary>
		/// Updates the range column from the product before the counts; the status argument is not
		/// read.
		/// </summary>
		public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem, WeightData wData)
		{
			SetProduct(pItem);
			SetCount(wData);
		}
		#endregion

		#region "UpdateStartWeightDisplay"
		/// <summary>
		/// Only counts, sums and averages change here; the range column keeps the last product
		/// shown.
		/// </summary>
		public void UpdateStartWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
		{
			SetCount(data);
		}

		#endregion

		#region "Clear"
		/// <summary>
		/// Does not zero the labels itself; it redisplays whatever weight data the owner currently
		/// holds, so the owner must reset that data first for the panel to show a cleared state.
		/// </summary>
		public void Clear()
		{
			WeightData data = ParentForm.ParentForm.CurrentWeightData;
			SetCount(data);
		}
		#endregion

		#region "DisplayRefresh"
		/// <summary>
		/// Ignores everything in status except CurrentUser and takes the product and weight data
		/// from the owner, so it can repaint the whole panel without the caller passing data.
		/// </summary>
		public void DisplayRefresh(SystemStatus status)
		{
			UpdateDisplayUser(status.CurrentUser);
			SetProduct(this.ParentForm.ParentForm.CurrentProductItem);
			SetCount(ParentForm.ParentForm.CurrentWeightData);
		}
		#endregion




	}

}
#endregion
