/*
 * Combo box taking part in translation; BaseForm replaces its items only when the control's exact
 * type is this class, using keys such as "name.index".
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseComboBox : System.Windows.Forms.ComboBox, ITranslatable
    {
        #region Variabili di stato

        public bool Translatable
        {
            get { return translatable; }
            set { translatable = value; }
        }
        private bool translatable = true;

        #endregion

        #region Costruttori

        public BaseComboBox() { }

        #endregion
    }
}
