/*
 * Handles frames arriving on the main form's serial ports COM1, COM2 and COM3. Each handler takes
 * one frame from its port's read queue, logs it when the communication log is open, and drops it
 * if the queue reports an empty or failed read. COM2 passes the decoded text straight to
 * SerialReceiveData. COM1 and COM3 branch on the configured device mode: an ACK-driven step
 * exchange (HM), a product-number request (OPT_2), Modbus RTU slave replies, RFID tag collection
 * (Modbus_RTU_PMS), or a single resend on a device reply (MACSA). These handlers share form state
 * across calls: the HM step counters, PreviousTag and CurrentRFID, the MACSA resend flags and the
 * OPT_2 status objects; COM3 additionally feeds barcode text to the barcode queue and the menu
 * screens.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using SmartX;
using InModbus;
using ITC81DB.DialogForms;

namespace ITC81DB.Forms
{
	public partial class FormMain : Form
	{
		#region User Function
        /// <summary>
        /// Runs once for each COM1 read-queue event and handles one frame. The work depends on
        /// SystemConfig1.SerialCOM1Mode, and only the cases below ever reply on COM1.
        /// </summary>
        private void smartSerialPort1_OnReadQueueEvent()
        {
            string ReceiveData = "";

            byte[] ReceiveByteData;

            SmartSerialPort.FRAMEDATAREADSTATUS ReceiveDataStatus = 0;            

            // Any exception while reading, decoding or logging makes the handler return quietly,
            // so no reply is sent for that frame.
            try
            {
                ReceiveDataStatus = smartSerialPort1.ReadQueue(out ReceiveByteData);

               
                // The four binary protocols are logged as hex and are never decoded to text, so
                // ReceiveData is not filled for them. Their cases below read only ReceiveByteData.
                // Every other mode is decoded with the system default code page.
                if ((SystemConfig1.SerialCOM1Mode != (int)SerialInfo.SerialDevice.Modbus_RTU_33257) && (SystemConfig1.SerialCOM1Mode != (int)SerialInfo.SerialDevice.HM) &&
                    (SystemConfig1.SerialCOM1Mode != (int)SerialInfo.SerialDevice.Modbus_RTU_F_2)  && (SystemConfig1.SerialCOM1Mode != (int)SerialInfo.SerialDevice.Modbus_RTU))
                {
                    ReceiveData = System.Text.Encoding.Default.GetString(ReceiveByteData, 0, ReceiveByteData.Length);
                    // The decoded text replaces the barcode label on the main display whenever
                    // that label is visible, whatever the mode.
                    if (ChildFormMainDisplay.labelBarcode.Visible)
                    {
                        ChildFormMainDisplay.labelBarcode.Text = ReceiveData;
                    }
                    if (IsCommunicationLogOpen)
                    {
                        smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, ReceiveData));
                    }
                }
                else
                {
                    // The receive log for the binary modes is written here. The plain Modbus_RTU
                    // case below therefore logs only what it sends.
                    if (IsCommunicationLogOpen)
                    {
                        smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                    }
                }
            }
            catch
            {
                return;
            }

            // The status is tested only after the decode and log step above, so an empty or failed
            // read is still shown and logged before the handler returns without any protocol work.
            if ((ReceiveDataStatus == SmartSerialPort.FRAMEDATAREADSTATUS.EMPTY) ||
                (ReceiveDataStatus == SmartSerialPort.FRAMEDATAREADSTATUS.FAILDATA))
            {
                return;
            }

            switch (SystemConfig1.SerialCOM1Mode)
            {
                case (int)SerialInfo.SerialDevice.HM:
                    {
                        // The first received byte picks the branch. ACK moves the HM step forward.
                        // Any other byte resends the frame for the current step, and a step
                        // outside 1 to 4 sends nothing.
                        switch (ReceiveByteData[0])
                        {
                            default:
                                // Each step resends its own frame: 1 sends ENQ, 2 sends
                                // RoomChange9028(2), 3 sends RoomChange9028(1), and 4 sends the
                                // current weight data.
                                switch (HMCOM1_Step)
                                {
                                    case 1: 
                                        TransferSerialCOM1(SendChar(DataStore.CharValue.ENQ));
                                    break;
                                    case 2:
                                        TransferSerialCOM1(RoomChange9028(2));
                                     break;
                                    case 3:
                                        TransferSerialCOM1(RoomChange9028(1));
                                     break;
                                    case 4:
                                        TransferSerialCOM1(WeightData9028(CurrentWeightData));
                                    break;
                                }
                                break;
                            case (int)DataStore.CharValue.ACK:
                                // An ACK at step 1 branches on the judgment result, and an ACK at
                                // step 2 sends the weight. This switch has no case for steps 3 or
                                // 4, so an ACK there changes nothing.
                                switch (HMCOM1_Step)
                                {
                                    case 1:
                                        // Example: when a Pass item is ACKed at step 1, the step
                                        // becomes 2 and RoomChange9028(2) is sent. The next ACK
                                        // sets step 4 and sends WeightData9028. For any other
                                        // judgment the step becomes 3 and RoomChange9028(1) is
                                        // sent.
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            HMCOM1_Step = 2;
                                            TransferSerialCOM1(RoomChange9028(2));
                                        }
                                        else
                                        {
                                            HMCOM1_Step = 3;
                                            TransferSerialCOM1(RoomChange9028(1));
                                        }
                                        break;
                                    case 2:
                                        HMCOM1_Step = 4;
                                        TransferSerialCOM1(WeightData9028(CurrentWeightData));
                                        break;
                                }
                                break;        
                        }
                    }
                    break;

                case (int)SerialInfo.SerialDevice.OPT_2:
                    {
                        int ReceiveData2 = 0;

                        // Only a frame whose first character is STX is answered. Other text gets
                        // no reply and leaves CurrentOPT2COM1 unchanged.
                        if (ReceiveData[0] == (int)DataStore.CharValue.STX)
                        {
                            // This flag is set before validation, so ResponseFrameOPT2 sees it on
                            // both the error replies and the success path.
                            CurrentOPT2COM1.IsReceivedData = true;

                            // The frame must be exactly 7 characters long with ETX at index 6. A
                            // wrong length or a wrong terminator is reported through the
                            // receive-error flag.
                            if ((ReceiveData.Length != 7) || (ReceiveData.Length < 7) ||
                                (ReceiveData[6] != (int)DataStore.CharValue.ETX))
                            {
                                CurrentOPT2COM1.IsErrorReceivedData = true;
                                TransferSerialCOM1(ResponseFrameOPT2(CurrentOPT2COM1));
                                return;
                            }

                            //Tag Check
                            try
                            {
                                // Characters 4 and 5 carry the product number. For example, "07"
                                // parses to 7. A non-numeric pair such as "AB" throws, which sets
                                // the receive-error flag.
                                ReceiveData2 = int.Parse(ReceiveData.Substring(4, 2));
                            }
                            catch
                            {
                                CurrentOPT2COM1.IsErrorReceivedData = true;
                                TransferSerialCOM1(ResponseFrameOPT2(CurrentOPT2COM1));
                                return;
                            }

                            // The accepted range is 1 to 50 inclusive. "00" and "-1" parse, but they fail
                            // here, so it sets the setting-error flag and not the receive-error
                            // flag.
                            if ((ReceiveData2 < 1) || (ReceiveData2 > 50))
                            {
                                CurrentOPT2COM1.IsErrorSettingStatus = true;
                                TransferSerialCOM1(ResponseFrameOPT2(CurrentOPT2COM1));
                                return;
                            }

                            // Both error flags are cleared only on a valid request. On an error
                            // path only one flag is set, and the other keeps its value from
                            // earlier frames.
                            CurrentOPT2COM1.IsErrorReceivedData = false;
                            CurrentOPT2COM1.IsErrorSettingStatus = false;

                            // The parsed number, from 1 to 50, goes to TransferProductParameter
                            // before the UI delegate runs.
                            TransferProductParameter(ReceiveData2);

                            // Control.Invoke runs SerialOPT2COM1Delegate on the thread that owns
                            // the form's handle and blocks until it finishes.
                            Invoke(new SerialOPT2COM1_Delegate(SerialOPT2COM1Delegate));
                        }
                    }
                    break;

                case (int)SerialInfo.SerialDevice.Modbus_RTU:
                    {
                        try
                        {
                            // In this mode every frame is checked as a function 04 request,
                            // whatever its function byte says. A non-zero result is a Modbus
                            // exception code.
                            byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_04);

                            byte[] ArrayRTUData;

                            if (ErrorCode == 0)
                            {
                                // Transfer_22_Modbus_Read_RTU builds the register payload from the
                                // request. MakeRTU04ResponseData wraps it with the COM1 slave ID.
                                ArrayRTUData = Modbus.MakeRTU04ResponseData(Transfer_22_Modbus_Read_RTU(ReceiveByteData), SystemConfig2.ModbusSlaveIDCOM1);
                            }
                            else
                            {
                                // When the check fails, an exception response carrying that code
                                // is sent instead of data.
                                ArrayRTUData = Modbus.MakeRTU04ErrorResponseData(ErrorCode, SystemConfig2.ModbusSlaveIDCOM1);
                            }

                            TransferSerialCOM1(ArrayRTUData);

                            // Only the outgoing frame is logged here, because the incoming one was
                            // logged as hex before the mode switch.
                            if (IsCommunicationLogOpen)
                            {
                                smartFileCommunicationLog.WriteString(string.Format("Send COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayRTUData)));
                            }
                        }
                        catch
                        {
                        }
                    }
                    break;

                case (int)SerialInfo.SerialDevice.Modbus_RTU_PMS:
                    {
                            // On the serial settings screen the raw text is only displayed. Tag
                            // handling happens only on the main display.
                            if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.ConfiSerial)
                            {
                                ChildFormMenu.CenterConfiSerial.DisplayReceive(ReceiveData);
                            }
                            else
                            {
                                if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
                                {
                                    if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                                    {
                                        // The line break is stripped so that the same tag compares
                                        // equal between reads.
                                        ReceiveData = ReceiveData.Replace(Environment.NewLine, "");

                                        // A read that equals PreviousTag is ignored, which keeps a
                                        // tag held in front of the reader from being added twice
                                        // in a row.
                                        if (PreviousTag != ReceiveData)
                                        {
                                            bool IsReceive = false;

                                            if (!CurrentRFID.IsTagInList(ReceiveData))
                                            {
                                                // A tag already in CurrentRFID is not added again.
                                                // The second argument is Count() - 1, so with 3 tags
                                                // in the list it is 2.
                                                IsReceive = CurrentRFID.Add(ReceiveData, CurrentRFID.Count() - 1);

                            
                                                // When the log is open, the added tag and then the
                                                // whole current tag list are written.
                                                if (IsCommunicationLogOpen)
                                                {
                                                    smartFileCommunicationLog.WriteString(string.Format("COM3:Tag Add ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, ReceiveData));

                                                    for (int t = 0; t < CurrentRFID.Count(); t++)
                                                    {
                                                        smartFileCommunicationLog.WriteString(string.Format("ListTag ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, CurrentRFID.ReturnTag(t)));
                                                    }
                                                }
                                            }

                                            // PreviousTag moves only when Add reports success. A
                                            // rejected tag can therefore be read again straight
                                            // away.
                                            if (IsReceive)
                                            {
                                                PreviousTag = ReceiveData;
                                                // This break leaves the Modbus_RTU_PMS switch
                                                // section and ends the handler.
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When the equipment is not started, the result of
                                        // CurrentRFID.VerifyBARCD is appended to the visible
                                        // barcode label. Any exception here is discarded.
                                        try
                                        {
                                            if (ChildFormMainDisplay.labelBarcode.Visible)
                                            {
                                                ChildFormMainDisplay.labelBarcode.Text += " : " + CurrentRFID.VerifyBARCD(ReceiveData);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                    }
                    break;

                case (int)SerialInfo.SerialDevice.Modbus_RTU_F_2:
                    {
                       
                        // The receive counter is bumped before the slave-ID test, so frames
                        // addressed to other slaves are counted too.
                        ChildFormMainDisplay.MainModbus.UpdateReceiveCount();

                        // A frame for another slave ID gets no reply, as Modbus RTU requires. Byte
                        // 0 is the slave address and byte 1 is the function code.
                        if (SystemConfig2.ModbusSlaveIDCOM1 != Convert.ToInt32(ReceiveByteData[0]))
                            return;

                        //[수신]Read Holding Registers [ Function 03 ]
                        if (ReceiveByteData[1] == 0x03)
                        {
                            try
                            {
                                // The function 03 reply is built by the general
                                // MakeRTUResponseData with the register data from
                                // Transfer_22_Modbus_Read_RTU. On error, the matching exception
                                // frame is sent.
                                byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_03);

                                byte[] ArrayWriteRTUData;

                                if (ErrorCode == 0)
                                {
                                    ArrayWriteRTUData = Modbus.MakeRTUResponseData(Transfer_22_Modbus_Read_RTU(ReceiveByteData), SystemConfig2.ModbusSlaveIDCOM1, ModbusFunctionCode.FunctionCode_03);
                                }
                                else
                                {                                  
                                    ArrayWriteRTUData = Modbus.MakeRTUErrorResponseData(ErrorCode,SystemConfig2.ModbusSlaveIDCOM1, ModbusFunctionCode.FunctionCode_03);                            
                                }
                                TransferSerialCOM1(ArrayWriteRTUData);

                                if (IsCommunicationLogOpen)
                                {
                                    smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                                    smartFileCommunicationLog.WriteString(string.Format("Send COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayWriteRTUData)));
                                }
                            }
                            catch
                            {
                            }

                        }
                        //[수신]Preset Multiple Registers [ Function 16 ]
                        else if (ReceiveByteData[1] == 0x10)
                        {
                            try
                            {
                                // Two buffers are prepared: an 8-byte acknowledgement and a 5-byte
                                // exception frame. Only one of them is sent.
                                byte[] ArrayWriteRTUData = new byte[5];
                                byte[] ArrayReadRTUData = new byte[8];

                                //Modbus.CheckRequestDataErrorRTU의 리턴값은 이상코드 Number 이므로 ModbusErrorCode 형변환 안됨.
                                byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_16);

                                if (ErrorCode == 0)
                                {
                                    // The function 16 acknowledgement echoes the request's first 6
                                    // bytes: slave ID, function, start address (2 bytes) and
                                    // register quantity (2 bytes).
                                    for (int i = 0; i < 6; i++)
                                    {
                                        ArrayReadRTUData[i] = ReceiveByteData[i];
                                    }

                                    // MakeRTUCRC is given a length of 8 - 2 = 6, so the CRC covers
                                    // just the echoed header. Its 2 bytes fill indexes 6 and 7.
                                    byte[] CRCData = Modbus.MakeRTUCRC(ArrayReadRTUData, ArrayReadRTUData.Length - 2);

                                    for (int i = 0; i < 2; i++)
                                    {
                                        ArrayReadRTUData[6 + i] = CRCData[i];
                                    }

                                    // The acknowledgement is sent before
                                    // ReceiveModbusRTUWriteManager applies the written registers.
                                    // If that call throws, the catch below swallows it, and the
                                    // master has already seen success.
                                    TransferSerialCOM1(ArrayReadRTUData);
                                    ReceiveModbusRTUWriteManager(ReceiveByteData);
                                }
                                else
                                {
                                    // The exception frame is slave ID, then 0x90 (function 0x10
                                    // with the Modbus exception bit 0x80 set), then the error
                                    // code. The CRC is computed over those 3 bytes and written to
                                    // indexes 3 and 4.
                                    ArrayWriteRTUData[0] = (byte)SystemConfig2.ModbusSlaveIDCOM1; ;
                                    ArrayWriteRTUData[1] = 0x90;
                                    ArrayWriteRTUData[2] = ErrorCode;

                                    byte[] CRCData = Modbus.MakeRTUCRC(ArrayWriteRTUData, ArrayWriteRTUData.Length - 2);

                                    for (int i = 0; i < 2; i++)
                                    {
                                        ArrayWriteRTUData[3 + i] = CRCData[i];
                                    }
                                    TransferSerialCOM1(ArrayWriteRTUData);
                                }

                                if (IsCommunicationLogOpen)
                                {
                                    smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                                    smartFileCommunicationLog.WriteString(string.Format("Send COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayReadRTUData)));
                                }
                            }
                            catch
                            {
                            }
                        }
                        //[수신]Read Input Register [ Function 04 ]
                        else
                        {
                            // Any function byte other than 03 or 16 lands here and is checked as a
                            // function 04 request. A reply goes out only when
                            // ModbusRTUSelectFunction is 0; otherwise the frame is silently
                            // ignored.
                            if (SystemConfig2.ModbusRTUSelectFunction == 0)
                            {
                                try
                                {
                                    byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_04);

                                    byte[] ArrayRTUData;

                                    if (ErrorCode == 0)
                                    {
                                        // This branch uses the same 04 response and exception
                                        // builders as the plain Modbus_RTU mode above, with the
                                        // COM1 slave ID.
                                        ArrayRTUData = Modbus.MakeRTU04ResponseData(Transfer_22_Modbus_Read_RTU(ReceiveByteData), SystemConfig2.ModbusSlaveIDCOM1);
                                    }
                                    else
                                    {
                                        ArrayRTUData = Modbus.MakeRTU04ErrorResponseData(ErrorCode, SystemConfig2.ModbusSlaveIDCOM1);
                                    }

                                    TransferSerialCOM1(ArrayRTUData);

                                    if (IsCommunicationLogOpen)
                                    {
                                        smartFileCommunicationLog.WriteString(string.Format("Receive COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                                        smartFileCommunicationLog.WriteString(string.Format("Send COM1 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayRTUData)));
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        break;
                    }

                case (int)SerialInfo.SerialDevice.MACSA:
                        // The reply must be at least 7 characters long and begin with STX before
                        // indexes 3 and 6 are read.
                        if ((ReceiveData.Length >= 7) && (ReceiveData[0] == (int)DataStore.CharValue.STX))
                        {
                            // Only a reply with byte 0x15 at index 3 and 'T' at index 6 triggers
                            // the resend logic. Other replies are ignored.
                            if ((ReceiveData[3] == 0x15) && (ReceiveData[6] == 'T'))
                            {
                                // The flag alternates. The first matching reply resends
                                // CurrentMACSACOM1 and sets the flag. The next matching reply
                                // shows message 24 and clears it. So each stored frame is resent
                                // at most once before the user is told.
                                if (IsMACSARetransmissionCOM1)
                                {
                                    DialogFormMessage tempDialogFormMessage = new DialogFormMessage(24, SystemConfig1.Language);
                                    // ShowDialog blocks this handler until the message is closed.
                                    // The flag is cleared only after that.
                                    tempDialogFormMessage.ShowDialog();
                                    IsMACSARetransmissionCOM1 = false;
                                }
                                else
                                {
                                    TransferSerialCOM1(CurrentMACSACOM1);
                                    IsMACSARetransmissionCOM1 = true;
                                }
                            }
                        }
                        break;
            }
        }

        /// <summary>
        /// Runs for each COM2 read-queue event. Unlike COM1 and COM3, it always decodes the frame
        /// to text and has no per-mode dispatch here.
        /// </summary>
        private void smartSerialPort2_OnReadQueueEvent()
        {
            string ReceiveData = "";

            byte[] ReceiveByteData;

            SmartSerialPort.FRAMEDATAREADSTATUS ReceiveDataStatus = 0;            

            try
            {
                ReceiveDataStatus = smartSerialPort2.ReadQueue(out ReceiveByteData);

                // The decode is inside the try, so a decode failure returns the same way a read
                // failure does.
                ReceiveData = System.Text.Encoding.Default.GetString(ReceiveByteData, 0, ReceiveByteData.Length);
            }
            catch
            {
                return;
            }

            // Empty or failed reads are dropped before anything is passed on.
            if ((ReceiveDataStatus == SmartSerialPort.FRAMEDATAREADSTATUS.EMPTY) || 
                (ReceiveDataStatus == SmartSerialPort.FRAMEDATAREADSTATUS.FAILDATA))             
            {
                return;
            }

            // All COM2 protocol handling happens in SerialReceiveData, which receives the decoded
            // text only.
            SerialReceiveData(ReceiveData);
        }

        /// <summary>
        /// Handles each COM3 read-queue event. It follows the COM1 handler case for case, using the
        /// COM3 step counter, status object, slave ID, resend flag and TransferSerialCOM3. Barcode
        /// handling then runs after the mode switch.
        /// </summary>
        private void smartSerialPort3_OnReadQueueEvent()
        {
            string ReceiveData = "";

            byte[] ReceiveByteData;

            SmartSerialPort.FRAMEDATAREADSTATUS ReceiveDataStatus = 0;

            // As on COM1, a read, decode or log exception ends the handler before the barcode
            // block below can run.
            try
            {
                ReceiveDataStatus = smartSerialPort3.ReadQueue(
                    out ReceiveByteData);

                // Same rule as COM1: the four binary modes stay undecoded and are logged as hex.
                // All other modes update the barcode label and the text log.
                if ((SystemConfig1.SerialCOM3Mode != (int)SerialInfo.SerialDevice.Modbus_RTU_33257) && (SystemConfig1.SerialCOM3Mode != (int)SerialInfo.SerialDevice.HM) && (SystemConfig1.SerialCOM3Mode != (int)SerialInfo.SerialDevice.Modbus_RTU_F_2) && (SystemConfig1.SerialCOM3Mode != (int)SerialInfo.SerialDevice.Modbus_RTU))
                {
                    ReceiveData = System.Text.Encoding.Default.GetString(ReceiveByteData, 0, ReceiveByteData.Length);
                    if (ChildFormMainDisplay.labelBarcode.Visible)
                    {
                        ChildFormMainDisplay.labelBarcode.Text = ReceiveData;
                    }
                    if (IsCommunicationLogOpen)
                    {
                        smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, ReceiveData));
                    }
                }
                else
                {
                    if (IsCommunicationLogOpen)
                    {
                        smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                    }
                }
            }
            catch
            {
                return;
            }

            // An empty or failed read returns here, so it reaches neither the mode switch nor the
            // barcode block.
            if ((ReceiveDataStatus == SmartSerialPort.FRAMEDATAREADSTATUS.EMPTY) || (ReceiveDataStatus == SmartSerialPort.FRAMEDATAREADSTATUS.FAILDATA))
            {
                return;
            }

            switch (SystemConfig1.SerialCOM3Mode)
            {
                case (int)SerialInfo.SerialDevice.HM:
                    {
                        // The same ACK-driven HM step exchange as on COM1, driven by HMCOM3_Step.
                        // It has its own counter, so the two ports step through the exchange
                        // separately.
                        switch (ReceiveByteData[0])
                        {
                            default:
                                switch (HMCOM3_Step)
                                {
                                    case 1:
                                        TransferSerialCOM3(SendChar(DataStore.CharValue.ENQ));
                                        break;
                                    case 2:
                                        TransferSerialCOM3(RoomChange9028(2));
                                        break;
                                    case 3:
                                        TransferSerialCOM3(RoomChange9028(1));
                                        break;
                                    case 4:
                                        TransferSerialCOM3(WeightData9028(CurrentWeightData));
                                        break;
                                }
                                break;
                            case (int)DataStore.CharValue.ACK:
                                switch (HMCOM3_Step)
                                {
                                    case 1:
                                        if (CurrentWeightData.JudgmentStatus == DataStore.JudgmentStatus.Pass)
                                        {
                                            HMCOM3_Step = 2;
                                            TransferSerialCOM3(RoomChange9028(2));
                                        }
                                        else
                                        {
                                            HMCOM3_Step = 3;
                                            TransferSerialCOM3(RoomChange9028(1));
                                        }
                                        break;
                                    case 2:
                                        HMCOM3_Step = 4;
                                        TransferSerialCOM3(WeightData9028(CurrentWeightData));
                                        break;
                                }
                                break;
                        }
                        break;
                    }

                case (int)SerialInfo.SerialDevice.OPT_2:
                    {
                        int ReceiveData2 = 0;

                        if (ReceiveData[0] == (int)DataStore.CharValue.STX)
                        {
                            // The status object is per port, so errors on COM3 never change the
                            // flags reported on COM1.
                            CurrentOPT2COM3.IsReceivedData = true;

                            // Same 7-character STX/ETX frame and 1 to 50 product range as on COM1.
                            // The error paths return before the barcode handling.
                            if ((ReceiveData.Length != 7) || (ReceiveData.Length < 7) ||
                                (ReceiveData[6] != (int)DataStore.CharValue.ETX))
                            {
                                CurrentOPT2COM3.IsErrorReceivedData = true;
                                TransferSerialCOM3(ResponseFrameOPT2(CurrentOPT2COM3));
                                return;
                            }

                            //Tag Check
                            try
                            {
                                ReceiveData2 = int.Parse(ReceiveData.Substring(4, 2));
                            }
                            catch
                            {
                                CurrentOPT2COM3.IsErrorReceivedData = true;
                                TransferSerialCOM3(ResponseFrameOPT2(CurrentOPT2COM3));
                                return;
                            }

                            if ((ReceiveData2 < 1) || (ReceiveData2 > 50))
                            {
                                CurrentOPT2COM3.IsErrorSettingStatus = true;
                                TransferSerialCOM3(ResponseFrameOPT2(CurrentOPT2COM3));
                                return;
                            }

                            CurrentOPT2COM3.IsErrorReceivedData = false;
                            CurrentOPT2COM3.IsErrorSettingStatus = false;

                            // A valid COM3 request selects the product through the same
                            // TransferProductParameter used by COM1.
                            TransferProductParameter(ReceiveData2);

                            Invoke(new SerialOPT2COM3_Delegate(SerialOPT2COM3Delegate));
                        }

                        break;
                    }

                case (int)SerialInfo.SerialDevice.Modbus_RTU:
                    {
                        try
                        {
                            // The plain Modbus_RTU mode always answers as function 04, using the
                            // COM3 slave ID.
                            byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_04);

                            byte[] ArrayRTUData;

                            if (ErrorCode == 0)
                            {
                                ArrayRTUData = Modbus.MakeRTU04ResponseData(Transfer_22_Modbus_Read_RTU(ReceiveByteData), SystemConfig2.ModbusSlaveIDCOM3);
                            }
                            else
                            {
                                ArrayRTUData = Modbus.MakeRTU04ErrorResponseData(ErrorCode, SystemConfig2.ModbusSlaveIDCOM3);
                            }

                            TransferSerialCOM3(ArrayRTUData);

                            if (IsCommunicationLogOpen)
                            {
                                smartFileCommunicationLog.WriteString(string.Format("Send COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayRTUData)));
                            }
                        }
                        catch
                        {
                        }
                    }
                    break;

                case (int)SerialInfo.SerialDevice.Modbus_RTU_PMS:
                    {
                        // The same RFID flow as COM1, sharing PreviousTag and CurrentRFID. A tag
                        // read on one port is therefore not added again from the other.
                        if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.ConfiSerial)
                        {
                            ChildFormMenu.CenterConfiSerial.DisplayReceive(ReceiveData);
                        }
                        else
                        {
                            if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
                            {
                                if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                                {
                                    ReceiveData = ReceiveData.Replace(Environment.NewLine, "");

                                    // A repeat of the last accepted tag is skipped. After this
                                    // section, control still falls through to the barcode block
                                    // below.
                                    if (PreviousTag != ReceiveData)
                                    {
                                        bool IsReceive = false;

                                        if (!CurrentRFID.IsTagInList(ReceiveData))
                                        {
                                            IsReceive = CurrentRFID.Add(ReceiveData, CurrentRFID.Count() - 1);

                                            if (IsCommunicationLogOpen)
                                            {
                                                smartFileCommunicationLog.WriteString(string.Format("COM3:Tag Add ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, ReceiveData));

                                                for (int t = 0; t < CurrentRFID.Count(); t++)
                                                {
                                                    smartFileCommunicationLog.WriteString(string.Format("ListTag ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, CurrentRFID.ReturnTag(t)));
                                                }
                                            }
                                        }

                                        // No break follows here. After the switch, the barcode
                                        // block still runs when a barcode device is configured.
                                        if (IsReceive)
                                        {
                                            PreviousTag = ReceiveData;
                                        }
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        if (ChildFormMainDisplay.labelBarcode.Visible)
                                        {
                                            ChildFormMainDisplay.labelBarcode.Text += " : " + CurrentRFID.VerifyBARCD(ReceiveData);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                    break;

                case (int)SerialInfo.SerialDevice.Modbus_RTU_F_2:
                    {
                        // Counting happens before the slave-ID filter, exactly as on COM1.
                        ChildFormMainDisplay.MainModbus.UpdateReceiveCount();

                        // A mismatched slave ID returns from the whole handler, so that frame also
                        // skips the barcode block.
                        if (SystemConfig2.ModbusSlaveIDCOM3 != Convert.ToInt32(ReceiveByteData[0]))
                            return;

                        //[수신]Read Holding Registers [ Function 03 ]
                        if (ReceiveByteData[1] == 0x03)
                        {
                            try
                            {

                                byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_03);

                                byte[] ArrayWriteRTUData;

                                if (ErrorCode == 0)
                                {
                                    ArrayWriteRTUData = Modbus.MakeRTUResponseData(Transfer_22_Modbus_Read_RTU(ReceiveByteData), SystemConfig2.ModbusSlaveIDCOM3, ModbusFunctionCode.FunctionCode_03);
                                }
                                else
                                {                                  
                                    ArrayWriteRTUData = Modbus.MakeRTUErrorResponseData(ErrorCode, SystemConfig2.ModbusSlaveIDCOM3, ModbusFunctionCode.FunctionCode_03);
                                   
                                }

                                TransferSerialCOM3(ArrayWriteRTUData);

                                if (IsCommunicationLogOpen)
                                {
                                    smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                                    smartFileCommunicationLog.WriteString(string.Format("Send COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayWriteRTUData)));

                                }
                            }
                            catch
                            {
                            }
                        }
                        //[수신]Preset Multiple Registers [ Function 16 ]
                        else if (ReceiveByteData[1] == 0x10)
                        {
                            try
                            {
                                byte[] ArrayWriteRTUData = new byte[5];
                                byte[] ArrayReadRTUData = new byte[8];

                                //Modbus.CheckRequestDataErrorRTU의 리턴값은 이상코드 Number 이므로 ModbusErrorCode 형변환 안됨.
                                byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_16);

                                if (ErrorCode == 0)
                                {
                                    // The acknowledgement echoes the 6-byte header with a fresh
                                    // CRC, as on COM1, and is sent before
                                    // ReceiveModbusRTUWriteManager runs.
                                    for (int i = 0; i < 6; i++)
                                    {
                                        ArrayReadRTUData[i] = ReceiveByteData[i];
                                    }

                                    byte[] CRCData = Modbus.MakeRTUCRC(ArrayReadRTUData, ArrayReadRTUData.Length - 2);

                                    for (int i = 0; i < 2; i++)
                                    {
                                        ArrayReadRTUData[6 + i] = CRCData[i];
                                    }

                                    TransferSerialCOM3(ArrayReadRTUData);
                                    ReceiveModbusRTUWriteManager(ReceiveByteData);
                                }
                                else
                                {
                                    // The exception frame is 5 bytes: slave ID, 0x90, error code
                                    // and a 2-byte CRC over the first three.
                                    ArrayWriteRTUData[0] = (byte)SystemConfig2.ModbusSlaveIDCOM3; 
                                    ArrayWriteRTUData[1] = 0x90;
                                    ArrayWriteRTUData[2] = ErrorCode;

                                    byte[] CRCData = Modbus.MakeRTUCRC(ArrayWriteRTUData, ArrayWriteRTUData.Length - 2);

                                    for (int i = 0; i < 2; i++)
                                    {
                                        ArrayWriteRTUData[3 + i] = CRCData[i];
                                    }
                                    TransferSerialCOM3(ArrayWriteRTUData);
                                }

                                if (IsCommunicationLogOpen)
                                {
                                    smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                                    smartFileCommunicationLog.WriteString(string.Format("Send COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayReadRTUData)));
                                }
                            }
                            catch
                            {
                            }
                        }
                        //[수신]Read Input Register [ Function 04 ]
                        else
                        {
                            // Other function codes are answered as function 04 only when
                            // ModbusRTUSelectFunction is 0.
                            if (SystemConfig2.ModbusRTUSelectFunction == 0)
                            {
                                try
                                {
                                    byte ErrorCode = Modbus.CheckRequestDataErrorRTU(ReceiveByteData, ModbusFunctionCode.FunctionCode_04);

                                    byte[] ArrayRTUData;

                                    if (ErrorCode == 0)
                                    {
                                        ArrayRTUData = Modbus.MakeRTU04ResponseData(Transfer_22_Modbus_Read_RTU(ReceiveByteData), SystemConfig2.ModbusSlaveIDCOM3);
                                    }
                                    else
                                    {
                                        ArrayRTUData = Modbus.MakeRTU04ErrorResponseData(ErrorCode, SystemConfig2.ModbusSlaveIDCOM3);
                                    }

                                    TransferSerialCOM3(ArrayRTUData);

                                    if (IsCommunicationLogOpen)
                                    {
                                        smartFileCommunicationLog.WriteString(string.Format("Receive COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ReceiveByteData)));
                                        smartFileCommunicationLog.WriteString(string.Format("Send COM3 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(ArrayRTUData)));
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        break;
                    }

                case (int)SerialInfo.SerialDevice.MACSA:
                    // The length check comes first so that indexes 3 and 6 can be read.
                    if ((ReceiveData.Length >= 7) && (ReceiveData[0] == (int)DataStore.CharValue.STX))
                    {
                        if ((ReceiveData[3] == 0x15) && (ReceiveData[6] == 'T'))
                        {
                            // Same resend-once, then-warn cycle as COM1, using CurrentMACSACOM3
                            // and IsMACSARetransmissionCOM3.
                            if (IsMACSARetransmissionCOM3)
                            {
                                DialogFormMessage tempDialogFormMessage = new DialogFormMessage(24, SystemConfig1.Language);
                                tempDialogFormMessage.ShowDialog();
                                IsMACSARetransmissionCOM3 = false;
                            }
                            else
                            {
                                TransferSerialCOM3(CurrentMACSACOM3);
                                IsMACSARetransmissionCOM3 = true;
                            }
                        }
                    }
                    break;
            }
            // This block runs for every COM3 mode that reached the end of the switch without
            // returning, with the decoded ReceiveData. Any non-zero Barcode setting logs the text,
            // but only a positive setting feeds the barcode queue.
            if (SystemConfig2.Barcode != 0)
            {
                ////COM3 Receive Barcode Value                   
                if (IsCommunicationLogOpen)
                {
                    smartFileCommunicationLog.WriteString(string.Format("Receive Barcode ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, ReceiveData));
                }

                if (IsBarcodeLogOpen)
                {
                    smartFileBarcodeLog.WriteString(string.Format("Receive Barcode ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, ReceiveData));
                }

                if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.MainDisplay)
                {
                    // Barcodes are queued only on the main display with the equipment started. For
                    // example, Barcode = -1 logs the text but queues nothing.
                    if ((CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start) &&
                        (SystemConfig2.Barcode > 0))
                    {
                        CurrentBarcode.SetData(ReceiveData);

                        if (IsBarcodeLogOpen)
                        {
                            smartFileBarcodeLog.WriteString(string.Format("Barcode Count ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, CurrentBarcode.GetQueueCount));
                        }

                        // A non-empty queue triggers BarcodeProductChange, and the handler ends
                        // there.
                        if (CurrentBarcode.GetQueueCount > 0)
                        {
                            BarcodeProductChange(CurrentBarcode);
                            return;
                        }
                    }
                }
                else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.BasicProduct)
                {
                    // On the basic product screen the text goes to the lot setting control rather
                    // than to the queue.
                    ChildFormMenu.CenterBasicProduct.ControlLotSetting.DisplayReceive(ReceiveData);
                }
                else if (CurrentSystemStatus.CurrentDisplay == DataStore.DisplayStore.ConfiSerial)
                {
                    ChildFormMenu.CenterConfiSerial.DisplayReceive(ReceiveData);

                    // On the serial settings screen the first byte classifies the reply after the
                    // raw text has been displayed.
                    switch (ReceiveByteData[0])
                    {
                        case 0x4E: //N
                            // The text after the first two characters is the error number. For
                            // example, "N,05" gives "05".
                            string testitem = ReceiveData.Substring(2, ReceiveData.Length - 2);
                            ChildFormMenu.CenterConfiSerial.ControlBarcode.DisplayStatus("> Fail : ErrorNo " + testitem);
                            break;
                        case 0x59: //Y
                            // The last byte is located with the decoded string's length. When it
                            // is 0x41, command mode is entered or left with 0x5B. Otherwise the
                            // text from index 2 is shown as the loaded value, alongside the saved
                            // get and set shortcuts.
                            if (ReceiveByteData[ReceiveData.Length - 1] == 0X41)
                            {
                                ChildFormMenu.CenterConfiSerial.ControlBarcode.EnterOrExitCommandMode(0x5B); //[ 
                            }
                            else
                            {
                                string LoadingValue = ReceiveData.Substring(2, ReceiveData.Length - 2);
                                ChildFormMenu.CenterConfiSerial.ControlBarcode.DisplayLoadingValue(CurrentBarcode.SaveGettingShortCut, CurrentBarcode.SaveSettingShortCut, LoadingValue);
                            }

                            break;
                        case 0x1B:  // ESC
                            // After ESC, the second byte is passed on to decide whether command
                            // mode is entered or left.
                            ChildFormMenu.CenterConfiSerial.ControlBarcode.EnterOrExitCommandMode(ReceiveByteData[1]);
                            break;
                        case 0x02:// stx
                            ReceiveData = ReceiveData.Substring(1, ReceiveData.Length - 2);
                            break;
                        default:
                            ChildFormMenu.CenterConfiSerial.DisplayReceive(ReceiveData);
                            break;
                    }
                }
            }
        }
		#endregion
    }
}
