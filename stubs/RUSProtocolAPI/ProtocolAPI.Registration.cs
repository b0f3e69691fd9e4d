// Stand-in for the printer-driver library: the fiscal registration data and the command that
// registers (or re-registers) the printer.
using System;
using System.Collections.Generic;
using System.Text;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        /// <summary>The registration the printer holds; tag 1275 comes back as hex text.</summary>
        public APIGetRegistrationDataResponse GetRegistrationData(string operatorPassword)
        {
            return Run(printer =>
            {
                APIGetRegistrationDataResponse data = printer.Registration;
                data.ErrorCode = ErrorCode.NoError;
                data.ErrorDescription = "";
                return data;
            });
        }

        /// <summary>
        /// Registers the printer anew with these data; they are what GetRegistrationData answers
        /// afterwards. The two flags after the password are not part of the stored data. Vending,
        /// HoReCa and Wholesale are not among the arguments and keep their values.
        /// </summary>
        public APIBaseResponse RegistrationOpen(string operatorPassword, bool flag1, bool flag2,
            FFDVersionEnum ffdVersion, RegistrationTypeEnum registrationType, RegistrationReasonEnum registrationReason,
            string paymentAddress, string placeOfPayment, string user, string userInn, string ecrRegNumber, string cashier,
            bool encoding, bool offlineMode,
            string taxAuthWebsite, string fdo, string ofdInn, string checkSenderEmail,
            bool automaticMode, string automaticNumber,
            bool servHumanSph, bool strictAccForm, bool wm05, bool useInAutoDev, bool exisableGoodsSelling, bool gambling, bool lottery,
            bool attorney, bool bankAgent, bool bankSubAgent, bool payingAgent, bool payingSubAgent, bool commissionAgent, bool agent,
            bool traditional, bool lightIncome, bool lightIncomeNoExp, bool singleTax, bool agriculturalTax, bool patentTaxSys,
            bool enableMK, bool pawnShop, bool insurance,
            string propOfRegReport, List<byte> dataOfRegReport)
        {
            return Run(printer =>
            {
                string[] texts = { paymentAddress, placeOfPayment, user, userInn, ecrRegNumber, cashier, taxAuthWebsite, fdo, ofdInn, checkSenderEmail, automaticNumber, propOfRegReport };
                if (Array.IndexOf(texts, null) >= 0 || dataOfRegReport == null || !Enum.IsDefined(typeof(FFDVersionEnum), ffdVersion))
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Incomplete registration data");
                }
                StringBuilder hex = new StringBuilder();
                foreach (byte b in dataOfRegReport)
                {
                    hex.Append(b.ToString("X2"));
                }
                APIGetRegistrationDataResponse old = printer.Registration;
                printer.Registration = new APIGetRegistrationDataResponse
                {
                    FFDVersion = ffdVersion,
                    RegistrationType = registrationType,
                    RegistrationReason = registrationReason,
                    PaymentAddress = paymentAddress,
                    PlaceOfPayment = placeOfPayment,
                    User = user,
                    UserInn = userInn,
                    EcrRegNumber = ecrRegNumber,
                    Cashier = cashier,
                    Encoding = encoding,
                    OfflineMode = offlineMode,
                    TaxAuthWebsite = taxAuthWebsite,
                    Fdo = fdo,
                    OfdInn = ofdInn,
                    CheckSenderEmail = checkSenderEmail,
                    AutomaticMode = automaticMode,
                    AutomaticNumber = automaticNumber,
                    ServHumanSph = servHumanSph,
                    StrictAccForm = strictAccForm,
                    Wm05 = wm05,
                    UseInAutoDev = useInAutoDev,
                    ExisableGoodsSelling = exisableGoodsSelling,
                    Gambling = gambling,
                    Lottery = lottery,
                    Attorney = attorney,
                    BankAgent = bankAgent,
                    BankSubAgent = bankSubAgent,
                    PayingAgent = payingAgent,
                    PayingSubAgent = payingSubAgent,
                    CommissionAgent = commissionAgent,
                    Agent = agent,
                    Traditional = traditional,
                    LightIncome = lightIncome,
                    LightIncomeNoExp = lightIncomeNoExp,
                    SingleTax = singleTax,
                    AgriculturalTax = agriculturalTax,
                    PatentTaxSys = patentTaxSys,
                    EnableMK = enableMK,
                    PawnShop = pawnShop,
                    Insurance = insurance,
                    Vending = old.Vending,
                    HoReCa = old.HoReCa,
                    Wholesale = old.Wholesale,
                    PropOfRegReport = propOfRegReport,
                    DataOfRegReport = hex.ToString()
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        /// <summary>The registration data, kept as the answer of GetRegistrationData.</summary>
        public APIGetRegistrationDataResponse Registration;

        private void DefaultsRegistration()
        {
            Registration = Registration ?? new APIGetRegistrationDataResponse
            {
                FFDVersion = FFDVersionEnum.FFD_1_2,
                RegistrationType = RegistrationTypeEnum.Registration,
                RegistrationReason = RegistrationReasonEnum.None,
                PaymentAddress = "г. Москва, ул. Тверская, д. 1",
                PlaceOfPayment = "Магазин",
                User = "ООО \"РОМАШКА\"",
                UserInn = "7701234567",
                EcrRegNumber = "0000000001012345",
                Cashier = "Иванов И.И.",
                TaxAuthWebsite = "www.nalog.gov.ru",
                Fdo = "ООО \"ОФД\"",
                OfdInn = "7709364346",
                CheckSenderEmail = "noreply@example.ru",
                AutomaticNumber = "",
                Traditional = true,
                EnableMK = true,
                PropOfRegReport = "",
                DataOfRegReport = ""
            };
        }
    }
}
