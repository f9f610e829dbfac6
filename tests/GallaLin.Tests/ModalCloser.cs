using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GallaLin.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes and dialogs) that a job opens on the test's UI
    /// thread: a timer on that thread finds each modal form, records its title (and a message
    /// box's text) and hands it to the answer given (which may fill it in and close it); by
    /// default it is closed. Answers run outside the timer's tick, one at a time per window.
    /// After the time limit every modal window is closed and the overrun recorded in Errors, so
    /// a job cannot hang a test.
    /// </summary>
    sealed class ModalCloser : IDisposable
    {
        private readonly Timer m_Timer = new Timer { Interval = 150 };
        private readonly Func<Form, bool> m_Answer;
        private readonly DateTime m_Deadline;
        private readonly HashSet<Form> m_Busy = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Errors = new List<string>();
        public readonly List<string> Titles = new List<string>();

        public ModalCloser(Func<Form, bool> answer = null, int seconds = 120)
        {
            m_Answer = answer;
            m_Deadline = DateTime.Now.AddSeconds(seconds);
            m_Timer.Tick += (s, e) =>
            {
                if (DateTime.Now > m_Deadline)
                {
                    // The job has run too long: every modal window is closed so the test ends.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal && f.Visible).ToList())
                    {
                        Errors.Add("still open after the time limit: " + form.Text);
                        form.Close();
                    }
                    return;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal && f.Visible && !m_Busy.Contains(f)).ToList())
                {
                    if (!Titles.Contains(form.GetType().Name + ":" + form.Text)) Titles.Add(form.GetType().Name + ":" + form.Text);
                    var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    if (text != null) Messages.Add(form.Text + ": " + text.GetValue(form));
                    m_Busy.Add(form);
                    // Answered outside the tick, so that a window the answer opens is answered too.
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (m_Answer == null || !m_Answer(form))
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
