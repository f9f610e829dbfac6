// Replaces the vendor's expandable group box control (one field in FormDCSLibraryEditor, whose
// declared type keeps the vendor's namespace). A GroupBox whose header the user clicks to
// collapse it to the header line or expand it back; CollapseGroupBox/ExpandGroupBox are raised
// after the change. ExpandedWidth is the height the box gives up when it collapses (its
// expanded height less the header line), by which the form moves the controls below it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AMX.Controls
{
    public class ExpandableGroupBox : GroupBox
    {
        private string m_GroupBoxText = string.Empty;
        private bool m_Expanded = true;
        private int m_ExpandedHeight;

        public event EventHandler CollapseGroupBox;
        public event EventHandler ExpandGroupBox;

        /// <summary>The title shown in the header (after the [-]/[+] mark).</summary>
        public string GroupBoxText
        {
            get { return m_GroupBoxText; }
            set
            {
                m_GroupBoxText = value ?? string.Empty;
                Text = (m_Expanded ? "[-] " : "[+] ") + m_GroupBoxText;
            }
        }

        public int ExpandedWidth
        {
            get { return Math.Max(0, (m_Expanded ? Height : m_ExpandedHeight) - HeaderHeight); }
        }

        private int HeaderHeight
        {
            get { return Font.Height + 4; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || e.Y > HeaderHeight)
                return;
            if (m_Expanded)
            {
                m_ExpandedHeight = Height;
                m_Expanded = false;
                Height = HeaderHeight;
                GroupBoxText = m_GroupBoxText;
                CollapseGroupBox?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                m_Expanded = true;
                Height = m_ExpandedHeight;
                GroupBoxText = m_GroupBoxText;
                ExpandGroupBox?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
