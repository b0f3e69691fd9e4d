using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Xunit;

// One X display and one simulated printer state file per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// A fresh simulated printer for one test: its state file in a new temp folder.
    /// </summary>
    public sealed class PrinterScope : IDisposable
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "rusprotocol-test-" + Guid.NewGuid().ToString("N"));

        public PrinterScope(Action<SimulatedPrinter> change = null)
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable(SimulatedPrinter.StateFileVariable, Path.Combine(Folder, "printer.xml"));
            GlobalConfiguration.LOG_PATH = Path.Combine(Folder, "Log");
            SimulatedPrinter printer = SimulatedPrinter.Load();
            change?.Invoke(printer);
            printer.Save();
        }

        public SimulatedPrinter State => SimulatedPrinter.Load();

        /// <summary>A ProtocolAPI connected over Ethernet to the simulated printer.</summary>
        public ProtocolAPI Connect()
        {
            ProtocolAPI api = new ProtocolAPI { ComunicationType = ComunicationTypeEnum.Ethernet, ComunicationParams = new object[] { 9100, "127.0.0.1" } };
            Assert.Equal(0, api.OpenConnection().ErrorCode);
            return api;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Drives forms as a user would: finds controls by name, clicks them, answers message boxes.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name);
            return (T)found[0];
        }

        public static void Click(Control root, string buttonName)
        {
            Find<Button>(root, buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Shows a form modeless, so that its Load runs and its handles exist.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs action and answers every message box it opens with answer; returns their texts.
        /// </summary>
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add((string)text?.GetValue(form));
                        form.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Clicks buttonName on owner, which opens a modal T; runs inside on it, then closes it.
        /// </summary>
        public static void WithDialog<T>(Control owner, string buttonName, Action<T> inside) where T : Form
        {
            ExceptionDispatchInfo error = null;
            bool seen = false;
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                seen = true;
                try
                {
                    inside(dialog);
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                }
                finally
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                Click(owner, buttonName);
            }
            finally
            {
                timer.Dispose();
            }
            error?.Throw();
            Assert.True(seen, typeof(T).Name + " did not open");
        }
    }
}
