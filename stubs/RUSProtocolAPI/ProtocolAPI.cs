// Stand-in for the printer-driver library's ProtocolAPI, which no registry serves. Its calls go to
// the simulated printer (SimulatedPrinter), not to a device. Each area of calls lives in its own
// partial piece beside this one.
using System;
using System.Collections.Generic;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region Error codes of the stand-in

        public const int ERR_NO_DEVICE = 1;
        public const int ERR_PORT_NOT_OPENED = 2;
        public const int ERR_OUT_OF_RANGE = 3;
        public const int ERR_BAD_PARAMETER = 4;
        public const int ERR_UNKNOWN_COMMAND = 5;
        public const int ERR_NOT_FOUND = 6;

        #endregion

        private readonly object callLock = new object();
        private bool portIsOpened;
        private int lastErrorCode;
        private string lastErrorDescription = "";

        public ProtocolAPI()
        {
            ComunicationType = ComunicationTypeEnum.Serial;
        }

        /// <summary>Serial unless set to Ethernet.</summary>
        public ComunicationTypeEnum ComunicationType { get; set; }

        /// <summary>
        /// Serial: { baud, data bits, handshake, parity, port name, stop bits, DTR, RTS }.
        /// Ethernet: { port, address }.
        /// </summary>
        public object[] ComunicationParams { get; set; }

        public bool PortIsOpened
        {
            get { return portIsOpened; }
        }

        #region Connection

        public APIBaseResponse OpenConnection()
        {
            SimulatedPrinter printer = SimulatedPrinter.Load();
            object[] args = ComunicationParams ?? new object[0];
            bool attached;
            string place;
            if (ComunicationType == ComunicationTypeEnum.Ethernet)
            {
                string address = args.Length > 1 ? Convert.ToString(args[1]) : "";
                int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 0;
                place = address + ":" + port;
                attached = address == printer.EthernetAddress && port == printer.EthernetPort;
            }
            else
            {
                string portName = args.Length > 4 ? Convert.ToString(args[4]) : "";
                place = portName;
                attached = string.Equals(portName, printer.SerialPortName, StringComparison.OrdinalIgnoreCase);
            }

            portIsOpened = attached;
            if (!attached)
            {
                return Remember(Error<APIBaseResponse>(ERR_NO_DEVICE, "No printer answers at " + place));
            }
            return Remember(new APIBaseResponse(ErrorCode.NoError));
        }

        public APIBaseResponse CloseConnection()
        {
            portIsOpened = false;
            return new APIBaseResponse(ErrorCode.NoError);
        }

        #endregion

        #region Identity and errors

        public APIPrinterInfoResponse GetPrinterInfo(string operatorPassword)
        {
            return Run<APIPrinterInfoResponse>(printer => new APIPrinterInfoResponse
            {
                Model = printer.Model,
                Version = printer.Version,
                SerialNumber = printer.SerialNumber
            });
        }

        /// <summary>The error of the last call that failed; it answers even with the port closed.</summary>
        public APILastErrorResponse GetLastError(string operatorPassword)
        {
            return new APILastErrorResponse { LastErrorCode = lastErrorCode, LastErrorDescription = lastErrorDescription };
        }

        #endregion

        #region Helpers of the stand-in

        /// <summary>
        /// Runs one call on the simulated printer: fails while the port is closed, otherwise loads
        /// the state, runs the call, stores the state and remembers a failure for GetLastError.
        /// </summary>
        protected T Run<T>(Func<SimulatedPrinter, T> call) where T : APIBaseResponse, new()
        {
            lock (callLock)
            {
                if (!portIsOpened)
                {
                    return Remember(Error<T>(ERR_PORT_NOT_OPENED, "Port not opened"));
                }
                SimulatedPrinter printer = SimulatedPrinter.Load();
                T response = call(printer);
                if (response.ErrorCode == ErrorCode.NoError)
                {
                    printer.Save();
                }
                return Remember(response);
            }
        }

        protected static T Error<T>(int code, string description) where T : APIBaseResponse, new()
        {
            return new T { ErrorCode = code, ErrorDescription = description };
        }

        /// <summary>The error answered for a table row that the printer does not have.</summary>
        protected static T RowError<T>(int index, int count) where T : APIBaseResponse, new()
        {
            return Error<T>(ERR_OUT_OF_RANGE, "Row " + index + " is outside 1.." + count);
        }

        private T Remember<T>(T response) where T : APIBaseResponse
        {
            if (response.ErrorCode != ErrorCode.NoError)
            {
                lastErrorCode = response.ErrorCode;
                lastErrorDescription = response.ErrorDescription;
            }
            return response;
        }

        #endregion
    }
}
