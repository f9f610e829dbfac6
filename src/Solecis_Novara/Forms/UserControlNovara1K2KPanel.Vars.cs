using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;
using Solecis_Novara.Logic;



namespace Solecis_Novara.Forms
{
  public partial class UserControlNovara1K2KPanel : UserControl
  {
    #region Constants

    /// <summary>
    /// Name under which the device scan lists an attached Novara 1000/2000 control panel.
    /// </summary>
    private const string cNovaraControlPanel = "Novara Control Panel";

    /// <summary>
    /// Function codes that start the hex data of each script line, one for each Function tab.
    /// </summary>
    private const byte cFunctionAdvanceToggle = 0x01;
    private const byte cFunctionBank = 0x02;
    private const byte cFunctionDelay = 0x03;
    private const byte cFunctionFeedback = 0x04;
    private const byte cFunctionInfrared = 0x05;
    private const byte cFunctionLockout = 0x06;
    private const byte cFunctionRelay = 0x07;
    private const byte cFunctionRS232 = 0x08;

    #endregion

    #region Class Variables

    // main form and the logic objects handed over by it
    private formDCSMain m_PtrMainForm;
    private IFormSolMainLogic m_SolecisMainLogic;
    private IFormNovaraMainFormLogic m_NovaraMainLogic;
    private IDCSLibrary m_DCSLibrary;
    private IMiscFunctions m_MiscFunctions;
    private NumberConversion m_NumConversion;

    // device shown on the control pad, set by the main form before UpdateNovaraControllerPad
    public CommonVars.DCSSystemModuleType systemType;
    public CommonVars.DcsSystemDevices systemDevices;

    // event script of the current button
    private NovaraVarsStruct.ButtonActions m_ButtonAction;
    private NovaraVarsStruct.StructEvent m_EventStruct;
    private List<string> m_CopyScriptBuffer;
    private CommonVars.DeviceFormatType m_IrRsType;
    private int m_TotalEventCt;
    private bool m_ClearEventListboxSelection;
    // hex data of every script line built, by its text
    private Dictionary<string, string> m_ScriptLineHexData;

    // control panel button selected on the pad; both empty for the ancillary events
    private string m_CurrentControlPanelName;
    private string m_CurrentButtonName;
    private bool m_UserSelectedControlPanel;

    // delay tab
    private int m_DelayHours;
    private int m_DelayMinutes;
    private int m_DelaySeconds;
    private string m_DelayTimeSet;

    // time out periods 1 to 3
    private int[] m_TimeOutHoursPeriods;
    private int[] m_TimeOutMinutesPeriods;

    // devices selected from the library
    private int m_LibraryID;
    private Dictionary<string, int> m_IRDeviceModels;
    private Dictionary<string, int> m_RS232DeviceModels;
    private string m_CurrentDeviceModelIR;
    private string m_CurrentDeviceModelRs232;
    private string m_RecentDeviceManufacturer;
    private string m_RecentDeviceType;
    private string m_RecentDeviceModel;

    // serial port of the control panel
    private string m_SerialPortName;
    private string m_CurrentCOMPortOpen;
    private bool m_DoVerifyCOMPort;

    // colors of the selected and the other buttons
    private Color m_ColorLawnGreen;
    private Color m_ColorSystemControl;

    #endregion

    #region Properties

    /// <summary>
    /// Events copied or cut from the event script.
    /// </summary>
    public List<string> CopyScriptBuffer
    {
      get { return m_CopyScriptBuffer; }
    }

    /// <summary>
    /// Port name of the open serial port; empty when the port is closed.
    /// </summary>
    public string CurrentCOMPortOpen
    {
      get { return m_CurrentCOMPortOpen; }
    }

    /// <summary>
    /// True when at least one event of the script is selected.
    /// </summary>
    public bool IsEventScriptsSelected
    {
      get { return (listBoxScript.SelectedIndices.Count > 0); }
    }

    /// <summary>
    /// True once a button of the control pad has been selected.
    /// </summary>
    public bool UserSelectedControlPanel
    {
      get { return m_UserSelectedControlPanel; }
    }

    #endregion

    #region Constructor

    public UserControlNovara1K2KPanel(formDCSMain ptrMainForm, ref IFormSolMainLogic solecisMainFormLogic,
                                      ref IFormNovaraMainFormLogic novaraMainFormLogic, ref IDCSLibrary dcsLibrary)
    {
      // InitializeComponent runs first, SetDebugWindow below uses its controls.
      InitializeComponent();

      m_PtrMainForm = ptrMainForm;
      m_SolecisMainLogic = solecisMainFormLogic;
      m_NovaraMainLogic = novaraMainFormLogic;
      m_DCSLibrary = dcsLibrary;

      InitializeVars();

      this.SetDebugWindow(m_PtrMainForm.DebugMode);
    }

    /// <summary>
    /// Initialize Class Variables.
    /// </summary>
    private void InitializeVars()
    {
      m_MiscFunctions = new MiscFunctions();
      m_NumConversion = new NumberConversion();

      systemType = CommonVars.DCSSystemModuleType.NovaraCP1000;
      systemDevices = CommonVars.DcsSystemDevices.NullDevice;

      m_ButtonAction = NovaraVarsStruct.ButtonActions.Press;
      m_EventStruct = new NovaraVarsStruct.StructEvent();
      m_CopyScriptBuffer = new List<string>();
      m_IrRsType = CommonVars.DeviceFormatType.NullType;
      m_TotalEventCt = 0;
      m_ClearEventListboxSelection = true;
      m_ScriptLineHexData = new Dictionary<string, string>();

      m_CurrentControlPanelName = string.Empty;
      m_CurrentButtonName = string.Empty;
      m_UserSelectedControlPanel = false;

      m_DelayHours = 0;
      m_DelayMinutes = 0;
      m_DelaySeconds = 0;
      m_DelayTimeSet = string.Empty;

      // one entry for each item of comboBoxTimeOutPeriods
      m_TimeOutHoursPeriods = new int[comboBoxTimeOutPeriods.Items.Count];
      m_TimeOutMinutesPeriods = new int[comboBoxTimeOutPeriods.Items.Count];

      m_LibraryID = -1;
      m_IRDeviceModels = new Dictionary<string, int>();
      m_RS232DeviceModels = new Dictionary<string, int>();
      m_CurrentDeviceModelIR = string.Empty;
      m_CurrentDeviceModelRs232 = string.Empty;
      m_RecentDeviceManufacturer = string.Empty;
      m_RecentDeviceType = string.Empty;
      m_RecentDeviceModel = string.Empty;

      m_SerialPortName = string.Empty;
      m_CurrentCOMPortOpen = string.Empty;
      m_DoVerifyCOMPort = false;

      m_ColorLawnGreen = Color.LawnGreen;
      m_ColorSystemControl = SystemColors.Control;
    }

    #endregion

    #region Control Pad

    /// <summary>
    /// The group boxes of the control pad: the control panel and its SP2000 piggyback panels.
    /// </summary>
    private GroupBox[] GetControlPanelGroupBoxes()
    {
      return new GroupBox[] { groupBoxControlPanel,
                              groupBoxSP2004, groupBoxSP2006, groupBoxSP2008_9to16,
                              groupBoxSP2004_17to24, groupBoxSP2006_17to24, groupBoxSP2008_17to24 };
    }

    /// <summary>
    /// Every button of the control pad runs ControlPanelButton_Click.
    /// </summary>
    private void AssignControlPanelButtonsClickToCommonButtonClick()
    {
      foreach (GroupBox groupBox in GetControlPanelGroupBoxes())
      {
        foreach (Control control in groupBox.Controls)
        {
          if (control is Button)
          {
            control.Click += new EventHandler(ControlPanelButton_Click);
          }
        }
      }
    }

    /// <summary>
    /// Reset all buttons of the control pad to the unselected color.
    /// </summary>
    private void ResetControlPanelButtonsColor()
    {
      foreach (GroupBox groupBox in GetControlPanelGroupBoxes())
      {
        foreach (Control control in groupBox.Controls)
        {
          if (control is Button)
          {
            control.BackColor = m_ColorSystemControl;
          }
        }
      }
    }

    /// <summary>
    /// A button of the control pad was selected: its event script is shown for editing.
    /// </summary>
    private void ControlPanelButton_Click(object sender, EventArgs e)
    {
      try
      {
        Button button = (Button)sender;

        ResetControlPanelButtonsColor();
        button.BackColor = m_ColorLawnGreen;

        // The group box name identifies the panel and the button text is the button number.
        m_CurrentControlPanelName = button.Parent.Name;
        m_CurrentButtonName = button.Text;
        m_UserSelectedControlPanel = true;

        groupBoxAction.Enabled = true;
        groupBoxBankAssign.Enabled = true;
        groupBoxToggle.Enabled = true;

        UpdateButtonActionTextBox(true);
        SetFeedbackButtonToCurrentButton();
        PopulateEventScriptBox();
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_ControlPanelButton_Click";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    /// <summary>
    /// Select the first button of the control panel.
    /// </summary>
    public void PushDefaultButton()
    {
      buttonControlPanel1.PerformClick();
    }

    /// <summary>
    /// Number of buttons of a control panel model.
    /// </summary>
    private int GetNumberOfButtons(CommonVars.DcsSystemDevices device)
    {
      int numButtons = 0;

      switch (device)
      {
        case CommonVars.DcsSystemDevices.CP2004:
          numButtons = 4;
          break;
        case CommonVars.DcsSystemDevices.CP2006:
          numButtons = 6;
          break;
        case CommonVars.DcsSystemDevices.CP1008US:
        case CommonVars.DcsSystemDevices.CP1008EU:
        case CommonVars.DcsSystemDevices.CP2008:
          numButtons = 8;
          break;
        case CommonVars.DcsSystemDevices.CP2012:
          numButtons = 12;
          break;
        case CommonVars.DcsSystemDevices.CP1016:
        case CommonVars.DcsSystemDevices.CP2016_TR:
        case CommonVars.DcsSystemDevices.RP2016:
          numButtons = 16;
          break;
        case CommonVars.DcsSystemDevices.CP2024_TR:
        case CommonVars.DcsSystemDevices.CP2024_2TR:
          numButtons = 24;
          break;
        default:
          break;
      }

      return numButtons;
    }

    /// <summary>
    /// Show the control pad of systemDevices. A SP2000 device shows its piggyback panel beside the
    /// control panel; any other device becomes the control panel, and the piggyback panels it
    /// cannot take are hidden. With doVerifyComPort the port of the control panel is looked up and
    /// opened again.
    /// </summary>
    public void UpdateNovaraControllerPad(bool doVerifyComPort)
    {
      try
      {
        m_DoVerifyCOMPort = doVerifyComPort;

        switch (systemDevices)
        {
          case CommonVars.DcsSystemDevices.SP2004_9to16:
            groupBoxSP2004.Show();
            break;
          case CommonVars.DcsSystemDevices.SP2006_9to16:
            groupBoxSP2006.Show();
            break;
          case CommonVars.DcsSystemDevices.SP2008_9to16:
            groupBoxSP2008_9to16.Show();
            break;
          case CommonVars.DcsSystemDevices.SP2004_17to24:
            groupBoxSP2004_17to24.Show();
            break;
          case CommonVars.DcsSystemDevices.SP2006_17to24:
            groupBoxSP2006_17to24.Show();
            break;
          case CommonVars.DcsSystemDevices.SP2008_17to24:
            groupBoxSP2008_17to24.Show();
            break;
          default:
            {
              int numButtons = GetNumberOfButtons(systemDevices);

              groupBoxControlPanel.Text = systemDevices.ToString();
              foreach (Control control in groupBoxControlPanel.Controls)
              {
                if (control is Button)
                {
                  control.Visible = (int.Parse(control.Text) <= numButtons);
                }
              }

              // Piggyback panels 9 to 16 fit the 4 to 12 button panels, 17 to 24 the 16 button
              // panels of the CP2000 family.
              bool allow9to16 = (systemDevices == CommonVars.DcsSystemDevices.CP2004) ||
                                (systemDevices == CommonVars.DcsSystemDevices.CP2006) ||
                                (systemDevices == CommonVars.DcsSystemDevices.CP2008) ||
                                (systemDevices == CommonVars.DcsSystemDevices.CP2012);
              bool allow17to24 = (systemDevices == CommonVars.DcsSystemDevices.CP2016_TR) ||
                                 (systemDevices == CommonVars.DcsSystemDevices.RP2016);
              if (!allow9to16)
              {
                groupBoxSP2004.Hide();
                groupBoxSP2006.Hide();
                groupBoxSP2008_9to16.Hide();
              }
              if (!allow17to24)
              {
                groupBoxSP2004_17to24.Hide();
                groupBoxSP2006_17to24.Hide();
                groupBoxSP2008_17to24.Hide();
              }
              break;
            }
        }

        if (doVerifyComPort)
        {
          // An empty name makes timerStartupNovara look the port up again after the scan.
          m_SerialPortName = string.Empty;
          timerStartupNovara.Enabled = true;
        }
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_UpdateNovaraControllerPad";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    /// <summary>
    /// An ancillary event (start up, time out, input port) was selected: no button of the pad is
    /// current, and the button settings do not apply.
    /// </summary>
    private void AncillaryInputPortActive()
    {
      ResetControlPanelButtonsColor();
      m_CurrentControlPanelName = string.Empty;
      m_CurrentButtonName = string.Empty;

      groupBoxAction.Enabled = false;
      groupBoxBankAssign.Enabled = false;
      groupBoxToggle.Enabled = false;
      tabControlFunctions.Enabled = true;

      EventScriptActive(true);
      PopulateEventScriptBox();
    }

    /// <summary>
    /// Show the button action box (true) or the time out box (false).
    /// </summary>
    private void SetButtonActionApplicable(bool boolVal)
    {
      groupBoxButtonAction.Visible = boolVal;
      groupBoxTimeOut.Visible = !boolVal;
    }

    /// <summary>
    /// Enable or disable the event script and the Add button.
    /// </summary>
    private void EventScriptActive(bool boolVal)
    {
      listBoxScript.Enabled = boolVal;
      buttonAddEvent.Enabled = boolVal && (m_TotalEventCt < NovaraVarsStruct.cMaxEvents);
    }

    /// <summary>
    /// Set the button action from the Action group box.
    /// </summary>
    private void SetButtonActionType()
    {
      if (radioButtonActionPress.Checked)
      {
        m_ButtonAction = NovaraVarsStruct.ButtonActions.Press;
      }
      else if (radioButtonActionRelease.Checked)
      {
        m_ButtonAction = NovaraVarsStruct.ButtonActions.Release;
      }
    }

    /// <summary>
    /// Set the button action to the selected time out period.
    /// </summary>
    private void SetTimeOutActionType()
    {
      m_ButtonAction = (NovaraVarsStruct.ButtonActions)((int)NovaraVarsStruct.ButtonActions.AncillaryTimeOut_TimePeriod1 +
                                                         comboBoxTimeOutPeriods.SelectedIndex);
      textBoxProgramButtonAction.Text = "Program Time Out Events (" + comboBoxTimeOutPeriods.Text + ")";
    }

    /// <summary>
    /// Setup initial conditions for groupbox Time Out.
    /// </summary>
    private void SetupGroupBoxTimeout()
    {
      // No period is selected until Time Out is pushed, see buttonAncillaryTimeOut_Click.
      hScrollBarTimeOutHours.Value = 0;
      hScrollBarTimeOutMinutes.Value = 0;
      textBoxTimeOut.Text = string.Empty;
    }

    /// <summary>
    /// Enable the number of transmissions of RS-232 strings.
    /// </summary>
    private void SetRS232NumTransmissionStrings(bool boolVal)
    {
      hScrollBarNumTransmissionStrings.Enabled = boolVal;
      textBoxNumTransmissionStrings.Enabled = boolVal;
    }

    /// <summary>
    /// Enable the delay between RS-232 strings.
    /// </summary>
    private void SetDelayTimeBetweenStrings(bool boolVal)
    {
      hScrollBarDelayTimeBetweenStrings.Enabled = boolVal;
      textBoxDelayTimeBetweenStrings.Enabled = boolVal;
    }

    /// <summary>
    /// Feedback tab starts on the current button.
    /// </summary>
    private void SetFeedbackButtonToCurrentButton()
    {
      if (m_CurrentButtonName.Length > 0)
      {
        int idx = comboBoxFeedbackButton.FindStringExact(m_CurrentButtonName);
        if (idx >= 0)
        {
          comboBoxFeedbackButton.SelectedIndex = idx;
        }
      }
    }

    public void SetDebugWindow(bool boolVal)
    {
      radioButtonDebugPolling.Visible = boolVal;
    }

    public void SetCursorToWait()
    {
      Application.UseWaitCursor = true;
      this.Cursor = Cursors.WaitCursor;
    }

    public void SetCursorToDefault()
    {
      Application.UseWaitCursor = false;
      this.Cursor = Cursors.Default;
    }

    #endregion

    #region Event Script

    /// <summary>
    /// Press, Release, Toggle and Bank Assign belong to a button of the pad; the ancillary
    /// actions belong to the whole control panel.
    /// </summary>
    private bool IsControlPanelButtonAction(NovaraVarsStruct.ButtonActions buttonAction)
    {
      return (buttonAction <= NovaraVarsStruct.ButtonActions.BankAssign);
    }

    /// <summary>
    /// Find the event of the current button and action in the project's EventList.
    /// </summary>
    /// <returns>index in EventList, or -1 when the current button has no event</returns>
    private int GetEventForCurrentButton(ref NovaraVarsStruct.StructEvent sEvent)
    {
      List<NovaraVarsStruct.StructEvent> eventList = m_NovaraMainLogic.ProjectObjectCp1_2K.EventList;

      for (int i = 0; i < eventList.Count; i++)
      {
        if (eventList[i].ButtonAction == m_ButtonAction &&
            (!IsControlPanelButtonAction(m_ButtonAction) ||
             (eventList[i].ControlPanelName == m_CurrentControlPanelName && eventList[i].ButtonName == m_CurrentButtonName)))
        {
          sEvent = eventList[i];
          return i;
        }
      }

      return -1;
    }

    /// <summary>
    /// New event for the current button and action, with empty script.
    /// </summary>
    private void InitNewEventStruct(ref NovaraVarsStruct.StructEvent sEvent)
    {
      sEvent.EventNumber = m_NovaraMainLogic.ProjectObjectCp1_2K.EventList.Count + 1;
      sEvent.IrRsType = m_IrRsType;
      sEvent.ControlPanelName = m_CurrentControlPanelName;
      sEvent.ButtonName = m_CurrentButtonName;
      sEvent.ButtonAssignedName = string.Empty;
      sEvent.ButtonAction = m_ButtonAction;
      sEvent.CommandsScript = new List<string>();
      sEvent.CommandHexData = new List<string>();
    }

    /// <summary>
    /// Show the event script of the current button.
    /// </summary>
    private void PopulateEventScriptBox()
    {
      listBoxScript.Items.Clear();

      if (GetEventForCurrentButton(ref m_EventStruct) >= 0)
      {
        // Pasted lines are appended to CommandsScript alone; their hex data is added here from the
        // lines they were copied from, so both lists keep matching positions.
        for (int i = m_EventStruct.CommandHexData.Count; i < m_EventStruct.CommandsScript.Count; i++)
        {
          m_EventStruct.CommandHexData.Add(m_ScriptLineHexData[m_EventStruct.CommandsScript[i]]);
        }

        for (int i = 0; i < m_EventStruct.CommandsScript.Count; i++)
        {
          listBoxScript.Items.Add(m_EventStruct.CommandsScript[i]);
        }
      }
    }

    /// <summary>
    /// Count eventCount more events, up to NovaraVarsStruct.cMaxEvents.
    /// </summary>
    /// <returns>false, with nothing counted, when the events would not fit</returns>
    private bool IncrementEvents(int eventCount)
    {
      if (m_TotalEventCt + eventCount > NovaraVarsStruct.cMaxEvents)
      {
        MessageBox.Show("The control panel holds at most " + NovaraVarsStruct.cMaxEvents.ToString() + " events.",
                        "Events", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false;
      }

      StepEvents(eventCount);
      return true;
    }

    /// <summary>
    /// Move the event counter and the progress bar by eventCount.
    /// </summary>
    private void StepEvents(int eventCount)
    {
      m_TotalEventCt += eventCount;
      progressBarEvents.Step = eventCount;
      progressBarEvents.PerformStep();

      // At the limit Add and Paste are disabled; Delete enables them again.
      if (m_TotalEventCt >= NovaraVarsStruct.cMaxEvents)
      {
        buttonAddEvent.Enabled = false;
        buttonPasteEvent.Enabled = false;
      }

      UpdateEventsPercent();
    }

    /// <summary>
    /// Build the script line and its hex data from the selected Function tab.
    /// </summary>
    /// <returns>false when the tab has nothing selected to add</returns>
    private bool GetFunctionScriptLine(ref string scriptLine, ref string hexData)
    {
      List<byte> data = new List<byte>();

      if (tabControlFunctions.SelectedTab == tabPageAdvanceToggle)
      {
        string press = radioButtonAdvanceToggle1stPress.Checked ? "1st Press" : "Next Press";
        scriptLine = "Advance Toggle: Button " + comboBoxAdvanceToggleButton.Text + " to " + press;
        data.Add(cFunctionAdvanceToggle);
        data.Add((byte)(comboBoxAdvanceToggleButton.SelectedIndex + 1));
        data.Add((byte)(radioButtonAdvanceToggle1stPress.Checked ? 1 : 0));
      }
      else if (tabControlFunctions.SelectedTab == tabPageBank)
      {
        scriptLine = "Bank: " + comboBoxBankAssign.Text;
        data.Add(cFunctionBank);
        data.Add((byte)comboBoxBankAssign.SelectedIndex);
      }
      else if (tabControlFunctions.SelectedTab == tabPageDelay)
      {
        if (m_DelayTimeSet.Length == 0)
        {
          MessageBox.Show("Set Delay Time", "Delay", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return false;
        }
        scriptLine = "Delay:" + m_DelayTimeSet;
        data.Add(cFunctionDelay);
        data.Add((byte)m_DelayHours);
        data.Add((byte)m_DelayMinutes);
        data.Add((byte)m_DelaySeconds);
      }
      else if (tabControlFunctions.SelectedTab == tabPageFeedback)
      {
        scriptLine = "Feedback: Button " + comboBoxFeedbackButton.Text + " " + comboBoxFeedbackAction.Text;
        data.Add(cFunctionFeedback);
        data.Add((byte)(comboBoxFeedbackButton.SelectedIndex + 1));
        data.Add((byte)comboBoxFeedbackAction.SelectedIndex);
      }
      else if (tabControlFunctions.SelectedTab == tabPageInfrared)
      {
        LibraryDataSet.dtIRCommandDataRow commandRow = null;
        if (m_IRDeviceModels.ContainsKey(comboBoxIRDevice.Text))
        {
          m_DCSLibrary.SetActiveDeviceModelRowByID(m_IRDeviceModels[comboBoxIRDevice.Text]);
          commandRow = m_DCSLibrary.SearchActiveIRCommandsByName(comboBoxIRFunction.Text);
        }
        if (commandRow == null)
        {
          MessageBox.Show("Select an IR device and function.", "Infrared", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return false;
        }
        scriptLine = "IR: " + comboBoxIRDevice.Text + " - " + comboBoxIRFunction.Text + " (" + comboBoxIRAction.Text +
                     ", Carrier " + comboBoxIRCarrier.Text + ", x" + textBoxIRNumTransmissionStrings.Text + ")";
        data.Add(cFunctionInfrared);
        data.Add((byte)comboBoxIRAction.SelectedIndex);
        data.Add((byte)comboBoxIRCarrier.SelectedIndex);
        data.Add((byte)(comboBoxIRPort.Enabled ? comboBoxIRPort.SelectedIndex + 1 : 0));
        data.Add((byte)(comboBoxIRUnitAddress.Enabled ? comboBoxIRUnitAddress.SelectedIndex + 1 : 0));
        data.Add((byte)hScrollBarIRNumTransmissionStrings.Value);
        AddCommandData(ref data, m_NumConversion.ConvertHexToByteArray(commandRow.Data));
        m_RecentDeviceModel = m_CurrentDeviceModelIR;
      }
      else if (tabControlFunctions.SelectedTab == tabPageLockout)
      {
        scriptLine = "Lockout";
        data.Add(cFunctionLockout);
      }
      else if (tabControlFunctions.SelectedTab == tabPageRelay)
      {
        scriptLine = "Relay: " + comboBoxRelay_Relay.Text + " " + comboBoxRelayAction.Text;
        data.Add(cFunctionRelay);
        data.Add((byte)(comboBoxRelay_Relay.SelectedIndex + 1));
        data.Add((byte)comboBoxRelayAction.SelectedIndex);
      }
      else if (tabControlFunctions.SelectedTab == tabPageRS232)
      {
        LibraryDataSet.dtRS232CommandDataRow commandRow = null;
        if (m_RS232DeviceModels.ContainsKey(comboBoxRS232Device.Text))
        {
          m_DCSLibrary.SetActiveDeviceModelRowByID(m_RS232DeviceModels[comboBoxRS232Device.Text]);
          commandRow = m_DCSLibrary.SearchActiveRS232CommandsByName(comboBoxRSFunction.Text);
        }
        if (commandRow == null)
        {
          MessageBox.Show("Select a RS-232 device and function.", "RS-232", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return false;
        }
        scriptLine = "RS-232: " + comboBoxRS232Device.Text + " - " + comboBoxRSFunction.Text + " (" + comboBoxRSAction.Text;
        if (hScrollBarNumTransmissionStrings.Enabled)
        {
          scriptLine += ", x" + textBoxNumTransmissionStrings.Text;
        }
        if (hScrollBarDelayTimeBetweenStrings.Enabled)
        {
          scriptLine += ", " + textBoxDelayTimeBetweenStrings.Text;
        }
        scriptLine += ")";

        // Library RS-232 commands are hex, as formDCSMainLogic reads them ("set format to HEX").
        string commandHex = commandRow.Data;
        data.Add(cFunctionRS232);
        data.Add((byte)comboBoxRSAction.SelectedIndex);
        data.Add((byte)(hScrollBarNumTransmissionStrings.Enabled ? hScrollBarNumTransmissionStrings.Value : 1));
        data.Add((byte)(hScrollBarDelayTimeBetweenStrings.Enabled ? hScrollBarDelayTimeBetweenStrings.Value : 0));
        AddCommandData(ref data, m_NumConversion.ConvertHexToByteArray(commandHex));
        m_RecentDeviceModel = m_CurrentDeviceModelRs232;
      }
      else
      {
        return false;
      }

      hexData = m_NumConversion.ConvertByteArrayToHex(data.ToArray());
      return true;
    }

    /// <summary>
    /// Append the command bytes of a library command, preceded by their 2 byte length.
    /// </summary>
    private void AddCommandData(ref List<byte> data, byte[] commandData)
    {
      data.Add((byte)(commandData.Length >> 8));
      data.Add((byte)(commandData.Length & 0xFF));
      data.AddRange(commandData);
    }

    /// <summary>
    /// Add the function of the selected tab to the event script of the current button: at the
    /// end (addToEnd) or before the selected event. The event was already counted by
    /// IncrementEvents; when nothing is added the count is taken back.
    /// </summary>
    private void InsertEventToScript(bool addToEnd)
    {
      string scriptLine = string.Empty;
      string hexData = string.Empty;

      if (IsControlPanelButtonAction(m_ButtonAction) && m_CurrentButtonName.Length == 0)
      {
        MessageBox.Show("Select a control panel button first.", "Events", MessageBoxButtons.OK, MessageBoxIcon.Information);
        StepEvents(-1);
        return;
      }

      if (!GetFunctionScriptLine(ref scriptLine, ref hexData))
      {
        StepEvents(-1);
        return;
      }

      // A button without events gets a new event in the project's EventList.
      if (GetEventForCurrentButton(ref m_EventStruct) < 0)
      {
        NovaraVarsStruct.StructEvent sEvent = new NovaraVarsStruct.StructEvent();
        InitNewEventStruct(ref sEvent);
        m_EventStruct = sEvent;
        m_NovaraMainLogic.ProjectObjectCp1_2K.EventList.Add(m_EventStruct);
      }

      int insertIdx = m_EventStruct.CommandsScript.Count;
      if (!addToEnd && listBoxScript.SelectedIndex >= 0)
      {
        insertIdx = listBoxScript.SelectedIndex;
      }

      // Script line and hex data are kept at the same index.
      m_ScriptLineHexData[scriptLine] = hexData;
      m_EventStruct.CommandsScript.Insert(insertIdx, scriptLine);
      m_EventStruct.CommandHexData.Insert(insertIdx, hexData);

      PopulateEventScriptBox();
      listBoxScript.SelectedIndex = -1;
    }

    /// <summary>
    /// Edit > Copy: copy the selected events.
    /// </summary>
    public void CopyEventScript()
    {
      buttonCopyEvent_Click(this, EventArgs.Empty);
    }

    /// <summary>
    /// Edit > Cut: copy, then delete, the selected events.
    /// </summary>
    public void CutEventScript()
    {
      buttonCutEvent_Click(this, EventArgs.Empty);
    }

    /// <summary>
    /// Edit > Paste: add the copied events to the script of the current button.
    /// </summary>
    public void PasteEventScript()
    {
      buttonPasteEvent_Click(this, EventArgs.Empty);
    }

    /// <summary>
    /// Edit > Clipboard: show the copied events.
    /// </summary>
    public void ShowClipboardBuffer()
    {
      buttonClipboard_Click(this, EventArgs.Empty);
    }

    #endregion

    #region Library

    /// <summary>
    /// Select the manufacturer and device type of the IR or RS-232 tab from the DCS library; its
    /// models fill the device box of that tab.
    /// </summary>
    private void SelectDeviceFromLibrary()
    {
      try
      {
        bool rs232 = (m_IrRsType == CommonVars.DeviceFormatType.Rs232);
        CommonVars.DeviceFormatType libraryType = rs232 ? CommonVars.DeviceFormatType.Rs232 : CommonVars.DeviceFormatType.IR;
        Dictionary<string, int> rs232Manufacturers = m_DCSLibrary.GetRS232Manufacturers();
        Dictionary<string, int> irManufacturers = m_DCSLibrary.GetIRManufacturers();
        Dictionary<string, int> ipManufacturers = m_DCSLibrary.GetIPManufacturers();

        if ((rs232 ? rs232Manufacturers.Count : irManufacturers.Count) == 0)
        {
          MessageBox.Show("Device manufacturer for type '" + libraryType.ToString() + "' is not available.", "Library Not Available",
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        using (formGalridexSelectDevice formSelectDevice = new formGalridexSelectDevice(ref m_SolecisMainLogic, libraryType, ref m_DCSLibrary,
                                                                                       ref rs232Manufacturers, ref irManufacturers, ref ipManufacturers))
        {
          if (formSelectDevice.ShowDialog() == DialogResult.Cancel)
          {
            return;
          }

          m_RecentDeviceManufacturer = formSelectDevice.DeviceManufacturerSelected;
          m_RecentDeviceType = formSelectDevice.DeviceTypeSelected;

          // Selecting the first model raises SelectedIndexChanged, which loads its functions.
          if (rs232)
          {
            m_RS232DeviceModels = formSelectDevice.Rs232DeviceModels;
            comboBoxRS232Device.Items.Clear();
            comboBoxRSFunction.Items.Clear();
            foreach (string model in m_RS232DeviceModels.Keys)
            {
              comboBoxRS232Device.Items.Add(model);
            }
            if (comboBoxRS232Device.Items.Count > 0)
            {
              comboBoxRS232Device.SelectedIndex = 0;
            }
          }
          else
          {
            m_IRDeviceModels = formSelectDevice.IrDeviceModels;
            comboBoxIRDevice.Items.Clear();
            comboBoxIRFunction.Items.Clear();
            foreach (string model in m_IRDeviceModels.Keys)
            {
              comboBoxIRDevice.Items.Add(model);
            }
            if (comboBoxIRDevice.Items.Count > 0)
            {
              comboBoxIRDevice.SelectedIndex = 0;
            }
          }
        }
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_SelectDeviceFromLibrary";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    #endregion

    #region Serial Port

    /// <summary>
    /// Open the serial port of the control panel found by the device scan.
    /// </summary>
    /// <param name="showMessage">tell the user when the control panel can not be reached</param>
    /// <returns>true when the port of the control panel is open</returns>
    private bool VerifyDeviceConnected(bool showMessage)
    {
      bool retVal = false;

      try
      {
        System.IO.Ports.SerialPort serialPort = m_SolecisMainLogic.IOAccess.SerialPortMain;

        if (m_SerialPortName.Length == 0)
        {
          if (showMessage)
          {
            MessageBox.Show(cNovaraControlPanel + " not found, please verify device is connected & rescan...",
                            "Novara", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        else if (serialPort.IsOpen && serialPort.PortName == m_SerialPortName)
        {
          retVal = true;
        }
        else
        {
          // SerialPort does not allow PortName to change while the port is open.
          if (serialPort.IsOpen)
          {
            serialPort.Close();
          }
          serialPort.PortName = m_SerialPortName;
          serialPort.Open();
          m_CurrentCOMPortOpen = m_SerialPortName;

          // timerCOMPortOpen notices a disconnected control panel.
          timerCOMPortOpen.Enabled = true;
          retVal = true;
        }
      }
      catch (Exception ex)
      {
        if (showMessage)
        {
          MessageBox.Show(cNovaraControlPanel + " on " + m_SerialPortName + " can not be opened, please verify device is connected & rescan...",
                          "Novara", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        string errorMessage = "Error in UserControlNovaraPanel_VerifyDeviceConnected";
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }

      return retVal;
    }

    /// <summary>
    /// Close the serial port and stop polling it. timerStartupNovara is stopped as well, so a
    /// hidden panel does not close or re-point the shared port under another panel.
    /// </summary>
    public void CloseComPortAndDisableTimers()
    {
      try
      {
        timerCOMPortOpen.Enabled = false;
        timerStartupNovara.Enabled = false;

        if (m_SolecisMainLogic.IOAccess.SerialPortMain.IsOpen)
        {
          m_SolecisMainLogic.IOAccess.SerialPortMain.Close();
        }
        m_CurrentCOMPortOpen = string.Empty;
      }
      catch (Exception ex)
      {
        string errorMessage = "Error in UserControlNovaraPanel_CloseComPortAndDisableTimers";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    /// <summary>
    /// Send the event scripts of the project to the control panel.
    /// The data are: number of events (2 bytes); then for each event the button number (0 for the
    /// ancillary events), the button action and the number of its script lines, each line as its
    /// length (2 bytes) and its hex data; last, hours and minutes of each time out period.
    /// </summary>
    public void ProgramDevice()
    {
      try
      {
        if (!VerifyDeviceConnected(true))
        {
          return;
        }

        List<NovaraVarsStruct.StructEvent> eventList = m_NovaraMainLogic.ProjectObjectCp1_2K.EventList;
        List<byte> programData = new List<byte>();
        int eventCt = 0;

        for (int i = 0; i < eventList.Count; i++)
        {
          NovaraVarsStruct.StructEvent sEvent = eventList[i];
          if (sEvent.CommandHexData.Count == 0)
          {
            continue;
          }

          int buttonNumber = 0;
          if (IsControlPanelButtonAction(sEvent.ButtonAction))
          {
            buttonNumber = int.Parse(sEvent.ButtonName);
          }
          programData.Add((byte)buttonNumber);
          programData.Add((byte)sEvent.ButtonAction);
          programData.Add((byte)sEvent.CommandHexData.Count);
          for (int j = 0; j < sEvent.CommandHexData.Count; j++)
          {
            AddCommandData(ref programData, m_NumConversion.ConvertHexToByteArray(sEvent.CommandHexData[j]));
          }
          eventCt++;
        }

        if (eventCt == 0)
        {
          MessageBox.Show("There are no events to program.", "Program Device", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        programData.Insert(0, (byte)(eventCt & 0xFF));
        programData.Insert(0, (byte)(eventCt >> 8));
        for (int i = 0; i < m_TimeOutHoursPeriods.Length; i++)
        {
          programData.Add((byte)m_TimeOutHoursPeriods[i]);
          programData.Add((byte)m_TimeOutMinutesPeriods[i]);
        }

        SetCursorToWait();
        m_SolecisMainLogic.IOAccess.SerialPortMain.Write(programData.ToArray(), 0, programData.Count);
        SetCursorToDefault();

        AddToProgrammedDeviceHistory();

        MessageBox.Show(cNovaraControlPanel + " programmed with " + eventCt.ToString() + " events.", "Program Device",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        SetCursorToDefault();
        string errorMessage = "Error in UserControlNovaraPanel_ProgramDevice";
        MessageBox.Show(errorMessage, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        m_NovaraMainLogic.IOAccess.LogExceptionError(errorMessage + "\r\n" + ex.ToString());
      }
    }

    #endregion
  }
}
