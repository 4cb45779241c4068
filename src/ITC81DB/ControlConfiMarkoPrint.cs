/*
 * Edits the print settings kept for three serial-port menus (COM1, COM3 and COM4): the number of
 * printed lines (one or two), whether a date is printed, and the date text, which is either
 * today's date or text the user types. All values live in SystemConfig2, which is reached through
 * the menu form's own ParentForm. DisplayRefresh loads one port's values into the controls and
 * saves them. Each click or key handler then asks the menu form which port is current, writes the
 * matching COM field, and saves the whole SystemConfig2 at once. The date text is typed on an
 * on-screen keyboard that the input button opens; Enter stores and saves it, while Escape or the
 * keyboard's X key only close the keyboard.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ITC81DB.Forms;
using NORDEREL_ImageDll;
using SmartX;

namespace ITC81DB
{
    public partial class ControlConfiMarkoPrint : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm; it stays null until the constructor assigns it.
        /// </summary>
        private FormMenu m_ParentForm = null;
        /// <summary>
        /// Declared with the same name as the inherited UserControl.ParentForm, so inside this
        /// class it hides that member and returns the FormMenu given to the constructor. That menu
        /// form's own ParentForm supplies SystemConfig1, SystemConfig2 and
        /// SaveSystemConfigurationFile2, which every method here uses.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Order matters: InitializeComponent creates the controls, and the parent must be assigned
        /// before InitializeDesign, which reads the language through it. A null parent throws a
        /// NullReferenceException at that point.
        /// </summary>
        public ControlConfiMarkoPrint(FormMenu parent)
        {
            InitializeComponent();
            this.ParentForm = parent;
            this.InitializeDesign();
            #region ※※※※※※※※※※※  초기값 세팅 : DefaultSetting ※※※※※※※※※※※
            this.DefaultSetting();
            #endregion
        }

        /// <summary>
        /// Sets the group box background and every caption from SystemConfig1.Language. Any
        /// language not matched by an earlier branch falls through to the last branch, which
        /// restores the Korean captions used by the designer.
        /// </summary>
        public void InitializeDesign()
        {
            Class1 ci = new Class1();
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                smartGroupBox1.Image = new Bitmap(ci.GetImage(Class1.ButtonImages.sginput));
                buttonMarkoprintInput.Text = "Input";
                checkBoxDate.Text = "Add date";
                checkBoxTodayDate.Text = "Today date";
                radioButtonLine1.Text = "1";
                radioButtonLine2.Text = "2";
                labelTitleSettingDate.Text = "Date setting";
                labelTitleLineNumber.Text = "Line number";                
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                smartGroupBox1.Image = new Bitmap(ci.GetImage(Class1.ButtonImages.설정));
                buttonMarkoprintInput.Text = "输入";
                checkBoxDate.Text = "加入日期";
                checkBoxTodayDate.Text = "今天日期";
                radioButtonLine1.Text = "1";
                radioButtonLine2.Text = "2";
                labelTitleSettingDate.Text = "设定日期";
                labelTitleLineNumber.Text = "电话号码";   
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                smartGroupBox1.Image = new Bitmap(ci.GetImage(Class1.ButtonImages.삭제));
                buttonMarkoprintInput.Text = "Ввод";
                checkBoxDate.Text = "Добавить дату";
                checkBoxTodayDate.Text = "Текущая дата";
                radioButtonLine1.Text = "1 строка";
                radioButtonLine2.Text = "2 строка";
                labelTitleSettingDate.Text = "Настроить дату";
                labelTitleLineNumber.Text = "Номер строки";   
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(ci.GetImage(Class1.ButtonImages.Sginput));
                buttonMarkoprintInput.Text = "Eingang";
                checkBoxDate.Text = "Datum hinzufügen";
                checkBoxTodayDate.Text = "Heutiges Datum";
                radioButtonLine1.Text = "1";
                radioButtonLine2.Text = "2";
                labelTitleSettingDate.Text = "Datum einstellen";
                labelTitleLineNumber.Text = "Zeile";   
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                smartGroupBox1.Image = new Bitmap(ci.GetImage(Class1.ButtonImages.sginput));
                buttonMarkoprintInput.Text = "Aporte";
                checkBoxDate.Text = "Añadir la fecha";
                checkBoxTodayDate.Text = "Fecha";
                radioButtonLine1.Text = "1";
                radioButtonLine2.Text = "2";
                labelTitleSettingDate.Text = "Fecha de ajuste";
                labelTitleLineNumber.Text = "Linea";   
            }
            else
            {
                smartGroupBox1.Image = new Bitmap(ci.GetImage(Class1.ButtonImages.저장));
                buttonMarkoprintInput.Text = "입력";
                checkBoxDate.Text = "날짜 표시";
                checkBoxTodayDate.Text = "오늘 날짜";
                radioButtonLine1.Text = "1줄";
                radioButtonLine2.Text = "2줄";
                labelTitleSettingDate.Text = "출력날짜설정";
                labelTitleLineNumber.Text = "출력 줄 수";
            }          
        }

        #region ※※※※※※※※※※※  초기값 세팅 : DefaultSetting ※※※※※※※※※※※
        private void DefaultSetting()
        {
        }
        #endregion

        #region ※※※※※※※※※※※※※※ DisplayRefresh ※※※※※※※※※※※※※※※
        /// <summary>
        /// Copies the stored settings of the given serial menu into the controls. Call this each
        /// time the screen is shown for a port. The handlers below write to whichever port
        /// CurrentConfigurationMenu reports, so the controls must match that port.
        /// </summary>
        public void DisplayRefresh(DataStore.MenuBottomConfiguration menu)
        {
            // Uses the same year.month.day pattern as checkBoxTodayDate_Click, so both paths store
            // identically formatted text: a four-digit year and a two-digit month and day,
            // separated by dots.
            string markoprintString = string.Format("{0:yyyy.MM.dd}", DateTime.Now);
            // Detaches the handlers before the Checked values are set below, so any Click raised
            // by setting a value in code cannot write back to SystemConfig2 or trigger a save.
            this.radioButtonLine1.Click -= new EventHandler(this.radioButtonLine_Click);
            this.radioButtonLine2.Click -= new EventHandler(this.radioButtonLine_Click);
            this.checkBoxDate.Click -= new EventHandler(this.checkBoxDate_Click);
            this.checkBoxTodayDate.Click -= new EventHandler(this.checkBoxTodayDate_Click);

            // A menu value other than these three ports skips every block. The controls keep their
            // previous state, but the button-enable step and the save below still run.
            if (menu == DataStore.MenuBottomConfiguration.SerialCOM1) 
            {
                // A stored value of 0 selects the one-line radio button; any other value, not just
                // 1, selects the two-line one.
                if (ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 == 0)
                {
                    radioButtonLine1.Checked = true;
                    radioButtonLine2.Checked = false;
                }
                else
                {
                    radioButtonLine1.Checked = false;
                    radioButtonLine2.Checked = true; 
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1)
                {
                    checkBoxDate.Checked = true; 
                }
                else
                {
                    checkBoxDate.Checked = false;
                }

                // While today's date is selected, every refresh overwrites the stored date text
                // with the current day. This keeps the stored text from going stale from one day
                // to the next.
                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1)
                {
                    ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = markoprintString;
                    checkBoxTodayDate.Checked = true;
                }
                else
                {
                    checkBoxTodayDate.Checked = false;
                }

                // Shows the stored text, whether it came from today's date just above or from
                // earlier manual entry.
                textBoxMarkoprint.Text = ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1;

            }

            else if (menu == DataStore.MenuBottomConfiguration.SerialCOM3) 
            {
                if (ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 == 0)
                {
                    radioButtonLine1.Checked = true;
                    radioButtonLine2.Checked = false;
                }
                else
                {
                    radioButtonLine1.Checked = false;
                    radioButtonLine2.Checked = true;
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3)
                {
                    checkBoxDate.Checked = true;
                }
                else
                {
                    checkBoxDate.Checked = false; 
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3)
                {
                    ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = markoprintString;
                    checkBoxTodayDate.Checked = true;
                }
                else
                {
                    checkBoxTodayDate.Checked = false;
                }

                textBoxMarkoprint.Text = ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3;
            }

            else if (menu == DataStore.MenuBottomConfiguration.SerialCOM4) 
            {
                if (ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 == 0)
                {
                    radioButtonLine1.Checked = true;
                    radioButtonLine2.Checked = false;
                }
                else
                {
                    radioButtonLine1.Checked = false;
                    radioButtonLine2.Checked = true;
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4)
                {
                    checkBoxDate.Checked = true;
                }
                else
                {
                    checkBoxDate.Checked = false; 
                }

                if (ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4)
                {
                    ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = markoprintString;
                    checkBoxTodayDate.Checked = true;
                }
                else
                {
                    checkBoxTodayDate.Checked = false;
                }

                textBoxMarkoprint.Text = ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4;
            }

            // Manual entry is only possible while today's date is not selected, which matches the
            // enabling done in checkBoxTodayDate_Click.
            buttonMarkoprintInput.Enabled = !checkBoxTodayDate.Checked;
            // Reattaching after each removal above keeps exactly one subscription per control.
            // Adding without removing would stack handlers, so each click would run its handler
            // more than once.
            this.radioButtonLine1.Click += new EventHandler(this.radioButtonLine_Click);
            this.radioButtonLine2.Click += new EventHandler(this.radioButtonLine_Click);
            this.checkBoxDate.Click += new EventHandler(this.checkBoxDate_Click);
            this.checkBoxTodayDate.Click += new EventHandler(this.checkBoxTodayDate_Click);
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);

        }
        #endregion

        #region ※※※※※※※※※※※※※※ radioButtonLine_Click ※※※※※※※※※※※※※※※
        /// <summary>
        /// Shared by both radio buttons; the sender decides whether 0 (one line) or 1 (two lines)
        /// is stored.
        /// </summary>
        private void radioButtonLine_Click(object sender, EventArgs e)
        {
            // The port is read from the menu form at click time, not taken from the argument of
            // the last DisplayRefresh.
            DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
            SmartRadioButton button = sender as SmartRadioButton;

            // Returns without saving if the sender is not a SmartRadioButton.
            if (button == null) return;

            if (button == radioButtonLine1)
            {
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = 0;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = 0;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = 0;
                        break;
                }
            }
            else if (button == radioButtonLine2)
            {
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM1 = 1;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM3 = 1;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintLineNumberCOM4 = 1;
                        break;
                }
            }
            // Runs for every radio sender, so SystemConfig2 is saved even when the menu is not one
            // of the three ports.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
            
        }
        #endregion
        
        #region checkBoxDate_Click
        /// <summary>
        /// Copies the checkbox's Checked state, read after the click, into the date-print flag of
        /// the current port, then saves.
        /// </summary>
        private void checkBoxDate_Click(object sender, EventArgs e)
        {
            DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();

            if (checkBoxDate.Checked)
            {
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = true;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = true;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = true;
                        break;
                }
            }
            else
            {
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM1 = false;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM3 = false;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintDatePrintCOM4 = false;
                        break;
                }
            }
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }
        #endregion

        #region checkBoxTodayDate_Click
        /// <summary>
        /// When checked, stamps today's date into the port's stored text, sets its flag and locks
        /// manual entry. When unchecked, it only clears the flag: the last stamped date stays in
        /// the text box and in SystemConfig2 as editable text.
        /// </summary>
        private void checkBoxTodayDate_Click(object sender, EventArgs e)
        {
            DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
            if (checkBoxTodayDate.Checked)
            {
                // For example, a click on any day stores that day as a ten-character dotted
                // string, which fits within the text box's 20-character limit.
                string tempString = string.Format("{0:yyyy.MM.dd}", DateTime.Now);
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = tempString;
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = true;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = tempString;
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = true;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = tempString;
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = true;
                        break;
                }
                // Updates the text box directly, because DisplayRefresh is not called again here.
                textBoxMarkoprint.Text = tempString;
                buttonMarkoprintInput.Enabled = false;
            }
            else
            {
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1 = false;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3 = false;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4 = false;
                        break;
                }
                // Turning today's date off re-enables the input button, so the user can now type a
                // fixed date.
                buttonMarkoprintInput.Enabled = true;
            }
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }
        #endregion

        #region buttonMarkoprintInput_Click
        /// <summary>
        /// Opens the full on-screen keyboard over this control, aimed at the date text box. The
        /// designer leaves it hidden at a tiny size, so this method sets its location and size (500
        /// by 200) each time.
        /// </summary>
        private void buttonMarkoprintInput_Click(object sender, EventArgs e)
        {
            smartKeyboard1.KeyboardType = SmartKeyboard.KEYBOARDTYPES.FULLKEYBOARD;
            smartKeyboard1.Location = new Point(142, 43);																			  
            smartKeyboard1.Size = new Size(500, 200);																			  
            // The keyboard is hidden while its target is assigned, then shown again with the new
            // target.
            smartKeyboard1.Hide();
            smartKeyboard1.TargetInputObject = textBoxMarkoprint;																  															
            smartKeyboard1.Show();
            // Moves the caret to the end of the existing text, so typed keys append instead of
            // replacing a selection.
            textBoxMarkoprint.Select(textBoxMarkoprint.Text.Length, 0);
        }
        #endregion   

        #region textBoxMarkoprint_KeyPress
        /// <summary>
        /// Handles keys sent to the text box, including those from the on-screen keyboard. Only
        /// Enter commits the text, and only Escape cancels it.
        /// </summary>
        private void textBoxMarkoprint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is a carriage return (Enter); setting Handled keeps the text box from
            // processing it further.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                DataStore.MenuBottomConfiguration menu = ParentForm.CurrentConfigurationMenu();
                switch (menu)
                {
                    case DataStore.MenuBottomConfiguration.SerialCOM1:
                        // The text is stored exactly as typed, with no date-format check, up to
                        // the text box's MaxLength.
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM1 = textBoxMarkoprint.Text;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM3:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM3 = textBoxMarkoprint.Text;
                        break;
                    case DataStore.MenuBottomConfiguration.SerialCOM4:
                        ParentForm.ParentForm.SystemConfig2.MarkoprintDateSettingCOM4 = textBoxMarkoprint.Text;
                        break;
                }
                // Saves once after the switch, so a menu outside the three ports still triggers a
                // save without changing any value.
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                smartKeyboard1.Hide();
            }
            else if (e.KeyChar == 27)
            {
                // Key code 27 is Escape. It hides the keyboard without storing anything; the typed
                // text stays visible until the next DisplayRefresh reloads the stored value.
                e.Handled = true;
                smartKeyboard1.Hide();
            }
        }
        #endregion 

        /// <summary>
        /// The keyboard's X key closes it the same way Escape does, without storing the typed text.
        /// </summary>
        private void smartKeyboard1_OnXKeyClick(object sender, EventArgs e)
        {
            smartKeyboard1.Hide();
        }

    }
}
