/*
 * Radio button taking part in translation; BaseForm sets its Text from BaseRadioButton map
 * entries, and Translatable false only stops searching into its children.
 */
namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseRadioButton : System.Windows.Forms.RadioButton, ITranslatable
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

        public BaseRadioButton() { }

        #endregion
    }
}
