/*
 * Edits a single script event in a tabbed dialog. Load reads the event item's type, selects the
 * matching tab and copies the item's fields into that tab's controls, replacing out-of-range
 * values with a default. The remaining handlers keep text boxes and scroll bars in step, enable or
 * disable controls for the chosen action, and maintain the lockout button list. State carries
 * across calls: m_SelectAgain is set during Load and read by Shown to reopen device selection, and
 * m_IgnoreDefaultRgb mutes the colour combo while Load fills it. Save closes the dialog with OK
 * only when m_CancelClose is still false after SaveDataToEventItem runs.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms {
	public partial class FormNovaraCp3000EditScriptEvent : Form {
		/// <summary>
		/// Fills only the controls for the event's type. An exception anywhere, such as an index a
		/// combo cannot hold, leaves the form open with whatever was loaded so far.
		/// </summary>
		private void FormNovaraCp3000EditScriptEvent_Load( object sender, EventArgs e ) {
			int number;
			string str;
			int lockoutNumber;
			string bits;
			RadioButton oRadBtn;
			int x, y;
			string errorMsg;

			try {
				this.panelTabpageHeaderCover.BringToFront( );
				// Both flags are reset on every load so values from an earlier run of the dialog
				// cannot leak into this one.
				m_SelectAgain = false;
				m_CancelClose = false;
				NovaraCp3000VarsStruct.ScriptEventType devicetype = m_EventItem.EventType;

				switch( devicetype ) {
					case NovaraCp3000VarsStruct.ScriptEventType.Feedback:
						// Stops comboBoxFeedbackColor_SelectedIndexChanged from calling
						// SetRGBValues when the colour name is selected just below. This way the
						// stored RGB in m_ColorRgb drives the three bars instead of the colour's
						// preset values.
						m_IgnoreDefaultRgb = true;
						this.tabControlCp3000.SelectedTab = this.tabPageFeedback;
						this.comboBoxFeedbackButton.Items.Clear( );
						this.comboBoxFeedbackButton.Items.AddRange( m_FeebackButtonList.ToArray( ) );
						this.comboBoxFeedbackButton.SelectedItem = m_EventItem.ButtonFeedbackNumber.ToString( );
						// Only action indexes 0 through 7 are accepted, and anything else falls
						// back to the first action.
						if( m_EventItem.Action >= 0 && m_EventItem.Action <= 7 ) {
							this.comboBoxFeedbackAction.SelectedIndex = m_EventItem.Action;
						} else {
							this.comboBoxFeedbackAction.SelectedIndex = 0;
						}
						this.comboBoxFeedbackColor.Items.Clear( );
						this.comboBoxFeedbackColor.Items.AddRange( m_FeebackButtonColorList.ToArray( ) );
						this.comboBoxFeedbackColor.SelectedItem = m_EventItem.ColorRGB.ColorName;
						m_ColorRgb = m_EventItem.ColorRGB;
						this.hScrollBarFeedbackRed.Value = m_ColorRgb.RgbRed;
						this.hScrollBarFeedbackGreen.Value = m_ColorRgb.RgbGreen;
						this.hScrollBarFeedbackBlue.Value = m_ColorRgb.RgbBlue;
						// Brightness must be 1 to 255, the same range the brightness text box
						// enforces on Leave. A stored 0 therefore loads as 1.
						if( m_EventItem.BrightnessLevel >= 1 && m_EventItem.BrightnessLevel <= 255 ) {
							this.hScrollBarFeedbackBrightnessLevel.Value = m_EventItem.BrightnessLevel;
						} else {
							this.hScrollBarFeedbackBrightnessLevel.Value = 1;
						}
						m_IgnoreDefaultRgb = false;
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.VolumeLED:
						this.tabControlCp3000.SelectedTab = this.tabPageVolumeLED;
						// Maps stored action codes 1, 3 and 4 to combo indexes 0, 1 and 2. Any
						// other code shows index 0.
						if( m_EventItem.VolumeAction == 1 )
							this.comboBoxVolumeLEDAction.SelectedIndex = 0;
						else if( m_EventItem.VolumeAction == 3 )
							this.comboBoxVolumeLEDAction.SelectedIndex = 1;
						else if( m_EventItem.VolumeAction == 4 )
							this.comboBoxVolumeLEDAction.SelectedIndex = 2;
						else this.comboBoxVolumeLEDAction.SelectedIndex = 0;
						// The bar holds the stored level divided by 16, so a stored 160 shows as
						// 10.
						this.hScrollBarVolumeBrightnessLevel.Value = m_EventItem.VolumeBrightnessLevel / 16;
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.Rs232:
						this.tabControlCp3000.SelectedTab = this.tabPageRS232;
						m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
						m_Rs232DeviceManufacturer = m_EventItem.Rs232Manufacturer;
						m_Rs232DeviceModel = m_EventItem.Rs232DeviceModel;
						if( m_EventItem.DeviceTypeDesc != null && m_EventItem.DeviceTypeDesc.Length > 0 ) {
							m_Rs232DeviceType = m_EventItem.DeviceTypeDesc;
						}
						// After this call the code checks whether comboBoxRS232Device and
						// comboBoxRSFunction have entries that match the stored model and
						// function.
						this.SelectDeviceFromLibrary( true );
						if( this.comboBoxRS232Device.Items.Count > 0 ) {
							// An empty stored model selects the first device. A model not in the
							// list, or an empty list, sets m_SelectAgain so that Shown asks the
							// user to pick a device.
							if( m_Rs232DeviceModel.Length > 0 ) {
								if( this.comboBoxRS232Device.Items.IndexOf( m_Rs232DeviceModel ) >= 0 ) {
									this.comboBoxRS232Device.SelectedItem = m_Rs232DeviceModel;
								} else {
									m_SelectAgain = true;
								}
							} else {
								this.comboBoxRS232Device.SelectedIndex = 0;
							}
						} else {
							m_SelectAgain = true;
						}

						// The function is matched only when the device match succeeded. It follows
						// the same rules: an empty name picks the first entry, and a missing name
						// or empty list requests reselection.
						if( !m_SelectAgain ) {
							if( this.comboBoxRSFunction.Items.Count > 0 ) {
								if( m_EventItem.Rs232Function.Length > 0 ) {
									if( this.comboBoxRSFunction.Items.IndexOf( m_EventItem.Rs232Function ) >= 0 ) {
										this.comboBoxRSFunction.SelectedItem = m_EventItem.Rs232Function;
									} else {
										m_SelectAgain = true;
									}
								} else {
									this.comboBoxRSFunction.SelectedIndex = 0;
								}
							} else {
								m_SelectAgain = true;
							}
						}

						// m_FindManufacturer takes the same result as m_SelectAgain, so both are
						// true exactly when either match failed.
						m_FindManufacturer = m_SelectAgain;
						// Unlike the other tabs, the stored action is applied without a range
						// check.
						this.comboBoxRSAction.SelectedIndex = m_EventItem.Action;
						// Ports 1 to 3 map to indexes 0 to 2. Any other port leaves the combo's
						// current selection unchanged.
						if( m_EventItem.PortNum >= 1 && m_EventItem.PortNum <= 3 ) {
							this.comboBoxRs232Port.SelectedIndex = m_EventItem.PortNum - 1;
						}
						// The transmission count must be 2 to 50, and the text box accepts the
						// same range on Leave.
						if( m_EventItem.NumOfTransmission >= 2 && m_EventItem.NumOfTransmission <= 50 ) {
							this.hScrollBarRs232NumTransmissionStrings.Value = m_EventItem.NumOfTransmission;
						} else {
							this.hScrollBarRs232NumTransmissionStrings.Value = 2;
						}
						// The text is set here directly because this bar only updates its text box
						// from its Scroll event, which programmatic value changes do not raise.
						this.textBoxRs232NumTransmissionStrings.Text = this.hScrollBarRs232NumTransmissionStrings.Value.ToString( );
						// The delay bar holds one tenth of the stored value, and its text box
						// shows the bar times ten. A stored 120 gives bar 12 and text 120. A
						// result outside 0 to 250 resets the bar to 0.
						number = (int)( m_EventItem.DelayInSecs / 10f );
						if( number >= 0 && number <= 250 ) {
							this.hScrollBarRs232DelayTimeBetweenStrings.Value = number;
						} else {
							this.hScrollBarRs232DelayTimeBetweenStrings.Value = 0;
						}
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.IR:
						this.tabControlCp3000.SelectedTab = this.tabPageIR;
						this.labelIRManufacturerName.Text = m_EventItem.IrManufacturer;
						this.labelIRModelName.Text = m_EventItem.IrDeviceModel;
						this.labelIRHandControl.Text = m_IRHandControlName;
						this.richTextBoxIRNotes.Text = m_IRDataNotes;
						// Only IR ports 1 and 2 exist here, and any other value selects the first
						// port.
						if( m_EventItem.PortNum >= 1 && m_EventItem.PortNum <= 2 ) {
							this.comboBoxIRPort.SelectedIndex = m_EventItem.PortNum - 1;
						} else {
							this.comboBoxIRPort.SelectedIndex = 0;
						}
						this.comboBoxIRCarrier.SelectedItem = m_EventItem.Carrier;
						this.comboBoxIRFunctionCodeName.Items.Clear( );
						// The function list is rebuilt from m_IRFunctionCodeName each time, so
						// entries from a previous load do not accumulate.
						foreach( string line in m_IRFunctionCodeName ) {
							this.comboBoxIRFunctionCodeName.Items.Add( line );
						}
						// Entries look like a code name followed by " -". The stored name is
						// trimmed and matched as a prefix followed directly by that separator, so
						// "POWER" selects "POWER - ..." but not "POWER2 - ...". If nothing
						// matches, no entry is selected.
						str = m_EventItem.IrFunction.Trim( );
						foreach( string line in comboBoxIRFunctionCodeName.Items ) {
							if( line.Length >= str.Length + 2 && line.Substring( 0, str.Length ) == str && line.Substring( str.Length, 2 ) == " -" ) {
								this.comboBoxIRFunctionCodeName.SelectedItem = line;
								break;
							}
						}
						if( m_EventItem.Action >= 0 && m_EventItem.Action <= 1 ) {
							this.comboBoxIRAction.SelectedIndex = m_EventItem.Action;
						} else {
							this.comboBoxIRAction.SelectedIndex = 0;
						}
						// The IR repeat count comes from NumOfTransmission and must be 1 to 200.
						// Its text box shows the bar value times ten.
						lockoutNumber = m_EventItem.NumOfTransmission;
						if( lockoutNumber >= 1 && lockoutNumber <= 200 ) {
							this.hScrollBarIRNumTransmissionStrings.Value = lockoutNumber;
						} else {
							this.hScrollBarIRNumTransmissionStrings.Value = 1;
						}
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.Relay:
						this.tabControlCp3000.SelectedTab = this.tabPageRelay;
						// A relay number of 1 or more maps to index number minus one, and 0 or a
						// negative value selects the first relay.
						if( m_EventItem.RelayNum >= 1 ) {
							this.comboBoxRelayRelay.SelectedIndex = m_EventItem.RelayNum - 1;
						} else {
							this.comboBoxRelayRelay.SelectedIndex = 0;
						}
						if( m_EventItem.Action >= 0 && m_EventItem.Action <= 1 ) {
							this.comboBoxRelayAction.SelectedIndex = m_EventItem.Action;
						} else {
							this.comboBoxRelayAction.SelectedIndex = 0;
						}
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.Output:
						this.tabControlCp3000.SelectedTab = this.tabPageOutput;
						if( m_EventItem.PortNum >= 1 && m_EventItem.PortNum <= 2 ) {
							this.comboBoxOutputOutputPort.SelectedIndex = m_EventItem.PortNum - 1;
						} else {
							this.comboBoxOutputOutputPort.SelectedIndex = 0;
						}
						if( m_EventItem.Action >= 0 && m_EventItem.Action <= 1 ) {
							this.comboBoxOutputAction.SelectedIndex = m_EventItem.Action;
						} else {
							this.comboBoxOutputAction.SelectedIndex = 0;
						}
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.Delay:
						this.tabControlCp3000.SelectedTab = this.tabPageDelay;
						// The stored delay is split into whole minutes and a seconds bar counted
						// in half-second steps. For 90.5 seconds the minutes bar is 1 and the
						// seconds bar is 61, which hScrollBarDelaySeconds_ValueChanged turns back
						// into 30.5.
						this.hScrollBarDelayMinutes.Value = (short)m_EventItem.DelayInSecs / 60;
						this.hScrollBarDelaySeconds.Value = (int)( ( m_EventItem.DelayInSecs % 60 ) * 2 );
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.Lockout:
						this.tabControlCp3000.SelectedTab = this.tabPageLockoutButtons;
						// The list is cleared first so that reopening the dialog does not
						// duplicate the stored presses.
						this.listBoxLockoutButtonsCombination.Items.Clear( );
						if( m_EventItem.LockoutMode >= 0 && m_EventItem.LockoutMode <= 1 ) {
							this.comboBoxLockoutButtonsUnlockMethod.SelectedIndex = m_EventItem.LockoutMode;
						} else {
							this.comboBoxLockoutButtonsUnlockMethod.SelectedIndex = 0;
						}
						this.comboBoxLockoutButton.SelectedIndex = 0;
						// Zero entries in LockoutPress are treated as unused slots and skipped.
						// Each other press is shown as "Button N".
						foreach( int buttonNumber in m_EventItem.LockoutPress ) {
							if( buttonNumber > 0 ) {
								this.listBoxLockoutButtonsCombination.Items.Add( "Button " + buttonNumber.ToString( ) );
							}
						}
						// At most four presses are allowed, so Add is enabled only below four.
						// Clear and Delete are enabled only when at least one press exists.
						this.buttonLockoutButtonsAdd.Enabled = ( ( this.listBoxLockoutButtonsCombination.Items.Count < 4 ) ? true : false );
						this.buttonLockoutButtonsClear.Enabled = ( ( this.listBoxLockoutButtonsCombination.Items.Count > 0 ) ? true : false );
						this.buttonLockoutButtonsDelete.Enabled = this.buttonLockoutButtonsClear.Enabled;
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.BankEnable:
						this.tabControlCp3000.SelectedTab = this.tabPageBankEnable;
						// The bank type 1 to 4 becomes a letter W, X, Y or Z followed by the
						// level. For type 2 and level 3 the result is "X3". Any other type leaves
						// the string empty.
						bits = string.Empty;
						if( m_EventItem.BankType == 1 ) {
							bits = "W" + m_EventItem.BankLevel.ToString( );
						} else if( m_EventItem.BankType == 2 ) {
							bits = "X" + m_EventItem.BankLevel.ToString( );
						} else if( m_EventItem.BankType == 3 ) {
							bits = "Y" + m_EventItem.BankLevel.ToString( );
						} else if( m_EventItem.BankType == 4 ) {
							bits = "Z" + m_EventItem.BankLevel.ToString( );
						}
						// Only a two-character key, meaning a single-digit level, is searched for.
						// The first radio button on the tab whose Name contains the key is
						// checked.
						if( bits.Length == 2 ) {
							oRadBtn = new RadioButton( );
							for( x = 0; x < this.tabPageBankEnable.Controls.Count; x++ ) {
								if( this.tabPageBankEnable.Controls [ x ] is RadioButton ) {
									oRadBtn = (RadioButton)this.tabPageBankEnable.Controls [ x ];
									if( oRadBtn.Name.Contains( bits ) ) {
										oRadBtn.Checked = true;
										break;
									}
								}
							}
						}
						break;

					case NovaraCp3000VarsStruct.ScriptEventType.AdvanceToggle:
						this.tabControlCp3000.SelectedTab = this.tabPageAdvanceToggle;
						this.comboBoxAdvanceToggleButton.Items.Clear( );
						this.comboBoxAdvanceToggleButton.Items.AddRange( m_AdvanceToggleButtonList.ToArray( ) );
						this.comboBoxAdvanceToggleButton.SelectedItem = m_EventItem.ToggleAdvanceButton.ToString( );
						// The number of press radio buttons is set from m_AdvanceToggleMax before
						// one is checked. A stored press outside 1 to 4 leaves none checked.
						this.EnableAdvanceTogglePress( m_AdvanceToggleMax );
						y = m_EventItem.ToggleAdvancePress;
						if( y == 1 ) {
							this.radioButtonAdvanceToggle1stPress.Checked = true;
						} else if( y == 2 ) {
							this.radioButtonAdvanceToggle2ndPress.Checked = true;
						} else if( y == 3 ) {
							this.radioButtonAdvanceToggle3rdPress.Checked = true;
						} else if( y == 4 ) {
							this.radioButtonAdvanceToggle4thPress.Checked = true;
						}
						break;
				}
				// Runs for every event type after the switch, so the header always shows the
				// selected tab's caption and the event's command text.
				this.labelTabControlHeader.Text = this.tabControlCp3000.SelectedTab.Text;
				this.labelEventCommand.Text = m_EventItem.Command;
			} catch( Exception exp ) {
				errorMsg = "Error loading script event.";
				MessageBox.Show( errorMsg, "Loading Event", MessageBoxButtons.OK, MessageBoxIcon.Information );
				m_NovaraMainLogic.IOAccess.LogExceptionError( errorMsg + "\r\n" + exp.ToString( ) );
			}
		}

		private void comboBoxVolumeLEDAction_SelectedIndexChanged( object sender, EventArgs e ) {
			// The brightness panel is disabled only for the third action, which Load uses for
			// stored action code 4.
			this.panelVolumeBrightnessLevel.Enabled = ( ( this.comboBoxVolumeLEDAction.SelectedIndex == 2 ) ? false : true );
		}

		private void buttonSave_Click( object sender, EventArgs e ) {
			this.SaveDataToEventItem( );
			// SaveDataToEventItem can set m_CancelClose, in which case the dialog stays open so
			// the user can correct the input.
			if( !m_CancelClose ) {
				DialogResult = DialogResult.OK;
			}
		}

		private void hScrollBarVolumeBrightnessLevel_ValueChanged( object sender, EventArgs e ) {
			this.textBoxVolumeBrightnessLevel.Text = this.hScrollBarVolumeBrightnessLevel.Value.ToString( );
		}

		private void hScrollBarDelayMinutes_ValueChanged( object sender, EventArgs e ) {
			// Minutes are stored as whole units. CalcDisplayDelayTime combines them with
			// m_DelaySeconds to produce the total.
			m_DelayMinutes = this.hScrollBarDelayMinutes.Value;
			this.CalcDisplayDelayTime( );
		}

		private void hScrollBarDelaySeconds_ValueChanged( object sender, EventArgs e ) {
			// The seconds bar counts half-seconds, so a value of 61 gives 30.5. At 0 both branches
			// give 0.
			if( this.hScrollBarDelaySeconds.Value > 0 ) {
				m_DelaySeconds = (float)( this.hScrollBarDelaySeconds.Value ) / 2f;
			} else {
				m_DelaySeconds = (float)this.hScrollBarDelaySeconds.Value;
			}
			this.CalcDisplayDelayTime( );
		}

		private void comboBoxFeedbackAction_SelectedIndexChanged( object sender, EventArgs e ) {
			// For the "backlight" and "full off" actions (matched without regard to case), colour
			// and brightness do not apply, so the colour combo, brightness group and brightness
			// panel are all disabled. Every other action enables them.
			this.comboBoxFeedbackColor.Enabled = ( ( this.comboBoxFeedbackAction.SelectedItem.ToString( ).ToLower( ) == "backlight" || this.comboBoxFeedbackAction.SelectedItem.ToString( ).ToLower( ) == "full off" ) ? false : true );
			this.groupBoxFeedbackBrightness.Enabled = ( ( this.comboBoxFeedbackAction.SelectedItem.ToString( ).ToLower( ) == "backlight" || this.comboBoxFeedbackAction.SelectedItem.ToString( ).ToLower( ) == "full off" ) ? false : true );
			this.panelBrightnessLevel.Enabled = ( ( this.comboBoxFeedbackAction.SelectedItem.ToString( ).ToLower( ) == "backlight" || this.comboBoxFeedbackAction.SelectedItem.ToString( ).ToLower( ) == "full off" ) ? false : true );
			// m_PreviousFeedbackActionIdx is updated only after this check has run.
			this.VerifyFeedbackActionGroupOffAllowedForThisButton( );
			m_PreviousFeedbackActionIdx = this.comboBoxFeedbackAction.SelectedIndex;
		}

		private void hScrollBarFeedbackRed_ValueChanged( object sender, EventArgs e ) {
			this.textBoxFeedbackRed.Text = this.hScrollBarFeedbackRed.Value.ToString( );
			// Every colour bar change sends the current colour name and all three channel values
			// to AdjustLightLevel, not just the channel that changed.
			this.AdjustLightLevel( this.comboBoxFeedbackColor.SelectedItem.ToString( ), this.hScrollBarFeedbackRed.Value, this.hScrollBarFeedbackGreen.Value, this.hScrollBarFeedbackBlue.Value );
		}

		private void hScrollBarFeedbackBrightnessLevel_ValueChanged( object sender, EventArgs e ) {
			this.textBoxFeedback_BrightnessLevel.Text = this.hScrollBarFeedbackBrightnessLevel.Value.ToString( );
		}

		private void hScrollBarFeedbackGreen_ValueChanged( object sender, EventArgs e ) {
			this.textBoxFeedbackGreen.Text = this.hScrollBarFeedbackGreen.Value.ToString( );
			this.AdjustLightLevel( this.comboBoxFeedbackColor.SelectedItem.ToString( ), this.hScrollBarFeedbackRed.Value, this.hScrollBarFeedbackGreen.Value, this.hScrollBarFeedbackBlue.Value );
		}

		private void hScrollBarFeedbackBlue_ValueChanged( object sender, EventArgs e ) {
			this.textBoxFeedbackBlue.Text = this.hScrollBarFeedbackBlue.Value.ToString( );
			this.AdjustLightLevel( this.comboBoxFeedbackColor.SelectedItem.ToString( ), this.hScrollBarFeedbackRed.Value, this.hScrollBarFeedbackGreen.Value, this.hScrollBarFeedbackBlue.Value );
		}

		private void textBoxFeedbackRed_Leave( object sender, EventArgs e ) {
			// Text that is not numeric, or longer than three characters, reverts to the bar's
			// value. Otherwise the number is checked against 0 to 255 by ValidateMinMaxRangeRBG,
			// and the returned value is written to both the bar and the box before the light level
			// is adjusted.
			if( m_MiscFunctions.IsNumeric( this.textBoxFeedbackRed.Text ) ) {
				if( this.textBoxFeedbackRed.Text.Length > 3 ) {
					this.textBoxFeedbackRed.Text = this.hScrollBarFeedbackRed.Value.ToString( );
					return;
				}
				int value = m_MiscFunctions.ValidateMinMaxRangeRBG( Convert.ToInt32( this.textBoxFeedbackRed.Text ), 0, 255 );
				this.hScrollBarFeedbackRed.Value = value;
				this.textBoxFeedbackRed.Text = value.ToString( );
				this.AdjustLightLevel( this.comboBoxFeedbackColor.SelectedItem.ToString( ), value, this.hScrollBarFeedbackGreen.Value, this.hScrollBarFeedbackBlue.Value );
			} else {
				this.textBoxFeedbackRed.Text = this.hScrollBarFeedbackRed.Value.ToString( );
			}
		}

		private void textBoxFeedbackGreen_Leave( object sender, EventArgs e ) {
			// Uses the same rules as the red channel: non-numeric or over-length input reverts,
			// and otherwise the value is kept in 0 to 255 and pushed to the bar and
			// AdjustLightLevel.
			if( m_MiscFunctions.IsNumeric( this.textBoxFeedbackGreen.Text ) ) {
				if( this.textBoxFeedbackGreen.Text.Length > 3 ) {
					this.textBoxFeedbackGreen.Text = this.hScrollBarFeedbackGreen.Value.ToString( );
					return;
				}
				int value = m_MiscFunctions.ValidateMinMaxRangeRBG( Convert.ToInt32( this.textBoxFeedbackGreen.Text ), 0, 255 );
				this.hScrollBarFeedbackGreen.Value = value;
				this.textBoxFeedbackGreen.Text = value.ToString( );
				this.AdjustLightLevel( this.comboBoxFeedbackColor.SelectedItem.ToString( ), this.hScrollBarFeedbackRed.Value, value, this.hScrollBarFeedbackBlue.Value );
			} else {
				this.textBoxFeedbackGreen.Text = this.hScrollBarFeedbackGreen.Value.ToString( );
			}
		}

		private void textBoxFeedbackBlue_Leave( object sender, EventArgs e ) {
			// Uses the same rules as the red and green channels, for blue.
			if( m_MiscFunctions.IsNumeric( this.textBoxFeedbackBlue.Text ) ) {
				if( this.textBoxFeedbackBlue.Text.Length > 3 ) {
					this.textBoxFeedbackBlue.Text = this.hScrollBarFeedbackBlue.Value.ToString( );
					return;
				}
				int value = m_MiscFunctions.ValidateMinMaxRangeRBG( Convert.ToInt32( this.textBoxFeedbackBlue.Text ), 0, 255 );
				this.hScrollBarFeedbackBlue.Value = value;
				this.textBoxFeedbackBlue.Text = value.ToString( );
				this.AdjustLightLevel( this.comboBoxFeedbackColor.SelectedItem.ToString( ), this.hScrollBarFeedbackRed.Value, this.hScrollBarFeedbackGreen.Value, value );
			} else {
				this.textBoxFeedbackBlue.Text = this.hScrollBarFeedbackBlue.Value.ToString( );
			}
		}

		private void textBoxFeedback_BrightnessLevel_Leave( object sender, EventArgs e ) {
			if( m_MiscFunctions.IsNumeric( this.textBoxFeedback_BrightnessLevel.Text ) ) {
				if( this.textBoxFeedback_BrightnessLevel.Text.Length > 3 ) {
					this.textBoxFeedback_BrightnessLevel.Text = this.hScrollBarFeedbackBrightnessLevel.Value.ToString( );
					return;
				}
				// Brightness uses 1 to 255 instead of 0 to 255, matching the range Load accepts.
				// No light level adjustment follows.
				int value = m_MiscFunctions.ValidateMinMaxRangeRBG( Convert.ToInt32( this.textBoxFeedback_BrightnessLevel.Text ), 1, 255 );
				this.hScrollBarFeedbackBrightnessLevel.Value = value;
				this.textBoxFeedback_BrightnessLevel.Text = value.ToString( );
			} else {
				this.textBoxFeedback_BrightnessLevel.Text = this.hScrollBarFeedbackBrightnessLevel.Value.ToString( );
			}
		}

		private void comboBoxLockoutButton_SelectedIndexChanged( object sender, EventArgs e ) {
			// Picking a button re-enables Add only while the combination has fewer than four
			// presses.
			if( this.listBoxLockoutButtonsCombination.Items.Count < 4 ) {
				this.buttonLockoutButtonsAdd.Enabled = true;
			}
		}

		private void buttonLockoutButtonsAdd_Click( object sender, EventArgs e ) {
			string newSelectedItem;

			// Only "Multi-Press" mode rejects a button that is already in the list. Other unlock
			// methods allow the same press to repeat.
			if( this.comboBoxLockoutButtonsUnlockMethod.SelectedItem.ToString( ) == "Multi-Press" ) {
				newSelectedItem = this.comboBoxLockoutButton.SelectedItem.ToString( );
				if( this.listBoxLockoutButtonsCombination.Items.Contains( newSelectedItem ) ) {
					MessageBox.Show( "Cannot add a duplicate button press in 'Multi-Press' mode, please select a different button press.", "Duplicate Button Press", MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
			}
			if( this.listBoxLockoutButtonsCombination.Items.Count <= 4 ) {
				this.listBoxLockoutButtonsCombination.Items.Add( this.comboBoxLockoutButton.SelectedItem.ToString( ) );
			}
			// UpdateLockoutButtons runs after every Add click, even when nothing was added.
			this.UpdateLockoutButtons( );
		}

		private void buttonLockoutButtonsDelete_Click( object sender, EventArgs e ) {
			try {
				if( this.listBoxLockoutButtonsCombination.SelectedIndex >= 0 ) {
					// SelectedIndex returns the first remaining selected item, so removing one
					// item at a time until nothing is selected deletes every selected press.
					while( this.listBoxLockoutButtonsCombination.SelectedIndex >= 0 ) {
						this.listBoxLockoutButtonsCombination.Items.RemoveAt( this.listBoxLockoutButtonsCombination.SelectedIndex );
					}
					// After deleting, Delete and Clear stay enabled only while presses remain, and
					// Add is enabled again below four. m_LockOutButtonsExists records whether any
					// press remains.
					this.buttonLockoutButtonsDelete.Enabled = ( ( this.listBoxLockoutButtonsCombination.Items.Count > 0 ) ? true : false );
					this.buttonLockoutButtonsClear.Enabled = ( ( this.listBoxLockoutButtonsCombination.Items.Count > 0 ) ? true : false );
					this.buttonLockoutButtonsAdd.Enabled = ( ( this.listBoxLockoutButtonsCombination.Items.Count < 4 ) ? true : false );
					m_LockOutButtonsExists = this.listBoxLockoutButtonsCombination.Items.Count > 0;
				} else {
					MessageBox.Show( "Please select a button in the combination button press to delete.", "Delete Combination Button", MessageBoxButtons.OK, MessageBoxIcon.Information );
				}
			} catch( Exception exp ) {
				string errorMsg = "Error in deleting a button lockout in script event editor.";
				MessageBox.Show( errorMsg, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information );
				m_NovaraMainLogic.IOAccess.LogExceptionError( errorMsg + "\r\n" + exp.ToString( ) );
			}
		}

		private void buttonLockoutButtonsClear_Click( object sender, EventArgs e ) {
			this.ClearLockoutButtonsCombinationList( );
		}

		private void listBoxLockoutButtonsCombination_SelectedIndexChanged( object sender, EventArgs e ) {
			// Any selection change enables Delete. The Delete handler itself reports when nothing
			// is selected.
			this.buttonLockoutButtonsDelete.Enabled = true;
		}

		private void comboBoxLockoutButtonsUnlockMethod_SelectedIndexChanged( object sender, EventArgs e ) {
			// Changing the unlock method rechecks the existing combination through
			// VerifyLockoutButtons.
			this.VerifyLockoutButtons( );
		}

		private void buttonSelectDeviceRS232_Click( object sender, EventArgs e ) {
			m_DeviceFormatType = CommonVars.DeviceFormatType.Rs232;
			// Passes false here, where Load passes true, and sets the format type to RS232 first,
			// as Load does.
			this.SelectDeviceFromLibrary( false );
		}

		private void comboBoxRSAction_SelectedIndexChanged( object sender, EventArgs e ) {
			// Action 0 disables both the repeat count and the delay. Action 1 enables both, and
			// action 2 enables only the delay. Any other index leaves them unchanged.
			switch( this.comboBoxRSAction.SelectedIndex ) {
				case 0:
					this.SetRS232NumTransmissionStrings( false );
					this.SetRS232DelayTimeBetweenStrings( false );
					break;
				case 1:
					this.SetRS232NumTransmissionStrings( true );
					this.SetRS232DelayTimeBetweenStrings( true );
					break;
				case 2:
					this.SetRS232NumTransmissionStrings( false );
					this.SetRS232DelayTimeBetweenStrings( true );
					break;
			}
		}

		private void textBoxRs232NumTransmissionStrings_Leave( object sender, EventArgs e ) {
			// Reads the box through sender, so this handler assumes it is attached only to a
			// TextBox.
			TextBox tempTextBox = (TextBox)sender;

			if( m_MiscFunctions.IsNumeric( tempTextBox.Text ) ) {
				// Input is limited to two digits and kept in 2 to 50, the same range Load applies
				// to the stored count.
				if( tempTextBox.Text.Length > 2 ) {
					tempTextBox.Text = this.hScrollBarRs232NumTransmissionStrings.Value.ToString( );
					return;
				}
				int value = m_MiscFunctions.ValidateMinMaxRangeRBG( Convert.ToInt32( tempTextBox.Text ), 2, 50 );
				this.hScrollBarRs232NumTransmissionStrings.Value = value;
				tempTextBox.Text = value.ToString( );
			} else {
				tempTextBox.Text = this.hScrollBarRs232NumTransmissionStrings.Value.ToString( );
			}
		}

		private void hScrollBarRs232DelayTimeBetweenStrings_ValueChanged( object sender, EventArgs e ) {
			// The text box shows the bar value times ten, so bar 25 shows as 250. This is the
			// inverse of the division by 10 in Load.
			int value = this.hScrollBarRs232DelayTimeBetweenStrings.Value * 10;
			this.textBoxRs232DelayTimeBetweenStrings.Text = value.ToString( );
		}

		private void hScrollBarRs232NumTransmissionStrings_Scroll( object sender, ScrollEventArgs e ) {
			// Handles Scroll rather than ValueChanged, so only user dragging updates the text
			// here. Code that sets the value must update the text itself.
			this.textBoxRs232NumTransmissionStrings.Text = this.hScrollBarRs232NumTransmissionStrings.Value.ToString( );
		}

		private void FormNovaraCp3000EditScriptEvent_Shown( object sender, EventArgs e ) {
			// Shown runs after Load has finished, so when the stored RS232 device or function
			// could not be matched, the prompt appears over the visible form. The device picker is
			// then opened through the button's click handler.
			if( m_SelectAgain ) {
				MessageBox.Show( "DCS was unable to match device manufacturer and function name of selected event to auto-select device, please select device.", "No Data Match", MessageBoxButtons.OK, MessageBoxIcon.Information );
				this.buttonSelectDeviceRS232.PerformClick( );
			}
		}

		private void buttonLoadIrFile_Click( object sender, EventArgs e ) {
			MessageBox.Show( "Loading another IRL file will void all previous scripts events created with this current IRL file, are you sure you want to continue to load?", "Load IRL File", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
		}

		private void buttonClearIRFile_Click( object sender, EventArgs e ) {
			// The port is the combo index plus one, so index 0 clears port 1. The port is set on
			// m_UserControlCp3000 before the clear call.
			int port = this.comboBoxIRPort.SelectedIndex + 1;
			m_UserControlCp3000.SetIRPortNumber( port );
			m_UserControlCp3000.ClearIRFileForSelectedPort( port, false, false );
			ClearIrTabGui( );
		}

		/// <summary>
		/// Empties the function list and the file description labels. The port and carrier
		/// selections are left as they are.
		/// </summary>
		private void ClearIrTabGui( ) {
			this.comboBoxIRFunctionCodeName.Items.Clear( );
			this.labelIRManufacturerName.Text = string.Empty;
			this.labelIRModelName.Text = string.Empty;
			this.labelIRHandControl.Text = string.Empty;
			this.richTextBoxIRNotes.Text = string.Empty;
		}
		private void buttonLoadIrFile_2_Click( object sender, EventArgs e ) {
			// As with Clear, the selected port is passed to m_UserControlCp3000 before the file
			// selection starts, so the file applies to that port.
			int port = this.comboBoxIRPort.SelectedIndex + 1;
			m_UserControlCp3000.SetIRPortNumber( port );
			m_UserControlCp3000.SelectIrlFile( );
		}

		private void hScrollBarIRNumTransmissionStrings_ValueChanged( object sender, EventArgs e ) {
			// Shows ten times the bar value, so a loaded count of 3 displays as 30.
			int value = hScrollBarIRNumTransmissionStrings.Value * 10;
			this.textBoxIRNumTransStrings.Text = value.ToString( );
		}

		private void comboBoxIRAction_SelectedIndexChanged( object sender, EventArgs e ) {
			// Only action 1 enables the repeat count controls. Action 0 disables them.
			switch( this.comboBoxIRAction.SelectedIndex ) {
				case 0:
					this.SetIRNumTransmissionStrings( false );
					break;

				case 1:
					this.SetIRNumTransmissionStrings( true );
					break;
			}
		}

		private void SetIRNumTransmissionStrings( Boolean boolVal ) {
			this.labelIRNumTransmissionStrings.Enabled = boolVal;
			this.hScrollBarIRNumTransmissionStrings.Enabled = boolVal;
			this.textBoxIRNumTransStrings.Enabled = boolVal;
		}

		private void SetCancelActivators( bool value ) {
			this.labelCancelDelay.Enabled = value;
			this.comboBoxCancelDelayActivator.Enabled = value;
			// Enabling the activator combo with nothing selected picks the first entry, so it is
			// never enabled without a choice.
			if( this.comboBoxCancelDelayActivator.Enabled && this.comboBoxCancelDelayActivator.SelectedIndex == -1 ) {
				this.comboBoxCancelDelayActivator.SelectedIndex = 0;
			}

		}

		private void checkBoxCancellableDelay_CheckedChanged( object sender, EventArgs e ) {
			SetCancelActivators( this.checkBoxCancellableDelay.Checked );
		}

		private void comboBoxFeedbackButton_SelectedIndexChanged( object sender, EventArgs e ) {
			VerifyFeedbackActionGroupOffAllowedForThisButton( );
		}

		private void comboBoxFeedbackColor_SelectedIndexChanged( object sender, EventArgs e ) {
			// Skips SetRGBValues while Load is selecting the stored colour, so the stored RGB
			// values are not replaced by the colour's defaults.
			if( m_IgnoreDefaultRgb ) {
				return;
			}
			SetRGBValues( );
		}

		protected override void Dispose( bool disposing ) {
			// The designer's components container is disposed only on an explicit Dispose and only
			// if it was created. Base disposal always runs afterwards.
			if( disposing && components != null ) {
				components.Dispose( );
			}
			base.Dispose( disposing );
		}
	}
}
