/*
 * Shows and edits the board's feedback output settings held in the parent's
 * CurrentSystemParameter2: sample count, delay count, pulse width, the flag for custom upper and
 * lower limits, and those limits, next to the selected product's standard value. The constructor
 * localizes captions and picks the background image, then fills the display from the parameters
 * using a newly created ProductItem. DisplayRefresh later loads the selected product and repaints
 * through the same UpdateDisplay. Each click handler follows one path: take a value from a keypad
 * dialog or control, validate it, store it in the shared parameter object, save the parameter
 * file, then write it to the main board with TransferDataStream. Limits are stored and sent as
 * digit strings with the decimal point removed, and shown again by formatting them with
 * SystemConfig1.DecimalPlaces.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.DialogForms;
using ITC81DB.Forms;
using static ITC81DB.DataStore;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
    public partial class ControlConfiOptionBoard1 : UserControl
    {
        /// <summary>
        /// Backing field of the ParentForm property. It is set once in the constructor, and every
        /// method reaches configuration, parameters, file saving and communication through
        /// ParentForm.ParentForm.
        /// </summary>
        private FormMenu m_ParentForm = null;

        //========================================
        //펄스폭.
        private Collection<SmartRadioButton> CollectionPulseWidth = null;
        //========================================

        //========================================
        //선택된 품번의 상품 정보
        private ProductItem CurrentProductItem = null;

        //========================================



        //--------------------------------------------------------------
        public ControlConfiOptionBoard1(FormMenu parent)
        {
            // The designer setup runs first because every step below reads or writes the controls
            // it creates.
            InitializeComponent();
            // ParentForm must be assigned before InitializeDesign and DefaultSetting, because both
            // read ParentForm.ParentForm; if it were left null they would throw
            // NullReferenceException.
            this.ParentForm = parent;
            InitializeDesign();  //디자인 초기화
            // This must come before DefaultSetting. UpdateDisplay calls PulseWidthSelect, which
            // loops over CollectionPulseWidth and would fail on a null collection.
            CreateCollection();  //콜랙션 초기화
            // DefaultSetting works from a newly constructed ProductItem, so the product-based
            // limits and standard value shown are whatever a new ProductItem holds until
            // DisplayRefresh loads the selected product.
            DefaultSetting();    //생성자 초기화
        }
        //--------------------------------------------------------------
        public FormMenu ParentForm
        {
            // Declaring ParentForm here hides the inherited ContainerControl.ParentForm. Inside
            // this class it therefore returns the FormMenu given to the constructor, not the
            // containing Form, and the private setter keeps it fixed after construction.
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }
        //--------------------------------------------------------------
        public void InitializeDesign()
        {
            //이미지 라이브러리
            Class1 clsImgLib = new Class1();

            #region ## 언어별 이미지 변경 ##

            // The branches are tested in order against the configured language. Each one sets the
            // group box image, the check-box caption and font, the five help lines and the output
            // note. A language matched by none of the conditions falls through to the final Korean
            // branch.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English) //영어일 경우
            {
                smartGroupBox1.Image = new Bitmap(clsImgLib.GetImage(Class1.ButtonImages.MenuConfiguration_Touch_패널_옵션) as Bitmap);

                checkBoxUse.Font = new Font("새굴림", 14, FontStyle.Bold);
                checkBoxUse.Text = "Use";

                //설명 텍스트
                labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                labelHelp2.Font = new Font("새굴림", 9, FontStyle.Regular);
                labelHelp3.Font = new Font("새굴림", 9, FontStyle.Regular);
                labelHelp4.Font = new Font("새굴림", 9, FontStyle.Regular);
                labelHelp5.Font = new Font("새굴림", 9, FontStyle.Regular);

                labelHelp1.Text = "- Sample Number:Averaging the set number of samples to send feedback data";
                labelHelp2.Text = "- Delay Number:Ignore a certain number of data immediately after sending feedback";
                labelHelp3.Text = "- Pulse Width:Set data transfer Width";
                labelHelp4.Text = "- Upper/lower Limit:Maximum/minimum values for the extent that feedback is available";
                labelHelp5.Text = "※ When 'Use' is not checked, the feedback upper/lower limit is set to the over/under value of the current product number";

                labelHelp.Font = new Font("새굴림", 11, FontStyle.Bold);
                labelHelp.Text = "※ External output 5, 6: Feedback +, External output 7, 8: Feedback-";
  
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese) //중국어 일 경우
            {
                smartGroupBox1.Image = new Bitmap(clsImgLib.GetImage(Class1.ButtonImages.chnMenuConfiguration_Touch_패널_옵션) as Bitmap);

                checkBoxUse.Font = new Font("새굴림", 14, FontStyle.Bold);
                checkBoxUse.Text = "使用";

                //설명 텍스트
                labelHelp1.Font = new Font("새굴림", 10, FontStyle.Regular);
                labelHelp2.Font = new Font("새굴림", 10, FontStyle.Regular);
                labelHelp3.Font = new Font("새굴림", 10, FontStyle.Regular);
                labelHelp4.Font = new Font("새굴림", 10, FontStyle.Regular);
                labelHelp5.Font = new Font("새굴림", 10, FontStyle.Regular);

                labelHelp1.Text = "- 取样计数：设定的个数内平均进行反馈数据传输（0：未使用）";
                labelHelp2.Text = "- 延迟计数：反馈数据传送后无视一定数量的数据";
                labelHelp3.Text = "- 脉冲幅度：传送数据Width设定";
                labelHelp4.Text = "- 反馈:超过/低于：反馈数据的范围内最大值和最小值";
                labelHelp5.Text = "※ 如果未选中“使用”，则反馈:超过/低于设置为当前产品编号超过/低于值";

                labelHelp.Font = new Font("新굴림".Length > 0 ? "새굴림" : "새굴림", 13, FontStyle.Bold);
                labelHelp.Text = "※ 外部输出5, 6: 反馈+, 外部输出7, 8: 反馈-";


            }

           else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech) //체코어 일 경우
                {

                }

            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian) //러시아어 일 경우
                {
                    // Russian has its own image resource and gives the check box a 9-point regular
                    // font, where most other branches use 14-point bold.
                    smartGroupBox1.Image = new Bitmap(clsImgLib.GetImage(Class1.ButtonImages.rusMenuConfiguration_Touch_패널_옵션) as Bitmap);

                    checkBoxUse.Font = new Font("새굴림", 9, FontStyle.Regular);
                    checkBoxUse.Text = "Использование";

                    //설명 텍스트
                    labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                    labelHelp2.Font = new Font("새굴림", 9, FontStyle.Regular);
                    labelHelp3.Font = new Font("새굴림", 9, FontStyle.Regular);
                    labelHelp4.Font = new Font("새굴림", 9, FontStyle.Regular);
                    labelHelp5.Font = new Font("새굴림", 9, FontStyle.Regular);

                  

                    labelHelp1.Text = "- Номер образца: усреднение заданного количества образцов для отправки данных обратной связи.";
                    labelHelp2.Text = "- Отсчет задержки: игнорировать определенный объем данных после передачи данных обратной связи";
                    labelHelp3.Text = "- Продолжительность импульса: настройка продолжительности передачи данных.";
                    labelHelp4.Text = "- Обратная связь: выше / ниже: максимальные и минимальные значения в диапазоне данных обратной связи";
                    labelHelp5.Text = "※ Когда «Использовать» не отмечено, верхний / нижний предел обратной связи устанавливается на значение «Много/ Мало» текущего номера продукта";

                    labelHelp.Font = new Font("새굴림", 10, FontStyle.Regular);
                    labelHelp.Text = "※ Внешний выход 5, 6 : Обратная связь+, Внешний выход 7, 8 : Обратная связь-";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German) //독어 일 경우
                {
                    smartGroupBox1.Image = new Bitmap(clsImgLib.GetImage(Class1.ButtonImages.gerMenuConfiguration_Touch_패널_옵션) as Bitmap);

                    checkBoxUse.Font = new Font("새굴림", 11, FontStyle.Bold);
                    checkBoxUse.Text = "Aktivieren";

                    //설명 텍스트
                    labelHelp1.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp2.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp3.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp4.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp5.Font = new Font("새굴림", 8, FontStyle.Regular);

                    labelHelp1.Text = "- Probennummer : Mittelwert der festgelegten Anzahl von Proben zum Senden von Rückmeldedaten";
                    labelHelp2.Text = "- Delay Number : Ignorieren Sie eine bestimmte Anzahl von Daten unmittelbar nach dem Senden von Feedback";
                    labelHelp3.Text = "- Impulsbreite : Datenübertragungsbreite einstellen";
                    labelHelp4.Text = "- Oberer / unterer Grenzwer t: Maximal-/Mindestwerte für den Umfang, in dem die Rückmeldung verfügbar ist";
                    labelHelp5.Text = "※ Wenn 'Aktivieren' nicht aktiviert ist, wird die obere / untere Rückkopplungsgrenze auf die obere / untere Grenze der aktuellen Produktnummer gesetzt";

                    labelHelp.Font = new Font("새굴림", 11, FontStyle.Bold);
                    labelHelp.Text = "※ Externer Ausgang 5, 6: Feedback +, Externer Ausgang 7, 8: Feedback-";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish) //스페인어 일 경우
                {
                    // Spanish reuses the same image resource and the same "Use" caption as the
                    // English branch, with 8-point help text.
                    smartGroupBox1.Image = new Bitmap(clsImgLib.GetImage(Class1.ButtonImages.MenuConfiguration_Touch_패널_옵션) as Bitmap);

                    checkBoxUse.Font = new Font("새굴림", 14, FontStyle.Bold);
                    checkBoxUse.Text = "Use";

                    //설명 텍스트
                    labelHelp1.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp2.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp3.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp4.Font = new Font("새굴림", 8, FontStyle.Regular);
                    labelHelp5.Font = new Font("새굴림", 8, FontStyle.Regular);

                    labelHelp1.Text = "- Número de muestra: promediando el número establecido de muestras para enviar datos de retroalimentación";
                    labelHelp2.Text = "- Número de retraso: ignore un cierto número de datos inmediatamente después de enviar comentarios";
                    labelHelp3.Text = "- Ancho de pulso: ajuste el ancho de la transferencia de datos";
                    labelHelp4.Text = "- Límite superior / inferior: valores máximos / mínimos para la medida en que la retroalimentación está disponible";
                    labelHelp5.Text = "※ Cuando el 'uso' no está marcado, el límite superior / inferior del feedback esEstablecer en el valor de sobrecarga / bajo el número de producto actual";

                    labelHelp.Font = new Font("새굴림", 10, FontStyle.Bold);
                    labelHelp.Text = "※ Salida externa 5, 6: Retroalimentación +, Salida externa 7, 8: Retroalimentación-";
                }
                else // 한국어
                {
                    // The Korean branch uses a different image resource from the English one. It
                    // restores the texts the designer set, but with regular-weight help fonts
                    // instead of the designer's bold.
                    smartGroupBox1.Image = new Bitmap(clsImgLib.GetImage(Class1.ButtonImages.MenuConfiguration_Touch_패널_옵션_위치) as Bitmap);

                    checkBoxUse.Font = new Font("새굴림", 14, FontStyle.Bold);
                    checkBoxUse.Text = "사용";

                    //설명 텍스트
                    labelHelp1.Font = new Font("새굴림", 10, FontStyle.Regular);
                    labelHelp2.Font = new Font("새굴림", 10, FontStyle.Regular);
                    labelHelp3.Font = new Font("새굴림", 10, FontStyle.Regular);
                    labelHelp4.Font = new Font("새굴림", 10, FontStyle.Regular);
                    labelHelp5.Font = new Font("새굴림", 10, FontStyle.Regular);

                    labelHelp1.Text = "- 샘플 개수:설정된 개수만큼 평균하여 피드백 데이터를 전송(0:미사용)";
                    labelHelp2.Text = "- 지연개수:피드백 데이터 전송 직후 일정 개수만큼 데이터를 무시";
                    labelHelp3.Text = "- 펄스폭:데이터 전송 Width 설정";
                    labelHelp4.Text = "- 피드백 상한/하한:피드백이 가능한 범위의 최대값 및 최소값";
                    labelHelp5.Text = "※ '사용' 미체크 시, 피드백 상한/하한은 현재 품번의 상한/하한값으로 설정";

                    labelHelp.Font = new Font("새굴림", 13, FontStyle.Bold);
                    labelHelp.Text = "※ 외부출력 5, 6 : Feedback+, 외부출력 7, 8 : Feedback-";
                }

            #endregion

        }
        //--------------------------------------------------------------
        private void CreateCollection()
        {


            // The collection is created once per control instance. It is used only by the detach
            // and reattach loops in PulseWidthSelect.
            CollectionPulseWidth = new Collection<SmartRadioButton>();

            CollectionPulseWidth.Clear();
            // The buttons are held in ascending width. PulseWidthSelect only iterates the
            // collection and picks the button to check by name, so this order does not decide
            // which button gets checked.
            CollectionPulseWidth.Add(radioButtonPulseWidth2);
            CollectionPulseWidth.Add(radioButtonPulseWidth4);
            CollectionPulseWidth.Add(radioButtonPulseWidth6);
            CollectionPulseWidth.Add(radioButtonPulseWidth8);
            CollectionPulseWidth.Add(radioButtonPulseWidth10);

        }
        //--------------------------------------------------------------
        private void DefaultSetting()
        {
            //========================================
            //외부출력 - 피드백 설정
            CurrentProductItem = new ProductItem();
            // The use flag decides where the limits come from: the parameter object when the flag
            // is 1, and otherwise the ProductItem created just above.
            UpdateDisplay(ParentForm.ParentForm.CurrentSystemParameter2);  //시스템 파라미터II 정보 표시
            //========================================
        }
        //--------------------------------------------------------------
        private void PulseWidthSelect(int iValue)
        {
            // Every button is cleared first. After this, exactly one button is checked for codes 0
            // to 4, and none for any other code.
            for (int i = 0; i < CollectionPulseWidth.Count; i++)
            {
                // The handlers are detached while Checked is set from code and reattached below,
                // so that radioButtonPulseWidth_Click, which saves the file and transmits, is not
                // attached during this display-only update. The designer attached one handler per
                // button, so the -= then += pair leaves exactly one subscription each.
                CollectionPulseWidth[i].Click -= new EventHandler(radioButtonPulseWidth_Click);
                CollectionPulseWidth[i].Checked = false;
            }

            // The stored code maps to a width button: 0 to 2, 1 to 4, 2 to 6, 3 to 8 and 4 to 10.
            // This is the inverse of the switch in radioButtonPulseWidth_Click.
            switch (iValue)
            {
                case 0:
                    radioButtonPulseWidth2.Checked = true;
                    break;
                case 1:
                    radioButtonPulseWidth4.Checked = true;
                    break;
                case 2:
                    radioButtonPulseWidth6.Checked = true;
                    break;
                case 3:
                    radioButtonPulseWidth8.Checked = true;
                    break;
                case 4:
                    radioButtonPulseWidth10.Checked = true;
                    break;
                default:
                    break;
            }

            for (int i = 0; i < CollectionPulseWidth.Count; i++)
            {
                // The loop reattaches over the same collection the first loop detached from, so
                // each button gets back exactly the one handler it lost.
                CollectionPulseWidth[i].Click += new EventHandler(radioButtonPulseWidth_Click);
            }
        }
        //--------------------------------------------------------------
        private void UpdateDisplay(SystemParameter2 parameter)
        {
            string sPoint = "";

            //==========================
            sPoint = parameter.OPT1SamplingCount;
            // Each label is assigned only when its text differs, so repeated refreshes leave
            // unchanged labels untouched.
            if (labelSampleCount.Text != sPoint)
                labelSampleCount.Text = sPoint;



            //==========================
            sPoint = parameter.OPT1DelayCount;
            if (labelDelayCount.Text != sPoint)
                labelDelayCount.Text = sPoint;

            //==========================
            sPoint = parameter.OPT1PulseWidth;
            // The stored pulse width is a code, not a width; for example, "2" checks the 6 button.
            // int.Parse throws FormatException if the stored text is not an integer.
            PulseWidthSelect(int.Parse(sPoint));

            //==========================
            // 설정 체크
            sPoint = parameter.OPT1IsWeightSetting;

            //Y 체크를 한 경우 화면에 보이는 데이터로 출력, 미체크 시 현재 제품?의 상한/하향 값으로 전달함
            //=> 피드백 체크 유무에 상관없이 항상 보이는 값으로 외부출력으로 출력하도록 기획
            //=> 단 체크를 해제할 경우 보이는 값은 고정으로 하고, 해당 제품의 상하? 정보를 새로 저장하여 수행 되도록 작업
            if (int.Parse(sPoint) == 1)
            {
                // Only a stored flag of exactly 1 makes the limits editable. 0 or any other
                // integer takes the else branch, and non-numeric text makes int.Parse throw.
                checkBoxUse.Checked = true;

                //Over/Under 설정
                labelUpperLimit.ForeColor = Color.White;
                labelLowerLimit.ForeColor = Color.White;
                labelUpperLimit.Enabled = true;
                labelLowerLimit.Enabled = true;

                // The parameter strings hold digits without a decimal point and are formatted here
                // with the configured number of decimal places.
                sPoint = Helper.StringToDecimalPlaces(parameter.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (labelUpperLimit.Text != sPoint)
                    labelUpperLimit.Text = sPoint;

                sPoint = Helper.StringToDecimalPlaces(parameter.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (labelLowerLimit.Text != sPoint)
                    labelLowerLimit.Text = sPoint;
            }
            else
            {
                checkBoxUse.Checked = false;


                //Over/Under 설정
                labelUpperLimit.ForeColor = Color.DarkGray;
                // With the flag off, the limits are greyed and disabled so their click handlers
                // cannot run, and they show the current product's over and under values instead of
                // the parameter's.
                labelLowerLimit.ForeColor = Color.DarkGray;
                labelUpperLimit.Enabled = false;
                labelLowerLimit.Enabled = false;

                //상/하향 값 표기
                sPoint = Helper.StringToDecimalPlaces(CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                // The same compare-then-assign rule applies here, so switching modes repaints a
                // label only when its value actually changes.
                if (labelUpperLimit.Text != sPoint)
                    labelUpperLimit.Text = sPoint;

                sPoint = Helper.StringToDecimalPlaces(CurrentProductItem.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (labelLowerLimit.Text != sPoint)
                    labelLowerLimit.Text = sPoint;
            }


            //==========================
            sPoint = Helper.StringToDecimalPlaces(CurrentProductItem.PassRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // The standard value always comes from the product, whatever the use flag says.
            // labelUpperLimit_Click and labelLowerLimit_Click validate against this same
            // PassRange.
            if (labelStandard1.Text != sPoint)
                labelStandard1.Text = sPoint;


        }
        //--------------------------------------------------------------
        public void DisplayRefresh(SystemStatus status)
        {
            //==========================================
            //현재 디스플레이 설정.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiOptionBoard1;

            //==========================================

            //==========================================
            int iProductNumber = ParentForm.ParentForm.SystemConfig1.ProductNumber;
            // Product numbers are counted from 1 while LoadProductFile takes an index counted from
            // 0, so product 1 loads index 0. The loaded item replaces CurrentProductItem through
            // ref before UpdateDisplay reads it.
            ParentForm.ParentForm.LoadProductFile(ref CurrentProductItem, iProductNumber - 1);

            //==========================================
            //외부출력 - 피드백 설정
            UpdateDisplay(ParentForm.ParentForm.CurrentSystemParameter2);  //시스템 파라미터 표시

            //==========================================
        }
        //--------------------------------------------------------------
        private void labelSampleCount_Click(object sender, EventArgs e)
        {
            //==========================
            string sCommand = "";

            // The keypad opens on the current label text with the arguments 4 and 0, the same as
            // the delay count keypad. The limit keypads instead pass 4 or 5 together with the
            // decimal-places setting.
            DialogFormNumKeyPad numPadForm = new DialogFormNumKeyPad(labelSampleCount.Text, 4, 0,false, ParentForm.ParentForm.SystemConfig1.Language);
            if (numPadForm.ShowDialog() == DialogResult.OK)
            {
                //범위 체크 0 ~ 9999
                if ((numPadForm.doubleValue < 0) | (numPadForm.doubleValue > 9999))
                {
                    // An entry below 0 or above 9999 only shows the invalid-parameter message; the
                    // label, parameter, file and board all stay as they were.
                    DialogFormMessage dlgMsg = new DialogFormMessage(DialogFormMessage.MessageStore.ParameterInvalid, ParentForm.ParentForm.SystemConfig1.Language);
                    dlgMsg.ShowDialog();
                }
                else
                {
                    // A valid entry updates the label, the shared parameter, the saved file and
                    // the main board, in that order. The board receives the text padded by
                    // StringZeroFillDigits4, while the parameter keeps the unpadded keypad text.
                    // Afterwards the main display's bottom menu enable state is refreshed.
                    labelSampleCount.Text = numPadForm.StringValue;
                    //패킷 문자열
                    sCommand = Helper.StringZeroFillDigits4(labelSampleCount.Text);

                    //파라미터 정보에 기록
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1SamplingCount = numPadForm.StringValue;

                    //파일에 파라미터를 기록한다.
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    //통신
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1SamplingCount, sCommand);
                    //하단 메뉴 버튼
                    ParentForm.ParentForm.ChildFormMainDisplay.CurrentBottomMenuControlEnable();
                }
            }
        }
        //--------------------------------------------------------------
        private void labelDelayCount_Click(object sender, EventArgs e)
        {
            //==========================
            string sCommand = "";

            // The delay count uses the same keypad arguments and the same 0 to 9999 range as the
            // sample count.
            DialogFormNumKeyPad numPadForm = new DialogFormNumKeyPad(labelDelayCount.Text, 4, 0,false, ParentForm.ParentForm.SystemConfig1.Language);
            if (numPadForm.ShowDialog() == DialogResult.OK)
            {
                //범위 체크 0 ~ 9999
                if ((numPadForm.doubleValue < 0) | (numPadForm.doubleValue > 9999))
                {
                    DialogFormMessage dlgMsg = new DialogFormMessage(DialogFormMessage.MessageStore.ParameterInvalid, ParentForm.ParentForm.SystemConfig1.Language);
                    dlgMsg.ShowDialog();
                }
                else
                {
                    // A valid delay count follows the same update order as the sample count,
                    // without the bottom menu refresh at the end.
                    labelDelayCount.Text = numPadForm.StringValue;
                    //패킷 문자열
                    sCommand = Helper.StringZeroFillDigits4(labelDelayCount.Text);

                    //파라미터 정보에 기록
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1DelayCount = numPadForm.StringValue;

                    //파일에 파라미터를 기록한다.
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);


                    //통신
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1DelayCount, sCommand);
                }
            }
        }
        //--------------------------------------------------------------
        private void radioButtonPulseWidth_Click(object sender, EventArgs e)
        {
            //==========================
            int iValue = 0;
            string Command = "";

            // A sender that is not a SmartRadioButton is ignored before anything is saved or sent.
            SmartRadioButton control = sender as SmartRadioButton;
            if (control == null) return;

            // The width is read back from the button caption, so the captions must stay the
            // integers 2, 4, 6, 8 and 10; a non-numeric caption makes int.Parse throw. Width 2
            // gives code 0, rising to code 4 for width 10.
            switch (int.Parse(control.Text))
            {
                case 2:
                    iValue = 0;
                    break;
                case 4:
                    iValue = 1;
                    break;
                case 6:
                    iValue = 2;
                    break;
                case 8:
                    iValue = 3;
                    break;
                case 10:
                    iValue = 4;
                    break;
                // A width outside the list leaves iValue at 0, so it is stored and sent as the
                // code for width 2.
                default:
                    break;
            }

            //파라미터 정보에 기록
            ParentForm.ParentForm.CurrentSystemParameter2.OPT1PulseWidth = iValue.ToString();

            //패킷 문자열
            Command = Helper.StringZeroFillDigits4(iValue.ToString());

            //파일에 파라미터를 기록한다.
            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

            //통신
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1PulseWidth, Command);
        }
        //--------------------------------------------------------------
        private void checkBoxUse_Click(object sender, EventArgs e)
        {
            //==========================
            string sStatus = "";
            string sCommand1 = "";
            string sCommand2 = "";

            //피드백 상하한 사용유무 : 미사용 0000, 사용 0001

            if (checkBoxUse.Checked)
            {
                //사용 상태
                sStatus = "0001";

                //★설정 : 사용
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting = "1";

                //설정값 표시
                labelUpperLimit.ForeColor = Color.White;
                labelLowerLimit.ForeColor = Color.White;
                labelUpperLimit.Enabled = true;
                labelLowerLimit.Enabled = true;

                // With use turned on, the labels are refilled from the parameter's own over and
                // under strings, formatted with the configured decimal places.
                sCommand2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (labelUpperLimit.Text != sCommand2)
                    labelUpperLimit.Text = sCommand2;

                sCommand2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (labelLowerLimit.Text != sCommand2)
                    labelLowerLimit.Text = sCommand2;
            }
            else
            {
                //해제 상태
                sStatus = "0000";

                //★설정 : 미사용
                ParentForm.ParentForm.CurrentSystemParameter2.OPT1IsWeightSetting = "0";

                //설정값 표시.
                labelUpperLimit.ForeColor = Color.DarkGray;
                labelLowerLimit.ForeColor = Color.DarkGray;
                labelUpperLimit.Enabled = false;
                labelLowerLimit.Enabled = false;

                //상/하향 값 표기
                sCommand2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.OverRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                // With use turned off, the displayed limits are taken from the parent form's
                // CurrentProductItem.
                if (labelUpperLimit.Text != sCommand2)
                    labelUpperLimit.Text = sCommand2;

                sCommand2 = Helper.StringToDecimalPlaces(ParentForm.ParentForm.CurrentProductItem.UnderRange, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                if (labelLowerLimit.Text != sCommand2)
                    labelLowerLimit.Text = sCommand2;
            }

            //피드백 사용시 시스템 파라미터에 기록되어 있는 기록을 그대로 사용하는게 아니라
            //화면에 보이는 값을 기록하도록 수정. 실제로 체크박스만 변경시 TransferData 도 수행되며,
            //하이리밋, 로우리밋 터치시에도 TransferData 수행되기 때문에 시스템 파라미터에 체크하는 상하한값, 디스플레이 할 상하한값의
            //변수를 따로 만들어도 동일한 효과를 갻도록 수정.
            //checkBoxUse.Checked ? 1 : 0 이 상하한값 사용 유무를 지정해준다.

            ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = labelUpperLimit.Text.Replace(".", "");
            // Whatever the labels now show is written back as the parameter limits with the point
            // removed; for example, "12.5" becomes "125". Turning use off therefore replaces the
            // parameter's own limits with the product values, and turning it back on later shows
            // those product values.
            ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = labelLowerLimit.Text.Replace(".", "");

            //초과, 미달 범위 데드폭을 설정한다.
            ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.CaculateDeviation(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRangeInt);
            // The deviations are recomputed only after the new limit strings are assigned, because
            // they read OPT1OverRangeInt and OPT1UnderRangeInt from the same parameter object.
            ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.CaculateDeviation(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRangeInt);

            //파일에 파라미터를 기록한다.
            ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

            //통신
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1RangeSetting, sStatus);

            //통신 : 상한값
            sCommand1 = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);
            // The upper limit is sent after the use flag ("0000" or "0001"), padded by
            // StringZeroFillDigits7 from the point-free parameter string.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, sCommand1);

            //통신 : 하한값
            sCommand2 = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);
            // The lower limit is sent last, built the same way as the upper limit.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, sCommand2);
        }
        //--------------------------------------------------------------
        private void labelUpperLimit_Click(object sender, EventArgs e)
        {
            string sCommand = "";
            int iDecimal = 0;

            // The keypad's second argument is 4 when there are no decimal places and 5 when there
            // are any, and the configured decimal places are passed on as well.
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                iDecimal = 4;
            }
            else
            {
                iDecimal = 5;
            }

            DialogFormNumKeyPad numPadForm = new DialogFormNumKeyPad(labelUpperLimit.Text, iDecimal, ParentForm.ParentForm.SystemConfig1.DecimalPlaces,false, ParentForm.ParentForm.SystemConfig1.Language);
            if (numPadForm.ShowDialog() == DialogResult.OK)
            {
                //범위 체크 : 기준값 이상
                if (numPadForm.doubleValue < Helper.StringToWeight(CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    // A value below the product standard is refused with a message. The standard
                    // is converted through Helper.StringToWeight with the configured decimal
                    // places before the comparison, and a value equal to the standard is accepted.
                    DialogFormMessage dlgMsg = new DialogFormMessage(DialogFormMessage.MessageStore.ParameterInvalid, ParentForm.ParentForm.SystemConfig1.Language);
                    dlgMsg.ShowDialog();
                }
                else
                {
                    // The label shows the keypad text with its point, while the parameter keeps it
                    // without the point.
                    labelUpperLimit.Text = numPadForm.StringValue;
                    //파라미터 정보에 기록
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange = numPadForm.StringValue.Replace(".", "");
                    // The over-range deviation is recomputed from the new value before the file is
                    // saved and the board is written.
                    ParentForm.ParentForm.CurrentFeedbackItem.OverRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.CaculateDeviation(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRangeInt);

                    // The value is padded from the point-free parameter string, in the same form
                    // that checkBoxUse_Click sends for this address.
                    sCommand = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1OverRange);

                    //파일에 파라미터를 기록한다.
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    //통신
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1OverRange, sCommand);
                }
            }
        }
        //--------------------------------------------------------------
        private void labelLowerLimit_Click(object sender, EventArgs e)
        {
            string sCommand = "";
            int iDecimal = 0;

            // The keypad setup is the same as for the upper limit.
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                iDecimal = 4;
            }
            else
            {
                iDecimal = 5;
            }

            DialogFormNumKeyPad numPadForm = new DialogFormNumKeyPad(labelLowerLimit.Text, iDecimal, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (numPadForm.ShowDialog() == DialogResult.OK)
            {
                //범위 체크 : 기준값 이하
                if (numPadForm.doubleValue > Helper.StringToWeight(CurrentProductItem.PassRange.ToString(), ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    // A value above the standard is refused, and a value equal to it is accepted,
                    // so both limits may equal the standard.
                    DialogFormMessage dlgMsg = new DialogFormMessage(DialogFormMessage.MessageStore.ParameterInvalid, ParentForm.ParentForm.SystemConfig1.Language);
                    dlgMsg.ShowDialog();
                }
                else
                {
                    // The order matches the upper limit: label, parameter without the point,
                    // under-range deviation, file, then the board write.
                    labelLowerLimit.Text = numPadForm.StringValue;
                    //파라미터 정보에 기록
                    ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange = numPadForm.StringValue.Replace(".", "");
                    // OPT1UnderRangeInt is read after the new string is assigned on the line
                    // above, so the deviation reflects the entered value.
                    ParentForm.ParentForm.CurrentFeedbackItem.UnderRangeDeviation = ParentForm.ParentForm.ChildFormMainDisplay.MainFeedback.CaculateDeviation(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRangeInt);

                    sCommand = Helper.StringZeroFillDigits7(ParentForm.ParentForm.CurrentSystemParameter2.OPT1UnderRange);

                    //파일에 파라미터를 기록한다.
                    ParentForm.ParentForm.SaveSystemParameter2File(ParentForm.ParentForm.CurrentSystemParameter2);

                    //통신
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT1UnderRange, sCommand);
                }
            }
        }
    }
}
