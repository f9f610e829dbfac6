/*
 * Shows a second window that mirrors the script list of a UserControlNovaraCp3000 and passes its
 * script editing actions on to that control. Each editing handler first pushes this window's list
 * selection into the control and calls the control's operation. It then copies the control's list
 * back here, so the control owns the script and this window only shows a copy. Button states come
 * from the local selection, combined with the control's addable and clipboard flags. Closing only
 * hides the window, and visibility and display level are kept in step with the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Solecis_Novara.Forms
{
	public partial class FormNovaraCP3000ExpandScriptWindow : Form
	{
		/// <summary>
		/// Main control that holds the script; every operation and most state queries go through
		/// it.
		/// </summary>
		private UserControlNovaraCp3000 m_ucCp3000;
		/// <summary>
		/// When false, the next display-level change is not forwarded to the main control; the
		/// combo box handler sets it back to true.
		/// </summary>
		private bool m_ChangeLevelInMain = true;
		public System.Windows.Forms.ListBox ListboxScript
		{
			get
			{
				return this.listBoxScript;
			}
		}
		public FormNovaraCP3000ExpandScriptWindow(UserControlNovaraCp3000 ucCp3000)
		{
			this.InitializeComponent();
			this.m_ucCp3000 = ucCp3000;
		}
		public void SyncDisplayLevelWithMainLevel()
		{
			// The index is copied as is, so both combo boxes must list their levels in the same
			// order. If the index changes, the handler may send the same level back to the main
			// control.
			this.comboBoxScriptDisplayLevel.SelectedIndex = this.m_ucCp3000.comboBoxScriptDisplayLevel.SelectedIndex;
		}
		public void UpdateItemsFromUCListboxScript(System.Windows.Forms.ListBox mainListbox)
		{
			this.labelScriptType.Text = this.m_ucCp3000.labelScriptType.Text;
			// Clearing leaves nothing selected, so when the main list has no selection, this list
			// ends with none too.
			this.listBoxScript.Items.Clear();
			this.listBoxScript.Items.AddRange(mainListbox.Items);
			if (mainListbox.SelectedIndices.Count > 0)
			{
				// Each main-list index is applied in turn through SelectedIndex, and each
				// assignment can raise SelectedIndexChanged, which recomputes the buttons.
				foreach (int current in mainListbox.SelectedIndices)
				{
					this.listBoxScript.SelectedIndex = current;
				}
			}
		}
		public void SyncAddInsertButtons()
		{
			this.labelScriptType.Text = this.m_ucCp3000.labelScriptType.Text;
			// Insert is only ever forced off here, never turned on; selection handling decides
			// when it is on.
			this.buttonAddEvent.Enabled = this.m_ucCp3000.EventIsAddable;
			if (!this.buttonAddEvent.Enabled)
			{
				this.buttonInsertEvent.Enabled = false;
			}
			// While this window is in use, the main control's script buttons are disabled so that
			// only this window's buttons act.
			this.m_ucCp3000.DisableAllScriptEventsButtons();
		}
		private void EnableApplicableButtons()
		{
			// Clipboard and paste share one rule: both are enabled only when the main control
			// reports events in its clipboard.
			this.buttonClipboard.Enabled = this.m_ucCp3000.IsEventsInClipboard;
			this.buttonPasteEvent.Enabled = this.buttonClipboard.Enabled;
			this.SyncAddInsertButtons();
		}
		private void DisableAllButtons()
		{
			this.buttonInsertEvent.Enabled = false;
			this.buttonAddEvent.Enabled = false;
			this.buttonEditEvent.Enabled = false;
			this.buttonCopyEvent.Enabled = false;
			this.buttonPasteEvent.Enabled = false;
			this.buttonCutEvent.Enabled = false;
			this.buttonDeleteEvent.Enabled = false;
			this.buttonClipboard.Enabled = false;
			this.buttonEventMoveDown.Enabled = false;
			this.buttonEventMoveUp.Enabled = false;
		}
		private void EditEvent()
		{
			// Same pattern as the other edit handlers: push selection, run the control's
			// operation, then copy the updated list back.
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.EditScriptEvent();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
		}
		private void SyncLevelSelectorEnableWithMain()
		{
			this.comboBoxScriptDisplayLevel.Enabled = this.m_ucCp3000.comboBoxButtonLevel.Enabled;
		}
		/// <summary>
		/// Rules: with no selection, every selection-bound button is off. With one item, move up is
		/// off at index 0 and move down is off on the last item (5 items, index 4: 4 + 1 &lt; 5
		/// fails). With several items, edit and insert are off and the moves depend on the first
		/// and last selected index.
		/// </summary>
		private void UpdateRealtimeButtonsApplicability()
		{
			if (this.listBoxScript.SelectedItems.Count == 0)
			{
				this.buttonCopyEvent.Enabled = false;
				this.buttonDeleteEvent.Enabled = false;
				this.buttonInsertEvent.Enabled = false;
				this.buttonCutEvent.Enabled = false;
				this.buttonEditEvent.Enabled = false;
				this.buttonEventMoveUp.Enabled = false;
				this.buttonEventMoveDown.Enabled = false;
			}
			else
			{
				if (this.listBoxScript.SelectedItems.Count == 1)
				{
					this.buttonDeleteEvent.Enabled = true;
					this.buttonInsertEvent.Enabled = true;
					this.buttonCopyEvent.Enabled = true;
					this.buttonCutEvent.Enabled = true;
					this.buttonEditEvent.Enabled = true;

					if (this.listBoxScript.SelectedIndex > 0)
					{
						this.buttonEventMoveUp.Enabled = true;
					}
					else
					{
						this.buttonEventMoveUp.Enabled = false;
					}
					if (this.listBoxScript.SelectedIndex + 1 < this.listBoxScript.Items.Count)
					{
						this.buttonEventMoveDown.Enabled = true;
					}
					else
					{
						this.buttonEventMoveDown.Enabled = false;
					}
				}
				else
				{
					if (this.listBoxScript.SelectedItems.Count > 1)
					{
						this.buttonCopyEvent.Enabled = true;
						this.buttonDeleteEvent.Enabled = true;
						this.buttonInsertEvent.Enabled = false;
						this.buttonCutEvent.Enabled = true;
						this.buttonEditEvent.Enabled = false;
						this.buttonEventMoveUp.Enabled = true;
						this.buttonEventMoveDown.Enabled = true;
						int firstSelectedIndex = this.listBoxScript.SelectedIndices[0];
						// Example: 6 items with indices 2 and 5 selected gives up on (2 > 0) and
						// down off (5 < 5 fails).
						int lastSelectedIndex = this.listBoxScript.SelectedIndices[this.listBoxScript.SelectedIndices.Count - 1];
						this.buttonEventMoveUp.Enabled = (firstSelectedIndex > 0);
						this.buttonEventMoveDown.Enabled = (lastSelectedIndex < this.listBoxScript.Items.Count - 1);
					}
				}
			}
			// Insert also requires add to be allowed, whatever the selection.
			if (!this.buttonAddEvent.Enabled)
			{
				this.buttonInsertEvent.Enabled = false;
			}
		}
		private void HideThisForm()
		{
			// After hiding, the main control recomputes its own buttons and tab UI, which
			// SyncAddInsertButtons had disabled.
			base.Hide();
			this.m_ucCp3000.SetApplicableButtonsOnSelection();
			this.m_ucCp3000.SetTabApplicableUIs();
		}
		private void FormNovaraCP3000ExpandScriptWindow_Load(object sender, EventArgs e)
		{
			this.labelScriptType.Text = this.m_ucCp3000.labelScriptType.Text;
			// Order: disable everything, copy the list (which may already fire selection changes),
			// then apply the clipboard and add rules, then the selection rules.
			this.DisableAllButtons();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
			this.EnableApplicableButtons();
			this.UpdateRealtimeButtonsApplicability();
		}
		private void listBoxScript_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.UpdateRealtimeButtonsApplicability();
		}
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.DeleteEventFromScript();
			this.EnableApplicableButtons();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
		}
		private void buttonClipboard_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.ShowClipboard();
			this.EnableApplicableButtons();
		}
		private void buttonCutEvent_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.CutEventFromScript();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
			this.EnableApplicableButtons();
		}
		private void buttonCopyEvent_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.CopyEventScript();
			this.EnableApplicableButtons();
		}
		private void buttonPasteEvent_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			// The selection is pushed first so the control uses this window's selection for the
			// paste.
			this.m_ucCp3000.PasteEventToScript(true);
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
			this.EnableApplicableButtons();
		}
		private void buttonEventMoveUp_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.MoveScriptEventUpInList();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
		}
		private void buttonEventMoveDown_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.MoveScriptEventDownInList();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
		}
		private void buttonEditEvent_Click(object sender, EventArgs e)
		{
			this.EditEvent();
		}
		private void listBoxScript_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.EditEvent();
		}
		private void buttonAddEvent_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.AddEventToScript();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
			this.EnableApplicableButtons();
		}
		private void buttonInsertEvent_Click(object sender, EventArgs e)
		{
			this.m_ucCp3000.PushListboxSelection(this.listBoxScript);
			this.m_ucCp3000.InsertEventToScript();
			this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
			this.EnableApplicableButtons();
		}
		private void buttonShrinkView_Click(object sender, EventArgs e)
		{
			this.HideThisForm();
		}
		private void FormNovaraCP3000ExpandScriptWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling keeps the form instance alive so it can be shown again; the window is
			// hidden instead of closed.
			e.Cancel = true;
			this.HideThisForm();
		}
		private void FormNovaraCP3000ExpandScriptWindow_VisibleChanged(object sender, EventArgs e)
		{
			// Runs on both show and hide, so the main control always knows whether the expanded
			// view is active.
			this.m_ucCp3000.SetExpandedScriptActive(base.Visible);
			if (base.Visible)
			{
				// On show the list is refreshed, because edits may have been made in the main
				// control while this window was hidden.
				this.UpdateItemsFromUCListboxScript(this.m_ucCp3000.listBoxScript);
				this.EnableApplicableButtons();
			}
			// Clearing the flag keeps the assignment below from sending the level back to the main
			// control. Only a change raised by that assignment is skipped, and the flag is set
			// back right after it.
			this.m_ChangeLevelInMain = false;
			// The level selector follows the enabled state of the main control's
			// comboBoxButtonLevel, not of its display-level box.
			this.SyncLevelSelectorEnableWithMain();
			this.comboBoxScriptDisplayLevel.SelectedIndex = this.m_ucCp3000.comboBoxScriptDisplayLevel.SelectedIndex;
			this.m_ChangeLevelInMain = true;
		}
		private void comboBoxScriptDisplayLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.m_ChangeLevelInMain)
			{
				// Only changes made in this window reach the main control; the one raised by the
				// sync in VisibleChanged is skipped.
				this.m_ucCp3000.SetScriptDisplayLevel(this.comboBoxScriptDisplayLevel.SelectedIndex);
			}
			// Setting the flag back here means at most one change is ever skipped.
			this.m_ChangeLevelInMain = true;
			this.UpdateRealtimeButtonsApplicability();
		}
	}
}
