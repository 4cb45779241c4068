/*
 * Runs a three-step screen that works out judgment delay timing from one measured product pass.
 * DisplayRefresh loads the current judgment set's feed speed and product length into the labels
 * and starts at Step1, where only the speed can be edited. The next button moves to Step2 for the
 * length, then to Step3, where every input is locked. In Step3 the screen waits for
 * CaculateJudgmentData to be called with a sensor detecting time. That method turns the time into
 * JudgmentDelayTime and DoubleDelayTime, then saves and transfers them. Every value read or
 * written lives on the parent's parent form, reached through ParentForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;
using ITC81DB_ImageDll;
using SmartX;

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemJudgmentAuto : UserControl
    {
        /// <summary>
        /// Set only by the constructor; every method reads language, settings and the current
        /// judgment set through ParentForm.ParentForm.
        /// </summary>
        private FormMenu m_ParentForm;
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        /// <summary>
        /// Source of the background and step images; each use wraps the returned image in a new
        /// Bitmap.
        /// </summary>
        private Class1 cls = new Class1();

        /// <summary>
        /// Current wizard step, written only by ChangeStep; buttonNext_Click and
        /// CaculateJudgmentData branch on it.
        /// </summary>
        private Step3 WizardStep;

        public ControlCenterSystemJudgmentAuto(FormMenu parent)
        {
            // The designer controls must exist and ParentForm must be set before InitializeDesign
            // reads the language and assigns smartGroupBox1.Image.
            InitializeComponent();
            ParentForm = parent;
            InitializeDesign();
        }

        /// <summary>
        /// Picks the group box background by configured language. Spanish reuses the English image,
        /// Czech assigns nothing so the designer's image stays, and any unlisted language gets the
        /// last image.
        /// </summary>
        public void InitializeDesign()
        {
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                smartGroupBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.ContactDIOCheck));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                smartGroupBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.RelayMonitoring));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                smartGroupBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.registr_IO_RU));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                smartGroupBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.Auto_GE));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                smartGroupBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.ContactDIOCheck));
            }
            else
            {
                smartGroupBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.OutputContactMonitor));
            }
        }

        private void ChangeStep(Step3 step)
        {
            // Stored before the switch, so later clicks and CaculateJudgmentData see the new step
            // while the switch only changes what is shown.
            WizardStep = step;
            switch (step)
            {
                case Step3.Step1:    // 속도 입력
                    pictureBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.dunk2));
                    if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
                    {
                        labelHelp.Text = "After entering the speed (Hz), press the [→] button.";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        labelHelp.Text = "输入速度(Hz)后，按[→]按钮。";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
                    {
                        labelHelp.Text = "Po zadání rychlosti(Hz) stiskněte tlačítko[→].";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        labelHelp.Text = "После ввода скорости(Hz) нажмите кнопку [→].";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        labelHelp.Text = "Drücken Sie nach Eingabe der Geschwindigkeit(Hz) die Taste [→].";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        labelHelp.Text = "Después de ingresar la velocidad (Hz), presione el botón [→].";
                    }
                    else
                    {
                        labelHelp.Text = "속도(Hz)를 입력한 후 [→] 버튼을 눌러주십시오.";
                    }
                    // Step2 does not touch buttonNext, so the enabled state set here carries over
                    // into Step2.
                    buttonNext.Enabled = true;
                    labelFeedSpeed.Enabled = true;
                    labelFeedSpeed.ForeColor = Color.White;
                    // A disabled label raises no Click, so the length cannot be edited in this
                    // step; the gray text shows the lock.
                    labelProductLength.Enabled = false;
                    labelProductLength.ForeColor = Color.Gray;
                    break;

                case Step3.Step2:    // 제품길이 입력
                    pictureBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.dunk3));
                    if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
                    {
                        labelHelp.Text = "After entering the product length (mm), press the [→] button.";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        labelHelp.Text = "输入产品长度(mm)后，按[→]按钮。";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
                    {
                        labelHelp.Text = "Po zadání délky produktu(mm) stiskněte tlačítko [→].";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        labelHelp.Text = "После ввода длины продукта (мм) нажмите кнопку [→].";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        labelHelp.Text = "Drücken Sie nach Eingabe der Produktlänge(mm) die Taste [→].";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        labelHelp.Text = "Después de ingresar la longitud del producto (mm), presione el botón [→].";
                    }
                    else
                    {
                        labelHelp.Text = "제품 길이(mm)를 입력한 후  [→] 버튼을 눌러주십시오.";
                    }
                    // Swaps which label is editable; buttonNext keeps the enabled state that Step1
                    // gave it.
                    labelFeedSpeed.Enabled = false;
                    labelFeedSpeed.ForeColor = Color.Gray;
                    labelProductLength.Enabled = true;
                    labelProductLength.ForeColor = Color.White;
                    break;

                case Step3.Step3:    // 판별지연시간 (자동으로 계산)
                    pictureBox1.Image = new Bitmap(cls.GetImage(Class1.ButtonImages.dunk4));
                    if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
                    {
                        labelHelp.Text = "After pushing the operation button, pass the product.";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
                    {
                        labelHelp.Text = "按下操作按钮后，通过产品。";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
                    {
                        labelHelp.Text = "Po stisknutí ovládacího tlačítka produkt předejte.";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
                    {
                        labelHelp.Text = "После нажатия кнопки операции, передайте продукт.";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
                    {
                        labelHelp.Text = "Übergeben Sie das Produkt, nachdem Sie die Bedientaste gedrückt haben.";
                    }
                    else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
                    {
                        labelHelp.Text = "Después de presionar el botón de Operación, pase el producto.";
                    }
                    else
                    {
                        labelHelp.Text = "운전 버튼을 누른 후, 제품을 통과시켜 주십시오.";
                    }
                    // With everything locked, this step ends only when DisplayRefresh restarts the
                    // wizard or the exit button leaves the screen; CaculateJudgmentData does not
                    // change the step.
                    buttonNext.Enabled = false;
                    labelFeedSpeed.Enabled = false;
                    labelFeedSpeed.ForeColor = Color.Gray;
                    labelProductLength.Enabled = false;
                    labelProductLength.ForeColor = Color.Gray;
                    break;
 
            }
        }

        /// <summary>
        /// Does nothing unless the wizard is in Step3, so detecting times that arrive during speed
        /// or length entry are dropped. Speed is product length divided by detecting time: length
        /// 150 and time 300 give 0.5, which is multiplied by 60 and rounded to two places and shown
        /// as 30. The remaining conveyor distance divided by that speed, floored, is added to the
        /// detecting time. A conveyor length of 600 gives (600 - 150) / 0.5 = 900, so
        /// JudgmentDelayTime is 1200.
        /// </summary>
        public void CaculateJudgmentData(int sensorDetectingTime)
        {
            if (WizardStep == Step3.Step3)
            {
                labelSensingTime.Text = sensorDetectingTime.ToString();

                // The splash stays up from here until the set is saved and transferred.
                SmartSplash sp = new SmartSplash();
                sp.CenterPosition = true;
                sp.AnimationInterval = 200;
                sp.LoadingImagePathname = "SmartLoading4";
                sp.Start();

                double feedSpeed = Convert.ToDouble(ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength) / Convert.ToDouble(sensorDetectingTime);
                ParentForm.CenterSystemJudgmentManual.DisplaySpeedmmin((Math.Round(feedSpeed * 60, 2)).ToString());
                double judgmentDelayTime = Convert.ToDouble(ParentForm.ParentForm.SystemConfig2.ConveyorLength - ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength) / feedSpeed;
                // Floored first so Convert.ToInt32, which rounds to nearest, gets a whole number;
                // 900.7 becomes 900 rather than 901.
                judgmentDelayTime = Math.Floor(judgmentDelayTime);

                ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime =
                    sensorDetectingTime + Convert.ToInt32(judgmentDelayTime);

                // DoubleDelayTime is capped at detecting time plus 150, and otherwise set 50 below
                // JudgmentDelayTime. With time 300 and delay 1200 it is 450. With a conveyor
                // length of 200 the delay is 300 + 100 = 400, which is under 450, so it becomes
                // 350.
                if (ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime < sensorDetectingTime + 150)
                {
                    ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime =
                        ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime - 50;
                }
                else
                {
                    ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime =
                        sensorDetectingTime + 150;
                }

                // ProductNumber counts from 1 while the save slot counts from 0, so product 1 goes
                // to slot 0. The transfer call below takes the 1-based number.
                ParentForm.ParentForm.SaveJudgmentSetFile(
                    ParentForm.ParentForm.CurrentJudgmentSetItem,
                    ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

                ParentForm.ParentForm.TransferProductParameter(ParentForm.ParentForm.SystemConfig1.ProductNumber);

                sp.Finish();
            }
        }

        /// <summary>
        /// Marks this screen as the current display and reloads both inputs from the current
        /// judgment set. It then clears the shown detecting time and restarts at Step1, discarding
        /// any step reached before.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemJudgmentAuto;

            labelFeedSpeed.Text = ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1.ToString();
            labelProductLength.Text = ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength.ToString();           
            labelSensingTime.Text = "0";

            if (ParentForm != null)
            {
                ParentForm.UpdateEquipmentStatusDisplay(ParentForm.ParentForm.CurrentSystemStatus.Equipment);
            }
            ChangeStep(Step3.Step1);
        }

        private void labelFeedSpeed_Click(object sender, EventArgs e)
        {
            string strFeedSpeed = "";
            string temp = "";

            int min = 1;
            int max = 120;

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelFeedSpeed.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The keypad's double value is checked against 1 to 120 inclusive. Out of range
                // shows a message with that range and changes nothing, so 0 or 121 leaves the
                // label, the set and the board as they were.
                if (dialog.doubleValue < min || dialog.doubleValue > max)
                {
                    temp = "1~120";
                    DialogFormMessage dialogF = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dialogF.ShowDialog();
                }
                else
                {
                    labelFeedSpeed.Text = dialog.StringValue;
                    // The integer value goes into the set, while the string is padded by
                    // Helper.StringZeroFillDigits4 and written to the main board at the FeedSpeed
                    // address. The whole set is then saved to the current product's slot.
                    ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 = dialog.IntValue;
                    strFeedSpeed = Helper.StringZeroFillDigits4(dialog.StringValue);
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.FeedSpeed, strFeedSpeed);

                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }
        
        private void labelProductLength_Click(object sender, EventArgs e)
        {
            string temp = "";
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelProductLength.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only a lower bound of 1 is checked here; any value above that which the keypad
                // returns is taken.
                if (dialog.IntValue < 1)
                {
                    temp = "1~";
                    DialogFormMessage dialogF = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, temp);
                    dialogF.ShowDialog();
                }
                else
                {
                    labelProductLength.Text = dialog.StringValue;
                    // The length is only saved, not sent to the board; CaculateJudgmentData later
                    // divides it by the detecting time and subtracts it from the conveyor length.
                    ParentForm.ParentForm.CurrentJudgmentSetItem.ProductLength = dialog.IntValue;

                    ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);
                }
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Advances one step at a time; Step3 has no case, so a click there does nothing.
            switch (WizardStep)
            {
                case Step3.Step1:
                    ChangeStep(Step3.Step2);
                    break;
                case Step3.Step2:
                    ChangeStep(Step3.Step3);
                    break;
            }
        }

        /// <summary>
        /// Hands control back to the manual judgment screen by refreshing it and bringing it to the
        /// front. This control keeps its step until its own DisplayRefresh runs again.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            ParentForm.CenterSystemJudgmentManual.DisplayRefresh(ParentForm.ParentForm.CurrentSystemStatus);
            ParentForm.CenterSystemJudgmentManual.BringToFront();
        }
    }
}
