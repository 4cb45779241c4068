/*
 * Moves equipment settings between configuration files on the SD card, the form's in-memory
 * configuration objects, and the main board. The load and save methods point the shared
 * smartFileIO at a .cfg path, open it, write default records when the file is missing, then read
 * or write one fixed structure and close. The Create methods write defaults but neither open nor
 * close, so they depend on the caller having already opened smartFileIO on the right path. The
 * Transfer methods append numeric fields into one string with no separators and pass it to
 * TransferDataStream with a write command, the main board ID and an address that names the block.
 * A product change also sends a product code or an OPT2 frame to any serial port set to mode 14 or
 * 15.
 */
namespace ITC81DB.Forms
{
    using SmartX;
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using ITC81DB.DialogForms;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills SystemConfig3 from the record at index 1 of system2.cfg. Every method here shares
        /// smartFileIO and sets its own path on it, so one method's open-to-close sequence must
        /// finish before another starts.
        /// </summary>
        public void LoadSystemConfigurationFile3()
        {
            string path = "";
            bool flag = false;
            path = $"{this.PathSDCardSystemFile1Folder}system2.cfg";
            this.smartFileIO.FilePathName = path;
            flag = new FileInfo(path).Exists;
            if (flag)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                // When the file is missing, it is opened first because the Create methods write
                // through smartFileIO without opening it. Both create methods run so that the
                // record at index 1 exists before the read below.
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemConfigurationFile2();
                this.CreateSystemConfigurationFile3();
            }
            try
            {
                // The read uses index 1, not 0. Other loaders in this file read index 0, so this
                // record sits after another one in the same file.
                StructSystemConfigurationItem3 structItem = (StructSystemConfigurationItem3)this.smartFileIO.ReadStructure(1, typeof(StructSystemConfigurationItem3));

                // Fields are copied one at a time. A field added to StructSystemConfigurationItem3
                // is not loaded until a matching line is added here.
                this.SystemConfig3.IsCountingOutputCrossMode = structItem.IsCountingOutputCrossMode;
                this.SystemConfig3.IsStartStopLog = structItem.IsStartStopLog;
                this.SystemConfig3.IsEthernetPingTimer = structItem.IsEthernetPingTimer;
                this.SystemConfig3.IsCharToFillZeroEthernet = structItem.IsCharToFillZeroEthernet;
                this.SystemConfig3.IsTransmitWhenPassEthernet = structItem.IsTransmitWhenPassEthernet;
                this.SystemConfig3.IsCharToFillZeroCOM1 = structItem.IsCharToFillZeroCOM1;
                this.SystemConfig3.IsTransmitWhenPassCOM1 = structItem.IsTransmitWhenPassCOM1;
                this.SystemConfig3.IsCharToFillZeroCOM3 = structItem.IsCharToFillZeroCOM3;
                this.SystemConfig3.IsTransmitWhenPassCOM3 = structItem.IsTransmitWhenPassCOM3;
                this.SystemConfig3.IsCharToFillZeroCOM4 = structItem.IsCharToFillZeroCOM4;
                this.SystemConfig3.IsTransmitWhenPassCOM4 = structItem.IsTransmitWhenPassCOM4;
                // The remaining numeric settings are copied exactly as read. No range check or
                // default is applied at this point.
                this.SystemConfig3.SensorErrorDetectingTime = structItem.SensorErrorDetectingTime;
                this.SystemConfig3.LOTExtractDataFromIndex = structItem.LOTExtractDataFromIndex;
                this.SystemConfig3.LOTExtractDataToIndex = structItem.LOTExtractDataToIndex;
                this.SystemConfig3.ModbusTCPStartAddress = structItem.ModbusTCPStartAddress;
                this.SystemConfig3.ModbusRTUStartAddressCOM1 = structItem.ModbusRTUStartAddressCOM1;
                this.SystemConfig3.ModbusRTUStartAddressCOM3 = structItem.ModbusRTUStartAddressCOM3;
                this.SystemConfig3.ModbusRTUStartAddressCOM4 = structItem.ModbusRTUStartAddressCOM4;
            }
            catch (Exception)
            {
                // If the read fails, the record is rewritten with defaults, but none of the
                // assignments above have run. SystemConfig3 therefore keeps the values it already
                // had, and the defaults only take effect on the next load.
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemConfigurationFile3();
            }
            // Runs on every path, so the file is closed whether the read succeeded or the record
            // was recreated.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Sends system parameter block 1 to the main board. The values come from
        /// SystemParameter1.cfg, not from CurrentSystemParameter1, so edits made in memory but not
        /// yet saved are not sent.
        /// </summary>
        public void TransferParameter1()
        {
            StringBuilder builder = new StringBuilder();
            SystemParameter1 pItem = new SystemParameter1();
            // This call reopens and closes smartFileIO itself. A missing file is created with
            // defaults, which also resets CurrentSystemParameter1 as a side effect.
            this.LoadSystemParameter1File(ref pItem);
            // The fields are concatenated with nothing between them, so the receiver can split
            // them only by position. Reordering, adding or dropping an append shifts every field
            // after it. The order here differs from the order in the file structure, and it is
            // this wire order that has to be kept.
            builder.Append(Helper.StringZeroFillDigits4(pItem.BuzzerOnTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.RelayOnTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.SorterDoubleEntry.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.Chattering.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.SorterExternalNgInput.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.SorterEtcNg.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.StopWeighing.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.OptionBoard.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.InitialDrive.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI2.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI3.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI4.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI5.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI6.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI7.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.PI8.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.EquipmentType.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(pItem.SortingWhenNGLength.ToString()));
            // SortingByProductNo is passed as it stands, while its neighbours are converted with
            // ToString first.
            builder.Append(Helper.StringZeroFillDigits4(pItem.SortingByProductNo));
            builder.Append(Helper.StringZeroFillDigits4(pItem.Inverter.ToString()));
            // The whole block goes out in one write to SystemParameterWrite1.
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite1, builder.ToString());
        }

        /// <summary>
        /// Sends system parameter block 2, holding the OPT1 and OPT2 option settings as stored in
        /// SystemParameter2.cfg.
        /// </summary>
        public void TransferParameter2()
        {
            StringBuilder builder = new StringBuilder();
            SystemParameter2 mycopy = new SystemParameter2();
            this.LoadSystemParameter2File(ref mycopy);
            // These values are passed straight to the fill helpers without ToString. The two range
            // values below use the 7-digit helper instead of the 4-digit one.
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT1SamplingCount));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT1DelayCount));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT1PulseWidth));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT1IsWeightSetting));
            builder.Append(Helper.StringZeroFillDigits7(mycopy.OPT1OverRange));
            builder.Append(Helper.StringZeroFillDigits7(mycopy.OPT1UnderRange));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT1Port));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT2Port));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT2DelayTime1));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT2DelayTime2));
            // These two seven-character zero blocks keep slots in the frame so that the OPT2
            // zero-zone fields land at the positions the receiver expects.
            builder.Append("0000000");
            builder.Append("0000000");
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT2ZeroZoneCycle));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.OPT2ZeroZoneCount));
            // These three four-character zero blocks pad the end of the frame to its full length.
            builder.Append("0000");
            builder.Append("0000");
            builder.Append("0000");
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite2, builder.ToString());
        }

        /// <summary>
        /// Sends system parameter block 3, which holds a mode, a delay time and a run time for each
        /// external output, read from SystemParameter3.cfg.
        /// </summary>
        public void TransferParameter3()
        {
            StringBuilder builder = new StringBuilder();
            SystemParameter3 mycopy = new SystemParameter3();
            this.LoadSystemParameter3File(ref mycopy);
            // Each output contributes three fields in the order mode, delay, run.
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut1Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut1DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut1RunTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut2Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut2DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut2RunTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut3Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut3DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut3RunTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut4Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut4DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut4RunTime.ToString()));
            // After output 4 the sequence jumps straight to outputs 9 and 10. Outputs 5 to 8 have
            // no fields in this frame.
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut9Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut9DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut9RunTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut10Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut10DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ExternalOut10RunTime.ToString()));
            // Two trailing zero blocks complete the frame.
            builder.Append("0000");
            builder.Append("0000");
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite3, builder.ToString());
        }

        /// <summary>
        /// Sends system parameter block 4, which holds the two LCD auto-zero groups read from
        /// SystemParameter4.cfg.
        /// </summary>
        public void TransferParameter4()
        {
            StringBuilder builder = new StringBuilder();
            SystemParameter4 mycopy = new SystemParameter4();
            this.LoadSystemParameter4File(ref mycopy);
            // Group 1 is sent as Time, Range, Variate, Mode.
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero1Time));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero1Range));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero1Variate));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero1Mode));
            // Group 2 puts Mode first, so the two groups are not sent in the same field order.
            // Because fields are positional, neither order can be changed on its own.
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero2Mode));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero2Time));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero2Range));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.LCDAutoZero2Variate));
            // Six zero blocks fill the unused tail of the frame.
            builder.Append("0000");
            builder.Append("0000");
            builder.Append("0000");
            builder.Append("0000");
            builder.Append("0000");
            builder.Append("0000");
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWrite4, builder.ToString());
        }

        /// <summary>
        /// Sends the random-mode settings for five groups in a single frame. Each group is built
        /// from its own product and judgment entry.
        /// </summary>
        public void TransferRandomMode()
        {
            ProductItem pItem = new ProductItem();
            JudgmentSetItem mycopy = new JudgmentSetItem();
            StringBuilder builder = new StringBuilder();
            // Groups 1 to 5 use the fixed indices 0x3e3 to 0x3e7, which are 995 to 999. In the
            // 1-based numbering used by TransferProductParameter, these are products 996 to 1000.
            pItem = this.CollectionProductItem[0x3e3];
            mycopy = this.CollectionJudgmentItem[0x3e3];

            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1DelayTime.ToString()));
            // Convert.ToInt32 turns the group's bool into 1 or 0 before it is zero-filled. For
            // example, true becomes "1".
            builder.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(this.SystemConfig2.IsGroup1UsingRandomMode).ToString()));
            // Each group sends five fields: delay, enabled flag, under, over and tare. The
            // judgment item supplies only Sorter1DelayTime.
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            // Group 2 repeats the same five-field pattern using the next index. Groups 3 to 5
            // below follow it the same way.
            pItem = this.CollectionProductItem[0x3e4];
            mycopy = this.CollectionJudgmentItem[0x3e4];
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(this.SystemConfig2.IsGroup2UsingRandomMode).ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            pItem = this.CollectionProductItem[0x3e5];
            mycopy = this.CollectionJudgmentItem[0x3e5];
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(this.SystemConfig2.IsGroup3UsingRandomMode).ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            pItem = this.CollectionProductItem[0x3e6];
            mycopy = this.CollectionJudgmentItem[0x3e6];
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(this.SystemConfig2.IsGroup4UsingRandomMode).ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            pItem = this.CollectionProductItem[0x3e7];
            mycopy = this.CollectionJudgmentItem[0x3e7];
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(Convert.ToInt32(this.SystemConfig2.IsGroup5UsingRandomMode).ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            // All five groups go out together to RandomModeWrite. Changing one group's values
            // still resends all five.
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.RandomModeWrite, builder.ToString());
        }

        /// <summary>
        /// Sends every setting for one product to the main board, then notifies the serial ports
        /// and, when needed, the OPT2 delays. productNumber is 1-based.
        /// </summary>
        public void TransferProductParameter(int productNumber)
        {
            string str = "";
            StringBuilder builder = new StringBuilder();
            ProductItem pItem = new ProductItem();
            JudgmentSetItem mycopy = new JudgmentSetItem();
            // The product and judgment entries are read at productNumber - 1. For example, product
            // 1 reads element 0 of both collections.
            pItem = this.CollectionProductItem[productNumber - 1];
            mycopy = this.CollectionJudgmentItem[productNumber - 1];
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.PassRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            // The dynamic correction is written with six decimals, then the decimal point is
            // removed, so a text such as "1.000000" becomes "1000000". The receiver has to restore
            // the point from the fixed number of decimals.
            str = Helper.DoubleToString(mycopy.DynamicCorrection, 6);
            str = str.Replace(".", "");
            builder.Append(Helper.StringZeroFillDigits7(str));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Filter.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.JudgmentDelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.DoubleDelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.JudgmentCount.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.AscendDelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.DescendDelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.FeedSpeed1.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.FeedSpeed2.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.FeedSpeed3.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.ProductLength.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.AutoJudgment1.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.AutoJudgment2.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.AutoJudgment3.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter1RunTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter2Mode.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter2DelayTime.ToString()));
            builder.Append(Helper.StringZeroFillDigits4(mycopy.Sorter2RunTime.ToString()));
            // Besides the product's own values, the frame carries the equipment ID and the
            // entry-not-detected weight taken from the system configuration.
            builder.Append(Helper.StringZeroFillDigits4(this.SystemConfig1.EquipmentID.ToString()));
            builder.Append(Helper.StringZeroFillDigits7(this.SystemConfig2.EntryNotDetectedWeight));
            // This zero block is a reserved slot that keeps the sensing-time and sorting fields at
            // their expected positions.
            builder.Append("0000000");
            builder.Append(Helper.StringZeroFillDigits4(pItem.SensingTime));
            builder.Append(Helper.StringZeroFillDigits4(pItem.Sorting));
            builder.Append("0000");
            // The product number itself goes last, in its 1-based form.
            builder.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));
            // All product fields go out in one write to SystemParameterWriteAll, and this happens
            // before any serial-port traffic.
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.SystemParameterWriteAll, builder.ToString());
            string productCode = "";
            // Numbers from 100 up keep only their last two digits, so 123 gives "23" and 1000 gives
            // "00". Exactly 100 gives "00" as well.
            if (productNumber >= 100)
            {
                productCode = productNumber.ToString().Substring(productNumber.ToString().Length - 2, 2);
            }
            else
            {
                // Below 100 the number is padded to two digits. For example, 7 gives "07", and the
                // port then receives a code built from "20007".
                productCode = $"{productNumber:00}";
            }
            // Ports in mode 14 receive "200" plus the two-digit code, passed through
            // Transfer_14_OPT1 together with that port's zero-fill setting.
            if (this.SystemConfig1.SerialCOM1Mode == 14)
            {
                this.TransferSerialCOM1(this.Transfer_14_OPT1(this.SystemConfig3.IsCharToFillZeroCOM1, "200" + productCode));
            }
            if (this.SystemConfig1.SerialCOM3Mode == 14)
            {
                this.TransferSerialCOM3(this.Transfer_14_OPT1(this.SystemConfig3.IsCharToFillZeroCOM3, "200" + productCode));
            }
            if (this.SystemConfig1.SerialCOM4Mode == 14)
            {
                this.TransferSerialCOM4(this.Transfer_14_OPT1(this.SystemConfig3.IsCharToFillZeroCOM4, "200" + productCode));
            }
            // Ports in mode 15 receive the frame built from that port's current OPT2 state.
            // Because a port has only one mode, it gets at most one of these two messages.
            if (this.SystemConfig1.SerialCOM1Mode == 15)
            {
                this.TransferSerialCOM1(this.ResponseFrameOPT2(this.CurrentOPT2COM1));
            }
            if (this.SystemConfig1.SerialCOM3Mode == 15)
            {
                this.TransferSerialCOM3(this.ResponseFrameOPT2(this.CurrentOPT2COM3));
            }
            if (this.SystemConfig1.SerialCOM4Mode == 15)
            {
                this.TransferSerialCOM4(this.ResponseFrameOPT2(this.CurrentOPT2COM4));
            }
            // This check reads OptionBoard from CurrentSystemParameter1, not from the file, and
            // parses it as an integer. Text that is not numeric makes int.Parse throw, after the
            // earlier sends have already gone out.
            if (int.Parse(this.CurrentSystemParameter1.OptionBoard) == 2)
            {
                // With option board 2, the product's two dispenser delays are written to their own
                // addresses as separate frames.
                this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT2DelayTime1, Helper.StringZeroFillDigits4(pItem.DispenserDelayTime1));
                this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.OPT2DelayTime2, Helper.StringZeroFillDigits4(pItem.DispenserDelayTime2));
            }
        }

        /// <summary>
        /// Sends the stored counters of one product to the main board.
        /// </summary>
        public void TransferCountData(int productNumber)
        {
            StringBuilder builder = new StringBuilder();
            WeightData pItem = new WeightData();
            // Reads the counters at productNumber - 1, so product 1 uses element 0.
            pItem = this.CollectionWeightData[productNumber - 1];
            // Unlike the product frame, this one puts the product number first, followed by four
            // 7-digit counts in the order ExNG, Over, Pass, Under.
            builder.Append(Helper.StringZeroFillDigits4(productNumber.ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.ExNGCount.ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverCount.ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.PassCount.ToString()));
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderCount.ToString()));
            // One four-character and four seven-character zero blocks fill the rest of the frame.
            builder.Append("0000");
            builder.Append("0000000");
            builder.Append("0000000");
            builder.Append("0000000");
            builder.Append("0000000");
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterCount, builder.ToString());
        }

        /// <summary>
        /// Sends the four weight ranges of the given product item to the main board.
        /// </summary>
        public void TransferCurrentProductItem(ProductItem pItem)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(Helper.StringZeroFillDigits7(pItem.UnderRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.PassRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.OverRange));
            builder.Append(Helper.StringZeroFillDigits7(pItem.TareRange));
            // The product number is taken from SystemConfig1, not from pItem, so callers must pass
            // the item that belongs to the current product number.
            builder.Append(Helper.StringZeroFillDigits4(this.SystemConfig1.ProductNumber.ToString()));
            this.TransferDataStream(CommunicationCommand.Write, CommunicationID.MainBoard, CommunicationAddress.ParameterWeightSetting, builder.ToString());
        }

        /// <summary>
        /// Writes default values as record 0 of whatever file smartFileIO has open. It neither
        /// opens nor closes the file.
        /// </summary>
        private void CreateSystemParameter1File()
        {
            // Initialization resets CurrentSystemParameter1 in memory. Creating the file therefore
            // also discards any current values held in memory.
            this.CurrentSystemParameter1.Initialization();
            StructSystemParameter1 structItem = new StructSystemParameter1
            {
                BuzzerOnTime = this.CurrentSystemParameter1.BuzzerOnTime,
                RelayOnTime = this.CurrentSystemParameter1.RelayOnTime,
                Chattering = this.CurrentSystemParameter1.Chattering,
                SorterDoubleEntry = this.CurrentSystemParameter1.SorterDoubleEntry,
                SorterExternalNgInput = this.CurrentSystemParameter1.SorterExternalNgInput,
                SorterEtcNgInput = this.CurrentSystemParameter1.SorterEtcNg,
                StopWeighing = this.CurrentSystemParameter1.StopWeighing,
                InitialDrive = this.CurrentSystemParameter1.InitialDrive,
                OptionBoard = this.CurrentSystemParameter1.OptionBoard,
                PI2 = this.CurrentSystemParameter1.PI2,
                PI3 = this.CurrentSystemParameter1.PI3,
                PI4 = this.CurrentSystemParameter1.PI4,
                PI5 = this.CurrentSystemParameter1.PI5,
                PI6 = this.CurrentSystemParameter1.PI6,
                PI7 = this.CurrentSystemParameter1.PI7,
                PI8 = this.CurrentSystemParameter1.PI8,
                EquipmentType = this.CurrentSystemParameter1.EquipmentType,
                SortingWhenNGLength = this.CurrentSystemParameter1.SortingWhenNGLength,
                SortingByProductNo = this.CurrentSystemParameter1.SortingByProductNo,
                Inverter = this.CurrentSystemParameter1.Inverter
            };

            // The structure is written at index 0, the same index LoadSystemParameter1File reads.
            this.smartFileIO.WriteStructure(structItem, 0);
        }

        /// <summary>
        /// Writes the given parameters as record 0 of SystemParameter1.cfg, creating the file first
        /// when it does not exist.
        /// </summary>
        public void SaveSystemParameter1File(SystemParameter1 item)
        {
            string path = "";
            bool flag = false;
            path = $"{this.PathSDCardSystemFile1Folder}SystemParameter1.cfg";
            this.smartFileIO.FilePathName = path;
            flag = new FileInfo(path).Exists;
            if (flag)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                // For a new file, the defaults written here are overwritten straight away by item
                // below. The reset of CurrentSystemParameter1 still happens, though.
                this.CreateSystemParameter1File();
            }
            // SorterEtcNg is stored under the structure's SorterEtcNgInput field. The load method
            // maps it back the same way.
            StructSystemParameter1 structItem = new StructSystemParameter1
            {
                BuzzerOnTime = item.BuzzerOnTime,
                RelayOnTime = item.RelayOnTime,
                SorterDoubleEntry = item.SorterDoubleEntry,
                Chattering = item.Chattering,
                SorterExternalNgInput = item.SorterExternalNgInput,
                SorterEtcNgInput = item.SorterEtcNg,
                StopWeighing = item.StopWeighing,
                OptionBoard = item.OptionBoard,
                InitialDrive = item.InitialDrive,
                PI2 = item.PI2,
                PI3 = item.PI3,
                PI4 = item.PI4,
                PI5 = item.PI5,
                PI6 = item.PI6,
                PI7 = item.PI7,
                PI8 = item.PI8,
                EquipmentType = item.EquipmentType,
                SortingWhenNGLength = item.SortingWhenNGLength,
                SortingByProductNo = item.SortingByProductNo,
                Inverter = item.Inverter
            };

            // The write replaces record 0 and then the file is closed.
            this.smartFileIO.WriteStructure(structItem, 0);
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Fills pItem from record 0 of SystemParameter1.cfg, first creating the file with defaults
        /// when it is missing.
        /// </summary>
        public void LoadSystemParameter1File(ref SystemParameter1 pItem)
        {
            string path = "";
            bool flag = false;
            path = $"{this.PathSDCardSystemFile1Folder}SystemParameter1.cfg";
            this.smartFileIO.FilePathName = path;
            flag = new FileInfo(path).Exists;
            if (flag)
            {
                this.smartFileIO.Open(this.BufferSmartUart);
            }
            else
            {
                this.smartFileIO.Open(this.BufferSmartUart);
                this.CreateSystemParameter1File();
            }
            try
            {
                // If this read throws, none of the assignments run and pItem keeps the values it
                // came in with.
                StructSystemParameter1 structItem = (StructSystemParameter1)this.smartFileIO.ReadStructure(0, typeof(StructSystemParameter1));
                pItem.BuzzerOnTime = structItem.BuzzerOnTime;
                pItem.RelayOnTime = structItem.RelayOnTime;
                pItem.Chattering = structItem.Chattering;
                pItem.SorterDoubleEntry = structItem.SorterDoubleEntry;
                pItem.SorterExternalNgInput = structItem.SorterExternalNgInput;
                pItem.SorterEtcNg = structItem.SorterEtcNgInput;
                pItem.StopWeighing = structItem.StopWeighing;
                pItem.InitialDrive = structItem.InitialDrive;
                pItem.OptionBoard = structItem.OptionBoard;
                // An empty EquipmentType is stored as "0", so later code reading it as a number
                // gets a value instead of an empty string.
                if (structItem.EquipmentType == "")
                {
                    structItem.EquipmentType = "0";
                }
                pItem.EquipmentType = structItem.EquipmentType;
                pItem.PI2 = structItem.PI2;
                pItem.PI3 = structItem.PI3;
                pItem.PI4 = structItem.PI4;
                pItem.PI5 = structItem.PI5;
                pItem.PI6 = structItem.PI6;
                pItem.PI7 = structItem.PI7;
                pItem.PI8 = structItem.PI8;
                pItem.SortingWhenNGLength = structItem.SortingWhenNGLength;
                pItem.SortingByProductNo = structItem.SortingByProductNo;
                pItem.Inverter = structItem.Inverter;
            }
            catch (Exception)
            {
                // On failure the user sees message 0x11 in the configured language. The method
                // still returns normally.
                new DialogFormMessage(0x11, this.SystemConfig1.Language).ShowDialog();
                this.smartFileIO.Close();
            }
            // This close also runs after the catch block, so a failed read reaches Close twice.
            this.smartFileIO.Close();
        }

        /// <summary>
        /// Returns true when any of PI2 to PI8 equals num. For example, with PI4 set to 3, a call
        /// with 3 returns true.
        /// </summary>
        public bool CheckSystemParameter1(int num)
        {
            bool flag = false;
            // CollectionInput is shared form state. It is cleared and refilled with the seven PI
            // values on every call, so its earlier contents are lost.
            this.CollectionInput.Clear();
            this.CollectionInput.Add(CurrentSystemParameter1.PI2);
            this.CollectionInput.Add(this.CurrentSystemParameter1.PI3);
            this.CollectionInput.Add(this.CurrentSystemParameter1.PI4);
            this.CollectionInput.Add(this.CurrentSystemParameter1.PI5);
            this.CollectionInput.Add(this.CurrentSystemParameter1.PI6);
            this.CollectionInput.Add(this.CurrentSystemParameter1.PI7);
            this.CollectionInput.Add(this.CurrentSystemParameter1.PI8);
            // Each case from 1 to 16 runs the same scan for its own value, and the flag stays true
            // once any entry matches.
            switch (num)
            {
                case 1:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 1)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 2:
                    for (int j = 0; j < this.CollectionInput.Count; j++)
                    {
                        if (this.CollectionInput[j] == 2)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 3:
                    for (int k = 0; k < this.CollectionInput.Count; k++)
                    {
                        if (this.CollectionInput[k] == 3)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 4:
                    for (int m = 0; m < this.CollectionInput.Count; m++)
                    {
                        if (this.CollectionInput[m] == 4)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 5:
                    for (int n = 0; n < this.CollectionInput.Count; n++)
                    {
                        if (this.CollectionInput[n] == 5)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 6:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 6)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 7:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 7)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 8:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 8)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 9:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 9)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 10:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 10)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 11:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 11)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 12:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 12)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 13:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 13)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 14:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 14)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 15:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        if (this.CollectionInput[i] == 15)
                        {
                            flag = true;
                        }
                    }
                    break;

                case 16:
                    for (int i = 0; i < this.CollectionInput.Count; i++)
                    {
                        // The value 0x10 is 16, so this case matches it the same way the other
                        // cases match their own numbers.
                        if (this.CollectionInput[i] == 0x10)
                        {
                            flag = true;
                        }
                    }
                    break;

                // Any num outside 1 to 16 returns false, even when a PI entry equals it.
                default:
                    flag = false;
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Writes default option-board values as record 0 of the file smartFileIO has open. Like
        /// the other Create methods, it neither opens nor closes the file.
        /// </summary>
        private void CreateSystemParameter2File()
        {
            // Initialization resets CurrentSystemParameter2 in memory before its values are copied
            // into the record.
            this.CurrentSystemParameter2.Initialization();
            StructSystemParameter2 structItem = new StructSystemParameter2
            {
                OPT1SamplingCount = this.CurrentSystemParameter2.OPT1SamplingCount,
                OPT1DelayCount = this.CurrentSystemParameter2.OPT1DelayCount,
                OPT1PulseWidth = this.CurrentSystemParameter2.OPT1PulseWidth,
                OPT1IsWeightSetting = this.CurrentSystemParameter2.OPT1IsWeightSetting,
                OPT1OverRange = this.CurrentSystemParameter2.OPT1OverRange,
                OPT1UnderRange = this.CurrentSystemParameter2.OPT1UnderRange,
                OPT1Port = this.CurrentSystemParameter2.OPT1Port,
                OPT2Port = this.CurrentSystemParameter2.OPT2Port,
                OPT2DelayTime1 = this.CurrentSystemParameter2.OPT2DelayTime1,
                OPT2DelayTime2 = this.CurrentSystemParameter2.OPT2DelayTime2,
                OPT2ZeroZoneCycle = this.CurrentSystemParameter2.OPT2ZeroZoneCycle,
                OPT2ZeroZoneCount = this.CurrentSystemParameter2.OPT2ZeroZoneCount,
                Dummy1 = "0",
                Dummy2 = "0",
                Dummy3 = "0",
                Dummy4 = "0",
                Dummy5 = "0"
            };
            // The five Dummy fields are stored as "0". The record is written at index 0.
            this.smartFileIO.WriteStructure(structItem, 0);
        }
    }
}
