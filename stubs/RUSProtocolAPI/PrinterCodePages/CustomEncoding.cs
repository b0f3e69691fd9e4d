// Stand-in for the printer-driver library's code-page helper: the printer's texts are in code
// page 866; the conversion is .NET's own encoding.
using System.Text;

namespace Custom.Fiscal.RUSProtocolAPI.PrinterCodePages
{
    public static class CustomEncoding
    {
        /// <summary>The printer's code page.</summary>
        public static readonly Encoding PrinterEncoding = Encoding.GetEncoding(866);

        public static string GetUnicodeStringFromBytes(byte[] bytes)
        {
            return PrinterEncoding.GetString(bytes);
        }

        public static byte[] GetBytesFromString(string text)
        {
            return PrinterEncoding.GetBytes(text);
        }
    }
}
