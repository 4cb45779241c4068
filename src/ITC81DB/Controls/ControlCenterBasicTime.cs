/*
 * Lets the operator read and set the program's clock from a menu panel. DisplayRefresh marks
 * BasicTime as the current display, fills the six entry labels from SystemClock.Now and starts a
 * one-second timer that refreshes only the read-only current-time line. Tapping an entry label
 * opens a numeric keypad through InputValue, which checks that one field against its own range.
 * Save then parses all six labels together in GetEnteredTime and, only if they form a real date,
 * passes it to SystemClock.SetTime. Captions follow the language in the parent's SystemConfig1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Basic > Time setting. Shows the current date and time and lets the user set them: year,
    /// month, day, hour, minute and second are entered one by one, and Save applies them. The time
    /// is kept by SystemClock (a stand-in that changes nothing outside the program).
    /// </summary>
    public class ControlCenterBasicTime : System.Windows.Forms.UserControl
    {
        #region Components Variables
        private System.ComponentModel.IContainer components = null;
        private SmartGroupBox smartGroupBox1;
        private SmartLabel labelTitleCurrent;
        private SmartLabel labelCurrentDateTime;
        private SmartLabel labelTitleDate;
        private SmartLabel labelTitleTime;
        private SmartLabel labelYear;
        private SmartLabel labelMonth;
        private SmartLabel labelDay;
        private SmartLabel labelHour;
        private SmartLabel labelMinute;
        private SmartLabel labelSecond;
        private SmartLabel labelDateSeparator1;
        private SmartLabel labelDateSeparator2;
        private SmartLabel labelTimeSeparator1;
        private SmartLabel labelTimeSeparator2;
        private SmartButton buttonSave;
        private System.Windows.Forms.Timer timerClock;
        #endregion

        #region Member Variables
        /// <summary>
        /// Menu form that hosts this panel; through its own ParentForm it supplies the language,
        /// the system status and the display-mode calls used throughout.
        /// </summary>
        private FormMenu m_ParentForm;
        #endregion

        #region Templete 부분 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // timerClock was created with this container, so disposing the container disposes
                // the timer too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.labelTitleCurrent = new SmartX.SmartLabel();
            this.labelCurrentDateTime = new SmartX.SmartLabel();
            this.labelTitleDate = new SmartX.SmartLabel();
            this.labelTitleTime = new SmartX.SmartLabel();
            this.labelYear = new SmartX.SmartLabel();
            this.labelMonth = new SmartX.SmartLabel();
            this.labelDay = new SmartX.SmartLabel();
            this.labelHour = new SmartX.SmartLabel();
            this.labelMinute = new SmartX.SmartLabel();
            this.labelSecond = new SmartX.SmartLabel();
            this.labelDateSeparator1 = new SmartX.SmartLabel();
            this.labelDateSeparator2 = new SmartX.SmartLabel();
            this.labelTimeSeparator1 = new SmartX.SmartLabel();
            this.labelTimeSeparator2 = new SmartX.SmartLabel();
            this.buttonSave = new SmartX.SmartButton();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.smartGroupBox1.Controls.Add(this.labelTitleCurrent);
            this.smartGroupBox1.Controls.Add(this.labelCurrentDateTime);
            this.smartGroupBox1.Controls.Add(this.labelTitleDate);
            this.smartGroupBox1.Controls.Add(this.labelTitleTime);
            this.smartGroupBox1.Controls.Add(this.labelYear);
            this.smartGroupBox1.Controls.Add(this.labelMonth);
            this.smartGroupBox1.Controls.Add(this.labelDay);
            this.smartGroupBox1.Controls.Add(this.labelHour);
            this.smartGroupBox1.Controls.Add(this.labelMinute);
            this.smartGroupBox1.Controls.Add(this.labelSecond);
            this.smartGroupBox1.Controls.Add(this.labelDateSeparator1);
            this.smartGroupBox1.Controls.Add(this.labelDateSeparator2);
            this.smartGroupBox1.Controls.Add(this.labelTimeSeparator1);
            this.smartGroupBox1.Controls.Add(this.labelTimeSeparator2);
            this.smartGroupBox1.Controls.Add(this.buttonSave);
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 0;
            // 
            // labels
            // 
            this.SetLabel(this.labelTitleCurrent, "labelTitleCurrent", "Current time", 60, 50, 200, 40, false);
            this.SetLabel(this.labelCurrentDateTime, "labelCurrentDateTime", "", 270, 50, 380, 40, false);
            this.SetLabel(this.labelTitleDate, "labelTitleDate", "Date", 60, 150, 200, 50, false);
            this.SetLabel(this.labelYear, "labelYear", "2000", 270, 150, 110, 50, true);
            this.SetLabel(this.labelDateSeparator1, "labelDateSeparator1", "-", 380, 150, 30, 50, false);
            this.SetLabel(this.labelMonth, "labelMonth", "01", 410, 150, 80, 50, true);
            this.SetLabel(this.labelDateSeparator2, "labelDateSeparator2", "-", 490, 150, 30, 50, false);
            this.SetLabel(this.labelDay, "labelDay", "01", 520, 150, 80, 50, true);
            this.SetLabel(this.labelTitleTime, "labelTitleTime", "Time", 60, 230, 200, 50, false);
            this.SetLabel(this.labelHour, "labelHour", "00", 300, 230, 80, 50, true);
            this.SetLabel(this.labelTimeSeparator1, "labelTimeSeparator1", ":", 380, 230, 30, 50, false);
            this.SetLabel(this.labelMinute, "labelMinute", "00", 410, 230, 80, 50, true);
            this.SetLabel(this.labelTimeSeparator2, "labelTimeSeparator2", ":", 490, 230, 30, 50, false);
            this.SetLabel(this.labelSecond, "labelSecond", "00", 520, 230, 80, 50, true);
            this.labelYear.Click += new System.EventHandler(this.labelYear_Click);
            this.labelMonth.Click += new System.EventHandler(this.labelMonth_Click);
            this.labelDay.Click += new System.EventHandler(this.labelDay_Click);
            this.labelHour.Click += new System.EventHandler(this.labelHour_Click);
            this.labelMinute.Click += new System.EventHandler(this.labelMinute_Click);
            this.labelSecond.Click += new System.EventHandler(this.labelSecond_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSave.Font = new System.Drawing.Font("새굴림", 15F, System.Drawing.FontStyle.Bold);
            this.buttonSave.Location = new System.Drawing.Point(520, 340);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(130, 60);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextColor = System.Drawing.Color.Black;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // ControlCenterBasicTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterBasicTime";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer helper: value labels (edit = true) are white on dark grey and open the keypad.
        /// </summary>
        private void SetLabel(SmartLabel label, string name, string text, int x, int y, int width, int height, bool edit)
        {
            // Editable labels get a darker background than the group box, so they stand out as tap
            // targets; titles and separators blend in.
            label.BackColor = edit ? System.Drawing.Color.FromArgb(30, 30, 30) : System.Drawing.Color.FromArgb(46, 46, 46);
            label.Font = new System.Drawing.Font("새굴림", 17F, System.Drawing.FontStyle.Bold);
            label.ForeColor = edit ? System.Drawing.Color.White : System.Drawing.Color.Gold;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, height);
            label.Text = text;
            label.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            label.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
        }
        #endregion

        #region Constructor & Destroctors
        public ControlCenterBasicTime(FormMenu parent)
        {
            // InitializeComponent must run first because InitializeDesign writes to the labels it
            // creates, and ParentForm must be set before InitializeDesign, which reads the
            // language through it.
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
        }
        #endregion

        #region Properties
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        #endregion

        #region Functions
        public void InitializeDesign()
        {
            // Only Korean gets Korean captions; any other language falls back to English.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Korean)
            {
                this.labelTitleCurrent.Text = "현재 시간";
                this.labelTitleDate.Text = "날짜";
                this.labelTitleTime.Text = "시간";
                this.buttonSave.Text = "저장";
            }
            else
            {
                this.labelTitleCurrent.Text = "Current time";
                this.labelTitleDate.Text = "Date";
                this.labelTitleTime.Text = "Time";
                this.buttonSave.Text = "Save";
            }
        }

        /// <summary>
        /// Fills the six entry labels from the program's current time.
        /// </summary>
        private void UpdateDisplay()
        {
            // Read once so all six fields come from the same instant; reading Now per field could
            // mix values across a rollover at midnight.
            DateTime now = SystemClock.Now;

            // Year is padded to four digits and the rest to two, so month 3 shows as 03 and hour 9
            // as 09; InputValue writes back the same widths.
            this.labelYear.Text = now.Year.ToString("0000");
            this.labelMonth.Text = now.Month.ToString("00");
            this.labelDay.Text = now.Day.ToString("00");
            this.labelHour.Text = now.Hour.ToString("00");
            this.labelMinute.Text = now.Minute.ToString("00");
            this.labelSecond.Text = now.Second.ToString("00");
            this.UpdateCurrentTimeDisplay();
        }

        private void UpdateCurrentTimeDisplay()
        {
            // HH is the 24-hour format, so 9 p.m. reads 21.
            this.labelCurrentDateTime.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", SystemClock.Now);
        }

        /// <summary>
        /// The entered date and time, or false when they do not make a valid date (e.g. 02-30).
        /// </summary>
        public bool GetEnteredTime(out DateTime time)
        {
            // int.Parse and the DateTime constructor both throw on bad input; the catch turns any
            // such failure, including day 31 with month 4, into false.
            try
            {
                time = new DateTime(int.Parse(this.labelYear.Text), int.Parse(this.labelMonth.Text), int.Parse(this.labelDay.Text),
                    int.Parse(this.labelHour.Text), int.Parse(this.labelMinute.Text), int.Parse(this.labelSecond.Text));
                return true;
            }
            catch
            {
                // The out parameter must be assigned on every path; callers must check the return
                // value before using time.
                time = DateTime.MinValue;
                return false;
            }
        }

        /// <summary>
        /// Applies the entered date and time. An impossible date shows the range message and
        /// changes nothing.
        /// </summary>
        public bool SaveTime()
        {
            DateTime time;

            // Each label was checked only on its own in InputValue, so errors that span fields,
            // such as day 31 in a 30-day month, are first caught here.
            if (this.GetEnteredTime(out time) == false)
            {
                // Uses the same message code that InputValue shows for out-of-range input, here
                // without the range text.
                DialogFormMessage dialog = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                dialog.ShowDialog();
                return false;
            }

            // The clock changes only after validation passes. The current-time line is refreshed
            // at once instead of waiting for the next tick, while the entry labels keep what was
            // typed.
            SystemClock.SetTime(time);
            this.UpdateCurrentTimeDisplay();
            return true;
        }

        /// <summary>
        /// Keypad for one entry label; the value must lie in min..max.
        /// </summary>
        private void InputValue(SmartLabel label, int digit, int min, int max)
        {
            // The clock display keeps running, but the entry labels are left alone while editing.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(label.Text, digit, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            // Cancelling the keypad leaves the label unchanged.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // min and max come from the click handlers, for example 1..12 for month; a value
                // outside shows "min ~ max" and keeps the old label text.
                if (dialog.IntValue < min || dialog.IntValue > max)
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, string.Format("{0} ~ {1}", min, max));
                    message.ShowDialog();
                    return;
                }
                // digit 4 is used only for the year; every other field is padded to two digits, so
                // entering 7 for minute stores 07, which GetEnteredTime parses back as 7.
                label.Text = dialog.IntValue.ToString(digit == 4 ? "0000" : "00");
            }
        }

        // 각 화면에서 최신 상태로 출력되도록 하는 함수 - Load시 호출 필수
        public void DisplayRefresh(SystemStatus status)
        {
            // CurrentDisplay must be set before the timer starts below, because timerClock_Tick
            // stops the timer as soon as it sees another display.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.BasicTime;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Overwrites any unsaved entries each time the panel is shown.
            this.UpdateDisplay();
            this.timerClock.Enabled = true;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Runs once a second on the UI thread and moves only the current-time line, so values
        /// being typed into the entry labels are not overwritten.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Stops itself once another panel is current.
            if (ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay != DisplayStore.BasicTime)
            {
                this.timerClock.Enabled = false;
                return;
            }
            this.UpdateCurrentTimeDisplay();
        }

        private void labelYear_Click(object sender, EventArgs e)
        {
            this.InputValue(this.labelYear, 4, 2000, 2099);
        }

        private void labelMonth_Click(object sender, EventArgs e)
        {
            this.InputValue(this.labelMonth, 2, 1, 12);
        }

        private void labelDay_Click(object sender, EventArgs e)
        {
            // Day accepts up to 31 whatever the month; the check specific to each month happens
            // only at save.
            this.InputValue(this.labelDay, 2, 1, 31);
        }

        private void labelHour_Click(object sender, EventArgs e)
        {
            // Same 0..23 range as the 24-hour display.
            this.InputValue(this.labelHour, 2, 0, 23);
        }

        private void labelMinute_Click(object sender, EventArgs e)
        {
            this.InputValue(this.labelMinute, 2, 0, 59);
        }

        private void labelSecond_Click(object sender, EventArgs e)
        {
            this.InputValue(this.labelSecond, 2, 0, 59);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The return value is ignored; the dialog inside SaveTime is the user's only sign of
            // failure.
            this.SaveTime();
        }
        #endregion
    }
}
