/*
 * Turns registration-data XML text into an EcrRegSettings object whose RegistrationParam holds
 * every value as a string. The constructor does the whole job and swallows every failure, so
 * callers check loadRegDataOk before using serializationResult. The XmlRoot and XmlElement names
 * fix the expected element names exactly. Because every value is text, no value in the file can
 * fail to convert, and an absent element just leaves its field null.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Reads a registration-data file written by XmlRegDataSave. The constructor never throws:
    /// loadRegDataOk says whether the text held an EcrRegSettings root with its RegistrationParam.
    /// </summary>
    public class XmlRegDataLoad
    {
        #region Variabili di stato

        public bool loadRegDataOk;
        /// <summary>
        /// Null after any exception. It can be non-null while loadRegDataOk is false, when the root
        /// has no RegistrationParam.
        /// </summary>
        public EcrRegSettings serializationResult;

        #endregion

        #region Costruttori

        /// <param name="xmlText">The whole file's text (its line breaks may be removed).</param>
        public XmlRegDataLoad(string xmlText)
        {
            // Malformed XML or a root other than EcrRegSettings makes Deserialize throw, which
            // lands in the catch below instead of reaching the caller.
            try
            {
                using (StringReader reader = new StringReader(xmlText))
                {
                    // A new serializer is built for each load, and elements it does not know are
                    // skipped rather than rejected.
                    serializationResult = (EcrRegSettings)new XmlSerializer(typeof(EcrRegSettings)).Deserialize(reader);
                }
                // Both checks are needed: text such as <EcrRegSettings/> deserializes to a
                // non-null root whose RegistrationParam is null, and that counts as a failed load.
                loadRegDataOk = serializationResult != null && serializationResult.RegistrationParam != null;
            }
            catch (Exception)
            {
                // The cast assignment never completed, so serializationResult keeps its default
                // null.
                loadRegDataOk = false;
            }
        }

        #endregion
    }

    /// <summary>
    /// The root of a registration-data file.
    /// </summary>
    [Serializable]
    [XmlRoot("EcrRegSettings")]
    public class EcrRegSettings
    {
        [XmlElement("RegistrationParam")]
        public RegistrationParam RegistrationParam;
    }

    /// <summary>
    /// The registration data as text, under the element names XmlRegDataSave writes. A field whose
    /// element is missing stays null, which CommandLineSaveRegistration takes as "keep the
    /// printer's value".
    /// </summary>
    [Serializable]
    public class RegistrationParam
    {
        /// <summary>
        /// Values are held as raw text and nothing here parses numbers or flags, so a badly formed
        /// number in the file does not make loading fail.
        /// </summary>
        [XmlElement("Model")] public string Model;
        [XmlElement("FWVersion")] public string FWVersion;
        [XmlElement("SerialNumber")] public string SerialNumber;
        /// <summary>
        /// Inside this class the name DateTime means this field, so code added here must write
        /// System.DateTime for the type.
        /// </summary>
        [XmlElement("DateTime")] public string DateTime;
        [XmlElement("FFDVersion")] public string FFDVersion;
        [XmlElement("RegistrationType")] public string RegistrationType;
        [XmlElement("RegistrationReason")] public string RegistrationReason;
        [XmlElement("PaymentAddress")] public string PaymentAddress;
        [XmlElement("PlaceOfPayment")] public string PlaceOfPayment;
        [XmlElement("User")] public string User;
        [XmlElement("UserINN")] public string UserINN;
        [XmlElement("RegistrationNumber")] public string RegistrationNumber;
        [XmlElement("CashierName")] public string CashierName;
        [XmlElement("OfflineMode")] public string OfflineMode;
        [XmlElement("TaxSite")] public string TaxSite;
        [XmlElement("OFDName")] public string OFDName;
        [XmlElement("OFDINN")] public string OFDINN;
        [XmlElement("CheckSenderEmail")] public string CheckSenderEmail;
        [XmlElement("AutomatNumber")] public string AutomatNumber;
        [XmlElement("AutomaticMode")] public string AutomaticMode;
        [XmlElement("UseInAutomat")] public string UseInAutomat;
        [XmlElement("Encoding")] public string Encoding;
        [XmlElement("Services")] public string Services;
        [XmlElement("BSO")] public string BSO;
        [XmlElement("InternetMode")] public string InternetMode;
        [XmlElement("Excisable")] public string Excisable;
        [XmlElement("Gambling")] public string Gambling;
        [XmlElement("Lottery")] public string Lottery;
        [XmlElement("Attorney")] public string Attorney;
        [XmlElement("BankAgent")] public string BankAgent;
        [XmlElement("BankSubAgent")] public string BankSubAgent;
        [XmlElement("PayingAgent")] public string PayingAgent;
        [XmlElement("PayingSubAgent")] public string PayingSubAgent;
        [XmlElement("CommissionAgent")] public string CommissionAgent;
        [XmlElement("Agent")] public string Agent;
        [XmlElement("TaxTraditional")] public string TaxTraditional;
        [XmlElement("TaxLightIncome")] public string TaxLightIncome;
        [XmlElement("TaxLightNoExp")] public string TaxLightNoExp;
        [XmlElement("TaxSingle")] public string TaxSingle;
        [XmlElement("TaxAgricultural")] public string TaxAgricultural;
        [XmlElement("TaxPatent")] public string TaxPatent;
        [XmlElement("EnableMK")] public string EnableMK;
        [XmlElement("PawnShop")] public string PawnShop;
        [XmlElement("Insurance")] public string Insurance;
        [XmlElement("Vending")] public string Vending;
        [XmlElement("Horeca")] public string Horeca;
        [XmlElement("Wholesale")] public string Wholesale;
        /// <summary>Tag 1274.</summary>
        [XmlElement("AddPropOfReg_tag1274")] public string PropOfRegReport;
        /// <summary>Tag 1275, as hex text.</summary>
        [XmlElement("AddDataOfReg_tag1275")] public string DataOfRegReport;
    }
}
