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
                using (var form = new formDCSMain(system))
                {
                    form.Show();
                    Pump();
                    job(form);
                }
            }, seconds);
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
    }
}
