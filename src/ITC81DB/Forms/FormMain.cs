/*
 * Turns main-board replies, each keyed by a command address with a fixed-width text payload, into
 * state on FormMain and refreshes whichever child page is open. ReceiveCommandPR0 slices read
 * replies into parameter, count and information fields. ReceiveCommandPW0 sorts write replies into
 * ACK or NAK and, on ACK, sends the next request, so parameter writes and information reads run as
 * chains of one request per reply. ReceiveCommandPB0 sorts its own codes the same way.
 * ReceiveCommandSN0 parses lane A weight frames and clamps them at the overload weight set from
 * calibration replies.
 */
namespace ITC81DB.Forms
{
    using InModbus;
    using SmartX;
    using System;
    using System.Windows.Forms;

    public partial class FormMain : Form
    {
        #region Receive Command received from TCP Server
        /// <summary>
        /// 서버로 부터 받은 데이터를 데이터를 분석해서 실행한다 (Analysis Data)
        /// </summary>
        /// <param name="address">데이터 Address</param>
        /// <param name="receiveData">수신데이터</param>
        private int ReceiveCommandPR0(string lane, string address, string receiveData)
        {
            // ret is the method's result. It is 0 when the reply was handled, and -1 when the
            // product count is out of range or any Substring, Parse or called method throws.
            int ret = 0;
            // Holds the parsed product count; only the ParameterCount case uses it.
            var value = 0;
            try
            {
                // Each case reads fields at fixed offsets, most 4 or 7 characters wide and
                // trimmed. A frame shorter than a case's last offset plus width throws, the catch
                // returns -1, and fields assigned before the throw keep their new values.
                switch (address)
                {
                    case CommunicationAddress.SystemSWVersion:
                        // The version is the first 4 characters, not trimmed; the system
                        // information page is refreshed only if it has been created.
                        this.SystemConfig1.MainBoardVersion = receiveData.Substring(0, 4);
                        if (this.ChildFormMenu.CenterInforSystem != null)
                        {
                            this.ChildFormMenu.CenterInforSystem.UpdateMainBoardVersionDisplay(this.SystemConfig1.MainBoardVersion);
                        }
                        break;
                    case CommunicationAddress.ParameterCount:
                        // Non-numeric text throws FormatException and ends in the catch with -1.
                        value = int.Parse(receiveData);
                        // Only 1 to 1000 is accepted: 0 or 1001, for example, jumps to EXIT with
                        // -1 before any state changes.
                        if ((0 >= value) || (value > 1000))
                        {
                            ret = -1;
                            goto EXIT;
                        }

                        // ProductNumber is stored first so the counter transfer and configuration
                        // save below use the new number.
                        this.SystemConfig1.ProductNumber = value;
                        // The product the board reports becomes the current one (the judgment and sorter pages wait for it).
                        this.SetCurrentProduct(value);

                        // On the first count reply the flag is set and the count is requested once
                        // more. Later replies call SaveCounterFile and TransferCountData instead.
                        // Both branches fall through to the code below, so the first reply also
                        // reaches the 3901 read unless the barcode exit is taken.
                        if (this.IsBootingComplete == false)
                        {
                            this.IsBootingComplete = true;
                            TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterCount);
                        }
                        else
                        {
                            this.SaveCounterFile(this.CollectionWeightData);
                            this.TransferCountData(this.SystemConfig1.ProductNumber);
                        }

                        // 16자리 바코드 사용중일 때는 아래 로직을 수행하지 않는다. BackGround Thread에서 주기적으로 Count 정보를 Update 하는 작업을 수행 중임.
                        if (this.SystemConfig2.Barcode != (int)DataStore.SensorStatus.None && this.CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                        {
                            // This exit returns 0 with the product already switched, skipping the
                            // configuration save, the screen refresh, the server timer and the
                            // 3901 read.
                            goto EXIT;
                        }

                        // Persists the ProductNumber set above; a count reply that takes the
                        // barcode exit is not saved here.
                        this.SaveSystemConfigurationFile1(this.SystemConfig1);

                        // 현재 속도를 모니터에 표시함
                        CurrentWeightData.ProductionSpeed = 0;
                        // ProductionSpeed is zeroed before UpdateScreen, so the refreshed screen
                        // shows a speed of 0.
                        UpdateScreen();

                        // The main display's server timer is started only when Ethernet operation
                        // mode is 1 and the multi-server reports it has started.
                        if ((this.SystemConfig2.EthernetOperationMode == 1) && (this.smartTCPMultiServer.IsStart == true))
                        {
                            this.ChildFormMainDisplay.TimerServer(true);
                        }
                        // Every count reply that gets this far ends by requesting parameter block
                        // 3901.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead3901);
                        break;
                    case CommunicationAddress.OverRange:
                        // This case reads no payload; it sends a read of the same OverRange
                        // address.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.OverRange);
                        break;
                    case CommunicationAddress.CalibrationConstant:
                        // Only the first 7 characters are kept. The value goes to whichever of the
                        // calibration, manual judgment or up/down judgment pages is current, and
                        // to no page otherwise.
                        this.CurrentCalibrationItem.Constant = receiveData.Substring(0, 7).Trim();
                        if (this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemCalibration)
                        {
                            if (this.ChildFormMenu.CenterSystemCalibration != null)
                            {
                                this.ChildFormMenu.CenterSystemCalibration.UpdateCalibrationItemDisplay(this.CurrentSystemStatus.Equipment, this.CurrentCalibrationItem);
                            }
                        }
                        else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemJudgmentManual)
                        {
                            if (this.ChildFormMenu.CenterSystemJudgmentManual != null)
                            {
                                this.ChildFormMenu.CenterSystemJudgmentManual.UpdateConstantDisplay(this.CurrentSystemStatus.Equipment, this.CurrentCalibrationItem);
                            }
                        }
                        else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemJudgmentUpdown)
                        {
                            if (this.ChildFormMenu.CenterSystemJudgmentUpdown != null)
                            {
                                this.ChildFormMenu.CenterSystemJudgmentUpdown.UpdateConstantDisplay(this.CurrentSystemStatus.Equipment, this.CurrentCalibrationItem);
                            }
                        }
                        break;
                    case CommunicationAddress.ParameterCalibration:
                        // Four 7-character fields at offsets 0, 7, 14 and 21, so the frame needs
                        // at least 28 characters.
                        this.CurrentCalibrationItem.MaxWeight = receiveData.Substring(0, 7).Trim();
                        this.CurrentCalibrationItem.BalanceWeight = receiveData.Substring(7, 7).Trim();
                        this.CurrentCalibrationItem.Digit = receiveData.Substring(14, 7).Trim();
                        this.CurrentCalibrationItem.Constant = receiveData.Substring(21, 7).Trim();
                        // OverloadWeight is recomputed from the calibration item's overload text
                        // with the configured decimal places; ReceiveCommandSN0 clamps every later
                        // weight against it.
                        this.OverloadWeight = Helper.StringToWeight(this.CurrentCalibrationItem.OverloadWeightString, this.SystemConfig1.DecimalPlaces);
                        // Unlike the constant case, only the calibration page is refreshed here.
                        if (this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemCalibration)
                        {
                            if (this.ChildFormMenu.CenterSystemCalibration != null)
                            {
                                this.ChildFormMenu.CenterSystemCalibration.UpdateCalibrationItemDisplay(this.CurrentSystemStatus.Equipment, this.CurrentCalibrationItem);
                            }
                        }
                        break;
                    case CommunicationAddress.ParameterRead4901:
                        // Four 4-character fields, 16 characters in all, in the order time, range,
                        // variate, mode.
                        this.CurrentSystemParameter4.MainAutoZero1Time = receiveData.Substring(0, 4).Trim();
                        this.CurrentSystemParameter4.MainAutoZero1Range = receiveData.Substring(4, 4).Trim();
                        this.CurrentSystemParameter4.MainAutoZero1Variate = receiveData.Substring(8, 4).Trim();
                        this.CurrentSystemParameter4.MainAutoZero1Mode = receiveData.Substring(12, 4).Trim();
                        // Shown on the auto zero page or on the main display's sub menu, depending
                        // on which is current. ReceiveCommandPW0 requests this address after a
                        // zero point write is acknowledged.
                        if (this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemAutoZero)
                        {
                            if (this.ChildFormMenu.CenterSystemAutoZero != null)
                            {
                                this.ChildFormMenu.CenterSystemAutoZero.UpdateZero1ParameterDisplay(this.CurrentSystemParameter4);
                            }
                        }
                        else if (this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
                        {
                            if (this.ChildFormMainDisplay.MainSubMenu != null)
                            {
                                this.ChildFormMainDisplay.MainSubMenu.UpdateZero1ParameterDisplay(this.CurrentSystemParameter4);
                            }
                        }
                        break;
                    case CommunicationAddress.ParameterRead4902:
                        // Zero 2 fields arrive in a different order from zero 1: mode first, then
                        // time, range and variate.
                        this.CurrentSystemParameter4.MainAutoZero2Mode = receiveData.Substring(0, 4).Trim();
                        this.CurrentSystemParameter4.MainAutoZero2Time = receiveData.Substring(4, 4).Trim();
                        this.CurrentSystemParameter4.MainAutoZero2Range = receiveData.Substring(8, 4).Trim();
                        this.CurrentSystemParameter4.MainAutoZero2Variate = receiveData.Substring(12, 4).Trim();
                        // The auto zero page is refreshed whenever it exists, whatever display is
                        // current. ReceiveCommandPW0 requests this address after a sensitivity
                        // write is acknowledged.
                        if (this.ChildFormMenu.CenterSystemAutoZero != null)
                        {
                            this.ChildFormMenu.CenterSystemAutoZero.UpdateZero2ParameterDisplay(this.CurrentSystemParameter4);
                        }
                        break;
                    case CommunicationAddress.ParameterRead5302:
                        // Non-numeric text throws, so the method returns -1 and
                        // CurrentSensorDetectingTime keeps its old value.
                        this.CurrentSensorDetectingTime = int.Parse(receiveData.Substring(0, 4).Trim());
                        // The auto judgment page gets the time only while it is the current
                        // display. On every other display the manual judgment page, if it exists,
                        // recalculates with it.
                        if (this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.SystemJudgmentAuto)
                        {
                            if (this.ChildFormMenu.CenterSystemJudgmentAuto != null)
                            {
                                this.ChildFormMenu.CenterSystemJudgmentAuto.CaculateJudgmentData(this.CurrentSensorDetectingTime);
                            }
                        }
                        else
                        {
                            if (this.ChildFormMenu.CenterSystemJudgmentManual != null)
                            {
                                this.ChildFormMenu.CenterSystemJudgmentManual.CaculateJudgmentData(this.CurrentSensorDetectingTime);
                            }
                        }
                        break;
                    case CommunicationAddress.CountData:
                        // The product number is 4 characters, followed by four 7-character counts
                        // at offsets 4, 11, 18 and 25, so the frame needs 32 characters. A bad
                        // field stops parsing there, leaving the earlier fields already set.
                        this.CurrentWeightData.BoardProductNumber = int.Parse(receiveData.Substring(0, 4).Trim());
                        this.CurrentWeightData.BoardExNGCount = int.Parse(receiveData.Substring(4, 7).Trim());
                        this.CurrentWeightData.BoardOverCount = int.Parse(receiveData.Substring(11, 7).Trim());
                        this.CurrentWeightData.BoardPassCount = int.Parse(receiveData.Substring(18, 7).Trim());
                        this.CurrentWeightData.BoardUnderCount = int.Parse(receiveData.Substring(25, 7).Trim());
                        // UpdateCountData runs only after all five values have parsed.
                        this.UpdateCountData(this.CurrentWeightData);
                        break;
                    case CommunicationAddress.SystemInformationRead2:
                        // This frame carries 31 fields. The last starts at offset 144 and is 7
                        // wide, so the frame must be at least 151 characters long.
                        this.SystemInfo2.MaxWeight = receiveData.Substring(0, 7).Trim();
                        this.SystemInfo2.BalanceWeight = receiveData.Substring(7, 7).Trim();
                        this.SystemInfo2.Digit = receiveData.Substring(14, 7).Trim();
                        this.SystemInfo2.Calc = receiveData.Substring(21, 7).Trim();
                        this.SystemInfo2.Filter = receiveData.Substring(28, 4).Trim();
                        this.SystemInfo2.JudgmentDelay = receiveData.Substring(32, 4).Trim();
                        this.SystemInfo2.DoubleDelay = receiveData.Substring(36, 4).Trim();
                        this.SystemInfo2.JudgmentNumber = receiveData.Substring(40, 4).Trim();
                        this.SystemInfo2.Speed = receiveData.Substring(44, 4).Trim();
                        this.SystemInfo2.Dynamic = receiveData.Substring(48, 7).Trim();
                        this.SystemInfo2.SorterAMode = receiveData.Substring(55, 4).Trim();
                        this.SystemInfo2.SorterADelay = receiveData.Substring(59, 4).Trim();
                        this.SystemInfo2.SorterAOperation = receiveData.Substring(63, 4).Trim();
                        this.SystemInfo2.SorterBMode = receiveData.Substring(67, 4).Trim();
                        this.SystemInfo2.SorterBDelay = receiveData.Substring(71, 4).Trim();
                        this.SystemInfo2.SorterBOperation = receiveData.Substring(75, 4).Trim();
                        this.SystemInfo2.DoubleEntry = receiveData.Substring(79, 4).Trim();
                        this.SystemInfo2.ExternalInput = receiveData.Substring(83, 4).Trim();
                        this.SystemInfo2.ETCNG = receiveData.Substring(87, 4).Trim();
                        this.SystemInfo2.AutoZero1Time = receiveData.Substring(91, 4).Trim();
                        this.SystemInfo2.AutoZero1Range = receiveData.Substring(95, 4).Trim();
                        this.SystemInfo2.AutoZero1Variate = receiveData.Substring(99, 4).Trim();
                        this.SystemInfo2.AutoZero1Mode = receiveData.Substring(103, 4).Trim();
                        this.SystemInfo2.AutoZero2Mode = receiveData.Substring(107, 4).Trim();
                        this.SystemInfo2.AutoZero2Time = receiveData.Substring(111, 4).Trim();
                        this.SystemInfo2.AutoZero2Range = receiveData.Substring(115, 4).Trim();
                        this.SystemInfo2.AutoZero2Variate = receiveData.Substring(119, 4).Trim();
                        // The four range fields at 123, 130, 137 and 144 are 7 characters each,
                        // wider than the 4-character settings before them.
                        this.SystemInfo2.UnderRange = receiveData.Substring(123, 7).Trim();
                        this.SystemInfo2.PassRange = receiveData.Substring(130, 7).Trim();
                        this.SystemInfo2.OverRange = receiveData.Substring(137, 7).Trim();
                        this.SystemInfo2.TareRange = receiveData.Substring(144, 7).Trim();

                        // The page shows this first half before the second half is requested.
                        if (this.ChildFormMenu.CenterInforSystem2 != null)
                        {
                            this.ChildFormMenu.CenterInforSystem2.UpdateParameter1Display(this.SystemInfo2);
                        }
                        // Requesting Read3 here chains the second half of the same information
                        // page.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead3);
                        break;
                    case CommunicationAddress.SystemInformationRead3:
                        // There are 28 fields of 4 characters each: eighteen output settings, two
                        // delays and eight spare fields. The frame therefore needs 112 characters.
                        this.SystemInfo2.ExternalOutput1Mode = receiveData.Substring(0, 4).Trim();
                        this.SystemInfo2.ExternalOutput1Delay = receiveData.Substring(4, 4).Trim();
                        this.SystemInfo2.ExternalOutput1Operation = receiveData.Substring(8, 4).Trim();
                        this.SystemInfo2.ExternalOutput2Mode = receiveData.Substring(12, 4).Trim();
                        this.SystemInfo2.ExternalOutput2Delay = receiveData.Substring(16, 4).Trim();
                        this.SystemInfo2.ExternalOutput2Operation = receiveData.Substring(20, 4).Trim();
                        this.SystemInfo2.ExternalOutput3Mode = receiveData.Substring(24, 4).Trim();
                        this.SystemInfo2.ExternalOutput3Delay = receiveData.Substring(28, 4).Trim();
                        this.SystemInfo2.ExternalOutput3Operation = receiveData.Substring(32, 4).Trim();
                        this.SystemInfo2.ExternalOutput4Mode = receiveData.Substring(36, 4).Trim();
                        this.SystemInfo2.ExternalOutput4Delay = receiveData.Substring(40, 4).Trim();
                        this.SystemInfo2.ExternalOutput4Operation = receiveData.Substring(44, 4).Trim();
                        this.SystemInfo2.ExternalOutput9Mode = receiveData.Substring(48, 4).Trim();
                        this.SystemInfo2.ExternalOutput9Delay = receiveData.Substring(52, 4).Trim();
                        this.SystemInfo2.ExternalOutput9Operation = receiveData.Substring(56, 4).Trim();
                        this.SystemInfo2.ExternalOutput10Mode = receiveData.Substring(60, 4).Trim();
                        this.SystemInfo2.ExternalOutput10Delay = receiveData.Substring(64, 4).Trim();
                        this.SystemInfo2.ExternalOutput10Operation = receiveData.Substring(68, 4).Trim();
                        this.SystemInfo2.AscendDelay = receiveData.Substring(72, 4).Trim();
                        this.SystemInfo2.DescendDelay = receiveData.Substring(76, 4).Trim();
                        this.SystemInfo2.dummy1 = receiveData.Substring(80, 4).Trim();
                        this.SystemInfo2.dummy2 = receiveData.Substring(84, 4).Trim();
                        this.SystemInfo2.dummy3 = receiveData.Substring(88, 4).Trim();
                        this.SystemInfo2.dummy4 = receiveData.Substring(92, 4).Trim();
                        this.SystemInfo2.dummy5 = receiveData.Substring(96, 4).Trim();
                        this.SystemInfo2.dummy6 = receiveData.Substring(100, 4).Trim();
                        this.SystemInfo2.dummy7 = receiveData.Substring(104, 4).Trim();
                        this.SystemInfo2.dummy8 = receiveData.Substring(108, 4).Trim();
                        // The chain started by Read2 ends here; nothing further is requested.
                        if (this.ChildFormMenu.CenterInforSystem2 != null)
                        {
                            this.ChildFormMenu.CenterInforSystem2.UpdateParameter2Display(this.SystemInfo2);
                        }
                        break;
                    case CommunicationAddress.SystemInformationRead4:
                        // There are five groups of number, using, under, over and tare. Each group
                        // is 4+4+7+7+7 = 29 characters, so group n starts at 29*(n-1). Group 3,
                        // for example, starts at 58, and the frame needs 145 characters.
                        this.SystemInfo3.Random1Number = receiveData.Substring(0, 4).Trim();
                        this.SystemInfo3.Random1Using = receiveData.Substring(4, 4).Trim();
                        this.SystemInfo3.Random1Under = receiveData.Substring(8, 7).Trim();
                        this.SystemInfo3.Random1Over = receiveData.Substring(15, 7).Trim();
                        this.SystemInfo3.Random1Tare = receiveData.Substring(22, 7).Trim();
                        this.SystemInfo3.Random2Number = receiveData.Substring(29, 4).Trim();
                        this.SystemInfo3.Random2Using = receiveData.Substring(33, 4).Trim();
                        this.SystemInfo3.Random2Under = receiveData.Substring(37, 7).Trim();
                        this.SystemInfo3.Random2Over = receiveData.Substring(44, 7).Trim();
                        this.SystemInfo3.Random2Tare = receiveData.Substring(51, 7).Trim();
                        this.SystemInfo3.Random3Number = receiveData.Substring(58, 4).Trim();
                        this.SystemInfo3.Random3Using = receiveData.Substring(62, 4).Trim();
                        this.SystemInfo3.Random3Under = receiveData.Substring(66, 7).Trim();
                        this.SystemInfo3.Random3Over = receiveData.Substring(73, 7).Trim();
                        this.SystemInfo3.Random3Tare = receiveData.Substring(80, 7).Trim();
                        this.SystemInfo3.Random4Number = receiveData.Substring(87, 4).Trim();
                        this.SystemInfo3.Random4Using = receiveData.Substring(91, 4).Trim();
                        this.SystemInfo3.Random4Under = receiveData.Substring(95, 7).Trim();
                        this.SystemInfo3.Random4Over = receiveData.Substring(102, 7).Trim();
                        this.SystemInfo3.Random4Tare = receiveData.Substring(109, 7).Trim();
                        this.SystemInfo3.Random5Number = receiveData.Substring(116, 4).Trim();
                        this.SystemInfo3.Random5Using = receiveData.Substring(120, 4).Trim();
                        this.SystemInfo3.Random5Under = receiveData.Substring(124, 7).Trim();
                        this.SystemInfo3.Random5Over = receiveData.Substring(131, 7).Trim();
                        this.SystemInfo3.Random5Tare = receiveData.Substring(138, 7).Trim();
                        if (this.ChildFormMenu.CenterInforSystem3 != null)
                        {
                            this.ChildFormMenu.CenterInforSystem3.UpdateParameter1Display(this.SystemInfo3);
                        }
                        // Requesting Read5 chains the second half of the same page.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.SystemInformationRead5);
                        break;
                    case CommunicationAddress.SystemInformationRead5:
                        // Fields are 4 characters wide except the two 7-character range fields at
                        // offsets 16 and 23. The last field ends at 130, so shorter frames throw.
                        this.SystemInfo3.OPT1SampleNumber = receiveData.Substring(0, 4).Trim();
                        this.SystemInfo3.OPT1DelayNumber = receiveData.Substring(4, 4).Trim();
                        this.SystemInfo3.OPT1PulseWidth = receiveData.Substring(8, 4).Trim();
                        this.SystemInfo3.OPT1Using = receiveData.Substring(12, 4).Trim();
                        this.SystemInfo3.OPT1OverRange = receiveData.Substring(16, 7).Trim();
                        this.SystemInfo3.OPT1UnderRange = receiveData.Substring(23, 7).Trim();
                        this.SystemInfo3.OPT2Port = receiveData.Substring(30, 4).Trim();
                        this.SystemInfo3.OPT2Delay1 = receiveData.Substring(34, 4).Trim();
                        this.SystemInfo3.OPT2Delay2 = receiveData.Substring(38, 4).Trim();
                        this.SystemInfo3.BuzzerONTime = receiveData.Substring(42, 4).Trim();
                        this.SystemInfo3.Chattering = receiveData.Substring(46, 4).Trim();
                        this.SystemInfo3.Relay = receiveData.Substring(50, 4).Trim();
                        this.SystemInfo3.OptionBoard = receiveData.Substring(54, 4).Trim();
                        this.SystemInfo3.EquipmentType = receiveData.Substring(58, 4).Trim();
                        this.SystemInfo3.PhotoB = receiveData.Substring(62, 4).Trim();
                        this.SystemInfo3.PI3 = receiveData.Substring(66, 4).Trim();
                        this.SystemInfo3.PI4 = receiveData.Substring(70, 4).Trim();
                        this.SystemInfo3.PI5 = receiveData.Substring(74, 4).Trim();
                        this.SystemInfo3.PI6 = receiveData.Substring(78, 4).Trim();
                        this.SystemInfo3.PI7 = receiveData.Substring(82, 4).Trim();
                        this.SystemInfo3.PI8 = receiveData.Substring(86, 4).Trim();
                        this.SystemInfo3.dummy1 = receiveData.Substring(90, 4).Trim();
                        this.SystemInfo3.dummy2 = receiveData.Substring(94, 4).Trim();
                        this.SystemInfo3.dummy3 = receiveData.Substring(98, 4).Trim();
                        this.SystemInfo3.dummy4 = receiveData.Substring(102, 4).Trim();
                        this.SystemInfo3.dummy5 = receiveData.Substring(106, 4).Trim();
                        this.SystemInfo3.dummy6 = receiveData.Substring(110, 4).Trim();
                        this.SystemInfo3.dummy7 = receiveData.Substring(114, 4).Trim();
                        this.SystemInfo3.dummy8 = receiveData.Substring(118, 4).Trim();
                        this.SystemInfo3.dummy9 = receiveData.Substring(122, 4).Trim();
                        this.SystemInfo3.dummy10 = receiveData.Substring(126, 4).Trim();
                        if (this.ChildFormMenu.CenterInforSystem3 != null)
                        {
                            this.ChildFormMenu.CenterInforSystem3.UpdateParameter2Display(this.SystemInfo3);
                        }
                        break;
                }
            }
            catch
            {
                // Any exception from a case lands here. The rest of that case is skipped,
                // including its follow-up request, and the result is -1.
                ret = -1;
            }
            // Both the normal path and goto EXIT reach this label. The empty statement is there
            // because a label must precede a statement.
            EXIT:
            ;
            return ret;
        }

        /// <summary>
        /// Receive Command Analysis
        /// </summary>
        /// <param name="lane"></param>
        /// <param name="address"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private int ReceiveCommandPW0(string lane, string address, string receiveData)
        {
            // 0 unless a Transfer call or the switch throws.
            int ret = 0;
            DataStore.ResponseData responseData;

            try
            {
                // Only the exact text "0" is NAK; any other text, such as "00" or "1", counts as
                // ACK.
                if (receiveData == "0")
                {
                    responseData = DataStore.ResponseData.NAK;
                }
                else
                {
                    responseData = DataStore.ResponseData.ACK;
                }

                // Each case acts only on ACK and sends the request that follows the acknowledged
                // write. A NAK leaves the chain stopped with nothing resent, and the method still
                // returns 0.
                switch (address)
                {
                    case CommunicationAddress.RestrictionMode:
                        // RestrictionMode acknowledgements take no action.
                        break;

                    case CommunicationAddress.ParameterZeroPoint:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;

                        // The ParameterRead4901 case of ReceiveCommandPR0 parses a reply carrying
                        // this address and shows the zero 1 parameters.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4901);
                        break;

                    case CommunicationAddress.ParameterSensinity:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;

                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterRead4902);
                        break;

                    case CommunicationAddress.InitailizeProductStart:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        // Sends the parameters for the product number currently held in
                        // SystemConfig1.
                        TransferProductParameter(this.SystemConfig1.ProductNumber);
                        break;

                    case CommunicationAddress.ParameterCount:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        // After a count write is acknowledged, the product number is read back.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ProductNumber);
                        break;

                    // Each acknowledgement from SystemParameterWrite1 to RandomModeWrite calls the next
                    // Transfer method only on ACK, so a NAK stops that step. On the
                    // EquipFuctionSetting screen the Write1 acknowledgement calls nothing.
                    case CommunicationAddress.SystemParameterWrite1:
                        if ((responseData != DataStore.ResponseData.ACK) || (this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.EquipFuctionSetting))
                            break;
                        TransferParameter2();
                        break;

                    case CommunicationAddress.SystemParameterWrite2:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        TransferParameter3();
                        break;

                    case CommunicationAddress.SystemParameterWrite3:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        TransferParameter4();
                        break;

                    case CommunicationAddress.SystemParameterWrite4:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        TransferRandomMode();
                        break;

                    case CommunicationAddress.RandomModeWrite:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        // In random mode the product number is replaced in memory by 996 before
                        // the product parameters go out. This method does not save the
                        // configuration.
                        if (this.SystemConfig2.IsUsingRandomMode == true)
                        {
                            this.SystemConfig1.ProductNumber = 996;
                        }
                        TransferProductParameter(this.SystemConfig1.ProductNumber);
                        break;
                    // 축중운영 종료 (3.8 프로토콜)   
                    case CommunicationAddress.InitailizeProductEnd:
                        if (responseData != DataStore.ResponseData.ACK)
                            break;
                        // The ParameterCount case of ReceiveCommandPR0 parses a reply carrying
                        // this address, switching and saving the current product.
                        TransferDataStream(CommunicationCommand.Read, CommunicationID.MainBoard, CommunicationAddress.ParameterCount);
                        break;
                }
            }
            catch
            {
                // Exceptions from the Transfer calls end here with -1.
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Receive 명령 중 분석용 코드
        /// </summary>
        /// <param name="lane"></param>
        /// <param name="address"></param>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private int ReceiveCommandPB0(string lane, string address, string receiveData)
        {
            // 0 unless the switch throws.
            int ret = 0;
            DataStore.ResponseData responseData;

            try
            {
                // Here NAK is the four-character text "0000"; any other text counts as ACK.
                if (receiveData == "0000")
                {
                    responseData = DataStore.ResponseData.NAK;
                }
                else
                {
                    responseData = DataStore.ResponseData.ACK;
                }

                // Addresses 1101, 1102 and 1103 take no action, and neither do any others, so the
                // result is 0 unless an exception occurs.
                switch (address)
                {
                    case "1101":
                    case "1102":
                    case "1103":

                        {
                            break;
                        }

                }
            }
            catch
            {
                ret = -1;
            }

            return ret;
        }
        /// <summary>
        /// 서버로 부터 받은 데이터를 데이터를 분석해서 실행한다 (Analysis Data)
        /// </summary>
        /// <param name="receiveData">수신데이터</param>
        private int ReceiveCommandSN0(string lane, string receiveData)
        {
            int ret = 0;
            try
            {
                // Only lane A frames are handled; frames for any other lane change nothing and
                // return 0.
                switch (lane)
                {
                    case EthernetAddress.LaneA:
                        // Weight, weight text and ADC value are taken only while stopped. When
                        // running only the status is read, so Weight and WeightString keep the
                        // last result's values and the checks below act on those. The status is in
                        // characters 0-1, the weight in 5-9 and the ADC value in 10-14, so a
                        // stopped frame needs at least 15 characters.
                        if (this.CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Stop)
                        {
                            CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                            CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), this.SystemConfig1.DecimalPlaces);
                            CurrentWeightData.WeightString = receiveData.Substring(5, 5);
                            CurrentWeightData.ADCValue = receiveData.Substring(10, 5);
                        }
                        else
                        {
                            CurrentWeightData.Status = Helper.StringToWeightStatus(receiveData.Substring(0, 2));
                        }

                        // The check runs on the trimmed weight text. When it equals "-9999",
                        // "9999" or "99999" and the error log is open, one line is written with
                        // the time, the raw frame and the current product's under and over ranges.
                        if ((CurrentWeightData.WeightString.Trim() == "-9999") || (CurrentWeightData.WeightString.Trim() == "9999") || (CurrentWeightData.WeightString.Trim() == "99999"))
                        {
                            if (this.IsErrorLogOpen)
                            {
                                this.smartFileCheckLog.WriteString(string.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}", DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                            }
                        }
                        // When the weight reaches or passes OverloadWeight, both value and text
                        // are replaced by the overload values. For example, an OverloadWeight of
                        // 1000 and a weight of 1200 give 1000 and the overload text. This runs
                        // after the log check, so the log sees the unclamped frame.
                        if (this.OverloadWeight <= CurrentWeightData.Weight)
                        {
                            CurrentWeightData.WeightString = this.CurrentCalibrationItem.OverloadWeightString;
                            CurrentWeightData.Weight = this.OverloadWeight;
                        }
                        // The main display is refreshed, together with the equipment status, only
                        // when it is the current screen and has been created.
                        if ((this.CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay) && (this.ChildFormMainDisplay != null))
                        {
                            this.ChildFormMainDisplay.UpdateStopWeightDisplay(this.CurrentSystemStatus.Equipment, CurrentWeightData);
                        }
                        break;
                }
            }
            catch
            {
                // A frame too short for the offsets above throws into this catch and returns -1.
                // That means fewer than 15 characters while stopped, or 2 while running; fields
                // set before the throw stay set.
                ret = -1;
            }
            return ret;
        }
        #endregion
    }
}
