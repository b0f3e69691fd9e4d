/*
 * Button that takes part in translation through ITranslatable; Translatable starts true, and
 * setting it false stops BaseForm's name search from descending into this control's children.
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseButton : System.Windows.Forms.Button, ITranslatable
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

        public BaseButton() { }

        #endregion
    }
}
