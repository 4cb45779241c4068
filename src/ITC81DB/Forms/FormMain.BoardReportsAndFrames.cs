/*
 * Handles the equipment messages that report weight, I/O state, graph samples, judgment results,
 * feedback values and alarms, and builds the outgoing frames for external printers and remote
 * devices. Each ReceiveCommand handler reads fixed-position fields from receiveData into state
 * shared across FormMain (CurrentWeightData, the graph and I/O collections, CurrentFeedbackItem,
 * PreviousAlarm). It then refreshes a child screen only when that screen exists. ReceiveCommandSD0
 * settles the buffered weight records by giving each a status, backing it up and clearing the
 * buffer. The Transfer methods turn one WeightData, plus product and configuration values, into a
 * string or byte frame; decimal places always come from SystemConfig1.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        #region == Protoc Design ==

        #region --- Receive ---

        /// <summary>
        /// Lane "A" reads a header with three fields: characters 0-1 are the status, 5-9 the weight
        /// and 10-14 the ADC value; characters 2-4 are not read. The message must hold at least 15
        /// characters, or Substring throws, and nothing here catches that. Any other lane is
        /// ignored, and the result is always 0.
        /// </summary>
        private int ReceiveCommandSC0(string lane, string receiveData)
        {
            int result = 0;

            switch (lane)
            {
                case "A": // [check weigher]
                    // 측정 중량
                    this.CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                    // The five weight characters are read using the configured decimal places, so
                    // the same digits can mean different weights under different settings.
                    this.CurrentWeightData.Weight = Helper.StringToWeight(
                        receiveData.Substring(5, 5), this.SystemConfig1.DecimalPlaces);

                    // Center 표시용 Weight _____
                    this.CurrentWeightData.ADCValue = receiveData.Substring(10, 5); // get adc value

                    // The calibration screen reference is null unless that menu screen has been
                    // created, so the weight is stored either way but shown only when the screen
                    // exists.
                    if (this.ChildFormMenu.CenterSystemCalibration != null)
                    {
                        this.ChildFormMenu.CenterSystemCalibration.UpdateWeightDisplay(
                            CurrentSystemStatus.Equipment, this.CurrentWeightData);
                    }

                    break;

                default: break;
            }

            return result;
        }

        /// <summary>
        /// Lane "0" takes the first eight characters as eight separate input states, one character
        /// per input. CollectionIOTest_InputData must already have at least eight elements, because
        /// the loop assigns by index and never adds.
        /// </summary>
        private int ReceiveCommandST0(string lane, string receiveData)
        {
            int result = 0;

            switch (lane)
            {
                case "0": // [IO Test] input data

                    // getting from EUIS(input) 
                    for (int i = 0; i < 8; i++)
                    {
                        // Each character stays a one-character string; for example "10100000"
                        // stores "1", "0", "1", "0", and so on.
                        this.CollectionIOTest_InputData[i] = receiveData.Substring(i, 1);
                    }

                    // update IO Test(input) screen
                    if (CurrentSystemStatus.CurrentMode == DataStore.DisplayMode.IOTest
                        && this.ChildFormMenu.CenterSystemIOTest != null)
                    {
                        this.ChildFormMenu.CenterSystemIOTest.UpdateInputRead(this.CollectionIOTest_InputData);
                    }

                    break;

                default: break;
            }

            return result;
        }

        /// <summary>
        /// Uses the same header layout as ReceiveCommandSC0, but sends the weight to the
        /// stop-weight display of a judgment screen instead of the calibration screen.
        /// </summary>
        private int ReceiveCommandSF0(string lane, string receiveData)
        {
            int result = 0;

            switch (lane)
            {
                case "A": // [check weigher]
                    // 측정 중량
                    this.CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                    this.CurrentWeightData.Weight = Helper.StringToWeight(
                        receiveData.Substring(5, 5), this.SystemConfig1.DecimalPlaces);

                    // Center 표시용 Weight _____
                    this.CurrentWeightData.ADCValue = receiveData.Substring(10, 5); // get adc value

                    // EquipmentType is compared as a string: only "4" selects the up/down judgment
                    // screen, and every other value selects the manual screen.
                    if (this.CurrentSystemParameter1.EquipmentType == "4")
                    {
                        if (this.ChildFormMenu.CenterSystemJudgmentUpdown != null)
                        {
                            this.ChildFormMenu.CenterSystemJudgmentUpdown.UpdateStopWeightDisplay(
                                CurrentSystemStatus.Equipment, this.CurrentWeightData);
                        }
                    }
                    else
                    {
                        if (this.ChildFormMenu.CenterSystemJudgmentManual != null)
                        {
                            this.ChildFormMenu.CenterSystemJudgmentManual.UpdateStopWeightDisplay(
                                CurrentSystemStatus.Equipment, this.CurrentWeightData);
                        }
                    }

                    break;

                default: break;
            }

            return result;
        }

        /// <summary>
        /// After the same 15-character header as ReceiveCommandSC0 come the graph samples, five
        /// characters each. The number of samples read equals CollectionGraphData.Count, so the
        /// message must hold 15 + 5 × Count characters. For example, with Count 3 the samples come
        /// from characters 15-19, 20-24 and 25-29.
        /// </summary>
        private int ReceiveCommandSG0(string lane, string receiveData)
        {
            // Starts at 15, the first character after the status, weight and ADC fields.
            int index = 15;
            int result = 0;

            switch (lane)
            {
                case "A": // [check weigher]

                    // 측정 중량
                    this.CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                    this.CurrentWeightData.Weight = Helper.StringToWeight(
                        receiveData.Substring(5, 5), this.SystemConfig1.DecimalPlaces);

                    // Center 표시용 Weight _____
                    this.CurrentWeightData.ADCValue = receiveData.Substring(10, 5); // get adc value

                    for (int i = 0; i < this.CollectionGraphData.Count; i++ )
                    {
                        // With int.Parse's default style, leading or trailing spaces and a leading
                        // sign are accepted; any other non-digit throws FormatException, which is
                        // not caught here.
                        this.CollectionGraphData[i] = int.Parse(receiveData.Substring(index, 5));
                        index = index + 5;
                    }

                    // Same screen choice as ReceiveCommandSF0: "4" sends to the up/down screen,
                    // and anything else to the manual screen.
                    if (this.CurrentSystemParameter1.EquipmentType == "4")
                    {
                        if (this.ChildFormMenu.CenterSystemJudgmentUpdown != null)
                        {
                            this.ChildFormMenu.CenterSystemJudgmentUpdown.UpdateGraphDataDisplay(
                                CurrentSystemStatus.Equipment, this.CurrentWeightData, this.CollectionGraphData);
                        }
                    }
                    else
                    {
                        if (this.ChildFormMenu.CenterSystemJudgmentManual != null)
                        {
                            this.ChildFormMenu.CenterSystemJudgmentManual.UpdateGraphDataDisplay(
                                CurrentSystemStatus.Equipment, this.CurrentWeightData, this.CollectionGraphData);
                        }
                    }

                    break;

                default: break;
            }

            return result;
        }

        /// <summary>
        /// Closes the judgment cycle for the product whose data ID the equipment reports. The
        /// timeout timer is stopped and ConverterResult is called on the raw data. Only after that
        /// are CurrentJudgmentResult's PreviousRejectData and CurrentRejectData read. If the buffer
        /// is empty, or its newest entry has a different DataID, the buffer is left as it is. If
        /// the newest entry matches, every buffered entry gets a status, is passed to DataBackup1
        /// from oldest to newest, and the buffer is cleared. With a single matching entry, only
        /// that entry is written.
        /// </summary>
        private int ReceiveCommandSD0(string lane, string dataID, string transferCount, string receiveData)
        {
            int result = 0;

            // The timer is stopped for any SD0 reply, before the data ID is compared, so the timer
            // stops even when the reply matches no buffered entry.
            if (this.timeOut.Enabled)
            {
                this.timeOut.Enabled = false;
            }

            // get judgement data from equipment
            this.ConverterResult(receiveData);

            // Only the last buffered entry is compared with dataID. A match settles the whole
            // buffer, including older entries that never got their own reply.
            if (this.CollectionBufferWeightData.Count > 0
                && this.CollectionBufferWeightData[this.CollectionBufferWeightData.Count - 1].DataID == dataID)
            {
                // Example with two entries: entry 0 takes the previous reject value and entry 1
                // the current reject value.
                if (CollectionBufferWeightData.Count == 2) // CurrentData(Second Data)가 없는경우 FirstData는 Timeout 일수 없다.
                {
                    CollectionBufferWeightData[0].Status = CurrentJudgmentResult.PreviousRejectData.ToString();
                    DataBackup1(CollectionBufferWeightData[0]);
                }
                else if (CollectionBufferWeightData.Count > 2) // SecondData도 CurrentData(Third Data)가 없는경우 SecondData는 Timeout 처리한다
                {
                    // FirstData to (CollectionBufferWeightData.Count - 3)의 DATA는 Timeout.
                    for (int i = 0; i < CollectionBufferWeightData.Count - 2; i++) // -2 : CurrentData & OneBefore Data
                    {
                        // Example with four entries: entries 0 and 1 become Timeout, entry 2 takes
                        // the previous reject value and entry 3 the current one.
                        CollectionBufferWeightData[i].Status = DataStore.JudgmentResult.Timeout.ToString();
                        DataBackup1(CollectionBufferWeightData[i]);
                    }

                    // The entry just before the newest always takes the previous reject value,
                    // whatever the buffer size, once the count is above two.
                    CollectionBufferWeightData[CollectionBufferWeightData.Count - 2].Status = CurrentJudgmentResult.PreviousRejectData.ToString();
                    DataBackup1(CollectionBufferWeightData[CollectionBufferWeightData.Count - 2]);
                }

                // set current judgement data on backup object
                CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].Status = CurrentJudgmentResult.CurrentRejectData.ToString();

                // backup,,, to backup files
                DataBackup1(CollectionBufferWeightData[CollectionBufferWeightData.Count - 1]);

                // initialize backup items
                CollectionBufferWeightData.Clear();
            }

            return result;
        }

        /// <summary>
        /// Lane "A" splits the feedback message into text fields: characters 0-3 are the sample
        /// count, 4-7 the delay count, 8 the sign and 9-15 the feedback weight. The fields are kept
        /// as strings without parsing and passed to the main feedback display.
        /// </summary>
        private int ReceiveCommandSB0(string lane, string dataID, string transferCount, string receiveData)
        {
            int result = 0;

            try
            {
                switch (lane)
                {
                    case "A": // [check weigher]
                        // show count
                        this.CurrentFeedbackItem.SampleCount = receiveData.Substring(0, 4);

                        // Fields assigned before a failure keep their new values, because the
                        // catch below does not restore them.
                        this.CurrentFeedbackItem.DelayCount = receiveData.Substring(4, 4);

                        // sign mode
                        this.CurrentFeedbackItem.Sign = receiveData.Substring(8, 1);

                        // show feedback weight
                        this.CurrentFeedbackItem.FeedbackWeight = receiveData.Substring(9, 7);

                        // show feedback display
                        this.ChildFormMainDisplay.MainFeedback.UpdateDisplayCurrentValue(this.CurrentFeedbackItem);

                        break;

                    default: break;
                }
            }
            catch
            {
                // Any exception returns -1, whether it comes from a message shorter than 16
                // characters or from the display update, and nothing else is reported.
                result = -1; // fail
            }

            return result;
        }

        /// <summary>
        /// Lane "0" carries eight alarm characters, one per alarm position. The message is
        /// processed only while the main display is shown and the text differs from PreviousAlarm.
        /// In any other case PreviousAlarm is not updated. So a change that arrives while another
        /// display is open is still seen as a change on the first message after the main display
        /// returns.
        /// </summary>
        private int ReceiveCommandSA0(string lane, string receiveData)
        {
            int result = 0;

            switch (lane)
            {
                case "0": // Alarm

                    // Alarm List에 값이 변경될 때만 수신하여 화면에 Display한다
                    string receivedAlarm = receiveData.Substring(0, 8);

                    // If PreviousAlarm is null, the comparison counts as a change, so the first
                    // alarm message is always processed on the main display.
                    if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay && this.PreviousAlarm != receivedAlarm)
                    {
                        // Order matters here: IsAlarmOccured and Update30000ModbusItem run before
                        // SetAlarm stores the new alarm text, and the view is refreshed after it.
                        this.IsAlarmOccured = this.CurrentAlarmList.IsAlarmOccured(receivedAlarm);

                        // Update Alarm
                        this.Update30000ModbusItem();
                        // Update Alarm the Refalesh current Alarm List 
                        this.CurrentAlarmList.SetAlarm(receivedAlarm);
                        // Display collection Current Alarm
                        this.ChildFormMainDisplay.UpdateDisplayAlarmView(this.CurrentAlarmList, receivedAlarm);

                        // Each alarm position whose character changed is sent separately when the
                        // RFID flag is set. For example, "00000000" changing to "00100000" makes
                        // one call for position 2 with '0' and '1'. Any exception, such as a
                        // PreviousAlarm that is null or shorter than eight characters, is
                        // swallowed, and PreviousAlarm is still updated below.
                        try
                        {
                            if (this.SystemConfig2.IsRFIDSpeedwayR420)
                            {
                                for (int i = 0; i < 8; i++)
                                {
                                    if (this.PreviousAlarm[i] != receivedAlarm[i])
                                    {
                                        this.SendMainAlarmForRFID(i, this.PreviousAlarm[i], receivedAlarm[i]);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        
                        // Update previous Alarm List
                        this.PreviousAlarm = receivedAlarm;
                    }

                    break;

                default: break;
            }


            return result;
        }

        /// <summary>
        /// Lane "A" reads two hex digits for each element of CollectionIOTestGraphData. Each pair
        /// becomes an eight-character binary string, so the message must hold 2 × Count characters.
        /// For example, "A5" becomes 165 and then "10100101", and "0F" becomes 15, then "1111",
        /// then "00001111" after padding.
        /// </summary>
        private int ReceiveCommandTG0(string lane, string receiveData)
        {
            int index = 0;
            int result = 0;

            switch (lane)
            {
                case "A": // [check weigher] IO Test (output Terminal) display

                    for (int i = 0; i < this.CollectionIOTestGraphData.Count; i++)
                    {
                        // Convert.ToInt32 with base 16 throws FormatException on a non-hex pair,
                        // and nothing here catches it.
                        this.CollectionIOTestGraphData[i] = Convert.ToString(Convert.ToInt32(
                            receiveData.Substring(index, 2), 16), 2).PadLeft(8, '0');

                        index = index + 2;
                    }

                    // The converted states are kept even outside I/O test mode; they reach the
                    // screen only in that mode and when the screen exists.
                    if (CurrentSystemStatus.CurrentMode == DataStore.DisplayMode.IOTest
                        && this.ChildFormMenu.CenterSystemIOTest != null)
                    {
                        this.ChildFormMenu.CenterSystemIOTest.UpdateGraphDataDisplay(this.CollectionIOTestGraphData);
                    }

                    break;

                default: break;
            }


            return result;
        }

        #endregion

        #region --- Transfer Format ---

        #region Message Design => Transfer
        /// <summary>
        /// (Transfer Format)
        /// 문자열 왼쪽에 ' '(공백문자)를 채움
        /// </summary>
        /// <param name="length">문자열 전체 길이</param>
        /// <param name="sValue">문자열 입력</param>
        /// <returns></returns>
        public string PadLeft(int length, string sValue)
        {
            // Pads with spaces up to the given length. A longer string comes back unchanged, not
            // cut. For example, PadLeft(6, "12.5") gives "  12.5", while an eight-character value
            // stays eight characters and shifts every later field in the frame.
            string value = sValue.PadLeft(length, ' ');

            return value;
        }
        #endregion

        /// 필터 PLC/PC
        /// <summary>
        /// (Transfer - Format 0x310)
        /// 필터 PLC/PC 전송 데이터
        /// </summary>
        /// <returns>transfer data</returns>
        private string Transfer_1_STD1
            (bool isFillZero, SystemConfigurationItem1 system, WeightData weight, ProductItem product)
        {
            // The frame is STX, then "IN" with the equipment ID, a four-digit product number, the
            // under, pass and over ranges as six characters each, one judgment letter, a sign
            // character, a six-character weight and ETX. An Empty judgment returns an empty string
            // and no frame is built. The ID comes from the system argument, but decimal places
            // come from this.SystemConfig1.
            var data = new System.Text.StringBuilder();

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
            {
                return "";
            }

            // 0x02 and 0x03 are the ASCII STX and ETX control characters that bracket the frame.
            data.Append((char)0x02);

            data.Append(string.Format("IN{0:000}", system.EquipmentID)); // 설비 번호

            // A product number of 12 becomes "0012"; a number with more than four digits is
            // written in full.
            data.Append(string.Format("{0:0000}", product.Number)); // 상품 번호 | 제품 번호

            // The ranges are strings: the configured decimal places are applied to each, and the
            // result is zero-filled to six characters.
            data.Append(Helper.StringZeroFillDigits6(
                Helper.StringToDecimalPlaces(product.UnderRange, this.SystemConfig1.DecimalPlaces)));

            data.Append(Helper.StringZeroFillDigits6(
                Helper.StringToDecimalPlaces(product.PassRange, this.SystemConfig1.DecimalPlaces)));

            data.Append(Helper.StringZeroFillDigits6(
                Helper.StringToDecimalPlaces(product.OverRange, this.SystemConfig1.DecimalPlaces)));

            // The Empty case never runs, because Empty has already returned above. Any status not
            // listed falls to the default case and sends "E", the same letter as ExNg.
            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Under:
                   data.Append("U");
                   break;

                case DataStore.JudgmentStatus.Pass:
                   data.Append("P");
                   break;

                case DataStore.JudgmentStatus.Over:
                   data.Append("O");
                   break;

                case DataStore.JudgmentStatus.Double:
                   data.Append("D");
                   break;

                case DataStore.JudgmentStatus.Metal:
                   data.Append("M");
                   break;

                case DataStore.JudgmentStatus.ExNg:
                   data.Append("E");
                   break;

                case DataStore.JudgmentStatus.LengthError:
                   data.Append("L");
                   break;

                case DataStore.JudgmentStatus.Empty:
                    break;

                default:
                   data.Append("E");
                    break;
            }

            double tempWeight = weight.Weight;

            // with minus symbol ? ' ' or '-'
            if (weight.Weight <= 0.0)
            {
                data.Append("-");
                tempWeight = tempWeight * -1;
            }
            else
            {
                data.Append(" ");
            }

            // isFillZero chooses between zero filling and left space padding to six characters, so
            // both forms keep the weight field the same width when the value fits.
            if (isFillZero)
            {
                data.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(tempWeight, this.SystemConfig1.DecimalPlaces)));
            }
            else
            {
                data.Append(this.PadLeft(6, Helper.DoubleToString(tempWeight,this.SystemConfig1.DecimalPlaces)));
            }

            data.Append((char)0x03);

            return data.ToString();
        }

        /// 원격
        /// <summary>
        /// (Transfer - Format 0x320)
        /// 원격
        /// </summary>
        /// <returns>transfer data</returns>
        private string Transfer_2_Remote(bool isFillZero, WeightData weight, ProductItem product)
        {
            // The frame is STX, the fixed "01", one judgment letter, a six-character weight and
            // ETX. Unlike Transfer_1_STD1, it has no separate sign character: the weight is
            // formatted with its own sign. An unlisted status sends a space instead of "E".
            var data = new System.Text.StringBuilder();

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
            {
                return "";
            }

            data.Append((char)0x02);

            data.Append("01");

            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Under:
                    data.Append("U");
                    break;

                case DataStore.JudgmentStatus.Pass:
                    data.Append("P");
                    break;

                case DataStore.JudgmentStatus.Over:
                    data.Append("O");
                    break;

                case DataStore.JudgmentStatus.Double:
                    data.Append("D");
                    break;

                case DataStore.JudgmentStatus.Metal:
                    data.Append("M");
                    break;

                case DataStore.JudgmentStatus.ExNg:
                    data.Append("E");
                    break;

                case DataStore.JudgmentStatus.LengthError:
                    data.Append("L");
                    break;

                case DataStore.JudgmentStatus.Empty:
                    break;

                default:
                    data.Append(" ");
                    break;
            }

            // A negative weight keeps its minus sign inside the six-character field, so it uses
            // one of the six positions.
            if (isFillZero)
            {
                data.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)));
            }
            else
            {
                data.Append(this.PadLeft(6,(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
            }

            data.Append((char)0x03);

            return data.ToString();
        }

        /// 프린터
        /// <summary>
        /// (Transfer - Format 0x330)
        /// 프린터
        /// </summary>
        /// <returns>transfer data</returns>
        private string Transfer_3_Print(bool isFillZero, WeightData weight, ProductItem product)
        {
            // Builds a fixed-width text record with no STX or ETX: a four-digit product number, an
            // eight-wide judgment or barcode field, a ten-character weight and a ten-wide total
            // count. An Empty judgment returns an empty string.
            string strTotalCount = "";
            BarcodeStatus barcodeStatus = BarcodeStatus.None;

            var data = new System.Text.StringBuilder(); // memory optimize

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty)
            {
                return "";
            }

            data.Append(Helper.StringZeroFillDigits4(product.Number.ToString())); // product(items) number

            // When a barcode kind is configured, product numbers 1 and 2 write the NoRead and
            // NoMatch status names instead of the judgment. Every other product number, and every
            // product when no barcode is set, writes the judgment.
            if (this.SystemConfig2.Barcode != BarcodeKind.None) // etc
            {
                if (product.Number == 1)
                {
                    barcodeStatus = BarcodeStatus.NoRead;
                    // "{0,8}" writes the enum name right-aligned in eight characters; for example,
                    // Pass becomes "    Pass". A name longer than eight characters is not cut.
                    data.Append(string.Format("{0,8}", barcodeStatus)); // judge number(LSL)

                }
                else if (product.Number == 2)
                {
                    barcodeStatus = BarcodeStatus.NoMatch;
                    data.Append(string.Format("{0,8}", barcodeStatus)); // judge number(LSL)
                }
                else
                {
                    data.Append(string.Format("{0,8}", weight.JudgmentStatus)); // judge number(LSL)
                }
            }
            else // 9DD [All setup barcode]
            {
                data.Append(string.Format("{0,8}", weight.JudgmentStatus)); // judge number(LSL)
            }

            // Weight
            if (isFillZero)
            {
                data.Append(Helper.StringZeroFillDigits10(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)));
            }
            else
            {
                data.Append(this.PadLeft(10,(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
            }


            // total Count
            strTotalCount = weight.TotalCount.ToString();
            // The total count is right-aligned in ten characters; for example, 57 becomes eight
            // spaces followed by "57".
            data.Append(strTotalCount.PadLeft(10, ' '));

            return data.ToString();
        }

        /// OPT 프린터
        /// <summary>
        /// (Transfer - Format 0x360)
        /// OPT 프린터
        /// </summary>
        /// <returns>Transfer Data</returns>
        private string Transfer_6_OPT0(bool isFillZero, WeightData weight)
        {
            // Builds a command text of four lines, each ending in 0x0D (ASCII CR). The first three
            // lines start with 0x1B (ESC) and the last with STX; the weight goes at the end of the
            // second line, and ETX closes the text. The judgment is never checked, so a frame is
            // built for every weight, including Empty.
            var data = new System.Text.StringBuilder();

            data.Append((char)0x1B);
            data.Append("EW----;1.00I");
            data.Append((char)0x0D);

            data.Append((char)0x1B);
            data.Append("P1-0-000000000;A9mm;");
            if (isFillZero)
            {
                // The weight field is six characters when the value fits, whether zero-filled or
                // space-padded.
                data.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)));
            }
            else
            {
                data.Append(this.PadLeft(6,(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
            }
            data.Append((char)0x0D);

            data.Append((char)0x1B);
            data.Append("EX----;");
            data.Append((char)0x0D);

            data.Append((char)0x02);
            data.Append("TZ1.00I;13");
            data.Append((char)0x0D);

            data.Append((char)0x03);

            return data.ToString();
        }

        /// Imaje 9410
        /// <summary>
        /// (Transfer - Format 0x370)
        /// Imaje 9410
        /// </summary>
        /// <returns>Transfer Data</returns>
        private byte[] Transfer_7_imaje9410OPT2(bool isFillZero, WeightData weight)
        {
            // Builds a 12-byte frame: six fixed header bytes, five weight characters in slots 6-10
            // and a checksum in slot 11. Only a Pass judgment carries the weight; every other
            // judgment fills slots 6-10 with spaces (byte 32).
            int index = 0;
            string strTemp = "";

            byte[] byteSend = new byte[12];
            byte[] byteParam = new byte[5];

            byteSend[0] = 232;
            byteSend[1] = 0;
            byteSend[2] = 8;
            byteSend[3] = 1;
            byteSend[4] = 0;
            byteSend[5] = 5;

            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                // Weight
                index = weight.Weight.ToString().Trim().Length;
                if (index > 5)
                {
                    strTemp = weight.Weight.ToString().Trim().Substring(index - 5, 5).Replace(".", "");
                    if (isFillZero)
                    {
                        strTemp = Helper.StringZeroFillDigits5(Helper.StringToDecimalPlaces(strTemp, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        strTemp = this.PadLeft(5, (Helper.StringToDecimalPlaces(strTemp, this.SystemConfig1.DecimalPlaces)));
                    }
                }
                else
                {
                    if (isFillZero)
                    {
                        strTemp = Helper.StringZeroFillDigits5(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        strTemp = this.PadLeft(5, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)));
                    }
                }

                // Each digit, space or dot encodes to one UTF-8 byte. The copy writes every byte
                // from slot 6 on, so the text must stay within five bytes to fill only slots 6-10.
                byteParam = (new UTF8Encoding()).GetBytes(strTemp);
                for (int i = 0; i < byteParam.Length; i++)
                {
                    byteSend[i + 6] = byteParam[i];
                }
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    byteSend[i + 6] = 32;
                }
            }

            // Slot 11 is zeroed before ChecksumCalculator runs, so the checksum is computed over
            // the frame with an empty checksum byte, and the result is then stored in that slot.
            byteSend[11] = (byte)0;
            byteSend[11] = Helper.ChecksumCalculator(byteSend);

            return byteSend;
        }

        /// Imaje 9028
        /// <summary>
        /// (Transfer - Format 0x380)
        /// Imaje 9028
        /// </summary>
        /// <returns>Transfer Data</returns>
        private byte[] Transfer_8_imaje9028OPT2(bool isFillZero, WeightData weight)
        {
            // Builds an 11-byte frame: four header bytes, five weight characters in slots 4-8, a
            // fixed byte in slot 9 and a checksum in slot 10. Before building, it sends ENQ on
            // COM1 and waits 30 ms, so each call transmits even though the frame itself is only
            // returned.
            int index = 0;
            string strTemp = "";

            byte[] byteSend = new byte[11];
            byte[] byteParam = new byte[5];

            TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
            Thread.Sleep(30);
            byteSend[0] = 153;
            byteSend[1] = 0;
            byteSend[2] = 7;
            byteSend[3] = 18;

            // As in the 12-byte frame, only Pass carries the weight, using the same five-character
            // rule; other judgments put five spaces in slots 4-8.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                // Weight
                index = weight.Weight.ToString().Trim().Length;
                if (index > 5)
                {
                    // The same cut as above: weight text longer than five characters keeps its
                    // last five, with the dot removed before the decimal places are applied.
                    strTemp = weight.Weight.ToString().Trim().Substring(index - 5, 5).Replace(".", "");
                    if (isFillZero)
                    {
                        strTemp = Helper.StringZeroFillDigits5(Helper.StringToDecimalPlaces(strTemp, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        strTemp = this.PadLeft(5, (Helper.StringToDecimalPlaces(strTemp, this.SystemConfig1.DecimalPlaces)));
                    }
                }
                else
                {
                    if (isFillZero)
                    {
                        strTemp = Helper.StringZeroFillDigits5(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        strTemp = this.PadLeft(5, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)));
                    }
                }

                byteParam = (new UTF8Encoding()).GetBytes(strTemp);
                for (int i = 0; i < byteParam.Length; i++)
                {
                    byteSend[i + 4] = byteParam[i];
                }
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    byteSend[i + 4] = 32;
                }
            }

            byteSend[9] = 18;
            byteSend[10] = 0;
            // Slot 10 is zeroed first, so the checksum covers the frame with an empty checksum
            // slot.
            byteSend[10] = Helper.ChecksumCalculator(byteSend);

            return byteSend;
        }

        /// 히타치
        /// <summary>
        /// (Transfer - Format 0x390)
        /// 히타치
        /// </summary>
        /// <returns>Transfer Data</returns>
        private string Transfer_9_Hitachi(bool isFillZero, WeightData weight, DataStore.SerialCOM com)
        {
            // Only a Pass judgment builds a frame: STX, 0x10 (ASCII DLE), one room character from
            // the port's setting, the weight and ETX. Every other judgment returns an empty
            // string. A com value other than COM1, COM3 or COM4 adds neither the room character
            // nor the weight, so the frame is just the three control characters.
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                var data = new System.Text.StringBuilder();
                data.Append((char)0x02);
                data.Append((char)0x10);

                if (com == DataStore.SerialCOM.COM1)
                {
                    // each data converter
                    data.Append(HitachiRoomNumberToChar(this.SystemConfig2.HitachiRoomNumberCOM1));

                    // When the flag is set, the weight is sent with no padding, so the field
                    // length follows the value; for example, "1.5" is three characters instead of
                    // six.
                    if (this.SystemConfig2.IsHitachiBlankToNoneCOM1)
                    {
                        data.Append(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        data.Append(this.PadLeft(6, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
                    }
                }
                else if (com == DataStore.SerialCOM.COM3)
                {
                    // each data converter
                    data.Append(HitachiRoomNumberToChar(this.SystemConfig2.HitachiRoomNumberCOM3));

                    if (this.SystemConfig2.IsHitachiBlankToNoneCOM3)
                    {
                        data.Append(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        data.Append(this.PadLeft(6, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
                    }
                }
                else if (com == DataStore.SerialCOM.COM4)
                {
                    // each data converter
                    data.Append(HitachiRoomNumberToChar(this.SystemConfig2.HitachiRoomNumberCOM4));

                    if (this.SystemConfig2.IsHitachiBlankToNoneCOM4)
                    {
                        data.Append(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces));
                    }
                    else
                    {
                        data.Append(this.PadLeft(6, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
                    }
                }

                data.Append((char)0x03);

                return data.ToString();
            }
            else
            {
                return "";
            }
        }

        /// MACSA
        /// <summary>
        /// (Transfer - Format 0xa0)
        /// MACSA
        /// </summary>
        /// <returns>Transfer Data</returns>
        private byte[] Transfer_10_MACSA(bool isFillZero, WeightData weight, ProductItem product)
        {
            // Builds a 14-byte frame: five header bytes, six weight characters in slots 5-10, a
            // checksum in slot 11, a copy of it in slot 12 and 0x03 (ETX) in slot 13. The weight
            // is used when it is zero or more. A negative weight sends the product's tare range if
            // TareRangeInt is above 0, and 0.0 otherwise.
            byte[] byteSend = new byte[14];
            byte[] byteDataBuffer = new byte[6];

            byteSend[0] = 0x02;
            byteSend[1] = 0xFE;
            byteSend[2] = 0x41;
            byteSend[3] = 0x30;
            byteSend[4] = 0x06;

            if (weight.Weight >= 0.0)
            {
                if (isFillZero)
                {
                    byteDataBuffer = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    byteDataBuffer = (new UTF8Encoding()).GetBytes(this.PadLeft(6, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))));
                }
            }
            else if (product.TareRangeInt > 0)
            {
                if (isFillZero)
                {
                    byteDataBuffer = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    byteDataBuffer = (new UTF8Encoding()).GetBytes(this.PadLeft(6, (Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces))));
                }
            }
            else
            {
                if (isFillZero)
                {
                    byteDataBuffer = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    byteDataBuffer = (new UTF8Encoding()).GetBytes(this.PadLeft(6, Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)));
                }
            }

            // A six-byte value fills slots 5-10. PadLeft does not cut longer text, so the weight
            // string decides how far the copy reaches.
            for (int i = 0; i < byteDataBuffer.Length; i++)
            {
                byteSend[i + 5] = byteDataBuffer[i];
            }

            // Slots 11-13 are zeroed before the checksum, so the checksum is computed over a frame
            // with all three trailing slots empty.
            byteSend[11] = byteSend[12] = byteSend[13] = 0x00;
            byteSend[11] = Helper.ChecksumCalculator(byteSend);

            // Masking a byte with 0xFF leaves it unchanged, so slot 12 repeats the checksum in
            // slot 11.
            byteSend[12] = (byte)(byteSend[11] & 0xFF);
            byteSend[13] = 0x03;

            return byteSend;
        }

        /// Markoprint
        /// <summary>
        /// (Transfer - Format 0xb0)
        /// Markoprint
        /// </summary>
        /// <returns>Transfer Data</returns>
        private byte[] Transfer_11_Markoprint(bool isFillZero, WeightData weight, ProductItem product, DataStore.MenuBottomConfiguration port)
        {
            // Fills a 50-byte buffer with STX, a template name and CR, then one or two
            // CR-terminated fields, then ETX. The unused tail stays zero and is returned with the
            // full 50-byte length. Line number 1 uses the second template name and puts the weight
            // field before the optional date. Any other line number uses the first name and puts
            // the date straight in front of the weight, with no CR between them. The weight or
            // tare choice matches the 14-byte frame above.
            byte[] byteSend = new byte[50];
            byte[] byteBuffer = new byte[30];
            byte[] byteBufferReject = new byte[30];

            string etherTruckTemplete = "TZcosmax.00I;13";
            string etherTruckTempleteReject = "TZcosmax2.00I;13";
            string todayData = String.Format("{0:yyyy.MM.dd}", DateTime.Now);

            // The settings of the port the frame goes to (COM1, COM3, COM4 or Ethernet).
            int lineNumber = this.SystemConfig2.MarkoprintLineNumberEthernet;
            bool isDatePrint = this.SystemConfig2.IsMarkoprintDatePrintEthernet;
            bool isTodayDate = this.SystemConfig2.IsMarkoprintTodaytDatePrintEthernet;
            string dateSetting = this.SystemConfig2.MarkoprintDateSettingEthernet;
            // Ethernet settings are the default, so any port value other than the three serial
            // ports uses them.
            if (port == DataStore.MenuBottomConfiguration.SerialCOM1)
            {
                lineNumber = this.SystemConfig2.MarkoprintLineNumberCOM1;
                isDatePrint = this.SystemConfig2.IsMarkoprintDatePrintCOM1;
                isTodayDate = this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM1;
                dateSetting = this.SystemConfig2.MarkoprintDateSettingCOM1;
            }
            else if (port == DataStore.MenuBottomConfiguration.SerialCOM3)
            {
                lineNumber = this.SystemConfig2.MarkoprintLineNumberCOM3;
                isDatePrint = this.SystemConfig2.IsMarkoprintDatePrintCOM3;
                isTodayDate = this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM3;
                dateSetting = this.SystemConfig2.MarkoprintDateSettingCOM3;
            }
            else if (port == DataStore.MenuBottomConfiguration.SerialCOM4)
            {
                lineNumber = this.SystemConfig2.MarkoprintLineNumberCOM4;
                isDatePrint = this.SystemConfig2.IsMarkoprintDatePrintCOM4;
                isTodayDate = this.SystemConfig2.IsMarkoprintTodaytDatePrintCOM4;
                dateSetting = this.SystemConfig2.MarkoprintDateSettingCOM4;
            }

            // "yyyy.MM.dd" gives 10 characters with literal dots. When today's date is chosen on
            // Ethernet it is also written back to MarkoprintDateSettingEthernet, so the stored
            // setting follows the last frame built.
            if (isTodayDate == false)
            {
                todayData = dateSetting;
            }
            else if (port == DataStore.MenuBottomConfiguration.Ethernet)
            {
                this.SystemConfig2.MarkoprintDateSettingEthernet = todayData;
            }

            byteSend[0] = (byte)0x02;

            // An example with the 16-character template and a weight plus unit of 7 bytes: CR goes
            // in slot 17, the weight in 18-24 and CR in 25. With the date, the date fills 26-35,
            // CR goes in 36 and ETX in 37; without it, ETX goes in 26.
            if (lineNumber == 1)
            {
                byteBuffer = (new UTF8Encoding()).GetBytes(etherTruckTempleteReject);

                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    byteSend[i + 1] = byteBuffer[i];
                }

                byteSend[(etherTruckTempleteReject.Length) + 1] = (byte)0x0D;

                // A weight of zero or more is sent as measured. A negative weight sends the tare
                // range when TareRangeInt is above 0, and 0.0 otherwise; the unit text is appended
                // each time.
                if (weight.Weight >= 0.0)
                {
                    if (isFillZero)
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                    else
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))) + this.SystemConfig1.Unit);
                    }
                }
                else if (product.TareRangeInt > 0)
                {
                    if (isFillZero)
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                    else
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, (Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces))) + this.SystemConfig1.Unit);
                    }
                }
                else
                {
                    if (isFillZero)
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                    else
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                }

                for (int i = 0; i < byteBufferReject.Length; i++)
                {
                    byteSend[i + etherTruckTempleteReject.Length + 2] = byteBufferReject[i];
                }

                if (isDatePrint == false)
                {
                    byteSend[(etherTruckTempleteReject.Length) + (byteBufferReject.Length) + 2] = (byte)0x0D;

                    byteSend[(etherTruckTempleteReject.Length) + (byteBufferReject.Length) + 3] = (byte)0x03;
                }
                else if (isDatePrint == true)
                {
                    byteSend[(etherTruckTempleteReject.Length) + (byteBufferReject.Length) + 2] = (byte)0x0D;

                    // byteBuffer is reused here for the date bytes; it no longer holds the
                    // template name, which has already been copied.
                    byteBuffer = (new UTF8Encoding()).GetBytes(todayData);
                    for (int i = 0; i < byteBuffer.Length; i++)
                    {
                        byteSend[i + (etherTruckTempleteReject.Length) + byteBufferReject.Length + 3] = (byte)byteBuffer[i];
                    }
                    byteSend[(etherTruckTempleteReject.Length) + (todayData.Length) + byteBufferReject.Length + 3] = (byte)0x0D;
                    byteSend[(etherTruckTempleteReject.Length) + (todayData.Length) + byteBufferReject.Length + 4] = (byte)0x03;
                }

                return byteSend;
            }

            // With any line number other than 1, the 15-character first template name is written
            // from slot 1, followed by CR in slot 16.
            byteBuffer = (new UTF8Encoding()).GetBytes(etherTruckTemplete);

            for (int i = 0; i < byteBuffer.Length; i++)
            {
                byteSend[i + 1] = byteBuffer[i];
            }

            byteSend[(etherTruckTemplete.Length) + 1] = (byte)0x0D;

            if (weight.Weight >= 0.0)
            {
                if (isFillZero)
                {
                    byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                }
                else
                {
                    byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, (Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))) + this.SystemConfig1.Unit);
                }
            }
            else if (product.TareRangeInt > 0)
            {
                if (isFillZero)
                {
                    byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                }
                else
                {
                    byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, (Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces))) + this.SystemConfig1.Unit);
                }                
            }
            else
            {
                if (isFillZero)
                {
                    byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                }
                else
                {
                    byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                }
            }

            // With the date enabled, the date starts right after the CR and the weight follows
            // with no separator. For example, a 10-character date fills 17-26 and a 7-byte weight
            // 27-33, then CR goes in 34 and ETX in 35.
            if (isDatePrint)
            {
                byteBuffer = (new UTF8Encoding()).GetBytes(todayData);
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    byteSend[i + etherTruckTemplete.Length + 2] = (byte)byteBuffer[i];
                }

                for (int i = 0; i < byteBufferReject.Length; i++)
                {
                    byteSend[i + etherTruckTemplete.Length + todayData.Length + 2] = byteBufferReject[i];
                }
                byteSend[(etherTruckTemplete.Length) + (todayData.Length) + (byteBufferReject.Length) + 2] = (byte)0x0D;

                byteSend[(etherTruckTemplete.Length) + (todayData.Length) + (byteBufferReject.Length) + 3] = (byte)0x03;

                return byteSend;
            }

            // Without the date, the weight starts right after the template's CR and is followed by
            // CR and ETX.
            for (int i = 0; i < byteBufferReject.Length; i++)
            {
                byteSend[i + etherTruckTemplete.Length + 2] = byteBufferReject[i];
            }

            byteSend[(etherTruckTemplete.Length) + (byteBufferReject.Length) + 2] = (byte)0x0D;

            byteSend[(etherTruckTemplete.Length) + (byteBufferReject.Length) + 3] = (byte)0x03;

            return byteSend;
        }

        /// alphaJET(TCP)
        /// <summary>
        /// (Transfer - Format 0xc0)
        /// alphaJET(TCP)
        /// </summary>
        /// <returns>Transfer Data</returns>
        private byte[] Transfer_12_alphaJET(bool isFillZero, WeightData weight, ProductItem product)
        {
            // Builds a tagged text command in a 150-byte array. toatalLength is the running write
            // offset. A Pass judgment loads the template and sets one data field to the weight
            // plus unit; any other judgment writes the clearing tag instead. Both close with the
            // same end tags. The array is returned at its full 150 bytes, so the bytes after the
            // closing tags stay zero.
            byte[] byteSend = new byte[150];
            byte[] byteBuffer = new byte[100];
            byte[] byteBufferReject = new byte[20];

            int toatalLength = 0; // 총길이가 나온다!!!

            // The doubled backslash is a C# escape, so the path holds a single backslash.
            string templateName = "label\\1234.txt";
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Pass)
            {
                byteBuffer = (new UTF8Encoding()).GetBytes("<GP><LOADLAB>" + templateName + "</LOADLAB><DSET><DF aI=\"1\">");
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    byteSend[i] = byteBuffer[i];
                }

                toatalLength = byteBuffer.Length;
  
                // Same source choice as the other frames: the measured weight when it is zero or
                // more, the tare range when TareRangeInt is above 0, and 0.0 otherwise.
                if (weight.Weight >= 0.0)
                {
                    if (isFillZero)
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                    else
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6,(Helper.DoubleToString(weight.Weight, this.SystemConfig1.DecimalPlaces))) + this.SystemConfig1.Unit);
                    }
                }
                else if (product.TareRangeInt > 0)
                {
                    if (isFillZero)
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                    else
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6,(Helper.StringToDecimalPlaces(product.TareRange, this.SystemConfig1.DecimalPlaces))) + this.SystemConfig1.Unit);
                    }             
                }
                else
                {
                    if (isFillZero)
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                    else
                    {
                        byteBufferReject = (new UTF8Encoding()).GetBytes(this.PadLeft(6, Helper.DoubleToString(0.0, this.SystemConfig1.DecimalPlaces)) + this.SystemConfig1.Unit);
                    }
                }

                for (int i = 0; i < byteBufferReject.Length; i++)
                {
                    byteSend[i + toatalLength] = byteBufferReject[i];
                }
                // The offset moves on by the byte count of each piece, so the closing tag lands
                // right after the weight and unit.
                toatalLength = toatalLength + byteBufferReject.Length;

                byteBuffer = (new UTF8Encoding()).GetBytes("</DF>");
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    byteSend[i + toatalLength] = byteBuffer[i];
                }
                toatalLength = toatalLength + byteBuffer.Length;
            }
            else
            {
                // The tag text is written exactly as it stands in the string, and toatalLength
                // then points just past it.
                byteBuffer = (new UTF8Encoding()).GetBytes("<GP><LOADLAB>" + templateName + "</LOADLAB><DSET><DFCLERAR/>");
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    byteSend[i] = byteBuffer[i];
                }

                toatalLength = byteBuffer.Length;
            }

            // The closing tags go at the current offset, and the offset is not moved on
            // afterwards, since nothing else is written.
            byteBuffer = (new UTF8Encoding()).GetBytes("</DSET></GP>");
            for (int i = 0; i < byteBuffer.Length; i++)
            {
                byteSend[i + toatalLength] = byteBuffer[i];
            }

            return byteSend;
        }
        #endregion

        #endregion
    }
}
