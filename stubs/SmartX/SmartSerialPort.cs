// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartSerialPort: a serial port carried over a loopback TCP connection, since these machines
// have no serial ports. The far end of port PortName is set by the environment variable
// SMARTX_<PORTNAME> (letters and digits of the name, upper case), e.g. SMARTX_COM2=127.0.0.1:9002;
// Open connects to it as a TCP client. A port without a setting, or with nothing listening,
// stays closed; what is written to a closed port is lost, as on a line with no device attached.
// A reader thread cuts the received bytes into frames by FrameSeparationType, queues them and
// raises OnReadQueueEvent (on the thread that called Open when it has a message loop).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmartX
{
    public class SmartSerialPort : Component
    {
        public enum BAUDRATE
        {
            BR_9600 = 9600,
            BR_19200 = 19200,
            BR_38400 = 38400,
            BR_57600 = 57600,
            BR_115200 = 115200, bps115200 = 115200,
        }

        /// <summary>
        /// How received bytes are cut into frames. STX_ETX_BOTH and STX_ONLY: a frame runs from
        /// STXCode to ETXCode (bytes before an STX are dropped; a new STX before the ETX queues the
        /// unfinished frame as FAILDATA). ETX_ONLY: a frame ends with ETXCodes (or ETXCode when
        /// ETXCodes is empty). NONE_FRAME_READ_TIMEOUT: a frame ends when no byte arrives for
        /// ReadTimeout ms. RawData: every block received is a frame. Frames keep their STX/ETX bytes.
        /// </summary>
        public enum FRAMESEPARATIONTYPES
        {
            STX_ETX_BOTH, STX_ONLY, ETX_ONLY, NONE_FRAME_READ_TIMEOUT, RawData,
        }

        /// <summary>Result of ReadQueue.</summary>
        public enum FRAMEDATAREADSTATUS
        {
            EMPTY = 0,
            NoError = 1,
            FAILDATA = 2,
            BufferExcced = 3,
        }

        /// <summary>EVENT raises OnReadQueueEvent for each queued frame; POLLING only queues it.</summary>
        public enum RECEIVEDETECTTYPE
        {
            EVENT, POLLING,
        }

        public delegate void ReadQueueEventHandler();
        public delegate void PortErrorEventHandler(SerialError eErrorState);

        /// <summary>Writes straight onto the link, bypassing the framing.</summary>
        public class RawPort
        {
            private readonly SmartSerialPort owner;

            internal RawPort(SmartSerialPort owner)
            {
                this.owner = owner;
            }

            public void Write(byte[] buffer, int offset, int count)
            {
                this.owner.Send(buffer, offset, count);
            }

            public void Write(string text)
            {
                byte[] data = Encoding.Default.GetBytes(text);
                this.owner.Send(data, 0, data.Length);
            }
        }

        private sealed class Frame
        {
            public FRAMEDATAREADSTATUS Status;
            public byte[] Data;
        }

        private readonly object sync = new object();
        private readonly Queue<Frame> frames = new Queue<Frame>();
        private readonly List<byte> partial = new List<byte>();
        private readonly RawPort rawSerialPort;
        private Socket socket;
        private Thread reader;
        private volatile bool running;
        private SynchronizationContext context;

        public SmartSerialPort()
        {
            this.rawSerialPort = new RawPort(this);
            this.PortName = "COM1";
            this.Baud_Rate = BAUDRATE.BR_9600;
            this.FrameSeparationType = FRAMESEPARATIONTYPES.STX_ETX_BOTH;
            this.STXCode = 0x02;
            this.ETXCode = 0x03;
            this.ETXCodes = new byte[0];
            this.ReadTimeout = 300;
            this.FrameBufferSize = 4096;
            this.ReceiveDetect = RECEIVEDETECTTYPE.EVENT;
        }

        /// <summary>Raised when a frame has been queued (see ReceiveDetect).</summary>
        public event ReadQueueEventHandler OnReadQueueEvent;

        /// <summary>Raised with RXOver when a frame outgrows FrameBufferSize, with Frame when an unfinished frame is dropped.</summary>
        public event PortErrorEventHandler OnPortError;

        public string PortName { get; set; }

        /// <summary>Speed of the original port; the TCP link has none, so it is kept only.</summary>
        public BAUDRATE Baud_Rate { get; set; }

        public FRAMESEPARATIONTYPES FrameSeparationType { get; set; }
        public byte STXCode { get; set; }
        public byte ETXCode { get; set; }
        public byte[] ETXCodes { get; set; }

        /// <summary>Silence in ms that ends a frame in NONE_FRAME_READ_TIMEOUT.</summary>
        public int ReadTimeout { get; set; }

        public RECEIVEDETECTTYPE ReceiveDetect { get; set; }

        /// <summary>Largest frame in bytes; a longer run is queued as BufferExcced.</summary>
        public uint FrameBufferSize { get; set; }

        public bool IsOpen
        {
            get { return this.socket != null; }
        }

        public RawPort RawSerialPort
        {
            get { return this.rawSerialPort; }
        }

        /// <summary>Name of the environment variable that holds the far end of this port.</summary>
        private string SettingName
        {
            get
            {
                StringBuilder name = new StringBuilder("SMARTX_");
                foreach (char c in this.PortName ?? "")
                {
                    if (char.IsLetterOrDigit(c))
                        name.Append(char.ToUpperInvariant(c));
                }
                return name.ToString();
            }
        }

        /// <summary>Connects to the port's endpoint. A missing or unreachable port stays closed (IsOpen false), as the callers check IsOpen.</summary>
        public void Open()
        {
            if (this.IsOpen)
                return;
            string setting = Environment.GetEnvironmentVariable(this.SettingName);
            int colon = setting == null ? -1 : setting.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(setting.Substring(colon + 1), out port))
                return;

            Socket connection = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                connection.NoDelay = true;
                connection.Connect(setting.Substring(0, colon), port);
            }
            catch (SocketException)
            {
                connection.Close();
                return;
            }

            lock (this.sync)
            {
                this.frames.Clear();
                this.partial.Clear();
            }
            this.context = SynchronizationContext.Current;
            this.socket = connection;
            this.running = true;
            this.reader = new Thread(this.ReadLoop);
            this.reader.IsBackground = true;
            this.reader.Name = "SmartSerialPort " + this.PortName;
            this.reader.Start(connection);
        }

        /// <summary>Ends the link; does nothing when the port is not open.</summary>
        public void Close()
        {
            Socket connection = this.socket;
            if (connection == null)
                return;
            this.running = false;
            this.socket = null;
            try
            {
                connection.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            connection.Close();
            Thread thread = this.reader;
            this.reader = null;
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(1000);
            lock (this.sync)
                this.partial.Clear();
        }

        /// <summary>Sends the bytes as they are.</summary>
        public void WriteNoneFrame(byte[] buffer)
        {
            this.Send(buffer, 0, buffer.Length);
        }

        /// <summary>Sends the text in the system's default encoding, as it is.</summary>
        public void WriteNoneFrame(string text)
        {
            byte[] data = Encoding.Default.GetBytes(text);
            this.Send(data, 0, data.Length);
        }

        private void Send(byte[] buffer, int offset, int count)
        {
            Socket connection = this.socket;
            if (connection == null)
                return; // nothing attached: the bytes are lost, as on a serial line without a device
            try
            {
                while (count > 0)
                {
                    int sent = connection.Send(buffer, offset, count, SocketFlags.None);
                    offset += sent;
                    count -= sent;
                }
            }
            catch (SocketException ex)
            {
                throw new IOException(string.Format("Writing to the port '{0}' failed.", this.PortName), ex);
            }
        }

        /// <summary>Takes the oldest queued frame; EMPTY (and an empty array) when none is queued.</summary>
        public FRAMEDATAREADSTATUS ReadQueue(out byte[] data)
        {
            lock (this.sync)
            {
                if (this.frames.Count == 0)
                {
                    data = new byte[0];
                    return FRAMEDATAREADSTATUS.EMPTY;
                }
                Frame frame = this.frames.Dequeue();
                data = frame.Data;
                return frame.Status;
            }
        }

        private void ReadLoop(object state)
        {
            Socket connection = (Socket)state;
            byte[] buffer = new byte[4096];
            try
            {
                while (this.running)
                {
                    bool waitingForSilence;
                    lock (this.sync)
                        waitingForSilence = this.FrameSeparationType == FRAMESEPARATIONTYPES.NONE_FRAME_READ_TIMEOUT && this.partial.Count > 0;
                    int waitMs = waitingForSilence ? Math.Max(1, this.ReadTimeout) : 200;
                    if (!connection.Poll(waitMs * 1000, SelectMode.SelectRead))
                    {
                        if (waitingForSilence)
                            this.EndPartial(FRAMEDATAREADSTATUS.NoError);
                        continue;
                    }
                    int count = connection.Receive(buffer);
                    if (count <= 0)
                        break; // the far end closed the link
                    this.Receive(buffer, count);
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            if (this.running && this.socket == connection)
            {
                // The far end went away: the port is closed as if unplugged.
                this.running = false;
                this.socket = null;
                connection.Close();
            }
        }

        private void Receive(byte[] buffer, int count)
        {
            FRAMESEPARATIONTYPES type = this.FrameSeparationType;
            if (type == FRAMESEPARATIONTYPES.RawData)
            {
                byte[] block = new byte[count];
                Array.Copy(buffer, block, count);
                this.Queue(FRAMEDATAREADSTATUS.NoError, block);
                return;
            }
            for (int i = 0; i < count; i++)
            {
                byte b = buffer[i];
                switch (type)
                {
                    case FRAMESEPARATIONTYPES.STX_ETX_BOTH:
                    case FRAMESEPARATIONTYPES.STX_ONLY:
                        if (b == this.STXCode)
                        {
                            this.EndPartial(FRAMEDATAREADSTATUS.FAILDATA);
                            this.Append(b);
                        }
                        else if (this.PartialCount > 0)
                        {
                            this.Append(b);
                            if (b == this.ETXCode)
                                this.EndPartial(FRAMEDATAREADSTATUS.NoError);
                        }
                        break;
                    case FRAMESEPARATIONTYPES.ETX_ONLY:
                        this.Append(b);
                        if (this.EndsWithEtx())
                            this.EndPartial(FRAMEDATAREADSTATUS.NoError);
                        break;
                    default:
                        this.Append(b);
                        break;
                }
                this.CheckOverflow();
            }
        }

        private int PartialCount
        {
            get { lock (this.sync) return this.partial.Count; }
        }

        private void Append(byte b)
        {
            lock (this.sync)
                this.partial.Add(b);
        }

        /// <summary>An unfinished frame that has reached FrameBufferSize bytes is queued as BufferExcced.</summary>
        private void CheckOverflow()
        {
            bool overflow;
            lock (this.sync)
                overflow = this.FrameBufferSize > 0 && this.partial.Count >= this.FrameBufferSize;
            if (overflow)
                this.EndPartial(FRAMEDATAREADSTATUS.BufferExcced);
        }

        private bool EndsWithEtx()
        {
            byte[] etx = this.ETXCodes != null && this.ETXCodes.Length > 0 ? this.ETXCodes : new byte[] { this.ETXCode };
            lock (this.sync)
            {
                if (this.partial.Count < etx.Length)
                    return false;
                int start = this.partial.Count - etx.Length;
                for (int i = 0; i < etx.Length; i++)
                {
                    if (this.partial[start + i] != etx[i])
                        return false;
                }
                return true;
            }
        }

        private void EndPartial(FRAMEDATAREADSTATUS status)
        {
            byte[] data;
            lock (this.sync)
            {
                if (this.partial.Count == 0)
                    return;
                data = this.partial.ToArray();
                this.partial.Clear();
            }
            this.Queue(status, data);
        }

        private void Queue(FRAMEDATAREADSTATUS status, byte[] data)
        {
            Frame frame = new Frame();
            frame.Status = status;
            frame.Data = data;
            lock (this.sync)
                this.frames.Enqueue(frame);

            if (status == FRAMEDATAREADSTATUS.BufferExcced)
                this.Raise(delegate { PortErrorEventHandler h = this.OnPortError; if (h != null) h(SerialError.RXOver); });
            else if (status == FRAMEDATAREADSTATUS.FAILDATA)
                this.Raise(delegate { PortErrorEventHandler h = this.OnPortError; if (h != null) h(SerialError.Frame); });
            if (this.ReceiveDetect == RECEIVEDETECTTYPE.EVENT)
                this.Raise(delegate { ReadQueueEventHandler h = this.OnReadQueueEvent; if (h != null) h(); });
        }

        private void Raise(Action action)
        {
            SynchronizationContext target = this.context;
            if (target != null)
                target.Post(delegate { action(); }, null);
            else
                action();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Close();
            base.Dispose(disposing);
        }
    }
}
