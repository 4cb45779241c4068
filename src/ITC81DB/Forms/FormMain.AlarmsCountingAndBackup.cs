/*
 * Keeps the scale's alarm and weighing records and its first system configuration block on disk,
 * and runs the two counting outputs that react to runs of judgments. For each weighed item,
 * UpdateCountingOutput1/2 map the configured mode to a yes/no match and pass it to
 * CountingOutput1/2Operation. Those methods count matches and, when the count reaches the
 * configured number, fire the buzzer, conveyor stop, external pulse and RFID alarm actions. The
 * count fields, the buzzer stopwatch and timerBuzzer are shared by both outputs and by ClearAlarm.
 * PrintAlarm, DataBackup0 and DataBackup1 append CSV-style rows, and RemoveBackupDataFile prunes
 * the old daily data files. Save/LoadSystemConfigurationFile1 open smartFileIO, create the file
 * from defaults if it is absent, move record 0 and close.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Net.Sockets;
using System.Text;
using ITC81DB;
using static ITC81DB.DataStore;
using static ITC81DB.RFIDDataStore;
using SmartX;

namespace ITC81DB.Forms
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Appends one row to a monthly alarm log named yyyyMM_EquipmentID_Alarm.csv, so every
		/// alarm in the same calendar month lands in the same file.
		/// </summary>
		public void PrintAlarm(string alarmRawData, string alarmString)
		{
			bool fileExist = false;
			bool folderExist = false;
			string path = "";
			DateTime nowTime = DateTime.Now;
			path = this.PathDataBackupFolder + String.Format ("{0:yyyyMM}_", nowTime) + this.SystemConfig1.EquipmentID + "_Alarm.csv";
			DirectoryInfo dir = new DirectoryInfo (PathDataBackupFolder);
			folderExist = dir.Exists;
			// Creates the backup folder on first use so the StreamWriter below can open a path
			// inside it.
			if (folderExist == false) {
				dir.Create ();
			}
			FileInfo file = new FileInfo (path);
			// Existence is checked before the writer opens the file, because opening in append
			// mode creates it, and the header would then never be written.
			fileExist = file.Exists;
			StreamWriter dataBackup = new StreamWriter (path, true, System.Text.Encoding.UTF8);
			if (fileExist == false) {
				dataBackup.Write ("Date");
				dataBackup.Write (",");
				dataBackup.Write ("Time");
				dataBackup.Write (",");
				dataBackup.Write ("Raw Data");
				dataBackup.Write (",");
				dataBackup.Write ("Alarm Name");
				dataBackup.WriteLine ();
			}
			// Date and time come from the single nowTime read, so the row matches the month chosen
			// for the file name.
			dataBackup.Write (String.Format ("{0:yyyy-MM-dd}", nowTime));
			dataBackup.Write (",");
			dataBackup.Write (String.Format ("{0:HH:mm:ss}", nowTime));
			dataBackup.Write (",");
			dataBackup.Write (alarmRawData);
			dataBackup.Write (",");
			dataBackup.Write (alarmString);
			dataBackup.WriteLine ();
			dataBackup.Close ();
		}
		/// <summary>
		/// Argument 1 clears only output 1 and 2 clears only output 2. Any other value, such as 0
		/// or 3, clears both counters.
		/// </summary>
		public void ClearAlarm(int clearAlarm){
			if (clearAlarm == 1) {
				this.CountingOutput1Count = 0;
			} else if (clearAlarm == 2) {
				this.CountingOutput2Count = 0;
			} else {
				this.CountingOutput1Count = 0;
				this.CountingOutput2Count = 0;
			}
			// Both the big and small main-screen views are refreshed so that neither keeps showing
			// a stale count.
			this.ChildFormMainDisplay.MainWeightBigScreen.UpdateAlarmLabelDisplay (this.CountingOutput1Count, this.CountingOutput2Count);
			this.ChildFormMainDisplay.MainWeightSmallScreen.UpdateAlarmLabelDisplay (this.CountingOutput1Count, this.CountingOutput2Count);
		}
		/// <summary>
		/// Counts matching judgments for output 1 and fires its actions once the count reaches
		/// CountingOutput1Number. The counter goes back to 0 on each firing. For example, with
		/// Number 3, matches 1, 2 and 3 fire once, and the 4th match starts a new run at 1.
		/// </summary>
		private void CountingOutput1Operation(bool condition)
		{
			if (condition) {
				this.CountingOutput1Count++;
				// Because the test is >=, a Number of 0 or less fires on every match.
				if (this.CountingOutput1Count >= this.SystemConfig2.CountingOutput1Number) {
					// True marks output 1 as the last one to fire. CountingOutput2Operation sets
					// it to false.
					this.IsCountingOutputCrossStatus = true;
					this.IsSatisfyCounting = true;
					this.CountingOutput1Count = 0;
					if (this.SystemConfig2.IsRFIDSpeedwayR420) {
						// An RFID alarm goes to the PC only for the modes that select judgment
						// groups: 3 (Over), 4 (Under) and 5 (ExNg or LengthError). The other modes
						// send nothing.
						switch (this.SystemConfig2.CountingOutput1Mode) {
						case 3:
							SendAlarmToPC ("W1");
							break;
						case 4:
							SendAlarmToPC ("W2");
							break;
						case 5:
							SendAlarmToPC ("R2");
							break;
						default:
							break;
						}
					}
					if (this.SystemConfig2.IsCountingOutput1BuzzerOn) {
						// If a buzzer is already sounding, its remaining time is the timer
						// interval minus the elapsed stopwatch time. The timer is restarted only
						// when that remainder is shorter than this output's buzzer time. For
						// example, interval 3000 and elapsed 2000 leave 1000. With a buzzer time
						// of 2000 the timer restarts at 2000, while with a buzzer time of 500 the
						// running buzz is left as it is.
						if (this.StopWatchForBuzzer.IsRunning) {
							if (this.timerBuzzer.Interval - Convert.ToInt32 (this.StopWatchForBuzzer.ElapsedMilliseconds) < 
								this.SystemConfig2.CountingOutput1BuzzerTime) {
								// The timer is disabled before its interval changes and enabled
								// afterwards, so that it restarts its countdown from the new
								// value. No buzzer-on command is resent in this branch.
								this.timerBuzzer.Enabled = false;
								this.timerBuzzer.Interval = this.SystemConfig2.CountingOutput1BuzzerTime;
								this.StopWatchForBuzzer.Stop();
								this.StopWatchForBuzzer.Reset();
								this.StopWatchForBuzzer.Start();
								this.timerBuzzer.Enabled = true;
							}
						} else {
							// When no buzzer is running, the stopwatch and timer start together so
							// the remaining-time check above has a baseline, and the main board is
							// told to turn the buzzer on.
							this.StopWatchForBuzzer.Reset ();
							this.StopWatchForBuzzer.Start ();
							this.timerBuzzer.Interval = this.SystemConfig2.CountingOutput1BuzzerTime;
							this.timerBuzzer.Enabled = true;
							this.TransferData (CommunicationCommand.BuzzerOnContinuousEnable, CommunicationID.MainBoard);
						}
					}
					if (this.SystemConfig2.IsCountingOutput1ConveyorStop) {
						// The stop command goes to the main board before StartThreadMessage1 runs.
						// If start/stop logging is on, it is also logged with a timestamp.
						this.TransferData (CommunicationCommand.Stop, CommunicationID.MainBoard);
						if (this.SystemConfig3.IsStartStopLog) {
							this.smartFileStartStopLog.WriteString(
								string.Format ("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): FormMain-CountingOutput1Operation", DateTime.Now));
						}
						this.StartThreadMessage1 ();
					}
					if (this.SystemConfig2.IsCountingOutput1ExternalOutput) {
						this.TransferData (CommunicationCommand.CountingOutput1Pulse, CommunicationID.MainBoard);
					}
				}
			} else {
				// In continuous mode a non-matching judgment resets the count, so only consecutive
				// matches fire. With Number 3, the sequence match, miss, match gives counts 1, 0,
				// 1. Without continuous mode the counts are 1, 1, 2.
				if (this.SystemConfig2.IsCountingOutput1Continuous) {
					this.CountingOutput1Count = 0;
				}
			}
		}
		/// <summary>
		/// Mirrors CountingOutput1Operation for output 2, using the CountingOutput2* settings, and
		/// sets IsCountingOutputCrossStatus to false when it fires.
		/// </summary>
		private void CountingOutput2Operation(bool condition)
		{
			if (condition) {
				this.CountingOutput2Count++;
				// As for output 1, a Number of 0 or less fires on every match, because the test is
				// >=.
				if (this.CountingOutput2Count >= this.SystemConfig2.CountingOutput2Number) {
					this.IsCountingOutputCrossStatus = false;
					this.IsSatisfyCounting = true;
					this.CountingOutput2Count = 0;
					if (this.SystemConfig2.IsRFIDSpeedwayR420) {
						// The RFID alarm codes are chosen from output 2's own mode, using the same
						// 3/4/5 mapping as output 1.
						switch (this.SystemConfig2.CountingOutput2Mode) {
						case 3:
							SendAlarmToPC ("W1");
							break;
						case 4:
							SendAlarmToPC ("W2");
							break;
						case 5:
							SendAlarmToPC ("R2");
							break;
						default:
							break;
						}
					}
					if (this.SystemConfig2.IsCountingOutput2BuzzerOn) {
						// The buzzer stopwatch and timer are shared with output 1, so this can
						// extend a buzz that output 1 started, but never shorten it.
						if (this.StopWatchForBuzzer.IsRunning) {
							if (this.timerBuzzer.Interval - Convert.ToInt32 (this.StopWatchForBuzzer.ElapsedMilliseconds) <
								this.SystemConfig2.CountingOutput2BuzzerTime) {
								this.timerBuzzer.Enabled = false;
								this.timerBuzzer.Interval = this.SystemConfig2.CountingOutput2BuzzerTime;
								this.StopWatchForBuzzer.Stop();
								this.StopWatchForBuzzer.Reset();
								this.StopWatchForBuzzer.Start();
								this.timerBuzzer.Enabled = true;
							}
						} else {
							this.StopWatchForBuzzer.Reset ();
							this.StopWatchForBuzzer.Start ();
							this.timerBuzzer.Interval = this.SystemConfig2.CountingOutput2BuzzerTime;
							this.timerBuzzer.Enabled = true;
							this.TransferData (CommunicationCommand.BuzzerOnContinuousEnable, CommunicationID.MainBoard);
						}
					}
					if (this.SystemConfig2.IsCountingOutput2ConveyorStop) {
						this.TransferData (CommunicationCommand.Stop, CommunicationID.MainBoard);
						if (this.SystemConfig3.IsStartStopLog) {
							this.smartFileStartStopLog.WriteString(
								string.Format ("Send Stop ({0:yyyy-MM-dd HH:mm:ss}): FormMain-CountingOutput2Operation", DateTime.Now));
						}
						this.StartThreadMessage1 ();
					}
					if (this.SystemConfig2.IsCountingOutput2ExternalOutput) {
						this.TransferData (CommunicationCommand.CountingOutput2Pulse, CommunicationID.MainBoard);
					}
				}
			} else {
				if (this.SystemConfig2.IsCountingOutput2Continuous) {
					this.CountingOutput2Count = 0;
				}
			}
		}
		/// <summary>
		/// Turns the current judgment into a match flag for output 1. Modes 1 to 9 each select one
		/// judgment or a pair: 1 Pass, 2 Over or Under, 3 Over, 4 Under, 5 ExNg or LengthError, 6
		/// Metal, 7 Double, 8 ExNg1, 9 ExNg2. Any other mode does nothing, so the count is left
		/// untouched.
		/// </summary>
		private void UpdateCountingOutput1()
		{
			switch (this.SystemConfig2.CountingOutput1Mode) {
			case 1:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 2:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Over || this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Under) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 3:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Over) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 4:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Under) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 5:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.ExNg || this.CurrentWeightData.JudgmentStatus == JudgmentStatus.LengthError) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 6:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Metal) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 7:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Double) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 8:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.ExNg1) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			case 9:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.ExNg2) {
					this.CountingOutput1Operation (true);
				} else {
					this.CountingOutput1Operation (false);
				}
				break;
			default:
				break;
			}
		}
		/// <summary>
		/// Same mode-to-judgment mapping as UpdateCountingOutput1, applied to output 2's mode and
		/// counter.
		/// </summary>
		private void UpdateCountingOutput2()
		{	
			switch (this.SystemConfig2.CountingOutput2Mode) {
			case 1:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Pass) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 2:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Over || this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Under) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;	
			case 3:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Over) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 4:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Under) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 5:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.ExNg || this.CurrentWeightData.JudgmentStatus == JudgmentStatus.LengthError) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 6:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Metal) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 7:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.Double) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 8:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.ExNg1) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			case 9:
				if (this.CurrentWeightData.JudgmentStatus == JudgmentStatus.ExNg2) {
					this.CountingOutput2Operation (true);
				} else {
					this.CountingOutput2Operation (false);
				}
				break;
			default:
				break;
			}
		}
		/// <summary>
		/// Deletes daily data files older than 180 days. It selects names that start with "20" and
		/// contain "Data", then compares each name as a string with the cutoff "yyyyMMdd.csv".
		/// Since data file names begin with their eight-digit date, a file dated before the cutoff
		/// sorts lower and is removed. Files of the cutoff day and later are kept.
		/// </summary>
		private void RemoveBackupDataFile()
		{
			bool folderExist = false;
			try {
				string backupDayMAX = String.Format ("{0:yyyyMMdd}", DateTime.Now.AddDays (-180)) + ".csv";
				DirectoryInfo dir = new DirectoryInfo (PathDataBackupFolder);
				folderExist = dir.Exists;
				if (folderExist == false) {
					dir.Create ();
				}
				FileInfo[] pathDataBackFile = dir.GetFiles ();
				foreach (FileInfo tmp in pathDataBackFile) {
					if (tmp.Name.StartsWith ("20") && tmp.Name.Contains ("Data")) {
						if (tmp.Name.CompareTo (backupDayMAX) < 0) {
							tmp.Delete ();
						}
					}
				}
			}catch{
			}
		}
		/// <summary>
		/// Appends one weighing row to the daily file yyyyMMdd_EquipmentID_ProductName_Data.csv, or
		/// .txt when FileNameExtension is not 0. Product settings come from CurrentProductItem and
		/// the weight and grade come from item.
		/// </summary>
		private void DataBackup0(WeightData item)
		{
			bool fileExist = false;
			bool folderExist = false;
			VerifyCode reVerifyCode = VerifyCode.Empty;
			string path = "";
			string extension = "";
			DateTime nowTime2 = DateTime.Now;
			if (this.SystemConfig2.FileNameExtension == 0) {
				extension = ".csv";
			} else {
				extension = ".txt";
			}
			// The day in the file name comes from a second DateTime.Now read, separate from
			// nowTime2 used in the row.
			path = String.Format ("{0}{1:yyyyMMdd}_{2}_{3}_Data{4}",
				this.PathDataBackupFolder, DateTime.Now, this.SystemConfig1.EquipmentID, this.CurrentProductItem.Name, extension);
			DirectoryInfo dir = new DirectoryInfo (PathDataBackupFolder);
			folderExist = dir.Exists;
			if (folderExist == false) {
				dir.Create ();
			}
			FileInfo file = new FileInfo (path);
			fileExist = file.Exists;
			StreamWriter dataBackup = new StreamWriter (path, true, System.Text.Encoding.UTF8);
			if (fileExist == false) {
				dataBackup.Write ("Date");
				dataBackup.Write (",");
				dataBackup.Write ("Time");
				dataBackup.Write (",");
				dataBackup.Write ("P_No");
				dataBackup.Write (",");
				dataBackup.Write ("Name");
				dataBackup.Write (",");
				dataBackup.Write ("Lot");
				dataBackup.Write (",");
				dataBackup.Write ("UnderRange");
				dataBackup.Write (",");
				dataBackup.Write ("PassRange");
				dataBackup.Write (",");
				dataBackup.Write ("OverRange");
				dataBackup.Write (",");
				dataBackup.Write ("TareRange");
				dataBackup.Write (",");
				dataBackup.Write ("Weight");
				dataBackup.Write (",");
				dataBackup.Write ("Grade");
				// The VerifyCode and TAG header columns are added only when the RFID reader is
				// enabled, matching the two extra fields appended to each row below.
				if (this.SystemConfig2.IsRFIDSpeedwayR420) {
					dataBackup.Write (",");
					dataBackup.Write ("VerifyCode");
					dataBackup.Write (",");
					dataBackup.Write ("TAG");
				}
				dataBackup.WriteLine ();
			}
			dataBackup.Write (String.Format ("{0:yyyy-MM-dd}", nowTime2));
			dataBackup.Write (",");
			dataBackup.Write (String.Format ("{0:HH:mm:ss}", nowTime2));
			dataBackup.Write (",");
			dataBackup.Write (this.CurrentProductItem.Number);
			dataBackup.Write (",");
			dataBackup.Write (this.CurrentProductItem.Name);
			dataBackup.Write (",");
			dataBackup.Write (this.CurrentProductItem.LotNo);
			dataBackup.Write (",");
			// The range values are reformatted to the configured number of decimal places, so they
			// line up with the weight column.
			dataBackup.Write (Helper.StringToDecimalPlaces (this.CurrentProductItem.UnderRange, this.SystemConfig1.DecimalPlaces));
			dataBackup.Write (",");
			dataBackup.Write (Helper.StringToDecimalPlaces (this.CurrentProductItem.PassRange, this.SystemConfig1.DecimalPlaces));
			dataBackup.Write (",");
			dataBackup.Write (Helper.StringToDecimalPlaces (this.CurrentProductItem.OverRange, this.SystemConfig1.DecimalPlaces));
			dataBackup.Write (",");
			dataBackup.Write (Helper.StringToDecimalPlaces (this.CurrentProductItem.TareRange, this.SystemConfig1.DecimalPlaces));
			dataBackup.Write (",");
			// A weight equal to OverloadWeight is written as "O.L" instead of a number.
			if (item.Weight == this.OverloadWeight) {
				dataBackup.Write ("O.L");
			} else {
				dataBackup.Write (Helper.DoubleToString (item.Weight, this.SystemConfig1.DecimalPlaces));
			}
			dataBackup.Write (",");
			dataBackup.Write (item.JudgmentStatus);
			if (this.SystemConfig2.IsRFIDSpeedwayR420) {
				dataBackup.Write (",");
				// The verify code is derived from ReferenceTag and this item's judgment. Only
				// VerifyCode.Pass writes "P"; every other code writes "F".
				reVerifyCode = this.CurrentRFID.DefineCode (this.ReferenceTag, item.JudgmentStatus);
				if (reVerifyCode == VerifyCode.Pass) {
					dataBackup.Write ("P");
				} else {
					dataBackup.Write ("F");
				}
				dataBackup.Write (",");
				dataBackup.Write (this.ReferenceTag);
			}
			dataBackup.WriteLine ();
			dataBackup.Close ();
		}
		/// <summary>
		/// Appends a row whose fields are already strings in DataBackupOPT1, in a different column
		/// order: name first, with date and time in the middle. It uses the same daily file name
		/// pattern as DataBackup0.
		/// </summary>
		private void DataBackup1(DataBackupOPT1 item)
		{
			bool fileExist = false;
			bool folderExist = false;
			string path = "";
			string extension = "";
			DateTime nowTime = DateTime.Now;
			if (this.SystemConfig2.FileNameExtension == 0) {
				extension = ".csv";
			} else {
				extension = ".txt";
			}
			path = String.Format ("{0}{1:yyyyMMdd}_{2}_{3}_Data{4}",
				this.PathDataBackupFolder, DateTime.Now, this.SystemConfig1.EquipmentID, this.CurrentProductItem.Name, extension);
			DirectoryInfo dir = new DirectoryInfo (PathDataBackupFolder);
			folderExist = dir.Exists;
			if (folderExist == false) {
				dir.Create ();
			}
			FileInfo file = new FileInfo (path);
			fileExist = file.Exists;
			StreamWriter dataBackup = new StreamWriter (path, true, System.Text.Encoding.UTF8);
			if (fileExist == false) {
				dataBackup.Write ("Name");
				dataBackup.Write (",");
				dataBackup.Write ("LOT");
				dataBackup.Write (",");
				dataBackup.Write ("OverRange");
				dataBackup.Write (",");
				dataBackup.Write ("UnderRange");
				dataBackup.Write (",");
				dataBackup.Write ("Weight");
				dataBackup.Write (",");
				dataBackup.Write ("Date");
				dataBackup.Write (",");
				dataBackup.Write ("Time");
				dataBackup.Write (",");
				dataBackup.Write ("Pass Count");
				dataBackup.Write (",");
				dataBackup.Write ("Grade");
				dataBackup.Write (",");
				dataBackup.Write ("Status");
				dataBackup.WriteLine ();
			}
			dataBackup.Write (item.Name);
			dataBackup.Write (",");
			dataBackup.Write (item.Lot);
			dataBackup.Write (",");
			dataBackup.Write (item.OverRange);
			dataBackup.Write (",");
			dataBackup.Write (item.UnderRange);
			dataBackup.Write (",");
			// The weight text is parsed only to test it against OverloadWeight. Text that
			// double.Parse cannot read throws out of the method after part of the row has been
			// written. Otherwise the original text is written unchanged.
			if (double.Parse (item.Weight) == this.OverloadWeight) {
				dataBackup.Write ("O.L");
			} else {
				dataBackup.Write (item.Weight);
			}
			dataBackup.Write (",");
			dataBackup.Write (item.Date);
			dataBackup.Write (",");
			dataBackup.Write (item.Time);
			dataBackup.Write (",");
			dataBackup.Write (item.PassCount);
			dataBackup.Write (",");
			dataBackup.Write (item.Grade);
			dataBackup.Write (",");
			dataBackup.Write (item.Status);
			dataBackup.WriteLine ();
			dataBackup.Close ();
		}
		/// <summary>
		/// Resets SystemConfig1 to its defaults and writes them as record 0. This fills a new
		/// system.cfg, so smartFileIO must already be open on that file.
		/// </summary>
		private void CreateSystemConfigurationFile1()
		{
			StructSystemConfigurationItem1 tmp = new StructSystemConfigurationItem1 ();
			this.SystemConfig1.Initialization ();
			tmp.IsDataBackup = this.SystemConfig1.IsDataBackup;
			tmp.IsLogin = this.SystemConfig1.IsLogin;
			tmp.EquipmentID = this.SystemConfig1.EquipmentID;
			tmp.DecimalPlaces = this.SystemConfig1.DecimalPlaces;
			tmp.ProductNumber = this.SystemConfig1.ProductNumber;
			// The dummy fields are written with fixed placeholders (0, false, "0") so the
			// structure is fully populated.
			tmp.Dummy1Int = 0;
			tmp.Serial1BaudRate = this.SystemConfig1.SerialCOM1BaudRate; 
			tmp.Serial1Mode = this.SystemConfig1.SerialCOM1Mode;
			// Serial2 fields in the structure hold the COM3 settings and Serial3 fields hold COM4.
			// Save and Load use the same pairing.
			tmp.Serial2BaudRate = this.SystemConfig1.SerialCOM3BaudRate; 
			tmp.Serial2Mode = this.SystemConfig1.SerialCOM3Mode;
			tmp.Serial3BaudRate = this.SystemConfig1.SerialCOM4BaudRate; 
			tmp.Serial3Mode = this.SystemConfig1.SerialCOM4Mode;
			tmp.SerialNumber = this.SystemConfig1.SerialNumber;
			tmp.Language = this.SystemConfig1.Language;
			tmp.Unit = this.SystemConfig1.Unit;
			tmp.IsAverageTracking = this.SystemConfig1.IsAverageTracking;
			tmp.IsExternalInputLamp = this.SystemConfig1.IsExternalInputLamp;
			tmp.IsExternalInputBuzzer = this.SystemConfig1.IsExternalInputBuzzer;
			tmp.IsPrintPerProductEnable = this.SystemConfig1.IsPrintPerProductEnable;
			tmp.DummyBool1 = false; 
			tmp.TransmissionDelayTimeCOM1 = this.SystemConfig1.TransmissionDelayTimeCOM1;
			tmp.TransmissionDelayTimeCOM3 = this.SystemConfig1.TransmissionDelayTimeCOM3;
			tmp.TransmissionDelayTimeCOM4 = this.SystemConfig1.TransmissionDelayTimeCOM4;
			tmp.StatisticsPrintFormat = this.SystemConfig1.StatisticsPrintFormat;
			tmp.DatabackupFormat = this.SystemConfig1.DatabackupFormat;
			tmp.DummyString1 = "0";
			tmp.UserDefineCOM1 = this.SystemConfig1.UserDefineCOM1;
			tmp.UserDefineCOM3 = this.SystemConfig1.UserDefineCOM3;
			tmp.UserDefineCOM4 = this.SystemConfig1.UserDefineCOM4;
			tmp.DummyString5 = "0";
			this.smartFileIO.WriteStructure (tmp, 0);
		}
		/// <summary>
		/// Writes item into record 0 of system.cfg in the SD-card system folder. If the file is
		/// missing, defaults are written first, which also resets SystemConfig1 in memory, and are
		/// then overwritten by item.
		/// </summary>
		public void SaveSystemConfigurationFile1(SystemConfigurationItem1 item)
		{
			string path = "";
			bool fileExist = false;
			path = this.PathSDCardSystemFile1Folder + "system.cfg";
			// FilePathName must be set before Open, since Open takes only the buffer.
			this.smartFileIO.FilePathName = path;
			StructSystemConfigurationItem1 tmp = new StructSystemConfigurationItem1 ();
			FileInfo file = new FileInfo (path);
			fileExist = file.Exists;
			if (fileExist == true) {
				this.smartFileIO.Open (this.BufferSmartUart);
			} else {
				this.smartFileIO.Open (this.BufferSmartUart);
				this.CreateSystemConfigurationFile1 ();
			}
			tmp.IsDataBackup = item.IsDataBackup;
			tmp.IsLogin = item.IsLogin;
			tmp.EquipmentID = item.EquipmentID;
			tmp.DecimalPlaces = item.DecimalPlaces;
			tmp.ProductNumber = item.ProductNumber;
			tmp.Dummy1Int = 0;
			tmp.Serial1BaudRate = item.SerialCOM1BaudRate;
			tmp.Serial1Mode = item.SerialCOM1Mode;
			tmp.Serial2BaudRate = item.SerialCOM3BaudRate;
			tmp.Serial2Mode = item.SerialCOM3Mode;
			tmp.Serial3BaudRate = item.SerialCOM4BaudRate;
			tmp.Serial3Mode = item.SerialCOM4Mode;
			tmp.SerialNumber = item.SerialNumber;
			tmp.Language = item.Language;
			tmp.Unit = item.Unit;
			tmp.IsAverageTracking = item.IsAverageTracking;
			tmp.IsExternalInputLamp = item.IsExternalInputLamp;
			tmp.IsExternalInputBuzzer = item.IsExternalInputBuzzer;
			tmp.IsPrintPerProductEnable = item.IsPrintPerProductEnable;
			tmp.DummyBool1 = false;
			tmp.TransmissionDelayTimeCOM1 = item.TransmissionDelayTimeCOM1;
			tmp.TransmissionDelayTimeCOM3 = item.TransmissionDelayTimeCOM3;
			tmp.TransmissionDelayTimeCOM4 = item.TransmissionDelayTimeCOM4;
			tmp.StatisticsPrintFormat = item.StatisticsPrintFormat;
			tmp.DatabackupFormat = item.DatabackupFormat;
			tmp.DummyString1 = "0";
			tmp.UserDefineCOM1 = item.UserDefineCOM1;
			tmp.UserDefineCOM3 = item.UserDefineCOM3;
			tmp.UserDefineCOM4 = item.UserDefineCOM4;
			tmp.DummyString5 = "0";
			// Record 0 is rewritten in place, and the file is closed so the handle is free for the
			// next load or save.
			this.smartFileIO.WriteStructure (tmp, 0);
			this.smartFileIO.Close ();
		}
		/// <summary>
		/// Reads record 0 of system.cfg into SystemConfig1. A missing file is first created from
		/// defaults and then read back, so SystemConfig1 ends up with its default values.
		/// </summary>
		public void LoadSystemConfigurationFile1()
		{
			string path = "";
			bool fileExist = false;
			path = this.PathSDCardSystemFile1Folder + "system.cfg";
			this.smartFileIO.FilePathName = path;
			StructSystemConfigurationItem1 tmp = new StructSystemConfigurationItem1 ();
			FileInfo file = new FileInfo (path);
			fileExist = file.Exists;
			if (fileExist == true) {
				this.smartFileIO.Open (this.BufferSmartUart);
			} else {
				this.smartFileIO.Open (this.BufferSmartUart);
				this.CreateSystemConfigurationFile1 ();
			}
			try {
				// ReadStructure returns an object that is cast to the structure type. A failed
				// read or cast skips the copy, so fields not yet assigned keep their previous
				// values.
				tmp =(StructSystemConfigurationItem1)this.smartFileIO.ReadStructure (0, tmp.GetType ());
				this.SystemConfig1.IsDataBackup = tmp.IsDataBackup;
				this.SystemConfig1.IsLogin = tmp.IsLogin;
				this.SystemConfig1.IsPrintPerProductEnable = tmp.IsPrintPerProductEnable;
				this.SystemConfig1.IsExternalInputBuzzer = tmp.IsExternalInputBuzzer;
				this.SystemConfig1.IsExternalInputLamp = tmp.IsExternalInputLamp;
				this.SystemConfig1.IsAverageTracking = tmp.IsAverageTracking;
				this.SystemConfig1.EquipmentID = tmp.EquipmentID;
				this.SystemConfig1.DecimalPlaces = tmp.DecimalPlaces;
				this.SystemConfig1.ProductNumber = tmp.ProductNumber;
				this.SystemConfig1.SerialCOM1BaudRate = tmp.Serial1BaudRate;
				this.SystemConfig1.SerialCOM1Mode = tmp.Serial1Mode;
				this.SystemConfig1.SerialCOM3BaudRate = tmp.Serial2BaudRate;
				this.SystemConfig1.SerialCOM3Mode = tmp.Serial2Mode;
				this.SystemConfig1.SerialCOM4BaudRate = tmp.Serial3BaudRate;
				this.SystemConfig1.SerialCOM4Mode = tmp.Serial3Mode;
				this.SystemConfig1.DatabackupFormat = tmp.DatabackupFormat;
				this.SystemConfig1.TransmissionDelayTimeCOM1 = tmp.TransmissionDelayTimeCOM1;
				this.SystemConfig1.TransmissionDelayTimeCOM3 = tmp.TransmissionDelayTimeCOM3;
				this.SystemConfig1.TransmissionDelayTimeCOM4 = tmp.TransmissionDelayTimeCOM4;
				this.SystemConfig1.StatisticsPrintFormat = tmp.StatisticsPrintFormat;
				this.SystemConfig1.SerialNumber = tmp.SerialNumber;
				this.SystemConfig1.Language = tmp.Language;
				this.SystemConfig1.Unit = tmp.Unit;
				this.SystemConfig1.UserDefineCOM1 = tmp.UserDefineCOM1;
				this.SystemConfig1.UserDefineCOM3 = tmp.UserDefineCOM3;
				this.SystemConfig1.UserDefineCOM4 = tmp.UserDefineCOM4;
			} catch {
				// On failure, dialog message 17 is shown in the current language before the file
				// is closed.
				ITC81DB.DialogForms.DialogFormMessage dialogMessage = new ITC81DB.DialogForms.DialogFormMessage (17, this.SystemConfig1.Language);
				dialogMessage.ShowDialog ();
				this.smartFileIO.Close ();
			}
			this.smartFileIO.Close ();
		}
	}
}
