// Stand-in for the printer-driver library's protocol helper: numbers in the byte order of the
// printer's protocol.
using System;

namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public static class BeldaZaProtocolParser
    {
        /// <summary>The lowest <paramref name="length"/> bytes of the value, least significant first.</summary>
        public static byte[] ConvertIntToByteArray(long value, int length)
        {
            byte[] buffer = new byte[length];
            for (int i = 0; i < length && i < 8; i++)
            {
                buffer[i] = (byte)(value >> (8 * i));
            }
            return buffer;
        }
    }
}
