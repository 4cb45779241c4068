/*
 * Handles data arriving on the COM4 serial port and on the TCP server, choosing a protocol from
 * the configured mode (SerialCOM4Mode or EthernetCommMode). Replies go out through
 * TransferSerialCOM4, EthernetWeightData or a send to each connected server client. Fields such as
 * HMCOM4_Step, HMEthernet_Step, the MACSA retransmission flags, the OPT2 status objects and
 * CurrentRFID carry each exchange from one received frame to the next, so each handler reads and
 * advances them. Timer ticks that disable and dispose their own timer send one queued COM1, COM3
 * or COM4 item, clear an OPT2 received flag or check RFID tags. Other ticks stop the buzzer, time
 * out buffered weight records, raise the sensor alarm or ping the Ethernet peer and reconnect.
 * Thread callbacks pass queued COM2 frames and overrun counts to the display.
 */
using ITC81DB.DialogForms;
using SmartX;
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using static ITC81DB.DataStore;
using ITC81DB.Forms;
using InModbus;

namespace ITC81DB.Forms
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Reads one frame from the COM4 queue and logs it if the communication log is open. Modes
		/// 4, 5, 16 and 22 keep the raw bytes and log them as hex. Every other mode decodes the
		/// bytes with Encoding.Default and copies the text to the barcode label when that label is
		/// visible. The frame is then handled by the branch for SerialCOM4Mode.
		/// </summary>
		private void smartSerialPort4_OnReadQueueEvent() // COM4 RX
		{
			string receivedString = "";
			byte[] data;
			// Frames whose read status is 0 or 2 are logged but go no further than the check after
			// the try block.
			SmartSerialPort.FRAMEDATAREADSTATUS state = (SmartSerialPort.FRAMEDATAREADSTATUS)0;
			try
			{
				state = smartSerialPort4.ReadQueue(out data);
                // In the binary modes receivedString stays empty, so modes 16 and 22 below work
                // only on the data bytes.
                if (this.SystemConfig1.SerialCOM4Mode != 4 && this.SystemConfig1.SerialCOM4Mode != 5 && this.SystemConfig1.SerialCOM4Mode != 22 && this.SystemConfig1.SerialCOM4Mode != 16) // ASCII
				{
					receivedString = Encoding.Default.GetString(data, 0, data.Length);
					if (ChildFormMainDisplay.labelBarcode.Visible)
					{
						ChildFormMainDisplay.labelBarcode.Text = receivedString;
					}
					if (this.IsCommunicationLogOpen)
					{
						this.smartFileCommunicationLog.WriteString(string.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, receivedString));
					}
				}
                else if (this.IsCommunicationLogOpen) // Binary
				{
                    this.smartFileCommunicationLog.WriteString(string.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
				}
			}
			catch
			{
				// ReadQueue assigns data through an out parameter, so if it throws, data has no
				// value. Returning here is what lets the code below use data. Any failure in
				// decoding or logging also drops the frame.
				return;
            }
			if ((state == (SmartSerialPort.FRAMEDATAREADSTATUS)0) || (state == (SmartSerialPort.FRAMEDATAREADSTATUS)2)) return;
			switch (this.SystemConfig1.SerialCOM4Mode)
			{
				case 4: // NG Box
					return;
				// HMCOM4_Step records what was last sent in this exchange. A reply other than ACK
				// resends the message for the current step. An ACK moves the exchange on: step 1
				// goes to step 2 (RoomChange9028(2)) for a Pass judgment or to step 3
				// (RoomChange9028(1)) for any other judgment, and step 2 goes to step 4 with
				// WeightData9028. For example, a Pass weighing runs ENQ, then an ACK, then the
				// page change, then an ACK, then the weight data.
				case 5:
					// Only the first byte is checked, so any first byte other than 6 is treated as
					// a negative reply and the current step's message is sent again.
					if (data[0] != 6) // NAK
					{
						switch (this.HMCOM4_Step)
						{
							case 1: // HM_3 Request Eq. Escape Code (Escape Code)
								this.TransferSerialCOM4(this.SendChar(CharValue.ENQ));
								return;
							case 2: // Page Change(Pass)
								this.TransferSerialCOM4(this.RoomChange9028(2));
								return;
							case 3: // Page Change(Fail)
								this.TransferSerialCOM4(this.RoomChange9028(1));
								return;
							case 4: // Send Result Data
								this.TransferSerialCOM4(this.WeightData9028(this.CurrentWeightData));
								return;
							default:
								return;
						}
					}
                    else // ACK
					{
						switch (this.HMCOM4_Step)
						{
							case 1: // HM_3 Request Eq. Escape Code (Escape Code)
                                if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass)
								{
									this.HMCOM4_Step = 2;
									this.TransferSerialCOM4(this.RoomChange9028(2));
								}
                                else
								{
									this.HMCOM4_Step = 3;
									this.TransferSerialCOM4(this.RoomChange9028(1));
								}
								return;
							case 2: // Page Change(Pass)
								this.HMCOM4_Step = 4;
								this.TransferSerialCOM4(this.WeightData9028(this.CurrentWeightData));
								return;
						}
						// An ACK at step 3 or step 4 leaves the step unchanged and sends nothing,
						// so the exchange stops there.
						return;
					}
				// A text reply of at least 7 characters with STX at index 0, NAK (0x15) at index 3
				// and 'T' at index 6 triggers a resend of CurrentMACSACOM4 once. If the same reply
				// comes again while the flag is set, message 24 is shown and the flag is cleared.
				// Replies that do not match are ignored.
				case 10:
					if (receivedString.Length > 6 && receivedString[0] == '\u0002' && receivedString[3] == '\u0015' && receivedString[6] == 'T')
					{
						if (this.IsMACSARetransmissionCOM4)
						{
							DialogFormMessage dialogFormMessage = new DialogFormMessage(24, this.SystemConfig1.Language);
							// ShowDialog is modal, so this receive handler blocks until the user
							// closes the message.
							dialogFormMessage.ShowDialog();
							this.IsMACSARetransmissionCOM4 = false;
						}
                        else
						{
							this.TransferSerialCOM4(this.CurrentMACSACOM4);
							this.IsMACSARetransmissionCOM4 = true;
						}
					}
					return;
				// An OPT2 request must be exactly 7 characters, with STX first and ETX at index 6.
				// Characters 4 and 5 hold a product number from 1 to 50. For example, a frame
				// whose index 4 and 5 are "07" selects product 7. Each error case sets a flag on
				// CurrentOPT2COM4 and sends ResponseFrameOPT2 built from those flags. Text that
				// does not start with STX is ignored.
				case 15: // OPT2
					{
						int index = 0;
						if (receivedString[0] == '\u0002') // STX
						{
							// IsReceivedData is set as soon as STX is seen, even for a malformed
							// frame. timerOPT2COM4_Tick clears it later.
							this.CurrentOPT2COM4.IsReceivedData = true;
							if (receivedString.Length != 7 || receivedString.Length < 7 || receivedString[6] != '\u0003') // Incomplete receive
							{
								this.CurrentOPT2COM4.IsErrorReceivedData = true;
								this.TransferSerialCOM4(this.ResponseFrameOPT2(this.CurrentOPT2COM4));
								return;
							}
							// Parsing char to int
							try
							{
								// int.Parse accepts a sign or surrounding spaces, so a field such
								// as "-1" parses and is then caught by the range check.
								// Non-numeric text throws and is answered as a receive error.
								index = int.Parse(receivedString.Substring(4, 2));
							}
							catch
							{
								this.CurrentOPT2COM4.IsErrorReceivedData = true;
								this.TransferSerialCOM4(this.ResponseFrameOPT2(this.CurrentOPT2COM4));
								return;
							}
                            // Exception handling about rule
                            if (index < 1 || index > 50)
							{
								// Error setting status
								this.CurrentOPT2COM4.IsErrorSettingStatus = true;
								this.TransferSerialCOM4(this.ResponseFrameOPT2(this.CurrentOPT2COM4));
							}
                            else
							{
								// On success both error flags are cleared and the product
								// parameters are applied. Invoke then runs SerialOPT2COM4Delegate
								// on the UI thread and waits for it to finish before this handler
								// returns.
								this.CurrentOPT2COM4.IsErrorReceivedData = false;
								this.CurrentOPT2COM4.IsErrorSettingStatus = false;
								this.TransferProductParameter(index);
								// Invoke
								base.Invoke(new FormMain.SerialOPT2COM4_Delegate(this.SerialOPT2COM4Delegate));
							}
							return;
						}
						return;
					}
				// Every frame in this mode is checked as a function 04 RTU request.
				// CheckRequestDataErrorRTU returns 0 when the request is valid. Any other value is
				// sent back in an error response under the COM4 slave ID. If an exception occurs,
				// no reply is sent and the exception is swallowed.
				case 16: // Modbus RTU
				{
					try
					{
						byte errorCode;
						byte[] sendData;

						errorCode = Modbus.CheckRequestDataErrorRTU(data, ModbusFunctionCode.FunctionCode_04);
						if (errorCode == 0)
						{
							sendData = Modbus.MakeRTU04ResponseData(Transfer_22_Modbus_Read_RTU(data), this.SystemConfig2.ModbusSlaveIDCOM4);
						}
						else
						{
							sendData = Modbus.MakeRTU04ErrorResponseData(errorCode, this.SystemConfig2.ModbusSlaveIDCOM4);
						}
						TransferSerialCOM4(sendData);
						if (this.IsCommunicationLogOpen) // Communication Log 
						{
							this.smartFileCommunicationLog.WriteString(string.Format("Send COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
						}
					}
					catch
					{
                    }
                    return;
				}
				// What happens to the text depends on the current screen. The serial configuration
				// screen shows it as received. The main display treats it as an RFID tag while the
				// equipment is running, and adds a barcode check result while it is stopped. On
				// any other screen the text is ignored.
				case 21:
					if (this.CurrentSystemStatus.CurrentDisplay == DisplayStore.ConfiSerial)
					{
						this.ChildFormMenu.CenterConfiSerial.DisplayReceive(receivedString);
					}
                    else if (this.CurrentSystemStatus.CurrentDisplay == DisplayStore.MainDisplay)
					{
                        if (this.CurrentSystemStatus.Equipment == EquipmentStatus.Start)
						{
							receivedString = receivedString.Replace(Environment.NewLine, ""); // Enter Code Remove
                            // A tag equal to the last one accepted is ignored, so repeated reads
                            // of the same tag do not add it again.
                            if (!(this.PreviousTag != receivedString))
							{
								return; // 중복 Tag 값을 수신했을 경우, 무시
							}
                            bool tagAdd = false;
                            // A tag is added only if it is not already in the list. PreviousTag
                            // changes only when Add returns true, so a tag that failed to be added
                            // is tried again the next time it arrives.
                            if (!this.CurrentRFID.IsTagInList(receivedString))
							{
                                tagAdd = this.CurrentRFID.Add(receivedString, this.CurrentRFID.Count() - 1);
                                if (this.IsCommunicationLogOpen)
								{
									this.smartFileCommunicationLog.WriteString(string.Format("COM3:Tag Add ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, receivedString));
									for (int i = 0; i < this.CurrentRFID.Count(); i++)
									{
										this.smartFileCommunicationLog.WriteString(string.Format("ListTag ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, this.CurrentRFID.ReturnTag(i)));
									}
								}
							}
							if (tagAdd)
							{
								this.PreviousTag = receivedString;
							}
                        }
                        else // 측정 정지 상태일 때(Bottom DISPLAY)
						{
							// Any exception from VerifyBARCD or from updating the label is
							// swallowed, so a bad tag leaves the label as it was.
							try
							{
								// 베이스바코드 데이터 확인
								if (this.ChildFormMainDisplay.labelBarcode.Visible)
								{
									this.ChildFormMainDisplay.labelBarcode.Text += " : " + this.CurrentRFID.VerifyBARCD(receivedString);
								}
							}
							catch
							{
							}
						}
					}
					return;
				// Every frame increases the Modbus receive count, including frames addressed to
				// other slaves. Only frames whose first byte matches ModbusSlaveIDCOM4 are
				// answered. The function byte at index 1 chooses the branch: 3 reads registers, 16
				// writes registers, and any other function is answered as function 04, but only
				// when ModbusRTUSelectFunction is 0.
				case 22: // Modbus TCP To RTU 2020.04.28
					#region 
                    {
                        this.ChildFormMainDisplay.MainModbus.UpdateReceiveCount(); // Add 2022.08.26

						if (this.SystemConfig2.ModbusSlaveIDCOM4 != Convert.ToInt32(data[0])) return;

						// For function 3, a valid request gets a register response from
						// Transfer_22_Modbus_Read_RTU. An invalid one gets an error response
						// carrying the code from CheckRequestDataErrorRTU.
						if (data[1] == 3) // functioncode 3 read registers
						{
							try
							{
								byte errorCode;
								byte[] sendData;

								errorCode = Modbus.CheckRequestDataErrorRTU(data, ModbusFunctionCode.FunctionCode_03);
								if (errorCode == 0)
								{
									sendData = Modbus.MakeRTUResponseData(Transfer_22_Modbus_Read_RTU(data), this.SystemConfig2.ModbusSlaveIDCOM4, ModbusFunctionCode.FunctionCode_03);
								}
								else
								{
									sendData = Modbus.MakeRTUErrorResponseData(errorCode, SystemConfig2.ModbusSlaveIDCOM4, ModbusFunctionCode.FunctionCode_03);
								}

								TransferSerialCOM4(sendData);

								if (this.IsCommunicationLogOpen) // Communication Log 
								{
									this.smartFileCommunicationLog.WriteString(string.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
									this.smartFileCommunicationLog.WriteString(string.Format("Send COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
								}
							}
							catch
							{
							}
						}
						else if (data[1] == 16) // functioncode 16 write registers
						{
							try
							{
								byte errorCode;
								// The error reply is 5 bytes: the slave address, 0x90, the error
								// code and 2 CRC bytes. 0x90 is function 16 (0x10) with the Modbus
								// exception bit 0x80 set.
								byte[] sendData2 = new byte[5];
								byte[] sendData = new byte[8];
								int i, j;

								errorCode = Modbus.CheckRequestDataErrorRTU(data, ModbusFunctionCode.FunctionCode_16);
								if (errorCode == 0)
								{
									// A successful write reply is 8 bytes. It repeats the first 6
									// request bytes (slave address, function code, start address
									// and register count) and adds a new CRC, as a Modbus function
									// 16 reply does.
									for (i = 0; i < 6; i++)
                                    {
										sendData[i] = data[i];
                                    }

									// The CRC covers only the first 6 bytes (length minus 2) and
									// is written into bytes 6 and 7 in the order MakeRTUCRC
									// returns them.
									byte[] crc = Modbus.MakeRTUCRC(sendData, sendData.Length - 2);

									for (j = 0; j < 2; j++)
                                    {
                                        sendData[j + 6] = crc[j];
                                    }

									// The acknowledgement is sent before
									// ReceiveModbusRTUWriteManager applies the written registers.
									// An exception while applying them is swallowed by the catch
									// after the reply has already gone out.
									TransferSerialCOM4(sendData);

									ReceiveModbusRTUWriteManager(data);
								}
								else
								{
									sendData2[0] = data[0];
                                    sendData2[1] = 0x90;
                                    sendData2[2] = errorCode;

									byte[] crc = Modbus.MakeRTUCRC(sendData2, sendData2.Length - 2);

									for (j = 0; j < 2; j++)
                                    {
                                        sendData2[j + 3] = crc[j];
                                    }

									TransferSerialCOM4(sendData2);
								}

                                if (this.IsCommunicationLogOpen) // Communication Log 
                                {
                                    this.smartFileCommunicationLog.WriteString(string.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
                                    this.smartFileCommunicationLog.WriteString(string.Format("Send COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
                                }
							}
							catch
							{
							}
                        }
                        else if (SystemConfig2.ModbusRTUSelectFunction == 0) // 2023.08.08
						{
							// This branch answers any other function code the same way as mode 16,
							// by validating it as a function 04 request. The request and the reply
							// are both logged.
							try
							{
								byte errorCode;
								byte[] sendData;

                                errorCode = Modbus.CheckRequestDataErrorRTU(data, ModbusFunctionCode.FunctionCode_04);
                                if (errorCode == 0)
                                {
                                    sendData = Modbus.MakeRTU04ResponseData(Transfer_22_Modbus_Read_RTU(data), this.SystemConfig2.ModbusSlaveIDCOM4);
                                }
                                else
                                {
                                    sendData = Modbus.MakeRTU04ErrorResponseData(errorCode, this.SystemConfig2.ModbusSlaveIDCOM4);
                                }
                                TransferSerialCOM4(sendData);
                                if (this.IsCommunicationLogOpen) // Communication Log 
                                {
                                    this.smartFileCommunicationLog.WriteString(string.Format("Receive COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
                                    this.smartFileCommunicationLog.WriteString(string.Format("Send COM4 ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
                                }
							}
							catch
							{
							}
                        }
					}
					return;
                    #endregion
			}
		}

		/// <summary>
		/// Handles a message from the TCP server. The bytes are converted to an ASCII string, and
		/// the branch is chosen by EthernetCommMode, in the same way as the COM4 handler. Replies
		/// go through EthernetWeightData, or through SendByteByClientID to every client in
		/// ClientInfoList, not only to the client that sent the request.
		/// </summary>
		private void smartTCPMultiServer_OnReceiveHandler(SmartTCPMultiServer.CHandleClinet.READINFO datas) // Single TCP Server
		{
            byte[] data;
			string receivedData = "";
			try
			{
				data = datas.receiveDatas;
				receivedData = SmartTCPMultiServer.ConvertAsciiByteToString(data);
			}
			catch
			{
				// If reading receiveDatas throws, data has no value, so the handler must return
				// here.
				return;
            }
			switch (this.SystemConfig2.EthernetCommMode)
			{
				case 4: // NG Box
					return;
				// This is the same step exchange as COM4 mode 5, driven by HMEthernet_Step. A
				// reply other than ACK resends the current step's message, and an ACK moves the
				// steps on as 1 to 2 or 3, then 2 to 4.
				case 5:
					if (data[0] != 6) // NAK
					{
						switch (this.HMEthernet_Step)
						{
							case 1: // HM_3 Request Eq. Escape Code (Escape Code)
								this.EthernetWeightData(this.SendChar(CharValue.ENQ));
								return;
							case 2: // Page Change(Pass)
								this.EthernetWeightData(this.RoomChange9028(2));
								return;
							case 3: // Page Change(Fail)
								this.EthernetWeightData(this.RoomChange9028(1));
								return;
							case 4: // Send Result Data
								this.EthernetWeightData(this.WeightData9028(this.CurrentWeightData));
								return;
							default:
								return;
						}
					}
                    else // ACK
					{
						switch (this.HMEthernet_Step)
						{
							case 1: // HM_3 Request Eq. Escape Code (Escape Code)
								if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass)
								{
									this.HMEthernet_Step = 2;
									this.EthernetWeightData(this.RoomChange9028(2));
								}
                                else
								{
									this.HMEthernet_Step = 3;
									this.EthernetWeightData(this.RoomChange9028(1));
								}
								return;
							case 2: // Page Change(Pass)
								this.HMEthernet_Step = 4;
								this.EthernetWeightData(this.WeightData9028(this.CurrentWeightData));
								return;
						}
						return;
					}
				case 10:
					#region
					// The char literals are compared with the bytes by numeric value, so this is
					// the same STX, NAK and 'T' test used for COM4.
					if (data.Length > 6 && data[0] == '\u0002' && data[3] == '\u0015' && data[6] == 'T')
					{
						if (this.IsMACSARetransmissionEthernet)
						{
							DialogFormMessage dialogFormMessage = new DialogFormMessage(24, this.SystemConfig1.Language);
							dialogFormMessage.ShowDialog();
							this.IsMACSARetransmissionEthernet = false;
						}
                        else
						{
							this.EthernetWeightData(this.CurrentMACSAEthernet);
							this.IsMACSARetransmissionEthernet = true;
						}
					}
					#endregion
					return;
				case 15:
					{
						int num = 0;
						if (data[0] == 2) // STX
						{
							this.CurrentOPT2Ethernet.IsReceivedData = true;
							// The length and ETX checks are made on the raw bytes, while the
							// product number is parsed from the decoded string at indexes 4 and 5.
							if (data.Length != 7 || data.Length < 7 || data[6] != '\u0003') // Incomplete receive
							{
								this.CurrentOPT2Ethernet.IsErrorReceivedData = true;
								this.EthernetWeightData(this.ResponseFrameOPT2(this.CurrentOPT2Ethernet));
								return;
							}
							// Parsing char to int
							try
							{
								num = int.Parse(receivedData.Substring(4, 2));
							}
							catch
							{
								this.CurrentOPT2Ethernet.IsErrorReceivedData = true;
								this.EthernetWeightData(this.ResponseFrameOPT2(this.CurrentOPT2Ethernet));
								return;
							}
							// Exception handling about rule
							if (num < 1 || num > 50)
							{
								// Error setting status
								this.CurrentOPT2Ethernet.IsErrorSettingStatus = true;
								this.EthernetWeightData(this.ResponseFrameOPT2(this.CurrentOPT2Ethernet));
							}
                            else
							{
								this.CurrentOPT2Ethernet.IsErrorReceivedData = false;
								this.CurrentOPT2Ethernet.IsErrorSettingStatus = false;
								this.TransferProductParameter(num);
								base.Invoke(new FormMain.SerialOPT2Ethernet_Delegate(this.SerialOPT2EthernetDelegate));
							}
							return;
						}
						return;
					}
				// Every message is validated as a function 04 request. The reply, or an error
				// reply with the check's code, is built from the request bytes and sent to every
				// connected client. Nothing is sent when ClientInfoList is null.
				case 16: // Modbus TCP
					{
						if (this.smartTCPMultiServer.ClientInfoList != null)
						{
							byte errorCode;
							byte[] sendData;
							errorCode = Modbus.CheckRequestDataErrorTCP(data, ModbusFunctionCode.FunctionCode_04);
							if (errorCode == 0)
							{
								sendData = Modbus.MakeTCP04ResponseData(data, Transfer_22_Modbus_Read_TCP(data));
							}
							else
							{
								sendData = Modbus.MakeTCP04ErrorResponseData(data, errorCode);
							}
							foreach (SmartTCPMultiServer.CLIENTSINFOS clientsInfos in this.smartTCPMultiServer.ClientInfoList)
							{
								this.smartTCPMultiServer.SendByteByClientID(clientsInfos.strID, sendData);
							}
						}
					}
					return;
				// The text is split on ';'. It is used only if it has at least 6 fields, field 2
				// has at least 19 characters and field 5 has at least 12. BARCD is the 13
				// characters of field 2 starting at index 6: for example, "ABCDEF1234567890123"
				// gives "1234567890123". The EPC filter is the single character at index 11 of
				// field 5. The configuration is saved to file before CurrentRFID is updated with
				// the new values.
				case 21:
					if (this.smartTCPMultiServer.ClientInfoList != null)
					{
						string[] strArray = receivedData.Split(new char[]
						{
							';'
						});
						if (strArray.Length < 6 || strArray[2].Length < 19 || strArray[5].Length < 12) return;
						this.SystemConfig2.RFID_R420_BARCD = strArray[2].Substring(6, 13);
						this.SystemConfig2.RFID_R420_EPC_Filter = strArray[5].Substring(11, 1);
						SaveSystemConfigurationFile2(this.SystemConfig2);
						this.CurrentRFID.ChangeBARCDAndEPCFilter(this.SystemConfig2.RFID_R420_BARCD, this.SystemConfig2.RFID_R420_EPC_Filter);
					}
					return;
				case 22: // Modbus TCP To RTU 2020.04.28
					#region
                    {
						if (this.smartTCPMultiServer.ClientInfoList != null)
						{
						this.ChildFormMainDisplay.MainModbus.UpdateReceiveCount(); // Add 2022.08.26

							// A Modbus TCP frame starts with a 7-byte MBAP header (transaction id,
							// protocol id, length and unit id), so the function code is at index
							// 7. Requiring more than 7 bytes ensures that index exists.
							if (data.Length <= 7) return;

							if (data[7] == 3) // functioncode 3 read registers
							{
								try
								{
									byte errorCode;
									byte[] sendData;

                                    errorCode = Modbus.CheckRequestDataErrorTCP(data, ModbusFunctionCode.FunctionCode_03);
                                    if (errorCode == 0)
                                    {
                                        sendData = Modbus.MakeTCPResponseData(data, Transfer_22_Modbus_Read_TCP(data), ModbusFunctionCode.FunctionCode_03);
                                    }
                                    else
                                    {
                                        sendData = Modbus.MakeTCPErrorResponseData(data, errorCode, ModbusFunctionCode.FunctionCode_03);
                                    }

									foreach (SmartX.SmartTCPMultiServer.CLIENTSINFOS clientsInfos in this.smartTCPMultiServer.ClientInfoList)
									{
										this.smartTCPMultiServer.SendByteByClientID(clientsInfos.strID, sendData);
									}

                                    if (this.IsCommunicationLogOpen) // Communication Log 
									{
										this.smartFileCommunicationLog.WriteString(string.Format("Receive TCP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
										this.smartFileCommunicationLog.WriteString(string.Format("Send TCP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
									}
								}
								catch
								{
								}
							}
							else if (data[7] == 16) // functioncode 16 write registers 2022.08.24
							{
								try
								{
									byte errorCode;
									// The error reply is 9 bytes. The first 5 header bytes are
									// copied. The length low byte is set to 3 for unit, function
									// and code. The unit id is set to 1. Then come 0x90, which is
									// function 16 with the exception bit set, and the error code.
									byte[] sendData2 = new byte[9];
									byte[] sendData = new byte[12];
									int i;

									errorCode = Modbus.CheckRequestDataErrorTCP(data, ModbusFunctionCode.FunctionCode_16);
									if (errorCode == 0)
									{
										// The success reply copies the first 12 request bytes: the
										// header, unit, function, start address and quantity. The
										// length low byte is set to 6 because 6 bytes follow the
										// length field.
										for (i = 0; i < 12; i++)
                                        {
                                            sendData[i] = data[i];
                                        }

										sendData[5] = 0x06;

										foreach (SmartX.SmartTCPMultiServer.CLIENTSINFOS clientsInfos in this.smartTCPMultiServer.ClientInfoList)
										{
											this.smartTCPMultiServer.SendByteByClientID(clientsInfos.strID, sendData);
										}

										// The acknowledgement goes to the clients before
										// ReceiveModbusTCPWriteManager applies the registers.
										ReceiveModbusTCPWriteManager(data);
									}
									else
									{
										for (i = 0; i < 5; i++)
                                        {
                                            sendData2[i] = data[i];
                                        }

										sendData2[5] = 0x03;
                                        sendData2[6] = 0x01;

                                        sendData2[7] = 0x90;
                                        sendData2[8] = errorCode;

                                        foreach (SmartX.SmartTCPMultiServer.CLIENTSINFOS clientsInfos in this.smartTCPMultiServer.ClientInfoList)
										{
											this.smartTCPMultiServer.SendByteByClientID(clientsInfos.strID, sendData2);
										}
									}

                                    if (this.IsCommunicationLogOpen) // Communication Log 
                                    {
                                        this.smartFileCommunicationLog.WriteString(string.Format("Receive TCP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
                                        this.smartFileCommunicationLog.WriteString(string.Format("Send TCP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
                                    }
								}
								catch
								{
								}
                            }
                            else if (this.SystemConfig2.ModbusTCPSelectFunction == 0) // 2023.08.08
							{
								// As in the RTU handler, any other function code is answered as
								// function 04 only when ModbusTCPSelectFunction is 0.
								try
								{
									byte errorCode;
									byte[] sendData;

                                    errorCode = Modbus.CheckRequestDataErrorTCP(data, ModbusFunctionCode.FunctionCode_04);
                                    if (errorCode == 0)
                                    {
                                        sendData = Modbus.MakeTCP04ResponseData(data, Transfer_22_Modbus_Read_TCP(data));
                                    }
                                    else
                                    {
                                        sendData = Modbus.MakeTCP04ErrorResponseData(data, errorCode);
                                    }
                                    foreach (SmartX.SmartTCPMultiServer.CLIENTSINFOS clientsInfos in this.smartTCPMultiServer.ClientInfoList)
                                    {
                                        this.smartTCPMultiServer.SendByteByClientID(clientsInfos.strID, sendData);
                                    }

                                    if (this.IsCommunicationLogOpen) // Communication Log 
                                    {
                                        this.smartFileCommunicationLog.WriteString(string.Format("Receive TCP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(data)));
                                        this.smartFileCommunicationLog.WriteString(string.Format("Send TCP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, BitConverter.ToString(sendData)));
                                    }
								}
								catch
								{
								}
                            }
						}
					}
					return;
					#endregion
			}
		}

        /// <summary>
        /// Message 23 is shown only while FlagThreadMessage1 is false. Setting the flag after the
        /// dialog closes stops it from appearing again on later calls.
        /// </summary>
        private void smartThread_UIThreadFunction(ThreadArgs args)
        {
            if (!this.FlagThreadMessage1)
            {
                new DialogFormMessage(23, this.SystemConfig1.Language, this).ShowDialog();
                this.FlagThreadMessage1 = true;
            }
        }
        /// <summary>
        /// The tick fires once because it disables its own timer. Every buffered weight record that
        /// is still waiting is marked with the Timeout result and backed up through DataBackup1.
        /// The buffer is then cleared so the records are not handled twice. An empty buffer does
        /// nothing.
        /// </summary>
        private void timeOut_Tick(object sender, EventArgs e)
        {
            this.timeOut.Enabled = false;
            if (this.CollectionBufferWeightData.Count > 0)
            {
                for (int i = 0; i < this.CollectionBufferWeightData.Count; i++)
                {
                    this.CollectionBufferWeightData[i].Status = DataStore.JudgmentResult.Timeout.ToString();
                    this.DataBackup1(this.CollectionBufferWeightData[i]);
                }
                this.CollectionBufferWeightData.Clear();
            }
        }
        /// <summary>
        /// Checks the Ethernet link by ping. In server mode (EthernetOperationMode 1), the first
        /// connected client is pinged. If the ping fails, the display is set to disconnected, that
        /// client is closed and the server is started again. Any exception there, including one
        /// from looking up the first client, only marks the link as down.
        /// </summary>
        private void timerEthernetPing_Tick(object sender, EventArgs e) // 이더넷 연결 상태 확인
        {
            try
            {
                SmartX.CIPSetting.PINGRESULTINFO pingResultInfo = default(SmartX.CIPSetting.PINGRESULTINFO);
                if (this.SystemConfig2.EthernetOperationMode == 1) // Server Mode
				{
					try
					{
						bool flag = this.smartConfigs.IPSettings.PingIP(this.smartTCPMultiServer.ClientInfoList[0].strIPAddress, ref pingResultInfo);
						if (!flag)
						{
							this.ChildFormMainDisplay.UpdateEthernetStatusDisplay(false);
							this.ChildFormMenu.CenterConfiEthernet.DelegateConnectedIPStatusOut("-");
							bool flag2 = this.smartTCPMultiServer.CloseClientIP(this.smartTCPMultiServer.ClientInfoList[0].strIPAddress);
							if (this.IsCommunicationLogOpen)
							{
								this.smartFileCommunicationLog.WriteString(string.Format("CloseClientIP ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, flag2.ToString()));
							}
							// 연결 재시도
							this.EthernetServerStart(); // 연결실패: 재접속
						}
						if (this.IsCommunicationLogOpen)
						{
							this.smartFileCommunicationLog.WriteString(string.Format("Connection ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, flag.ToString()));
						}
					}
					catch
					{
						this.ChildFormMainDisplay.UpdateEthernetStatusDisplay(false);
						this.ChildFormMenu.CenterConfiEthernet.DelegateConnectedIPStatusOut("-");
						if (this.IsCommunicationLogOpen)
						{
							// 에러가 발생하더라도 초기화해야 함
							this.smartFileCommunicationLog.WriteString(string.Format("Error ({0:yyyy-MM-dd HH:mm:ss}): Catch", DateTime.Now));
						}
					}
					return;
				}
				// Else(Client)
				// 이더넷 Handler Function
				try
				{
					// In client mode the configured address is pinged. On failure the connection
					// is dropped first and then reopened, so the old link is released before a new
					// one is made. An exception marks the server status as down without
					// reconnecting.
					bool flag = smartConfigs.IPSettings.PingIP(this.SystemConfig2.EthernetAddress, ref pingResultInfo);
					if (flag == false) // Ping 연결 실패
					{
						EthernetClientDisconnect();
						EthernetClientConnect();
					}
				}
				catch
				{
					this.DelegateUISeverStatus(false);
					ChildFormMenu.CenterConfiEthernet.DelegateConnectedIPStatusOut("-");
				}
			}
			catch
			{
				// If something fails outside the inner handlers, server mode only updates the
				// display, while client mode also disconnects.
				if (this.SystemConfig2.EthernetOperationMode == 1)
				{
					this.ChildFormMainDisplay.UpdateEthernetStatusDisplay(false);
				}
				else
				{
					this.DelegateUISeverStatus(false);
					this.EthernetClientDisconnect();
				}
			}
		}
		/// <summary>
		/// Each queued item gets its own timer. The handler uses the sender rather than a field,
		/// stops it, sends at most one item from QueueCOM1 and then disposes that timer. The item's
		/// runtime type picks the string or byte[] overload of TransferDirectSerialCOM1.
		/// </summary>
		private void timerCOM1_Tick(object sender, EventArgs e) // COM1 데이터 전송
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			if (this.QueueCOM1.Count > 0)
			{
				Type type = this.QueueCOM1.Peek().GetType();
				if (type == typeof(string))
				{
					this.TransferDirectSerialCOM1((string)this.QueueCOM1.Dequeue());
				}
                else if (type == typeof(byte[]))
				{
					this.TransferDirectSerialCOM1((byte[])this.QueueCOM1.Dequeue());
				}
			}
            timer.Dispose();
            // Setting the variable to null clears only the local reference. The Dispose call above
            // is what releases the timer.
            timer = null;
		}
		private void timerCOM3_Tick(object sender, EventArgs e) // COM3 데이터 전송
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			if (this.QueueCOM3.Count > 0)
			{
				Type type = this.QueueCOM3.Peek().GetType();
				// When COM3 uses RawData frame separation, the RawData send methods are used.
				// Otherwise the framed COM3 send methods are used, with the same choice between
				// string and byte[].
				if (this.smartSerialPort3.FrameSeparationType == SmartSerialPort.FRAMESEPARATIONTYPES.RawData)
				{
					if (type == typeof(string))
					{
						this.TransferDirectSerialCOM3RawData((string)this.QueueCOM3.Dequeue());
					}
                    else if (type == typeof(byte[]))
					{
						this.TransferDirectSerialCOM3RawData((byte[])this.QueueCOM3.Dequeue());
					}
				}
                else if (type == typeof(string))
				{
					this.TransferDirectSerialCOM3((string)this.QueueCOM3.Dequeue());
				}
                else if (type == typeof(byte[]))
				{
					this.TransferDirectSerialCOM3((byte[])this.QueueCOM3.Dequeue());
				}
			}
			timer.Dispose();
			timer = null;
		}
		private void timerCOM4_Tick(object sender, EventArgs e) // COM4
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			if (this.QueueCOM4.Count > 0)
			{
				Type type = this.QueueCOM4.Peek().GetType();
				if (type == typeof(string))
				{
					this.TransferDirectSerialCOM4((string)this.QueueCOM4.Dequeue());
				}
                else if (type == typeof(byte[]))
				{
					this.TransferDirectSerialCOM4((byte[])this.QueueCOM4.Dequeue());
				}
			}
			timer.Dispose();
			timer = null;
		}
		/// <summary>
		/// A one-shot tick that clears the OPT2 received flag for COM1, set when an OPT2 frame
		/// arrives, and then disposes the timer that raised it. The COM3, COM4 and Ethernet ticks
		/// below do the same for their own status objects.
		/// </summary>
		private void timerOPT2COM1_Tick(object sender, EventArgs e) // OPT-2 Received Flag Reset COM1
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			this.CurrentOPT2COM1.IsReceivedData = false;
			timer.Dispose();
			timer = null;
		}
		private void timerOPT2COM3_Tick(object sender, EventArgs e) // OPT-2 Received Flag Reset COM3
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			this.CurrentOPT2COM3.IsReceivedData = false;
			timer.Dispose();
			timer = null;
		}
		private void timerOPT2COM4_Tick(object sender, EventArgs e) // OPT-2 Received Flag Reset COM4
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			this.CurrentOPT2COM4.IsReceivedData = false;
			timer.Dispose();
			timer = null;
		}
		private void timerOPT2Ethernet_Tick(object sender, EventArgs e) // OPT-2 Received Flag Reset Ethernet
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			this.CurrentOPT2Ethernet.IsReceivedData = false;
			timer.Dispose();
			timer = null;
		}
		/// <summary>
		/// Stops the buzzer stopwatch if it is running and disables this timer, so the tick runs
		/// only once per enable. It then sends BuzzerOnContinuousDisable to the main board.
		/// </summary>
		private void timerBuzzer_Tick(object sender, EventArgs e) // 개집계 SAME 전문일 경우 SAME 경고음 지속상태에서 비프음 발생시키는 목적
		{
			if (this.StopWatchForBuzzer.IsRunning)
			{
				this.StopWatchForBuzzer.Stop();
			}
			this.timerBuzzer.Enabled = false;
			this.TransferData(CommunicationCommand.BuzzerOnContinuousDisable, CommunicationID.MainBoard);
		}
		/// <summary>
		/// Checks the RFID tag for the item once, then disposes the timer. The first tag in the
		/// list is used, unless it equals ReferenceTag and a second tag exists, in which case the
		/// second tag is used. The communication log, if open, records the tag count, the chosen
		/// tag and the whole list.
		/// </summary>
		private void timerRFIDNGSend_Tick(object sender, EventArgs e)
		{
			Timer timer = sender as Timer;
			timer.Enabled = false;
			string text = this.CurrentRFID.ReturnTag(0);
			if (this.ReferenceTag == text && this.CurrentRFID.Count() > 1)
			{
				text = this.CurrentRFID.ReturnTag(1);
			}
            if (this.IsCommunicationLogOpen)
            {
                this.smartFileCommunicationLog.WriteString(string.Format("Tick:referenceTag ({0:yyyy-MM-dd HH:mm:ss}): {1} : {2}", DateTime.Now, this.CurrentRFID.Count(), text));
                for (int i = 0; i < this.CurrentRFID.Count(); i++)
                {
                    this.smartFileCommunicationLog.WriteString(string.Format("ListTag ({0:yyyy-MM-dd HH:mm:ss}): {1}", DateTime.Now, this.CurrentRFID.ReturnTag(i)));
                }
            }
            try
            {
                // No tag reports alarm R1. A filter mismatch reports R3 and a standard code
                // mismatch reports R4. Each of these sends an external NG judgment. Any other
                // verification result sends nothing.
                if (text == "")
                {
                    SendAlarmToPC("R1");
                    TransferData(CommunicationCommand.JudgmentExternalNG, CommunicationID.MainBoard);
                }
                else if (CurrentRFID.CompareToBARCD(text) == RFIDDataStore.VerifyCode.Fail_Filter)
                {
                    SendAlarmToPC("R3");
                    TransferData(CommunicationCommand.JudgmentExternalNG, CommunicationID.MainBoard);
                }
                else if (CurrentRFID.CompareToBARCD(text) == RFIDDataStore.VerifyCode.Fail_StandardCode)
                {
                    SendAlarmToPC("R4");
                    TransferData(CommunicationCommand.JudgmentExternalNG, CommunicationID.MainBoard);
                }
            }
            catch
            {
                // An exception while comparing the tag reports P1 and still sends the external NG
                // judgment.
                SendAlarmToPC("P1");
                TransferData(CommunicationCommand.JudgmentExternalNG, CommunicationID.MainBoard);
            }
            timer.Dispose();
			timer = null;
		}
		/// <summary>
		/// Shows the sensor error alarm on the main display, sends buzzer on and then stop to the
		/// main board, writes the start/stop log if it is enabled, and disables this timer so the
		/// alarm fires once.
		/// </summary>
		private void timerSensorError_Tick(object sender, EventArgs e) // 센서 에러 시 경광등, 부저 ON 및 측정 종료
		{
			this.ChildFormMainDisplay.AlarmOccurs("센서 에러", "Sensor Error", "---");
			this.TransferData(CommunicationCommand.BuzzerOn, CommunicationID.MainBoard);
			this.TransferData(CommunicationCommand.Stop, CommunicationID.MainBoard);
			if (this.SystemConfig3.IsStartStopLog)
			{
				this.smartFileStartStopLog.WriteString(string.Format("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): FormMain-timerSensorError_Tick", DateTime.Now));
			}
			this.timerSensorError.Enabled = false;
		}

        /// <summary>
        /// Processes one queued COM2 frame per call through ReceiveData on this thread. The
        /// remaining queue count is then posted to the buffer label with BeginInvoke, which returns
        /// without waiting for the UI. Because action starts as null, a new delegate is created on
        /// every call.
        /// </summary>
        private void smartThreadSerialPort2Read_UIThreadFunction(ThreadArgs args) // COM2 데이터 처리
        {
            Action action = null;
            if (QueueCommunicationRecive.Count != 0)
            {
                ReceiveData(QueueCommunicationRecive.Dequeue());
                SmartLabel labelBufferCNT = ChildFormMainDisplay.labelBufferCNT;
                if ((object)action == null)
                {
                    action = delegate
                    {
                        ChildFormMainDisplay.labelBufferCNT.Text = QueueCommunicationRecive.Count.ToString();
                    };
                }
                labelBufferCNT.BeginInvoke(action);
            }
        }
		/// <summary>
		/// Every serial port error increases IndexOverRun and queues the new count as text.
		/// smartThreadSerialPort2OverRun_UIThreadFunction later shows one queued count per call.
		/// </summary>
		private void smartSerialSerialPort2_OnPortError(SerialError eErrorState)
		{
            IndexOverRun++;
            this.QueueOverRun.Enqueue(string.Format("{0}", IndexOverRun));
        }
        private void smartThreadSerialPort2OverRun_UIThreadFunction(ThreadArgs args)
		{
            if (this.QueueOverRun.Count != 0)
            {
                this.ChildFormMainDisplay.UpdateDisplayOverRun(QueueOverRun.Dequeue());
            }
        }
	}
}
