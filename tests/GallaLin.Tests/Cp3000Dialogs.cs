using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GallaLin.Tests
{
    /// <summary>
    /// Answers the modal dialogs (message boxes and the program's own dialogs) that a job shows on
    /// the UI thread: a timer on that thread finds each new modal form, records its caption and
    /// text, lets the test act on it, and closes it, so that no job's dialog can leave a test hanging.
    /// </summary>
    sealed class Cp3000Dialogs : IDisposable
    {
        readonly Timer m_Timer = new Timer { Interval = 50 };
        readonly Dictionary<Form, DateTime> m_Known;
        public readonly List<string> Seen = new List<string>();

        /// <param name="answer">Called with each new modal dialog; returns the result to close it
        /// with (null: the answer closed it, or the handler will). A dialog still open 10 s later,
        /// or whose answer failed, is cancelled and the failure recorded in Seen.</param>
        public Cp3000Dialogs(Func<Form, DialogResult?> answer = null)
        {
            m_Known = Application.OpenForms.Cast<Form>().ToDictionary(f => f, f => DateTime.MaxValue);
            m_Timer.Tick += (s, e) =>
            {
                // A dialog the program reuses is answered again each time it is shown.
                foreach (Form gone in m_Known.Keys.Where(f => !f.Visible).ToList())
                    m_Known.Remove(gone);
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only this thread's dialogs: another thread's form cannot be closed here.
                    if (form.InvokeRequired || !form.Visible || !form.Modal)
                        continue;
                    DialogResult? result;
                    if (m_Known.ContainsKey(form))
                    {
                        if (DateTime.Now - m_Known[form] < TimeSpan.FromSeconds(10))
                            continue;
                        Seen.Add("LEFT OPEN: " + form.GetType().Name);
                        result = DialogResult.Cancel;
                    }
                    else
                    {
                        m_Known[form] = DateTime.Now;
                        Seen.Add(form.GetType().Name + ": " + form.Text + ": " + Message(form) + Texts(form));
                        try { result = answer == null ? DialogResult.OK : answer(form); }
                        catch (Exception ex) { Seen.Add("ANSWER FAILED: " + ex.Message); result = DialogResult.Cancel; }
                    }
                    if (result.HasValue && form.Visible)
                    {
                        form.DialogResult = result.Value;
                        form.Close();
                    }
                }
            };
            m_Timer.Start();
        }

        /// <summary>Answers a Mono file dialog: types the path into its file-name box and presses
        /// Open/Save. Returns false when the form is not a file dialog.</summary>
        public static bool AnswerFileDialog(Form form, string path)
        {
            if (form.GetType().Name != "DialogForm" && form.GetType().Name != "FileDialogForm")
                return false;
            var all = All(form).ToList();
            var name = all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            var button = all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
            name.Text = path;
            Ui.Click(button);
            return true;
        }

        static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>The text of a Mono message box (drawn by the form, not held by a control).</summary>
        public static string Message(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return field == null ? "" : field.GetValue(form) + " ";
        }

        static string Texts(Control control)
        {
            return string.Join(" ", control.Controls.Cast<Control>().Select(c => (c.Text + " " + Texts(c)).Trim()).Where(t => t.Length > 0));
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}
