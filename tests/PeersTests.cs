using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ITC81DB;
using ITC81DB.Forms;
using Xunit;

namespace ITC81DB.Tests
{
    // The outside devices on COM1/COM3/COM4 and Ethernet, driven through the running program: the program
    // boots on its own UI thread as Program.Main does, and each test plays a device on the other end of a
    // port (a serial port is carried over loopback TCP to the endpoint in SMARTX_COMn).
    public class PeersTests : IClassFixture<PeersTests.ProgramRun>
    {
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
                Environment.SetEnvironmentVariable("SMARTX_COM3", plc.Endpoint);
                run.Do(f =>
                {
                    f.SystemConfig1.SerialCOM3Mode = 22;
                    f.SystemConfig2.ModbusSlaveIDCOM3 = 1;
                    f.OpenSerialCOM3();
                });
                plc.Accept();

                // write 40013 (offset 12) = 1: start
                plc.Send(Rtu(1, 0x10, 0, 12, 0, 1, 2, 0, 1));
                Assert.Equal(Rtu(1, 0x10, 0, 12, 0, 1), plc.Read());
                Assert.True(run.WaitUntil(() => run.Board.Contains("Cbs000")), "the start command did not reach the main board");

                // read 40013..40014: the command register is back to 0, the result is 1 (done)
                plc.Send(Rtu(1, 0x03, 0, 12, 0, 2));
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
                    f.SystemConfig1.SerialCOM1Mode = 1; // STD1
                    f.OpenSerialCOM1();
                });
                meter.Accept();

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
        public void EthernetClientSendsTheResultToItsHost()
        {
            using (Device host = new Device())
            {
                run.Do(f =>
                {
                    f.SystemConfig2.EthernetOperationMode = 2; // client
                    f.SystemConfig2.EthernetCommMode = 2;      // remote
                    f.SystemConfig2.EthernetAddress = "127.0.0.1";
                    f.SystemConfig2.EthernetHostPort = host.Port;
                });

                string weight = run.Get(f => Result(f, "4", "so", "01234"));
                host.Accept();
                string frame = Encoding.ASCII.GetString(host.Read());

                Assert.Equal("\u000201O" + weight.PadLeft(6) + "\u0003", frame);
            }
        }

        [Fact]
        public void ModbusTcpMasterClearsTheCounters()
        {
            int port = Device.FreePort();
            run.Do(f =>
            {
                f.SystemConfig2.EthernetOperationMode = 1; // server
                f.SystemConfig2.EthernetCommMode = 22;     // Modbus TCP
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
                Assert.Equal(new byte[] { 0, 7, 0, 0, 0, 6, 1, 0x10, 0, 10, 0, 1 }, Device.ReadQuiet(stream));

                // read 40011..40012: the command register is back to 0, the result is 1 (done)
                byte[] read = { 0, 8, 0, 0, 0, 6, 1, 0x03, 0, 10, 0, 2 };
                stream.Write(read, 0, read.Length);
                Assert.Equal(new byte[] { 0, 8, 0, 0, 0, 7, 1, 0x03, 4, 0, 0, 0, 1 }, Device.ReadQuiet(stream));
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

        // One weighing result from the main board, handed to the program's result handler as the COM2
        // dispatcher does. Returns the weight as the program prints it.
        static string Result(FormMain f, string transactionID, string judgment, string weight)
        {
            f.OverloadWeight = 99999;
            MethodInfo receive = typeof(FormMain).GetMethod("ReceiveCommand", BindingFlags.Instance | BindingFlags.NonPublic);
            receive.Invoke(f, new object[] { "SR0", "A", transactionID, "0", judgment + "000" + weight + "12345" + "  60" });
            return Helper.DoubleToString(Helper.StringToWeight(weight, f.SystemConfig1.DecimalPlaces), f.SystemConfig1.DecimalPlaces);
        }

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
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        // The far end of one port: a loopback listener the program's port connects to.
        public sealed class Device : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            TcpClient client;

            public Device()
            {
                listener.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            public string Endpoint
            {
                get { return "127.0.0.1:" + Port; }
            }

            public void Accept()
            {
                IAsyncResult pending = listener.BeginAcceptTcpClient(null, null);
                Assert.True(pending.AsyncWaitHandle.WaitOne(10000), "the program did not connect to " + Endpoint);
                client = listener.EndAcceptTcpClient(pending);
            }

            public void Send(byte[] data)
            {
                client.GetStream().Write(data, 0, data.Length);
            }

            public byte[] Read()
            {
                return ReadQuiet(client.GetStream());
            }

            // Everything that arrives until 300 ms pass without a byte (5 s at most).
            public static byte[] ReadQuiet(NetworkStream stream)
            {
                List<byte> data = new List<byte>();
                byte[] buffer = new byte[1024];
                DateTime end = DateTime.Now.AddSeconds(5);
                DateTime quiet = DateTime.MaxValue;
                while (DateTime.Now < end && DateTime.Now < quiet)
                {
                    if (stream.DataAvailable)
                    {
                        int n = stream.Read(buffer, 0, buffer.Length);
                        for (int i = 0; i < n; i++)
                        {
                            data.Add(buffer[i]);
                        }
                        quiet = DateTime.Now.AddMilliseconds(300);
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }
                return data.ToArray();
            }

            public static int FreePort()
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                return port;
            }

            public void Dispose()
            {
                if (client != null)
                {
                    client.Close();
                }
                listener.Stop();
            }
        }

        // The program, booted on its own UI thread with a main board port that only records what it is sent.
        public sealed class ProgramRun : IDisposable
        {
            readonly TcpListener board = new TcpListener(IPAddress.Loopback, 0);
            readonly StringBuilder boardText = new StringBuilder();
            readonly Thread ui;
            Exception failure;

            public FormMain Form;

            public ProgramRun()
            {
                board.Start();
                Environment.SetEnvironmentVariable("SMARTX_COM2", "127.0.0.1:" + ((IPEndPoint)board.LocalEndpoint).Port);
                new Thread(RecordBoard) { IsBackground = true }.Start();

                ManualResetEvent shown = new ManualResetEvent(false);
                ui = new Thread(() =>
                {
                    try
                    {
                        Form = new FormMain();
                        Form.Shown += delegate { shown.Set(); };
                        Application.Run(Form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        shown.Set();
                    }
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                if (!shown.WaitOne(120000) || failure != null)
                {
                    throw new InvalidOperationException("the program did not start", failure);
                }
            }

            // What the program has sent to the main board so far.
            public string Board
            {
                get { lock (boardText) { return boardText.ToString(); } }
            }

            void RecordBoard()
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = board.AcceptTcpClient();
                        new Thread(() =>
                        {
                            byte[] buffer = new byte[4096];
                            int n;
                            try
                            {
                                NetworkStream stream = client.GetStream();
                                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    lock (boardText) { boardText.Append(Encoding.ASCII.GetString(buffer, 0, n)); }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }) { IsBackground = true }.Start();
                    }
                }
                catch (Exception)
                {
                }
            }

            // Runs on the program's UI thread. The ports and the TCP server hand their events to the
            // synchronization context of the thread that opened them; Mono's WinForms context posts to
            // the first thread that used WinForms in the process, which is another test's thread when
            // other tests ran first, so the UI thread gets a context that posts to its own form.
            public void Do(Action<FormMain> action)
            {
                Form.Invoke((MethodInvoker)delegate
                {
                    SynchronizationContext.SetSynchronizationContext(new FormContext(Form));
                    action(Form);
                });
            }

            public T Get<T>(Func<FormMain, T> func)
            {
                T value = default(T);
                Form.Invoke((MethodInvoker)delegate { value = func(Form); });
                return value;
            }

            sealed class FormContext : SynchronizationContext
            {
                readonly Control control;

                public FormContext(Control control)
                {
                    this.control = control;
                }

                public override void Post(SendOrPostCallback d, object state)
                {
                    control.BeginInvoke(d, state);
                }

                public override void Send(SendOrPostCallback d, object state)
                {
                    control.Invoke(d, state);
                }
            }

            public bool WaitUntil(Func<bool> condition)
            {
                DateTime end = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < end)
                {
                    if (condition())
                    {
                        return true;
                    }
                    Thread.Sleep(50);
                }
                return false;
            }

            // The files are shared with the other tests: the product is put back to 1, and the
            // Ethernet client's thread is let go before the form closes.
            public void Dispose()
            {
                try
                {
                    Do(f =>
                    {
                        f.EthernetServerStop();
                        f.EthernetClientDisconnect();
                        if (f.SystemConfig1.ProductNumber != 1)
                        {
                            f.ChildFormMainDisplay.ChangeProductNumber(1);
                        }
                    });
                    Thread.Sleep(500);
                    Form.BeginInvoke((MethodInvoker)delegate { Form.Close(); });
                    ui.Join(10000);
                }
                catch (Exception)
                {
                }
                board.Stop();
                foreach (string port in new[] { "SMARTX_COM1", "SMARTX_COM2", "SMARTX_COM3", "SMARTX_COM4" })
                {
                    Environment.SetEnvironmentVariable(port, null);
                }
            }
        }
    }
}
