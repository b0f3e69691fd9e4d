/*
 * Finds devices on the local network over UDP. Send broadcasts a fixed query frame to port 15000,
 * and replies that reach local port 15001 are collected as text lines in the public text field.
 * Start arms one asynchronous receive, and each Receive call reads one datagram, appends a line
 * tagged with the sender's address, and arms the next receive. Listening goes on until Stop closes
 * the socket. Because the socket is bound when the object is built, a stopped locator cannot
 * listen again. Static helpers look up a local IPv4 address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Custom.Fiscal.RUSProtocolTEST.Utils
{
    public class EthernetLocator
    {
		/// <summary>
		/// The udp field binds to this port when the object is created, so replies reach Receive
		/// only if they are addressed to it.
		/// </summary>
		private const int LOCAL_PORT_NUMBER = 15001;
		/// <summary>
		/// Destination port of the broadcast sent by Send.
		/// </summary>
		private const int REMOTE_PORT_NUMBER = 15000;

        private byte[] reqestMAC = Encoding.UTF8.GetBytes("<CE><0000>");
        /// <summary>
        /// The frame Send broadcasts, sent as these UTF-8 bytes.
        /// </summary>
        private byte[] reqestName = Encoding.UTF8.GetBytes("<CE><STSMOQ><NAME>");
        private byte[] reqestModel = Encoding.UTF8.GetBytes("<CE><STSMOQ><MOD>");

        /// <summary>
        /// Bound in the field initializer, so construction throws SocketException if another socket
        /// already holds port 15001, such as a second EthernetLocator in the same process.
        /// </summary>
        private readonly UdpClient udp = new UdpClient(LOCAL_PORT_NUMBER);

        /// <summary>
        /// Reply log built by Receive, one CRLF-terminated line per datagram; it is appended on the
        /// callback thread and never cleared here.
        /// </summary>
        public string text;

        private System.Threading.Thread t = null;
        private IAsyncResult ar_ = null;

        public void Start()
        {
            if (t != null)
            {
                throw new Exception("Already started, stop first");
            }
            StartListening();
        }
        public void Stop()
        {
            try
            {
                // Closing completes the pending receive with an error, so the callback runs and
                // EndReceive throws, which ends the loop. An exception from Close itself is
                // swallowed.
                udp.Close();
            }
            catch { }
        }

        private void StartListening()
        {
            // BeginReceive returns at once and Receive runs later on a pool thread. Only one
            // receive is pending at a time, because the next one is armed only after a datagram is
            // handled.
            ar_ = udp.BeginReceive(Receive, new object());
        }

        public void Receive(IAsyncResult ar)
        {
            try
            {
                // EndReceive overwrites ip with the sender's endpoint, so this initial value only
                // fills the ref argument.
                IPEndPoint ip = new IPEndPoint(IPAddress.Any, LOCAL_PORT_NUMBER);
                byte[] bytes = udp.EndReceive(ar, ref ip);
                string message = Encoding.ASCII.GetString(bytes);
                text = text + "<IP><" + ip.Address + ">" + message.Replace("<CE><STSMOA>", "") + "\r\n";
                StartListening();
            }
            catch
            {
                
            }
        }
        public void Send(string message)
        {
            try
            {
                // If no interface qualifies this is null, Trim throws, and the catch ends Send
                // without sending.
                var lIP = GetLocalIPv4();
                string broadcastIP = "";
                List<string> octets = lIP.Trim().Split('.').ToList();
                octets[3] = "255";
                for (int i = 0; i < octets.Count(); i++)
                {
                    if (i != 3)
                    {
                        broadcastIP += octets[i] + ".";
                    }
                    else
                        broadcastIP += octets[i];
                }
                // A separate socket with a system-chosen source port, used only for this send,
                // while the field socket keeps receiving.
                UdpClient udp = new UdpClient();
                // Sends to the address of the LanSearchBroadcastAddress setting, by default the
                // limited broadcast address, so only the local segment is reached.
                IPEndPoint ip = new IPEndPoint(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["LanSearchBroadcastAddress"] ?? "255.255.255.255"), REMOTE_PORT_NUMBER);
                udp.Send(reqestName, reqestName.Length, ip);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Получение ip адреса для текущей машины
        /// </summary>
        public static string GetLocalIPAddress()
        {
            // Takes the first IPv4 entry in the order DNS returns addresses for the host name and
            // skips IPv6 entries. It throws if there is none.
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }

            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        /// <summary>
        /// Получение IPv4 адреса первого активного Ethernet или Wi-Fi интерфейса (null, если не найден)
        /// </summary>
        public static string GetLocalIPv4()
        {
            // Returns the first match in enumeration order. Down interfaces and types other than
            // Ethernet and Wi-Fi are skipped, as are loopback addresses on matching interfaces.
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.OperationalStatus == OperationalStatus.Up)
                {
                    if ((item.NetworkInterfaceType == NetworkInterfaceType.Ethernet || item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211))
                    {
                        foreach (var ip in item.GetIPProperties().UnicastAddresses)
                        {
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip.Address))
                            {
                                return ip.Address.ToString();
                            }
                        }
                    }
                }
            }

            return null;
        }
    }
}
