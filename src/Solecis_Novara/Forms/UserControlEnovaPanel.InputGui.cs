/*
 * Provides the input-side helpers behind the panel's controls. Trackbar moves are saved to memory
 * and turned into "name=value" text commands, which are queued as hex with a trailing 0D byte.
 * Per-input struct arrays are pushed into the trackbars and combo boxes whenever the active input
 * changes. Connection types are recorded in both the struct and the labels, priority combos are
 * kept free of duplicates with a yellow flash, and display formulas from the library are converted
 * with a prompt when conversion fails. Several methods find controls in a group box by the last
 * character of their Name, so a single trailing digit in those names is relied upon.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;

namespace Solecis_Novara.Forms
{
	public partial class UserControlEnovaPanel : System.Windows.Forms.UserControl, System.Windows.Forms.IMessageFilter
	{
		/// <summary>
		/// Builds "commandStr=value" text and queues it as hex followed by the 0D terminator byte.
		/// With div2 the raw trackbar value is halved, which gives half-step resolution: value 5
		/// becomes 2.5. When the current culture formats that as "2,5", the comma is swapped for a
		/// dot, so the queued text is "CMD=2.5" in any culture.
		/// </summary>
		private void SendTrackbarDataToComQueue(int trackBarValue, string commandStr, bool div2)
		{
			try
			{
				float fTrackBarValue;

				if (div2)
					fTrackBarValue = (float)trackBarValue / 2.0f;
				else
					fTrackBarValue = (float)trackBarValue;

				// fCtrl stays empty when the formatted value has no comma, and that empty length
				// is what later selects the plain ToString branch. Whole numbers such as 4 never
				// contain a comma, so they take that branch.
				string fCtrl = string.Empty;
				// float.ToString uses the current culture, so a comma appears only when that
				// culture's decimal separator is a comma and the value has a fractional part.
				if (fTrackBarValue.ToString().Contains(","))
				{
					fCtrl = fTrackBarValue.ToString();
					fCtrl = fCtrl.Replace(",", ".");
				}

				string commandStrTmp = string.Empty;
				if (fCtrl.Length == 0)
					commandStrTmp = commandStr + "=" + fTrackBarValue.ToString();
				else
					commandStrTmp = commandStr + "=" + fCtrl.ToString();

				// The text is converted to a hex byte string before " 0D" is appended, so the
				// terminator is added as a raw byte and is never hex-encoded itself.
				ComQueueAdd(m_NumConversion.ConvertStringToHex(commandStrTmp) + " 0D", "");
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_SendTrackbarDataToComQueue";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Stores the trackbar's value under its control Name first, then sends it to the device.
		/// Because the send method catches its own exceptions, the stored value is updated even
		/// when queuing fails.
		/// </summary>
		private void UpdateTrackbarMouseUp(ref System.Windows.Forms.TrackBar aTrackBar, string commandStr, bool div2)
		{
			try
			{
				SaveArrayMembersValuesToMem(aTrackBar.Name, aTrackBar.Value);
				SendTrackbarDataToComQueue(aTrackBar.Value, commandStr, div2);
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_UpdateTrackbarMouseup - " + aTrackBar.Name;

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// m_CurrentActiveInput is 1-based, so inputs 1 to 4 map to array slots 0 to 3. Any other
		/// value, including 0, returns false and leaves the GUI unchanged. Assigning a
		/// TrackBar.Value outside its Minimum to Maximum range throws ArgumentOutOfRangeException,
		/// and that lands in the catch, so the method also returns false in that case.
		/// </summary>
		private bool UpdateInputGuiToActiveInputData()
		{
			bool isSuccess = false;
			int memberIdx;
			string aMsg;
			
			try
			{
				memberIdx = m_CurrentActiveInput - 1;

				if (memberIdx < 0 || memberIdx > 3)
					return isSuccess;

				// Attenuation is set here because the gain/EQ refresh at the end of this method
				// only covers the video gains and the EQ.
				TrackBarInputControlAudioAttenuation.Value = m_StructEnovaAVX400SP.InputAudioAttenuation[memberIdx];
				
				trackBarInputVideoEQ.Value = m_StructEnovaAVX400SP.InputVideoEQ[memberIdx];

				UpdateInputVideoGainAndEQGuiWithStructData();

				isSuccess = true;
			}
			catch (Exception exc)
			{
				aMsg = "Error in UserControlEnovaPanel_SetGuiToActiveInput";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}

			return isSuccess;
		}

		/// <summary>
		/// Formats the power-down delay for labelDelayTimer and then recalculates the total via
		/// CalculateSeconds. Parts that are zero are left out, and a value of 1 uses the singular
		/// word. For example, 1 hour, 0 minutes and 30 seconds produces " 1hour  30seconds ". All
		/// three parts at zero produce "0 Delay Time".
		/// </summary>
		private void VerifyDisplayDelayTime()
		{
			try
			{
				// The warning label is hidden on every call, so any code that needs it visible
				// must show it again after this method runs.
				this.labelHdmiPowerDownWarning.Visible = false;//reset the variable - just in case

				if (m_PowerDownDelayHours == 0 && m_PowerDownDelayMinutes == 0 && m_PowerDownDelaySeconds == 0)
					labelDelayTimer.Text = "0 Delay Time";
				else
				{
					string hourText = string.Empty;
					if (m_PowerDownDelayHours == 1)
					{
						hourText = " 1hour ";
					}
					else if (m_PowerDownDelayHours > 1)
					{
						hourText = " " + m_PowerDownDelayHours.ToString() + "hours ";
					}

					string minuteText = string.Empty;
					if (m_PowerDownDelayMinutes == 1)
					{
						minuteText = " 1 minute ";
					}
					else if (m_PowerDownDelayMinutes > 1)
					{
						minuteText = " " + m_PowerDownDelayMinutes.ToString() + "minutes ";
					}

					string secondText = string.Empty;
					if (m_PowerDownDelaySeconds == 1)
					{
						secondText = " 1 second ";
					}
					else if (m_PowerDownDelaySeconds > 1)
					{
						secondText = " " + m_PowerDownDelaySeconds.ToString() + "seconds ";
					}

					labelDelayTimer.Text = hourText + minuteText + secondText;
				}

				CalculateSeconds();
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_VerifyDisplayDelayTime";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Puts inputSelectText into priority slot priorityIdx and clears that same text from any
		/// other slot, so among the first m_InputConnectedCtr slots an input holds only one
		/// priority. Slots at or beyond m_InputConnectedCtr are neither set nor checked, including
		/// priorityIdx itself when it falls out of that range. A cleared slot's combo turns yellow
		/// and timerFlash is enabled; m_PriorityInputFlashed and m_ColorDefaultPreFlash tell the
		/// timer what to restore.
		/// </summary>
		private void VerifyInputPrioritySelection(int priorityIdx, string inputSelectText)
		{
			try
			{
				for (int i = 0; i < m_InputConnectedCtr; i++)
				{
					if (i == priorityIdx)
					{
						m_InputPriorities[i] = inputSelectText;
					}
					else
					{
						// Empty slots are skipped, so blank priorities never count as duplicates
						// of one another.
						if (m_InputPriorities[i] != string.Empty && m_InputPriorities[i] == inputSelectText)
						{
							m_InputPriorities[i] = string.Empty;

							m_PriorityInputFlashed = true; //used in timerFlash to restore color...

							// The restore color is always read from the 1st-priority combo,
							// whichever slot is about to flash.
							m_ColorDefaultPreFlash = this.comboBoxBehavior1stPriorityInput.BackColor;

							if (i == 0)
							{
								if (!m_InputSwapped)
								{
									// The flag is set before SelectedIndex changes. Any
									// SelectedIndexChanged handler reached from that change
									// therefore already sees the swap as done, and m_InputToSwap
									// is applied to only one combo until the flag is reset.
									m_InputSwapped = true;
									FindIndexAndSetInputSelection(ref this.comboBoxBehavior1stPriorityInput, m_InputToSwap);
								}

								this.comboBoxBehavior1stPriorityInput.BackColor = Color.Yellow;
								this.timerFlash.Enabled = true;
							}
							else if (i == 1)
							{
								if (!m_InputSwapped)
								{
									m_InputSwapped = true;
									FindIndexAndSetInputSelection(ref this.comboBoxBehavior2ndPriorityInput, m_InputToSwap);
								}

								this.comboBoxBehavior2ndPriorityInput.BackColor = Color.Yellow;
								this.timerFlash.Enabled = true;
							}
							else if (i == 2)
							{
								if (!m_InputSwapped)
								{
									m_InputSwapped = true;
									FindIndexAndSetInputSelection(ref this.comboBoxBehavior3rdPriorityInput, m_InputToSwap);
								}

								this.comboBoxBehavior3rdPriorityInput.BackColor = Color.Yellow;
								this.timerFlash.Enabled = true;
							}
							else if (i == 3)
							{
								if (!m_InputSwapped)
								{
									m_InputSwapped = true;
									FindIndexAndSetInputSelection(ref this.comboBoxBehavior4thPriorityInput, m_InputToSwap);
								}

								this.comboBoxBehavior4thPriorityInput.BackColor = Color.Yellow;
								this.timerFlash.Enabled = true;
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_VerifyInputPrioritySelection";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Selects the first item whose text equals findValue exactly (case-sensitive). If no item
		/// matches, SelectedIndex is set to -1, which clears the combo. An item that is not a
		/// string makes the cast throw, and the exception is reported through the catch.
		/// </summary>
		private void FindIndexAndSetInputSelection(ref ComboBox comboBox, string findValue)
		{
			try
			{
				int i = 0;
				for (i = 0; i < comboBox.Items.Count; i++)
				{
					if (findValue == (string)comboBox.Items[i])
					{
						comboBox.SelectedIndex = i;
						return;
					}
				}

				comboBox.SelectedIndex = -1;
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_FindIndexAndSetInputSelection";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Resets all four active-input buttons to the default color, then highlights only the one
		/// for m_CurrentActiveInput. A value outside 1 to 4 leaves all four at the default. The
		/// trackbars are then reloaded for that input.
		/// </summary>
		private void SetActiveInput()
		{
			this.buttonActiveInput1.BackColor = m_ColorButtonDefault;
			this.buttonActiveInput2.BackColor = m_ColorButtonDefault;
			this.buttonActiveInput3.BackColor = m_ColorButtonDefault;
			this.buttonActiveInput4.BackColor = m_ColorButtonDefault;
			 
			if (m_CurrentActiveInput == 1)
				this.buttonActiveInput1.BackColor = m_ColorLawnGreen;
			else if (m_CurrentActiveInput == 2)
				this.buttonActiveInput2.BackColor = m_ColorLawnGreen;
			else if (m_CurrentActiveInput == 3)
				this.buttonActiveInput3.BackColor = m_ColorLawnGreen;
			else if (m_CurrentActiveInput == 4)
				this.buttonActiveInput4.BackColor = m_ColorLawnGreen;

			UpdateInputGuiToActiveInputData();
		}

		/// <summary>
		/// Copies each input's connection-type text onto its matching label on the image, pairing
		/// input 1 with 1 through input 4 with 4.
		/// </summary>
		private void SetInputConnectionOnImage()
		{
			SetLabelPortConnectionTextColor(this.labelConnectionTypeInput1.Text, ref this.labelInput1);
			SetLabelPortConnectionTextColor(this.labelConnectionTypeInput2.Text, ref this.labelInput2);
			SetLabelPortConnectionTextColor(this.labelConnectionTypeInput3.Text, ref this.labelInput3);
			SetLabelPortConnectionTextColor(this.labelConnectionTypeInput4.Text, ref this.labelInput4);
		}

		/// <summary>
		/// Any text other than exactly "None" is treated as a connected port and shown in bold
		/// yellow; "None" is shown in regular pale goldenrod. Each call builds a new Font from the
		/// label's current font with only the style changed.
		/// </summary>
		private void SetLabelPortConnectionTextColor(string connType, ref Label labelInput)
		{
			try
			{
				labelInput.Text = connType;

				if (labelInput.Text != "None")
				{
					labelInput.Font = new Font(labelInput.Font, FontStyle.Bold);
					labelInput.ForeColor = Color.Yellow;
				}
				else
				{
					labelInput.Font = new Font(labelInput.Font, FontStyle.Regular);
					labelInput.ForeColor = Color.PaleGoldenrod;
				}

			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_SetLabelPortConnectionTextColor";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Maps the device's type string to a code from 1 to 5 and records it in three places:
		/// m_InputsAndTypes, the group box label and the struct arrays. An unrecognized string
		/// keeps code 0. Because 0 satisfies the &lt;= 3 tests, such an input is recorded as
		/// "NonHDMI" and sets m_NonHdmiInputExists, while its label text is left unchanged.
		/// </summary>
		private void SetInputConnectionType(int inputIdx, string inputType)
		{
			try
			{
				int inputTypeCode = 0;

				if (inputType == "PC")
					inputTypeCode = 1;
				else if (inputType == "COMPONENT")
					inputTypeCode = 2;
				else if (inputType == "COMPOSITE")
					inputTypeCode = 3;
				else if (inputType == "NO INPUT")
					inputTypeCode = 4;
				else if (inputType == "HDMI")
				{
					inputTypeCode = 5;
					// The counter goes up on every call with "HDMI", not once per distinct input.
					m_HdmiInputCtr++;
				}
				
				if (!m_NonHdmiInputExists && inputTypeCode <= 3)
					m_NonHdmiInputExists = true;

				if (inputTypeCode <= 3)
					m_InputsAndTypes[inputIdx] = "NonHDMI";
				else if (inputTypeCode == 4)
					m_InputsAndTypes[inputIdx] = "NoInput";
				else if (inputTypeCode == 5)
					m_InputsAndTypes[inputIdx] = "HDMI";

				// Finds the connection label whose Name ends in the digit inputIdx + 1; for
				// example, inputIdx 2 matches a name ending in "3". The device's "PC" type is
				// shown to the user as "VGA".
				for (int i = 0; i < this.groupBoxInputControl.Controls.Count; i++)
				{
					if (this.groupBoxInputControl.Controls[i].Name.Contains("labelConnectionTypeInput"))
					{
						string numIdxStr = this.groupBoxInputControl.Controls[i].Name;
						numIdxStr = numIdxStr.Substring(numIdxStr.Length - 1);

						if (int.Parse(numIdxStr) == inputIdx + 1)
						{
							Label tmpLabel = (System.Windows.Forms.Label)this.groupBoxInputControl.Controls[i];

							if (inputTypeCode == 1)
							{
								tmpLabel.Text = "VGA";
							}
							else if (inputTypeCode == 2)
							{
								tmpLabel.Text = "Component";
							}
							else if (inputTypeCode == 3)
							{
								tmpLabel.Text = "Composite";
							}
							else if (inputTypeCode == 4)
							{
								tmpLabel.Text = "None";
							}
							else if (inputTypeCode == 5)
							{
								tmpLabel.Text = "HDMI";
							}

							break;
						}
					}
				}

				// Only "NO INPUT" marks an input as disconnected. Every other string, including
				// unrecognized ones, counts as connected.
				m_StructEnovaAVX400SP.InputConnected[inputIdx] = (inputTypeCode == 4) ? false : true;

				// The type array is created on first use with four slots, so inputIdx must be
				// between 0 and 3.
				if (m_StructEnovaAVX400SP.InputConnectionType == null)
					m_StructEnovaAVX400SP.InputConnectionType = new string[4];

				m_StructEnovaAVX400SP.InputConnectionType[inputIdx] = inputType;

				// The count is rebuilt from all four flags on each call rather than adjusted in
				// place, so repeated calls for the same input do not inflate it.
				// VerifyInputPrioritySelection uses this count as its loop bound.
				m_InputConnectedCtr = 0;

				for (int i = 0; i < 4; i++)
				{
					if (m_StructEnovaAVX400SP.InputConnected[i] == true)
						m_InputConnectedCtr++;
				}
			}
			catch (Exception exc)
			{
				// TimerTickBail runs before the error dialog, which blocks until the user
				// dismisses it.
				TimerTickBail();
				string aMsg = "Error in UserControlEnovaPanel_SetActiveInputConnType";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Each trackbar whose Name contains "AmplifierOutEq" reads AmpOutEQ at the slot given by
		/// its last Name digit minus one; for example, a name ending in "3" reads AmpOutEQ[2]. A
		/// matching name that does not end in a digit makes int.Parse throw, which stops the loop
		/// and leaves later trackbars unchanged.
		/// </summary>
		private void UpdateAmpOutEQGuiWithStructData()
		{
			try
			{
				for (int i = 0; i < groupBoxAudioAmpOut.Controls.Count; i++)
				{
					if (this.groupBoxAudioAmpOut.Controls[i].Name.Contains("AmplifierOutEq"))
					{
						TrackBar guiTrackBar = (System.Windows.Forms.TrackBar)this.groupBoxAudioAmpOut.Controls[i];

						string numIdxStr = guiTrackBar.Name.Substring(guiTrackBar.Name.Length - 1, 1);

						int memberIdx = int.Parse(numIdxStr) - 1;

						guiTrackBar.Value = m_StructEnovaAVX400SP.AmpOutEQ[memberIdx];
					}
				}
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_UpdateAmpOutEQGuiWithStructData";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Converts the library's lamp time, temperature and filter formulas into hex strings
		/// stored in three fields, which are all cleared first. An empty formula leaves its field
		/// empty. When a conversion returns no bytes, the user is asked whether to continue;
		/// answering No returns false at once and skips any formulas not yet converted. After an
		/// exception is reported the method still returns true, because isSuccess starts as true.
		/// </summary>
		private bool CalcDisplayFormulas()
		{
			bool isSuccess = true;
			string aStr,arespromptStr;
			byte[] data;
			string aMsg;

			try
			{
				//Lamp Time Formula
				aStr = string.Empty;
				arespromptStr = string.Empty;
				m_LampTimeFormulaConvertedInHex = string.Empty;
				m_TempFormulaConvertedInHex = string.Empty;
				m_FilterFormulaConvertedInHex = string.Empty;

				if (m_StructLibraryEnova.LampTimeFormula != string.Empty)
				{
					// aStr receives the converter's reason text by reference. When it is
					// non-empty, the prompt shows the formula together with that reason.
					data = m_EnovaMainLogic.ConvertEnovaFormulaStrToByteArray(m_StructLibraryEnova.LampTimeFormula, ref aStr);

					m_LampTimeFormulaConvertedInHex = m_NumConversion.ConvertByteArrayToHex(data);

					if (data.Length == 0)
					{
						if (aStr.Length == 0)
							arespromptStr = "Unable to convert 'Lamp Time Formula' - for " + m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel + ", continue programming without this data ?";
						else
							arespromptStr = "Formula " + m_StructLibraryEnova.LampTimeFormula + "- " + aStr + "\nUnable to convert 'Lamp Time Formula' - for " + m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel + ", continue programming without this data ?";

						if (MessageBox.Show(arespromptStr, "Invalid Lamp Time Formula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
							return false;
					}
				}

				//Temperature Formula
				if (m_StructLibraryEnova.TemperatureFormula != string.Empty)
				{
					data = m_EnovaMainLogic.ConvertEnovaFormulaStrToByteArray(m_StructLibraryEnova.TemperatureFormula, ref aStr);

					m_TempFormulaConvertedInHex = m_NumConversion.ConvertByteArrayToHex(data);

					if (data.Length == 0)
					{
						if (aStr.Length == 0)
							arespromptStr = "Unable to convert 'Temperature Formula' - for " + m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel + ", continue programming without this data ?";
						else
							arespromptStr = "Formula " + m_StructLibraryEnova.TemperatureFormula + "- " + aStr + "\nUnable to convert 'Temperature Formula' - for " + m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel + ", continue programming without this data ?";

						if (MessageBox.Show(arespromptStr, "Invalid Temperature Formula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
							return false;
					}
				}

				//Filter Time Formula
				if (m_StructLibraryEnova.FilterTimeFormula != string.Empty)
				{
					data = m_EnovaMainLogic.ConvertEnovaFormulaStrToByteArray(m_StructLibraryEnova.FilterTimeFormula, ref aStr);

					m_FilterFormulaConvertedInHex = m_NumConversion.ConvertByteArrayToHex(data);

					if (data.Length == 0)
					{
						if (aStr.Length == 0)
							arespromptStr = "Unable to convert 'Filter Time Formula' - for " + m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel + ", continue programming without this data ?";
						else
							arespromptStr = "Formula " + m_StructLibraryEnova.FilterTimeFormula + "- " + aStr + "\nUnable to convert 'Filter Time Formula' - for " + m_DisplayManufacturerName + " " + m_DisplayTypeDesc + " " + m_DisplayModel + ", continue programming without this data ?";


						if (MessageBox.Show(arespromptStr, "Filter Time Formula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
							return false;
					}
				}
			}

			catch (Exception exc)
			{
				aMsg = "Error in UserControlEnovaPanel_CalculateTemperatureLampFormula";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}

			return isSuccess;
		}

		/// <summary>
		/// Needs a model selected in listBoxModel; otherwise it shows a message and returns false.
		/// The message differs when a project has just been loaded, and m_JustLoadedProject is
		/// cleared in either case. On success the make, type and model text are copied, and
		/// m_DisplayModelID is reset to -1 so the library lookup can fill it. Custom commands are
		/// loaded first, and the RS232 data load decides the return value.
		/// </summary>
		private bool ChangeAndLoadDisplayDataFromLibrary()
		{
			bool isSuccess = false;
			string aMsg;

			try
			{
				if (this.listBoxModel.SelectedIndex == -1)
				{
					if (m_JustLoadedProject)
					{
						aMsg = "Display model loaded from project file has no match\r\nin DCS library, please select display model...";
						MessageBox.Show(aMsg, "Invalid Display Model", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						aMsg = "Please select a valid display...";
						MessageBox.Show(aMsg, "Invalid Display Model", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}

					m_JustLoadedProject = false;

					return false;
				}

				m_DisplayManufacturerName = this.comboBoxMake.Text;
				m_DisplayTypeDesc = this.comboBoxType.Text;
				m_DisplayModel = this.listBoxModel.Text;
				m_DisplayModelIdx = this.listBoxModel.SelectedIndex;
				m_DisplayModelID = -1;

				if (m_DcsMainLogic.FindDisplayDeviceInLibrary(m_SystemType, m_DisplayFormatType, false, 0, m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel, ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_RS232DeviceTypes, ref m_RS232DeviceModels, ref m_DisplayModelID))
				{
					m_DcsMainLogic.LoadEnovaAVXCustomCommandsFromXmlLibrary(ref m_DCSLibrary, m_DisplayModelID, ref m_DynamicCommandName, ref m_DynamicCommandData);

					isSuccess = m_DcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher, ref m_DCSLibrary, ref m_StructLibraryEnova, Solecis_Novara.Logic.CommonVars.DcsSystemTypes.Enova, m_DisplayModelID, false, false);
				}
				else
				{
					isSuccess = false;
					MessageBox.Show("Unable to find display in library...", "Missing Library Data");
				}
			}
			catch (Exception exc)
			{
				aMsg = "Error in UserControlEnovaPanel_ChangeAndLoadDisplayDataFromLibrary";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
			
			return isSuccess;
		}

		/// <summary>
		/// m_AllowInputVerifySwap is false while the four combos are filled from the struct. This
		/// lets selection handlers that check the flag skip the duplicate-priority logic during the
		/// load. An exception between the two assignments leaves the flag false.
		/// </summary>
		private void UpdateInputPriorityInputsGuiWithStructData()
		{
			try
			{
				// On a new project the valid priority inputs are set up first, so the combos hold
				// the items that the searches below look for.
				if (m_NewProject)
					SetupPrioritySwitchingValidInputs();

				m_AllowInputVerifySwap = false;

				FindIndexAndSetInputSelection(ref this.comboBoxBehavior1stPriorityInput, m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[0]);
				FindIndexAndSetInputSelection(ref this.comboBoxBehavior2ndPriorityInput, m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[1]);
				FindIndexAndSetInputSelection(ref this.comboBoxBehavior3rdPriorityInput, m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[2]);
				FindIndexAndSetInputSelection(ref this.comboBoxBehavior4thPriorityInput, m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput[3]);

				m_AllowInputVerifySwap = true;
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_UpdateInputPriorityInputsGuiWithStructData";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Loads the red, green and blue gains and the EQ for the active input. The method relies
		/// on m_CurrentActiveInput being between 1 and 4: 0 is skipped here, while other
		/// out-of-range values throw and are reported through the catch.
		/// </summary>
		private void UpdateInputVideoGainAndEQGuiWithStructData()
		{
			try
			{
				if (m_CurrentActiveInput != 0)
				{
					int memberIdx = m_CurrentActiveInput - 1;

					trackBarInputVideoGainBlue.Value = m_StructEnovaAVX400SP.InputVideoGainBlue[memberIdx];
					trackBarInputVideoGainGreen.Value = m_StructEnovaAVX400SP.InputVideoGainGreen[memberIdx];
					trackBarInputVideoGainRed.Value = m_StructEnovaAVX400SP.InputVideoGainRed[memberIdx];

					trackBarInputVideoEQ.Value = m_StructEnovaAVX400SP.InputVideoEQ[memberIdx];
				}
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_UpdateInputVideoGainGuiWithStructData";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// Hides the progress form and restores the cursor only when the form exists and is
		/// visible, so calling this repeatedly is harmless.
		/// </summary>
		private void HideFormProgress()
		{
			try
			{
				if (m_FormProgress != null)
				{
					if (m_FormProgress.Visible)
					{
						m_FormProgress.Hide();
						SetCursorToDefault();
					}
				}
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_HideFormProgress";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		//Since I want to use the hex string I can see in the com bar I need to control the need for conversion
		private void SendCommand(bool convertToHex, string commandStr)
		{
			// With convertToHex the text is converted to hex bytes before 0D is appended. Without
			// it, commandStr is taken as hex already. Exactly one hex sequence is queued without
			// the 0D terminator; every other hex string gets " 0D" appended.
			if (convertToHex)
				ComQueueAdd(m_NumConversion.ConvertStringToHex(commandStr) + " 0D", "");
			else
			{
				if (commandStr == "F2 09 EA 80")
					ComQueueAdd(commandStr, "");
				else
					ComQueueAdd(commandStr + " 0D", "");
			}
		}

		/// <summary>
		/// Enables the video gain and EQ controls to suit the active input's connection type, as
		/// shown on its label. Composite keeps only the first gain slider, relabeled "Composite",
		/// plus the EQ. HDMI disables every gain and EQ control. Any other text enables all of
		/// them. When no label number matches m_CurrentActiveInput, as with 0, nothing is changed.
		/// </summary>
		private void SetInputVideoGUI()
		{
			try
			{
				// 0 passes this check, but it matches no label number, so the loop makes no
				// changes for it.
				if (m_CurrentActiveInput < 0 || m_CurrentActiveInput > 4)
					return;

				for (int i = 0; i < this.groupBoxInputControl.Controls.Count; i++)
				{
					if (this.groupBoxInputControl.Controls[i].Name.Contains("labelConnectionTypeInput"))
					{
						string numIdxStr = this.groupBoxInputControl.Controls[i].Name;
						numIdxStr = numIdxStr.Substring(numIdxStr.Length - 1);

						if (int.Parse(numIdxStr) == m_CurrentActiveInput)
						{
							Label tmpLabel = (System.Windows.Forms.Label)this.groupBoxInputControl.Controls[i];

							if (tmpLabel.Text == "Composite")
							{
								trackBarInputVideoGainRed.Enabled = true;
								trackBarInputVideoEQ.Enabled = true;
								panelNonComposite.Enabled = false;

								SetRedVideoGain("Composite", true);

								SetGreenVideoGain(false);
								SetBlueVideoGain(false);
								SetVideoEQ(true);
								SetVideoGainPercent(true);

								break;
							}
							else if (tmpLabel.Text == "HDMI")
							{
								trackBarInputVideoGainRed.Enabled = false;
								trackBarInputVideoEQ.Enabled = false;
								panelNonComposite.Enabled = false;

								SetRedVideoGain("", false);

								SetGreenVideoGain(false);
								SetBlueVideoGain(false);
								SetVideoEQ(false);
								SetVideoGainPercent(false);

								break;
							}
							else
							{
								trackBarInputVideoGainRed.Enabled = true;
								trackBarInputVideoEQ.Enabled = true;
								panelNonComposite.Enabled = true;

								SetRedVideoGain("", true);
								SetGreenVideoGain(true);
								SetBlueVideoGain(true);
								SetVideoEQ(true);
								SetVideoGainPercent(true);

								break;
							}
						}
					}
				}

			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_SetNonCompositeControls";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}
		}

		/// <summary>
		/// The gain-percent panel is switched as a whole, with no image changes.
		/// </summary>
		private void SetVideoGainPercent(bool enabled)
		{
			this.panelVideogainPercent.Enabled = enabled;
		}

		/// <summary>
		/// The arrow images are switched along with the panel, so the EQ buttons also look disabled
		/// when the panel is off.
		/// </summary>
		private void SetVideoEQ(bool enabled)
		{
			this.panelVideoEQ.Enabled = enabled;

			if (enabled)
			{
				this.pictureBoxLeftInputVideoEQ.Image = m_ImageButtonLeft;
				this.pictureBoxRightInputVideoEQ.Image = m_ImageButtonRight;
			}
			else
			{
				this.pictureBoxLeftInputVideoEQ.Image = m_ImageButtonLeftDisabled;
				this.pictureBoxRightInputVideoEQ.Image = m_ImageButtonRightDisabled;
			}
		}

		/// <summary>
		/// An empty gainName restores the default "Red" caption, which is how the non-composite
		/// branches undo the "Composite" relabel.
		/// </summary>
		private void SetRedVideoGain(string gainName, bool enabled)
		{
			if (gainName.Length == 0)
				this.labelRedVideoGain.Text = "Red";
			else
				this.labelRedVideoGain.Text = gainName;

			this.panelRedVideoGain.Enabled = enabled;

			if (enabled)
			{
				this.pictureBoxLeftInputVideoGainRed.Image = m_ImageButtonLeft;
				this.pictureBoxRightInputVideoGainRed.Image = m_ImageButtonRight;
			}
			else
			{
				this.pictureBoxLeftInputVideoGainRed.Image = m_ImageButtonLeftDisabled;
				this.pictureBoxRightInputVideoGainRed.Image = m_ImageButtonRightDisabled;
			}
		}

		/// <summary>
		/// Only the arrow images change here; the green slider's enabled state is left to
		/// panelNonComposite.
		/// </summary>
		private void SetGreenVideoGain(bool enabled)
		{
			if (enabled)
			{
				this.pictureBoxLeftInputVideoGainGreen.Image = m_ImageButtonLeft;
				this.pictureBoxRightInputVideoGainGreen.Image = m_ImageButtonRight;
			}
			else
			{
				this.pictureBoxLeftInputVideoGainGreen.Image = m_ImageButtonLeftDisabled;
				this.pictureBoxRightInputVideoGainGreen.Image = m_ImageButtonRightDisabled;
			}
		}

		private void SetBlueVideoGain(bool enabled)
		{
			if (enabled)
			{
				this.pictureBoxLeftInputVideoGainBlue.Image = m_ImageButtonLeft;
				this.pictureBoxRightInputVideoGainBlue.Image = m_ImageButtonRight;
			}
			else
			{
				this.pictureBoxLeftInputVideoGainBlue.Image = m_ImageButtonLeftDisabled;
				this.pictureBoxRightInputVideoGainBlue.Image = m_ImageButtonRightDisabled;
			}
		}

		/// <summary>
		/// Queues a memory read as the hex of "RMM" and a 0D byte, followed by memAddress and the
		/// length as hex. For example, dataLen 16 is sent as "10". m_RequestedCommandCtr increases
		/// by one for each queued request. The "X2" format sets a minimum of two digits, so lengths
		/// above 255 produce three or more digits.
		/// </summary>
		private bool SendReadSpiCommandDataFromDevice(string memAddress, int dataLen)
		{
			bool isSuccess = false;
			
			try
			{
				string commandStrTmp = m_NumConversion.ConvertStringToHex("RMM") + " 0D ";
				commandStrTmp = commandStrTmp + memAddress + " " + dataLen.ToString("X2");

				ComQueueAdd(commandStrTmp, "");

				m_RequestedCommandCtr++;

				isSuccess = true;
			}
			catch (Exception exc)
			{
				string aMsg = "Error in UserControlEnovaPanel_ReadSpiDataFromDevice";

				MessageBox.Show(aMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_SolecisMainLogic.IOAccess.LogExceptionError(aMsg + Environment.NewLine + exc.ToString());
			}

			return isSuccess;
		}
	}
}
