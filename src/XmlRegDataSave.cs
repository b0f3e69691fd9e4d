/*
 * Writes fiscal registration data to an XML file in one step. The constructor takes every
 * registration value, builds an EcrRegSettings document with one RegistrationParam element holding
 * one child per value, and saves it to the given path. deserializeRegElements does the building
 * and must run before Save, because it only adds elements to root in memory. Strings are written
 * as given, bools as True or False, and the current local time goes into a DateTime element.
 * Exceptions from building or saving propagate out of the constructor.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Xml;
using System.CommandLine;
using System.CommandLine.IO;
using System.Management;
using System.Windows.Controls;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.XML;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// All work happens in the constructor, so each instance saves exactly one file, and doc and
    /// root stay public for inspection afterwards.
    /// </summary>
    public class XmlRegDataSave
    {
        public XmlDocument doc; //Главный объект xml-документа для сохранения/записи данных, инициализируется в конструкторе класса
        /// <summary>
        /// Created in the constructor, filled by deserializeRegElements, and only then appended to
        /// doc.
        /// </summary>
        public XmlElement root;
        public XmlElement id;
        object obj = null;

        /// <summary>
        /// Values are forwarded positionally in the same order, so adding a field means changing
        /// both parameter lists and the call. The bool parameter named Encoding hides
        /// System.Text.Encoding inside this method.
        /// </summary>
        public XmlRegDataSave(string model, string version, string SerialNumber, string FFDVersion, string RegistrationType,
                    string RegistrationReason, string PaymentAddress, string PlaceOfPayment, string User, string UserINN, string RegistrationNumber,
                    string CashierName, bool OfflineMode, string TaxSite, string OFDName, string OFDINN,
                    string CheckSenderEmail, string AutomatNumber, bool AutomaticMode, bool UseInAutomat, bool Encoding, bool Services,
                    bool BSO, bool InternetMode, bool Excisable, bool Gambling, bool Lottery, bool Attorney, bool BankAgent, bool BankSubAgent,
                    bool PayingAgent, bool PayingSubAgent, bool CommissionAgent, bool Agent, bool TaxTraditional, bool TaxLightIncome,
                    bool TaxLightNoExp, bool TaxSingle, bool TaxAgricultural, bool TaxPatent, bool EnableMK, bool PawnShop, bool Insurance, bool Vending,
                    bool Horeca, bool Wholesale, string AddPropOfReg_tag1274, string AddDataOfReg_tag1275, string fileName)
        {
            doc = new XmlDocument();
            root = doc.CreateElement(XmlRegConst.xmlRoot);
            // The result is ignored. With a null model nothing is added, and the file is saved
            // with an empty EcrRegSettings root.
            deserializeRegElements(model, version, SerialNumber, FFDVersion, RegistrationType, RegistrationReason, PaymentAddress, PlaceOfPayment,
                User, UserINN, RegistrationNumber, CashierName, OfflineMode, TaxSite, OFDName, OFDINN, CheckSenderEmail, AutomatNumber, AutomaticMode, 
                UseInAutomat, Encoding, Services, BSO, InternetMode, Excisable, Gambling, Lottery, Attorney, BankAgent, BankSubAgent, PayingAgent, 
                PayingSubAgent, CommissionAgent, Agent, TaxTraditional, TaxLightIncome, TaxLightNoExp, TaxSingle, TaxAgricultural, TaxPatent, EnableMK, 
                PawnShop, Insurance, Vending, Horeca, Wholesale, AddPropOfReg_tag1274, AddDataOfReg_tag1275);
            // XmlDocument allows one document element, so root is the only top-level node.
            doc.AppendChild(root);

            // XmlDocument.Save writes the whole tree to fileName, replacing an existing file. If
            // the fill step throws, the constructor stops before this line and no file is written.
            doc.Save(fileName);

        }

        /// <summary>
        /// Заполнение cекций регистрационных данных (root) для XML-секции с данными принтера
        /// </summary>
        /// <param name="ecrmodel">Модель</param>
        /// <param name="ecrversion">Версия прошивки</param>
        /// <param name="SerialNumber">Заводской номер</param>
        /// 
        /// <returns>True если секции добавлены, False в случае ошибки</returns>
        private bool deserializeRegElements(string ecrmodel, string ecrversion, string SerialNumber, string FFDVersion, string RegistrationType,
                    string RegistrationReason, string PaymentAddress, string PlaceOfPayment, string User, string UserINN, string RegistrationNumber,
                    string CashierName, bool OfflineMode, string TaxSite, string OFDName, string OFDINN,
                    string CheckSenderEmail, string AutomatNumber, bool AutomaticMode, bool UseInAutomat, bool Encoding, bool Services,
                    bool BSO, bool InternetMode, bool Excisable, bool Gambling, bool Lottery, bool Attorney, bool BankAgent, bool BankSubAgent,
                    bool PayingAgent, bool PayingSubAgent, bool CommissionAgent, bool Agent, bool TaxTraditional, bool TaxLightIncome,
                    bool TaxLightNoExp, bool TaxSingle, bool TaxAgricultural, bool TaxPatent, bool EnableMK, bool PawnShop, bool Insurance, bool Vending,
                    bool Horeca, bool Wholesale, string AddPropOfReg_tag1274, string AddDataOfReg_tag1275)
        {
            // Only the model is checked. Any other null string reaches ToString below and throws
            // NullReferenceException out of the constructor.
            if (ecrmodel == null) return (false);
            // Every value below becomes one child of this record element, in call order.
            XmlElement id = doc.CreateElement(XmlRegConst.xmlNodeRegistrationParam);
            // Child names from here on are literals, not XmlRegConst fields, so the output names
            // must be edited here.
            XmlElement ENODE_Model = doc.CreateElement("Model"); ENODE_Model.InnerText = ecrmodel.ToString(); id.AppendChild(ENODE_Model);
            XmlElement ENODE_FWVersion = doc.CreateElement("FWVersion"); ENODE_FWVersion.InnerText = ecrversion.ToString(); id.AppendChild(ENODE_FWVersion);
            XmlElement ENODE_SerialNumber = doc.CreateElement("SerialNumber"); ENODE_SerialNumber.InnerText = SerialNumber.ToString(); id.AppendChild(ENODE_SerialNumber);
            // The text uses the current culture's default date format, so the same moment is
            // written differently on machines with different regional settings.
            XmlElement ENODE_DateTime = doc.CreateElement("DateTime"); ENODE_DateTime.InnerText = DateTime.Now.ToString(); id.AppendChild(ENODE_DateTime);
            // Attaching the record before its later children are added is harmless, because the
            // following AppendChild calls act on the same element object.
            root.AppendChild(id);

            #region SHR37 Section

            // Children follow Model, FWVersion, SerialNumber and DateTime in exactly this order,
            // so the file lists them in parameter order.
            XmlElement FFDVer = doc.CreateElement("FFDVersion"); FFDVer.InnerText = FFDVersion.ToString(); id.AppendChild(FFDVer);
            XmlElement RegType = doc.CreateElement("RegistrationType"); RegType.InnerText = RegistrationType.ToString(); id.AppendChild(RegType);

            XmlElement RegReason = doc.CreateElement("RegistrationReason"); RegReason.InnerText = RegistrationReason.ToString(); id.AppendChild(RegReason);
            // Text set through InnerText is escaped when saved, so an address containing & is
            // written as &amp;.
            XmlElement PaymentAdr = doc.CreateElement("PaymentAddress"); PaymentAdr.InnerText = PaymentAddress.ToString(); id.AppendChild(PaymentAdr);
            XmlElement PymentPlace = doc.CreateElement("PlaceOfPayment"); PymentPlace.InnerText = PlaceOfPayment.ToString(); id.AppendChild(PymentPlace);
            XmlElement _User = doc.CreateElement("User"); _User.InnerText = User.ToString(); id.AppendChild(_User);

            XmlElement _UserINN = doc.CreateElement("UserINN"); _UserINN.InnerText = UserINN.ToString(); id.AppendChild(_UserINN);
            XmlElement RegNumber = doc.CreateElement("RegistrationNumber"); RegNumber.InnerText = RegistrationNumber.ToString(); id.AppendChild(RegNumber);
            XmlElement CasherName = doc.CreateElement("CashierName"); CasherName.InnerText = CashierName.ToString(); id.AppendChild(CasherName);
            // bool.ToString gives True or False, so OfflineMode set to true becomes
            // <OfflineMode>True</OfflineMode>.
            XmlElement OffMode = doc.CreateElement("OfflineMode"); OffMode.InnerText = OfflineMode.ToString(); id.AppendChild(OffMode);

            XmlElement Tax_Site = doc.CreateElement("TaxSite"); Tax_Site.InnerText = TaxSite.ToString(); id.AppendChild(Tax_Site);
            XmlElement OFD_Name = doc.CreateElement("OFDName"); OFD_Name.InnerText = OFDName.ToString(); id.AppendChild(OFD_Name);
            XmlElement OFD_INN = doc.CreateElement("OFDINN"); OFD_INN.InnerText = OFDINN.ToString(); id.AppendChild(OFD_INN);
            XmlElement CheckSenderadr = doc.CreateElement("CheckSenderEmail"); CheckSenderadr.InnerText = CheckSenderEmail.ToString(); id.AppendChild(CheckSenderadr);

            XmlElement AutoNumber = doc.CreateElement("AutomatNumber"); AutoNumber.InnerText = AutomatNumber.ToString(); id.AppendChild(AutoNumber);
            XmlElement AutoMode = doc.CreateElement("AutomaticMode"); AutoMode.InnerText = AutomaticMode.ToString(); id.AppendChild(AutoMode);
            XmlElement UseAutomat = doc.CreateElement("UseInAutomat"); UseAutomat.InnerText = UseInAutomat.ToString(); id.AppendChild(UseAutomat);
            // This is the bool parameter, not System.Text.Encoding, so the element holds True or
            // False.
            XmlElement _Encoding = doc.CreateElement("Encoding"); _Encoding.InnerText = Encoding.ToString(); id.AppendChild(_Encoding);

            XmlElement _Services = doc.CreateElement("Services"); _Services.InnerText = Services.ToString(); id.AppendChild(_Services);
            XmlElement _BSO = doc.CreateElement("BSO"); _BSO.InnerText = BSO.ToString(); id.AppendChild(_BSO);
            XmlElement Internet = doc.CreateElement("InternetMode"); Internet.InnerText = InternetMode.ToString(); id.AppendChild(Internet);
            XmlElement _Excisable = doc.CreateElement("Excisable"); _Excisable.InnerText = Excisable.ToString(); id.AppendChild(_Excisable);

            XmlElement _Gambling = doc.CreateElement("Gambling"); _Gambling.InnerText = Gambling.ToString(); id.AppendChild(_Gambling);
            XmlElement _Lottery = doc.CreateElement("Lottery"); _Lottery.InnerText = Lottery.ToString(); id.AppendChild(_Lottery);
            XmlElement _Attorney = doc.CreateElement("Attorney"); _Attorney.InnerText = Attorney.ToString(); id.AppendChild(_Attorney);
            XmlElement _BankAgent = doc.CreateElement("BankAgent"); _BankAgent.InnerText = BankAgent.ToString(); id.AppendChild(_BankAgent);

            XmlElement _BankSubAgent = doc.CreateElement("BankSubAgent"); _BankSubAgent.InnerText = BankSubAgent.ToString(); id.AppendChild(_BankSubAgent);
            XmlElement _PayingAgent = doc.CreateElement("PayingAgent"); _PayingAgent.InnerText = PayingAgent.ToString(); id.AppendChild(_PayingAgent);
            XmlElement _PayingSubAgent = doc.CreateElement("PayingSubAgent"); _PayingSubAgent.InnerText = PayingSubAgent.ToString(); id.AppendChild(_PayingSubAgent);
            XmlElement _CommissionAgent = doc.CreateElement("CommissionAgent"); _CommissionAgent.InnerText = CommissionAgent.ToString(); id.AppendChild(_CommissionAgent);

            XmlElement _Agent = doc.CreateElement("Agent"); _Agent.InnerText = Agent.ToString(); id.AppendChild(_Agent);
            XmlElement _TaxTraditional = doc.CreateElement("TaxTraditional"); _TaxTraditional.InnerText = TaxTraditional.ToString(); id.AppendChild(_TaxTraditional);
            XmlElement _TaxLightIncome = doc.CreateElement("TaxLightIncome"); _TaxLightIncome.InnerText = TaxLightIncome.ToString(); id.AppendChild(_TaxLightIncome);
            XmlElement _TaxLightNoExp = doc.CreateElement("TaxLightNoExp"); _TaxLightNoExp.InnerText = TaxLightNoExp.ToString(); id.AppendChild(_TaxLightNoExp);

            XmlElement _TaxSingle = doc.CreateElement("TaxSingle"); _TaxSingle.InnerText = TaxSingle.ToString(); id.AppendChild(_TaxSingle);
            XmlElement _TaxAgricultural = doc.CreateElement("TaxAgricultural"); _TaxAgricultural.InnerText = TaxAgricultural.ToString(); id.AppendChild(_TaxAgricultural);
            XmlElement _TaxPatent = doc.CreateElement("TaxPatent"); _TaxPatent.InnerText = TaxPatent.ToString(); id.AppendChild(_TaxPatent);
            // From EnableMK to the end, these elements have no matching XmlRegConst field.
            XmlElement _EnableMK = doc.CreateElement("EnableMK"); _EnableMK.InnerText = EnableMK.ToString(); id.AppendChild(_EnableMK);

            XmlElement _PawnShop = doc.CreateElement("PawnShop"); _PawnShop.InnerText = PawnShop.ToString(); id.AppendChild(_PawnShop);
            XmlElement _Insurance = doc.CreateElement("Insurance"); _Insurance.InnerText = Insurance.ToString(); id.AppendChild(_Insurance);
            XmlElement _Vending = doc.CreateElement("Vending"); _Vending.InnerText = Vending.ToString(); id.AppendChild(_Vending);
            XmlElement _Horeca = doc.CreateElement("Horeca"); _Horeca.InnerText = Horeca.ToString(); id.AppendChild(_Horeca);
            XmlElement _Wholesale = doc.CreateElement("Wholesale"); _Wholesale.InnerText = Wholesale.ToString(); id.AppendChild(_Wholesale);

            // The two tag strings are written unchanged. An empty string still produces the
            // element, just with no text.
            XmlElement AddPropOfReg1274 = doc.CreateElement("AddPropOfReg_tag1274"); AddPropOfReg1274.InnerText = AddPropOfReg_tag1274.ToString(); id.AppendChild(AddPropOfReg1274);
            XmlElement AddDataOfReg1275 = doc.CreateElement("AddDataOfReg_tag1275"); AddDataOfReg1275.InnerText = AddDataOfReg_tag1275.ToString(); id.AppendChild(AddDataOfReg1275);
            #endregion




            // True only means the model was non-null and all children were added without an
            // exception.
            return (true);
        }
    }
}
