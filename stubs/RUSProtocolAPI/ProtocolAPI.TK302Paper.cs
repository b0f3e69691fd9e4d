// Stand-in for the printer-driver library: the TK302 paper configuration.
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIGetTK302PaperConfigurationResponse GetTK302PaperConfiguration(string operatorPassword)
        {
            return Run<APIGetTK302PaperConfigurationResponse>(printer => new APIGetTK302PaperConfigurationResponse
            {
                CutterEnabled = printer.TK302Paper.CutterEnabled,
                PaperWidth = printer.TK302Paper.PaperWidth,
                CharsInch = printer.TK302Paper.CharsInch,
                PrintDensity = printer.TK302Paper.PrintDensity,
                Speed = printer.TK302Paper.Speed
            });
        }

        public APIBaseResponse SetTK302PaperConfiguration(string operatorPassword, bool cutterEnabled, int paperWidth, int charsInch, int printDensity, int speed)
        {
            return Run<APIBaseResponse>(printer =>
            {
                printer.TK302Paper = new SimulatedPrinter.TK302PaperState
                {
                    CutterEnabled = cutterEnabled,
                    PaperWidth = paperWidth,
                    CharsInch = charsInch,
                    PrintDensity = printDensity,
                    Speed = speed
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public class TK302PaperState
        {
            public bool CutterEnabled = true;
            /// <summary>Width code n: (82 - 2n) mm; 1 is 80 mm.</summary>
            public int PaperWidth = 1;
            public int CharsInch;
            public int PrintDensity = 2;
            public int Speed;
        }

        public TK302PaperState TK302Paper;

        private void DefaultsTK302Paper()
        {
            TK302Paper = TK302Paper ?? new TK302PaperState();
        }
    }
}
