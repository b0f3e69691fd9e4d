// Stand-in for the printer-driver library's responses of the marking code checks (FFD 1.2), the
// receipt status and the fiscal-memory commands (namespace BeldaZa).
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIReceiptStatusResponse : APIBaseResponse
    {
        public bool FiscalReceiptInProgress { get; set; }
        public bool NotFiscalReceiptInProgress { get; set; }
    }

    /// <summary>Answer of a marking code check (CheckKM, CheckMK).</summary>
    public class APICheckMKResponse : APIBaseResponse
    {
        /// <summary>
        /// Tag 2106: bit 0 the code was checked by the fiscal memory, bit 1 that check was
        /// positive, bit 2 the marking system was asked, bit 3 its answer was positive.
        /// </summary>
        public int ProductCheckResult_2106 { get; set; }

        /// <summary>Tag 2109: 0 not asked, 1 the planned status is correct, 2 wrong code.</summary>
        public int OISMStatus_2109 { get; set; }

        /// <summary>The code awaits the operator's confirmation (MCConfirmationForMC).</summary>
        public bool AwaitsConfirmation { get; set; }
    }

    /// <summary>Answer of a command sent to the fiscal memory.</summary>
    public class APIFMResponse : APIBaseResponse
    {
        public byte[] FMData { get; set; }
    }

    /// <summary>The fiscal memory's state of the marking code notifications.</summary>
    public class APIFMStatusMCResponse : APIBaseResponse
    {
        public int FMQuantityonMCNotificationsinQueue { get; set; }
    }
}
