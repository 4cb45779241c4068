/*
 * Shows and edits the option board 2 settings: the product number, two dispenser delay times
 * stored per product, an output-port choice, and the zero zone cycle and count. All data lives on
 * the form reached through ParentForm.ParentForm. UpdateCurrentProductDisplay copies
 * CurrentProductItem and CurrentSystemParameter2 into the controls. Each click handler takes a
 * keypad value, checks its range, writes it back to that shared state and saves it to file; port
 * and zero zone values are also sent to a board. The constructor must set ParentForm before the
 * texts are localized and the values are filled, and DisplayRefresh repeats the fill whenever the
 * screen is refreshed. The three port radio buttons share one Click handler, which is detached
 * whenever code changes their Checked state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
    public partial class ControlConfiOptionBoard2 : UserControl
    {
        #region Constructor

        public ControlConfiOptionBoard2(FormMenu parent)
        {
            // InitializeComponent builds the controls first, because InitializeDesign and
            // DefaultSetting write to them. ParentForm is then assigned before those two calls,
            // since both read SystemConfig1 or the current product and parameters through
            // ParentForm.ParentForm; calling them earlier would dereference null.
            InitializeComponent();

            // Parent Form
            ParentForm = parent;

            // Initialize Design
            InitializeDesign();
            // DefaultSetting fills the same values DisplayRefresh fills later, so the controls
            // show the stored settings even before the first refresh.
            DefaultSetting();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the inherited ContainerControl.ParentForm, which returns a Form. Inside this
        /// class, ParentForm means the FormMenu passed to the constructor, and only the constructor
        /// sets it.
        /// </summary>
        public FormMenu ParentForm { get; private set; }

        #endregion Properties

        //---------------------------------------------------------------------

        // Design Initialize
        #region Design Initialize

        /// <summary>
        /// 화면 초기화를 수행한다.
        /// </summary>
        /// 
        public void InitializeDesign()
        {
            // The language branches below overwrite the localized texts of the designer layout.
            // Any language value other than the five named ones falls into the Korean branch.
            // Czech changes nothing and keeps the designer texts and the designer's 10-point title
            // font.
            Class1 resource = new Class1();

            // 언어별 폰트 변환
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)   // 영어
            {
                // Setting
                labelTitleSetting.Text = "Settings";
                // The chained assignment gives both delay-time titles one shared Font object.
                // English, Chinese, German and Korean use 12 point here, and Russian and Spanish
                // use 10 point.
                labelTitleDelayTime1.Font = labelTitleDelayTime2.Font =
                    new Font("새굴림", 12, FontStyle.Bold);
                // Delay Time 1 ~ 2

                labelTitleDelayTime1.Text = "Delay 1 time";
                labelTitleDelayTime2.Text = "Delay 2 time";

                // Help

                labelTitleHelp.Text = "Help";

                // These strings only label the choices. The port code that is saved and sent is
                // decided in radioButtonPort_Click by which button is checked, not by the button
                // text.
                radioButtonPortNone.Text = "None";
                radioButtonPort56.Text = "Output port 5, 6";
                radioButtonPort78.Text = "Output port 7, 8";

                labelTitleOutputPort.Text = "Output Port";

                // These titles sit next to labelZeroZoneCycle and labelZeroZoneCount, whose values
                // are kept in CurrentSystemParameter2 and not per product.
                labelTitleZeroZoneCycle.Text = "Zero Zone Cycle";
                labelTitleZeroZoneCount.Text = "Zero Zone Count";

                // 1. 피계량물이 진입한다.
                labelHelp1.Text = "1. A : The object enters.";

                // 2. 피계량물이 Dispenser sensor 범위 안에 진입한다.
                labelHelp2.Text = "2. B : The object enters into the range of dispenser sensor.";

                // 3. '지연시간 1'만큼 지난 후, Dispenser1이 올라온다.
                labelHelp3.Text = "3. C : After 'Delay 1 time', stick 'Dispenser 1' out.";

                // Help lines are display text only; nothing in this class reads them back or acts
                // on them.
                labelHelp4.Text = "4. D : At the same time, 'Dispenser 2' descend.";

                labelHelp5.Text = "5. After 'Delay 2 time', come back to A.";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)   // 중국어
            {
                // Setting
                labelTitleSetting.Text = "设置";
                labelTitleDelayTime1.Font = labelTitleDelayTime2.Font =
                    new Font("새굴림", 12, FontStyle.Bold);
                // Delay Time 1 ~ 2

                labelTitleDelayTime1.Text = "延迟1时间";
                labelTitleDelayTime2.Text = "延迟2时间";

                // Help
                labelTitleHelp.Text = "帮助";

                radioButtonPortNone.Text = "不使用";
                radioButtonPort56.Text = "输出 5, 6";
                radioButtonPort78.Text = "输出 7, 8";

                labelTitleOutputPort.Text = "输出端口";

                labelTitleZeroZoneCycle.Text = "零执行周期";
                labelTitleZeroZoneCount.Text = "零游程次数";

                // 1. A : 피계량물이 진입한다.
                labelHelp1.Text = "1. A : 被测量物体进入";

                // 2. B : 피계량물이 Dispenser sensor 범위 안에 진입한다.
                labelHelp2.Text = "2. B : 被测量物体进入感应器检测范围";

                // 3. C : '지연시간1'만큼 지난 후, Dispenser1이 올라온다.
                labelHelp3.Text = "3. C : 延迟1时间后，分配器1上升";

                labelHelp4.Text = "4. D : 分配器1上升的同时，分配器2下降";

                labelHelp5.Text = "5. 延迟2时间后，重新回到A状态";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)   // 체코어
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)   // 러시아어
            {
                // Setting
                labelTitleSetting.Text = "Настройки";
                // Russian keeps the 10-point size for the delay titles, the same as the designer
                // default.
                labelTitleDelayTime1.Font = labelTitleDelayTime2.Font =
                    new Font("새굴림", 10, FontStyle.Bold);
                // Delay Time 1 ~ 2

                labelTitleDelayTime1.Text = "Время задержки 1";
                labelTitleDelayTime2.Text = "Время задержки 2";

                // Help
                labelTitleHelp.Text = "Помощь";

                radioButtonPortNone.Text = "Нет";
                radioButtonPort56.Text = "Порт выхода 5, 6";
                radioButtonPort78.Text = "Порт выхода 7, 8";

                labelTitleOutputPort.Text = "Выходной порт";

                labelTitleZeroZoneCycle.Text = "Нулевой цикл";
                labelTitleZeroZoneCount.Text = "Нулевой счет";

                // 1. A : 피계량물이 진입한다.
                labelHelp1.Text = "1. A : Входит измеряемый объект";

                // 2. B : 피계량물이 Dispenser sensor 범위 안에 진입한다.
                labelHelp2.Text = "2. B : Объект входит в зону действия датчика дозатора";

                // 3. '지연시간 1'만큼 지난 후, Dispenser1이 올라온다.
                labelHelp3.Text = "3. C : После «Задержки 1» отключите «Вход дозатора1»";

                labelHelp4.Text = "4. D : В то же время, «Вход дозатора 2» опустится";

                labelHelp5.Text = "5. Через 2 часа вернитесь в состояние A";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)   // 독일어
            {
                // Setting
                labelTitleSetting.Text = "Einstellungen";
                labelTitleDelayTime1.Font = labelTitleDelayTime2.Font =
                    new Font("새굴림", 12, FontStyle.Bold);
                // Delay Time 1 ~ 2

                labelTitleDelayTime1.Text = "Vezögerung 1";
                labelTitleDelayTime2.Text = "Vezögerung 2";

                // Help
                labelTitleHelp.Text = "Helfen";

                radioButtonPortNone.Text = "Keiner";
                radioButtonPort56.Text = "Ausgangsport 5, 6";
                radioButtonPort78.Text = "Ausgangsport 7, 8";

                labelTitleOutputPort.Text = "Ausgangsport";

                labelTitleZeroZoneCycle.Text = "Nullzonenzyklus";
                labelTitleZeroZoneCount.Text = "Nullzonenanzahl";

                // 1. A : 피계량물이 진입한다.
                labelHelp1.Text = "1. A : Das Objekt tritt ein.";

                // 2. B : 피계량물이 Dispenser sensor 범위 안에 진입한다.
                labelHelp2.Text = "2. B : Das Objekt gelangt in den Bereich des Spenders sensors.";

                // 3. '지연시간 1'만큼 지난 후, Dispenser1이 올라온다.
                labelHelp3.Text = "3. C : Nach 'Verzögerung 1' stecken Sie 'Dispenser 1' heraus.";

                labelHelp4.Text = "4. D : Gleichzeitig senkt 'Dispenser 2' ab.";

                labelHelp5.Text = "5. Nach 2 Stunden Verspätung kehren wir wieder in den A-Zustand zurück.";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)   // 스페인어
            {
                // Setting
                labelTitleSetting.Text = "Ajustes";
                // Spanish also uses 10 point, so Russian and Spanish are the only branches that
                // set a smaller font than the 12-point branches.
                labelTitleDelayTime1.Font = labelTitleDelayTime2.Font =
                    new Font("새굴림", 10, FontStyle.Bold);
                // Delay Time 1 ~ 2

                labelTitleDelayTime1.Text = "1 Tiempo de retardo";
                labelTitleDelayTime2.Text = "2 Tiempo de retardo";

                // Help
                labelTitleHelp.Text = "Ayuda";

                radioButtonPortNone.Text = "Ninguna";
                radioButtonPort56.Text = "Puerto de salida 5, 6";
                radioButtonPort78.Text = "Puerto de salida 7, 8";

                labelTitleOutputPort.Text = "Puerto de salida";

                labelTitleZeroZoneCycle.Text = "Ciclo zona cero";
                labelTitleZeroZoneCount.Text = "Recuento de cero";

                // 1. A : 피계량물이 진입한다.
                labelHelp1.Text = "1. A : El objeto entra.";

                // 2. B : 피계량물이 Dispenser sensor 범위 안에 진입한다.
                labelHelp2.Text = "2. B : El objeto entra en el rango de sensor de dispensador.";

                // 3. '지연시간 1'만큼 지난 후, Dispenser1이 올라온다.
                labelHelp3.Text = "3. C : Después de 'Tiempo de retraso 1', Stick 'Dispenser 1' Out";

                labelHelp4.Text = "4. D : Al mismo tiempo, 'Dispenser 2' desciende.";

                labelHelp5.Text = "5. Después de 'retraso 2' tiempo, vuelve a un.";
            }
            else    // 한국어
            {
                // Setting
                labelTitleSetting.Text = "품목 별 설정";
                labelTitleDelayTime1.Font = labelTitleDelayTime2.Font =
                    new Font("새굴림", 12, FontStyle.Bold);
                // Delay Time 1 ~ 2

                labelTitleDelayTime1.Text = "지연시간 1";
                labelTitleDelayTime2.Text = "지연시간 2";

                // Help
                labelTitleHelp.Text = "도움말";

                // The Korean branch keeps English texts for the three port choices, as the
                // designer does.
                radioButtonPortNone.Text = "None";
                radioButtonPort56.Text = "Output port 5, 6";
                radioButtonPort78.Text = "Output port 7, 8";

                labelTitleOutputPort.Text = "출력 Port";

                labelTitleZeroZoneCycle.Text = "영점실행주기";
                labelTitleZeroZoneCount.Text = "영점실행개수";

                // 1. A : 피계량물이 진입한다.
                labelHelp1.Text = "1. A : 피계량물이 진입한다.";

                // 2. B : 피계량물이 Dispenser sensor 범위 안에 진입한다.
                labelHelp2.Text = "2. B : 피계량물이 Dispenser sensor 범위 안에 진입한다.";

                // 3. '지연시간 1'만큼 지난 후, Dispenser1이 올라온다.
                labelHelp3.Text = "3. C : '지연시간1'만큼 지난 후, Dispenser1이 올라온다.";

                labelHelp4.Text = "4. D : Dispenser1이 올라옴과 동시에 Dispenser2가 내려간다.";

                labelHelp5.Text = "5. '지연시간2'만큼 지난 후, 다시 A 상태로 돌아온다.";
            }
        }

        /// <summary>
        /// 화면 표출을 초기화 한다.
        /// </summary>
        private void DefaultSetting()
        {
            // 저장된 값으로 디스플레이에 출력
            UpdateCurrentProductDisplay(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.CurrentSystemParameter1, ParentForm.ParentForm.CurrentSystemParameter2);
        }

        #endregion

        // Display
        #region Display

        /// <summary>
        /// 현재 설정된 변수와 일치 하게 디스플레이를 재설정한다.
        /// </summary>
        public void UpdateCurrentProductDisplay(ProductItem product, SystemParameter1 parameter1, SystemParameter2 parameter2)
        {
            // Each value is assigned only when it differs from the text already shown, so a
            // refresh with unchanged data leaves the controls untouched. The item number and delay
            // times come from the product; the zero zone values and the port come from parameter2.
            string Update = "";

            // Item No
            Update = product.Number.ToString();
            // Number is converted with ToString, so product 7 shows as "7". The other fields show
            // the stored strings exactly as they are.
            if (buttonItemNo.Text != Update) buttonItemNo.Text = Update;

            // 영점실행주기
            Update = parameter2.OPT2ZeroZoneCycle;
            if (labelZeroZoneCycle.Text != Update) labelZeroZoneCycle.Text = Update;

            // 영점실행개수
            Update = parameter2.OPT2ZeroZoneCount;
            if (labelZeroZoneCount.Text != Update) labelZeroZoneCount.Text = Update;

            // 지연시간
            UpdateDelayTime(product);

            //  출력 Port 
            UpdateDisplay(parameter1, parameter2);
        }

        /// <summary>
        /// 현재 설정된 해당 품목 지연시간 변수와 일치 하게 디스플레이를 재설정한다.
        /// </summary>
        private void UpdateDelayTime(ProductItem product)
        {
            // The delay times belong to the product, so refreshing after the current product
            // changes shows that product's times.
            string Update = "";
            Update = product.DispenserDelayTime1;
            if (labelDelayTime1.Text != Update) labelDelayTime1.Text = Update;
            Update = product.DispenserDelayTime2;
            if (labelDelayTime2.Text != Update) labelDelayTime2.Text = Update;
        }

        /// <summary>
        /// 현재 설정된 변수와 일치 하게 디스플레이를 재설정한다.
        /// </summary>
        private void UpdateDisplay(SystemParameter1 parameter1, SystemParameter2 parameter2)
        {
            int Port = 0;
            try
            {
                // OPT2Port is held as a string. "0001" parses to 1 and checks 5,6, and "0002"
                // parses to 2 and checks 7,8. Any other number, an unparsable string or null ends
                // as 0 (null through the catch) and checks None.
                Port = int.Parse(parameter2.OPT2Port);
            }
            catch
            {
                Port = 0;
            }

            // UI  Event Disable
            radioButtonPortNone.Click -= new EventHandler(radioButtonPort_Click);
            // The handler is detached from all three buttons while Checked is set below, then
            // reattached afterwards. This way any Click the controls might raise during these
            // assignments cannot run radioButtonPort_Click and save or transmit the port again.
            // Each -= must be matched by exactly one +=; an extra += would attach the handler
            // twice and run it twice per click.
            radioButtonPort56.Click -= new EventHandler(radioButtonPort_Click);
            radioButtonPort78.Click -= new EventHandler(radioButtonPort_Click);

            // Each branch leaves exactly one of the three buttons checked.
            if (Port == 1)
            {
                radioButtonPortNone.Checked = false;
                radioButtonPort78.Checked = false;
                radioButtonPort56.Checked = true;
            }
            else if (Port == 2)
            {
                radioButtonPortNone.Checked = false;
                radioButtonPort56.Checked = false;
                radioButtonPort78.Checked = true;
            }
            else
            {
                radioButtonPortNone.Checked = true;
                radioButtonPort56.Checked = false;
                radioButtonPort78.Checked = false;
            }

            // UI  Event Enable
            radioButtonPortNone.Click += new EventHandler(radioButtonPort_Click);
            radioButtonPort56.Click += new EventHandler(radioButtonPort_Click);
            radioButtonPort78.Click += new EventHandler(radioButtonPort_Click);
        }

        /// <summary>
        /// 화면 디스플레이를 갱신한다.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // 현재 표출된 Display 항목 저장
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.ConfiOptionBoard2;

            // 통신로그 파일에 현재 화면에 표출된 품목 번호 저장
            if (ParentForm.ParentForm.IsCommunicationLogOpen)
            {
                // The log line records SystemConfig1.ProductNumber as "Current Product (date
                // time): number". Nothing is written when the communication log is not open.
                ParentForm.ParentForm.smartFileCommunicationLog.WriteString(
                    string.Format("Current Product ({0:yyyy-MM-dd HH:mm:ss}): {1}",
                    DateTime.Now, ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString()));
            }

            // 표출되어 있는 항목 값을 시스템 변수 설정 값으로 갱신
            UpdateCurrentProductDisplay(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.CurrentSystemParameter1, ParentForm.ParentForm.CurrentSystemParameter2);
        }

        #endregion Display

        // Event Handler
        #region Event Handler

        /// <summary>
        ///   Item Display Button Click
        /// </summary>
        private void buttonItemNo_Click(object sender, EventArgs e)
        {
            // 품목 번호
            string text1 = "";
            // The keypad opens with the item number currently shown.
            DialogFormNumKeyPad dialog11 =
                new DialogFormNumKeyPad(
                    buttonItemNo.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            // Any result other than OK leaves the screen and the selected product unchanged.
            if (dialog11.ShowDialog() == DialogResult.OK)
            {
                // Accepted values lie from 1 to ProductCount inclusive. With ProductCount 1000, an
                // entry of 0 or 1001 shows the range error with the text "1 ~ 1000" and returns
                // without changing anything.
                if ((dialog11.doubleValue < 1) || (dialog11.doubleValue > ParentForm.ParentForm.ProductCount))
                {
                    text1 = string.Format("1 ~ {0}", ParentForm.ParentForm.ProductCount);
                    
                    DialogFormMessage dialog2 =
                        new DialogFormMessage((int)DataStore.MsgBox.RangeError, ParentForm.ParentForm.SystemConfig1.Language, text1);
                    dialog2.ShowDialog();
                    return;
                }
                buttonItemNo.Text = dialog11.StringValue;
                // The button shows "**" after the transfer request until
                // UpdateCurrentProductDisplay writes CurrentProductItem.Number into it again.
                buttonItemNo.Text = "**";

                // TransferProductParameter receives the integer form of the entry. This handler
                // does not update CurrentProductItem or SystemConfig1.ProductNumber itself.
                ParentForm.ParentForm.TransferProductParameter(dialog11.IntValue);
            }
        }

        /// <summary>
        /// Delay time 1 accepts 0 to 9999 inclusive. An out-of-range entry shows the range error
        /// and leaves the label, the product and the file unchanged.
        /// </summary>
        private void labelDelayTime1_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dialog1 =
                new DialogFormNumKeyPad(
                    labelDelayTime1.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            // Cancelling the keypad skips every step below.
            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                if ((dialog1.doubleValue < 0) || (dialog1.doubleValue > 9999))
                {
                    DialogFormMessage dialog2 =
                        new DialogFormMessage((int)DataStore.MsgBox.RangeError, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog2.ShowDialog();
                    return;
                }
                labelDelayTime1.Text = dialog1.StringValue;
                
                Helper.StringZeroFillDigits4(labelDelayTime1.Text);

                // The raw keypad string is stored in the current product, and then the whole
                // product is saved at index ProductNumber - 1, since product numbers start at 1:
                // product 5 is written to index 4. No board transfer happens for delay times here.
                ParentForm.ParentForm.CurrentProductItem.DispenserDelayTime1 = dialog1.StringValue;

                // 품목 저장
                ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1); 
            }
        }

        /// <summary>
        /// Same flow as labelDelayTime1_Click, with the same 0 to 9999 range, but it writes
        /// DispenserDelayTime2 and saves the same product slot.
        /// </summary>
        private void labelDelayTime2_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad dialog1 =
                new DialogFormNumKeyPad(
                    labelDelayTime2.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                if ((dialog1.doubleValue < 0) || (dialog1.doubleValue > 9999))
                {
                    DialogFormMessage dialog2 =
                        new DialogFormMessage((int)DataStore.MsgBox.RangeError, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog2.ShowDialog();
                    return;
                }
                labelDelayTime2.Text = dialog1.StringValue;
                
                Helper.StringZeroFillDigits4(labelDelayTime2.Text);

                ParentForm.ParentForm.CurrentProductItem.DispenserDelayTime2 = dialog1.StringValue;

                // 품목 저장
                ParentForm.ParentForm.SaveProductFile(ParentForm.ParentForm.CurrentProductItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1); 
            }
        }

        //  출력 Port 
        private void radioButtonPort_Click(object sender, EventArgs e)
        {
            // Port becomes the four-character code that UpdateDisplay parses back: None is "0000",
            // 5,6 is "0001" and 7,8 is "0002".
            string Port = "";

            // UI  Event Disable
            radioButtonPortNone.Click -= new EventHandler(radioButtonPort_Click);
            // Detached for the same reason as in UpdateDisplay: clearing the other buttons below
            // must not re-enter this handler.
            radioButtonPort56.Click -= new EventHandler(radioButtonPort_Click);
            radioButtonPort78.Click -= new EventHandler(radioButtonPort_Click);

            // The branch reads which button is checked after the click. If neither None nor 5,6 is
            // checked, the 7,8 code "0002" is chosen. The other two buttons are then cleared so
            // only one stays checked.
            if (radioButtonPortNone.Checked)
            {
                Port = "0000";

                radioButtonPort56.Checked = false;
                radioButtonPort78.Checked = false;
            }
            else if (radioButtonPort56.Checked)
            {
                Port = "0001";

                radioButtonPortNone.Checked = false;
                radioButtonPort78.Checked = false;
            }
            else
            {
                Port = "0002";

                radioButtonPortNone.Checked = false;
                radioButtonPort56.Checked = false;
            }

            // UI  Event Enable
            radioButtonPortNone.Click += new EventHandler(radioButtonPort_Click);
            radioButtonPort56.Click += new EventHandler(radioButtonPort_Click);
            radioButtonPort78.Click += new EventHandler(radioButtonPort_Click);

            // Data 저장
            ParentForm.ParentForm.CurrentSystemParameter2.OPT2Port = Port;
            // The port is written to CurrentSystemParameter2 and saved to file before the transfer
            // call. It goes to the main board, unlike the zero zone values, which go to all sub
            // boards.
            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

            // 통신 보드 전송 ( Write, 주 보드, Port, 값 )
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard,
                                                CommunicationAddress.OPT2Port, Port);
        }

        //  영점실행주기 
        private void labelZeroZoneCycle_Click(object sender, EventArgs e)
        {
            // The zero zone cycle accepts 0 to 9999 inclusive. An out-of-range entry leaves the
            // label, the parameters, the file and the boards unchanged.
            string Value = "";
            DialogFormNumKeyPad dialog1 =
                new DialogFormNumKeyPad(
                    labelZeroZoneCycle.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                if ((dialog1.doubleValue < 0) || (dialog1.doubleValue > 9999))
                {
                    DialogFormMessage dialog2 =
                        new DialogFormMessage((int)DataStore.MsgBox.RangeError, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog2.ShowDialog();
                    return;
                }
                labelZeroZoneCycle.Text = dialog1.StringValue;
                // The parameter keeps the raw keypad string, while the board receives the
                // StringZeroFillDigits4 result of the label text. Both come from the same entry,
                // because the label has just been set to it.
                Value = Helper.StringZeroFillDigits4(labelZeroZoneCycle.Text);

                // Data 저장
                ParentForm.ParentForm.CurrentSystemParameter2.OPT2ZeroZoneCycle = dialog1.StringValue;
                // The file is written before the transfer call, so the saved parameters hold the
                // new value whatever the transfer does.
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                // 통신 보드 전송 ( Write, 부 보드, 주소, 값 )
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.SubBoardAll,
                                                    CommunicationAddress.OPT2ZeroZoneCycle, Value);
            }
        }

        //  영점실행개수
        private void labelZeroZoneCount_Click(object sender, EventArgs e)
        {
            // Same flow as the cycle handler, with the same 0 to 9999 range, but it writes
            // OPT2ZeroZoneCount and sends the value to CommunicationAddress.OPT2ZeroZoneCount on
            // all sub boards.
            string Value = "";
            DialogFormNumKeyPad dialog1 =
                new DialogFormNumKeyPad(
                    labelZeroZoneCount.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                if ((dialog1.doubleValue < 0) || (dialog1.doubleValue > 9999))
                {
                    DialogFormMessage dialog2 =
                        new DialogFormMessage((int)DataStore.MsgBox.RangeError, ParentForm.ParentForm.SystemConfig1.Language);
                    dialog2.ShowDialog();
                    return;
                }
                labelZeroZoneCount.Text = dialog1.StringValue;
                // As with the cycle, the board gets the StringZeroFillDigits4 result while
                // CurrentSystemParameter2 stores the raw keypad string.
                Value = Helper.StringZeroFillDigits4(labelZeroZoneCount.Text);

                // Data 저장
                ParentForm.ParentForm.CurrentSystemParameter2.OPT2ZeroZoneCount = dialog1.StringValue;
                ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                // 통신 보드 전송 ( Write, 부 보드, 주소, 값 )
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.SubBoardAll,
                                                    CommunicationAddress.OPT2ZeroZoneCount, Value);
            }
        }

        #endregion Event Handler

    }
}
