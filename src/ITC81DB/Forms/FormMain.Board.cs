namespace ITC81DB.Forms
{
    using ITC81DB.SerialManager;
    using SmartX;
    using System;
    using System.Text;
    using System.Windows.Forms;

    public partial class FormMain : Form
    {
        #region Main Board (COM2) Frame
        // 메인보드 통신 프레임 (COM2): STX + 본문 + 체크섬 + ETX
        //   본문   : 명령(3) + Transaction ID(1) + Transfer Count(1) + 보드 ID/Lane(1) [+ 주소(4)] + 데이터
        //            HMI 명령은 5자리("Pr000", "Cbs00")이고, 뒤의 2자리가 ID/Count 자리를 차지한다.
        //   체크섬 : 본문 바이트의 XOR (Helper.ChecksumCalculator), 대문자 16진수 2자리
        //   Board answers name the command in capitals: Pw0 -> PW0, Pr0 -> PR0, Cbs -> CBS, Cbt -> CBT.
        // COM2 is cut into frames at ETX (ETX_ONLY), and the port keeps the ETX at the end of each
        // frame. The board starts its frames with the command, so SerialReceiveData finds "SR0" at
        // 0, e.g. "SR031Asp0000100012345  60" + checksum + ETX. A leading STX is dropped as well.

        /// <summary>
        /// Opens the main board port (COM2); received frames end at ETX.
        /// </summary>
        private void OpenSmartSerialPort2()
        {
            if (!this.FlagSerialDll)
            {
                this.smartSerialPort2.FrameSeparationType = SmartSerialPort.FRAMESEPARATIONTYPES.ETX_ONLY;
                this.smartSerialPort2.ETXCode = (byte)DataStore.CharValue.ETX;
                this.smartSerialPort2.ETXCodes = new byte[] { (byte)DataStore.CharValue.ETX };
                this.smartSerialPort2.Open();
            }
            else
            {
                SerialMgrComm.SerialPortMessageReceive += delegate (object data) { this.SerialReceiveData((string)data); };
                SerialMgrComm.serialPortOpen("COM2:", 115200, 0, 0, 8);
            }
        }

        /// <summary>
        /// 메인보드 명령 전송 (예: Cbs00 + "0")
        /// </summary>
        public void TransferData(string command, string id)
        {
            this.TransferFrameSerialCOM2(command + id);
        }

        /// <summary>
        /// 메인보드 파라미터 읽기 (예: Pr000 + "0" + "9031")
        /// </summary>
        public void TransferDataStream(string command, string id, string address)
        {
            this.TransferFrameSerialCOM2(command + id + address);
        }

        /// <summary>
        /// 메인보드 파라미터 쓰기 (예: Pw000 + "0" + "9018" + data)
        /// </summary>
        public void TransferDataStream(string command, string id, string address, string data)
        {
            this.TransferFrameSerialCOM2(command + id + address + data);
        }

        /// <summary>
        /// 메인보드 데이터 수신 응답 (예: Sr0 + ID + Count + Lane + "ACK")
        /// </summary>
        private void TransferDataRespone(string command, string lane, string transactionID, string transferCount, string data)
        {
            this.TransferFrameSerialCOM2(command + transactionID + transferCount + lane + data);
        }

        private void TransferFrameSerialCOM2(string body)
        {
            string frame = body + this.FrameChecksum(body);

            if (!this.FlagSerialDll)
            {
                this.smartSerialPort2.WriteNoneFrame((char)DataStore.CharValue.STX + frame + (char)DataStore.CharValue.ETX);
            }
            else
            {
                // serialPortMessage adds STX and ETX itself.
                SerialMgrComm.serialPortMessage("COM2:", frame);
            }
        }

        /// <summary>
        /// The frame without its STX/ETX marks.
        /// </summary>
        private string FrameText(string frame)
        {
            return frame.Trim((char)DataStore.CharValue.STX, (char)DataStore.CharValue.ETX);
        }

        private string FrameChecksum(string body)
        {
            return Helper.ChecksumCalculator(Encoding.ASCII.GetBytes(body)).ToString("X2");
        }

        /// <summary>
        /// Frame size check. "S": result frame (SR0), header 6 + data 19 + checksum 2.
        /// "P": parameter reply, at least the 4-digit address. Anything else: at least the header.
        /// </summary>
        private bool SizeCheck(string kind, string frame)
        {
            int dataLength = this.FrameText(frame).Length - 6 - 2;

            switch (kind)
            {
                case "S":
                    return dataLength == 19;
                case "P":
                    return dataLength >= 4;
                default:
                    return dataLength >= 0;
            }
        }

        /// <summary>
        /// The last two characters must be the checksum of the characters before them.
        /// </summary>
        private bool ChksumCheck(string frame)
        {
            frame = this.FrameText(frame);
            if (frame.Length < 2)
            {
                return false;
            }

            return frame.Substring(frame.Length - 2) == this.FrameChecksum(frame.Substring(0, frame.Length - 2));
        }

        /// <summary>
        /// 메인보드 수신 프레임 분석 후 각 명령 처리 함수 호출
        /// </summary>
        private void ReceiveData(string frame)
        {
            string cmd = "";
            string kind = "";
            string transactionID = "";
            string transferCount = "";
            string lane = "";
            string data = "";

            try
            {
                frame = this.FrameText(frame);
                cmd = frame.Substring(0, 3);
                if (cmd == "SR0")
                {
                    kind = "S";
                }
                else if (cmd[0] == 'P')
                {
                    kind = "P";
                }

                if ((this.SizeCheck(kind, frame) == false) || (this.ChksumCheck(frame) == false))
                {
                    return;
                }

                transactionID = frame.Substring(3, 1);
                transferCount = frame.Substring(4, 1);
                lane = frame.Substring(5, 1);
                data = frame.Substring(6, frame.Length - 6 - 2);

                switch (cmd)
                {
                    case "SR0":
                    case "SM0":
                        this.ReceiveCommand(cmd, lane, transactionID, transferCount, data);
                        break;
                    case "PR0":
                        this.ReceiveCommandPR0(lane, data.Substring(0, 4), data.Substring(4));
                        break;
                    case "PW0":
                        this.ReceiveCommandPW0(lane, data.Substring(0, 4), data.Substring(4));
                        break;
                    case "PB0":
                        this.ReceiveCommandPB0(lane, data.Substring(0, 4), data.Substring(4));
                        break;
                    case "SN0":
                        this.ReceiveCommandSN0(lane, data);
                        break;
                    case "SC0":
                        this.ReceiveCommandSC0(lane, data);
                        break;
                    case "SF0":
                        this.ReceiveCommandSF0(lane, data);
                        break;
                    case "SG0":
                        this.ReceiveCommandSG0(lane, data);
                        break;
                    case "ST0":
                        this.ReceiveCommandST0(lane, data);
                        break;
                    case "TG0":
                        this.ReceiveCommandTG0(lane, data);
                        break;
                    case "SA0":
                        this.ReceiveCommandSA0(lane, data);
                        break;
                    case "SB0":
                        this.ReceiveCommandSB0(lane, transactionID, transferCount, data);
                        break;
                    case "SD0":
                        this.ReceiveCommandSD0(lane, transactionID, transferCount, data);
                        break;
                    case "CBS":
                        this.UpdateEquipmentStatus(DataStore.EquipmentStatus.Start);
                        break;
                    case "CBT":
                        this.UpdateEquipmentStatus(DataStore.EquipmentStatus.Stop);
                        break;
                    case "CBI":
                        // The board's answer to Initialization (Cbi00) ends the initialize page's wait.
                        this.ChildFormMenu.CenterEquipInitialize.UpdateDisplayMainBoardInitialization();
                        break;
                }
            }
            catch
            {
                // A short or broken frame is dropped; the reader thread goes on with the next one.
            }
        }

        /// <summary>
        /// The board reports its run state with "CBS" (started) or "CBT" (stopped), its answer to
        /// Cbs00/Cbt00 whoever sent them (menu, main display, Modbus, timers) and to its own
        /// external START/STOP inputs. The program's state and the screens follow that report.
        /// A stop saves the current product's counts; a start begins the sensor-error watch
        /// (SensorErrorDetectingTime seconds, 0 = off), which the board's next result frame ends.
        /// </summary>
        private void UpdateEquipmentStatus(DataStore.EquipmentStatus status)
        {
            this.CurrentSystemStatus.Equipment = status;
            this.timerSensorError.Enabled = false;
            if (status == DataStore.EquipmentStatus.Stop)
            {
                this.SaveCounterFile(this.CurrentWeightData, this.SystemConfig1.ProductNumber - 1);
            }
            else if (this.SystemConfig3.SensorErrorDetectingTime > 0)
            {
                this.timerSensorError.Interval = this.SystemConfig3.SensorErrorDetectingTime * 1000;
                this.timerSensorError.Enabled = true;
            }
            this.Update30000ModbusItem();
            this.ChildFormMainDisplay.UpdateEquipmentStatusDisplay(status);
            this.ChildFormMenu.UpdateEquipmentStatusDisplay(status);
        }

        /// <summary>
        /// 판정 결과 16개 항목: 한 글자씩 '0' None, '1' OK, '2' NG, '3' STOP, '4' Timeout
        /// </summary>
        private void ConverterResult(string receiveData)
        {
            DataStore.JudgmentResult[] results = new DataStore.JudgmentResult[16];

            for (int i = 0; i < results.Length; i++)
            {
                results[i] = DataStore.JudgmentResult.None;
                if ((i < receiveData.Length) && (receiveData[i] >= '0') && (receiveData[i] <= '4'))
                {
                    results[i] = (DataStore.JudgmentResult)(receiveData[i] - '0');
                }
            }

            this.CurrentJudgmentResult.Judgment1 = results[0];
            this.CurrentJudgmentResult.Judgment2 = results[1];
            this.CurrentJudgmentResult.Judgment3 = results[2];
            this.CurrentJudgmentResult.Judgment4 = results[3];
            this.CurrentJudgmentResult.Judgment5 = results[4];
            this.CurrentJudgmentResult.Judgment6 = results[5];
            this.CurrentJudgmentResult.Judgment7 = results[6];
            this.CurrentJudgmentResult.Judgment8 = results[7];
            this.CurrentJudgmentResult.PreviousRejectData = results[8];
            this.CurrentJudgmentResult.Judgment10 = results[9];
            this.CurrentJudgmentResult.Judgment11 = results[10];
            this.CurrentJudgmentResult.Judgment12 = results[11];
            this.CurrentJudgmentResult.CurrentRejectData = results[12];
            this.CurrentJudgmentResult.Judgment14 = results[13];
            this.CurrentJudgmentResult.Judgment15 = results[14];
            this.CurrentJudgmentResult.Judgment16 = results[15];
        }

        /// <summary>
        /// 프린터 프레임용 1바이트 체크섬: 나머지 바이트 합의 2의 보수 (체크섬 자리는 0인 상태로 계산)
        /// </summary>
        private byte Checksumcalculator1digit(byte[] array)
        {
            byte sum = 0;

            for (int i = 0; i < array.Length; i++)
            {
                sum = (byte)(sum + array[i]);
            }

            return (byte)(0x100 - sum);
        }
        #endregion
    }
}
