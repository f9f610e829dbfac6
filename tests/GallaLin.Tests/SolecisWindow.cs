using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        public static readonly string StandIns = Environment.GetEnvironmentVariable("STANDINS_DIR") ?? "/tmp/dcs-standins";

        public SolecisWindow()
        {
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            thread = new Thread(() =>
            {
                try
                {
                    Form = new formDCSMain(CommonVars.DCSSystemModuleType.Solecis);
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

        /// <summary>Runs body on the window's thread, bounded; modal dialogs it opens are handed to
        /// answer (by caption; unanswered ones are closed) and their captions returned.</summary>
        public List<string> Do(Action<formDCSMain> body, Func<Form, bool> answer = null, int seconds = 60)
        {
            var captions = new List<string>();
            Exception failure = null;
            var done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                var seen = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.InvokeRequired || !f.Modal || !f.Visible || seen.Contains(f)) continue;
                        seen.Add(f);
                        captions.Add(f.Text + ": " + string.Join(" ", Texts(f)));
                        if (answer == null || !answer(f)) f.Close();
                    }
                };
                timer.Start();
                // The panel lifts its click block once it has heard from the switcher; the next
                // job starts then, as the user's next click would.
                try { body(Form); Xunit.Assert.True(Until(() => Ui.ClickArrives(Form), 30), "clicks still blocked 30 s after the job"); }
                catch (Exception ex) { failure = ex; }
                finally { timer.Dispose(); done.Set(); }
            });
            if (!done.WaitOne(TimeSpan.FromSeconds(seconds)))
                throw new TimeoutException("UI work still running after " + seconds + " s; dialogs: " + string.Join(" | ", captions));
            if (failure != null) throw new Exception("UI work failed; dialogs: " + string.Join(" | ", captions), failure);
            return captions;
        }

        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is Label && k.Text.Length > 0) yield return k.Text;
                foreach (string t in Texts(k)) yield return t;
            }
        }

        /// <summary>Pumps messages until done() holds or the time is up.</summary>
        public static bool Until(Func<bool> done, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Ui.Pump(100);
            }
            return true;
        }

        /// <summary>Calls a private method or handler the way its control would.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            var m = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                         .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(owner, args);
        }

        public static void Click(object owner, string handler) { Ui.Click((Control)owner, () => Call(owner, handler, owner, EventArgs.Empty)); }

        /// <summary>What a switcher stand-in keeps (its --state file), as text.</summary>
        public static string State(string model)
        {
            for (int i = 0; ; i++)
            {
                try { return File.ReadAllText(Path.Combine(StandIns, "solecis" + model + ".json")); }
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
