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
		/// Removing the filter lets mouse clicks reach the controls again; while it is registered,
		/// PreFilterMessage drops them application-wide.
		/// </summary>
		public void EnableMouseClick()
		{
			Application.RemoveMessageFilter(this);
		}

		/// <summary>
		/// Returning true discards the message before it is dispatched. 513 to 515 are the Win32
		/// left-button down, up and double-click messages, and 516 to 518 are the right-button
		/// ones.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			bool flag = m.Msg >= 513 && m.Msg <= 515;
			bool result;
			if (flag)
			{
				result = true;
			}
			else
			{
				flag = (m.Msg >= 201 && m.Msg <= 203);
				if (flag)
				{
					result = true;
				}
				else
				{
					flag = (m.Msg >= 516 && m.Msg <= 518);
					if (flag)
					{
						result = true;
					}
					else
					{
						flag = (m.Msg >= 204 && m.Msg <= 206);
						result = flag;
					}
				}
			}
			return result;
		}

		public bool NewProjectConfigurationLayout(string existingFileName)
		{
			bool result = false;
			try
			{
				// Offer to save the current layout before the tree is reset, so unsaved changes
				// are not lost without a prompt.
				this.PromptSaveProjectConfigLayout(existingFileName);
				result = this.m_FormProjectConfigLayoutTreeViews.NewProjectConfigTree(true);
				this.ShowProjectConfigLayout();
			}
			catch (Exception ex)
			{
				string text = "Error creating new project file in Novara CP3000";
				MessageBox.Show(text, "New Project File Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public bool NewProjectScriptSetupData(string existingFileName)
		{
			bool result = false;
			try
			{
				// Set before the save prompt and the reset below, so the controls cleared by
				// ClearUiContent are allowed to reset.
				this.m_AllowSomeGUIToControlReset = true;
				this.PromptSaveProjectDeviceScript(existingFileName);
				// The total is rebuilt from zero; OpenProjectDeviceScript adds the loaded event
				// count back through IncrementEvents.
				this.m_TotalEventCt = 0L;
				this.m_MainLogicCp3000.NewProjectScriptData();
				// Taken after NewProjectScriptData so this field refers to the freshly reset data,
				// not the previous project.
				this.m_StructCp3000ProjectScriptData = this.m_MainLogicCp3000.StructCp3000ProjectScriptData;
				// Buffers are reset to empty arrays, not null, so later code can read Length and
				// enumerate them without null checks.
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
				string text = "Error creating new project setup data in Novara CP3000";
				MessageBox.Show(text, "New Project File Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void TestFWSendDataToDevice()
		{
			FormTestDataOverIP formTestDataOverIP = new FormTestDataOverIP();
			formTestDataOverIP.ShowDialog();
		}

		public void TestCreateVirtualSendersReceivers()
		{
			FormPromptOverrideCp3KDeviceList formPromptOverrideCp3KDeviceList = new FormPromptOverrideCp3KDeviceList();
			// Cancel leaves the device list and the receivers untouched.
			bool flag = formPromptOverrideCp3KDeviceList.ShowDialog() == DialogResult.Cancel;
			if (!flag)
			{
				this.m_TestingUseLocalIPAddress = formPromptOverrideCp3KDeviceList.UseLocalIP;
				int numberDeviceSenders = formPromptOverrideCp3KDeviceList.NumberDeviceSenders;
				// The virtual senders replace the whole programming list rather than being added
				// to it.
				this.m_DeviceNetServiceListForProgramming.Clear();
				for (int i = 0; i < numberDeviceSenders; i++)
				{
					ZeroconfService.NetService item = new ZeroconfService.NetService("", "", "Virtual Device " + Convert.ToString(i + 1));
					this.m_DeviceNetServiceListForProgramming.Add(item);
				}
				int numberDeviceReceivers = formPromptOverrideCp3KDeviceList.NumberDeviceReceivers;
				// Receivers get consecutive ports starting at 815; for example, 3 receivers listen
				// on 815, 816 and 817.
				int num = 815;
				for (int j = 0; j < numberDeviceReceivers; j++)
				{
					FormDataOverIpServerReceiver formDataOverIpServerReceiver = new FormDataOverIpServerReceiver();
					formDataOverIpServerReceiver.PortNumber = num;
					// Each receiver form is shown modelessly, so several can run side by side with
					// this control.
					formDataOverIpServerReceiver.Show();
					formDataOverIpServerReceiver.StartServer();
					num++;
				}
			}
		}

		public bool ProgramDevices()
		{
			// Set before programming so ProgramTaggedDevices sees the reboot prompt as allowed.
			this.m_PromptAllowTimeCPsToReboot = true;
			return this.ProgramTaggedDevices(true);
		}

		public bool DeleteEventFromScript()
		{
			bool result = false;
			try
			{
				bool flag = this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					int selectedIndicesCount = this.listBoxScript.SelectedIndices.Count;
					bool flag2 = selectedIndicesCount <= 0;
					if (flag2)
					{
						result = false;
					}
					else
					{
						int num = 0;
						// Removal walks from the highest selected row down. When the
						// display-to-memory map rises with display order, each removal leaves the
						// indices still to be removed pointing at the same events.
						for (int i = selectedIndicesCount - 1; i >= 0; i--)
						{
							num = this.listBoxScript.SelectedIndices[i];
							this.m_ScriptForEvents.EventList.RemoveAt(this.m_EventsInScriptDisplayPtrToEventsInMemory[num]);
						}
						this.PopulateEventScriptBox();
						flag2 = (this.listBoxScript.Items.Count != 0);
						if (flag2)
						{
							// After the loop, num holds the lowest selected row. If the shorter
							// list no longer reaches that row, step back one. Example: 5 rows with
							// rows 3 and 4 selected gives num 3 and 3 rows left, so row 2 is
							// selected.
							flag2 = (this.listBoxScript.Items.Count <= num);
							if (flag2)
							{
								num--;
							}
							this.listBoxScript.SelectedItem = null;
							this.listBoxScript.SetSelected(num, true);
						}
						else
						{
							// The script for this button is now empty, so clear the event flag on
							// the selected timeout or schedule.
							flag2 = (this.treeViewScriptSelector.SelectedNode != null);
							if (flag2)
							{
								flag2 = (this.treeViewScriptSelector.SelectedNode.Name == "nodeTimeout");
								if (flag2)
								{
									NovaraCp3000VarsStruct.TimeoutType timeoutType = NovaraCp3000VarsStruct.TimeoutType.Timeout_1;
									// The combo text with spaces turned into underscores must
									// match an enum name; otherwise Timeout_1 is used.
									flag2 = Enum.IsDefined(typeof(NovaraCp3000VarsStruct.TimeoutType), this.comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_"));
									if (flag2)
									{
										timeoutType = (NovaraCp3000VarsStruct.TimeoutType)Enum.Parse(typeof(NovaraCp3000VarsStruct.TimeoutType), this.comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_"));
									}
									NovaraCp3000VarsStruct.StructCp3000Timeout structCp3000Timeout = default(NovaraCp3000VarsStruct.StructCp3000Timeout);
									for (int j = 0; j < this.m_TimeoutList.Count; j++)
									{
										flag2 = (this.m_TimeoutList[j].TimeoutType == timeoutType);
										if (flag2)
										{
											structCp3000Timeout = this.m_TimeoutList[j];
											// Read, change and store back. For a value-type
											// element, changing only the copy would leave the list
											// unchanged.
											structCp3000Timeout.EventExists = false;
											this.m_TimeoutList[j] = structCp3000Timeout;
											break;
										}
									}
								}
								else
								{
									flag2 = (this.treeViewScriptSelector.SelectedNode.Name == "nodeSchedule");
									if (flag2)
									{
										NovaraCp3000VarsStruct.StructCp3000Scheduling structCp3000Scheduling = default(NovaraCp3000VarsStruct.StructCp3000Scheduling);
										List<NovaraCp3000VarsStruct.StructCp3000Scheduling> scheduleList = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;
										for (int k = 0; k < scheduleList.Count; k++)
										{
											// Schedule names are matched without regard to case,
											// and only the combo side is trimmed.
											flag2 = (scheduleList[k].Name.ToString().ToLower() == this.comboBoxScriptSchedules.SelectedItem.ToString().Trim().ToLower());
											if (flag2)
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
						// Keeps the running event total in step with the events removed.
						this.DecrementEvents(selectedIndicesCount);
						this.SetProjectScriptDirty();
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				string text = "Error in delete event in Novara CP3000";
				MessageBox.Show(text, "Delete Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void InsertEventToScript()
		{
			// The count is raised first. If it cannot be raised, nothing is inserted; if the
			// insert fails, the count is lowered again.
			bool flag = this.IncrementEvents(1) && !this.InsertEventToScript(false);
			if (flag)
			{
				this.DecrementEvents(1);
			}
		}

		public void AddEventToScript()
		{
			string str = this.comboBoxFeedbackAction.SelectedItem.ToString().ToLower();
			// Group feedback actions only work on a button that belongs to a group, so the add is
			// blocked until one is assigned.
			bool flag = str.Contains("group off") || str.Contains("group backlight");
			bool flag2 = flag;
			if (flag2)
			{
				bool flag3 = this.tabControlCp3000.SelectedTab == this.tabPageFeedback;
				if (flag3)
				{
					string key = this.comboBoxFeedbackButton.Text;
					bool flag4 = !this.IsButtonAssignedToGroup(key);
					if (flag4)
					{
						bool flag5 = MessageBox.Show("Button '" + key + "' is not assigned to any group, feedback to a group of buttons cannot work without group assignment; Would you like to assign button(s) to group(s) now?", "Button Not Assigned To Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
						if (flag5)
						{
							// Expects the button text to parse as a short.
							this.LaunchAssignButtonGroupingForm(short.Parse(key.Trim()));
						}
						// The event is never added here, even when the user chooses to assign
						// groups now.
						return;
					}
				}
			}
			bool flag6 = this.IncrementEvents(1) && !this.InsertEventToScript(true);
			if (flag6)
			{
				this.DecrementEvents(1);
			}
		}

		public bool CopyEventScript()
		{
			bool result = false;
			try
			{
				this.m_ClearEventListboxSelection = false;
				bool flag = this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0;
				if (flag)
				{
					result = false;
				}
				else
				{
					this.m_CopyEventBuffer.Clear();
					// Set to true once any copied event has a button level above 1;
					// PasteEventToScript uses it to refuse pasting onto a button without levels.
					this.m_MultiLevelEventInClipboard = false;
					for (int i = 0; i < this.listBoxScript.SelectedIndices.Count; i++)
					{
						flag = !this.m_MultiLevelEventInClipboard;
						if (flag)
						{
							this.m_MultiLevelEventInClipboard = (this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndices[i]]].ButtonLevel > 1);
						}
						// Display rows are mapped to their memory positions, so the buffer holds
						// the events in selection order.
						this.m_CopyEventBuffer.Add(this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndices[i]]]);
					}
					flag = (this.m_CopyEventBuffer.Count > 0);
					if (flag)
					{
						this.buttonPasteEvent.Enabled = true;
						this.buttonClipboard.Enabled = true;
					}
					else
					{
						this.buttonPasteEvent.Enabled = false;
						this.buttonClipboard.Enabled = false;
					}
					flag = this.m_ClearEventListboxSelection;
					if (flag)
					{
						this.listBoxScript.SelectedIndex = -1;
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				string text = "Error in copy event in Novara CP3000";
				MessageBox.Show(text, "Copy Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public bool CutEventFromScript()
		{
			bool result = false;
			try
			{
				this.m_ClearEventListboxSelection = false;
				// Copy runs before delete while the selection still exists, because
				// DeleteEventFromScript removes the selected rows.
				this.CopyEventScript();
				this.m_ClearEventListboxSelection = true;
				this.DeleteEventFromScript();
				this.SetProjectScriptDirty();
				result = true;
			}
			catch (Exception ex)
			{
				string text = "Error in cut event in Novara CP3000";
				MessageBox.Show(text, "Cut Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void ClickDefaultButton1()
		{
			// Only the first visible keypad group, checked in this order, gets the click; if none
			// is visible, nothing happens.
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

		public bool PasteEventToScript(bool pasteFromCopyCutBuffer)
		{
			bool result = false;
			try
			{
				bool flag = this.m_MultiLevelEventInClipboard && !this.comboBoxScriptDisplayLevel.Enabled;
				if (flag)
				{
					MessageBox.Show("Unable to paste a multi-level script event(s) to a non multi-level button. Please change the button's behavior 'Action Type' to Toggle or Bank and re-try.", "Unable to Paste Event(s)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					result = false;
				}
				else
				{
					// num records where the first pasted event landed so it can be selected
					// afterwards; -1 means nothing was pasted.
					int num = -1;
					bool flag2 = pasteFromCopyCutBuffer && this.m_CopyEventBuffer.Count <= 0;
					if (flag2)
					{
						result = false;
					}
					else
					{
						flag = false;
						// A button with no script yet gets a new one. It is added to the project
						// list only after the events are in it (see flag).
						flag2 = (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0);
						if (flag2)
						{
							NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent = default(NovaraCp3000VarsStruct.StructScriptEvent);
							this.InitNewScriptEventStruct(ref structScriptEvent);
							this.m_ScriptForEvents = structScriptEvent;
							flag = true;
						}
						if (pasteFromCopyCutBuffer)
						{
							// With no row or several rows selected, events are appended at the
							// end; with exactly one, they are inserted before it.
							flag2 = (this.listBoxScript.SelectedItems.Count == 0 || this.listBoxScript.SelectedItems.Count > 1);
							if (flag2)
							{
								for (int i = 0; i < this.m_CopyEventBuffer.Count; i++)
								{
									// Checked before each add, so a script can reach at most 255
									// events: at 254 one more is added, at 255 the paste stops.
									flag2 = (this.m_ScriptForEvents.EventList.Count <= 254);
									if (!flag2)
									{
										this.ShowMaxEventsReached();
										break;
									}
									// Stops when the global event count cannot be raised; events
									// already pasted stay in the script.
									flag2 = !this.IncrementEvents(1);
									if (flag2)
									{
										break;
									}
									flag2 = (num == -1);
									if (flag2)
									{
										num = this.m_ScriptForEvents.EventList.Count;
									}
									this.m_ScriptForEvents.EventList.Add(this.m_CopyEventBuffer[i]);
								}
							}
							else
							{
								flag2 = (this.listBoxScript.SelectedItems.Count == 1);
								if (flag2)
								{
									int num2 = this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex];
									for (int j = 0; j < this.m_CopyEventBuffer.Count; j++)
									{
										flag2 = (this.m_ScriptForEvents.EventList.Count <= 254);
										if (!flag2)
										{
											this.ShowMaxEventsReached();
											break;
										}
										flag2 = !this.IncrementEvents(1);
										if (flag2)
										{
											break;
										}
										flag2 = (num == -1);
										if (flag2)
										{
											num = num2;
										}
										this.m_ScriptForEvents.EventList.Insert(num2, this.m_CopyEventBuffer[j]);
										// Moves the insert point past the event just added, so the
										// pasted events keep their buffer order.
										num2++;
									}
								}
							}
						}
						else
						{
							flag2 = (this.m_MoveEventBuffer.Count > 1 && this.IncrementEvents(this.m_MoveEventBuffer.Count));
							if (flag2)
							{
								bool moveEventAddAfter = this.m_MoveEventAddAfter;
								if (moveEventAddAfter)
								{
									// Converts the display row to its memory position and inserts
									// after it. If that position is past the end, the block is
									// appended.
									this.m_OverrideEventIdxPos = this.m_EventsInScriptDisplayPtrToEventsInMemory[this.m_OverrideEventIdxPos];
									flag2 = (this.m_ScriptForEvents.EventList.Count > this.m_OverrideEventIdxPos);
									if (flag2)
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
									this.m_ScriptForEvents.EventList.InsertRange(this.m_OverrideEventIdxPos, this.m_MoveEventBuffer);
								}
							}
						}
						if (flag)
						{
							this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Add(this.m_ScriptForEvents);
						}
						this.PopulateEventScriptBox();
						this.SetProjectScriptDirty();
						if (pasteFromCopyCutBuffer)
						{
							bool flag3 = num != -1;
							if (flag3)
							{
								for (int k = 0; k < this.m_CopyEventBuffer.Count; k++)
								{
									flag3 = (this.listBoxScript.Items.Count - 1 >= num + k);
									if (flag3)
									{
										this.listBoxScript.SelectedIndex = num + k;
									}
								}
							}
							else
							{
								flag3 = (this.listBoxScript.Items.Count != 0);
								if (flag3)
								{
									this.listBoxScript.SelectedItem = null;
									// Nothing was pasted, so the last row is selected to keep a
									// visible selection.
									this.listBoxScript.SetSelected(this.listBoxScript.Items.Count - 1, true);
								}
							}
						}
						else
						{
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
				string text = "Error in paste event in Novara CP3000";
				MessageBox.Show(text, "Paste Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public bool EditScriptEvent()
		{
			bool result = false;
			try
			{
				int num = 0;
				// Editing needs exactly one selected row; otherwise it returns false with no
				// change.
				bool flag = this.listBoxScript.SelectedItems.Count == 1;
				if (flag)
				{
					bool flag2 = this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0;
					if (flag2)
					{
						result = false;
					}
					else
					{
						NovaraCp3000VarsStruct.StructEvent structEvent = this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex]];
						num = this.listBoxScript.SelectedIndex;
						flag2 = (this.m_FormEditScriptEvent == null);
						if (flag2)
						{
							// Created once and reused for later edits.
							this.m_FormEditScriptEvent = new FormNovaraCp3000EditScriptEvent(this, ref this.m_DCSLibrary, ref this.m_SolecisMainLogic);
						}
						this.SetupScriptEditor(structEvent);
						this.m_FormEditScriptEvent.ShowDialog();
						flag2 = (this.m_FormEditScriptEvent.DialogResult == DialogResult.OK);
						if (flag2)
						{
							// Only an OK result writes the edited event back; the row is selected
							// again after the list is rebuilt.
							this.m_ScriptForEvents.EventList[this.m_EventsInScriptDisplayPtrToEventsInMemory[num]] = this.m_FormEditScriptEvent.EventItem;
							this.SetProjectScriptDirty();
							this.PopulateEventScriptBox();
							this.listBoxScript.SelectedIndex = num;
							this.listBoxScript.Focus();
							result = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				string text = "Error in edit event in Novara CP3000";
				MessageBox.Show(text, "Edit Event Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_NovaraMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public void ShowClipboard()
		{
			List<string> list = new List<string>();
			for (int i = 0; i < this.m_CopyEventBuffer.Count; i++)
			{
				list.Add(this.m_CopyEventBuffer[i].Command);
			}
			using (formDCSClipboard formDCSClipboard = new formDCSClipboard(ref list))
			{
				formDCSClipboard.ShowDialog();
			}
			// The clipboard dialog can empty the list it was given; in that case the copy buffer
			// and its buttons are reset to match.
			bool flag = list.Count == 0;
			if (flag)
			{
				this.m_MultiLevelEventInClipboard = false;
				this.m_CopyEventBuffer.Clear();
				this.buttonClipboard.Enabled = false;
				this.buttonPasteEvent.Enabled = false;
			}
		}

		public bool OpenProjectConfigLayout(string fileName, string existingFileName)
		{
			bool result = false;
			try
			{
				this.PromptSaveProjectConfigLayout(existingFileName);
				bool flag = this.m_FormProjectConfigLayoutTreeViews.NewProjectConfigTree(false);
				if (flag)
				{
					this.ShowProjectConfigLayout();
					// Old device properties are cleared before the file's properties replace them.
					this.m_FormProjectConfigLayoutTreeViews.DevicePropsListDeleteAll();
					this.m_FormProjectConfigLayoutTreeViews.DevicePropsList = this.m_TreeViewSerializer.DeserializeLoadTreeViewDataFromXml(this.m_FormProjectConfigLayoutTreeViews.TreeViewProjectDeviceConfig, fileName);
					result = this.m_FormProjectConfigLayoutTreeViews.SetNetServiceTagImagesForTreeViewFromXmlFile();
					this.m_FormProjectConfigLayoutTreeViews.ProjectDeviceConfigFilenameNoPath = Path.GetFileName(fileName);
				}
				// Cleared even when loading fails. The file name and loaded state are recorded
				// only on success.
				this.m_ProjectConfigLayoutDirty = false;
				bool flag6 = result;
				if (flag6)
				{
					this.ShowProjectConfigLayout();
					this.m_ProjectConfigLayoutFilename = fileName;
					this.m_ProjectConfigLayoutLoaded = true;
				}
			}
			catch (Exception ex)
			{
				string text = "Error in open project config. in Novara CP3000.";
				MessageBox.Show(text, "Open Project Config.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}

		public bool OpenProjectDeviceScript(string fileName, string existingFileName)
		{
			bool result = false;
			try
			{
				try
				{
					// Auto interrogation and dirty marking stay off while controls are filled from
					// the file; the finally block turns them back on.
					this.m_AllowAutoTagInterrog = false;
					this.m_AllowSomeGUIToControlReset = true;
					this.SetCursorToWait();
					this.PromptSaveProjectDeviceScript(existingFileName);
					this.NewProjectScriptSetupData(existingFileName);
					this.m_AllowSetScriptDirty = false;
					NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts structCp3000ProjectDeviceScripts = default(NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts);
					bool flag = !this.m_Serializer.DeSerializeNovaraCp3000ProjectScriptFromXml(fileName, ref structCp3000ProjectDeviceScripts);
					if (flag)
					{
						this.SetCursorToDefault();
						result = false;
					}
					else
					{
						// The serializer object, this control and the main logic all receive the
						// same loaded data.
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
						bool flag2 = this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames != null && this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames.Count > 0;
						if (flag2)
						{
							// A non-empty custom-name list is read as 8 slots, so it must hold at
							// least 8 entries.
							for (int i = 0; i < 8; i++)
							{
								bool flag3 = this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames[i] != null && this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames[i].Length > 0;
								if (flag3)
								{
									bool flag4 = this.m_ButtonFeedbackGroupingNames.Length < 8;
									if (flag4)
									{
										// A names array shorter than 8 is replaced by a new 8-slot
										// array before slot i is written.
										this.m_ButtonFeedbackGroupingNames = new string[8];
									}
									this.m_ButtonFeedbackGroupingNames[i] = this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames[i];
								}
								else
								{
									// For an empty name, the grouping list grows by one while it
									// is under 8 entries; otherwise that slot is blanked.
									bool flag5 = this.m_ButtonGroupingList.Count < 8;
									if (flag5)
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
						flag2 = (this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection != null && this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection.Count > 0);
						if (flag2)
						{
							this.m_Rs232DeviceCOMPortSelect = this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection;
						}
						bool flag6 = false;
						bool flag7 = this.m_ButtonList.Count > 0;
						if (flag7)
						{
							foreach (NovaraCp3000VarsStruct.StructButton structButton in this.m_ButtonList)
							{
								flag7 = (structButton.Name == "button23");
								if (flag7)
								{
									flag6 = true;
									break;
								}
							}
						}
						// Files without button23 get one with default settings: backlight level 1
						// and the selected colour.
						bool flag8 = !flag6;
						if (flag8)
						{
							string text = "button" + 23.ToString();
							this.m_ButtonListNames.Add(text);
							NovaraCp3000VarsStruct.StructButton structButton2 = default(NovaraCp3000VarsStruct.StructButton);
							structButton2.BacklightLevel = 1;
							structButton2.Name = text;
							structButton2.ColorBacklight = this.m_ButtonSelectedColor;
							structButton2.ColorRGB.ColorName = this.m_ButtonSelectedColor.Name;
							this.GetDefaultRGBValueByColor(ref structButton2.ColorRGB);
							this.m_ButtonList.Add(structButton2);
						}
						bool flag9 = this.m_StructCp3000ProjectScriptData.TimeoutList.Count > 0;
						if (flag9)
						{
							this.m_TimeoutList = this.m_StructCp3000ProjectScriptData.TimeoutList;
						}
						this.checkBoxButtonSetupApplyAllButtons.Checked = this.m_StructCp3000ProjectScriptData.ButtonSetupApplyAllButtons;
						this.m_IgnoreSettingButtonBacklight = false;
						bool @checked = this.checkBoxButtonSetupApplyAllButtons.Checked;
						if (@checked)
						{
							this.hScrollBarButtonSetupBacklightLevel.Value = this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightLevel;
							this.m_IgnoreSettingButtonBacklight = true;
						}
						int num = this.GetIndexFromButtonListUsingActiveButton(true);
						bool flag10 = this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor != null && this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor.Length > 0;
						if (flag10)
						{
							// A saved white backlight is shown as Cyan at level 10.
							bool flag11 = this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor.ToLower() == "white";
							if (flag11)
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
							// With no saved colour, the active button's colour is used; its level
							// is applied only when above 0.
							bool flag12 = num >= 0;
							if (flag12)
							{
								this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor = this.m_ButtonList[num].ColorBacklightName;
								bool flag13 = this.m_ButtonList[num].BacklightLevel > 0;
								if (flag13)
								{
									this.hScrollBarButtonSetupBacklightLevel.Value = this.m_ButtonList[num].BacklightLevel;
								}
							}
						}
						this.SetCustomAssignedButtonNames();
						this.LoadDeviceInfoFromMakeType();
						this.LoadDeviceInterrogInfoFromMakeType();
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
						this.hScrollBarVolControlDefault.Maximum = this.m_VolumeControlMax;
						this.hScrollBarVolControlDefault.Value = this.m_VolumeControlDefault;
						this.textBoxVolControlDefaultValue.Text = this.m_VolumeControlDefault.ToString();
						this.labelVolDefaultMax.Text = this.m_VolumeControlMax.ToString();
						this.PopulateEventScriptBox();
						// Counts every event in every script and adds the total back to the count
						// cleared by NewProjectScriptSetupData.
						bool flag14 = this.m_StructCp3000ProjectScriptData.ScriptEventList.Count > 0;
						if (flag14)
						{
							int num2 = 0;
							foreach (NovaraCp3000VarsStruct.StructScriptEvent structScriptEvent in this.m_StructCp3000ProjectScriptData.ScriptEventList)
							{
								foreach (NovaraCp3000VarsStruct.StructEvent structEvent in structScriptEvent.EventList)
								{
									num2++;
								}
							}
							bool flag15 = num2 > 0;
							if (flag15)
							{
								this.IncrementEvents(num2);
							}
						}
						this.SetRGBValues();
						bool flag16 = this.m_IrlFilepathPort1 != null && this.m_IrlFilepathPort1.Length > 0;
						if (flag16)
						{
							// LoadIrlFilePopulate works on the selected port, so each port is
							// selected before its file is loaded.
							this.comboBoxIRPort.SelectedIndex = 0;
							this.LoadIrlFilePopulate(false);
						}
						// Port 2 loads only when the combo lists a second port.
						bool flag17 = this.m_IrlFilepathPort2 != null && this.m_IrlFilepathPort2.Length > 0 && this.comboBoxIRPort.Items.Count > 1;
						if (flag17)
						{
							this.comboBoxIRPort.SelectedIndex = 1;
							this.LoadIrlFilePopulate(false);
						}
						this.comboBoxIRPort.SelectedIndex = 0;
						bool flag18 = num >= 0;
						if (flag18)
						{
							this.SetBankAndToggleForFocusedButton(num, false);
						}
						else
						{
							this.SetBankAndToggleForFocusedButton(num, true);
						}
						this.UpdateButtonActionTextBox(true);
						// Cleared last, after all control changes above have run.
						this.ProjectDeviceScriptDirty = false;
						this.m_ProjectScriptFilename = fileName;
						result = true;
					}
				}
				catch (Exception ex)
				{
					this.SetCursorToDefault();
					string text2 = "Error in opening device script file in Novara CP3000.";
					MessageBox.Show(text2, "Open Device Script File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.m_SolecisMainLogic.IOAccess.LogExceptionError(text2 + "\r\n" + ex.ToString());
				}
			}
			finally
			{
				this.m_AllowAutoTagInterrog = true;
				this.m_AllowSetScriptDirty = true;
				this.SetCursorToDefault();
			}
			return result;
		}

		public bool SaveProjectConfigLayout(string fileName)
		{
			bool result = false;
			try
			{
				// An empty tree is not saved; a message is shown and false is returned.
				bool flag = this.m_FormProjectConfigLayoutTreeViews.TreeViewProjectDeviceConfig.Nodes.Count > 0;
				if (flag)
				{
					result = this.m_TreeViewSerializer.SerializeSaveTreeViewDataToXml(this.m_FormProjectConfigLayoutTreeViews.TreeViewProjectDeviceConfig, this.m_FormProjectConfigLayoutTreeViews.DevicePropsList, fileName);
					bool flag2 = result;
					if (flag2)
					{
						MessageBox.Show(Path.GetFileNameWithoutExtension(fileName) + " has been saved successfully.", "Save Project Device Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// Only a successful save clears the dirty flag and records the file name.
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
				string text = "Error in saving project config. in Novara CP3000.";
				MessageBox.Show(text, "Save Project Config. Layout", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.m_SolecisMainLogic.IOAccess.LogExceptionError(text + "\r\n" + ex.ToString());
			}
			return result;
		}
	}
}
