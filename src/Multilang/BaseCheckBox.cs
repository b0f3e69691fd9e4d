/*
 * Check box that takes part in translation through ITranslatable; BaseForm sets its Text from
 * BaseCheckBox map entries, and Translatable false only stops the search descending into its
 * children.
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseCheckBox : System.Windows.Forms.CheckBox, ITranslatable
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

        public BaseCheckBox() { }

        #endregion
    }
}
