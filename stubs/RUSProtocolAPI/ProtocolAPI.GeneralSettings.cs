// Stand-in for the printer-driver library: the printer's general configuration (cash drawer,
// subtotal, FPU mode, extra info, display) and the fonts of the five text groups.
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region General configuration

        public APIGetGeneralConfigurationResponse GetPrinterGeneralConfiguration(string operatorPassword)
        {
            return Run<APIGetGeneralConfigurationResponse>(printer => new APIGetGeneralConfigurationResponse
            {
                CashDrawerVoltage = printer.GeneralConfiguration.CashDrawerVoltage,
                MandatorySubtotal = printer.GeneralConfiguration.MandatorySubtotal,
                NegativeCashDrawer = printer.GeneralConfiguration.NegativeCashDrawer,
                FPUMode = printer.GeneralConfiguration.FPUMode,
                ExtraInfo = printer.GeneralConfiguration.ExtraInfo,
                DisplayBacklight = printer.GeneralConfiguration.DisplayBacklight,
                DisplayContrast = printer.GeneralConfiguration.DisplayContrast
            });
        }

        /// <summary>
        /// printerModel names the layout of the command (1 Q3X, 2 FUSION, 5 VKP); the values must
        /// lie in the printer's ranges.
        /// </summary>
        public APIBaseResponse SetPrinterGeneralConfiguration(string operatorPassword, int printerModel, int mandatorySubtotal, int negativeCashDrawer, int cashDrawerVoltage, int fpuMode, int extraInfo, int displayBacklight, int displayContrast)
        {
            return Run<APIBaseResponse>(printer =>
            {
                string outside = Outside("mandatory subtotal", mandatorySubtotal, 1) ?? Outside("negative cash drawer", negativeCashDrawer, 1)
                    ?? Outside("cash drawer voltage", cashDrawerVoltage, 2) ?? Outside("FPU mode", fpuMode, 3)
                    ?? Outside("extra info", extraInfo, 255) ?? Outside("display backlight", displayBacklight, 100)
                    ?? Outside("display contrast", displayContrast, 9);
                if (outside != null)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, outside);
                }
                printer.GeneralConfiguration = new SimulatedPrinter.GeneralConfigurationState
                {
                    MandatorySubtotal = mandatorySubtotal,
                    NegativeCashDrawer = negativeCashDrawer,
                    CashDrawerVoltage = cashDrawerVoltage,
                    FPUMode = fpuMode,
                    ExtraInfo = extraInfo,
                    DisplayBacklight = displayBacklight,
                    DisplayContrast = displayContrast
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        private static string Outside(string name, int value, int maximum)
        {
            return value < 0 || value > maximum ? "The " + name + " " + value + " is outside 0.." + maximum : null;
        }

        #endregion

        #region Fonts

        private const uint FONT_SIZE_MASK = 0x00070000;
        private const uint FONT_HALF_HEIGHT = 0x00400000;

        public APIGetECRFontSettings GetEcrFontSettings(string operatorPassword)
        {
            return Run<APIGetECRFontSettings>(printer =>
            {
                uint[] g = printer.FontGroups;
                return new APIGetECRFontSettings
                {
                    FontSizeGroup1 = g[0],
                    FontSizeGroup2 = g[1],
                    FontSizeGroup3 = g[2],
                    FontSizeGroup4 = g[3],
                    FontSizeGroup5 = g[4],
                    FontSize1 = (int)((g[0] & FONT_SIZE_MASK) >> 16),
                    FontSize2 = (int)((g[1] & FONT_SIZE_MASK) >> 16),
                    FontSize3 = (int)((g[2] & FONT_SIZE_MASK) >> 16),
                    FontSize4 = (int)((g[3] & FONT_SIZE_MASK) >> 16),
                    FontSize5 = (int)((g[4] & FONT_SIZE_MASK) >> 16),
                    FontSizeGroup1HalfHeight = (g[0] & FONT_HALF_HEIGHT) != 0,
                    FontSizeGroup2HalfHeight = (g[1] & FONT_HALF_HEIGHT) != 0,
                    FontSizeGroup3HalfHeight = (g[2] & FONT_HALF_HEIGHT) != 0,
                    FontSizeGroup4HalfHeight = (g[3] & FONT_HALF_HEIGHT) != 0,
                    FontSizeGroup5HalfHeight = (g[4] & FONT_HALF_HEIGHT) != 0
                };
            });
        }

        /// <summary>Each group: size code 0..4 in bits 16..18, half height in bit 22, nothing else.</summary>
        public APIBaseResponse SetEcrFontSettings(string operatorPassword, uint group1, uint group2, uint group3, uint group4, uint group5)
        {
            return Run<APIBaseResponse>(printer =>
            {
                uint[] groups = { group1, group2, group3, group4, group5 };
                foreach (uint group in groups)
                {
                    if ((group & ~(FONT_SIZE_MASK | FONT_HALF_HEIGHT)) != 0 || ((group & FONT_SIZE_MASK) >> 16) > 4)
                    {
                        return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Font group value 0x" + group.ToString("X8") + " is not valid");
                    }
                }
                printer.FontGroups = groups;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion
    }

    public partial class SimulatedPrinter
    {
        public class GeneralConfigurationState
        {
            public int CashDrawerVoltage;
            public int MandatorySubtotal;
            public int NegativeCashDrawer;
            public int FPUMode;
            public int ExtraInfo;
            public int DisplayBacklight = 50;
            public int DisplayContrast = 5;
        }

        public GeneralConfigurationState GeneralConfiguration;

        /// <summary>The five font group words, as SetEcrFontSettings takes them.</summary>
        public uint[] FontGroups;

        private void DefaultsGeneralSettings()
        {
            GeneralConfiguration = GeneralConfiguration ?? new GeneralConfigurationState();
            if (FontGroups == null || FontGroups.Length != 5)
            {
                FontGroups = new uint[5];
            }
        }
    }
}
