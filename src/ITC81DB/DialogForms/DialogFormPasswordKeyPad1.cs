/*
 * A masked four-digit code pad: every digit button goes to one click handler, which appends the
 * digit to InputKey and adds an asterisk to the screen label. A fifth digit restarts the entry
 * with that digit alone. Enter sets DialogResult to OK only when the screen holds exactly four
 * characters, and ESC closes the form. On load the dialog centers itself on the primary screen and
 * clears both the key and the display. The constructor localizes the captions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ITC81DB.DialogForms
{
    public partial class DialogFormPasswordKeyPad1 : Form
    {
        /// <summary>
        /// Digits entered so far. The asterisks in labelScreen mirror it one for one, so the two
        /// must change together.
        /// </summary>
        private string m_InputKey = "";

        public DialogFormPasswordKeyPad1(DataStore.LanguageID language)
        {
            InitializeComponent();

            InitializeDesign(language);
        }

        /// <summary>
        /// Read by the caller once the dialog returns OK. Setting it does not update the asterisk
        /// display.
        /// </summary>
        public string InputKey
        {
            get
            {
                return m_InputKey;
            }
            set
            {
                m_InputKey = value;
            }
        }

        private void InputNum(string key)
        {
            // After four digits, the next press throws away the entry and starts over. For
            // example, with "1234" entered, pressing 5 leaves InputKey as "5" and the screen as
            // "*".
            if (InputKey.Length >= 4)
            {
                InputKey = key;
                this.labelScreen.Text = "*";
            }
            else
            {
                InputKey += key;
                this.labelScreen.Text += "*";
            }

        }

        private void InitializeDesign(DataStore.LanguageID language)
        {
            ITC81DB_ImageDll.Class1 Imagedll = new ITC81DB_ImageDll.Class1();


            // Only the captions change here. Czech keeps the designer texts, and languages not
            // listed fall back to ESC and Enter.
            if (language == DataStore.LanguageID.English)
            {
                this.buttonCancel.Text = "ESC";
                this.buttonEnter.Text = "Enter";
            }
            else if (language == DataStore.LanguageID.Chinese)
            {
                this.labelTitle.Text = "键盘";
                this.buttonCancel.Text = "取消";
                this.buttonEnter.Text = "确认";
            }
            else if (language == DataStore.LanguageID.Czech)
            {

            }
            else if (language == DataStore.LanguageID.Russian)
            {
                this.labelTitle.Text = "Клавиатура";
                this.buttonCancel.Text = "X";
                this.buttonEnter.Text = "Ввод";
            }
            else if (language == DataStore.LanguageID.German)
            {
                this.buttonCancel.Text = "X";
                this.buttonEnter.Text = "Enter";
            }
            else if (language == DataStore.LanguageID.Spanish)
            {
                this.buttonCancel.Text = "X";
                this.buttonEnter.Text = "Entrar";
            }
            else
            {
                this.buttonCancel.Text = "ESC";
                this.buttonEnter.Text = "Enter";
            }

        }

        private void InitializeContnrol()
        {
            int x = 0;
            int y = 0;

            // Integer division centers the form. For example, an 800-pixel-wide screen and a
            // 256-pixel form give x = 400 - 128 = 272.
            x = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2 - this.Size.Width / 2;
            y = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2 - this.Size.Height / 2;
            this.Location = new Point(x, y);

            // Replaces the designer's sample "123.45" and drops any key set before the form was
            // shown.
            InputKey = "";
            this.labelScreen.Text = "";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs on every load, so each showing starts with an empty entry.
            InitializeContnrol();
        }


        #region 버튼 클릭 이벤트관련 코드


        /// <summary>
        /// 확인 버튼을 클릭한 경우
        /// </summary>
        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // Checks the display length instead of InputKey, which works because InputNum keeps
            // the two the same length.
            if (this.labelScreen.Text.Length == 4)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 숫자 키 버튼을 클릭한 경우
        /// </summary>
        private void buttonNumber_Click(object sender, EventArgs e)
        {
            // Senders that are not SmartButtons are ignored. Each button is matched by reference
            // to its digit.
            SmartX.SmartButton button = sender as SmartX.SmartButton;
            if (button == null)
            {
                return;
            }

            if (button == this.buttonNumber0)
            {
                InputNum("0");
            }
            else if (button == this.buttonNumber1)
            {
                InputNum("1");
            }
            else if (button == this.buttonNumber2)
            {
                InputNum("2");
            }
            else if (button == this.buttonNumber3)
            {
                InputNum("3");
            }
            else if (button == this.buttonNumber4)
            {
                InputNum("4");
            }
            else if (button == this.buttonNumber5)
            {
                InputNum("5");
            }
            else if (button == this.buttonNumber6)
            {
                InputNum("6");
            }
            else if (button == this.buttonNumber7)
            {
                InputNum("7");
            }
            else if (button == this.buttonNumber8)
            {
                InputNum("8");
            }
            else if (button == this.buttonNumber9)
            {
                InputNum("9");
            }

        }

        /// <summary>
        /// 종료 버튼을 클릭한 경우
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller gets Cancel and should ignore
            // InputKey.
            this.Close();
        }

        #endregion

    }
}
