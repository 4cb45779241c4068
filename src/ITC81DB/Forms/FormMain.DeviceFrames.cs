/*
 * Formats weighing results for external devices. It builds framed text messages for markers and
 * other serial devices, a semicolon-separated record for a PC that includes an RFID verification
 * result, and Modbus register images. The text formatters take the current WeightData (and for
 * one, a ProductItem) together with an isFillZero flag that chooses between zero and space
 * padding. Numbers are formatted through Helper with SystemConfig1.DecimalPlaces. The Modbus
 * methods take no weight argument and read shared form state instead: CurrentWeightData,
 * CurrentProductItem, CurrentSystemStatus, IsAlarmOccured, UpdateValue and Current40000ModbusData.
 * The bulk write image and the function-04 register read expose the same values in the same order.
 */
using InModbus;
using System;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using static ITC81DB.DataStore;
using System.Runtime.Remoting;
   
namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        #region 外接機器輸出(IEC-1000等; Transfer_13_MarkingVJ1510)

        /// <summary>
        /// Builds the marker frame for a passed item only: STX, 'U', 'K', line feed, a
        /// four-character weight field, then ETX. It returns an empty string both for non-pass
        /// results and when any step throws, so a caller cannot tell those two cases apart from the
        /// return value.
        /// </summary>
        private string Transfer_13_Marking_VJ1510(bool isFillZero, WeightData weight)//取代舊版外接機器方式1
        {
            try
            {
                // Every status other than Pass, including Empty and Metal, skips the frame
                // entirely and falls through to the empty return below.
                if (weight.JudgmentStatus == JudgmentStatus.Pass)
                {

                   // Header characters are appended in a fixed order before the weight field; the
                   // receiver parses by position, so the order must not change.
                   StringBuilder b = new StringBuilder();
                   b.Append('\u0002');// 1 byte 	0x02	
                   b.Append('U');
                   b.Append('K');
                   b.Append('\n');

                    string _outString;

                    // Takes four characters starting at index 1, skipping the first character of
                    // the display string. If WeightString is shorter than five characters,
                    // Substring throws and the catch below returns an empty string instead of a
                    // frame.
                    _outString=weight.WeightString.Substring(1, 4);

                         //針對0000填0
                      if(_outString.Trim()=="")
                      {
                          // An all-blank field means no digits to format, so a literal zero is
                          // sent in the chosen padding style to keep the field four characters
                          // wide.
                          if (isFillZero)
                          {
                              _outString = "0000";
                          }
                          else
                          {
                              _outString = "   0";

                          }
                      }
                      else
                      {
                              if (isFillZero)
                            {
                                // The trimmed text is re-formatted to the configured number of
                                // decimal places and then zero-filled to four digits by the
                                // helper.
                                _outString = Helper.StringZeroFillDigits4(Helper.StringToDecimalPlaces(_outString.Trim(), SystemConfig1.DecimalPlaces));
                            }
                            else
                            {
                                // Same decimal formatting as the zero-fill branch, but padded on
                                // the left to FillDigits4 through the form's own PadLeft helper.
                                _outString = this.PadLeft(FillDigits4, Helper.StringToDecimalPlaces(_outString.Trim(), SystemConfig1.DecimalPlaces));
                            }
                      }
                    b.Append(_outString);
                    // ETX ends the frame; nothing follows it, so no checksum or line terminator is
                    // added.
                    b.Append('\u0003');
                    return b.ToString();
                
                }
                else
                {
                    // Non-pass items produce no output at all rather than a frame with a blank
                    // weight.
                    return "";
                }
            }
            catch
            {
                // Any exception thrown while building the frame is swallowed and turned into an
                // empty string.
                return "";
            }
        }

        #endregion


        #region 外接機器輸出(EM BOX等; Transfer_14)

        /// <summary>
        /// Wraps the caller's text between STX and ETX without any width, padding or content check,
        /// so the caller must supply an already formatted value. Because StringBuilder.Append
        /// ignores a null string, a null sValue yields just STX followed by ETX.
        /// </summary>
        private string Transfer_14_OPT1(bool isFillZero, string sValue)
        {

                StringBuilder b = new StringBuilder();
                
                b.Append('\u0002');
                b.Append(sValue);
                b.Append('\u0003');

                return b.ToString();
          
        }

        #endregion


        #region 外接機器輸出(I2C; Transfer_17)

        /// <summary>
        /// Builds one fixed-width record: STX, a date, a time, total count, judgment letter,
        /// weight, lot number, the over, under and pass limits, then ETX. Count, judgment, weight
        /// and lot number follow isFillZero. The three limit fields are always space-padded.
        /// Nothing is caught here, so a null LotNo or limit string throws to the caller.
        /// </summary>
        private string Transfer_17_OPT3( bool isFillZero, WeightData weight, ProductItem pItem)
        {
            // Only filled in the judgment switch below, where it holds the one-letter code for the
            // status.
            string judgmentString = ""; //結果
             // The clock is read once so the date and time fields come from the same instant even
             // if the second changes while the frame is built.
             DateTime timeNow = DateTime.Now;   

                StringBuilder b = new StringBuilder();
                
                b.Append('\u0002');

                // Each time field starts with a space separator, giving " yyyyMMdd" and then "
                // HH:mm:ss".
                b.Append(String.Format(" {0:yyyyMMdd}", timeNow)); //Year/Month/Day

                b.Append(String.Format(" {0:HH:mm:ss}", timeNow));//Hour:Minite:Second

                // Total Count (Number)
                {
                    // The digit count of the total is used to keep the rightmost digits when the
                    // number is too long. For example, if FillDigits9 is 9, a total of 1234567890
                    // has length 10 and Substring(1, 9) keeps "234567890".
                    Int32 index=weight.TotalCount.ToString().Length;
                    if (weight.TotalCount.ToString().Length > FillDigits9)
                    {
                        // An overlong total is cut from the left only; it is never padded, so the
                        // field keeps exactly FillDigits9 characters.
                        b.Append(weight.TotalCount.ToString().Substring(index-FillDigits9,FillDigits9));
                    }
                    else
                    {
                        if (isFillZero)
                        {
                            // A total that fits is padded to full width, with zeros or with spaces
                            // according to isFillZero.
                            b.Append(Helper.StringZeroFillDigits9(weight.TotalCount.ToString()));
                        }
                        else
                        {
                            b.Append(this.PadLeft(FillDigits9, weight.TotalCount.ToString()));
                        }
                    }
                }

                //Judgement status (Status)    
                switch (weight.JudgmentStatus)
                {
                    // Empty sends a field with no letter in it: nine zeros or nine spaces,
                    // depending on the padding mode.
                    case JudgmentStatus.Empty:
                        if (isFillZero)
                        {
                            b.Append("000000000");
                        }
                        else
                        {
                            b.Append("         ");
                        }
                        break;
                    case JudgmentStatus.Under:
                        // Each named status maps to a single letter that is right-aligned in the
                        // field: U, P, O, D, M, E or L.
                        judgmentString = "U";
                        if (isFillZero)
                        {
                            // The Trim call has no effect on the one-letter codes; the zero-fill
                            // helper pads the letter to the field width.
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            // The space-padded variant uses string.PadLeft, which right-aligns the
                            // letter, e.g. "U" becomes eight spaces then "U" when the width is 9.
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                    case JudgmentStatus.Pass:
                        judgmentString = "P";
                        
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                    case JudgmentStatus.Over:
                        judgmentString = "O";
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;

                    case JudgmentStatus.Double:
                        judgmentString = "D";
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                    case JudgmentStatus.Metal:
                        judgmentString = "M";
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                    case JudgmentStatus.ExNg:
                        judgmentString = "E";
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                    case JudgmentStatus.LengthError:
                        judgmentString = "L";
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                    default:
                        // Any status without its own case is reported with the same letter "E" as
                        // ExNg, so the receiver cannot tell the two apart.
                        judgmentString = "E";
                        if (isFillZero)
                        {
                            b.Append(Helper.StringZeroFillDigits9(judgmentString.Trim()));
                        }
                        else
                        {
                            b.Append(judgmentString.PadLeft(FillDigits9, ' '));
                        }
                        break;
                }
                                       

                //Weight     
                 if (isFillZero)
                 {
                     // The weight is formatted to the configured decimal places before padding;
                     // the helpers' behaviour on text longer than the field is not controlled
                     // here.
                     b.Append(Helper.StringZeroFillDigits9(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                 }
                 else
                 {
                     b.Append(this.PadLeft(FillDigits9, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                 }

                 //Item Id (Product number) 
                 if (pItem.LotNo.Length > FillDigits9)
                 {
                     b.Append(pItem.LotNo.Substring(0, FillDigits9));
                 }
                 else
                 {
                     if (isFillZero)
                     {
                         b.Append(Helper.StringZeroFillDigits9(pItem.LotNo.Trim()));
                     }
                     else
                     {
                         b.Append(this.PadLeft(FillDigits9, pItem.LotNo.Trim()));
                     }
                 }

                 //Upper Limit (OverRange)     
                b.Append(Helper.StringToDecimalPlaces(pItem.OverRange, SystemConfig1.DecimalPlaces).PadLeft(FillDigits9));

                 //Lower Limit (UnderRange)
                b.Append(Helper.StringToDecimalPlaces(pItem.UnderRange, SystemConfig1.DecimalPlaces).PadLeft(FillDigits9));

                 // 檢查重量
                b.Append(Helper.StringToDecimalPlaces(pItem.PassRange, SystemConfig1.DecimalPlaces).PadLeft(FillDigits9));

                
                // The over, under and pass limits appended just above are right-aligned with
                // spaces whatever isFillZero is set to, and then ETX closes the record.
                b.Append('\u0003');

                return b.ToString();
          
        }

        #endregion


        #region 外接機器輸出(HP200; Transfer_18)

        /// <summary>
        /// Builds one of two messages selected by step. Step 1 sends 'J0,' and a weight field, and
        /// step 2 sends 'Z'. Both start with STX and end with EOT, and only step 1 adds a carriage
        /// return before EOT. Any other step value returns an empty string.
        /// </summary>
        private string Transfer_18_HP200(bool isFillZero, WeightData weight, int step)
        {
                StringBuilder b = new StringBuilder();
                
                 b.Clear();
                 // The step number comes from the caller, so any sequencing between the two
                 // messages is decided outside this method.
                 switch (step)
                 {
                 case 1:
                
                        // For any non-pass result the frame still goes out, but with a blank
                        // weight, so the receiver gets a message for every item.
                        if (weight.JudgmentStatus != JudgmentStatus.Pass)
                        {
                            b.Append('\u0002');//1 byte
                            b.Append('J');//1 byte
                            b.Append('0');// 1 byte
                            b.Append(',');//
                            // Six spaces stand in for the weight field of a rejected item, so the
                            // frame keeps the same length as a passed item's frame padded to six
                            // characters.
                            b.Append(' ');
                            b.Append(' ');
                            b.Append(' ');
                            b.Append(' ');
                            b.Append(' ');
                            b.Append(' ');
                            // Carriage return before EOT ends the step 1 frame, in both the blank
                            // and the weighed variant.
                            b.Append('\r');
                            b.Append('\u0004');
                             
                        }
                        else
                        {

                            b.Append('\u0002');//1 byte	0x02	
                            b.Append('J');//1 byte	J	
                            b.Append('0');//1 byte	0	
                            b.Append(',');//
                            if (isFillZero)
                            {
                                // A passed item sends its weight formatted to the configured
                                // decimal places and padded to six characters, with zeros or with
                                // spaces.
                                b.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                            }
                            else
                            {
                                b.Append(this.PadLeft(FillDigits6, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                            }
                            b.Append('\r');
                            b.Append('\u0004');
                        }

                    return b.ToString();
                 // Step 2 is a fixed three-character message and uses neither the weight nor
                 // isFillZero.
                 case 2:
                    b.Append('\u0002');//1 byte	0x02	
                    b.Append('Z');//1 byte	Z	            
                    b.Append('\u0004');
                    return b.ToString();
                 
                 }
                 // Reached only when step is neither 1 nor 2; the builder is still empty, so the
                 // result is an empty string.
                 return b.ToString();
        }

        #endregion


        #region 外接機器輸出(Speed Smart喇叭; Transfer_19)

        /// <summary>
        /// Builds STX, the fixed text "A01", a six-character weight field and EOT. It sends the
        /// weight whatever the judgment status is, and uses EOT rather than ETX as the terminator.
        /// </summary>
        private string Transfer_19_SmartJet(bool isFillZero, WeightData weight)
        {
            
                StringBuilder b = new StringBuilder();
                b.Append('\u0002');//1 byte	0x02	
                b.Append("A01");

                if (isFillZero)
                {
                    // Same weight formatting as the step 1 message: configured decimal places,
                    // then zero or space padding to six characters.
                    b.Append(Helper.StringZeroFillDigits6(Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                }
                else
                {
                    b.Append(this.PadLeft(FillDigits6, Helper.DoubleToString(weight.Weight, SystemConfig1.DecimalPlaces)));
                }
                 
                b.Append('\u0004');

                return b.ToString();
            
        }

        #endregion


      
        #region PC輸出(Impinj Speedway R420; Transfer_21)

        /// <summary>
        /// PC輸出(Impinj Speedway R420; Transfer_21)
        /// </summary>
        private string Transfer_21_ImpinjSpeedwayR420ToPC(bool isFillZero, WeightData weight)
        {
            // Builds a semicolon-separated line: weight, judgment text, RFID result letter,
            // reference tag and a timestamp. Only the judgment fallback reads product limits, and
            // those come from CurrentProductItem rather than from an argument.
            double underWeight = 0;
            double overWeight = 0;
            // Starts as Empty and is replaced by the result of DefineCode below before it is
            // tested.
            RFIDDataStore.VerifyCode writeResult = RFIDDataStore.VerifyCode.Empty;

             StringBuilder b = new StringBuilder();

             DateTime timeNow = DateTime.Now;
             // The weight uses double.ToString with the current culture, not
             // SystemConfig1.DecimalPlaces, so the number of decimals and the decimal separator
             // can differ from the other frames.
             b.Append(weight.Weight.ToString().Trim());
             b.Append(";");

             // Named statuses map to fixed words (HIG, OK, LOW, DBL, MTL); every other status is
             // judged again from the limits below.
             switch (weight.JudgmentStatus)
             {
                 case JudgmentStatus.Over: b.Append("HIG"); break;

                 case JudgmentStatus.Pass: b.Append("OK"); break;

                 case JudgmentStatus.Under: b.Append("LOW"); break;

                 case JudgmentStatus.Double: b.Append("DBL"); break;

                 case JudgmentStatus.Metal: b.Append("MTL"); break;

                 default:
                     // The limits are parsed from the product's text fields using the configured
                     // decimal places, so they can be compared with the numeric weight.
                     underWeight =Helper.StringToWeight(CurrentProductItem.UnderRange, SystemConfig1.DecimalPlaces);
                     overWeight =Helper.StringToWeight( CurrentProductItem.OverRange, SystemConfig1.DecimalPlaces);
                     // Both bounds are inclusive. For example, with limits 10.0 and 12.0, a weight
                     // of 10.0 or 12.0 gives OK, 9.9 gives LOW and 12.1 gives HIG.
                     if (underWeight <= weight.Weight && overWeight >= weight.Weight)
                     {
                         b.Append("OK");
                     }
                     else if (underWeight > weight.Weight)
                     {
                         b.Append("LOW");
                     }
                     else
                     {
                         b.Append("HIG");
                     }
                     break;
             }
             b.Append(";");

             // DefineCode receives the reference tag and the original judgment status, not the
             // text chosen above; its VerifyCode result decides the next field.
             writeResult = CurrentRFID.DefineCode(ReferenceTag, weight.JudgmentStatus);
             switch (writeResult)
             {
                 case RFIDDataStore.VerifyCode.Pass: b.Append("P"); break;

                 // Every result other than VerifyCode.Pass, including Empty, is reported as "F".
                 default: b.Append("F"); break;
             }
             b.Append(";");

             // The tag is written as it is held, without trimming or padding, so its length sets
             // the length of the line.
             b.Append(ReferenceTag);
             b.Append(";");

             // The line ends with the timestamp; no trailing separator or line terminator is
             // added.
             b.Append(string.Format("{0:yyyy-MM-dd-HH:mm:ss}", timeNow));

             return b.ToString();
        }


        #endregion



        #region 外接機器輸出(Grinding Yasakawa Modbus; Transfer_22)

        /// <summary>
        /// Fills a ModbusTotalBytes buffer with seventeen 4-byte values at offsets 0 to 64, so the
        /// buffer must be at least 68 bytes long. Each value's GetBytes output is copied in
        /// reverse, with bytes[3] first. Every value is read from shared state on each call, so the
        /// image reflects the moment it is built. The order matches input registers 10 to 43 served
        /// by the function-04 branch of the read method, where register = 10 + offset / 2.
        /// </summary>
        public byte[] Transfer_22_Modbus_Write()
        {
            
            // Any bytes past offset 67 stay zero, because only the seventeen fields below are
            // written.
            byte[] bits = new byte[ModbusTotalBytes];
                // This initial array is only a placeholder; each GetBytes call below replaces it.
                byte[] bytes = new byte[4];
                double underWeight = 0;
                double passWeight = 0;
                double overWeight = 0;
                double tareWeight = 0;
                int isMeasure = 0;
                int alarm = 0;
                int judge = 0;

                // Limits are stored in the product as text and parsed here with the configured
                // decimal places, then sent as single-precision floats further down.
                underWeight = Helper.StringToWeight(CurrentProductItem.UnderRange, SystemConfig1.DecimalPlaces);
                passWeight = Helper.StringToWeight(CurrentProductItem.PassRange, SystemConfig1.DecimalPlaces);
                overWeight = Helper.StringToWeight(CurrentProductItem.OverRange, SystemConfig1.DecimalPlaces);
                tareWeight = Helper.StringToWeight(CurrentProductItem.TareRange, SystemConfig1.DecimalPlaces);

                //測定中
                if (CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                {
                    // Only EquipmentStatus.Start counts as measuring; every other equipment state
                    // sends 0.
                    isMeasure = 1;
                }
                else
                {
                    isMeasure = 0;
                }


                //警報發生
                if (IsAlarmOccured)
                {
                    alarm = 1;
                }
                else
                {
                    alarm = 0;
                }

                //判定結果
                switch (CurrentWeightData.JudgmentStatus)
                {
                    // The judgment code table is Over 0, Pass 1, Under 2, Metal 3, Double 4, and 5
                    // for every other status. The read method uses the same table, so the two must
                    // stay in step.
                    case JudgmentStatus.Over:
                        judge = 0;
                        break;

                    case JudgmentStatus.Pass:
                        judge = 1;
                        break;

                    case JudgmentStatus.Under:
                        judge = 2;
                        break;

                    case JudgmentStatus.Metal:
                        judge = 3;
                        break;

                    case JudgmentStatus.Double:
                        judge = 4;
                        break;

                    default:
                        judge = 5;
                        break;
                }

                //PC更新序號
                bytes = GetBytes(UpdateValue);
                // Copying bytes[3 - i] writes the four bytes in the opposite order to the one
                // GetBytes returns. Every field below repeats this pattern at its own offset.
                for (int i = 0; i < 4; i++)
                {
                    bits[i] = bytes[3 - i];
                }

                //設備號碼
                bytes = GetBytes(SystemConfig1.EquipmentID);
                for (int i = 0; i < 4; i++)
                {
                    bits[4 + i] = bytes[3 - i];
                }

                //品目號碼
                bytes = GetBytes(SystemConfig1.ProductNumber);
                for (int i = 0; i < 4; i++)
                {
                    bits[8 + i] = bytes[3 - i];
                }

                //下限值
                bytes = GetBytes((float)(underWeight));
                // The double limit is narrowed to float before conversion, so the receiver sees
                // the nearest single-precision value. For example, 0.1 arrives as about
                // 0.100000001.
                for (int i = 0; i < 4; i++)
                {
                    bits[12 + i] = bytes[3 - i];
                }

                //適正値
                bytes = GetBytes((float)(passWeight));
                for (int i = 0; i < 4; i++)
                {
                    bits[16 + i] = bytes[3 - i];
                }

                //上限値
                bytes = GetBytes((float)(overWeight));
                for (int i = 0; i < 4; i++)
                {
                    bits[20 + i] = bytes[3 - i];
                }

                //容器重量
                bytes = GetBytes((float)(tareWeight));
                for (int i = 0; i < 4; i++)
                {
                    bits[24 + i] = bytes[3 - i];
                }

                //少ないカウント数
                bytes = GetBytes(CurrentWeightData.UnderCount);
                for (int i = 0; i < 4; i++)
                {
                    bits[28 + i] = bytes[3 - i];
                }

                //適正カウント数
                bytes = GetBytes(CurrentWeightData.PassCount);
                for (int i = 0; i < 4; i++)
                {
                    bits[32 + i] = bytes[3 - i];
                }

                //多いカウント数
                bytes = GetBytes(CurrentWeightData.OverCount);
                for (int i = 0; i < 4; i++)
                {
                    bits[36 + i] = bytes[3 - i];
                }

                //NGカウント数
                bytes = GetBytes(CurrentWeightData.OverCount + CurrentWeightData.UnderCount);
                // The NG total is the sum of over and under counts; ExNGCount is sent separately
                // at offset 44 and is not included here.
                for (int i = 0; i < 4; i++)
                {
                    bits[40 + i] = bytes[3 - i];
                }

                //外部装置NGカウント
                bytes = GetBytes(CurrentWeightData.ExNGCount);
                for (int i = 0; i < 4; i++)
                {
                    bits[44 + i] = bytes[3 - i];
                }

                //トータルカウント数
                bytes = GetBytes(CurrentWeightData.TotalCount);
                for (int i = 0; i < 4; i++)
                {
                    bits[48 + i] = bytes[3 - i];
                }

                //判定結果(Over = 0, Good=1, Under=2, Metal=3,Double=4, Other)
                bytes = GetBytes(judge);
                for (int i = 0; i < 4; i++)
                {
                    bits[52 + i] = bytes[3 - i];
                }

                //現在値
                bytes = GetBytes((float)CurrentWeightData.Weight);
                // The live weight is sent even when the equipment is stopped, whereas the register
                // read below reports 0 for registers 38 and 39 in that state.
                for (int i = 0; i < 4; i++)
                {
                    bits[56 + i] = bytes[3 - i];
                }

                //測定中
                bytes = GetBytes(isMeasure);
                for (int i = 0; i < 4; i++)
                {
                    bits[60 + i] = bytes[3 - i];
                }

                //警報発生フラグ
                bytes = GetBytes(alarm);
                for (int i = 0; i < 4; i++)
                {
                    bits[64 + i] = bytes[3 - i];
                }

            
                // The caller owns the returned array; a new one is built on every call.
                return bits;
        }

        /// <summary>
        /// Answers a Modbus RTU read request by returning only the register data bytes, two per
        /// requested register. Framing such as address, function code, byte count and CRC is not
        /// added here. Unknown registers and unsupported function codes leave zeros in the result.
        /// A request that is too short or out of range returns an empty array.
        /// </summary>
        private byte[] Transfer_22_Modbus_Read_RTU(byte[] readByte)
        {
            byte[] bytes;
            byte[] bytes2;
            int startAddress;
            int dataNumbers;
            int count = 0;
            byte[] _bytes2 = new byte[2];
            byte[] intByte = new byte[4];
            byte[] returnByte;

            // At least six bytes are needed to read the function code at index 1 and the start and
            // count words at indexes 2 to 5; bytes after them are not examined.
            if (readByte == null || readByte.Length < 6)
            {
                return new byte[0];
            }

            bytes = new byte[2] { readByte[2], readByte[3] };                //開始暫存器位置
            bytes2 = new byte[2] { readByte[4], readByte[5] };               //暫存器長度

            // Both request words are decoded as big-endian 16-bit values, as Modbus sends them.
            startAddress = Modbus.ToBigEndianAndInt(bytes);
            dataNumbers = Modbus.ToBigEndianAndInt(bytes2);

            //Modbus讀取暫存器數量上限為125
            if (startAddress < 0 || dataNumbers < 0 || dataNumbers > 125)
            {
                // A count above 125 exceeds the Modbus limit for one register read and is refused
                // with an empty result. A count of 0 passes this check and yields an empty array
                // from the allocation below.
                return new byte[0];
            }

            // The array starts all zero, so every requested register that no case below handles is
            // returned as 0x0000.
            returnByte = new byte[dataNumbers * 2];

            // Function 03 serves the holding registers, which come from Current40000ModbusData.
            // Register t maps to field _4000(t+1), for example 10 to _40011_Clear.
            if (readByte[1] == ModbusFunctionCode.FunctionCode_03)
            {
                // count is the byte offset into the result and t the register address; both
                // advance together, one register (two bytes) per pass.
                for (int t = startAddress; t < startAddress + dataNumbers; count += 2, t++)
                {
                    switch (t)
                    {
                        //クリア
                        case 10:
                            // Single-register fields copy the two GetBytes bytes in reverse, index
                            // 1 first.
                            _bytes2 = GetBytes(Current40000ModbusData._40011_Clear);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //クリア結果
                        case 11:
                            _bytes2 = GetBytes(Current40000ModbusData._40012_ClearResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //動作状態
                        case 12:
                            _bytes2 = GetBytes(Current40000ModbusData._40013_Operation);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //動作状態結果
                        case 13:
                            _bytes2 = GetBytes(Current40000ModbusData._40014_OperationResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //品目変更
                        case 14:
                            // Product change spans registers 14 and 15. The first register carries
                            // intByte[3] and intByte[2], and the next carries intByte[1] and
                            // intByte[0]. If GetBytes returned little-endian bytes, 0x12345678
                            // would give 12 34 in register 14 and 56 78 in register 15.
                            intByte = GetBytes(Current40000ModbusData._40015_ProductChange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 15:
                            // Second half of the same value, taking the low two bytes; a read that
                            // starts here receives only this half.
                            intByte = GetBytes(Current40000ModbusData._40015_ProductChange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //品目変更結果
                        case 16:
                            _bytes2 = GetBytes(Current40000ModbusData._40017_ProductChangeResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //不足値
                        case 17:
                            // Under, pass, over and tare values in this block use the same
                            // two-register split as product change, each followed by a single
                            // result register.
                            intByte = GetBytes(Current40000ModbusData._40018_UnderRange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 18:
                            intByte = GetBytes(Current40000ModbusData._40018_UnderRange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //不足値結果
                        case 19:
                            _bytes2 = GetBytes(Current40000ModbusData._40020_UnderRangeResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //適正値
                        case 20:
                            intByte = GetBytes(Current40000ModbusData._40021_PassRange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 21:
                            intByte = GetBytes(Current40000ModbusData._40021_PassRange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //適正値結果
                        case 22:
                            _bytes2 = GetBytes(Current40000ModbusData._40023_PassRangeResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //過剰値
                        case 23:
                            intByte = GetBytes(Current40000ModbusData._40024_OverRange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 24:
                            intByte = GetBytes(Current40000ModbusData._40024_OverRange);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //過剰値結果
                        case 25:
                            _bytes2 = GetBytes(Current40000ModbusData._40026_OverRangeResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;

                        //風袋重量
                        case 26:
                            intByte = GetBytes(Current40000ModbusData._40027_TareWeight);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 27:
                            intByte = GetBytes(Current40000ModbusData._40027_TareWeight);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //風袋重量結果
                        case 28:
                            _bytes2 = GetBytes(Current40000ModbusData._40029_TareWeightResult);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = _bytes2[1 - i];
                            }
                            break;
                    }
                }
            }
            else if (readByte[1] == ModbusFunctionCode.FunctionCode_04)
            {

                // Function 04 serves the input registers, computed afresh from live state in the
                // same order and with the same judgment table as Transfer_22_Modbus_Write. Any
                // other function code skips both branches and returns the zero-filled array.
                double underWeight = 0;
                double passWeight = 0;
                double overWeight = 0;
                double tareWeight = 0;

                int isMeasure = 0;                                                  //測定中
                int alarm = 0;                                                      //警報発生
                int judge = 0;                                                      //判定

                // Limits are parsed from the product's text on every request, so a product change
                // shows up on the next read.
                underWeight = Helper.StringToWeight(CurrentProductItem.UnderRange, SystemConfig1.DecimalPlaces);              //不足値
                passWeight = Helper.StringToWeight(CurrentProductItem.PassRange, SystemConfig1.DecimalPlaces);               //適正値
                overWeight = Helper.StringToWeight(CurrentProductItem.OverRange, SystemConfig1.DecimalPlaces);                  //過剰値
                tareWeight = Helper.StringToWeight(CurrentProductItem.TareRange, SystemConfig1.DecimalPlaces);                  //風袋重量

                //測定中
                if (CurrentSystemStatus.Equipment == EquipmentStatus.Start)
                {
                    isMeasure = 1;
                }
                else
                {
                    isMeasure = 0;
                }

                //警報発生
                if (IsAlarmOccured)
                {
                    alarm = 1;
                }
                else
                {
                    alarm = 0;
                }

                //判定結果
                switch (CurrentWeightData.JudgmentStatus)
                {
                    case JudgmentStatus.Over:
                        judge = 0;
                        break;

                    case JudgmentStatus.Pass:
                        judge = 1;
                        break;

                    case JudgmentStatus.Under:
                        judge = 2;
                        break;

                    case JudgmentStatus.Metal:
                        judge = 3;
                        break;

                    case JudgmentStatus.Double:
                        judge = 4;
                        break;

                    default:
                        judge = 5;
                        break;
                }

                // Registers 10 to 43 form seventeen two-register values; each even address holds
                // the high half and the following odd address holds the low half.
                for (int t = startAddress; t < startAddress + dataNumbers; count += 2, t++)
                {
                    switch (t)
                    {
                        //更新
                        case 10:
                            // The update value spans registers 10 and 11; GetBytes is called again
                            // for each half, so the two halves are converted separately.
                            intByte = GetBytes(UpdateValue);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 11:
                            intByte = GetBytes(UpdateValue);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //設備番号
                        case 12:
                            intByte = GetBytes(SystemConfig1.EquipmentID);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 13:
                            intByte = GetBytes(SystemConfig1.EquipmentID);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //品目番号
                        case 14:
                            intByte = GetBytes(SystemConfig1.ProductNumber);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 15:
                            intByte = GetBytes(SystemConfig1.ProductNumber);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //下限値
                        case 16:
                            intByte = GetBytes((float)(underWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 17:
                            intByte = GetBytes((float)(underWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //適正値
                        case 18:
                            intByte = GetBytes((float)(passWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 19:
                            intByte = GetBytes((float)(passWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //上限値
                        case 20:
                            intByte = GetBytes((float)(overWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 21:
                            intByte = GetBytes((float)(overWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //風袋重量
                        case 22:
                            intByte = GetBytes((float)(tareWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 23:
                            intByte = GetBytes((float)(tareWeight));
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //少ないカウント数
                        case 24:
                            intByte = GetBytes(CurrentWeightData.UnderCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 25:
                            intByte = GetBytes(CurrentWeightData.UnderCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //適正カウント数
                        case 26:
                            intByte = GetBytes(CurrentWeightData.PassCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 27:
                            intByte = GetBytes(CurrentWeightData.PassCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //多いカウント数
                        case 28:
                            intByte = GetBytes(CurrentWeightData.OverCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 29:
                            intByte = GetBytes(CurrentWeightData.OverCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //NGカウント数
                        case 30:
                            // The NG total is again over plus under, with the external NG count
                            // served separately at registers 32 and 33.
                            intByte = GetBytes(CurrentWeightData.OverCount + CurrentWeightData.UnderCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 31:
                            intByte = GetBytes(CurrentWeightData.OverCount + CurrentWeightData.UnderCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //外部NGカウント
                        case 32:
                            intByte = GetBytes(CurrentWeightData.ExNGCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 33:
                            intByte = GetBytes(CurrentWeightData.ExNGCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //トータルカウント
                        case 34:
                            intByte = GetBytes(CurrentWeightData.TotalCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 35:
                            intByte = GetBytes(CurrentWeightData.TotalCount);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //判定結果
                        case 36:
                            intByte = GetBytes(judge);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 37:
                            intByte = GetBytes(judge);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //現在値
                        case 38:
                            // While the equipment is stopped, the current weight registers report
                            // 0.0 instead of the last measured value; every other state reports
                            // the live weight.
                            if (CurrentSystemStatus.Equipment == EquipmentStatus.Stop)
                            {
                                intByte = GetBytes((float)(0)); //待機の重量を0にする
                            }
                            else
                            {
                            intByte = GetBytes((float)(CurrentWeightData.Weight));
                            }
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 39:
                             if (CurrentSystemStatus.Equipment == EquipmentStatus.Stop)
                            {
                                intByte = GetBytes((float)(0)); //待機の重量を0にする
                            }
                            else
                            {
                                intByte = GetBytes((float)(CurrentWeightData.Weight));
                            }
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //測定中
                        case 40:
                            intByte = GetBytes(isMeasure);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 41:
                            intByte = GetBytes(isMeasure);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;

                        //警報発生フラグ
                        case 42:
                            intByte = GetBytes(alarm);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[3 - i];
                            }
                            break;

                        case 43:
                            intByte = GetBytes(alarm);
                            for (int i = 0; i < 2; i++)
                            {
                                returnByte[count + i] = intByte[1 - i];
                            }
                            break;
                    }
                }
            }
            // Registers that no case covers, such as addresses below 10, stay zero in the returned
            // data.
            return returnByte;
        }
        #endregion

    }
}
