// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartTCPMultiServer: a TCP server on Port that accepts any number of clients. Each block a
// client sends is handed to OnReceiveHandler (on the thread that called Start when it has a
// message loop); data goes back to one client by its ID.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmartX
{
    public class SmartTCPMultiServer : Component
    {
        /// <summary>One connected client: its address and the ID used to send to it.</summary>
        public struct CLIENTSINFOS
        {
            public string strIPAddress;
            public string strID;
        }

        /// <summary>Serves one connected client: reads what it sends and writes to it.</summary>
        public class CHandleClinet
        {
            /// <summary>One block received from a client.</summary>
            public struct READINFO
            {
                public string strIPAddress;
                public string strID;
                public byte[] receiveDatas;
            }

            private readonly SmartTCPMultiServer server;
            private readonly TcpClient client;
            private readonly NetworkStream stream;
            private readonly object writeLock = new object();

            internal CHandleClinet(SmartTCPMultiServer server, TcpClient client)
            {
                this.server = server;
                this.client = client;
                this.stream = client.GetStream();
                IPEndPoint remote = (IPEndPoint)client.Client.RemoteEndPoint;
                this.Info = new CLIENTSINFOS { strIPAddress = remote.Address.ToString(), strID = remote.ToString() };
            }

            internal CLIENTSINFOS Info { get; private set; }

            internal void Run()
            {
                Thread thread = new Thread(this.ReadLoop);
                thread.IsBackground = true;
                thread.Name = "SmartTCPMultiServer client " + this.Info.strID;
                thread.Start();
            }

            private void ReadLoop()
            {
                byte[] buffer = new byte[4096];
                try
                {
                    while (true)
                    {
                        int count = this.stream.Read(buffer, 0, buffer.Length);
                        if (count <= 0)
                            break;
                        byte[] data = new byte[count];
                        Array.Copy(buffer, data, count);
                        this.server.Received(new READINFO { strIPAddress = this.Info.strIPAddress, strID = this.Info.strID, receiveDatas = data });
                    }
                }
                catch (System.IO.IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                this.server.Remove(this);
                this.Close();
            }

            internal bool Send(byte[] data)
            {
                try
                {
                    lock (this.writeLock)
                        this.stream.Write(data, 0, data.Length);
                    return true;
                }
                catch (System.IO.IOException)
                {
                    return false;
                }
                catch (ObjectDisposedException)
                {
                    return false;
                }
            }

            internal void Close()
            {
                this.client.Close();
            }
        }

        public delegate void ReceiveHandler(CHandleClinet.READINFO datas);

        private readonly object sync = new object();
        private readonly List<CHandleClinet> clients = new List<CHandleClinet>();
        private TcpListener listener;
        private SynchronizationContext context;

        /// <summary>Raised with each block of data a client sends.</summary>
        public event ReceiveHandler OnReceiveHandler;

        /// <summary>TCP port Start listens on.</summary>
        public int Port { get; set; }

        public bool IsStart
        {
            get { return this.listener != null; }
        }

        /// <summary>The clients connected now (empty when none).</summary>
        public CLIENTSINFOS[] ClientInfoList
        {
            get
            {
                lock (this.sync)
                {
                    CLIENTSINFOS[] list = new CLIENTSINFOS[this.clients.Count];
                    for (int i = 0; i < list.Length; i++)
                        list[i] = this.clients[i].Info;
                    return list;
                }
            }
        }

        /// <summary>Starts listening on Port on this machine's loopback address (the stand-in serves local peers only); when the port cannot be taken, IsStart stays false.</summary>
        public void Start()
        {
            if (this.listener != null)
                return;
            TcpListener server = new TcpListener(IPAddress.Loopback, this.Port);
            try
            {
                server.Start();
            }
            catch (SocketException)
            {
                return;
            }
            this.context = SynchronizationContext.Current;
            this.listener = server;
            Thread thread = new Thread(this.AcceptLoop);
            thread.IsBackground = true;
            thread.Name = "SmartTCPMultiServer " + this.Port;
            thread.Start(server);
        }

        /// <summary>Stops listening and drops every client.</summary>
        public void Stop()
        {
            TcpListener server = this.listener;
            this.listener = null;
            if (server != null)
                server.Stop();
            CHandleClinet[] all;
            lock (this.sync)
            {
                all = this.clients.ToArray();
                this.clients.Clear();
            }
            foreach (CHandleClinet client in all)
                client.Close();
        }

        private void AcceptLoop(object state)
        {
            TcpListener server = (TcpListener)state;
            try
            {
                while (true)
                {
                    TcpClient accepted = server.AcceptTcpClient();
                    CHandleClinet client = new CHandleClinet(this, accepted);
                    lock (this.sync)
                        this.clients.Add(client);
                    client.Run();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        private CHandleClinet Find(string id)
        {
            lock (this.sync)
            {
                foreach (CHandleClinet client in this.clients)
                {
                    if (client.Info.strID == id)
                        return client;
                }
            }
            return null;
        }

        internal void Remove(CHandleClinet client)
        {
            lock (this.sync)
                this.clients.Remove(client);
        }

        internal void Received(CHandleClinet.READINFO info)
        {
            SynchronizationContext target = this.context;
            if (target != null)
            {
                target.Post(delegate { this.RaiseReceive(info); }, null);
            }
            else
            {
                this.RaiseReceive(info);
            }
        }

        private void RaiseReceive(CHandleClinet.READINFO info)
        {
            ReceiveHandler handler = this.OnReceiveHandler;
            if (handler != null)
                handler(info);
        }

        /// <summary>Sends the bytes to the client with the ID; false when there is no such client or the send fails.</summary>
        public bool SendByteByClientID(string id, byte[] data)
        {
            CHandleClinet client = this.Find(id);
            return client != null && client.Send(data);
        }

        /// <summary>Sends the text as ASCII to the client with the ID.</summary>
        public bool SendStringASCIIID(string id, string text)
        {
            return this.SendByteByClientID(id, Encoding.ASCII.GetBytes(text ?? ""));
        }

        /// <summary>Drops every client connected from the address; true when there was one.</summary>
        public bool CloseClientIP(string ipAddress)
        {
            List<CHandleClinet> found = new List<CHandleClinet>();
            lock (this.sync)
            {
                foreach (CHandleClinet client in this.clients)
                {
                    if (client.Info.strIPAddress == ipAddress)
                        found.Add(client);
                }
                foreach (CHandleClinet client in found)
                    this.clients.Remove(client);
            }
            foreach (CHandleClinet client in found)
                client.Close();
            return found.Count > 0;
        }

        /// <summary>The bytes read as ASCII text.</summary>
        public static string ConvertAsciiByteToString(byte[] data)
        {
            return Encoding.ASCII.GetString(data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Stop();
            base.Dispose(disposing);
        }
    }
}
