// Stand-in for the outside devices of the checkweigher program (not for the main board on COM2):
//  - the serial devices on COM1/COM3/COM4 chosen by SystemConfig1.SerialCOMxMode: printers, meters,
//    inkjet/laser markers (listen), the barcode reader, the RFID reader and the OPT2 dispenser (barcode),
//    a Modbus RTU master (modbus-rtu);
//  - the Ethernet peers: a TCP server the program connects to in client mode (listen), a TCP client of the
//    program's server (tcp-client) and a Modbus TCP master (modbus-tcp).
// A serial port reaches this program over loopback TCP: the program's SmartSerialPort replacement connects to
// the endpoint in SMARTX_COMn (e.g. SMARTX_COM3=127.0.0.1:9003), where this program listens.
// Only loopback addresses are used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Peers
{
    /// <summary>
    /// Main turns the flags into the shared statics ack, frame and unit, then runs a single mode.
    /// Listen accepts the program's connections on a loopback port and keeps only the newest one in
    /// current, guarded by Gate. Connect dials the program's server instead. SendStdinLines and
    /// ModbusMaster both get their connection through WaitClient, which waits up to 30 seconds.
    /// ModbusMaster builds each request with BuildPdu and wraps it as an MBAP or RTU frame, then
    /// reads the answer with ReadReply and judges it with Check. The exit code is 1 when a Modbus
    /// request fails or an exception reaches Main, and 2 on a usage error.
    /// </summary>
    static class Program
    {
        const string Usage =
@"Peers.exe listen PORT [--ack]            printer/meter/marker on a COM port, or the TCP server for the
                                          program's Ethernet client mode: listens on 127.0.0.1:PORT and prints
                                          every frame it receives (hex + text); --ack answers each with ACK (06)
Peers.exe barcode PORT [--stx]            barcode/RFID reader, OPT2 dispenser: listens, sends each stdin line
                                          framed with CR LF, or STX..ETX (--stx)
Peers.exe modbus-rtu PORT REQ... [--slave N]      Modbus RTU master on a COM port (listens, sends requests)
Peers.exe modbus-tcp HOST PORT REQ... [--unit N]  Modbus TCP master, connects to the program's server
Peers.exe tcp-client HOST PORT [--stx]    connects to the program's server, prints what it receives,
                                          sends each stdin line (as it is, or framed STX..ETX)
REQ: r3:ADDR:COUNT  r4:ADDR:COUNT  w:ADDR:V[,V..]  wl:ADDR:INT32  wf:ADDR:FLOAT  sleep:MS
     (ADDR is the register offset the program uses: 10 = 40011)";

        static readonly object Gate = new object();
        static TcpClient current;
        static int unit = 1;
        static bool ack;
        static string frame;

        static int Main(string[] args)
        {
            var rest = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--ack": ack = true; break;
                    case "--stx": frame = "stx"; break;
                    case "--slave":
                    case "--unit": unit = int.Parse(args[++i]); break;
                    default: rest.Add(args[i]); break;
                }
            }
            if (rest.Count < 2) { Console.Error.WriteLine(Usage); return 2; }

            string mode = rest[0];
            try
            {
                switch (mode)
                {
                    case "listen":
                        Listen(int.Parse(rest[1]));
                        Thread.Sleep(Timeout.Infinite);
                        return 0;
                    case "barcode":
                        Listen(int.Parse(rest[1]));
                        SendStdinLines(frame ?? "crlf");
                        return 0;
                    case "modbus-rtu":
                        IsMaster = true;
                        Listen(int.Parse(rest[1]));
                        return ModbusMaster(rest.GetRange(2, rest.Count - 2), false);
                    case "modbus-tcp":
                        Connect(rest[1], int.Parse(rest[2]), false);
                        return ModbusMaster(rest.GetRange(3, rest.Count - 3), true);
                    case "tcp-client":
                        Connect(rest[1], int.Parse(rest[2]), true);
                        SendStdinLines(frame ?? "raw");
                        Thread.Sleep(Timeout.Infinite);
                        return 0;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("peers: " + ex.Message);
                return 1;
            }
            Console.Error.WriteLine(Usage);
            return 2;
        }

        // The program's port (a client) may close and open again, e.g. when its framing changes: every new
        // connection replaces the previous one.
        static void Listen(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:{0}", port);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Console.WriteLine("connected: {0}", client.Client.RemoteEndPoint);
                    lock (Gate)
                    {
                        if (current != null) current.Close();
                        current = client;
                        Monitor.PulseAll(Gate);
                    }
                    if (ack || !IsMaster)
                        new Thread(() => Print(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        static bool IsMaster;

        static void Connect(string host, int port, bool print)
        {
            if (host != "127.0.0.1" && host != "localhost") throw new ArgumentException("only loopback hosts are allowed");
            var client = new TcpClient("127.0.0.1", port);
            Console.WriteLine("connected to 127.0.0.1:{0}", port);
            lock (Gate) { current = client; }
            if (print) new Thread(() => { Print(client); Environment.Exit(0); }) { IsBackground = true }.Start();
        }

        static void Print(TcpClient client)
        {
            var buffer = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    Console.WriteLine("received {0} bytes: {1}", n, Show(buffer, n));
                    if (ack) stream.Write(new byte[] { 0x06 }, 0, 1);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { } // closed by a newer connection before it was read
            Console.WriteLine("disconnected");
        }

        static string Show(byte[] data, int n)
        {
            var hex = BitConverter.ToString(data, 0, n);
            var text = new StringBuilder();
            string s = Encoding.UTF8.GetString(data, 0, n);
            foreach (char c in s) text.Append(c < 0x20 || c == 0x7f ? "<" + ((int)c).ToString("X2") + ">" : c.ToString());
            return hex + "  |  " + text;
        }

        static TcpClient WaitClient()
        {
            lock (Gate)
            {
                DateTime until = DateTime.Now.AddSeconds(30);
                while (current == null || !current.Connected)
                {
                    TimeSpan left = until - DateTime.Now;
                    if (left <= TimeSpan.Zero) throw new TimeoutException("no connection from the program");
                    Monitor.Wait(Gate, left);
                }
                return current;
            }
        }

        static void SendStdinLines(string how)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string text = how == "stx" ? "\u0002" + line + "\u0003" : how == "crlf" ? line + "\r\n" : line;
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                try
                {
                    WaitClient().GetStream().Write(bytes, 0, bytes.Length);
                    Console.WriteLine("sent {0}", Show(bytes, bytes.Length));
                }
                catch (Exception ex) { Console.WriteLine("not sent: " + ex.Message); }
            }
            Thread.Sleep(500);
        }

        // ---- Modbus master ----

        static int ModbusMaster(List<string> requests, bool tcp)
        {
            int failures = 0, tid = 0;
            foreach (string req in requests)
            {
                string[] p = req.Split(':');
                if (p[0] == "sleep") { Thread.Sleep(int.Parse(p[1])); continue; }
                byte[] pdu = BuildPdu(p);
                byte[] frame;
                if (tcp)
                {
                    tid++;
                    frame = new byte[7 + pdu.Length];
                    frame[0] = (byte)(tid >> 8); frame[1] = (byte)tid;
                    frame[4] = (byte)((pdu.Length + 1) >> 8); frame[5] = (byte)(pdu.Length + 1);
                    frame[6] = (byte)unit;
                    Array.Copy(pdu, 0, frame, 7, pdu.Length);
                }
                else
                {
                    frame = new byte[pdu.Length + 3];
                    frame[0] = (byte)unit;
                    Array.Copy(pdu, 0, frame, 1, pdu.Length);
                    byte[] crc = InModbus.Modbus.MakeRTUCRC(frame, frame.Length - 2);
                    frame[frame.Length - 2] = crc[0];
                    frame[frame.Length - 1] = crc[1];
                }
                TcpClient client = WaitClient();
                NetworkStream stream = client.GetStream();
                while (stream.DataAvailable) stream.ReadByte();
                stream.Write(frame, 0, frame.Length);
                Console.WriteLine("{0} -> {1}", req, BitConverter.ToString(frame));
                byte[] reply = ReadReply(client);
                string verdict = Check(reply, tcp, pdu[0]);
                Console.WriteLine("{0} <- {1}  {2}", req, reply.Length == 0 ? "(no reply)" : BitConverter.ToString(reply), verdict);
                if (!verdict.StartsWith("ok")) failures++;
            }
            return failures == 0 ? 0 : 1;
        }

        static byte[] BuildPdu(string[] p)
        {
            int addr = int.Parse(p[1]);
            var values = new List<int>();
            switch (p[0])
            {
                case "r3":
                case "r4":
                    int count = int.Parse(p[2]);
                    return new byte[] { (byte)(p[0] == "r3" ? 3 : 4), (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count };
                case "w":
                    foreach (string v in p[2].Split(',')) values.Add(int.Parse(v));
                    break;
                case "wl":
                    int l = int.Parse(p[2]);
                    values.Add((l >> 16) & 0xffff); values.Add(l & 0xffff);
                    break;
                case "wf":
                    byte[] f = BitConverter.GetBytes(float.Parse(p[2], CultureInfo.InvariantCulture));
                    values.Add(f[3] << 8 | f[2]); values.Add(f[1] << 8 | f[0]);
                    break;
                default:
                    throw new ArgumentException("unknown request " + string.Join(":", p));
            }
            var pdu = new byte[6 + values.Count * 2];
            pdu[0] = 16; pdu[1] = (byte)(addr >> 8); pdu[2] = (byte)addr;
            pdu[3] = (byte)(values.Count >> 8); pdu[4] = (byte)values.Count; pdu[5] = (byte)(values.Count * 2);
            for (int i = 0; i < values.Count; i++) { pdu[6 + 2 * i] = (byte)(values[i] >> 8); pdu[7 + 2 * i] = (byte)values[i]; }
            return pdu;
        }

        // A reply ends when nothing more arrives for 300 ms (RTU has no length field); 3 s at most.
        static byte[] ReadReply(TcpClient client)
        {
            var data = new List<byte>();
            var buffer = new byte[1024];
            NetworkStream stream = client.GetStream();
            DateTime end = DateTime.Now.AddSeconds(3), quiet = DateTime.MaxValue;
            while (DateTime.Now < end && DateTime.Now < quiet)
            {
                if (stream.DataAvailable)
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    for (int i = 0; i < n; i++) data.Add(buffer[i]);
                    quiet = DateTime.Now.AddMilliseconds(300);
                }
                else Thread.Sleep(10);
            }
            return data.ToArray();
        }

        static string Check(byte[] r, bool tcp, byte function)
        {
            int pos = tcp ? 7 : 1;
            if (r.Length < pos + 2) return "FAIL: short reply";
            if (!tcp)
            {
                byte[] crc = InModbus.Modbus.MakeRTUCRC(r, r.Length - 2);
                if (crc[0] != r[r.Length - 2] || crc[1] != r[r.Length - 1]) return "FAIL: bad CRC";
            }
            if ((r[pos] & 0x80) != 0) return "FAIL: function " + (r[pos] & 0x7f) + " exception code " + r[pos + 1];
            if (r[pos] != function) return "FAIL: function " + r[pos];
            if (function == 16) return "ok: wrote " + (r[pos + 3] << 8 | r[pos + 4]) + " registers at " + (r[pos + 1] << 8 | r[pos + 2]);
            var regs = new StringBuilder();
            for (int i = pos + 2; i + 1 < r.Length - (tcp ? 0 : 2); i += 2) regs.Append(" ").Append(r[i] << 8 | r[i + 1]);
            return "ok: registers" + regs;
        }
    }
}
