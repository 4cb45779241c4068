using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ITC81DB
{
    /// <summary>
    /// Barcode 클래스 입니다.
    /// </summary>
    public class Barcode
    {
        // Sample Command
        public static byte[] EnterHostMode = { 27, 0x5B, 0x43 };            // [Esc][[C]]   > Enter Host Mode
        public static byte[] EnterTerminalMode = { 27, 0x5D, 0x42 };        // [Esc][]B]   > Enter Terminal Mode
        public static byte[] EnterProgrammingMode = { 27, 0x63, 0x4D, 0xB0, 0x30 }; // [Esc][c][M][°][0] > Enter Programming Mode
        public static byte[] ExitProgrammingMode = { 27, 0x64, 0x4D, 0xB0, 0x30 }; // [Esc][d][M][°][0] > Exit Programming Mode
        public static byte[] ExitTerminalMode = { 27, 0x49, 0x41, 0x20 };   // [Esc][I][A][Space] > Exit Terminal Mode
        public static byte[] ExitHostMode = { 27, 0x5B, 0x41 };             // [Esc][[A]] > Exit Host Mode
        /// <summary>
        /// Same bytes as ExitHostMode.
        /// </summary>
        public static byte[] AutoExitCommandMode = { 27, 0x5B, 0x41 };      // [Esc][[A]] > AutoExitCommandMode
        public static byte[] SavePermanently = { 0x45, 0x20, 0x50, 0x0D, 0x0A }; // E [Space] P [CR][LF] > Save Permanently Command (all command)

        private bool m_IsCommandMode;
        private int m_SaveValue;
        private string m_SaveGettingShortCut;   // Barcode GettingShortCut 원본 값을 보관하기위해서
        private string m_SaveSettingShortCut;   // Barcode SettingShortCut 원본 값을 보관하기 위해서

        private Queue<string> QueueBarcode;

        private Collection<string> CollectionLotNo;
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="items"></param>
        /// <param name="productCount"></param>
        public Barcode(Collection<ProductItem> items, int productCount)
        {
            DefaultSetting(productCount);

            for (int i = 0; i < productCount; i++)
            {
                // items must hold at least productCount entries. Slot i holds the lot of product i
                // + 1, the number GetData reports.
                CollectionLotNo[i] = items[i].LotNo;
            }
        }

        /// <summary>
        /// Command Barcode
        /// </summary>
        public bool IsCommandMode
        {
            get { return m_IsCommandMode; }
            set { m_IsCommandMode = value; }
        }

        /// <summary>
        /// 임시적으로 바코드값을 보관하기위해서
        /// </summary>
        public int SaveValue
        {
            get { return m_SaveValue; }
            set { m_SaveValue = value; }
        }

        /// <summary>
        /// 원본 GettingShortCut값을 보관하기 위해서
        /// </summary>
        public string SaveGettingShortCut
        {
            get { return m_SaveGettingShortCut; }
            set { m_SaveGettingShortCut = value; }
        }

        public string SaveSettingShortCut
        {
            get { return m_SaveSettingShortCut; }
            set { m_SaveSettingShortCut = value; }
        }

        public int GetQueueCount
        {
            get { return QueueBarcode.Count; }
        }

        /// <summary>
        /// 바코드 데이터 초기화
        /// </summary>
        private void DefaultSetting(int barcodeCount)
        {
            IsCommandMode = false;
            QueueBarcode = new Queue<string>();
            CollectionLotNo = new Collection<string>();
            // 바코드 LotNo Default 설정
            for (int i = 0; i < barcodeCount; i++)
            {
                CollectionLotNo.Add("");
            }
        }

        public void SetLotNo(Collection<ProductItem> items, int productCount)
        {
            for (int i = 0; i < productCount; i++)
            {
                // productCount must not exceed the count given to the constructor, because the
                // collection is sized only there. A larger value throws
                // ArgumentOutOfRangeException.
                CollectionLotNo[i] = items[i].LotNo;
            }
        }

        /// <summary>
        /// 바코드 데이터 Enqueue 해준다.
        /// </summary>
        /// <param name="data"></param>
        public void SetData(string data)
        {
            QueueBarcode.Enqueue(data);
        }

        /// <summary>
        /// Pc로 부터 읽은 바코드를 Peek 해서 제품 번호를 구함
        /// 리턴은 Queue에서 Peek
        /// </summary>
        /// <returns>바코드 상태를 리턴</returns>
        public BarcodeStatus GetData(ref int productNo)
        {
            string barcode = "";
            if (QueueBarcode.Count > 0)
            {
                // Peek leaves the scan in the queue, so repeated calls give the same result until
                // BarcodeDequeue is called.
                barcode = QueueBarcode.Peek();
                // 문자열 길이가 14가 넘어가면 마지막 14글자만 Barcode로 설정한다.
                if (barcode.Length > 14)
                {
                    // barcode.Length 보다 많은 길이를 줄경우(ex : 20) Exceptin 발생함
                    barcode = barcode.Substring(barcode.Length - 14, 14);
                }


                // NoRead 일때 no 설정
                if (barcode == "NoRead")
                {
                    // 991 and 992 stay apart from matches, which count from 1, and from 0 for an
                    // empty queue.
                    productNo = 991;
                    return BarcodeStatus.NoRead;
                }

                for (int i = 0; i < CollectionLotNo.Count; i++)
                {
                    // The first matching slot wins, so a lot number shared by several products
                    // always reports the lowest product number.
                    if (CollectionLotNo[i] == barcode)
                    {
                        productNo = i + 1;
                        return BarcodeStatus.Normal;
                    }
                }

                productNo = 992;
                return BarcodeStatus.NoMatch;
            }
            else
            {
                productNo = 0;
                return BarcodeStatus.None;
            }
        }

        public BarcodeStatus GetData(ref int productNo, int startIndex, int endIndex)
        {
            string barcode = "";
            if (QueueBarcode.Count > 0)
            {
                // Unlike the other overload, the NoRead test below sees the raw scan, before any
                // slicing or trimming.
                barcode = QueueBarcode.Peek();

                // NoRead 일때 no 설정
                if (barcode == "NoRead")
                {
                    productNo = 991;
                    return BarcodeStatus.NoRead;
                }

                // 바코드에 다른 String이 포함되어 있을  경우 Custom Ini 파일 Barcode/Start, End index
                // 시작과 끝을을 설정 한다 이후 Start위치와 End 를 통해 바코드 글자를 구한다.
                int length = endIndex - startIndex + 1;
                // Slices only when the scan is long enough, e.g. start 2 and end 15 give length 14
                // and need at least 16 characters. A shorter scan is kept whole and only cut to
                // its last 14. A negative startIndex, or an endIndex below startIndex - 1, makes
                // Substring throw.
                if (barcode.Length >= startIndex + length)
                {
                    barcode = barcode.Substring(startIndex, length);
                }
                if (barcode.Length > 14)
                {
                    barcode = barcode.Substring(barcode.Length - 14, 14);
                }

                for (int i = 0; i < CollectionLotNo.Count; i++)
                {
                    if (CollectionLotNo[i] == barcode)
                    {
                        productNo = i + 1;
                        return BarcodeStatus.Normal;
                    }
                }

                productNo = 992;
                return BarcodeStatus.NoMatch;
            }
            else
            {
                productNo = 0;
                return BarcodeStatus.None;
            }
        }

        /// <summary>
        /// 입력받은 문자열을 참조해서 
        /// 문자열의 길이가 14가 넘어가면 LotNo 의 길이인 뒤의 14개만을 리턴 하고 
        /// 14개를 넘지 않으면 리턴받은 문자열 리턴
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns>문자열의 길이가 14가 넘어가면 LotNo 의 길이인 뒤의 14개만을 리턴 하고
        /// 14개를 넘지 않으면 리턴받은 문자열 리턴</returns>
        private string DecisionLength(string barcode)
        {
            if (barcode.Length > 14)
            {
                return barcode.Substring(barcode.Length - 14, 14);
            }

            return barcode;
        }

        public string BarcodePeek()
        {
            string barcode = "";
            if (QueueBarcode.Count > 0)
            {
                // Returns an empty string when the queue is empty.
                barcode = QueueBarcode.Peek();
            }

            return barcode;
        }

        public void BarcodeDequeue()
        {
            if (QueueBarcode.Count > 0)
            {
                // Does nothing on an empty queue, so it can be called whatever GetData returned.
                QueueBarcode.Dequeue();
            }
        }

        public void Clear()
        {
            QueueBarcode.Clear();
        }
    }
}
