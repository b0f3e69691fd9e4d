// Stand-in for the printer-driver library: the VKP ejector, both its global configuration and its
// per-group table (one row per document group).
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region Global configuration

        public APIGetEjectorConfigResponse GetEjectorConfig(string operatorPassword)
        {
            return Run<APIGetEjectorConfigResponse>(printer => new APIGetEjectorConfigResponse
            {
                TicketMode = printer.Ejector.TicketMode,
                Presentation = printer.Ejector.Presentation,
                Ejection = printer.Ejector.Ejection,
                Direction = printer.Ejector.Direction
            });
        }

        /// <summary>Ticket mode 0..3, direction 0..1.</summary>
        public APIBaseResponse SetEjectorConfig(string operatorPassword, int ticketMode, bool presentation, bool ejection, int direction)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (ticketMode < 0 || ticketMode > 3 || direction < 0 || direction > 1)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Ejector parameter out of range");
                }
                printer.Ejector = new SimulatedPrinter.EjectorState
                {
                    TicketMode = ticketMode,
                    Presentation = presentation,
                    Ejection = ejection,
                    Direction = direction
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion

        #region Group table

        /// <summary>The rows of the ejector table (1-based); 0 while the port is closed.</summary>
        public int EjectorTableRowCount
        {
            // The row count comes from the simulated printer's table, which has five rows by
            // default, not from a printer.
            get { return portIsOpened ? SimulatedPrinter.Load().EjectorTable.Length : 0; }
        }

        public APIGetEjectorTableRowResponse GetEjectorTableRow(string operatorPassword, int index)
        {
            return Run<APIGetEjectorTableRowResponse>(printer =>
            {
                APIEjector[] table = printer.EjectorTable;
                if (index < 1 || index > table.Length)
                {
                    return RowError<APIGetEjectorTableRowResponse>(index, table.Length);
                }
                return new APIGetEjectorTableRowResponse { Item = table[index - 1] };
            });
        }

        /// <summary>Ticket mode 1..3, presentation 0..255 steps, ejection 0..255 s, direction 0..1.</summary>
        public APIBaseResponse SetEjectorTableRow(string operatorPassword, int index, APIEjector ejector)
        {
            return Run<APIBaseResponse>(printer =>
            {
                APIEjector[] table = printer.EjectorTable;
                if (index < 1 || index > table.Length)
                {
                    return RowError<APIBaseResponse>(index, table.Length);
                }
                if (ejector == null)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "No ejector row");
                }
                if (ejector.TicketMode < 1 || ejector.TicketMode > 3 || ejector.Presentation < 0 || ejector.Presentation > 255
                    || ejector.Ejection < 0 || ejector.Ejection > 255 || ejector.Direction < 0 || ejector.Direction > 1)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Ejector row value out of range");
                }
                // The caller's own object is stored in the simulated table, so changing it later
                // also changes what later reads return; the driver library writes the row to the
                // printer instead.
                table[index - 1] = ejector;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion
    }

    public partial class SimulatedPrinter
    {
        public class EjectorState
        {
            public int TicketMode;
            public bool Presentation = true;
            public bool Ejection;
            public int Direction;
        }

        public EjectorState Ejector;

        /// <summary>Rows 1..5: fiscal tickets, fiscal reports, non-fiscal, two reserved.</summary>
        public APIEjector[] EjectorTable;

        private void DefaultsEjector()
        {
            Ejector = Ejector ?? new EjectorState();
            if (EjectorTable == null)
            {
                EjectorTable = new APIEjector[5];
                for (int i = 0; i < EjectorTable.Length; i++)
                {
                    EjectorTable[i] = new APIEjector { TicketMode = 1, Presentation = 20, Ejection = 30 };
                }
            }
        }
    }
}
