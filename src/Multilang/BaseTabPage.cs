/*
 * Tab page taking part in translation; BaseForm sets its Text, and Translatable false also hides
 * every control placed on this page from the search.
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseTabPage : System.Windows.Forms.TabPage, ITranslatable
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

        public BaseTabPage() { }

        #endregion
    }
}
