using System;
using System.IO;
using System.Xml.Serialization;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Reads an OFD list document (root OfdSettings, one OfdData element per operator) from its
    /// text. Construction is the whole operation: loadOfdDataOk tells whether the text was such a
    /// list, and serializationResult holds it.
    /// </summary>
    public class XmlOfdDataLoad
    {
        public OfdSettings serializationResult;
        public bool loadOfdDataOk;

        public XmlOfdDataLoad(string xmlText)
        {
            try
            {
                using (StringReader reader = new StringReader(xmlText))
                {
                    serializationResult = (OfdSettings)new XmlSerializer(typeof(OfdSettings)).Deserialize(reader);
                }
                loadOfdDataOk = serializationResult != null;
            }
            catch (Exception)
            {
                // Not XML, another root element or a value of the wrong type (ID must be an int).
                serializationResult = null;
                loadOfdDataOk = false;
            }
        }
    }
}
