/*
 * Builds the replies and frames the weigher sends over its links: Modbus TCP register reads served
 * from setting and weighing data, several fixed-layout serial text or byte frames carrying weight,
 * judgement and counters, room-change and weight frames in two layouts, and a status reply for the
 * OPT2 serial mode. Every builder reads shared form state (SystemConfig1, SystemConfig2,
 * CurrentWeightData, CurrentProductItem, CurrentSystemStatus) at call time and returns a new
 * buffer without sending it. The timer helpers start WinForms timers whose Tick handlers drive
 * per-port transmission, and ClearQueue empties the three port queues.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using SmartX;
using InModbus;
using System.Net.Sockets;


namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        #region ===== Ethernet Data Transmission =====
        /// <summary>
        /// Answers a Modbus TCP read request. readByte is indexed as a TCP frame: byte 7 is the
        /// function code, bytes 8-9 the starting register and bytes 10-11 the register count. The
        /// reply payload holds two bytes per requested register. Function 03 serves registers 10 to
        /// 28 from Current40000ModbusData, and function 04 serves registers 10 to 43 from live
        /// weighing state. Any other function code, and any register outside those ranges, comes
        /// back as zero bytes because the array is freshly allocated.
        /// </summary>
        private byte[] Transfer_22_Modbus_Read_TCP(byte[] readByte)
        {
            // The request must hold at least twelve bytes, or this indexing throws
            // IndexOutOfRangeException before any reply is built.
            byte[] Pst = { readByte[8], readByte[9] };
            byte[] Len = { readByte[10], readByte[11] };

            int P = 0;
            byte[] returnSetData;
            int Pa;
            int La;

            // k is the write offset into returnSetData. Both loops advance it by two for every
            // address, matched or not, so requested register n always lands at offset 2 * (n -
            // Pa).
            int k = 0;

            byte[] byteTemp = new byte[2];
            byte[] byteTemp2 = new byte[4];
            Pa = Modbus.ToBigEndianAndInt(Pst);
            La = Modbus.ToBigEndianAndInt(Len);

            // Sized from the requested count alone. A count of 0 returns an empty array, and every
            // byte not written by a case stays zero.
            returnSetData = new byte[La * 2];
 
            // Function 03 serves Current40000ModbusData. Single-register fields use two bytes of
            // GetBytes's result, and two-register fields use four.
            if (readByte[7] == ModbusFunctionCode.FunctionCode_03)
            {
                // Example: Pa = 14 and La = 2 give addresses 14 and 15 with k = 0 and 2, so the
                // reply is the four bytes of _40015_ProductChange in the order the two cases below
                // write them.
                for (int address = Pa; address < Pa + La; address++, k = k + 2)
                {
                    switch(address)
                    {
                        // One-register field: bytes 1 then 0 of GetBytes's result are written,
                        // which reverses their order within the register.
                        case 10  :
                            byteTemp = GetBytes(Current40000ModbusData._40011_Clear);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                        case 11  :
                            byteTemp = GetBytes(Current40000ModbusData._40012_ClearResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                        case 12  :
                            byteTemp = GetBytes(Current40000ModbusData._40013_Operation);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                        case 13  :
                            byteTemp = GetBytes(Current40000ModbusData._40014_OperationResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                        case 14  :
                            // First register of a two-register value: bytes 3 then 2 of GetBytes's
                            // four-byte result go here, and address 15 supplies bytes 1 then 0. A
                            // request starting at 15 therefore receives only that second half.
                            byteTemp2 = GetBytes(Current40000ModbusData._40015_ProductChange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[3 - P];
                            }
                            break;
                         case 15:
                            // Bytes 1 then 0 of the same value, so registers 14 and 15 together
                            // carry all four bytes.
                            byteTemp2 = GetBytes(Current40000ModbusData._40015_ProductChange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[1 - P];
                            }
                            break;
                         case 16:
                            byteTemp = GetBytes(Current40000ModbusData._40017_ProductChangeResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                         case 17:
                            byteTemp2 = GetBytes(Current40000ModbusData._40018_UnderRange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[3 - P];
                            }
                            break;
                         case 18:
                            byteTemp2 = GetBytes(Current40000ModbusData._40018_UnderRange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[1 - P];
                            }
                            break;
                         case 19:
                            byteTemp = GetBytes(Current40000ModbusData._40020_UnderRangeResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                         case 20:
                            byteTemp2 = GetBytes(Current40000ModbusData._40021_PassRange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[3 - P];
                            }
                            break;
                         case 21:
                            byteTemp2 = GetBytes(Current40000ModbusData._40021_PassRange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[1 - P];
                            }
                            break;
                         case 22:
                            byteTemp = GetBytes(Current40000ModbusData._40023_PassRangeResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                         case 23:
                            byteTemp2 = GetBytes(Current40000ModbusData._40024_OverRange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[3 - P];
                            }
                            break;
                         case 24:
                            byteTemp2 = GetBytes(Current40000ModbusData._40024_OverRange);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[1 - P];
                            }
                            break;
                         case 25:
                            byteTemp = GetBytes(Current40000ModbusData._40026_OverRangeResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                         case 26:
                            byteTemp2 = GetBytes(Current40000ModbusData._40027_TareWeight);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[3 - P];
                            }
                            break;
                         case 27:
                            byteTemp2 = GetBytes(Current40000ModbusData._40027_TareWeight);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp2[1 - P];
                            }
                            break;
                         case 28:
                            byteTemp = GetBytes(Current40000ModbusData._40029_TareWeightResult);
                            for (P = 0; P < 2; P++)
                            {
                                returnSetData[k + P] = byteTemp[1 - P];
                            }
                            break;
                    }
                }
            }
            else if (readByte[7] == ModbusFunctionCode.FunctionCode_04)
            {
                 // Function 04 reports live state. The product's range strings are parsed with the
                 // configured decimal places and later sent as floats. The float cast can lose
                 // precision for values with many significant digits.
                 double tmpUnder = Helper.StringToWeight(CurrentProductItem.UnderRange, this.SystemConfig1.DecimalPlaces);
                 double tmpPass = Helper.StringToWeight(CurrentProductItem.PassRange, this.SystemConfig1.DecimalPlaces);
                 double tmpOver = Helper.StringToWeight(CurrentProductItem.OverRange, this.SystemConfig1.DecimalPlaces);
                 double tmpTare = Helper.StringToWeight(CurrentProductItem.TareRange, this.SystemConfig1.DecimalPlaces);
                 double tmpWeight = this.CurrentWeightData.Weight;

                 // Reduced to a flag: 1 only while the equipment status is Start, and 0 for every
                 // other status.
                 int statusEquipment;

                 //Equipment Status
                 if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                 {
                     statusEquipment = 1;
                 }
                 else
                 {
                     statusEquipment = 0;
                 }

                 //Alarm
                 int statusAlarm;

                 // 1 while IsAlarmOccured is set, otherwise 0.
                 if (IsAlarmOccured == true)
                 {
                     statusAlarm = 1;
                 }
                 else
                 {
                     statusAlarm = 0;
                 }


                 //Judgement Status : 0-Over, 1-Pass, 2-Under, 3-Metal, 4-Double, 5-Empty
                 int statusJudgement;
                 // Numeric judgement codes as in the comment above. Any status not named here,
                 // including Empty, ExNg and LengthError, is reported as 5.
                 switch (CurrentWeightData.JudgmentStatus)
                 {
                     case DataStore.JudgmentStatus.Under:
                         statusJudgement = 2;
                         break;
                     case DataStore.JudgmentStatus.Pass:
                         statusJudgement = 1;
                         break;
                     case DataStore.JudgmentStatus.Over:
                         statusJudgement = 0;
                         break;
                     case DataStore.JudgmentStatus.Metal:
                         statusJudgement = 3;
                         break;
                     case DataStore.JudgmentStatus.Double:
                         statusJudgement = 4;
                         break;
                     default:
                         statusJudgement = 5;
                         break;

                 }

                 // Same address-to-offset rule as the 03 loop. Every value here spans two
                 // registers: an even address carries bytes 3 and 2 of GetBytes's result, and the
                 // following odd address carries bytes 1 and 0.
                 for (int address = Pa; address < Pa + La; address++, k = k + 2)
                 {
                     switch (address)
                     {
                         case 10:
                             // UpdateValue is sent unchanged across registers 10 and 11.
                             byteTemp2 = GetBytes(this.UpdateValue);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 11:
                             byteTemp2 = GetBytes(this.UpdateValue);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 12:
                             byteTemp2 = GetBytes(this.SystemConfig1.EquipmentID);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 13:
                             byteTemp2 = GetBytes(this.SystemConfig1.EquipmentID);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 14:
                             byteTemp2 = GetBytes(this.SystemConfig1.ProductNumber);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 15:
                             byteTemp2 = GetBytes(this.SystemConfig1.ProductNumber);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 16:
                             // The under, pass, over and tare ranges fill registers 16 to 23, each
                             // as a float.
                             byteTemp2 = GetBytes((float)tmpUnder);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 17:
                             byteTemp2 = GetBytes((float)tmpUnder);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 18:
                             byteTemp2 = GetBytes((float)tmpPass);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 19:
                             byteTemp2 = GetBytes((float)tmpPass);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 20:
                             byteTemp2 = GetBytes((float)tmpOver);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 21:
                             byteTemp2 = GetBytes((float)tmpOver);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 22:
                             byteTemp2 = GetBytes((float)tmpTare);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 23:
                             byteTemp2 = GetBytes((float)tmpTare);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 24:
                             byteTemp2 = GetBytes(this.CurrentWeightData.UnderCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 25:
                             byteTemp2 = GetBytes(this.CurrentWeightData.UnderCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 26:
                             byteTemp2 = GetBytes(this.CurrentWeightData.PassCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 27:
                             byteTemp2 = GetBytes(this.CurrentWeightData.PassCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 28:
                             byteTemp2 = GetBytes(this.CurrentWeightData.OverCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 29:
                             byteTemp2 = GetBytes(this.CurrentWeightData.OverCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 30:
                             // Registers 30-31 carry the sum of the over and under counts,
                             // computed at read time.
                             byteTemp2 = GetBytes(this.CurrentWeightData.OverCount + this.CurrentWeightData.UnderCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 31:
                             byteTemp2 = GetBytes(this.CurrentWeightData.OverCount + this.CurrentWeightData.UnderCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 32:
                             byteTemp2 = GetBytes(this.CurrentWeightData.ExNGCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 33:
                             byteTemp2 = GetBytes(this.CurrentWeightData.ExNGCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 34:
                             // TotalCount in registers 34-35 is sent as stored and is not
                             // recomputed from the other counters.
                             byteTemp2 = GetBytes(this.CurrentWeightData.TotalCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 35:
                             byteTemp2 = GetBytes(this.CurrentWeightData.TotalCount);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 36:
                             // Registers 36-37 carry the judgement code from the switch above,
                             // split across two registers like the other 32-bit values.
                             byteTemp2 = GetBytes(statusJudgement);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 37:
                             byteTemp2 = GetBytes(statusJudgement);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 38:
                             // While the status is Stop, this register pair reads 0.0 whatever the
                             // last weight was. Any other status sends the current weight as a
                             // float.
                             if(CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Stop)
                             {
                                 byteTemp2 = GetBytes(0.000f);
                             }
                             else
                             {
                                 byteTemp2 = GetBytes((float)(this.CurrentWeightData.Weight));
                             }
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 39:
                             if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Stop)
                             {
                                 byteTemp2 = GetBytes(0.000f);
                             }
                             else
                             {
                                 byteTemp2 = GetBytes((float)(this.CurrentWeightData.Weight));
                             }
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 40:
                             // Registers 40-41 carry the 0/1 run flag, and registers 42-43 the 0/1
                             // alarm flag.
                             byteTemp2 = GetBytes(statusEquipment);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 41:
                             byteTemp2 = GetBytes(statusEquipment);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;
                         case 42:
                             byteTemp2 = GetBytes(statusAlarm);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[3 - P];
                             }
                             break;
                         case 43:
                             byteTemp2 = GetBytes(statusAlarm);
                             for (P = 0; P < 2; P++)
                             {
                                 returnSetData[k + P] = byteTemp2[1 - P];
                             }
                             break;

                     }
                 }   
                
            }
           
        // The length is always La * 2, whatever the function code.
        return returnSetData;
    }

        #endregion

        #region ===== Serial Data Transmission =====

        /// <summary>
        /// Builds one STX/ETX text record, or returns an empty string when the judgement is Empty
        /// so nothing is produced for an empty result. Fields are fixed width and, per isFillZero,
        /// either zero-filled or padded through PadLeft. In order: "IN" plus a three-digit
        /// equipment ID, a four-digit product number, three 6-wide range values, five 7-wide
        /// counters, one judgement letter, a sign character and the 6-wide absolute weight. Decimal
        /// places come from SystemConfig1, not from the system argument.
        /// </summary>
        private string Transfer_23_STD2(bool isFillZero, SystemConfigurationItem1 system, WeightData weight, ProductItem product)
        {
            StringBuilder strResult = new StringBuilder();

            // weight judgment error
            if (weight.JudgmentStatus == DataStore.JudgmentStatus.Empty) return "";

            // STX
            strResult.Append((char)0x02);
            
            // Example: EquipmentID 5 and product 12 give "IN005" then "0012". A number with more
            // digits than the format is written in full, which makes the record longer.
            strResult.Append(string.Format("IN{0:000}", system.EquipmentID));
            strResult.Append(string.Format("{0:0000}", product.Number));

            // under
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.UnderRange, SystemConfig1.DecimalPlaces)));
            else strResult.Append(PadLeft(6, Helper.StringToDecimalPlaces(product.UnderRange, SystemConfig1.DecimalPlaces)));

            // pass
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.PassRange, SystemConfig1.DecimalPlaces)));
            else strResult.Append(PadLeft(6, Helper.StringToDecimalPlaces(product.PassRange, SystemConfig1.DecimalPlaces)));

            // over
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits6(Helper.StringToDecimalPlaces(product.OverRange, SystemConfig1.DecimalPlaces)));
            else strResult.Append(PadLeft(6, Helper.StringToDecimalPlaces(product.OverRange, SystemConfig1.DecimalPlaces)));

            // <under count>
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits7(weight.UnderCount.ToString()));
            else strResult.Append(PadLeft(7, weight.UnderCount.ToString()));

            // <pass count>
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits7(weight.PassCount.ToString()));
            else strResult.Append(PadLeft(7, weight.PassCount.ToString()));

            // <over count>
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits7(weight.OverCount.ToString()));
            else strResult.Append(PadLeft(7, weight.OverCount.ToString()));

            // <exng count>
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits7(weight.ExNGCount.ToString()));
            else strResult.Append(PadLeft(7, weight.ExNGCount.ToString()));

            // <total count>
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits7(weight.TotalCount.ToString()));
            else strResult.Append(PadLeft(7, weight.TotalCount.ToString()));

            // <judgement>
            switch (weight.JudgmentStatus)
            {
                // Letters are U, P, O, D and M, with E for ExNg, L for LengthError, and E for any
                // other status.
                case DataStore.JudgmentStatus.Under://Under Code
                    strResult.Append("U");
                    break;
                case DataStore.JudgmentStatus.Pass:// Pass
                    strResult.Append("P");
                    break;
                case DataStore.JudgmentStatus.Over://Over  
                    strResult.Append("O");
                    break;
                case DataStore.JudgmentStatus.Double:// Double
                    strResult.Append("D");
                    break;
                case DataStore.JudgmentStatus.Metal:// Metal
                    strResult.Append("M");
                    break;
                case DataStore.JudgmentStatus.ExNg: // ExNG
                    strResult.Append("E");
                    break;
                case DataStore.JudgmentStatus.LengthError:// Long width
                    strResult.Append("L");
                    break;
                case DataStore.JudgmentStatus.Empty:// Empty
                    break;
                default:// NG
                    strResult.Append("E");
                    break;
            }

            // The sign travels as its own character. A weight at or below zero writes '-',
            // including exactly 0, and the value is negated; a positive weight writes a space.
            // Example: -1.5 becomes "-" followed by 1.5 formatted to the configured decimals.
            double tempWeight = weight.Weight;

            if (weight.Weight <= 0.00)
            {
                strResult.Append("-");
                tempWeight = tempWeight * -1;
            }
            else
            {
                strResult.Append(" ");
            }

            // <weight>
            if (isFillZero == true) strResult.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(tempWeight, SystemConfig1.DecimalPlaces)));
            else strResult.Append(PadLeft(6, Helper.DoubleToString(tempWeight, SystemConfig1.DecimalPlaces)));

            // ETX
            strResult.Append((char)0x03);

            return strResult.ToString();
        }

        /// <summary>
        /// Builds a fixed 29-byte frame: 0x1B 0x02, a slave number in byte 2, four fixed bytes, the
        /// date as "yyyy.MM.dd" in bytes 7-16, the pair 0x02 0x07, the six-character weight plus
        /// 'g' in bytes 19-25, then 0x1B 0x03, and a checksum from Checksumcalculator1digit in byte
        /// 28.
        /// </summary>
        private byte[] Transfer_24_MULTi_JET(bool isFillZero, WeightData weight)
        {
            // Default slave number. It is kept when no branch below sets one, including Ethernet
            // mode with no connected client.
            byte slaveNumber = 0x01;
            string realweight = "";


            byte[] returnSetDat = new byte[29];
            byte[] dateTimedata = (new UTF8Encoding()).GetBytes(string.Format("{0:yyyy.MM.dd}", DateTime.Now));
            byte[] returnweightValue = new byte[7];

            returnSetDat[0] = 0x1B;
            returnSetDat[1] = 0x02;

            // Slave number selection in priority order: any nonzero Ethernet mode wins, then the
            // first of COM1, COM3 and COM4 whose serial mode is 24.
            if (this.SystemConfig2.EthernetOperationMode != 0 )
            {
                if (smartTCPMultiServer.IsStart && smartTCPMultiServer.ClientInfoList.Length > 0)
                {
                    // Uses the fourth dot-separated field of the first connected client's address.
                    // Convert.ToByte throws if that field is not a number from 0 to 255.
                    string strIPAdd = smartTCPMultiServer.ClientInfoList[0].strIPAddress.Trim();
                    string[] tempString = strIPAdd.Split('.');
                    slaveNumber = System.Convert.ToByte(tempString[3]);
                }
            }
           else if (this.SystemConfig1.SerialCOM1Mode == 24)
            {
                // The configured slave address must parse to a number from 0 to 255, or
                // Convert.ToByte throws.
                slaveNumber = System.Convert.ToByte(this.SystemConfig2.MULTiJETSlaveAddressCOM1);
            }
           else if (this.SystemConfig1.SerialCOM3Mode == 24)
           {
               slaveNumber = System.Convert.ToByte(this.SystemConfig2.MULTiJETSlaveAddressCOM3);
           } 
          else if (this.SystemConfig1.SerialCOM4Mode == 24)
           {
               slaveNumber = System.Convert.ToByte(this.SystemConfig2.MULTiJETSlaveAddressCOM4);
           }

            returnSetDat[2] = slaveNumber;
            returnSetDat[3] = 0x1D;
            returnSetDat[4] = 0x02;
            returnSetDat[5] = 0x01;
            returnSetDat[6] = 0x0A;

            // A four-digit year gives exactly ten single-byte characters, which fill bytes 7 to 16
            // and stop just before the 0x02 0x07 pair.
            for (int k = 0; k < dateTimedata.Length; k++) { returnSetDat[k + 7] = dateTimedata[k]; }

            returnSetDat[17] = 0x02;
            returnSetDat[18] = 0x07;


            // The weight text is expected to be six characters, so that with the 'g' suffix it
            // fills the seven-byte returnweightValue and bytes 19 to 25 exactly.
            if (isFillZero == true)
            {
                realweight = Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)) + 'g';
            }
            else
            {
                realweight = PadLeft(6, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)) + 'g';
            }

            for (int k = 0; k < realweight.Length; k++)
            {
                // Each character is stored as its code value. Convert.ToByte(char) throws for any
                // character above 255.
                returnweightValue[k] = System.Convert.ToByte(realweight[k]);
                returnSetDat[19 + k] = returnweightValue[k];
            }

            returnSetDat[26] = 0x1B;
            returnSetDat[27] = 0x03;

            // The checksum is computed over the whole array while byte 28 is still zero from
            // allocation, then stored there.
            returnSetDat[28] = Checksumcalculator1digit(returnSetDat);
            return returnSetDat;
        }

        /// <summary>
        /// Builds a 13-byte frame with no checksum: 0x1B 0x02 0x1D 0x06, a zero byte, the
        /// six-character weight in bytes 5-10, then 0x1B 0x03. Here the buffer named dateTimedata
        /// holds the weight text.
        /// </summary>
        private byte[] Transfer_26_LINX8830(bool isFillZero, WeightData weight)
        {
            byte[] returnSetDat = new byte[13];
            byte[] dateTimedata = new byte[6];

            returnSetDat[0] = 0x1B;
            returnSetDat[1] = 0x02;
            returnSetDat[2] = 0x1D;
            returnSetDat[3] = 0x06;
            returnSetDat[4] = 0;
            
            // A weight of exactly zero takes this branch. Only strictly negative weights are
            // replaced by zero formatted with the configured decimals.
            if (weight.Weight >= 0)
            {
                if (isFillZero == true)
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(PadLeft(6, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                }
            }
            else
            {
                if (isFillZero == true)
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(0.00, SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(PadLeft(6, Helper.DoubleToString(0.00, SystemConfig1.DecimalPlaces)));
                }
            }

            // Text shorter than six bytes leaves the remaining slots zero, since the frame was
            // freshly allocated.
            for (int k = 0; k < dateTimedata.Length; k++) { returnSetDat[k + 5] = dateTimedata[k]; }
            returnSetDat[11] = 0x1B;
            returnSetDat[12] = 0x03;
            return returnSetDat;
        }

        /// <summary>
        /// Builds a 16-byte frame: 0x1B 0x02, an address byte, 0x1D 0x01 0x01 0x06, the
        /// six-character weight in bytes 7-12, 0x1B 0x03, and a checksum byte.
        /// </summary>
        private byte[] Transfer_27_MYJET(bool isFillZero, WeightData weight)
        {
            byte[] returnSetDat = new byte[16];
            byte[] dateTimedata = new byte[6];

            returnSetDat[0] = 0x1B;
            returnSetDat[1] = 0x02;

            // The address byte comes from the last dot-separated field of this unit's own
            // configured Ethernet address, converted by Helper.StringToHex.
            string[] tempString = SystemConfig2.EthernetAddress.Split('.');

            returnSetDat[2] = Helper.StringToHex(tempString[tempString.Length - 1]);
            returnSetDat[3] = 0x1D;
            returnSetDat[4] = 0x01;
            returnSetDat[5] = 0x01;
            returnSetDat[6] = 0x06;

            // As in the 13-byte frame, only negative weights are sent as zero.
            if (weight.Weight >= 0)
            {
                if (isFillZero == true)
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(PadLeft(6, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                }
            }
            else
            {
                if (isFillZero == true)
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(Helper.StringZeroFillDigits6(Helper.DoubleToString(0.00, SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    dateTimedata = (new UTF8Encoding()).GetBytes(PadLeft(6, Helper.DoubleToString(0.00, SystemConfig1.DecimalPlaces)));
                }
            }


            for (int k = 0; k < dateTimedata.Length; k++) { returnSetDat[k + 7] = dateTimedata[k]; }
            returnSetDat[13] = 0x1B;
            returnSetDat[14] = 0x03;
            // Byte 15 is cleared so Checksumcalculator1digit runs with its own slot zero; the
            // result then overwrites it.
            returnSetDat[15] = 0x00;

            returnSetDat[15] = Checksumcalculator1digit(returnSetDat);
            return returnSetDat;
        }

        /// <summary>
        /// Builds a semicolon-separated text record: STX, local time, judgement letter, weight, and
        /// the current barcode from CurrentBarcode.BarcodePeek, closed with ETX. Unlike the 506
        /// record, an Empty judgement is still sent with nothing between its two semicolons, and a
        /// negative weight is formatted as is with no separate sign field.
        /// </summary>
        private string Transfer_28_OPT4(bool isFillZero, WeightData weight)
        {
                    StringBuilder returnSetDat = new StringBuilder();
            // The time is read once. In a .NET custom date format, ':' stands for the culture's
            // time separator, so the time text follows the current culture.
            DateTime dt = DateTime.Now;

            //STX
            returnSetDat.Append((char)0x02);

            //DateTime
            returnSetDat.Append(string.Format("{0:yyyy-MM-dd-HH:mm:ss}", dt));
            returnSetDat.Append(";");

            switch (weight.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Under://Under Code
                    returnSetDat.Append("U");
                    break;
                case DataStore.JudgmentStatus.Pass:// Pass
                    returnSetDat.Append("P");
                    break;
                case DataStore.JudgmentStatus.Over://Over  
                    returnSetDat.Append("O");
                    break;
                case DataStore.JudgmentStatus.Double:// Double
                    returnSetDat.Append("D");
                    break;
                case DataStore.JudgmentStatus.Metal:// Metal
                    returnSetDat.Append("M");
                    break;
                case DataStore.JudgmentStatus.ExNg: // ExNG
                    returnSetDat.Append("E");
                    break;
                case DataStore.JudgmentStatus.LengthError:// Long width
                    returnSetDat.Append("L");
                    break;
                case DataStore.JudgmentStatus.Empty:// Empty
                    break;
                default:// NG
                    returnSetDat.Append("E");
                    break;
            }

            returnSetDat.Append(";");

            //Weight
            if (isFillZero == true)
            {
                returnSetDat.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
            }
            else
            {
                returnSetDat.Append(PadLeft(6, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
            }

            returnSetDat.Append(";");

            // bar code read
            returnSetDat.Append(CurrentBarcode.BarcodePeek());

            //ETX
            returnSetDat.Append((char)0x03);
            
            return returnSetDat.ToString();
        }
        /// <summary>
        /// Returns a one-character string for ENQ, ACK, NAK or space. Any other CharValue yields an
        /// empty string.
        /// </summary>
        public string SendChar(DataStore.CharValue sendChar)
        {
            StringBuilder rtnBuilder = new StringBuilder();
            switch (sendChar)
            {
                case DataStore.CharValue.ENQ:
                    rtnBuilder.Append((char)0x05);
                    break;
                case DataStore.CharValue.ACK:
                    rtnBuilder.Append((char)0x06);
                    break;
                case DataStore.CharValue.NAK:
                    rtnBuilder.Append((char)0x15);
                    break;
                case DataStore.CharValue.Space:
                    rtnBuilder.Append(' ');
                    break;
            }
            return rtnBuilder.ToString();
        }
#region Hitachi

        #region Hitachi 9410 room chage
        /// <summary>
        /// Builds a 6-byte room-change frame: three fixed header bytes, a two-byte room code, and a
        /// checksum. Only num == 1 selects the first code; every other value, including 0 or 3,
        /// selects the second.
        /// </summary>
        public byte[] RoomChange9410(int num)
        {
            byte[] roomChange = new byte[6];

            roomChange[0] = 0xA0;
            roomChange[1] = 0x00;
            roomChange[2] = 0x02;

            if (num == 1)
            {
                roomChange[3] = 0x30;
                roomChange[4] = 0x31;
            }
            else
            {
                roomChange[3] = 0x30;
                roomChange[4] = 0x32;
            }

            roomChange[5] = 0x00;
            // Byte 5 is zeroed first, so Helper.ChecksumCalculator sees the frame with an empty
            // checksum slot; its result is then stored in that slot.
            roomChange[5] = Helper.ChecksumCalculator(roomChange);
            return roomChange;
        }
        #endregion

        #region Hitachi 9410 weight data

        /// <summary>
        /// Builds a 12-byte weight frame: six fixed header bytes, up to five characters of weight
        /// text in bytes 6-10, and a checksum in byte 11. When the formatted weight is longer than
        /// five characters, only the rightmost five are kept: with three decimals, "12.345" becomes
        /// "2.345". Shorter text is left-aligned, and its unused bytes stay zero.
        /// </summary>
        public byte[] WeightData9410_OPT1(WeightData weight)
        {
            int outCount=0; 
            string strInput="";

            byte[] returnWeidat = new byte[12];
            byte[] byteOutput = new byte[5];

            returnWeidat[0] = 0xE8;
            returnWeidat[1] = 0x00;
            returnWeidat[2] = 0x08;
            returnWeidat[3] = 0x01;
            returnWeidat[4] = 0x00;
            returnWeidat[5] = 0x05;

            outCount = Helper.DoubleToString(weight.Weight,this.SystemConfig1.DecimalPlaces).Length;

            if (outCount > 5)
            {
                strInput = Helper.DoubleToString(weight.Weight,this.SystemConfig1.DecimalPlaces).Substring(outCount - 5, 5);
            }
            else 
            {
                strInput =  Helper.DoubleToString(weight.Weight,this.SystemConfig1.DecimalPlaces); 
            }

            // UTF8 gives one byte per digit, sign or point, so at most five bytes land in bytes 6
            // to 10.
            byteOutput = (new UTF8Encoding()).GetBytes(strInput);

            for (int k = 0; k < byteOutput.Length; k++) { returnWeidat[k+6] = byteOutput[k]; }
          
            returnWeidat[11] = 0x00;
            // The same clear-then-checksum order applies to byte 11.
            returnWeidat[11] = Helper.ChecksumCalculator(returnWeidat); 

            return returnWeidat;
        }

          /// <summary>
          /// Uses the same layout as the previous frame, but bytes 6-10 carry only the integer part
          /// of the weight, right-aligned in five characters. Example: "123.45" splits to "123" and
          /// is sent as two spaces followed by "123". Text without a '.' is parsed whole, and
          /// int.Parse throws on anything non-numeric.
          /// </summary>
          public byte[] WeightData9410_OPT3(WeightData weight)
        {
            byte[] returnWeidat = new byte[12];
            byte[] byteOutput = new byte[5];

            returnWeidat[0] = 0xE8;
            returnWeidat[1] = 0x00;
            returnWeidat[2] = 0x08;
            returnWeidat[3] = 0x01;
            returnWeidat[4] = 0x00;
            returnWeidat[5] = 0x05;

            string pubStrin = Helper.DoubleToString(weight.Weight,this.SystemConfig1.DecimalPlaces);
            string[] tmpstring = pubStrin.Split('.');
            byteOutput = (new UTF8Encoding()).GetBytes(String.Format("{0, 5}", int.Parse(tmpstring[0])));

            for (int k = 0; k < byteOutput.Length; k++) { returnWeidat[k + 6] = byteOutput[k]; }

            returnWeidat[11] = 0x00;
            returnWeidat[11] = Helper.ChecksumCalculator(returnWeidat);

            return returnWeidat;
        }
        #endregion

        #region Hitachi 9028 room chage
        /// <summary>
        /// Builds a room-change frame in the second layout: header 0x98 0x00 0x02, then 0x00
        /// followed by 0x01 for num == 1 or 0x02 for any other num, then the checksum.
        /// </summary>
        public byte[] RoomChange9028(int num)
        {
            byte[] roomChange = new byte[6];

            roomChange[0] = 0x98;
            roomChange[1] = 0x00;
            roomChange[2] = 0x02;

            if (num == 1)
            {
                roomChange[3] = 0x00;
                roomChange[4] = 0x01;
            }
            else
            {
                roomChange[3] = 0x00;
                roomChange[4] = 0x02;
            }

            roomChange[5] = 0x00;
            roomChange[5] = Helper.ChecksumCalculator(roomChange);
            return roomChange;
        }
        #endregion

        #region Hitachi 9028 weight data

        /// <summary>
        /// Builds an 11-byte weight frame: four fixed bytes, the integer part right-aligned in five
        /// characters in bytes 4-8, 0x12, and a checksum. Unlike the other weight frames, the text
        /// comes from weight.ToString() in the current culture, not from the configured decimal
        /// places. Example: 57.8 gives "57.8", then "57", then three spaces and "57".
        /// </summary>
        public byte[] WeightData9028(WeightData weight)
        {
            byte[] returnWeidat = new byte[11];
            byte[] byteOutput = new byte[5];

            returnWeidat[0] = 0x99;
            returnWeidat[1] = 0x00;
            returnWeidat[2] = 0x07;
            returnWeidat[3] = 0x12;

            string pubStrin = weight.Weight.ToString().Trim();
            string[] tmpstring = pubStrin.Split('.');
            byteOutput = (new UTF8Encoding()).GetBytes(String.Format("{0, 5}", int.Parse(tmpstring[0])));


            int k;
            for (k = 0; k < byteOutput.Length; k++) { returnWeidat[k + 4] = byteOutput[k]; }
            returnWeidat[9] = 0x12;
            returnWeidat[10] = 0x00;
            // Checksum over the whole frame with byte 10 cleared first.
            returnWeidat[10] = Helper.ChecksumCalculator(returnWeidat);

            return returnWeidat;
        }
        #endregion

#endregion

        // time
        private void CreateTimer(DataStore.MenuBottomConfiguration port)
        {
            // Starts a new WinForms timer for the chosen serial port, firing that port's Tick
            // handler at the configured transmission delay. The timer is held only by a local
            // variable, so this method gives no way to stop it, and each call adds another running
            // timer. Timer.Interval throws ArgumentOutOfRangeException for values below 1, so a
            // zero delay setting fails here. Ports other than COM1, COM3 and COM4 start nothing.
            switch (port)
            {
                case DataStore.MenuBottomConfiguration.SerialCOM1:
                    System.Windows.Forms.Timer m_TimerCOM1 = new System.Windows.Forms.Timer();
                    m_TimerCOM1.Interval = this.SystemConfig1.TransmissionDelayTimeCOM1;
                    m_TimerCOM1.Tick += new EventHandler(this.timerCOM1_Tick);
                    m_TimerCOM1.Enabled = true;
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM3:
                    System.Windows.Forms.Timer m_TimerCOM3 = new System.Windows.Forms.Timer();
                    m_TimerCOM3.Interval = this.SystemConfig1.TransmissionDelayTimeCOM3;
                    m_TimerCOM3.Tick += new EventHandler(this.timerCOM3_Tick);
                    m_TimerCOM3.Enabled = true;
                    break;
                case DataStore.MenuBottomConfiguration.SerialCOM4:
                    System.Windows.Forms.Timer m_TimerCOM4 = new System.Windows.Forms.Timer();
                    m_TimerCOM4.Interval = this.SystemConfig1.TransmissionDelayTimeCOM4;
                    m_TimerCOM4.Tick += new EventHandler(this.timerCOM4_Tick);
                    m_TimerCOM4.Enabled = true;
                    break;
            }
        }
   
        // queue
        public void ClearQueue()
        {
            // Empties the pending-send queues of all three serial ports in one call.
            this.QueueCOM1.Clear();
            this.QueueCOM3.Clear();
            this.QueueCOM4.Clear();
        }

        #region --- OMRON OPT2 ---
        /// <summary>
        /// Maps 1-9 to its digit character. Any other number, including 0 and 10, falls back to
        /// '1'.
        /// </summary>
        private char HitachiRoomNumberToChar(int roomNumber)
        {
            switch (roomNumber)
            {
                case 1: return '1';
                case 2: return '2';
                case 3: return '3';
                case 4: return '4';
                case 5: return '5';
                case 6: return '6';
                case 7: return '7';
                case 8: return '8';
                case 9: return '9';
            }
            return '1';
        }

        /// <summary>
        /// Builds the reply to the last received request, once per request. It returns a frame only
        /// while IsReceivedData is set and clears that flag, so a second call before new data
        /// arrives returns an empty string. The frame is STX, a result digit, a run digit, a
        /// two-digit product number, then ETX. The error flags are read here but not cleared.
        /// </summary>
        private string ResponseFrameOPT2(SerialOPT2 opt2)
        {
            StringBuilder sb = new StringBuilder();
            if (opt2.IsReceivedData == true)
            {
                opt2.IsReceivedData = false;
                sb.Append((char)0x02);
                // Result digit by priority: 1 for a receive error, 2 for a setting-status error, 3
                // for a failed product change, otherwise 0. Only the first true flag is reported.
                if (opt2.IsErrorReceivedData == true)
                {
                    sb.Append("1");
                }
                else if (opt2.IsErrorSettingStatus == true)
                {
                    sb.Append("2");
                }
                else if (opt2.IsFailProductChange == true)
                {
                    sb.Append("3");
                }
                else
                {
                    sb.Append("0");
                }

                // The run digit is '0' while Start and '1' for any other status, the reverse of
                // the 1/0 run flag in the Modbus reply.
                if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
                {
                    sb.Append("0");
                }
                else
                {
                    sb.Append("1");
                }

                // Product numbers up to 99 use two digits, so 7 becomes "07". Larger numbers are
                // reported as "00".
                if (CurrentProductItem.Number <= 99)
                    sb.Append(string.Format("{0:d2}", CurrentProductItem.Number));
                else
                    sb.Append("00");

                sb.Append((char)0x03);
                return sb.ToString();
            }

            return "";
        }
        private void SerialOPT2COM1Delegate()
        {
            // Starts a 500 ms WinForms timer bound to timerOPT2COM1_Tick. As with CreateTimer, the
            // timer is local, so every call adds another one.
            System.Windows.Forms.Timer m_TimerCOM1 = new System.Windows.Forms.Timer();
            m_TimerCOM1.Interval = 500;
            m_TimerCOM1.Tick += new EventHandler(this.timerOPT2COM1_Tick);
            m_TimerCOM1.Enabled = true;
        }

        private void SerialOPT2COM3Delegate() 
        {
            // Does the same for COM3; the local is named m_TimerCOM1 but drives
            // timerOPT2COM3_Tick.
            System.Windows.Forms.Timer m_TimerCOM1 = new System.Windows.Forms.Timer();
            m_TimerCOM1.Interval = 500;
            m_TimerCOM1.Tick += new EventHandler(this.timerOPT2COM3_Tick);
            m_TimerCOM1.Enabled = true;
        }
        private void SerialOPT2COM4Delegate()
        {
            // Does the same for COM4, bound to timerOPT2COM4_Tick.
            System.Windows.Forms.Timer m_TimerCOM1 = new System.Windows.Forms.Timer();
            m_TimerCOM1.Interval = 500;
            m_TimerCOM1.Tick += new EventHandler(this.timerOPT2COM4_Tick);
            m_TimerCOM1.Enabled = true;
        }
        #endregion

        #endregion

      
    }
}
