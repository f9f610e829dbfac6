using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;

// Mono's Windows Forms is not safe with forms created on several threads at once (a parallel run
// crashes in GDI+), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
// The classes and their tests run in name order on every machine (xunit's own order follows the
// assembly's path), so a run elsewhere meets the program's shared state as a run here does.
[assembly: Xunit.TestCollectionOrderer("GallaLin.Tests.ByName", "GallaLin.Tests")]
[assembly: Xunit.TestCaseOrderer("GallaLin.Tests.ByName", "GallaLin.Tests")]

namespace GallaLin.Tests
{
    public sealed class ByName : Xunit.ITestCollectionOrderer, Xunit.Sdk.ITestCaseOrderer
    {
        public IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(IEnumerable<Xunit.Abstractions.ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }

        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> cases) where T : Xunit.Abstractions.ITestCase
        {
            return cases.OrderBy(c => c.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// Runs form code on its own STA thread, as the program's message loop would, and reads the
    /// forms' private parts.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the action on a new STA thread. A job still running after the time limit fails
        /// its test and is left behind (a background thread), so one hang cannot stop the run.
        /// </summary>
        public static void Run(Action action, int seconds = 300)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { failure = ex; }
                finally { DisposeOwnForms(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(seconds)))
                throw new TimeoutException("the job was still running after " + seconds + " s");
            if (failure != null)
                throw new Exception("UI thread failed", failure);
        }

        /// <summary>
        /// Runs job (through Run) with the main window opened as Program opens it, on the given
        /// system (the CP1000 panel, which scans no COM port, by default), and shown.
        /// </summary>
        public static void MainWindow(Action<formDCSMain> job, CommonVars.DCSSystemModuleType system = CommonVars.DCSSystemModuleType.NovaraCP1000, int seconds = 300)
        {
            Run(() =>
            {
                using (var form = NewMainWindow(system))
                {
                    form.Show();
                    Pump();
                    job(form);
                }
            }, seconds);
        }

        /// <summary>The main window as Program.Main creates it, on the given system.</summary>
        public static formDCSMain NewMainWindow(CommonVars.DCSSystemModuleType system)
        {
            return new formDCSMain(system);
        }

        /// <summary>
        /// Disposes every form of the calling thread (the CP3000 tree window, message forms), so
        /// that no later test finds it among Application.OpenForms: Application.Exit closes
        /// every open form, and one whose thread has ended would never answer. The garbage is then
        /// finalized here, between jobs: libgdiplus frees fonts unsafely while another thread draws.
        /// </summary>
        public static void DisposeOwnForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                try { form.Dispose(); } catch (Exception) { }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// True when the form's window is viewable on the X screen (Mono keeps Visible true for a
        /// form whose window it has moved into its hidden parking window).
        /// </summary>
        public static bool OnScreen(Form form)
        {
            const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assembly forms = typeof(Form).Assembly;
            Type x11 = forms.GetType("System.Windows.Forms.XplatUIX11");
            object hwnd = forms.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle", any).Invoke(null, new object[] { form.Handle });
            object[] args = { x11.GetField("DisplayHandle", any).GetValue(null), hwnd.GetType().GetField("whole_window", any).GetValue(hwnd),
                Activator.CreateInstance(forms.GetType("System.Windows.Forms.XWindowAttributes")) };
            x11.GetMethod("XGetWindowAttributes", any).Invoke(null, args);
            return args[2].GetType().GetField("map_state", any).GetValue(args[2]).ToString() == "IsViewable";
        }

        /// <summary>
        /// Clicks as the user does: a WM_LBUTTONDOWN for the control (for a menu item, its menu)
        /// first passes the application's message filters, and the test fails when one swallows
        /// it, since the user's click would never arrive. Then click runs (by default the button's
        /// or menu item's PerformClick).
        /// </summary>
        public static void Click(System.ComponentModel.Component item, Action click = null)
        {
            Xunit.Assert.True(ClickArrives(item as Control ?? ((ToolStripItem)item).Owner), "a message filter swallows the click on " + item);
            if (click != null) click();
            else if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((IButtonControl)item).PerformClick();
        }

        /// <summary>Clicks the control as Click does, running its named handler (sender the control).</summary>
        public static void Click(Control control, string handler)
        {
            Click(control, () => Call(control, handler, control, EventArgs.Empty));
        }

        /// <summary>Whether a WM_LBUTTONDOWN for the control passes the application's message filters.</summary>
        public static bool ClickArrives(Control control)
        {
            var down = Message.Create(control.Handle, 0x0201, IntPtr.Zero, IntPtr.Zero);
            return !Application.FilterMessage(ref down);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Pump(int milliseconds = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
        /// <summary>The text of a Mono message box (drawn by the form, not held by a control); "" for other forms.</summary>
        public static string MessageBoxText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field == null ? "" : (string)field.GetValue(form);
        }

        /// <summary>Answers a Mono file dialog as a user does: types the path into its file-name box
        /// and presses Open/Save. Returns false when the form is not a file dialog.</summary>
        public static bool AnswerFileDialog(Form form, string path)
        {
            if (form.GetType().Name != "DialogForm" && form.GetType().Name != "FileDialogForm")
                return false;
            var all = All(form).ToList();
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            return true;
        }

        /// <summary>Every control inside control, depth first.</summary>
        public static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>Calls a private method (by name and argument count) as the program would.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>A file of the device stand-ins' state folder (stubs/standins: $STANDINS_DIR).</summary>
        public static string StandIn(string file)
        {
            return System.IO.Path.Combine(Environment.GetEnvironmentVariable("STANDINS_DIR") ?? "/tmp/dcs-standins", file);
        }

        /// <summary>Pumps messages until done() holds or the time is up.</summary>
        public static bool Until(Func<bool> done, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Pump(100);
            }
            return true;
        }
    }

    /// <summary>
    /// Answers the modal windows (message boxes, file dialogs, the program's dialogs) that a job
    /// opens on the test's UI thread: a timer on that thread finds each one and records it in Seen
    /// ("type: caption: message box text"; the texts alone in Messages). Each is first handed to
    /// the answer, which returns true when it dealt with it; otherwise a message box is closed with
    /// the button Answer, a file dialog gets the next name of Files, and any other window is closed.
    /// Answers run outside the timer's tick (Mono does not tick a timer again while its tick runs),
    /// so windows an answer opens are answered too. After the time limit every modal window is
    /// closed and the overrun recorded in Errors, so a job cannot hang a test.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly HashSet<Form> m_Busy = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Errors = new List<string>();
        public readonly Queue<string> Files = new Queue<string>();
        public Func<Form, bool> Answer;
        public DialogResult Button = DialogResult.OK;

        public Dialogs(Func<Form, bool> answer = null, int seconds = 120)
        {
            Answer = answer;
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            m_Timer.Tick += (s, e) =>
            {
                // Only this thread's windows: another thread's form cannot be closed here.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal && f.Visible && !m_Busy.Contains(f)).ToList())
                {
                    if (DateTime.Now > deadline)
                    {
                        Errors.Add("still open after the time limit: " + form.Text);
                        form.Close();
                        continue;
                    }
                    string message = Ui.MessageBoxText(form);
                    Seen.Add(form.GetType().Name + ": " + form.Text + ": " + message);
                    if (message.Length > 0) Messages.Add(message);
                    m_Busy.Add(form);
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (Answer != null && Answer(form)) return;
                            if (message.Length > 0) form.DialogResult = Button;
                            if (Files.Count > 0 && Ui.AnswerFileDialog(form, Files.Peek()))
                                Files.Dequeue();
                            else
                                form.Close();
                        }
                        catch (Exception ex) { Errors.Add(ex.ToString()); }
                        finally { m_Busy.Remove(form); }
                    }));
                }
            };
            m_Timer.Start();
        }

        public void Dispose()
        {
            m_Timer.Stop();
            m_Timer.Dispose();
        }
    }
}
