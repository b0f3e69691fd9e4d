// Stand-in for the printer-driver library's enums (namespace Enums): the fiscal registration.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    /// <summary>The fiscal data format, by its tag 1209 code.</summary>
    public enum FFDVersionEnum
    {
        FFD_1_05 = 2,
        FFD_1_1 = 3,
        FFD_1_2 = 4
    }

    public enum RegistrationTypeEnum
    {
        Registration = 0,
        ReRegistration = 1
    }

    public enum RegistrationReasonEnum
    {
        None = 0,
        ReplaceFN = 1,
        ChangeOFD = 2,
        ChangeUserData = 3,
        ChangeSettings = 4
    }
}
