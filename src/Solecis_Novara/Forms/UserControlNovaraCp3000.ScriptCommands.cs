/*
 * Implements the project and script-editing side of a device control panel: creating, opening and
 * saving a project's device layout and device script, and editing a button's list of script
 * events. Editing works on m_ScriptForEvents, which GetScriptIndexForCurrentButton fills for the
 * current button. Rows in listBoxScript are turned into positions in its EventList through
 * m_EventsInScriptDisplayPtrToEventsInMemory. Copy and cut fill m_CopyEventBuffer, which paste and
 * the clipboard viewer then read. Every add or paste reserves slots with IncrementEvents, and
 * removals return them with DecrementEvents, so the running event count follows the edits. Most
 * public methods catch their own exceptions, show a message box, log the exception text and return
 * false.
 */
using Microsoft.Win32;
using Solecis_Novara.Logic;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Solecis_Novara.Forms
{
	public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
	{
		/// <summary>
		/// Takes this control out of the application's message filters, so PreFilterMessage stops
		/// seeing messages and mouse clicks reach their controls again.
		/// </summary>
		public void EnableMouseClick()
		{
			Application.RemoveMessageFilter(this);
		}

		/// <summary>
		/// Returns true, which makes the message loop drop the message before dispatch, when m.Msg
		/// is in 513–515, 201–203, 516–518 or 204–206. 513–515 are the Win32 left-button down, up
		/// and double-click messages, and 516–518 are the right-button ones. Any other message
		/// returns false and is dispatched normally. Example: 514 gives true and 519 gives false.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			bool isClickMessage = m.Msg >= 513 && m.Msg <= 515;
			bool result;
			if (isClickMessage)
			{
				result = true;
			}
			else
			{
				isClickMessage = (m.Msg >= 201 && m.Msg <= 203);
				if (isClickMessage)
				{
					result = true;
				}
				else
				{
					isClickMessage = (m.Msg >= 516 && m.Msg <= 518);
					if (isClickMessage)
					{
						result = true;
					}
					else
					{
						isClickMessage = (m.Msg >= 204 && m.Msg <= 206);
						result = isClickMessage;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Offers to save the current layout, then asks the layout tree-view form for a new empty
		/// tree. The result is whatever NewProjectConfigTree(true) returns, and the layout is shown
		/// either way.
		/// </summary>
		public bool NewProjectConfigurationLayout(string existingFileName)
		{
			bool result = false;
			try
			{
				this.PromptSaveProjectConfigLayout(existingFileName);
				result = this.m_FormProjectConfigLayoutTreeViews.NewProjectConfigTree(true);
				this.ShowProjectConfigLayout();
			}
			catch (Exception ex)
			{
				string errorMessage = "Error creating new project file in Novara CP3000";
				MessageBox.Show(errorMessage, "New Project File Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		/// <summary>
		/// Empties every buffer the script build and device transfer use: compiled script, IR file
		/// data for both ports, web logo data and their chunk arrays. Stale data from the previous
		/// project cannot then be sent. Project data is read back from m_MainLogicCp3000 only after
		/// NewProjectScriptData, so the control holds the reset copy. OpenProjectDeviceScript also
		/// calls this before loading a file.
		/// </summary>
		public bool NewProjectScriptSetupData(string existingFileName)
		{
			bool result = false;
			try
			{
				this.m_AllowSomeGUIToControlReset = true;
				this.PromptSaveProjectDeviceScript(existingFileName);
				// The event total restarts at zero. Opening a file adds the loaded events back
				// through IncrementEvents.
				this.m_TotalEventCt = 0L;
				this.m_MainLogicCp3000.NewProjectScriptData();
				this.m_StructCp3000ProjectScriptData = this.m_MainLogicCp3000.StructCp3000ProjectScriptData;
				this.m_ScriptBytesCompiledData = new byte[0];
				this.m_ScriptBytesDataChunks = new List<byte[]>().ToArray();
				this.m_IrlBytesDataFilePort1 = new byte[0];
				this.m_IrlBytesDataFilePort2 = new byte[0];
				this.m_IrlBytesDataChunksPort1 = new List<byte[]>().ToArray();
				this.m_IrlBytesDataChunksPort2 = new List<byte[]>().ToArray();
				this.m_DeviceWebLogoBytes = new byte[0];
				this.m_DeviceWebLogoBytesDataChunks = new List<byte[]>().ToArray();
				this.m_DeviceWebLogoBytesHeader = new byte[0];
				this.m_SimpleButtonList.Clear();
				this.ClearUiContent();
				result = true;
			}
			catch (Exception ex)
			{
				string errorMessage = "Error creating new project setup data in Novara CP3000";
				MessageBox.Show(errorMessage, "New Project File Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void TestFWSendDataToDevice()
		{
			FormTestDataOverIP formTestDataOverIP = new FormTestDataOverIP();
			formTestDataOverIP.ShowDialog();
		}

		/// <summary>
		/// Test helper. It replaces the programming device list with N placeholder services named
		/// "Virtual Device 1" to "Virtual Device N", and it opens one local receiver form per
		/// requested receiver. Cancelling the prompt changes nothing.
		/// </summary>
		public void TestCreateVirtualSendersReceivers()
		{
			FormPromptOverrideCp3KDeviceList formPromptOverrideCp3KDeviceList = new FormPromptOverrideCp3KDeviceList();
			if (formPromptOverrideCp3KDeviceList.ShowDialog() != DialogResult.Cancel)
			{
				this.m_TestingUseLocalIPAddress = formPromptOverrideCp3KDeviceList.UseLocalIP;
				int numberDeviceSenders = formPromptOverrideCp3KDeviceList.NumberDeviceSenders;
				// Clearing first means only the virtual entries are programmed, not devices
				// already in the list.
				this.m_DeviceNetServiceListForProgramming.Clear();
				for (int i = 0; i < numberDeviceSenders; i++)
				{
					ZeroconfService.NetService item = new ZeroconfService.NetService("", "", "Virtual Device " + Convert.ToString(i + 1));
					this.m_DeviceNetServiceListForProgramming.Add(item);
				}
				int numberDeviceReceivers = formPromptOverrideCp3KDeviceList.NumberDeviceReceivers;
				// Receivers listen on consecutive ports starting at 815. Example: three receivers
				// use 815, 816 and 817.
				int portNumber = 815;
				for (int j = 0; j < numberDeviceReceivers; j++)
				{
					FormDataOverIpServerReceiver formDataOverIpServerReceiver = new FormDataOverIpServerReceiver();
					formDataOverIpServerReceiver.PortNumber = portNumber;
					formDataOverIpServerReceiver.Show();
					formDataOverIpServerReceiver.StartServer();
					portNumber++;
				}
			}
		}

		public bool ProgramDevices()
		{
			// The reboot prompt flag is set before the call so that ProgramTaggedDevices sees it.
			this.m_PromptAllowTimeCPsToReboot = true;
			return this.ProgramTaggedDevices(true);
		}

		/// <summary>
		/// Returns false when the current button has no script or no row is selected. Otherwise it
		/// removes the selected events, refreshes the list and moves the selection to a nearby row.
		/// When the script becomes empty, it clears the EventExists flag of the matching timeout or
		/// schedule.
		/// </summary>
		public bool DeleteEventFromScript()
		{
			bool result = false;
			try
			{
				if (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0)
				{
					result = false;
				}
				else
				{
					int selectedIndicesCount = this.listBoxScript.SelectedIndices.Count;
					if (selectedIndicesCount <= 0)
					{
						result = false;
					}
					else
					{
						int selectedRow = 0;
						// SelectedIndices are in ascending order, so this loop removes the events
						// of later rows first. Where memory positions rise with the row, positions
						// still to be removed are not shifted by earlier removals.
						for (int i = selectedIndicesCount - 1; i >= 0; i--)
						{
							selectedRow = this.listBoxScript.SelectedIndices[i];
							this.m_ScriptForEvents.EventList.RemoveAt(this.m_EventsInScriptDisplayPtrToEventsInMemory[selectedRow]);
						}
						this.PopulateEventScriptBox();
						if (this.listBoxScript.Items.Count != 0)
						{
							// After the loop, selectedRow holds the lowest selected row. If the shorter
							// list no longer reaches that row, step back one. Example: 5 rows with
							// rows 3 and 4 selected gives selectedRow 3 and 3 rows left, so row 2 is
							// selected.
							if (this.listBoxScript.Items.Count <= selectedRow)
							{
								selectedRow--;
							}
							this.listBoxScript.SelectedItem = null;
							this.listBoxScript.SetSelected(selectedRow, true);
						}
						else
						{
							// The list is now empty, so the timeout or schedule shown in the
							// selector no longer has an event.
							if (this.treeViewScriptSelector.SelectedNode != null)
							{
								if (this.treeViewScriptSelector.SelectedNode.Name == "nodeTimeout")
								{
									NovaraCp3000VarsStruct.TimeoutType timeoutType = NovaraCp3000VarsStruct.TimeoutType.Timeout_1;
									// The combo text becomes an enum name by turning spaces into
									// underscores, so "Timeout 1" maps to Timeout_1. Text that
									// matches no member leaves the default Timeout_1.
									if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.TimeoutType), this.comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_")))
									{
										timeoutType = (NovaraCp3000VarsStruct.TimeoutType)Enum.Parse(typeof(NovaraCp3000VarsStruct.TimeoutType), this.comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_"));
									}
									NovaraCp3000VarsStruct.StructCp3000Timeout structCp3000Timeout = default(NovaraCp3000VarsStruct.StructCp3000Timeout);
									for (int j = 0; j < this.m_TimeoutList.Count; j++)
									{
										if (this.m_TimeoutList[j].TimeoutType == timeoutType)
										{
											// The entry is read, changed and stored back at index
											// j. With a value type, changing the local copy alone
											// would leave the list unchanged. Only the first
											// matching entry is updated.
											structCp3000Timeout = this.m_TimeoutList[j];
											structCp3000Timeout.EventExists = false;
											this.m_TimeoutList[j] = structCp3000Timeout;
											break;
										}
									}
								}
								else
								{
									if (this.treeViewScriptSelector.SelectedNode.Name == "nodeSchedule")
									{
										NovaraCp3000VarsStruct.StructCp3000Scheduling structCp3000Scheduling = default(NovaraCp3000VarsStruct.StructCp3000Scheduling);
										List<NovaraCp3000VarsStruct.StructCp3000Scheduling> scheduleList = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;
										for (int k = 0; k < scheduleList.Count; k++)
										{
											// Names are compared case-insensitively, and the combo
											// text is trimmed. Example: "Morning " matches a
											// schedule named "MORNING".
											if (scheduleList[k].Name.ToString().ToLower() == this.comboBoxScriptSchedules.SelectedItem.ToString().Trim().ToLower())
											{
												structCp3000Scheduling = scheduleList[k];
												structCp3000Scheduling.EventExists = false;
												scheduleList[k] = structCp3000Scheduling;
												break;
											}
										}
									}
								}
							}
						}
						// Gives back one slot per deleted row, matching the IncrementEvents calls
						// that added them.
						this.DecrementEvents(selectedIndicesCount);
						this.SetProjectScriptDirty();
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in delete event in Novara CP3000";
				MessageBox.Show(errorMessage, "Delete Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void InsertEventToScript()
		{
			// Reserves one slot first and returns it if inserting fails. When IncrementEvents
			// refuses, nothing is inserted. AddEventToScript calls the same overload with true.
			if (this.IncrementEvents(1) && !this.InsertEventToScript(false))
			{
				this.DecrementEvents(1);
			}
		}

		public void AddEventToScript()
		{
			string feedbackAction = this.comboBoxFeedbackAction.SelectedItem.ToString().ToLower();
			// Group feedback actions need the chosen button to belong to a group. This check
			// applies only when the Feedback tab is showing.
			if (feedbackAction.Contains("group off") || feedbackAction.Contains("group backlight"))
			{
				if (this.tabControlCp3000.SelectedTab == this.tabPageFeedback)
				{
					string key = this.comboBoxFeedbackButton.Text;
					if (!this.IsButtonAssignedToGroup(key))
					{
						if (MessageBox.Show("Button '" + key + "' is not assigned to any group, feedback to a group of buttons cannot work without group assignment; Would you like to assign button(s) to group(s) now?", "Button Not Assigned To Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							// The combo text is trimmed and parsed as the button number passed to
							// the grouping form.
							this.LaunchAssignButtonGroupingForm(short.Parse(key.Trim()));
						}
						// Whether or not the user opens the grouping form, no event is added on
						// this path.
						return;
					}
				}
			}
			if (this.IncrementEvents(1) && !this.InsertEventToScript(true))
			{
				this.DecrementEvents(1);
			}
		}

		/// <summary>
		/// Fills m_CopyEventBuffer with the selected events in ascending row order, replacing
		/// earlier contents. Returns false without touching the buffer when the button has no
		/// script.
		/// </summary>
		public bool CopyEventScript()
		{
			bool result = false;
			try
			{
				this.m_ClearEventListboxSelection = false;
				if (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0)
				{
					result = false;
				}
				else
				{
					this.m_CopyEventBuffer.Clear();
					this.m_MultiLevelEventInClipboard = false;
					for (int i = 0; i < this.listBoxScript.SelectedIndices.Count; i++)
					{
						if (!this.m_MultiLevelEventInClipboard)
						{
							// Once any copied event has ButtonLevel above 1, the flag stays set
							// for this copy. PasteEventToScript reads it to refuse pasting into
							// buttons whose level selector is disabled.
							this.m_MultiLevelEventInClipboard = (this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndices[i]]].ButtonLevel > 1);
						}
						this.m_CopyEventBuffer.Add(this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndices[i]]]);
					}
					// Paste and clipboard viewing are enabled only while the buffer holds events.
					// An empty selection therefore disables them.
					if (this.m_CopyEventBuffer.Count > 0)
					{
						this.buttonPasteEvent.Enabled = true;
						this.buttonClipboard.Enabled = true;
					}
					else
					{
						this.buttonPasteEvent.Enabled = false;
						this.buttonClipboard.Enabled = false;
					}
					if (this.m_ClearEventListboxSelection)
					{
						this.listBoxScript.SelectedIndex = -1;
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in copy event in Novara CP3000";
				MessageBox.Show(errorMessage, "Copy Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		/// <summary>
		/// Copies the selection into the buffer, then deletes the same rows. The results of the two
		/// calls are not checked, so this returns true whenever no exception reaches this method.
		/// </summary>
		public bool CutEventFromScript()
		{
			bool result = false;
			try
			{
				this.m_ClearEventListboxSelection = false;
				this.CopyEventScript();
				this.m_ClearEventListboxSelection = true;
				this.DeleteEventFromScript();
				this.SetProjectScriptDirty();
				result = true;
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in cut event in Novara CP3000";
				MessageBox.Show(errorMessage, "Cut Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		/// <summary>
		/// Focuses and clicks button 1 of the first visible group box, checked in the order CP3006,
		/// CP3008, CP3017TR, CP3017NA. If none is visible, nothing happens.
		/// </summary>
		public void ClickDefaultButton1()
		{
			bool visible = this.groupBoxCP3006.Visible;
			if (visible)
			{
				this.button1_Cp3006.Focus();
				this.button1_Cp3006.PerformClick();
			}
			else
			{
				visible = this.groupBoxCP3008.Visible;
				if (visible)
				{
					this.button1_Cp3008.Focus();
					this.button1_Cp3008.PerformClick();
				}
				else
				{
					visible = this.groupBoxCP3017TR.Visible;
					if (visible)
					{
						this.button1_Cp3017Tr.Focus();
						this.button1_Cp3017Tr.PerformClick();
					}
					else
					{
						visible = this.groupBoxCP3017NA.Visible;
						if (visible)
						{
							this.button1_Cp3017NA.Focus();
							this.button1_Cp3017NA.PerformClick();
						}
					}
				}
			}
		}

		/// <summary>
		/// Pastes either from m_CopyEventBuffer (true) or from m_MoveEventBuffer (false), then
		/// refreshes the list and reselects the pasted rows. Returns false when multi-level events
		/// would go to a single-level button, or when the copy buffer is empty.
		/// </summary>
		public bool PasteEventToScript(bool pasteFromCopyCutBuffer)
		{
			bool result = false;
			try
			{
				if (this.m_MultiLevelEventInClipboard && !this.comboBoxScriptDisplayLevel.Enabled)
				{
					MessageBox.Show("Unable to paste a multi-level script event(s) to a non multi-level button. Please change the button's behavior 'Action Type' to Toggle or Bank and re-try.", "Unable to Paste Event(s)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					result = false;
				}
				else
				{
					// firstPastedIndex records where the first pasted event landed so it can be selected
					// afterwards; -1 means nothing was pasted.
					int firstPastedIndex = -1;
					if (pasteFromCopyCutBuffer && this.m_CopyEventBuffer.Count <= 0)
					{
						result = false;
					}
					else
					{
						bool isNewScript = false;
						// A button with no script yet gets a new one. It is added to the project
						// list only after the events are in it (see isNewScript).
						if (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0)
						{
							NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent = default(NovaraCp3000VarsStruct.StructScriptEvent);
							this.InitNewScriptEventStruct(ref structScriptEvent);
							this.m_ScriptForEvents = structScriptEvent;
							isNewScript = true;
						}
						if (pasteFromCopyCutBuffer)
						{
							// With no row or several rows selected, the events are appended at the
							// end of the script. firstPastedIndex is the count before the first
							// append.
							if (this.listBoxScript.SelectedItems.Count == 0 || this.listBoxScript.SelectedItems.Count > 1)
							{
								for (int i = 0; i < this.m_CopyEventBuffer.Count; i++)
								{
									// The cap is checked before each add, so a script holds at
									// most 255 events. At 254 events one more is added, and at 255
									// the loop stops with a message.
									if (this.m_ScriptForEvents.EventList.Count > 254)
									{
										this.ShowMaxEventsReached();
										break;
									}
									if (!this.IncrementEvents(1))
									{
										break;
									}
									if (firstPastedIndex == -1)
									{
										firstPastedIndex = this.m_ScriptForEvents.EventList.Count;
									}
									this.m_ScriptForEvents.EventList.Add(this.m_CopyEventBuffer[i]);
								}
							}
							else
							{
								if (this.listBoxScript.SelectedItems.Count == 1)
								{
									// With one row selected, the events go in before that row's
									// event, in buffer order. Example: a row mapped to position 4
									// and two buffered events gives positions 4 and 5, and the old
									// event moves to 6.
									int insertIndex = this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex];
									for (int j = 0; j < this.m_CopyEventBuffer.Count; j++)
									{
										if (this.m_ScriptForEvents.EventList.Count > 254)
										{
											this.ShowMaxEventsReached();
											break;
										}
										if (!this.IncrementEvents(1))
										{
											break;
										}
										if (firstPastedIndex == -1)
										{
											firstPastedIndex = insertIndex;
										}
										this.m_ScriptForEvents.EventList.Insert(insertIndex, this.m_CopyEventBuffer[j]);
										insertIndex++;
									}
								}
							}
						}
						else
						{
							// The move path runs only for more than one buffered event, and only
							// when slots for the whole block can be reserved at once.
							if (this.m_MoveEventBuffer.Count > 1 && this.IncrementEvents(this.m_MoveEventBuffer.Count))
							{
								if (this.m_MoveEventAddAfter)
								{
									// For add-after, m_OverrideEventIdxPos arrives as a display
									// row and is turned into a memory position before the +1.
									this.m_OverrideEventIdxPos = this.m_EventsInScriptDisplayPtrToEventsInMemory[this.m_OverrideEventIdxPos];
									if (this.m_ScriptForEvents.EventList.Count > this.m_OverrideEventIdxPos)
									{
										this.m_OverrideEventIdxPos++;
										this.m_ScriptForEvents.EventList.InsertRange(this.m_OverrideEventIdxPos, this.m_MoveEventBuffer);
									}
									else
									{
										this.m_ScriptForEvents.EventList.AddRange(this.m_MoveEventBuffer);
										this.m_OverrideEventIdxPos++;
									}
								}
								else
								{
									// For add-before, m_OverrideEventIdxPos is used as given as
									// the insert position.
									this.m_ScriptForEvents.EventList.InsertRange(this.m_OverrideEventIdxPos, this.m_MoveEventBuffer);
								}
							}
						}
						if (isNewScript)
						{
							this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Add(this.m_ScriptForEvents);
						}
						this.PopulateEventScriptBox();
						this.SetProjectScriptDirty();
						if (pasteFromCopyCutBuffer)
						{
							if (firstPastedIndex != -1)
							{
								// Each pasted row that still exists in the refreshed list is
								// selected in turn through SelectedIndex.
								for (int k = 0; k < this.m_CopyEventBuffer.Count; k++)
								{
									if (this.listBoxScript.Items.Count - 1 >= firstPastedIndex + k)
									{
										this.listBoxScript.SelectedIndex = firstPastedIndex + k;
									}
								}
							}
							else
							{
								// When nothing was pasted, for example because the cap was reached
								// at once, the last row is selected instead.
								if (this.listBoxScript.Items.Count != 0)
								{
									this.listBoxScript.SelectedItem = null;
									this.listBoxScript.SetSelected(this.listBoxScript.Items.Count - 1, true);
								}
							}
						}
						else
						{
							// After a move, m_EventsBlockCt rows starting at the final insert
							// position are selected.
							int eventsBlockCt = this.m_EventsBlockCt;
							for (int l = 0; l < eventsBlockCt; l++)
							{
								this.listBoxScript.SetSelected(this.m_OverrideEventIdxPos + l, true);
							}
						}
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in paste event in Novara CP3000";
				MessageBox.Show(errorMessage, "Paste Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		/// <summary>
		/// Works only when exactly one row is selected. It opens the event editor on that event
		/// and, on OK, puts the edited event back at the same memory position. Cancel leaves the
		/// script unchanged and returns false.
		/// </summary>
		public bool EditScriptEvent()
		{
			bool result = false;
			try
			{
				int selectedRow = 0;
				if (this.listBoxScript.SelectedItems.Count == 1)
				{
					if (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0)
					{
						result = false;
					}
					else
					{
						NovaraCp3000VarsStruct.StructEvent structEvent = this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex]];
						selectedRow = this.listBoxScript.SelectedIndex;
						// The editor form is created once and reused. SetupScriptEditor loads the
						// chosen event into it before each showing.
						if (this.m_FormEditScriptEvent == null)
						{
							this.m_FormEditScriptEvent = new FormNovaraCp3000EditScriptEvent(this, ref this.m_DCSLibrary, ref this.m_SolecisMainLogic);
						}
						this.SetupScriptEditor(structEvent);
						this.m_FormEditScriptEvent.ShowDialog();
						if (this.m_FormEditScriptEvent.DialogResult == DialogResult.OK)
						{
							this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[selectedRow]] = this.m_FormEditScriptEvent.EventItem;
							this.SetProjectScriptDirty();
							this.PopulateEventScriptBox();
							// The same row is selected again after the list is rebuilt, so focus
							// stays on the edited event.
							this.listBoxScript.SelectedIndex = selectedRow;
							this.listBoxScript.Focus();
							result = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in edit event in Novara CP3000";
				MessageBox.Show(errorMessage, "Edit Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void ShowClipboard()
		{
			// Only the Command strings are passed to the viewer. It gets the list by ref, and its
			// contents are read back afterwards.
			List<string> clipboardCommands = new List<string>();
			for (int i = 0; i < this.m_CopyEventBuffer.Count; i++)
			{
				clipboardCommands.Add(this.m_CopyEventBuffer[i].Command);
			}
			using (formDCSClipboard formDCSClipboard = new formDCSClipboard(ref clipboardCommands))
			{
				formDCSClipboard.ShowDialog();
			}
			// If the viewer left the list empty, the copy buffer is cleared too and paste is
			// disabled. Removing only some entries in the viewer leaves m_CopyEventBuffer as it
			// was.
			if (clipboardCommands.Count == 0)
			{
				this.m_MultiLevelEventInClipboard = false;
				this.m_CopyEventBuffer.Clear();
				this.buttonClipboard.Enabled = false;
				this.buttonPasteEvent.Enabled = false;
			}
		}

		/// <summary>
		/// Offers to save the current layout, starts an empty tree, then loads the XML file into
		/// the tree and its device property list. The result comes from
		/// SetNetServiceTagImagesForTreeViewFromXmlFile.
		/// </summary>
		public bool OpenProjectConfigLayout(string fileName, string existingFileName)
		{
			bool result = false;
			try
			{
				this.PromptSaveProjectConfigLayout(existingFileName);
				if (this.m_FormProjectConfigLayoutTreeViews.NewProjectConfigTree(false))
				{
					this.ShowProjectConfigLayout();
					this.m_FormProjectConfigLayoutTreeViews.DevicePropsListDeleteAll();
					this.m_FormProjectConfigLayoutTreeViews.DevicePropsList = this.m_TreeViewSerializer.DeserializeLoadTreeViewDataFromXml(this.m_FormProjectConfigLayoutTreeViews.TreeViewProjectDeviceConfig, fileName);
					result = this.m_FormProjectConfigLayoutTreeViews.SetNetServiceTagImagesForTreeViewFromXmlFile();
					this.m_FormProjectConfigLayoutTreeViews.ProjectDeviceConfigFilenameNoPath = Path.GetFileName(fileName);
				}
				// The dirty flag is cleared whether or not the load succeeded. The file name and
				// the loaded flag are recorded only on success.
				this.m_ProjectConfigLayoutDirty = false;
				if (result)
				{
					this.ShowProjectConfigLayout();
					this.m_ProjectConfigLayoutFilename = fileName;
					this.m_ProjectConfigLayoutLoaded = true;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in open project config. in Novara CP3000.";
				MessageBox.Show(errorMessage, "Open Project Config.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}

		/// <summary>
		/// Resets the project, reads the script file and copies its data into fields and controls.
		/// Then it rebuilds the event count, IR data, schedules and button state. Returns false if
		/// deserialization fails or an exception is caught.
		/// </summary>
		public bool OpenProjectDeviceScript(string fileName, string existingFileName)
		{
			bool result = false;
			try
			{
				try
				{
					// Auto interrogation and script-dirty marking are switched off while loaded
					// values are pushed into controls. The finally block switches them back on for
					// every path.
					this.m_AllowAutoTagInterrog = false;
					this.m_AllowSomeGUIToControlReset = true;
					this.SetCursorToWait();
					this.PromptSaveProjectDeviceScript(existingFileName);
					this.NewProjectScriptSetupData(existingFileName);
					this.m_AllowSetScriptDirty = false;
					NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts structCp3000ProjectDeviceScripts = default(NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts);
					if (!this.m_Serializer.DeSerializeNovaraCp3000ProjectScriptFromXml(fileName, ref structCp3000ProjectDeviceScripts))
					{
						this.SetCursorToDefault();
						result = false;
					}
					else
					{
						// The loaded struct becomes the shared project data for this control and
						// for m_MainLogicCp3000. The lists below are then taken from it.
						this.m_ObjectToSerialize.StructNovaraCp3000ProjectScriptSetup = structCp3000ProjectDeviceScripts;
						this.m_StructCp3000ProjectScriptData = this.m_ObjectToSerialize.StructNovaraCp3000ProjectScriptSetup;
						this.m_MainLogicCp3000.StructCp3000ProjectScriptData = this.m_StructCp3000ProjectScriptData;
						this.m_ButtonList = this.m_StructCp3000ProjectScriptData.ButtonList;
						this.m_SimpleButtonList = this.m_StructCp3000ProjectScriptData.SimpleButtonList;
						this.m_ColorRgbList = this.m_StructCp3000ProjectScriptData.ColorRgbList;
						this.m_IrlFilepathPort1 = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.IrFilepathPort1;
						this.m_IrlFilepathPort2 = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.IrFilepathPort2;
						this.m_VolumeControlMax = this.m_StructCp3000ProjectScriptData.VolumeControlMax;
						this.m_VolumeControlDefault = this.m_StructCp3000ProjectScriptData.VolumeControlMin;
						this.m_CustomAssignButtonNameList = this.m_StructCp3000ProjectScriptData.CustomAssignedButtonNameList;
						this.m_ButtonGroupingList = this.m_StructCp3000ProjectScriptData.ButtonGroupingList;
						if (this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames != null && this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames.Count > 0)
						{
							// The loop reads indices 0 to 7, so a non-empty custom-name list is
							// expected to hold eight entries. Non-empty names go into
							// m_ButtonFeedbackGroupingNames. For empty ones, m_ButtonGroupingList
							// is padded with "" while it has fewer than eight items, and otherwise
							// slot i is set to "".
							for (int i = 0; i < 8; i++)
							{
								if (this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames[i] != null && this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames[i].Length > 0)
								{
									if (this.m_ButtonFeedbackGroupingNames.Length < 8)
									{
										this.m_ButtonFeedbackGroupingNames = new string[8];
									}
									this.m_ButtonFeedbackGroupingNames[i] = this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames[i];
								}
								else
								{
									if (this.m_ButtonGroupingList.Count < 8)
									{
										this.m_ButtonGroupingList.Add("");
									}
									else
									{
										this.m_ButtonGroupingList[i] = "";
									}
								}
							}
						}
						if (this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection != null && this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection.Count > 0)
						{
							this.m_Rs232DeviceCOMPortSelect = this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection;
						}
						// If the loaded button list has no entry named "button23", one is added.
						// It gets backlight level 1, the current selected colour and that colour's
						// default RGB, and its name is also added to m_ButtonListNames.
						bool button23Found = false;
						if (this.m_ButtonList.Count > 0)
						{
							foreach (NovaraCp3000VarsStruct.StructButton structButton in this.m_ButtonList)
							{
								if (structButton.Name == "button23")
								{
									button23Found = true;
									break;
								}
							}
						}
						if (!button23Found)
						{
							string buttonName = "button" + 23.ToString();
							this.m_ButtonListNames.Add(buttonName);
							NovaraCp3000VarsStruct.StructButton structButton2 = default(NovaraCp3000VarsStruct.StructButton);
							structButton2.BacklightLevel = 1;
							structButton2.Name = buttonName;
							structButton2.ColorBacklight = this.m_ButtonSelectedColor;
							structButton2.ColorRGB.ColorName = this.m_ButtonSelectedColor.Name;
							this.GetDefaultRGBValueByColor(ref structButton2.ColorRGB);
							this.m_ButtonList.Add(structButton2);
						}
						// The file's timeout list replaces the current one only when it is
						// non-empty.
						if (this.m_StructCp3000ProjectScriptData.TimeoutList.Count > 0)
						{
							this.m_TimeoutList = this.m_StructCp3000ProjectScriptData.TimeoutList;
						}
						this.checkBoxButtonSetupApplyAllButtons.Checked = this.m_StructCp3000ProjectScriptData.ButtonSetupApplyAllButtons;
						this.m_IgnoreSettingButtonBacklight = false;
						if (this.checkBoxButtonSetupApplyAllButtons.Checked)
						{
							this.hScrollBarButtonSetupBacklightLevel.Value = this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightLevel;
							this.m_IgnoreSettingButtonBacklight = true;
						}
						int activeButtonIndex = this.GetIndexFromButtonListUsingActiveButton(true);
						if (this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor != null && this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor.Length > 0)
						{
							// A stored "white" backlight is shown as "Cyan" at level 10. Any other
							// non-empty name is shown as stored.
							if (this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor.ToLower() == "white")
							{
								this.comboBoxButtonSetupBacklightColor.Text = "Cyan";
								this.hScrollBarButtonSetupBacklightLevel.Value = 10;
							}
							else
							{
								this.comboBoxButtonSetupBacklightColor.Text = this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor;
							}
						}
						else
						{
							// With no stored colour, the colour is taken from the active button,
							// if one was found. The level is taken from it only when that level is
							// above 0.
							if (activeButtonIndex >= 0)
							{
								this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor = this.m_ButtonList[activeButtonIndex].ColorBacklightName;
								if (this.m_ButtonList[activeButtonIndex].BacklightLevel > 0)
								{
									this.hScrollBarButtonSetupBacklightLevel.Value = this.m_ButtonList[activeButtonIndex].BacklightLevel;
								}
							}
						}
						this.SetCustomAssignedButtonNames();
						this.LoadDeviceInfoFromMakeType();
						this.LoadDeviceInterrogInfoFromMakeType();
						// The schedule list is rebuilt with "None" first, then the schedule names
						// in file order, before the default is selected.
						this.comboBoxScriptSchedules.Items.Clear();
						this.comboBoxScriptSchedules.Items.Add("None");
						for (int j = 0; j < this.m_StructCp3000ProjectScriptData.ScheduleList.Count; j++)
						{
							NovaraCp3000VarsStruct.StructCp3000Scheduling structCp3000Scheduling = this.m_StructCp3000ProjectScriptData.ScheduleList[j];
							this.comboBoxScriptSchedules.Items.Add(structCp3000Scheduling.Name);
						}
						this.SelectScheduleDefault();
						this.textBoxIPAddress.Text = this.m_StructCp3000ProjectScriptData.IP_IpAddress;
						this.textBoxIpPort.Text = this.m_StructCp3000ProjectScriptData.IP_IpPort;
						this.textBoxIPAddress.Text = this.m_StructCp3000ProjectScriptData.IP_IpAddress;
						this.textBoxIpPort.Text = this.m_StructCp3000ProjectScriptData.IP_IpPort;
						this.hScrollBarVolControlMax.Value = this.m_VolumeControlMax;
						this.textBoxVolControlMaxValue.Text = this.m_VolumeControlMax.ToString();
						// Maximum is raised before Value is set, because a ScrollBar Value outside
						// Minimum..Maximum throws ArgumentOutOfRangeException.
						this.hScrollBarVolControlDefault.Maximum = this.m_VolumeControlMax;
						this.hScrollBarVolControlDefault.Value = this.m_VolumeControlDefault;
						this.textBoxVolControlDefaultValue.Text = this.m_VolumeControlDefault.ToString();
						this.labelVolDefaultMax.Text = this.m_VolumeControlMax.ToString();
						this.PopulateEventScriptBox();
						// The event count was reset to zero above, so adding every event of every
						// script makes it equal the file's total. Example: scripts with 3 and 4
						// events give IncrementEvents(7).
						if (this.m_StructCp3000ProjectScriptData.ScriptEventList.Count > 0)
						{
							int eventCount = 0;
							foreach (NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent in this.m_StructCp3000ProjectScriptData.ScriptEventList)
							{
								foreach (NovaraCp3000VarsStruct.StructEvent structEvent in structScriptEvent.EventList)
								{
									eventCount++;
								}
							}
							if (eventCount > 0)
							{
								this.IncrementEvents(eventCount);
							}
						}
						this.SetRGBValues();
						if (this.m_IrlFilepathPort1 != null && this.m_IrlFilepathPort1.Length > 0)
						{
							// The IR port selection is set before each LoadIrlFilePopulate call.
							// Port 2 is loaded only if the combo offers a second port.
							this.comboBoxIRPort.SelectedIndex = 0;
							this.LoadIrlFilePopulate(false);
						}
						if (this.m_IrlFilepathPort2 != null && this.m_IrlFilepathPort2.Length > 0 && this.comboBoxIRPort.Items.Count > 1)
						{
							this.comboBoxIRPort.SelectedIndex = 1;
							this.LoadIrlFilePopulate(false);
						}
						// The selection goes back to port 1 after both loads.
						this.comboBoxIRPort.SelectedIndex = 0;
						if (activeButtonIndex >= 0)
						{
							this.SetBankAndToggleForFocusedButton(activeButtonIndex, false);
						}
						else
						{
							// When no active button was found (index below 0), the call is made
							// with true.
							this.SetBankAndToggleForFocusedButton(activeButtonIndex, true);
						}
						this.UpdateButtonActionTextBox(true);
						// The project is marked clean and the file name is recorded only after
						// every loaded value is applied.
						this.ProjectDeviceScriptDirty = false;
						this.m_ProjectScriptFilename = fileName;
						result = true;
					}
				}
				catch (Exception ex)
				{
					this.SetCursorToDefault();
					string errorMessage = "Error in opening device script file in Novara CP3000.";
					MessageBox.Show(errorMessage, "Open Device Script File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
				}
			}
			finally
			{
				// Runs after success, failure and exceptions alike, so the suppression flags and
				// the wait cursor are never left set.
				this.m_AllowAutoTagInterrog = true;
				this.m_AllowSetScriptDirty = true;
				this.SetCursorToDefault();
			}
			return result;
		}

		/// <summary>
		/// Saves the layout tree and device properties to the XML file only when the tree has
		/// nodes. Otherwise it tells the user and returns false.
		/// </summary>
		public bool SaveProjectConfigLayout(string fileName)
		{
			bool result = false;
			try
			{
				if (this.m_FormProjectConfigLayoutTreeViews.TreeViewProjectDeviceConfig.Nodes.Count > 0)
				{
					result = this.m_TreeViewSerializer.SerializeSaveTreeViewDataToXml(this.m_FormProjectConfigLayoutTreeViews.TreeViewProjectDeviceConfig, this.m_FormProjectConfigLayoutTreeViews.DevicePropsList, fileName);
					// On success the user sees the file name without extension, the dirty flag is
					// cleared and the name is kept. A false result from the serializer shows
					// nothing here.
					if (result)
					{
						MessageBox.Show(Path.GetFileNameWithoutExtension(fileName) + " has been saved successfully.", "Save Project Device Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.m_ProjectConfigLayoutDirty = false;
						this.m_ProjectConfigLayoutFilename = fileName;
					}
				}
				else
				{
					MessageBox.Show("There is no data in project device configuration layout to save.", "Save Project Device Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "Error in saving project config. in Novara CP3000.";
				MessageBox.Show(errorMessage, "Save Project Config. Layout", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
			}
			return result;
		}
	}
}
