using System;
using System.IO;
using System.Xml.Serialization;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Reads a settings file written by XmlSettingsSave or CommandLineSaveToFile. The constructor
    /// never throws: loadOk says whether the text held an EcrSettings root with its SettingsParam.
    /// </summary>
    public class XmlSettingsLoad
    {
        #region Variabili di stato

        public bool loadOk;
        public EcrSettings serializationResult;

        #endregion

        #region Costruttori

        /// <param name="xmlText">The whole file's text (its line breaks may be removed).</param>
        public XmlSettingsLoad(string xmlText)
        {
            try
            {
                using (StringReader reader = new StringReader(xmlText))
                {
                    serializationResult = (EcrSettings)new XmlSerializer(typeof(EcrSettings)).Deserialize(reader);
                }
                loadOk = serializationResult != null && serializationResult.SettingsParam != null;
            }
            catch (Exception)
            {
                loadOk = false;
            }
        }

        #endregion
    }

    /// <summary>
    /// The root of a settings file.
    /// </summary>
    [Serializable]
    [XmlRoot("EcrSettings")]
    public class EcrSettings
    {
        [XmlElement("SettingsParam")]
        public SettingsParam SettingsParam;
    }

    /// <summary>
    /// The printer's identity and every section of a settings file. Each section is a run of
    /// elements of the same name with no wrapper; a section missing from the file stays null.
    /// </summary>
    [Serializable]
    public class SettingsParam
    {
        [XmlElement("Model")]
        public string Model;
        [XmlElement("Serial")]
        public string Serial;
        [XmlElement("FWVersion")]
        public string FWVersion;
        [XmlElement("DateTime")]
        public string DateTime;

        [XmlElement("Header")]
        public HeaderXML[] Header;
        [XmlElement("Footer")]
        public FooterXML[] Footer;
        [XmlElement("Operators")]
        public OperatorsXML[] Operators;
        [XmlElement("PrinterParams")]
        public PrinterParamsXML[] PrinterParams;
        [XmlElement("OFDParameters")]
        public OFDParametersXML[] OFDParameters;
        [XmlElement("ETHParameters")]
        public ETHParametersXML[] ETHParameters;
        [XmlElement("TicketConfigurations")]
        public TicketConfigurationsXML[] TicketConfigurations;
        [XmlElement("Departments")]
        public DepartmentsXML[] Departments;
        [XmlElement("USBProfile")]
        public USBProfileXML[] USBProfile;
        [XmlElement("CommunicationParams")]
        public CommunicationParamsXML[] CommunicationParams;
        [XmlElement("TK302RS232Settings")]
        public TK302RS232SettingsXML[] TK302RS232Settings;
        [XmlElement("TK302PaperSettings")]
        public TK302PaperSettingsXML[] TK302PaperSettings;
        [XmlElement("Logos")]
        public LogosXML[] Logos;
        [XmlElement("GeneralSettings")]
        public GeneralSettingsXML[] GeneralSettings;
        [XmlElement("FontSettings")]
        public FontSettingsXML[] FontSettings;
        [XmlElement("PaymentSettings")]
        public PaymentSettingsXML[] PaymentSettings;
    }

    /// <summary>
    /// Data record for one receipt header line, like FooterXML. Font is empty on firmware that
    /// has no font per line.
    /// </summary>
    [Serializable]
    public class HeaderXML
    {
        [XmlElement("ID")]
        public int ID;
        [XmlElement("Style")]
        public string Style;
        [XmlElement("Font")]
        public string Font;
        [XmlElement("HeaderText")]
        public string Header;
    }
}
