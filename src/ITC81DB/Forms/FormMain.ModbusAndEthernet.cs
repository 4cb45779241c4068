/*
 * Applies Modbus RTU and Modbus TCP "write multiple registers" requests to the weighing settings,
 * and runs the Ethernet client and server links that carry weight data. Both write handlers read
 * the start register and count from the request header, walk the register data two bytes per
 * register, and update Current40000ModbusData. Accepted commands change CurrentProductItem, save
 * the product file, push the item onward and refresh the screen. Each command register has a
 * result register that reads 1 on success and 2 on failure. The client side connects on a
 * background thread whose flags, IsEthernetThreadStop and IsEthernetClientConnecting, are shared
 * with the UI thread, and hands every UI update back to the form through Control.Invoke.
 */
using System;
using System.Text;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;

using InModbus;
using SmartX;

namespace ITC81DB.Forms
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region ReceiveModbusRTUWriteManager
        /// <summary>
        /// Decodes one Modbus RTU write-multiple-registers request. By the Modbus RTU layout, byte
        /// 0 is the slave address, byte 1 the function code, bytes 2-3 the start register, bytes
        /// 4-5 the register count, byte 6 the byte count, and register data begins at byte 7. Only
        /// the register offsets named in the switch have any effect. Any other offset in the range
        /// still moves data_pos on by two bytes.
        /// </summary>
        public void ReceiveModbusRTUWriteManager(byte[] readByte)
        {
            int start_addr;
            int reg_cnt;
            float convert_point;

            // Only the six header bytes are checked here. If the data area is shorter than the
            // count claims, the index goes past the end and throws; the outer catch absorbs it and
            // ends handling of the rest of the frame.
            if (readByte == null || readByte.Length < 6)
                return;

            // Start address and count are big-endian 16-bit values and are converted by
            // Modbus.ToBigEndianAndInt.
            byte[] reg_start_addr = new byte[2] { readByte[2], readByte[3] };
            byte[] reg_len = new byte[2] { readByte[4], readByte[5] };

            int data_pos = 0;

            // Scratch buffers are reused for every register. Each case overwrites all of their
            // bytes before it converts them.
            byte[] tempArr2Bytes = new byte[2];
            byte[] tempArr4Bytes = new byte[4];

            start_addr = Modbus.ToBigEndianAndInt(reg_start_addr);
            reg_cnt = Modbus.ToBigEndianAndInt(reg_len);

            #region 40000 Address
            try
            {
                // Each pass moves indx up by one register and data_pos up by two bytes. For start
                // 17 and count 4, the pass at indx 17 reads bytes 7-10 as a float. The pass at
                // indx 18 matches no case. The pass at indx 19 reads bytes 11-12 and the pass at
                // indx 20 reads bytes 13-16.
                for (int indx = start_addr; indx < start_addr + reg_cnt; data_pos += 2, indx++)
                {
                    // Case labels are zero-based offsets, so offset 10 is holding register 40011
                    // in the usual 4xxxx numbering. Values that span two registers are read in
                    // full by the case for their first offset. The case for the second offset is
                    // left out so that its bytes are not read again.
                    switch (indx)
                    {
                        #region 40011 - Clear
                        // Only the value 1 triggers a clear. Any other value is stored and left in
                        // the register, and the result register is not touched.
                        case 10:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40011_Clear = Modbus.ToBigEndianAndInt(tempArr2Bytes);

                            // On success the command register goes back to 0 and the result
                            // becomes 1. If ChildFormMainDisplay.Clear throws, the command stays
                            // at 1 and the result becomes 2.
                            if (Current40000ModbusData._40011_Clear == 1)
                            {
                                try
                                {
                                    ChildFormMainDisplay.Clear();

                                    Current40000ModbusData._40011_Clear = 0;
                                    Current40000ModbusData._40012_ClearResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40012_ClearResult = 2;
                                }
                            }
                            break;
                        #endregion

                        #region 40012 - Clear Result
                        // The result registers (offsets 11, 13, 16, 19, 22, 25 and 28) only store
                        // what the master writes. This lets the master reset a result, for example
                        // to 0, before it sends the next command.
                        case 11:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40012_ClearResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40013 - Operation
                        case 12:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40013_Operation = Modbus.ToBigEndianAndInt(tempArr2Bytes);

                            // Zero is the idle value and does nothing. The value 1 sends Start to
                            // the main board, and every other non-zero value sends Stop.
                            if (Current40000ModbusData._40013_Operation != 0)
                            {
                                try
                                {
                                    if (Current40000ModbusData._40013_Operation == 1)
                                    {
                                        TransferData(CommunicationCommand.Start, CommunicationID.MainBoard);
                                        // The start/stop log line is written only when that log is
                                        // switched on in SystemConfig3. It is written after
                                        // TransferData returns without throwing.
                                        if (SystemConfig3.IsStartStopLog)
                                        {
                                            smartFileStartStopLog.WriteString(string.Format("Send Start ({0:yyyy-MM-dd HH:mm:ss}): Modbus Command", DateTime.Now));
                                        }
                                    }
                                    else
                                    {
                                        TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                        if (SystemConfig3.IsStartStopLog)
                                        {
                                            smartFileStartStopLog.WriteString(string.Format("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): Modbus Command", DateTime.Now));
                                        }
                                    }

                                    // The command is cleared and success is reported only when the
                                    // send and the log write both complete. Otherwise the catch
                                    // reports 2 and leaves the command value in place.
                                    Current40000ModbusData._40013_Operation = 0;
                                    Current40000ModbusData._40014_OperationResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40014_OperationResult = 2;
                                }
                            }
                            break;
                        #endregion

                        #region 40014 - Operation Result
                        case 13:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40014_OperationResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40015 - Product Change
                        // Product change spans registers 40015-40016. All four bytes are read as a
                        // single big-endian integer, so offset 15 needs no case of its own.
                        case 14:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40015_ProductChange = Modbus.ToBigEndianAndInt(tempArr4Bytes);

                            if (Current40000ModbusData._40015_ProductChange != 0)
                            {
                                try
                                {
                                    // A product change is applied only while the conveyor state
                                    // equals the equipment state in CurrentSystemStatus. Otherwise
                                    // the request is dropped with result 2.
                                    if (CurrentSystemStatus.Conveyor == CurrentSystemStatus.Equipment)
                                    {
                                        // Numbers from 1 to 1000 switch the product. A number
                                        // outside that range is still cleared and reports result
                                        // 1, but the product is not changed.
                                        if ((Current40000ModbusData._40015_ProductChange >= 1) && (Current40000ModbusData._40015_ProductChange <= 1000))
                                        {
                                            ChildFormMainDisplay.ChangeProductNumber(Current40000ModbusData._40015_ProductChange);
                                        }

                                        Current40000ModbusData._40015_ProductChange = 0;
                                        Current40000ModbusData._40017_ProductChangeResult = 1;
                                    }
                                    else
                                    {
                                        Current40000ModbusData._40015_ProductChange = 0;
                                        Current40000ModbusData._40017_ProductChangeResult = 2;
                                    }
                                }
                                catch
                                {
                                    Current40000ModbusData._40017_ProductChangeResult = 2;
                                }
                            }
                            break;
                        #endregion

                        #region 40017 - Product Change Result
                        case 16:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40017_ProductChangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40018 - Under Range
                        // The under-range value spans registers 40018-40019 as a big-endian float.
                        case 17:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[7 + data_pos + i];
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            // The float is formatted with the configured number of decimal places,
                            // and the decimal point is then removed to give a scaled integer. For
                            // example, a text of "12.5" becomes "125". A negative value such as
                            // "-1.0" becomes -10 and fails the range check below. A text that
                            // Int32.Parse rejects throws into the outer catch.
                            Current40000ModbusData._40018_UnderRange = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            // The range 0 to 99999 is the same bound that the pass-range case uses
                            // when it clamps over-range. A value out of range gives result 2 and
                            // stays in the command register.
                            if ((Current40000ModbusData._40018_UnderRange >= 0) && (Current40000ModbusData._40018_UnderRange <= 99999))
                            {
                                try
                                {
                                    CurrentProductItem.UnderRange = Current40000ModbusData._40018_UnderRange.ToString();
                                    // SaveProductFile takes a zero-based slot, so product number N
                                    // is stored at N - 1. After saving, the item is sent on, the
                                    // 30000-block values are rebuilt and the screen is redrawn, in
                                    // that order, so that each step works from the new value.
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40018_UnderRange = 0;
                                    Current40000ModbusData._40020_UnderRangeResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40020_UnderRangeResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40020_UnderRangeResult = 2;
                            }
                            break;
                        #endregion

                        #region 40020 - Under Range Result
                        case 19:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40020_UnderRangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40021 - Pass Range
                        // The pass-range value spans registers 40021-40022 and is decoded the same
                        // way as under-range.
                        case 20:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[7 + data_pos + i];
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            Current40000ModbusData._40021_PassRange = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40021_PassRange >= 0) && (Current40000ModbusData._40021_PassRange <= 99999))
                            {
                                try
                                {
                                    string strTemp = "";
                                    int intTemp = 0;
                                    // The deviations are read from the product before PassRange
                                    // changes. Under-range and over-range are then set again as
                                    // offsets from the new pass value.
                                    int intUnderRangeDeviation = CurrentProductItem.UnderRangeDeviation;
                                    int intOverRangeDeviation = CurrentProductItem.OverRangeDeviation;

                                    CurrentProductItem.PassRange = Current40000ModbusData._40021_PassRange.ToString();

                                    // Under-range is the pass value plus UnderRangeDeviation,
                                    // floored at 0. If PassRangeInt reads 1000 and the deviation
                                    // is -50, the result is 950. With a deviation of -1200 the sum
                                    // is -200, which is stored as "0".
                                    intTemp = CurrentProductItem.PassRangeInt + intUnderRangeDeviation;
                                    if (intTemp < 0)
                                        strTemp = "0";
                                    else
                                        strTemp = intTemp.ToString();
                                    CurrentProductItem.UnderRange = strTemp;

                                    // Over-range is the pass value plus OverRangeDeviation, capped
                                    // at 99999. If PassRangeInt reads 1000 and the deviation is
                                    // 50, the result is 1050. If PassRangeInt reads 99990 and the
                                    // deviation is 50, the sum is 100040, which is stored as
                                    // "99999".
                                    intTemp = CurrentProductItem.PassRangeInt + intOverRangeDeviation;
                                    if (intTemp > 99999)
                                        strTemp = "99999";
                                    else
                                        strTemp = intTemp.ToString();
                                    CurrentProductItem.OverRange = strTemp;

                                    // The product is saved and pushed only after all three limits
                                    // are set, so a failure in any of those steps leaves no
                                    // partial save.
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40021_PassRange = 0;
                                    Current40000ModbusData._40023_PassRangeResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40023_PassRangeResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40023_PassRangeResult = 2;
                            }

                            break;
                        #endregion

                        #region 40023 - Pass Range Result
                        case 22:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40023_PassRangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40024 - Over Range
                        // The over-range value spans registers 40024-40025. It is written straight
                        // into OverRange and is not compared with the pass or under-range values.
                        case 23:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[7 + data_pos + i];
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            Current40000ModbusData._40024_OverRange = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40024_OverRange >= 0) && (Current40000ModbusData._40024_OverRange <= 99999))
                            {
                                try
                                {
                                    CurrentProductItem.OverRange = Current40000ModbusData._40024_OverRange.ToString();
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40024_OverRange = 0;
                                    Current40000ModbusData._40026_OverRangeResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40026_OverRangeResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40026_OverRangeResult = 2;
                            }
                            break;
                        #endregion

                        #region 40026 - Over Range Result
                        case 25:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40026_OverRangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40027 - Tare Weight
                        // The tare value spans registers 40027-40028 and is decoded the same way
                        // as the range values.
                        case 26:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[7 + data_pos + i];
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            Current40000ModbusData._40027_TareWeight = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40027_TareWeight >= 0) && (Current40000ModbusData._40027_TareWeight <= 99999))
                            {
                                try
                                {
                                    // The tare value is stored in the product's TareRange field,
                                    // then saved and pushed in the same order as the range cases.
                                    CurrentProductItem.TareRange = Current40000ModbusData._40027_TareWeight.ToString();
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40027_TareWeight = 0;
                                    Current40000ModbusData._40029_TareWeightResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40029_TareWeightResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40029_TareWeightResult = 2;
                            }
                            break;
                        #endregion

                        #region 40029 - Tare Weight Result
                        case 28:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[7 + data_pos + i];
                            }

                            Current40000ModbusData._40029_TareWeightResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                            #endregion
                    }
                }
            }
            catch { }
            #endregion
        }
        #endregion

        #region ReceiveModbusTCPWriteManager
        /// <summary>
        /// Same register handling as ReceiveModbusRTUWriteManager, but for a Modbus TCP frame. By
        /// the Modbus TCP layout, bytes 0-6 are the MBAP header, byte 7 is the function code, bytes
        /// 8-9 hold the start register, bytes 10-11 the count and byte 12 the byte count, and
        /// register data begins at byte 13.
        /// </summary>
        public void ReceiveModbusTCPWriteManager(byte[] readByte)
        {
            int start_addr;
            int reg_cnt;
            float convert_point;

            // Twelve bytes cover the header up to the register count. As in the RTU handler, a
            // short data area throws into the outer catch and ends processing of the frame.
            if (readByte == null || readByte.Length < 12)
                return;

            byte[] reg_start_addr = new byte[2] { readByte[8], readByte[9] };
            byte[] reg_len = new byte[2] { readByte[10], readByte[11] };

            int data_pos = 0;

            byte[] tempArr2Bytes = new byte[2];
            byte[] tempArr4Bytes = new byte[4];

            start_addr = Modbus.ToBigEndianAndInt(reg_start_addr);
            reg_cnt = Modbus.ToBigEndianAndInt(reg_len);

            #region 40000 Address
            try
            {
                // Offsets advance two bytes per register, exactly as in the RTU handler. Only the
                // data base changes, from 7 to 13.
                for (int indx = start_addr; indx < start_addr + reg_cnt; data_pos += 2, indx++)
                {
                    switch (indx)
                    {
                        #region 40011 - Clear
                        // Only a value of 1 clears the display. The result register shows 1 or 2
                        // depending on whether the clear throws.
                        case 10:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40011_Clear = Modbus.ToBigEndianAndInt(tempArr2Bytes);

                            if (Current40000ModbusData._40011_Clear == 1)
                            {
                                try
                                {
                                    ChildFormMainDisplay.Clear();

                                    Current40000ModbusData._40011_Clear = 0;
                                    Current40000ModbusData._40012_ClearResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40012_ClearResult = 2;
                                }
                            }
                            break;
                        #endregion

                        #region 40012 - Clear Result
                        // The master writes these result registers back, for example to 0, to
                        // reset them between commands.
                        case 11:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40012_ClearResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40013 - Operation
                        // A value of 1 sends Start and any other non-zero value sends Stop. The
                        // command is reset to 0 only if both the send and the optional log line
                        // complete.
                        case 12:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40013_Operation = Modbus.ToBigEndianAndInt(tempArr2Bytes);

                            if (Current40000ModbusData._40013_Operation != 0)
                            {
                                try
                                {
                                    if (Current40000ModbusData._40013_Operation == 1)
                                    {
                                        TransferData(CommunicationCommand.Start, CommunicationID.MainBoard);
                                        if (SystemConfig3.IsStartStopLog)
                                        {
                                            smartFileStartStopLog.WriteString(string.Format("Send Start ({0:yyyy-MM-dd HH:mm:ss}): Modbus Command", DateTime.Now));
                                        }
                                    }
                                    else
                                    {
                                        TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
                                        if (SystemConfig3.IsStartStopLog)
                                        {
                                            smartFileStartStopLog.WriteString(string.Format("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): Modbus Command", DateTime.Now));
                                        }
                                    }

                                    Current40000ModbusData._40013_Operation = 0;
                                    Current40000ModbusData._40014_OperationResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40014_OperationResult = 2;
                                }
                            }
                            break;
                        #endregion

                        #region 40014 - Operation Result
                        case 13:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40014_OperationResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40015 - Product Change
                        // The four bytes of registers 40015-40016 form the product number.
                        case 14:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40015_ProductChange = Modbus.ToBigEndianAndInt(tempArr4Bytes);

                            if (Current40000ModbusData._40015_ProductChange != 0)
                            {
                                try
                                {
                                    // The product number is applied only when the conveyor state
                                    // equals the equipment state. Outside the range 1 to 1000 it
                                    // is cleared with result 1 and no change is made.
                                    if (CurrentSystemStatus.Conveyor == CurrentSystemStatus.Equipment)
                                    {
                                        if ((Current40000ModbusData._40015_ProductChange >= 1) && (Current40000ModbusData._40015_ProductChange <= 1000))
                                        {
                                            ChildFormMainDisplay.ChangeProductNumber(Current40000ModbusData._40015_ProductChange);
                                        }

                                        Current40000ModbusData._40015_ProductChange = 0;
                                        Current40000ModbusData._40017_ProductChangeResult = 1;
                                    }
                                    else
                                    {
                                        Current40000ModbusData._40015_ProductChange = 0;
                                        Current40000ModbusData._40017_ProductChangeResult = 2;
                                    }
                                }
                                catch
                                {
                                    Current40000ModbusData._40017_ProductChangeResult = 2;
                                }
                            }
                            break;
                        #endregion

                        #region 40017 - Product Change Result
                        case 16:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40017_ProductChangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40018 - Under Range
                        case 17:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[13 + data_pos + i];    //ToBigEndianAndFloat
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            // The float is scaled to an integer by formatting it with the
                            // configured decimals and removing the point. A parse failure throws
                            // into the outer catch, and the registers after it in this frame are
                            // skipped.
                            Current40000ModbusData._40018_UnderRange = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40018_UnderRange >= 0) && (Current40000ModbusData._40018_UnderRange <= 99999))
                            {
                                try
                                {
                                    CurrentProductItem.UnderRange = Current40000ModbusData._40018_UnderRange.ToString();
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40018_UnderRange = 0;
                                    Current40000ModbusData._40020_UnderRangeResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40020_UnderRangeResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40020_UnderRangeResult = 2;
                            }
                            break;
                        #endregion

                        #region 40020 - Under Range Result
                        case 19:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40020_UnderRangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40021 - Pass Range
                        // Setting pass range also rebuilds under-range and over-range from the
                        // product's stored deviations, clamped to 0 and 99999.
                        case 20:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[13 + data_pos + i];    //ToBigEndianAndFloat
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            Current40000ModbusData._40021_PassRange = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40021_PassRange >= 0) && (Current40000ModbusData._40021_PassRange <= 99999))
                            {
                                try
                                {
                                    string strTemp = "";
                                    int intTemp = 0;
                                    int intUnderRangeDeviation = CurrentProductItem.UnderRangeDeviation;
                                    int intOverRangeDeviation = CurrentProductItem.OverRangeDeviation;

                                    CurrentProductItem.PassRange = Current40000ModbusData._40021_PassRange.ToString();

                                    // The floor at 0 keeps a large negative deviation from
                                    // producing a negative under-range.
                                    intTemp = CurrentProductItem.PassRangeInt + intUnderRangeDeviation;
                                    if (intTemp < 0)
                                        strTemp = "0";
                                    else
                                        strTemp = intTemp.ToString();
                                    CurrentProductItem.UnderRange = strTemp;

                                    // The cap at 99999 keeps over-range within the range that the
                                    // range checks accept.
                                    intTemp = CurrentProductItem.PassRangeInt + intOverRangeDeviation;
                                    if (intTemp > 99999)
                                        strTemp = "99999";
                                    else
                                        strTemp = intTemp.ToString();
                                    CurrentProductItem.OverRange = strTemp;

                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40021_PassRange = 0;
                                    Current40000ModbusData._40023_PassRangeResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40023_PassRangeResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40023_PassRangeResult = 2;
                            }

                            break;
                        #endregion

                        #region 40023 - Pass Range Result
                        case 22:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40023_PassRangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40024 - Over Range
                        // Over-range is set directly after the 0 to 99999 check. The other limits
                        // are not changed.
                        case 23:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[13 + data_pos + i];    //ToBigEndianAndFloat
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            Current40000ModbusData._40024_OverRange = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40024_OverRange >= 0) && (Current40000ModbusData._40024_OverRange <= 99999))
                            {
                                try
                                {
                                    CurrentProductItem.OverRange = Current40000ModbusData._40024_OverRange.ToString();
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40024_OverRange = 0;
                                    Current40000ModbusData._40026_OverRangeResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40026_OverRangeResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40026_OverRangeResult = 2;
                            }
                            break;
                        #endregion

                        #region 40026 - Over Range Result
                        case 25:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40026_OverRangeResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion

                        #region 40027 - Tare Weight
                        // Tare follows the same decode, range check, save and push path as the
                        // range registers. The value lands in TareRange.
                        case 26:
                            for (int i = 0; i < 4; i++)
                            {
                                tempArr4Bytes[i] = readByte[13 + data_pos + i];  //ToBigEndianAndFloat
                            }

                            convert_point = Modbus.ToBigEndianAndFloat(tempArr4Bytes);

                            Current40000ModbusData._40027_TareWeight = Int32.Parse(Helper.DoubleToString(convert_point, SystemConfig1.DecimalPlaces).Replace(".", ""));

                            if ((Current40000ModbusData._40027_TareWeight >= 0) && (Current40000ModbusData._40027_TareWeight <= 99999))
                            {
                                try
                                {
                                    CurrentProductItem.TareRange = Current40000ModbusData._40027_TareWeight.ToString();
                                    SaveProductFile(CurrentProductItem, SystemConfig1.ProductNumber - 1);
                                    TransferCurrentProductItem(CurrentProductItem);
                                    Update30000ModbusItem();
                                    UpdateScreen();

                                    Current40000ModbusData._40027_TareWeight = 0;
                                    Current40000ModbusData._40029_TareWeightResult = 1;
                                }
                                catch
                                {
                                    Current40000ModbusData._40029_TareWeightResult = 2;
                                }
                            }
                            else
                            {
                                Current40000ModbusData._40029_TareWeightResult = 2;
                            }
                            break;
                        #endregion

                        #region 40029 - Tare Weight Result
                        // Lets the master write the tare result, for example to reset it.
                        case 28:
                            for (int i = 0; i < 2; i++)
                            {
                                tempArr2Bytes[i] = readByte[13 + data_pos + i];
                            }

                            Current40000ModbusData._40029_TareWeightResult = Modbus.ToBigEndianAndInt(tempArr2Bytes);
                            break;
                        #endregion
                    }
                }
            }
            catch { }
            #endregion
        }
        #endregion

        /// <summary>
        /// The ping timer runs only when SystemConfig3.IsEthernetPingTimer is set. With that flag
        /// off, every call turns the timer off, whatever bValue is.
        /// </summary>
        public void IsUsingTimerEthernetPing(bool bValue)
        {
            if (SystemConfig3.IsEthernetPingTimer)
            {
                timerEthernetPing.Enabled = bValue;
            }
            else
            {
                timerEthernetPing.Enabled = false;
            }
        }

        #region Client

        // Set from the start of a receive thread until its connection is up or, after a failed
        // attempt, until its cleanup has finished.
        private volatile bool IsEthernetClientConnecting = false;

        /// <summary>
        /// Starts a receive thread that opens the TCP client connection. EthernetWeightData calls
        /// this when data is waiting and no link is up.
        /// </summary>
        public void EthernetClientConnect()
        {
            // A new receive thread is started only while no connection is active or being attempted.
            // IsEthernetThreadStop is cleared by the thread itself once the connection is up.
            if (IsEthernetThreadStop && !IsEthernetClientConnecting)
            {
                if (!SystemConfig2.IsEthernetEnable)
                {
                    TextStatusOut("<Disable");
                    return;
                }

                if (String.Compare(SystemConfig2.EthernetAddress, "0.0.0.0") == 0)
                {
                    TextStatusOut("<Addr Err");
                    return;
                }

                try
                {
                    // The thread is a background thread, so an open connection does not keep the
                    // process alive after the form closes.
                    Thread t1 = new Thread(new ThreadStart(EthernetClientReceiveThread));
                    t1.IsBackground = true;
                    // The flag is set before Start, so a call that arrives while the thread is
                    // still connecting takes the else branch instead of starting a second thread.
                    IsEthernetClientConnecting = true;
                    t1.Start();

                    IsUsingTimerEthernetPing(true);
                }
                catch
                {
                    // If the thread could not be created or started, the flag is cleared so that a
                    // later call can try again.
                    IsEthernetClientConnecting = false;
                    TextStatusOut(">Thread Error");
                }
            }
            else if (IsEthernetClientConnecting)
            {
                // The attempt in progress goes on alone; the ping timer a disconnect stopped runs
                // again.
                IsUsingTimerEthernetPing(true);
            }
        }

        /// <summary>
        /// Stops the ping timer, marks the receive loop to stop, shows the link as down and closes
        /// the reader, writer, stream and client. The receive thread runs its own cleanup
        /// afterwards, and every close here is guarded only by a null check.
        /// </summary>
        public void EthernetClientDisconnect()
        {
            IsUsingTimerEthernetPing(false);
            // The receive loop checks this flag only between lines. Closing the streams below is
            // what disturbs a ReadLine that is still waiting.
            IsEthernetThreadStop = true;

            // This goes through Control.Invoke, which blocks until the UI thread has run the
            // update.
            DelegateUISeverStatus(false);

            if (EthernetStmReader != null)
                EthernetStmReader.Close();
            if (EthernetStmWriter != null)
                EthernetStmWriter.Close();
            if (EthernetNetStream != null)
                EthernetNetStream.Close();
            if (EthernetTcpClient != null)
                EthernetTcpClient.Close();

            DelegateTextStatusOut(">Disconnected");
        }

        /// <summary>
        /// Runs on the background thread started by EthernetClientConnect. It connects, sends any
        /// data that was waiting, then shows each received text line until the link ends. Every UI
        /// change is made through the Delegate* wrappers.
        /// </summary>
        void EthernetClientReceiveThread()
        {
            // The host port is held as configuration text and converted here, before the try
            // block.
            Int32 hostPort = Convert.ToInt32(SystemConfig2.EthernetHostPort);

            try
            {
                DelegateTextStatusOut(">Now Connecting..");

                // The TcpClient constructor connects synchronously, so the thread blocks here
                // until the connection succeeds or throws. A failure is handled by the catch and
                // finally blocks.
                EthernetTcpClient = new TcpClient(SystemConfig2.EthernetAddress, hostPort);
                EthernetNetStream = EthernetTcpClient.GetStream();
                EthernetStmReader = new StreamReader(EthernetNetStream);
                EthernetStmWriter = new StreamWriter(EthernetNetStream);

                DelegateUISeverStatus(true);
                DelegateTextStatusOut(">Connected Server");
                // Clearing both flags marks the link as up. From this point EthernetWeightData
                // sends directly instead of calling EthernetClientConnect.
                IsEthernetThreadStop = false;
                IsEthernetClientConnecting = false;

                // Data queued by EthernetWeightData while the link was down is sent once. Sending
                // through Invoke makes the write run on the UI thread.
                if (IsEthernetTransferData)
                {
                    IsEthernetTransferData = false;

                    // The overload is chosen from the exact runtime type of the pending value:
                    // string, byte[] or byte. Any other type is not sent.
                    Type objectType = EthernetTransferData.GetType();

                    if (objectType == typeof(string))
                    {
                        DelegateTransferData((string)(EthernetTransferData));
                    }
                    else if (objectType == typeof(byte[]))
                    {
                        DelegateTransferData((byte[])(EthernetTransferData));
                    }
                    else if (objectType == typeof(byte))
                    {
                        DelegateTransferData((byte)(EthernetTransferData));
                    }
                }

                // Each received line is shown as status text. This loop is the only reader of the
                // stream.
                while (!IsEthernetThreadStop)
                {
                    string dataReceived;

                    // ReadLine returns null when the server closes its side. That ends the loop
                    // and reports Server Out.
                    if ((dataReceived = EthernetStmReader.ReadLine()) == null)
                    {
                        DelegateTextStatusOut(">Server Out");
                        IsEthernetThreadStop = true;
                        break;
                    }
                    else
                    {
                        DelegateTextStatusOut(dataReceived);
                    }
                }
            }
            catch
            {
                // Reached when the connection attempt or a read throws, including a read that
                // fails because EthernetClientDisconnect closed the streams.
                DelegateTextStatusOut(">Connect Fail !");
            }
            finally
            {
                // This cleanup runs on every exit path, so the link always ends marked stopped,
                // shown as down and closed.
                IsEthernetThreadStop = true;
                DelegateUISeverStatus(false);
                DelegateTextStatusOut(">Disconnected");

                if (EthernetStmReader != null)
                    EthernetStmReader.Close();
                if (EthernetStmWriter != null)
                    EthernetStmWriter.Close();
                if (EthernetNetStream != null)
                    EthernetNetStream.Close();
                if (EthernetTcpClient != null)
                    EthernetTcpClient.Close();

                // Cleared last, after the resources are closed, so EthernetClientConnect cannot
                // start a new thread until this cleanup has finished.
                IsEthernetClientConnecting = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread and shows whether the Ethernet link is up on the main display.
        /// </summary>
        private void UIServerStatus(bool status)
        {
            ChildFormMainDisplay.UpdateEthernetStatusDisplay(status);
        }

        private delegate void UIServerStatusCallback(bool status);
        /// <summary>
        /// Control.Invoke runs UIServerStatus on the form's UI thread and waits for it to finish.
        /// The receive thread calls this, and it also works when called from the UI thread itself.
        /// </summary>
        private void DelegateUISeverStatus(bool status)
        {
            this.Invoke(new UIServerStatusCallback(this.UIServerStatus), new object[] { (bool)(status) });
        }

        /// <summary>
        /// The status text is shown only while the Ethernet settings screen exists. Otherwise the
        /// text is dropped.
        /// </summary>
        private void TextStatusOut(string value)
        {
            if (ChildFormMenu.CenterConfiEthernet != null)
            {
                ChildFormMenu.CenterConfiEthernet.UpdateEthernetStatusDisplay(value);
            }
        }

        private delegate void TextStatusCallback(string value);
        /// <summary>
        /// Moves TextStatusOut onto the UI thread through Control.Invoke and blocks the caller
        /// until it has run.
        /// </summary>
        private void DelegateTextStatusOut(string value)
        {
            this.Invoke(new TextStatusCallback(this.TextStatusOut), new object[] { (string)(value) });
        }

        private delegate void TransferStringDataCallback(string data);
        /// <summary>
        /// These three wrappers let the receive thread send queued data through the matching
        /// EthernetSendMessage overload on the UI thread.
        /// </summary>
        private void DelegateTransferData(string data)
        {
            this.Invoke(new TransferStringDataCallback(EthernetSendMessage), new object[] { (string)(data) });
        }

        private delegate void TransferByteArrayDataCallback(byte[] data);
        private void DelegateTransferData(byte[] data)
        {
            this.Invoke(new TransferByteArrayDataCallback(EthernetSendMessage), new object[] { (byte[])(data) });
        }

        private delegate void TransferByteDataCallback(byte data);
        private void DelegateTransferData(byte data)
        {
            this.Invoke(new TransferByteDataCallback(EthernetSendMessage), new object[] { (byte)(data) });
        }

        /// <summary>
        /// Writes the text through the StreamWriter and flushes it right away. Any failure,
        /// including a writer that was never created, is reported as a disconnect but does not
        /// close the link.
        /// </summary>
        public void EthernetSendMessage(string msg)
        {
            try
            {
                EthernetStmWriter.Write(msg);
                EthernetStmWriter.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        /// <summary>
        /// Raw bytes go straight to the underlying network stream, so they are not passed through
        /// the writer's text encoding. The flush then empties anything the writer still holds.
        /// </summary>
        public void EthernetSendMessage(byte[] msg)
        {
            try
            {
                EthernetStmWriter.BaseStream.Write(msg, 0, msg.Length);
                EthernetStmWriter.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }

        /// <summary>
        /// Writes through the same StreamWriter as the string overload and flushes it. On failure
        /// it shows the same disconnect status.
        /// </summary>
        public void EthernetSendMessage(byte msg)
        {
            try
            {
                EthernetStmWriter.Write(msg);
                EthernetStmWriter.Flush();
            }
            catch
            {
                DelegateUISeverStatus(false);
                DelegateTextStatusOut("> Disconnect");
            }
        }
        #endregion Client

        #region EthernetTransferData
        /// <summary>
        /// Stores the text as the pending value before anything else. If no link is up, the
        /// connection is started and the receive thread sends the value once it connects; otherwise
        /// the text is sent now.
        /// </summary>
        public void EthernetWeightData(string strTemp)
        {
            IsEthernetTransferData = true;
            EthernetTransferData = strTemp;

            // While a connection attempt is still running, IsEthernetThreadStop is still set. The
            // call then reaches EthernetClientConnect, which only turns the ping timer back on and
            // leaves the pending value to the thread.
            if (IsEthernetThreadStop)
            {
                EthernetClientConnect();
            }
            else
            {
                EthernetSendMessage((string)(EthernetTransferData));
            }
        }

        /// <summary>
        /// Byte-array form of the same pending-then-send path. A connected link writes the bytes
        /// directly to the network stream.
        /// </summary>
        public void EthernetWeightData(byte[] bytes)
        {
            IsEthernetTransferData = true;
            EthernetTransferData = bytes;

            if (IsEthernetThreadStop)
            {
                EthernetClientConnect();
            }
            else
            {
                EthernetSendMessage(bytes);
            }
        }

        /// <summary>
        /// Same path as the byte-array EthernetWeightData. The bytes are held as pending until a
        /// link is up, or sent at once when one is.
        /// </summary>
        public void EthernetWeightDataForModbus(byte[] bytes)
        {
            IsEthernetTransferData = true;
            EthernetTransferData = bytes;
            if (IsEthernetThreadStop)
            {
                EthernetClientConnect();
            }
            else
            {
                EthernetSendMessage(bytes);
            }
        }
        #endregion EthernetTransferData

        #region Server
        /// <summary>
        /// Starts the multi-client TCP server once, on the configured local port. Calling it while
        /// the server is already running does nothing.
        /// </summary>
        public void EthernetServerStart()
        {
            if (smartTCPMultiServer.IsStart == false)
            {
                IsUsingTimerEthernetPing(true);
                // The local-port label is set before the port is assigned. Port is assigned before
                // Start so that the server listens on the current setting.
                ChildFormMenu.CenterConfiEthernet.DisplayLabelLocalPort(false);
                smartTCPMultiServer.Port = SystemConfig2.EthernetLocalPort;
                smartTCPMultiServer.Start();
            }
        }

        /// <summary>
        /// The mirror image of EthernetServerStart: it stops the ping timer, updates the port label
        /// and stops the server, but only if the server is running.
        /// </summary>
        public void EthernetServerStop()
        {
            if (smartTCPMultiServer.IsStart == true)
            {
                IsUsingTimerEthernetPing(false);
                ChildFormMenu.CenterConfiEthernet.DisplayLabelLocalPort(true);
                smartTCPMultiServer.Stop();
            }
        }

        /// <summary>
        /// Sends ASCII text to the client identified by client.strID. A log line is written only
        /// when the send reports success and the communication log is open.
        /// </summary>
        public void EthernetServerSendMessage(SmartTCPMultiServer.CLIENTSINFOS client, string msg)
        {
            if (smartTCPMultiServer.SendStringASCIIID(client.strID, msg))
            {
                if (IsCommunicationLogOpen)
                    smartFileCommunicationLog.WriteString(string.Format("Ethernet Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, msg));
            }
        }

        /// <summary>
        /// Sends raw bytes to one client by ID. For the log, the bytes are decoded with
        /// Encoding.Default, so bytes that are not text appear as whatever that encoding maps them
        /// to.
        /// </summary>
        public void EthernetServerSendMessage(SmartTCPMultiServer.CLIENTSINFOS client, byte[] bytes)
        {
            if (smartTCPMultiServer.SendByteByClientID(client.strID, bytes))
            {
                if (IsCommunicationLogOpen)
                    smartFileCommunicationLog.WriteString(string.Format("Ethernet Send ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, System.Text.Encoding.Default.GetString(bytes, 0, bytes.Length)));
            }
        }
        #endregion Server

        /// <summary>
        /// Deletes alarm CSV files older than three months from the data backup folder. The folder
        /// is created if it is missing, and every error is swallowed.
        /// </summary>
        private void RemoveAlarmFile()
        {
            bool bFolderExist = false;
            try
            {
                // The cutoff name is the year and month three months back, written as six digits,
                // with ".csv" added.
                string strTemp = string.Format("{0:yyyyMM}", DateTime.Now.AddMonths(-3)) + ".csv";

                DirectoryInfo dicm = new DirectoryInfo(PathDataBackupFolder);
                bFolderExist = dicm.Exists;
                if (!bFolderExist)
                    dicm.Create();

                // GetFiles lists only files at the top level of the folder, so subfolders are not
                // searched.
                FileInfo[] files = dicm.GetFiles();

                foreach (FileInfo file in files)
                {
                    if (file.Name.StartsWith("20"))
                    {
                        if (file.Name.Contains("Alarm"))
                        {
                            // A file is deleted only if its name starts with 20, contains Alarm
                            // and sorts before the cutoff under String.Compare. For names that
                            // begin with a six-digit year and month, this removes the months
                            // earlier than the cutoff.
                            if (String.Compare(file.Name, strTemp) < 0)
                            {
                                file.Delete();
                            }
                        }
                    }
                }
            }
            catch { }
        }
    }
}
