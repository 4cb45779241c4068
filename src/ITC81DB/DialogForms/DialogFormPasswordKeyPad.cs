/*
 * Shows a masked numeric keypad that checks a typed code against four user-level passwords or a
 * code built from the current date. The constructor stores the expected codes and the accepted
 * length, then sets localized captions. OnLoad centres the form and clears the entry. Each digit
 * button appends to InputKey while the screen shows one asterisk per digit, and Enter compares the
 * whole entry, setting DialogResult and Group on a match, which the caller reads after the dialog
 * returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB_ImageDll;

namespace ITC81DB.DialogForms
{
    public partial class DialogFormPasswordKeyPad : Form
    {
        #region [변수]
        /// <summary>
        /// Digits typed so far; labelScreen shows one asterisk per character, so the two are always
        /// reset together.
        /// </summary>
        private string m_InputKey;
        private string m_PasswordOperator;
        private string m_PasswordEngineer;
        private string m_PasswordManager;
        private string m_PasswordDeveloper;
        private string m_PasswordHiddenMenu;
        /// <summary>
        /// Length of code the dialog accepts; Enter tests the level passwords only when it is 4 and
        /// the hidden-menu code only when it is 8.
        /// </summary>
        private int m_Digit;
        private int m_DecPoint;
        /// <summary>
        /// Set by Enter to the matched user level; a hidden-menu match or a failed entry leaves it
        /// as it was.
        /// </summary>
        private DataStore.UserGroup m_Group;
        #endregion

        #region [속성]
        private string InputKey
        {
            get { return m_InputKey; }
            set { m_InputKey = value; }
        }
        public string PasswordOperator
        {
            get { return m_PasswordOperator; }
            set { m_PasswordOperator = value; }
        }
        public string PasswordEngineer
        {
            get { return m_PasswordEngineer; }
            set { m_PasswordEngineer = value; }
        }
        public string PasswordManager
        {
            get { return m_PasswordManager; }
            set { m_PasswordManager = value; }
        }
        public string PasswordDeveloper
        {
            get { return m_PasswordDeveloper; }
            set { m_PasswordDeveloper = value; }
        }
        public string PasswordHiddenMenu
        {
            get { return m_PasswordHiddenMenu; }
            set { m_PasswordHiddenMenu = value; }
        }
        private int Digit
        {
            get { return m_Digit; }
            set { m_Digit = value; }
        }
        private int DecPoint
        {
            get { return m_DecPoint; }
            set { m_DecPoint = value; }
        }
        public DataStore.UserGroup Group
        {
            get { return m_Group; }
            set { m_Group = value; }
        }
        #endregion

        public DialogFormPasswordKeyPad(int digit, DataStore.LanguageID language, UserPasswordType user)
        {
            InitializeComponent();

            Digit = digit;
            PasswordOperator = user.Level1Password;
            PasswordEngineer = user.Level2Password;
            PasswordManager = user.Level3Password;
            PasswordDeveloper = user.Level4Password;
            // Four month-and-day digits plus a fixed four-digit suffix give eight characters, so
            // this code can only match when digit is 8; it is fixed when the dialog is
            // constructed.
            PasswordHiddenMenu = DateTime.Now.ToString("MMdd") + "0810";

            InitializeDesign(language);
        }
        /// <summary>
        /// Appends one digit, but once Digit characters are present the next press starts a new
        /// entry. Example with Digit 4: after "1234", pressing 5 leaves InputKey "5" and the screen
        /// "*".
        /// </summary>
        private void InputNum(string key)
        {
            // InputKey must not be null here; OnLoad sets it to an empty string before any button
            // can be pressed.
            if (InputKey.Length >= Digit)
            {
                InputKey = key;
                labelScreen.Text = "*";
            }
            else
            {
                InputKey = InputKey + key;
                labelScreen.Text += "*";
            }
        }
        /// <summary>
        /// Only captions change; unlisted languages get the English captions, and labelTitle keeps
        /// its designer text except for Chinese and Russian.
        /// </summary>
        private void InitializeDesign(DataStore.LanguageID language)
        {
            Class1 img = new Class1();

            if (language == DataStore.LanguageID.English)
            {
                buttonCancel.Text = "ESC";
                buttonEnter.Text = "Enter";
            }
            else if (language == DataStore.LanguageID.Chinese)
            {
                labelTitle.Text = "键盘";
                buttonCancel.Text = "取消";
                buttonEnter.Text = "确认";
            }
            else if (language == DataStore.LanguageID.Czech)
            {

            }
            else if (language == DataStore.LanguageID.Russian)
            {
                labelTitle.Text = "Клавиатура";
                buttonCancel.Text = "X";
                buttonEnter.Text = "Ввод";
            }
            else if (language == DataStore.LanguageID.German)
            {
                buttonCancel.Text = "X";
                buttonEnter.Text = "Enter";
            }
            else if (language == DataStore.LanguageID.Spanish)
            {
                buttonCancel.Text = "X";
                buttonEnter.Text = "Entrar";
            }
            else
            {
                buttonCancel.Text = "ESC";
                buttonEnter.Text = "Enter";
            }
        }
        private void InitializeContnrol()
        {
            int x = 0, y = 0;

            Rectangle rect = Screen.PrimaryScreen.Bounds;

            // Centres the form on the primary screen: a screen 800 wide and a form 256 wide give x
            // = 400 - 128 = 272.
            x = Screen.PrimaryScreen.Bounds.Width / 2 - this.Size.Width / 2;
            y = Screen.PrimaryScreen.Bounds.Height / 2 - this.Size.Height / 2;

            Location = new Point(x, y);

            InputKey = "";
            labelScreen.Text = "";
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitializeContnrol();
        }
        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // The asterisk count equals the number of digits typed, so this checks entry length.
            if (labelScreen.Text.Length == 4)
            {
                if (Digit == 4)
                {
                    // Higher levels are tested first, so if two levels share a password the higher
                    // group wins.
                    if (InputKey == PasswordDeveloper)
                    {
                        // Setting DialogResult on a modal dialog closes it after this handler
                        // returns.
                        this.DialogResult = DialogResult.OK;
                        Group = DataStore.UserGroup.Level4Developer;
                    }
                    else if (InputKey == PasswordManager)
                    {
                        this.DialogResult = DialogResult.OK;
                        Group = DataStore.UserGroup.Level3Manager;
                    }
                    else if (InputKey == PasswordEngineer)
                    {
                        this.DialogResult = DialogResult.OK;
                        Group = DataStore.UserGroup.Level2Engineer;
                    }
                    else if (InputKey == PasswordOperator)
                    {
                        this.DialogResult = DialogResult.OK;
                        Group = DataStore.UserGroup.Level1Operator;
                    }
                }
            }
            else if (labelScreen.Text.Length == 8)
            {
                if (Digit == 8)
                {
                    // A match closes the dialog with OK, but Group is not set for this code.
                    if (InputKey == PasswordHiddenMenu)
                        this.DialogResult = DialogResult.OK;
                }
            }

            // Runs on success and failure alike, so a wrong or short code just clears the screen
            // for another try.
            InputKey = "";
            labelScreen.Text = "";
        }
        private void buttonNumber_Click(object sender, EventArgs e)
        {
            // Every digit button shares this handler through InitializeNumberButton; the sender
            // tells which digit was pressed.
            SmartX.SmartButton button = sender as SmartX.SmartButton;
            if (button == null) return;

            if (button == buttonNumber0)
            {
                InputNum("0");
            }
            else if (button == buttonNumber1)
            {
                InputNum("1");
            }
            else if (button == buttonNumber2)
            {
                InputNum("2");

            }
            else if (button == buttonNumber3)
            {
                InputNum("3");

            }
            else if (button == buttonNumber4)
            {
                InputNum("4");

            }
            else if (button == buttonNumber5)
            {
                InputNum("5");

            }
            else if (button == buttonNumber6)
            {
                InputNum("6");

            }
            else if (button == buttonNumber7)
            {
                InputNum("7");

            }
            else if (button == buttonNumber8)
            {
                InputNum("8");

            }
            else if (button == buttonNumber9)
            {
                InputNum("9");

            }
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult returns Cancel to the ShowDialog caller and
            // leaves Group unchanged.
            Close();
        }
    }
}
