// Stand-in for the printer-driver library: the configuration of the printer's link to the PC.
using System;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIGetCommunicationConfigurationResponse GetCommunicationConfiguration(string operatorPassword)
        {
            // In this stub the configuration comes from a simulated printer's memory and
            // operatorPassword is never used, while the driver library reads it from the printer
            // over the open port.
            return Run(printer =>
            {
                SimulatedPrinter.CommunicationState c = printer.Communication;
                return new APIGetCommunicationConfigurationResponse
                {
                    Protocol = c.Protocol,
                    Baudrate = c.Baudrate,
                    BitNumber = c.BitNumber,
                    TXFooter = c.TXFooter,
                    TXEcho = c.TXEcho,
                    Handshake = c.Handshake,
                    DisplayLine = c.DisplayLine,
                    PCChannel = c.PCChannel,
                    PaperMissing = c.PaperMissing
                };
            });
        }

        public APIBaseResponse SetCommunicationConfiguration(string operatorPassword, ProtocolEnum protocol, int baudrate, int bitNumber, bool txFooter,
            bool txEcho, HandshakeEnum handshake, bool displayLine, PCChannelTypeEnum pcChannel, PaperMissingEnum paperMissing)
        {
            return Run(printer =>
            {
                if (Array.IndexOf(SimulatedPrinter.CommunicationBaudrates, baudrate) < 0 || (bitNumber != 7 && bitNumber != 8))
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Incorrect baud rate or data bits: " + baudrate + ", " + bitNumber);
                }
                // The new settings are only kept in the simulated printer's state; nothing is sent
                // to a device as the driver library does.
                printer.Communication = new SimulatedPrinter.CommunicationState
                {
                    Protocol = protocol,
                    Baudrate = baudrate,
                    BitNumber = bitNumber,
                    TXFooter = txFooter,
                    TXEcho = txEcho,
                    Handshake = handshake,
                    DisplayLine = displayLine,
                    PCChannel = pcChannel,
                    PaperMissing = paperMissing
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public static readonly int[] CommunicationBaudrates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        public class CommunicationState
        {
            public ProtocolEnum Protocol;
            public int Baudrate = 57600;
            public int BitNumber = 8;
            public bool TXFooter;
            public bool TXEcho;
            public HandshakeEnum Handshake;
            public bool DisplayLine;
            public PCChannelTypeEnum PCChannel;
            public PaperMissingEnum PaperMissing;
        }

        public CommunicationState Communication;

        private void DefaultsCommunication()
        {
            Communication = Communication ?? new CommunicationState();
        }
    }
}
