namespace Custom.Fiscal.RUSProtocolTEST.CommandLine
{
    /// <summary>
    /// How the command line reaches the printer.
    /// </summary>
    public static class Connection
    {
        /// <summary>
        /// The settings commands test for USB_RS232COM, the registration commands for COM: both
        /// names stand for the serial link (port name such as COM1). ETH is Ethernet (address; the
        /// TCP port is 9100).
        /// </summary>
        public enum SupportedConnection
        {
            USB_RS232COM = 0,
            COM = USB_RS232COM,
            ETH = 1
        }
    }
}
