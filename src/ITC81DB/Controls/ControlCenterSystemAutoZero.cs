/*
 * A settings screen for two auto-zero channels, each with a mode choice, a time value, a range
 * value and a step chosen from 0.1, 0.2, 0.5 or 1.0. Parameter data is shown through
 * UpdateZero1ParameterDisplay and UpdateZero2ParameterDisplay. These check the matching radio
 * button, unlock the time, range and step inputs only for mode 4, and set the combo boxes with
 * their change handlers detached. User edits flow the other way: each click or selection writes a
 * field of CurrentSystemParameter4 on the owning form and saves it to file, then either sends one
 * write command or calls TransferParameter4 followed by a read request. DisplayRefresh marks this
 * screen as current and requests both parameter blocks from the main board. All shared state lives
 * on ParentForm.ParentForm, so the constructor needs a FormMenu whose own ParentForm is already
 * set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using static ITC81DB.DataStore;
using ITC81DB.DialogForms;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemAutoZero : UserControl
    {
        /// <summary>
        /// Builds the designer controls, stores the owning menu, then localizes captions and fills
        /// the step lists. ParentForm must be assigned before InitializeDesign, because that method
        /// reads the language through ParentForm.ParentForm. A null parent throws there.
        /// </summary>
        public ControlCenterSystemAutoZero(FormMenu parent)
        {
            InitializeComponent();

            ParentForm = parent;
            InitializeDesign();
            DefaultSetting();
        }
        /// <summary>
        /// Backing field for ParentForm. The private setter means only this class writes it, and
        /// the shown code does so once, in the constructor.
        /// </summary>
        FormMenu m_ParentForm = null;
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        /// <summary>
        /// Picks the title image and the radio-button captions from the configured language. Any
        /// language that no branch matches falls through to the last else. Captions are assigned in
        /// pairs so both channels show the same words, and only channel 2 has a None button. The
        /// Russian branch sets the User Setting font to 10 points, against 13 points in the other
        /// branches.
        /// </summary>
        public void InitializeDesign()
        {
            // Used only for GetImage. Each branch wraps the returned image in a new Bitmap before
            // handing it to the group box.
            ITC81DB_ImageDll.Class1 e = new ITC81DB_ImageDll.Class1();
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                this.smartGroupBox1.Image = new Bitmap(e.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Title_AutoZero_E));

                this.radioButtonMode2None.Text = "None";
                this.radioButtonMode1High.Text = this.radioButtonMode2High.Text = "High";
                this.radioButtonMode1Middle.Text = this.radioButtonMode2Middle.Text = "Middle";
                this.radioButtonMode1Low.Text = this.radioButtonMode2Low.Text = "Low";
                this.radioButtonMode1UserSetting.Font = this.radioButtonMode2UserSetting.Font = new System.Drawing.Font("새굴림", 13);
                this.radioButtonMode1UserSetting.Text = this.radioButtonMode2UserSetting.Text = "User Setting";

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                this.smartGroupBox1.Image = new Bitmap(e.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Title_Auto_Zero_C));

                this.radioButtonMode2None.Text = "不使用";
                this.radioButtonMode1High.Text = this.radioButtonMode2High.Text = "高";
                this.radioButtonMode1Middle.Text = this.radioButtonMode2Middle.Text = "中间";
                this.radioButtonMode1Low.Text = this.radioButtonMode2Low.Text = "低";
                this.radioButtonMode1UserSetting.Font = this.radioButtonMode2UserSetting.Font = new System.Drawing.Font("새굴림", 13);
                this.radioButtonMode1UserSetting.Text = this.radioButtonMode2UserSetting.Text = "自定义设置";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                this.smartGroupBox1.Image = new Bitmap(e.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Title_AutoZero_R));

                this.radioButtonMode2None.Text = "Нет";
                this.radioButtonMode1High.Text = this.radioButtonMode2High.Text = "Высокий";
                this.radioButtonMode1Middle.Text = this.radioButtonMode2Middle.Text = "Средний";
                this.radioButtonMode1Low.Text = this.radioButtonMode2Low.Text = "Низкий";
                this.radioButtonMode1UserSetting.Font = this.radioButtonMode2UserSetting.Font = new System.Drawing.Font("새굴림", 10);
                this.radioButtonMode1UserSetting.Text = this.radioButtonMode2UserSetting.Text = "Настройки пользователя";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                this.smartGroupBox1.Image = new Bitmap(e.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Title_AutoZero_D));

                this.radioButtonMode2None.Text = "Keiner";
                this.radioButtonMode1High.Text = this.radioButtonMode2High.Text = "Hoch";
                this.radioButtonMode1Middle.Text = this.radioButtonMode2Middle.Text = "Mitte";
                this.radioButtonMode1Low.Text = this.radioButtonMode2Low.Text = "Niedrig";
                this.radioButtonMode1UserSetting.Font = this.radioButtonMode2UserSetting.Font = new System.Drawing.Font("새굴림", 13);
                this.radioButtonMode1UserSetting.Text = this.radioButtonMode2UserSetting.Text = "Benutzereinstellungen";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                this.smartGroupBox1.Image = new Bitmap(e.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Title_AutoZero_E));

                this.radioButtonMode2None.Text = "Ninguna";
                this.radioButtonMode1High.Text = this.radioButtonMode2High.Text = "Alto";
                this.radioButtonMode1Middle.Text = this.radioButtonMode2Middle.Text = "Medio";
                this.radioButtonMode1Low.Text = this.radioButtonMode2Low.Text = "Bajo";
                this.radioButtonMode1UserSetting.Font = this.radioButtonMode2UserSetting.Font = new System.Drawing.Font("새굴림", 13);
                this.radioButtonMode1UserSetting.Text = this.radioButtonMode2UserSetting.Text = "Ajuste del usuario";
            }
            else
            {
                this.smartGroupBox1.Image = new Bitmap(e.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.Title_AutoZero_S));

                this.radioButtonMode2None.Text = "None";
                this.radioButtonMode1High.Text = this.radioButtonMode2High.Text = "High";
                this.radioButtonMode1Middle.Text = this.radioButtonMode2Middle.Text = "Middle";
                this.radioButtonMode1Low.Text = this.radioButtonMode2Low.Text = "Low";
                this.radioButtonMode1UserSetting.Font = this.radioButtonMode2UserSetting.Font = new System.Drawing.Font("새굴림", 13);
                this.radioButtonMode1UserSetting.Text = this.radioButtonMode2UserSetting.Text = "User Setting";
            }
        }
        /// <summary>
        /// Fills both step lists with the same four values in the same order. The list position (0
        /// to 3) is what gets stored and sent, not the number shown. Each handler is detached while
        /// index 0 is selected, so the initial fill neither saves a file nor writes to the board.
        /// </summary>
        private void DefaultSetting()
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method. Without this, setting SelectedIndex below would run the handler, save
            // the parameter file and send a write during construction.
            this.comboBoxMode1Variate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
            this.comboBoxMode1Variate.Items.Clear();
            this.comboBoxMode1Variate.Items.Add(0.1);
            this.comboBoxMode1Variate.Items.Add(0.2);
            this.comboBoxMode1Variate.Items.Add(0.5);
            this.comboBoxMode1Variate.Items.Add(1.0);
            // Index 0 shows 0.1. UpdateZero1ParameterDisplay later replaces this with the stored
            // index.
            this.comboBoxMode1Variate.SelectedIndex = 0;
            this.comboBoxMode1Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);

            this.comboBoxMode2Variate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode2Variate_SelectedIndexChanged);
            this.comboBoxMode2Variate.Items.Clear();
            this.comboBoxMode2Variate.Items.Add(0.1);
            this.comboBoxMode2Variate.Items.Add(0.2);
            this.comboBoxMode2Variate.Items.Add(0.5);
            this.comboBoxMode2Variate.Items.Add(1.0);
            this.comboBoxMode2Variate.SelectedIndex = 0;
            this.comboBoxMode2Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode2Variate_SelectedIndexChanged);

        }
        /// <summary>
        /// Locks or unlocks the channel 1 inputs. Each label turns White and enabled when its flag
        /// is true, and DarkGray and disabled when it is false. The step combo box only has its
        /// Enabled changed. Each property is written only when it differs from the wanted value, so
        /// repeated calls with the same flags change nothing.
        /// </summary>
        private void ControlEnableMode1(bool time, bool range, bool variate)
        {
            if (time)
            {
                if (this.labelMode1Time.ForeColor != Color.White)
                {
                    this.labelMode1Time.ForeColor = Color.White;
                }
            }
            else
            {
                if (this.labelMode1Time.ForeColor != Color.DarkGray)
                {
                    this.labelMode1Time.ForeColor = Color.DarkGray;
                }
            }

            if (range)
            {
                if (this.labelMode1Range.ForeColor != Color.White)
                {
                    this.labelMode1Range.ForeColor = Color.White;
                }
            }
            else
            {
                if (this.labelMode1Range.ForeColor != Color.DarkGray)
                {
                    this.labelMode1Range.ForeColor = Color.DarkGray;
                }
            }

            if (this.labelMode1Time.Enabled != time)
            {
                this.labelMode1Time.Enabled = time;
            }

            if (this.labelMode1Range.Enabled != range)
            {
                this.labelMode1Range.Enabled = range;
            }

            if (this.comboBoxMode1Variate.Enabled != variate)
            {
                this.comboBoxMode1Variate.Enabled = variate;
            }
        }
        /// <summary>
        /// Channel 2 twin of ControlEnableMode1 for the channel 2 labels and combo box. The two
        /// methods must stay matched when either one changes.
        /// </summary>
        private void ControlEnableMode2(bool time, bool range, bool variate)
        {
            if (time)
            {
                if (this.labelMode2Time.ForeColor != Color.White)
                {
                    this.labelMode2Time.ForeColor = Color.White;
                }
            }
            else
            {
                if (this.labelMode2Time.ForeColor != Color.DarkGray)
                {
                    this.labelMode2Time.ForeColor = Color.DarkGray;
                }
            }

            if (range)
            {
                if (this.labelMode2Range.ForeColor != Color.White)
                {
                    this.labelMode2Range.ForeColor = Color.White;
                }
            }
            else
            {
                if (this.labelMode2Range.ForeColor != Color.DarkGray)
                {
                    this.labelMode2Range.ForeColor = Color.DarkGray;
                }
            }

            if (this.labelMode2Time.Enabled != time)
            {
                this.labelMode2Time.Enabled = time;
            }

            if (this.labelMode2Range.Enabled != range)
            {
                this.labelMode2Range.Enabled = range;
            }

            if (this.comboBoxMode2Variate.Enabled != variate)
            {
                this.comboBoxMode2Variate.Enabled = variate;
            }
        }
        /// <summary>
        /// Refreshes both channels from one parameter block, channel 1 first and then channel 2.
        /// </summary>
        private void UpdateZeroParameterDisplay(SystemParameter4 item)
        {
            UpdateZero1ParameterDisplay(item);
            UpdateZero2ParameterDisplay(item);
        }
        /// <summary>
        /// Shows channel 1 from the Main fields of the block. Mode 4 unlocks time, range and step
        /// and checks User Setting. Modes 1 to 3 lock them and check Low, Middle or High. The
        /// labels are rewritten only when their trimmed text differs, and the step index is set
        /// with its handler detached.
        /// </summary>
        public void UpdateZero1ParameterDisplay(SystemParameter4 item)
        {                               
            int mode = 0;
            string text = "";

            // int.Parse throws a FormatException if the trimmed field is not a whole number, and
            // this happens before any control is changed. For example, "0002" parses to 2, which
            // locks the inputs and checks Middle.
            mode = int.Parse(item.MainAutoZero1Mode.Trim());
            if (mode == 4)
            {
                ControlEnableMode1(true, true, true);
                this.radioButtonMode1UserSetting.Checked = true;
            }
            else
            {
                ControlEnableMode1(false, false, false);

                if (mode == 1)
                {
                    this.radioButtonMode1Low.Checked = true;
                }
                else if (mode == 2)
                {
                    this.radioButtonMode1Middle.Checked = true;
                }
                else if (mode == 3)
                {
                    this.radioButtonMode1High.Checked = true;
                }
            }

            // Because the text is trimmed before comparing, differences in whitespace alone never
            // cause the label to be rewritten.
            text = item.MainAutoZero1Time.Trim();
            if (this.labelMode1Time.Text != text)
            {
                this.labelMode1Time.Text = text;
            }

            text = item.MainAutoZero1Range.Trim();
            if (this.labelMode1Range.Text != text)
            {
                this.labelMode1Range.Text = text;
            }

            // The variate field holds a list position, not the step itself. For example, "0002"
            // parses to 2 and selects 0.5. A value outside -1 to 3 makes the SelectedIndex
            // assignment throw ArgumentOutOfRangeException.
            mode = int.Parse(item.MainAutoZero1Variate.Trim());
            // The handler is detached so that showing a stored value does not save it again or
            // send it back to the board.
            this.comboBoxMode1Variate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
            this.comboBoxMode1Variate.SelectedIndex = mode;
            this.comboBoxMode1Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode1Variate_SelectedIndexChanged);
        }
        /// <summary>
        /// Channel 2 version of UpdateZero1ParameterDisplay. The one difference is that any mode
        /// other than 1 to 4, including 0, checks None with the inputs locked.
        /// </summary>
        public void UpdateZero2ParameterDisplay(SystemParameter4 item)
        {
            int mode = 0;
            string text = "";

            // For example, "0000" parses to 0, skips the 1 to 3 tests and falls to the final else,
            // which checks None.
            mode = int.Parse(item.MainAutoZero2Mode.Trim());
            if (mode == 4)
            {
                ControlEnableMode2(true, true, true);
                this.radioButtonMode2UserSetting.Checked = true;
            }
            else
            {
                ControlEnableMode2(false, false, false);

                if (mode == 1)
                {
                    this.radioButtonMode2Low.Checked = true;
                }
                else if (mode == 2)
                {
                    this.radioButtonMode2Middle.Checked = true;
                }
                else if (mode == 3)
                {
                    this.radioButtonMode2High.Checked = true;
                }
                else
                {
                    this.radioButtonMode2None.Checked = true;
                }
            }

            text = item.MainAutoZero2Time.Trim();
            if (this.labelMode2Time.Text != text)
            {
                this.labelMode2Time.Text = text;
            }

            text = item.MainAutoZero2Range.Trim();
            if (this.labelMode2Range.Text != text)
            {
                this.labelMode2Range.Text = text;
            }

            // Same position mapping as channel 1: 0 shows 0.1 and 3 shows 1.0. The handler is
            // again detached around the assignment.
            mode = int.Parse(item.MainAutoZero2Variate.Trim());

            this.comboBoxMode2Variate.SelectedIndexChanged -= new System.EventHandler(this.comboBoxMode2Variate_SelectedIndexChanged);
            this.comboBoxMode2Variate.SelectedIndex = mode;
            this.comboBoxMode2Variate.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode2Variate_SelectedIndexChanged);
        }
        /// <summary>
        /// Marks this screen as the current display, switches to menu mode and redraws the title.
        /// It then sends read requests for parameter blocks 4901 and 4902 to the main board. The
        /// replies arrive outside this method.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemAutoZero;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4901, "");
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4902, "");
        }
        /// <summary>
        /// Maps the clicked channel 1 button to a four-digit mode code, from Low "0001" to User
        /// Setting "0004"; channel 1 has no None code. The code is stored in LCDAutoZero1Mode, the
        /// block is saved, the whole block is sent through TransferParameter4, and block 4901 is
        /// read again. This handler does not lock or unlock the inputs; only
        /// UpdateZero1ParameterDisplay does that.
        /// </summary>
        private void radioButtonMode1_Click(object sender, EventArgs e)
        {
            string mode = "";
            SmartRadioButton rdoBtn = sender as SmartRadioButton;
            // Senders that are not a SmartRadioButton are ignored. The designer wires this handler
            // only to the four channel 1 buttons, so mode would stay at its initial value only if
            // another button were attached.
            if (rdoBtn == null) return;

            if (rdoBtn == this.radioButtonMode1Low)
            {
                mode = "0001";
            }
            else if (rdoBtn == this.radioButtonMode1Middle)
            {
                mode = "0002";
            }
            else if (rdoBtn == this.radioButtonMode1High)
            {
                mode = "0003";
            }
            else if (rdoBtn == this.radioButtonMode1UserSetting)
            {
                mode = "0004";
            }

            ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode = mode;
            ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
            ParentForm.ParentForm.TransferParameter4();

            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4901, "");
        }
        /// <summary>
        /// Same flow as radioButtonMode1_Click for channel 2. The extra None button gives "0000",
        /// the code goes to LCDAutoZero2Mode, and the follow-up read is of block 4902.
        /// </summary>
        private void radioButtonMode2_Click(object sender, EventArgs e)
        {
            string mode = "";
            SmartRadioButton rdoBtn = sender as SmartRadioButton;
            if (rdoBtn == null) return;

            if (rdoBtn == this.radioButtonMode2None)
            {
                mode = "0000";
            }

            else if (rdoBtn == this.radioButtonMode2Low)
            {
                mode = "0001";
            }
            else if (rdoBtn == this.radioButtonMode2Middle)
            {
                mode = "0002";
            }
            else if (rdoBtn == this.radioButtonMode2High)
            {
                mode = "0003";
            }
            else if (rdoBtn == this.radioButtonMode2UserSetting)
            {
                mode = "0004";
            }

            ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode = mode;
            ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
            ParentForm.ParentForm.TransferParameter4();

            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4902, "");
        }
        /// <summary>
        /// Opens the number pad seeded with the label's current text. Cancel leaves everything
        /// untouched. On OK, a value below 1 or above 9999 shows message 1 and changes nothing; for
        /// example, 0 and 10000 are rejected while 1 and 9999 pass. An accepted value updates the
        /// label first, then LCDAutoZero1Time and the saved file, and ends with a single write to
        /// Zero1Time.
        /// </summary>
        private void labelMode1Time_Click(object sender, EventArgs e)
        {
            string enAddressOne = "";

            DialogFormNumKeyPad setTemp = new DialogFormNumKeyPad(this.labelMode1Time.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (setTemp.ShowDialog() == DialogResult.OK)
            {
                // The check uses doubleValue, while StringValue is what gets displayed, stored and
                // sent. Both come from the same keypad entry.
                if ((setTemp.doubleValue < 1.0) || (setTemp.doubleValue > 9999.0))
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }

                this.labelMode1Time.Text = setTemp.StringValue;

                ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time = setTemp.StringValue;
                // The string sent to the board is whatever Helper.StringZeroFillDigits4 builds
                // from the stored text. The saved file keeps the unconverted keypad string in
                // LCDAutoZero1Time.
                enAddressOne = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time);
                ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Zero1Time, enAddressOne);
            }
        }
        /// <summary>
        /// Same steps and 1 to 9999 limit as labelMode1Time_Click, applied to the range label,
        /// LCDAutoZero1Range and address Zero1Range.
        /// </summary>
        private void labelMode1Range_Click(object sender, EventArgs e)
        {
            string enAddressOne = "";

            DialogFormNumKeyPad setTemp = new DialogFormNumKeyPad(this.labelMode1Range.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (setTemp.ShowDialog() == DialogResult.OK)
            {
                if ((setTemp.doubleValue < 1.0) || (setTemp.doubleValue > 9999.0))
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }

                this.labelMode1Range.Text = setTemp.StringValue;

                ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range = setTemp.StringValue;
                enAddressOne = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range);
                ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Zero1Range, enAddressOne);
            }
        }
        /// <summary>
        /// Runs only on selections the code does not make itself, since every programmatic index
        /// change detaches it first. The position is sent, not the step: choosing 0.5 gives index
        /// 2, and "2" passes through Helper.StringZeroFillDigits4. The result is stored in
        /// LCDAutoZero1Variate, saved, and written to Zero1Variate. The same converted string goes
        /// to both the file and the board.
        /// </summary>
        private void comboBoxMode1Variate_SelectedIndexChanged(object sender, EventArgs e)
        {
            string enAddress = "";
            enAddress = Helper.StringZeroFillDigits4(this.comboBoxMode1Variate.SelectedIndex.ToString());
            ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Variate = enAddress;
            ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Zero1Variate, enAddress);
        }
        /// <summary>
        /// Channel 2 copy of labelMode1Time_Click, with the same 1 to 9999 limit, writing
        /// LCDAutoZero2Time and sending to Zero2Time.
        /// </summary>
        private void labelMode2Time_Click(object sender, EventArgs e)
        {
            string enAddressOne = "";

            DialogFormNumKeyPad setTemp = new DialogFormNumKeyPad(this.labelMode2Time.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (setTemp.ShowDialog() == DialogResult.OK)
            {
                if ((setTemp.doubleValue < 1.0) || (setTemp.doubleValue > 9999.0))
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }

                this.labelMode2Time.Text = setTemp.StringValue;

                ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Time = setTemp.StringValue;
                enAddressOne = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Time);
                ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Zero2Time, enAddressOne);
            }
        }
        /// <summary>
        /// Channel 2 copy of the range edit, with the same 1 to 9999 limit and message 1 on
        /// rejection, writing LCDAutoZero2Range and sending to Zero2Range.
        /// </summary>
        private void labelMode2Range_Click(object sender, EventArgs e)
        {
            string enAddressOne = "";

            DialogFormNumKeyPad setTemp = new DialogFormNumKeyPad(this.labelMode2Range.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (setTemp.ShowDialog() == DialogResult.OK)
            {
                if ((setTemp.doubleValue < 1.0) || (setTemp.doubleValue > 9999.0))
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }

                this.labelMode2Range.Text = setTemp.StringValue;

                ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Range = setTemp.StringValue;
                enAddressOne = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Range);
                ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Zero2Range, enAddressOne);

            }
        }
        /// <summary>
        /// Channel 2 copy of the step handler. For example, choosing 1.0 sends index 3, converted
        /// by Helper.StringZeroFillDigits4, stored in LCDAutoZero2Variate, saved, and written to
        /// Zero2Variate.
        /// </summary>
        private void comboBoxMode2Variate_SelectedIndexChanged(object sender, EventArgs e)
        {
            string enAddress = "";
            enAddress = Helper.StringZeroFillDigits4(this.comboBoxMode2Variate.SelectedIndex.ToString());
            ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Variate = enAddress;
            ParentForm.ParentForm.SaveSystemParameter4File(ParentForm.ParentForm.CurrentSystemParameter4);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Zero2Variate, enAddress);
        }
    }
}
