/*
 * Processes one weight report from the measuring unit. ReceiveCommand parses the report's
 * fixed-position fields into the shared CurrentWeightData and checks its rolling transaction ID.
 * For each new transaction ID it then sends the result to every configured output in a fixed
 * order: serial COM1, COM3, COM4, then the Ethernet server or client. After that it updates the
 * counting outputs and alarm labels, and finally runs main-display work such as barcode, backup,
 * RFID and distribution updates. Shared form state is read and changed in place throughout. Any
 * exception stops the remaining steps and yields -1, leaving earlier changes in place.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using SmartX;
using InModbus;

namespace ITC81DB.Forms
{
    /// <summary>
    /// The main form of the application
    /// </summary>
    public partial class FormMain : Form
    {
        #region ========= Received Command and Reply Data =========
        /// <summary>
        /// Receive SmartView Command
        /// </summary>
        /// <param name="cmd">Command</param>
        /// <param name="lane">Lane (A or B)</param>
        /// <param name="transactionID">Communication ID</param>
        /// <param name="transferCount">Data collecion count</param>
        /// <param name="receiveData">Weight data</param>
        /// <returns>0:正常，0以外是不正常</returns>
        private int ReceiveCommand(string cmd, string lane, string transactionID, string transferCount, string receiveData)
        {
            // Return code. It stays 0 unless the catch sets it to -1. A caller also gets 0 when
            // the lane is not "A" or the command is neither SM0 nor SR0, so 0 means only that
            // nothing threw, not that a weight was handled.
            int intRecorder = 0;

            // Step1. 時間控制
            if (timerSensorError.Enabled)
            {
                // Every call stops the sensor error timer before any parsing, whatever its lane or
                // command. A frame that later fails to parse still leaves the timer stopped. This
                // method never turns it back on.
                timerSensorError.Enabled = false;
            }

            // One try block covers every step below. An exception anywhere skips all later steps
            // and returns -1; causes include a short receiveData, a non-numeric field or a failing
            // transfer. Work done before the throw is not rolled back: fields already written to
            // CurrentWeightData, a moved CommID or frames already sent on earlier ports all
            // remain.
            try
            {
                // Step2. 命令解譯
                switch (lane)
                {
                    #region ===== Lane:A =====
                    // Only lane "A" does any work. "B" and any other string fall out of the switch
                    // with a result of 0.
                    case "A":
                        // Only SM0 and SR0 parse weight data. Any other command leaves
                        // CurrentWeightData as the previous frame left it. The transaction ID
                        // check below still runs, and for a new ID every output is still sent,
                        // using those older values.
                        switch (cmd)
                        {
                            // SM0 fields by character index: 0-3 product number, 4-5 judgment,
                            // 9-13 weight, 14-18 ADC value, 19-22 production speed; 6-8 are not
                            // read. receiveData must be at least 23 characters or Substring throws
                            // and the method returns -1. The product number is written into
                            // SystemConfig1, so every SM0 frame changes that configuration.
                            case "SM0":
                                // ---- Ethernet,R232(COM1/COM3/COM4: 收到的重量資料 ----                                
                                SystemConfig1.ProductNumber = Int32.Parse(receiveData.Substring(0, 4));
                                // The judgment is parsed before WeightSum, which receives it
                                // below, so this line must stay ahead of that call.
                                CurrentWeightData.JudgmentStatus = Helper.StringToJudgmentStatus(receiveData.Substring(4, 2));
                                // The weight is built from the same five raw characters that
                                // WeightString keeps, using the configured decimal places. The raw
                                // string later drives the sensor error check, and the normal
                                // distribution uses WeightString.
                                CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(9, 5), SystemConfig1.DecimalPlaces);
                                CurrentWeightData.WeightString = receiveData.Substring(9, 5);
                                // The ADC value is kept as its five raw characters with no numeric
                                // check, so it cannot make the method fail.
                                CurrentWeightData.ADCValue = receiveData.Substring(14, 5);
                                // The four speed characters are trimmed before Convert.ToInt32, so
                                // leading or trailing spaces are accepted. An all-space or
                                // non-numeric field throws and ends the method with -1.
                                CurrentWeightData.ProductionSpeed = Convert.ToInt32(receiveData.Substring(19, 4).Trim());
                                // WeightSum runs once for every parsed SM0 frame. This includes
                                // frames whose transaction ID repeats the last one and so reach no
                                // output.
                                CurrentWeightData.WeightSum(CurrentWeightData.JudgmentStatus);

                                // This copy of the ID and count lives in the weight record. The
                                // test that decides whether outputs run compares against
                                // CurrentComRespone below, not this copy.
                                CurrentWeightData.SetDataIDTransferCount(transactionID, transferCount);
                                // The record is marked as changed for any code that reads Status;
                                // nothing in this method clears the mark.
                                CurrentWeightData.Status = DataStore.WeightStatus.WeightChange;
                                // Only SM0 refreshes the product display while parsing. SR0 does
                                // not; the main display branch refreshes it later only under its
                                // barcode and average tracking conditions.
                                if (ChildFormMainDisplay != null)
                                {
                                    ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                }
                                break;

                            // SR0 has no product number, so its fields start at the judgment. By
                            // character index: 0-1 judgment, 5-9 weight, 10-14 ADC, 15-18 speed;
                            // 2-4 are skipped. It needs at least 19 characters. Otherwise it fills
                            // the same CurrentWeightData fields in the same order as SM0,
                            // including WeightSum after the judgment.
                            case "SR0":
                                // ---- Modbus TCP, Modbus RTU, R232(COM3/COM4), and Ethernet: Capture data ----                                
                                CurrentWeightData.JudgmentStatus = Helper.StringToJudgmentStatus(receiveData.Substring(0, 2));
                                CurrentWeightData.Weight = Helper.StringToWeight(receiveData.Substring(5, 5), SystemConfig1.DecimalPlaces);
                                CurrentWeightData.WeightString = receiveData.Substring(5, 5);
                                CurrentWeightData.ADCValue = receiveData.Substring(10, 5);
                                CurrentWeightData.ProductionSpeed = Convert.ToInt32(receiveData.Substring(15, 4).Trim());
                                CurrentWeightData.WeightSum(CurrentWeightData.JudgmentStatus);

                                // SR0 stores the ID and count and marks the record changed like
                                // SM0, but it leaves SystemConfig1.ProductNumber untouched.
                                CurrentWeightData.SetDataIDTransferCount(transactionID, transferCount);
                                CurrentWeightData.Status = DataStore.WeightStatus.WeightChange;
                                break;
                        }

                        // Check Receive Data ID
                        if ((CommID % 10) != Int32.Parse(transactionID))
                        {
                            // The ID check compares the last digit of the running CommID with
                            // transactionID read as an integer, so expected IDs cycle 0 to 9.
                            // Example: CommID 23 expects "3", and a "3" moves it to 24. A "5"
                            // instead only raises MissingCommIDCount and leaves CommID at 23, so
                            // "3" is still expected next. A repeated "3" after a match is also
                            // counted, since 24 % 10 is 4. A non-integer ID throws.
                            MissingCommIDCount++;
                            // The running mismatch total is written to the main display's label on
                            // every mismatch, before any output is tried.
                            ChildFormMainDisplay.labelMissingCount.Text = MissingCommIDCount.ToString();
                        }
                        else
                        {
                            // CommID only ever grows by one on a match; it is never reset or
                            // resynchronised here after a mismatch.
                            CommID++;
                        }

                        // Outputs run once per distinct transaction ID. A frame whose ID equals
                        // the stored one skips everything from here to the end of lane A, although
                        // its data was already parsed into CurrentWeightData. The test is plain
                        // string equality, so "3" and "03" count as different IDs.
                        if (CurrentComRespone.TransactionID != transactionID)
                        {
                            // The ID and count are stored before any output is tried. If a
                            // transfer below throws, a resend carrying the same ID is treated as
                            // already handled and sends nothing.
                            CurrentComRespone.TransactionID = transactionID;
                            CurrentComRespone.TransferCount = transferCount;

                            // ---- Special case: sensor error ----
                            if ((CurrentWeightData.WeightString.Trim() == "-9999")
                                || (CurrentWeightData.WeightString.Trim() == "9999")
                                || (CurrentWeightData.WeightString.Trim() == "99999"))
                            {
                                // The trimmed raw weight strings -9999, 9999 and 99999 are only
                                // logged here, with the product's under and over range, and only
                                // while the error log is open. The frame is otherwise processed
                                // and sent like any other.
                                if (IsErrorLogOpen)
                                {
                                    smartFileCheckLog.WriteString(String.Format("Check ({0:yyyy-MM-dd HH:mm:ss}): {1},{2},{3}",
                                         DateTime.Now, receiveData, CurrentProductItem.UnderRange, CurrentProductItem.OverRange));
                                }
                            }

                            if (IsErrorLogOpen)
                            {
                                // The check log receives the raw receiveData and the weight before
                                // the overload clamp below, so it records what arrived rather than
                                // what is sent.
                                ChecklogPrint(receiveData, CurrentWeightData);
                            }

                            // A weight at or above OverloadWeight is replaced by OverloadWeight
                            // and the calibration's overload string before any frame is built, so
                            // every port sends the clamped value. Example: OverloadWeight 500 and
                            // a parsed 512.3 become Weight 500 with that string. The judgment and
                            // WeightSum were already computed from the unclamped reading.
                            if (OverloadWeight <= CurrentWeightData.Weight)
                            {
                                // The string and numeric weight are both replaced so that builders
                                // using either one agree.
                                CurrentWeightData.WeightString = CurrentCalibrationItem.OverloadWeightString;
                                CurrentWeightData.Weight = OverloadWeight;
                            }
                            
                            // IsBypassOnce is a one-shot flag. The first new-ID result after it is
                            // set clears it, hides the spot or bypass image on both weight screens
                            // and re-enables the spot check run button.
                            if (IsBypassOnce)
                            {
                                IsBypassOnce = false;
                                ChildFormMainDisplay.MainWeightBigScreen.UpdateSpotOrBypassImageVisibleStatus(false);
                                ChildFormMainDisplay.MainWeightSmallScreen.UpdateSpotOrBypassImageVisibleStatus(false);
                                ChildFormMainDisplay.MainSpotCheck.ChangeEnableButtonSpotCheckRun(true);
                            }

                            // 2017-07 RFID
                            if (SystemConfig2.IsRFIDSpeedwayR420 == true)
                            {
                                // With the RFID option on and a tag queued, the oldest tag is
                                // copied into ReferenceTag while it is still at index 0. The
                                // outputs below are built after this, and the main display branch
                                // removes the tag later. With an empty queue, ReferenceTag keeps
                                // whatever value it had.
                                if(CurrentRFID.Count() > 0)
                                {
                                    ReferenceTag = CurrentRFID.ReturnTag(0);
                                }
                            }

                            // ---- Update 30000 Modbus Status ----
                            Update30000ModbusItem();

                            // Update30000ModbusItem, just above, runs once per new ID and before
                            // any port output. COM1 then sends according to its mode number. Modes
                            // 14, 15, 16, 21 and any value above 28 match no case, so nothing is
                            // sent on this port.
                            switch (SystemConfig1.SerialCOM1Mode)
                            {
                                case 0:                                // ---- Select None ----
                                    break;

                                case 1:                                // ---- Option 1: Meter Send ----
                                    // This pattern repeats for most modes. With
                                    // IsTransmitWhenPassCOM1 false every result is sent. With it
                                    // true the else-if sends only Pass results, and any other
                                    // judgment sends nothing.
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)                                    
                                    {
                                        // Mode 1 hands the whole SystemConfig1 and the product
                                        // item to its builder, unlike most modes that use only the
                                        // weight data. The COM1 zero-fill flag chooses the padding
                                        // behaviour.
                                        TransferSerialCOM1(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroCOM1, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)                                    
                                    {
                                        TransferSerialCOM1(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroCOM1, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 2:                                // ---- Option 2: Remote ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 2 frames include the product item and use the same
                                        // pass-only rule as mode 1.
                                        TransferSerialCOM1(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, CurrentProductItem)); //Add 2013/10 - data size
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, CurrentProductItem));  //Add 2013/10 - data size
                                    }
                                    break;

                                // Mode 3 has a second gate: nothing is sent while
                                // IsPrintPerProductEnable is false, whatever the judgment or
                                // pass-only flag.
                                case 3:                                // ---- Option 3: Meter and Printer ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        if (SystemConfig1.IsPrintPerProductEnable == true)
                                        {
                                            TransferSerialCOM1(Transfer_3_Print(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, CurrentProductItem));
                                        }
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        if (SystemConfig1.IsPrintPerProductEnable == true)
                                        {
                                            TransferSerialCOM1(Transfer_3_Print(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, CurrentProductItem));
                                        }
                                    }
                                    break;

                                case 4:                                // ---- Option 4: Allflex Tag ----
                                    // Mode 4 ignores the pass-only flag. A Pass sends a room
                                    // change with 2, an ACK, then the weight frame; any other
                                    // judgment sends a room change with 1 and an ACK but no
                                    // weight. Each Thread.Sleep(200) blocks the thread running
                                    // this method, so a Pass holds it at least 400 ms before COM3
                                    // is handled.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(WeightData9410_OPT1(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM1(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;

                                case 5:							    // ---- Option 5: Hydra-Mate 5000 ----
                                    // The mode 5 step is set to 1 before the pass check. On COM1
                                    // it therefore becomes 1 even when a non-Pass result with
                                    // pass-only set sends no ENQ. COM3 and COM4 set their step
                                    // only when the ENQ is sent. Only the single ENQ character
                                    // goes out here.
                                    HMCOM1_Step = 1;
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                    }
                                    break;

                                case 6:
                                    // ---- NPE POD ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 6 builds its frame from the weight data alone,
                                        // after the overload clamp, with the COM1 zero-fill flag.
                                        TransferSerialCOM1(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                case 7:
                                    // ---- Option 7: Imaje 9410 ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 7 sends one frame built from the weight data alone,
                                        // under the usual pass-only rule.
                                        TransferSerialCOM1(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                case 8:
                                    // ---- Option 8: Imaje 9020 ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 8 has its own builder and is handled the same way
                                        // as mode 7.
                                        TransferSerialCOM1(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                case 9:
                                    // ---- Option 9: Hitachi Statoil ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // The mode 9 builder is told which port the frame is for,
                                        // here DataStore.SerialCOM.COM1.
                                        TransferSerialCOM1(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroCOM1,
                                                                              CurrentWeightData, DataStore.SerialCOM.COM1));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroCOM1,
                                                                              CurrentWeightData, DataStore.SerialCOM.COM1));
                                    }
                                    break;

                                case 10:
                                    // ---- Option 10: MACSA IDR ----                                
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 10 frames also carry the product item.
                                        TransferSerialCOM1(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroCOM1,
                                                                             CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroCOM1,
                                                                             CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 11: // ---- Option 11: Markoprint ----                                
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 11 receives the port's menu value, SerialCOM1 here;
                                        // COM3, COM4 and Ethernet each pass their own value.
                                        TransferSerialCOM1(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroCOM1,
                                                                                  CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.SerialCOM1));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroCOM1,
                                                                                  CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.SerialCOM1));
                                    }
                                    break;

                                case 12: // ---- Option 12: alpha JET ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 12 frames include the product item as well as the
                                        // weight data.
                                        TransferSerialCOM1(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroCOM1,
                                                                                CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroCOM1,
                                                                                CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 13: //Hitachi VJ1510
                                case 25: //Videojet FOOD1000
                                    // ---- Option 13: Print CLARiTY/VJ1510 ----
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Modes 13 and 25 share this builder, so both send an
                                        // identical frame for the same result.
                                        TransferSerialCOM1(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroCOM1,
                                                                                      CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroCOM1,
                                                                                      CurrentWeightData));
                                    }
                                    break;

                                // ----- Option 17: OPT3-----                                                       
                                case 17:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 17 takes the weight data and product item, with the
                                        // usual pass-only rule.
                                        TransferSerialCOM1(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroCOM1,
                                                                            CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                // ----- Option 18: printer HP200-----
                                case 18: 
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 18 sends two frames per result, built with 1 and
                                        // then 2, in that order. Both sit under the same pass
                                        // check, so either both go out or neither does.
                                        TransferSerialCOM1(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, 1));
                                        TransferSerialCOM1(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, 2));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, 1));
                                        TransferSerialCOM1(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData, 2));
                                    }
                                    break;

                                // ----- Option 19: Smart Jet -----
                                case 19:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 19 sends a single frame built from the weight data,
                                        // under the pass-only rule.
                                        TransferSerialCOM1(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                // ----- Option 20: DSC AID -----
                                case 20:
                                    // Mode 20 uses the same judgment-driven handshake and 200 ms
                                    // pauses as mode 4. On a Pass, however, the weight frame comes
                                    // from WeightData9410_OPT3 instead of OPT1, and the pass-only
                                    // flag is also ignored.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(WeightData9410_OPT3(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM1(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;

                                // Option 22: Modbus RTU
                                case 22:
                                    // Mode 22 sends only when ModbusRTUSelectFunction is 1,
                                    // whatever the judgment or pass-only flag. The register data
                                    // from Transfer_22_Modbus_Write is framed with COM1's slave ID
                                    // and start address. With any other selector value nothing is
                                    // sent on COM1.
                                    if (SystemConfig2.ModbusRTUSelectFunction == 1)
                                    {
                                        byte[] RTUOutputData;
                                        RTUOutputData = Modbus.MakeRTUSendAllData(Transfer_22_Modbus_Write(), SystemConfig2.ModbusSlaveIDCOM1, SystemConfig3.ModbusRTUStartAddressCOM1);
                                        TransferSerialCOM1(RTUOutputData);
                                    }
                                    break;

                                // Option 23: STD2
                                case 23:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Mode 23, like mode 1, passes the whole SystemConfig1 and
                                        // the product item to its builder.
                                        TransferSerialCOM1(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroCOM1, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroCOM1, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                // Option 24: MULTi_JET
                                case 24:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        // Modes 24, 26, 27 and 28 each send one frame from the
                                        // weight data under the pass-only rule; they differ only
                                        // in builder.
                                        TransferSerialCOM1(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                // Option 26: LINX_8830
                                case 26:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        TransferSerialCOM1(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                // Option 27: MY JET
                                case 27:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        TransferSerialCOM1(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;

                                // Option 28: OPT4 
                                case 28:
                                    if (SystemConfig3.IsTransmitWhenPassCOM1 == false)
                                    {
                                        TransferSerialCOM1(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM1(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroCOM1, CurrentWeightData));
                                    }
                                    break;
                            }
                            //---------------------------//

                            switch (SystemConfig1.SerialCOM3Mode)
                            {
                                // COM3 runs only after COM1 is finished, including any pauses
                                // there. It uses the same mode numbers and builders but its own
                                // flags, IsTransmitWhenPassCOM3 and IsCharToFillZeroCOM3; modes
                                // 14, 15, 16, 21 and above 28 again send nothing.
                                case 0:                                // Select None
                                    break;

                                case 1:                                // Option 1: Meter Send
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        // As on COM1, a false pass-only flag sends every result
                                        // and a true one sends only Pass results.
                                        TransferSerialCOM3(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroCOM3, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroCOM3, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 2:                                // Option 2: Remote Send
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, CurrentProductItem)); //Add 2013/10 - data size
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, CurrentProductItem));//Add 2013/10 - data size
                                    }
                                    break;

                                case 3:                                // Option 3: Meter and Printer
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        // Mode 3 on COM3 checks the same shared
                                        // IsPrintPerProductEnable switch as COM1, so one setting
                                        // enables printing on every port.
                                        if (SystemConfig1.IsPrintPerProductEnable == true)
                                        {
                                            TransferSerialCOM3(Transfer_3_Print(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, CurrentProductItem));
                                        }
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        if (SystemConfig1.IsPrintPerProductEnable == true)
                                        {
                                            TransferSerialCOM3(Transfer_3_Print(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, CurrentProductItem));
                                        }
                                    }
                                    break;

                                case 4:                                // Option 4: Allflex Tag
                                    // The mode 4 handshake on COM3 blocks for another 200 ms or
                                    // 400 ms, on top of any pauses already spent on COM1.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(WeightData9410_OPT1(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM3(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;

                                case 5:							    // Option 5: Hydra-Mate 5000
                                    // HMCOM3_Step is set only on the two branches that send the
                                    // ENQ. A non-Pass result with pass-only set leaves it
                                    // unchanged.
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        HMCOM3_Step = 1;
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        HMCOM3_Step = 1;
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                    }
                                    break;

                                case 6:
                                    // Option 6: NPE POD
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                case 7:
                                    // Option 7: Imaje 9410
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                case 8:
                                    // Option 8: Imaje 9020
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                case 9:
                                    // Option 9: Hitachi Statoil
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        // Mode 9 frames for this port are tagged
                                        // DataStore.SerialCOM.COM3.
                                        TransferSerialCOM3(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroCOM3,
                                                                              CurrentWeightData, DataStore.SerialCOM.COM3));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroCOM3,
                                                                              CurrentWeightData, DataStore.SerialCOM.COM3));
                                    }
                                    break;

                                case 10:
                                    // Option 10: MACSA IDR
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroCOM3,
                                                                             CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroCOM3,
                                                                             CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 11:
                                    // Option 11: Markoprint
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        // Mode 11 on COM3 passes
                                        // MenuBottomConfiguration.SerialCOM3.
                                        TransferSerialCOM3(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroCOM3,
                                                                                  CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.SerialCOM3));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroCOM3,
                                                                                  CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.SerialCOM3));
                                    }
                                    break;

                                case 12:
                                    // Option 12: alpha JET
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroCOM3,
                                                                                CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroCOM3,
                                                                                CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 13: //Hitachi VJ1510
                                case 25: //Videojet FOOD1000
                                    // Option 13: Print CLARiTY/VJ1510
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroCOM3,
                                                                                      CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroCOM3,
                                                                                      CurrentWeightData));
                                    }
                                    break;

                                // Option 17: OPT3
                                case 17:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroCOM3,
                                                                            CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                // Option 18: Printer HP200
                                case 18:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        // Mode 18 sends its two frames on COM3 in the same
                                        // 1-then-2 order.
                                        TransferSerialCOM3(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, 1));
                                        TransferSerialCOM3(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, 2));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, 1));
                                        TransferSerialCOM3(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData, 2));
                                    }
                                    break;

                                // Option 19: Smart Jet
                                case 19:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                // Option 20: DSC AID
                                case 20:
                                    // Mode 20 on COM3 sends the same sequence as on COM1, with the
                                    // OPT3 weight frame on a Pass.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(WeightData9410_OPT3(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM3(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;

                                // Option 22: Modbus RTU
                                case 22:
                                    // Mode 22 on COM3 uses COM3's slave ID and start address. The
                                    // ModbusRTUSelectFunction selector is shared by all three
                                    // serial ports.
                                    if (SystemConfig2.ModbusRTUSelectFunction == 1)
                                    {
                                        byte[] RTUOutputData;
                                        RTUOutputData = Modbus.MakeRTUSendAllData(Transfer_22_Modbus_Write(), SystemConfig2.ModbusSlaveIDCOM3, SystemConfig3.ModbusRTUStartAddressCOM3);
                                        TransferSerialCOM3(RTUOutputData);
                                    }
                                    break;

                                // Option 23: STD2
                                case 23:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroCOM3, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroCOM3, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                // Option 24: MULTi_JET
                                case 24:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                // Option 26: LINX_8830
                                case 26:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                // Option 27: MY JET
                                case 27:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;

                                // Option 28: OPT4
                                case 28:
                                    if (SystemConfig3.IsTransmitWhenPassCOM3 == false)
                                    {
                                        TransferSerialCOM3(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM3(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroCOM3, CurrentWeightData));
                                    }
                                    break;
                            }
                            //---------------------------//

                            switch (SystemConfig1.SerialCOM4Mode)
                            {
                                // COM4 follows COM3 with the same modes and builders, using
                                // IsTransmitWhenPassCOM4 and IsCharToFillZeroCOM4.
                                case 0:                                // Select None
                                    break;

                                case 1:                                // Option 1: Meter Send
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroCOM4, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroCOM4, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 2:                                // Option 2: Remote
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, CurrentProductItem)); //Add 2013/10 - data size
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, CurrentProductItem));//Add 2013/10 - data size
                                    }
                                    break;

                                case 3:                                // Option 3: Meter and Printer
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        if (SystemConfig1.IsPrintPerProductEnable == true)
                                        {
                                            TransferSerialCOM4(Transfer_3_Print(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, CurrentProductItem));
                                        }
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        if (SystemConfig1.IsPrintPerProductEnable == true)
                                        {
                                            TransferSerialCOM4(Transfer_3_Print(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, CurrentProductItem));
                                        }
                                    }
                                    break;

                                case 4:                                // Option 4: Allflex Tag
                                    // Mode 4 on COM4 adds its own pauses after those of COM1 and
                                    // COM3. With all three ports in mode 4 and a Pass, the thread
                                    // is held for at least 1200 ms.
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(WeightData9410_OPT1(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM4(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;

                                case 5:							    // Option 5: Hydra-Mate 5000
                                    // HMCOM4_Step, like the COM3 step, changes only when the ENQ
                                    // is actually sent.
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        HMCOM4_Step = 1;
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        HMCOM4_Step = 1;
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ENQ));
                                    }
                                    break;

                                case 6:
                                    // Option 6: NPE POD
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;

                                case 7:
                                    // Option 7: Imaje 9410
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;

                                case 8:
                                    // Option 8: Imaje 9020
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;

                                case 9:
                                    // Option 9: Hitachi Statoil
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        // Mode 9 frames for this port are tagged
                                        // DataStore.SerialCOM.COM4.
                                        TransferSerialCOM4(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroCOM4,
                                                                              CurrentWeightData, DataStore.SerialCOM.COM4));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroCOM4,
                                                                              CurrentWeightData, DataStore.SerialCOM.COM4));
                                    }
                                    break;

                                case 10:
                                    // Option 10: MACSA IDR
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroCOM4,
                                                                             CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroCOM4,
                                                                             CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 11:
                                    // Option 11: Markoprint
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        // Mode 11 on COM4 passes
                                        // MenuBottomConfiguration.SerialCOM4.
                                        TransferSerialCOM4(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroCOM4,
                                                                                  CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.SerialCOM4));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroCOM4,
                                                                                  CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.SerialCOM4));
                                    }
                                    break;

                                case 12:
                                    // Option 12: alpha JET
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroCOM4,
                                                                                CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroCOM4,
                                                                                CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                case 13: //Hitachi VJ1510
                                case 25: //Videojet FOOD1000
                                    // Option 13: Print CLARiTY/VJ1510
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroCOM4,
                                                                                      CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroCOM4,
                                                                                      CurrentWeightData));
                                    }
                                    break;

                                // Option 17: OPT3 
                                case 17:

                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                // Option 18: Printer HP200
                                case 18:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, 1));
                                        TransferSerialCOM4(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, 2));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, 1));
                                        TransferSerialCOM4(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData, 2));
                                    }
                                    break;

                                // Option 19: Smart Jet
                                case 19:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break; 

                                // Option 20: DSC AID
                                case 20:
                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(RoomChange9410(2));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(WeightData9410_OPT3(CurrentWeightData));
                                    }
                                    else
                                    {
                                        TransferSerialCOM4(RoomChange9410(1));
                                        Thread.Sleep(200);
                                        TransferSerialCOM4(SendChar(DataStore.CharValue.ACK));
                                    }
                                    break;

                                // Option 22: Modbus RTU
                                case 22:
                                    // Mode 22 on COM4 frames the data with COM4's slave ID and
                                    // start address.
                                    if (SystemConfig2.ModbusRTUSelectFunction == 1)
                                    {
                                        byte[] RTUOutputData;
                                        RTUOutputData = Modbus.MakeRTUSendAllData(Transfer_22_Modbus_Write(), SystemConfig2.ModbusSlaveIDCOM4, SystemConfig3.ModbusRTUStartAddressCOM4);
                                        TransferSerialCOM4(RTUOutputData);
                                    }
                                    break;

                                // Option 23: STD2
                                case 23:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroCOM4, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroCOM4, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                    }
                                    break;

                                // Option 24: MULTi_JET
                                case 24:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;

                                // Option 26: LINX_8830
                                case 26:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;

                                // Option 27: MY JET
                                case 27:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;

                                // Option 28: OPT4
                                case 28:
                                    if (SystemConfig3.IsTransmitWhenPassCOM4 == false)
                                    {
                                        TransferSerialCOM4(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    else if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                    {
                                        TransferSerialCOM4(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroCOM4, CurrentWeightData));
                                    }
                                    break;
                            }
                            
                            // Mode 1 sends to each client of the TCP server, mode 2 through the
                            // client connection, and any other value sends nothing. Content
                            // follows EthernetCommMode, which reuses the serial mode numbers plus
                            // 21. Ethernet has no pass-only flag: modes 19, 24, 26 and 27 send
                            // only Pass results, 4 and 20 pick their handshake by judgment, and
                            // the rest send every result.
                            switch (SystemConfig2.EthernetOperationMode)
                            {
                                case 1: // Option 1: Server Connect
                                    // A null client list sends nothing, and an empty one loops
                                    // zero times. EthernetCommMode is evaluated inside the loop,
                                    // so each client gets its own freshly built copy of every
                                    // frame.
                                    if (smartTCPMultiServer.ClientInfoList != null)
                                    {
                                        foreach (SmartX.SmartTCPMultiServer.CLIENTSINFOS clientsInfos in smartTCPMultiServer.ClientInfoList)
                                        {
                                            switch (SystemConfig2.EthernetCommMode)
                                            {
                                                case 1:  // ----Option 1: Meter ----                                                
                                                    // Mode 1 over the server sends every result; no
                                                    // judgment is checked.
                                                    EthernetServerSendMessage(clientsInfos, Transfer_1_STD1(SystemConfig3.IsCharToFillZeroEthernet, SystemConfig1,CurrentWeightData, CurrentProductItem));
                                                    break;

                                                case 2:	// ---- Option 2: Remote ----                                        
                                                    EthernetServerSendMessage(clientsInfos, Transfer_2_Remote(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, CurrentProductItem)); //Add 2013/10 - data size
                                                    break;

                                                // Mode 3 here depends only on
                                                // IsPrintPerProductEnable, not on the judgment.
                                                case 3:	// ---- Option 3: Print ----                                        
                                                    if (SystemConfig1.IsPrintPerProductEnable == true)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, Transfer_3_Print(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, CurrentProductItem));
                                                    }
                                                    break;

                                                case 4:	// ---- Option 4: Allflex Tag	----
                                                    // These pauses are inside the client loop. With
                                                    // three clients, a Pass in mode 4 blocks for 1200 ms
                                                    // on Ethernet alone.
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, RoomChange9410(2));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientsInfos, SendChar(DataStore.CharValue.ACK));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientsInfos, WeightData9410_OPT1(CurrentWeightData));
                                                    }
                                                    else
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, RoomChange9410(1));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientsInfos, SendChar(DataStore.CharValue.ACK));
                                                    }
                                                    break;

                                                case 5:							    // Option 5: Hydra-Mate 5000
                                                    // Ethernet shares the COM1 mode 5 step and sets it
                                                    // once per client, unconditionally, before each ENQ.
                                                    HMCOM1_Step = 1;
                                                    EthernetServerSendMessage(clientsInfos, SendChar(DataStore.CharValue.ENQ));
                                                    break;

                                                case 6:
                                                    // Option 6: NPE POD
                                                    EthernetServerSendMessage(clientsInfos, Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    break;

                                                case 7:
                                                    // Option 7: Imaje 9410
                                                    EthernetServerSendMessage(clientsInfos, Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    break;

                                                case 8:
                                                    // Option 8: Imaje 9020
                                                    EthernetServerSendMessage(clientsInfos, Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    break;

                                                case 9:
                                                    // Option 9: Hitachi Statoil
                                                    EthernetServerSendMessage(clientsInfos, Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                                               CurrentWeightData, DataStore.SerialCOM.COM1));
                                                    break;

                                                case 10:
                                                    // Option 10: MACSA IDR
                                                    EthernetServerSendMessage(clientsInfos, Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                                              CurrentWeightData, CurrentProductItem));
                                                    break;

                                                case 11:
                                                    // Option 11: Markoprint
                                                    EthernetServerSendMessage(clientsInfos, Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                                                   CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.Ethernet));
                                                    break;

                                                case 12:
                                                    // Option 12: alpha JET
                                                    EthernetServerSendMessage(clientsInfos, Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                                                 CurrentWeightData, CurrentProductItem));
                                                    break;

                                                case 13: //Hitachi VJ1510
                                                case 25: //Videojet FOOD1000
                                                    // Option 13: Print CLARiTY/VJ1510
                                                    EthernetServerSendMessage(clientsInfos, Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                                                       CurrentWeightData));
                                                    break;

                                                // Option 17: OPT3
                                                case 17:
                                                    EthernetServerSendMessage(clientsInfos, Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, CurrentProductItem));
                                                    break;

                                                // Option 18: Printer HP200
                                                case 18:
                                                    // Mode 18 sends both frames to each client for every
                                                    // result.
                                                    EthernetServerSendMessage(clientsInfos, Transfer_18_HP200(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, 1));
                                                    EthernetServerSendMessage(clientsInfos, Transfer_18_HP200(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, 2));
                                                    break;

                                                // Option 19: SmartJet
                                                case 19:
                                                    // Mode 19 over Ethernet sends only Pass results, a
                                                    // fixed rule since there is no pass-only setting
                                                    // here.
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    }
                                                    break;

                                                // Option 20: DSC AID
                                                case 20:
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, RoomChange9410(2));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientsInfos, SendChar(DataStore.CharValue.ACK));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientsInfos, WeightData9410_OPT3(CurrentWeightData));
                                                    }
                                                    else
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, RoomChange9410(1));
                                                        Thread.Sleep(200);
                                                        EthernetServerSendMessage(clientsInfos, SendChar(DataStore.CharValue.ACK));
                                                    }
                                                    break;

                                                // Option 21: Impinj Speedway R420
                                                case 21:
                                                    // In server mode, option 21 sends the RFID result
                                                    // message. In client mode it sends nothing and only
                                                    // drops the first queued tag when the main display
                                                    // removal does not.
                                                    EthernetServerSendMessage(clientsInfos, Transfer_21_ImpinjSpeedwayR420ToPC(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));                                                    
                                                    break;

                                                // Option 22: Modbus TCP
                                                case 22:
                                                    // Modbus TCP sends only when ModbusTCPSelectFunction
                                                    // is 1. The register data is framed with the TCP
                                                    // start address alone; no slave ID is passed.
                                                    if (SystemConfig2.ModbusTCPSelectFunction == 1)
                                                    {
                                                        byte[] BSTCPOutputData;
                                                        BSTCPOutputData = Modbus.MakeTCPSendAllData(Transfer_22_Modbus_Write(), SystemConfig3.ModbusTCPStartAddress);
                                                        EthernetServerSendMessage(clientsInfos, BSTCPOutputData);
                                                    }
                                                    break;

                                                // Option 23: STD2
                                                case 23:
                                                    // Mode 23 over the server sends every result, with
                                                    // SystemConfig1 and the product item.
                                                    EthernetServerSendMessage(clientsInfos, Transfer_23_STD2(SystemConfig3.IsCharToFillZeroEthernet, SystemConfig1, CurrentWeightData, CurrentProductItem));  
                                                    break;

                                                // Option 24: MULTi_JET
                                                case 24:
                                                    // Modes 24, 26 and 27 over the server send only Pass
                                                    // results.
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));  
                                                    }
                                                    break;

                                                // Option 26: LINX_8830
                                                case 26:
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    }
                                                    break;

                                                // Option 27: MY JET
                                                case 27:
                                                    if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                                    {
                                                        EthernetServerSendMessage(clientsInfos, Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    }
                                                    break;

                                                // Option 28: OPT4
                                                case 28:
                                                    // Mode 28 over the server sends every result.
                                                    EthernetServerSendMessage(clientsInfos, Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                    break;
                                            }
                                        }
                                    }
                                    break;

                                case 2: // Option 2:  Client Connect                                    
                                    // Client mode repeats the server cases but sends each frame
                                    // once through EthernetWeightData, with no per-client loop or
                                    // list check.
                                    switch (SystemConfig2.EthernetCommMode)
                                    {
                                        case 1:  // ---- Option 1: Meter ----                                        
                                            // Mode 1 through the client sends every result.
                                            EthernetWeightData(Transfer_1_STD1(SystemConfig3.IsCharToFillZeroEthernet, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                            break;

                                        case 2:  // ---- Option 2: Remote ----                                        
                                            EthernetWeightData(Transfer_2_Remote(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, CurrentProductItem)); // Add 2013/10 - data size
                                            break;

                                        case 3:  // ---- Option 3: Print ----                                        
                                            if (SystemConfig1.IsPrintPerProductEnable == true)
                                            {
                                                EthernetWeightData(Transfer_3_Print(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, CurrentProductItem));
                                            }
                                            break;

                                        case 4:  // ---- Option 4: Allflex Tag ----
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                // The mode 4 handshake through the client blocks for
                                                // 400 ms on a Pass and 200 ms otherwise.
                                                EthernetWeightData(RoomChange9410(2));
                                                Thread.Sleep(200);
                                                EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                Thread.Sleep(200);
                                                EthernetWeightData(WeightData9410_OPT1(CurrentWeightData));
                                            }
                                            else
                                            {
                                                EthernetWeightData(RoomChange9410(1));
                                                Thread.Sleep(200);
                                                EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                            }
                                            break;

                                        case 5:							    // ---- Option 5: Hydra-Mate 5000 ----
                                            // The client branch also uses HMCOM1_Step and sets it
                                            // unconditionally before the ENQ.
                                            HMCOM1_Step = 1;
                                            EthernetWeightData(SendChar(DataStore.CharValue.ENQ));
                                            break;

                                        case 6:
                                            // ---- Option 6: NPE POD ----
                                            EthernetWeightData(Transfer_6_OPT0(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            break;

                                        case 7:
                                            // ---- Option 7: Imaje 9410 ----
                                            EthernetWeightData(Transfer_7_imaje9410OPT2(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            break;

                                        case 8:
                                            // ---- Option 8: Imaje 9020 ----
                                            EthernetWeightData(Transfer_8_imaje9028OPT2(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            break;

                                        case 9:
                                            // ---- Option 9: Hitachi Statoil ----
                                            EthernetWeightData(Transfer_9_Hitachi(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                  CurrentWeightData, DataStore.SerialCOM.COM1));
                                            break;

                                        case 10:
                                            // ---- Option 10: MACSA IDR ----
                                            EthernetWeightData(Transfer_10_MACSA(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                 CurrentWeightData, CurrentProductItem));
                                            break;

                                        case 11:
                                            // ---- Option 11: Markoprint ----
                                            EthernetWeightData(Transfer_11_Markoprint(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                      CurrentWeightData, CurrentProductItem, DataStore.MenuBottomConfiguration.Ethernet));
                                            break;

                                        case 12:
                                            // ---- Option 12: alpha JET ----
                                            EthernetWeightData(Transfer_12_alphaJET(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                    CurrentWeightData, CurrentProductItem));
                                            break;

                                        case 13: //Hitachi VJ1510
                                        case 25: //Videojet FOOD1000
                                            // ---- Option 13: Print CLARiTY/VJ1510 ----
                                            EthernetWeightData(Transfer_13_Marking_VJ1510(SystemConfig3.IsCharToFillZeroEthernet,
                                                                                          CurrentWeightData));
                                            break;

                                        // Option 17: OPT3
                                        case 17:
                                            EthernetWeightData(Transfer_17_OPT3(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, CurrentProductItem));
                                            break;

                                        // Option 18: Printer HP200
                                        case 18:
                                            // Mode 18 through the client sends both frames, 1 then
                                            // 2, for every result.
                                            EthernetWeightData(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, 1));
                                            EthernetWeightData(Transfer_18_HP200(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData, 2));
                                            break;

                                        // Option 19: SmartJet
                                        case 19:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(Transfer_19_SmartJet(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            }
                                            break;

                                        // Option 20: DSC AID
                                        case 20:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(RoomChange9410(2));
                                                Thread.Sleep(200);
                                                EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                                Thread.Sleep(200);
                                                EthernetWeightData(WeightData9410_OPT3(CurrentWeightData));
                                            }
                                            else
                                            {
                                                EthernetWeightData(RoomChange9410(1));
                                                Thread.Sleep(200);
                                                EthernetWeightData(SendChar(DataStore.CharValue.ACK));
                                            }
                                            break;

                                        // Option 21: Impinj Speedway R420
                                        case 21:
                                            // This removal is separate from the main display
                                            // removal further down, which runs whenever
                                            // IsRFIDSpeedwayR420 is set. It is skipped when that
                                            // removal will run, so one result takes one tag.
                                            if ((CurrentRFID.Count() > 0)
                                                && ((SystemConfig2.IsRFIDSpeedwayR420 == false)
                                                    || (CurrentSystemStatus.CurrentDisplay != DataStore.DisplayStore.MainDisplay)))
                                            {
                                                CurrentRFID.RemoveIndex(0);
                                            }
                                            break;

                                        // Option 22: Modbus TCP
                                        case 22:
                                            // Modbus TCP through the client uses
                                            // EthernetWeightDataForModbus instead of
                                            // EthernetWeightData.
                                            if (SystemConfig2.ModbusTCPSelectFunction == 1)
                                            {
                                                byte[] BSTCPOutputData;
                                                BSTCPOutputData = Modbus.MakeTCPSendAllData(Transfer_22_Modbus_Write(), SystemConfig3.ModbusTCPStartAddress);
                                                EthernetWeightDataForModbus(BSTCPOutputData);
                                            }
                                            break;

                                        // Option 23: STD2
                                        case 23:
                                            // Mode 23 through the client sends every result; modes
                                            // 24, 26 and 27 below send only Pass results.
                                            EthernetWeightData(Transfer_23_STD2(SystemConfig3.IsCharToFillZeroEthernet, SystemConfig1, CurrentWeightData, CurrentProductItem));
                                            break;

                                        // Option 24: MULTi_JET
                                        case 24:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(Transfer_24_MULTi_JET(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            }
                                            break;

                                        // Option 26: LINX_8830
                                        case 26:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(Transfer_26_LINX8830(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            }
                                            break;

                                        // Option 27: MY JET
                                        case 27:
                                            if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                            {
                                                EthernetWeightData(Transfer_27_MYJET(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                            }
                                            break;

                                        // Option 28: OPT4
                                        case 28:
                                            // Mode 28 through the client sends every result.
                                            EthernetWeightData(Transfer_28_OPT4(SystemConfig3.IsCharToFillZeroEthernet, CurrentWeightData));
                                                break;
                                    }
                                    break;
                            }

                            // ---- Update alarm output ----
                            {
                                // Counting output1
                                if (SystemConfig2.IsCountingOutput1Activated())
                                {
                                    // Counting output 1 is updated whenever it is activated, with
                                    // one exception. In cross mode while output 2 is also
                                    // activated, it is updated only when
                                    // IsCountingOutputCrossStatus is false, and IsSatisfyCounting
                                    // is cleared first.
                                    if (SystemConfig3.IsCountingOutputCrossMode)
                                    {
                                        if (SystemConfig2.IsCountingOutput2Activated())
                                        {
                                            if (IsCountingOutputCrossStatus == false)
                                            {
                                                IsSatisfyCounting = false;
                                                UpdateCountingOutput1();
                                            }
                                        }
                                        else
                                        {
                                            UpdateCountingOutput1();
                                        }
                                    }
                                    else
                                    {
                                        UpdateCountingOutput1();
                                    }
                                }

                                // Counting output2
                                if (SystemConfig2.IsCountingOutput2Activated())
                                {
                                    // Output 2 runs after output 1's block, so it reads the flags
                                    // as that block and UpdateCountingOutput1 left them. In cross
                                    // mode with both outputs on, it updates only when the cross
                                    // status is true and IsSatisfyCounting is false; otherwise it
                                    // clears IsSatisfyCounting. Example: status true and
                                    // IsSatisfyCounting true, so this result clears it, and the
                                    // next result with status still true updates output 2.
                                    if (SystemConfig3.IsCountingOutputCrossMode)
                                    {
                                        if (SystemConfig2.IsCountingOutput1Activated())
                                        {
                                            if (IsCountingOutputCrossStatus && (IsSatisfyCounting == false))
                                            {
                                                UpdateCountingOutput2();
                                            }
                                            else
                                            {
                                                IsSatisfyCounting = false;
                                            }
                                        }
                                        else
                                        {
                                            UpdateCountingOutput2();
                                        }
                                    }
                                    else
                                    {
                                        UpdateCountingOutput2();
                                    }
                                }
                            }

                            // ---- Update alarm label ----
                            ChildFormMainDisplay.MainWeightBigScreen.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);
                            // Both weight screens receive the two counts after the counting
                            // updates, so their alarm labels reflect this result.
                            ChildFormMainDisplay.MainWeightSmallScreen.UpdateAlarmLabelDisplay(CountingOutput1Count, CountingOutput2Count);

                            // The rest depends on the screen shown. Barcode, average tracking,
                            // work time, data backup, RFID removal and the normal distribution run
                            // only on the main display. The spot check screen and any other screen
                            // skip them all.
                            switch (CurrentSystemStatus.CurrentDisplay)
                            {
                                // ==== In Main Display Screen =====
                                case DataStore.DisplayStore.MainDisplay:
                                    // ---- Update barcode and production search ----
                                    if (SystemConfig2.Barcode != 0)
                                    {
                                        // With barcode enabled, one entry is dequeued per new-ID
                                        // result before the barcode display is refreshed.
                                        // BarcodeProductChange runs only if entries remain after
                                        // the dequeue. Example: a queue of 2 drops to 1 and the
                                        // change runs; a queue of 1 drops to 0 and it does not.
                                        CurrentBarcode.BarcodeDequeue();
                                        {
                                            if (IsBarcodeLogOpen == true)
                                            {
                                                // The logged count is taken after the dequeue.
                                                smartFileBarcodeLog.WriteString(String.Format("Barcode Count ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, CurrentBarcode.GetQueueCount));
                                            }
                                        }

                                        if (ChildFormMainDisplay != null)
                                        {
                                            ChildFormMainDisplay.UpdateBarcodeDisplay(CurrentBarcode);
                                        }
                                        // Update the barcode information if barcode has value                                        
                                        if (CurrentBarcode.GetQueueCount > 0)
                                        {
                                            BarcodeProductChange(CurrentBarcode);
                                        }

                                        if (ChildFormMainDisplay != null)
                                        {
                                            ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                        }
                                    }

                                    // ---- Update average tracking ----
                                    if (SystemConfig1.IsAverageTracking)
                                    {
                                        // Average tracking is fed only Pass results, so rejected
                                        // items never move it.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            ChildFormMainDisplay.MainAverageTracking.UpdateDisplayAverageTracking(CurrentWeightData);
                                            ChildFormMainDisplay.UpdateCurrentProductDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                        }
                                    }

                                    // ---- Update total work time ----
                                    if (ChildFormMainDisplay != null)
                                    {
                                        // This runs for every new-ID result shown on the main
                                        // display, whatever the judgment.
                                        ChildFormMainDisplay.UpdateStartWeightDisplay(CurrentSystemStatus.Equipment, CurrentProductItem, CurrentWeightData);
                                    }

                                    // ---- Data backup ----
                                    if (SystemConfig1.IsDataBackup)
                                    {
                                        {
                                            // Format 1 buffers every result whatever its judgment
                                            // and restarts timeOut each time. Other formats write
                                            // only non-Pass results, one at a time, through
                                            // DataBackup0; Pass results are not backed up.
                                            if (SystemConfig1.DatabackupFormat == 1)
                                            {
                                                if (timeOut.Enabled == true)
                                                {
                                                    // The timer is stopped before the new entry is
                                                    // added, so it cannot fire while the buffer is being
                                                    // changed here.
                                                    timeOut.Enabled = false;
                                                }

                                                // The entry is appended first and then filled
                                                // through index Count - 1, which is the entry just
                                                // added. Its timestamp is taken now, when the frame
                                                // is processed.
                                                CollectionBufferWeightData.Add(new DataBackupOPT1());
                                                CollectionBufferWeightData[CollectionBufferWeightData.Count - 1].SetData(CurrentProductItem, CurrentWeightData, SystemConfig1, DateTime.Now);

                                                if (CurrentJudgmentSetItem.Sorter2Mode == 3)
                                                {
                                                    // Interval = delay * 2 + run * 5 + 1000, using
                                                    // sorter 2's settings when Sorter2Mode is 3 and
                                                    // sorter 1's otherwise. Example: delay 100 and run
                                                    // 20 give 200 + 100 + 1000 = 1300.
                                                    timeOut.Interval = CurrentJudgmentSetItem.Sorter2DelayTime * 2 + CurrentJudgmentSetItem.Sorter2RunTime * 5 + 1000;
                                                }
                                                else
                                                {
                                                    timeOut.Interval = CurrentJudgmentSetItem.Sorter1DelayTime * 2 + CurrentJudgmentSetItem.Sorter1RunTime * 5 + 1000;
                                                }                                                
                                                // Re-enabling after the disable above restarts the
                                                // countdown with the new interval. The timer can
                                                // therefore fire only after results stop arriving
                                                // for one full interval.
                                                timeOut.Enabled = true;
                                            }
                                            else if (CurrentWeightData.JudgmentStatus != DataStore.JudgmentStatus.Pass)
                                            {
                                                DataBackup0(CurrentWeightData);
                                            }
                                        }
                                    }

                                    // ---- Remvoe Impinj RFID tag ----
                                    // Only have one Tag per weight
                                    if (SystemConfig2.IsRFIDSpeedwayR420 == true)
                                    {
                                        // With the RFID option on, each result on the main display
                                        // removes exactly one tag, the oldest, which was copied to
                                        // ReferenceTag before the outputs. An empty queue removes
                                        // nothing. With the communication log open, the remaining
                                        // count and each remaining tag are logged.
                                        if (CurrentRFID.Count() > 0)
                                        {
                                            CurrentRFID.RemoveIndex(0);
                                            if (IsCommunicationLogOpen)
                                            {
                                                smartFileCommunicationLog.WriteString(String.Format("RemoveTag ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, CurrentRFID.Count()));
                                                for (int i = 0; i < CurrentRFID.Count(); i++)
                                                {
                                                    smartFileCommunicationLog.WriteString(String.Format("ListTag ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, CurrentRFID.ReturnTag(i)));
                                                }
                                            }
                                        }

                                        if (ChildFormMainDisplay != null)
                                        {
                                            // The RFID display is refreshed even when no tag was
                                            // removed.
                                            ChildFormMainDisplay.UpdateRFIDDisplay(CurrentRFID);
                                        }
                                    }

                                    // ---- Update the normal distribution ----
                                    CurrentWeightData.SetNormalDistribution(CurrentProductItem.CollectionNormalDistributionRange, CurrentWeightData.WeightString);
                                    // The distribution call above adds WeightString, after any
                                    // overload clamp, using the product's collection range. It
                                    // runs for every new-ID result on the main display, whatever
                                    // the judgment.
                                    break;

                                // ==== In Spot Check Display Screen =====
                                case DataStore.DisplayStore.SpotCheckDisplay:
                                    // The spot check screen takes no further steps; the counting
                                    // outputs and alarm labels above have already run for it.
                                    break;
                            }                            
                        }
                        // Lane A ends here and the method returns 0 unless something threw.
                        break;
                    #endregion

                    // ===== Lane:B -> no functions =====
                    case "B":
                        // Lane B does nothing, but the sensor error timer was still stopped at the
                        // start.
                        break;
                }
            }
            catch
            {
                // This catch takes every exception type and keeps only the fact of failure; the
                // exception itself is discarded.
                intRecorder = -1;
            }
            // Returns 0 or -1. A -1 can follow partial work, such as parsed fields or frames
            // already sent on earlier ports.
            return intRecorder;
        }
        #endregion
    }
} //======= End of ITC81DB.Forms.FormMain =======
