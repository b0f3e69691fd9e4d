/*
 * Label that takes part in translation; BaseForm sets its Text from BaseLabel map entries, and
 * Translatable false only affects searching into its children.
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseLabel : System.Windows.Forms.Label, ITranslatable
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

        public BaseLabel() { }

        #endregion
    }
}
