/*
 * Plain data record holding a command's text, position, description and enabled flag; it has no
 * behaviour of its own.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using RJCP.IO.Ports;
using System.Security.Cryptography;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public class BeldaZaCommand
    {
        public string Command { get; set; }

        public int Position { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; }
    }
}
