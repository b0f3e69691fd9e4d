// Stand-in for the printer-driver library: the USB profile of the models other than TK302.
using System;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIGetUSBProfileConfigurationResponse GetUSBProfileConfiguration(string operatorPassword)
        {
            return Run(printer => new APIGetUSBProfileConfigurationResponse { Profile = printer.UsbProfile.Value });
        }

        public APIBaseResponse SetUSBProfileConfiguration(string operatorPassword, UsbProfileEnum profile)
        {
            return Run(printer =>
            {
                if (!Enum.IsDefined(typeof(UsbProfileEnum), profile))
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Unknown USB profile " + (int)profile);
                }
                printer.UsbProfile = profile;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public UsbProfileEnum? UsbProfile;

        private void DefaultsUsbProfile()
        {
            UsbProfile = UsbProfile ?? UsbProfileEnum.VirtualCom;
        }
    }
}
