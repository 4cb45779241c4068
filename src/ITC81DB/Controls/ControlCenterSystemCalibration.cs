/*
 * Drives the on-screen weight calibration sequence and edits the calibration parameters (maximum
 * weight, balance weight, digit, decimal places, unit) for the parent menu form. DisplayRefresh
 * runs when the screen is shown: it asks the main board for parameters and resets the buttons,
 * step picture and radio buttons to the idle state. The outer form then pushes results back
 * through two entry points. UpdateCalibrationItemDisplay fills in the parameter labels, and
 * UpdateWeightDisplay advances a Start → Standby → Balance → Finish/Error sequence from each
 * weight status it receives. Button and label handlers send commands or parameter writes to the
 * boards, and some save the configuration file. Every text, image and setting is read through
 * ParentForm.ParentForm, so the control cannot work without a parent whose own ParentForm is set.
 */
#region using
using System;
using System.Windows.Forms;
using System.Drawing;
using ITC81DB.Forms;
using ITC81DB.DialogForms;
using ITC81DB_ImageDll;
#endregion

namespace ITC81DB.Controls
{
    public partial class ControlCenterSystemCalibration : UserControl
    {
        /// <summary>
        /// Backing field for ParentForm. It is null until the constructor assigns it, and every
        /// method except DefaultSetting, CalibrationButtonEnable and CalibrationPictureBoxVisible
        /// dereferences it through ParentForm.ParentForm.
        /// </summary>
        private FormMenu m_ParentForm = null;
        #region 접근자 및 설정자
        /// <summary>
        /// ParentForm의 접근자 및 설정자
        /// </summary>
        public FormMenu ParentForm
        {
            get
            {
                return m_ParentForm;
            }
            // The setter is private, so the menu form passed to the constructor stays the parent
            // for the control's whole lifetime.
            private set
            {
                m_ParentForm = value;
            }
        }
        #endregion

        #region NormalColor
        /// <summary>
        /// 정상 상태 폰트 색상
        /// </summary>
        private Color NormalColor;
        #endregion

        #region FinishColor
        /// <summary>
        /// 조정 종료 상태 폰트 색상
        /// </summary>
        private Color FinishColor;
        #endregion

        #region IsCalibrationFinish
        /// <summary>
        /// 조정 종료 상태 여부
        /// </summary>
        private bool IsCalibrationFinish;
        #endregion
        #region 초기화
        /// <summary>
        /// ControlCenterSystemCalibration UserControl
        /// </summary>
        /// <param name="parent"></param>
        public ControlCenterSystemCalibration(FormMenu parent)
        {
            // The designer controls must exist before the images, colours and parent are applied,
            // so InitializeComponent runs first.
            InitializeComponent();

            // This must come before InitializeDesign, because that method reads the language
            // through ParentForm.ParentForm and would throw on a null parent.
            this.ParentForm = parent;
            this.InitializeDesign();
            // DefaultSetting supplies the two label colours that UpdateWeightDisplay uses. Until
            // it runs, both colour fields hold the default empty Color.
            this.DefaultSetting();
        }

        /// <summary>
        /// 디자인
        /// </summary>
        public void InitializeDesign()
        {
            // class1 supplies every localized image below through GetImage and a
            // Class1.ButtonImages key.
            Class1 class1 = new Class1();

            // Each language branch replaces the group box background and the Disable, Down and Up
            // images of the Cancel, Balance, Start and Zero buttons. The branches differ only in
            // the key suffix they use. For Czech the branch assigns nothing, so the images loaded
            // from resources in InitializeComponent remain.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                // Each image from class1 is wrapped in new Bitmap(...), which gives the control
                // its own Bitmap built from the returned image rather than the returned object
                // itself.
                this.smartGroupBox1.Image = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibration));
                this.buttonCancel.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDisable));
                this.buttonCancel.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDown));
                this.buttonCancel.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelUp));
                this.buttonBalance.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDisable));
                this.buttonBalance.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDown));
                this.buttonBalance.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingUp));
                this.buttonStart.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDisable));
                this.buttonStart.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDown));
                this.buttonStart.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartUp));
                this.buttonZero.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDisable));
                this.buttonZero.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDown));
                this.buttonZero.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroUp));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                // Chinese uses the keys ending in _C.
                this.smartGroupBox1.Image = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibration_C));
                this.buttonCancel.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDisable_C));
                this.buttonCancel.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDown_C));
                this.buttonCancel.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelUp_C));
                this.buttonBalance.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDisable_C));
                this.buttonBalance.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDown_C));
                this.buttonBalance.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingUp_C));
                this.buttonStart.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDisable_C));
                this.buttonStart.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDown_C));
                this.buttonStart.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartUp_C));
                this.buttonZero.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDisable_C));
                this.buttonZero.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDown_C));
                this.buttonZero.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroUp_C));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {

            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                // Russian uses the keys ending in _Rus.
                this.smartGroupBox1.Image = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibration_Rus));
                this.buttonCancel.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDisable_Rus));
                this.buttonCancel.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDown_Rus));
                this.buttonCancel.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelUp_Rus));
                this.buttonBalance.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDisable_Rus));
                this.buttonBalance.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDown_Rus));
                this.buttonBalance.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingUp_Rus));
                this.buttonStart.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDisable_Rus));
                this.buttonStart.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDown_Rus));
                this.buttonStart.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartUp_Rus));
                this.buttonZero.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDisable_Rus));
                this.buttonZero.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDown_Rus));
                this.buttonZero.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroUp_Rus));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                // German uses the keys ending in _Ger.
                this.smartGroupBox1.Image = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibration_Ger));
                this.buttonCancel.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDisable_Ger));
                this.buttonCancel.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDown_Ger));
                this.buttonCancel.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelUp_Ger));
                this.buttonBalance.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDisable_Ger));
                this.buttonBalance.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDown_Ger));
                this.buttonBalance.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingUp_Ger));
                this.buttonStart.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDisable_Ger));
                this.buttonStart.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDown_Ger));
                this.buttonStart.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartUp_Ger));
                this.buttonZero.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDisable_Ger));
                this.buttonZero.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDown_Ger));
                this.buttonZero.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroUp_Ger));
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                // Spanish uses the same unsuffixed key set as the English branch.
                this.smartGroupBox1.Image = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibration));
                this.buttonCancel.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDisable));
                this.buttonCancel.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDown));
                this.buttonCancel.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelUp));
                this.buttonBalance.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDisable));
                this.buttonBalance.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDown));
                this.buttonBalance.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingUp));
                this.buttonStart.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDisable));
                this.buttonStart.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDown));
                this.buttonStart.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartUp));
                this.buttonZero.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDisable));
                this.buttonZero.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDown));
                this.buttonZero.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroUp));
            }
            else
            {
                // Any language value not matched above, including ones added to LanguageID later,
                // falls through to the key set ending in _K.
                this.smartGroupBox1.Image = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibration_K));
                this.buttonCancel.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDisable_K));
                this.buttonCancel.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelDown_K));
                this.buttonCancel.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationCancelUp_K));
                this.buttonBalance.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDisable_K));
                this.buttonBalance.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingDown_K));
                this.buttonBalance.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationWeightSettingUp_K));
                this.buttonStart.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDisable_K));
                this.buttonStart.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartDown_K));
                this.buttonStart.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationStartUp_K));
                this.buttonZero.DisableImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDisable_K));
                this.buttonZero.DownImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroDown_K));
                this.buttonZero.UpImage = (Image)new Bitmap((Image)class1.GetImage(Class1.ButtonImages.CenterSystemCalibrationZeroUp_K));
            }
        }

        /// <summary>
        /// 기본 설정
        /// </summary>
        private void DefaultSetting()
        {
            // White is the weight colour for the normal, standby, balance and error states in
            // UpdateWeightDisplay.
            NormalColor = Color.White;
            // Lime is used only in the CalFinish state, so the operator can tell a finished
            // calibration from a live reading.
            FinishColor = Color.Lime;
        }

        /// <summary>
        /// 조정 관련 버튼들의 Enable 상태 변경
        /// </summary>
        /// <param name="btStart"></param>
        /// <param name="btBalance"></param>
        /// <param name="btCcancel"></param>
        private void CalibrationButtonEnable(bool btStart, bool btBalance, bool btCcancel)
        {
            // Only Start, Balance and Cancel are switched here. buttonZero is never passed through
            // this method, so the Zero button stays enabled in every calibration state.
            buttonStart.Enabled = btStart;
            buttonBalance.Enabled = btBalance;
            buttonCancel.Enabled = btCcancel;
        }

        /// <summary>
        /// 조정 관련 픽처 박스들의 Visible 상태 변경
        /// </summary>
        /// <param name="step1"></param>
        /// <param name="step2"></param>
        /// <param name="step3"></param>
        private void CalibrationPictureBoxVisible(bool step1, bool step2, bool step3)
        {
            // The three picture boxes sit at the same position, so exactly one is shown at a time.
            // The first true flag wins, in the order step1, step2, step3. For example, (false,
            // true, true) shows step 2.
            if (step1 == true)
            {
                this.pictureBoxStep1.Visible = true;
                this.pictureBoxStep2.Visible = false;
                this.pictureBoxStep3.Visible = false;
            }
            else if (step2 == true)
            {
                this.pictureBoxStep1.Visible = false;
                this.pictureBoxStep2.Visible = true;
                this.pictureBoxStep3.Visible = false;
            }
            else if (step3 == true)
            {
                this.pictureBoxStep1.Visible = false;
                this.pictureBoxStep2.Visible = false;
                this.pictureBoxStep3.Visible = true;
            }
            else
            {
                // When all three flags are false, the method falls back to showing step 1, the
                // same as the idle state.
                this.pictureBoxStep1.Visible = true;
                this.pictureBoxStep2.Visible = false;
                this.pictureBoxStep3.Visible = false;
            }
        }

        /// <summary>
        /// 컨트롤 표시 변경
        /// </summary>
        private void UpdateControlsDisplay()
        {
            // The help list is cleared before new lines are added, so messages from a previous
            // state never pile up. The same clear-then-add pattern is repeated in every state
            // change below.
            this.listBoxHelp.ClearAll();
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.listBoxHelp.AddItem("Push the start button.");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.listBoxHelp.AddItem("需要重量调节，");
                this.listBoxHelp.AddItem("请点击开始按钮");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
                this.listBoxHelp.AddItem("Presione el botón [START]");
                this.listBoxHelp.AddItem("para iniciar la calibración");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.listBoxHelp.AddItem("Нажмите кнопку [Старт],");
                this.listBoxHelp.AddItem("чтобы начать калибровку");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.listBoxHelp.AddItem("Drücken Sie die");
                this.listBoxHelp.AddItem("Taste [Start],");
                this.listBoxHelp.AddItem("um die Kalibrierung");
                this.listBoxHelp.AddItem("zu starten");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.listBoxHelp.AddItem("Presiona el botón");
                this.listBoxHelp.AddItem("de inicio");
            }
            else
            {
                this.listBoxHelp.AddItem("중량조정을 하시려면");
                this.listBoxHelp.AddItem("시작 버튼을 누르세요");
            }
            // Returns the screen to the idle state: only Start is enabled and the step 1 picture
            // is shown. This is the same combination used for CalNomal, CalFinish, CalError and
            // Cancel.
            this.CalibrationButtonEnable(true, false, false);
            this.CalibrationPictureBoxVisible(true, false, false);
            //--> 소수점 설정에 따라 정밀도 설정
            if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 0)
            {
                // Each radio button is checked only if it isn't already, so an unchanged setting
                // causes no reassignment. The radio buttons are switched through Checked here
                // rather than clicked, which is why the setting is not sent to the boards or saved
                // again.
                if (this.radioButtonDecimalPlaces0.Checked == false)
                {
                    this.radioButtonDecimalPlaces0.Checked = true;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 1)
            {
                if (this.radioButtonDecimalPlaces1.Checked == false)
                {
                    this.radioButtonDecimalPlaces1.Checked = true;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.DecimalPlaces == 2)
            {
                if (this.radioButtonDecimalPlaces2.Checked == false)
                {
                    this.radioButtonDecimalPlaces2.Checked = true;
                }
            }
            else
            {
                // A DecimalPlaces value other than 0, 1 or 2 checks the "0" radio button.
                // SystemConfig1.DecimalPlaces itself is left unchanged.
                if (this.radioButtonDecimalPlaces0.Checked == false)
                {
                    this.radioButtonDecimalPlaces0.Checked = true;
                }
            }
            //<-- 소수점 설정에 따라 정밀도 설정

            //--> 단위 설정에 따라 단위 설정
            if (ParentForm.ParentForm.SystemConfig1.Unit == "g")
            {
                // The unit radio buttons mirror SystemConfig1.Unit. Matching is an exact,
                // case-sensitive string comparison against "g", "kg" and "oz".
                if (this.radioButtonUnitG.Checked == false)
                {
                    this.radioButtonUnitG.Checked = true;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Unit == "kg")
            {
                if (this.radioButtonUnitKg.Checked == false)
                {
                    this.radioButtonUnitKg.Checked = true;
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Unit == "oz")
            {
                if (this.radioButtonUnitOz.Checked == false)
                {
                    this.radioButtonUnitOz.Checked = true;
                }
            }
            else
            {
                // An unrecognized unit string checks the g button but leaves SystemConfig1.Unit as
                // it was. The three unit labels below still copy that stored string verbatim.
                if (this.radioButtonUnitG.Checked == false)
                {
                    this.radioButtonUnitG.Checked = true;
                }
            }
            //<-- 단위 설정에 따라 단위 설정

            //--> 단위 표시
            if (labelMaxWeightUnit.Text != ParentForm.ParentForm.SystemConfig1.Unit)
            {
                // All three unit labels take the configured unit text directly, so they can show a
                // value the radio buttons have no option for.
                labelMaxWeightUnit.Text = ParentForm.ParentForm.SystemConfig1.Unit;
            }
            if (labelBalanceWeightUnit.Text != ParentForm.ParentForm.SystemConfig1.Unit)
            {
                labelBalanceWeightUnit.Text = ParentForm.ParentForm.SystemConfig1.Unit;
            }
            if (labelWeightUnit.Text != ParentForm.ParentForm.SystemConfig1.Unit)
            {
                labelWeightUnit.Text = ParentForm.ParentForm.SystemConfig1.Unit;
            }
            //<-- 단위 표시
        }
        #endregion

        #region 업데이트 디스플레이
        /// <summary>
        /// 계량 항목 디스플레이 업데이트
        /// </summary>
        /// <param name="status"></param>
        /// <param name="item"></param>
        public void UpdateCalibrationItemDisplay(DataStore.EquipmentStatus status, CalibrationItem item)
        {
            string str = "";
            // The board sends weights in communication form. The helper formats them with the
            // current decimal-place setting, so the same item renders differently after a
            // decimal-places change. This method is called again from the decimal-places handler
            // for exactly that reason. Each label is assigned only when the formatted text differs
            // from what it already shows.
            str = Helper.CommunicationWeightValueToString(item.BalanceWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelBalanceWeight.Text != str)
            {
                labelBalanceWeight.Text = str;
            }
            str = Helper.CommunicationWeightValueToString(item.MaxWeight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            if (labelMaxWeight.Text != str)
            {
                labelMaxWeight.Text = str;
            }
            // Trim removes padding from the received digit field before comparing, so a padded "
            // 2" still selects the 2 button.
            str = item.Digit.Trim();
            if (str == "1")
            {
                if (this.radioButtonDigit1.Checked == false)
                {
                    this.radioButtonDigit1.Checked = true;
                }
            }
            else if (str == "2")
            {
                if (this.radioButtonDigit2.Checked == false)
                {
                    this.radioButtonDigit2.Checked = true;
                }
            }
            else if (str == "5")
            {
                if (this.radioButtonDigit5.Checked == false)
                {
                    this.radioButtonDigit5.Checked = true;
                }
            }
            else
            {
                // Any digit value other than "1", "2" or "5", including an empty string, checks
                // the 1 button.
                if (this.radioButtonDigit1.Checked == false)
                {
                    this.radioButtonDigit1.Checked = true;
                }
            }
            // The constant is trimmed and formatted by Helper.StringToDecimalPlaces with 6 as its
            // second argument before it is shown.
            str = Helper.StringToDecimalPlaces(item.Constant.Trim(), 6);
            if (labelConstant.Text != str)
            {
                labelConstant.Text = str;
            }
        }

        /// <summary>
        /// 계량 디스플레이 업데이트
        /// </summary>
        /// <param name="status"></param>
        /// <param name="data"></param>
        public void UpdateWeightDisplay(DataStore.EquipmentStatus status, WeightData data)
        {
            // Each incoming weight status selects the help text, enabled buttons, visible step
            // picture and weight colour. Together these statuses form the calibration sequence,
            // whose transitions are driven by the board's status reports rather than by the
            // buttons themselves.
            switch (data.Status)
            {
            // Normal reading: shows the live weight and ADC value and keeps the idle layout (Start
            // only, step 1).
            case DataStore.WeightStatus.CalNomal:
                labelWeight.Text = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                labelWeight.ForeColor = this.NormalColor;
                labelADC.Text = data.ADCValue;
                this.CalibrationButtonEnable(true, false, false);
                this.CalibrationPictureBoxVisible(true, false, false);
                break;
            case DataStore.WeightStatus.CalStandby:
                // Clearing the flag re-arms the one-time parameter read that CalFinish performs.
                // Each new calibration run therefore triggers that read again.
                this.IsCalibrationFinish = false;
                // During standby the weight label shows the balance weight label text with a minus
                // sign prefixed instead of a measured value. For example, a balance weight shown
                // as "200" displays as "-200".
                labelWeight.Text = string.Format("-{0}", labelBalanceWeight.Text);
                labelWeight.ForeColor = this.NormalColor;
                labelADC.Text = data.ADCValue;
                this.listBoxHelp.ClearAll();
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
                {
                    this.listBoxHelp.AddItem("Put the balance weight.");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                {
                    this.listBoxHelp.AddItem("请放上砝码");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
                {
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
                {
                    this.listBoxHelp.AddItem("Утановите весы");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    this.listBoxHelp.AddItem("Gewicht auf den");
                    this.listBoxHelp.AddItem("Förderer legen");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                {
                    this.listBoxHelp.AddItem("Ponga el peso de");
                    this.listBoxHelp.AddItem("la balanza.");
                }
                else
                {
                    this.listBoxHelp.AddItem("분동을 올려주세요");
                }
                // Standby enables Balance and Cancel and shows step 2, so the operator can place
                // the weight and then press Balance.
                this.CalibrationButtonEnable(false, true, true);
                this.CalibrationPictureBoxVisible(false, true, false);
                break;
            case DataStore.WeightStatus.CalBalans:
                // While balancing, the weight label keeps the negated balance weight text, and
                // only Cancel stays enabled. This lasts until a finish or error status arrives.
                labelWeight.Text = string.Format("-{0}", labelBalanceWeight.Text);
                labelWeight.ForeColor = this.NormalColor;
                labelADC.Text = data.ADCValue;
                this.CalibrationButtonEnable(false, false, true);
                this.CalibrationPictureBoxVisible(false, false, true);
                break;
            case DataStore.WeightStatus.CalFinish:
                // Finish returns to the idle layout, but shows the weight in FinishColor.
                this.listBoxHelp.ClearAll();
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
                {
                    this.listBoxHelp.AddItem("Finish the calibration");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                {
                    this.listBoxHelp.AddItem("重量调节已完成");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
                {
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
                {
                    this.listBoxHelp.AddItem("Завершение калибровки");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    this.listBoxHelp.AddItem("Die Kalibrierung ist");
                    this.listBoxHelp.AddItem("abgeschlossen.");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                {
                    this.listBoxHelp.AddItem("Calibración terminada");
                }
                else
                {
                    this.listBoxHelp.AddItem("중량조정이 완료 되었습니다");
                }
                this.CalibrationButtonEnable(true, false, false);
                this.CalibrationPictureBoxVisible(true, false, false);
                labelWeight.Text = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                labelWeight.ForeColor = this.FinishColor;
                labelADC.Text = data.ADCValue;
                // Finish statuses may arrive repeatedly. The flag makes the main-board parameter
                // read happen only on the first one, until CalStandby clears the flag. Because the
                // flag starts false, a CalFinish that arrives without a prior standby also
                // triggers one read.
                if (this.IsCalibrationFinish == false)
                {
                    this.IsCalibrationFinish = true;
                    // Requests the parameters again after calibration. The reply is what
                    // eventually refreshes the calibration labels through
                    // UpdateCalibrationItemDisplay.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead3901, "");
                }
                break;
            case DataStore.WeightStatus.CalError:
                // Error returns to the idle layout so Start can be pressed again. The weight is
                // shown in the normal colour, and the error is reported only through the help
                // text.
                this.listBoxHelp.ClearAll();
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
                {
                    this.listBoxHelp.AddItem("Calibration error");
                    this.listBoxHelp.AddItem("Please try again.");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
                {
                    this.listBoxHelp.AddItem("错误发生，重试");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
                {
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
                {
                    this.listBoxHelp.AddItem("Произошла ошибка");
                    this.listBoxHelp.AddItem("Попробуйте еще раз");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    this.listBoxHelp.AddItem("Fehler!");
                    this.listBoxHelp.AddItem("Bitte noch einmal");
                    this.listBoxHelp.AddItem("versuchen");
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                {
                    this.listBoxHelp.AddItem("Error de calibración");
                    this.listBoxHelp.AddItem("Intentar otra vez");
                }
                else
                {
                    this.listBoxHelp.AddItem("중량조정 에러");
                    this.listBoxHelp.AddItem("다시 시도해 주세요.");
                }
                this.CalibrationButtonEnable(true, false, false);
                this.CalibrationPictureBoxVisible(true, false, false);
                labelWeight.Text = Helper.DoubleToString(data.Weight, ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
                labelWeight.ForeColor = this.NormalColor;
                labelADC.Text = data.ADCValue;
                break;
            // Statuses not listed leave the screen unchanged.
            default:
                break;
            }
        }
        #endregion

        /// <summary>
        /// 화면 갱신
        /// </summary>
        /// <param name="status"></param>
        public void DisplayRefresh(SystemStatus status)
        {
            // Marks this screen as the current display and switches the outer form to calibration
            // mode before anything else. The parent menu then redraws its title from that updated
            // status.
            ParentForm.ParentForm.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.SystemCalibration;
            ParentForm.ParentForm.SetDisplayMode(DataStore.DisplayMode.Calibration);
            ParentForm.DisplayTitleRoot(ParentForm.ParentForm.CurrentSystemStatus);

            // Asks the main board for its parameters. The labels are filled later, when the reply
            // reaches UpdateCalibrationItemDisplay, not within this call.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead3901, "");

            // Resets the help text, buttons, step picture, radio buttons and unit labels from the
            // current configuration.
            this.UpdateControlsDisplay();

            // Forces an immediate repaint so the reset layout appears before the board's reply
            // arrives.
            this.Refresh();
        }

        #region 이벤트 핸들러
        /// <summary>
        /// 맥시멈 무게 터치 후 CAL 단위 출력 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelMaxWeight_Click(object sender, EventArgs e)
        {
            string str = "";
            // Opens the numeric keypad pre-filled with the shown value and the current
            // decimal-place setting and language, with 5 and false as its other arguments.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelMaxWeight.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Rejects negative values and values above the limit that Helper.StringToWeight
                // derives from "99999" at the current decimal-place setting. A rejected entry
                // changes nothing and sends nothing.
                if (dialog.doubleValue < 0 || dialog.doubleValue > Helper.StringToWeight("99999", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    // Message 1 is shown at a fixed screen position. The value remains whatever it
                    // was before the keypad opened.
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.Location = new System.Drawing.Point(167, 207);
                    message.ShowDialog();
                }
                else
                {
                    // The label is updated before the write is sent, so the screen shows the new
                    // value even though no reply from the boards has been awaited.
                    labelMaxWeight.Text = dialog.StringValue;
                    // The decimal point is removed and the digits are padded by
                    // StringZeroFillDigits7 for transmission. For example, "12.5" becomes "125"
                    // before padding.
                    str = Helper.StringZeroFillDigits7(labelMaxWeight.Text.Replace(".", ""));
                    // Parameter writes go to all sub-boards, whereas the calibration commands
                    // below go only to SubBoard1.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.SubBoardAll, CommunicationAddress.MaxWeight, str);
                }
            }
        }

        /// <summary>
        /// 밸런스 Weight 터치 후 CAL 단위 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelBalanceWeight_Click(object sender, EventArgs e)
        {
            string str = "";
            // Same entry, validation and transmission path as the maximum weight handler, applied
            // to the balance weight.
            DialogFormNumKeyPad dialog = new DialogFormNumKeyPad(labelBalanceWeight.Text, 5, ParentForm.ParentForm.SystemConfig1.DecimalPlaces, false, ParentForm.ParentForm.SystemConfig1.Language);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.doubleValue < 0 || dialog.doubleValue > Helper.StringToWeight("99999", ParentForm.ParentForm.SystemConfig1.DecimalPlaces))
                {
                    DialogFormMessage message = new DialogFormMessage(1, ParentForm.ParentForm.SystemConfig1.Language);
                    message.Location = new System.Drawing.Point(167, 207);
                    message.ShowDialog();
                }
                else
                {
                    labelBalanceWeight.Text = dialog.StringValue;
                    str = Helper.StringZeroFillDigits7(labelBalanceWeight.Text.Replace(".", ""));
                    // The balance weight is written to every sub-board at the BalanceWeight
                    // address. Its label text is also the value that UpdateWeightDisplay shows
                    // negated during standby and balancing.
                    ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.SubBoardAll, CommunicationAddress.BalanceWeight, str);
                }
            }
        }

        /// <summary>
        /// 단위 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonUnit_Click(object sender, EventArgs e)
        {
            // The shared click handler reads whichever unit radio button is now checked. If none
            // is checked, it stores "g".
            if (this.radioButtonUnitG.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig1.Unit = "g";
            }
            else if (this.radioButtonUnitKg.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig1.Unit = "kg";
            }
            else if (this.radioButtonUnitOz.Checked == true)
            {
                ParentForm.ParentForm.SystemConfig1.Unit = "oz";
            }
            else
            {
                ParentForm.ParentForm.SystemConfig1.Unit = "g";
            }
            // The unit is saved only to the configuration file. The code here sends nothing to the
            // boards.
            ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
            // The main display's statistics unit label is refreshed so it matches the new unit
            // without leaving this screen.
            ParentForm.ParentForm.ChildFormMainDisplay.MainDataStatistics.LabelUnit();
            // Updates all three unit labels in one chained assignment.
            labelMaxWeightUnit.Text = labelBalanceWeightUnit.Text = labelWeightUnit.Text = ParentForm.ParentForm.SystemConfig1.Unit;
        }

        /// <summary>
        /// 디지트 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonDigit_Click(object sender, EventArgs e)
        {
            string str = "";
            // The shared click handler maps the checked digit button to "1", "2" or "5", falling
            // back to "1" if none is checked.
            if (this.radioButtonDigit1.Checked == true)
            {
                str = "1";
            }
            else if (this.radioButtonDigit2.Checked == true)
            {
                str = "2";
            }
            else if (this.radioButtonDigit5.Checked == true)
            {
                str = "5";
            }
            else
            {
                str = "1";
            }
            // The digit is padded by StringZeroFillDigits4 before it is written to every sub-board
            // at the Digit address.
            str = Helper.StringZeroFillDigits4(str);
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Write, CommunicationID.SubBoardAll, CommunicationAddress.Digit, str);
        }

        /// <summary>
        /// 소수점 자리수 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonDecimalPlaces_Click(object sender, EventArgs e)
        {
            // Requests the main board parameters before any file or configuration work starts.
            ParentForm.ParentForm.TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead3901, "");
            // The file I/O opened here is closed after both branches below, whether or not the
            // setting changed.
            ParentForm.ParentForm.OpenSmartFileIO();
            // In random mode a change regenerates the product file, so it needs confirmation
            // first. Outside random mode the change is applied without asking.
            if (ParentForm.ParentForm.SystemConfig2.IsUsingRandomMode == true)
            {
                // temp holds the stored setting. The confirmation dialog appears only when the
                // checked button differs from it. For example, clicking the already-selected "0.0"
                // button while temp is 1 asks nothing.
                int temp = ParentForm.ParentForm.SystemConfig1.DecimalPlaces;
                bool decimalPlacesChanged = false;

                if (this.radioButtonDecimalPlaces0.Checked == true)
                {
                    if (temp != 0)
                    {
                        decimalPlacesChanged = true;
                    }
                }
                else if (this.radioButtonDecimalPlaces1.Checked == true)
                {
                    if (temp != 1)
                    {
                        decimalPlacesChanged = true;
                    }
                }
                else if (this.radioButtonDecimalPlaces2.Checked == true)
                {
                    if (temp != 2)
                    {
                        decimalPlacesChanged = true;
                    }
                }

                // If the setting is unchanged, or the user answers No, SystemConfig1 is left as it
                // was. The file close, product reload and random-mode transfer at the end still
                // run.
                if (decimalPlacesChanged == true)
                {
                    // Yes/No dialog 24 is shown in the configured language.
                    DialogFormYesNo dialog = new DialogFormYesNo(ParentForm.ParentForm.SystemConfig1.Language, 24);
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (this.radioButtonDecimalPlaces0.Checked == true)
                        {
                            // The product file is created while SystemConfig1.DecimalPlaces still
                            // holds the previous value. Settings 0 and 1 both use
                            // CreateProductFileForRandomMode.
                            ParentForm.ParentForm.CreateProductFileForRandomMode();
                            ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 0;
                        }
                        else if (this.radioButtonDecimalPlaces1.Checked == true)
                        {
                            ParentForm.ParentForm.CreateProductFileForRandomMode();
                            ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 1;
                        }
                        else if (this.radioButtonDecimalPlaces2.Checked == true)
                        {
                            // Setting 2 uses CreateProductFileForRandomMode2 instead.
                            ParentForm.ParentForm.CreateProductFileForRandomMode2();
                            ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 2;
                        }
                        // The new decimal-place value is saved to the configuration file before
                        // the labels are redrawn.
                        ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                        // Re-renders the max and balance weight labels from the current
                        // calibration item, using the new decimal-place setting.
                        this.UpdateCalibrationItemDisplay(ParentForm.ParentForm.CurrentSystemStatus.Equipment, ParentForm.ParentForm.CurrentCalibrationItem);
                    }
                }
            }
            else
            {
                // Same regeneration, save and redraw sequence as the confirmed random-mode path,
                // run without a dialog.
                if (this.radioButtonDecimalPlaces0.Checked == true)
                {
                    ParentForm.ParentForm.CreateProductFileForRandomMode();
                    ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 0;
                }
                else if (this.radioButtonDecimalPlaces1.Checked == true)
                {
                    ParentForm.ParentForm.CreateProductFileForRandomMode();
                    ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 1;
                }
                else if (this.radioButtonDecimalPlaces2.Checked == true)
                {
                    ParentForm.ParentForm.CreateProductFileForRandomMode2();
                    ParentForm.ParentForm.SystemConfig1.DecimalPlaces = 2;
                }
                // The non-random path also saves the configuration, even when the selection
                // matches the stored value.
                ParentForm.ParentForm.SaveSystemConfigurationFile1(ParentForm.ParentForm.SystemConfig1);
                this.UpdateCalibrationItemDisplay(ParentForm.ParentForm.CurrentSystemStatus.Equipment, ParentForm.ParentForm.CurrentCalibrationItem);
            }
            // Closes the file I/O opened at the start of this handler. This happens on every path
            // through it.
            ParentForm.ParentForm.CloseSmartFileIO();
            // Reloads the product file after the close, so the current product data is read back
            // in.
            ParentForm.ParentForm.ReLoadProductFile();
            // Sends the random-mode state to the boards as the final step of every decimal-places
            // click.
            ParentForm.ParentForm.TransferRandomMode();
        }

        /// <summary>
        /// 제로 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonZero_Click(object sender, EventArgs e)
        {
            // Sends a zero command to SubBoard1 only. This command is not tied to the calibration
            // state, and the button is never disabled.
            ParentForm.ParentForm.TransferData(CommunicationCommand.Zero, CommunicationID.SubBoard1);
        }

        /// <summary>
        /// 스타트 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The help text is set first so the operator sees the waiting message while the
            // command is sent.
            this.listBoxHelp.ClearAll();
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.listBoxHelp.AddItem("Calibration start");
                this.listBoxHelp.AddItem("Wait a minute.");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.listBoxHelp.AddItem("校准开始按钮");
                this.listBoxHelp.AddItem("请等待");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.listBoxHelp.AddItem("Начало калибровки");
                this.listBoxHelp.AddItem("Подождите");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.listBoxHelp.AddItem("Kalibrierungsstart");
                this.listBoxHelp.AddItem("bitte warten");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.listBoxHelp.AddItem("Inicio de la calibración");
                this.listBoxHelp.AddItem("Esperar");
            }
            else
            {
                this.listBoxHelp.AddItem("중량조정을 시작합니다");
                this.listBoxHelp.AddItem("잠시만 기다리세요");
            }
            // Starts calibration on SubBoard1. The next step depends on a CalStandby status
            // reaching UpdateWeightDisplay.
            ParentForm.ParentForm.TransferData(CommunicationCommand.CalibrationStart, CommunicationID.SubBoard1);
            // All three calibration buttons are disabled until the board reports a status, which
            // prevents a second start or an early balance.
            this.CalibrationButtonEnable(false, false, false);
        }

        /// <summary>
        /// 밸런스 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBalance_Click(object sender, EventArgs e)
        {
            // Shows a waiting message while the balance weight is measured.
            this.listBoxHelp.ClearAll();
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.listBoxHelp.AddItem("Caculating...");
                this.listBoxHelp.AddItem("Wait a minute.");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.listBoxHelp.AddItem("测量砝码中");
                this.listBoxHelp.AddItem("请等待");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.listBoxHelp.AddItem("Имерение…");
                this.listBoxHelp.AddItem("Ожидайте");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.listBoxHelp.AddItem("Rechnen...");
                this.listBoxHelp.AddItem("bitte warten.");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.listBoxHelp.AddItem("Caculando...");
                this.listBoxHelp.AddItem("Esperar");
            }
            else
            {
                this.listBoxHelp.AddItem("분동 계산중 입니다");
                this.listBoxHelp.AddItem("잠시만 기다리세요");
            }
            // Asks SubBoard1 to measure the placed weight. The result comes back later as
            // CalBalans, then CalFinish or CalError.
            ParentForm.ParentForm.TransferData(CommunicationCommand.CalibrationBalance, CommunicationID.SubBoard1);
            // Only Cancel stays enabled while measuring, matching the layout UpdateWeightDisplay
            // sets for CalBalans.
            this.CalibrationButtonEnable(false, false, true);
        }

        /// <summary>
        /// 캔슬 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Shows the cancel message in the configured language.
            this.listBoxHelp.ClearAll();
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.English)
            {
                this.listBoxHelp.AddItem("Cancel the calibration");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Chinese)
            {
                this.listBoxHelp.AddItem("取消重量调节");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Czech)
            {
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Russian)
            {
                this.listBoxHelp.AddItem("Отменить калибровку");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                this.listBoxHelp.AddItem("Brechen Sie die");
                this.listBoxHelp.AddItem("Kalibrierung ab");
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                this.listBoxHelp.AddItem("Cancelar la calibración");
            }
            else
            {
                this.listBoxHelp.AddItem("중량조정을 취소합니다");
            }
            // Sends the cancel command to SubBoard1.
            ParentForm.ParentForm.TransferData(CommunicationCommand.CalibrationCancel, CommunicationID.SubBoard1);
            // The idle layout (Start only) is restored immediately, without waiting for the board
            // to confirm the cancel.
            this.CalibrationButtonEnable(true, false, false);
        }
        #endregion
    }
}
