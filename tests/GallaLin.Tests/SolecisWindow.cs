using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;

namespace GallaLin.Tests
{
    /// <summary>
    /// One main window started on the Solecis system as Program starts it (its start-up port scan
    /// takes ~30 s under Mono, so the Solecis tests share it), kept on its own STA thread with a
    /// message loop. The switcher stand-ins (stubs/solecis_switcher.py) keep their state in
    /// $STANDINS_DIR/solecis0201.json and solecis0401.json.
    /// </summary>
    public sealed class SolecisWindow : IDisposable
    {
        public formDCSMain Form;
        readonly Thread thread;
        readonly System.Collections.Concurrent.BlockingCollection<Action> queue = new System.Collections.Concurrent.BlockingCollection<Action>();
        volatile bool stop;

        public SolecisWindow()
        {
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            thread = new Thread(() =>
            {
                try
                {
                    Form = Ui.NewMainWindow(CommonVars.DCSSystemModuleType.Solecis);
                    Form.Show();
                }
                catch (Exception ex) { failure = ex; }
                ready.Set();
                // Work is taken only here, at the top of the thread's own loop, never inside a
                // DoEvents of the program (a timer handler that pumps would otherwise run it nested
                // and its timer would not tick again until the work ended).
                while (failure == null && !stop)
                {
                    Action work;
                    if (queue.TryTake(out work, 20)) work();
                    Application.DoEvents();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!ready.WaitOne(TimeSpan.FromSeconds(120)))
                throw new TimeoutException("main window not shown after 120 s");
            if (failure != null) throw new Exception("main window failed", failure);
        }

        /// <summary>Runs body on the window's thread, bounded; modal dialogs it opens are answered
        /// by Dialogs with answer. Returns what Dialogs saw.</summary>
        public List<string> Do(Action<formDCSMain> body, Func<Form, bool> answer = null, int seconds = 60)
        {
            Dialogs dialogs = null;
            Exception failure = null;
            var done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                dialogs = new Dialogs(answer, seconds);
                // The panel lifts its click block once it has heard from the switcher; the next
                // job starts then, as the user's next click would.
                try
                {
                    body(Form);
                    Xunit.Assert.True(Ui.Until(() => Ui.ClickArrives(Form), 30), "clicks still blocked 30 s after the job");
                    Xunit.Assert.Empty(dialogs.Errors);
                }
                catch (Exception ex) { failure = ex; }
                finally { dialogs.Dispose(); done.Set(); }
            });
            if (!done.WaitOne(TimeSpan.FromSeconds(seconds)))
                throw new TimeoutException("UI work still running after " + seconds + " s; dialogs: " + (dialogs == null ? "" : string.Join(" | ", dialogs.Seen.Distinct())));
            if (failure != null) throw new Exception("UI work failed; dialogs: " + string.Join(" | ", dialogs.Seen.Distinct()), failure);
            return dialogs.Seen;
        }

        /// <summary>What a switcher stand-in keeps (its --state file), as text.</summary>
        public static string State(string model)
        {
            for (int i = 0; ; i++)
            {
                try { return File.ReadAllText(Ui.StandIn("solecis" + model + ".json")); }
                catch (IOException) { if (i > 5) throw; Thread.Sleep(50); }
            }
        }

        public void Dispose()
        {
            var done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                // Every form of this thread goes, the panel's message forms too, so that no later
                // test finds them among Application.OpenForms.
                Ui.DisposeOwnForms();
                stop = true;
                done.Set();
            });
            done.WaitOne(TimeSpan.FromSeconds(20));
        }
    }
}
