/*
 * Writes API responses and plain messages as single lines into a WinForms TextBox. LogResponse
 * builds a timestamped line from the error code, description and operator code, then lists the
 * response's other public properties found by reflection. The LogMessage overloads write a bare
 * line, or a timestamped line with only the error code. Each method appends through
 * textBox.Invoke, so the work runs on the control's thread and the caller waits for it. Each also
 * first trims the box once it holds more than 200 lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security.Policy;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolTEST.Utils
{
    /// <summary>
    /// Лог ответов в окошко лога на форме
    /// </summary>
    public class LogResponseToTextbox
    {
        /// <summary>
        /// Maps each public property name of the object to its current value by reflection; null
        /// yields an empty dictionary.
        /// </summary>
        private static Dictionary<string, Object> DictionaryFromType(Object atype)
        {
            if (atype == null) return new Dictionary<string, Object>();
            Type t = atype.GetType();
            PropertyInfo[] props = t.GetProperties();
            Dictionary<string, Object> dict = new Dictionary<string, Object>();
            foreach (PropertyInfo prp in props)
            {
                Object value = prp.GetValue(atype, new object[] {});
                dict.Add(prp.Name, value);
            }
            return dict;
        }
        public static void LogResponse(System.Windows.Forms.TextBox textBox, string commandEco, APIBaseResponse response)
        {
            string txt = string.Empty;

            if (response != null)
            {
                txt += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
                txt += " -> ";
                txt += commandEco;
                txt += " -> ";
                txt += Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
                // An empty or null description is shown as [NULL] so the field's position in the
                // line stays visible.
                txt += string.Format(": {0} - {1}", response.ErrorCode, string.IsNullOrEmpty(response.ErrorDescription) ? "[NULL]" : response.ErrorDescription);
                txt += " -> ";
                txt += string.Format("[{0}]:{1} ", Multilang.Re6Cache.Current.GetTextElement("SHT_ParamDescr24"), response.OperatorCode);


                Dictionary<string, Object> dict = DictionaryFromType(response);
                // The property dump is added only when the response has more than three public
                // properties; ErrorCode, ErrorDescription and OperatorCode are left out of it
                // because they already appear earlier in the line.
                if (dict.Count > 3)
                {
                    txt += " -> ";
                    for (int j = 0; j < dict.Count; j++)
                    {
                        string param = dict.ElementAt(j).Key == null ? "[NULL]" : dict.ElementAt(j).Key;
                        string value = "[NULL]";
                        if (dict.ElementAt(j).Value != null)
                        {
                            if (dict.ElementAt(j).Value.GetType().IsArray)
                            {
                                Type ptype = ((Array)dict.ElementAt(j).Value).GetType();
                                value = string.Empty;
                                for (int i = 0; i < ((Array)dict.ElementAt(j).Value).Length; i++)
                                {
                                    // Byte arrays print as two-digit hex separated by spaces, e.g.
                                    // {10, 255} gives "0A FF "; other arrays use each element's
                                    // ToString.
                                    if (ptype == typeof(System.Byte[]) || ptype == typeof(byte[]))
                                        value += string.Format("{0} ", ((byte) ((Array) dict.ElementAt(j).Value).GetValue(i)).ToString("X2"));
                                    else
                                        value += string.Format("{0} ", ((Array) dict.ElementAt(j).Value).GetValue(i).ToString());
                                }
                            }
                            else
                            {
                                value = dict.ElementAt(j).Value.ToString();
                            }
                        }
                        if (string.Compare(param, "ErrorCode", true) != 0 &&
                            string.Compare(param, "ErrorDescription", true) != 0 &&
                            string.Compare(param, "OperatorCode", true) != 0)
                            txt += string.Format("[{0}]:{1} ", param, value);
                    }
                }
            }
            else
                txt += "NULL";
            txt += Environment.NewLine;
            textBox.Invoke(new System.Windows.Forms.MethodInvoker(delegate ()
            {
                if (textBox.Lines.Length > 200)
                {
                    string[] keptLines = new string[200];
                    System.Array.Copy(textBox.Lines, 1, keptLines, 0, 200);
                    textBox.Lines = keptLines;
                }
                textBox.AppendText(txt);
                textBox.ScrollToCaret();
            }));

        }
        /// <summary>
        /// Appends value as its own line, without a timestamp or response data.
        /// </summary>
        public void LogMessage(System.Windows.Forms.TextBox textBox, string value)
        {
            string txt = string.Empty;
            txt += value;
            txt += Environment.NewLine;

                textBox.Invoke(new System.Windows.Forms.MethodInvoker(delegate ()
                {
                    if (textBox.Lines.Length > 200)
                    {
                        string[] keptLines = new string[200];
                        System.Array.Copy(textBox.Lines, 1, keptLines, 0, 200);
                        textBox.Lines = keptLines;
                    }
                    textBox.AppendText(txt);
                    textBox.ScrollToCaret();
                }));

        }
        public void LogMessage(System.Windows.Forms.TextBox textBox, string value, APIBaseResponse response)
        {
            string txt = string.Empty;

                txt += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
                txt += " -> ";
                txt += value;
            // A null response puts "NULL" straight after value, with no separator.
            if (response != null)
            {
                txt += " -> ";
                txt += Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
                txt += string.Format(": {0}", response.ErrorCode);
            }
            else
                txt += "NULL";
            txt += Environment.NewLine;
            textBox.Invoke(new System.Windows.Forms.MethodInvoker(delegate ()
            {
                if (textBox.Lines.Length > 200)
                {
                    string[] keptLines = new string[200];
                    System.Array.Copy(textBox.Lines, 1, keptLines, 0, 200);
                    textBox.Lines = keptLines;
                }
                textBox.AppendText(txt);
                textBox.ScrollToCaret();
            }));

        }
    }
}
