using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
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
            Change(printer => change?.Invoke(printer));
        }

        public SimulatedPrinter State => SimulatedPrinter.Load();

        /// <summary>Loads the printer's state, changes it and saves it.</summary>
        public void Change(Action<SimulatedPrinter> change)
        {
            SimulatedPrinter printer = SimulatedPrinter.Load();
            change(printer);
            printer.Save();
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
        /// <summary>Opens the main window and connects it to the simulated printer.</summary>
        public static BeldaZaTestForm ConnectedWindow()
        {
            BeldaZaTestForm window = Show(new BeldaZaTestForm());
            Click(window, "buttonConnect");
            Assert.True(window.PrinterAPI.PortIsOpened);
            return window;
        }

        /// <summary>The program's text for key in the current language.</summary>
        public static string Text(string key)
        {
            return Re6Cache.Current.GetTextElement(key);
        }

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

        /// <summary>Clicks buttonName and answers its message boxes with answer; returns their texts.</summary>
        public static List<string> Press(Control root, string buttonName, DialogResult answer = DialogResult.OK)
        {
            return Answering(() => Click(root, buttonName), answer);
        }

        /// <summary>
        /// Clicks the button cell of one grid row, as the user's click raises it, and answers its
        /// message boxes; returns their texts.
        /// </summary>
        public static List<string> PressCell(DataGridView grid, string columnName, int row)
        {
            MethodInfo raise = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return Answering(() => raise.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[columnName].Index, row) }));
        }

        /// <summary>
        /// Runs action, types path into the open or save file dialog it shows and confirms it; answers
        /// every message box with answer and returns their texts. Under Mono the dialog is a form in
        /// Application.OpenForms whose owner is the FileDialog.
        /// </summary>
        public static List<string> ChoosingFile(Action action, string path, DialogResult answer = DialogResult.OK)
        {
            ExceptionDispatchInfo error = null;
            bool seen = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (form == null)
                {
                    return;
                }
                seen = true;
                // The name is given once; a dialog that is still up ten seconds later, with no
                // message box over it, did not take it and is cancelled.
                if (ticks++ > 0 && (ticks < 500 || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")))
                {
                    return;
                }
                try
                {
                    if (ticks > 1)
                    {
                        throw new TimeoutException("the file dialog did not take " + path);
                    }
                    object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    FieldInfo Field(string name) => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                    ((ComboBox)Field("fileNameComboBox").GetValue(dialog)).Text = path;
                    ((Button)Field("openSaveButton").GetValue(dialog)).PerformClick();
                }
                catch (Exception ex)
                {
                    timer.Stop();
                    error = ExceptionDispatchInfo.Capture(ex);
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            List<string> texts;
            try
            {
                texts = Answering(action, answer);
            }
            finally
            {
                timer.Dispose();
            }
            error?.Throw();
            Assert.True(seen, "no file dialog");
            return texts;
        }

        /// <summary>Pumps the window messages until done is true; fails after a minute.</summary>
        public static void WaitUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 60, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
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
