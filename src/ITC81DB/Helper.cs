/*
 * Converts values exchanged with a weighing device between text, numbers and enums, and moves or
 * copies files between folders. Weight text arrives as a bare run of digits with an optional
 * leading minus. StringToWeight inserts the decimal point, and the string helpers pass its result
 * to DoubleToString so the text comes back with a fixed number of places. Two-letter status codes
 * become DataStore enum values, zero-fill helpers pad digit strings to fixed widths, and the radix
 * helpers wrap Convert. Every method is static and the class holds no state, so calls can come in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;

namespace ITC81DB
{
    public class Helper
    {

        /// <summary>
        /// 중량값을 소수점 자리수에 맞춰 문자열로 출력
        /// </summary>
        public static string DoubleToString(Double value, int decimalPlaces)
        {
            // Each case uses the fixed-point format, which rounds to the given places and pads
            // with zeros; for example, 12.3 with 2 places gives "12.30".
            if (decimalPlaces == 0)
                return string.Format("{0:F0}", value);

            if(decimalPlaces == 1)
                return string.Format("{0:F1}", value);

            if(decimalPlaces == 2)
                return string.Format("{0:F2}", value);

            if (decimalPlaces == 3)
                return string.Format("{0:F3}", value);

            if (decimalPlaces == 4)
                return string.Format("{0:F4}", value);

            if (decimalPlaces == 5)
                return string.Format("{0:F5}", value);

            if (decimalPlaces == 6)
                return string.Format("{0:F6}", value);

            if (decimalPlaces == 7)
                return string.Format("{0:F7}", value);

            // Places outside 0 to 7, including negatives, give a bare "0" with no decimal part,
            // whatever the value.
            return "0";
        }

        /// <summary>
        /// DecimalPlaces를 여분으로 쌓지 않는다.
        /// </summary>
        public static string StringToDecimalPlaces(string value, int decimalPlaces)
        {
            string tempString = "";

            double tempWeight = 0;
            // Parsing and then reformatting yields exactly decimalPlaces digits after the point:
            // "12345" with 2 places becomes 123.45 and then "123.45". Bad input comes back as 0
            // formatted to the same places.
            tempWeight = StringToWeight(value, decimalPlaces);
            tempString = DoubleToString(tempWeight, decimalPlaces);

            return tempString;

        }

        /// <summary>
        /// DecimalPlaces를 여분으로 쌓는다.
        /// </summary>
        public static string StringToDecimalPlacesPlusZero(string value, int decimalPlaces)
        {
            string tempString = "";

            double tempWeight = 0;

            // Appending "0" shifts the value one place before the point is inserted: "123" with 2
            // places is read as "1230" and gives 12.30, where StringToDecimalPlaces would give
            // 1.23. The appended digit counts toward the seven-character limit in StringToWeight,
            // so a seven-character input returns 0 here.
            if (value == "0")
                tempWeight = StringToWeight(value, decimalPlaces);
            else
                tempWeight = StringToWeight(value + "0", decimalPlaces);

            tempString = DoubleToString(tempWeight, decimalPlaces);

            return tempString;

        }


        /// <summary>
        /// 문자열을 체중값으로 변환 한다.
        /// </summary>
        public static Double StringToWeight(string value, int decimalPlaces)
        {
            // Reads value as a whole count of the smallest unit. It keeps an optional leading
            // minus and left-pads the digits with zeros so there is at least one digit before the
            // point. It then places the point decimalPlaces digits from the right and parses the
            // result. Every failure path returns 0.
            Double returnWeight = 0;
            string sValue = "";      // 변환한값을 담는 변수

            string buffPart = "";   // 부호부분 담는  변수
            StringBuilder sbValue = new StringBuilder();

            sbValue.Append(value);

            try
            {
                // value의 값은 최대 7일수있기 때문에...
                if (sbValue.Length > 7) return 0;

                // The length limit is checked before the sign is removed, so a minus counts toward
                // the seven characters. An empty or null value makes this index fail, and the
                // catch returns 0.
                if (sbValue[0] == '-')
                {
                    buffPart = "-";
                    sbValue.Remove(0, 1);
                }

                // Whitespace is trimmed only after the sign has been taken off, and the builder is
                // then refilled with the trimmed digits.
                sValue = sbValue.ToString();
                sValue = sValue.Trim();
                sbValue.Remove(0, sbValue.Length);
                sbValue.Append(sValue);


                // The loop stops once the length exceeds decimalPlaces, so at most decimalPlaces
                // zeros are added and one digit always sits before the point: "5" with 2 places
                // becomes "005" and then "0.05".
                for (int i = 0; i < decimalPlaces; i++)
                {
                    
                    if (sbValue.Length > decimalPlaces) break;
                    sbValue.Insert(0, "0");
                }
                
                // With 0 places the point is inserted after the last digit, giving text such as
                // "123.".
                sbValue.Insert(sbValue.Length - decimalPlaces, ".");
                sValue = sbValue.ToString();
                sValue = buffPart + sValue;

                // Non-numeric text makes Parse throw, and the catch turns that into 0, so a result
                // of 0 cannot be told apart from a parse failure.
                returnWeight = Double.Parse(sValue);

                return returnWeight;
            }

            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 통신으로 받아지는 체중값을 소수점 자리수에 맞춘 문자열로 변환한다.
        /// </summary>
        public static string CommunicationWeightValueToString(string value, int decimalPlaces)
        {
            string returnString = "";
            Double weight = 0;

            // Takes the same two-step path as StringToDecimalPlaces: StringToWeight scales the
            // digits, and DoubleToString fixes the result to decimalPlaces.
            weight = StringToWeight(value, decimalPlaces);

            returnString = DoubleToString(weight, decimalPlaces);

            return returnString;
        }

        /// <summary>
        /// 체중 판정값 스트링을 Enum으로 변환
        /// </summary>
        public static DataStore.JudgmentStatus StringToJudgmentStatus(string value)
        {
            // Codes are matched case-sensitively, and both cases are accepted only for the d and l
            // codes. Any other two-character text, and text of any other length, maps to Empty.
            if (value.Length != 2)
            {
                return DataStore.JudgmentStatus.Empty;
            }

            if (value == "su")
            {
                return DataStore.JudgmentStatus.Under;
            }
            else if (value == "so")
            {
                return DataStore.JudgmentStatus.Over;
            }
            else if (value == "sp")
            {
                return DataStore.JudgmentStatus.Pass;
            }
			else if (value == "sd" || value == "sD")
            {
                return DataStore.JudgmentStatus.Double;
            }
            else if (value == "sm")
            {
                return DataStore.JudgmentStatus.Metal;
            }
            else if (value == "se")
            {
                return DataStore.JudgmentStatus.ExNg;
            }
            else if (value == "sf")
            {
                return DataStore.JudgmentStatus.ExNg1;
            }
            else if (value == "sg")
            {
                return DataStore.JudgmentStatus.ExNg2;
            }
			else if (value == "sl" || value == "sL")
			{
				return DataStore.JudgmentStatus.LengthError;
			}

            return DataStore.JudgmentStatus.Empty;
        }

        /// <summary>
        /// 체중 상태 스트링을 Enum으로 변환
        /// </summary>
        public static DataStore.WeightStatus StringToWeightStatus(string value)
        {
            // Case matters here: "cB" and "cb" map to different states. Unknown codes and wrong
            // lengths give Empty.
            if (value.Length != 2)
            {
                return DataStore.WeightStatus.Empty;
            }

            if (value == "sn")
            {
                return DataStore.WeightStatus.WeightChange;
            }
            else if (value == "sz")
            {
                return DataStore.WeightStatus.WeightZero;
            }
            else if (value == "cn")
            {
                return DataStore.WeightStatus.CalNomal;
            }
            else if (value == "cB")
            {
                return DataStore.WeightStatus.CalBalans;
            }
            else if (value == "cb")
            {
                return DataStore.WeightStatus.CalStandby;
            }
            else if (value == "cF")
            {
                return DataStore.WeightStatus.CalFinish;
            }
            else if (value == "ce")
            {
                return DataStore.WeightStatus.CalError;
            }

            return DataStore.WeightStatus.Empty;
        }

        /// <summary>
        /// String Data의 길이가 2가 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits2(string value)
        {
            // Values of length 1 or 2 come back as two characters, so "7" gives "07". An empty or
            // longer value is replaced by "00", not truncated.
            if (value.Length == 1)
            {
                return string.Format("0{0}", value);
            }
            else if (value.Length == 2)
            {
                return value;
            }

            return "00";
        }

        /// <summary>
        /// String Data의 길이가 4가 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits4(string value)
        {
            // Pads lengths 1 to 4 to four characters, so "42" gives "0042". An empty value, or one
            // longer than four, becomes "0000", so the longer input is lost rather than cut.
            if (value.Length == 1)
            {
                return string.Format("000{0}", value);
            }
            else if (value.Length == 2)
            {
                return string.Format("00{0}", value);
            }
            else if (value.Length == 3)
            {
                return string.Format("0{0}", value);
            }
            else if (value.Length == 4)
            {
                return value;
            }

            return "0000";
        }

        /// <summary>
        /// String Data의 길이가 5가 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits5(string value)
        {
            // Same scheme at width five: "123" gives "00123", and empty or over-length input gives
            // "00000".
            if (value.Length == 1)
            {
                return string.Format("0000{0}", value);
            }
            else if (value.Length == 2)
            {
                return string.Format("000{0}", value);
            }
            else if (value.Length == 3)
            {
                return string.Format("00{0}", value);
            }
            else if (value.Length == 4)
            {
                return string.Format("0{0}", value);
            }
            else if (value.Length == 5)
            {
                return value;
            }

            return "00000";
        }
		
		/// <summary>
        /// String Data의 길이가 6가 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits6(string value)
        {
            // Same scheme at width six: "5" gives "000005", and anything outside lengths 1 to 6
            // gives "000000".
            if (value.Length == 1)
            {
                return string.Format("00000{0}", value);
            }
            else if (value.Length == 2)
            {
                return string.Format("0000{0}", value);
            }
			else if (value.Length == 3)
            {
                return string.Format("000{0}", value);
            }
			else if (value.Length == 4)
            {
                return string.Format("00{0}", value);
            }
			else if (value.Length == 5)
            {
                return string.Format("0{0}", value);
            }
			else if (value.Length == 6)
            {
                return value;
            }

            return "000000";
        }

        /// <summary>
        /// String Data의 길이가 7이 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits7(string value)
        {
            // Same scheme at width seven: "1234" gives "0001234", and anything outside lengths 1
            // to 7 gives seven zeros.
            if (value.Length == 1)
            {
                return string.Format("000000{0}", value);
            }
            else if (value.Length == 2)
            {
                return string.Format("00000{0}", value);
            }
            else if (value.Length == 3)
            {
                return string.Format("0000{0}", value);
            }
            else if (value.Length == 4)
            {
                return string.Format("000{0}", value);
            }
            else if (value.Length == 5)
            {
                return string.Format("00{0}", value);
            }
            else if (value.Length == 6)
            {
                return string.Format("0{0}", value);
            }
            else if (value.Length == 7)
            {
                return value;
            }

            return "0000000";
        }

        /// <summary>
        /// String Data의 길이가 9가 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits9(string value)
        {
            // Same scheme at width nine, with no width-eight helper shown: "12" gives "000000012",
            // and other lengths give nine zeros.
            if (value.Length == 1)
            {
                return string.Format("00000000{0}", value);
            }
            else if (value.Length == 2)
            {
                return string.Format("0000000{0}", value);
            }
            else if (value.Length == 3)
            {
                return string.Format("000000{0}", value);
            }
            else if (value.Length == 4)
            {
                return string.Format("00000{0}", value);
            }
            else if (value.Length == 5)
            {
                return string.Format("0000{0}", value);
            }
            else if (value.Length == 6)
            {
                return string.Format("000{0}", value);
            }
            else if (value.Length == 7)
            {
                return string.Format("00{0}", value);
            }
            else if (value.Length == 8)
            {
                return string.Format("0{0}", value);
            }
            else if (value.Length == 9)
            {
                return value;
            }

            return "000000000";
        }

        /// <summary>
        /// String Data의 길이가 10가 되지 못할때 앞에 0을 넣어 준다.
        /// </summary>
        public static string StringZeroFillDigits10(string value)
        {
            // Same scheme at width ten: "123456" gives "0000123456", and other lengths give ten
            // zeros.
            if (value.Length == 1)
            {
                return string.Format("000000000{0}", value);
            }
            else if (value.Length == 2)
            {
                return string.Format("00000000{0}", value);
            }
            else if (value.Length == 3)
            {
                return string.Format("0000000{0}", value);
            }
            else if (value.Length == 4)
            {
                return string.Format("000000{0}", value);
            }
            else if (value.Length == 5)
            {
                return string.Format("00000{0}", value);
            }
            else if (value.Length == 6)
            {
                return string.Format("0000{0}", value);
            }
            else if (value.Length == 7)
            {
                return string.Format("000{0}", value);
            }
            else if (value.Length == 8)
            {
                return string.Format("00{0}", value);
            }
            else if (value.Length == 9)
            {
                return string.Format("0{0}", value);
            }
            else if (value.Length == 10)
            {
                return value;
            }

            return "0000000000";
        }

        /// <summary>
        /// Hex 값을 10진수로 표기
        /// </summary>
        public static string HexToDec(string value)
        {
            // Convert.ToInt64 with base 16 reads up to 16 hex digits, so "FF" gives "255". Invalid
            // digits or overflow throw to the caller, since nothing here catches them.
            return Convert.ToInt64(value, 16).ToString();
        }

        /// <summary>
        /// Hex 값을 2진수로 표기
        /// </summary>
        public static string HexToBin(string value)
        {
            // "A" gives "1010", and the binary text carries no leading zeros.
            return Convert.ToString(Convert.ToInt64(value, 16), 2);
        }

        /// <summary>
        /// 10진수 값을 2진수로 표기
        /// </summary>
        public static string DecToBin(string value)
        {
            // value is read as base-10 text, so "10" gives "1010".
            return Convert.ToString(Convert.ToInt64(value), 2);
        }

        /// <summary>
        /// 2진수값을 10진수로 표기
        /// </summary>
        public static string BinToDec(string value)
        {
            // "1010" gives "10".
            return Convert.ToInt64(value, 2).ToString();
        }

        /// <summary>
        /// 2진수값을 16진수로 표기
        /// </summary>
        public static string BinToHex(string value)
        {
            // Unlike its siblings, this parses into a 32-bit Int32, and the hex output is
            // lowercase: "11111111" gives "ff".
            return Convert.ToString(Convert.ToInt32(value, 2), 16);
        }

        /// <summary>
        /// 0 ~ 255 값을 Byte Type으로 변환
        /// </summary>
        public static byte StringToHex(string value)
        {
            try
            {
                // The value is read as decimal and round-tripped through a hex string, so the byte
                // equals the number itself: "200" becomes "C8" and then 200.
                int intValue = int.Parse(value);

                if (0 <= intValue && intValue < 256)
                {
                    string strValue = intValue.ToString("X");
                    return Convert.ToByte(strValue, 16);
                }

                // Out-of-range numbers and unparsable text both return 0, the same result as the
                // input "0".
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 폴더에 있는 파일을 Remove 폴더로 이동한다.
        /// </summary>
        /// <param name="directory"></param>
        public static void MoveToRemoveFolder(string directory)
        {
            bool foldCheck = false;
            string sourceString = "";
            string removeString = "";

            // The folder of the running assembly, with a trailing separator added, decides which
            // storage root the remove folder goes under.
            sourceString = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;

            // A path starting with "\F" picks the "Flash Disk" root, and any other path picks "SD
            // Card".
            if (sourceString.StartsWith("\\F"))
            {
                // 단말기
                removeString = "Flash Disk\\RemoveFile\\";
            }
            else
            {
                // portable
                removeString = "SD Card\\RemoveFile\\";
            }

            DirectoryInfo info = new DirectoryInfo(directory);
            DirectoryInfo removeFolder = new DirectoryInfo(removeString);

            foldCheck = removeFolder.Exists;
            if (!foldCheck)
            {
                removeFolder.Create();
            }

            // Move Image Files
            DirectoryInfo[] Folder = info.GetDirectories();
            FileInfo[] Files;
            // Only files inside the immediate subfolders of directory are moved. Files lying
            // directly in directory, and anything nested deeper, stay put, and the emptied
            // subfolders remain.
            foreach (DirectoryInfo folder in Folder)
            {
                Files = folder.GetFiles();
                foreach (FileInfo file in Files)
                {
                    // Each file gets a yyyyMMddHHmmss timestamp in front of its name. MoveTo
                    // throws if that name already exists, as when two same-named files in
                    // different subfolders move within one second. Nothing catches the exception,
                    // so the later files stay where they were.
                    file.MoveTo(removeString + System.DateTime.Now.ToString("yyyyMMddHHmmss") + file.Name.ToString());
                }
            }
        }

        /// <summary>
        /// 지정된 폴더에서 타겟폴더로 모든 파일을 카피한다.
        /// </summary>
        /// <param name="departure">출발 폴더</param>
        /// <param name="destination">목적지 폴더</param>
        public static void CopyToFolder(string departure, string destination)
        {
            // Both folders are created when missing. A newly created source is empty, so nothing
            // is copied from it.
            DirectoryInfo dInfo = new DirectoryInfo(destination);
            if (!dInfo.Exists)
            {
                dInfo.Create();
            }

            DirectoryInfo source = new DirectoryInfo(departure);
            if (!source.Exists)
            {
                source.Create();
            }

            // Only top-level files are copied, and files of the same name already in destination
            // are overwritten.
            FileInfo[] Files = source.GetFiles();
            foreach (FileInfo file in Files)
            {
                // destination is joined to the file name by plain concatenation, so it must end
                // with a separator.
                file.CopyTo(destination + file.Name.ToString(), true);
            }
        }

        /// <summary>
        /// 지정된 폴더에서 타겟폴더로 모든 파일을 이동한다.
        /// </summary>
        /// <param name="departure">출발 폴더</param>
        /// <param name="destination">목적지 폴더</param>
        public static void MoveToFolder(string departure, string destination)
        {

            // destination always ends up empty before the move: an existing folder is deleted with
            // all its contents and then recreated, so nothing from an earlier run survives.
            DirectoryInfo dInfo = new DirectoryInfo(destination);
            if (!dInfo.Exists)
            {
                // 폴더가 없다면...
                dInfo.Create();
            }
            else
            {
                // 폴더가 있다면...
                dInfo.Delete(true);
                dInfo.Create();
            }

            DirectoryInfo source = new DirectoryInfo(departure);
            if (!source.Exists)
            {
                source.Create();
            }

            FileInfo[] Files = source.GetFiles();
            foreach (FileInfo file in Files)
            {
                // As in CopyToFolder, destination needs a trailing separator, and subfolders of
                // departure are not moved.
                file.MoveTo(destination + file.Name.ToString());
            }
        }

        /// <summary>
        /// 바이트 배열의 XOR 체크섬 계산
        /// </summary>
        public static byte ChecksumCalculator(byte[] array)
        {
            // XORs all bytes together: for {0x01, 0x02, 0x03}, 0x01 ^ 0x02 = 0x03 and then 0x03 ^
            // 0x03 = 0x00. An empty array yields 0, and byte order does not change the result.
            byte checkSumCalculator = 0;

            for (int i = 0; i < array.Length; i++)
            {
                checkSumCalculator = (byte)(checkSumCalculator ^ array[i]);
            }

            return checkSumCalculator;
        }
		
    }
}
