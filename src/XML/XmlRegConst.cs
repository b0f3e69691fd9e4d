/*
 * Holds element names for the registration data XML document: EcrRegSettings is the root,
 * RegistrationParam the record element, and the other strings name that record's children.
 * XmlRegDataSave takes only the root and record names from here and writes every child name as a
 * string literal. Editing a child value here therefore does not change the file that class saves.
 */
using System.Text;

namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlRegConst
    {
        public static string xmlRoot = "EcrRegSettings";
        public static string xmlNodeRegistrationParam = "RegistrationParam";

        /// <summary>
        /// Model and FWVersion match XmlConst's values, but the serial element here is
        /// SerialNumber, not Serial.
        /// </summary>
        public static string xmlNodeRegModel = "Model";
        public static string xmlNodeRegSerialNumber = "SerialNumber";
        public static string xmlNodeRegFWVersion = "FWVersion";

        /// <summary>
        /// From here several field names are shortened, while their values are the element names.
        /// For example, xmlNodeRegFFD holds FFDVersion and xmlNodeRegCashier holds CashierName.
        /// </summary>
        public static string xmlNodeRegFFD = "FFDVersion";
        public static string xmlNodeRegType = "RegistrationType";
        public static string xmlNodeRegReason = "RegistrationReason";
        public static string xmlNodeRegPaymentAddress = "PaymentAddress";
        public static string xmlNodeRegPlaceOfPayent = "PlaceOfPayment";
        public static string xmlNodeRegUser = "User";
        public static string xmlNodeRegUserINN = "UserINN";
        public static string xmlNodeRegEcrRegNumber = "RegistrationNumber";
        public static string xmlNodeRegCashier = "CashierName";
        public static string xmlNodeRegOfflineMode = "OfflineMode";
        public static string xmlNodeRegTaxSite = "TaxSite";
        public static string xmlNodeRegOFDName = "OFDName";
        public static string xmlNodeRegOFDInn = "OFDINN";
        public static string xmlNodeRegCheckSenderEmail = "CheckSenderEmail";
        public static string xmlNodeRegAutomatNumber = "AutomatNumber";
        public static string xmlNodeRegAutomaticMode = "AutomaticMode";
        public static string xmlNodeRegUseInAutomat = "UseInAutomat";
        public static string xmlNodeRegEncoding = "Encoding";
        public static string xmlNodeRegServices = "Services";
        public static string xmlNodeRegBSO = "BSO";
        public static string xmlNodeRegInternetMode = "InternetMode";
        public static string xmlNodeRegExcisable = "Excisable";
        public static string xmlNodeRegGambling = "Gambling";
        public static string xmlNodeRegLottery = "Lottery";
        public static string xmlNodeRegAttorney = "Attorney";
        public static string xmlNodeRegBankAgent = "BankAgent";
        public static string xmlNodeRegBankSubAgent = "BankSubAgent";
        public static string xmlNodeRegPayingAgent = "PayingAgent";
        public static string xmlNodeRegPayingSubAgent = "PayingSubAgent";
        public static string xmlNodeRegCommissionAgent = "CommissionAgent";
        public static string xmlNodeRegAgent = "Agent";
        /// <summary>
        /// Tax system flags. In the saved file, TaxPatent is followed by EnableMK, PawnShop,
        /// Insurance, Vending, Horeca, Wholesale and two tag elements, none of which has a name
        /// here.
        /// </summary>
        public static string xmlNodeRegTaxTraditional = "TaxTraditional";
        public static string xmlNodeRegTaxLightIncome = "TaxLightIncome";
        public static string xmlNodeRegTaxLightNoExp = "TaxLightNoExp";
        public static string xmlNodeRegTaxSingle = "TaxSingle";
        public static string xmlNodeRegTaxAgricultural = "TaxAgricultural";
        public static string xmlNodeRegTaxPatent = "TaxPatent";
    }
}
