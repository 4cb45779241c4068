/*
 * Shows and edits the two sorters' settings for the current product, and sends each change to the
 * main board. The constructor localizes the controls from
 * ParentForm.ParentForm.SystemConfig1.Language. DisplayRefresh and UpdateCurrentProductDisplay
 * then fill the controls from CurrentJudgmentSetItem and CurrentSystemParameter1 through
 * UpdateControlsDisplay. Mode, delay and run-time edits only change the controls and reveal the
 * save button; buttonSave_Click writes them into the judgment item, saves it to file and sends all
 * six values in one message. The three routing radio groups and the two test buttons instead save
 * and transmit on each click. The two mode combo boxes are cross-linked, so code that sets an
 * index first detaches their handlers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SmartX;
using ITC81DB.DialogForms;
using ITC81DB.Forms;

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemSorterSetting : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. Every settings read, file save and board message in this
        /// control goes through this field and its own ParentForm member.
        /// </summary>
        FormMenu m_ParentForm = null;

        /// <summary>
        /// The FormMenu must not be null, because InitializeDesign reads the language through it
        /// during construction.
        /// </summary>
        public ControlCenterSystemSorterSetting(FormMenu parent)
        {
            InitializeComponent();

            // This must be assigned before InitializeDesign, which dereferences
            // ParentForm.ParentForm.SystemConfig1. Running it first would throw a
            // NullReferenceException.
            ParentForm = parent;

            // Background image
            this.InitializeDesign();

            // Default setting
            this.DefaultSetting();
        }

        // Main form access
        public new FormMenu ParentForm
        {
            // The 'new' modifier hides Control.ParentForm, which returns a Form, with the owning
            // FormMenu. ParentForm.ParentForm in this class is therefore FormMenu's own ParentForm
            // member.
            get { return m_ParentForm; }
            // The private setter means only the constructor can set the owner; it cannot be
            // changed later from outside.
            private set { m_ParentForm = value; }
        }

        /// <summary>
        /// Applies the language-specific background image, texts and fonts, and refills both mode
        /// lists. Any language not tested below falls through to the final, Korean branch. In every
        /// branch the list items are added in the same order (none, over, under, NG).
        /// buttonSave_Click stores the selected index, not the text, as the sorter mode, and
        /// UpdateControlsDisplay restores it, so reordering a list would change the meaning of
        /// saved modes.
        /// </summary>
        public void InitializeDesign()
        {
            // The image helper is created once and reused by whichever branch runs.
            NORDEREL_ImageDll.Class1 myImage = new NORDEREL_ImageDll.Class1();

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Main Image Setup
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.SysCenter_SORTER_TEST));

                // SmartLabel
                this.radioButtonDoubleEntryNone.Text =
                this.radioButtonExternalInputNone.Text =
                this.radioButtonEtcNgNone.Text = "None";

                // Button
                this.buttonTestSorterA.Font =
                    this.buttonTestSorterB.Font = new Font("새굴림", 16, FontStyle.Bold);

                // The test buttons have room for one short label each; the Russian and Spanish
                // branches below shrink the font for longer labels.
                this.buttonTestSorterA.Text = "Sorter A";
                this.buttonTestSorterB.Text = "Sorter B";

                // SmartRadioButton
                this.radioButtonDoubleEntrySorterA.Text =
                this.radioButtonExternalInputSorterA.Text =
                this.radioButtonEtcNgSorterA.Text = "Sorter A";

                this.radioButtonDoubleEntrySorterB.Text =
                this.radioButtonExternalInputSorterB.Text =
                this.radioButtonEtcNgSorterB.Text = "Sorter B";

                // The handler is detached before Clear and the refill, so the index changes they
                // cause neither run the cross-linking logic nor reveal the save button. It is
                // reattached after the default index is set.
                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterA.Items.Clear();

                this.comboBoxSorterA.Items.Add("None");
                this.comboBoxSorterA.Items.Add("Over");
                this.comboBoxSorterA.Items.Add("Under");
                this.comboBoxSorterA.Items.Add("NG");

                // The defaults are A = 1 and B = 2, one of the complementary pairs that the linked
                // handlers enforce (over on A, under on B). UpdateControlsDisplay later replaces
                // them with the stored modes.
                this.comboBoxSorterA.SelectedIndex = 1;

                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.comboBoxSorterB.Items.Clear();

                this.comboBoxSorterB.Items.Add("None");
                this.comboBoxSorterB.Items.Add("Over");
                this.comboBoxSorterB.Items.Add("Under");
                this.comboBoxSorterB.Items.Add("NG");

                this.comboBoxSorterB.SelectedIndex = 2;

                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                // This text stays hidden until the product number reaches 996; see
                // UpdateControlsDisplay.
                labelWarningRandomMode.Text = "※ When setting 996 ~ 1000, all setting values except for the delay time of sorter A are applied as the same value";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // The Chinese branch follows the same steps as the English one, with its own image
                // and texts.
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Assessment_SORTER_TEST));
                // SmartLabel

                this.radioButtonDoubleEntryNone.Text =
                this.radioButtonExternalInputNone.Text =
                this.radioButtonEtcNgNone.Text = "不使用";

                // Button
                this.buttonTestSorterA.Font =
                    this.buttonTestSorterB.Font = new Font("새굴림", 16, FontStyle.Bold);

                this.buttonTestSorterA.Text = "分类机A";
                this.buttonTestSorterB.Text = "分类机B";
                
                // SmartRadioButton
                this.radioButtonDoubleEntrySorterA.Text =
                this.radioButtonExternalInputSorterA.Text =
                this.radioButtonEtcNgSorterA.Text = "分类机A";

                this.radioButtonDoubleEntrySorterB.Text =
                this.radioButtonExternalInputSorterB.Text =
                this.radioButtonEtcNgSorterB.Text = "分类机B";

                // The detach, refill and reattach order is the same as in the English branch, for
                // the same reason.
                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterA.Items.Clear();

                this.comboBoxSorterA.Items.Add("不使用");
                this.comboBoxSorterA.Items.Add("超过");
                this.comboBoxSorterA.Items.Add("低于");
                this.comboBoxSorterA.Items.Add("不良");

                this.comboBoxSorterA.SelectedIndex = 1;

                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.comboBoxSorterB.Items.Clear();

                this.comboBoxSorterB.Items.Add("不使用");
                this.comboBoxSorterB.Items.Add("超过");
                this.comboBoxSorterB.Items.Add("低于");
                this.comboBoxSorterB.Items.Add("不良");

                this.comboBoxSorterB.SelectedIndex = 2;

                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.labelWarningRandomMode.Text = "※ 设定 996 ~ 1000 时，除分拣机 A 的延迟时间以外的所有设定值都应用相同的值";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                // No Czech texts exist, so the English item lists are used
                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);
                // This branch rebuilds only the two mode lists. The image and the button and radio
                // texts keep the values set in InitializeComponent.
                this.comboBoxSorterA.Items.Clear();
                this.comboBoxSorterA.Items.Add("None");
                this.comboBoxSorterA.Items.Add("Over");
                this.comboBoxSorterA.Items.Add("Under");
                this.comboBoxSorterA.Items.Add("NG");
                this.comboBoxSorterA.SelectedIndex = 1;
                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                // Sorter B gets the same item order and the default index 2, so the pair starts as
                // over/under.
                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
                this.comboBoxSorterB.Items.Clear();
                this.comboBoxSorterB.Items.Add("None");
                this.comboBoxSorterB.Items.Add("Over");
                this.comboBoxSorterB.Items.Add("Under");
                this.comboBoxSorterB.Items.Add("NG");
                this.comboBoxSorterB.SelectedIndex = 2;
                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // The Russian branch has its own background image.
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Assessment_SORTER_TEST_RUS));
                // SmartLabel
                this.radioButtonDoubleEntryNone.Text =
                this.radioButtonExternalInputNone.Text =
                this.radioButtonEtcNgNone.Text = "Нет";

                // Button
                this.buttonTestSorterA.Font =
                    this.buttonTestSorterB.Font = new Font("새굴림", 9, FontStyle.Bold);

                // Here the test buttons use a 9-point font instead of 16, because these labels are
                // longer and the buttons are 110 pixels wide.
                this.buttonTestSorterA.Text = "СортировщикА";
                this.buttonTestSorterB.Text = "СортировщикB";

                // SmartRadioButton
                this.radioButtonDoubleEntrySorterA.Text =
                this.radioButtonExternalInputSorterA.Text =
                this.radioButtonEtcNgSorterA.Text = "СортировщикА";

                this.radioButtonDoubleEntrySorterB.Text =
                this.radioButtonExternalInputSorterB.Text =
                this.radioButtonEtcNgSorterB.Text = "СортировщикB";

                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterA.Items.Clear();

                this.comboBoxSorterA.Items.Add("Нет");
                this.comboBoxSorterA.Items.Add("Много");
                this.comboBoxSorterA.Items.Add("Мало");
                this.comboBoxSorterA.Items.Add("Дефект");

                // Index 1 here is still the over entry, because the list order is the same in
                // every language.
                this.comboBoxSorterA.SelectedIndex = 1;

                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.comboBoxSorterB.Items.Clear();

                this.comboBoxSorterB.Items.Add("Нет");
                this.comboBoxSorterB.Items.Add("Много");
                this.comboBoxSorterB.Items.Add("Мало");
                this.comboBoxSorterB.Items.Add("Дефект");

                this.comboBoxSorterB.SelectedIndex = 2;

                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.labelWarningRandomMode.Text = "※ При настройке 996 ~ 1000 все значения настроек, кроме времени задержки сортировщика А, применяются как одно и то же значение.";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // The German branch has its own image; its list entries keep the
                // none/over/under/NG order.
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Assessment_SORTER_TEST_GER));

                // SmartLabel


                this.radioButtonDoubleEntryNone.Text =
                this.radioButtonExternalInputNone.Text =
                this.radioButtonEtcNgNone.Text = "Keiner";

                // Button
                this.buttonTestSorterA.Font =
                    this.buttonTestSorterB.Font = new Font("새굴림", 16, FontStyle.Bold);

                this.buttonTestSorterA.Text = "SortiererA";
                this.buttonTestSorterB.Text = "SortiererB";

                // SmartRadioButton
                this.radioButtonDoubleEntrySorterA.Text =
                this.radioButtonExternalInputSorterA.Text =
                this.radioButtonEtcNgSorterA.Text = "SortiererA";

                this.radioButtonDoubleEntrySorterB.Text =
                this.radioButtonExternalInputSorterB.Text =
                this.radioButtonEtcNgSorterB.Text = "SortiererB";

                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterA.Items.Clear();

                this.comboBoxSorterA.Items.Add("Keiner");
                // "Max." and "Min." hold the over and under positions, indexes 1 and 2.
                this.comboBoxSorterA.Items.Add("Max.");
                this.comboBoxSorterA.Items.Add("Min."); // Under
                this.comboBoxSorterA.Items.Add("Schlecht");

                this.comboBoxSorterA.SelectedIndex = 1;

                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.comboBoxSorterB.Items.Clear();

                this.comboBoxSorterB.Items.Add("Keiner");
                this.comboBoxSorterB.Items.Add("Max.");
                this.comboBoxSorterB.Items.Add("Min.");
                this.comboBoxSorterB.Items.Add("Schlecht");

                this.comboBoxSorterB.SelectedIndex = 2;

                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.labelWarningRandomMode.Text = "※ Bei einer Einstellung von 996 ~ 1000 werden alle Einstellwerte mit Ausnahme der Verzögerungszeit von Sortierer A als derselbe Wert angewendet";
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // The Spanish branch reuses the background image of the English branch.
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.SysCenter_SORTER_TEST));


                // SmartLabel


                this.radioButtonDoubleEntryNone.Text =
                this.radioButtonExternalInputNone.Text =
                this.radioButtonEtcNgNone.Text = "Ninguna";

                // Button
                this.buttonTestSorterA.Font =
                    this.buttonTestSorterB.Font = new Font("새굴림", 11, FontStyle.Bold);

                // The buttons use an 11-point font for these longer labels.
                this.buttonTestSorterA.Text = "Clasificador A";
                this.buttonTestSorterB.Text = "Clasificador B";

                // SmartRadioButton
                this.radioButtonDoubleEntrySorterA.Text =
                this.radioButtonExternalInputSorterA.Text =
                this.radioButtonEtcNgSorterA.Text = "Clasificador A";

                this.radioButtonDoubleEntrySorterB.Text =
                this.radioButtonExternalInputSorterB.Text =
                this.radioButtonEtcNgSorterB.Text = "Clasificador B";

                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterA.Items.Clear();

                this.comboBoxSorterA.Items.Add("Ninguna");
                this.comboBoxSorterA.Items.Add("Superior"); // Over
                this.comboBoxSorterA.Items.Add("Inferior"); // Under
                this.comboBoxSorterA.Items.Add("NG");

                this.comboBoxSorterA.SelectedIndex = 1;

                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.comboBoxSorterB.Items.Clear();

                this.comboBoxSorterB.Items.Add("Ninguna");
                this.comboBoxSorterB.Items.Add("Superior");
                this.comboBoxSorterB.Items.Add("Inferior");
                this.comboBoxSorterB.Items.Add("NG");

                this.comboBoxSorterB.SelectedIndex = 2;

                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.labelWarningRandomMode.Text = "※ Al configurar 996 ~ 1000, todos los valores de configuración excepto el tiempo de retraso del clasificador A se aplican como el mismo valor";
            }
            else
            {
                // Any language not matched above, including Korean, ends up here.
                this.smartGroupBox1.Image = new Bitmap(myImage.GetImage(NORDEREL_ImageDll.Class1.ButtonImages.Assessment_SORTER_TEST_KOR));

                // SmartLabel
                this.radioButtonDoubleEntryNone.Text =
                this.radioButtonExternalInputNone.Text =
                this.radioButtonEtcNgNone.Text = "사용안함";

                // Button
                this.buttonTestSorterA.Font =
                    this.buttonTestSorterB.Font = new Font("새굴림", 16, FontStyle.Bold);

                this.buttonTestSorterA.Text = "선별기A";
                this.buttonTestSorterB.Text = "선별기B";

                // SmartRadioButton
                this.radioButtonDoubleEntrySorterA.Text =
                this.radioButtonExternalInputSorterA.Text =
                this.radioButtonEtcNgSorterA.Text = "선별기A";

                this.radioButtonDoubleEntrySorterB.Text =
                this.radioButtonExternalInputSorterB.Text =
                this.radioButtonEtcNgSorterB.Text = "선별기B";


                this.comboBoxSorterA.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterA.Items.Clear();

                // The first entry, index 0, is the none choice that a mode of 0 selects.
                this.comboBoxSorterA.Items.Add("사용안함");
                this.comboBoxSorterA.Items.Add("과량");
                this.comboBoxSorterA.Items.Add("경량");
                this.comboBoxSorterA.Items.Add("NG");

                this.comboBoxSorterA.SelectedIndex = 1;

                this.comboBoxSorterA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterA_SelectedIndexChanged);

                this.comboBoxSorterB.SelectedIndexChanged -= new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.comboBoxSorterB.Items.Clear();

                this.comboBoxSorterB.Items.Add("사용안함");
                this.comboBoxSorterB.Items.Add("과량");
                this.comboBoxSorterB.Items.Add("경량");
                this.comboBoxSorterB.Items.Add("NG");

                this.comboBoxSorterB.SelectedIndex = 2;

                this.comboBoxSorterB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSorterB_SelectedIndexChanged);

                this.labelWarningRandomMode.Text = "※ 996 ~ 1000번 설정 시, 선별기A 지연시간을 제외한 모든 설정값은 동일값으로 적용됨";
            }
        }

        private void DefaultSetting()
        {
        }

        /// <summary>
        /// Fills every control from a judgment item and a system parameter set, and resets the
        /// sorter test to sorter A. Both callers pass the parent's current item and parameters.
        /// </summary>
        private void UpdateControlsDisplay(JudgmentSetItem item, SystemParameter1 parameter)
        {
            int i = 0;

            // The label is written only when its text differs. This is what lets the "**"
            // placeholder from labelProductNo_Click be replaced.
            if (this.labelProductNo.Text != ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString())
            {
                this.labelProductNo.Text = ParentForm.ParentForm.SystemConfig1.ProductNumber.ToString();
            }

            // Products 996 to 1000 share their settings except for sorter A's delay (see
            // buttonSave_Click), so the warning is shown for them. For example, product 997 shows
            // it and product 995 hides it.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
            {
                labelWarningRandomMode.Visible = true;
            }
            else
            {
                labelWarningRandomMode.Visible = false;
            }

            // Puts the radio-mode test buttons into the A-down state and sends "0000", the same
            // code that buttonTest_Click sends for A. This keeps board and display in agreement
            // after each refresh.
            this.buttonTestSorterB.ButtonUp();
            this.buttonTestSorterA.ButtonDown();

            // send message
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SorterTest, "0000");


            // Both handlers are detached so that loading the stored modes neither shows the save
            // button nor lets one combo overwrite the other's stored mode. They are reattached
            // after all values are loaded.
            comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);
            comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);

            // The mode is a combo index (0 none, 1 over, 2 under, 3 NG, by list order). A stored
            // value below -1 or above 3 makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            i = item.Sorter1Mode;
            if (this.comboBoxSorterA.SelectedIndex != i) { this.comboBoxSorterA.SelectedIndex = i; }
            i = item.Sorter1DelayTime;
            // Integers are compared as text, so 500 and "500" count as equal and the label is left
            // untouched.
            if (this.labelSorterADelayTime.Text != i.ToString()) { this.labelSorterADelayTime.Text = i.ToString(); }
            i = item.Sorter1RunTime;
            if (this.labelSorterARunTime.Text != i.ToString()) { this.labelSorterARunTime.Text = i.ToString(); }
            i = item.Sorter2Mode;
            if (this.comboBoxSorterB.SelectedIndex != i) { this.comboBoxSorterB.SelectedIndex = i; }
            i = item.Sorter2DelayTime;
            if (this.labelSorterBDelayTime.Text != i.ToString()) { this.labelSorterBDelayTime.Text = i.ToString(); }
            i = item.Sorter2RunTime;
            if (this.labelSorterBRunTime.Text != i.ToString()) { this.labelSorterBRunTime.Text = i.ToString(); }


            // The parameter strings are zero-padded, like "0002", which int.Parse reads as 2. A
            // value of 1 checks the A radio, 2 checks B, and any other number checks None. A
            // non-numeric or null string would throw.
            i = int.Parse(parameter.SorterDoubleEntry);
            if (i == 1)
            { this.radioButtonDoubleEntrySorterA.Checked = true; }
            else if (i == 2)
            { this.radioButtonDoubleEntrySorterB.Checked = true; }
            else
            { this.radioButtonDoubleEntryNone.Checked = true; }

            // The external input uses the same 1/2/other mapping; it matches the codes written by
            // radioButtonExternalInput_Click.
            i = int.Parse(parameter.SorterExternalNgInput);
            if (i == 1)
            { this.radioButtonExternalInputSorterA.Checked = true; }
            else if (i == 2)
            { this.radioButtonExternalInputSorterB.Checked = true; }
            else
            { this.radioButtonExternalInputNone.Checked = true; }

            // The other-NG routing uses the same mapping, matching radioButtonEtcNg_Click.
            i = int.Parse(parameter.SorterEtcNg);
            if (i == 1)
            { this.radioButtonEtcNgSorterA.Checked = true; }
            else if (i == 2)
            { this.radioButtonEtcNgSorterB.Checked = true; }
            else
            { this.radioButtonEtcNgNone.Checked = true; }

            // Reattached only after both combos hold their stored modes, so later user changes
            // link the two again.
            comboBoxSorterA.SelectedIndexChanged += new EventHandler(comboBoxSorterA_SelectedIndexChanged);
            comboBoxSorterB.SelectedIndexChanged += new EventHandler(comboBoxSorterB_SelectedIndexChanged);

            // The save button is hidden because the controls now match the stored values and
            // nothing is pending.
            this.buttonSave.Visible = false;
        }

        public void UpdateEquipmentStatusDisplay(DataStore.EquipmentStatus status)
        {
        }

        /// <summary>
        /// Refreshes the screen for the given product. pItem.Number is written to the label first,
        /// but UpdateControlsDisplay then rewrites the label from SystemConfig1.ProductNumber
        /// whenever the two differ.
        /// </summary>
        public void UpdateCurrentProductDisplay(DataStore.EquipmentStatus status, ProductItem pItem)
        {
            string TempValue = "";

            TempValue = pItem.Number.ToString();
            if (this.labelProductNo.Text != TempValue)
            {
                this.labelProductNo.Text = TempValue;
            }

            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
            {
                labelWarningRandomMode.Visible = true;
            }
            else
            {
                labelWarningRandomMode.Visible = false;
            }

            // This also resets the test to sorter A and sends "0000" again, as every
            // UpdateControlsDisplay call does.
            this.UpdateControlsDisplay(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.CurrentSystemParameter1);
        }

        /// <summary>
        /// Run when this screen is shown. It records the current display, switches the display mode
        /// to the sorter test, redraws the title, then loads the controls. The title uses
        /// CurrentSystemStatus, so the display field is set first.
        /// </summary>
        public void DisplayRefresh(SystemStatus status)
        {
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemSorterSetting;

            // Display title
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.SorterTest);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Display items
            this.UpdateControlsDisplay(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.CurrentSystemParameter1);
        }

        private void labelProductNo_Click(object sender, EventArgs e)
        {
            string num = "";

            // The keypad opens with the product number currently shown.
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.labelProductNo.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                // The valid range is 1 to ProductCount inclusive. With ProductCount 1000, entering
                // 0 or 1001 shows the message "1 ~ 1000" and leaves the product unchanged.
                if (pad.doubleValue < 1 || pad.doubleValue > ParentForm.ParentForm.ProductCount)
                {
                    num = string.Format("1 ~ {0}", ParentForm.ParentForm.ProductCount);

                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language, num);
                    msg.ShowDialog();
                    return;
                }
                else
                {
                    // The entered number is shown only briefly; the next statement replaces it.
                    this.labelProductNo.Text = pad.StringValue;

                    /// 2012.12.10 Forced event handler updating when the current product is selected
                    this.labelProductNo.Text = "**";
                    // The label keeps "**" until one of the update methods runs. Their text
                    // comparison then always sees a difference and writes the product number.
                    ParentForm.ParentForm.TransferProductParameter(pad.IntValue);
                }
            }
        }

        //
        // Operation
        //
        private void buttonTest_Click(object sender, EventArgs e)
        {
            // Both test buttons share this handler. Because they are in RADIO mode, the clicked
            // one is down, and its state picks the code: A sends "0000" and B sends "0001". The
            // routing radios use different codes, where B is "0002".
            string buffer = "";

            if (this.buttonTestSorterA.ButtonStatus == SmartButton.BUTSTATUS.ButtonDown) { buffer = "0000"; }
            else if (this.buttonTestSorterB.ButtonStatus == SmartButton.BUTSTATUS.ButtonDown) { buffer = "0001"; }


            // send message
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SorterTest, buffer);
        }

        /// <summary>
        /// Accepts 0 to 9999. An out-of-range value shows a message and keeps the old text. A valid
        /// value only goes into the label and reveals the save button; nothing is stored or sent
        /// until buttonSave_Click parses the label.
        /// </summary>
        private void labelSorterADelayTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.labelSorterADelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                // A negative or five-digit entry, such as 10000, fails this check.
                if (pad.doubleValue < 0 || pad.doubleValue > 9999)
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }
                else
                {
                    this.labelSorterADelayTime.Text = pad.StringValue;
                    // Showing the save button marks that the screen now differs from the stored
                    // item.
                    if (this.buttonSave.Visible == false) { this.buttonSave.Visible = true; }
                }
            }
        }

        /// <summary>
        /// Same rules as the sorter A delay: 0 to 9999, label only, saved later.
        /// </summary>
        private void labelSorterARunTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.labelSorterARunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                if (pad.doubleValue < 0 || pad.doubleValue > 9999)
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }
                else
                {
                    this.labelSorterARunTime.Text = pad.StringValue;
                    if (this.buttonSave.Visible == false) { this.buttonSave.Visible = true; }
                }
            }
        }

        /// <summary>
        /// Sorter B's delay follows the same 0-to-9999 rule. Unlike sorter A's delay, it is also
        /// copied to products 996 to 1000 on save.
        /// </summary>
        private void labelSorterBDelayTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.labelSorterBDelayTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                if (pad.doubleValue < 0 || pad.doubleValue > 9999)
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }
                else
                {
                    this.labelSorterBDelayTime.Text = pad.StringValue;
                    if (this.buttonSave.Visible == false) { this.buttonSave.Visible = true; }
                }
            }
        }

        /// <summary>
        /// Same keypad and range rules as the other timing labels.
        /// </summary>
        private void labelSorterBRunTime_Click(object sender, EventArgs e)
        {
            DialogFormNumKeyPad pad = new DialogFormNumKeyPad(this.labelSorterBRunTime.Text, 4, 0, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (pad.ShowDialog() == DialogResult.OK)
            {
                if (pad.doubleValue < 0 || pad.doubleValue > 9999)
                {
                    DialogFormMessage msg = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    msg.ShowDialog();
                    return;
                }
                else
                {
                    this.labelSorterBRunTime.Text = pad.StringValue;
                    if (this.buttonSave.Visible == false) { this.buttonSave.Visible = true; }
                }
            }
        }

        /// <summary>
        /// Commits the pending mode and timing edits. They go into CurrentJudgmentSetItem, then to
        /// the product's file, then to the board, in that order.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            StringBuilder buffer = new StringBuilder();

            // The combo's SelectedIndex is stored directly as the mode number that
            // UpdateControlsDisplay later restores.
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode = this.comboBoxSorterA.SelectedIndex;
            // int.Parse relies on the labels holding only keypad-checked integers, or the values
            // loaded by UpdateControlsDisplay.
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime = int.Parse(this.labelSorterADelayTime.Text);
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime = int.Parse(this.labelSorterARunTime.Text);
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode = this.comboBoxSorterB.SelectedIndex;
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime = int.Parse(this.labelSorterBDelayTime.Text);
            ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime = int.Parse(this.labelSorterBRunTime.Text);

            // save File
            ParentForm.ParentForm.SaveJudgmentSetFile(ParentForm.ParentForm.CurrentJudgmentSetItem, ParentForm.ParentForm.SystemConfig1.ProductNumber - 1);

            // The file index is ProductNumber - 1, so product 1 was saved at index 0 and product
            // 996 at index 995. For products 996 and above, the shared block is updated as well.
            if (ParentForm.ParentForm.SystemConfig1.ProductNumber >= 996)
            {
                JudgmentSetItem temp = new JudgmentSetItem();

                // Indexes 995 to 999 are products 996 to 1000. Each one gets every value except
                // Sorter1DelayTime, so each product keeps its own sorter A delay, as the warning
                // label states.
                for (int idx = 995; idx < 1000; ++idx)
                {
                    temp = ParentForm.ParentForm.CollectionJudgmentItem[idx];

                    temp.Sorter1Mode = this.comboBoxSorterA.SelectedIndex;
                    temp.Sorter1RunTime = int.Parse(this.labelSorterARunTime.Text);
                    temp.Sorter2Mode = this.comboBoxSorterB.SelectedIndex;
                    temp.Sorter2DelayTime = int.Parse(this.labelSorterBDelayTime.Text);
                    temp.Sorter2RunTime = int.Parse(this.labelSorterBRunTime.Text);

                    // save File
                    ParentForm.ParentForm.SaveJudgmentSetFile(temp, idx);
                }
            }

            // Six fields are concatenated without separators, each passed through
            // Helper.StringZeroFillDigits4: A mode, A delay, A run, B mode, B delay, B run. The
            // field order and width therefore define the message sent to UserDefined1.
            buffer.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode.ToString()));
            buffer.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime.ToString()));
            buffer.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime.ToString()));
            buffer.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode.ToString()));
            buffer.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime.ToString()));
            buffer.Append(Helper.StringZeroFillDigits4(ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime.ToString()));

            // send message
            ParentForm.ParentForm.TransferDataStream(
                CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.UserDefined1, buffer.ToString());

            // Hidden again until the next edit, since stored, filed and sent values now match the
            // screen.
            this.buttonSave.Visible = false;
        }

        /// <summary>
        /// Shared by the three double-entry radios. The codes "0000" (none), "0001" (A) and "0002"
        /// (B) are the ones UpdateControlsDisplay parses back. The value is set in memory, saved to
        /// file, then sent, so a later refresh shows the same choice.
        /// </summary>
        private void radioButtonDoubleEntry_Click(object sender, EventArgs e)
        {
            string buffer = "";
            if (this.radioButtonDoubleEntryNone.Checked) { buffer = "0000"; }
            else if (this.radioButtonDoubleEntrySorterA.Checked) { buffer = "0001"; }
            else if (this.radioButtonDoubleEntrySorterB.Checked) { buffer = "0002"; }
            else { buffer = "0000"; }

            ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry = buffer;
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.DoubleEnter, buffer);
        }

        /// <summary>
        /// Same encoding and memory-file-board order as the double-entry radios, for the external
        /// input address.
        /// </summary>
        private void radioButtonExternalInput_Click(object sender, EventArgs e)
        {
            string buffer = "";
            if (this.radioButtonExternalInputNone.Checked) { buffer = "0000"; }
            else if (this.radioButtonExternalInputSorterA.Checked) { buffer = "0001"; }
            else if (this.radioButtonExternalInputSorterB.Checked) { buffer = "0002"; }
            else { buffer = "0000"; }

            // Stored as the padded string, not a number, because the parameter holds text that
            // UpdateControlsDisplay parses.
            ParentForm.ParentForm.CurrentSystemParameter1.SorterExternalNgInput = buffer;
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalInput, buffer);
        }

        /// <summary>
        /// Same encoding and order again, for the ExternalNG address.
        /// </summary>
        private void radioButtonEtcNg_Click(object sender, EventArgs e)
        {
            string buffer = "";

            if (this.radioButtonEtcNgNone.Checked) { buffer = "0000"; }
            else if (this.radioButtonEtcNgSorterA.Checked) { buffer = "0001"; }
            else if (this.radioButtonEtcNgSorterB.Checked) { buffer = "0002"; }
            else { buffer = "0000"; }

            ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg = buffer;
            ParentForm.ParentForm.SaveSystemParameter1File(ParentForm.ParentForm.CurrentSystemParameter1);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ExternalNG, buffer);
        }

        /// <summary>
        /// Keeps the two sorters complementary. A over (1) forces B under (2), A under (2) forces B
        /// over (1), and A NG (3) forces B none (0). A none (0) leaves B unchanged. Any change
        /// reveals the save button.
        /// </summary>
        private void comboBoxSorterA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 2014.05.28 comboBoxSorterA.SelectedIndex 0과 1 인 상태에서
            // comboBoxSorterB와 연동하여 SelectedIndex 수정시 무한루프를 방지하기 위함
            if(comboBoxSorterA.Items.Count == 0 || comboBoxSorterB.Items.Count == 0) return;

            // Only user changes reach this point, because every code path that sets the index
            // detaches this handler first.
            if (this.buttonSave.Visible == false) { this.buttonSave.Visible = true; }

            // B's handler is detached so that setting B's index does not run
            // comboBoxSorterB_SelectedIndexChanged, which would set A again.
            comboBoxSorterB.SelectedIndexChanged -= new EventHandler(comboBoxSorterB_SelectedIndexChanged);
            
            if (this.comboBoxSorterA.SelectedIndex == 1) { this.comboBoxSorterB.SelectedIndex = 2; }
            else if (this.comboBoxSorterA.SelectedIndex == 2) { this.comboBoxSorterB.SelectedIndex = 1; }
            else if (this.comboBoxSorterA.SelectedIndex == 3) { this.comboBoxSorterB.SelectedIndex = 0; }
      
            comboBoxSorterB.SelectedIndexChanged +=new EventHandler(comboBoxSorterB_SelectedIndexChanged);
        }

        /// <summary>
        /// Mirror of the A handler. B over forces A under, B under forces A over, and B NG forces A
        /// none; B none leaves A unchanged.
        /// </summary>
        private void comboBoxSorterB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 2014.05.28 comboBoxSorterB.SelectedIndex 0과 1 인 상태에서
            // comboBoxSorterA와 연동하여 SelectedIndex 수정시 무한루프를 방지하기 위함
            if(comboBoxSorterA.Items.Count == 0 || comboBoxSorterB.Items.Count == 0) return;

            if (this.buttonSave.Visible == false) { this.buttonSave.Visible = true; }

            // A's handler is detached so that this change does not bounce back into B.
            comboBoxSorterA.SelectedIndexChanged -= new EventHandler(comboBoxSorterA_SelectedIndexChanged);

            if (this.comboBoxSorterB.SelectedIndex == 1) { this.comboBoxSorterA.SelectedIndex = 2; }
            else if (this.comboBoxSorterB.SelectedIndex == 2) { this.comboBoxSorterA.SelectedIndex = 1; }
            else if (this.comboBoxSorterB.SelectedIndex == 3) { this.comboBoxSorterA.SelectedIndex = 0; }
            
            // Reattached so that the next user change on A links the pair again.
            comboBoxSorterA.SelectedIndexChanged +=new EventHandler(comboBoxSorterA_SelectedIndexChanged);
        }
    }
}
