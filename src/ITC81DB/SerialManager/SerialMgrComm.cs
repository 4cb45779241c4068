/*
 * Wraps a native serial-port manager library through P/Invoke and turns its callbacks into static
 * .NET events. IntializeSerialManager must run first: it builds one delegate per callback, stores
 * each in a static field, registers it with the library, then asks for the version and activates
 * the library. Incoming packets come back through the receive callbacks, which copy the native
 * buffer into a byte array, decode it with the system default encoding and raise
 * SerialPortMessageReceive or SerialPortErrMessageReceive. Outgoing calls marshal the port name to
 * a BSTR and the payload to unmanaged memory, call the library, then free both.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace ITC81DB.SerialManager
{
    public class SerialMgrComm
    {
        #region Define...
        /// <summary>
        /// Relative library path; every DllImport below resolves its entry point in this one
        /// library when that method is first called.
        /// </summary>
        private const string PathDll = @"SD Card\Run\" + "DllSerialMgr.dll";

        /// <summary>
        /// The debug levels are distinct powers of two, so they can be OR'd together, e.g. NORMAL |
        /// PORT = 9.
        /// </summary>
        public const int SERIALMGR_DBG_NORMAL = 1;
        public const int SERIALMGR_DBG_THREAD = 2;
        public const int SERIALMGR_DBG_LIST = 4;
        public const int SERIALMGR_DBG_PORT = 8;

        public const int SERIAL_STATUS_DISCONNECT = 0;
        public const int SERIAL_STATUS_CONNECT = 1;
        public const int SERIAL_STATUS_ERROR = 2;

        public const int MAX_COMMPORT_SIZE = 10;
        #endregion

        #region Define Enum...
        /// <summary>
        /// Members after NONE count up by one, so CREATE = 1 through READ = 5, and SERIAL_ERR_MAX =
        /// 6 is one past the last error code.
        /// </summary>
        public enum serial_error_detail_e
        {
            SERIAL_ERR_NONE	 = 0,
	    	SERIAL_ERR_CREATE,
	    	SERIAL_ERR_PARAMETER,
	    	SERIAL_ERR_TIMEOUT,
	    	SERIAL_ERR_WRITE,
	    	SERIAL_ERR_READ,
	    	SERIAL_ERR_MAX,
        };
        #endregion

        #region Define CallBack Function...
        /// <summary>
        /// Native strings arrive as StringBuilder, and packet payloads arrive as a raw pointer plus
        /// a byte count.
        /// </summary>
        public delegate void fnSerialMgrDebugCB(int level, StringBuilder pMessage);
        public delegate void fnSerialMgrPortConnectCB(StringBuilder commPort, int status, int errDetail);
        public delegate void fnSerialMgrRcvErrPacketCB(StringBuilder commPort, System.IntPtr pData, int length);
        public delegate void fnSerialMgrRcvPacketCB(StringBuilder commPort, System.IntPtr pData, int length);
        public delegate void fnSerialVersionCB(StringBuilder pVersion);

        /// <summary>
        /// These delegates are held in static fields so they stay reachable for as long as native
        /// code holds their function pointers. A delegate that is only a local could be
        /// garbage-collected while the library still calls it.
        /// </summary>
        public static fnSerialVersionCB fnSerialVersionCallback;
        public static fnSerialMgrDebugCB fnSerialMgrDebugCallback;
        public static fnSerialMgrPortConnectCB fnSerialMgrPortConnectCallback;
        public static fnSerialMgrRcvPacketCB fnSerialMgrRcvPacketCallback;
        public static fnSerialMgrRcvErrPacketCB fnSerialMgrRcvErrPacketCallback;


        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Register_DebugCB")]
        public static extern void DLL_SerialMgr_Register_DebugCB(fnSerialMgrDebugCB func);
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Register_ConnectCB")]
        public static extern void DLL_SerialMgr_Register_ConnectCB(fnSerialMgrPortConnectCB func);
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Register_VersionCB")]
        public static extern void DLL_SerialMgr_Register_VersionCB(fnSerialVersionCB func);
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Register_RcvPacketCB")]
        public static extern void DLL_SerialMgr_Register_RcvPacketCB(fnSerialMgrRcvPacketCB func);
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Register_RcvErrPacketCB")]
        public static extern void DLL_SerialMgr_Register_RcvErrPacketCB(fnSerialMgrRcvErrPacketCB func);

        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_HelloWorld")]
        public static extern void DLL_SerialMgr_HelloWorld();
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Getversion")]
        public static extern void DLL_SerialMgr_Getversion();
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Activation")]
        public static extern void DLL_SerialMgr_Activation();
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_Deactivation")]
        public static extern void DLL_SerialMgr_Deactivation();

        /// <summary>
        /// The port name is passed as a pointer; the wrapper methods below supply a BSTR for it.
        /// </summary>
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_PortOpen")]
        public static extern int DLL_SerialMgr_PortOpen(System.IntPtr commPort, int BaudRate, int StopBit, int Parity, int DataBit);
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_PortClose")]
        public static extern int DLL_SerialMgr_PortClose(System.IntPtr commPort);
        [DllImport(PathDll, EntryPoint = "DLL_SerialMgr_PortSendMsg")]
        public static extern int DLL_SerialMgr_PortSendMsg(System.IntPtr commPort, System.IntPtr pData, Int32 Length);

        #endregion

        // Define Event...
        public delegate void ObjectEventHandler(Object data);

        // Create Event...
        static ObjectEventHandler m_SerialPortMessageReceive = null;
        /// <summary>
        /// Custom accessors store subscribers in the static backing field, which the receive
        /// callback reads when it raises the event.
        /// </summary>
        public static event ObjectEventHandler SerialPortMessageReceive
        {
            add { m_SerialPortMessageReceive += value; }
            remove { m_SerialPortMessageReceive -= value; }
        }

        static ObjectEventHandler m_SerialPortErrMessageReceive = null;
        /// <summary>
        /// Backing store for handlers of error packets, raised by serialRcvErrPacketMsgCallback.
        /// </summary>
        public static event ObjectEventHandler SerialPortErrMessageReceive
        {
            add { m_SerialPortErrMessageReceive += value; }
            remove { m_SerialPortErrMessageReceive -= value; }
        }
           
        /// <summary>
        /// Every callback is registered before Getversion and Activation, so anything the library
        /// reports during those calls already has a managed target.
        /// </summary>
        public static void IntializeSerialManager()
        {
            fnSerialMgrDebugCallback = new fnSerialMgrDebugCB(serialDebugCallback);
            DLL_SerialMgr_Register_DebugCB(fnSerialMgrDebugCallback);
            fnSerialMgrPortConnectCallback = new fnSerialMgrPortConnectCB(serialPortConnectCallback);
            DLL_SerialMgr_Register_ConnectCB(fnSerialMgrPortConnectCallback);
            fnSerialVersionCallback = new fnSerialVersionCB(serialVersionCallback);
            DLL_SerialMgr_Register_VersionCB(fnSerialVersionCallback);
            fnSerialMgrRcvPacketCallback = new fnSerialMgrRcvPacketCB(serialRcvPacketMsgCallback);
            DLL_SerialMgr_Register_RcvPacketCB(fnSerialMgrRcvPacketCallback);
            fnSerialMgrRcvErrPacketCallback = new fnSerialMgrRcvErrPacketCB(serialRcvErrPacketMsgCallback);
            DLL_SerialMgr_Register_RcvErrPacketCB(fnSerialMgrRcvErrPacketCallback);
            
            DLL_SerialMgr_Getversion();
            DLL_SerialMgr_Activation();
        }

        #region ITC81DB
        /// <summary>
        /// This handler, and the connect and debug handlers below, have empty bodies. They are
        /// registered so the library has a target, but their reports are dropped.
        /// </summary>
        static void serialVersionCallback(StringBuilder versionInfo)
        {

        }

        static void serialPortConnectCallback(StringBuilder commPort, int status, int errDetail)
        {
            
        }

        static void serialDebugCallback(int type, StringBuilder pMessage)
        {
     
        }
        #endregion

        #region Callback Function...
        /// <summary>
        /// Trace: with a port name set and length 5, five bytes are copied from pData and decoded
        /// with Encoding.Default into one string, which goes to every SerialPortMessageReceive
        /// subscriber. An empty port name, a null pointer or zero length returns without raising
        /// anything.
        /// </summary>
        public static void serialRcvPacketMsgCallback(StringBuilder commPort, IntPtr pData, int length)
        {
            try
            {
                if (commPort.Length == 0) return;

                if (pData == System.IntPtr.Zero || length == 0) return;

                // A negative length makes this allocation throw, and the catch below passes that
                // exception on.
                byte[] Message = new byte[length];

                Marshal.Copy(pData, Message, 0, length);

                string productmsg = System.Text.Encoding.Default.GetString(Message, 0, Message.Length);
                // With no subscribers the decoded text is simply discarded.
                if (m_SerialPortMessageReceive != null)
                    m_SerialPortMessageReceive(productmsg);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors the normal receive path, except that the decoded text goes to
        /// SerialPortErrMessageReceive subscribers.
        /// </summary>
        public static void serialRcvErrPacketMsgCallback(StringBuilder commPort, IntPtr pData, int length)
        {
            try
            {
                if (commPort.Length == 0) return;

                if (pData == System.IntPtr.Zero || length == 0) return;

                byte[] Message = new byte[length];

                Marshal.Copy(pData, Message, 0, length);

                string productmsg = System.Text.Encoding.Default.GetString(Message, 0, Message.Length);
                if (m_SerialPortErrMessageReceive != null)
                    m_SerialPortErrMessageReceive(productmsg);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// The BSTR is freed as soon as the native call returns, so the port-name pointer is valid
        /// only for the duration of the call.
        /// </summary>
        public static void serialPortOpen(string commPort, int BaudRate, int stopBit, int parity, int dataBit)
        {
            IntPtr CommPort = Marshal.StringToBSTR(commPort.ToString());
            DLL_SerialMgr_PortOpen(CommPort, BaudRate, stopBit, parity, dataBit);
            Marshal.FreeBSTR(CommPort);
        }

        public static void serialPortClose(string commPort)
        {
            IntPtr CommPort = Marshal.StringToBSTR(commPort.ToString());
            DLL_SerialMgr_PortClose(CommPort);
            Marshal.FreeBSTR(CommPort);
        }

        /// <summary>
        /// Sends exactly length bytes from data with no framing. length must not exceed
        /// data.Length, or Marshal.Copy throws before anything is sent.
        /// </summary>
        public static void serialPortMessageByte(string commport, byte[] data, int length)
        {
            IntPtr CommPort = Marshal.StringToBSTR(commport.ToString());

            // The payload is copied into unmanaged memory so the native send gets a fixed pointer.
            // It is freed right after the call returns.
            IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.Copy(data, 0, ptr, length);

            DLL_SerialMgr_PortSendMsg(CommPort, ptr, length);

            Marshal.FreeHGlobal(ptr);
            Marshal.FreeBSTR(CommPort);
        }

        /// <summary>
        /// Frames the text between STX (0x02) and ETX (0x03) before sending. For example, "AB"
        /// becomes the bytes 02 41 42 03 and length 4.
        /// </summary>
        public static void serialPortMessage(string commPort, string Message)
        {
            IntPtr CommPort = Marshal.StringToBSTR(commPort.ToString());

            StringBuilder sb = new StringBuilder();
            sb.Append((char)(2));
            sb.Append(Message);
            sb.Append((char)(3));
            Message = sb.ToString();

            // ASCII encoding turns any character above 0x7F into '?', so non-ASCII text is not
            // sent as written. With ASCII each character is one byte, so the count matches the
            // array length.
            byte[] sendMessage = System.Text.Encoding.ASCII.GetBytes(Message);
            int length = System.Text.Encoding.ASCII.GetByteCount(Message);

            IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.Copy(sendMessage, 0, ptr, length);

            DLL_SerialMgr_PortSendMsg(CommPort, ptr, length);

            Marshal.FreeHGlobal(ptr);
            Marshal.FreeBSTR(CommPort);
        }

        /// <summary>
        /// Same send path as serialPortMessage but without STX/ETX framing, for callers that build
        /// their own protocol frames.
        /// </summary>
        public static void serialPortMessageRaw(string commPort, string Message)
        {
            IntPtr CommPort = Marshal.StringToBSTR(commPort.ToString());

            byte[] sendMessage = System.Text.Encoding.ASCII.GetBytes(Message);
            int length = System.Text.Encoding.ASCII.GetByteCount(Message);

            IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.Copy(sendMessage, 0, ptr, length);

            DLL_SerialMgr_PortSendMsg(CommPort, ptr, length);

            Marshal.FreeHGlobal(ptr);
            Marshal.FreeBSTR(CommPort);
        }
    }
}
