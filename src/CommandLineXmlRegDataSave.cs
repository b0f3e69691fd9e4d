/*
 * Writes a set of fiscal-device registration parameters to an XML file in one step. The
 * constructor creates a new XmlDocument, fills it through deserializeRegElements, attaches the
 * root and saves the result to fileName. deserializeRegElements adds one registration element
 * under the root, then adds one child element per parameter in a fixed order. Strings are copied
 * as given, and booleans are written through bool.ToString. All of this runs inside the
 * constructor, so creating an instance is the whole save, and the public doc and root fields still
 * hold the built tree afterwards.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.XML;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public class CommandLineXmlRegDataSave
    {
        /// <summary>
        /// Document being built; the constructor creates it and deserializeRegElements uses it for
        /// every CreateElement call, so every element belongs to this one document.
        /// </summary>
        public XmlDocument doc;
        /// <summary>
        /// Top element named by XmlRegConst.xmlRoot; it is filled before being appended to doc, so
        /// the saved file has exactly this one root.
        /// </summary>
        public XmlElement root;
        public XmlElement id;

        object obj;


        /// <summary>
        /// Takes every registration value as a separate argument and saves them at once. The
        /// positional order must match deserializeRegElements, because both lists hold long runs of
        /// adjacent strings and bools that the compiler cannot tell apart if two are swapped.
        /// </summary>
        public CommandLineXmlRegDataSave(string model, string version, string SerialNumber, string FFDVersion, string RegistrationType,
            string RegistrationReason, string PaymentAddress, string PlaceOfPayment, string User, string UserINN, string RegistrationNumber,
            string CashierName, bool OfflineMode, string TaxSite, string OFDName, string OFDINN, string CheckSenderEmail, string AutomatNumber,
            bool AutomaticMode, bool UseInAutomat, bool Encoding, bool Services, bool BSO, bool InternetMode, bool Excisable, bool Gambling, bool Lottery,
            bool Attorney, bool BankAgent, bool BankSubAgent, bool PayingAgent, bool PayingSubAgent, bool CommissionAgent, bool Agent, bool TaxTraditional,
            bool TaxLightIncome, bool TaxLightNoExp, bool TaxSingle, bool TaxAgricultural, bool TaxPatent, bool EnableMK, bool PawnShop, bool Insurance,
            string AddPropOfReg_tag1274, string AddDataOfReg_tag1275, string fileName)
        {
            // A fresh document per instance means the saved file holds only this call's values,
            // never anything from an earlier save.
            doc = new XmlDocument();
            root = doc.CreateElement(XmlRegConst.xmlRoot);

            // The bool result is not checked: when model is null nothing is added to root, and the
            // file is still saved with an empty root element.
            deserializeRegElements(model, version, SerialNumber, FFDVersion, RegistrationType, RegistrationReason, PaymentAddress,
                PlaceOfPayment, User, UserINN, RegistrationNumber, CashierName, OfflineMode, TaxSite, OFDName, OFDINN, CheckSenderEmail,
                AutomatNumber, AutomaticMode, UseInAutomat, Encoding, Services, BSO, InternetMode, Excisable, Gambling, Lottery,
                Attorney, BankAgent, BankSubAgent, PayingAgent, PayingSubAgent, CommissionAgent, Agent, TaxTraditional,
                TaxLightIncome, TaxLightNoExp, TaxSingle, TaxAgricultural, TaxPatent, EnableMK, PawnShop, Insurance,
                AddPropOfReg_tag1274, AddDataOfReg_tag1275);

            // Appending root after it is populated gives the document its single root element;
            // XmlDocument allows only one document element, so appending a second element at this
            // level would throw.
            doc.AppendChild(root);

            char[] trimm = { '.', ' ', ':' };
            string date = DateTime.Now.ToString().Replace(":", ".").Replace(" ", "_");

            // Writes the document to fileName, creating the file or overwriting an existing one;
            // IO errors such as a missing directory propagate out of the constructor.
            doc.Save(fileName);
        }

        /// <summary>
        /// Builds the registration element and its children, returning false only when the model is
        /// null and true otherwise. Only ecrmodel is checked, so a null in any other string
        /// argument makes its ToString call throw NullReferenceException.
        /// </summary>
        private bool deserializeRegElements(string ecrmodel, string ecrversion, string SerialNumber, string FFDVersion, string RegistrationType,
            string RegistrationReason, string PaymentAddress, string PlaceOfPayment, string User, string UserINN, string RegistrationNumber,
            string CashierName, bool OfflineMode, string TaxSite, string OFDName, string OFDINN, string CheckSenderEmail, string AutomatNumber,
            bool AutomaticMode, bool UseInAutomat, bool Encoding, bool Services, bool BSO, bool InternetMode, bool Excisable, bool Gambling, bool Lottery,
            bool Attorney, bool BankAgent, bool BankSubAgent, bool PayingAgent, bool PayingSubAgent, bool CommissionAgent, bool Agent, bool TaxTraditional,
            bool TaxLightIncome, bool TaxLightNoExp, bool TaxSingle, bool TaxAgricultural, bool TaxPatent, bool EnableMK, bool PawnShop, bool Insurance,
            string AddPropOfReg_tag1274, string AddDataOfReg_tag1275)
        {
            // The early exit happens before any element is created, so root stays empty rather
            // than holding a partial entry.
            if (ecrmodel == null)
            {
                return false;
            }


            // Single container for all parameters, named by XmlRegConst.xmlNodeRegistrationParam;
            // each following field becomes one child of it, in the order written here, which is
            // the order the saved file shows.
            XmlElement child = doc.CreateElement(XmlRegConst.xmlNodeRegistrationParam);
            XmlElement model = doc.CreateElement("Model");
            model.InnerText = ecrmodel.ToString();
            child.AppendChild(model);

            XmlElement fwversion = doc.CreateElement("FWVersion");
            fwversion.InnerText = ecrversion.ToString();
            child.AppendChild(fwversion);

            XmlElement ecrserial = doc.CreateElement("SerialNumber");
            ecrserial.InnerText = SerialNumber.ToString();
            child.AppendChild(ecrserial);

            // Time stamp of when the file was built, not an argument; DateTime.Now.ToString uses
            // the current culture's format, so the same moment is written differently on machines
            // with other regional settings.
            XmlElement rectime = doc.CreateElement("DateTime");
            rectime.InnerText = DateTime.Now.ToString();
            child.AppendChild(rectime);

            // child is attached to root here, before the remaining fields are added; since it is
            // the same object, the elements appended to it later still end up inside root in the
            // saved file.
            root.AppendChild(child);

            #region Параметры регистрации

            // Each string argument is stored verbatim as element text; setting InnerText makes
            // XmlDocument escape characters such as < or & when saving, so the values need no
            // preparation here.
            XmlElement fnspecver = doc.CreateElement("FFDVersion");
            fnspecver.InnerText = FFDVersion.ToString();
            child.AppendChild(fnspecver);

            XmlElement regtype = doc.CreateElement("RegistrationType");
            regtype.InnerText = RegistrationType.ToString();
            child.AppendChild(regtype);

            XmlElement regreason = doc.CreateElement("RegistrationReason");
            regreason.InnerText = RegistrationReason.ToString();
            child.AppendChild(regreason);

            XmlElement paymentaddress = doc.CreateElement("PaymentAddress");
            paymentaddress.InnerText = PaymentAddress.ToString();
            child.AppendChild(paymentaddress);

            XmlElement paymentplace = doc.CreateElement("PlaceOfPayment");
            paymentplace.InnerText = PlaceOfPayment.ToString();
            child.AppendChild(paymentplace);

            XmlElement user = doc.CreateElement("User");
            user.InnerText = User.ToString();
            child.AppendChild(user);

            XmlElement userinn = doc.CreateElement("UserINN");
            userinn.InnerText = UserINN.ToString();
            child.AppendChild(userinn);

            XmlElement regnumber = doc.CreateElement("RegistrationNumber");
            regnumber.InnerText = RegistrationNumber.ToString();
            child.AppendChild(regnumber);

            XmlElement cashiername = doc.CreateElement("CashierName");
            cashiername.InnerText = CashierName.ToString();
            child.AppendChild(cashiername);

            // Boolean flags go through bool.ToString, so true is stored as "True" and false as
            // "False", capitalised, not as 1/0 or lowercase xml booleans.
            XmlElement offlinemode = doc.CreateElement("OfflineMode");
            offlinemode.InnerText = OfflineMode.ToString();
            child.AppendChild(offlinemode);

            XmlElement taxsite = doc.CreateElement("TaxSite");
            taxsite.InnerText = TaxSite.ToString();
            child.AppendChild(taxsite);

            XmlElement ofdname = doc.CreateElement("OFDName");
            ofdname.InnerText = OFDName.ToString();
            child.AppendChild(ofdname);

            XmlElement ofdinn = doc.CreateElement("OFDINN");
            ofdinn.InnerText = OFDINN.ToString();
            child.AppendChild(ofdinn);

            XmlElement checksenderemail = doc.CreateElement("CheckSenderEmail");
            checksenderemail.InnerText = CheckSenderEmail.ToString();
            child.AppendChild(checksenderemail);

            XmlElement automatnumber = doc.CreateElement("AutomatNumber");
            automatnumber.InnerText = AutomatNumber.ToString();
            child.AppendChild(automatnumber);

            XmlElement automaticmode = doc.CreateElement("AutomaticMode");
            automaticmode.InnerText = AutomaticMode.ToString();
            child.AppendChild(automaticmode);

            XmlElement useinautomat = doc.CreateElement("UseInAutomat");
            useinautomat.InnerText = UseInAutomat.ToString();
            child.AppendChild(useinautomat);

            XmlElement encoding = doc.CreateElement("Encoding");
            encoding.InnerText = Encoding.ToString();
            child.AppendChild(encoding);

            XmlElement services = doc.CreateElement("Services");
            services.InnerText = Services.ToString();
            child.AppendChild(services);

            XmlElement bso = doc.CreateElement("BSO");
            bso.InnerText = BSO.ToString();
            child.AppendChild(bso);

            XmlElement internetmode = doc.CreateElement("InternetMode");
            internetmode.InnerText = InternetMode.ToString();
            child.AppendChild(internetmode);

            XmlElement excisable = doc.CreateElement("Excisable"); // Подакцизные товары
            excisable.InnerText = Excisable.ToString();
            child.AppendChild(excisable);

            XmlElement gambling = doc.CreateElement("Gambling"); // Азартные игры
            gambling.InnerText = Gambling.ToString();
            child.AppendChild(gambling);

            XmlElement lottery = doc.CreateElement("Lottery"); // Лотерея
            lottery.InnerText = Lottery.ToString();
            child.AppendChild(lottery);

            XmlElement attorney = doc.CreateElement("Attorney"); // Доверенность
            attorney.InnerText = Attorney.ToString();
            child.AppendChild(attorney);

            // Each agent flag is stored as its own element; nothing here checks how many of them
            // are set, so any combination is written exactly as given.
            XmlElement bankagent = doc.CreateElement("BankAgent");
            bankagent.InnerText = BankAgent.ToString();
            child.AppendChild(bankagent);

            XmlElement banksubagent = doc.CreateElement("BankSubAgent");
            banksubagent.InnerText = BankSubAgent.ToString();
            child.AppendChild(banksubagent);

            XmlElement payingagent = doc.CreateElement("PayingAgent");
            payingagent.InnerText = PayingAgent.ToString();
            child.AppendChild(payingagent);

            XmlElement payingsubagent = doc.CreateElement("PayingSubAgent");
            payingsubagent.InnerText = PayingSubAgent.ToString();
            child.AppendChild(payingsubagent);

            XmlElement comissionagent = doc.CreateElement("CommissionAgent");
            comissionagent.InnerText = CommissionAgent.ToString();
            child.AppendChild(comissionagent);

            XmlElement agent = doc.CreateElement("Agent");
            agent.InnerText = Agent.ToString();
            child.AppendChild(agent);

            // Tax system flags are likewise written independently, with no check that exactly one
            // of them is chosen.
            XmlElement taxtraditional = doc.CreateElement("TaxTraditional");
            taxtraditional.InnerText = TaxTraditional.ToString();
            child.AppendChild(taxtraditional);

            XmlElement taxlightincome = doc.CreateElement("TaxLightIncome");
            taxlightincome.InnerText = TaxLightIncome.ToString();
            child.AppendChild(taxlightincome);

            XmlElement taxlightnoexp = doc.CreateElement("TaxLightNoExp");
            taxlightnoexp.InnerText = TaxLightNoExp.ToString();
            child.AppendChild(taxlightnoexp);

            XmlElement taxsingle = doc.CreateElement("TaxSingle");
            taxsingle.InnerText = TaxSingle.ToString();
            child.AppendChild(taxsingle);

            XmlElement taxagricultural = doc.CreateElement("TaxAgricultural");
            taxagricultural.InnerText = TaxAgricultural.ToString();
            child.AppendChild(taxagricultural);

            XmlElement taxpatent = doc.CreateElement("TaxPatent");
            taxpatent.InnerText = TaxPatent.ToString();
            child.AppendChild(taxpatent);

            XmlElement enablemk = doc.CreateElement("EnableMK");
            enablemk.InnerText = EnableMK.ToString();
            child.AppendChild(enablemk);

            XmlElement pawnshop = doc.CreateElement("PawnShop");
            pawnshop.InnerText = PawnShop.ToString();
            child.AppendChild(pawnshop);

            XmlElement insurance = doc.CreateElement("Insurance");
            insurance.InnerText = Insurance.ToString();
            child.AppendChild(insurance);

            // The element names carry the suffix as written, so changing these strings changes the
            // names that any reader of the file must look up.
            XmlElement addpropofreg_tag1274 = doc.CreateElement("AddPropOfReg_tag1274");
            addpropofreg_tag1274.InnerText = AddPropOfReg_tag1274.ToString();
            child.AppendChild(addpropofreg_tag1274);

            XmlElement adddataofreg_tag1275 = doc.CreateElement("AddDataOfReg_tag1275");
            adddataofreg_tag1275.InnerText = AddDataOfReg_tag1275.ToString();
            child.AppendChild(adddataofreg_tag1275);

            #endregion

            // Reached only after all elements are added; if any ToString call above throws, child
            // is left partly filled inside root, but the exception leaves the constructor before
            // Save runs, so no file is written.
            return true;
        }
    }
}
