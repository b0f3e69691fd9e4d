/*
 * Localizes a form when it loads, using the map in the Re6Cache file that has the same name as the
 * form. OnLoad builds one name-to-value dictionary for each control type. For each key it searches
 * the control tree for ITranslatable controls with that name and sets a property that depends on
 * the type: Text, MaxLength, Mask, column header, menu item or combo item. The title is applied
 * last. WrteMapXml does the reverse: it gathers the current values of all ITranslatable controls
 * into dictionaries with the same key format and hands them to Re6Cache.WriteMapConfiguration,
 * which produces a map file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Custom.Fiscal.RUSProtocolTEST.Log;

namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseForm : Form
    {
        #region Variabili di stato del componente

        private const string MODULE_NAME = "BaseForm";
        private const bool DO_WRITE_MAP_XML = false;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Costruttori del componente

        public BaseForm() => InitializeComponent();

        #endregion

        #region Metodi privati

        /// <summary>
        /// Depth-first search that appends to list every ITranslatable control whose Name matches
        /// findStr, at any depth below ctrl, so several matches are possible.
        /// </summary>
        private void FindControls(Control ctrl, ref List<Control> list, string findStr)
        {
            // With searchAllChildren false, Find looks only at direct children; the loop below
            // handles the deeper levels.
            Control[] controls = ctrl.Controls.Find(findStr, false);
            if (controls != null)
            {
                foreach (Control ctr in controls)
                {
                    // Matches that do not implement ITranslatable are ignored. The Translatable
                    // flag is not checked for the matched control itself.
                    if (ctr is ITranslatable)
                    {
                        list.Add(ctr);
                    }
                }
            }
            foreach (Control child in ctrl.Controls)
            {
                // Plain containers such as panels are always entered. An ITranslatable child is
                // entered only while its Translatable is true, so false hides its whole subtree
                // from the search.
                if (!(child is ITranslatable trans) || trans.Translatable)
                {
                    FindControls(child, ref list, findStr);
                }
            }
        }

        /// <summary>
        /// Returns every translatable control in this form named findStr, or an empty array when
        /// nothing matches.
        /// </summary>
        private Control[] SearchForControls(string findStr)
        {
            List<Control> list = new List<Control>();
            FindControls(this, ref list, findStr);
            return list.ToArray();
        }

        /// <summary>
        /// Collects the ITranslatable direct children of ctrl and then recurses, always passing
        /// true. Unlike FindControls, it ignores the Translatable flag.
        /// </summary>
        private void GetControls(Control ctrl, ref List<Control> list, bool addControls)
        {
            if (addControls)
            {
                foreach (Control ctr in ctrl.Controls)
                {
                    if (ctr is ITranslatable)
                    {
                        list.Add(ctr);
                    }
                }
            }

            foreach (Control child in ctrl.Controls)
            {
                int count = child.Controls.Count;
                // Only children that have children of their own are recursed into; leaf controls
                // were already added by the loop above.
                if (child.Controls.Count > 0)
                {
                    GetControls(child, ref list, true);
                }
            }
        }

        /// <summary>
        /// Flat list of every ITranslatable control in the form, in depth-first order, used as
        /// input for GetComponentParameterized.
        /// </summary>
        private Control[] GetAllControls()
        {
            List<Control> list = new List<Control>();
            GetControls(this, ref list, true);
            return list.ToArray();
        }

        #endregion

        #region Override dei metodi

        /// <summary>
        /// Inizializza il form in base al file di localizzazione
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base call raises the Load event first, so values that Load handlers assign to
            // mapped properties are then overwritten by the map.
            base.OnLoad(e);

            // The map is chosen by the form's Name. When no localization file is loaded or no Map
            // element matches, the form is left unchanged.
            XmlNode mapNode = Re6Cache.Current.GetMapConfiguration(Name);
            if (mapNode != null)
            {
                // Each call returns only the elements of one type, keyed by their Name attribute,
                // for example {"lblTotal" -> Value "Total", Visible true}.
                Dictionary<string, Re6Cache.DictionaryField> mapListForLabels = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseLabel", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForTextBoxes = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseTextBox", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForMaskedBoxes = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseMaskedBox", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForDataGridViews = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseDataGridView", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForRadionButtons = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseRadioButton", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForButtons = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseButton", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForGroupBoxes = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseGroupBox", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForCheckBoxes = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseCheckBox", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForMenuStrip = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseMenuStrip", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForComboBox = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseComboBox", Name);
                Dictionary<string, Re6Cache.DictionaryField> mapListForTabPage = Re6Cache.Current.CreateTypeDictionary(mapNode, "BaseTabPage", Name);

                // The types are applied one after another, each with its own full search of the
                // control tree for every key.
                InitializeComponentParameterized(mapListForLabels, "BaseLabel");
                InitializeComponentParameterized(mapListForTextBoxes, "BaseTextBox");
                InitializeComponentParameterized(mapListForMaskedBoxes, "BaseMaskedBox");
                InitializeComponentParameterized(mapListForDataGridViews, "BaseDataGridView");
                InitializeComponentParameterized(mapListForRadionButtons, "BaseRadioButton");
                InitializeComponentParameterized(mapListForButtons, "BaseButton");
                InitializeComponentParameterized(mapListForGroupBoxes, "BaseGroupBox");
                InitializeComponentParameterized(mapListForCheckBoxes, "BaseCheckBox");
                InitializeComponentParameterized(mapListForMenuStrip, "BaseMenuStrip");
                InitializeComponentParameterized(mapListForComboBox, "BaseComboBox");
                InitializeComponentParameterized(mapListForTabPage, "BaseTabPage");
                // The title comes from the Map element's own Value attribute and is applied last.
                InitializeTitle(Re6Cache.Current.GetTitleElement(mapNode));
            }
        }

        /// <summary>
        /// Inizializza il title
        /// </summary>
        protected void InitializeTitle(string title)
        {
            // A null or empty title keeps the current Text, which is whatever the designer set or
            // the "BaseForm" default.
            if (false == string.IsNullOrEmpty(title))
            {
                Text = title;
            }
        }

        /// <summary>
        /// Inizializza i control a partire da una mappa
        /// </summary>
        protected void InitializeComponentParameterized(Dictionary<string, Re6Cache.DictionaryField> list, string controlType)
        {
            // A null or empty dictionary does nothing.
            if ((list != null) && (list.Count > 0))
            {
                foreach (string name in list.Keys)
                {
                    string findName = name;
                    string subItemName = null;
                    // Keys of the form "control.sub" target a part of a control. For example,
                    // "grid.colPrice" searches for "grid" and uses "colPrice" as the column name.
                    // With more than one dot, only the first two segments are used.
                    if (findName.Contains("."))
                    {
                        string[] nameSplit = findName.Split('.');
                        findName = nameSplit[0];
                        subItemName = nameSplit[1];
                    }

                    // A key may match several controls with the same name in different containers;
                    // each of them is updated.
                    Control[] controlsName = SearchForControls(findName);
                    if ((controlsName != null) && (controlsName.Length > 0))
                    {
                        for (int i = 0; i < controlsName.Length; i++)
                        {
                            Control ctrl = controlsName[i];
                            // The try wraps a single control, so a bad value is logged and the
                            // loop moves on to the next control and key.
                            try
                            {
                                switch (controlType)
                                {
                                    case "BaseLabel":
                                        // Uses is, so subclasses of Label also match.
                                        if (ctrl is System.Windows.Forms.Label)
                                        {
                                            (ctrl as System.Windows.Forms.Label).Text = list[name].Value;
                                        }
                                        break;
                                    case "BaseTextBox":
                                        // The Value must be an integer string; for example "20"
                                        // gives MaxLength 20. Text that cannot be parsed throws,
                                        // and the catch below logs it.
                                        if (ctrl is System.Windows.Forms.TextBox)
                                        {
                                            (ctrl as System.Windows.Forms.TextBox).MaxLength = Convert.ToInt32(list[name].Value);
                                        }
                                        break;
                                    case "BaseMaskedBox":
                                        if (ctrl is System.Windows.Forms.MaskedTextBox)
                                        {
                                            (ctrl as System.Windows.Forms.MaskedTextBox).Mask = list[name].Value;
                                        }
                                        break;
                                    case "BaseDataGridView":
                                        // Needs a "grid.column" key. Columns[subItemName] looks
                                        // the column up by name; if no column has that name, the
                                        // access throws and is logged.
                                        if ((ctrl is System.Windows.Forms.DataGridView) &&
                                            (false == string.IsNullOrEmpty(subItemName)))
                                        {
                                            (ctrl as System.Windows.Forms.DataGridView).Columns[subItemName].HeaderText = list[name].Value;
                                        }
                                        break;
                                    case "BaseMenuStrip":
                                        // Needs the exact BaseMenuStrip type and a dotted key.
                                        // Each such key also sets the strip's Text, so the value
                                        // of the last key processed is the one that stays.
                                        if (ctrl.GetType() == typeof(BaseMenuStrip) &&
                                            (false == string.IsNullOrEmpty(subItemName)))
                                        {
                                            MenuStrip menuFound = (MenuStrip)ctrl;
                                            menuFound.Text = list[name].Value;
                                            if (menuFound.Items.Count > 0)
                                            {
                                                // The whole dictionary is passed, so one pass tries
                                                // every menu key against the strip's items.
                                                TraslateSubMenu(menuFound.Items, list);
                                            }
                                        }
                                        break;
                                    case "BaseRadioButton":
                                        if (ctrl is System.Windows.Forms.RadioButton)
                                        {
                                            (ctrl as System.Windows.Forms.RadioButton).Text = list[name].Value;
                                        }
                                        break;
                                    case "BaseButton":
                                        // Visible false in the map blanks the text and disables
                                        // the button; it is not hidden.
                                        if (ctrl is System.Windows.Forms.Button)
                                        {
                                            (ctrl as System.Windows.Forms.Button).Text = list[name].Value;
                                            try
                                            {
                                                if (false == list[name].Visible)
                                                {
                                                    (ctrl as System.Windows.Forms.Button).Text = "";
                                                    (ctrl as System.Windows.Forms.Button).Enabled = false;
                                                }
                                            }
                                            catch { }
                                        }
                                        break;
                                    case "BaseTabPage":
                                        if (ctrl is System.Windows.Forms.TabPage)
                                        {
                                            (ctrl as System.Windows.Forms.TabPage).Text = list[name].Value;
                                        }
                                        break;
                                    case "BaseGroupBox":
                                        if (ctrl is System.Windows.Forms.GroupBox)
                                        {
                                            (ctrl as System.Windows.Forms.GroupBox).Text = list[name].Value;
                                        }
                                        break;
                                    case "BaseCheckBox":
                                        // RadioButton does not derive from CheckBox, so radio
                                        // buttons are only handled by the BaseRadioButton case.
                                        if (ctrl is System.Windows.Forms.CheckBox)
                                        {
                                            (ctrl as System.Windows.Forms.CheckBox).Text = list[name].Value;
                                        }
                                        break;
                                    case "BaseComboBox":
                                        // Needs the exact BaseComboBox type and a "combo.index"
                                        // key. For example, "cmbMode.2" replaces the third item.
                                        if ((ctrl.GetType() == typeof(BaseComboBox)) &&
                                            (false == string.IsNullOrEmpty(subItemName)))
                                        {
                                            int index = -1;
                                            try
                                            {
                                                // A sub-item that is not a number leaves index at
                                                // -1, and the range check below then skips the key.
                                                index = int.Parse(subItemName);
                                            }
                                            catch { }
                                            // Indexes outside 0..Items.Count-1 are ignored, so map
                                            // entries for items that do not exist have no effect.
                                            if ((index >= 0) && (index < (ctrl as System.Windows.Forms.ComboBox).Items.Count))
                                            {
                                                (ctrl as System.Windows.Forms.ComboBox).Items[index] = list[name].Value;
                                            }
                                        }
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The failure is logged to file and translation continues with the
                                // remaining controls.
                                AppLog.LogMessageOnFile(ex);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each key it takes the part after the first dot, searches the given items and all
        /// their descendants by that name, then sets Text and possibly hides each match.
        /// </summary>
        private void TraslateSubMenu(ToolStripItemCollection toolMenus, Dictionary<string, Re6Cache.DictionaryField> list)
        {
            foreach (string name in list.Keys)
            {
                // A key without a dot makes Split(...)[1] throw. The exception reaches the
                // per-control catch in InitializeComponentParameterized, which logs it and stops
                // this pass.
                ToolStripItem[] toolSubItems = toolMenus.Find(name.Split('.')[1], true);
                if (toolSubItems != null && toolSubItems.Length > 0)
                {
                    for (int i = 0; i < toolSubItems.Length; i++)
                    {
                        toolSubItems[i].Text = list[name].Value;
                        // Unlike buttons, menu items with Visible false are hidden. Visible true
                        // never makes an item visible again.
                        if (false == list[name].Visible)
                        {
                            toolSubItems[i].Visible = false;
                        }
                        // Every match is cast to ToolStripMenuItem, so a match of another
                        // ToolStripItem type throws and is logged by the caller.
                        if (((ToolStripMenuItem)toolSubItems[i]).DropDownItems.Count > 0)
                        {
                            TraslateSubMenu(((ToolStripMenuItem)toolSubItems[i]).DropDownItems, list);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports the form's current texts as a map file that OnLoad can read back. The root Map
        /// element holds the form's Name and Text, and each type becomes a group of child elements.
        /// </summary>
        private void WrteMapXml()
        {
            // This order is the order in which the element groups appear in the written file.
            string[] userCtrlArray = new List<string>()
                {
                    Re6Cache.CTRL_NAME_LABEL
                    ,Re6Cache.CTRL_NAME_TEXT_BOX
                    ,Re6Cache.CTRL_NAME_MASKED_BOX
                    ,Re6Cache.CTRL_NAME_DATA_GRID_VIEW
                    ,Re6Cache.CTRL_NAME_RADIO_BUTTON
                    ,Re6Cache.CTRL_NAME_BUTTON
                    ,Re6Cache.CTRL_NAME_GROUPBOX
                    ,Re6Cache.CTRL_NAME_CHECKBOX
                    ,Re6Cache.CTRL_NAME_MENUSTRIP
                    ,Re6Cache.CTRL_NAME_COMBOBOX
                    ,Re6Cache.CTRL_NAME_TABPAGE
                }.ToArray();

            // Parallel arrays: dictionaryList[i] holds the entries for userCtrlArray[i], and
            // WriteMapConfiguration pairs them by index.
            Dictionary<string, string>[] dictionaryList = new Dictionary<string, string>[userCtrlArray.Length];
            Control[] controlList = GetAllControls();
            for (int i = 0; i < userCtrlArray.Length; i++)
            {
                dictionaryList[i] = GetComponentParameterized(userCtrlArray[i], controlList);
            }

            // For example, a form named "MainForm" produces "Map-MainForm.xml". The path is
            // relative, so the file goes to the process's current directory.
            string xmlName = $"Map-{Name}.xml";
            Re6Cache.Current.WriteMapConfiguration(xmlName, Name, Text, userCtrlArray, dictionaryList);
        }

        /// <summary>
        /// Builds name-to-value pairs for one control type, in the same key format that
        /// InitializeComponentParameterized reads, so a written map can be loaded back.
        /// </summary>
        protected Dictionary<string, string> GetComponentParameterized(string controlType, Control[] controlArray)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();

            foreach (Control ctrl in controlArray)
            {
                string name = ctrl.Name;

                // Each control has its own try. A duplicate key makes Add throw ArgumentException,
                // for example when two controls in different containers share a Name; the catch
                // logs it and skips the rest of that control.
                try
                {
                    switch (controlType)
                    {
                        case Re6Cache.CTRL_NAME_LABEL:
                            if (ctrl is System.Windows.Forms.Label)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.Label).Text);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_TEXT_BOX:
                            if (ctrl is System.Windows.Forms.TextBox)
                            {
                                // MaxLength is stored as a decimal string, for example "32767",
                                // which the load side turns back into an int.
                                list.Add(name, (ctrl as System.Windows.Forms.TextBox).MaxLength.ToString());
                            }
                            break;
                        case Re6Cache.CTRL_NAME_MASKED_BOX:
                            if (ctrl is System.Windows.Forms.MaskedTextBox)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.MaskedTextBox).Mask);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_DATA_GRID_VIEW:
                            if (ctrl is System.Windows.Forms.DataGridView)
                            {
                                for (int i = 0; i < (ctrl as System.Windows.Forms.DataGridView).ColumnCount; i++)
                                {
                                    // Keys are "grid.columnName" and values are the header texts.
                                    // If a column throws, the columns added before it remain in
                                    // the list.
                                    string nameSource = name + "." + (ctrl as System.Windows.Forms.DataGridView).Columns[i].Name;
                                    list.Add(nameSource, (ctrl as System.Windows.Forms.DataGridView).Columns[i].HeaderText);
                                }
                            }
                            break;
                        case Re6Cache.CTRL_NAME_MENUSTRIP:
                            // Only the exact BaseMenuStrip type is exported. Its items are
                            // flattened under the strip's name.
                            if (ctrl.GetType() == typeof(BaseMenuStrip))
                            {
                                MenuStrip menuFound = (MenuStrip)ctrl;
                                if (menuFound.Items.Count > 0)
                                {
                                    ListSubMenu(menuFound.Name, menuFound.Items, ref list);
                                }
                            }
                            break;
                        case Re6Cache.CTRL_NAME_RADIO_BUTTON:
                            if (ctrl is System.Windows.Forms.RadioButton)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.RadioButton).Text);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_BUTTON:
                            if (ctrl is System.Windows.Forms.Button)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.Button).Text);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_TABPAGE:
                            if (ctrl is System.Windows.Forms.TabPage)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.TabPage).Text);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_GROUPBOX:
                            if (ctrl is System.Windows.Forms.GroupBox)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.GroupBox).Text);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_CHECKBOX:
                            if (ctrl is System.Windows.Forms.CheckBox)
                            {
                                list.Add(name, (ctrl as System.Windows.Forms.CheckBox).Text);
                            }
                            break;
                        case Re6Cache.CTRL_NAME_COMBOBOX:
                            // Export accepts any ComboBox, while the load side only applies
                            // entries to the exact BaseComboBox type.
                            if (ctrl is System.Windows.Forms.ComboBox)
                            {
                                for (int i = 0; i < (ctrl as System.Windows.Forms.ComboBox).Items.Count; i++)
                                {
                                    // Keys use the item's index, such as "cmbMode.0", and values
                                    // use the item's ToString().
                                    string nameSource = name + "." + i.ToString();
                                    list.Add(nameSource, (ctrl as System.Windows.Forms.ComboBox).Items[i].ToString());
                                }
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    AppLog.LogMessageOnFile(ex);
                }
            }
            return list;
        }

        /// <summary>
        /// Walks menu items recursively and adds one entry for each ToolStripMenuItem. Nested items
        /// are all keyed directly under baseName, whatever their depth.
        /// </summary>
        private void ListSubMenu(string baseName, ToolStripItemCollection toolMenus, ref Dictionary<string, string> list)
        {
            foreach (ToolStripItem item in toolMenus)
            {
                // Keeps the text after the last dot of the item name. For example, "file.open"
                // becomes "open". A name with no dot is kept whole, because LastIndexOf returns
                // -1.
                string itemName = item.Name.Substring(item.Name.LastIndexOf(".") + 1);
                if (item is ToolStripMenuItem)
                {
                    // For example, strip "mainMenu" and item "open" give "mainMenu.open". Two
                    // items with the same short name throw here, and the caller logs it.
                    list.Add($"{baseName}.{itemName}", item.Text);
                    if (((ToolStripMenuItem)item).DropDownItems.Count > 0)
                    {
                        ListSubMenu(baseName, ((ToolStripMenuItem)item).DropDownItems, ref list);
                    }
                }
            }
        }

        #endregion

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Disposes the components container before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Default setup for the base form. A derived form's constructor body runs after this, so
        /// any Text it sets replaces the "BaseForm" default.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = MODULE_NAME;
        }

        #endregion

    }
}
