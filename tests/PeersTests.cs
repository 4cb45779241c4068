/*
 * Tests that the program talks correctly to the devices around it, using one ProgramRun shared by
 * every test in the class while xUnit builds a new PeersTests for each test. For a serial device,
 * a test points the port's SMARTX_COMn variable at a Device listener, opens the port on the UI
 * thread through run.Do and then calls Accept. Ethernet tests use a Device as the host or connect
 * a TcpClient to the program's server. Rtu builds the expected Modbus RTU frames byte for byte,
 * CRC included.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ITC81DB;
using ITC81DB.Forms;
using Xunit;
using static ITC81DB.Tests.ProgramHarness;

namespace ITC81DB.Tests
{
    // The outside devices on COM1/COM3/COM4 and Ethernet, driven through the running program (ProgramRun):
    // each test plays a device on the other end of a port (a serial port is carried over loopback TCP to
    // the endpoint in SMARTX_COMn).
    public class PeersTests : IClassFixture<ProgramRun>
    {
        /// <summary>
        /// One instance for the whole class, so a port, mode or screen left set by one test would
        /// still be set in the next; the constructor resets them.
        /// </summary>
        readonly ProgramRun run;

        // Every test starts with no device on any port and Ethernet off.
        public PeersTests(ProgramRun run)
        {
            this.run = run;
            run.Do(f =>
            {
                f.SystemConfig1.SerialCOM1Mode = 0;
                f.SystemConfig1.SerialCOM3Mode = 0;
                f.SystemConfig1.SerialCOM4Mode = 0;
                f.SystemConfig2.Barcode = 0;
                f.CloseSerialCOM1();
                f.CloseSerialCOM3();
                f.CloseSerialCOM4();
                // COM3 framed as at start (the barcode test frames it by lines)
                f.smartSerialPort3.FrameSeparationType = SmartX.SmartSerialPort.FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT;
                f.EthernetServerStop();
                f.EthernetClientDisconnect();
                f.SystemConfig2.EthernetOperationMode = 0;
                f.CurrentSystemStatus.Equipment = DataStore.EquipmentStatus.Stop;
            });
        }

        [Fact]
        public void ModbusRtuMasterStartsTheLineAndReadsTheResult()
        {
            using (Device plc = new Device())
            {
                // Set before OpenSerialCOM3 so that opening connects to this device; Accept then
                // waits up to 10 s for that connection.
                Environment.SetEnvironmentVariable("SMARTX_COM3", plc.Endpoint);
                run.Do(f =>
                {
                    f.SystemConfig1.SerialCOM3Mode = (int)DataStore.SerialMode.f22_Modbus_RTU;
                    f.SystemConfig2.ModbusSlaveIDCOM3 = 1;
                    f.OpenSerialCOM3();
                });
                plc.Accept();

                // write 40013 (offset 12) = 1: start
                plc.Send(Rtu(1, 0x10, 0, 12, 0, 1, 2, 0, 1));
                Assert.Equal(Rtu(1, 0x10, 0, 12, 0, 1), plc.Read());
                // The start only shows in what the program sends over COM2, so the test polls the
                // recorded link for up to 10 s.
                Assert.True(run.WaitUntil(() => run.Board.Contains("Cbs000")), "the start command did not reach the main board");

                // read 40013..40014: the command register is back to 0, the result is 1 (done)
                plc.Send(Rtu(1, 0x03, 0, 12, 0, 2));
                // Reply: slave 1, function 3, byte count 4, then the registers 0x0000 and 0x0001,
                // high byte first.
                Assert.Equal(Rtu(1, 0x03, 4, 0, 0, 0, 1), plc.Read());
            }
        }

        [Fact]
        public void ResultFrameReachesTheMeterOnCom1()
        {
            using (Device meter = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM1", meter.Endpoint);
                run.Do(f =>
                {
                    f.SystemConfig1.SerialCOM1Mode = (int)DataStore.SerialMode.f1_STD1;
                    f.OpenSerialCOM1();
                });
                meter.Accept();

                // Result returns the weight formatted with the current decimal places, which is
                // the text the frame must carry.
                string weight = run.Get(f => Result(f, "3", "sp", "01000"));
                string frame = Encoding.ASCII.GetString(meter.Read());

                // STX IN<eq3><product4><under6><pass6><over6><judgment><sign><weight6> ETX
                Assert.Equal(37, frame.Length);
                Assert.StartsWith("\u0002IN", frame);
                Assert.Equal('P', frame[28]);
                Assert.Equal(weight, frame.Substring(30, 6).Trim());
                Assert.Equal('\u0003', frame[36]);
            }
        }

        [Fact]
        public void Opt1OnCom1GetsTheCodeOfTheNewProduct()
        {
            using (Device box = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM1", box.Endpoint);
                run.Do(f =>
                {
                    f.SystemConfig1.SerialCOM1Mode = (int)DataStore.SerialMode.f14_OPT1;
                    f.OpenSerialCOM1();
                });
                box.Accept();

                // STX "200" + the product number's last two digits ETX
                run.Do(f => f.ChildFormMainDisplay.ChangeProductNumber(100));
                // Product 100 keeps only its last two digits, "00", and product 1 becomes "01".
                Assert.Equal("\u000220000\u0003", Encoding.ASCII.GetString(box.Read()));
                run.Do(f => f.ChildFormMainDisplay.ChangeProductNumber(1));
                Assert.Equal("\u000220001\u0003", Encoding.ASCII.GetString(box.Read()));
            }
        }

        [Fact]
        public void EthernetClientSendsTheResultToItsHost()
        {
            using (Device host = new Device())
            {
                run.Do(f =>
                {
                    f.SystemConfig2.EthernetOperationMode = (int)DataStore.EthernetOperationMode.Client;
                    f.SystemConfig2.EthernetCommMode = (int)DataStore.EthernetMode.f2_Remote;
                    f.SystemConfig2.EthernetAddress = "127.0.0.1";
                    f.SystemConfig2.EthernetHostPort = host.Port;
                });

                string weight = run.Get(f => Result(f, "4", "so", "01234"));
                // The listener was started in the Device constructor, so a connection the program
                // makes during Result can still be taken after it.
                host.Accept();
                string frame = Encoding.ASCII.GetString(host.Read());

                // The weight is right-aligned in six characters, so a five-character weight gets
                // one leading space.
                Assert.Equal("\u000201O" + weight.PadLeft(6) + "\u0003", frame);

                // Modbus TCP: the Ethernet page makes a client the master, which writes each result (16).
                run.Do(f =>
                {
                    f.SystemConfig2.EthernetCommMode = (int)DataStore.EthernetMode.f22_Modbus_TCP;
                    f.ChildFormMenu.DisplayBottomConfiguration(DataStore.MenuBottomConfiguration.Ethernet);
                });
                run.Get(f => Result(f, "5", "sp", "01000"));
                byte[] write = host.Read();
                // A Modbus TCP frame starts with a 7-byte header (transaction 2, protocol 2,
                // length 2, unit 1), so the function code sits at index 7.
                Assert.True(write.Length > 7, "no Modbus write reached the host");
                Assert.Equal(0x10, write[7]);
            }
        }

        [Fact]
        public void ModbusTcpMasterClearsTheCounters()
        {
            // The program's server is moved to a port free at the time of asking, so its listener
            // and the test's client meet on loopback.
            int port = FreePort();
            run.Do(f =>
            {
                f.SystemConfig2.EthernetOperationMode = (int)DataStore.EthernetOperationMode.Server;
                f.SystemConfig2.EthernetCommMode = (int)DataStore.EthernetMode.f22_Modbus_TCP;
                f.SystemConfig2.EthernetLocalPort = port;
                f.EthernetServerStart();
            });
            using (TcpClient master = new TcpClient())
            {
                master.Connect(IPAddress.Loopback, port);
                NetworkStream stream = master.GetStream();

                // write 40011 (offset 10) = 1: clear
                byte[] write = { 0, 7, 0, 0, 0, 9, 1, 0x10, 0, 10, 0, 1, 2, 0, 1 };
                stream.Write(write, 0, write.Length);
                // ReadQuiet takes everything until 300 ms pass with no byte, so the whole reply is
                // compared at once.
                Assert.Equal(new byte[] { 0, 7, 0, 0, 0, 6, 1, 0x10, 0, 10, 0, 1 }, ReadQuiet(stream));

                // read 40011..40012: the command register is back to 0, the result is 1 (done)
                byte[] read = { 0, 8, 0, 0, 0, 6, 1, 0x03, 0, 10, 0, 2 };
                stream.Write(read, 0, read.Length);
                // Length 7 counts unit, function, byte count and the four data bytes.
                Assert.Equal(new byte[] { 0, 8, 0, 0, 0, 7, 1, 0x03, 4, 0, 0, 0, 1 }, ReadQuiet(stream));
            }
        }

        [Fact]
        public void BarcodeOnCom3ChangesTheProduct()
        {
            using (Device reader = new Device())
            {
                Environment.SetEnvironmentVariable("SMARTX_COM3", reader.Endpoint);
                run.Do(f =>
                {
                    // The item at index 6 is the one the assert below expects as product number 7.
                    // SetLotNo is called after the lot is set so the barcode lookup sees it.
                    f.CollectionProductItem[6].LotNo = "LOT-0000000007";
                    f.CurrentBarcode.SetLotNo(f.CollectionProductItem, f.ProductCount);
                    f.SystemConfig2.Barcode = 1;
                    f.SystemConfig1.ProductNumber = 1;
                    f.CurrentSystemStatus.CurrentDisplay = DataStore.DisplayStore.MainDisplay;
                    f.CurrentSystemStatus.Equipment = DataStore.EquipmentStatus.Start;
                    // the barcode screen's framing: one frame per CR LF line
                    f.ChangeSerialCOM3FrameSeparateType(DataStore.SeparateType.ETXONLY);
                });
                reader.Accept();

                reader.Send(Encoding.ASCII.GetBytes("LOT-0000000007\r\n"));

                Assert.True(run.WaitUntil(() => run.Get(f => f.SystemConfig1.ProductNumber) == 7), "the barcode did not select product 7");
            }
        }

        /// <summary>
        /// Each int becomes one byte (its low 8 bits), so a 16-bit field is passed as two ints,
        /// high then low, as in 0, 12. The CRC is the Modbus CRC-16: it starts at 0xFFFF and each
        /// byte is XORed in and shifted right eight times, XORing 0xA001 whenever the bit shifted
        /// out is 1.
        /// </summary>
        static byte[] Rtu(params int[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            int crc = 0xFFFF;
            for (int i = 0; i < body.Length; i++)
            {
                frame[i] = (byte)body[i];
                crc ^= frame[i];
                for (int b = 0; b < 8; b++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            // Modbus RTU sends the CRC low byte first.
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }
    }
}
