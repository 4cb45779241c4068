/*
 * Lets an operator assign a function to each of seven external input pins and switch two flags for
 * buzzer and lamp, writing each choice into the shared parameter and configuration objects held by
 * the FormMenu's own parent form. The constructor registers the combo boxes in a fixed collection,
 * then InitializeDesign fills each with the same 17 localized entries, whose positions are the
 * numeric codes stored as PI2 to PI8. DisplayRefresh pushes stored values into the controls
 * through SetControls, while user selections flow the other way through
 * comboBox_SelectedIndexChanged to the main board, the parameter file and both main weight
 * screens. OptionBoardSet fills in or clears default codes on pins 5 to 7 depending on the option
 * board setting. Each selection this class makes in code is done with the shared change handler
 * removed, so it does not start a board write of its own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ITC81DB;
using SmartX;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemExternalInput : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm; assigned once in the constructor and never replaced.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Holds the seven pin combo boxes so the language branches can fill them in one loop;
        /// built by DefaultSetting and null until then.
        /// </summary>
        private System.Collections.ObjectModel.Collection<ComboBox> CollectionComboBox;

        /// <summary>
        /// The order of calls matters: ParentForm must be set before InitializeDesign reads
        /// ParentForm.ParentForm, and DefaultSetting must build CollectionComboBox before
        /// InitializeDesign loops over it.
        /// </summary>
        public ControlCenterSystemExternalInput(FormMenu parent)
        {
            InitializeComponent();

            ParentForm = parent;

            DefaultSetting();
            InitializeDesign();
        }

        /// <summary>
        /// Declares its own ParentForm, hiding the inherited ContainerControl.ParentForm, so inside
        /// this class the name returns the FormMenu passed to the constructor. Its own ParentForm
        /// in turn is the object that holds SystemConfig1, CurrentSystemParameter1 and the board
        /// communication calls used throughout.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return m_ParentForm; }
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Rebuilds the language-dependent parts of the screen from SystemConfig1.Language: the
        /// group box background, the message label, the item lists of all seven combo boxes and the
        /// up/down images of the two buttons. Clearing the lists drops every current selection, so
        /// SetControls (through DisplayRefresh) must run afterwards to show the stored pin values
        /// again.
        /// </summary>
        public void InitializeDesign()
        {
            // Image source for every background and button bitmap set below; each GetImage result
            // is wrapped in a new Bitmap.
            ITC81DB_ImageDll.Class1 BitmapClass = new ITC81DB_ImageDll.Class1();

            // Refreshes the title area with the current system status before the controls are
            // rebuilt.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Removes the shared handler from every pin box, because clearing and refilling the
            // item lists can change the selection and would otherwise run
            // comboBox_SelectedIndexChanged, which writes to the main board and saves the
            // parameter file.
            comboBoxPIN8.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN7.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN6.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN5.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN4.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN3.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPhotoB.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

            // Every branch adds the entries in the same order, because a box's SelectedIndex is
            // the code stored as PI2 to PI8; for example index 0 is the "none" entry, 10 and 11
            // the two dispenser entries and 12 the stack-up check. Reordering or inserting entries
            // in one language would change the meaning of stored codes.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                smartGroupBox1.Image = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.CONTROLCENTER_SYSTEM_BACK_ENGLISH));

                labelExternalInputMessage.Text = "※ (Buzzer/Lamp) Applicable items : Entry Sensor Error, Loadcell Error, Entry not detected, Windproof Cover Open, Emergency Stop, Discharge Check, Air Check, Door Check, Stack up";

                // Fills all seven boxes with the same 17 entries, indices 0 to 16; SetControls
                // treats any stored code of 17 or more as out of range.
                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("None");
                    CollectionComboBox[i].Items.Add("Metal");
                    CollectionComboBox[i].Items.Add("START");
                    CollectionComboBox[i].Items.Add("STOP");
                    CollectionComboBox[i].Items.Add("Discharge Check A");
                    CollectionComboBox[i].Items.Add("Air Check");
                    CollectionComboBox[i].Items.Add("Door Check");
                    CollectionComboBox[i].Items.Add("Stopper");
                    CollectionComboBox[i].Items.Add("Windproof Cover Check");
                    CollectionComboBox[i].Items.Add("External Operating");
                    CollectionComboBox[i].Items.Add("Dispenser Entry1");
                    CollectionComboBox[i].Items.Add("Dispenser Entry2");
                    CollectionComboBox[i].Items.Add("Stack up Check");
                    CollectionComboBox[i].Items.Add("ExNG1");
                    CollectionComboBox[i].Items.Add("ExNG2");
                    CollectionComboBox[i].Items.Add("External Input Check");
                    CollectionComboBox[i].Items.Add("Discharge Check B");

                }

                // Buzzer and lamp buttons use the English radio-button images in this branch.
                buttonExternalInputBuzzer.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_DOWN));
                buttonExternalInputBuzzer.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_UP));

                buttonExternalInputLamp.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_DOWN));
                buttonExternalInputLamp.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_UP));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Chinese branch: Chinese background, message text, item list and button images.
                smartGroupBox1.Image = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.CONTROLCENTER_SYSTEM_BACK_CHINESE));

                labelExternalInputMessage.Text = "※（蜂鸣器/灯）适用项目 : 入口传感器错误、称重传感器错误、未检测到产品入口, 排出确认, 气压确认, 门已打开, 积压确认, 紧急停止";

                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("不使用");
                    CollectionComboBox[i].Items.Add("金属检出");
                    CollectionComboBox[i].Items.Add("开启");
                    CollectionComboBox[i].Items.Add("停止");
                    CollectionComboBox[i].Items.Add("排出确认 A");
                    CollectionComboBox[i].Items.Add("气压确认");
                    CollectionComboBox[i].Items.Add("门已打开");
                    CollectionComboBox[i].Items.Add("固定");
                    CollectionComboBox[i].Items.Add("防风罩检查");
                    CollectionComboBox[i].Items.Add("外部运转");
                    CollectionComboBox[i].Items.Add("分配器进入1");
                    CollectionComboBox[i].Items.Add("分配器进入2");
                    CollectionComboBox[i].Items.Add("积压确认");
                    CollectionComboBox[i].Items.Add("其他不良1");
                    CollectionComboBox[i].Items.Add("其他不良2");
                    CollectionComboBox[i].Items.Add("外部输入校验");
                    CollectionComboBox[i].Items.Add("排出确认 B");
                }

                buttonExternalInputBuzzer.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_CHI_DOWN));
                buttonExternalInputBuzzer.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_CHI_UP));

                buttonExternalInputLamp.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_CHI_DOWN));
                buttonExternalInputLamp.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_CHI_UP));

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // Not Exist Czech, so the English item lists are used
                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    // Only the item lists are rebuilt for Czech; background, message label and
                    // button images are left as they were before this call.
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("None");
                    CollectionComboBox[i].Items.Add("Metal");
                    CollectionComboBox[i].Items.Add("START");
                    CollectionComboBox[i].Items.Add("STOP");
                    CollectionComboBox[i].Items.Add("Discharge Check A");
                    CollectionComboBox[i].Items.Add("Air Check");
                    CollectionComboBox[i].Items.Add("Door Check");
                    CollectionComboBox[i].Items.Add("Stopper");
                    CollectionComboBox[i].Items.Add("Windproof Cover Check");
                    CollectionComboBox[i].Items.Add("External Operating");
                    CollectionComboBox[i].Items.Add("Dispenser Entry1");
                    CollectionComboBox[i].Items.Add("Dispenser Entry2");
                    CollectionComboBox[i].Items.Add("Stack up Check");
                    CollectionComboBox[i].Items.Add("ExNG1");
                    CollectionComboBox[i].Items.Add("ExNG2");
                    CollectionComboBox[i].Items.Add("External Input Check");
                    CollectionComboBox[i].Items.Add("Discharge Check B");
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian branch: Russian background, message text, item list and button images.
                smartGroupBox1.Image = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.CONTROLCENTER_SYSTEM_BACK_RUSSIAN));

                labelExternalInputMessage.Text = "※ (зуммер / лампа) применимые позиции : ООшибка датчика входа, ошибка тензодатчика, вход не обнаружен, Аврийная остановка, закрытия дверцы, разрядки, давления, очередности";
                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("Нет");
                    CollectionComboBox[i].Items.Add("Металл");
                    CollectionComboBox[i].Items.Add("Старт");
                    CollectionComboBox[i].Items.Add("Стоп");
                    CollectionComboBox[i].Items.Add("Проверка разрядки A");
                    CollectionComboBox[i].Items.Add("Проверка давления");
                    CollectionComboBox[i].Items.Add("Проверка дверцы");
                    CollectionComboBox[i].Items.Add("Стопор");
                    CollectionComboBox[i].Items.Add("Ветрозащитная проверка");
                    CollectionComboBox[i].Items.Add("Внешнее управление");
                    CollectionComboBox[i].Items.Add("Вход дозатора 1");
                    CollectionComboBox[i].Items.Add("Вход дозатора 2");
                    CollectionComboBox[i].Items.Add("Проверить отставание");
                    CollectionComboBox[i].Items.Add("Другие неисправности1");
                    CollectionComboBox[i].Items.Add("Другие неисправности2");
                    CollectionComboBox[i].Items.Add("Проверка внешнего входа");
                    CollectionComboBox[i].Items.Add("Проверка разрядки B");
                }
                buttonExternalInputBuzzer.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_RUS_DOWN));
                buttonExternalInputBuzzer.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_RUS_UP));

                buttonExternalInputLamp.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_RUS_DOWN));
                buttonExternalInputLamp.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_RUS_UP));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German branch: German background, message text, item list and button images.
                smartGroupBox1.Image = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.CONTROLCENTER_SYSTEM_BACK_GERMAN));

                labelExternalInputMessage.Text = "※ (Summer / Lampe)Anwendbare Gegenstände : Eintrittssensorfehler, Wiegezellenfehler, Eintritt nicht erkannt, Not-Halt, Entladung, Luft, Tür Prüfen, Stapeln Sie Prüfen";

                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("Keiner");
                    CollectionComboBox[i].Items.Add("Metall");
                    CollectionComboBox[i].Items.Add("START");
                    CollectionComboBox[i].Items.Add("STOPP");
                    CollectionComboBox[i].Items.Add("Entladung Prüfen A");
                    CollectionComboBox[i].Items.Add("Luft Prüfen");
                    CollectionComboBox[i].Items.Add("Tür Prüfen");
                    CollectionComboBox[i].Items.Add("Stopper");
                    CollectionComboBox[i].Items.Add("Winddichte Abdeckung prüfen");
                    CollectionComboBox[i].Items.Add("Externer Betrieb");
                    CollectionComboBox[i].Items.Add("Spender Eintritt1");
                    CollectionComboBox[i].Items.Add("Spender Eintritt2");
                    CollectionComboBox[i].Items.Add("Stapeln Sie Prüfen");
                    CollectionComboBox[i].Items.Add("Andere Schlecht1");
                    CollectionComboBox[i].Items.Add("Andere Schlecht2");
                    CollectionComboBox[i].Items.Add("Externe Eingangsprüfung");
                    CollectionComboBox[i].Items.Add("Entladung Prüfen B");
                }


                buttonExternalInputBuzzer.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_GER_DOWN));
                buttonExternalInputBuzzer.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_GER_UP));

                buttonExternalInputLamp.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_GER_DOWN));
                buttonExternalInputLamp.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_GER_UP));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // The Spanish branch reuses the English background image, with Spanish message
                // text and item list.
                smartGroupBox1.Image = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.CONTROLCENTER_SYSTEM_BACK_ENGLISH));

                labelExternalInputMessage.Text = "※ (Zumbador/Lámpara) Artículos aplicables : Ingångssensorfel, lastcellsfel, ingång inte upptäckt, Cubierta a prueba de viento abierta, Parada de emergencia, Control de descarga, Chequeo aéreo, Cheque de puerta, Amontonar";

                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("Ninguna");
                    CollectionComboBox[i].Items.Add("Metal");
                    CollectionComboBox[i].Items.Add("Inicio");
                    CollectionComboBox[i].Items.Add("Paro");
                    CollectionComboBox[i].Items.Add("Control de descarga A");
                    CollectionComboBox[i].Items.Add("Chequeo aéreo");
                    CollectionComboBox[i].Items.Add("Cheque de puerta");
                    CollectionComboBox[i].Items.Add("Tapón");
                    CollectionComboBox[i].Items.Add("Cubierta a prueba de viento abierta");
                    CollectionComboBox[i].Items.Add("Funcionamiento externo");
                    CollectionComboBox[i].Items.Add("Entrada del dispensador1");
                    CollectionComboBox[i].Items.Add("Entrada del dispensador2");
                    CollectionComboBox[i].Items.Add("Apilar cheque");
                    CollectionComboBox[i].Items.Add("Otro rechazo1");
                    CollectionComboBox[i].Items.Add("Otro rechazo2");
                    CollectionComboBox[i].Items.Add("Comprobación de entrada externa");
                    CollectionComboBox[i].Items.Add("Control de descarga B");
                }

                // Spanish also reuses the English radio-button images.
                buttonExternalInputBuzzer.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_DOWN));
                buttonExternalInputBuzzer.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_UP));

                buttonExternalInputLamp.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_DOWN));
                buttonExternalInputLamp.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_UP));

            }
            else 
            {
                // Any language not matched above falls through to the Korean background, message
                // text and item list.
                smartGroupBox1.Image = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.CONTROLCENTER_SYSTEM_BACK_KOREAN));

                labelExternalInputMessage.Text = "※ 부저/램프 적용 항목 : 진입센서 에러, 셀 에러, 제품진입 미감지, 방풍커버, 배출, 공압, 문열림, 비상정지, 적체";

                for (int i = 0; i < CollectionComboBox.Count; i++)
                {
                    CollectionComboBox[i].Items.Clear();
                    CollectionComboBox[i].Items.Add("사용안함");
                    CollectionComboBox[i].Items.Add("금속 검출");
                    CollectionComboBox[i].Items.Add("START");
                    CollectionComboBox[i].Items.Add("STOP");
                    CollectionComboBox[i].Items.Add("배출 확인 A");
                    CollectionComboBox[i].Items.Add("공압 확인");
                    CollectionComboBox[i].Items.Add("문열림 감지");
                    CollectionComboBox[i].Items.Add("진입스토퍼");
                    CollectionComboBox[i].Items.Add("방풍커버 확인");
                    CollectionComboBox[i].Items.Add("외부 운전");
                    CollectionComboBox[i].Items.Add("디스펜서 진입1");
                    CollectionComboBox[i].Items.Add("디스펜서 진입2");
                    CollectionComboBox[i].Items.Add("적체 확인");
                    CollectionComboBox[i].Items.Add("ExNG1");
                    CollectionComboBox[i].Items.Add("ExNG2");
                    CollectionComboBox[i].Items.Add("외부입력 확인");
                    CollectionComboBox[i].Items.Add("배출 확인 B");
                }

                // The default branch uses the English radio-button images, as the English and
                // Spanish branches do.
                buttonExternalInputBuzzer.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_DOWN));
                buttonExternalInputBuzzer.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_UP));

                buttonExternalInputLamp.DownImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_DOWN));
                buttonExternalInputLamp.UpImage = new Bitmap(BitmapClass.GetImage(ITC81DB_ImageDll.Class1.ButtonImages.BTT_RADIO_NORMAL_ENG_UP));

            }

            // Reattaches the handler only after all lists are refilled, so from here on a user
            // pick in any box is written out again.
            comboBoxPIN8.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN7.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN6.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN5.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN4.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN3.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPhotoB.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Registers the pin boxes in the order PhotoB, PIN3 to PIN8; only the loops in
        /// InitializeDesign use this collection, and since they treat every box alike the order has
        /// no effect on the stored codes.
        /// </summary>
        private void DefaultSetting()
        {
            // A fresh collection is created on each call, so calling this again cannot add the
            // boxes twice.
            CollectionComboBox = new System.Collections.ObjectModel.Collection<ComboBox>();
            CollectionComboBox.Clear();
            CollectionComboBox.Add(comboBoxPhotoB);
            CollectionComboBox.Add(comboBoxPIN3);
            CollectionComboBox.Add(comboBoxPIN4);
            CollectionComboBox.Add(comboBoxPIN5);
            CollectionComboBox.Add(comboBoxPIN6);
            CollectionComboBox.Add(comboBoxPIN7);
            CollectionComboBox.Add(comboBoxPIN8);
        }

        /// <summary>
        /// Applies defaults to pins 5, 6 and 7 from the option board setting, then saves the whole
        /// parameter set and calls TransferParameter1 rather than writing each pin to the board
        /// separately. Only these three boxes are touched; the others keep whatever they show.
        /// </summary>
        public void OptionBoardSet(SystemParameter1 parameter)
        {
            // Detached so that setting SelectedIndex below does not also run the per-pin board
            // write and file save in comboBox_SelectedIndexChanged.
            comboBoxPIN7.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN6.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN5.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

            // OptionBoard is held as text and parsed to an integer; only the value 2 takes this
            // branch, any other number takes the else branch.
            if (int.Parse(ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard) == 2)
            {
                // A value of 0 or below means the pin is set to the first entry or has no
                // selection (-1), so only unused pins get a default; a pin already set to a real
                // function keeps it.
                if (this.comboBoxPIN7.SelectedIndex <= 0) 
                {
                    // Example: with option board 2 and PIN7 showing index 0, the box and PI7 both
                    // become 10, the first dispenser entry in every list; PIN6 and PIN5 likewise
                    // receive 11 and 12.
                    this.comboBoxPIN7.SelectedIndex = 10;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI7 = 10;
                }

                if (this.comboBoxPIN6.SelectedIndex <= 0)
                {
                    this.comboBoxPIN6.SelectedIndex = 11;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 11;
                }

                if (this.comboBoxPIN5.SelectedIndex <= 0)
                {
                    this.comboBoxPIN5.SelectedIndex = 12;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 12;
                }
            }
            else 
            {
                // With any other option board value each pin is cleared only if it still holds its
                // own default code: PIN7 at 10 returns to 0, but PIN7 at 11 or 12 is left alone.
                if (this.comboBoxPIN7.SelectedIndex == 10)
                {
                    this.comboBoxPIN7.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI7 = 0;
                }

                if (this.comboBoxPIN6.SelectedIndex == 11)
                {
                    this.comboBoxPIN6.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 0;
                }

                if (this.comboBoxPIN5.SelectedIndex == 12)
                {
                    this.comboBoxPIN5.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 0;
                }
            }

            // Handlers go back on before the save, so later user picks on these boxes write to the
            // board again.
            comboBoxPIN7.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN6.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            comboBoxPIN5.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);

            // Runs on every call, whether or not any pin above was changed.
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferParameter1();
        }

        /// <summary>
        /// Copies stored values into the controls. For each pin, nothing happens if the box already
        /// shows the stored index; otherwise the box is set with its handler detached, so merely
        /// showing a value sends nothing to the board. A stored index outside the list is replaced
        /// by 0 in the box, in the shared parameter object and on the main board. The pins are
        /// handled in the order PI8 down to PI2, then the two buttons.
        /// </summary>
        private void SetControls(SystemConfigurationItem1 item, SystemParameter1 parameter)
        {
            // Set when at least one out-of-range pin was reset, so the parameter file is written
            // at most once however many pins were corrected.
            bool isChanged = false;
            int index = 0;


            // DisplayRefresh passes CurrentSystemParameter1 itself as parameter, so a reset
            // through CurrentSystemParameter1 below also changes the value read here.
            index = parameter.PI8;
            if (comboBoxPIN8.SelectedIndex != index)
            {
                // Detached because setting SelectedIndex would otherwise start the handler's own
                // write and save for this pin.
                comboBoxPIN8.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                // Each box holds 17 entries, so a stored PI8 of, for example, 20 gives 17 <= 20,
                // and the pin is reset to index 0 instead of being selected.
                if (comboBoxPIN8.Items.Count <= index)
                {
                    this.comboBoxPIN8.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI8 = 0;
                    // The reset is sent at once as the four-character value "0000" to the PI8
                    // address, so the main board matches the corrected parameter.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI8, "0000");
                    isChanged = true;
                }
                else
                {
                    // In range: only the screen is updated; nothing is sent because the stored
                    // value and the board are taken to agree already.
                    this.comboBoxPIN8.SelectedIndex = index;
                }

                comboBoxPIN8.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }

            // Same check and reset as for PI8, applied to pin 7.
            index = parameter.PI7;
            if (comboBoxPIN7.SelectedIndex != index)
            {
                comboBoxPIN7.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                if (comboBoxPIN7.Items.Count <= index)
                {
                    this.comboBoxPIN7.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI7 = 0;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI7, "0000");
                    isChanged = true;
                }
                else
                {
                    this.comboBoxPIN7.SelectedIndex = index;
                }

                comboBoxPIN7.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }

            // Same check and reset as for PI8, applied to pin 6.
            index = parameter.PI6;
            if (comboBoxPIN6.SelectedIndex != index)
            {
                comboBoxPIN6.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                if (comboBoxPIN6.Items.Count <= index)
                {
                    this.comboBoxPIN6.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI6 = 0;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI6, "0000");
                    isChanged = true;
                }
                else
                {
                    this.comboBoxPIN6.SelectedIndex = index;
                }

                comboBoxPIN6.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }

            // Same check and reset as for PI8, applied to pin 5.
            index = parameter.PI5;
            if (comboBoxPIN5.SelectedIndex != index)
            {
                comboBoxPIN5.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                if (comboBoxPIN5.Items.Count <= index)
                {
                    this.comboBoxPIN5.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI5 = 0;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI5, "0000");
                    isChanged = true;
                }
                else
                {
                    this.comboBoxPIN5.SelectedIndex = index;
                }

                comboBoxPIN5.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }

            // Same check and reset as for PI8, applied to pin 4.
            index = parameter.PI4;
            if (comboBoxPIN4.SelectedIndex != index)
            {
                comboBoxPIN4.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                if (comboBoxPIN4.Items.Count <= index)
                {
                    this.comboBoxPIN4.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI4 = 0;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI4, "0000");
                    isChanged = true;
                }
                else
                {
                    this.comboBoxPIN4.SelectedIndex = index;
                }

                comboBoxPIN4.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }

            // Same check and reset as for PI8, applied to pin 3.
            index = parameter.PI3;
            if (comboBoxPIN3.SelectedIndex != index)
            {
                comboBoxPIN3.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                if (comboBoxPIN3.Items.Count <= index)
                {
                    this.comboBoxPIN3.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI3 = 0;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI3, "0000");
                    isChanged = true;
                }
                else
                {
                    this.comboBoxPIN3.SelectedIndex = index;
                }

                comboBoxPIN3.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }

            // The PhotoB box is tied to parameter PI2 and board address PI2; no pin has its own
            // PI2 box.
            index = parameter.PI2;
            if (comboBoxPhotoB.SelectedIndex != index)
            {
                comboBoxPhotoB.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChanged);

                if (comboBoxPhotoB.Items.Count <= index)
                {
                    this.comboBoxPhotoB.SelectedIndex = 0;
                    ParentForm.ParentForm.CurrentSystemParameter1.PI2 = 0;
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI2, "0000");
                    isChanged = true;
                }
                else
                {
                    this.comboBoxPhotoB.SelectedIndex = index;
                }

                comboBoxPhotoB.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            }
            // Saves once only if an out-of-range value was reset; plain in-range refreshes leave
            // the file untouched.
            if (isChanged)
            {
                ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            }

            // Brings the buzzer button to the stored flag by calling ButtonUp or ButtonDown
            // directly; a false flag shows the button up.
            if (item.IsExternalInputBuzzer == false)
            {
                buttonExternalInputBuzzer.ButtonUp();
            }
            else
            {
                buttonExternalInputBuzzer.ButtonDown();

            }

            // Same mapping for the lamp button and IsExternalInputLamp.
            if (item.IsExternalInputLamp == false)
            {
                buttonExternalInputLamp.ButtonUp();
            }
            else
            {
                buttonExternalInputLamp.ButtonDown();

            }

        }

        /// <summary>
        /// Called when this screen is shown: marks SystemExternalInput as the current display,
        /// switches to menu mode, redraws the title and then loads the controls from SystemConfig1
        /// and CurrentSystemParameter1.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemExternalInput;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Menu);

            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Must run after InitializeDesign has filled the lists, since the range check in
            // SetControls compares against Items.Count.
            SetControls(ParentForm.ParentForm.SystemConfig1, ParentForm.ParentForm.CurrentSystemParameter1);
        }

        /// <summary>
        /// Shared handler for all seven pin boxes; it runs only for selections made while attached,
        /// because every place in this class that sets SelectedIndex detaches it first. It stores
        /// the new index in the matching PI field, sends it to the main board, saves the parameter
        /// file and refreshes both main weight screens.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string value = "";
            System.Windows.Forms.ComboBox comboBox = sender as ComboBox;

            // Returns without saving when the sender is not a ComboBox.
            if (comboBox == null) return;

            // Each box matches exactly one branch; the save and screen refresh below run after
            // whichever branch ran.
            if (comboBox == comboBoxPIN8)
            {
                int index = comboBoxPIN8.SelectedIndex;
                // The selected index is converted to text and passed through
                // Helper.StringZeroFillDigits4 before being written to the board address for this
                // pin.
                value = Helper.StringZeroFillDigits4(index.ToString());
                // The shared parameter object is updated before the save at the end, which writes
                // it out.
                ParentForm.ParentForm.CurrentSystemParameter1.PI8 = comboBoxPIN8.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI8, value);
            }
            else if (comboBox == comboBoxPIN7)
            {
                int index = comboBoxPIN7.SelectedIndex;
                value = Helper.StringZeroFillDigits4(index.ToString());
                ParentForm.ParentForm.CurrentSystemParameter1.PI7 = comboBoxPIN7.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI7, value);
            }
            else if (comboBox == comboBoxPIN6)
            {
                int index = comboBoxPIN6.SelectedIndex;
                value = Helper.StringZeroFillDigits4(index.ToString());
                ParentForm.ParentForm.CurrentSystemParameter1.PI6 = comboBoxPIN6.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI6, value);
            }
            else if (comboBox == comboBoxPIN5)
            {
                int index = comboBoxPIN5.SelectedIndex;
                value = Helper.StringZeroFillDigits4(index.ToString());
                ParentForm.ParentForm.CurrentSystemParameter1.PI5 = comboBoxPIN5.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI5, value);
            }
            else if (comboBox == comboBoxPIN4)
            {
                int index = comboBoxPIN4.SelectedIndex;
                value = Helper.StringZeroFillDigits4(index.ToString());
                ParentForm.ParentForm.CurrentSystemParameter1.PI4 = comboBoxPIN4.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI4, value);
            }
            else if (comboBox == comboBoxPIN3)
            {
                int index = comboBoxPIN3.SelectedIndex;
                value = Helper.StringZeroFillDigits4(index.ToString());
                ParentForm.ParentForm.CurrentSystemParameter1.PI3 = comboBoxPIN3.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI3, value);
            }
            else if (comboBox == comboBoxPhotoB)
            {
                // PhotoB's index goes to PI2, both in the parameter object and on the board.
                value = Helper.StringZeroFillDigits4(comboBoxPhotoB.SelectedIndex.ToString());
                ParentForm.ParentForm.CurrentSystemParameter1.PI2 = comboBoxPhotoB.SelectedIndex;
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.PI2, value);
            }

            // Saves the whole parameter set after every single pin change.
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            // Both main weight screens are refreshed after each change so they show the new
            // assignment.
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateDisplay();
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateDisplay();
        }

        /// <summary>
        /// The button is set to ALTERNATE mode in the designer; after each click the handler reads
        /// ButtonStatus and stores On as true and any other status as false in
        /// IsExternalInputBuzzer.
        /// </summary>
        private void buttonExternalInputBuzzer_Click(object sender, EventArgs e)
        {
            if (buttonExternalInputBuzzer.ButtonStatus == SmartButton.BUTSTATUS.On)
            {
                
                ParentForm.ParentForm.SystemConfig1.IsExternalInputBuzzer = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig1.IsExternalInputBuzzer = false;
            }
            // The configuration file is saved on every click, whichever way the flag went.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        /// <summary>
        /// Same as the buzzer handler, for IsExternalInputLamp and the lamp button.
        /// </summary>
        private void buttonExternalInputLamp_Click(object sender, EventArgs e)
        {
            if (buttonExternalInputLamp.ButtonStatus == SmartButton.BUTSTATUS.On)
            {
                
                ParentForm.ParentForm.SystemConfig1.IsExternalInputLamp = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig1.IsExternalInputLamp = false;
            }
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        private void checkBoxBuzzer_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxLamp_Click(object sender, EventArgs e)
        {

        }
    }
}
