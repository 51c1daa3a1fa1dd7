using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ICON_ST_I_Setup_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ICON_ST_I_Setup_Tool.Tests
{
    /// <summary>
    /// The program's main window, run once for all tests on its own UI thread as Program.Main
    /// runs it, with the DataReceived stand-in watching its port. A timer on the UI thread closes
    /// each message box (and, while CloseDialogs is set, each other modal dialog) and records its
    /// text (the dialog's title).
    /// </summary>
    public static class Ui
    {
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static FormICON Main;

        /// <summary>Values read right after the main window's Load.</summary>
        public static Dictionary<string, object> AtStart = new Dictionary<string, object>();

        public static volatile bool CloseDialogs = true;

        private static readonly List<string> shown = new List<string>();

        private static readonly Type messageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");

        static Ui()
        {
            // The UI thread touches no static member of this class before this initializer ends:
            // it would wait for the initializer, which waits for it.
            ManualResetEvent ready = new ManualResetEvent(false);
            FormICON main = null;
            Dictionary<string, object> atStart = new Dictionary<string, object>();
            FrameworkPatches.Apply();
            Thread thread = new Thread(() =>
            {
                main = new FormICON();
                main.Load += (sender, e) =>
                {
                    atStart["baud"] = main.comboBoxBaudRate.Text;
                    atStart["gps"] = ((ComboBox)typeof(FormICON).GetField("comboBoxGPSMode", All).GetValue(main)).SelectedIndex;
                    atStart["ports"] = ((ComboBox)typeof(FormICON).GetField("comboBoxSerialPort", All).GetValue(main)).Items.Cast<object>().ToArray();
                    atStart["combos"] = new[] { FormEntradas.form.comboBoxEntAlimMode, FormSaidas.form.comboBoxSaida1Modo, FormSaidas.form.comboBoxSaida2Modo,
                        FormComunicacao.form.comboBoxCanalComunic, FormComunicacao.form.comboBoxComunSerial, FormComunicacao.form.comboBoxDadosPosic,
                        FormFila.form.comboBoxFilaSerialMode, FormComunicacao.form.comboBoxBaudRate }.Select(c => c.SelectedIndex).ToArray();
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += CloseShownDialogs;
                    timer.Start();
                    ready.Set();
                };
                Application.Run(main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            Main = main;
            AtStart = atStart;
            SerialEvents.Start();
        }

        private static void CloseShownDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType() == messageBoxForm)
                {
                    lock (shown) shown.Add((string)messageBoxForm.GetField("msgbox_text", All).GetValue(form));
                    form.Close();
                }
                else if (form != Main && form.Modal && CloseDialogs)
                {
                    lock (shown) shown.Add(form.Text);
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Runs the action on the UI thread and returns the texts of the message boxes and the
        /// titles of the dialogs it showed.
        /// </summary>
        public static List<string> Run(Action action)
        {
            lock (shown) shown.Clear();
            Main.Invoke(action);
            lock (shown) return new List<string>(shown);
        }

        public static T OnUi<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        /// <summary>Clicks a handler of a form by its name, on the UI thread.</summary>
        public static List<string> Click(object form, string handler)
        {
            return Run(() => Call(form, handler, null, EventArgs.Empty));
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static FormICON.Config ReadConfigFromUi()
        {
            return OnUi(() => (FormICON.Config)Call(Main, "Read_Config_From_UI"));
        }

        /// <summary>Waits up to the timeout for the condition, checked on the UI thread.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!OnUi(condition))
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        public static string[][] Rows()
        {
            return OnUi(() => FormICON.formEvtAct.listViewEvtAct.Items.Cast<ListViewItem>()
                .Select(item => new[] { item.SubItems[0].Text, item.SubItems[1].Text }).ToArray());
        }
    }

    /// <summary>
    /// Every test class starts the main window first: FormICON's static fields create forms,
    /// which belongs to the UI thread.
    /// </summary>
    public abstract class UiTests
    {
        protected UiTests()
        {
            Assert.NotNull(Ui.Main);
        }
    }

    /// <summary>
    /// A pseudo-terminal pair with nothing on its far end: a port where no unit answers.
    /// </summary>
    public sealed class DeadPort : IDisposable
    {
        public readonly string Name;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Process socat;

        public DeadPort()
        {
            Directory.CreateDirectory(folder);
            Name = Path.Combine(folder, "port");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Name + " pty,raw,echo=0,link=" + Path.Combine(folder, "far")) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(Name); i++)
            {
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
