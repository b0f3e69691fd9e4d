// Stand-in for the printer-driver library's enums (namespace Enums) of reports, device files,
// fiscal-memory deletion and printer status.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    /// <summary>Which fiscal-memory report GetFMInfo returns; a combo's Int32 value is cast to it.</summary>
    public enum FMInfoEnum
    {
        FM_Status = 0,
        Registration_Info = 1,
        OFD_Status = 2
    }

    /// <summary>How GetFDbyNumber lists each document; a combo's Int32 value is cast to it.</summary>
    public enum LastFiscalDocumentEnum
    {
        ShortReport = 0,
        FullReport = 1
    }

    /// <summary>FileOpen's mode; FILE_RD, ReadFile and FILE_OPEN_READ name the same read mode.</summary>
    public enum FileOpenModeEnum
    {
        FILE_RD = 0,
        ReadFile = 0,
        FILE_OPEN_READ = 0,
        FileOpenModeWrite = 1
    }

    /// <summary>The printer's status after a command; only the success status is named.</summary>
    public enum HardwareErrorsEnum
    {
        EcrIsReadyToContinue = 0
    }

    /// <summary>What DeleteFiscalMemories deletes.</summary>
    public enum FMDeleteTypeEnum
    {
        FM = 1,
        FMAndInternalFM = 2,
        All = 3,
        InternalFMAndFMReRegistration = 4
    }
}
