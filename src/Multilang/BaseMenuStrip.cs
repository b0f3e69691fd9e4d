/*
 * Menu strip taking part in translation; BaseForm translates and exports its items only when the
 * control's exact type is this class.
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseMenuStrip : System.Windows.Forms.MenuStrip, ITranslatable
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

        public BaseMenuStrip() { }

        #endregion
    }
}
