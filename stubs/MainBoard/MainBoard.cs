// Stands in for the weighing main board at the other end of the COM2 link of the touch-screen
// program. It is a plain stand-in for a device, not a rebuild of its firmware.
//
// Usage: MainBoard.exe [port]   (default 9002)
// It listens on 127.0.0.1:<port>; the program's COM2 port connects there (SMARTX_COM2=127.0.0.1:<port>).
// Standard input: one weight per line in display units, e.g. "100.5" (the decimal point is dropped,
// so type it with the program's decimal places); "start" or "stop" acts as the external START/STOP
// input. While started, each weight is judged under/pass/over against the ranges last written for
// the current product and sent as a result frame (SR0) and a live-weight frame (SN0); while stopped,
// it is sent as the live weight (SN0) alone. After each result:
//   SD0  once sorter 1 has acted (its delay + run time, 5102/5103 or with the product parameters
//        9025): the reject result of this product and the one before (1 OK = pass, 2 NG = under/over),
//        for the OPT1 data backup;
//   SB0  while a sampling count is written (6201 or 9019): samples taken, delay count left (6202),
//        and the average of the last full sample set minus the product's target (pass range);
//   SG0 + SF0  in judgment mode (Csg00): the weighing graph (300 ADC points) and the stop weight.
// The read of 5057 (sensing time) answers product length * 60 / feed speed (ms), from the last
// product parameters (9025) and feed speed (5005) written.
// "in 00000101" sets the 8 input states (1 = on) the board reports with ST0: at once while in I/O
// test mode (Cst00) and as its answer to the read of 7500. "alarm 20000000" sends the 8-digit alarm
// word as SA0 (hex digits of alarm bits, e.g. 2 in the first digit = load cell error; 00000000 = none).
//
// Frame: body + checksum + ETX; the program puts an STX in front of its frames, the board does not
// (the program's COM2 cuts frames at ETX and expects the command first). Body = command(3)
// + transaction ID(1) + transfer count(1) + board ID/lane(1) [+ address(4)] + data;
// checksum = XOR of the body bytes as two hex digits.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MainBoard
{
    internal static class Program
    {
        const byte STX = 0x02;
        const byte ETX = 0x03;

        static readonly object sync = new object();
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static readonly Dictionary<int, int[]> ranges = new Dictionary<int, int[]>(); // product -> under, pass, over, tare
        static readonly Dictionary<int, int[]> counts = new Dictionary<int, int[]>(); // product -> ExNG, Over, Pass, Under
        static NetworkStream stream;
        static int product = 1;
        static bool started;
        static int transactionID;
        static int zeroOffset;
        static int lastWeight;
        static DateTime lastResult = DateTime.MinValue;
        static char mode = 'n';          // last mode command Cs?00: n normal, m menu, g judgment, t I/O test, ...
        static string inputs = "00000000";
        static char previousReject = '0';
        static int samples, sampleSum, delays, feedback;

        static int Main(string[] args)
        {
            int port = (args.Length > 0) ? int.Parse(args[0]) : 9002;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("main board stand-in listening on 127.0.0.1:{0}", port);

            Thread input = new Thread(ReadWeights) { IsBackground = true };
            input.Start();

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Console.WriteLine("program connected");
                lock (sync)
                {
                    stream = client.GetStream();
                }
                try
                {
                    ReadFrames(client.GetStream());
                }
                catch (Exception ex)
                {
                    Console.WriteLine("link error: {0}", ex.Message);
                }
                lock (sync)
                {
                    stream = null;
                    started = false;
                }
                client.Close();
                Console.WriteLine("program disconnected");
            }
        }

        static void ReadFrames(NetworkStream link)
        {
            StringBuilder body = new StringBuilder();
            int b;
            while ((b = link.ReadByte()) >= 0)
            {
                if (b == STX)
                {
                    body = new StringBuilder();
                }
                else if (b == ETX)
                {
                    string frame = body.ToString();
                    body = new StringBuilder();
                    if (frame.Length < 8 || Checksum(frame.Substring(0, frame.Length - 2)) != frame.Substring(frame.Length - 2))
                    {
                        Console.WriteLine("<- bad frame {0}", frame);
                        continue;
                    }
                    lock (sync)
                    {
                        Handle(frame.Substring(0, frame.Length - 2));
                    }
                }
                else
                {
                    body.Append((char)b);
                }
            }
        }

        // body: "Pw000" + id + address + data, "Pr000" + id + address, "Cbs00" + id, "Sr0" + ID + count + lane + "ACK"
        static void Handle(string body)
        {
            string code = body.Substring(0, 3);
            string address = (body.Length >= 10) ? body.Substring(6, 4) : "";
            string data = (body.Length > 10) ? body.Substring(10) : "";

            if (code.StartsWith("Cs"))
            {
                mode = code[2];
                Console.WriteLine("<- mode {0}", mode);
                return;
            }
            switch (code)
            {
                case "Pw0":
                    Write(address, data);
                    Send("PW0", "0", "0", "0", address + "1");
                    break;
                case "Pr0":
                    if (address == "7500")
                    {
                        Send("ST0", "0", "0", "0", inputs);
                        break;
                    }
                    if (address == "2004" || address == "9513")
                    {
                        // The program reads these again on every reply: answer as a slow poll.
                        Thread.Sleep(500);
                    }
                    Console.WriteLine("<- read {0}", address);
                    Send("PR0", "0", "0", "0", address + Read(address));
                    break;
                case "Pb0":
                case "Pt0":
                    values[address] = data;
                    Send(code.ToUpper(), "0", "0", "0", address + "0001");
                    break;
                case "Cbs":
                case "Cbt":
                    Run(code == "Cbs");
                    Console.WriteLine("<- {0}", started ? "start" : "stop");
                    break;
                case "Cbz":
                    zeroOffset += lastWeight;
                    lastWeight = 0;
                    Console.WriteLine("<- zero");
                    SendWeight("sz", 0);
                    break;
                case "Cbi":
                    // Initialization: the board forgets what was written and reports it is done.
                    values.Clear();
                    ranges.Clear();
                    counts.Clear();
                    Console.WriteLine("<- initialize");
                    Send("CBI", "0", "0", "0", "");
                    break;
                case "Cbe":
                    counts[product] = new int[4];
                    Console.WriteLine("<- clear counts of product {0}", product);
                    break;
                case "Ccs":
                    Console.WriteLine("<- calibration start");
                    SendCalibration("cb");
                    break;
                case "Ccb":
                    Console.WriteLine("<- calibration balance");
                    SendCalibration("cB");
                    SendCalibration("cF");
                    break;
                case "Ccx":
                    Console.WriteLine("<- calibration cancel");
                    SendCalibration("cn");
                    break;
                case "Sr0":
                    Console.WriteLine("<- result {0} acknowledged", body.Substring(3, 1));
                    break;
                default:
                    Console.WriteLine("<- {0}", body);
                    break;
            }
        }

        static void Write(string address, string data)
        {
            values[address] = data;
            Console.WriteLine("<- write {0} ({1} chars)", address, data.Length);
            switch (address)
            {
                case "9025": // product parameters: under, pass, over, tare (7 each) ... product number last
                    product = Number(data.Substring(data.Length - 4));
                    ranges[product] = new[] { Number(data.Substring(0, 7)), Number(data.Substring(7, 7)), Number(data.Substring(14, 7)), Number(data.Substring(21, 7)) };
                    values["5005"] = data.Substring(59, 4); // feed speed 1
                    values["length"] = data.Substring(71, 4); // product length
                    values["5102"] = data.Substring(91, 4); // sorter 1 delay time
                    values["5103"] = data.Substring(95, 4); // sorter 1 run time
                    break;
                case "9019": // OPT1 sampling count, delay count, ... (4 each first)
                    values["6201"] = data.Substring(0, 4);
                    values["6202"] = data.Substring(4, 4);
                    break;
                case "9024": // under, pass, over, tare (7 each) + product number
                    product = Number(data.Substring(28, 4));
                    ranges[product] = new[] { Number(data.Substring(0, 7)), Number(data.Substring(7, 7)), Number(data.Substring(14, 7)), Number(data.Substring(21, 7)) };
                    break;
                case "2002":
                case "2003":
                case "2004":
                case "2005":
                    Ranges()[int.Parse(address) - 2002] = Number(data);
                    break;
                case "9021": // auto zero 1 time, range, variate, mode, auto zero 2 mode, time, range, variate (4 each) = 4001..4008
                    for (int i = 0; i < 8; i++)
                    {
                        values[(4001 + i).ToString()] = data.Substring(i * 4, 4);
                    }
                    break;
                case "9031": // product number, then ExNG, Over, Pass, Under (7 each)
                    product = Number(data.Substring(0, 4));
                    counts[product] = new[] { Number(data.Substring(4, 7)), Number(data.Substring(11, 7)), Number(data.Substring(18, 7)), Number(data.Substring(25, 7)) };
                    break;
            }
        }

        static string Read(string address)
        {
            int[] r = Ranges();
            int[] c = Counts();
            switch (address)
            {
                case "9031":
                case "2001":
                    return product.ToString("D4");
                case "1501":
                    return "0410";
                case "5057":
                    return Math.Min(9999, Number(Value("length", 0, "0")) * 60 / Math.Max(1, Number(Value("5005", 0, "0")))).ToString("D4");
                case "3601":
                    return Value("3601", 7, "0010000");
                case "3901": // max, balance, digit step (right-aligned with spaces: the program compares it trimmed with 1, 2, 5), constant
                    return Value("3001", 7, "0030000") + Value("3002", 7, "0010000") + Number(Value("3003", 0, "1")).ToString().PadLeft(7) + Value("3601", 7, "0010000");
                case "4901":
                    return Value("4001", 4, "0000") + Value("4002", 4, "0000") + Value("4003", 4, "0000") + Value("4004", 4, "0000");
                case "4902":
                    return Value("4005", 4, "0000") + Value("4006", 4, "0000") + Value("4007", 4, "0000") + Value("4008", 4, "0000");
                case "9032":
                    return product.ToString("D4") + c[0].ToString("D7") + c[1].ToString("D7") + c[2].ToString("D7") + c[3].ToString("D7");
                case "9513":
                    return Read("3901") + new string('0', 95) + r[0].ToString("D7") + r[1].ToString("D7") + r[2].ToString("D7") + r[3].ToString("D7");
                case "9514":
                    return Block("9020", 112);
                case "9515":
                    return Block("9023", 145);
                case "9516":
                    return Block("9019", 30) + Values("6231 6232 6233 6001 6006 6002 1402 1002 PhotoB 1422 1423 1424 1425 1426 1427") + new string('0', 40);
                default:
                    return Value(address, 0, "0000");
            }
        }

        // Starts or stops weighing and reports the run state, as the board does for Cbs00/Cbt00 and
        // for its external START/STOP inputs: "CBS" started, "CBT" stopped.
        static void Run(bool start)
        {
            started = start;
            Send(start ? "CBS" : "CBT", "0", "0", "0", "");
        }

        static void ReadWeights()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.StartsWith("in ") || line.StartsWith("alarm "))
                {
                    lock (sync)
                    {
                        if (line.StartsWith("alarm "))
                        {
                            Send("SA0", "0", "0", "0", line.Substring(6).Trim());
                        }
                        else
                        {
                            inputs = line.Substring(3).Trim();
                            if (mode == 't')
                            {
                                Send("ST0", "0", "0", "0", inputs);
                            }
                        }
                        Console.WriteLine("-> {0}", line);
                    }
                    continue;
                }
                if (line.Trim() == "start" || line.Trim() == "stop")
                {
                    lock (sync)
                    {
                        Run(line.Trim() == "start");
                        Console.WriteLine("external input: {0}", line.Trim());
                    }
                    continue;
                }
                int weight;
                if (!int.TryParse(line.Trim().Replace(".", ""), out weight))
                {
                    continue;
                }
                lock (sync)
                {
                    weight -= zeroOffset;
                    lastWeight = weight;
                    if (!started)
                    {
                        Console.WriteLine("stopped: weight {0} sent as the live weight", weight);
                        SendWeight("sn", weight);
                        continue;
                    }
                    int[] r = Ranges();
                    int[] c = Counts();
                    string judgment = (weight < r[0]) ? "su" : (weight > r[2]) ? "so" : "sp";
                    c[(judgment == "su") ? 3 : (judgment == "so") ? 1 : 2]++;
                    DateTime now = DateTime.Now;
                    int speed = (lastResult == DateTime.MinValue) ? 0 : (int)Math.Min(9999, 60000 / Math.Max(1, (now - lastResult).TotalMilliseconds));
                    lastResult = now;
                    string id = (transactionID % 10).ToString();
                    Send("SR0", id, "1", "A", judgment + "000" + WeightText(weight) + Adc(weight) + speed.ToString().PadLeft(4));
                    transactionID++;
                    SendWeight("sn", weight);
                    char reject = (judgment == "sp") ? '1' : '2';
                    string rejects = "00000000" + previousReject + "000" + reject + "000";
                    previousReject = reject;
                    int sorter = Number(Value("5102", 0, "0")) + Number(Value("5103", 0, "0"));
                    new Thread(() => { Thread.Sleep(sorter); lock (sync) { Send("SD0", id, "1", "A", rejects); } }) { IsBackground = true }.Start();
                    SendFeedback(weight, r[1]);
                    if (mode == 'g')
                    {
                        StringBuilder graph = new StringBuilder("sn000" + WeightText(weight) + Adc(weight));
                        for (int i = 0; i < 300; i++) // empty, on in 50 points, on the scale, off in 50 points, empty
                        {
                            graph.Append(Adc(weight * Math.Max(0, Math.Min(50, Math.Min(i - 50, 250 - i))) / 50));
                        }
                        Send("SG0", "0", "0", "A", graph.ToString());
                        Send("SF0", "0", "0", "A", "sn000" + WeightText(weight) + Adc(weight));
                    }
                    Console.WriteLine("-> {0} {1} (product {2}: under {3} over {4})", judgment, weight, product, r[0], r[2]);
                }
            }
        }

        // Feedback (option board 1): after each result while a sampling count is set, sample it unless
        // a delay after the last feedback is running; a full set gives feedback = average - target.
        static void SendFeedback(int weight, int target)
        {
            int count = Number(Value("6201", 0, "0"));
            if (count == 0)
            {
                return;
            }
            if (delays > 0)
            {
                delays--;
            }
            else
            {
                samples++;
                sampleSum += weight;
                if (samples >= count)
                {
                    feedback = sampleSum / count - target;
                    samples = 0;
                    sampleSum = 0;
                    delays = Number(Value("6202", 0, "0"));
                }
            }
            Send("SB0", "0", "0", "A", samples.ToString().PadLeft(4) + delays.ToString().PadLeft(4) + (feedback < 0 ? "-" : "+") + Math.Abs(feedback).ToString("D7"));
        }

        static void SendWeight(string status, int weight)
        {
            Send("SN0", "0", "0", "A", status + "000" + WeightText(weight) + Adc(weight));
        }

        static void SendCalibration(string status)
        {
            Send("SC0", "0", "0", "A", status + "000" + WeightText(lastWeight) + Adc(lastWeight));
        }

        static void Send(string code, string id, string count, string lane, string data)
        {
            string body = code + id + count + lane + data;
            if (stream == null)
            {
                return;
            }
            byte[] bytes = Encoding.ASCII.GetBytes(body + Checksum(body) + (char)ETX);
            try
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("send failed: {0}", ex.Message);
            }
        }

        static string Checksum(string body)
        {
            byte x = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(body))
            {
                x ^= b;
            }
            return x.ToString("X2");
        }

        static string WeightText(int weight)
        {
            return (weight < 0) ? "-" + Math.Min(-weight, 9999).ToString("D4") : Math.Min(weight, 99999).ToString("D5");
        }

        static string Adc(int weight)
        {
            return Math.Max(0, Math.Min(99999, 10000 + weight)).ToString("D5");
        }

        static int[] Ranges()
        {
            if (!ranges.ContainsKey(product))
            {
                ranges[product] = new int[4];
            }
            return ranges[product];
        }

        static int[] Counts()
        {
            if (!counts.ContainsKey(product))
            {
                counts[product] = new int[4];
            }
            return counts[product];
        }

        // The stored text of a write, cut or zero-filled to width (0 = as stored).
        static string Value(string address, int width, string initial)
        {
            string text = values.ContainsKey(address) ? values[address] : initial;
            if (width == 0)
            {
                return text;
            }
            return (text.Length >= width) ? text.Substring(text.Length - width) : text.PadLeft(width, '0');
        }

        // The 4-character values last written to each address (space-separated), "0000" when never written.
        static string Values(string addresses)
        {
            StringBuilder text = new StringBuilder();
            foreach (string address in addresses.Split(' '))
            {
                text.Append(Value(address, 4, "0000"));
            }
            return text.ToString();
        }

        // A stored block write, zero-filled on the right to width.
        static string Block(string address, int width)
        {
            string text = values.ContainsKey(address) ? values[address] : "";
            return text.PadRight(width, '0').Substring(0, width);
        }

        static int Number(string text)
        {
            int value;
            int.TryParse(text.Trim(), out value);
            return value;
        }
    }
}
