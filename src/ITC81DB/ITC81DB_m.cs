/*
 * Declares a barcode-check status enum and a set of plain value structs for display-update data,
 * counter tallies and settings: judgment, product, system configuration and system parameters. The
 * types hold no methods and share no state; they are field bags whose layout matters.
 * `MarshalAs(ByValTStr, SizeConst = n)` gives every string field a fixed width in the marshaled
 * form. Each struct therefore has a constant marshaled size and constant field offsets. The many
 * Dummy fields reserve slots inside those layouts. Two pairs, StructProductItem with
 * StructProductItemUntilV7 and StructSystemParameter1 with StructSystemParameter1V1V2, hold
 * alternative layouts that their summaries tie to older system versions.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using static ITC81DB.DataStore;
using InModbus;


namespace ITC81DB
{
    #region 列挙型
    /// <summary>
    /// 簡易GOOD/NG表示状態を表す列挙型。
    /// </summary>
    public enum BarcodeStatus
    {
        /// <summary>
        /// None has the value 0. default(BarcodeStatus), and any field of this type that was never
        /// assigned, therefore reads as None.
        /// </summary>
        None,
        /// <summary>
        /// Values are implicit and rise by one in declaration order, so Normal is 1. Inserting a
        /// member above it shifts every later value, which changes anything that stores or sends
        /// the status as a number.
        /// </summary>
        Normal,
        /// <summary>
        /// NoRead is 2.
        /// </summary>
        NoRead,
        /// <summary>
        /// NoMatch is 3, the highest value. Casting an int outside 0 to 3 to this enum raises no
        /// error and yields an unnamed value.
        /// </summary>
        NoMatch
    }
    #endregion

    #region 構造体（表示器更新用データ）
    /// <summary>平均値トラッキング設定の構造体。</summary>
    public struct StructAverageTrackingItem
    {
        /// <summary>上限値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string LimitOver;
        /// <summary>下限値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string LimitUnder;

        /// <summary>
        /// These five reserved Int32s take 20 bytes. Under the default ANSI marshaling of a struct,
        /// each character of a ByValTStr takes one byte. LimitOver then fills bytes 0 to 13 and
        /// LimitUnder bytes 14 to 27, so these integers sit at 28 to 47, already 4-aligned.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;
        public Int32 DummyInt4;
        public Int32 DummyInt5;

        /// <summary>
        /// The five reserved 14-character strings fill bytes 48 to 117. The struct size is rounded
        /// up to a multiple of 4, the widest alignment of its fields, so it marshals to 120 bytes
        /// with 2 trailing pad bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string DummyString1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string DummyString2;
        /// <summary>
        /// Each 14-wide slot holds at most 13 characters, because ByValTStr keeps room for a
        /// terminating null; longer text is cut when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string DummyString4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string DummyString5;
    }

    /// <summary>カウンタ集計処理で使われる構造体。</summary>
    public struct StructCounterItem
    {
        /// <summary>OVERカウント。</summary>
        public Int32 OverCount;
        /// <summary>PASSカウント。</summary>
        public Int32 PassCount;
        /// <summary>UNDERカウント。</summary>
        public Int32 UnderCount;
        /// <summary>EXNGカウント。</summary>
        public Int32 ExNGCount;
        /// <summary>正規分布解析1カウント。</summary>
        public Int32 NormalDistribution1;
        /// <summary>正規分布解析2カウント。</summary>
        public Int32 NormalDistribution2;
        /// <summary>正規分布解析3カウント。</summary>
        public Int32 NormalDistribution3;
        /// <summary>正規分布解析4カウント。</summary>
        public Int32 NormalDistribution4;
        /// <summary>正規分布解析5カウント。</summary>
        public Int32 NormalDistribution5;
        /// <summary>正規分布解析6カウント。</summary>
        public Int32 NormalDistribution6;
        /// <summary>正規分布解析7カウント。</summary>
        public Int32 NormalDistribution7;
        /// <summary>正規分布解析8カウント。</summary>
        public Int32 NormalDistribution8;
        /// <summary>正規分布解析9カウント。</summary>
        public Int32 NormalDistribution9;
        /// <summary>正規分布解析10カウント。</summary>
        public Int32 NormalDistribution10;
        /// <summary>OVER重量合計。</summary>
        public double OverSumWeight;
        /// <summary>PASS重量合計。</summary>
        public double PassSumWeight;
        /// <summary>UNDER重量合計。</summary>
        public double UnderSumWeight;
        /// <summary>集計開始日時。</summary>
        public DateTime StartTime;
        /// <summary>集計終了日時。</summary>
        public DateTime StopTime;

        /// <summary>
        /// These five reserved Int32s come after StopTime as the last fields. A field added after
        /// them leaves every earlier offset unchanged; a field inserted before them moves them all.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;
        public Int32 DummyInt4;
        public Int32 DummyInt5;
    }

    /// <summary>カウンタ集計処理で使われる構造体(2)。</summary>
    public struct StructCounterItem2
    {
        /// <summary>カウント数で割った二乗和。</summary>
        public double SumOfSquaresDividedByCount;
        /// <summary>PASS最大重量。</summary>
        public double PassMaxWeight;
        /// <summary>PASS最小重量。</summary>
        public double PassMinWeight;
        /// <summary>EXNG重量合計。</summary>
        public double ExNGSumWeight;
        /// <summary>スペース。</summary>
        public double DummyDouble1;
        /// <summary>
        /// DummyDouble2 through DummyDouble20 continue the run that DummyDouble1 starts. With the
        /// four named doubles they make 24 doubles, 192 bytes, ahead of the integers.
        /// </summary>
        public double DummyDouble2;
        public double DummyDouble3;
        public double DummyDouble4;
        public double DummyDouble5;
        public double DummyDouble6;
        public double DummyDouble7;
        public double DummyDouble8;
        public double DummyDouble9;
        public double DummyDouble10;
        public double DummyDouble11;
        public double DummyDouble12;
        public double DummyDouble13;
        public double DummyDouble14;
        public double DummyDouble15;
        public double DummyDouble16;
        public double DummyDouble17;
        public double DummyDouble18;
        public double DummyDouble19;
        public double DummyDouble20;

        /// <summary>
        /// Twenty reserved Int32s, 80 bytes, follow the doubles. They start at offset 192, which
        /// already meets 4-byte alignment, so no padding comes between the two runs.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;
        public Int32 DummyInt4;
        public Int32 DummyInt5;
        public Int32 DummyInt6;
        public Int32 DummyInt7;
        public Int32 DummyInt8;
        public Int32 DummyInt9;
        public Int32 DummyInt10;
        public Int32 DummyInt11;
        public Int32 DummyInt12;
        public Int32 DummyInt13;
        public Int32 DummyInt14;
        public Int32 DummyInt15;
        public Int32 DummyInt16;
        public Int32 DummyInt17;
        public Int32 DummyInt18;
        public Int32 DummyInt19;
        public Int32 DummyInt20;

        /// <summary>
        /// These are reserved timestamp slots. Like any unassigned DateTime field, they read as
        /// DateTime.MinValue until set.
        /// </summary>
        public DateTime DummyDateTime1;
        public DateTime DummyDateTime2;

        /// <summary>スペース。</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString1;
        /// <summary>
        /// With DummyString1 this run makes six 20-wide reserved strings. Each can carry at most 19
        /// characters once marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString5;
        /// <summary>
        /// DummyString6 is the last field. Appending after it keeps the offsets of every earlier
        /// field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString6;
    }
    #endregion

    #region 構造体（.ini関係）
    /// <summary>判定設定パラメータ1の構造体。</summary>
    public struct StructJudgmentSetItem
    {
        /// <summary>フィルタ</summary>
        public Int32 Filter;
        /// <summary>判定遅延時間</summary>
        public Int32 JudgmentDelayTime;
        /// <summary>ダブル遅延時間</summary>
        public Int32 DoubleDelayTime;
        /// <summary>判定カウント数</summary>
        public Int32 JudgmentCount;
        /// <summary>コンベヤ速度1</summary>
        public Int32 FeedSpeed1;
        /// <summary>コンベヤ速度2</summary>
        public Int32 FeedSpeed2;
        /// <summary>コンベヤ速度3</summary>
        public Int32 FeedSpeed3;
        /// <summary>ダイナミック補正値</summary>
        public double DynamicCorrection;
        /// <summary>分別排除モード</summary>
        public Int32 Sorter1Mode;
        /// <summary>分別排除遅延時間</summary>
        public Int32 Sorter1DelayTime;
        /// <summary>分別排除動作時間</summary>
        public Int32 Sorter1RunTime;
        /// <summary>分別シュート（粗大品）モード</summary>
        public Int32 Sorter2Mode;
        /// <summary>分別シュート（粗大品）遅延時間</summary>
        public Int32 Sorter2DelayTime;
        /// <summary>分別シュート（粗大品）動作時間</summary>
        public Int32 Sorter2RunTime;
        /// <summary>製品長</summary>
        public Int32 ProductLength;
        /// <summary>自動判定フラグ1</summary>
        public Int32 AutoJudgment1;
        /// <summary>自動判定フラグ2</summary>
        public Int32 AutoJudgment2;
        /// <summary>自動判定フラグ3</summary>
        public Int32 AutoJudgment3;
        /// <summary>ダイアローラー下降遅延時間</summary>
        public Int32 DescendDelayTime;
        /// <summary>ダイアローラー上昇遅延時間</summary>
        public Int32 AscendDelayTime;

        /// <summary>
        /// Worked layout for this struct: the seven Int32s from Filter to FeedSpeed3 fill bytes 0
        /// to 27. DynamicCorrection needs 8-byte alignment, so 4 pad bytes push it to 32 to 39. The
        /// twelve Int32s from Sorter1Mode to AscendDelayTime fill 40 to 87, and these three
        /// reserved integers fill 88 to 99.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;

        /// <summary>スペース。</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString1;
        /// <summary>
        /// The five 20-wide reserved strings fill bytes 100 to 199. That gives a marshaled size of
        /// 200, which is already a multiple of 8, so no tail padding is added.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString4;
        /// <summary>
        /// DummyString5 closes the struct at byte 199. Changing any SizeConst above this point
        /// changes the total size and shifts every field that follows.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString5;
    }

    /// <summary>品種情報設定パラメータ1の構造体。</summary>
    public struct StructProductItem
    {
        /// <summary>品目№</summary>
        public Int32 Number;
        /// <summary>品名</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string Name;
        /// <summary>ロットNo.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string LotNo;
        /// <summary>重量判定OVER設定値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string OverRange;
        /// <summary>重量判定UNDER設定値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string UnderRange;
        /// <summary>重量判定PASS下限</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string PassRange;
        /// <summary>風袋</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string TareRange;
        /// <summary>感知時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string SensingTime;
        /// <summary>噴射遅延時間1</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DispenserDelayTime1;
        /// <summary>噴射遅延時間2</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DispenserDelayTime2;
        /// <summary>分別</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Sorting;

        /// <summary>
        /// Worked size for this struct: Number takes 4 bytes, Name and LotNo 80, the five 14-wide
        /// fields 70, the three 10-wide fields 30, the seven 10-wide reserved strings 70 and the
        /// two 40-wide reserved strings 80. That sums to 334, rounded up to 336 for Number's 4-byte
        /// alignment.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString5;
        /// <summary>
        /// DummyString6 and DummyString7 are still 10 wide. Only the last two reserved slots widen
        /// to 40.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString6;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string DummyString7;
        /// <summary>
        /// DummyString8 breaks the 10-wide run with a 40-wide slot. The order of widths must stay
        /// as it is, because swapping two slots of different width moves the offsets of everything
        /// after them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString8;
        /// <summary>
        /// DummyString9 is the last 40-wide slot and ends the layout at byte 333 before tail
        /// padding.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString9;
    }

    /// <summary>品種情報設定パラメータ1の構造体。(システムがV7.11以下を考慮した構造体)</summary>
    public struct StructProductItemUntilV7
    {
        /// <summary>品目№</summary>
        public Int32 Number;
        /// <summary>品名</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string Name;
        /// <summary>ロットNo.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string LotNo;
        /// <summary>重量判定OVER設定値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string OverRange;
        /// <summary>重量判定UNDER設定値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string UnderRange;
        /// <summary>重量判定PASS下限</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string PassRange;
        /// <summary>風袋</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string TareRange;
        /// <summary>感知時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string SensingTime;
        /// <summary>
        /// From here this layout departs from StructProductItem. Both share their first 154 bytes,
        /// Number through SensingTime. Here a 14-wide slot follows, where StructProductItem has the
        /// 10-wide DispenserDelayTime1, so bytes from one read as the other line up only up to
        /// offset 154.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string DummyString1;
        /// <summary>
        /// Two 40-wide reserved slots end this variant. Its size is 4 + 80 + 70 + 14 + 80 = 248
        /// bytes, already a multiple of 4, against 336 for StructProductItem.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString2;
        /// <summary>
        /// DummyString3 is the final field of the older layout. Nothing in it corresponds to the
        /// dispenser or sorting fields of the newer struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString3;
    }

    /// <summary>システム設定画面パラメータ1の構造体。</summary>
    public struct StructSystemConfigurationItem1
    {
        /// <summary>データバックアップ</summary>
        public bool IsDataBackup;
        /// <summary>作業者ログイン機能</summary>
        public bool IsLogin;
        /// <summary>装置ID</summary>
        public Int32 EquipmentID;
        /// <summary>小数点以下桁数</summary>
        public Int32 DecimalPlaces;
        /// <summary>品目番号</summary>
        public Int32 ProductNumber;

        /// <summary>
        /// This reserved Int32 sits between ProductNumber and Serial1BaudRate. Removing it would
        /// pull every later field 4 bytes earlier in the marshaled layout.
        /// </summary>
        public Int32 Dummy1Int;

        /// <summary>COM1 ボーレート</summary>
        public Int32 Serial1BaudRate;
        /// <summary>COM1 動作モード</summary>
        public Int32 Serial1Mode;

        /// <summary>
        /// The second and third serial settings repeat the COM1 shape, baud rate then mode for each
        /// port. The pairs stay interleaved per port rather than grouped by kind.
        /// </summary>
        public Int32 Serial2BaudRate;
        public Int32 Serial2Mode;
        public Int32 Serial3BaudRate;
        /// <summary>
        /// Serial3Mode ends the integer run. SerialNumber follows as a 15-wide string, of which at
        /// most 14 characters survive marshaling.
        /// </summary>
        public Int32 Serial3Mode;

        /// <summary>シリアル番号</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public string SerialNumber;
        /// <summary>単位</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string Unit;
        /// <summary>言語</summary>
        public DataStore.LanguageID Language;
        /// <summary>平均値トラッキング</summary>
        public bool IsAverageTracking;
        /// <summary>灯光表示回路への外部入力</summary>
        public bool IsExternalInputLamp;
        /// <summary>ブザー鳴動の外部入力</summary>
        public bool IsExternalInputBuzzer;
        /// <summary>単品印字実行の外部入力</summary>
        public bool IsPrintPerProductEnable;
        /// <summary>スペース</summary>
        public bool DummyBool1;

        /// <summary>統計印字フォーマット</summary>
        public Int32 StatisticsPrintFormat;

        /// <summary>COM1の定周期送信の送信間隔</summary>
        public Int32 TransmissionDelayTimeCOM1;
        /// <summary>COM3の定周期送信の送信間隔</summary>
        public Int32 TransmissionDelayTimeCOM3;
        /// <summary>COM4の定周期送信の送信間隔</summary>
        public Int32 TransmissionDelayTimeCOM4;
        /// <summary>データバックアップ出力形式</summary>
        public Int32 DatabackupFormat;

        /// <summary>スペース</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString1;
        /// <summary>COM1の送信ユーザ定義文言</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string UserDefineCOM1;
        /// <summary>COM3の送信ユーザ定義文言</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string UserDefineCOM3;
        /// <summary>COM4の送信ユーザ定義文言</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string UserDefineCOM4;
        /// <summary>スペース</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string DummyString5;
    }

    /// <summary>システム設定画面パラメータ2の構造体。</summary>
    public struct StructSystemConfigurationItem2
    {
        /// <summary>計数データ出力1(連続出力)</summary>
        public bool IsCountingOutput1Continuous;
        /// <summary>計数データ出力1(コンベヤ停止)</summary>
        public bool IsCountingOutput1ConveyorStop;
        /// <summary>計数データ出力1(ブザー鳴動)</summary>
        public bool IsCountingOutput1BuzzerOn;
        /// <summary>計数データ出力1(外部出力)</summary>
        public bool IsCountingOutput1ExternalOutput;
        /// <summary>計数データ出力2(連続出力)</summary>
        public bool IsCountingOutput2Continuous;
        /// <summary>計数データ出力2(コンベヤ停止)</summary>
        public bool IsCountingOutput2ConveyorStop;
        /// <summary>計数データ出力2(ブザー鳴動)</summary>
        public bool IsCountingOutput2BuzzerOn;
        /// <summary>計数データ出力2(外部出力)</summary>
        public bool IsCountingOutput2ExternalOutput;
        /// <summary>RFID設定-Speedway R420有効</summary>
        public bool IsRFIDSpeedwayR420;
        /// <summary>通信オプション</summary>
        public bool IsCommunicationOption;
        /// <summary>
        /// These five flags carry no summaries and sit between IsCommunicationOption and the
        /// Ethernet date-print flags. Under default marshaling each bool takes 4 bytes, as a Win32
        /// BOOL, not 1.
        /// </summary>
        public bool IsBypassOnce;
        public bool IsBypassDirectionPass;
        /// <summary>
        /// These per-port flags run COM4, COM3, COM1. Other per-port groups in this struct, such as
        /// the slave addresses and Modbus RTU slave IDs, run COM1, COM3, COM4, so match fields by
        /// name, not by position.
        /// </summary>
        public bool IsHitachiBlankToNoneCOM4;
        public bool IsHitachiBlankToNoneCOM3;
        /// <summary>
        /// The COM1 flag ends this group. There is no COM2 counterpart here, as in every per-port
        /// group of this struct.
        /// </summary>
        public bool IsHitachiBlankToNoneCOM1;
        /// <summary>マーコ・プリント(本日付)</summary>
        public bool IsMarkoprintTodaytDatePrintEthernet;
        /// <summary>マーコ・プリント(日付印字)</summary>
        public bool IsMarkoprintDatePrintEthernet;
        /// <summary>[Group1] ランダムモードで評価</summary>
        public bool IsGroup1UsingRandomMode;
        /// <summary>[Group2] ランダムモードで評価</summary>
        public bool IsGroup2UsingRandomMode;
        /// <summary>[Group3] ランダムモードで評価</summary>
        public bool IsGroup3UsingRandomMode;
        /// <summary>[Group4] ランダムモードで評価</summary>
        public bool IsGroup4UsingRandomMode;
        /// <summary>[Group5] ランダムモードで評価</summary>
        public bool IsGroup5UsingRandomMode;
        /// <summary>マーコ・プリント(本日付)COM4</summary>
        public bool IsMarkoprintTodaytDatePrintCOM4;
        /// <summary>マーコ・プリント(日付印字)COM4</summary>
        public bool IsMarkoprintDatePrintCOM4;
        /// <summary>マーコ・プリント(本日付)COM3</summary>
        public bool IsMarkoprintTodaytDatePrintCOM3;
        /// <summary>マーコ・プリント(日付印字)COM3</summary>
        public bool IsMarkoprintDatePrintCOM3;
        /// <summary>マーコ・プリント(本日付)COM1</summary>
        public bool IsMarkoprintTodaytDatePrintCOM1;
        /// <summary>マーコ・プリント(日付印字)COM1</summary>
        public bool IsMarkoprintDatePrintCOM1;

        /// <summary>計数データ出力1(モード)</summary>
        public Int32 CountingOutput1Mode;
        /// <summary>計数データ出力1(数設定)</summary>
        public Int32 CountingOutput1Number;
        /// <summary>計数データ出力2(モード)</summary>
        public Int32 CountingOutput2Mode;
        /// <summary>計数データ出力2(数設定)</summary>
        public Int32 CountingOutput2Number;

        /// <summary>
        /// This reserved Int32 separates the counting-output settings from the slave addresses that
        /// follow.
        /// </summary>
        public Int32 DummyInt1;

        /// <summary>
        /// There are four slave addresses: one for Ethernet, then one each for COM1, COM3 and COM4,
        /// in that order.
        /// </summary>
        public Int32 MULTiJETSlaveAddressEthernet;
        public Int32 MULTiJETSlaveAddressCOM1;
        public Int32 MULTiJETSlaveAddressCOM3;
        /// <summary>
        /// The COM4 address is last. The Modbus TCP and Ethernet settings follow directly after it.
        /// </summary>
        public Int32 MULTiJETSlaveAddressCOM4;

        /// <summary>Modbus TCP：選択ファンクション</summary>
        public Int32 ModbusTCPSelectFunction;
        /// <summary>ローカルポート</summary>
        public Int32 EthernetLocalPort;
        /// <summary>通信時の付加文字</summary>
        public Int32 CommunicationControlCharacter;
        /// <summary>バーコード読取り</summary>
        public Int32 Barcode;
        /// <summary>
        /// This Int32 is separate from the bool IsAverageTracking in
        /// StructSystemConfigurationItem1. Nothing in these types links the two values.
        /// </summary>
        public Int32 AverageTracking;

        /// <summary>Modbus RTU：選択ファンクション</summary>
        public Int32 ModbusRTUSelectFunction;
        /// <summary>スレーブID</summary>
        public Int32 ModbusRTUSlaveIDCOM1;
        /// <summary>スレーブID</summary>
        public Int32 ModbusRTUSlaveIDCOM3;
        /// <summary>スレーブID</summary>
        public Int32 ModbusRTUSlaveIDCOM4;


        /// <summary>
        /// The two alarm buzzer times are kept as Int32. StructSystemParameter1 keeps its
        /// BuzzerOnTime as a 10-wide string, and neither type converts between the two forms.
        /// </summary>
        public Int32 Alarm1BuzzerTime;
        /// <summary>
        /// Alarm2BuzzerTime has the same shape as Alarm1BuzzerTime. The sorting-interval and
        /// conveyor-length integers follow it.
        /// </summary>
        public Int32 Alarm2BuzzerTime;

        /// <summary>分別機構間隔</summary>
        public Int32 SortingPointLength;
        /// <summary>コンベヤ長</summary>
        public Int32 ConveyorLength;

        /// <summary>マーコ・プリント(行番号)</summary>
        public Int32 MarkoprintLineNumberEthernet;
        /// <summary>日立業務(室番号)</summary>
        public Int32 HitachiRoomNumberEthernet;

        /// <summary>ホストポート番号</summary>
        public Int32 EthernetHostPort;
        /// <summary>ホストコンピュータに送信するタイミング</summary>
        public Int32 EthernetCommMode;
        /// <summary>その他の動作</summary>
        public Int32 EthernetOperationMode;
        /// <summary>ファイル名拡張子</summary>
        public Int32 FileNameExtension;

        /// <summary>マーコ・プリント(行番号)COM4</summary>
        public Int32 MarkoprintLineNumberCOM4;
        /// <summary>日立業務(室番号)COM4</summary>
        public Int32 HitachiRoomNumberCOM4;
        /// <summary>マーコ・プリント(行番号)COM3</summary>
        public Int32 MarkoprintLineNumberCOM3;
        /// <summary>日立業務(室番号)COM3</summary>
        public Int32 HitachiRoomNumberCOM3;
        /// <summary>マーコ・プリント(行番号)COM1</summary>
        public Int32 MarkoprintLineNumberCOM1;
        /// <summary>日立業務(室番号)COM1</summary>
        public Int32 HitachiRoomNumberCOM1;

        /// <summary>
        /// Seven reserved strings, two 40 wide and then five 20 wide, come before the named string
        /// settings.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString4;
        /// <summary>
        /// The 20-wide reserved slots each keep 19 usable characters after marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString6;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString7;

        /// <summary>未検出データ時重量値</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string EntryNotDetectedWeight;

        /// <summary>Speedway設定（EPC フィルタ）</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string RFID_R420_EPC_Filter;
        /// <summary>Speedway設定（比較バーコード）</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string RFID_R420_BARCD;

        /// <summary>マーコ・プリント(日付設定)</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string MarkoprintDateSettingEthernet;

        /// <summary>Ethernetアドレス</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string EthernetAddress;

        /// <summary>マーコ・プリント(日付設定)COM4</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string MarkoprintDateSettingCOM4;
        /// <summary>マーコ・プリント(日付設定)COM3</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string MarkoprintDateSettingCOM3;
        /// <summary>マーコ・プリント(日付設定)COM1</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string MarkoprintDateSettingCOM1;
    }

    /// <summary>システム設定画面パラメータ3の構造体。</summary>
    public struct StructSystemConfigurationItem3
    {
        /// <summary>
        /// DummyBool1 through DummyBool18 are eighteen reserved flags. At 4 bytes each in default
        /// marshaling, they take bytes 0 to 71.
        /// </summary>
        public bool DummyBool1;
        public bool DummyBool2;
        public bool DummyBool3;
        public bool DummyBool4;
        public bool DummyBool5;
        public bool DummyBool6;
        public bool DummyBool7;
        public bool DummyBool8;
        public bool DummyBool9;
        public bool DummyBool10;
        public bool DummyBool11;
        public bool DummyBool12;
        public bool DummyBool13;
        public bool DummyBool14;
        public bool DummyBool15;
        public bool DummyBool16;
        public bool DummyBool17;
        /// <summary>
        /// DummyBool18 is the last of the consecutively numbered reserved flags before the first
        /// named flag.
        /// </summary>
        public bool DummyBool18;
        /// <summary>計数データ出力(出力連結)</summary>
        public bool IsCountingOutputCrossMode;
        /// <summary>
        /// IsCountingOutputCrossMode takes the nineteenth position of the reserved run, which is
        /// why the numbering jumps from DummyBool18 to DummyBool20. Together they keep 20 bools, 80
        /// bytes, ahead of IsStartStopLog.
        /// </summary>
        public bool DummyBool20;

        /// <summary>開始／終了ログを採取</summary>
        public bool IsStartStopLog;
        /// <summary>自動PING生存確認機能有効</summary>
        public bool IsEthernetPingTimer;

        /// <summary>空データの0補充（Ethernet）</summary>
        public bool IsCharToFillZeroEthernet;
        /// <summary>PASS時の送信モード（Ethernet）</summary>
        public bool IsTransmitWhenPassEthernet;

        /// <summary>空データの0補充（COM1)</summary>
        public bool IsCharToFillZeroCOM1;
        /// <summary>PASS時の送信モード（COM1)</summary>
        public bool IsTransmitWhenPassCOM1;
        /// <summary>空データの0補充（COM3)</summary>
        public bool IsCharToFillZeroCOM3;
        /// <summary>PASS時の送信モード（COM3)</summary>
        public bool IsTransmitWhenPassCOM3;
        /// <summary>空データの0補充（COM4)</summary>
        public bool IsCharToFillZeroCOM4;
        /// <summary>PASS時の送信モード（COM4)</summary>
        public bool IsTransmitWhenPassCOM4;

        /// <summary>
        /// There are 23 reserved Int32s. Thirty bools at 4 bytes each, 120 bytes, come before them,
        /// so they occupy bytes 120 to 211.
        /// </summary>
        public Int32 DummyInt1;
        public Int32 DummyInt2;
        public Int32 DummyInt3;
        public Int32 DummyInt4;
        public Int32 DummyInt5;
        public Int32 DummyInt6;
        public Int32 DummyInt7;
        public Int32 DummyInt8;
        public Int32 DummyInt9;
        public Int32 DummyInt10;
        public Int32 DummyInt11;
        public Int32 DummyInt12;
        public Int32 DummyInt13;
        public Int32 DummyInt14;
        public Int32 DummyInt15;
        public Int32 DummyInt16;
        public Int32 DummyInt17;
        public Int32 DummyInt18;
        public Int32 DummyInt19;
        public Int32 DummyInt20;
        public Int32 DummyInt21;
        public Int32 DummyInt22;
        /// <summary>
        /// DummyInt23 ends the reserved integers. The seven named integers after it complete a run
        /// of 30 Int32s, 120 bytes in all.
        /// </summary>
        public Int32 DummyInt23;

        /// <summary>センサエラー検出時間</summary>
        public Int32 SensorErrorDetectingTime;

        /// <summary>品目切換時のロット番号抽出(桁数指定(開始))</summary>
        public Int32 LOTExtractDataFromIndex;
        /// <summary>品目切換時のロット番号抽出(桁数指定(終了))</summary>
        public Int32 LOTExtractDataToIndex;

        /// <summary>Modbus TCP：開始アドレス</summary>
        public Int32 ModbusTCPStartAddress;
        /// <summary>開始アドレス</summary>
        public Int32 ModbusRTUStartAddressCOM1;
        /// <summary>開始アドレス</summary>
        public Int32 ModbusRTUStartAddressCOM3;
        /// <summary>開始アドレス</summary>
        public Int32 ModbusRTUStartAddressCOM4;

        /// <summary>
        /// Fifteen reserved strings close this struct: two 40 wide, then thirteen 20 wide, for 340
        /// bytes. With the 30 bools and 30 integers (240 bytes), the marshaled size comes to 580.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string DummyString2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString6;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString7;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString8;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString9;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString10;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString11;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString12;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString13;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString14;
        /// <summary>
        /// DummyString15 is the final field. New settings added after it leave all earlier offsets
        /// unchanged; inserted anywhere else, they shift every later field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DummyString15;
    }

    /// <summary>システム設定パラメータ1の構造体。</summary>
    public struct StructSystemParameter1
    {
        /// <summary>PI2</summary>
        public Int32 PI2;
        /// <summary>PI3</summary>
        public Int32 PI3;
        /// <summary>PI4</summary>
        public Int32 PI4;
        /// <summary>PI5</summary>
        public Int32 PI5;
        /// <summary>PI6</summary>
        public Int32 PI6;
        /// <summary>PI7</summary>
        public Int32 PI7;
        /// <summary>PI8</summary>
        public Int32 PI8;
        /// <summary>ブザー鳴動時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string BuzzerOnTime;
        /// <summary>リレー保持時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string RelayOnTime;
        /// <summary>分別機構連続判定</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SorterDoubleEntry;
        /// <summary>チャタリング</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Chattering;
        /// <summary>分別機構外部NG入力待ち時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SorterExternalNgInput;
        /// <summary>分別機構その他NG入力待ち時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SorterEtcNgInput;
        /// <summary>計量停止処理</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string StopWeighing;
        /// <summary>オプション</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string OptionBoard;
        /// <summary>起動時動作</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string InitialDrive;
        /// <summary>装置型番</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string EquipmentType;
        /// <summary>NG時の送り幅</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SortingWhenNGLength;
        /// <summary>品目毎の分別結果出力</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SortingByProductNo;
        /// <summary>インバータ制御</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Inverter;
    }

    /// <summary>システム設定パラメータ1の構造体。(V1.2以下の場合)</summary>
    public struct StructSystemParameter1V1V2
    {
        /// <summary>COM1 動作モード</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Serial1Mode;
        /// <summary>COM1 ボーレート</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Serial1BaudRate;
        /// <summary>ブザー鳴動時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string BuzzerOnTime;
        /// <summary>リレー保持時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string RelayOnTime;
        /// <summary>チャタリング</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Chattering;
        /// <summary>分別機構連続判定</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SorterDoubleEntry;
        /// <summary>分別機構外部NG入力待ち時間</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SorterExternalNgInput;
        /// <summary>計量停止中</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string StopWeighting;
        /// <summary>外部運転</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string ExternalOperation;
        /// <summary>起動時動作</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string InitialDrive;
        /// <summary>加圧検出</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string PressureSensing;
        /// <summary>滞留検出</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string StackSensing;
        /// <summary>分別機構検出</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string SorterDetecting;
        /// <summary>オプション</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string OptionBoard;
        /// <summary>搬入停止</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string EntryStopper;
        /// <summary>
        /// The reserved names start at Dummy2. These five 10-wide slots bring the struct to twenty
        /// 10-wide strings, 200 bytes. No field needs alignment above 1, so there is no padding.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Dummy2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Dummy3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Dummy4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Dummy5;
        /// <summary>
        /// StructSystemParameter1 marshals to 160 bytes: seven Int32s (28) plus thirteen 10-wide
        /// strings (130) give 158, rounded up to 160. Shared names sit in different orders in the
        /// two structs; for example, Chattering comes before SorterDoubleEntry here and after it
        /// there, so copy between them field by field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string Dummy6;
    }
    #endregion
}
