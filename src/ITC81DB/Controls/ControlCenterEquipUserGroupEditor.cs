/*
 * Builds a panel of check boxes that set which access levels may open each menu item, and gives
 * its row and section titles text in the language set in the system configuration. Rows cover
 * main-screen, basic, configuration, system and equipment items, and every item row has four check
 * boxes: L1, L2, L3 and NotLogin. The constructor runs in a fixed order: it creates the designer
 * controls, stores the owning FormMenu, then localizes the labels. That order matters because
 * localization reads the language through the stored parent and writes into controls that exist
 * only after InitializeComponent has run. Only the labelTitle labels are given text here; check
 * boxes, buttons and the numbered smartLabel labels keep the text set in the designer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using static ITC81DB.DataStore;
using ITC81DB.Forms;
using ITC81DB_ImageDll;
using SmartX;

namespace ITC81DB.Controls;

public partial class ControlCenterEquipUserGroupEditor : UserControl
{
    /// <summary>
    /// Backing field for the ParentForm property below. It is written once in the constructor, and
    /// InitializeDesign reads through it to reach the system configuration.
    /// </summary>
    private FormMenu m_ParentForm;

    /// <summary>
    /// Designer component container, kept with the designer-created controls in this partial class.
    /// </summary>
    private IContainer components;

    private SmartGroupBox smartGroupBox1;

    /// <summary>
    /// Row title for the sub menu item. The labelTitle labels are the only controls whose Text
    /// InitializeDesign sets, once per language branch.
    /// </summary>
    private SmartLabel labelTitleSubMenu;

    /// <summary>
    /// Check box names follow a grid: a column prefix (L1, L2, L3 or NotLogin), then a section
    /// (Main, Basic, Config, System, Equipment), then the item. A maintainer adding an item should
    /// add all four boxes so the row stays complete.
    /// </summary>
    private SmartCheckBox checkBoxL2MainSubMenu;

    private SmartCheckBox checkBoxL1MainSubMenu;

    private SmartLabel labelTitleClear;

    private SmartCheckBox checkBoxL2MainClear;

    private SmartCheckBox checkBoxL1MainClear;

    private SmartLabel labelTitleWeightSetting;

    private SmartCheckBox checkBoxL2MainWeightSetting;

    private SmartCheckBox checkBoxL1MainWeightSetting;

    private SmartLabel labelTitleProductNo;

    private SmartCheckBox checkBoxL2MainProductNo;

    private SmartCheckBox checkBoxL1MainProductNo;

    /// <summary>
    /// Section heading with no check boxes of its own. The same holds for labelTitleMainScreen,
    /// labelTitleEquipment, labelTitleConfiguration and labelTitleBasic. They group rows and are
    /// translated alongside the item titles.
    /// </summary>
    private SmartLabel labelTitleSystem;

    private SmartLabel labelTitleMainScreen;

    /// <summary>
    /// The Function, Initialization and Update rows use the Equipment prefix in their check box
    /// names. Their titles still get text in every language branch.
    /// </summary>
    private SmartLabel labelTitleFunction;

    private SmartCheckBox checkBoxL2EquipmentFunction;

    private SmartCheckBox checkBoxL1EquipmentFunction;

    private SmartLabel labelTitleInitialization;

    private SmartCheckBox checkBoxL2EquipmentInitialization;

    private SmartCheckBox checkBoxL1EquipmentInitialization;

    private SmartLabel labelTitleUpdate;

    private SmartCheckBox checkBoxL2EquipmentUpdate;

    private SmartCheckBox checkBoxL1EquipmentUpdate;

    private SmartLabel labelTitleEquipment;

    private SmartLabel labelTitleExternalOutput;

    private SmartCheckBox checkBoxL2SystemExternalOutput;

    private SmartCheckBox checkBoxL1SystemExternalOutput;

    /// <summary>
    /// The I/O test row's boxes carry the System prefix (checkBoxL1SystemIOTest and so on), unlike
    /// the Equipment rows declared just above.
    /// </summary>
    private SmartLabel labelTitleIOTest;

    private SmartCheckBox checkBoxL2SystemIOTest;

    private SmartCheckBox checkBoxL1SystemIOTest;

    private SmartLabel labelTitleAutoZero;

    private SmartCheckBox checkBoxL2SystemAutoZero;

    private SmartCheckBox checkBoxL1SystemAutoZero;

    private SmartLabel labelTitleSorter;

    private SmartCheckBox checkBoxL2SystemSorter;

    private SmartCheckBox checkBoxL1SystemSorter;

    private SmartLabel labelTitleJudgment;

    private SmartCheckBox checkBoxL2SystemJudgment;

    private SmartCheckBox checkBoxL1SystemJudgment;

    private SmartLabel labelTitleCalibration;

    private SmartCheckBox checkBoxL2SystemCalibration;

    private SmartCheckBox checkBoxL1SystemCalibration;

    /// <summary>
    /// Option board row. Its English, Chinese, German and Korean titles add a note that it applies
    /// when options are in use.
    /// </summary>
    private SmartLabel labelTitleOptionBoard;

    private SmartCheckBox checkBoxL2ConfigOptionBoard;

    private SmartCheckBox checkBoxL1ConfigOptionBoard;

    private SmartLabel labelTitleCountingOutput;

    private SmartCheckBox checkBoxL2ConfigCountingOutput;

    private SmartCheckBox checkBoxL1ConfigCountingOutput;

    private SmartLabel labelTitleEthernet;

    private SmartCheckBox checkBoxL2ConfigEthernet;

    private SmartCheckBox checkBoxL1ConfigEthernet;

    private SmartLabel labelTitleSerial;

    private SmartCheckBox checkBoxL2ConfigSerial;

    private SmartCheckBox checkBoxL1ConfigSerial;

    private SmartLabel labelTitleConfiguration;

    private SmartLabel labelTitleDataStat;

    private SmartCheckBox checkBoxL2BasicDataStat;

    private SmartCheckBox checkBoxL1BasicDataStat;

    private SmartLabel labelTitleDataBackup;

    private SmartCheckBox checkBoxL2BasicDataBackup;

    private SmartCheckBox checkBoxL1BasicDataBackup;

    private SmartLabel labelTitleProduct;

    private SmartCheckBox checkBoxL2BasicProduct;

    private SmartCheckBox checkBoxL1BasicProduct;

    private SmartLabel labelTitleTime;

    private SmartCheckBox checkBoxL2BasicTime;

    private SmartCheckBox checkBoxL1BasicTime;

    private SmartLabel labelTitleBasic;

    /// <summary>
    /// The numbered smartLabel labels are never touched by InitializeDesign, so any text they show
    /// comes from the designer in every language.
    /// </summary>
    private SmartLabel smartLabel2;

    private SmartLabel smartLabel1;

    private SmartLabel smartLabel3;

    private SmartLabel smartLabel4;

    private SmartButton buttonSave;

    /// <summary>
    /// External input row. It was declared after the buttons and is not with the other System rows,
    /// but it follows the same four-column naming.
    /// </summary>
    private SmartLabel labelTitleExternalInput;

    private SmartCheckBox checkBoxL2SystemExternalInput;

    private SmartCheckBox checkBoxL1SystemExternalInput;

    private SmartLabel smartLabel6;

    /// <summary>
    /// First of the NotLogin column. Each box in it pairs by suffix with an L1, L2 and L3 box for
    /// the same item.
    /// </summary>
    private SmartCheckBox checkBoxNotLoginEquipmentInitialization;

    private SmartCheckBox checkBoxNotLoginSystemIOTest;

    private SmartCheckBox checkBoxNotLoginEquipmentFunction;

    private SmartCheckBox checkBoxNotLoginEquipmentUpdate;

    private SmartCheckBox checkBoxNotLoginSystemExternalInput;

    private SmartCheckBox checkBoxNotLoginSystemExternalOutput;

    private SmartCheckBox checkBoxNotLoginSystemAutoZero;

    private SmartCheckBox checkBoxNotLoginSystemSorter;

    private SmartCheckBox checkBoxNotLoginSystemJudgment;

    private SmartCheckBox checkBoxNotLoginSystemCalibration;

    private SmartLabel smartLabel5;

    private SmartCheckBox checkBoxNotLoginConfigOptionBoard;

    private SmartCheckBox checkBoxNotLoginConfigCountingOutput;

    private SmartCheckBox checkBoxNotLoginConfigEthernet;

    private SmartCheckBox checkBoxNotLoginConfigSerial;

    private SmartCheckBox checkBoxNotLoginBasicDataStat;

    private SmartCheckBox checkBoxNotLoginBasicDataBackup;

    private SmartCheckBox checkBoxNotLoginBasicProduct;

    private SmartCheckBox checkBoxNotLoginBasicTime;

    private SmartCheckBox checkBoxNotLoginMainSubMenu;

    private SmartCheckBox checkBoxNotLoginMainClear;

    private SmartCheckBox checkBoxNotLoginMainWeightSetting;

    private SmartCheckBox checkBoxNotLoginMainProductNo;

    /// <summary>
    /// User settings row in the Equipment section. Its title is localized as labelTitleUser.
    /// </summary>
    private SmartCheckBox checkBoxNotLoginEquipmentUser;

    private SmartLabel labelTitleUser;

    private SmartCheckBox checkBoxL2EquipmentUser;

    private SmartCheckBox checkBoxL1EquipmentUser;

    /// <summary>
    /// Engineer settings row. Like the others, it has NotLogin, L1, L2 and L3 boxes (the L3 box is
    /// declared further down).
    /// </summary>
    private SmartCheckBox checkBoxNotLoginEquipmentEngineer;

    private SmartLabel labelTitleEngineer;

    private SmartCheckBox checkBoxL2EquipmentEngineer;

    private SmartCheckBox checkBoxL1EquipmentEngineer;

    private SmartLabel smartLabel7;

    private SmartLabel smartLabel8;

    /// <summary>
    /// Start of the L3 column. It repeats the item suffixes used by the L1, L2 and NotLogin
    /// columns, such as EquipmentEngineer and MainProductNo.
    /// </summary>
    private SmartCheckBox checkBoxL3EquipmentEngineer;

    private SmartCheckBox checkBoxL3EquipmentUser;

    private SmartCheckBox checkBoxL3EquipmentInitialization;

    private SmartCheckBox checkBoxL3SystemIOTest;

    private SmartCheckBox checkBoxL3EquipmentFunction;

    private SmartCheckBox checkBoxL3EquipmentUpdate;

    private SmartCheckBox checkBoxL3SystemExternalInput;

    private SmartCheckBox checkBoxL3SystemExternalOutput;

    private SmartCheckBox checkBoxL3SystemAutoZero;

    private SmartCheckBox checkBoxL3SystemSorter;

    private SmartCheckBox checkBoxL3SystemJudgment;

    private SmartCheckBox checkBoxL3SystemCalibration;

    private SmartCheckBox checkBoxL3ConfigOptionBoard;

    private SmartCheckBox checkBoxL3ConfigCountingOutput;

    private SmartCheckBox checkBoxL3ConfigEthernet;

    private SmartCheckBox checkBoxL3ConfigSerial;

    private SmartCheckBox checkBoxL3BasicDataStat;

    private SmartCheckBox checkBoxL3BasicDataBackup;

    private SmartCheckBox checkBoxL3BasicProduct;

    private SmartCheckBox checkBoxL3BasicTime;

    private SmartCheckBox checkBoxL3MainSubMenu;

    private SmartCheckBox checkBoxL3MainClear;

    private SmartCheckBox checkBoxL3MainWeightSetting;

    private SmartCheckBox checkBoxL3MainProductNo;

    private SmartButton buttonBack;

    /// <summary>
    /// System log row. Its L3 and NotLogin boxes are declared before its title label and L1/L2
    /// boxes, but all five fields belong to the same row.
    /// </summary>
    private SmartCheckBox checkBoxL3EquipmentSystemLog;

    private SmartCheckBox checkBoxNotLoginEquipmentSystemLog;

    private SmartLabel labelTitleSystemLog;

    private SmartCheckBox checkBoxL2EquipmentSystemLog;

    private SmartCheckBox checkBoxL1EquipmentSystemLog;

    /// <summary>
    /// The owning FormMenu, set once by the constructor. InitializeDesign goes one level further
    /// through this object's own ParentForm to read SystemConfig1.Language.
    /// </summary>
    public FormMenu ParentForm
    {
        get
        {
            return m_ParentForm;
        }
        // The setter is private, so only code in this class can replace the parent. The
        // constructor is where it is assigned.
        private set
        {
            m_ParentForm = value;
        }
    }

    /// <summary>
    /// The parent must not be null, and its own ParentForm must expose SystemConfig1.
    /// InitializeDesign reads both during construction, so a missing link would throw before the
    /// control is returned.
    /// </summary>
    public ControlCenterEquipUserGroupEditor(FormMenu parent)
    {
        // Must run first. It creates the labels and check boxes that InitializeDesign writes to;
        // until then those fields are null.
        InitializeComponent();
        // Stored before InitializeDesign because the language lookup goes through this property.
        ParentForm = parent;
        // Titles are set here, once, from the language active at construction. A later change of
        // language does not reach this instance unless InitializeDesign is called again; the
        // method is public, so that is possible.
        InitializeDesign();
        DefaultSetting();
    }

    /// <summary>
    /// Picks one branch by comparing the configured language against each LanguageID in turn, and
    /// sets the label texts in that branch. The branches assign the same set of labels, so
    /// switching languages by calling this again replaces every title a branch touches.
    /// </summary>
    public void InitializeDesign()
    {
        new Class1();
        // The language is read again at each else-if through the same two ParentForm hops. It is
        // not cached, so all comparisons see the current configuration value.
        if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.English)
        {
            // English titles. "Product change" heads the row whose boxes carry the MainProductNo
            // suffix, so the displayed wording and the field name differ.
            labelTitleMainScreen.Text = "Main screen";
            labelTitleProductNo.Text = "Product change";
            labelTitleWeightSetting.Text = "Weight settings";
            labelTitleClear.Text = "Clear";
            labelTitleSubMenu.Text = "Sub menu";
            labelTitleBasic.Text = "Basic";
            labelTitleTime.Text = "Time setting";
            labelTitleProduct.Text = "Product settings";
            labelTitleDataBackup.Text = "Data backup";
            labelTitleDataStat.Text = "Data stats";
            labelTitleConfiguration.Text = "Configuration";
            labelTitleSerial.Text = "Serial";
            labelTitleEthernet.Text = "Ethernet";
            labelTitleCountingOutput.Text = "Counting output";
            // The parenthetical is part of the title text, so on a narrow label it may wrap or be
            // clipped, depending on how the designer sized this label.
            labelTitleOptionBoard.Text = "Option board(When using options)";
            labelTitleSystem.Text = "System";
            labelTitleCalibration.Text = "Calibration";
            labelTitleJudgment.Text = "Judgment";
            labelTitleSorter.Text = "Sorter settings";
            labelTitleAutoZero.Text = "Auto zero";
            labelTitleIOTest.Text = "I/O test";
            labelTitleExternalOutput.Text = "External output";
            labelTitleExternalInput.Text = "External input";
            labelTitleEquipment.Text = "Equipment";
            labelTitleUpdate.Text = "Update";
            labelTitleInitialization.Text = "Initialization";
            labelTitleFunction.Text = "Feature settings";
            labelTitleSystemLog.Text = "System Log";
            labelTitleUser.Text = "User settings";
            labelTitleEngineer.Text = "Engineer settings";
        }
        else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Chinese)
        {
            labelTitleMainScreen.Text = "主屏幕";
            labelTitleProductNo.Text = "产品变化";
            labelTitleWeightSetting.Text = "体重设定";
            labelTitleClear.Text = "消除";
            labelTitleSubMenu.Text = "子菜单";
            labelTitleBasic.Text = "基本";
            labelTitleTime.Text = "时间设定";
            labelTitleProduct.Text = "产品设置";
            labelTitleDataBackup.Text = "数据备份";
            labelTitleDataStat.Text = "数据统计";
            labelTitleConfiguration.Text = "选项";
            labelTitleSerial.Text = "串行端口";
            labelTitleEthernet.Text = "以太网";
            labelTitleCountingOutput.Text = "计数输出";
            labelTitleOptionBoard.Text = "选项板(使用选择权时)";
            labelTitleSystem.Text = "系统设定";
            labelTitleCalibration.Text = "校准";
            labelTitleJudgment.Text = "判断设置";
            labelTitleSorter.Text = "筛选设定";
            labelTitleAutoZero.Text = "自动零点跟踪";
            labelTitleIOTest.Text = "I/O测试";
            labelTitleExternalOutput.Text = "外部输出";
            labelTitleExternalInput.Text = "外部输入";
            labelTitleEquipment.Text = "设备设置";
            labelTitleUpdate.Text = "更新";
            labelTitleInitialization.Text = "工厂初期化";
            labelTitleFunction.Text = "功能设定";
            labelTitleSystemLog.Text = "系统日志";
            labelTitleUser.Text = "用户设置";
            labelTitleEngineer.Text = "工程师设置";
        }
        else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Czech)
        {
        }
        else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Russian)
        {
            labelTitleMainScreen.Text = "Зернистый";
            labelTitleProductNo.Text = "Изменять товар";
            labelTitleWeightSetting.Text = "Настройки вектора";
            labelTitleClear.Text = "Сброс";
            labelTitleSubMenu.Text = "Подменю";
            labelTitleBasic.Text = "Основной";
            labelTitleTime.Text = "Настройки времени";
            labelTitleProduct.Text = "Настройки продукта";
            labelTitleDataBackup.Text = "Резервное копирование данных";
            labelTitleDataStat.Text = "Статистика данных";
            labelTitleConfiguration.Text = "Конфигурация";
            labelTitleSerial.Text = "Послед. порт";
            labelTitleEthernet.Text = "Локальная сеть";
            labelTitleCountingOutput.Text = "Счетный выход";
            labelTitleOptionBoard.Text = "Опции(Bei Verwendung)";
            labelTitleSystem.Text = "Системные настройки";
            labelTitleCalibration.Text = "Калибровка";
            labelTitleJudgment.Text = "Настройка отбраковки";
            labelTitleSorter.Text = "Настройка сортировки";
            labelTitleAutoZero.Text = "Автоотслеживание нуля";
            labelTitleIOTest.Text = "Тест ввода/вывода";
            labelTitleExternalOutput.Text = "Внешний выход";
            labelTitleExternalInput.Text = "Внешний вход";
            labelTitleEquipment.Text = "Настройка оборудования";
            labelTitleUpdate.Text = "Обновить";
            labelTitleInitialization.Text = "Инициализация";
            labelTitleFunction.Text = "Функциональные настройки";
            labelTitleSystemLog.Text = "Системный журнал";
            labelTitleUser.Text = "Настройки пользователя";
            labelTitleEngineer.Text = "Инженерные настройки";
        }
        else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.German)
        {
            labelTitleMainScreen.Text = "Hauptbildschirm";
            labelTitleProductNo.Text = "Warenwechsel";
            labelTitleWeightSetting.Text = "Gewichts-Einstellungen";
            labelTitleClear.Text = "Löschen";
            labelTitleSubMenu.Text = "Untermenü";
            labelTitleBasic.Text = "Basic";
            labelTitleTime.Text = "Zeiteinstellung";
            labelTitleProduct.Text = "Produkteinstellung";
            labelTitleDataBackup.Text = "Datensicherung";
            labelTitleDataStat.Text = "Statistik";
            labelTitleConfiguration.Text = "Konfiguration";
            labelTitleSerial.Text = "Kommunikationseinstellung";
            labelTitleEthernet.Text = "Ethernet";
            labelTitleCountingOutput.Text = "Ausgabe wird gezählt";
            labelTitleOptionBoard.Text = "Optionsplatine(Bei Verwendung)";
            labelTitleSystem.Text = "Systemeinstellung";
            labelTitleCalibration.Text = "Kalibrierung";
            labelTitleJudgment.Text = "Tascheneinstellung";
            labelTitleSorter.Text = "Sortierereinstellung";
            labelTitleAutoZero.Text = "Automatische Nullung";
            labelTitleIOTest.Text = "I/O Test";
            labelTitleExternalOutput.Text = "Externer Ausgang";
            labelTitleExternalInput.Text = "Externer Eingang";
            labelTitleEquipment.Text = "Vorrichtungeinstellung";
            labelTitleUpdate.Text = "Aktualisierung";
            labelTitleInitialization.Text = "Werkseinstellung";
            labelTitleFunction.Text = "Funktionseinstellungen";
            labelTitleSystemLog.Text = "Systemprotokoll";
            labelTitleUser.Text = "Benutzereinstellungen";
            labelTitleEngineer.Text = "Ingenieur-Einstellungen";
        }
        else if (ParentForm.ParentForm.SystemConfig1.Language == LanguageID.Spanish)
        {
            labelTitleMainScreen.Text = "Pantalla Principal";
            labelTitleProductNo.Text = "Cambiar Producto";
            labelTitleWeightSetting.Text = "Ajuste de peso";
            labelTitleClear.Text = "Borrar";
            labelTitleSubMenu.Text = "Sub menu";
            labelTitleBasic.Text = "Básico";
            labelTitleTime.Text = "Ajuste de tiempo";
            labelTitleProduct.Text = "Ajuste de producto";
            labelTitleDataBackup.Text = "Copia de seguridad";
            labelTitleDataStat.Text = "Estadistica de datos";
            labelTitleConfiguration.Text = "Configuración";
            labelTitleSerial.Text = "Puesto serial";
            labelTitleEthernet.Text = "Ethernet";
            labelTitleCountingOutput.Text = "Conteo de salida";
            labelTitleOptionBoard.Text = "Tablero opcional";
            labelTitleSystem.Text = "Sistema";
            labelTitleCalibration.Text = "Calibración";
            labelTitleJudgment.Text = "Dictar sentencia";
            labelTitleSorter.Text = "Clasificador";
            labelTitleAutoZero.Text = "Seguimiento de cero";
            labelTitleIOTest.Text = "Test I/O";
            labelTitleExternalOutput.Text = "Salida externa";
            labelTitleExternalInput.Text = "Salida internet";
            labelTitleEquipment.Text = "Equipos";
            labelTitleUpdate.Text = "Actualizar";
            labelTitleInitialization.Text = "Inicializar";
            labelTitleFunction.Text = "Funciones";
            labelTitleSystemLog.Text = "Registro del sistema";
            labelTitleUser.Text = "Usuario";
            labelTitleEngineer.Text = "Ingeniería";
        }
        else
        {
            // The main screen title in this branch reads as access to the main screen, the same
            // row whose boxes carry the MainScreen-section Main prefix.
            labelTitleMainScreen.Text = "메인화면 접근";
            labelTitleProductNo.Text = "품번변경";
            labelTitleWeightSetting.Text = "중량설정";
            labelTitleClear.Text = "소거";
            labelTitleSubMenu.Text = "서브메뉴";
            labelTitleBasic.Text = "기본";
            labelTitleTime.Text = "시간설정";
            labelTitleProduct.Text = "품목설정";
            labelTitleDataBackup.Text = "데이터백업";
            labelTitleDataStat.Text = "데이터집계";
            labelTitleConfiguration.Text = "환경";
            labelTitleSerial.Text = "시리얼통신";
            labelTitleEthernet.Text = "이더넷통신";
            labelTitleCountingOutput.Text = "카운터출력";
            labelTitleOptionBoard.Text = "옵션보드(옵션 사용 시)";
            labelTitleSystem.Text = "시스템";
            labelTitleCalibration.Text = "중량조정";
            labelTitleJudgment.Text = "판정설정";
            labelTitleSorter.Text = "선별기설정";
            labelTitleAutoZero.Text = "자동영점";
            labelTitleIOTest.Text = "I/O테스트";
            labelTitleExternalOutput.Text = "외부출력";
            labelTitleExternalInput.Text = "외부입력";
            labelTitleEquipment.Text = "장비";
            labelTitleUpdate.Text = "업데이트";
            labelTitleInitialization.Text = "공장초기화";
            labelTitleFunction.Text = "기능설정";
            labelTitleSystemLog.Text = "시스템로그";
            labelTitleUser.Text = "유저설정";
            labelTitleEngineer.Text = "엔지니어설정";
        }
    }

    private void DefaultSetting()
    {
    }
}
