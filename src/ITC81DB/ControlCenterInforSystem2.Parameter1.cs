/*
 * Shows a block of parameters read back from the LCD board on one settings panel, and marks each
 * one that differs from the copy held locally. InitialLabel puts every parameter label back to a
 * "-" placeholder in white. UpdateParameter1Display fills the labels from a SystemInformation2
 * record, using Helper for weight and decimal formatting and mapping code numbers to names.
 * CheckCompareBoardLCDValue checks the same record against the current calibration, judgment,
 * system and product settings reached through ParentForm.ParentForm, and turns a label red on a
 * mismatch. None of these methods calls another, so the caller decides their order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ITC81DB
{
    public partial class ControlCenterInforSystem2 : UserControl
    {
        /// <summary>
        /// 初始化標籤.
        /// </summary>
        private void InitialLabel()
        {
            // Each parameter label gets "-" as a neutral placeholder, so the panel shows no value
            // until a board record is displayed.
            this.labelMaxWeight.Text = "-";
            this.labelBalanceWeight.Text = "-";
            this.labelDigit.Text = "-";
            this.labelCALc.Text = "-";
            this.labelFilter.Text = "-";
            this.labelJudgmentDelay.Text = "-";
            this.labelDoubleDelay.Text = "-";
            this.labelJudgmentNumeber.Text = "-";
            this.labelSpeed.Text = "-";
            this.labelDynamic.Text = "-";
            this.labelDescendDelay.Text = "-";
            this.labelAscendDelay.Text = "-";
            this.labelSorterAMode.Text = "-";
            this.labelSorterADelay.Text = "-";
            this.labelSorterAOperation.Text = "-";
            this.labelSorterBMode.Text = "-";
            this.labelSorterBDelay.Text = "-";
            this.labelSorterBOperation.Text = "-";
            this.labelDoubleEntry.Text = "-";
            this.labelExternalInput.Text = "-";
            this.labelETCNG.Text = "-";
            this.labelExternalOutput1Mode.Text = "-";
            this.labelExternalOutput1Delay.Text = "-";
            this.labelExternalOutput1Operation.Text = "-";
            this.labelExternalOutput2Mode.Text = "-";
            this.labelExternalOutput2Delay.Text = "-";
            this.labelExternalOutput2Operation.Text = "-";
            this.labelExternalOutput3Mode.Text = "-";
            this.labelExternalOutput3Delay.Text = "-";
            this.labelExternalOutput3Operation.Text = "-";
            this.labelExternalOutput4Mode.Text = "-";
            this.labelExternalOutput4Delay.Text = "-";
            this.labelExternalOutput4Operation.Text = "-";
            this.labelExternalOutput9Mode.Text = "-";
            this.labelExternalOutput9Delay.Text = "-";
            this.labelExternalOutput9Operation.Text = "-";
            this.labelExternalOutput10Mode.Text = "-";
            this.labelExternalOutput10Delay.Text = "-";
            this.labelExternalOutput10Operation.Text = "-";
            this.labelMode1.Text = "-";
            this.labelMode1Time.Text = "-";
            this.labelMode1Range.Text = "-";
            this.labelMode1Variate.Text = "-";
            this.labelMode2.Text = "-";
            this.labelMode2Time.Text = "-";
            this.labelMode2Range.Text = "-";
            this.labelMode2Variate.Text = "-";
            this.label1Mode.Text = "-";
            this.label1Number.Text = "-";
            this.label1Addon.Text = "-";
            this.label2Mode.Text = "-";
            this.label2Number.Text = "-";
            this.label2Addon.Text = "-";
            this.labelUnder.Text = "-";
            this.labelPass.Text = "-";
            this.labelOver.Text = "-";
            this.labelTare.Text = "-";
            // White is the neutral colour. CheckCompareBoardLCDValue only ever sets labels to red
            // and never back, so in this file this block is the only place that clears a mismatch
            // mark from a previous comparison.
            this.labelMaxWeight.ForeColor = Color.White;
            this.labelBalanceWeight.ForeColor = Color.White;
            this.labelDigit.ForeColor = Color.White;
            this.labelCALc.ForeColor = Color.White;
            this.labelFilter.ForeColor = Color.White;
            this.labelJudgmentDelay.ForeColor = Color.White;
            this.labelDoubleDelay.ForeColor = Color.White;
            this.labelJudgmentNumeber.ForeColor = Color.White;
            this.labelSpeed.ForeColor = Color.White;
            this.labelDynamic.ForeColor = Color.White;
            this.labelDescendDelay.ForeColor = Color.White;
            this.labelAscendDelay.ForeColor = Color.White;
            this.labelSorterAMode.ForeColor = Color.White;
            this.labelSorterADelay.ForeColor = Color.White;
            this.labelSorterAOperation.ForeColor = Color.White;
            this.labelSorterBMode.ForeColor = Color.White;
            this.labelSorterBDelay.ForeColor = Color.White;
            this.labelSorterBOperation.ForeColor = Color.White;
            this.labelDoubleEntry.ForeColor = Color.White;
            this.labelExternalInput.ForeColor = Color.White;
            this.labelETCNG.ForeColor = Color.White;
            this.labelExternalOutput1Mode.ForeColor = Color.White;
            this.labelExternalOutput1Delay.ForeColor = Color.White;
            this.labelExternalOutput1Operation.ForeColor = Color.White;
            this.labelExternalOutput2Mode.ForeColor = Color.White;
            this.labelExternalOutput2Delay.ForeColor = Color.White;
            this.labelExternalOutput2Operation.ForeColor = Color.White;
            this.labelExternalOutput3Mode.ForeColor = Color.White;
            this.labelExternalOutput3Delay.ForeColor = Color.White;
            this.labelExternalOutput3Operation.ForeColor = Color.White;
            this.labelExternalOutput4Mode.ForeColor = Color.White;
            this.labelExternalOutput4Delay.ForeColor = Color.White;
            this.labelExternalOutput4Operation.ForeColor = Color.White;
            this.labelExternalOutput9Mode.ForeColor = Color.White;
            this.labelExternalOutput9Delay.ForeColor = Color.White;
            this.labelExternalOutput9Operation.ForeColor = Color.White;
            this.labelExternalOutput10Mode.ForeColor = Color.White;
            this.labelExternalOutput10Delay.ForeColor = Color.White;
            this.labelExternalOutput10Operation.ForeColor = Color.White;
            this.labelMode1.ForeColor = Color.White;
            this.labelMode1Time.ForeColor = Color.White;
            this.labelMode1Range.ForeColor = Color.White;
            this.labelMode1Variate.ForeColor = Color.White;
            this.labelMode2.ForeColor = Color.White;
            this.labelMode2Time.ForeColor = Color.White;
            this.labelMode2Range.ForeColor = Color.White;
            this.labelMode2Variate.ForeColor = Color.White;
            this.label1Mode.ForeColor = Color.White;
            this.label1Number.ForeColor = Color.White;
            this.label1Addon.ForeColor = Color.White;
            this.label2Mode.ForeColor = Color.White;
            this.label2Number.ForeColor = Color.White;
            this.label2Addon.ForeColor = Color.White;
            this.labelUnder.ForeColor = Color.White;
            this.labelPass.ForeColor = Color.White;
            this.labelOver.ForeColor = Color.White;
            this.labelTare.ForeColor = Color.White;
        }

        /// <summary>
        /// 核查LCD主板上的数值.
        /// </summary>
        /// <param name="item">The item.</param>
        private void CheckCompareBoardLCDValue(SystemInformation2 item)
        {
            // Each check reads the locally held setting through ParentForm.ParentForm and compares
            // it with the matching board value in item. A difference turns that label red. A match
            // leaves the label's current colour, so a label already red from an earlier pass stays
            // red unless InitialLabel has run first.
            if (this.ParentForm.ParentForm.CurrentCalibrationItem.MaxWeight != item.MaxWeight)
            {
                this.labelMaxWeight.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentCalibrationItem.BalanceWeight != item.BalanceWeight)
            {
                this.labelBalanceWeight.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentCalibrationItem.Digit != item.Digit)
            {
                this.labelDigit.ForeColor = Color.Red;
            }

            // The local field is named Constant while the board field is Calc. Both refer to the
            // value shown in labelCALc.
            if (this.ParentForm.ParentForm.CurrentCalibrationItem.Constant != item.Calc)
            {
                this.labelCALc.ForeColor = Color.Red;
            }

            // From here on, most board values arrive as text and go through int.Parse. Empty or
            // non-numeric text throws FormatException, null throws ArgumentNullException, and a
            // value outside the int range throws OverflowException. Any of these stops the
            // remaining checks, leaving earlier labels already coloured. Parsing makes "007" equal
            // to a stored 7.
            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Filter != int.Parse(item.Filter))
            {
                this.labelFilter.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.DescendDelayTime != int.Parse(item.DescendDelay))
            {
                this.labelDescendDelay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.AscendDelayTime != int.Parse(item.AscendDelay))
            {
                this.labelAscendDelay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentDelayTime != int.Parse(item.JudgmentDelay))
            {
                this.labelJudgmentDelay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.DoubleDelayTime != int.Parse(item.DoubleDelay))
            {
                this.labelDoubleDelay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.JudgmentCount != int.Parse(item.JudgmentNumber))
            {
                this.labelJudgmentNumeber.ForeColor = Color.Red;
            }

            // The board's single speed value is checked against FeedSpeed1 only.
            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.FeedSpeed1 != int.Parse(item.Speed))
            {
                this.labelSpeed.ForeColor = Color.Red;
            }

            // The board's dynamic value is first passed through the same
            // Helper.StringToDecimalPlaces call with 6 places that UpdateParameter1Display uses
            // for the label. It is then parsed to double and compared exactly with the stored
            // DynamicCorrection.
            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.DynamicCorrection != double.Parse(Helper.StringToDecimalPlaces(item.Dynamic, 6)))
            {
                this.labelDynamic.ForeColor = Color.Red;
            }

            // Local sorter 1 settings pair with the board's sorter A fields, and sorter 2 settings
            // with sorter B below.
            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1Mode != int.Parse(item.SorterAMode))
            {
                this.labelSorterAMode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1DelayTime != int.Parse(item.SorterADelay))
            {
                this.labelSorterADelay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter1RunTime != int.Parse(item.SorterAOperation))
            {
                this.labelSorterAOperation.ForeColor = Color.Red;
            }

            // The sorter B mode, delay and operation checks mirror the sorter A block, against the
            // Sorter2 settings.
            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2Mode != int.Parse(item.SorterBMode))
            {
                this.labelSorterBMode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2DelayTime != int.Parse(item.SorterBDelay))
            {
                this.labelSorterBDelay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentJudgmentSetItem.Sorter2RunTime != int.Parse(item.SorterBOperation))
            {
                this.labelSorterBOperation.ForeColor = Color.Red;
            }

            // Here both sides are text, and both are parsed to int before comparing. Text forms
            // that differ but hold the same number, such as "01" and "1", count as equal.
            // Unparsable text on either side throws.
            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.SorterDoubleEntry) != int.Parse(
                item.DoubleEntry))
            {
                this.labelDoubleEntry.ForeColor = Color.Red;
            }

            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.SorterExternalNgInput) != int.Parse(
                item.ExternalInput))
            {
                this.labelExternalInput.ForeColor = Color.Red;
            }

            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter1.SorterEtcNg) != int.Parse(item.ETCNG))
            {
                this.labelETCNG.ForeColor = Color.Red;
            }

            // External outputs 1 to 4, 9 and 10 are compared directly with !=, with no parsing.
            // The result therefore follows the equality of the property types as declared, not
            // numeric value.
            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1Mode != item.ExternalOutput1Mode)
            {
                this.labelExternalOutput1Mode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1DelayTime !=
                item.ExternalOutput1Delay)
            {
                this.labelExternalOutput1Delay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut1RunTime !=
                item.ExternalOutput1Operation)
            {
                this.labelExternalOutput1Operation.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2Mode != item.ExternalOutput2Mode)
            {
                this.labelExternalOutput2Mode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2DelayTime !=
                item.ExternalOutput2Delay)
            {
                this.labelExternalOutput2Delay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut2RunTime !=
                item.ExternalOutput2Operation)
            {
                this.labelExternalOutput2Operation.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3Mode != item.ExternalOutput3Mode)
            {
                this.labelExternalOutput3Mode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3DelayTime !=
                item.ExternalOutput3Delay)
            {
                this.labelExternalOutput3Delay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut3RunTime !=
                item.ExternalOutput3Operation)
            {
                this.labelExternalOutput3Operation.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4Mode != item.ExternalOutput4Mode)
            {
                this.labelExternalOutput4Mode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4DelayTime !=
                item.ExternalOutput4Delay)
            {
                this.labelExternalOutput4Delay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut4RunTime !=
                item.ExternalOutput4Operation)
            {
                this.labelExternalOutput4Operation.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut9Mode != item.ExternalOutput9Mode)
            {
                this.labelExternalOutput9Mode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut9DelayTime !=
                item.ExternalOutput9Delay)
            {
                this.labelExternalOutput9Delay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut9RunTime !=
                item.ExternalOutput9Operation)
            {
                this.labelExternalOutput9Operation.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut10Mode != item.ExternalOutput10Mode)
            {
                this.labelExternalOutput10Mode.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut10DelayTime !=
                item.ExternalOutput10Delay)
            {
                this.labelExternalOutput10Delay.ForeColor = Color.Red;
            }

            if (this.ParentForm.ParentForm.CurrentSystemParameter3.ExternalOut10RunTime !=
                item.ExternalOutput10Operation)
            {
                this.labelExternalOutput10Operation.ForeColor = Color.Red;
            }

            // The auto-zero mode label is always compared, whatever the mode value.
            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode) != int.Parse(
                item.AutoZero1Mode))
            {
                this.labelMode1.ForeColor = Color.Red;
            }

            // Time, range and variate are compared only when the local mode parses to 4, which the
            // display maps to "User". Example: local 4 and board 2 turns labelMode1 red and still
            // checks the three details. Local 2 and board 4 turns only labelMode1 red, and the
            // detail labels keep their colour.
            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Mode) == 4)
            {
                if (this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Time != item.AutoZero1Time)
                {
                    this.labelMode1Time.ForeColor = Color.Red;
                }

                if (this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Range != item.AutoZero1Range)
                {
                    this.labelMode1Range.ForeColor = Color.Red;
                }

                // Variate is held as a small code on both sides. Both are parsed so that code text
                // compares by number.
                if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero1Variate) != int.Parse(
                    item.AutoZero1Variate))
                {
                    this.labelMode1Variate.ForeColor = Color.Red;
                }
            }

            // The second auto-zero block repeats the first: the mode is always compared, and the
            // details only when the local mode is 4.
            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode) != int.Parse(
                item.AutoZero2Mode))
            {
                this.labelMode2.ForeColor = Color.Red;
            }

            if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Mode) == 4)
            {
                if (this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Time != item.AutoZero2Time)
                {
                    this.labelMode2Time.ForeColor = Color.Red;
                }

                if (this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Range != item.AutoZero2Range)
                {
                    this.labelMode2Range.ForeColor = Color.Red;
                }

                if (int.Parse(this.ParentForm.ParentForm.CurrentSystemParameter4.LCDAutoZero2Variate) != int.Parse(
                    item.AutoZero2Variate))
                {
                    this.labelMode2Variate.ForeColor = Color.Red;
                }
            }

            // Product ranges are compared as integers parsed from the raw text on both sides. The
            // labels show the same values reformatted with DecimalPlaces, so the comparison does
            // not depend on display formatting.
            if (int.Parse(this.ParentForm.ParentForm.CurrentProductItem.UnderRange) != int.Parse(item.UnderRange))
            {
                this.labelUnder.ForeColor = Color.Red;
            }

            if (int.Parse(this.ParentForm.ParentForm.CurrentProductItem.PassRange) != int.Parse(item.PassRange))
            {
                this.labelPass.ForeColor = Color.Red;
            }

            if (int.Parse(this.ParentForm.ParentForm.CurrentProductItem.OverRange) != int.Parse(item.OverRange))
            {
                this.labelOver.ForeColor = Color.Red;
            }

            if (int.Parse(this.ParentForm.ParentForm.CurrentProductItem.TareRange) != int.Parse(item.TareRange))
            {
                this.labelTare.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 更新参数display.
        /// </summary>
        /// <param name="item">The item.</param>
        public void UpdateParameter1Display(SystemInformation2 item)
        {
            // One index variable is reused for each code-to-text switch below.
            int index;
            // Weights are formatted with the DecimalPlaces from SystemConfig1, read fresh on every
            // call, so a changed decimal setting takes effect on the next update.
            this.labelMaxWeight.Text = Helper.CommunicationWeightValueToString(item.MaxWeight,
                this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelBalanceWeight.Text = Helper.CommunicationWeightValueToString(item.BalanceWeight,
                this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            // Only division codes 1, 2 and 5 produce a number. Any other integer shows "-", and
            // non-numeric text throws before the switch.
            index = int.Parse(item.Digit);
            switch (index)
            {
                case 1:
                    {
                        this.labelDigit.Text = "1";
                        break;
                    }

                case 2:
                    {
                        this.labelDigit.Text = "2";
                        break;
                    }

                case 5:
                    {
                        this.labelDigit.Text = "5";
                        break;
                    }

                default:
                    {
                        this.labelDigit.Text = "-";
                        break;
                    }
            }

            // Calc and Dynamic are always shown with 6 decimal places, not the weight
            // DecimalPlaces. The same Dynamic formatting is used when CheckCompareBoardLCDValue
            // compares it.
            this.labelCALc.Text = Helper.StringToDecimalPlaces(item.Calc, 6);
            // Filter, judgment count and speed are copied as the board's raw text with no
            // reformatting.
            this.labelFilter.Text = item.Filter;
            this.labelJudgmentNumeber.Text = item.JudgmentNumber;
            this.labelSpeed.Text = item.Speed;
            this.labelDynamic.Text = Helper.StringToDecimalPlaces(item.Dynamic, 6);
            // Sorter mode codes become names through ReturnSorterModeName. Double-entry,
            // external-input and ETC NG codes go through ReturnSorterOptionName. The comparison
            // still works on the raw codes.
            this.labelSorterAMode.Text = this.ReturnSorterModeName(item.SorterAMode);
            this.labelSorterADelay.Text = item.SorterADelay;
            this.labelSorterAOperation.Text = item.SorterAOperation;
            this.labelSorterBMode.Text = this.ReturnSorterModeName(item.SorterBMode);
            this.labelSorterBDelay.Text = item.SorterBDelay;
            this.labelSorterBOperation.Text = item.SorterBOperation;
            this.labelDoubleEntry.Text = this.ReturnSorterOptionName(item.DoubleEntry);
            this.labelExternalInput.Text = this.ReturnSorterOptionName(item.ExternalInput);
            this.labelETCNG.Text = this.ReturnSorterOptionName(item.ETCNG);
            // For the first auto-zero mode, 1 to 3 map to Low, Middle and High. Both 4 and any
            // other value, including 0, show "User", so this label has no "None" text.
            index = int.Parse(item.AutoZero1Mode);
            switch (index)
            {
                case 1:
                    {
                        this.labelMode1.Text = "Low";
                        break;
                    }

                case 2:
                    {
                        this.labelMode1.Text = "Middle";
                        break;
                    }

                case 3:
                    {
                        this.labelMode1.Text = "High";
                        break;
                    }

                case 4:
                    {
                        this.labelMode1.Text = "User";
                        break;
                    }

                default:
                    {
                        this.labelMode1.Text = "User";
                        break;
                    }
            }

            // Time and range are shown as raw board text, whatever the mode. The comparison checks
            // them only in mode 4.
            this.labelMode1Time.Text = item.AutoZero1Time;
            this.labelMode1Range.Text = item.AutoZero1Range;
            // Variate codes map to step texts: 0 to "0.1", 1 to "0.2", 2 to "0.5" and 3 to "1".
            // Any other integer shows "-".
            index = int.Parse(item.AutoZero1Variate);
            switch (index)
            {
                case 0:
                    {
                        this.labelMode1Variate.Text = "0.1";
                        break;
                    }

                case 1:
                    {
                        this.labelMode1Variate.Text = "0.2";
                        break;
                    }

                case 2:
                    {
                        this.labelMode1Variate.Text = "0.5";
                        break;
                    }

                case 3:
                    {
                        this.labelMode1Variate.Text = "1";
                        break;
                    }

                default:
                    {
                        this.labelMode1Variate.Text = "-";
                        break;
                    }
            }

            // The second auto-zero mode differs from the first in mapping 0 to "None". Values 1 to
            // 3 give Low, Middle and High, and 4 or anything else gives "User".
            index = int.Parse(item.AutoZero2Mode);
            switch (index)
            {
                case 0:
                    {
                        this.labelMode2.Text = "None";
                        break;
                    }

                case 1:
                    {
                        this.labelMode2.Text = "Low";
                        break;
                    }

                case 2:
                    {
                        this.labelMode2.Text = "Middle";
                        break;
                    }

                case 3:
                    {
                        this.labelMode2.Text = "High";
                        break;
                    }

                case 4:
                    {
                        this.labelMode2.Text = "User";
                        break;
                    }

                default:
                    {
                        this.labelMode2.Text = "User";
                        break;
                    }
            }

            this.labelMode2Time.Text = item.AutoZero2Time;
            this.labelMode2Range.Text = item.AutoZero2Range;
            // The second variate uses the same code-to-step table as the first: 0 to 3 give "0.1",
            // "0.2", "0.5" and "1", and other integers give "-".
            index = int.Parse(item.AutoZero2Variate);
            switch (index)
            {
                case 0:
                    {
                        this.labelMode2Variate.Text = "0.1";
                        break;
                    }

                case 1:
                    {
                        this.labelMode2Variate.Text = "0.2";
                        break;
                    }

                case 2:
                    {
                        this.labelMode2Variate.Text = "0.5";
                        break;
                    }

                case 3:
                    {
                        this.labelMode2Variate.Text = "1";
                        break;
                    }

                default:
                    {
                        this.labelMode2Variate.Text = "-";
                        break;
                    }
            }

            // Under, pass, over and tare ranges use the configured weight DecimalPlaces, unlike
            // the fixed 6 places used for Calc and Dynamic.
            this.labelUnder.Text = Helper.StringToDecimalPlaces(item.UnderRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelPass.Text = Helper.StringToDecimalPlaces(item.PassRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelOver.Text = Helper.StringToDecimalPlaces(item.OverRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
            this.labelTare.Text = Helper.StringToDecimalPlaces(item.TareRange, this.ParentForm.ParentForm.SystemConfig1.DecimalPlaces);
        }
    }
}
