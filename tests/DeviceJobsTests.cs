/*
 * Drives the running program, shared through the ProgramRun fixture, as the serial device on COM1,
 * COM3 or COM4. Most tests publish a Device endpoint in the port's SMARTX_COM variable, choose the
 * mode the way the Serial page does, and accept the program's connection. They then read what the
 * program sends, or answer as the device would. The constructor resets all three ports before each
 * test, so an open port or Modbus flag from one test does not carry into the next. Results fed
 * through Result make the program emit the printer, marker and Modbus data that the tests compare.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.DataStore;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // Devices on COM1/COM3/COM4 whose mode is chosen on Configuration > Serial, driven through the
    // running program (ProgramRun); each test plays the device at the other end of the port.
    public class DeviceJobsTests : IClassFixture<ProgramRun>
    {
        readonly ProgramRun run;

        // Every test starts with no device on any port and no Modbus mode chosen yet.
        public DeviceJobsTests(ProgramRun run)
        {
            this.run = run;
            // xUnit builds a new instance of this class for every test while the fixture stays
            // shared, so this reset runs before each test against the same running program.
            run.Do(f =>
            {
                f.SystemConfig1.SerialCOM1Mode = 0;
                f.SystemConfig1.SerialCOM3Mode = 0;
                f.SystemConfig1.SerialCOM4Mode = 0;
                f.CloseSerialCOM1();
                f.CloseSerialCOM3();
                f.CloseSerialCOM4();
                f.IsOPCModbusUsing = false;
            });
        }

        // The mode chosen for the port in the panel's mode list (every mode offered).
        void Choose(MenuBottomConfiguration port, int mode)
        {
            run.Do(f =>
            {
                // The steps run in order: the option is turned on, the page is shown for the given
                // port, editing is entered, and only then is the index set, which is what applies
                // the mode.
                f.SystemConfig2.IsCommunicationOption = true;
                f.ChildFormMenu.DisplayBottomConfiguration(port);
                f.ChildFormMenu.CenterConfiSerial.ChangeCommunicationMode();
                ((ComboBox)Find(f.ChildFormMenu.CenterConfiSerial, "comboBoxMode")).SelectedIndex = mode;
            });
        }

        [Fact]
        public void PrinterPrintsOneLinePerResultWithPrintPerProductOn()
        {
            using (Device printer = new Device())
            {
                // The endpoint is published before Choose, since applying the mode is the point
                // where the program opens COM1.
                Environment.SetEnvironmentVariable("SMARTX_COM1", printer.Endpoint);
                Choose(MenuBottomConfiguration.SerialCOM1, (int)SerialMode.f3_Printer);
                // With print per product on, each of the three results below is expected to print
                // its own 32-character line.
                run.Do(f => Click(f.ChildFormMenu.CenterConfiSerial, "checkBoxPrintPerProduct"));
                // Accept comes after Choose, once the mode has been applied and the program is
                // expected to connect.
                printer.Accept();

                // Each Result call returns a string that is compared with the weight field of the
                // matching printed line.
                string[] weights = run.Get(f => new[] { Result(f, "1", "sp", "01000"), Result(f, "2", "so", "01234"), Result(f, "3", "su", "00900") });
                string printed = Encoding.ASCII.GetString(printer.Read());

                // product (4) + judgment (8) + weight (10) + total count (10) per result
                Assert.Equal(3 * 32, printed.Length);
                for (int i = 0; i < 3; i++)
                {
                    // The weight field follows product (4) and judgment (8), so it starts at
                    // offset 12 of each line; for the second result that is characters 44 to 53.
                    Assert.Equal(weights[i], printed.Substring(i * 32 + 12, 10).Trim());
                }
            }
        }

        [Fact]
        public void MarkoprintOnCom4SendsTwoLinesWithTheDateSetForCom4()
        {
            using (Device marker = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM4", marker.Endpoint);
                Choose(MenuBottomConfiguration.SerialCOM4, (int)SerialMode.f11_Markoprint);
                run.Do(f =>
                {
                    // Two lines, date on and today's date are the settings the frame checks below
                    // depend on.
                    Click(f.ChildFormMenu.CenterConfiSerial.ControlMarkoprint, "radioButtonLine2");
                    Click(f.ChildFormMenu.CenterConfiSerial.ControlMarkoprint, "checkBoxDate");
                    Click(f.ChildFormMenu.CenterConfiSerial.ControlMarkoprint, "checkBoxTodayDate");
                });
                marker.Accept();

                run.Do(f => Result(f, "4", "sp", "01000"));
                string frame = Encoding.ASCII.GetString(marker.Read());

                // The header is compared as a fixed string up to its first CR; the date check
                // below covers the end of the frame.
                Assert.StartsWith("\u0002TZcosmax2.00I;13\r", frame);
                Assert.Contains("\r" + DateTime.Now.ToString("yyyy.MM.dd") + "\r\u0003", frame);
            }
        }

        [Fact]
        public void Opt2DispenserOnCom3GetsItsReply()
        {
            using (Device dispenser = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM3", dispenser.Endpoint);
                Choose(MenuBottomConfiguration.SerialCOM3, (int)SerialMode.f15_OPT2);
                dispenser.Accept();
                // The product number is read before the request is sent, so the expected reply
                // uses the product that is current at that moment.
                int product = run.Get(f => f.CurrentProductItem.Number);

                dispenser.Send(Encoding.ASCII.GetBytes("\u000200007\u0003"));

                // STX, no error (0), line stopped (1), current product, ETX
                Assert.Equal("\u000201" + product.ToString("00") + "\u0003", Encoding.ASCII.GetString(dispenser.Read()));

                // products are numbered from 1: 00 gets the setting-error reply
                dispenser.Send(Encoding.ASCII.GetBytes("\u000200000\u0003"));
                // Only the character after STX is checked, so the error reply is recognised
                // whatever it carries after that code.
                Assert.StartsWith("\u00022", Encoding.ASCII.GetString(dispenser.Read()));
            }
        }

        [Fact]
        public void ModbusMasterIsAnsweredOnAPortThatWasRfidBefore()
        {
            // COM1 is put in the RFID reader mode before this test's endpoint is published, so the
            // switch to Modbus RTU below has to replace that mode on the same port.
            Choose(MenuBottomConfiguration.SerialCOM1, (int)SerialMode.f21_Impinj_Speedway_R420);
            using (Device master = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM1", master.Endpoint);
                Choose(MenuBottomConfiguration.SerialCOM1, (int)SerialMode.f22_Modbus_RTU);
                master.Accept();

                // slave 1, read holding registers 40013..40014, CRC
                master.Send(new byte[] { 1, 3, 0, 12, 0, 2, 0x04, 0x08 });

                // The reply must echo slave 1 and function 3 and carry a byte count of 4, which is
                // two registers of two bytes each.
                byte[] reply = master.Read();
                Assert.Equal(new byte[] { 1, 3, 4 }, new[] { reply[0], reply[1], reply[2] });
            }
        }

        [Fact]
        public void ModbusUpdateCounterCountsResults()
        {
            using (Device master = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM3", master.Endpoint);
                Choose(MenuBottomConfiguration.SerialCOM3, (int)SerialMode.f22_Modbus_RTU);
                master.Accept();
                // One result is produced before the query, so the counter has moved off zero.
                run.Do(f => Result(f, "5", "sp", "01000"));

                // slave 1, read input registers 30011..30012 (the update counter), CRC
                master.Send(new byte[] { 1, 4, 0, 10, 0, 2, 0x51, 0xC9 });

                byte[] reply = master.Read();
                Assert.Equal(new byte[] { 1, 4, 4 }, new[] { reply[0], reply[1], reply[2] });
                // The check is only that the four data bytes are not all zero; earlier results in
                // the shared program also count, so no exact value is pinned.
                Assert.NotEqual(0, reply[3] | reply[4] | reply[5] | reply[6]);
            }
        }

        // The barcode reader on COM3 is programmed from its panel: a frequency chosen there goes out
        // in tenths of a hertz, as the panel reads it back from the reader.
        [Fact]
        public void BarcodeReaderGetsTheFrequencyChosenOnItsPanel()
        {
            using (Device reader = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM3", reader.Endpoint);
                try
                {
                    run.Do(f =>
                    {
                        // Barcode = 1 gives COM3 to the reader, and showing the page starts the
                        // exchange; the first Read takes what is sent on connect and ignores it.
                        f.SystemConfig2.Barcode = 1;
                        f.ChildFormMenu.DisplayBottomConfiguration(MenuBottomConfiguration.SerialCOM3);
                    });
                    reader.Accept();
                    reader.Read();

                    // "1.5" Hz
                    run.Do(f => ((ComboBox)Find(f.ChildFormMenu.CenterConfiSerial.ControlBarcode, "comboBoxFrequency")).SelectedIndex = 5);

                    Assert.Equal("SS 5364:15", Encoding.ASCII.GetString(reader.Read()).Trim());
                    // The reply carries back the same value; the status label reports success only
                    // after this answer, so the wait is on the label.
                    reader.Send(Encoding.ASCII.GetBytes("Y 15\r\n"));
                    Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterConfiSerial.ControlBarcode, "labelStatus").Text) == "> Success : Frequency"));
                }
                finally
                {
                    // This runs in finally because the test changes both the barcode flag and
                    // COM3's frame separation; closing the port and restoring read-until-timeout
                    // framing keeps later COM3 tests on plain frames.
                    run.Do(f =>
                    {
                        f.SystemConfig2.Barcode = 0;
                        f.CloseSerialCOM3();
                        f.smartSerialPort3.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                    });
                    // Clearing the variable leaves COM3 with no endpoint until another test
                    // publishes one.
                    Environment.SetEnvironmentVariable("SMARTX_COM3", null);
                }
            }
        }

        // stubs/Peers as the RFID reader: choosing mode 21 closes and opens the port twice within
        // milliseconds, and the reader's next tag line still reaches the panel.
        [Fact]
        public void RfidTagFromPeersShowsOnTheSerialPanel()
        {
            // The reader runs as a separate process on a free local port. Its standard output is
            // watched for what it reports, and its standard input feeds it the tag line.
            int port = FreePort();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + StandIn("Peers") + "\" barcode " + port)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process reader = Process.Start(start))
            {
                try
                {
                    StringBuilder output = new StringBuilder();
                    reader.OutputDataReceived += (s, e) => { lock (output) { output.AppendLine(e.Data); } };
                    reader.BeginOutputReadLine();
                    // The endpoint is published only after the process reports listening, so the
                    // program's first connect finds the port open.
                    Assert.True(WaitUntil(() => { lock (output) { return output.ToString().Contains("listening"); } }));
                    Environment.SetEnvironmentVariable("SMARTX_COM1", "127.0.0.1:" + port);

                    Choose(MenuBottomConfiguration.SerialCOM1, (int)SerialMode.f21_Impinj_Speedway_R420);
                    // Splitting into at least three pieces means two or more connections were
                    // seen, and the tag is written only after that.
                    Assert.True(WaitUntil(() => { lock (output) { return output.ToString().Split(new[] { "connected:" }, StringSplitOptions.None).Length >= 3; } }));
                    reader.StandardInput.WriteLine("E2003412B802011526370B49");

                    // The whole tag string must appear in the receive label, not only part of it.
                    Assert.True(run.WaitUntil(() => run.Get(f => Find(f.ChildFormMenu.CenterConfiSerial, "labelReceive").Text).Contains("E2003412B802011526370B49")),
                        "the tag did not reach the program");
                }
                finally
                {
                    // The process is killed in finally so it never outlives a failed assertion.
                    reader.Kill();
                }
            }
        }
    }
}
