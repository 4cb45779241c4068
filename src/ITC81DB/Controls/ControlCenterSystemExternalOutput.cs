/*
 * Shows and edits the mode, delay time and run time of external outputs 1, 2, 3, 4, 9 and 10, and
 * sends each change both to a saved parameter file and to the main board. The constructor builds
 * the designer controls, puts the six mode combo boxes into a collection, then fills them with
 * fifteen mode names in the configured language. DisplayRefresh later copies the values held in
 * the shared CurrentSystemParameter3 object into the controls. The combo box selection handlers
 * and label click handlers carry data the other way: they update that same object, call
 * SaveSystemParameter3File and then TransferDataStream with the output's own address. Whenever
 * code rather than the user changes a combo box, that box's SelectedIndexChanged handler is
 * detached first, so loading values is not echoed back out as a write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.ObjectModel;
using SmartX;
using ITC81DB.DialogForms;
using static ITC81DB.DataStore;
using ITC81DB_ImageDll;

namespace ITC81DB.Controls
{
	public partial class ControlCenterSystemExternalOutput : UserControl
    {
        /// <summary>
        /// Menu form passed to the constructor. Every read of configuration, status or parameters,
        /// and every save or board write, goes through its ParentForm member.
        /// </summary>
        private Forms.FormMenu m_ParentForm;
        /// <summary>
        /// The six mode combo boxes, in the order of outputs 1, 2, 3, 4, 9, 10. A position in this
        /// collection is not the output number: index 4 holds output 9 and index 5 holds output 10.
        /// InitializeDesign loops over it, so it must be filled before that method runs.
        /// </summary>
        private Collection<ComboBox> CollectionComboBox;

        #region Constructor
        /// <summary>
        /// The order of these calls matters. ParentForm must be assigned before InitializeDesign
        /// reads the language through it. DefaultSetting must create CollectionComboBox before
        /// InitializeDesign loops over it, otherwise that loop dereferences a null collection. The
        /// combo boxes leave the constructor with no selection, and they show stored values only
        /// after DisplayRefresh runs.
        /// </summary>
        public ControlCenterSystemExternalOutput(Forms.FormMenu parent)
		{
			// Creates the controls and hooks up the designer's Click and SelectedIndexChanged
			// handlers. Every later step works on these instances.
			InitializeComponent();
            // Stored through the private setter. This is the only place the menu form is assigned.
            ParentForm = parent;
           
            // Must come before InitializeDesign, which iterates the collection built here.
            DefaultSetting();
            // Loads the language-specific background image and the localized mode lists into the
            // combo boxes collected just above.
            InitializeDesign();
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Declared with type Forms.FormMenu, this hides the ParentForm member the control
        /// inherits, inside this class and for callers that see the control as this type. The
        /// setter is private, so only the constructor sets it. The expression ParentForm.ParentForm
        /// used throughout goes one level further, to the object the menu form exposes under that
        /// name.
        /// </summary>
        public Forms.FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            // Private, so the reference cannot be swapped after construction.
            private set { this.m_ParentForm = value; }
        }
        #endregion
        #region Control Color Initializing
        /// <summary>
        /// Picks the group box background image and refills every mode combo box with fifteen mode
        /// names for SystemConfig1.Language. The handlers store and send the position of an item,
        /// not its text. Each language list must therefore keep the same count and order: index 0
        /// is the "none" entry and index 14 the pulse alarm in every branch. Refilling empties each
        /// list, so selections stay at -1 until SetControls sets them again.
        /// </summary>
        public void InitializeDesign()
        {
            // Supplies the localized background bitmaps. Each branch wraps the returned image in a
            // new Bitmap before giving it to the group box.
            Class1 _Class1 = new Class1(); 
            // The languages are tested one after another. Any language value not matched by an
            // earlier branch falls through to the final else branch, which has its own image and
            // item texts.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                // English background image. The Spanish branch below uses the same image.
                this.smartGroupBox1.Image = new Bitmap(_Class1.GetImage(Class1.ButtonImages.s213));

                // Handlers are detached before the lists are rebuilt. Clearing a combo box that
                // has a selection resets it to -1 and can raise SelectedIndexChanged. That handler
                // would then store "-1", save the file and send the value to the board.
                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // Each list is rebuilt from scratch with Clear, so repeated calls never pile up
                // duplicate entries.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    // Positions 0 to 14, in exactly this order, are the mode values. Choosing the
                    // fourth entry ("NG") makes the handler store and send 3.
                    this.CollectionComboBox[i].Items.Add("None");
                    this.CollectionComboBox[i].Items.Add("Over");
                    this.CollectionComboBox[i].Items.Add("Under");
                    this.CollectionComboBox[i].Items.Add("NG");
                    this.CollectionComboBox[i].Items.Add("Pass");
                    this.CollectionComboBox[i].Items.Add("Run");
                    this.CollectionComboBox[i].Items.Add("Count");
                    this.CollectionComboBox[i].Items.Add("Counting output1");
                    this.CollectionComboBox[i].Items.Add("Counting output2");
                    this.CollectionComboBox[i].Items.Add("ExNG");
                    this.CollectionComboBox[i].Items.Add("Latch control");
                    this.CollectionComboBox[i].Items.Add("Stopper");
                    this.CollectionComboBox[i].Items.Add("External input");
                    this.CollectionComboBox[i].Items.Add("Alarm(Level)");
                    this.CollectionComboBox[i].Items.Add("Alarm(Pulse)");
                }

                // Handlers are reattached only after every list is filled. From here on, a user's
                // pick is saved and sent again.
                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                // Chinese image and texts. The same detach, refill and reattach steps run, with
                // each text in the same position as its English counterpart.
                this.smartGroupBox1.Image = new Bitmap(_Class1.GetImage(Class1.ButtonImages.s11));

                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // Fifteen entries, matching the English order index for index.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    this.CollectionComboBox[i].Items.Add("不使用");
                    this.CollectionComboBox[i].Items.Add("超过");
                    this.CollectionComboBox[i].Items.Add("低于");
                    this.CollectionComboBox[i].Items.Add("不良");
                    this.CollectionComboBox[i].Items.Add("通过");
                    this.CollectionComboBox[i].Items.Add("运行");
                    this.CollectionComboBox[i].Items.Add("计数");
                    this.CollectionComboBox[i].Items.Add("计数输出1");
                    this.CollectionComboBox[i].Items.Add("计数输出2");
                    this.CollectionComboBox[i].Items.Add("其他不良");
                    this.CollectionComboBox[i].Items.Add("闩锁控制");
                    this.CollectionComboBox[i].Items.Add("阻挡器");
                    this.CollectionComboBox[i].Items.Add("外部输入");
                    this.CollectionComboBox[i].Items.Add("警报(级别)");
                    this.CollectionComboBox[i].Items.Add("警报(脉冲)");
                }

                // Reattached in the same order as they were removed.
                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                // No Czech texts exist, so the English item lists are used
                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // This branch assigns no background image, so the group box keeps its current one.
                // On the first call that is the image the designer loaded from resources.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    this.CollectionComboBox[i].Items.Add("None");
                    this.CollectionComboBox[i].Items.Add("Over");
                    this.CollectionComboBox[i].Items.Add("Under");
                    this.CollectionComboBox[i].Items.Add("NG");
                    this.CollectionComboBox[i].Items.Add("Pass");
                    this.CollectionComboBox[i].Items.Add("Run");
                    this.CollectionComboBox[i].Items.Add("Count");
                    this.CollectionComboBox[i].Items.Add("Counting output1");
                    this.CollectionComboBox[i].Items.Add("Counting output2");
                    this.CollectionComboBox[i].Items.Add("ExNG");
                    this.CollectionComboBox[i].Items.Add("Latch control");
                    this.CollectionComboBox[i].Items.Add("Stopper");
                    this.CollectionComboBox[i].Items.Add("External input");
                    this.CollectionComboBox[i].Items.Add("Alarm(Level)");
                    this.CollectionComboBox[i].Items.Add("Alarm(Pulse)");
                }

                // Handlers are back on after the English lists are in place, as in the other
                // branches.
                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                // Russian image and texts. The list still has fifteen entries, so a stored index
                // means the same mode as under any other language.
                this.smartGroupBox1.Image = new Bitmap(_Class1.GetImage(Class1.ButtonImages.s898));

                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // Same rebuild loop as the English branch, with Russian texts in matching
                // positions.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    this.CollectionComboBox[i].Items.Add("Нет");
                    this.CollectionComboBox[i].Items.Add("Много");
                    this.CollectionComboBox[i].Items.Add("Мало");
                    this.CollectionComboBox[i].Items.Add("Дефект");
                    this.CollectionComboBox[i].Items.Add("Норма");
                    this.CollectionComboBox[i].Items.Add("Выполнение");
                    this.CollectionComboBox[i].Items.Add("Подсчет");
                    this.CollectionComboBox[i].Items.Add("Счетный выход1");
                    this.CollectionComboBox[i].Items.Add("Счетный выход2");
                    this.CollectionComboBox[i].Items.Add("Другие неисправности");
                    this.CollectionComboBox[i].Items.Add("контроль защелки");
                    this.CollectionComboBox[i].Items.Add("Остановка");
                    this.CollectionComboBox[i].Items.Add("Внешний вход");
                    this.CollectionComboBox[i].Items.Add("Сигнализация(Уровень)");
                    this.CollectionComboBox[i].Items.Add("Сигнализация(имп)");
                }

                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                // German image and texts. Positions line up with the English list.
                this.smartGroupBox1.Image = new Bitmap(_Class1.GetImage(Class1.ButtonImages.s447));

                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // Fifteen German entries, index for index with the other languages.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    this.CollectionComboBox[i].Items.Add("Keiner");
                    this.CollectionComboBox[i].Items.Add("Max.");
                    this.CollectionComboBox[i].Items.Add("Min.");
                    this.CollectionComboBox[i].Items.Add("Schlecht");
                    this.CollectionComboBox[i].Items.Add("Bestehen");
                    this.CollectionComboBox[i].Items.Add("Lauf");
                    this.CollectionComboBox[i].Items.Add("Einstellen");
                    this.CollectionComboBox[i].Items.Add("Zählen der Ausgabe1");
                    this.CollectionComboBox[i].Items.Add("Zählen der Ausgabe2");
                    this.CollectionComboBox[i].Items.Add("Ex.Schlecht");
                    this.CollectionComboBox[i].Items.Add("Verriegelungssteuerung");
                    this.CollectionComboBox[i].Items.Add("Stoppen");
                    this.CollectionComboBox[i].Items.Add("Externer Eingang");
                    this.CollectionComboBox[i].Items.Add("Alarm(Stufe)");
                    this.CollectionComboBox[i].Items.Add("Alarm(Impuls)");
                }

                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Spanish reuses the English background image; only the item texts differ.
                this.smartGroupBox1.Image = new Bitmap(_Class1.GetImage(Class1.ButtonImages.s213));

                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // Fifteen Spanish entries in the shared order.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    this.CollectionComboBox[i].Items.Add("Ninguna");
                    this.CollectionComboBox[i].Items.Add("Superior");
                    this.CollectionComboBox[i].Items.Add("Inferior");
                    this.CollectionComboBox[i].Items.Add("NG");
                    this.CollectionComboBox[i].Items.Add("Referencia");
                    this.CollectionComboBox[i].Items.Add("Correr");
                    this.CollectionComboBox[i].Items.Add("Conteo");
                    this.CollectionComboBox[i].Items.Add("Conteo de salida1");
                    this.CollectionComboBox[i].Items.Add("Conteo de salida2");
                    this.CollectionComboBox[i].Items.Add("Otro rechazo");
                    this.CollectionComboBox[i].Items.Add("Control de pestillo");
                    this.CollectionComboBox[i].Items.Add("Tapón");
                    this.CollectionComboBox[i].Items.Add("Salida internet");
                    this.CollectionComboBox[i].Items.Add("Alarma(Nivel)");
                    this.CollectionComboBox[i].Items.Add("Alarma(Pulso)");
                }

                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }
            else
            {
                // Fallback for every language value not matched above, with its own image and
                // texts.
                this.smartGroupBox1.Image = new Bitmap(_Class1.GetImage(Class1.ButtonImages.s668));

                this.comboBoxExOutput1Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged -= new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

                // This list also has fifteen entries. Some entries reuse English words, but the
                // positions match the other branches.
                for (int i = 0; i < this.CollectionComboBox.Count; i++)
                {
                    this.CollectionComboBox[i].Items.Clear();
                    this.CollectionComboBox[i].Items.Add("사용안함");
                    this.CollectionComboBox[i].Items.Add("과량");
                    this.CollectionComboBox[i].Items.Add("경량");
                    this.CollectionComboBox[i].Items.Add("불량");
                    this.CollectionComboBox[i].Items.Add("정량");
                    this.CollectionComboBox[i].Items.Add("운전");
                    this.CollectionComboBox[i].Items.Add("개수");
                    this.CollectionComboBox[i].Items.Add("카운터출력1");
                    this.CollectionComboBox[i].Items.Add("카운터출력2");
                    this.CollectionComboBox[i].Items.Add("ExNG");
                    this.CollectionComboBox[i].Items.Add("시건장치 제어");
                    this.CollectionComboBox[i].Items.Add("Stopper");
                    this.CollectionComboBox[i].Items.Add("외부입력");
                    this.CollectionComboBox[i].Items.Add("알람(Level)");
                    this.CollectionComboBox[i].Items.Add("알람(Pulse)");
                }

                // Reattaching here completes the same detach, refill and reattach cycle used in
                // every branch.
                this.comboBoxExOutput1Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
                this.comboBoxExOutput2Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
                this.comboBoxExOutput3Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
                this.comboBoxExOutput4Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
                this.comboBoxExOutput9Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
                this.comboBoxExOutput10Mode.SelectedIndexChanged += new EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            }

        }

        #endregion
        #region Method

        /// <summary>
        /// Creates CollectionComboBox anew on each call and registers the six mode combo boxes.
        /// Only the boxes added here receive the localized lists from InitializeDesign.
        /// </summary>
        private void DefaultSetting()
        {
            this.CollectionComboBox = new Collection<ComboBox>();
            this.CollectionComboBox.Clear();

            // The insertion order sets the iteration order in InitializeDesign. Nothing reads the
            // collection by output number.
            this.CollectionComboBox.Add(this.comboBoxExOutput1Mode);
            this.CollectionComboBox.Add(this.comboBoxExOutput2Mode);
            this.CollectionComboBox.Add(this.comboBoxExOutput3Mode);
            this.CollectionComboBox.Add(this.comboBoxExOutput4Mode);
            this.CollectionComboBox.Add(this.comboBoxExOutput9Mode);
            this.CollectionComboBox.Add(this.comboBoxExOutput10Mode);
        }

        /// <summary>
        /// Copies one SystemParameter3 record onto the screen. For each output it detaches the mode
        /// handler, sets SelectedIndex from the parsed mode string and reattaches the handler, so
        /// loading values never triggers a save or a board write. Delay and run times are trimmed
        /// strings shown as they are, without range checks.
        /// </summary>
        private void SetControls(SystemParameter3 item)
        {
            // Reused for every delay and run time string below.
            string Str = "";
            // Reused for every parsed mode index below.
            int index = 0;

            // external output 1 mode
            this.comboBoxExOutput1Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);
            // int.Parse throws FormatException if the mode string is not an integer. A
            // SelectedIndex outside -1 to 14 throws ArgumentOutOfRangeException. Either way the
            // method stops at that point: this box's handler stays detached and later outputs are
            // not refreshed. Example: "  3 " trims to "3" and selects the fourth entry.
            index = int.Parse(item.ExternalOut1Mode.Trim());
            // Assigns only when the index differs, so a selection that already matches is left
            // alone.
            if (this.comboBoxExOutput1Mode.SelectedIndex != index)
                this.comboBoxExOutput1Mode.SelectedIndex = index;
            // From this point a user change to output 1's mode is saved and sent again.
            this.comboBoxExOutput1Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOutput1Mode_SelectedIndexChanged);

            // external output 1 delay time
            Str = item.ExternalOut1DelayTime.Trim();
            // Compared after trimming, so a stored " 500" matches a label showing "500" and is not
            // reassigned.
            if (this.labelSorter1DelayTime.Text != Str)
                this.labelSorter1DelayTime.Text = Str;

            // external output 1 run time
            Str = item.ExternalOut1RunTime.Trim();
            // Same trimmed compare-then-assign as the delay time, for output 1's run time.
            if (this.labelSorter1RunTime.Text != Str)
                this.labelSorter1RunTime.Text = Str;



            // external output 2 mode
            this.comboBoxExOutput2Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);
            // Output 2 repeats the parse, compare and reattach sequence. A parse failure here
            // leaves outputs 3 onward unrefreshed.
            index = int.Parse(item.ExternalOut2Mode.Trim());
            if (this.comboBoxExOutput2Mode.SelectedIndex != index)
                this.comboBoxExOutput2Mode.SelectedIndex = index;
            this.comboBoxExOutput2Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOutput2Mode_SelectedIndexChanged);

            // external output 2 delay time
            Str = item.ExternalOut2DelayTime.Trim();
            // The label text changes only when the trimmed stored value differs.
            if (this.labelSorter2DelayTime.Text != Str)
                this.labelSorter2DelayTime.Text = Str;

            // external output 2 run time
            Str = item.ExternalOut2RunTime.Trim();
            // Output 2 run time is shown as the trimmed string, with no range check.
            if (this.labelSorter2RunTime.Text != Str)
                this.labelSorter2RunTime.Text = Str;


            
            // external output 3 mode
            this.comboBoxExOutput3Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);
            // Output 3 mode. The handler is detached just above so that setting SelectedIndex does
            // not write back to the board.
            index = int.Parse(item.ExternalOut3Mode.Trim());
            if (this.comboBoxExOutput3Mode.SelectedIndex != index)
                this.comboBoxExOutput3Mode.SelectedIndex = index;
            this.comboBoxExOutput3Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOutput3Mode_SelectedIndexChanged);

            // external output 3 delay time
            Str = item.ExternalOut3DelayTime.Trim();
            // Output 3 delay time is copied only when it differs.
            if (this.labelSorter3DelayTime.Text != Str)
                this.labelSorter3DelayTime.Text = Str;

            // external output 3 run time
            Str = item.ExternalOut3RunTime.Trim();
            // Output 3 run time is copied only when it differs.
            if (this.labelSorter3RunTime.Text != Str)
                this.labelSorter3RunTime.Text = Str;



            // external output 4 mode
            this.comboBoxExOutput4Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);
            // Output 4 mode. The index must lie in -1 to 14 once InitializeDesign has filled the
            // list.
            index = int.Parse(item.ExternalOut4Mode.Trim());
            if (this.comboBoxExOutput4Mode.SelectedIndex != index)
                this.comboBoxExOutput4Mode.SelectedIndex = index;
            this.comboBoxExOutput4Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOutput4Mode_SelectedIndexChanged);

            // external output 4 delay time
            Str = item.ExternalOut4DelayTime.Trim();
            // Output 4 delay time is trimmed before it is compared and shown.
            if (this.labelSorter4DelayTime.Text != Str)
                this.labelSorter4DelayTime.Text = Str;

            // external output 4 run time
            Str = item.ExternalOut4RunTime.Trim();
            // Output 4 run time is trimmed before it is compared and shown.
            if (this.labelSorter4RunTime.Text != Str)
                this.labelSorter4RunTime.Text = Str;



            // external output 9 mode
            this.comboBoxExOutput9Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);
            // Output 9 comes straight after output 4. This screen has no controls for outputs 5 to
            // 8.
            index = int.Parse(item.ExternalOut9Mode.Trim());
            if (this.comboBoxExOutput9Mode.SelectedIndex != index)
                this.comboBoxExOutput9Mode.SelectedIndex = index;
            this.comboBoxExOutput9Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOutput9Mode_SelectedIndexChanged);

            // external output 9 delay time
            Str = item.ExternalOut9DelayTime.Trim();
            // Output 9 delay time, trimmed compare-then-assign.
            if (this.labelSorter9DelayTime.Text != Str)
                this.labelSorter9DelayTime.Text = Str;

            // external output 9 run time
            Str = item.ExternalOut9RunTime.Trim();
            // Output 9 run time, trimmed compare-then-assign.
            if (this.labelSorter9RunTime.Text != Str)
                this.labelSorter9RunTime.Text = Str;



            // external output 10 mode
            this.comboBoxExOutput10Mode.SelectedIndexChanged -= new System.EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);
            // Output 10 is the last mode restored. An exception at any earlier output leaves it
            // untouched.
            index = int.Parse(item.ExternalOut10Mode.Trim());
            if (this.comboBoxExOutput10Mode.SelectedIndex != index)
                this.comboBoxExOutput10Mode.SelectedIndex = index;
            this.comboBoxExOutput10Mode.SelectedIndexChanged += new System.EventHandler(this.comboBoxExOutput10Mode_SelectedIndexChanged);

            // external output 10 delay time
            Str = item.ExternalOut10DelayTime.Trim();
            // Output 10 delay time is copied only when it differs.
            if (this.labelSorter10DelayTime.Text != Str)
                this.labelSorter10DelayTime.Text = Str;

            // external output 10 run time
            Str = item.ExternalOut10RunTime.Trim();
            // Output 10 run time is the last value copied from the record.
            if (this.labelSorter10RunTime.Text != Str)
                this.labelSorter10RunTime.Text = Str;
        }

        /// <summary>
        /// Makes this screen the current one and fills it. CurrentDisplay is set to
        /// SystemExternalOutput and the display mode is switched to Menu before DisplayTitleRoot
        /// receives CurrentSystemStatus, so the title is drawn from a status that already names
        /// this screen. The controls are loaded last, from the shared CurrentSystemParameter3
        /// record.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.SystemExternalOutput;
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);
            // Loads from the same object the handlers below update, so the screen and the saved
            // file stay in step.
            this.SetControls(ParentForm.ParentForm.CurrentSystemParameter3);
        }

        /// <summary>
        /// Runs on any selection change while attached, whether the user or code changed it. Stores
        /// the new index as a decimal string in the shared parameters, saves the whole
        /// CurrentSystemParameter3 to file, then writes to the main board at ExternalOut1Mode. The
        /// in-memory update comes first because the save takes that same object. Example: picking
        /// the fourth entry stores "3".
        /// </summary>
        private void comboBoxExOutput1Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Data = "";

            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1Mode = this.comboBoxExOutput1Mode.SelectedIndex.ToString();
            // The board receives the index after Helper.StringZeroFillDigits4, while the parameter
            // keeps the plain ToString form.
            Data = Helper.StringZeroFillDigits4(this.comboBoxExOutput1Mode.SelectedIndex.ToString());

            // The file is written before the board write is issued. If saving throws, nothing is
            // sent.
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut1Mode, Data);
        }
        /// <summary>
        /// Opens the numeric keypad seeded with the label's current text. Nothing changes unless
        /// the dialog returns OK and the value passes the range check. On success the label, the
        /// parameter, the file and the board are updated in that order with the same keypad string.
        /// </summary>
        private void labelSorter1DelayTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            // The keypad gets the configured language. Every time field on this screen passes the
            // same other arguments.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter1DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The accepted range is 1 to 9999 inclusive: 0 and 10000 are rejected, 500 and
                // 9999 pass. The test uses doubleValue, while StringValue is what gets shown,
                // stored and sent.
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    // On rejection, message 1 is shown in the current language. The method then
                    // returns before the label, parameters, file or board are touched.
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // The label shows the keypad string exactly as entered.
                this.labelSorter1DelayTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1DelayTime = dialog.StringValue;
                // The board value goes through StringZeroFillDigits4; the label and parameter keep
                // the keypad text.
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                // Saved before the transfer, following the same order as the mode handlers.
                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut1DelayTime, Data);
            }
        }

        /// <summary>
        /// Same flow as the output 1 delay time, with the same 1 to 9999 bound. The value goes into
        /// ExternalOut1RunTime in the parameters and to the ExternalOut1RunTime board address.
        /// </summary>
        private void labelSorter1RunTime_Click(object sender, EventArgs e)
        {
            string Data="";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter1RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Out-of-range run times are rejected exactly like delay times.
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // Reached only for an OK result within range.
                this.labelSorter1RunTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1RunTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut1RunTime, Data);
            }
        }

        /// <summary>
        /// Output 2 mode: stores the index, saves, then writes to ExternalOut2Mode. SetControls
        /// detaches this handler while it loads output 2.
        /// </summary>
        private void comboBoxExOutput2Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Data = "";

            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2Mode = this.comboBoxExOutput2Mode.SelectedIndex.ToString();
            // Same zero-fill as output 1 before sending.
            Data = Helper.StringZeroFillDigits4(this.comboBoxExOutput2Mode.SelectedIndex.ToString());

            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut2Mode, Data);
        }
        /// <summary>
        /// Output 2 delay time. A cancelled keypad or a value outside 1 to 9999 leaves everything
        /// unchanged.
        /// </summary>
        private void labelSorter2DelayTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter2DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // 1 to 9999 inclusive; for example 0 shows the message and returns.
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // Label, ExternalOut2DelayTime, file and board are updated in order.
                this.labelSorter2DelayTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2DelayTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut2DelayTime, Data);
            }
        }

        /// <summary>
        /// Output 2 run time, handled like the delay time but written to ExternalOut2RunTime.
        /// </summary>
        private void labelSorter2RunTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter2RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // Applied only after the range check passes.
                this.labelSorter2RunTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2RunTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut2RunTime, Data);
            }
        }
        /// <summary>
        /// Output 3 mode handler. The stored index is the item position, so it means the same mode
        /// in every language.
        /// </summary>
        private void comboBoxExOutput3Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Data = "";

            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3Mode = this.comboBoxExOutput3Mode.SelectedIndex.ToString();
            // Board data is the zero-filled index string.
            Data = Helper.StringZeroFillDigits4(this.comboBoxExOutput3Mode.SelectedIndex.ToString());

            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut3Mode, Data);
        }
        /// <summary>
        /// Output 3 delay time, edited through the keypad and bounded to 1 to 9999.
        /// </summary>
        private void labelSorter3DelayTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter3DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // The keypad text becomes the label text and the ExternalOut3DelayTime value.
                this.labelSorter3DelayTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3DelayTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut3DelayTime, Data);
            }
        }

        /// <summary>
        /// Output 3 run time, with the same keypad, bound and save-then-send order.
        /// </summary>
        private void labelSorter3RunTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter3RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                this.labelSorter3RunTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3RunTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                // The whole parameter record is saved, not just this field.
                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut3RunTime, Data);
            }
        }
        /// <summary>
        /// Output 4 mode handler. It writes ExternalOut4Mode in memory, in the file and on the
        /// board.
        /// </summary>
        private void comboBoxExOutput4Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Data = "";

            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode = this.comboBoxExOutput4Mode.SelectedIndex.ToString();
            Data = Helper.StringZeroFillDigits4(this.comboBoxExOutput4Mode.SelectedIndex.ToString());

            // Saving happens before the board write.
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4Mode, Data);
        }
        /// <summary>
        /// Output 4 delay time. Rejected or cancelled input changes nothing.
        /// </summary>
        private void labelSorter4DelayTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter4DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // The accepted value is written to the label, then to ExternalOut4DelayTime.
                this.labelSorter4DelayTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4DelayTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4DelayTime, Data);
            }
        }

        /// <summary>
        /// Output 4 run time, bounded to 1 to 9999 like every time field here.
        /// </summary>
        private void labelSorter4RunTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter4RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                this.labelSorter4RunTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4RunTime = dialog.StringValue;
                // The board receives the zero-filled form of the keypad string.
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut4RunTime, Data);
            }
        }
        /// <summary>
        /// Output 9 mode handler. Its combo box sits at index 4 of CollectionComboBox, but it
        /// writes the ExternalOut9Mode address.
        /// </summary>
        private void comboBoxExOutput9Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Data = "";

            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut9Mode = this.comboBoxExOutput9Mode.SelectedIndex.ToString();
            // The same zero-fill is applied to the index before sending.
            Data = Helper.StringZeroFillDigits4(this.comboBoxExOutput9Mode.SelectedIndex.ToString());

            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut9Mode, Data);
        }
        /// <summary>
        /// Output 9 delay time. Values 1 to 9999 are accepted.
        /// </summary>
        private void labelSorter9DelayTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter9DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                // Updated only after OK and a passing range check.
                this.labelSorter9DelayTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut9DelayTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut9DelayTime, Data);
            }
        }

        /// <summary>
        /// Output 9 run time, following the shared keypad flow.
        /// </summary>
        private void labelSorter9RunTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter9RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                this.labelSorter9RunTime.Text = dialog.StringValue;
                // Stored as the keypad string in ExternalOut9RunTime.
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut9RunTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut9RunTime, Data);
            }
        }
        /// <summary>
        /// Output 10 mode handler, writing ExternalOut10Mode.
        /// </summary>
        private void comboBoxExOutput10Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Data = "";

            ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut10Mode = this.comboBoxExOutput10Mode.SelectedIndex.ToString();
            Data = Helper.StringZeroFillDigits4(this.comboBoxExOutput10Mode.SelectedIndex.ToString());

            // The file is saved before the main board write.
            ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut10Mode, Data);
        }
        /// <summary>
        /// Output 10 delay time. A cancelled keypad leaves the label and parameters unchanged.
        /// </summary>
        private void labelSorter10DelayTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter10DelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The same inclusive 1 to 9999 bound as the other outputs.
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                this.labelSorter10DelayTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut10DelayTime = dialog.StringValue;
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut10DelayTime, Data);
            }
        }

        /// <summary>
        /// Output 10 run time, the last editable field. It uses the same validation and
        /// save-then-send order as the rest.
        /// </summary>
        private void labelSorter10RunTime_Click(object sender, EventArgs e)
        {
            string Data = "";

            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(this.labelSorter10RunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 1 || dialog.doubleValue > 9999)
                {
                    DialogFormMessage f = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    f.ShowDialog();
                    return;
                }

                this.labelSorter10RunTime.Text = dialog.StringValue;
                ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut10RunTime = dialog.StringValue;
                // The zero-filled value is sent to ExternalOut10RunTime after the file is saved.
                Data = Helper.StringZeroFillDigits4(dialog.StringValue);

                ParentForm.ParentForm.SaveSystemParameter3File(ParentForm.ParentForm.CurrentSystemParameter3);
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalOut10RunTime, Data);
            }
        }

        #endregion

    }
}
