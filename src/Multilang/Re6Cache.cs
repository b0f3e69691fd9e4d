/*
 * Keeps one localization XML document loaded for the process and answers lookups on it. It finds
 * Map elements by form name, turns a map's typed child elements into name-to-value dictionaries,
 * reads a map's title and resolves named String elements. Access goes through Current, which
 * builds a new instance, and so reloads the file, whenever the calling thread's UI culture differs
 * from the culture recorded at the last build. The constructor picks the file from a
 * "Localizations" folder next to the executable, using a fixed fallback order that depends on
 * GlobalConfiguration.SelectedLanguage. WriteMapConfiguration writes a map in the same element and
 * attribute layout that CreateTypeDictionary reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Xml;

namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    /// <summary>
    /// Instances exist only through Current, because the constructor is private.
    /// </summary>
    public class Re6Cache
    {
        #region Variabili di stato

        /// <summary>
        /// Nome della classe
        /// </summary>
        private const string MODULE_NAME = "Re6Cache";

        /// <summary>
        /// Formato della stringa XPath nel file delle Mappe
        /// </summary>
        private const string FORMAT_XPATH_ROOT = "//Map [@Name='{0}']";

        /// <summary>
        /// Formato della stringa XPath nel file delle Mappe
        /// </summary>
        private const string FORMAT_XPATH_CHILD = "//Map [@Name='{0}']/{1}";

        /// <summary>
        /// Formato della stringa XPath nel file delle Stringhe
        /// </summary>
        private const string FORMAT_XPATH_STRING_ROOT = "//String [@Name='{0}']";

        /// <summary>
        /// Strings
        /// </summary>
        public const string CTRL_NAME_STRING = "String";

        /// <summary>
        /// Labels
        /// </summary>
        public const string CTRL_NAME_LABEL = "BaseLabel";

        /// <summary>
        /// TextBoxes
        /// </summary>
        public const string CTRL_NAME_TEXT_BOX = "BaseTextBox";

        /// <summary>
        /// MaskedBoxes
        /// </summary>
        public const string CTRL_NAME_MASKED_BOX = "BaseMaskedBox";

        /// <summary>
        /// DataGridViews
        /// </summary>
        public const string CTRL_NAME_DATA_GRID_VIEW = "BaseDataGridView";


        /// <summary>
        /// RadioButtons
        /// </summary>
        public const string CTRL_NAME_RADIO_BUTTON = "BaseRadioButton";

        /// <summary>
        /// Buttons
        /// </summary>
        public const string CTRL_NAME_BUTTON = "BaseButton";

        /// <summary>
        /// GroupBoxes
        /// </summary>
        public const string CTRL_NAME_GROUPBOX = "BaseGroupBox";

        /// <summary>
        /// CheckBoxes
        /// </summary>
        public const string CTRL_NAME_CHECKBOX = "BaseCheckBox";

        /// <summary>
        /// ComboBox
        /// </summary>
        public const string CTRL_NAME_COMBOBOX = "BaseComboBox";

        /// <summary>
        /// MenuStrip
        /// </summary>
        public const string CTRL_NAME_MENUSTRIP = "BaseMenuStrip";

        /// <summary>
        /// TabPages
        /// </summary>
        public const string CTRL_NAME_TABPAGE = "BaseTabPage";


        /// <summary>
        /// Form title
        /// </summary>
        public const string CTRL_NAME_TITLE = "Title";


        /// <summary>
        /// DataList View
        /// </summary>
        public const string CTRL_NAME_DATA_LIST_VIEW = "BaseListView";


        /// <summary>
        /// MainMenu
        /// </summary>
        public const string CTRL_NAME_MENU = "BaseMenu";

        /// <summary>
        /// TabItem
        /// </summary>
        public const string CTRL_NAME_TAB = "BaseTabItem";

        /// <summary>
        /// Nome del file delle risorse
        /// </summary>
        public static string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Base name of the localization file. A change only takes effect when Current next builds
        /// an instance.
        /// </summary>
        private static string name = "Re6Cache";

        /// <summary>
        /// Serializes the rebuild in Current so that two threads do not both construct an instance
        /// at the same time.
        /// </summary>
        private static readonly object syncLock = new object();

        /// <summary>
        /// Instanza della classe Re6Cache (Singleton pattern)
        /// </summary>
        private static Re6Cache current;

        /// <summary>
        /// Corrente valore della Cultura
        /// </summary>
        private static string culture;

        /// <summary>
        /// Documento XML in cui si caricano le risorse
        /// </summary>
        private XmlDocument resources = null;

        #endregion

        #region Struct di comodo

        /// <summary>
        /// Definice una struttura condivisa di comodo 
        /// tra la parte di campi di input e gli elementi
        /// </summary>
        public struct DictionaryField
        {
            /// <summary>
            /// The mapped text. For text boxes it is a maximum length, and for masked boxes a mask.
            /// </summary>
            public string Value;
            /// <summary>
            /// Defaults to true when the element has no Visible attribute.
            /// </summary>
            public bool Visible;
        }

        #endregion

        #region Costruttori

        private Re6Cache()
        {
            // Records the culture that Current compares against to decide when to rebuild.
            culture = Thread.CurrentThread.CurrentUICulture.Name;

            // Localization files are looked up relative to the executable's folder, not the
            // current directory.
            string nomeDirectory = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);

            // Outside "RU" the candidates are tried in this order: it-IT, sk-SK, el-GR, en-US,
            // ru-RU, the current UI culture, then xx-XX. The first file that exists wins.
            if (GlobalConfiguration.SelectedLanguage != "RU")
            {
                string nomefile = "";
                // For example, with the default name this gives "<exe
                // folder>\Localizations\Re6Cache.re6.it-IT.xml".
                nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "it-IT");

                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "sk-SK");
                }

                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "el-GR");
                }

                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "en-US");
                }

                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "ru-RU");
                }

                if (!File.Exists(nomefile))
                {
                    // The thread's own culture is used only when none of the five fixed files
                    // exists.
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, culture);
                }

                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "xx-XX");
                }

                // If no candidate exists, resources stays null and every lookup takes its null
                // branch.
                if (File.Exists(nomefile))
                {
                    try
                    {
                        // resources is already non-null when Load throws, so later lookups query
                        // this document rather than taking the null branches.
                        resources = new XmlDocument();
                        resources.Load(nomefile);
                    }
                    catch (XmlException ex)
                    {
                        Trace.TraceError(MODULE_NAME, ex);
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(MODULE_NAME, ex);
                    }
                }
            }
            else if (GlobalConfiguration.SelectedLanguage == "RU")
            {
                // For "RU" the order is shorter: it-IT, ru-RU, the current UI culture, then xx-XX.
                string nomefile = "";
                nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "it-IT");
                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "ru-RU");
                }
                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, culture);
                }
                if (!File.Exists(nomefile))
                {
                    nomefile = nomeDirectory + @"\Localizations\" + string.Format("{0}.re6.{1}.xml", name, "xx-XX");
                }
                if (File.Exists(nomefile))
                {
                    try
                    {
                        resources = new XmlDocument();
                        resources.Load(nomefile);
                    }
                    catch (XmlException ex)
                    {
                        Trace.TraceError(MODULE_NAME, ex);
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(MODULE_NAME, ex);
                    }
                }
            }
        }

        #endregion

        #region Metodi d'accesso

        /// <summary>
        /// Restituisce l'instanza della classe Re6Cache
        /// </summary>
        public static Re6Cache Current
        {
            get
            {
                // Double-checked locking. The unlocked test avoids taking the lock on most calls,
                // and a culture change forces a new instance and a reload of the file.
                if (current == null || culture != Thread.CurrentThread.CurrentUICulture.Name)
                {
                    lock (syncLock)
                    {
                        // Checked again inside the lock because another thread may have rebuilt
                        // the instance while this one waited.
                        if (current == null || culture != Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            current = new Re6Cache();
                        }
                    }
                }
                return current;
            }
        }

        /// <summary>
        /// Restituisce una mappa dal file di risorse
        /// </summary>
        public XmlNode GetMapConfiguration(string mapName)
        {
            XmlNode mapNode = null;
            if (resources != null)
            {
                // For example, "MainForm" gives "//Map [@Name='MainForm']". A name containing a
                // single quote makes the expression invalid. The first matching Map is returned,
                // or null.
                string filter = string.Format(FORMAT_XPATH_ROOT, mapName);
                mapNode = resources.SelectSingleNode(filter);
            }
            return mapNode;
        }

        /// <summary>
        /// Crea la lista dei control in base al tipo dal nodo della mappa
        /// </summary>
        public Dictionary<string, DictionaryField> CreateTypeDictionary(XmlNode mapNode, string strType, string mapName)
        {
            // The expression starts with "//", so it is evaluated from the document root and not
            // relative to mapNode. For example, ("MainForm", "BaseButton") selects all BaseButton
            // elements under any Map named MainForm.
            string xPath = string.Format(FORMAT_XPATH_CHILD, mapName, strType);

            Dictionary<string, DictionaryField> list = new Dictionary<string, DictionaryField>();

            // mapNode must not be null, because SelectNodes is called on it directly.
            XmlNodeList nodeList = mapNode.SelectNodes(xPath);

            foreach (XmlNode xnList in nodeList)
            {
                if (xnList is XmlElement)
                {
                    XmlElement ele = (XmlElement)xnList;
                    string name = ele.GetAttribute("Name");
                    string value = ele.GetAttribute("Value");
                    string visible = ele.GetAttribute("Visible");

                    // Elements with an empty Name or Value are skipped. For a duplicate Name, the
                    // first element wins.
                    if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value) && !list.ContainsKey(name))
                    {
                        DictionaryField fileds = new DictionaryField()
                        {
                            Visible = true,
                            Value = value
                        };

                        if (!string.IsNullOrEmpty(visible))
                        {
                            // Accepts "true" or "false" in any letter case. Any other text throws
                            // FormatException, which is not caught here.
                            fileds.Visible = bool.Parse(visible);
                        }

                        list.Add(name, fileds);
                    }
                }
            }

            return list;
        }

        public string GetTitleElement(XmlNode mapNode)
        {
            XmlElement ele = mapNode as XmlElement;
            // A null map gives an empty title, which InitializeTitle ignores.
            if (mapNode != null)
            {
                // GetAttribute returns an empty string when Value is missing, so the title is then
                // left unchanged.
                return ele.GetAttribute("Value");
            }
            return string.Empty;
        }

        public string GetTextElement(string name)
        {
            string text = string.Empty;
            XmlNode xMap = null;
            if (resources != null)
            {
                string filterString = string.Format(FORMAT_XPATH_STRING_ROOT, name);
                xMap = resources.SelectSingleNode(filterString);

                // The InnerText of a matching String element is returned. When the name is
                // missing, the name itself is returned, so unknown keys appear as their own key
                // text.
                if (xMap != null)
                {
                    text = xMap.InnerText;
                }
                else
                {
                    text = name;
                }
            }

            // Reached when no localization file is loaded or the matching String has empty text.
            // The project's resources are used then, and ResourceManager.GetString returns null
            // for a missing name.
            if (string.IsNullOrEmpty(text))
            {
                text = global::RUSProtocolTEST.Properties.Resources.ResourceManager.GetString(name);
            }

            return text;
        }

        private void WriteListElem(XmlWriter writer, string label, Dictionary<string, string> list)
        {
            // A null or empty dictionary writes nothing.
            if (list != null && list.Count > 0)
            {
                foreach (string name in list.Keys)
                {
                    list.TryGetValue(name, out string text);

                    // Each entry becomes <label Value="text" Name="key"/>, the attributes that
                    // CreateTypeDictionary reads back. No Visible attribute is written, so loaded
                    // entries default to visible.
                    writer.WriteStartElement(label);
                    writer.WriteAttributeString("Value", text);
                    writer.WriteAttributeString("Name", name);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Writes a single Map element named mapName, with mapValue as its title, followed by one
        /// group of elements per control type.
        /// </summary>
        public void WriteMapConfiguration(string xmlFileName, string mapName, string mapValue, string[] userCtrlArray, Dictionary<string, string>[] dictionatyList)
        {
            XmlWriter xmlWriter = null;

            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // Indented output. A relative xmlFileName is resolved against the current
                // directory.
                xmlWriter = XmlWriter.Create(xmlFileName, settings);

                xmlWriter.WriteStartElement("Map");
                xmlWriter.WriteAttributeString("Name", mapName);
                xmlWriter.WriteAttributeString("Value", mapValue);

                // dictionatyList must have at least as many entries as userCtrlArray, because
                // index i of both arrays describes the same type.
                for (int i = 0; i < userCtrlArray.Length; i++)
                {
                    WriteListElem(xmlWriter, userCtrlArray[i], dictionatyList[i]);
                }

                xmlWriter.WriteEndElement();

                xmlWriter.Flush();
                xmlWriter.Close();
            }
            catch (Exception ex)
            {
                // Write errors are only traced and not rethrown, so the caller gets no sign that
                // the file is incomplete.
                Trace.TraceError(MODULE_NAME, ex);
            }
            finally
            {
                // Closes the writer on the error path as well, so the file handle is not left
                // open.
                if (xmlWriter != null) xmlWriter.Close();
            }
        }
        #endregion
    }
}
