using System;
using System.IO.Ports;
using System.Windows.Forms;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;
 

 
namespace Solecis_Novara.Forms
{
  ///<summary>
  /// Class that holds the contents of Novara Control Panel 1000/2000 from Solvera.
  /// 
  /// This control panel is used to program the Novara Control Panel 1000/2000 
  /// with an authorized distribution list of triggered events given specific conditions.
  ///</summary>
  ///
  public partial class UserControlNovara1K2KPanel : UserControl
  {
    #region Class Methods

    /// <summary>
    /// Each SelectedIndex = 0 below requires its combo box to hold at least one item, or the
    /// assignment throws.
    /// </summary>
    private void SetupGroupboxesAndFunctionTabs()
    {
      SetupGroupBoxAction();

      SetupGroupBoxBankAssign();

      SetupGroupBoxToggle();

      SetupAdvanceToggleTab();
      SetupDelayTab();
      SetupFeedbackTab();
      SetupLockoutTab();
      SetupIrTab();
      SetupRelayTab();
      SetupRs232Tab();
      SetupGroupBoxTimeout();
    }
    /// <summary>
    /// Setup initial conditions for groupbox Action.
    /// </summary>
    private void SetupGroupBoxAction()
    {
      radioButtonActionPress.Checked = true;
    }
    /// <summary>
    /// Setup initial conditions for groupbox Bank Assign.
    /// </summary>
    private void SetupGroupBoxBankAssign()
    {
      radioButtonNoneBankAssign.Checked = true;
      comboBoxBankAssign.SelectedIndex = 0;
    }
    /// <summary>
    /// Setup initial conditions for groupbox Toggle.
    /// </summary>
    private void SetupGroupBoxToggle()
    {
    }
    /// <summary>
    /// Setup initial conditions for Toggle Advance Tab.
    /// </summary>
    private void SetupAdvanceToggleTab()
    {
      comboBoxAdvanceToggleButton.SelectedIndex = 0;
      radioButtonAdvanceToggle1stPress.Checked = true;
    }
    /// <summary>
    /// Setup initial conditions for Delay Tab.
    /// </summary>
    private void SetupDelayTab()
    {
      labelDelayTimer.Text = "Set Delay Time";
      m_DelayHours = 0;
      m_DelayMinutes = 0;
      m_DelaySeconds = 0;
      m_DelayTimeSet = string.Empty;
    }

    /// <summary>
    /// Setup initial conditions for Feedback Tab.
    /// </summary>
    private void SetupFeedbackTab()
    {
      comboBoxFeedbackButton.SelectedIndex   = 0;
      comboBoxFeedbackAction.SelectedIndex   = 0;
    }
    /// <summary>
    /// Setup initial conditions for Lockout Tab.
    /// </summary>
    private void SetupLockoutTab()
    {
    }
    /// <summary>
    /// Display percentage that Events are programmed.
    /// </summary>
    private void UpdateEventsPercent()
    {
      try
      {
        // The product is computed in integers before it becomes a float, so the shown percent is
        // always a whole number, truncated: 660 events give 66000 / 1320 = 50, "50%"; 13 events
        // give 1300 / 1320 = 0, "0%". 1320 is the same event limit that Delete checks.
        float fMemoryPercent = (progressBarEvents.Value * 100) / 1320;
        string sPercent = fMemoryPercent.ToString() + "%";

        labelEventsPercent.Text = sPercent;
      }
      catch (Exception ex)
      {
        string message = "Error in UserControlNovaraPanel_UpdateEventsPercent";
        MessageBox.Show (message, "Error", 
                         MessageBoxButtons.OK,  MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
      }
    }
    /// <summary>
    /// Setup initial conditions for Relay Tab.
    /// </summary>
   
    private void SetupRelayTab()
    {
      comboBoxRelay_Relay.SelectedIndex = 0;

      comboBoxRelayAction.SelectedIndex = 0;
    }
    /// <summary>
    /// Setup initial conditions for RS-232 Tab.
    /// </summary>
    private void SetupRs232Tab()
    {
      comboBoxRSAction.SelectedIndex = 0;
    }
    /// <summary>
    /// Set Port selection for IR test through box Events.
    /// </summary>
   private void SetIRPort(bool boolVal)
    {
      labelIRPort.Enabled = boolVal;
      comboBoxIRPort.Enabled = boolVal;
    }
    /// <summary>
    /// Set the Unit Address for IR test through box Events.
    /// </summary>
    private void SetIRUnitAddress(bool boolVal)
    {
      labelIRUnitAddress.Enabled = boolVal;
      comboBoxIRUnitAddress.Enabled = boolVal;
    }
    /// <summary>
    /// Setup initial conditions for IR Tab.
    /// </summary>
    private void SetupIrTab()
    {
      comboBoxIRAction.SelectedIndex = 0;
      comboBoxIRCarrier.SelectedIndex = 0;
      // IR port and unit address start disabled.
      SetIRPort(false);
      SetIRUnitAddress(false);
    }




    private void buttonViewIRLibrary_Click(object sender, EventArgs e)
    {
    }

    private void buttonIRChangeLibrary_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Launch the Library Manager.
    /// </summary>
    private void buttonViewRS232Library_Click(object sender, EventArgs e)
    {
      m_PtrMainForm.LaunchLibraryManager();
    }

    private void buttonRS232ImportLibrary_Click(object sender, EventArgs e)
    {
    }

    private void UserControlNovaraPanel_Load(object sender, EventArgs e)
    {
      // Button clicks are wired before the setup runs. Setting the controls below raises their
      // change handlers; for example, checking Press fills the action text box and script.
      AssignControlPanelButtonsClickToCommonButtonClick();

      SetupGroupboxesAndFunctionTabs();
    }
    /// <summary>
    /// Select a Device for RS-232 workspace.
    /// </summary>
    private void comboBoxRSDevice_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // The ID stays -1 when the device name is not in the dictionary. The active rows are
        // cleared before the new lookup, so commands from the previous device never stay listed.
        m_LibraryID = -1;

        if (m_RS232DeviceModels.ContainsKey(comboBoxRS232Device.Text))
        {
          m_LibraryID = m_RS232DeviceModels[comboBoxRS232Device.Text];
        }

        m_DCSLibrary.ClearActive();

        m_DCSLibrary.SetActiveDeviceModelRowByID(m_LibraryID);

        // With no matching device model the current and recent model names are emptied, so
        // AddToProgrammedDeviceHistory skips recording.
        if (m_DCSLibrary.ActiveDeviceModelRow != null)
        {
          LibraryDataSet.dtRS232CommandDataRow[] activeDevCmds = m_DCSLibrary.ActiveRS232CommandDataRows;

          comboBoxRSFunction.Items.Clear();

          for (int i = 0; i < activeDevCmds.Length; i++)
          {
            comboBoxRSFunction.Items.Add(activeDevCmds[i].Name);
          }

          if (comboBoxRSFunction.Items.Count > 0)
          {
            comboBoxRSFunction.SelectedIndex = 0;
          }

          m_CurrentDeviceModelRs232 = comboBoxRS232Device.SelectedItem.ToString();
          // m_RecentDeviceModel is shared by the IR and RS-232 selections, so it holds the model
          // chosen most recently on either tab.
          m_RecentDeviceModel = m_CurrentDeviceModelRs232;
        }
        else
        {
          m_CurrentDeviceModelRs232 = string.Empty;
          m_RecentDeviceModel = string.Empty;
        }

      }
      catch (Exception ex)
      {
        string message = "Error in UserControlNovaraPanel_comboBoxRSDevice_SelectedIndexChanged";
        MessageBox.Show(message, "Error",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
      }
    }
    /// <summary>
    /// Select a Device for IR workspace.
    /// </summary>
    private void comboBoxIRDevice_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        m_LibraryID = -1;

        if (m_IRDeviceModels.ContainsKey(comboBoxIRDevice.Text))
        {
          m_LibraryID = m_IRDeviceModels[comboBoxIRDevice.Text];
        }

        m_DCSLibrary.ClearActive();

        m_DCSLibrary.SetActiveDeviceModelRowByID(m_LibraryID);

        if (m_DCSLibrary.ActiveDeviceModelRow != null)
        {
          LibraryDataSet.dtIRCommandDataRow[] activeDevCmds = m_DCSLibrary.ActiveIRCommandDataRows;

          comboBoxIRFunction.Items.Clear();

          for (int i = 0; i < activeDevCmds.Length; i++)
          {
            comboBoxIRFunction.Items.Add(activeDevCmds[i].Name);
          }

          if (comboBoxIRFunction.Items.Count > 0)
          {
            comboBoxIRFunction.SelectedIndex = 0;
          }

          m_CurrentDeviceModelIR = comboBoxIRDevice.SelectedItem.ToString();
          m_RecentDeviceModel = m_CurrentDeviceModelIR;
        }
        else
        {
          m_CurrentDeviceModelIR = string.Empty;
          m_RecentDeviceModel = string.Empty;
        }

      }
      catch (Exception ex)
      {
        string message = "Error in UserControlNovaraPanel_comboBoxIRDevice_SelectedIndexChanged";
        MessageBox.Show(message, "Error",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
      }
    }

    private void AddToProgrammedDeviceHistory()
    {
      try
      {
        //Record this as Device Selection if not already recorded from file loading
        if (m_RecentDeviceManufacturer.Length > 0 && m_RecentDeviceType.Length > 0 && m_RecentDeviceModel.Length > 0)
        {
          Solecis_Novara.Logic.CommonVars.StructRecentDeviceLibrary sRDevLibrary = new Solecis_Novara.Logic.CommonVars.StructRecentDeviceLibrary();
          string devManTypeModelName = m_RecentDeviceManufacturer + " " + m_RecentDeviceType + " " + m_RecentDeviceModel;

          sRDevLibrary.DcsSystemType = Logic.CommonVars.DcsSystemTypes.Novara;
          // m_IrRsType is set when the IR or RS-232 tab is selected, and any other tab sets
          // NullType.
          sRDevLibrary.IrRs232 = m_IrRsType;
          sRDevLibrary.DeviceManTypeModelName = devManTypeModelName;

          m_PtrMainForm.AddDeviceLibraryToHistoryStructList(sRDevLibrary);
        }
      }
      catch (Exception ex)
      {
        string message = "Error in UserControlNovaraPanel_AddToRecentDeviceLibraries";
        MessageBox.Show(message, "Error",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
      }
    }

    /// <summary>
    /// Launch the Add Button Events.
    /// </summary>
    private void buttonInsertEvent_Click(object sender, EventArgs e)
    {
      try
      {
        // An event is counted first, and the script changes only when IncrementEvents accepts it.
        if (IncrementEvents(1))
        {
          InsertEventToScript(false);
        }
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_AddEvent";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    private void buttonAddEvent_Click(object sender, EventArgs e)
    {
      try
      {
        if (IncrementEvents(1))
        {
          InsertEventToScript(true);
        }
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_AddEvent";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    /// <summary>
    /// Update the device format type for the selected Function tab.
    /// </summary>
    private void tabControlFunctions_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (tabControlFunctions.SelectedTab == tabPageAdvanceToggle)
        {
        }
        else if (tabControlFunctions.SelectedTab == tabPageBank)
        {
        }
        else if (tabControlFunctions.SelectedTab == tabPageDelay)
        {
        }
        else if (tabControlFunctions.SelectedTab == tabPageFeedback)
        {
          SetFeedbackButtonToCurrentButton();
        }
        else if (tabControlFunctions.SelectedTab == tabPageInfrared)
        {
          m_IrRsType = Solecis_Novara.Logic.CommonVars.DeviceFormatType.IR;
          // An empty device box on entering the IR or RS-232 tab opens the device selection right
          // away. The format type is set before that.
          if (comboBoxIRDevice.Text == string.Empty)
          {
            buttonSelectDeviceIR.PerformClick();
          }
        }
        else if (tabControlFunctions.SelectedTab == tabPageLockout)
        {
        }
        else if (tabControlFunctions.SelectedTab == tabPageRelay)
        {
        }
        else if (tabControlFunctions.SelectedTab == tabPageRS232)
        {
          m_IrRsType = Solecis_Novara.Logic.CommonVars.DeviceFormatType.Rs232;
          if (comboBoxRS232Device.Text == string.Empty)
          {
            buttonChangeDeviceRs232.PerformClick();
          }
        }
        else
        {
          m_IrRsType = Solecis_Novara.Logic.CommonVars.DeviceFormatType.NullType;
        }
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_tabControlFunctions_SelectedIndexChanged";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }
    /// <summary>
    /// Delete programmed Button Event.
    /// </summary>
    private void buttonDeleteEvent_Click(object sender, EventArgs e)
    {
      try
      {
        // Nothing is deleted when the current button has no event.
        if (GetEventForCurrentButton(ref m_EventStruct) < 0)
        {
          return;
        }

        int selectedIndexCount = listBoxScript.SelectedIndices.Count;
        if (selectedIndexCount <= 0)
        {
          return;
        }

        //Went from bottom selected event up for removing off the bottom up into the top.
        //Will not cause problem with indexes being removed ahead.
        for (int i = selectedIndexCount - 1; i >= 0; i--)
        {
          // Both lists lose the entry at the same index, so each script line and its hex data stay
          // at matching positions after a delete.
          m_EventStruct.CommandsScript.RemoveAt(listBoxScript.SelectedIndices[i]);
          m_EventStruct.CommandHexData.RemoveAt(listBoxScript.SelectedIndices[i]);
        }

        PopulateEventScriptBox();

        // The counter and the progress bar both drop by the number of rows removed; the bar moves
        // by a negative step equal to that count.
        m_TotalEventCt -= selectedIndexCount;

        progressBarEvents.Step = -selectedIndexCount;
        progressBarEvents.PerformStep();

        // Add is enabled again only once the total is below 1320. Paste comes back with it only
        // when the copy buffer holds something.
        if (m_TotalEventCt < 1320 && !buttonAddEvent.Enabled)
        {
          buttonAddEvent.Enabled = true;

          if (m_CopyScriptBuffer.Count > 0)
          {
            buttonPasteEvent.Enabled = true;
          }
        }

        UpdateEventsPercent();
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_DeleteEvent";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }
    /// <summary>
    /// Open Library window to obtain IR device codes.
    /// </summary>
    private void buttonSelectDeviceIR_Click(object sender, EventArgs e)
    {
      SelectDeviceFromLibrary();
    }
    /// <summary>
    /// Open Library window to obtain RS-232 device codes.
    /// </summary>
    private void buttonSelectDeviceRs232_Click(object sender, EventArgs e)
    {
      SelectDeviceFromLibrary();
    }
    /// <summary>
    /// Display the programmed Delay Time after selections are updated.
    /// </summary>
    private void VerifyDisplayDelayTime()
    {
      try
      {
        // An all-zero delay clears the stored text and shows the prompt again, the same state that
        // SetupDelayTab sets up.
        if (m_DelayHours == 0 && m_DelayMinutes == 0 && m_DelaySeconds == 0)
        {
          labelDelayTimer.Text = "Set Delay Time";
          m_DelayTimeSet = string.Empty;
        }
        else
        {
          // Each part is empty when its value is zero, and the singular form is used for exactly
          // 1. For example, 2 hours, 1 minute, 0 seconds gives " 2hours  1 minute ", shown as
          // "Time Delay Between Events: 2hours  1 minute ".
          string strHours = string.Empty;
          if (m_DelayHours == 1)
          {
            strHours = " 1hour ";
          }
          else if (m_DelayHours > 1)
          {
            strHours = " " + m_DelayHours.ToString() + "hours ";
          }

          string strMinutes = string.Empty;
          if (m_DelayMinutes == 1)
          {
            strMinutes = " 1 minute ";
          }
          else if(m_DelayMinutes > 1)
          {
            strMinutes = " " + m_DelayMinutes.ToString() + "minutes ";
          }

          string strSeconds = string.Empty;
          if (m_DelaySeconds == 1)
          {
            strSeconds = " 1 second ";
          }
          else if (m_DelaySeconds > 1)
          {
            strSeconds = " " + m_DelaySeconds.ToString() + "seconds ";
          }

          m_DelayTimeSet = strHours + strMinutes + strSeconds;
          labelDelayTimer.Text = "Time Delay Between Events:" + m_DelayTimeSet;
        }
      }
      catch (Exception ex)
      {
        string message = "Error in UserControlNovaraPanel_VerifyDisplayDelayTime";
        MessageBox.Show(message, "Error",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
      }
    }

    /// <summary>
    /// When the Hours hScrollBar changes update the Delay timer and setup for seconds display.
    /// </summary>
    private void hScrollBarDelayHours_Scroll(object sender, ScrollEventArgs e)
    {
      // Seconds are reset before the hours are read, and the seconds bar is enabled only while
      // hours are zero. A delay therefore never combines hours with seconds; for example, 1 hour 5
      // seconds can't be set.
      hScrollBarDelaySeconds.Value = 0;
      m_DelaySeconds = 0;
      m_DelayHours = hScrollBarDelayHours.Value;
      if (m_DelayHours == 0)
      {
        labelDelaySeconds.Enabled = true;
        hScrollBarDelaySeconds.Enabled = true;
      }
      else
      {
        labelDelaySeconds.Enabled = false;
        hScrollBarDelaySeconds.Enabled = false;
      }
      VerifyDisplayDelayTime();
    }
    /// <summary>
    /// When the Minutes hScrollBar changes update the Delay timer.
    /// </summary>
    private void hScrollBarDelayMinutes_Scroll(object sender, ScrollEventArgs e)
    {
      m_DelayMinutes = hScrollBarDelayMinutes.Value;
      VerifyDisplayDelayTime();
    }
    /// <summary>
    /// When the Seconds hScrollBar changes update the Delay timer.
    /// </summary>
    private void hScrollBarDelaySeconds_Scroll(object sender, ScrollEventArgs e)
    {
      m_DelaySeconds = hScrollBarDelaySeconds.Value;
      VerifyDisplayDelayTime();
    }
    /// <summary>
    /// Update level and focus of group box Bank assignment.
    /// </summary>
    private void groupBoxBankAssign_Enter(object sender, EventArgs e)
    {
      tabControlFunctions.Enabled = true;

      groupBoxBankAssign.BackColor = m_ColorLawnGreen;
      groupBoxAction.BackColor = m_ColorSystemControl;
      groupBoxToggle.BackColor = m_ColorSystemControl;
    }
    /// <summary>
    /// Update level and focus of group box Action display.
    /// </summary>
    private void groupBoxAction_Enter(object sender, EventArgs e)
    {
      tabControlFunctions.Enabled = true;
    }
    /// <summary>
    /// Update level and focus of group box Toggle display.
    /// </summary>
    private void groupBoxToggle_Enter(object sender, EventArgs e)
    {
      //If Enable Toggle is checked the function tabs are enabled.
      tabControlFunctions.Enabled = checkBoxEnableToggles.Checked;
    }
    /// <summary>
    /// Select group box Action function to respond to button press.
    /// </summary>
    private void radioButtonActionPress_CheckedChanged(object sender, EventArgs e)
    {
      UpdateButtonActionTextBox(false);
      PopulateEventScriptBox();
    }
    /// <summary>
    /// Select group box Action function to respond to button release.
    /// </summary>
    private void radioButtonActionRelease_CheckedChanged(object sender, EventArgs e)
    {
      UpdateButtonActionTextBox(false);
      PopulateEventScriptBox();
    }
    /// <summary>
    /// Selecting a Buton Action adjusts the ActionBox of the Event Panel.
    /// </summary>
    private void UpdateButtonActionTextBox(bool buttonPressed)
    {

      // When called with true and neither Press nor Release is checked, Press is selected first.
      // This keeps the action box from being left without a press or release action.
      if (buttonPressed && !radioButtonActionPress.Checked && !radioButtonActionRelease.Checked)
        radioButtonActionPress.Checked = true;

      // Showing the button-action box hides the time-out box. Both press and release use the same
      // script view.
      if (radioButtonActionPress.Checked || radioButtonActionRelease.Checked)
      {
        EventScriptActive(true);
        groupBoxButtonAction.Visible = true;
        groupBoxTimeOut.Visible = false;
      }

      if (radioButtonActionPress.Checked)
      {
        textBoxProgramButtonAction.Text = "Program Button (Press)";
      }
      else if (radioButtonActionRelease.Checked)
      {
        textBoxProgramButtonAction.Text = "Program Button (Release)";
      }

      SetButtonActionType();
    }
    /// <summary>
    /// Enable Toggles checkbox changed. Then update function tabs to be accessible.
    /// </summary>
    private void checkBoxEnableToggles_CheckStateChanged(object sender, EventArgs e)
    {
            tabControlFunctions.Enabled = checkBoxEnableToggles.Checked;
    }
    /// <summary>
    /// Select number of Toggles to two. Then update Toggle ComboBox appropriately.
    /// </summary>
    private void radioButton2Toggle_CheckedChanged(object sender, EventArgs e)
    {
            // Every toggle count rebuilds the list from scratch and selects the 1st press.
            comboBoxToggle.Items.Clear();
            comboBoxToggle.Items.Add("Program 1st Press");
            comboBoxToggle.Items.Add("Program 2nd Press");
            comboBoxToggle.SelectedIndex = 0;
    }
    /// <summary>
    /// Select number of Toggles to three. Then update Toggle ComboBox appropriately.
    /// </summary>
    private void radioButton3Toggle_CheckedChanged(object sender, EventArgs e)
    {
            comboBoxToggle.Items.Clear();
            comboBoxToggle.Items.Add("Program 1st Press");
            comboBoxToggle.Items.Add("Program 2nd Press");
            comboBoxToggle.Items.Add("Program 3rd Press");
            comboBoxToggle.SelectedIndex = 0;
    }
    /// <summary>
    /// Select number of Toggles to four. Then update Toggle ComboBox appropriately.
    /// </summary>
    private void radioButton4Toggle_CheckedChanged(object sender, EventArgs e)
    {
            comboBoxToggle.Items.Clear();
            comboBoxToggle.Items.Add("Program 1st Press");
            comboBoxToggle.Items.Add("Program 2nd Press");
            comboBoxToggle.Items.Add("Program 3rd Press");
            comboBoxToggle.Items.Add("Program 4th Press");
            comboBoxToggle.SelectedIndex = 0;
    }
    /// <summary>
    /// When the RS232 combobox selection changes update Num Trans and delay values.
    /// </summary>
    private void comboBoxRSAction_SelectedIndexChanged(object sender, EventArgs e)
    {
      // NONE disables both the string-count and delay settings, MULTI enables both, and VALUE
      // enables only the delay. Any other index leaves them unchanged.
      switch (comboBoxRSAction.SelectedIndex)
      {
        case (int)CommonVars.NovaraRs232Action.NONE:
          {
            SetRS232NumTransmissionStrings(false);
            SetDelayTimeBetweenStrings(false);

            break;
          }
        case (int)CommonVars.NovaraRs232Action.MULTI:
          {
            SetRS232NumTransmissionStrings(true);
            SetDelayTimeBetweenStrings(true);

            break;
          }
        case (int)CommonVars.NovaraRs232Action.VALUE:
          {
            SetRS232NumTransmissionStrings(false);
            SetDelayTimeBetweenStrings(true);

            break;
          }
        default:
          break;
      }
    }
    /// <summary>
    /// Scroll Bar to select the number of strings to be sent in the device command.
    /// </summary>
    private void hScrollBarNumTransmissionStrings_Scroll(object sender, ScrollEventArgs e)
    {
      textBoxNumTransmissionStrings.Text = hScrollBarNumTransmissionStrings.Value.ToString();
    }
    /// <summary>
    /// Scroll Bar to select the delay between strings to be sent in the device command.
    /// </summary>
    private void hScrollBarDelayTimeBetweenStrings_Scroll(object sender, ScrollEventArgs e)
    {
      // Each scroll step is 10 ms; a value of 25 shows "250mS".
      int delayTime = hScrollBarDelayTimeBetweenStrings.Value * 10;
      textBoxDelayTimeBetweenStrings.Text = delayTime.ToString() + "mS";
    }
    /// <summary>
    /// Scroll Bar to select the number of strings to be sent in the device command.
    /// </summary>
    private void hScrollBarIRNumTransmissionStrings_Scroll(object sender, ScrollEventArgs e)
    {
      textBoxIRNumTransmissionStrings.Text = hScrollBarIRNumTransmissionStrings.Value.ToString();
    }
    /// <summary>
    /// Update Add push button with focus following the list box Add events.
    /// </summary>
    private void listBoxScript_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Insert is enabled only with exactly one row selected. Copy, Cut and Delete need at least
      // one.
      if (listBoxScript.SelectedItems.Count == 0)
      {
        buttonCopyEvent.Enabled   = false;
        buttonDeleteEvent.Enabled = false;
        buttonInsertEvent.Enabled = false;
        buttonCutEvent.Enabled = false;
      }
      else if (listBoxScript.SelectedItems.Count == 1)
      {
        buttonDeleteEvent.Enabled = true;
        buttonInsertEvent.Enabled = true;
        buttonCopyEvent.Enabled   = true;
        buttonCutEvent.Enabled = true;
      }
      else if (listBoxScript.SelectedItems.Count > 1)
      {
        buttonCopyEvent.Enabled   = true;
        buttonDeleteEvent.Enabled = true;
        buttonInsertEvent.Enabled = false;
        buttonCutEvent.Enabled = true;
      }
    }

    private void listBoxScript_KeyDown(object sender, KeyEventArgs e)
    {
      // The Delete and Insert keys go through the buttons, so they follow the same enabled rules
      // and the same handlers.
      if ((e.KeyCode == Keys.Delete) && (buttonDeleteEvent.Enabled))
      {
        buttonDeleteEvent.PerformClick();
      }
      else if ((e.KeyCode == Keys.Insert) && (buttonInsertEvent.Enabled))
      {
        buttonInsertEvent.PerformClick();
      }
    }

    private void buttonCopyEvent_Click(object sender, EventArgs e)
    {
      try
      {
        if (GetEventForCurrentButton(ref m_EventStruct) < 0)
        {
          return;
        }

        // The buffer is replaced on every copy, not added to. Lines are taken from the current
        // button's CommandsScript in the order of SelectedIndices.
        m_CopyScriptBuffer.Clear();
        for (int i = 0; i < listBoxScript.SelectedIndices.Count; i++)
        {
          m_CopyScriptBuffer.Add(m_EventStruct.CommandsScript[listBoxScript.SelectedIndices[i]]);
        }

        if (m_CopyScriptBuffer.Count > 0)
        {
          buttonPasteEvent.Enabled = true;
          buttonClipboard.Enabled  = true;
        }
        else
        {
          buttonPasteEvent.Enabled = false;
          buttonClipboard.Enabled = false;
        }

        // A normal copy clears the selection afterwards. Cut turns this off so Delete still sees
        // the rows.
        if (m_ClearEventListboxSelection)
        {
          listBoxScript.SelectedIndex = -1;
        }
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_buttonCopyEvent_Click";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage +"\r\n" + ex.ToString());
      }
    }

    private void listBoxScript_Click(object sender, EventArgs e)
    {
      if (m_CopyScriptBuffer.Count > 0)
      {
        buttonPasteEvent.Enabled = true;
      }
    }

    private void buttonPasteEvent_Click(object sender, EventArgs e)
    {
      try
      {
        // IncrementEvents is checked against the whole buffer count before anything changes, so a
        // paste that would not fit adds nothing at all.
        if (m_CopyScriptBuffer.Count <= 0 || !IncrementEvents(m_CopyScriptBuffer.Count))
        {
          return;
        }

        bool addNewEvent = false;
        // With no event yet for the current button, a new one is built and filled first. It is
        // added to the project's EventList only after its commands are in place.
        if (GetEventForCurrentButton(ref m_EventStruct) < 0)
        {
          Solecis_Novara.Logic.NovaraVarsStruct.StructEvent sEvent = new Solecis_Novara.Logic.NovaraVarsStruct.StructEvent();
          InitNewEventStruct(ref sEvent);
          m_EventStruct = sEvent;
          addNewEvent = true;
        }

        for (int i = 0; i < m_CopyScriptBuffer.Count; i++)
        {
          m_EventStruct.CommandsScript.Add(m_CopyScriptBuffer[i]);
        }

        if (addNewEvent)
        {
          m_NovaraMainLogic.ProjectObjectCp1_2K.EventList.Add(m_EventStruct);
        }

        PopulateEventScriptBox();
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_buttonPasteEvent_Click";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    private void buttonCutEvent_Click(object sender, EventArgs e)
    {
      try
      {
        // Copy runs with selection clearing switched off so the selected rows are still selected
        // when Delete runs; Delete reads the same SelectedIndices and returns early when none are
        // selected, so with clearing on, a cut would copy without removing anything.
        m_ClearEventListboxSelection = false;
        buttonCopyEvent.PerformClick();
        // Clearing is switched back on before the delete so later plain copies keep clearing the
        // selection.
        m_ClearEventListboxSelection = true;

        buttonDeleteEvent.PerformClick();
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_buttonCutEvent_Click";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    private void buttonClipboard_Click(object sender, EventArgs e)
    {
      // The buffer is passed by reference and the dialog may change it. After the dialog closes,
      // the clipboard button is disabled if the buffer is empty.
      using (formDCSClipboard formDCSClipboardDialog = new formDCSClipboard(ref m_CopyScriptBuffer))
      {
        formDCSClipboardDialog.ShowDialog();
      }

      if (m_CopyScriptBuffer.Count == 0)
      {
        buttonClipboard.Enabled = false;
      }
     }
    /// <summary>
    /// Select Ancillary Start Up push button.
    /// </summary>
     private void buttonAncillaryStartUp_Click(object sender, EventArgs e)
     {
       m_ButtonAction = NovaraVarsStruct.ButtonActions.AncillaryStartUp;
       textBoxProgramButtonAction.Text = "Program Start Up Events";
       AncillaryInputPortActive();
       SetButtonActionApplicable(true);
     }
     /// <summary>
     /// Select Ancillary Time Out push button.
     /// </summary>
     private void buttonAncillaryTimeOut_Click(object sender, EventArgs e)
     {
       // Setting the index from -1 to 0 raises SelectedIndexChanged, which already calls
       // SetTimeOutActionType. The else branch covers the case where a period is already selected
       // and no change event fires.
       if (comboBoxTimeOutPeriods.SelectedIndex < 0)
       {
         comboBoxTimeOutPeriods.SelectedIndex = 0;
       }
       else
       {
         SetTimeOutActionType();
       }

       AncillaryInputPortActive();
       
       SetButtonActionApplicable(false);
       this.PopulateEventScriptBox();
     }
     /// <summary>
     /// Select Ancillary Input Port hil/Low push button.
     /// </summary>
     private void buttonInputPortHiLow_Click(object sender, EventArgs e)
     {
       m_ButtonAction = NovaraVarsStruct.ButtonActions.InputPortHiLow;
       textBoxProgramButtonAction.Text = "Program Input Port (Hi/Low)";
       AncillaryInputPortActive();
       SetButtonActionApplicable(true);
     }
     /// <summary>
     /// Select Ancillary Input Port Low/Hi push button.
     /// </summary>
     private void buttonInputPortLowHi_Click(object sender, EventArgs e)
     {
       m_ButtonAction = NovaraVarsStruct.ButtonActions.InputPortLowHi;
       textBoxProgramButtonAction.Text = "Program Input Port (Low/Hi)";
       AncillaryInputPortActive();
       SetButtonActionApplicable(true);
     }
     /// <summary>
     /// Populate TextBox with chose Time out & update scroll bars.
     /// </summary>
     private void TimeOutUpdateTime()
     {
         // The period arrays are indexed by the selected period, so a period must be selected
         // before this runs. Each period keeps its own hours and minutes.
         hScrollBarTimeOutHours.Value   = m_TimeOutHoursPeriods[comboBoxTimeOutPeriods.SelectedIndex];
         hScrollBarTimeOutMinutes.Value = m_TimeOutMinutesPeriods[comboBoxTimeOutPeriods.SelectedIndex];

       string hours = hScrollBarTimeOutHours.Value.ToString();
       string minutes = hScrollBarTimeOutMinutes.Value.ToString();

       textBoxTimeOut.Text = "If a button is not pressed within " + hours + "hours " + minutes + "minutes" +
                                ", then Event will occur.";


     }
     /// <summary>
     /// Update Hour scroll bar with TimeOut Hours new value.
     /// </summary>
     private void hScrollBarTimeOutHours_Scroll(object sender, ScrollEventArgs e)
     {
               // The new value is stored in the slot of the selected period first, then read back
               // by TimeOutUpdateTime. This keeps the stored period and the scroll bar the same.
               m_TimeOutHoursPeriods[comboBoxTimeOutPeriods.SelectedIndex] = hScrollBarTimeOutHours.Value;
       TimeOutUpdateTime();
     }
     /// <summary>
     /// Update Minutes scroll bar with TimeOut Minutes new value.
     /// </summary>
     private void hScrollBarTimeOutMinutes_Scroll(object sender, ScrollEventArgs e)
     {
       m_TimeOutMinutesPeriods[comboBoxTimeOutPeriods.SelectedIndex] = hScrollBarTimeOutMinutes.Value;
       TimeOutUpdateTime();
     }
     /// <summary>
     /// Update Time Out scroll bars to defaut value.
     /// </summary>
     private void comboBoxTimeOutPeriods_SelectedIndexChanged(object sender, EventArgs e)
     {
       SetTimeOutActionType();

       TimeOutUpdateTime();
       PopulateEventScriptBox();
     }
    /// <summary>
    /// Launch open load file dialog for Novara libraries
    /// </summary>
    private void buttonLoadNovara_Click(object sender, EventArgs e)
    {
      //Create string array to return
      string[] filePath;
      filePath = new string[0];
      string openFilter = "Novara Libray Files (Rs232 - *.prr; IR - *.plr)|*.prr;*.plr" +
                   "|All files (*.*)|*.*";
      string sTitle = "";

      //Open a open file dialog to load paths to files
      bool result = m_MiscFunctions.OpenFileDialog(openFilter, ref filePath, false, sTitle);
      //Load the library matching the file extension
      if ((result) && (filePath.Length > 0))
      {
        // The type is chosen by checking the upper-cased path, so the case of the extension
        // doesn't matter: .PRR loads an RS-232 library, .PLR an IR library, and any other file
        // loads nothing.
        if (filePath[0].ToUpper().Contains(".PRR"))
        {
          m_NovaraMainLogic.OpenLoadRS232LegacyBinaryLibraryFile(filePath[0]);
        }
        else if (filePath[0].ToUpper().Contains(".PLR"))
        {
          m_NovaraMainLogic.OpenLoadIRLegacyBinaryLibraryFile(filePath[0]);
        }
      }
    }

    private void buttonViewLibraryIR_Click(object sender, EventArgs e)
    {
      m_PtrMainForm.LaunchLibraryManager();
    }

    private void buttonProgramDevice_Click(object sender, EventArgs e)
    {
      // Programming starts only after the connection check succeeds.
      if (VerifyDeviceConnected(true))
      {
        ProgramDevice();
      }
    }

    private void timerStartupNovara_Tick(object sender, EventArgs e)
    {
      // Nothing happens until the port scan has finished. The port name is looked up only while it
      // is still empty, so the search runs at most once for each successful find.
      if (this.m_PtrMainForm.FormFindDevice.PortsScanned)//Requires thread for FormFindDevice to be complete
      {
        Application.DoEvents();

        if (this.m_SerialPortName.Length == 0)
        {
          this.m_SerialPortName = m_SolecisMainLogic.GetPortnameForThisAttachedDevice("Novara Control Panel");
          this.CloseComPortAndDisableTimers();
          if (this.m_SerialPortName.Length > 0)
          {
            m_SolecisMainLogic.IOAccess.SerialPortMain.PortName = this.m_SerialPortName;
          }
        }
        //This is incase there are no serial Novara devices detected.
        if (m_PtrMainForm.PromptSelectNovaraDeviceDone)
        {
          timerStartupNovara.Enabled = false;
          if (m_DoVerifyCOMPort)
          {
            VerifyDeviceConnected(false);
          }
        }
      }
    }

    private void timerCOMPortOpen_Tick(object sender, EventArgs e)
    {
      try
      {
        // Each tick toggles the debug indicator and reads BytesToRead. SerialPort throws on that
        // read when the port is no longer open, and the catch then closes the port, stops the
        // timers and asks the user to rescan.
        radioButtonDebugPolling.Checked ^= true;
        int bytes = m_SolecisMainLogic.IOAccess.SerialPortMain.BytesToRead;
      }
      catch (Exception ex)
      {
        this.CloseComPortAndDisableTimers();
        MessageBox.Show("Device has been disconnected, please verify device is connected & rescan...");
        Application.DoEvents();

        string errorMessage = "Error in UserControlNovaraPanel_timerCOMPortOpen_Tick";
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    private void UserControlNovaraPanel_VisibleChanged(object sender, EventArgs e)
    {
      SetDebugWindow(m_PtrMainForm.DebugMode);
    }


    private void comboBoxFeedbackAction_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void comboBoxFeedbackButton_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void comboBoxRelayDevice_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void comboBoxEventScript_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    #endregion
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
