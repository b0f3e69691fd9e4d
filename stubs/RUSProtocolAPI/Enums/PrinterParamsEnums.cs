// Stand-in for the printer-driver library's enums of the printer parameters: where and under which
// name the printer's electronic journal files are stored. Underlying int: the printer parameters
// form casts a combo box's Int32 value to them.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    public enum DirectoryConfigurationEnum : int
    {
        MaximumSpeed = 0,
        HighSpeed = 1,
        LowSpeed = 2,
        MinimumSpeed = 3
    }

    public enum FilenameConfigurationEnum : int
    {
        Document = 0,
        Type_Document = 1,
        Session_Document = 2,
        Session_Type_Document = 3
    }

    public enum FilenameExtensionEnum : int
    {
        TXT = 0
    }
}
