/*
 * Keeps the WPF Grid passed to its constructor and offers a settable ProtocolAPI property, with no
 * further behavior defined.
 */
using System.Windows.Controls;
using System.Windows;
using Custom.Fiscal.RUSProtocolAPI;

namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class FileGenerator
    {
        public ProtocolAPI PrinterAPI { get; set; }

        private Grid gridRoot;

        public FileGenerator(Grid gridRoot)
        {
            this.gridRoot = gridRoot;
        }
     }
}
