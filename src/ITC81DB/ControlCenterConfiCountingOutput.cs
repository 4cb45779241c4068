/*
 * Edits the settings of two counting outputs, each with a judgment mode, a target count, a buzzer
 * time and four on/off options, plus one cross-mode option shared by both. The constructor builds
 * the controls, then InitializeDesign fills the mode lists and captions for the configured
 * language. DisplayRefresh registers this page with the main form and calls UpdateDisplay, which
 * copies SystemConfig2 and SystemConfig3 into the controls with their handlers detached. Each
 * handler clears the alarm of its output, writes one field of the shared configuration object on
 * ParentForm.ParentForm, and saves that whole object to its file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartX;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;

namespace ITC81DB
{
    /// <summary>
    /// 계수 설정을 하는 UserControl
    /// </summary>
    public partial class ControlCenterConfiCountingOutput : UserControl
    {
        /// <summary>
        /// 부모 Form
        /// </summary>
        private Forms.FormMenu m_ParentForm;



        //constructor--------------------------------------------------------------------------


        /// <summary>
        /// 부모 Form
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            // Returns the menu form given to the constructor. This member hides the Form-typed
            // ParentForm inherited from ContainerControl, so inside this class
            // ParentForm.ParentForm is the menu form's own ParentForm. That object holds
            // SystemConfig1, SystemConfig2 and SystemConfig3, the alarm calls and the save methods
            // used everywhere below.
            get { return m_ParentForm; }
            // The setter is private and in the shown code only the constructor assigns it, so the
            // reference stays fixed for the life of this control.
            private set { m_ParentForm = value; }
        }
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="parent"></param>
        public ControlCenterConfiCountingOutput(Forms.FormMenu parent)
		{
			// Creates the controls and wires their Click and SelectedIndexChanged handlers. It
			// must run first because every later step reads or changes these controls.
			InitializeComponent();
			// Must be assigned before InitializeDesign runs, because InitializeDesign reads the
			// language through ParentForm.ParentForm.SystemConfig1. With a null parent that read
			// throws NullReferenceException.
			ParentForm = parent;
            // Fills the mode lists and captions here. InitializeDesign is public and can be called
            // again later, which is why it clears the lists before refilling them.
            InitializeDesign();
            DefaultSetting();		
        }

        /// <summary>
        /// Language와 Resolution에 지원되는 Image로 Design Initialize
        /// </summary>
        public void InitializeDesign()
        {
            // Source of the title bitmap for the group box. Each language branch below asks it for
            // the image variant that branch uses.
            NORDEREL_ImageDll.Class1 imageClass = new NORDEREL_ImageDll.Class1();

            // Clearing first keeps a repeated call from appending a second set of ten entries to
            // each list.
            comboBox1Mode.Items.Clear();
            comboBox2Mode.Items.Clear();

            // The mode handlers are detached while the lists are rebuilt and reattached at the end
            // of the method. Without the detach, building the lists could run the path that clears
            // an alarm and saves the file.
            comboBox1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            comboBox2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);


            // Every branch adds the same ten modes in the same order, because a mode is stored as
            // its list index (0 is the "none" entry, 9 the last "other NG" entry). A translation
            // must keep that order, or a saved mode maps to the wrong entry after a language
            // change.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Wraps the returned image in a new Bitmap and assigns it as the group box
                // background, the title for this language.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title));



                comboBox1Mode.Items.Add("None");
                comboBox1Mode.Items.Add("Pass");
                comboBox1Mode.Items.Add("NG");
                comboBox1Mode.Items.Add("Over");
                comboBox1Mode.Items.Add("Under");
                comboBox1Mode.Items.Add("ExNG");
                comboBox1Mode.Items.Add("Metal");
                comboBox1Mode.Items.Add("Double");
                comboBox1Mode.Items.Add("ExNG1");
                comboBox1Mode.Items.Add("ExNG2");

                comboBox2Mode.Items.Add("None");
                comboBox2Mode.Items.Add("Pass");
                comboBox2Mode.Items.Add("NG");
                comboBox2Mode.Items.Add("Over");
                comboBox2Mode.Items.Add("Under");
                comboBox2Mode.Items.Add("ExNG");
                comboBox2Mode.Items.Add("Metal");
                comboBox2Mode.Items.Add("Double");
                comboBox2Mode.Items.Add("ExNG1");
                comboBox2Mode.Items.Add("ExNG2");


                // The chained assignment gives output 1 and output 2 the same caption. The same
                // pattern is used for each option in every branch.
                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "Equipment stop";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "Buzzering";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "External output";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "Auto reset";
                this.checkBoxSequentialMode.Text = "Cross mode";


                // The help font is set in every branch because the Russian branch shrinks it to 8.
                // Setting it back to 9 here restores the size when the language changes away from
                // Russian.
                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- Equipment stop : Equipment stop when counted by the set number";
                this.labelHelp2.Text = "- Buzzering : Buzzering when counted by set number(Time : Buzzer ON time)";
                // In this language labelHelp3 and labelHelp4 hold one sentence split across the
                // two labels.
                this.labelHelp3.Text = "- External output : Signal output to external output contact when measured by";
                this.labelHelp4.Text = "the number of modes ('Counting Output 1 or 2' setting)";
                this.labelHelp5.Text = "- Auto reset : When the 'judgment value >= set value', the count initialize";
                this.labelHelp6.Text = "- Cross mode : 2 progress after 1 condition is met, 1 progress again after 2 conditions are met";
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // The Chinese branch has its own title image and translated mode names, in the
                // same ten-entry order.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title_Chinese));

                comboBox1Mode.Items.Add("不使用");
                comboBox1Mode.Items.Add("通过");
                comboBox1Mode.Items.Add("不良");
                comboBox1Mode.Items.Add("超过");
                comboBox1Mode.Items.Add("低于");
                comboBox1Mode.Items.Add("其他不良");
                comboBox1Mode.Items.Add("金属检出");
                comboBox1Mode.Items.Add("重复进入");
                comboBox1Mode.Items.Add("其他不良1");
                comboBox1Mode.Items.Add("其他不良2");

                comboBox2Mode.Items.Add("不使用");
                comboBox2Mode.Items.Add("通过");
                comboBox2Mode.Items.Add("不良");
                comboBox2Mode.Items.Add("超过");
                comboBox2Mode.Items.Add("低于");
                comboBox2Mode.Items.Add("其他不良");
                comboBox2Mode.Items.Add("金属检出");
                comboBox2Mode.Items.Add("重复进入");
                comboBox2Mode.Items.Add("其他不良1");
                comboBox2Mode.Items.Add("其他不良2");

                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "设备停止";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "嗡嗡声";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "外部输出";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "自动复位";
                this.checkBoxSequentialMode.Text = "交叉模式";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- 设备停止：计数设定数量后停止设备";
                this.labelHelp2.Text = "- 蜂鸣器声音：设置次数后蜂鸣器声音(时间：蜂鸣器开启时间）";
                this.labelHelp3.Text = "- 外部输出：计数到设定数量时，信号输出到外部输出触点";
                this.labelHelp4.Text = "（系统设定-信号输出到设置为外部输出'计数输出'的触点）";
                this.labelHelp5.Text = "- 自动复位：未设置测量值时计数复位";
                this.labelHelp6.Text = "- 交叉模式：满足1个条件后获得2个进度，满足2个条件后再次获得1个进度";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // The Czech branch reuses the English title image, mode names and captions
                // unchanged.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title));

                comboBox1Mode.Items.Add("None");
                comboBox1Mode.Items.Add("Pass");
                comboBox1Mode.Items.Add("NG");
                comboBox1Mode.Items.Add("Over");
                comboBox1Mode.Items.Add("Under");
                comboBox1Mode.Items.Add("ExNG");
                comboBox1Mode.Items.Add("Metal");
                comboBox1Mode.Items.Add("Double");
                comboBox1Mode.Items.Add("ExNG1");
                comboBox1Mode.Items.Add("ExNG2");

                comboBox2Mode.Items.Add("None");
                comboBox2Mode.Items.Add("Pass");
                comboBox2Mode.Items.Add("NG");
                comboBox2Mode.Items.Add("Over");
                comboBox2Mode.Items.Add("Under");
                comboBox2Mode.Items.Add("ExNG");
                comboBox2Mode.Items.Add("Metal");
                comboBox2Mode.Items.Add("Double");
                comboBox2Mode.Items.Add("ExNG1");
                comboBox2Mode.Items.Add("ExNG2");

                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "Equipment stop";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "Buzzering";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "External output";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "Auto reset";
                this.checkBoxSequentialMode.Text = "Cross mode";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- Equipment stop : Equipment stop when counted by the set number";
                this.labelHelp2.Text = "- Buzzering : Buzzering when counted by set number(Time : Buzzer ON time)";
                this.labelHelp3.Text = "- External output : Signal output to external output contact when measured by";
                this.labelHelp4.Text = "the number of modes ('Counting Output 1 or 2' setting)";
                this.labelHelp5.Text = "- Auto reset : When the 'judgment value >= set value', the count initialize";
                this.labelHelp6.Text = "- Cross mode : 2 progress after 1 condition is met, 1 progress again after 2 conditions are met";
              

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // The Russian branch uses its own title image and the longest captions of all the
                // branches.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title_Russian));
                comboBox1Mode.Items.Add("Нет");
                comboBox1Mode.Items.Add("Норма");
                comboBox1Mode.Items.Add("Дефект");
                comboBox1Mode.Items.Add("Много");
                comboBox1Mode.Items.Add("Мало");
                comboBox1Mode.Items.Add("Другие дефект");
                comboBox1Mode.Items.Add("Металл");
                comboBox1Mode.Items.Add("Двойной");
                comboBox1Mode.Items.Add("Другие дефект1");
                comboBox1Mode.Items.Add("Другие дефект2");

                comboBox2Mode.Items.Add("Нет");
                comboBox2Mode.Items.Add("Норма");
                comboBox2Mode.Items.Add("Дефект");
                comboBox2Mode.Items.Add("Много");
                comboBox2Mode.Items.Add("Мало");
                comboBox2Mode.Items.Add("Другие дефект");
                comboBox2Mode.Items.Add("Металл");
                comboBox2Mode.Items.Add("Двойной");
                comboBox2Mode.Items.Add("Другие дефект1");
                comboBox2Mode.Items.Add("Другие дефект2");

                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "Остановка оборудования";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "Звуковой сигнал";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "Внешний выход";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "Автоматический сброс";
                this.checkBoxSequentialMode.Text = "Перекрестный режим";

                // Size 8 here, while every other branch uses 9. The font is reset on the next call
                // to InitializeDesign.
                this.labelHelp1.Font = new Font("새굴림", 8, FontStyle.Regular);
                this.labelHelp1.Text = "- Остановка оборудования: останавливает оборудование при подсчете установленного числа";
                this.labelHelp2.Text = "- Звуковой сигнал : Звуковой сигнал при подсчете установленного числа";
                this.labelHelp3.Text = "- Внешний выход : сигнал выхода на внешний выходной контакт при измерении количества";
                this.labelHelp4.Text = "режимов";
                this.labelHelp5.Text = "- Автоматический сброс : сброс счетчика, когда измеренное значение не установлено";
                this.labelHelp6.Text = "- Перекрестный режим : 2 прогресса после выполнения 1 условия, 1 прогресс снова при выполнении 2 условий";

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // The German branch uses its own title image and German mode names, in the same
                // index order as the other branches.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title_German));

                comboBox1Mode.Items.Add("Keiner");
                comboBox1Mode.Items.Add("Bestehen");
                comboBox1Mode.Items.Add("Schlecht");
                comboBox1Mode.Items.Add("Max.");
                comboBox1Mode.Items.Add("Min.");
                comboBox1Mode.Items.Add("Andere Schlecht");
                comboBox1Mode.Items.Add("Metall");
                comboBox1Mode.Items.Add("Doppelte Eingabe");
                comboBox1Mode.Items.Add("Andere Schlecht1");
                comboBox1Mode.Items.Add("Andere Schlecht2");

                comboBox2Mode.Items.Add("Keiner");
                comboBox2Mode.Items.Add("Bestehen");
                comboBox2Mode.Items.Add("Schlecht");
                comboBox2Mode.Items.Add("Max.");
                comboBox2Mode.Items.Add("Min.");
                comboBox2Mode.Items.Add("Andere Schlecht");
                comboBox2Mode.Items.Add("Metall");
                comboBox2Mode.Items.Add("Doppelte Eingabe");
                comboBox2Mode.Items.Add("Andere Schlecht1");
                comboBox2Mode.Items.Add("Andere Schlecht2");

                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "Ausrüstung stoppt";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "Summer-Einschalt";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "Externer Ausgang";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "Automatisches Zurücksetzen";
                this.checkBoxSequentialMode.Text = "Cross-Modus";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- Ausrüstung stoppt : Gerät stoppt, wenn es nach der eingestellten Nummer gezählt wird";
                this.labelHelp2.Text = "- Summer-Einschalt : Summertöne, wenn nach eingestellter Nummer gezählt(Zeit : Summer-Einschaltzeit)";
                this.labelHelp3.Text = "- Externer Ausgang : Signalausgang an externen Ausgangskontakt, wenn anhand der Anzahl";
                this.labelHelp4.Text = "der Modi gemessen (Einstellung 'Zählen der Ausgabe')";
                this.labelHelp5.Text = "- Automatisches Zurücksetzen : Wenn ein anderer Beurteilungswert als der Einstellmodus gemessen wird, wird die nummer initialisiert";
                this.labelHelp6.Text = "- Cross-Modus : 2 Fortschritte, nachdem 1 Bedingung erfüllt ist, 1 erneuter Fortschritt, wenn 2 Bedingungen erfüllt sind";
            }

            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // The Spanish branch uses the generic title image together with Spanish mode names
                // and captions.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title));


                comboBox1Mode.Items.Add("Ninguna");
                comboBox1Mode.Items.Add("Referencia");
                comboBox1Mode.Items.Add("NG");
                comboBox1Mode.Items.Add("Superior");
                comboBox1Mode.Items.Add("Inferior");
                comboBox1Mode.Items.Add("Otro rechazo");
                comboBox1Mode.Items.Add("Metales");
                comboBox1Mode.Items.Add("Doble");
                comboBox1Mode.Items.Add("Otro rechazo1");
                comboBox1Mode.Items.Add("Otro rechazo2");

                comboBox2Mode.Items.Add("Ninguna");
                comboBox2Mode.Items.Add("Referencia");
                comboBox2Mode.Items.Add("NG");
                comboBox2Mode.Items.Add("Superior");
                comboBox2Mode.Items.Add("Inferior");
                comboBox2Mode.Items.Add("Otro rechazo");
                comboBox2Mode.Items.Add("Metales");
                comboBox2Mode.Items.Add("Doble");
                comboBox2Mode.Items.Add("Otro rechazo1");
                comboBox2Mode.Items.Add("Otro rechazo2");



                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "Parada de equipos";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "Zumbido";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "Salida externa";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "Restablecimiento automático";
                this.checkBoxSequentialMode.Text = "Modo cruzado";


                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- Parada de equipos : El equipo se detiene cuando se cuenta por el número establecido";
                this.labelHelp2.Text = "- Zumbido : Zumbido cuando se cuenta por número establecido (tiempo: timber a tiempo)";
                this.labelHelp3.Text = "- Salida externa : Salida de señal al contacto externo de salida";
                this.labelHelp4.Text = "  cuando se mide por el número de modos";
                this.labelHelp5.Text = "- Restablecimiento automático: El conteo se restablece cuando se mide un valor de juicio que no está en el modo de configuración";
                this.labelHelp6.Text = "- Modo cruzado : 2 progresos después de cumplir 1 condición, 1 progreso nuevamente cuando se cumplen 2 condiciones";
            }


            else
            {
                // This is the fallback for any language not matched above. It uses the Korean
                // title image, the English mode names and Korean captions, which match the
                // designer's default texts.
                smartGroupBox1.Image = new System.Drawing.Bitmap(imageClass.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.ConfigurationCounter_Title_Korean));

                comboBox1Mode.Items.Add("None");
                comboBox1Mode.Items.Add("Pass");
                comboBox1Mode.Items.Add("NG");
                comboBox1Mode.Items.Add("Over");
                comboBox1Mode.Items.Add("Under");
                comboBox1Mode.Items.Add("ExNG");
                comboBox1Mode.Items.Add("Metal");
                comboBox1Mode.Items.Add("Double");
                comboBox1Mode.Items.Add("ExNG1");
                comboBox1Mode.Items.Add("ExNG2");

                comboBox2Mode.Items.Add("None");
                comboBox2Mode.Items.Add("Pass");
                comboBox2Mode.Items.Add("NG");
                comboBox2Mode.Items.Add("Over");
                comboBox2Mode.Items.Add("Under");
                comboBox2Mode.Items.Add("ExNG");
                comboBox2Mode.Items.Add("Metal");
                comboBox2Mode.Items.Add("Double");
                comboBox2Mode.Items.Add("ExNG1");
                comboBox2Mode.Items.Add("ExNG2");

                this.checkBox1ConveyorStop.Text = this.checkBox2ConveyorStop.Text = "장비정지";
                this.checkBox1BuzzerOn.Text = this.checkBox2BuzzerOn.Text = "부저울림";
                this.checkBox1ExternalOutput.Text = this.checkBox2ExternalOutput.Text = "외부출력";
                this.checkBox1AutoReset.Text = this.checkBox2AutoReset.Text = "자동리셋";
                this.checkBoxSequentialMode.Text = "교차모드";

                this.labelHelp1.Font = new Font("새굴림", 9, FontStyle.Regular);
                this.labelHelp1.Text = "- 장비정지 : 설정한 개수만큼 카운팅되었을 때 장비 정지";
                this.labelHelp2.Text = "- 부저울림 : 설정한 개수만큼 카운팅되었을 때 부저 울림(시간 : 부저 ON 시간)";
                this.labelHelp3.Text = "- 외부출력 : 설정한 개수만큼 카운팅되었을 때 외부출력 접점으로 신호 출력";
                this.labelHelp4.Text = "(시스템설정 - 외부출력 '카운터출력'으로 설정한 접점으로 신호 출력)";
                this.labelHelp5.Text = "- 자동리셋 : 설정된 모드가 아닌 판정값이 측정될 경우, 카운트 초기화";
                this.labelHelp6.Text = "- 교차모드 : 1 조건 충족 후 2 진행, 2 조건 충족 후 다시 1 진행";
            }

            // Reattached only after both lists are complete, so later user selections run the save
            // path again.
            comboBox1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            comboBox2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged); 
        }


        /// <summary>
        /// 기본 설정에 대한 변수 할당
        /// </summary>
        private void DefaultSetting() { }



        /// <summary>
        /// 운영에 필요한 파라미터를 이용하여 Display를 Update
        /// </summary>
        /// <param name="parameter"></param>
        private void UpdateDisplay(SystemConfigurationItem2 parameter)
        {
            // This variable is reused for each count and buzzer time before it is compared with
            // the matching label.
            int   iValue = 0;


            // Cross mode is read from SystemConfig3, not from the parameter. Its Click handler is
            // detached while Checked is set, so loading the value cannot clear alarms or write the
            // value back.
            this.checkBoxSequentialMode.Click -= new System.EventHandler(this.checkBoxSequentialMode_Click);
            if (ParentForm.ParentForm.SystemConfig3.IsCountingOutputCrossMode == true)
            {
                checkBoxSequentialMode.Checked = true;
            }
            else
            {
                checkBoxSequentialMode.Checked = false;
            }
            this.checkBoxSequentialMode.Click += new System.EventHandler(this.checkBoxSequentialMode_Click);



            comboBox1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);
            // Setting SelectedIndex raises SelectedIndexChanged, which would clear ALARM_1 and
            // save the file again; the detach prevents that. The stored mode must be between -1
            // and 9 here, because ComboBox throws ArgumentOutOfRangeException for any other index.
            comboBox1Mode.SelectedIndex = parameter.CountingOutput1Mode;
            comboBox1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm1Mode_SelectedIndexChanged);


            // Each output-1 check box is loaded the same way: detach its handler, set Checked from
            // the stored flag, then reattach the handler.
            this.checkBox1BuzzerOn.Click -= new System.EventHandler(this.checkBoxAlarm1BuzzerOn_Click);
            if (parameter.IsCountingOutput1BuzzerOn == false)
            {
                checkBox1BuzzerOn.Checked = false;
            }
            else
            {
                checkBox1BuzzerOn.Checked = true;
            }
            this.checkBox1BuzzerOn.Click += new System.EventHandler(this.checkBoxAlarm1BuzzerOn_Click);

            this.checkBox1ConveyorStop.Click -= new System.EventHandler(this.checkBoxAlarm1ConveyorStop_Click);
            if (parameter.IsCountingOutput1ConveyorStop == false)
            {
                checkBox1ConveyorStop.Checked = false;
            }
            else
            {
                checkBox1ConveyorStop.Checked = true;
            }
            this.checkBox1ConveyorStop.Click += new System.EventHandler(this.checkBoxAlarm1ConveyorStop_Click);

            // The auto-reset box shows IsCountingOutput1Continuous. The same field is written back
            // by checkBoxAlarm1Continuous_Click.
            this.checkBox1AutoReset.Click -= new System.EventHandler(this.checkBoxAlarm1Continuous_Click);
            if (parameter.IsCountingOutput1Continuous == false)
            {
                checkBox1AutoReset.Checked = false;
            }
            else
            {
                checkBox1AutoReset.Checked = true;
            }
            this.checkBox1AutoReset.Click += new System.EventHandler(this.checkBoxAlarm1Continuous_Click);


            this.checkBox1ExternalOutput.Click -= new System.EventHandler(this.checkBoxAlarm1ExternalOutput_Click);
            if (parameter.IsCountingOutput1ExternalOutput == false)
            {
                checkBox1ExternalOutput.Checked = false;
            }
            else
            {
                checkBox1ExternalOutput.Checked = true;
            }
            this.checkBox1ExternalOutput.Click += new System.EventHandler(this.checkBoxAlarm1ExternalOutput_Click);


            // The label is only rewritten when its text differs. For example, a stored 250 with
            // the label showing "100" becomes "250", while a matching value leaves the label
            // untouched.
            iValue = parameter.CountingOutput1Number;
            if (label1Number.Text != iValue.ToString())
            {
                this.label1Number.Text = iValue.ToString();
            }

            // The buzzer time uses the same compare-before-write as the count. It is stored as a
            // plain integer and shown without padding.
            iValue = parameter.CountingOutput1BuzzerTime;
            if (label1BuzzerTime.Text != iValue.ToString())
            {
                this.label1BuzzerTime.Text = iValue.ToString();
            }

            // Output 2 mirrors output 1: the same pattern, with the output-2 fields and the
            // handlers that clear ALARM_2.
            comboBox2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);
            comboBox2Mode.SelectedIndex = parameter.CountingOutput2Mode;
            comboBox2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlarm2Mode_SelectedIndexChanged);


            this.checkBox2BuzzerOn.Click -= new System.EventHandler(this.checkBoxAlarm2BuzzerOn_Click);
            if (parameter.IsCountingOutput2BuzzerOn == false)
            {
                checkBox2BuzzerOn.Checked = false;
            }
            else
            {
                checkBox2BuzzerOn.Checked = true;
            }
            this.checkBox2BuzzerOn.Click += new System.EventHandler(this.checkBoxAlarm2BuzzerOn_Click);


            this.checkBox2ConveyorStop.Click -= new System.EventHandler(this.checkBoxAlarm2ConveyorStop_Click);
            if (parameter.IsCountingOutput2ConveyorStop == false)
            {
                checkBox2ConveyorStop.Checked = false;
            }
            else
            {
                checkBox2ConveyorStop.Checked = true;
            }
            this.checkBox2ConveyorStop.Click += new System.EventHandler(this.checkBoxAlarm2ConveyorStop_Click);

            // The second auto-reset box shows IsCountingOutput2Continuous, just as the first shows
            // the output-1 field.
            this.checkBox2AutoReset.Click -= new System.EventHandler(this.checkBoxAlarm2Continuous_Click);
            if (parameter.IsCountingOutput2Continuous == false)
            {
                checkBox2AutoReset.Checked = false;
            }
            else
            {
                checkBox2AutoReset.Checked = true;
            }
            this.checkBox2AutoReset.Click += new System.EventHandler(this.checkBoxAlarm2Continuous_Click);

            this.checkBox2ExternalOutput.Click -= new System.EventHandler(this.checkBoxAlarm2ExternalOutput_Click);
            if (parameter.IsCountingOutput2ExternalOutput == false)
            {
                checkBox2ExternalOutput.Checked = false;
            }
            else
            {
                checkBox2ExternalOutput.Checked = true;
            }
            this.checkBox2ExternalOutput.Click += new System.EventHandler(this.checkBoxAlarm2ExternalOutput_Click);


            // For example, a stored 0 turns a label showing "100" into "0". An equal value causes
            // no write.
            iValue = parameter.CountingOutput2Number;
            if (label2Number.Text != iValue.ToString())
            {
                this.label2Number.Text = iValue.ToString();
            }

            iValue = parameter.CountingOutput2BuzzerTime;
            if (label2BuzzerTime.Text != iValue.ToString())
            {
                this.label2BuzzerTime.Text = iValue.ToString();
            }




        }
        /// <summary>
        /// DisplayStore에서 설정된 Image로 화면 구성하여 표시
        /// </summary>
        /// <param name="status"></param>
        public void DisplayRefresh(SystemStatus status)
        {
            // Marks this page as the current display on the shared status object before the mode
            // switch and title redraw below.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.ConfiCountingOutput;

            // Switches the main form to menu mode before the title is drawn and the values are
            // loaded.
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

            // The status passed here is the same object whose CurrentDisplay was set two steps
            // earlier.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Always loads from the parent's live SystemConfig2, not from the status argument.
            // Cross mode is read inside UpdateDisplay from SystemConfig3.
            UpdateDisplay(ParentForm.ParentForm.SystemConfig2);
        }


        //event--------------------------------------------------------------------------------
      
        /// <summary>
        /// 알람1 mode변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAlarm1Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change to output 1, here or in the handlers below, first clears ALARM_1,
            // whatever the new value is.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_1);

            // Stores the list index (0 to 9), not the shown text, so the value does not depend on
            // the display language.
            ParentForm.ParentForm.SystemConfig2.CountingOutput1Mode = comboBox1Mode.SelectedIndex;

            // Saves the whole SystemConfig2 object, so fields of both outputs are written together
            // on every change.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);  
        }


        /// <summary>
        /// 알람 숫자 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelAlarm1Number_Click(object sender, EventArgs e)
        {
            // Opens the numeric keypad seeded with the count currently shown, in the current
            // language.
            DialogFormNumKeyPad numKeypad = new DialogFormNumKeyPad(label1Number.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            // If the keypad is cancelled, the label, the config and the alarm all stay unchanged.
            if (numKeypad.ShowDialog() == DialogResult.OK)
            {
                // Accepts 0 to 9999 inclusive. For example, 9999 is stored, while 10000 or -1
                // shows the ValueOutOfLimit1 message and returns without touching the label, the
                // alarm or the file.
                if (numKeypad.doubleValue < 0 || numKeypad.doubleValue > 9999)
                {
                    DialogFormMessage dlForm = new DialogFormMessage((int)FormMessagePhrase.ValueOutOfLimit1, ParentForm.ParentForm.SystemConfig1.Language);
                    dlForm.ShowDialog();
                    return;
                }
                else
                {
                    // The alarm is cleared only after the value passes the range check.
                    ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_1);

                    // The label shows the keypad's StringValue while the config receives IntValue.
                    // Both come from the keypad; neither is parsed from the other.
                    this.label1Number.Text = numKeypad.StringValue;
                    string Data = Helper.StringZeroFillDigits4(label1Number.Text);
                    ParentForm.ParentForm.SystemConfig2.CountingOutput1Number = numKeypad.IntValue;

                    // Saves immediately, so the new count survives a restart even if the page is
                    // never refreshed.
                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
            }
        }


        /// <summary>
        /// 부저 울림 시간 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelCountingOutput1BuzzerTime_Click(object sender, EventArgs e)
        {
            // The buzzer time is edited with the same keypad, seeded with the time currently
            // shown.
            DialogFormNumKeyPad numKeypad = new DialogFormNumKeyPad(label1BuzzerTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numKeypad.ShowDialog() == DialogResult.OK)
            {
                // The range is 0 to 9999, the same as for the count. An out-of-range value leaves
                // everything unchanged.
                if (numKeypad.doubleValue < 0 || numKeypad.doubleValue > 9999)
                {
                    DialogFormMessage dlForm = new DialogFormMessage((int)FormMessagePhrase.ValueOutOfLimit1, ParentForm.ParentForm.SystemConfig1.Language);
                    dlForm.ShowDialog();
                    return;
                }
                else
                {
                    // Unlike the count handler, changing the buzzer time does not clear ALARM_1.
                    this.label1BuzzerTime.Text = numKeypad.StringValue;
                    string Data = Helper.StringZeroFillDigits4(label1BuzzerTime.Text);
                    ParentForm.ParentForm.SystemConfig2.CountingOutput1BuzzerTime = numKeypad.IntValue;

                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// 알람1 장비 정지 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm1ConveyorStop_Click(object sender, EventArgs e)
        {
            // Toggling equipment stop clears ALARM_1 first, whether the box ends up checked or
            // unchecked.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_1);
            // Copies the box's Checked state at click time into the config. The else branch writes
            // false explicitly, so unchecking is saved too.
            if (checkBox1ConveyorStop.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = true;
            }

            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop = false;
            }

            // Saves all of SystemConfig2 after this one field changes.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }


        /// <summary>
        /// 알람1 Buzzer on 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm1BuzzerOn_Click(object sender, EventArgs e)
        {
            // The buzzer option follows the same clear, copy, save order as equipment stop.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_1);
            // The stored flag always equals the box's Checked state at the moment of the click.
            if (checkBox1BuzzerOn.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = true;
            }
            
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn = false;
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }
        /// <summary>
        /// 알람1 연속발생 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm1Continuous_Click(object sender, EventArgs e)
        {
            // The auto-reset box also clears ALARM_1 before storing its state.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_1);
            if (checkBox1AutoReset.Checked == true)
            {
                // The auto-reset box is stored in IsCountingOutput1Continuous, the same field
                // UpdateDisplay reads back into this box.
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous = true;
            }

            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous = false;
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// 알람1 외부출력 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm1ExternalOutput_Click(object sender, EventArgs e)
        {
            // The external-output option clears ALARM_1 like the other output-1 options.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_1);

            if (checkBox1ExternalOutput.Checked == true)
            {
                // Stores the external-output choice for output 1, which is saved with the rest of
                // SystemConfig2.
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput = false;
            }
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }
        /// <summary>
        /// 알람2 mode 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAlarm2Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes to output 2 clear ALARM_2, never ALARM_1, so the two outputs' alarms are
            // handled separately.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_2);

            // Stores the output-2 mode as its list index, 0 to 9, in the same order as output 1.
            ParentForm.ParentForm.SystemConfig2.CountingOutput2Mode = comboBox2Mode.SelectedIndex;

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);   
        }

        /// <summary>
        /// 알람2 숫자 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelAlarm2Number_Click(object sender, EventArgs e)
        {
            // The output-2 count uses the same keypad and the same 0 to 9999 range as output 1.
            DialogFormNumKeyPad numKeypad = new DialogFormNumKeyPad(label2Number.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numKeypad.ShowDialog() == DialogResult.OK)
            {
                // For example, 10000 shows ValueOutOfLimit1 and returns, leaving the label,
                // ALARM_2 and the file unchanged.
                if (numKeypad.doubleValue < 0 || numKeypad.doubleValue > 9999)
                {
                    DialogFormMessage dlForm = new DialogFormMessage((int)FormMessagePhrase.ValueOutOfLimit1, ParentForm.ParentForm.SystemConfig1.Language);
                    dlForm.ShowDialog();
                    return;
                }
                else
                {
                    // ALARM_2 is cleared only for a value within range.
                    ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_2);

                    this.label2Number.Text = numKeypad.StringValue;
                    // The label was set from StringValue just above, while the config takes
                    // IntValue.
                    ParentForm.ParentForm.SystemConfig2.CountingOutput2Number = numKeypad.IntValue;

                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// 부저 울림 시간 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelCountingOutput2BuzzerTime_Click(object sender, EventArgs e)
        {
            // Opens the keypad for the output-2 buzzer time, seeded with the time currently shown.
            DialogFormNumKeyPad numKeypad = new DialogFormNumKeyPad(label2BuzzerTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (numKeypad.ShowDialog() == DialogResult.OK)
            {
                // The same 0 to 9999 check applies; a rejected value changes nothing.
                if (numKeypad.doubleValue < 0 || numKeypad.doubleValue > 9999)
                {
                    DialogFormMessage dlForm = new DialogFormMessage((int)FormMessagePhrase.ValueOutOfLimit1, ParentForm.ParentForm.SystemConfig1.Language);
                    dlForm.ShowDialog();
                    return;
                }
                else
                {
                    // Like the output-1 buzzer time, this change does not clear any alarm.
                    this.label2BuzzerTime.Text = numKeypad.StringValue;
                    ParentForm.ParentForm.SystemConfig2.CountingOutput2BuzzerTime = numKeypad.IntValue;

                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
            }
        }

        /// <summary>
        /// 알람2 장비 정지 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm2ConveyorStop_Click(object sender, EventArgs e)
        {
            // Toggling equipment stop for output 2 clears ALARM_2 first.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_2);
            if (checkBox2ConveyorStop.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = true;
            }

            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop = false;
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }


        /// <summary>
        /// 알람2 Buzzer on 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm2BuzzerOn_Click(object sender, EventArgs e)
        {
            // The output-2 buzzer option follows the same clear, copy, save order.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_2);
            if (checkBox2BuzzerOn.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = true;
            }

            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn = false;
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }
        /// <summary>
        /// 알람2 연속발생 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm2Continuous_Click(object sender, EventArgs e)
        {
            // The output-2 auto-reset box clears ALARM_2 before storing its state.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_2);
            if (checkBox2AutoReset.Checked == true)
            {
                // Stored in IsCountingOutput2Continuous, the field UpdateDisplay loads into this
                // box.
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous = true;
            }

            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous = false;
            }

            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// 알람2 외부출력설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAlarm2ExternalOutput_Click(object sender, EventArgs e)
        {
            // The output-2 external output clears ALARM_2, then copies the Checked state and
            // saves.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_2);
            if (checkBox2ExternalOutput.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput = false;
            }
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        /// <summary>
        /// 계수 교차모드 사용 체크 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxSequentialMode_Click(object sender, EventArgs e)
        {
            // Passes ALARM_NONE here, not ALARM_1 or ALARM_2, since this option belongs to neither
            // output alone.
            ParentForm.ParentForm.ClearAlarm(AlarmStore.ALARM_NONE);
            if (checkBoxSequentialMode.Checked == true)
            {
                // Cross mode is stored in SystemConfig3, not SystemConfig2 like the per-output
                // settings.
                ParentForm.ParentForm.SystemConfig3.IsCountingOutputCrossMode = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig3.IsCountingOutputCrossMode = false;
            }
            // Resets the parent's cross status flag to false on every change, whether cross mode
            // is turned on or off.
            ParentForm.ParentForm.IsCountingOutputCrossStatus = false;
            // Saves file 3 only. The per-output settings in SystemConfig2 are not written by this
            // handler.
            ParentForm.ParentForm.SaveSystemConfigurationFile3(ParentForm.ParentForm.SystemConfig3);
        }





    }
}
