/*
 * Decides whether a newer firmware exists for the connected cash register and offers it to the
 * user. XmlCheckerFirmware streams a firmware list XML and takes the version, url and features
 * text from the <device> element whose model attribute matches. It then compares that version with
 * the current firmware string. CheckAndNotifyIfNewer supplies the model and firmware held in
 * BeldaZaTestForm.ECRInfo and, on a positive answer, shows an OK/Cancel box that can open the url.
 * The private helpers parse loose version strings and compare dotted number tokens when no Version
 * can be built.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Custom.Fiscal.RUSProtocolTEST.UpdateChecker
{
    public static class FirmwareUpdateChecker
    {
        private const string DefaultXmlUrl =
            "https://download.vendor.example/Files/CUSTOM/Fiscal/CommonFiles/TestTool/fw_versions.xml";

        /// <summary>
        /// Returns true only when the list names a version newer than currentFw, and false both for
        /// "no update" and for any read or parse failure. The out values keep what was read from
        /// the matching device even when false is returned. A non-null xmlUrl bypasses both the
        /// FirmwareUpdateListDefaultUrl setting and the built-in address; CheckAndNotifyIfNewer
        /// always passes one.
        /// </summary>
        public static bool XmlCheckerFirmware(string model, string currentFw, out string url, out string features,
            out Version newVersion, string xmlUrl = null)
        {
            // Результаты
            url = "";
            features = "";
            newVersion = null;

            if (xmlUrl == null)
            {
                xmlUrl = System.Configuration.ConfigurationManager.AppSettings["FirmwareUpdateListDefaultUrl"] ?? DefaultXmlUrl;
            }

            Version currentVersion;

            try
            {
                using (var reader = new XmlTextReader(xmlUrl))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    // Skips the declaration and whitespace so the root name can be checked; any
                    // other root leaves all outputs empty and the method returns false.
                    reader.MoveToContent();

                    string currentElementName = "";
                    string currentModelAttr = null;
                    bool match = false;

                    // Бежим по документу потоково
                    if (reader.NodeType == XmlNodeType.Element &&
                        (reader.Name == "fiscalFirmware" || reader.Name == "firmwareList"))
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // Remembers the last opened element so the next text node is
                                // attributed to it; nested elements such as <version> replace it
                                // but leave match untouched.
                                currentElementName = reader.Name;

                                // Смотрим атрибут model на элементах <device model="...">
                                if (string.Equals(currentElementName, "device", StringComparison.OrdinalIgnoreCase))
                                {
                                    currentModelAttr = reader.GetAttribute("model");
                                    // match keeps this value until the next <device> element, so
                                    // text under later elements before that is still taken, and
                                    // when several devices match the last one's values win.
                                    // Example: model "kkt-ё" matches attribute " KKT-е " after
                                    // normalization and the case-insensitive comparison.
                                    match = !string.IsNullOrEmpty(currentModelAttr) &&
                                            string.Equals(NormalizeModel(currentModelAttr), NormalizeModel(model),
                                                StringComparison.OrdinalIgnoreCase);
                                }
                            }
                            else if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
                            {
                                if (match)
                                {
                                    switch (currentElementName.ToLowerInvariant())
                                    {
                                        case "version":
                                            // "1.0.2.101", "1.0.2", "v1.0.2.101" и т.п.
                                            if (TryParseVersion(reader.Value.Trim(), out var vnew))
                                                newVersion = vnew;
                                            else
                                                newVersion = null; // нераспознано — будем сравнивать строками
                                            break;
                                        case "url":
                                            url = reader.Value.Trim();
                                            break;
                                        case "features": // <features>
                                            features = reader.Value;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Network, XML or other errors end the check here; out values keep whatever was
                // read before the failure.
                return false; // Ошибка проверки обновления ПО
            }

            // Проверки корректности
            if (string.IsNullOrEmpty(url) && string.IsNullOrEmpty(features) && newVersion == null)
                return false; // Ошибка проверки обновления ПО

            // Сравнение текущей и доступной версий
            if (TryParseVersion(currentFw, out currentVersion) && newVersion != null)
            {
                return currentVersion.CompareTo(newVersion) < 0;
            }

            // Фоллбек: «обновление доступно», если номер из текущей прошивки меньше номера из features
            if (newVersion == null)
            {
                // The list gave no usable version, so the first dotted number in features stands
                // in for it. Example: currentFw "FW 2.3" and features "Release 2.5: fixes" compare
                // 2.3 with 2.5 and return true; a currentFw without digits becomes "" and counts
                // as 0, so any nonzero number in features reports an update.
                var featuresToken = ExtractNumericToken(features) ?? "";
                return CompareNumericToken(ExtractNumericToken(currentFw) ?? "", featuresToken) < 0;
            }

            // Текущая версия не распознана, а доступная известна — считаем обновлением
            if (currentVersion == null && newVersion != null)
                return true;

            return false;
        }

        /// <summary>
        /// Если по XML доступна более новая версия прошивки, показывает уведомление.
        /// </summary>
        /// <param name="owner">Owner формы, к которой привязано уведомление</param>
        /// <param name="xmlUrl">URL на файл с версиями (не используется, адрес берётся из настройки FirmwareUpdateListUrl)</param>
        /// <returns>true — обновление доступно и уведомление показано; false — иначе</returns>
        public static bool CheckAndNotifyIfNewer(Form owner, string xmlUrl = null)
        {
            // Берём значения уже установленными в BeldaZaTestForm.ECRInfo
            string model = BeldaZaTestForm.ECRInfo.Model;
            string fw = BeldaZaTestForm.ECRInfo.FW;
            // The passed xmlUrl is always replaced here by the FirmwareUpdateListUrl setting, so the
            // parameter has no effect on the address used.
            xmlUrl = System.Configuration.ConfigurationManager.AppSettings["FirmwareUpdateListUrl"] ?? @"https://download.vendor.example/Files/CUSTOM/Fiscal/CommonFiles/TestTool/fw_version.xml";

            if (string.IsNullOrEmpty(model) || string.IsNullOrEmpty(fw))
                return false;

            if (XmlCheckerFirmware(model, fw, out var url, out var features, out var newVer, xmlUrl))
            {
                var title = "Доступно обновление ПО ККТ.";

                // When no version was parsed, the "Доступная прошивка" line shows the changes
                // label and the features text below serves as the description.
                var msg =
                    $"ККТ: {model}\n" +
                    $"Текущая прошивка: {fw}\n" +
                    $"Доступная прошивка: {(newVer != null ? newVer.ToString() : "Список изменений:")}\n\n" +
                    $"{features}\n\n" +
                    $"Информация для обновления: {url}";

                using (new DialogCenteringService(owner))
                {
                    var dr = MessageBox.Show(owner, msg, title, MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Information);
                    // Only OK with a non-empty url opens it through the shell; a launch failure is
                    // swallowed, and true is returned whichever button was pressed.
                    if (dr == DialogResult.OK && !string.IsNullOrEmpty(url))
                    {
                        try
                        {
                            Process.Start(url);
                        }
                        catch
                        {
                            /* ignore */
                        }
                    }
                }

                return true;
            }

            return false;
        }

        // ==== утилиты, специфичные для прошивки ====

        private static string NormalizeModel(string m)
        {
            // Trims and folds ё into е so spellings differing only in that letter match; case is
            // handled by the caller's OrdinalIgnoreCase comparison.
            return (m ?? string.Empty).Trim().Replace('ё', 'е');
        }

        private static bool TryParseVersion(string s, out Version ver)
        {
            ver = null;
            if (string.IsNullOrWhiteSpace(s)) return false;

            // Вытаскиваем первый "фрагмент версии"
            var m = Regex.Match(s, @"\d+(?:\.\d+)+");
            if (!m.Success)
            {
                // иногда встречается без точек (например "1" или "101") — тоже попробуем
                m = Regex.Match(s, @"\d+");
                if (!m.Success) return false;
            }

            var token = m.Value.Contains(".") ? m.Value : m.Value + ".0";

            // Version не принимает больше 4 компонентов — ужмём при необходимости
            var parts = token.Split('.');
            if (parts.Length > 4)
                token = string.Join(".", parts, 0, 4);

            try
            {
                ver = new Version(token);
                return true;
            }
            catch
            {
                // Частный случай: если где-то не число, попробуем оставить только цифры
                try
                {
                    // Retries with only the first digit run of each part; if Version still throws,
                    // for instance on a component above Int32.MaxValue, the result is false.
                    for (int i = 0; i < parts.Length; i++)
                        parts[i] = Regex.Match(parts[i], @"\d+").Value; // первый числовой кусок
                    if (parts.Length > 4) Array.Resize(ref parts, 4);
                    token = string.Join(".", parts);
                    ver = new Version(token);
                    return true;
                }
                catch
                {
                    ver = null;
                    return false;
                }
            }
        }

        private static string ExtractNumericToken(string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            // Returns the first digit run with any dotted parts, e.g. "build 1.4.7 beta" gives
            // "1.4.7", or null when there are no digits.
            var m = Regex.Match(s, @"\d+(?:\.\d+)*");
            return m.Success ? m.Value : null;
        }

        /// <summary>
        /// Compares part by part, counting missing or non-numeric parts as 0, so "1.2" equals
        /// "1.2.0" and "" equals "0"; a null side sorts before any string.
        /// </summary>
        private static int CompareNumericToken(string a, string b)
        {
            if (a == null && b == null) return 0;
            if (a == null) return -1;
            if (b == null) return 1;

            var pa = a.Split('.');
            var pb = b.Split('.');
            int max = Math.Max(pa.Length, pb.Length);

            for (int i = 0; i < max; i++)
            {
                int ai = i < pa.Length && int.TryParse(pa[i], out var x) ? x : 0;
                int bi = i < pb.Length && int.TryParse(pb[i], out var y) ? y : 0;
                if (ai < bi) return -1;
                if (ai > bi) return 1;
            }

            return 0;
        }
    }
}
