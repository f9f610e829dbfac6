/*
 * Acts as the logic layer behind the main DCS form. It shows prompt and missing-data dialogs,
 * keeps a history of programmed devices in a text file, and copies RS232 command, status and port
 * data from an IDCSLibrary device model into a StructDisplayDataLibrary.
 * LoadRs232DataFromDcsXmlLibraryFile fills m_MissingDisplayData with one message per required item
 * it cannot use. ContinueAfterDisplayMissingLibraryData later reads that list to decide whether to
 * show a dialog, so the two must run in that order on the same instance, and the dialog's choice
 * is exposed through StartDCSLibrary. The two load methods and FindDisplayDeviceInLibrary select a
 * device model as the library's active row, so they change the state of the library they are
 * given. Apart from the constructor and LoadIRDataFromDcsXmlLibraryFile, each method catches its
 * own exceptions, shows a generic error box, logs the exception text through m_IoAccess and
 * returns its default result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara;
using Solecis_Novara.Interface;
using Solecis_Novara.IO_Access;
using Solecis_Novara.Forms;
using Solecis_Novara.Library.DCS;

namespace Solecis_Novara.Logic
{
	/// <summary>
	/// Each instance owns its own IO access object and missing-data list, so a load and the dialog
	/// that reports its missing items must go through the same instance.
	/// </summary>
	class formDCSMainLogic : Interface.IFormDCSMainLogic
	{
		#region Variables

		/// <summary>
		/// Supplies the application data folder, reads and writes the history file, and receives
		/// the exception text from every catch block in this class.
		/// </summary>
		private Interface.IDcsIOAccess m_IoAccess;
		/// <summary>
		/// Messages for required library items that the last RS232 load could not use. The list is
		/// cleared at the start of each such load and read by
		/// ContinueAfterDisplayMissingLibraryData.
		/// </summary>
		private List<string> m_MissingDisplayData;
		/// <summary>
		/// Starts false and is changed only when the missing-data dialog is shown, which copies
		/// that dialog's StartDCSLibrary value here.
		/// </summary>
		private bool m_StartDCSLibrary;
		private DcsSerializer m_Serializer;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates the concrete DcsIOAccess itself, so every instance logs and reads files through
		/// that implementation.
		/// </summary>
		public formDCSMainLogic()
		{
			m_IoAccess = new IO_Access.DcsIOAccess();
			m_Serializer = new DcsSerializer();
			m_MissingDisplayData = new List<string>();
			m_StartDCSLibrary = false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reflects the last missing-data dialog's choice. It keeps its previous value when
		/// ContinueAfterDisplayMissingLibraryData shows no dialog, which on a new instance is
		/// false.
		/// </summary>
		public bool StartDCSLibrary
		{
			get { return m_StartDCSLibrary; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns true only when the prompt is shown and the user answers Yes.
		/// legacyLibrariesExistsText picks between the "detected" wording and the "browse" wording.
		/// </summary>
		public bool PromptToImportLegacyLibraries(bool legacyLibrariesExistsText)
		{
			bool performImport = false;

			try
			{
				string strPrompt = Properties.Settings.Default.PromptImportLegacyLibraries.ToString();
				// The setting's text is upper-cased before comparing, so "False" and "false" also
				// show the prompt; any other value skips the dialog and returns false.
				if (strPrompt.ToUpper() == "FALSE")
				{
					string[] msgText = new string[2];
					if (legacyLibrariesExistsText)
					{
						msgText[0] = "Legacy libraries detected, would you like to import";
						msgText[1] = "legacy libraries to the new DCS library ?";
					}
					else
					{
						msgText[0] = "Legacy libraries were not detected, would you like to";
						msgText[1] = "browse for legacy libraries to import to new DCS library ?";
					}
					using (formDontShowAgain form = new formDontShowAgain("Import Legacy Libraries",
                                                                        msgText,
                                                                        CommonVars.eDontAskAgainValues.PromptImportLegacyLibraries,
                                                                        true))
					{
						// Only a Yes result starts the import; any other button, including closing
						// the dialog, leaves performImport false.
						performImport = (form.ShowDialog() == DialogResult.Yes);
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_PromptToImportLegacyLibraries";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			// Also false when an exception was caught, so callers cannot tell a failure apart from
			// a No answer.
			return performImport;
		}

		/// <summary>
		/// Shows a reminder only for system types other than Solecis and Enova, and only while the
		/// PromptDeviceSetupSelection setting reads FALSE in any letter case. The dialog's result
		/// is not used.
		/// </summary>
		public void PromptToSelectDevice(CommonVars.DCSSystemModuleType srcSystemType)
		{
			try
			{
				// only prompt for non-Enova libraries
				if ((srcSystemType != CommonVars.DCSSystemModuleType.Solecis) &&
					(srcSystemType != CommonVars.DCSSystemModuleType.Enova))
				{
					string strPrompt = Properties.Settings.Default.PromptDeviceSetupSelection.ToString();
					if (strPrompt.ToUpper() == "FALSE")
					{
						string[] msgText = new string[1];
						msgText[0] = "          Please select a control panel from 'System Setup'";
						using (formDontShowAgain form = new formDontShowAgain("Control Panel Selection",
                                                                            msgText,
                                                                            CommonVars.eDontAskAgainValues.PromptDeviceSetupSelection,
                                                                            false))
						{
							form.ShowDialog();
						}
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_PromptToSelectDevice";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Returns OK without showing anything when the last RS232 load recorded no missing items.
		/// Otherwise it returns whatever the missing-data dialog returns.
		/// </summary>
		public DialogResult ContinueAfterDisplayMissingLibraryData()
		{
			DialogResult rslt = DialogResult.OK;

			try
			{
				if (m_MissingDisplayData.Count > 0)
				{
					// Ten or more messages ask the dialog to show its sections; for example, 9
					// messages pass false and 10 pass true.
					bool sectionsVisible = (m_MissingDisplayData.Count >= 10);
					using (formDcsMissingDataDialog formData = new formDcsMissingDataDialog(m_MissingDisplayData, sectionsVisible))
					{
						rslt = formData.ShowDialog();
						// Read inside the using block, before the form is disposed.
						m_StartDCSLibrary = formData.StartDCSLibrary;
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_ContinueAfterDisplayMissingLibraryData";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			return rslt;
		}

		/// <summary>
		/// Writes one line per entry in the form "DcsSystemType,IrRs232,DeviceManTypeModelName",
		/// using the enum names. Returns true only when the write call completes without throwing.
		/// </summary>
		public bool SaveProgrammedDeviceHistory(List<CommonVars.StructRecentDeviceLibrary> programmedDeviceHistoryList)
		{
			bool bResult = false;

			try
			{
				CommonVars.StructRecentDeviceLibrary sNode = new CommonVars.StructRecentDeviceLibrary();

				// GetProgrammedDeviceHistory reads this same file name under the same folder, so
				// the two must stay in step.
				string strAppPath = m_IoAccess.GetDCSCommonAppDataFolder() + @"\ProgrammedDeviceHistory.txt";
				List<string> lstHistory = new List<string>();

				string strText = string.Empty;
				for (int i = 0; i < programmedDeviceHistoryList.Count; ++i)
				{
					sNode = programmedDeviceHistoryList[i];
					// The reader splits each line on commas and takes fields 0, 1 and 2, so a
					// comma inside the model name ends that name at the comma when it is read
					// back.
					strText = sNode.DcsSystemType + "," + sNode.IrRs232 + "," + sNode.DeviceManTypeModelName;
					lstHistory.Add(strText);
				}

				m_IoAccess.WriteToFile_ListStr(strAppPath, lstHistory, false);
				bResult = true;
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_SaveProgrammedDeviceHistory";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			// False when the folder lookup, the line building or the write threw.
			return bResult;
		}

		/// <summary>
		/// Appends parsed entries to the caller's list without clearing it first. When
		/// GetFileData_ListStr returns false, the list is left unchanged.
		/// </summary>
		public void GetProgrammedDeviceHistory(ref List<CommonVars.StructRecentDeviceLibrary> programmedDeviceHistoryList)
		{
			try
			{
				string strAppPath = m_IoAccess.GetDCSCommonAppDataFolder() + @"\ProgrammedDeviceHistory.txt";
				List<string> lstHistory = new List<string>();
				CommonVars.StructRecentDeviceLibrary sNode = new CommonVars.StructRecentDeviceLibrary();

				if (m_IoAccess.GetFileData_ListStr(strAppPath, ref lstHistory))
				{
					// When the file has more than 200 lines, the first 25 are removed from the
					// in-memory list only; for example, 201 lines yield 176 entries. The file
					// itself is not rewritten here.
					if (lstHistory.Count > 200)
					{
						for (int i = 0; i < 25; ++i)
						{
							lstHistory.RemoveAt(0);
						}
					}

					for (int i = 0; i < lstHistory.Count; ++i)
					{
						string[] resultStr = lstHistory[i].Split(',');
						sNode = new CommonVars.StructRecentDeviceLibrary();
						// The first field is compared with the names of three known system types,
						// then with any other defined enum name, case-sensitively. An unrecognised
						// name leaves the struct's default DcsSystemType.
						if (resultStr[0].ToString() == CommonVars.DcsSystemTypes.Enova.ToString())
							sNode.DcsSystemType = CommonVars.DcsSystemTypes.Enova;
						else if (resultStr[0].ToString() == CommonVars.DcsSystemTypes.Solecis.ToString())
							sNode.DcsSystemType = CommonVars.DcsSystemTypes.Solecis;
						else if (resultStr[0].ToString() == CommonVars.DcsSystemTypes.Novara.ToString())
							sNode.DcsSystemType = CommonVars.DcsSystemTypes.Novara;
						else if (Enum.IsDefined(typeof(CommonVars.DcsSystemTypes), resultStr[0]))
							sNode.DcsSystemType = (CommonVars.DcsSystemTypes)Enum.Parse(typeof(CommonVars.DcsSystemTypes), resultStr[0]);

						// Anything other than the exact Rs232 name, including an empty field, is
						// taken as IR.
						if (resultStr[1].ToString() == CommonVars.DeviceFormatType.Rs232.ToString())
							sNode.IrRs232 = CommonVars.DeviceFormatType.Rs232;
						else
							sNode.IrRs232 = CommonVars.DeviceFormatType.IR;

						// A line with fewer than three fields throws IndexOutOfRangeException here
						// or at the format field above. The catch then reports it, and entries
						// parsed from earlier lines stay in the caller's list.
						sNode.DeviceManTypeModelName = resultStr[2];
						programmedDeviceHistoryList.Add(sNode);
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_GetProgrammedDeviceHistory";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Collects up to 16 RS232 commands of the given model whose name starts with "AVX_" and
		/// whose data is not blank, in the order ActiveRS232CommandDataRows yields them. Returns
		/// true when at least one matched. Both output lists are cleared only once the model row is
		/// found, so an unknown modelID leaves them as they were.
		/// </summary>
		public bool LoadEnovaAVXCustomCommandsFromXmlLibrary(ref Interface.IDCSLibrary DcsLibrary,
                                                            int modelID,
                                                            ref List<string> dynamicCommandName,
                                                            ref List<string> dynamicCommandData)
		{
			bool bResult = false;

			try
			{
				// The active selection is cleared, then set from modelID; the ActiveDeviceModelRow
				// check and the command rows below read that selection.
				DcsLibrary.ClearActive();
				DcsLibrary.SetActiveDeviceModelRowByID(modelID);

				// check if we successfully found the device model row
				if (DcsLibrary.ActiveDeviceModelRow != null)
				{
					// maximum of 16 custom commands
					int iNumDef = 0;

					// clear the commands lists
					dynamicCommandName.Clear();
					dynamicCommandData.Clear();

					// search the list of active RS232 commands
					foreach (Library.DCS.LibraryDataSet.dtRS232CommandDataRow node in DcsLibrary.ActiveRS232CommandDataRows)
					{
						// e.g. 'AVX_' name prefix & commands data length > 0
						if (node.Name.Length >= 5 && node.Name.Substring(0, 4) == "AVX_" && node.Data.Trim().Length > 0)
						{
							// add an item based on the number of custom commands
							dynamicCommandName.Add(node.Name);
							dynamicCommandData.Add(node.Data);
							iNumDef++;

							// once we've hit the maximum custom commands, stop searching
							if (!bResult)
								bResult = true;
							// The check comes after the add, so the loop stops right after the
							// 16th match and neither list grows past 16 entries.
							if (iNumDef >= 16)
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_GetAVXCustomCommandsFromXmlLibrary";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			return bResult;
		}

		/// <summary>
		/// Copies the RS232 commands, status strings and port settings of model modelID into
		/// structDisplayLibrary. For each required item that is absent or has empty data, it adds a
		/// message to m_MissingDisplayData. moduleType decides which video inputs are read, and
		/// systemDevice relaxes or adds some status requirements. Returns true once the model row
		/// is found and all copies finish, even when items were missing.
		/// </summary>
		public bool LoadRs232DataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices systemDevice,
                                                        ref Interface.IDCSLibrary DcsLibrary,
                                                        ref SolecisVarsStruct.StructDisplayDataLibrary structDisplayLibrary,
                                                        CommonVars.DcsSystemTypes moduleType,
                                                        int modelID,
                                                        bool CompositeSwitcher_201301,
                                                        bool suppressLoadMessage)
		{
			// Cleared before anything else, so the list describes only this call, including when
			// the model is not found.
			m_MissingDisplayData.Clear();
			bool bResult = false;

			try
			{
				DcsLibrary.ClearActive();
				DcsLibrary.SetActiveDeviceModelRowByID(modelID);

				// check if we successfully found the device model row
				if (DcsLibrary.ActiveDeviceModelRow != null)
				{
					// create temporary commands data rows
					Library.DCS.LibraryDataSet.dtRS232CommandDataRow commRow = null;
					Library.DCS.LibraryDataSet.dtRS232StatusDataRow statusRow = null;

					// clear the struct library
					ClearStructLibrarySolecisEnova(ref structDisplayLibrary);

					// The struct is blanked just above, so values from a previously loaded model
					// never survive. Every field below is set only when its row exists with
					// non-empty data.
					structDisplayLibrary.DisplayFormatType = CommonVars.DeviceFormatType.Rs232;

					// set format to HEX
					structDisplayLibrary.Format = CommonVars.CommandValuesFormatType.HEX;

					// Power On
					commRow = DcsLibrary.SearchActiveRS232CommandsByName("Power On");
					// This is the pattern for required commands: a missing row and a row with
					// empty Data record the same message, and the struct field stays empty.
					if (commRow != null)
					{
						if (commRow.Data != string.Empty)
							structDisplayLibrary.PowerOn = commRow.Data;
						else
							m_MissingDisplayData.Add("Missing 'Power On' command");
					}
					else
					{
						m_MissingDisplayData.Add("Missing 'Power On' command");
					}

					// Power Off
					commRow = DcsLibrary.SearchActiveRS232CommandsByName("Power Off");
					if (commRow != null)
					{
						if (commRow.Data != string.Empty)
							structDisplayLibrary.PowerOff = commRow.Data;
						else
							m_MissingDisplayData.Add("Missing 'Power Off' command");
					}
					else
					{
						m_MissingDisplayData.Add("Missing 'Power Off' command");
					}

					// Input PC 1
					commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input PC1");
					if (commRow != null)
					{
						if (commRow.Data != string.Empty)
							structDisplayLibrary.PC_InputPC1 = commRow.Data;
						else
							m_MissingDisplayData.Add("Missing 'Input PC1' command");
					}
					else
					{
						m_MissingDisplayData.Add("Missing 'Input PC1' command");
					}

					// Input Video 1
					if (moduleType == CommonVars.DcsSystemTypes.Solecis)
					{
						// With CompositeSwitcher_201301 set, only Input Video 1 is read and
						// required. Otherwise Input S-Video is also read and required.
						if (CompositeSwitcher_201301)
						{
							commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input Video 1");
							if (commRow != null)
							{
								if (commRow.Data != string.Empty)
									structDisplayLibrary.VideoComposite = commRow.Data;
								else
									m_MissingDisplayData.Add("Missing 'Input Video 1' command");
							}
							else
							{
								m_MissingDisplayData.Add("Missing 'Input Video 1' command");
							}
						}
						else
						{
							// Input Video 1 (Composite)
							commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input Video 1");
							if (commRow != null)
							{
								if (commRow.Data != string.Empty)
									structDisplayLibrary.VideoComposite = commRow.Data;
								else
									m_MissingDisplayData.Add("Missing 'Input Video 1' command");
							}
							else
							{
								m_MissingDisplayData.Add("Missing 'Input Video 1' command");
							}

							// Input S-Video
							commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input S-Video");
							if (commRow != null)
							{
								if (commRow.Data != string.Empty)
									structDisplayLibrary.Video_Stype = commRow.Data;
								else
									m_MissingDisplayData.Add("Missing 'Input S-Video' command");
							}
							else
							{
								m_MissingDisplayData.Add("Missing 'Input S-Video' command");
							}
						}
					}
					else if (moduleType == CommonVars.DcsSystemTypes.Enova)
					{
						// Input Video 1 (Composite)
						commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input Video 1");
						// Enova reads composite, component and HDMI inputs. A moduleType other
						// than Solecis or Enova reads no video input at all and records none as
						// missing.
						if (commRow != null)
						{
							if (commRow.Data != string.Empty)
								structDisplayLibrary.VideoComposite = commRow.Data;
							else
								m_MissingDisplayData.Add("Missing 'Input Video 1' command");
						}
						else
						{
							m_MissingDisplayData.Add("Missing 'Input Video 1' command");
						}

						// Input Component
						commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input Component");
						if (commRow != null)
						{
							if (commRow.Data != string.Empty)
								structDisplayLibrary.VideoComponent = commRow.Data;
							else
								m_MissingDisplayData.Add("Missing 'Input Component' command");
						}
						else
						{
							m_MissingDisplayData.Add("Missing 'Input Component' command");
						}

						// Input HDMI
						commRow = DcsLibrary.SearchActiveRS232CommandsByName("Input HDMI");
						if (commRow != null)
						{
							if (commRow.Data != string.Empty)
								structDisplayLibrary.HDMI1Input = commRow.Data;
							else
								m_MissingDisplayData.Add("Missing 'Input HDMI' command");
						}
						else
						{
							m_MissingDisplayData.Add("Missing 'Input HDMI' command");
						}
					}

					// Power Status Request
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Power Status Request");
					// These status strings are read for every module type. The power status items
					// are required except for the Solecis_AVS_SL_PR_0401_0601_Switcher device,
					// whose gaps are not recorded.
					if (statusRow != null)
					{
						if (statusRow.Data != string.Empty)
							structDisplayLibrary.Int_PowerStatusRequest = statusRow.Data;
						else if (systemDevice != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
							m_MissingDisplayData.Add("Missing 'Power Status Request' command");
					}
					else if (systemDevice != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
					{
						m_MissingDisplayData.Add("Missing 'Power Status Request' command");
					}

					// Input Status Request
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Input Status Request");
					// This is the reverse case: the input status request is recorded as missing
					// only for enova_AVX_400_SP_Switcher and is optional for every other device.
					if (statusRow != null)
					{
						if (statusRow.Data != string.Empty)
							structDisplayLibrary.RequestCurrentInput = statusRow.Data;
						else if (systemDevice == CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
							m_MissingDisplayData.Add("Missing 'Input Status Request' command");
					}
					else if (systemDevice == CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
					{
						m_MissingDisplayData.Add("Missing 'Input Status Request' command");
					}

					// Power Status On
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Power Status On");
					if (statusRow != null)
					{
						if (statusRow.Data != string.Empty)
							structDisplayLibrary.OnRet_PowerStatusOn = statusRow.Data;
						else if (systemDevice != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
							m_MissingDisplayData.Add("Missing 'Power Status On' command");
					}
					else if (systemDevice != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
					{
						m_MissingDisplayData.Add("Missing 'Power Status On' command");
					}

					// Power Status Off
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Power Status Off");
					if (statusRow != null)
					{
						if (statusRow.Data != string.Empty)
							structDisplayLibrary.OffRet_PowerStatusOff = statusRow.Data;
						else if (systemDevice != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
							m_MissingDisplayData.Add("Missing 'Power Status Off' command");
					}
					else if (systemDevice != CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher)
					{
						m_MissingDisplayData.Add("Missing 'Power Status Off' command");
					}

					// Power Status Warming
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Power Status Warming");
					// Warming and all the status strings after it are optional. They are copied
					// when present and never added to the missing list.
					if (statusRow != null)
					{
						if (statusRow.Data != string.Empty)
							structDisplayLibrary.WarmingRet_PowerStatusWarming = statusRow.Data;
					}

					// Power Status Cooling
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Power Status Cooling");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.CoolingRet_PowerStatusCooling = statusRow.Data;

					// Temp Request
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Temperature Status Request");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.TemperatureStatusRequest = statusRow.Data;

					// Temperature formula
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Temperature Formula");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.TemperatureFormula = statusRow.Data;

					// Lamp Time Request
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Lamp Status Request");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.LampTimeStatusRequest = statusRow.Data;

					// Filter Time Request
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Filter Status Request");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.FilterStatusRequest = statusRow.Data;

					// Lamp Time Formula
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Lamp Time Formula");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.LampTimeFormula = statusRow.Data;

					// Input Status - PC 1
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Input Status PC1");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.ReturnPCInput = statusRow.Data;

					// Input Status - Component 1
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Input Status Component");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.ReturnComponentInput = statusRow.Data;

					// Input Status - Video 1
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Input Status Video 1");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.ReturnCompositeInput = statusRow.Data;

					// Filter Formula
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Filter Time Formula");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.FilterTimeFormula = statusRow.Data;

					// Input Status - HDMI 1
					statusRow = DcsLibrary.SearchActiveRS232StatusByName("Input Status HDMI");
					if (statusRow != null && statusRow.Data != string.Empty)
						structDisplayLibrary.HDMI1StatusRequest = statusRow.Data;

					// baud rate
					if (DcsLibrary.ActiveRS232Row.RS232BaudRate != string.Empty)
						structDisplayLibrary.BaudRate = DcsLibrary.ActiveRS232Row.RS232BaudRate;
					else
						m_MissingDisplayData.Add("Missing 'Baud Rate'");

					// data bits
					if (DcsLibrary.ActiveRS232Row.RS232DataBits != string.Empty)
						structDisplayLibrary.NumDataBits = DcsLibrary.ActiveRS232Row.RS232DataBits;
					else
						m_MissingDisplayData.Add("Missing 'Data Bits'");

					// stop bits
					if (DcsLibrary.ActiveRS232Row.RS232StopBits != string.Empty)
						structDisplayLibrary.NumStopBits = DcsLibrary.ActiveRS232Row.RS232StopBits;
					else
						m_MissingDisplayData.Add("Missing 'Stop Bits'");

					// parity
					if (DcsLibrary.ActiveRS232Row.RS232Parity != string.Empty)
						structDisplayLibrary.Parity = DcsLibrary.ActiveRS232Row.RS232Parity;
					else
						m_MissingDisplayData.Add("Missing 'Parity'");

					// flow control
					if (DcsLibrary.ActiveRS232Row.RS232FlowControl != string.Empty)
						structDisplayLibrary.FlowControl = DcsLibrary.ActiveRS232Row.RS232FlowControl;

					// Reached only after every lookup. Baud rate, data bits, stop bits and parity
					// were recorded as missing when empty, while flow control is optional. If
					// ActiveRS232Row were null, the property reads above would throw, and the
					// method would return false with DataLoaded still false.
					structDisplayLibrary.DataLoaded = true;
					bResult = true;
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_LoadRs232DataFromDcsXmlLibraryFile";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			// The warning follows the error box when an exception was caught, and also appears
			// when the model ID was not found. suppressLoadMessage silences only this warning, not
			// the error box.
			if (!suppressLoadMessage && !bResult)
				MessageBox.Show("Unable to load display library information...", "Load Display Library", MessageBoxButtons.OK, MessageBoxIcon.Warning);

			return bResult;
		}

		/// <summary>
		/// Returns false in every case and reads or changes none of its arguments.
		/// </summary>
		public bool LoadIRDataFromDcsXmlLibraryFile(CommonVars.DcsSystemDevices systemDevice,
													ref Interface.IDCSLibrary DcsLibrary,
													ref SolecisVarsStruct.StructDisplayDataLibrary structDisplayLibrary,
													CommonVars.DcsSystemTypes moduleType,
													int modelID,
													bool suppressLoadMessage)
		{
			return false;
		}

		/// <summary>
		/// Opens the help file in the application startup folder, at the index entry searchTopic
		/// when that is non-empty, or at its default page otherwise. A missing file gets one of two
		/// messages.
		/// </summary>
		public void LaunchHelpContent(string searchTopic)
		{
			try
			{
				string strHelpFile = Application.StartupPath + @"\callabex_dcs.chm";
				if (System.IO.File.Exists(strHelpFile))
				{
					// The form is never shown; once its control is created, it serves only as the
					// parent that Help.ShowHelp takes.
					Form form1 = new Form();
					form1.CreateControl();

					if (searchTopic.Length > 0)
						Help.ShowHelp(form1, strHelpFile, HelpNavigator.Index, searchTopic);
					else
						Help.ShowHelp(form1, strHelpFile);
				}
				else
				{
					// Lower-casing makes this path check case-insensitive. Startup paths
					// containing this folder get the longer copy instructions, and others get the
					// short message.
					if (strHelpFile.ToLower().Contains(@"solecis_novara\bin\"))
					{
						MessageBox.Show("'CALLABEX_DCS.chm' help file missing, please copy 'CALLABEX_DCS.chm' help file from\r\nyour IDE's documentation directory to your IDE's bin directory...",
										"Missing Help File",
										MessageBoxButtons.OK,
										MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("'CALLABEX_DCS.chm' help file missing...",
										"Missing Help File",
										MessageBoxButtons.OK,
										MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error opening CALLABEX_DCS.chm help file";
				MessageBox.Show(strError, "Help File Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Sets DataLoaded to false and each string field listed here to empty. DisplayFormatType
		/// and Format are not reset, which is why LoadRs232DataFromDcsXmlLibraryFile sets them
		/// itself right after calling this.
		/// </summary>
		public void ClearStructLibrarySolecisEnova(ref SolecisVarsStruct.StructDisplayDataLibrary structLibrary)
		{
			try
			{
				structLibrary.DataLoaded = false;
				structLibrary.PowerOn = string.Empty;
				structLibrary.PowerOff = string.Empty;
				structLibrary.Video_Stype = string.Empty;
				structLibrary.VideoComponent = string.Empty;
				structLibrary.VideoComposite = string.Empty;
				structLibrary.HDMI1Input = string.Empty;
				structLibrary.HDMI1StatusRequest = string.Empty;
				structLibrary.PC_InputPC1 = string.Empty;
				structLibrary.Int_PowerStatusRequest = string.Empty;
				structLibrary.OnRet_PowerStatusOn = string.Empty;
				structLibrary.OffRet_PowerStatusOff = string.Empty;
				structLibrary.WarmingRet_PowerStatusWarming = string.Empty;
				structLibrary.CoolingRet_PowerStatusCooling = string.Empty;
				structLibrary.BaudRate = string.Empty;
				structLibrary.NumDataBits = string.Empty;
				structLibrary.NumStopBits = string.Empty;
				structLibrary.Parity = string.Empty;
				structLibrary.FlowControl = string.Empty;
				structLibrary.RequestCurrentInput = string.Empty;
				structLibrary.ReturnPCInput = string.Empty;
				structLibrary.ReturnComponentInput = string.Empty;
				structLibrary.ReturnCompositeInput = string.Empty;
				structLibrary.TemperatureStatusRequest = string.Empty;
				structLibrary.LampTimeStatusRequest = string.Empty;
				structLibrary.RequestCurrentVolumeLevel = string.Empty;
				structLibrary.LampTimeFormula = string.Empty;
				structLibrary.TemperatureFormula = string.Empty;
				structLibrary.VolumeFormula = string.Empty;
				structLibrary.FilterStatusRequest = string.Empty;
				structLibrary.FilterTimeFormula = string.Empty;
			}
			catch (Exception ex)
			{
				string strError = "Error in DCSMainLogic_ClearStructLibrarySolecisColleysDog";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Finds a device model either by modelID or by manufacturer, type and model names, then
		/// checks it against the caller's manufacturer dictionary and the library's type and model
		/// lists for the requested format. On a match the row becomes the library's active model,
		/// foundModelID gets its ID and the result is true. DictionaryDeviceTypes and
		/// DictionaryDeviceModels are replaced as each step runs, even when a later step fails.
		/// </summary>
		public bool FindDisplayDeviceInLibrary(CommonVars.DcsSystemTypes systemType,
                                            CommonVars.DeviceFormatType formatType,
                                            bool useModelID,
                                            int modelID,
                                            string displayManufacturerName,
                                            string displayTypeDesc,
                                            string displayModel,
                                            ref Interface.IDCSLibrary DcsLibrary,
                                            ref Dictionary<string, int> DictionaryManufacturers,
                                            ref Dictionary<string, int> DictionaryDeviceTypes,
                                            ref Dictionary<string, int> DictionaryDeviceModels,
                                            ref int foundModelID)
		{
			bool bResult = false;

			try
			{
				// find the device that corresponds to the specified model ID or device description
				Library.DCS.LibraryDataSet.dtDeviceModelRow row;
				if (useModelID)
				{
					row = DcsLibrary.FindDeviceModelRow(modelID);
				}
				else
				{
					row = DcsLibrary.GetDeviceModel(displayManufacturerName, displayTypeDesc, displayModel);
				}

				// A null row, or a manufacturer missing from the caller's dictionary, ends the
				// search with false before any library list is fetched.
				if (row != null && DictionaryManufacturers.ContainsKey(row.dtDeviceTypeRow.dtManufacturerRow.Name))
				{
					if (formatType == CommonVars.DeviceFormatType.Rs232)
					{
						// do we have a Novara CP3000 device?
						if (systemType == CommonVars.DcsSystemTypes.NovaraCP3000)
						{
							DictionaryDeviceTypes = DcsLibrary.GetRS232DeviceTypes(row.dtDeviceTypeRow.dtManufacturerRow.ID);

							// do we have the same device type as the legacy library?
							if (DictionaryDeviceTypes.ContainsKey(row.dtDeviceTypeRow.Name))
							{
								DictionaryDeviceModels = DcsLibrary.GetRS232DeviceModels(row.dtDeviceTypeRow.ID);

								// check if current device in library contains the correct device type/model
								if (DictionaryDeviceModels.ContainsKey(row.Name))
								{
									DcsLibrary.SetActiveDeviceModelRowByID(row.ID);
									// foundModelID is written only on success, so after a failed
									// search it still holds the caller's value.
									foundModelID = row.ID;
									bResult = true;
								}
							}
						}
						// don't have a Novara CP3000 device so assume it's a Solecis or Enova library
						else
						{
							DictionaryDeviceTypes = DcsLibrary.GetSolecisRS232DeviceTypes(row.dtDeviceTypeRow.dtManufacturerRow.ID);
							// do we have the same device type as the legacy library?
							if (DictionaryDeviceTypes.ContainsKey(row.dtDeviceTypeRow.Name))
							{
								DictionaryDeviceModels = DcsLibrary.GetRS232DeviceModels(row.dtDeviceTypeRow.ID);
								// check if current device in library contains the correct device type/model
								if (DictionaryDeviceModels.ContainsKey(row.Name))
								{
									DcsLibrary.SetActiveDeviceModelRowByID(row.ID);
									foundModelID = row.ID;
									bResult = true;
								}
							}
						}
					}
					// assume it's IR format
					else if (formatType == CommonVars.DeviceFormatType.IR)
					{
						// IR uses its own type and model lists. A formatType that is neither Rs232
						// nor IR leaves both dictionaries untouched and returns false.
						DictionaryDeviceTypes = DcsLibrary.GetIRDeviceTypes(row.dtDeviceTypeRow.dtManufacturerRow.ID);

						// do we have the same device type as the previous library?
						if (DictionaryDeviceTypes.ContainsKey(row.dtDeviceTypeRow.Name))
						{
							DictionaryDeviceModels = DcsLibrary.GetIRDeviceModels(row.dtDeviceTypeRow.ID);

							// check if current device in library contains the correct device type/model
							if (DictionaryDeviceModels.ContainsKey(row.Name))
							{
								DcsLibrary.SetActiveDeviceModelRowByID(row.ID);
								foundModelID = row.ID;
								bResult = true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "Error in SetDisplaysToExistingDevice";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			return bResult;
		}

		/// <summary>
		/// Checks make, type and model index in that order and reports only the first gap; for
		/// example, an empty make with modelIdx -1 names only Make. A non-empty customErrorMsg
		/// replaces the generated text. Returns true only when all three are present.
		/// </summary>
		public bool IsDisplaySelectionValid(string make, string type, int modelIdx, string customErrorMsg)
		{
			bool bResult = false;

			try
			{
				// determine if we have a valid display (make/type/model)
				string strMissing = string.Empty;
				if (make.Length == 0)
					strMissing = "Make";
				else if (type.Length == 0)
					strMissing = "Type";
				else if (modelIdx < 0)
					strMissing = "Model";
				if (strMissing.Length > 0)
				{
					string strDisplayMsg = string.Empty;
					if (customErrorMsg.Length > 0)
						strDisplayMsg = customErrorMsg;
					else
						strDisplayMsg = "Please select a valid display " + strMissing + "...";

					MessageBox.Show(strDisplayMsg, "Invalid Display Selection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					bResult = false;
				}
				else
					bResult = true;
			}
			catch (Exception ex)
			{
				string strError = "Error in formDCSMainLogic_IsDisplaySelectionValid";
				MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				// log the exception error
				m_IoAccess.LogExceptionError(strError + "\r\n" + ex.ToString());
			}

			return bResult;
		}

		#endregion
	}
}
