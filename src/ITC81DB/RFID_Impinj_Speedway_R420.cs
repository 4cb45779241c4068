/*
 * Keeps one expected barcode and EPC filter, which ChangeBARCDAndEPCFilter converts once into
 * zero-padded strings, and checks incoming tag strings against them. DefineCode is the entry
 * point: empty tags return early, a non-Pass judgment reports a weight failure, and only a Pass
 * judgment reaches CompareToBARCD. CompareToBARCD tests the filter window first and then the
 * 44-character barcode window. VerifyBARCD reads the same barcode window back as a 13-digit
 * number. A separate list of tag strings supports lookup, indexed reads, slot filling and removal.
 */
using System.Collections.Generic;

namespace ITC81DB
{
    public class RFID_Impinj_Speedway_R420
    {
        /// <summary>
        /// Tag strings in insertion order. Duplicates are allowed, and empty strings can act as
        /// slots that Add(string, int) fills later.
        /// </summary>
        List<string> ListTag;

        private string m_BARCD_Binary;
        private string m_BARCD_EPC_Filter;

        #region Property

        public string BARCD_Binary
        {
            get { return this.m_BARCD_Binary; }
            set { this.m_BARCD_Binary = value; }
        }

        public string BARCD_EPC_Filter
        {
            get { return this.m_BARCD_EPC_Filter; }
            set { this.m_BARCD_EPC_Filter = value; }
        }

        #endregion

        #region Constructor - Destructor

        public RFID_Impinj_Speedway_R420(string BARCD, string Epc_Filter)
        {
            ListTag = new List<string>();
            ChangeBARCDAndEPCFilter(BARCD, Epc_Filter);
        }

        #endregion

        #region Public Function

        /// <summary>
        /// 바코드 번호 변경
        /// </summary>
        public void ChangeBARCDAndEPCFilter(string BARCD, string Epc_Filter)
        {

            // Padding sets the widths the comparisons rely on: 44 characters for the barcode
            // window and 3 for the filter window. A longer result is not shortened and so can
            // never equal its window.
            this.BARCD_Binary = Helper.DecToBin(BARCD).PadLeft(44, '0');
            this.BARCD_EPC_Filter = Helper.DecToBin(Epc_Filter).PadLeft(3, '0');
        }

        /// <summary>
        /// 태그 검증 함수(10진수 13자리 바코드번호 리턴)
        /// </summary>
        public string VerifyBARCD(string tag)
        {
            string sTag = "";

            // A tag shorter than 15 characters makes Substring throw ArgumentOutOfRangeException.
            sTag = Helper.HexToBin(tag.Substring(0, 15)).PadLeft(60, '0');

            #region Binary -> EPC Data

            // Characters 14 to 57 of the 60, the same window CompareToBARCD matches against
            // BARCD_Binary.
            sTag = sTag.Substring(14, 44);

            // 바코드 리턴
            sTag = Helper.BinToDec(sTag).PadLeft(13, '0');

            return sTag;

            #endregion
        }

        /// <summary>
        /// 제품 바코드 검증(바코드 비교 구분값 리턴)
        /// </summary>
        public RFIDDataStore.VerifyCode CompareToBARCD(string tag)
        {
            // 전처리
            string sTag = "";
            // Characters 8 to 10 are compared with the filter before characters 14 to 57 are
            // compared with the barcode, so a tag that fails both checks reports Fail_Filter.
            // Characters 11 to 13, 58 and 59 take part in neither check.
            sTag = Helper.HexToBin(tag.Substring(0, 15)).PadLeft(60, '0');

            // EPC Filer Value 체크
            if (this.BARCD_EPC_Filter != sTag.Substring(8, 3))
            {
                return RFIDDataStore.VerifyCode.Fail_Filter;
            }

            // 바코드 체크            
            if (this.BARCD_Binary == sTag.Substring(14, 44))
            {
                return RFIDDataStore.VerifyCode.Pass;
            }
            else
            {
                return RFIDDataStore.VerifyCode.Fail_StandardCode;
            }

        }

        /// <summary>
        /// 제품 판정값을 토대로 Tag 판정(2015.02.09 일)
        /// </summary>
        public RFIDDataStore.VerifyCode DefineCode(string tag, DataStore.JudgmentStatus status)
        {
            // Both empty cases are checked before any Substring, so "" and the 24-zero tag never
            // throw, and a non-Pass status never reads the tag. Any other tag shorter than 15
            // characters still throws once it reaches CompareToBARCD.
            if (tag == "")
            {
                // EMPTY(공태그 확인시)
                return RFIDDataStore.VerifyCode.Empty;
            }
            else if (tag == "000000000000000000000000")
            {
                return RFIDDataStore.VerifyCode.Empty;
            }
            else if (status == DataStore.JudgmentStatus.Pass)
            {
                return CompareToBARCD(tag);
            }
            else
            {
                // 무게 불량
                return RFIDDataStore.VerifyCode.Fail_Weight;
            }
        }

        #region RFID solution은 raw 
        public bool IsTagInList(string tag)
        {
            // Linear scan with case-sensitive, exact string equality.
            for (int i = 0; i < ListTag.Count; i++)
            {
                if (ListTag[i] == tag)
                {
                    return true;
                }
            }
            return false;
        }

        public string ReturnTag(int index)
        {
            // An out-of-range index, negative or at least Count, returns the string "0" instead of
            // throwing.
            if ((ListTag.Count > index) && (index >= 0))
            {
                return ListTag[index];
            }
            else
            {
                return "0";
            }
        }

        public void RemoveIndex(int index)
        {
            // Only emptiness is checked. The index must still lie in 0 to Count−1, or RemoveAt
            // throws ArgumentOutOfRangeException.
            if (ListTag.Count > 0)
            {
                ListTag.RemoveAt(index);
            }
        }

        public bool Add(string sValue, int index)
        {
            bool bRtn = false;
            // Fills a slot only if the list is non-empty and that slot holds "". An occupied slot
            // returns false. When the list is non-empty the indexer is read first, so an
            // out-of-range index throws.
            if ((ListTag.Count > 0) && (ListTag[index] == ""))
            {
                ListTag[index] = sValue;
                bRtn = true;
            }
            else
            {
                bRtn = false;
            }
            return bRtn;
        }

        /// <summary>
        /// Tag List에 마지막 인자에 값 추가
        /// </summary>
        public void Add(string sValue)
        {
            ListTag.Add(sValue);
        }
        public int Count()
        {
            return ListTag.Count;
        }
        public void Clear()
        {
            ListTag.Clear();
        }
        #endregion

        #endregion
    }
}
