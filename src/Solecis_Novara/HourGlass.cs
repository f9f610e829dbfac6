/*
 * Shows the application-wide wait cursor for as long as an instance lives: the constructor turns
 * it on and Dispose turns it off, so it fits a using block. Setting Enabled to the value it
 * already has does nothing. Otherwise it flips Application.UseWaitCursor and refreshes the cursor,
 * either by sending WM_SETCURSOR to the stored window handle or, when the handle is zero, by
 * calling SetHourGlass on the active form if that form is a formDCSMain.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Solecis_Novara
{
	public class HourGlass : IDisposable
	{
		const int WM_SETCURSOR = 32;
		IntPtr m_Handle;
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);


		public HourGlass(IntPtr handle)
		{
			m_Handle = handle;
			this.Enabled = true;
		}
		public void Dispose()
		{
			this.Enabled = false;
		}

		public bool Enabled
		{
			get
			{
				return Application.UseWaitCursor;
			}
			set
			{
				if (value == Application.UseWaitCursor)
				{
					return;
				}
				Application.UseWaitCursor = value;
				if (m_Handle != IntPtr.Zero)
				{
					SendMessage(m_Handle, WM_SETCURSOR, m_Handle, (IntPtr)1);
				}
                else
                {
                    //
                    // Handle wasn't set, so this is being used by the DCS file
                    //
                    if (Form.ActiveForm != null)
                    {
                        Solecis_Novara.Forms.formDCSMain activeForm = Form.ActiveForm as Solecis_Novara.Forms.formDCSMain;
                        if (activeForm != null)
                        {
                            activeForm.SetHourGlass();
                        }
                    }
                }
			}
		}
	}
}
