/*
 * Grid that takes part in translation; BaseForm sets column header texts from
 * "gridName.columnName" keys, and Translatable false stops searching inside it.
 */
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseDataGridView : DataGridView, ITranslatable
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

        public BaseDataGridView() { }

        #endregion
    }
}
