/*
 * List view that implements ITranslatable. BaseForm has no case that sets list view properties, so
 * the flag only controls whether the search enters its children.
 */
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    public class BaseListView : ListView, ITranslatable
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

        public BaseListView() { }

        #endregion
    }
}
