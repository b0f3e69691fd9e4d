/*
 * Checks whether a newer build of this test application is published. It streams an XML list whose
 * root must be <fiscalTestApp> and collects the version, url and features text. It then compares
 * that version with the executing assembly's version. The address comes from the
 * ProgramUpdateListUrl setting or a built-in default.
 */
using System;
using System.Reflection;
using System.Xml;

namespace Custom.Fiscal.RUSProtocolTEST.UpdateChecker
{
    public class UpdateChecker
    {
        /// <summary>
        /// Returns true only if the listed version is greater than the running assembly's; the out
        /// values are filled either way.
        /// </summary>
        public static bool XmlChecker(out string url, out string features, out Version newVersion)
        {
            bool valid = false;
            string xmlURL = System.Configuration.ConfigurationManager.AppSettings["ProgramUpdateListUrl"] ?? @"https://download.vendor.example/Files/CUSTOM/Fiscal/CommonFiles/TestTool/app_version.xml";
            features = "";
            newVersion = null;
            url = "";

            XmlTextReader reader = new XmlTextReader(xmlURL);

            try
            {
                reader.DtdProcessing = DtdProcessing.Ignore;
                // Parse the file and read the version data.
                reader.MoveToContent();
                string elementName = "";
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "fiscalTestApp"))
                {
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                elementName = reader.Name;
                            }
                            else
                            {
                                if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                                    switch (elementName)
                                    {
                                        case "version":
                                            // Text that Version cannot parse throws, which ends
                                            // reading here and leaves later elements unread.
                                            newVersion = new Version(reader.Value);
                                            break;
                                        case "url":
                                            url = reader.Value;
                                            break;
                                        case "features":
                                            features = reader.Value;
                                            break;
                                    }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // ignored
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                reader = null;
            }

            // Errors are ignored above, so a missing version leaves newVersion null;
            // Version.CompareTo(null) is positive, which gives false.
            if (Assembly.GetExecutingAssembly().GetName().Version.CompareTo(newVersion) < 0)
                valid = true;

            return valid;
        }
    }
}
