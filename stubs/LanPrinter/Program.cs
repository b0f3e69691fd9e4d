// Stand-in for a fiscal printer on the LAN: it answers the search that Utils.EthernetLocator sends.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LanPrinter
{
    /// <summary>
    /// Listens for the name query on UDP port 15000 and answers each one to the sender's address,
    /// port 15001, with the reply prefix and the printer's name.
    /// </summary>
    public sealed class Responder : IDisposable
    {
        public const int QueryPort = 15000;
        public const int ReplyPort = 15001;
        private const string NameQuery = "<CE><STSMOQ><NAME>";
        private const string ReplyPrefix = "<CE><STSMOA>";

        private readonly UdpClient udp;
        private readonly byte[] reply;

        public Responder(string name, IPAddress address)
        {
            reply = Encoding.ASCII.GetBytes(ReplyPrefix + name);
            udp = new UdpClient(new IPEndPoint(address, QueryPort));
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] query = udp.Receive(ref sender);
                    if (Encoding.ASCII.GetString(query) == NameQuery)
                    {
                        udp.Send(reply, reply.Length, new IPEndPoint(sender.Address, ReplyPort));
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            udp.Close();
        }
    }

    internal static class Program
    {
        /// <summary>
        /// LanPrinter.exe [name [address]]: answers as "Q3X-F" on 127.0.0.1 unless told otherwise;
        /// runs until it is stopped.
        /// </summary>
        private static int Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "Q3X-F";
            IPAddress address = args.Length > 1 ? IPAddress.Parse(args[1]) : IPAddress.Loopback;
            using (new Responder(name, address))
            {
                Console.WriteLine($"LAN printer \"{name}\" answers on {address}:{Responder.QueryPort}");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
