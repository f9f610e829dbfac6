using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Mono's Windows Forms is not safe with forms created on several threads at once (a parallel run
// crashes in GDI+), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GallaLin.Tests
{
    /// <summary>
    /// Runs form code on its own STA thread, as the program's message loop would, and reads the
    /// forms' private parts.
    /// </summary>
    static class Ui
    {
        public static void Run(Action action)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception("UI thread failed", failure);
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
