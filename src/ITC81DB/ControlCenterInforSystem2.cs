/*
 * Shows a read-only page of system settings, grouped into calibration/judgment, counting output,
 * sorter, external output, auto zero and weight boxes. The constructor builds the designer
 * controls, stores the owning FormMenu, and then sets the group and title captions. The language
 * is read from SystemConfig1, reached through the menu form's own ParentForm. InitializeDesign
 * tells Korean apart from every other language, so German and Spanish get the English titles. The
 * private Return...Name helpers turn numeric setting codes into display text for Korean, German,
 * Spanish and a default English set, and the counting-output add-on text is built from
 * SystemConfig2 flags.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ITC81DB.Forms;

using SmartX;

namespace ITC81DB
{
    public partial class ControlCenterInforSystem2 : UserControl
    {
        /// <summary>
        /// Owning menu form, assigned once in the constructor and read by every method that needs
        /// the language or SystemConfig2 flags.
        /// </summary>
        private FormMenu m_ParentForm;
        /// <summary>
        /// Designer container for components owned by this control.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Group boxes and labels created by InitializeComponent. Fields named labelTitle... get
        /// their captions from InitializeDesign, and each title shares its suffix with a value
        /// label (for example labelTitleMaxWeight and labelMaxWeight).
        /// </summary>
        private SmartGroupBox smartGroupBox1;
        private SmartGroupBox groupBoxSorter;
        private SmartLabel labelSorterBMode;
        private SmartLabel labelSorterAMode;
        private SmartLabel labelTitleSorterB;
        private SmartLabel labelTitleSorterA;
        private SmartLabel labelTitleModeSorter;
        private SmartGroupBox groupBoxCalibration;
        private SmartLabel labelSorterBOperation;
        private SmartLabel labelSorterAOperation;
        private SmartLabel labelSorterBDelay;
        private SmartLabel labelSorterADelay;
        private SmartLabel labelTitleOperationSorter;
        private SmartLabel labelTitleDelaySorter;
        private SmartLabel labelCALc;
        private SmartLabel labelTitleCALc;
        private SmartLabel labelDigit;
        private SmartLabel labelBalanceWeight;
        private SmartLabel labelTitleDigit;
        private SmartLabel labelTitleBalanceWeight;
        private SmartLabel labelMaxWeight;
        private SmartLabel labelTitleMaxWeight;
        private SmartGroupBox groupBoxExternalOutput;
        private SmartLabel labelExternalOutput3Operation;
        private SmartLabel labelExternalOutput2Operation;
        private SmartLabel labelExternalOutput1Operation;
        private SmartLabel labelTitleDelayExOutput;
        private SmartLabel labelExternalOutput3Mode;
        private SmartLabel labelExternalOutput2Mode;
        private SmartLabel labelTitleExternalOutput3;
        private SmartLabel labelTitleExternalOutput2;
        private SmartLabel labelExternalOutput1Mode;
        private SmartLabel labelTitleExternalOutput1;
        private SmartLabel labelTitleModeExOutput;
        private SmartLabel labelTitleOperationExOutput;
        private SmartLabel labelExternalOutput10Mode;
        private SmartLabel labelExternalOutput9Mode;
        private SmartLabel labelTitleExternalOutput10;
        private SmartLabel labelTitleExternalOutput9;
        private SmartLabel labelExternalOutput4Mode;
        private SmartLabel labelTitleExternalOutput4;
        private SmartLabel labelExternalOutput10Delay;
        private SmartLabel labelExternalOutput9Delay;
        private SmartLabel labelExternalOutput4Delay;
        private SmartLabel labelExternalOutput3Delay;
        private SmartLabel labelExternalOutput2Delay;
        private SmartLabel labelExternalOutput1Delay;
        private SmartLabel labelExternalOutput10Operation;
        private SmartLabel labelExternalOutput9Operation;
        private SmartLabel labelExternalOutput4Operation;
        private SmartGroupBox groupBoxAutoZero;
        private SmartLabel labelMode2Variate;
        private SmartLabel labelMode2Range;
        private SmartLabel labelTitleMode2Variate;
        private SmartLabel labelTitleMode2Range;
        private SmartLabel labelMode2Time;
        private SmartLabel labelTitleMode2Time;
        private SmartLabel labelTitleMode2AutoZero;
        private SmartLabel labelMode1Variate;
        private SmartLabel labelMode1Range;
        private SmartLabel labelTitleMode1Variate;
        private SmartLabel labelTitleMode1Range;
        private SmartLabel labelMode1Time;
        private SmartLabel labelTitleMode1Time;
        private SmartLabel labelTitleMode1AutoZero;
        private SmartLabel labelTitleExternalInput;
        private SmartLabel labelDoubleEntry;
        private SmartLabel labelTitleDoubleEntry;
        private SmartLabel labelETCNG;
        private SmartLabel labelTitleETCNG;
        private SmartGroupBox groupBoxCountingOutput;
        private SmartLabel label2Addon;
        private SmartLabel label1Addon;
        private SmartLabel label2Number;
        private SmartLabel label1Number;
        private SmartLabel labelTitleAddonCountingOutput;
        private SmartLabel labelTitleCountCountingOutput;
        private SmartLabel label2Mode;
        private SmartLabel label1Mode;
        /// <summary>
        /// These two labels use generic designer names, and InitializeDesign never sets their text.
        /// </summary>
        private SmartLabel smartLabel35;
        private SmartLabel smartLabel36;
        private SmartLabel labelTitleModeCountingOutput;
        private SmartButton buttonPrevious;
        private SmartButton buttonNext;
        private SmartGroupBox groupBoxValue;
        private SmartLabel labelTare;
        private SmartLabel labelTitleTare;
        private SmartLabel labelOver;
        private SmartLabel labelPass;
        private SmartLabel labelTitleOver;
        private SmartLabel labelTitlePass;
        private SmartLabel labelUnder;
        private SmartLabel labelTitleUnder;
        private SmartButton buttonCapture;
        private SmartButton buttonLoad;
        private SmartLabel labelMode2;
        private SmartLabel labelMode1;
        private SmartLabel labelExternalInput;
        private SmartLabel labelDecimalPoint;
        private SmartLabel labelTitleDecimalPoint;
        private SmartLabel labelDynamic;
        private SmartLabel labelTitleDynamic;
        private SmartLabel labelSpeed;
        private SmartLabel labelTitleSpeed;
        private SmartLabel labelJudgmentNumeber;
        private SmartLabel labelTitleJudgmentNumeber;
        private SmartLabel labelDoubleDelay;
        private SmartLabel labelJudgmentDelay;
        private SmartLabel labelTitleDoubleDelay;
        private SmartLabel labelTitleJudgmentDelay;
        private SmartLabel labelFilter;
        private SmartLabel labelTitleFilter;
        private SmartSeparatorLine smartSeparatorLine1;
        private SmartLabel labelAscendDelay;
        private SmartLabel labelTitleAscendDelay;
        private SmartLabel labelDescendDelay;
        private SmartLabel labelTitleDescendDelay;

        /// <summary>
        /// The constructor takes the menu form that hosts this page, because the language and
        /// configuration are only reachable through it.
        /// </summary>
        public ControlCenterInforSystem2(FormMenu parent)
        {
            // This must run first, because it creates the group boxes and labels whose Text the
            // next steps write; otherwise those fields are still null.
            InitializeComponent();
            // The parent must be stored before InitializeDesign, which reads the language through
            // ParentForm.ParentForm.SystemConfig1.
            this.ParentForm = parent;
            InitializeDesign();
            // DefaultSetting has an empty body, so construction ends once the captions are set.
            DefaultSetting();
        }

        /// <summary>
        /// This property hides the inherited ContainerControl.ParentForm with a FormMenu-typed one.
        /// Code that holds this control as a plain Control or ContainerControl still gets the base
        /// Form-typed property.
        /// </summary>
        public FormMenu ParentForm
        {
            get { return this.m_ParentForm; }
            // The private setter means only this class can change the owner, and the constructor
            // sets it once.
            private set { this.m_ParentForm = value; }	
        }

        /// <summary>
        /// 컨트롤 문구 초기화함.
        /// </summary>
        public void InitializeDesign()
        {
            // Only Korean gets its own captions. Every other language value, including German and
            // Spanish, takes the English branch.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                groupBoxCalibration.Text = "중량조정/판정설정";
                groupBoxCountingOutput.Text = "카운터출력";
                groupBoxSorter.Text = "선별기설정";
                groupBoxExternalOutput.Text = "외부출력";
                groupBoxAutoZero.Text = "자동영점";
                // Group box headings are set first, then each title label in the same order as the
                // English branch, which keeps the two branches easy to compare line by line.
                groupBoxValue.Text = "중량설정값";

                labelTitleMaxWeight.Text = "최대중량";
                labelTitleBalanceWeight.Text = "분동중량";
                labelTitleDecimalPoint.Text = "소수점";
                labelTitleDigit.Text = "한눈의 값";
                labelTitleFilter.Text = "필터";
                labelTitleDescendDelay.Text = "하강지연";
                labelTitleAscendDelay.Text = "상승지연";
                labelTitleJudgmentDelay.Text = "판정지연";
                labelTitleDoubleDelay.Text = "이중지연";
                labelTitleJudgmentNumeber.Text = "판정개수";
                labelTitleSpeed.Text = "이송속도";
                labelTitleDynamic.Text = "동보정";
                labelTitleSorterA.Text = "선별부A";
                labelTitleSorterB.Text = "선별부B";
                labelTitleModeSorter.Text = "모드";
                labelTitleDelaySorter.Text = "지연";
                labelTitleOperationSorter.Text = "동작";
                labelTitleDoubleEntry.Text = "이중진입";
                labelTitleExternalInput.Text = "외부입력";
                labelTitleETCNG.Text = "기타NG";
                labelTitleModeExOutput.Text = "모드";
                labelTitleDelayExOutput.Text = "지연";
                labelTitleOperationExOutput.Text = "동작";
                labelTitleMode1AutoZero.Text = "모드1";
                labelTitleMode2AutoZero.Text = "모드2";
                // A chained assignment gives the Mode1 and Mode2 auto-zero columns the same
                // caption; the same pattern is used for Range and Variate.
                labelTitleMode1Time.Text = labelTitleMode2Time.Text = "시간";
                labelTitleMode1Range.Text = labelTitleMode2Range.Text = "범위";
                labelTitleMode1Variate.Text = labelTitleMode2Variate.Text = "변량";
                labelTitleModeCountingOutput.Text = "모드";
                labelTitleCountCountingOutput.Text = "개수";
                labelTitleAddonCountingOutput.Text = "부가기능";
                labelTitleUnder.Text = "하한값";
                labelTitlePass.Text = "기준값";
                labelTitleOver.Text = "상한값";
                labelTitleTare.Text = "용기값";
            }
            else
            {
                // English captions are deliberately short, such as "Max W." and "D.Delay", so they
                // fit the title labels.
                groupBoxCalibration.Text = "Calibration/Judgment";
                groupBoxCountingOutput.Text = "Counting output";
                groupBoxSorter.Text = "Sorter";
                groupBoxExternalOutput.Text = "External output";
                groupBoxAutoZero.Text = "Auto zero";
                groupBoxValue.Text = "Weight";

                labelTitleMaxWeight.Text = "Max W.";
                labelTitleBalanceWeight.Text = "Balance W.";
                labelTitleDecimalPoint.Text = "Dec point";
                labelTitleDigit.Text = "Digit";
                labelTitleFilter.Text = "Filter";
                labelTitleDescendDelay.Text = "D.Delay";
                labelTitleAscendDelay.Text = "A.Delay";
                labelTitleJudgmentDelay.Text = "J.Delay";
                // The English caption for the double delay is "Gap", while the Korean branch uses
                // a literal "double delay" wording.
                labelTitleDoubleDelay.Text = "Gap";
                labelTitleJudgmentNumeber.Text = "J.Number";
                labelTitleSpeed.Text = "Speed";
                labelTitleDynamic.Text = "Dynamic";
                labelTitleSorterA.Text = "Sorter A";
                labelTitleSorterB.Text = "Sorter B";
                labelTitleModeSorter.Text = "Mode";
                labelTitleDelaySorter.Text = "Delay";
                labelTitleOperationSorter.Text = "Run";
                labelTitleDoubleEntry.Text = "Double entry";
                labelTitleExternalInput.Text = "External Input";
                labelTitleETCNG.Text = "Etc NG";
                labelTitleModeExOutput.Text = "Mode";
                labelTitleDelayExOutput.Text = "Delay";
                labelTitleOperationExOutput.Text = "Run";
                labelTitleMode1AutoZero.Text = "Mode1";
                labelTitleMode2AutoZero.Text = "Mode2";
                labelTitleMode1Time.Text = labelTitleMode2Time.Text = "Time";
                labelTitleMode1Range.Text = labelTitleMode2Range.Text = "Range";
                labelTitleMode1Variate.Text = labelTitleMode2Variate.Text = "Variate";
                labelTitleModeCountingOutput.Text = "Mode";
                labelTitleCountCountingOutput.Text = "Number";
                labelTitleAddonCountingOutput.Text = "Add-On";
                labelTitleUnder.Text = "Under";
                labelTitlePass.Text = "Pass";
                labelTitleOver.Text = "Over";
                labelTitleTare.Text = "Tare";
            }
        }

        /// <summary>
        /// 초기화 함.
        /// </summary>
        private void DefaultSetting()
        {
        }

        /// <summary>
        /// 컨트롤 설정이 변경되는 경우 초기화함.
        /// </summary>
        public void ReInitializeDesign()
        {
            // Only the four delay captions (descend, ascend, judgment, double) are rewritten here.
            // Every other caption keeps the text InitializeDesign last set, so a language change
            // that must relabel the whole page needs InitializeDesign instead.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                labelTitleDescendDelay.Text = "하강지연";
                labelTitleAscendDelay.Text = "상승지연";
                labelTitleJudgmentDelay.Text = "판정지연";
                labelTitleDoubleDelay.Text = "이중지연";
            }
            else
            {
                labelTitleDescendDelay.Text = "D.Delay";
                labelTitleAscendDelay.Text = "A.Delay";
                labelTitleJudgmentDelay.Text = "J.Delay";
                labelTitleDoubleDelay.Text = "Gap";
            }
        }

        /// <summary>
        /// 카운팅 출력 부가기능의 값을 반환함.
        /// </summary>
        /// <param name="num">카운팅 부가기능의 번호</param>
        /// <returns>string</returns>
        private string ReturnCountingOutputAddOnName(int num)
        {
            // The result starts empty, so if no flag is set for the chosen output the method
            // returns an empty string rather than a "none" text.
            string _temp = "";

            // A value of 1 selects counting output 1; any other number, including 0, 2 or negative
            // values, reads the counting output 2 flags.
            if (num == 1)
            {
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
                {
                    // Flags are appended in a fixed order: stop, buzzer, external output, auto
                    // reset. The first three append " | " after their text and the last appends
                    // none. Example: stop and buzzer set, the others clear, gives "장비정지 | 부저울림 | "
                    // with a trailing separator, while all four set gives the four items with no
                    // trailing separator.
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) _temp += "장비정지 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) _temp += "부저울림 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) _temp += "외부출력 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) _temp += "자동리셋";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) _temp += "Ausrüstung stoppt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) _temp += "Summer-Einschalt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) _temp += "Externer Ausgang | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) _temp += "Automatisches Zurücksetzen";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) _temp += "Parada de equipo | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) _temp += "Zumbido | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) _temp += "Salida externa | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) _temp += "Reinicio automático";
                }
                else
                {
                    // English example: only BuzzerOn and Continuous set gives "Buzzering | Auto
                    // reset".
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ConveyorStop) _temp += "Equipment stop | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1BuzzerOn) _temp += "Buzzering | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1ExternalOutput) _temp += "External output | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput1Continuous) _temp += "Auto reset";
                }
            }
            else
            {
                // This branch mirrors the one above but reads the IsCountingOutput2... flags, and
                // it keeps the same order and separator rules.
                if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) _temp += "장비정지 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) _temp += "부저울림 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) _temp += "외부출력 | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) _temp += "자동리셋";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) _temp += "Ausrüstung stoppt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) _temp += "Summer-Einschalt | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) _temp += "Externer Ausgang | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) _temp += "Automatisches Zurücksetzen";
                }
                else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) _temp += "Parada de equipo | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) _temp += "Zumbido | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) _temp += "Salida externa | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) _temp += "Reinicio automático";
                }
                else
                {
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ConveyorStop) _temp += "Equipment stop | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2BuzzerOn) _temp += "Buzzering | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2ExternalOutput) _temp += "External output | ";
                    if (ParentForm.ParentForm.SystemConfig2.IsCountingOutput2Continuous) _temp += "Auto reset";
                }
            }

            // Returns the joined text, which may be empty or end in " | " as traced above.
            return _temp;
        }

        /// <summary>
        /// 카운팅 출력 모드의 값을 반환함.
        /// </summary>
        /// <param name="num">카운팅 출력 모드의 번호</param>
        /// <returns>string</returns>
        private string ReturnCountingOutputModeName(int num)
        {
            // Maps counting output mode codes 0 to 4 to names: 0 none, 1 pass, 2 NG, 3 over, 4
            // under. Any other integer, such as -1 or 5, gets the same text as 0.
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                switch (num)
                {
                    case 0: return "사용안함";
                    case 1: return "정량";
                    case 2: return "불량";
                    case 3: return "과량";
                    case 4: return "경량";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (num)
                {
                    case 0: return "Keiner";
                    case 1: return "Bestehen";
                    case 2: return "Schlecht";
                    case 3: return "Max.";
                    case 4: return "Min.";
                    default: return "Keiner";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                switch (num)
                {
                    case 0: return "Ninguna";
                    case 1: return "Referencia";
                    case 2: return "NG";
                    case 3: return "Superior";
                    case 4: return "Inferior";
                    default: return "Ninguna";
                }
            }
            else
            {
                // English fallback, used for any language that is not Korean, German or Spanish.
                switch (num)
                {
                    case 0: return "None";
                    case 1: return "Pass";
                    case 2: return "NG";
                    case 3: return "Over";
                    case 4: return "Under";
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// 선별부 옵션의 값을 반환함.
        /// </summary>
        /// <param name="num">선별부 옵션의 번호</param>
        /// <returns>string</returns>
        private string ReturnSorterOptionName(string num)
        {
            // The code arrives as a string and is converted with int.Parse. A null string throws
            // ArgumentNullException, non-numeric text throws FormatException, and a value outside
            // the int range throws OverflowException. Surrounding whitespace such as " 1 " parses
            // to 1.
            int n = int.Parse(num);
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                // Sorter option codes are 0 none, 1 sorter A and 2 sorter B. Any other parsed
                // number, for example 3, shows the same text as 0.
                switch (n)
                {
                    case 0: return "사용안함";
                    case 1: return "선별기 A";
                    case 2: return "선별기 B";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (n)
                {
                    case 0: return "Keiner";
                    case 1: return "SortiererA";
                    case 2: return "SortiererB";
                    default: return "Keiner";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                switch (n)
                {
                    case 0: return "Ninguna";
                    case 1: return "Clasificador A";
                    case 2: return "Clasificador B";
                    default: return "Ninguna";
                }
            }
            else
            {
                // English fallback for languages without their own branch. The German branch
                // writes "SortiererA" without a space, while the others put a space before the
                // letter.
                switch (n)
                {
                    case 0: return "None";
                    case 1: return "Sorter A";
                    case 2: return "Sorter B";
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// 선별부 모드의 값을 반환함.
        /// </summary>
        /// <param name="num">선별부 모드의 번호</param>
        /// <returns>string</returns>
        private string ReturnSorterModeName(string num)
        {
            // Parsing follows the same int.Parse rules as ReturnSorterOptionName, so a malformed
            // code throws before any language check runs.
            int n = int.Parse(num);
            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                // Sorter mode numbering is 1 over, 2 under and 3 NG. This differs from the
                // counting output mode codes, where 1 is pass, 2 is NG, 3 is over and 4 is under,
                // so a code from one setting cannot be passed to the other helper.
                switch (n)
                {
                    case 0: return "사용안함";
                    case 1: return "과량";
                    case 2: return "경량";
                    case 3: return "NG";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (n)
                {
                    case 0: return "Keiner";
                    case 1: return "Max.";
                    case 2: return "Min.";
                    case 3: return "Schlecht";
                    default: return "Keiner";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                switch (n)
                {
                    case 0: return "Ninguna";
                    case 1: return "Superior";
                    case 2: return "Inferior";
                    case 3: return "NG";
                    default: return "Ninguna";
                }
            }
            else
            {
                // Example: "2" parses to 2 and returns "Under" in English; "9" parses but matches
                // no case and returns "None".
                switch (n)
                {
                    case 0: return "None";
                    case 1: return "Over";
                    case 2: return "Under";
                    case 3: return "NG";
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// 외부출력 모드의 값을 반환함.
        /// </summary>
        /// <param name="num">외부출력 모드의 번호</param>
        /// <returns>string</returns>
        private string ReturnExternalOutputModeName(string num)
        {
            // The parsed value selects among ten external output modes, 0 through 9. Any other
            // integer shows the same text as 0, and unparsable text throws as in the sorter
            // helpers.
            int n = int.Parse(num);

            if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Korean)
            {
                // Codes 1 to 4 use the judgment results (over, under, NG, pass), 5 is run, 6 is
                // count, 7 and 8 point at counting outputs 1 and 2, and 9 is ExNG. The numbering
                // differs from both the sorter mode and counting output mode codes.
                switch (n)
                {
                    case 0: return "사용안함";
                    case 1: return "과량";
                    case 2: return "경량";
                    case 3: return "불량";
                    case 4: return "정량";
                    case 5: return "운전";
                    case 6: return "개수";
                    case 7: return "카운터출력1";
                    case 8: return "카운터출력2";
                    // Korean keeps the English "ExNG" text for code 9, as the English branch does.
                    case 9: return "ExNG";
                    default: return "사용안함";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.German)
            {
                switch (n)
                {
                    case 0: return "Keiner";
                    case 1: return "Max.";
                    case 2: return "Min.";
                    case 3: return "Schlecht";
                    case 4: return "Bestehen";
                    case 5: return "Lauf";
                    case 6: return "Einstellen";
                    case 7: return "Zählen der Ausgabe1";
                    case 8: return "Zählen der Ausgabe2";
                    case 9: return "Ex.Schlecht";
                    default: return "Keiner";
                }
            }
            else if (ParentForm.ParentForm.SystemConfig1.Language == DataStore.LanguageID.Spanish)
            {
                switch (n)
                {
                    case 0: return "Ninguna";
                    case 1: return "Superior";
                    case 2: return "Inferior";
                    case 3: return "NG";
                    case 4: return "Referencia";
                    case 5: return "Correr";
                    case 6: return "Conteo";
                    case 7: return "Conteo de salida1";
                    case 8: return "Conteo de salida2";
                    case 9: return "Otro rechazo";
                    default: return "Ninguna";
                }
            }
            else
            {
                // English fallback. Example: "7" returns "Counting output1", which refers to the
                // same counting output 1 whose add-on flags ReturnCountingOutputAddOnName reads
                // when given 1.
                switch (n)
                {
                    case 0: return "None";
                    case 1: return "Over";
                    case 2: return "Under";
                    case 3: return "NG";
                    case 4: return "Pass";
                    case 5: return "Run";
                    case 6: return "Count";
                    case 7: return "Counting output1";
                    case 8: return "Counting output2";
                    case 9: return "ExNG";
                    default: return "None";
                }
            }
        }
    }
}
