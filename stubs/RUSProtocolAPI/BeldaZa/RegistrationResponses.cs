// Stand-in for the printer-driver library's registration data answer (namespace BeldaZa).
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetRegistrationDataResponse : APIBaseResponse
    {
        public FFDVersionEnum FFDVersion { get; set; }
        public RegistrationTypeEnum RegistrationType { get; set; }
        public RegistrationReasonEnum RegistrationReason { get; set; }
        public string PaymentAddress { get; set; }
        public string PlaceOfPayment { get; set; }
        public string User { get; set; }
        public string UserInn { get; set; }
        public string EcrRegNumber { get; set; }
        public string Cashier { get; set; }
        public bool OfflineMode { get; set; }
        public string TaxAuthWebsite { get; set; }
        public string Fdo { get; set; }
        public string OfdInn { get; set; }
        public string CheckSenderEmail { get; set; }
        public string AutomaticNumber { get; set; }
        public bool AutomaticMode { get; set; }
        public bool UseInAutoDev { get; set; }
        public bool Encoding { get; set; }
        public bool ServHumanSph { get; set; }
        public bool StrictAccForm { get; set; }
        public bool Wm05 { get; set; }
        public bool ExisableGoodsSelling { get; set; }
        public bool Gambling { get; set; }
        public bool Lottery { get; set; }
        public bool Attorney { get; set; }
        public bool BankAgent { get; set; }
        public bool BankSubAgent { get; set; }
        public bool PayingAgent { get; set; }
        public bool PayingSubAgent { get; set; }
        public bool CommissionAgent { get; set; }
        public bool Agent { get; set; }
        public bool Traditional { get; set; }
        public bool LightIncome { get; set; }
        public bool LightIncomeNoExp { get; set; }
        public bool SingleTax { get; set; }
        public bool AgriculturalTax { get; set; }
        public bool PatentTaxSys { get; set; }
        public bool EnableMK { get; set; }
        public bool PawnShop { get; set; }
        public bool Insurance { get; set; }
        public bool Vending { get; set; }
        public bool HoReCa { get; set; }
        public bool Wholesale { get; set; }
        /// <summary>Tag 1274: additional property of the registration report.</summary>
        public string PropOfRegReport { get; set; }
        /// <summary>Tag 1275: additional data of the registration report, as hex text ("0A1F").</summary>
        public string DataOfRegReport { get; set; }
    }
}
