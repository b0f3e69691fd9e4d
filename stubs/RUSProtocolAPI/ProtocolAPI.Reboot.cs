// Stand-in for the printer-driver library: the printer restart that follows a settings change.
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        /// <summary>Restarts the printer; the simulated printer counts its restarts.</summary>
        public APIBaseResponse PrinterReboot(string operatorPassword)
        {
            return Run<APIBaseResponse>(printer =>
            {
                printer.RebootCount++;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        /// <summary>How many times the printer has been restarted by PrinterReboot.</summary>
        public int RebootCount;
    }
}
