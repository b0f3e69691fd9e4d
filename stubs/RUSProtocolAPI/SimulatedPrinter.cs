// Stand-in: the simulated fiscal printer behind the ProtocolAPI stand-in. The real device is not
// rebuilt; this class only keeps the state that the project's calls read and write, in one XML
// file, so the window, a second run and the command line all see what the last one wrote.
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Custom.Fiscal.RUSProtocolAPI
{
    /// <summary>
    /// The simulated printer's whole state. Each area of the API adds its own fields in its own
    /// partial piece. Tables are arrays (XmlSerializer replaces an array on load; a List would be
    /// appended to its initial items), filled with defaults in <see cref="FillDefaults"/> pieces.
    /// </summary>
    [XmlRoot("SimulatedPrinter")]
    public partial class SimulatedPrinter
    {
        /// <summary>Environment variable naming the state file.</summary>
        public const string StateFileVariable = "RUSPROTOCOL_SIM_STATE";

        private static readonly object fileLock = new object();

        /// <summary>The state file's bytes as loaded: Save writes only a state that differs.</summary>
        private byte[] loadedBytes;

        #region Identity and attachment

        public string Model = "Q3X-F";
        public string Version = "5.02.00";
        public string SerialNumber = "0000000000123456";
        public string FMNumber = "9999078900012345";

        /// <summary>Where the printer is attached: an Ethernet address and port, and a serial port.</summary>
        public string EthernetAddress = "127.0.0.1";
        public int EthernetPort = 9100;
        public string SerialPortName = "COM1";

        #endregion

        public static string StatePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(StateFileVariable);
                return string.IsNullOrEmpty(path) ? Path.Combine(Path.GetTempPath(), "rusprotocol-sim-printer.xml") : path;
            }
        }

        public static SimulatedPrinter Load()
        {
            lock (fileLock)
            {
                SimulatedPrinter printer = null;
                byte[] bytes = null;
                if (File.Exists(StatePath))
                {
                    bytes = File.ReadAllBytes(StatePath);
                    using (MemoryStream stream = new MemoryStream(bytes))
                    {
                        printer = (SimulatedPrinter)new XmlSerializer(typeof(SimulatedPrinter)).Deserialize(stream);
                    }
                }
                printer = printer ?? new SimulatedPrinter();
                printer.loadedBytes = bytes;
                printer.FillDefaults();
                return printer;
            }
        }

        /// <summary>
        /// Writes the state file, unless the state is what was loaded: a call that only reads writes
        /// nothing, so it cannot put back an older state over another program's change.
        /// </summary>
        public void Save()
        {
            lock (fileLock)
            {
                byte[] bytes;
                using (MemoryStream stream = new MemoryStream())
                {
                    new XmlSerializer(typeof(SimulatedPrinter)).Serialize(stream, this);
                    bytes = stream.ToArray();
                }
                if (loadedBytes != null && loadedBytes.SequenceEqual(bytes))
                {
                    return;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(StatePath)));
                string temp = StatePath + ".tmp";
                File.WriteAllBytes(temp, bytes);
                File.Copy(temp, StatePath, true);
                File.Delete(temp);
                loadedBytes = bytes;
            }
        }

        /// <summary>Fills every table that the file did not hold with the printer's factory defaults.</summary>
        public void FillDefaults()
        {
            foreach (var method in GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                if (method.Name.StartsWith("Defaults") && method.GetParameters().Length == 0)
                {
                    method.Invoke(this, null);
                }
            }
        }
    }
}
