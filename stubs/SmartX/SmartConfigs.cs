// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartConfigs / CIPSetting: the device's network settings. This stand-in reports the address
// of this machine and keeps what the program sets in memory only: Save and SetApply never
// change the machine's network settings. PingIP pings only the address it is given.
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SmartX
{
    /// <summary>Settings of the device; the program uses its IP settings.</summary>
    public class SmartConfigs
    {
        private readonly CIPSetting ipSettings = new CIPSetting();

        public CIPSetting IPSettings
        {
            get { return this.ipSettings; }
        }
    }

    public class CIPSetting
    {
        /// <summary>Outcome of PingIP.</summary>
        public struct PINGRESULTINFO
        {
            public IPStatus Status;
            public long RoundtripTime;
            public string Address;
        }

        private const int PingTimeoutMs = 1000;

        /// <summary>Reads the first working IPv4 interface of this machine (loopback when there is none).</summary>
        public CIPSetting()
        {
            this.DeviceIP = "127.0.0.1";
            this.SubNetMask = "255.0.0.0";
            this.GateWay = "0.0.0.0";
            this.DHCPEnable = 0;
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    IPInterfaceProperties properties = nic.GetIPProperties();
                    foreach (UnicastIPAddressInformation unicast in properties.UnicastAddresses)
                    {
                        if (unicast.Address.AddressFamily != AddressFamily.InterNetwork)
                            continue;
                        this.DeviceIP = unicast.Address.ToString();
                        try
                        {
                            if (unicast.IPv4Mask != null)
                                this.SubNetMask = unicast.IPv4Mask.ToString();
                        }
                        catch (NotImplementedException)
                        {
                        }
                        foreach (GatewayIPAddressInformation gateway in properties.GatewayAddresses)
                        {
                            if (gateway.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                this.GateWay = gateway.Address.ToString();
                                break;
                            }
                        }
                        try
                        {
                            this.DHCPEnable = properties.GetIPv4Properties().IsDhcpEnabled ? 1 : 0;
                        }
                        catch (Exception)
                        {
                            this.DHCPEnable = 0;
                        }
                        return;
                    }
                }
            }
            catch (NetworkInformationException)
            {
            }
        }

        public string DeviceIP { get; set; }
        public string SubNetMask { get; set; }
        public string GateWay { get; set; }

        /// <summary>1 when the address comes from DHCP, 0 when it is fixed.</summary>
        public int DHCPEnable { get; set; }

        /// <summary>Keeps the settings as they are; the machine's settings are not written.</summary>
        public void Save()
        {
        }

        /// <summary>Would apply the settings to the network adapter; this stand-in leaves the machine's network alone.</summary>
        public void SetApply()
        {
        }

        /// <summary>Pings the address once; true when it answered.</summary>
        public bool PingIP(string ipAddress, ref PINGRESULTINFO result)
        {
            result.Address = ipAddress;
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(ipAddress, PingTimeoutMs);
                    result.Status = reply.Status;
                    result.RoundtripTime = reply.RoundtripTime;
                    return reply.Status == IPStatus.Success;
                }
            }
            catch (PingException)
            {
                result.Status = IPStatus.Unknown;
                result.RoundtripTime = 0;
                return false;
            }
        }
    }
}
