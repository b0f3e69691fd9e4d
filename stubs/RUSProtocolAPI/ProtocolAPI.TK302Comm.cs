// Stand-in for the printer-driver library: the TK302 communication settings (Ethernet, RS232, USB).
using System;
using System.Net;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region Ethernet

        public APIGetTK302EthernetConfigurationResponse GetTK302EthernetConfiguration(string operatorPassword)
        {
            return Run<APIGetTK302EthernetConfigurationResponse>(printer =>
            {
                SimulatedPrinter.TK302EthernetState s = printer.TK302Ethernet;
                return new APIGetTK302EthernetConfigurationResponse
                {
                    DHCPEnabled = s.DHCPEnabled,
                    IPAddress = s.IPAddress,
                    NetMask = s.NetMask,
                    Gateway = s.Gateway,
                    DNS1 = s.DNS1,
                    DNS2 = s.DNS2,
                    Port = s.Port,
                    MACAddress = s.MACAddress,
                    printerName = s.PrinterName
                };
            });
        }

        /// <summary>
        /// Stores the settings the printer uses after its next start. The simulated printer stays
        /// attached where it is (EthernetAddress, EthernetPort).
        /// </summary>
        public APIBaseResponse SetTK302EthernetConfiguration(string operatorPassword, bool dhcpEnabled, string printerName, IPAddress ipAddress,
            IPAddress netMask, IPAddress gateway, IPAddress dns1, IPAddress dns2, int port)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (ipAddress == null || netMask == null || gateway == null || dns1 == null || dns2 == null || printerName == null)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Missing Ethernet parameter");
                }
                if (port < 1 || port > 65535)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Port " + port + " is outside 1..65535");
                }
                SimulatedPrinter.TK302EthernetState s = printer.TK302Ethernet;
                s.DHCPEnabled = dhcpEnabled;
                s.PrinterName = printerName;
                s.IPAddress = ipAddress.ToString();
                s.NetMask = netMask.ToString();
                s.Gateway = gateway.ToString();
                s.DNS1 = dns1.ToString();
                s.DNS2 = dns2.ToString();
                s.Port = port;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion

        #region RS232

        public APIGetTK302RS232ConfigurationResponse GetTK302RS232Configuration(string operatorPassword)
        {
            return Run<APIGetTK302RS232ConfigurationResponse>(printer => new APIGetTK302RS232ConfigurationResponse
            {
                Baudrate = printer.TK302RS232.Baudrate,
                DataLength = printer.TK302RS232.DataLength,
                Parity = printer.TK302RS232.Parity,
                Handshake = printer.TK302RS232.Handshake,
                BusyCondition = printer.TK302RS232.BusyCondition
            });
        }

        /// <summary>The printer refuses a speed code outside 4..8 and other codes it does not know.</summary>
        public APIBaseResponse SetTK302RS232Configuration(string operatorPassword, int baudrate, int dataLength, int parity, TK302HandshakeEnum handshake, int busyCondition)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (baudrate < 4 || baudrate > 8 || dataLength < 0 || dataLength > 1 || parity < 0 || parity > 2
                    || !Enum.IsDefined(typeof(TK302HandshakeEnum), handshake) || busyCondition < 0 || busyCondition > 1)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "RS232 parameter out of range");
                }
                printer.TK302RS232 = new SimulatedPrinter.TK302RS232State
                {
                    Baudrate = baudrate,
                    DataLength = dataLength,
                    Parity = parity,
                    Handshake = handshake,
                    BusyCondition = busyCondition
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion

        #region USB

        public APIGetTK302USBConfigurationResponse GetTK302USBConfiguration(string operatorPassword)
        {
            return Run<APIGetTK302USBConfigurationResponse>(printer => new APIGetTK302USBConfigurationResponse
            {
                UsbAddress = printer.TK302USB.UsbAddress,
                UsbClass = (int)printer.TK302USB.UsbClass
            });
        }

        /// <summary>The address is 0..9, or 10 for none.</summary>
        public APIBaseResponse SetTK302USBConfiguration(string operatorPassword, int usbAddress, TK302UsbClassEnum usbClass)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (usbAddress < 0 || usbAddress > 10 || !Enum.IsDefined(typeof(TK302UsbClassEnum), usbClass))
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "USB parameter out of range");
                }
                printer.TK302USB = new SimulatedPrinter.TK302USBState { UsbAddress = usbAddress, UsbClass = usbClass };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion
    }

    public partial class SimulatedPrinter
    {
        public class TK302EthernetState
        {
            public bool DHCPEnabled;
            public string IPAddress;
            public string NetMask = "255.255.255.0";
            public string Gateway;
            public string DNS1;
            public string DNS2 = "0.0.0.0";
            public int Port;
            public string MACAddress = "02:00:00:00:30:02";
            public string PrinterName = "TK302";
        }

        public class TK302RS232State
        {
            /// <summary>4 is 9600 … 8 is 115200.</summary>
            public int Baudrate = 4;
            public int DataLength;
            public int Parity;
            public TK302HandshakeEnum Handshake = TK302HandshakeEnum.None;
            public int BusyCondition;
        }

        public class TK302USBState
        {
            public int UsbAddress = 10;
            public TK302UsbClassEnum UsbClass = TK302UsbClassEnum.Printer;
        }

        public TK302EthernetState TK302Ethernet;
        public TK302RS232State TK302RS232;
        public TK302USBState TK302USB;

        /// <summary>Out of the box the printer's own address is the one it is attached at.</summary>
        private void DefaultsTK302Comm()
        {
            TK302Ethernet = TK302Ethernet ?? new TK302EthernetState();
            TK302Ethernet.IPAddress = TK302Ethernet.IPAddress ?? EthernetAddress;
            TK302Ethernet.Gateway = TK302Ethernet.Gateway ?? EthernetAddress;
            TK302Ethernet.DNS1 = TK302Ethernet.DNS1 ?? EthernetAddress;
            TK302Ethernet.Port = TK302Ethernet.Port == 0 ? EthernetPort : TK302Ethernet.Port;
            TK302RS232 = TK302RS232 ?? new TK302RS232State();
            TK302USB = TK302USB ?? new TK302USBState();
        }
    }
}
