/*
 * Drives three serial ports (COM1, COM3, COM4) for the main form, plus a few timer,
 * byte-conversion and Modbus snapshot helpers. Every port operation branches on FlagSerialDll:
 * when it is false the SmartSerialPort component for that port is used, and when it is true the
 * static SerialMgrComm calls are used with a "COMn:" name. Opening reads the port's mode and baud
 * index from SystemConfig1 and closes the port before reopening it. Sends go out at once when the
 * port's TransmissionDelayTime is 0; otherwise they are put on that port's queue and handed to
 * CreateTimer. Changing the frame separation type closes the port, reconfigures it and opens it
 * again, and only applies to the SmartSerialPort path.
 */
using ITC81DB.SerialManager;
using SmartX;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ITC81DB.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Makes a new 500 ms WinForms timer that raises timerOPT2Ethernet_Tick. The timer is held
        /// only in a local variable, so nothing here stops it, and each call starts one more timer.
        /// </summary>
        private void SerialOPT2EthernetDelegate()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer
            {
                Interval = 500
            };
            timer.Tick += timerOPT2Ethernet_Tick;
            timer.Enabled = true;
        }

        /// <summary>
        /// Sets the RFID-NG timer interval from the run time of the first external output whose
        /// mode parses to 12, checked in the order 1, 2, 3, 4, 9, 10. If none matches, it uses
        /// CurrentJudgmentSetItem.JudgmentDelayTime. For example, Out1Mode "5", Out2Mode "12" and
        /// Out2RunTime "300" give a 300 ms interval, and outputs 3 to 10 are never read. int.Parse
        /// throws on text that is not numeric, and a WinForms Timer rejects an Interval below 1.
        /// </summary>
        private void RFIDNGSendTimeDelegate()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // The checks form an else-if chain, so only the first output set to mode 12 decides
            // the interval. A later output set to 12 is ignored.
            if (int.Parse(CurrentSystemParameter3.ExternalOut1Mode) == 12) //RFID-NG 신호 Reset 용도
            {
                timer.Interval = int.Parse(CurrentSystemParameter3.ExternalOut1RunTime);
            }
            else if (int.Parse(CurrentSystemParameter3.ExternalOut2Mode) == 12) //RFID-NG 신호 Reset 용도
            {
                timer.Interval = int.Parse(CurrentSystemParameter3.ExternalOut2RunTime);
            }
            else if (int.Parse(CurrentSystemParameter3.ExternalOut3Mode) == 12) //RFID-NG 신호 Reset 용도
            {
                timer.Interval = int.Parse(CurrentSystemParameter3.ExternalOut3RunTime);
            }
            else if (int.Parse(CurrentSystemParameter3.ExternalOut4Mode) == 12) //RFID-NG 신호 Reset 용도
            {
                timer.Interval = int.Parse(CurrentSystemParameter3.ExternalOut4RunTime);
            }
            else if (int.Parse(CurrentSystemParameter3.ExternalOut9Mode) == 12) //RFID-NG 신호 Reset 용도
            {
                timer.Interval = int.Parse(CurrentSystemParameter3.ExternalOut9RunTime);
            }
            else if (int.Parse(CurrentSystemParameter3.ExternalOut10Mode) == 12) //RFID-NG 신호 Reset 용도
            {
                timer.Interval = int.Parse(CurrentSystemParameter3.ExternalOut10RunTime);
            }
            else
            {
                timer.Interval = CurrentJudgmentSetItem.JudgmentDelayTime;
            }
            // The handler is attached before Enabled is set, so the first tick already reaches
            // timerRFIDNGSend_Tick. The timer is held only in a local variable, so each call
            // leaves one more running timer.
            timer.Tick += timerRFIDNGSend_Tick;
            timer.Enabled = true;
        }




        #region COM1 

        /// <summary>
        /// Mode 0 means COM1 is not in use, and the method returns without touching the port.
        /// Otherwise the port is closed first, so reopening an already open port does not fail.
        /// </summary>
        public void OpenSerialCOM1()
        {
            int baud = 9600;
            if (this.SystemConfig1.SerialCOM1Mode == 0) return;

            this.CloseSerialCOM1();

            // Maps the stored baud index to a rate: 0 gives 9600, 1 gives 19200, 2 gives 38400, 3
            // gives 57600 and 4 gives 115200. Any other index falls back to 9600, so an index of 7
            // opens at 9600. Both the component property and the local baud are set, but only the
            // one matching FlagSerialDll is used.
            switch (this.SystemConfig1.SerialCOM1BaudRate)
            {
                case 0:
                    this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR_9600;
                    baud = 9600;
                    break;
                case 1:
                    this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR_19200;
                    baud = 19200;
                    break;
                case 2:
                    this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR_38400;
                    baud = 38400;
                    break;
                case 3:
                    this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR_57600;
                    baud = 57600;
                    break;
                case 4:
                    this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR_115200;
                    baud = 115200;
                    break;
                default:
                    this.smartSerialPort1.Baud_Rate = SmartSerialPort.BAUDRATE.BR_9600;
                    baud = 9600;
                    break;
            }

            // The SmartSerialPort path takes its rate from Baud_Rate set above. The SerialMgrComm
            // path passes the local baud together with fixed trailing arguments.
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort1.Open();
            }
            else
            {
                SerialMgrComm.serialPortOpen("COM1:", baud, 0, 0, 8);
            }
        }

        /// <summary>
        /// Has no mode check, so it is also called for a port whose mode is 0. That includes the
        /// call from OpenSerialCOM1 before every reopen.
        /// </summary>
        public void CloseSerialCOM1()
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort1.Close();
            }
            else
            {
                SerialMgrComm.serialPortClose("COM1:");
            }
        }

        /// <summary>
        /// In SerialMgrComm mode this always reports true without asking the driver, so a false
        /// result can only come from the SmartSerialPort path.
        /// </summary>
        public bool CheckOpenCOM1()
        {
            if (this.FlagSerialDll)
                return true;

            if (this.smartSerialPort1.IsOpen)
                return true;

            return false;
        }

        /// <summary>
        /// Writes at once and ignores TransmissionDelayTimeCOM1. When COM1 mode is 3 and
        /// StatisticsPrintFormat is 1, the text is first encoded with the Korean code page
        /// ks_c_5601-1987, so Hangul characters go out as multibyte sequences. In every other case
        /// the string is handed over as it is.
        /// </summary>
        public void TransferDirectSerialCOM1(string strTemp)
        {
            if (SystemConfig1.SerialCOM1Mode == 3 && SystemConfig1.StatisticsPrintFormat == 1)
            {
                // Encoding.GetEncoding throws if the runtime does not provide this code page. The
                // exception reaches the caller, and nothing is sent.
                Encoding encoding = Encoding.GetEncoding("ks_c_5601-1987");
                Byte[] sjisBytes = encoding.GetBytes(strTemp);

                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort1.WriteNoneFrame(sjisBytes);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM1:", sjisBytes, sjisBytes.Length);
                }
            }
            else
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort1.WriteNoneFrame(strTemp);
                }
                else
                {
                    SerialMgrComm.serialPortMessageRaw("COM1:", strTemp);
                }
            }
        }

        /// <summary>
        /// The byte overload sends the buffer unchanged, with no mode or encoding check. A null
        /// buffer makes buffer.Length throw in SerialMgrComm mode.
        /// </summary>
        public void TransferDirectSerialCOM1(byte[] buffer)
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort1.WriteNoneFrame(buffer);
            }
            else
            {
                SerialMgrComm.serialPortMessageByte("COM1:", buffer, buffer.Length);
            }
        }

        /// <summary>
        /// With TransmissionDelayTimeCOM1 at 0 this behaves like TransferDirectSerialCOM1. With any
        /// other value the string is queued and CreateTimer is asked to handle COM1, so the write
        /// happens later from the queue. Any encoding step for queued text has to be done by
        /// whatever dequeues it.
        /// </summary>
        public void TransferSerialCOM1(string strTemp)
        {
            if (this.SystemConfig1.TransmissionDelayTimeCOM1 == 0)
            {
                if (SystemConfig1.SerialCOM1Mode == 3 && SystemConfig1.StatisticsPrintFormat == 1)
                {
                    Encoding encoding = Encoding.GetEncoding("ks_c_5601-1987");
                    Byte[] sjisBytes = encoding.GetBytes(strTemp);

                    if (!this.FlagSerialDll)
                    {
                        this.smartSerialPort1.WriteNoneFrame(sjisBytes);
                    }
                    else
                    {
                        SerialMgrComm.serialPortMessageByte("COM1:", sjisBytes, sjisBytes.Length);
                    }
                }
                else
                {
                    if (!this.FlagSerialDll)
                    {
                        this.smartSerialPort1.WriteNoneFrame(strTemp);
                    }
                    else
                    {
                        SerialMgrComm.serialPortMessageRaw("COM1:", strTemp);
                    }
                }
            }
            else
            {
                // QueueCOM1 takes both strings and byte arrays from the two overloads, so the code
                // that dequeues it must handle both types.
                this.QueueCOM1.Enqueue(strTemp);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM1);
            }
        }

        /// <summary>
        /// Same delay rule as the string overload, but with no encoding branch. The bytes are
        /// written or queued unchanged.
        /// </summary>
        public void TransferSerialCOM1(byte[] buffer)
        {
            if (this.SystemConfig1.TransmissionDelayTimeCOM1 == 0)
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort1.WriteNoneFrame(buffer);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM1:", buffer, buffer.Length);
                }
            }
            else
            {
                this.QueueCOM1.Enqueue(buffer);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM1);
            }
        }

        /// <summary>
        /// Does nothing in SerialMgrComm mode. Otherwise it closes the port, sets the framing and
        /// calls Open directly. Unlike OpenSerialCOM1, it does not check SerialCOM1Mode and does
        /// not set the baud rate again, so the port reopens at whatever Baud_Rate it already had.
        /// </summary>
        public void ChangeSerialCOM1FrameSeparateType(DataStore.SeparateType type)
        {
            if (this.FlagSerialDll) return;

            this.CloseSerialCOM1();

            if (type == DataStore.SeparateType.ETXONLY)
            {
                this.smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                // ETX-only framing ends each frame on the two-byte sequence CR LF (0x0d 0x0a), set
                // through ETXCodes instead of the single ETXCode.
                byte[] etx = new byte[2] { 0x0d, 0x0a };

                this.smartSerialPort1.ETXCodes = etx;
            }
            else if (type == DataStore.SeparateType.STXONLY)
            {
                this.smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STX_ONLY;
                this.smartSerialPort1.STXCode = (byte)0x02;
                this.smartSerialPort1.ETXCode = (byte)0x03;
            }
            else if (type == DataStore.SeparateType.NONEFRAME_READTIMEOUT)
            {
                this.smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                // With no frame markers, a frame is taken as complete after a 300 ms read timeout.
                this.smartSerialPort1.ReadTimeout = 300;
            }
            else
            {
                // Any other type, including values not listed above, falls back to STX_ETX_BOTH.
                // Only STXCode is set here, so ETXCode keeps whatever value it held before.
                this.smartSerialPort1.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STX_ETX_BOTH;
                this.smartSerialPort1.STXCode = (byte)0x02;
            }

            this.smartSerialPort1.Open();
        }

        #endregion COM1 Serial



        #region COM3 Serial

        /// <summary>
        /// Same open sequence as COM1, using SerialCOM3Mode and SerialCOM3BaudRate. Mode 0 returns
        /// without opening, and baud indexes outside 0 to 4 open at 9600.
        /// </summary>
        public void OpenSerialCOM3()
        {
            int baud = 9600;
            if (this.SystemConfig1.SerialCOM3Mode == 0) return;

            this.CloseSerialCOM3();

            switch (this.SystemConfig1.SerialCOM3BaudRate)
            {
                case 0:
                    this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR_9600;
                    baud = 9600;
                    break;
                case 1:
                    this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR_19200;
                    baud = 19200;
                    break;
                case 2:
                    this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR_38400;
                    baud = 38400;
                    break;
                case 3:
                    this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR_57600;
                    baud = 57600;
                    break;
                case 4:
                    this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR_115200;
                    baud = 115200;
                    break;
                default:
                    this.smartSerialPort3.Baud_Rate = SmartSerialPort.BAUDRATE.BR_9600;
                    baud = 9600;
                    break;
            }

            // As with COM1, the component path uses Baud_Rate and the SerialMgrComm path uses the
            // local baud with fixed trailing arguments.
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort3.Open();
            }
            else
            {
                SerialMgrComm.serialPortOpen("COM3:", baud, 0, 0, 8);
            }
        }

        public void CloseSerialCOM3()
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort3.Close();
            }
            else
            {
                SerialMgrComm.serialPortClose("COM3:");
            }
        }

        /// <summary>
        /// Returns true unconditionally in SerialMgrComm mode, so only the SmartSerialPort state is
        /// actually checked.
        /// </summary>
        public bool CheckOpenCOM3()
        {
            if (this.FlagSerialDll)
                return true;

            if (this.smartSerialPort3.IsOpen)
                return true;

            return false;
        }

        /// <summary>
        /// Immediate send that ignores TransmissionDelayTimeCOM3. When COM3 mode is 3 and
        /// StatisticsPrintFormat is 1, the text is encoded with ks_c_5601-1987 before it is
        /// written.
        /// </summary>
        public void TransferDirectSerialCOM3(string strTemp)
        {
            if (SystemConfig1.SerialCOM3Mode == 3 && SystemConfig1.StatisticsPrintFormat == 1)
            {
                Encoding encoding = Encoding.GetEncoding("ks_c_5601-1987");
                Byte[] sjisBytes = encoding.GetBytes(strTemp);

                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort3.WriteNoneFrame(sjisBytes);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM3:", sjisBytes, sjisBytes.Length);
                }
            }
            else
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort3.WriteNoneFrame(strTemp);
                }
                else
                {
                    SerialMgrComm.serialPortMessageRaw("COM3:", strTemp);
                }
            }
        }

        public void TransferDirectSerialCOM3(byte[] buffer)
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort3.WriteNoneFrame(buffer);
            }
            else
            {
                SerialMgrComm.serialPortMessageByte("COM3:", buffer, buffer.Length);
            }
        }

        /// <summary>
        /// Writes straight to the underlying RawSerialPort, bypassing WriteNoneFrame. In
        /// SerialMgrComm mode it makes the same serialPortMessageRaw call as the non-raw string
        /// send, so the two only differ on the component path.
        /// </summary>
        public void TransferDirectSerialCOM3RawData(string strTemp)
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort3.RawSerialPort.Write(strTemp);
            }
            else
            {
                SerialMgrComm.serialPortMessageRaw("COM3:", strTemp);
            }
        }

        /// <summary>
        /// Byte version of the raw write. It sends the whole buffer from offset 0, and a null
        /// buffer throws on buffer.Length.
        /// </summary>
        public void TransferDirectSerialCOM3RawData(byte[] buffer)
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort3.RawSerialPort.Write(buffer, 0, buffer.Length);
            }
            else
            {
                SerialMgrComm.serialPortMessageByte("COM3:", buffer, buffer.Length);
            }
        }

        /// <summary>
        /// Unlike the COM1 and COM4 versions, this returns silently for an empty or null string, so
        /// nothing is sent and nothing is queued. After that it follows the same delay and encoding
        /// rules as TransferSerialCOM1.
        /// </summary>
        public void TransferSerialCOM3(string strTemp)
        {
            // The comparison with "" comes first, but an equality comparison with null does not
            // throw, so a null argument still reaches the null check and returns.
            if (strTemp == "" || strTemp == null) return;
            if (this.SystemConfig1.TransmissionDelayTimeCOM3 == 0)
            {
                if (SystemConfig1.SerialCOM3Mode == 3 && SystemConfig1.StatisticsPrintFormat == 1)
                {
                    Encoding encoding = Encoding.GetEncoding("ks_c_5601-1987");
                    Byte[] sjisBytes = encoding.GetBytes(strTemp);
                    if (!this.FlagSerialDll)
                    {
                        this.smartSerialPort3.WriteNoneFrame(sjisBytes);
                    }
                    else
                    {
                        SerialMgrComm.serialPortMessageByte("COM3:", sjisBytes, sjisBytes.Length);
                    }
                }
                else
                {
                    if (!this.FlagSerialDll)
                    {
                        this.smartSerialPort3.WriteNoneFrame(strTemp);
                    }
                    else
                    {
                        SerialMgrComm.serialPortMessageRaw("COM3:", strTemp);
                    }
                }
            }
            else
            {
                this.QueueCOM3.Enqueue(strTemp);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM3);
            }
        }

        public void TransferSerialCOM3(byte[] buffer)
        {
            if (this.SystemConfig1.TransmissionDelayTimeCOM3 == 0)
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort3.WriteNoneFrame(buffer);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM3:", buffer, buffer.Length);
                }
            }
            else
            {
                this.QueueCOM3.Enqueue(buffer);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM3);
            }
        }

        /// <summary>
        /// With no delay the bytes bypass WriteNoneFrame and go through RawSerialPort. With a delay
        /// they join the same QueueCOM3 as the framed sends, so how a queued entry is written
        /// depends on the code that drains the queue, not on this method.
        /// </summary>
        public void TransferSerialCOM3RawData(byte[] buffer)
        {
            if (this.SystemConfig1.TransmissionDelayTimeCOM3 == 0)
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort3.RawSerialPort.Write(buffer, 0, buffer.Length);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM3:", buffer, buffer.Length);
                }
            }
            else
            {
                this.QueueCOM3.Enqueue(buffer);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM3);
            }
        }

        /// <summary>
        /// Takes one frame from port 3's receive queue and decodes it with the system default
        /// encoding. Any exception during the read or the decoding, including a null datas, ends
        /// the call at the catch.
        /// </summary>
        public void ReceiveSerialCOM3()
        {
            byte[] datas;
            // Starts as 0 so the variable is assigned even though the read inside the try may
            // throw before status is set.
            SmartSerialPort.FRAMEDATAREADSTATUS status = 0;

            try
            {
                status = this.smartSerialPort3.ReadQueue(out datas);
                string str = System.Text.Encoding.Default.GetString(datas, 0, datas.Length);
            }
            catch
            {
                return; //아래로 진행하면 망함.
            }

            // Processing continues only for NoError or BufferExcced. Every other read status
            // returns here.
            if (status != SmartSerialPort.FRAMEDATAREADSTATUS.NoError && status != SmartSerialPort.FRAMEDATAREADSTATUS.BufferExcced)
                return;

            if (this.SystemConfig2.Barcode == 0)
                return;
        }

        /// <summary>
        /// COM3 copy of the framing switch. It is skipped in SerialMgrComm mode, and it reopens
        /// with the current Baud_Rate without checking SerialCOM3Mode. Unknown types fall back to
        /// STX_ETX_BOTH with only STXCode set.
        /// </summary>
        public void ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType type)
        {
            if (this.FlagSerialDll) return;

            this.CloseSerialCOM3();

            if (type == DataStore.SeparateType.ETXONLY)
            {
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                byte[] etx = new byte[2] { 0x0d, 0x0a };

                this.smartSerialPort3.ETXCodes = etx;
            }
            else if (type == DataStore.SeparateType.STXONLY)
            {
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STX_ONLY;
                this.smartSerialPort3.STXCode = (byte)0x02;
                this.smartSerialPort3.ETXCode = (byte)0x03;
            }
            else if (type == DataStore.SeparateType.NONEFRAME_READTIMEOUT)
            {
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                this.smartSerialPort3.ReadTimeout = 300;
            }
            else
            {
                this.smartSerialPort3.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STX_ETX_BOTH;
                this.smartSerialPort3.STXCode = (byte)0x02;
            }

            this.smartSerialPort3.Open();
        }

        /// <summary>
        /// Sets the property directly, with no FlagSerialDll check and no close and reopen, unlike
        /// the framing change.
        /// </summary>
        public void ChangeSerialCOM3ReceiveDetect(SmartSerialPort.RECEIVEDETECTTYPE detectType)
        {
            this.smartSerialPort3.ReceiveDetect = detectType;
        }

        /// <summary>
        /// Also applied directly to the component, whatever the FlagSerialDll mode and whether or
        /// not the port is open.
        /// </summary>
        public void ChangeSerialCOM3FrameBufferSize(uint size)
        {
            this.smartSerialPort3.FrameBufferSize = size;
        }

        #endregion COM3 Serial


        #region COM4 Serial

        /// <summary>
        /// Same open sequence as COM1 for port 4. Mode 0 returns, the port is closed first, and
        /// baud indexes 0 to 4 map to 9600 up to 115200, with anything else giving 9600.
        /// </summary>
        public void OpenSerialCOM4()
        {
            int baud = 9600;
            if (this.SystemConfig1.SerialCOM4Mode == 0) return;

            this.CloseSerialCOM4();

            switch (this.SystemConfig1.SerialCOM4BaudRate)
            {
                case 0:
                    this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR_9600;
                    baud = 9600;
                    break;
                case 1:
                    this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR_19200;
                    baud = 19200;
                    break;
                case 2:
                    this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR_38400;
                    baud = 38400;
                    break;
                case 3:
                    this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR_57600;
                    baud = 57600;
                    break;
                case 4:
                    this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR_115200;
                    baud = 115200;
                    break;
                default:
                    this.smartSerialPort4.Baud_Rate = SmartSerialPort.BAUDRATE.BR_9600;
                    baud = 9600;
                    break;
            }

            if (!this.FlagSerialDll)
            {
                this.smartSerialPort4.Open();
            }
            else
            {
                SerialMgrComm.serialPortOpen("COM4:", baud, 0, 0, 8);
            }
        }

        public void CloseSerialCOM4()
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort4.Close();
            }
            else
            {
                SerialMgrComm.serialPortClose("COM4:");
            }
        }

        /// <summary>
        /// Returns true unconditionally in SerialMgrComm mode. Only the SmartSerialPort path can
        /// report false.
        /// </summary>
        public bool CheckOpenCOM4()
        {
            if (this.FlagSerialDll)
                return true;

            if (this.smartSerialPort4.IsOpen)
                return true;

            return false;
        }

        /// <summary>
        /// Immediate send that ignores TransmissionDelayTimeCOM4. COM4 mode 3 with
        /// StatisticsPrintFormat 1 encodes the text as ks_c_5601-1987 before writing.
        /// </summary>
        public void TransferDirectSerialCOM4(string strTemp)
        {
            if (SystemConfig1.SerialCOM4Mode == 3 && SystemConfig1.StatisticsPrintFormat == 1)
            {
                Encoding encoding = Encoding.GetEncoding("ks_c_5601-1987");
                Byte[] sjisBytes = encoding.GetBytes(strTemp);

                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort4.WriteNoneFrame(sjisBytes);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM4:", sjisBytes, sjisBytes.Length);
                }
            }
            else
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort4.WriteNoneFrame(strTemp);
                }
                else
                {
                    SerialMgrComm.serialPortMessageRaw("COM4:", strTemp);
                }
            }
        }

        public void TransferDirectSerialCOM4(byte[] buffer)
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort4.WriteNoneFrame(buffer);
            }
            else
            {
                SerialMgrComm.serialPortMessageByte("COM4:", buffer, buffer.Length);
            }
        }

        /// <summary>
        /// A TransmissionDelayTimeCOM4 of 0 sends at once. Any other value queues the string in
        /// QueueCOM4 and calls CreateTimer for COM4. There is no empty or null guard here, unlike
        /// COM3.
        /// </summary>
        public void TransferSerialCOM4(string strTemp)
        {
            if (this.SystemConfig1.TransmissionDelayTimeCOM4 == 0)
            {
                if (SystemConfig1.SerialCOM4Mode == 3 && SystemConfig1.StatisticsPrintFormat == 1)
                {
                    Encoding encoding = Encoding.GetEncoding("ks_c_5601-1987");
                    Byte[] sjisBytes = encoding.GetBytes(strTemp);

                    if (!this.FlagSerialDll)
                    {
                        this.smartSerialPort4.WriteNoneFrame(sjisBytes);
                    }
                    else
                    {
                        SerialMgrComm.serialPortMessageByte("COM4:", sjisBytes, sjisBytes.Length);
                    }
                }
                else
                {
                    if (!this.FlagSerialDll)
                    {
                        this.smartSerialPort4.WriteNoneFrame(strTemp);
                    }
                    else
                    {
                        SerialMgrComm.serialPortMessageRaw("COM4:", strTemp);
                    }
                }
            }
            else
            {
                this.QueueCOM4.Enqueue(strTemp);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM4);
            }
        }

        /// <summary>
        /// Byte overload with the same delay rule. The buffer is written or queued unchanged.
        /// </summary>
        public void TransferSerialCOM4(byte[] buffer)
        {
            if (this.SystemConfig1.TransmissionDelayTimeCOM4 == 0)
            {
                if (!this.FlagSerialDll)
                {
                    this.smartSerialPort4.WriteNoneFrame(buffer);
                }
                else
                {
                    SerialMgrComm.serialPortMessageByte("COM4:", buffer, buffer.Length);
                }
            }
            else
            {
                this.QueueCOM4.Enqueue(buffer);
                this.CreateTimer(DataStore.MenuBottomConfiguration.SerialCOM4);
            }
        }

        /// <summary>
        /// Skipped in SerialMgrComm mode. It closes port 4, applies the framing and reopens it
        /// without checking SerialCOM4Mode or setting the baud rate again.
        /// </summary>
        public void ChangeSerialCOM4FrameSeparateType(DataStore.SeparateType type)
        {
            if (this.FlagSerialDll) return;

            this.CloseSerialCOM4();

            if (type == DataStore.SeparateType.ETXONLY)
            {
                this.smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                byte[] etx = new byte[2] { 0x0d, 0x0a };

                this.smartSerialPort4.ETXCodes = etx;
            }
            else if (type == DataStore.SeparateType.STXONLY)
            {
                this.smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STX_ONLY;
                this.smartSerialPort4.STXCode = (byte)0x02;
                this.smartSerialPort4.ETXCode = (byte)0x03;
            }
            else if (type == DataStore.SeparateType.NONEFRAME_READTIMEOUT)
            {
                this.smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                this.smartSerialPort4.ReadTimeout = 300;
            }
            else
            {
                // The fallback for any other type leaves ETXCode unchanged and sets only STXCode.
                this.smartSerialPort4.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.STX_ETX_BOTH;
                this.smartSerialPort4.STXCode = (byte)0x02;
            }

            this.smartSerialPort4.Open();
        }

        #endregion COM4 Serial

        /// <summary>
        /// BitConverter returns bytes in the machine's byte order. On a little-endian machine, 1
        /// becomes 01 00 00 00.
        /// </summary>
        public static byte[] GetBytes(int argument)
        {
            byte[] bytes = BitConverter.GetBytes(argument);
            return bytes;
        }

        /// <summary>
        /// Returns the 4-byte IEEE 754 single-precision form in machine order. For example, 1.0f
        /// (0x3F800000) becomes 00 00 80 3F on a little-endian machine.
        /// </summary>
        public static byte[] GetBytes(float argument)
        {
            byte[] bytes = BitConverter.GetBytes(argument);
            return bytes;
        }

        /// <summary>
        /// Same 4-byte conversion for unsigned values. For example, 0xFFFFFFFF becomes FF FF FF FF.
        /// </summary>
        public static byte[] GetBytes(uint argument)
        {
            byte[] bytes = BitConverter.GetBytes(argument);
            return bytes;
        }

        /// <summary>
        /// Builds the Modbus snapshot in Current30000ModbusData and pushes it to
        /// MainModbus.UpdateData, but only when IsOPCModbusUsing is set. Each call bumps the
        /// UpdateValue counter first, so a reader can tell a new snapshot from an old one.
        /// </summary>
        public void Update30000ModbusItem()
        {
            if (!this.IsOPCModbusUsing) return;

            // The counter is reset only after it has gone past 999999999. For example, 999999999
            // is not greater, so it becomes 1000000000, and the call after that resets it to 0.
            // The published IsUpdate therefore ranges from 0 to 1000000000.
            if (this.UpdateValue > 999999999)
            {
                this.UpdateValue = 0;
            }
            else
            {
                this.UpdateValue++;
            }

            this.Current30000ModbusData.IsUpdate = this.UpdateValue;
            this.Current30000ModbusData.EquipmentID = this.SystemConfig1.EquipmentID;
            this.Current30000ModbusData.ProductNo = this.SystemConfig1.ProductNumber;
            // The range strings of the current product are converted with the configured
            // DecimalPlaces, so the same text gives different numbers when the decimal setting
            // changes.
            this.Current30000ModbusData.UnderValue = Helper.StringToWeight(CurrentProductItem.UnderRange, this.SystemConfig1.DecimalPlaces);
            this.Current30000ModbusData.PassValue = Helper.StringToWeight(CurrentProductItem.PassRange, this.SystemConfig1.DecimalPlaces);
            this.Current30000ModbusData.OverValue = Helper.StringToWeight(CurrentProductItem.OverRange, this.SystemConfig1.DecimalPlaces);
            this.Current30000ModbusData.TareValue = Helper.StringToWeight(CurrentProductItem.TareRange, this.SystemConfig1.DecimalPlaces);
            this.Current30000ModbusData.UnderCount = (uint)CurrentWeightData.UnderCount;
            this.Current30000ModbusData.PassCount = (uint)CurrentWeightData.PassCount;
            this.Current30000ModbusData.OverCount = (uint)CurrentWeightData.OverCount;
            // NGCount is the sum of the under and over counts, with ExNGCount left out. Under 3
            // and over 5 give an NGCount of 8.
            this.Current30000ModbusData.NGCount = (uint)(CurrentWeightData.UnderCount + CurrentWeightData.OverCount);
            this.Current30000ModbusData.ExNGCount = (uint)CurrentWeightData.ExNGCount;
            this.Current30000ModbusData.TotalCount = (uint)CurrentWeightData.TotalCount;

            // Encodes the last judgment as a grade: Over 0, Pass 1, Under 2, Metal 3, Double 4,
            // and 5 for any other status.
            switch (CurrentWeightData.JudgmentStatus)
            {
                case DataStore.JudgmentStatus.Over:
                    this.Current30000ModbusData.Grade = 0;
                    break;
                case DataStore.JudgmentStatus.Pass:
                    this.Current30000ModbusData.Grade = 1;
                    break;
                case DataStore.JudgmentStatus.Under:
                    this.Current30000ModbusData.Grade = 2;
                    break;
                case DataStore.JudgmentStatus.Metal:
                    this.Current30000ModbusData.Grade = 3;
                    break;
                case DataStore.JudgmentStatus.Double:
                    this.Current30000ModbusData.Grade = 4;
                    break;
                default:
                    this.Current30000ModbusData.Grade = 5;
                    break;
            }

            // The live weight is published only while the equipment status is Start. In any other
            // state the weight is reported as 0 and OperationStatus as 0.
            if (CurrentSystemStatus.Equipment == DataStore.EquipmentStatus.Start)
            {
                this.Current30000ModbusData.Weight = CurrentWeightData.Weight;
                this.Current30000ModbusData.OperationStatus = 1;
            }
            else
            {
                this.Current30000ModbusData.Weight = 0;
                this.Current30000ModbusData.OperationStatus = 0;
            }

            if (this.IsAlarmOccured)
            {
                this.Current30000ModbusData.AlarmStatus = 1;
            }
            else
            {
                this.Current30000ModbusData.AlarmStatus = 0;
            }

            // The snapshot object is filled in place and then passed on, so every field above must
            // be set before this call.
            this.ChildFormMainDisplay.MainModbus.UpdateData(this.Current30000ModbusData);
        }
    }
}
