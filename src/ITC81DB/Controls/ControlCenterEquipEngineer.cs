/*
 * Presents a settings page for engineer-level machine options and keeps three shared settings
 * objects in step with it: SystemConfig1, SystemConfig2 and CurrentSystemParameter1, all reached
 * through the menu form's own parent. The constructor builds the controls, InitializeDesign
 * applies language texts, images and the language-dependent lists, and DefaultSetting fills the
 * fixed lists, but none of these picks a selection. DisplayRefresh then calls
 * UpdateParameterDisplay, which pushes stored values into the controls with their change handlers
 * detached. When the user changes a control, its handler updates the shared object and saves the
 * matching file. The equipment type, length sorting, product-number sorting, entry weight,
 * inverter and option board handlers also write to the main board through TransferDataStream, and
 * some handlers tell other pages to redraw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ITC81DB.Forms;
using ITC81DB.DialogForms;
using SmartX;
using static ITC81DB.DataStore;

// Image, Class Define Region
using NORDEREL_ImageDll;

namespace ITC81DB.Controls
{
    /// <summary>
    /// Engineer settings page. Each change is saved at once to the configuration or parameter
    /// files, and settings the main board uses are also written to it. There is no separate apply
    /// step.
    /// </summary>
    public class ControlCenterEquipEngineer : UserControl
    {
        #region -- Private Define Region --
        // Top Form
        private FormMenu m_ParentForm;

        /// <summary>
        /// Component container checked by Dispose, which releases it only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Framed 710 by 470 panel that hosts every label, combo box and button on the page. The
        /// title labels use it as BackPictureBox2, so their backgrounds are drawn from this panel.
        /// </summary>
        private SmartGroupBox smartGroupBox1;
        /// <summary>
        /// Its list position is not the stored value. UpdateParameterDisplay and the equipment type
        /// handler translate between position and type code with two matching switches.
        /// </summary>
        private ComboBox comboBoxEquipmentType;
        private SmartLabel labelTitleEquipmentType;
        private SmartLabel labelTitleCommunicationOption;
        /// <summary>
        /// Push button whose Down state means the option is on. Its click handler reads
        /// ButtonStatus after the press, so the state the user sees is the state that gets saved.
        /// </summary>
        private SmartButton buttonCommunicationOption;
        /// <summary>
        /// Its SelectedIndex is written straight into SystemConfig1.StatisticsPrintFormat and saved
        /// to configuration file 1, with no main board write.
        /// </summary>
        private ComboBox comboBoxStatisticsPrintFormat;
        private SmartLabel labelTitleStatPrintFormat;

        private SmartLabel labelTitleBarcode;
        /// <summary>
        /// Its handler saves the position as zero-filled text in
        /// CurrentSystemParameter1.OptionBoard. UpdateParameterDisplay trims and parses that text
        /// back to a position.
        /// </summary>
        private ComboBox comboBoxOptionBoard;
        private SmartLabel labelTitleOptionBoard;
        /// <summary>
        /// Shows SystemConfig2.ConveyorLength. Clicking it opens a numeric keypad, and the click
        /// handler accepts only whole values from 1 to 2000.
        /// </summary>
        public SmartLabel labelConveyorLength;
        private SmartLabel labelTitleConveyorLength;
        /// <summary>
        /// Its position is SystemConfig2.Barcode, with 0 meaning no reader. Its handler asks for
        /// confirmation when switching between none and a reader.
        /// </summary>
        private ComboBox comboBoxBarcode;
        /// <summary>
        /// Push button for sorting by NG length. Down stands for "1" and Up for "0" in
        /// CurrentSystemParameter1.SortingWhenNGLength.
        /// </summary>
        private SmartButton buttonSortingNGLength;
        private SmartLabel labelTitleSortingNGLength;
        /// <summary>
        /// Push button for the product-number sorting feature. Its state also controls whether the
        /// sort button is visible on the basic product page.
        /// </summary>
        private SmartButton buttonSortingByProductNo;
        private SmartLabel labelTitleSortByProductNo;
        /// <summary>
        /// Shows SystemConfig2.EntryNotDetectedWeight with the configured decimal places. Clicking
        /// it opens a keypad with that many decimals.
        /// </summary>
        public SmartLabel labelEntryNotDetected;
        private SmartLabel labelTitleProductEntryUndetected;
        /// <summary>
        /// Its position is stored as plain index text in CurrentSystemParameter1.Inverter and is
        /// sent to the main board.
        /// </summary>
        private ComboBox comboBoxSelectInverter;
        private SmartLabel labelTitleSelectInverter;


        /// <summary>
        /// Its position, 0 for CSV and 1 for TXT, is saved into SystemConfig2.FileNameExtension.
        /// </summary>
        private ComboBox comboBoxFilenameExtension;
        private SmartLabel labelTitleFileNameExtension;
        /// <summary>
        /// Its position is saved into SystemConfig1.DatabackupFormat, and UpdateParameterDisplay
        /// reads it back from the same field.
        /// </summary>
        private ComboBox comboBoxDataBackupFormat;
        private SmartLabel labelTitleDataBackupFormat;

        #endregion

        #region -- Property Region --
        /// <summary>
        /// This hides the inherited ContainerControl.ParentForm. Inside this class it means the
        /// menu form passed to the constructor, not the containing Form.
        /// </summary>
        public FormMenu ParentForm
        {
            // Every settings access in this class goes through this value and then through its own
            // ParentForm, which holds the configuration objects and the board link.
            get { return m_ParentForm; }
            // The setter is private, and the constructor is the only place in this class that
            // assigns it.
            private set { m_ParentForm = value; }
        }
        #endregion

        // Construct
        public ControlCenterEquipEngineer(FormMenu parent)
        {
            // This comes first because InitializeDesign, DefaultSetting and the handlers all use
            // the control fields it creates. It also attaches the designer handlers, including
            // SelectedIndexChanged on the equipment type, option board, barcode, inverter and
            // statistics combos.
            InitializeComponent();

            // This must be set before InitializeDesign, which reads the language and system status
            // through it.
            ParentForm = parent;

            // Init Design Settings
            InitializeDesign();

            // This runs after InitializeDesign. No selection is made here; DisplayRefresh sets the
            // selections from stored values.
            DefaultSetting();
        }

        // Desing Settings
        public void InitializeDesign()
        {
            // Toggle images differ by language. English, Spanish and Korean use On/Off images,
            // Chinese uses the OK-style images, and Russian and German use their own.
            Class1 IArchive = new Class1();

            // The title is drawn from the main form's current status each time this method runs,
            // so calling it again after a language change also refreshes the title.
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Each branch rebuilds the equipment, option board and barcode lists, so their
            // selections are lost until UpdateParameterDisplay runs again.
            if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
            {
                // Label Titles
                labelTitleEquipmentType.Text = "Equipment Type";
                labelTitleCommunicationOption.Text = "Communication Option";
                // The font is set in each branch because the translated titles differ in length
                // and this label does not wrap in its 280-pixel width. Longer texts get 10 or 9
                // point.
                labelTitleSortingNGLength.Font = new Font("새굴림", 11.0f, FontStyle.Bold);
                // The title font size is set together with this text because it is the longest
                // title in several languages.
                labelTitleSortingNGLength.Text = "Sorting NG Length";
                labelTitleConveyorLength.Text = "Conveyor Length";
                labelTitleProductEntryUndetected.Text = "Product entry undetected";
                labelTitleSelectInverter.Text = "Select Inverter";
                labelTitleOptionBoard.Text = "Option board";
                labelTitleFileNameExtension.Text = "File Name Extension";
                labelTitleDataBackupFormat.Text = "Databackup Format";
                labelTitleStatPrintFormat.Text = "Statistics Print Format";
                labelTitleBarcode.Text = "Barcode";
                labelTitleSortByProductNo.Text = "Sorting by Product Number";

                // ComboBox Items
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                // The handler was detached just above, so clearing (which drops the selection to
                // -1) and refilling neither saves nor sends anything. The detach and reattach pair
                // also keeps exactly one subscription when this method runs again. Removing a
                // handler that is not attached does nothing.
                comboBoxEquipmentType.Items.Clear();
                // Item position is the stored value. The three entries must keep this order in
                // every language, because the index maps to type codes 0, 6 and 4.
                comboBoxEquipmentType.Items.Add("Conveyor");
                // Stop-Weight sits at index 1 and stands for type code 6, so inserting an entry
                // before it would shift the saved code.
                comboBoxEquipmentType.Items.Add("Stop-Weight");
                comboBoxEquipmentType.Items.Add("Updown");
                // The handler is reattached only after all three items exist, so the Add calls
                // above cannot trigger a save with a partial list.
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                // The list position is saved as the option board parameter. Index 0 must stay the
                // "none" entry in every language.
                comboBoxOptionBoard.Items.Add("None");
                // OPT1 and OPT2 are index 1 and 2, and UpdateParameterDisplay selects them by
                // parsing the stored parameter as a number.
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                // The barcode handler treats index 0 as no reader and any higher index as a
                // reader. Keep "none" first and the reader order the same in every language.
                comboBoxBarcode.Items.Add("None");
                // Index 1 onwards are reader types. The barcode handler saves the index as it
                // stands, so the order of these readers is the stored meaning.
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);

                // Buttons Images
                buttonCommunicationOption.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                // The Down image stands for the on state and the Up image for the off state. The
                // click handlers read ButtonStatus to decide which value to save.
                buttonCommunicationOption.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));

                buttonSortingNGLength.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonSortingNGLength.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));

                buttonSortingByProductNo.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonSortingByProductNo.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
            {
                // Label Titles
                labelTitleEquipmentType.Text = "设备类型";
                labelTitleCommunicationOption.Text = "通讯选项";
                // The Chinese titles use the same 11 point size as English.
                labelTitleSortingNGLength.Font = new Font("새굴림", 11.0f, FontStyle.Bold);
                labelTitleSortingNGLength.Text = "产品长度有缺陷时的选择";
                labelTitleConveyorLength.Text = "输送带长度";
                labelTitleProductEntryUndetected.Text = "未检测到产品条目";
                labelTitleSelectInverter.Text = "选择逆变器";
                labelTitleOptionBoard.Text = "选项板";
                labelTitleFileNameExtension.Text = "数据备份:文件扩展名";
                labelTitleDataBackupFormat.Text = "数据备份:格式";
                labelTitleStatPrintFormat.Text = "数据统计:列印格式";
                labelTitleBarcode.Text = "条形码";
                labelTitleSortByProductNo.Text = "按产品编号排序";

                // ComboBox Items
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                comboBoxEquipmentType.Items.Clear();
                // The Chinese equipment list keeps the same three positions as the English one, so
                // index 0, 1 and 2 still map to codes 0, 6 and 4.
                comboBoxEquipmentType.Items.Add("输送带");
                comboBoxEquipmentType.Items.Add("停止后重量");
                comboBoxEquipmentType.Items.Add("上下操作");
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                // The first entry is the none entry in this language, keeping index 0 as no option
                // board.
                comboBoxOptionBoard.Items.Add("不使用");
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                // As in the other branches, the none entry stays at index 0 so the barcode
                // handler's test for a reader still works.
                comboBoxBarcode.Items.Add("不使用");
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);

                // Buttons Images
                buttonCommunicationOption.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down));
                // Chinese uses the OK-style images for all three toggle buttons instead of the
                // On/Off images.
                buttonCommunicationOption.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up));

                buttonSortingNGLength.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down));
                buttonSortingNGLength.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up));

                buttonSortingByProductNo.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down));
                buttonSortingByProductNo.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
            {
                // No Czech texts exist, so the English item lists are used
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                // Unlike the other branches, the Czech branch sets no label titles, title font or
                // button images. Those keep whatever was last assigned: the texts and images from
                // InitializeComponent on first run, or the previous language's if the language was
                // changed before this call.
                comboBoxEquipmentType.Items.Clear();
                comboBoxEquipmentType.Items.Add("Conveyor");
                comboBoxEquipmentType.Items.Add("Stop-Weight");
                comboBoxEquipmentType.Items.Add("Updown");
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                comboBoxOptionBoard.Items.Add("None");
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                comboBoxBarcode.Items.Add("None");
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
            {
                // Label Titles
                labelTitleEquipmentType.Text = "Тип оборудования";
                labelTitleCommunicationOption.Text = "Варианты связи";
                // Russian titles are longer, so the size drops to 10 point to stay within the
                // label width.
                labelTitleSortingNGLength.Font = new Font("새굴림", 10.0f, FontStyle.Bold);
                labelTitleSortingNGLength.Text = "Выбор при дефектной длине изделия";
                labelTitleConveyorLength.Text = "Длина конвейера";
                labelTitleProductEntryUndetected.Text = "Вход продукта незамеченным";
                labelTitleSelectInverter.Text = "Выберите инвертор";
                labelTitleOptionBoard.Text = "Опции";
                labelTitleFileNameExtension.Text = "Расширение файла";
                labelTitleDataBackupFormat.Text = "Формат";
                labelTitleStatPrintFormat.Text = "Формат печати(Статистика)";
                labelTitleBarcode.Text = "Штрих-код";
                labelTitleSortByProductNo.Text = "Сортировка по номеру продукта";

                // ComboBox Items
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                comboBoxEquipmentType.Items.Clear();
                // The Russian equipment names keep the same order, so the saved type codes still
                // line up with the positions.
                comboBoxEquipmentType.Items.Add("Конвейер");
                comboBoxEquipmentType.Items.Add("Взвешивание с остановкой");
                comboBoxEquipmentType.Items.Add("Вверх-вниз");
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                comboBoxOptionBoard.Items.Add("Нет");
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                comboBoxBarcode.Items.Add("Нет");
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);

                // Buttons Images
                buttonCommunicationOption.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down_Russian));
                // Russian has its own OK-style images, applied to all three toggle buttons.
                buttonCommunicationOption.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up_Russian));

                buttonSortingNGLength.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down_Russian));
                buttonSortingNGLength.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up_Russian));

                buttonSortingByProductNo.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down_Russian));
                buttonSortingByProductNo.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up_Russian));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
            {
                // Label Titles
                labelTitleEquipmentType.Text = "Waagentyp";
                labelTitleCommunicationOption.Text = "Kommunikationsmöglichkeiten";
                // German uses 10 point for the same reason as Russian.
                labelTitleSortingNGLength.Font = new Font("새굴림", 10.0f, FontStyle.Bold);
                labelTitleSortingNGLength.Text = "Auswahl bei fehlerhafter Produktlänge";
                labelTitleConveyorLength.Text = "Fördererlänge";
                labelTitleProductEntryUndetected.Text = "Produkteintrag unerkannt";
                labelTitleSelectInverter.Text = "Wechselrichter auswählen";
                labelTitleOptionBoard.Text = "Optionsplatine";
                labelTitleFileNameExtension.Text = "Dateinamenerweiterung";
                labelTitleDataBackupFormat.Text = "Datensicherung Format";
                labelTitleStatPrintFormat.Text = "Statistik-Druckformat";
                labelTitleBarcode.Text = "Barcode";
                labelTitleSortByProductNo.Text = "Sortierung nach Produktnummer";

                // ComboBox Items
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                comboBoxEquipmentType.Items.Clear();
                // The German equipment names keep the shared order of conveyor, stop-weight and
                // up-down.
                comboBoxEquipmentType.Items.Add("Förderer");
                comboBoxEquipmentType.Items.Add("Stoppen");
                comboBoxEquipmentType.Items.Add("Obenunten");
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                comboBoxOptionBoard.Items.Add("Keiner");
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                comboBoxBarcode.Items.Add("Keiner");
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);

                // Buttons Images
                buttonCommunicationOption.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down_German));
                // German also has its own image set for the three toggle buttons.
                buttonCommunicationOption.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up_German));

                buttonSortingNGLength.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down_German));
                buttonSortingNGLength.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up_German));

                buttonSortingByProductNo.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Down_German));
                buttonSortingByProductNo.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.PopupOk_Up_German));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
            {
                // Label Titles
                labelTitleEquipmentType.Text = "Tipo de equipo";
                labelTitleCommunicationOption.Text = "Opción de comunicación";
                // Spanish has the longest title of all, so it gets the smallest size, 9 point.
                labelTitleSortingNGLength.Font = new Font("새굴림", 9.0f, FontStyle.Bold);
                labelTitleSortingNGLength.Text = "Clasificación cuando la longitud del producto es defectuosa";
                labelTitleConveyorLength.Text = "Longitud del transportador";
                labelTitleProductEntryUndetected.Text = "Entrada de producto no detectada";
                labelTitleSelectInverter.Text = "Seleccionar inversor";
                labelTitleOptionBoard.Text = "Tablero opcional";
                labelTitleFileNameExtension.Text = "Extensión de nombre de archivo";
                labelTitleDataBackupFormat.Text = "Copia de seguridad Formato";
                labelTitleStatPrintFormat.Text = "Formato de impresión de estadísticas";
                labelTitleBarcode.Text = "Código de barras";
                labelTitleSortByProductNo.Text = "Clasificación por número de producto";

                // ComboBox Items
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                comboBoxEquipmentType.Items.Clear();
                // The Spanish equipment names keep the shared order, so the saved type codes stay
                // valid.
                comboBoxEquipmentType.Items.Add("Transportador");
                comboBoxEquipmentType.Items.Add("Peso después de parar");
                comboBoxEquipmentType.Items.Add("Arriba abajo");
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                comboBoxOptionBoard.Items.Add("Ninguna");
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                comboBoxBarcode.Items.Add("Ninguna");
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);

                // Buttons Images
                buttonCommunicationOption.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                // Spanish shares the On/Off images with English and Korean.
                buttonCommunicationOption.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));

                buttonSortingNGLength.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonSortingNGLength.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));

                buttonSortingByProductNo.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonSortingByProductNo.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));
            }
            else   // Default : Korean
            {
                // Label Titles
                labelTitleEquipmentType.Text = "장비타입";
                // Any LanguageID not matched by an earlier branch ends up here and gets the Korean
                // texts and On/Off images.
                labelTitleCommunicationOption.Text = "통신모드 옵션 사용";
                labelTitleSortingNGLength.Font = new Font("새굴림", 11.0f, FontStyle.Bold);
                labelTitleSortingNGLength.Text = "제품길이 이상 시 선별";
                labelTitleConveyorLength.Text = "컨베어 길이";
                labelTitleProductEntryUndetected.Text = "제품진입 미감지";
                labelTitleSelectInverter.Text = "인버터 선택";
                labelTitleOptionBoard.Text = "옵션보드";
                labelTitleFileNameExtension.Text = "데이터백업 확장자";
                labelTitleDataBackupFormat.Text = "데이터백업 포맷";
                labelTitleStatPrintFormat.Text = "데이터집계 출력 포맷";
                labelTitleBarcode.Text = "바코드";
                labelTitleSortByProductNo.Text = "품번선별 기능 사용";

                // ComboBox Items
                comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
                comboBoxEquipmentType.Items.Clear();
                comboBoxEquipmentType.Items.Add("컨베어");
                comboBoxEquipmentType.Items.Add("정지계량");
                comboBoxEquipmentType.Items.Add("업다운");
                comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.Items.Clear();
                // The Korean branch keeps English item text for the none entries of the option
                // board and barcode lists, while its titles are Korean.
                comboBoxOptionBoard.Items.Add("None");
                comboBoxOptionBoard.Items.Add("OPT1");
                comboBoxOptionBoard.Items.Add("OPT2");
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);

                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.Items.Clear();
                comboBoxBarcode.Items.Add("None");
                comboBoxBarcode.Items.Add("STD1");
                comboBoxBarcode.Items.Add("DS4800/DS5100");
                comboBoxBarcode.Items.Add("Cognex DM150Q");
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);

                // Buttons Images
                buttonCommunicationOption.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonCommunicationOption.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));

                buttonSortingNGLength.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonSortingNGLength.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));

                buttonSortingByProductNo.DownImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Down));
                buttonSortingByProductNo.UpImage = new Bitmap(IArchive.GetImage(Class1.ButtonImages.OnOff_Up));
            }
       }

        /// <summary>
        /// These four lists do not depend on language, so they are filled once from the
        /// constructor. InitializeComponent already attaches the inverter and statistics handlers,
        /// and the -= before each += keeps them from being attached twice. The backup format and
        /// extension handlers are attached only here.
        /// </summary>
        private void DefaultSetting()
        {
            // The inverter handler is already attached by InitializeComponent, so this detach is
            // what stops Clear and the Add calls from triggering a save of index -1.
            comboBoxSelectInverter.SelectedIndexChanged -= new EventHandler(comboBoxSelectInverter_SelectedIndexChanged);
            comboBoxSelectInverter.Items.Clear();
            // The list index is the stored inverter code: 0 is Mitsubishi and 1 is LS Electric.
            comboBoxSelectInverter.Items.Add("Mitsubishi");
            comboBoxSelectInverter.Items.Add("LS Electric");
            comboBoxSelectInverter.SelectedIndexChanged += new EventHandler(comboBoxSelectInverter_SelectedIndexChanged);

            comboBoxDataBackupFormat.SelectedIndexChanged -= new EventHandler(comboBoxFormat_SelectedIndexChanged);
            // This combo has no handler from InitializeComponent. The removal here does nothing,
            // and the += below is the only subscription.
            comboBoxDataBackupFormat.Items.Clear();
            // SelectedIndex is saved directly into the configuration, so the order of these
            // entries is the stored meaning.
            comboBoxDataBackupFormat.Items.Add("STD1");
            // OPT1 is index 1. DatabackupFormat holds 0 for STD1 and 1 for OPT1.
            comboBoxDataBackupFormat.Items.Add("OPT1");
            comboBoxDataBackupFormat.SelectedIndexChanged += new EventHandler(comboBoxFormat_SelectedIndexChanged);

            comboBoxFilenameExtension.SelectedIndexChanged -= new EventHandler(comboBoxFilenameExtension_SelectedIndexChanged);
            comboBoxFilenameExtension.Items.Clear();
            // CSV is index 0 and TXT is index 1 in SystemConfig2.FileNameExtension.
            comboBoxFilenameExtension.Items.Add("CSV");
            comboBoxFilenameExtension.Items.Add("TXT");
            comboBoxFilenameExtension.SelectedIndexChanged += new EventHandler(comboBoxFilenameExtension_SelectedIndexChanged);

            comboBoxStatisticsPrintFormat.SelectedIndexChanged -= new EventHandler(comboBoxStatisticsPrintFormat_SelectedIndexChanged);
            comboBoxStatisticsPrintFormat.Items.Clear();
            // Same two entries as the backup format list, but this one is stored in
            // SystemConfig1.StatisticsPrintFormat.
            comboBoxStatisticsPrintFormat.Items.Add("STD1");
            comboBoxStatisticsPrintFormat.Items.Add("OPT1");
            comboBoxStatisticsPrintFormat.SelectedIndexChanged += new EventHandler(comboBoxStatisticsPrintFormat_SelectedIndexChanged);
        }

        // Update Display.
        private void UpdateParameterDisplay(SystemConfigurationItem1 item, SystemConfigurationItem2 item2, SystemParameter1 parameter)
        {
            // Stored values are pushed into the controls with each change handler detached, so
            // showing a value never saves it or sends it to the board. Every index is used as it
            // is. A stored value beyond the list length makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            int nIndex = 0;
            // Reused for both the conveyor text and the entry weight text, so that each label is
            // assigned only when its text actually changes.
            string strTemp = "";

            // 장비타입
            comboBoxEquipmentType.SelectedIndexChanged -= new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);
            // The stored code is not the list position. "0" is Conveyor at index 0, "6" is
            // Stop-Weight at index 1 and "4" is Updown at index 2. Any other code shows Conveyor
            // but does not rewrite the stored value. int.Parse throws on an empty or non-numeric
            // code.
            int nEuipmentType = int.Parse(parameter.EquipmentType);
            // For example, a stored "6" parses to 6 and selects index 1, Stop-Weight. A stored "4"
            // selects index 2.
            switch (nEuipmentType)
            {
                case 0: comboBoxEquipmentType.SelectedIndex = 0; break;
                case 4: comboBoxEquipmentType.SelectedIndex = 2; break;
                case 6: comboBoxEquipmentType.SelectedIndex = 1; break;
                default: comboBoxEquipmentType.SelectedIndex = 0; break;
            }
            // The handler is back in place before the next control is touched, so a later user
            // selection saves normally.
            comboBoxEquipmentType.SelectedIndexChanged += new EventHandler(comboBoxEquipmentType_SelectedIndexChanged);

            // 통신옵션
            if (item2.IsCommunicationOption == true) { buttonCommunicationOption.ButtonDown(); }
            else { buttonCommunicationOption.ButtonUp(); }

            // 제품길이이상시 선별 : 1=불량제품, 0=양품
            if (parameter.SortingWhenNGLength == "1") { buttonSortingNGLength.ButtonDown(); }
            else { buttonSortingNGLength.ButtonUp(); }

            // 컨베이어 길이
            strTemp = item2.ConveyorLength.ToString();
            // Text is only assigned when it differs from what is already shown.
            if (labelConveyorLength.Text != strTemp) { labelConveyorLength.Text = strTemp; }

            // 옵션보드
            nIndex = int.Parse(parameter.OptionBoard.Trim());
            // The stored text is zero-filled by the option board handler and parsed back here. A
            // stored "0002" is trimmed and parsed to 2 and selects OPT2. After InitializeDesign
            // has cleared the list, SelectedIndex is -1, so any stored value differs and gets
            // selected.
            if (comboBoxOptionBoard.SelectedIndex != nIndex)
            {
                comboBoxOptionBoard.SelectedIndexChanged -= new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
                comboBoxOptionBoard.SelectedIndex = nIndex;
                comboBoxOptionBoard.SelectedIndexChanged += new EventHandler(comboBoxOptionBoard_SelectedIndexChanged);
            }

            // Data Backup Format
            nIndex = item.DatabackupFormat;
            // When the combo already shows the stored index, nothing is touched and the handler
            // stays attached.
            if (comboBoxDataBackupFormat.SelectedIndex != nIndex)
            {
                comboBoxDataBackupFormat.SelectedIndexChanged -= new EventHandler(comboBoxFormat_SelectedIndexChanged);
                comboBoxDataBackupFormat.SelectedIndex = nIndex;
                comboBoxDataBackupFormat.SelectedIndexChanged += new EventHandler(comboBoxFormat_SelectedIndexChanged);
            }

            // Filename Extension
            nIndex = item2.FileNameExtension;
            // The index is taken straight from SystemConfig2. Values 0 and 1 match the two entries
            // filled by DefaultSetting.
            if (comboBoxFilenameExtension.SelectedIndex != nIndex)
            {
                comboBoxFilenameExtension.SelectedIndexChanged -= new EventHandler(comboBoxFilenameExtension_SelectedIndexChanged);
                comboBoxFilenameExtension.SelectedIndex = nIndex;
                comboBoxFilenameExtension.SelectedIndexChanged += new EventHandler(comboBoxFilenameExtension_SelectedIndexChanged);
            }

            // Statistics print format
            nIndex = item.StatisticsPrintFormat;
            // Read from SystemConfig1, the same object the statistics handler writes to.
            if (comboBoxStatisticsPrintFormat.SelectedIndex != nIndex)
            {
                comboBoxStatisticsPrintFormat.SelectedIndexChanged -= new EventHandler(comboBoxStatisticsPrintFormat_SelectedIndexChanged);
                comboBoxStatisticsPrintFormat.SelectedIndex = nIndex;
                comboBoxStatisticsPrintFormat.SelectedIndexChanged += new EventHandler(comboBoxStatisticsPrintFormat_SelectedIndexChanged);
            }

            // Barcode
            nIndex = item2.Barcode;
            // Setting this with the handler detached matters more here than elsewhere. If it were
            // attached, showing a stored reader would open the confirmation prompt and could reset
            // the COM3 settings.
            if (comboBoxBarcode.SelectedIndex != nIndex)
            {
                comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                comboBoxBarcode.SelectedIndex = nIndex;
                comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);
            }

            // 품번선별기능 사용
            if (parameter.SortingByProductNo == "1") { buttonSortingByProductNo.ButtonDown(); }
            else { buttonSortingByProductNo.ButtonUp(); }

            // Entry Not Detected
            strTemp = Helper.StringToDecimalPlaces(item2.EntryNotDetectedWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // The stored weight has no decimal point. It is shown with the current DecimalPlaces,
            // matching the way the keypad handler strips the point.
            if (labelEntryNotDetected.Text != strTemp) { labelEntryNotDetected.Text = strTemp; }

            // 인버터
            nIndex = int.Parse(parameter.Inverter);
            // Inverter is stored as the plain index text written by the inverter handler.
            if (comboBoxSelectInverter.SelectedIndex != nIndex)
            {
                // For example, a stored "1" parses to 1 and selects the second inverter without
                // saving or sending anything.
                comboBoxSelectInverter.SelectedIndexChanged -= new EventHandler(comboBoxSelectInverter_SelectedIndexChanged);
                comboBoxSelectInverter.SelectedIndex = nIndex;
                comboBoxSelectInverter.SelectedIndexChanged += new EventHandler(comboBoxSelectInverter_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// This re-reads configuration and parameters from the main form and shows them. After
        /// InitializeDesign rebuilds the lists, it is what restores their selections.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            // Main Form
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DisplayStore.EquipEngineer;
            // The current display and menu mode are set before the title is drawn, so the title
            // reflects this page.
            ParentForm.ParentForm.SetDisplayMode(DisplayMode.Menu);

            // Display Title
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Update Parameter Display
            UpdateParameterDisplay(ParentForm.ParentForm.SystemConfig1, ParentForm.ParentForm.SystemConfig2, ParentForm.ParentForm.CurrentSystemParameter1);

        }

        // 장비타입
        private void comboBoxEquipmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filled with the zero-filled type code once the switch has updated the parameter.
            string strData = "";

            // This is the reverse of the mapping in UpdateParameterDisplay, so both switches must
            // change together. The default label sits on case 0, so any index outside 0 to 2
            // writes the Conveyor code "0".
            switch (comboBoxEquipmentType.SelectedIndex)
            {
                // The default label shares the Conveyor case, so an index of -1 also stores "0".
                default:
                case 0:     // Conveyor
                    ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "0";
                    break;
                case 1:     // Stop-Weight
                    ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "6";
                    break;
                case 2:     // UpDown-Weight
                    ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType = "4";
                    break;
            }

            // The board receives the type code, not the list index. Stop-Weight sends code 6, not
            // 1.
            strData = Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentSystemParameter1.EquipmentType);
            // The dependent screens are refreshed and the parameter file is saved before the write
            // to the main board.
            ParentForm.CenterSystemJudgmentManual.ChangeScreen();
            // These two menu pages are refreshed right after the parameter changes, so their
            // screens follow the new equipment type.
            ParentForm.CenterInforSystem2.ReInitializeDesign();
            // For example, choosing index 2 stores "4", saves it to the parameter file, and then
            // sends the zero-filled "4" to the EquipmentType address.
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);


            // Send To Main Board.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write,CommunicationID.MainBoard, CommunicationAddress.EquipmentType, strData);
        }

        // 통신모드 옵션 사용
        private void buttonCommunicationOption_Click(object sender, EventArgs e)
        {

            // Down is the on state, matching how UpdateParameterDisplay shows
            // IsCommunicationOption.
            if (buttonCommunicationOption.ButtonStatus == SmartButton.BUTSTATUS.Down)
            {
                // Configuration file 2 gets this flag. Nothing is written to the main board.
                ParentForm.ParentForm.SystemConfig2.IsCommunicationOption = true;
            }
            else
            {
                ParentForm.ParentForm.SystemConfig2.IsCommunicationOption = false;
            }

            // This setting is only saved locally and is not written to the main board. Both the
            // serial and the Ethernet pages are told, so each can switch its own link.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);  // Save

            // 통신모드 전환 및 초기화
            ParentForm.ParentForm.ChildFormMenu.CenterConfiSerial.ChangeCommunicationMode();
            // ChangeCommunicationMode is called on the serial page first and then on the Ethernet
            // page. Both read the flag that was just saved.
            ParentForm.ParentForm.ChildFormMenu.CenterConfiEthernet.ChangeCommunicationMode();
        }

        // 제품길이 이상 시 선별
        private void buttonSortingNGLength_Click(object sender, EventArgs e)
        {
            // Holds the four-character value sent to the board. It is written as a literal in both
            // branches, not derived from the parameter.
            string strData = "";

            // 저장 및 메인 보드 전송.
            if (buttonSortingNGLength.ButtonStatus == SmartButton.BUTSTATUS.Up)
            {
                // Up is off: "0" in the parameter file and "0000" to the board.
                // UpdateParameterDisplay shows Down only for "1".
                strData = "0000";
                // The parameter file keeps a single character while the board gets four, so "0"
                // and "0000" stand for the same off state.
                ParentForm.ParentForm.CurrentSystemParameter1.SortingWhenNGLength = "0";

            }
            else
            {
                // Down is on. The board gets "0001" and the parameter file gets "1", which
                // UpdateParameterDisplay turns back into a Down button.
                strData = "0001";
                ParentForm.ParentForm.CurrentSystemParameter1.SortingWhenNGLength = "1";
            }
            // Unlike the equipment type handler, this one sends to the board before saving the
            // file.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SortingWhenNGLength, strData);
            // The in-memory parameter is already updated before the send, so the save writes the
            // same value the board received.
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);

       }

        // 컨베어 길이
        private void labelConveyorLength_Click(object sender, EventArgs e)
        {
            // It stays empty in this method and is only passed as the extra text of the range
            // message.
            string strWriteData = "";

            // The keypad allows four digits and no decimals, so up to 9999 can be typed, but only
            // 1 to 2000 is kept.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(labelConveyorLength.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            // Any result other than OK leaves the label and configuration untouched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // An out-of-range entry shows message 1 and leaves both the label and the stored
                // length unchanged.
                if (dlg.IntValue < 1 || dlg.IntValue > 2000)
                {
                    // The check uses IntValue. For example, typing 2500 shows the message and
                    // keeps the previous length, while typing 1500 passes.
                    DialogFormMessage dlgOut = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, strWriteData);
                    dlgOut.ShowDialog();
                    return;
                }

                // The label shows the keypad's text while the configuration stores its integer, so
                // both come from the same entry.
                labelConveyorLength.Text = dlg.StringValue;
                ParentForm.ParentForm.SystemConfig2.ConveyorLength = dlg.IntValue;
                // Conveyor length is saved to the configuration only; nothing is sent to the main
                // board here.
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);

            }
        }

        // 품번선별기능 사용
        private void buttonSortingByProductNo_Click(object sender, EventArgs e)
        {
            // Set to one of two literals and sent to the IsSortByProductNo address.
            string strData = "";

            // 저장 및 메인 보드 전송.
            if (buttonSortingByProductNo.ButtonStatus == SmartButton.BUTSTATUS.Up)
            {
                // Up is off. The parameter stores "0", the board receives "0000" and the basic
                // product page hides its sort button.
                strData = "0000";
                ParentForm.ParentForm.CurrentSystemParameter1.SortingByProductNo = "0";
                // Turning the feature off also hides the sort button on the basic product page,
                // and turning it on shows it. The two must stay in step.
                ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.VisibleButtonSort(false);
            }
            else
            {
                strData = "0001";
                ParentForm.ParentForm.CurrentSystemParameter1.SortingByProductNo = "1";
                ParentForm.ParentForm.ChildFormMenu.CenterBasicProduct.VisibleButtonSort(true);
            }
            // As with the NG length handler, the board write happens before the parameter file is
            // saved.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.IsSortByProductNo, strData);
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
        }

        // 제품미진입
        private void labelEntryNotDeteced_Click(object sender, EventArgs e)
        {
            // Filled only after the weight has been stored, from the digits without the decimal
            // point.
            string strWriteData = "";

            // The keypad allows five digits with the current number of decimal places.
            DialogFormNumKeyPad dlg = new DialogFormNumKeyPad(labelEntryNotDetected.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);

            // Cancelling the keypad changes nothing.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only negative values are refused; zero is accepted.
                if (dlg.doubleValue < 0)
                {
                    // Message 1 is also used for the out-of-range conveyor length.
                    DialogFormMessage dlgOut = new DialogFormMessage(1,
                                                                ParentForm.ParentForm.SystemConfig1.Language);
                    dlgOut.ShowDialog();
                    return;
                }

                // The label keeps the decimal point as typed, while the stored value drops it.
                labelEntryNotDetected.Text = dlg.StringValue;
                // The decimal point is removed before storing, so "12.5" is kept as "125". The
                // number of places is implied by DecimalPlaces, so changing DecimalPlaces later
                // changes how the same digits read.
                ParentForm.ParentForm.SystemConfig2.EntryNotDetectedWeight = dlg.StringValue.Replace(".", "");
                // Here the file is saved before the board write, the reverse of the NG length and
                // product-number handlers.
                ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);


                // Sent to main board program.
                strWriteData = Helper.StringZeroFillDigits7(ParentForm.ParentForm.SystemConfig2.EntryNotDetectedWeight);
                // The board receives the stripped digits after they pass through the seven-digit
                // fill helper.
                ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.EntryNotDetectedWeight, strWriteData);
            }
        }

        // 인버터 선택
        private void comboBoxSelectInverter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Receives the zero-filled index for the board write after the parameter has been
            // saved.
            string strWriteData = "";

            // Save and transfer data to main board.
            ParentForm.ParentForm.CurrentSystemParameter1.Inverter = comboBoxSelectInverter.SelectedIndex.ToString();
            // The parameter file keeps the bare index ("0" or "1"), while the board gets the
            // zero-filled form.
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);


            // Sent to main board program.
            strWriteData = Helper.StringZeroFillDigits4(comboBoxSelectInverter.SelectedIndex.ToString());
            // The board value is built from SelectedIndex again rather than from the saved
            // parameter, so both come from the same selection.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.Inverter, strWriteData);
        }

        // 옵션보드
        private void comboBoxOptionBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Built once and used as both the stored parameter and the board payload.
            string data;

            // The same zero-filled index text is both stored and sent, so the parameter holds
            // exactly what the board receives.
            data = Helper.StringZeroFillDigits4(comboBoxOptionBoard.SelectedIndex.ToString());

            // Save and transfer data to main board.
            ParentForm.ParentForm.CurrentSystemParameter1.OptionBoard = data;
            // The parameter is saved before the calls below, because OptionBoardSet reads the
            // updated parameter object.
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            // The board receives the same text that was just stored in OptionBoard.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OptionBoard, data);
            // The external input page receives the whole parameter object, which already holds the
            // new OptionBoard text.
            ParentForm.CenterSystemExternalInput.OptionBoardSet(ParentForm.ParentForm.CurrentSystemParameter1);
            
            // The option board page and both main weight screens are rebuilt so they follow the
            // new board choice.
            ParentForm.ParentForm.ChildFormMenu.CenterConfiOptionBoard.InitializeDesign();

            // Both the big and the small main weight screens are updated, so the change shows
            // whichever one is active.
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightBigScreen.UpdateDisplay();
            ParentForm.ParentForm.ChildFormMainDisplay.MainWeightSmallScreen.UpdateDisplay();
        }

        // Filename Extension
        private void comboBoxFilenameExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save
            ParentForm.ParentForm.SystemConfig2.FileNameExtension = comboBoxFilenameExtension.SelectedIndex;
            // The file name extension is a local setting only. Nothing is sent to the main board.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        // Statistics Print Format
        private void comboBoxStatisticsPrintFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save
            ParentForm.ParentForm.SystemConfig1.StatisticsPrintFormat = comboBoxStatisticsPrintFormat.SelectedIndex;
            // Configuration file 1 holds this value. UpdateParameterDisplay reads it from
            // SystemConfig1.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }
        
        // DataBackup Format
        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save
            ParentForm.ParentForm.SystemConfig1.DatabackupFormat = comboBoxDataBackupFormat.SelectedIndex;
            // Like the statistics format, this goes to configuration file 1 without a board write.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
        }

        // 바코드 사용
        private void comboBoxBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Built with prompt 17 when enabling a reader or prompt 18 when disabling it.
            DialogFormYesNo dlg;

            // 바코드 사용
            if (comboBoxBarcode.SelectedIndex > 0)
            {
                // Moving from one reader type to another needs no confirmation and keeps the COM3
                // settings. Only this path calls BarcodeSerialSetting.
                if (ParentForm.ParentForm.SystemConfig2.Barcode > 0)
                {
                    // 바코드 사용
                    ParentForm.ParentForm.SystemConfig2.Barcode = comboBoxBarcode.SelectedIndex;
                    // For example, switching from index 1 to index 3 stores 3, applies the serial
                    // settings and saves without any prompt.
                    ParentForm.ParentForm.BarcodeSerialSetting();
                    // The file is saved here and again by the save at the end of the method, both
                    // times with the same value.
                    ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                }
                else
                {
                    // 확인
                    dlg = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 17);
                    // Turning a reader on from none asks first. On Yes, the COM3 baud rate and
                    // mode are reset to 0 and both configuration files are saved.
                    if (dlg.ShowDialog() == DialogResult.Yes)
                    {
                        // 바코드 사용
                        ParentForm.ParentForm.SystemConfig2.Barcode = comboBoxBarcode.SelectedIndex;
                        // Both COM3 values go back to 0 when a reader is first enabled, so earlier
                        // COM3 port settings are not carried over.
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 0;

                        ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 0;

                        // 선별기본 : 랜덤 사용 중이면 기존 사용을 체크 해제
                        if (ParentForm.ParentForm.SystemConfig2.IsUsingRandomMode)
                        {
                            // When random mode is on, switching a reader on clears random-mode use
                            // in all five groups.
                            ParentForm.ParentForm.SystemConfig2.IsGroup1UsingRandomMode = false;
                            // Only the five group flags are cleared. IsUsingRandomMode itself
                            // stays as it was.
                            ParentForm.ParentForm.SystemConfig2.IsGroup2UsingRandomMode = false;
                            ParentForm.ParentForm.SystemConfig2.IsGroup3UsingRandomMode = false;
                            ParentForm.ParentForm.SystemConfig2.IsGroup4UsingRandomMode = false;
                            ParentForm.ParentForm.SystemConfig2.IsGroup5UsingRandomMode = false;
                        }

                        // Save
                        ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                        // Both files are saved because the COM3 fields live in SystemConfig1,
                        // while the barcode and random-mode flags live in SystemConfig2.
                        ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                        // Message 18 is shown only after both saves, on the enable path and on the
                        // disable path alike.
                        DialogFormMessage dlgOut = new DialogFormMessage(18, ParentForm.ParentForm.SystemConfig1.Language);
                        dlgOut.ShowDialog();
                    }
                    else
                    {
                        // On No the combo is put back to the stored value with the handler
                        // detached. Restoring it therefore does not re-enter this method and
                        // prompt again.
                        comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                        // For example, with a stored 0 and the user picking 2 and then answering
                        // No, the combo goes back to 0 and the save at the end writes 0 again.
                        comboBoxBarcode.SelectedIndex = ParentForm.ParentForm.SystemConfig2.Barcode;
                        comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                    }
                }
            }
            // 바코드 사용 안함
            else
            {
                // Choosing none while the reader is already none does nothing, not even the save
                // at the end.
                if (ParentForm.ParentForm.SystemConfig2.Barcode == 0)
                {
                    // Returning here skips the save at the end. This path is reached when the
                    // index moves to 0 or -1 while the stored value is already 0.
                    return;
                }
                else
                {
                    // 확인
                    dlg = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 18);
                    // Turning the reader off also asks first, and on Yes resets the COM3 baud rate
                    // and mode to 0.
                    if (dlg.ShowDialog() == DialogResult.Yes)
                    {
                        // 바코드 미사용
                        ParentForm.ParentForm.SystemConfig2.Barcode = 0;
                        // Disabling resets COM3 in the same way as enabling, but leaves the
                        // random-mode group flags untouched.
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3BaudRate = 0;
                        ParentForm.ParentForm.SystemConfig1.SerialCOM3Mode = 0;

                        // Save
                        ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                        // As on the enable path, both files are saved before the message.
                        ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
                        DialogFormMessage dlgOut = new DialogFormMessage(18, ParentForm.ParentForm.SystemConfig1.Language);
                        dlgOut.ShowDialog();
                    }
                    else
                    {
                        comboBoxBarcode.SelectedIndexChanged -= new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                        // With the handler detached, putting the stored reader back does not
                        // reopen the disable prompt.
                        comboBoxBarcode.SelectedIndex = ParentForm.ParentForm.SystemConfig2.Barcode;
                        comboBoxBarcode.SelectedIndexChanged += new EventHandler(comboBoxBarcode_SelectedIndexChanged);
                    }
                }

            }



            // Save
            ParentForm.ParentForm.SystemConfig2.Barcode = comboBoxBarcode.SelectedIndex;
            // Every path except the early return reaches this save. After a declined prompt the
            // combo has already been put back, so the stored value is rewritten unchanged.
            ParentForm.ParentForm.SaveSystemConfigurationFile2(ParentForm.ParentForm.SystemConfig2);
        }

        // Printscreen
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            // The file name is fixed per serial number, so each capture overwrites the previous
            // one. The folder path is joined without a separator, so PathDataBackupFolder must end
            // with one.
            string strFilePath = "";
            // For example, with serial number 1234 the capture is saved as
            // 1234_EngineerSetting.jpg in the data backup folder, in JPEG format.
            Bitmap bitmap = new Bitmap(800, 480);

            // Screen Capture
            bitmap = (GalnetixGraphics.CopyFromScreen());

            // Shot file name
            strFilePath = string.Format("{0}{1}_EngineerSetting.jpg",ParentForm.ParentForm.PathDataBackupFolder, ParentForm.ParentForm.SystemConfig1.SerialNumber);

            // Save shot in file.
            bitmap.Save(strFilePath, System.Drawing.Imaging.ImageFormat.Jpeg);
        }



        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. A call from a finalizer
            // skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case and releases the control and its child controls.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCenterEquipEngineer));
            this.smartGroupBox1 = new SmartX.SmartGroupBox();
            this.comboBoxFilenameExtension = new System.Windows.Forms.ComboBox();
            this.labelTitleFileNameExtension = new SmartX.SmartLabel();
            this.comboBoxDataBackupFormat = new System.Windows.Forms.ComboBox();
            this.labelTitleDataBackupFormat = new SmartX.SmartLabel();
            this.comboBoxSelectInverter = new System.Windows.Forms.ComboBox();
            this.labelTitleSelectInverter = new SmartX.SmartLabel();
            this.labelEntryNotDetected = new SmartX.SmartLabel();
            this.labelTitleProductEntryUndetected = new SmartX.SmartLabel();
            this.buttonSortingByProductNo = new SmartX.SmartButton();
            this.labelTitleSortByProductNo = new SmartX.SmartLabel();
            this.buttonSortingNGLength = new SmartX.SmartButton();
            this.labelTitleSortingNGLength = new SmartX.SmartLabel();
            this.comboBoxBarcode = new System.Windows.Forms.ComboBox();
            this.labelConveyorLength = new SmartX.SmartLabel();
            this.labelTitleConveyorLength = new SmartX.SmartLabel();
            this.comboBoxStatisticsPrintFormat = new System.Windows.Forms.ComboBox();
            this.labelTitleStatPrintFormat = new SmartX.SmartLabel();
            this.labelTitleBarcode = new SmartX.SmartLabel();
            this.comboBoxOptionBoard = new System.Windows.Forms.ComboBox();
            this.labelTitleOptionBoard = new SmartX.SmartLabel();
            this.labelTitleCommunicationOption = new SmartX.SmartLabel();
            this.buttonCommunicationOption = new SmartX.SmartButton();
            this.comboBoxEquipmentType = new System.Windows.Forms.ComboBox();
            this.labelTitleEquipmentType = new SmartX.SmartLabel();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.smartGroupBox1.BackPictureBox = null;
            this.smartGroupBox1.BackPictureBox1 = null;
            this.smartGroupBox1.Controls.Add(this.comboBoxFilenameExtension);
            this.smartGroupBox1.Controls.Add(this.labelTitleFileNameExtension);
            this.smartGroupBox1.Controls.Add(this.comboBoxDataBackupFormat);
            this.smartGroupBox1.Controls.Add(this.labelTitleDataBackupFormat);
            this.smartGroupBox1.Controls.Add(this.comboBoxSelectInverter);
            this.smartGroupBox1.Controls.Add(this.labelTitleSelectInverter);
            this.smartGroupBox1.Controls.Add(this.labelEntryNotDetected);
            this.smartGroupBox1.Controls.Add(this.labelTitleProductEntryUndetected);
            this.smartGroupBox1.Controls.Add(this.buttonSortingByProductNo);
            this.smartGroupBox1.Controls.Add(this.labelTitleSortByProductNo);
            this.smartGroupBox1.Controls.Add(this.buttonSortingNGLength);
            this.smartGroupBox1.Controls.Add(this.labelTitleSortingNGLength);
            this.smartGroupBox1.Controls.Add(this.comboBoxBarcode);
            this.smartGroupBox1.Controls.Add(this.labelConveyorLength);
            this.smartGroupBox1.Controls.Add(this.labelTitleConveyorLength);
            this.smartGroupBox1.Controls.Add(this.comboBoxStatisticsPrintFormat);
            this.smartGroupBox1.Controls.Add(this.labelTitleStatPrintFormat);
            this.smartGroupBox1.Controls.Add(this.labelTitleBarcode);
            this.smartGroupBox1.Controls.Add(this.comboBoxOptionBoard);
            this.smartGroupBox1.Controls.Add(this.labelTitleOptionBoard);
            this.smartGroupBox1.Controls.Add(this.labelTitleCommunicationOption);
            this.smartGroupBox1.Controls.Add(this.buttonCommunicationOption);
            this.smartGroupBox1.Controls.Add(this.comboBoxEquipmentType);
            this.smartGroupBox1.Controls.Add(this.labelTitleEquipmentType);
            this.smartGroupBox1.FrameLineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(159)))), ((int)(((byte)(198)))));
            this.smartGroupBox1.FrameLineColor2 = System.Drawing.Color.Black;
            this.smartGroupBox1.FrameLineThickness = 2;
            this.smartGroupBox1.FrameStyle = SmartX.SmartGroupBox.FRAMESTYLES.ONE_LINE;
            this.smartGroupBox1.Image = ((System.Drawing.Image)(resources.GetObject("smartGroupBox1.Image")));
            this.smartGroupBox1.InitVisible = true;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.RoundRadius = 10;
            this.smartGroupBox1.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.TabIndex = 3;
            this.smartGroupBox1.TextColor = System.Drawing.Color.Black;
            // 
            // comboBoxFilenameExtension
            // 
            this.comboBoxFilenameExtension.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxFilenameExtension.Location = new System.Drawing.Point(377, 269);
            this.comboBoxFilenameExtension.Name = "comboBoxFilenameExtension";
            this.comboBoxFilenameExtension.Size = new System.Drawing.Size(140, 28);
            this.comboBoxFilenameExtension.TabIndex = 223;
            // 
            // labelTitleFileNameExtension
            // 
            this.labelTitleFileNameExtension.BackPictureBox1 = null;
            this.labelTitleFileNameExtension.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleFileNameExtension.BorderColor = System.Drawing.Color.Black;
            this.labelTitleFileNameExtension.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleFileNameExtension.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleFileNameExtension.ForeColor = System.Drawing.Color.White;
            this.labelTitleFileNameExtension.InitVisible = true;
            this.labelTitleFileNameExtension.LineSpacing = 0F;
            this.labelTitleFileNameExtension.Location = new System.Drawing.Point(91, 269);
            this.labelTitleFileNameExtension.Name = "labelTitleFileNameExtension";
            this.labelTitleFileNameExtension.Size = new System.Drawing.Size(280, 28);
            this.labelTitleFileNameExtension.TabIndex = 222;
            this.labelTitleFileNameExtension.Text = "데이터백업 확장자";
            this.labelTitleFileNameExtension.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleFileNameExtension.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleFileNameExtension.Wordwrap = false;
            // 
            // comboBoxDataBackupFormat
            // 
            this.comboBoxDataBackupFormat.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxDataBackupFormat.Location = new System.Drawing.Point(377, 303);
            this.comboBoxDataBackupFormat.Name = "comboBoxDataBackupFormat";
            this.comboBoxDataBackupFormat.Size = new System.Drawing.Size(140, 28);
            this.comboBoxDataBackupFormat.TabIndex = 221;
            // 
            // labelTitleDataBackupFormat
            // 
            this.labelTitleDataBackupFormat.BackPictureBox1 = null;
            this.labelTitleDataBackupFormat.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleDataBackupFormat.BorderColor = System.Drawing.Color.Black;
            this.labelTitleDataBackupFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleDataBackupFormat.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleDataBackupFormat.ForeColor = System.Drawing.Color.White;
            this.labelTitleDataBackupFormat.InitVisible = true;
            this.labelTitleDataBackupFormat.LineSpacing = 0F;
            this.labelTitleDataBackupFormat.Location = new System.Drawing.Point(91, 303);
            this.labelTitleDataBackupFormat.Name = "labelTitleDataBackupFormat";
            this.labelTitleDataBackupFormat.Size = new System.Drawing.Size(280, 28);
            this.labelTitleDataBackupFormat.TabIndex = 220;
            this.labelTitleDataBackupFormat.Text = "데이터백업 포맷";
            this.labelTitleDataBackupFormat.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleDataBackupFormat.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleDataBackupFormat.Wordwrap = false;
            // 
            // comboBoxSelectInverter
            // 
            this.comboBoxSelectInverter.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxSelectInverter.Location = new System.Drawing.Point(377, 201);
            this.comboBoxSelectInverter.Name = "comboBoxSelectInverter";
            this.comboBoxSelectInverter.Size = new System.Drawing.Size(140, 28);
            this.comboBoxSelectInverter.TabIndex = 219;
            this.comboBoxSelectInverter.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectInverter_SelectedIndexChanged);
            // 
            // labelTitleSelectInverter
            // 
            this.labelTitleSelectInverter.BackPictureBox1 = null;
            this.labelTitleSelectInverter.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleSelectInverter.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSelectInverter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSelectInverter.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleSelectInverter.ForeColor = System.Drawing.Color.White;
            this.labelTitleSelectInverter.InitVisible = true;
            this.labelTitleSelectInverter.LineSpacing = 0F;
            this.labelTitleSelectInverter.Location = new System.Drawing.Point(91, 201);
            this.labelTitleSelectInverter.Name = "labelTitleSelectInverter";
            this.labelTitleSelectInverter.Size = new System.Drawing.Size(280, 28);
            this.labelTitleSelectInverter.TabIndex = 218;
            this.labelTitleSelectInverter.Text = "인버터 선택";
            this.labelTitleSelectInverter.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleSelectInverter.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleSelectInverter.Wordwrap = false;
            // 
            // labelEntryNotDetected
            // 
            this.labelEntryNotDetected.BackColor = System.Drawing.SystemColors.Window;
            this.labelEntryNotDetected.BackPictureBox = null;
            this.labelEntryNotDetected.BackPictureBox1 = null;
            this.labelEntryNotDetected.BackPictureBox2 = null;
            this.labelEntryNotDetected.BorderColor = System.Drawing.Color.Black;
            this.labelEntryNotDetected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEntryNotDetected.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelEntryNotDetected.InitVisible = true;
            this.labelEntryNotDetected.LineSpacing = 0F;
            this.labelEntryNotDetected.Location = new System.Drawing.Point(377, 167);
            this.labelEntryNotDetected.Name = "labelEntryNotDetected";
            this.labelEntryNotDetected.Size = new System.Drawing.Size(140, 28);
            this.labelEntryNotDetected.TabIndex = 217;
            this.labelEntryNotDetected.Text = "0.0";
            this.labelEntryNotDetected.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelEntryNotDetected.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelEntryNotDetected.Wordwrap = false;
            this.labelEntryNotDetected.Click += new System.EventHandler(this.labelEntryNotDeteced_Click);
            // 
            // labelTitleProductEntryUndetected
            // 
            this.labelTitleProductEntryUndetected.BackPictureBox1 = null;
            this.labelTitleProductEntryUndetected.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleProductEntryUndetected.BorderColor = System.Drawing.Color.Black;
            this.labelTitleProductEntryUndetected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleProductEntryUndetected.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleProductEntryUndetected.ForeColor = System.Drawing.Color.White;
            this.labelTitleProductEntryUndetected.InitVisible = true;
            this.labelTitleProductEntryUndetected.LineSpacing = 0F;
            this.labelTitleProductEntryUndetected.Location = new System.Drawing.Point(91, 167);
            this.labelTitleProductEntryUndetected.Name = "labelTitleProductEntryUndetected";
            this.labelTitleProductEntryUndetected.Size = new System.Drawing.Size(280, 28);
            this.labelTitleProductEntryUndetected.TabIndex = 216;
            this.labelTitleProductEntryUndetected.Text = "제품진입 미감지";
            this.labelTitleProductEntryUndetected.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleProductEntryUndetected.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleProductEntryUndetected.Wordwrap = false;
            // 
            // buttonSortingByProductNo
            // 
            this.buttonSortingByProductNo.BackPictureBox = null;
            this.buttonSortingByProductNo.BackPictureBox1 = null;
            this.buttonSortingByProductNo.BackPictureBox2 = null;
            this.buttonSortingByProductNo.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSortingByProductNo.ButtonImageAutoSize = true;
            this.buttonSortingByProductNo.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSortingByProductNo.DisableImage = null;
            this.buttonSortingByProductNo.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSortingByProductNo.DownImage")));
            this.buttonSortingByProductNo.GroupID = 0;
            this.buttonSortingByProductNo.InitVisible = true;
            this.buttonSortingByProductNo.Location = new System.Drawing.Point(377, 405);
            this.buttonSortingByProductNo.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonSortingByProductNo.Name = "buttonSortingByProductNo";
            this.buttonSortingByProductNo.NestedClickEventPrevent = false;
            this.buttonSortingByProductNo.OutlinePixel = 1;
            this.buttonSortingByProductNo.RepeatInterval = 200;
            this.buttonSortingByProductNo.RepeatIntervalAccelerate = null;
            this.buttonSortingByProductNo.SafeInterval = 200;
            this.buttonSortingByProductNo.Size = new System.Drawing.Size(80, 28);
            this.buttonSortingByProductNo.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSortingByProductNo.TabIndex = 215;
            this.buttonSortingByProductNo.TextColor = System.Drawing.Color.Black;
            this.buttonSortingByProductNo.TextDownColor = System.Drawing.Color.White;
            this.buttonSortingByProductNo.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonSortingByProductNo.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSortingByProductNo.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSortingByProductNo.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSortingByProductNo.UpImage")));
            this.buttonSortingByProductNo.Click += new System.EventHandler(this.buttonSortingByProductNo_Click);
            // 
            // labelTitleSortByProductNo
            // 
            this.labelTitleSortByProductNo.BackPictureBox1 = null;
            this.labelTitleSortByProductNo.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleSortByProductNo.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSortByProductNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSortByProductNo.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleSortByProductNo.ForeColor = System.Drawing.Color.White;
            this.labelTitleSortByProductNo.InitVisible = true;
            this.labelTitleSortByProductNo.LineSpacing = 0F;
            this.labelTitleSortByProductNo.Location = new System.Drawing.Point(91, 405);
            this.labelTitleSortByProductNo.Name = "labelTitleSortByProductNo";
            this.labelTitleSortByProductNo.Size = new System.Drawing.Size(280, 28);
            this.labelTitleSortByProductNo.TabIndex = 214;
            this.labelTitleSortByProductNo.Text = "품번선별 기능 사용";
            this.labelTitleSortByProductNo.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleSortByProductNo.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleSortByProductNo.Wordwrap = false;
            // 
            // buttonSortingNGLength
            // 
            this.buttonSortingNGLength.BackPictureBox = null;
            this.buttonSortingNGLength.BackPictureBox1 = null;
            this.buttonSortingNGLength.BackPictureBox2 = null;
            this.buttonSortingNGLength.ButtonColor = System.Drawing.Color.Gray;
            this.buttonSortingNGLength.ButtonImageAutoSize = true;
            this.buttonSortingNGLength.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonSortingNGLength.DisableImage = null;
            this.buttonSortingNGLength.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonSortingNGLength.DownImage")));
            this.buttonSortingNGLength.GroupID = 0;
            this.buttonSortingNGLength.InitVisible = true;
            this.buttonSortingNGLength.Location = new System.Drawing.Point(377, 99);
            this.buttonSortingNGLength.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonSortingNGLength.Name = "buttonSortingNGLength";
            this.buttonSortingNGLength.NestedClickEventPrevent = false;
            this.buttonSortingNGLength.OutlinePixel = 1;
            this.buttonSortingNGLength.RepeatInterval = 200;
            this.buttonSortingNGLength.RepeatIntervalAccelerate = null;
            this.buttonSortingNGLength.SafeInterval = 200;
            this.buttonSortingNGLength.Size = new System.Drawing.Size(80, 28);
            this.buttonSortingNGLength.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonSortingNGLength.TabIndex = 211;
            this.buttonSortingNGLength.TextColor = System.Drawing.Color.Black;
            this.buttonSortingNGLength.TextDownColor = System.Drawing.Color.White;
            this.buttonSortingNGLength.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonSortingNGLength.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonSortingNGLength.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonSortingNGLength.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonSortingNGLength.UpImage")));
            this.buttonSortingNGLength.Click += new System.EventHandler(this.buttonSortingNGLength_Click);
            // 
            // labelTitleSortingNGLength
            // 
            this.labelTitleSortingNGLength.BackPictureBox1 = null;
            this.labelTitleSortingNGLength.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleSortingNGLength.BorderColor = System.Drawing.Color.Black;
            this.labelTitleSortingNGLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleSortingNGLength.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleSortingNGLength.ForeColor = System.Drawing.Color.White;
            this.labelTitleSortingNGLength.InitVisible = true;
            this.labelTitleSortingNGLength.LineSpacing = 0F;
            this.labelTitleSortingNGLength.Location = new System.Drawing.Point(91, 99);
            this.labelTitleSortingNGLength.Name = "labelTitleSortingNGLength";
            this.labelTitleSortingNGLength.Size = new System.Drawing.Size(280, 28);
            this.labelTitleSortingNGLength.TabIndex = 210;
            this.labelTitleSortingNGLength.Text = "제품길이 이상 시 선별";
            this.labelTitleSortingNGLength.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleSortingNGLength.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleSortingNGLength.Wordwrap = false;
            // 
            // comboBoxBarcode
            // 
            this.comboBoxBarcode.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxBarcode.Location = new System.Drawing.Point(377, 371);
            this.comboBoxBarcode.Name = "comboBoxBarcode";
            this.comboBoxBarcode.Size = new System.Drawing.Size(220, 28);
            this.comboBoxBarcode.TabIndex = 209;
            this.comboBoxBarcode.SelectedIndexChanged += new System.EventHandler(this.comboBoxBarcode_SelectedIndexChanged);
            // 
            // labelConveyorLength
            // 
            this.labelConveyorLength.BackColor = System.Drawing.SystemColors.Window;
            this.labelConveyorLength.BackPictureBox = null;
            this.labelConveyorLength.BackPictureBox1 = null;
            this.labelConveyorLength.BackPictureBox2 = null;
            this.labelConveyorLength.BorderColor = System.Drawing.Color.Black;
            this.labelConveyorLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelConveyorLength.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelConveyorLength.InitVisible = true;
            this.labelConveyorLength.LineSpacing = 0F;
            this.labelConveyorLength.Location = new System.Drawing.Point(377, 133);
            this.labelConveyorLength.Name = "labelConveyorLength";
            this.labelConveyorLength.Size = new System.Drawing.Size(140, 28);
            this.labelConveyorLength.TabIndex = 208;
            this.labelConveyorLength.Text = "100";
            this.labelConveyorLength.TextHAlign = SmartX.SmartLabel.TextHorAlign.Center;
            this.labelConveyorLength.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelConveyorLength.Wordwrap = false;
            this.labelConveyorLength.Click += new System.EventHandler(this.labelConveyorLength_Click);
            // 
            // labelTitleConveyorLength
            // 
            this.labelTitleConveyorLength.BackPictureBox1 = null;
            this.labelTitleConveyorLength.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleConveyorLength.BorderColor = System.Drawing.Color.Black;
            this.labelTitleConveyorLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleConveyorLength.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleConveyorLength.ForeColor = System.Drawing.Color.White;
            this.labelTitleConveyorLength.InitVisible = true;
            this.labelTitleConveyorLength.LineSpacing = 0F;
            this.labelTitleConveyorLength.Location = new System.Drawing.Point(91, 133);
            this.labelTitleConveyorLength.Name = "labelTitleConveyorLength";
            this.labelTitleConveyorLength.Size = new System.Drawing.Size(280, 28);
            this.labelTitleConveyorLength.TabIndex = 207;
            this.labelTitleConveyorLength.Text = "컨베어 길이";
            this.labelTitleConveyorLength.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleConveyorLength.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleConveyorLength.Wordwrap = false;
            // 
            // comboBoxStatisticsPrintFormat
            // 
            this.comboBoxStatisticsPrintFormat.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxStatisticsPrintFormat.Location = new System.Drawing.Point(377, 337);
            this.comboBoxStatisticsPrintFormat.Name = "comboBoxStatisticsPrintFormat";
            this.comboBoxStatisticsPrintFormat.Size = new System.Drawing.Size(140, 28);
            this.comboBoxStatisticsPrintFormat.TabIndex = 206;
            this.comboBoxStatisticsPrintFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatisticsPrintFormat_SelectedIndexChanged);
            // 
            // labelTitleStatPrintFormat
            // 
            this.labelTitleStatPrintFormat.BackPictureBox1 = null;
            this.labelTitleStatPrintFormat.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleStatPrintFormat.BorderColor = System.Drawing.Color.Black;
            this.labelTitleStatPrintFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleStatPrintFormat.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleStatPrintFormat.ForeColor = System.Drawing.Color.White;
            this.labelTitleStatPrintFormat.InitVisible = true;
            this.labelTitleStatPrintFormat.LineSpacing = 0F;
            this.labelTitleStatPrintFormat.Location = new System.Drawing.Point(91, 337);
            this.labelTitleStatPrintFormat.Name = "labelTitleStatPrintFormat";
            this.labelTitleStatPrintFormat.Size = new System.Drawing.Size(280, 28);
            this.labelTitleStatPrintFormat.TabIndex = 205;
            this.labelTitleStatPrintFormat.Text = "데이터집계 출력 포맷";
            this.labelTitleStatPrintFormat.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleStatPrintFormat.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleStatPrintFormat.Wordwrap = false;
            // 
            // labelTitleBarcode
            // 
            this.labelTitleBarcode.BackPictureBox1 = null;
            this.labelTitleBarcode.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleBarcode.BorderColor = System.Drawing.Color.Black;
            this.labelTitleBarcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleBarcode.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleBarcode.ForeColor = System.Drawing.Color.White;
            this.labelTitleBarcode.InitVisible = true;
            this.labelTitleBarcode.LineSpacing = 0F;
            this.labelTitleBarcode.Location = new System.Drawing.Point(91, 371);
            this.labelTitleBarcode.Name = "labelTitleBarcode";
            this.labelTitleBarcode.Size = new System.Drawing.Size(280, 28);
            this.labelTitleBarcode.TabIndex = 202;
            this.labelTitleBarcode.Text = "바코드";
            this.labelTitleBarcode.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleBarcode.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleBarcode.Wordwrap = false;
            // 
            // comboBoxOptionBoard
            // 
            this.comboBoxOptionBoard.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxOptionBoard.Location = new System.Drawing.Point(377, 235);
            this.comboBoxOptionBoard.Name = "comboBoxOptionBoard";
            this.comboBoxOptionBoard.Size = new System.Drawing.Size(140, 28);
            this.comboBoxOptionBoard.TabIndex = 198;
            this.comboBoxOptionBoard.SelectedIndexChanged += new System.EventHandler(this.comboBoxOptionBoard_SelectedIndexChanged);
            // 
            // labelTitleOptionBoard
            // 
            this.labelTitleOptionBoard.BackPictureBox1 = null;
            this.labelTitleOptionBoard.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleOptionBoard.BorderColor = System.Drawing.Color.Black;
            this.labelTitleOptionBoard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleOptionBoard.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleOptionBoard.ForeColor = System.Drawing.Color.White;
            this.labelTitleOptionBoard.InitVisible = true;
            this.labelTitleOptionBoard.LineSpacing = 0F;
            this.labelTitleOptionBoard.Location = new System.Drawing.Point(91, 235);
            this.labelTitleOptionBoard.Name = "labelTitleOptionBoard";
            this.labelTitleOptionBoard.Size = new System.Drawing.Size(280, 28);
            this.labelTitleOptionBoard.TabIndex = 197;
            this.labelTitleOptionBoard.Text = "옵션보드";
            this.labelTitleOptionBoard.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleOptionBoard.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleOptionBoard.Wordwrap = false;
            // 
            // labelTitleCommunicationOption
            // 
            this.labelTitleCommunicationOption.BackPictureBox1 = null;
            this.labelTitleCommunicationOption.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleCommunicationOption.BorderColor = System.Drawing.Color.Black;
            this.labelTitleCommunicationOption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleCommunicationOption.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleCommunicationOption.ForeColor = System.Drawing.Color.White;
            this.labelTitleCommunicationOption.InitVisible = true;
            this.labelTitleCommunicationOption.LineSpacing = 0F;
            this.labelTitleCommunicationOption.Location = new System.Drawing.Point(91, 65);
            this.labelTitleCommunicationOption.Name = "labelTitleCommunicationOption";
            this.labelTitleCommunicationOption.Size = new System.Drawing.Size(280, 28);
            this.labelTitleCommunicationOption.TabIndex = 196;
            this.labelTitleCommunicationOption.Text = "통신모드 옵션 사용";
            this.labelTitleCommunicationOption.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleCommunicationOption.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleCommunicationOption.Wordwrap = false;
            // 
            // buttonCommunicationOption
            // 
            this.buttonCommunicationOption.BackPictureBox = null;
            this.buttonCommunicationOption.BackPictureBox1 = null;
            this.buttonCommunicationOption.BackPictureBox2 = null;
            this.buttonCommunicationOption.ButtonColor = System.Drawing.Color.Gray;
            this.buttonCommunicationOption.ButtonImageAutoSize = true;
            this.buttonCommunicationOption.ColorKeySamplePosition = new System.Drawing.Point(0, 0);
            this.buttonCommunicationOption.DisableImage = null;
            this.buttonCommunicationOption.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonCommunicationOption.DownImage")));
            this.buttonCommunicationOption.GroupID = 0;
            this.buttonCommunicationOption.InitVisible = true;
            this.buttonCommunicationOption.Location = new System.Drawing.Point(377, 65);
            this.buttonCommunicationOption.Mode = SmartX.SmartButton.BUTTONMODE.PUSH;
            this.buttonCommunicationOption.Name = "buttonCommunicationOption";
            this.buttonCommunicationOption.NestedClickEventPrevent = false;
            this.buttonCommunicationOption.OutlinePixel = 1;
            this.buttonCommunicationOption.RepeatInterval = 200;
            this.buttonCommunicationOption.RepeatIntervalAccelerate = null;
            this.buttonCommunicationOption.SafeInterval = 200;
            this.buttonCommunicationOption.Size = new System.Drawing.Size(80, 28);
            this.buttonCommunicationOption.SpecialFunction = SmartX.SmartButton.SPECIALFUNC.NONE;
            this.buttonCommunicationOption.TabIndex = 195;
            this.buttonCommunicationOption.TextColor = System.Drawing.Color.Black;
            this.buttonCommunicationOption.TextDownColor = System.Drawing.Color.White;
            this.buttonCommunicationOption.TextHAlign = SmartX.SmartButton.TextHorAlign.CENTER;
            this.buttonCommunicationOption.TextLocation = new System.Drawing.Point(0, 0);
            this.buttonCommunicationOption.TextVAlign = SmartX.SmartButton.TextVerAlign.Middle;
            this.buttonCommunicationOption.UpImage = ((System.Drawing.Image)(resources.GetObject("buttonCommunicationOption.UpImage")));
            this.buttonCommunicationOption.Click += new System.EventHandler(this.buttonCommunicationOption_Click);
            // 
            // comboBoxEquipmentType
            // 
            this.comboBoxEquipmentType.Font = new System.Drawing.Font("새굴림", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxEquipmentType.Location = new System.Drawing.Point(377, 31);
            this.comboBoxEquipmentType.Name = "comboBoxEquipmentType";
            this.comboBoxEquipmentType.Size = new System.Drawing.Size(220, 28);
            this.comboBoxEquipmentType.TabIndex = 190;
            this.comboBoxEquipmentType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEquipmentType_SelectedIndexChanged);
            // 
            // labelTitleEquipmentType
            // 
            this.labelTitleEquipmentType.BackPictureBox1 = null;
            this.labelTitleEquipmentType.BackPictureBox2 = this.smartGroupBox1;
            this.labelTitleEquipmentType.BorderColor = System.Drawing.Color.Black;
            this.labelTitleEquipmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labelTitleEquipmentType.Font = new System.Drawing.Font("새굴림", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitleEquipmentType.ForeColor = System.Drawing.Color.White;
            this.labelTitleEquipmentType.InitVisible = true;
            this.labelTitleEquipmentType.LineSpacing = 0F;
            this.labelTitleEquipmentType.Location = new System.Drawing.Point(91, 31);
            this.labelTitleEquipmentType.Name = "labelTitleEquipmentType";
            this.labelTitleEquipmentType.Size = new System.Drawing.Size(280, 28);
            this.labelTitleEquipmentType.TabIndex = 117;
            this.labelTitleEquipmentType.Text = "장비타입";
            this.labelTitleEquipmentType.TextHAlign = SmartX.SmartLabel.TextHorAlign.Left;
            this.labelTitleEquipmentType.TextVAlign = SmartX.SmartLabel.TextVerAlign.Middle;
            this.labelTitleEquipmentType.Wordwrap = false;
            // 
            // ControlCenterEquipEngineer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.smartGroupBox1);
            this.Name = "ControlCenterEquipEngineer";
            this.Size = new System.Drawing.Size(710, 470);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
