/*
 * Holds the startup and support routines of the CP3000 configuration control. InitVars seeds combo
 * boxes, takes the project script structure from m_MainLogicCp3000 and loads manufacturer lists
 * from m_DCSLibrary. InitShowFormProgress and HideFormProgress form a pair: the first disables the
 * main menu, tool strip, this control and the tree view form before showing m_FormProgress, and
 * the second reverses each step and passes a cancel on to the tree view form's ping process. The
 * Bonjour routines share Settings.Default.EnableBonjourPreference and refresh the discover button
 * through SetBonjourDiscoverButton.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceProcess;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;
using Solecis_Novara.Properties;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        /// <summary>
        /// Show progress form
        /// </summary>
        /// <param name="title">Title of the progress bar form</param>
        /// <param name="reason">Reason of the pprogress type</param>
        /// <param name="progressText">Literal text or the progress report for the bar itself(under the progress bar)</param>
        /// <param name="showProgress">Show the progress bar then true, other wise disable it but still show the form</param>
        /// <param name="progressBarMaxItems">Progress bar maximum value</param>
        /// <param name="showCancelButton">Show Cancel Button to cancel the progress</param>
        /// <param name="showLayoutForm">Show Layout Form in pinging all devices</param>
        /// <remarks>None</remarks>
        public void InitShowFormProgress(string title, string reason, string progressText, bool showProgress, int progressBarMaxItems, bool showCancelButton, bool showLayoutForm)
        {
            // Errors are shown and logged, not rethrown.
            try
            {
                // A null m_FormProgress makes the whole call do nothing.
                if (m_FormProgress != null)
                {
                    // If not showing, proceed
                    if (!m_FormProgress.Visible)
                    {
                        // Full setup runs only when the form is hidden; while it is visible, later
                        // calls only update the title and reason. m_PindingLinkingInProgress stays
                        // true until HideFormProgress clears it.
                        m_PindingLinkingInProgress = true;

                        m_FormProgress.NoProgressBar = !showProgress;       // No progress bar is inverted as show progress b/c looks clearer
                        m_FormProgress.Text = title;
                        m_FormProgress.labelMain.Text = reason;
                        m_FormProgress.labelProgressText.Text = progressText;
                        // The Cancel button's visibility and its enabled state follow the same
                        // argument.
                        m_FormProgress.SetButtonCancelVisible(showCancelButton);
                        m_FormProgress.EnableCancel = showCancelButton;

                        // The main form takes ownership of the tree view form, and then the menu,
                        // tool strip and this control are disabled so input goes to the progress
                        // form. HideFormProgress reverses each of these steps.
                        m_FormDcsMain.AddOwnedForm(m_FormProjectConfigLayoutTreeViews);
                        m_FormDcsMain.SetMainMenu(false);
                        m_FormDcsMain.SetMainToolStrip(false);
                        this.Enabled = false;
                        // The progress form becomes owned by the tree view form only when that
                        // form is both visible and focused; otherwise it stays unowned.
                        if (m_FormProjectConfigLayoutTreeViews.Visible && m_FormProjectConfigLayoutTreeViews.Focused)
                        {
                            m_FormProjectConfigLayoutTreeViews.AddOwnedForm(m_FormProgress);
                        }
                        // The tree view form is disabled whether or not it took ownership of the
                        // progress form.
                        m_FormProjectConfigLayoutTreeViews.Enabled = false;

                        m_FormProgress.Show();

                        // With a progress bar, the form is reloaded and shown again, and the bar
                        // is reset. For example, progressBarMaxItems 10 gives Minimum 0, Maximum
                        // 10 and Value 0.
                        if (showProgress)
                        {
                            m_FormProgress.Reload();
                            m_FormProgress.Show();
                        }

                        if (showProgress)
                        {
                            // Set to default
                            InitWaitDialogProgressBar(progressBarMaxItems);
                        }
                    }
                    else
                    {
                        // Update contents of the label
                        m_FormProgress.Text = title;
                        // The progress text, bar, cancel button and disabled controls are left
                        // exactly as the first call set them.
                        m_FormProgress.labelMain.Text = reason;
                    }
                }
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in showing form progress in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Progress Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        /// <summary> 
        /// Hide progress form.
        /// </summary> 
        /// <returns>None</returns>
        /// <remarks>None</remarks>
        public void HideFormProgress()
        {
            try
            {
                // A null progress form makes the call do nothing, just as in InitShowFormProgress.
                if (m_FormProgress != null)
                {
                    // If shown, hide it
                    if (m_FormProgress.Visible)
                    {
                        // Undoes the ownership and disabling done in InitShowFormProgress. This
                        // runs only while the progress form is visible, so a second call does
                        // nothing.
                        // Mono's RemoveOwnedForm moves the form's window into its hidden parking
                        // window, out of sight for good; there the tree view form stays owned.
                        if (Type.GetType("Mono.Runtime") == null)
                            m_FormDcsMain.RemoveOwnedForm(m_FormProjectConfigLayoutTreeViews);
                        // Ownership is removed whether or not InitShowFormProgress made the
                        // progress form owned; the calls that follow re-enable everything that was
                        // disabled.
                        m_FormProjectConfigLayoutTreeViews.RemoveOwnedForm(m_FormProgress);
                        m_FormDcsMain.SetMainMenu(true);
                        m_FormDcsMain.SetMainToolStrip(true);
                        this.Enabled = true;
                        m_FormProjectConfigLayoutTreeViews.Enabled = true;

                        m_FormProgress.Hide();
                        // The flag is cleared only here, after the form is hidden.
                        m_PindingLinkingInProgress = false;

                        // Set cursor back to default
                        SetCursorToDefault();

                        // Check for the cancel button trigger
                        if (m_FormProgress.ProgressCancelled)
                        {
                            // The cancel state is read after the form is hidden, and it is passed
                            // to the tree view form so its ping loop can stop.
                            m_FormProjectConfigLayoutTreeViews.CancelPingProcess = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in hiding form progress in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Progress Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Lets a running loop poll the Cancel button while the progress form is still open. It
        /// reads m_FormProgress without a null check, so the form must already exist.
        /// </summary>
        public void CheckCancelFormProgress()
        {
            if (m_FormProgress.ProgressCancelled)
            {
                m_FormProjectConfigLayoutTreeViews.CancelPingProcess = true;
            }
        }

        /// <summary>
        /// The flag is stored even when it is false. Only true reaches NetServiceBrowserStart,
        /// whose first call starts the search and whose later calls toggle discovery.
        /// </summary>
        public void StartNetServiceQueryDevices(bool bonjourDiscoverActive)
        {
            m_BonjourDiscoverActive = bonjourDiscoverActive;
            if (bonjourDiscoverActive)
            {
                NetServiceBrowserStart();
            }
        }

        /// <summary> 
        /// Set the bonjour preference.
        /// </summary> 
        /// <returns>None</returns>
        /// <remarks>None</remarks>
        public void SetBonjourPreference(bool showBonjourOption)
        {
            // The optional preference dialog is modal and is disposed before the preference is
            // read.
            if (showBonjourOption)
            {
                using (FormBonjourPreference formBonjourPreference = new FormBonjourPreference())
                {
                    formBonjourPreference.ShowDialog();
                }
            }

            // When the preference is on, it is overwritten with the service check result, so a
            // missing service turns it off. The download prompt then runs, which sets the
            // preference false and sets it true again only if the user chooses to download.
            if (Settings.Default.EnableBonjourPreference)
            {
                // The name must match the installed Windows service name exactly.
                bool isBonjourInstalled = VerifyServiceExists("Bonjour Service");
                Settings.Default.EnableBonjourPreference = isBonjourInstalled;
                if (!isBonjourInstalled)
                {
                    PromptDownloadBonjour();
                }
            }

            // The discover button is refreshed on every path, whatever the preference became.
            SetBonjourDiscoverButton();
        }

        /// <summary> 
        /// Is the button number assigned to a feedback grouping.
        /// </summary> 
        /// <returns>True if button number is assigned to a feedback grouping, otherwise false.</returns>
        /// <remarks>None</remarks>
        public bool IsButtonAssignedToGroup(string buttonNum)
        {
            // An empty buttonNum returns false at once. A null buttonNum throws on Length, because
            // this method has no try block.
            Boolean isAssigned = false;

            // Check for valid button number
            if (buttonNum.Length == 0)
            {
                return false;
            }

            // Retrieve the applicable button
            NovaraCp3000VarsStruct.StructButton tmpButton = new NovaraCp3000VarsStruct.StructButton();
            // Matching strips "button" from each name; for example, "button12" becomes "12" and
            // matches buttonNum "12". The first match wins.
            for (int iBtnCntr = 0; iBtnCntr < m_ButtonList.Count; iBtnCntr++)
            {
                if (this.m_ButtonList[iBtnCntr].Name.Replace("button", "") == buttonNum)
                {
                    tmpButton = this.m_ButtonList[iBtnCntr];
                    break;
                }
            }

            // Check if the button is already assigned
            if ((tmpButton.GroupingAssignment == null) || (tmpButton.GroupingAssignment.Count == 0))
            {
                // A button counts as assigned only when GroupingAssignment is non-null and has at
                // least one entry; null and empty both give false. If no name matches, the result
                // comes from tmpButton's freshly constructed value.
                isAssigned = false;
            }
            else if ((tmpButton.GroupingAssignment != null) && (tmpButton.GroupingAssignment.Count > 0))
            {
                isAssigned = true;
            }

            return isAssigned;
        }

        /// <summary>
        /// Opens the feedback grouping dialog for a one-based button number. On OK it writes the
        /// grouping results back into m_ButtonList, the grouping names and the grouping list, then
        /// refreshes the view and marks the project dirty.
        /// </summary>
        public void LaunchAssignButtonGroupingForm(int preSelectButton)
        {
            try
            {
                // Exactly 22 slots are filled, and index i holds the assigned name of simple
                // button i + 1; for example, index 0 asks for button "1".
                string[] simpleButtonAssignedNames = new string[22];
                for (int iBtnCntr = 0; iBtnCntr < 22; iBtnCntr++)
                {
                    simpleButtonAssignedNames[iBtnCntr] = this.GetAssignedNameOfSimpleButton((iBtnCntr + 1).ToString());
                }

                using (FormCp3000ButtonFeedbackGrouping formButtonFeedbackGrouping = new FormCp3000ButtonFeedbackGrouping(simpleButtonAssignedNames))
                {
                    // Initialize variables on the form
                    formButtonFeedbackGrouping.PreSelectButtonIdx = preSelectButton - 1; // -1 is button number to array
                    // The names are copied into the dialog's existing array from index 0, so that
                    // array must be at least as long as the names collection, or CopyTo throws and
                    // the catch block runs.
                    m_ButtonFeedbackGroupingNames.CopyTo(formButtonFeedbackGrouping.GroupAssignedNames, 0);
                    formButtonFeedbackGrouping.GroupingEventsCtr = this.GetFeedbackButtonGroupingEventsCt(true);
                    // The dialog gets the control's own button list.
                    formButtonFeedbackGrouping.ButtonList = this.m_ButtonList;

                    // Populate the button list with temporary button names for default assigned names for SP3006 and SP3008
                    formButtonFeedbackGrouping.ButtonFeedbackList.Clear();
                    foreach (string buttonNum in comboBoxFeedbackButton.Items)
                    {
                        // The dialog's feedback list is filled with exactly the labels shown in
                        // comboBoxFeedbackButton, in the same order.
                        formButtonFeedbackGrouping.ButtonFeedbackList.Add(buttonNum);
                    }

                    // Launch assign button grouping forum and update button grouping and names list
                    if (formButtonFeedbackGrouping.ShowDialog() == DialogResult.OK)
                    {
                        // Reassign the selected index on the parent form
                        for (int iBtnCntr = 0; iBtnCntr < m_ButtonList.Count; iBtnCntr++)
                        {
                            // Read, change, write back: if StructButton is a value type, setting
                            // GroupingAssignment on the indexer result would not update the
                            // element stored in the list.
                            NovaraCp3000VarsStruct.StructButton tmpButton = m_ButtonList[iBtnCntr];
                            // GroupingListArray is indexed by list position, so it must have at
                            // least m_ButtonList.Count entries.
                            tmpButton.GroupingAssignment = formButtonFeedbackGrouping.GroupingListArray[iBtnCntr];
                            m_ButtonList[iBtnCntr] = tmpButton;
                        }

                        // The names and grouping list are taken from the dialog only after it
                        // closes with OK.
                        m_ButtonFeedbackGroupingNames = formButtonFeedbackGrouping.GroupAssignedNames;
                        m_ButtonGroupingList = formButtonFeedbackGrouping.GroupingList;

                        // Refresh the grouping view and set to dirty as the grouping has changed
                        this.PopulateButtonFeedbackGroupingDGView();
                        // The dirty flag is set only on OK; Cancel leaves every field unchanged.
                        m_ProjectScriptsDirty = true;
                    }
                }
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in launching assign button feedback grouping form in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Initialize variables.
        /// </summary>
        /// <remarks>None</remarks>
        private void InitVars()
        {
            try
            {
                // Earlier COM port selections are dropped before the control is set up again.
                m_Rs232DeviceCOMPortSelect.Clear();

                // For localization: Setup image offset for settings, if app is running on Jap environment
                m_JapanCulture = System.Globalization.CultureInfo.CurrentCulture.EnglishName.ToLower().Contains("japan");

                // Set the CP3006, CP3008 and CP3017 groupboxes on the panel header
                groupBoxCP3006.Parent = panelCp3000MainHeader;
                // The four CP30xx group boxes are moved into the header panel before the
                // Japanese-locale image offset is applied.
                groupBoxCP3008.Parent = panelCp3000MainHeader;
                groupBoxCP3017NA.Parent = panelCp3000MainHeader;
                groupBoxCP3017TR.Parent = panelCp3000MainHeader;
                // Each call moves the CP3017 button images again, so this step belongs to one-time
                // initialization.
                SetImageOffsetForJapLocal();

                // Set UI controls
                this.splitContainerMain.BackColor = System.Drawing.Color.CornflowerBlue;
                splitContainerMain.Panel1.BackColor = System.Drawing.SystemColors.Control;
                splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.Control;
             // Set copy of project script
                m_StructCp3000ProjectScriptData = m_MainLogicCp3000.StructCp3000ProjectScriptData;
                // The wrapper object gets the same structure, so a stream save made before any
                // file load still holds the initial data.
                m_ObjectToSerialize.StructNovaraCp3000ProjectScriptSetup = m_StructCp3000ProjectScriptData;
                // The event script starts with an empty event list.
                m_ScriptForEvents.EventList = new List<NovaraCp3000VarsStruct.StructEvent>();

                // RS232 manufacturers are fetched twice, giving separate lists for the device
                // selection and the interrogation selection.
                m_RS232Manufacturers = m_DCSLibrary.GetRS232Manufacturers();
                m_RS232InterrogManufacturers = m_DCSLibrary.GetRS232Manufacturers();
                m_IRManufacturers = m_DCSLibrary.GetIRManufacturers();
                m_IPManufacturers = m_DCSLibrary.GetIPManufacturers();
                // The dependent type and model lists start as null.
                m_RS232InterrogDeviceTypesPort1 = null;
                m_RS232InterrogDeviceModelsPort1 = null;
                m_RS232DeviceTypes = null;
                m_RS232DeviceModels = null;

                // Each SelectedIndex = 0 here and below needs at least one item in that combo box.
                // An empty one throws ArgumentOutOfRangeException, which ends initialization in
                // the catch block.
                SelectDefaultTabItems();

                // Select default of combobox of actions to be done in relay
                SetScriptTypesControlUI();

                // Add the relay numbers
                comboBoxRelayRelay.SelectedIndex = 0;

                // Add relay actions
                comboBoxRelayAction.SelectedIndex = 0;

                // Get the audio / video output drop down results
                comboBoxOutputOutputPort.SelectedIndex = 0;

                // Get the audio & video output for the action result
                comboBoxOutputAction.SelectedIndex = 0;

                // Get all values of volume led action
                List<string> enumeratedVolumeLedActions = new List<string>(Enum.GetNames(typeof(NovaraCp3000VarsStruct.VolumeLedAction)));
                // Enum.GetNames returns names in order of their underlying values, and underscores
                // become spaces, so a name like A_B is shown as "A B".
                foreach (string actionName in enumeratedVolumeLedActions)
                {
                    // Remove underscores on the display
                    string name = actionName;
                    name = name.Replace("_", " ");
                    comboBoxVolumeLEDAction.Items.Add(name);
                }

                // Select the first volume led action
                comboBoxVolumeLEDAction.SelectedIndex = 0;

                // Get the toggle up and down drop down results
                comboBoxButtonSetupToggle.SelectedIndex = 0;

                // Add Timeout for event trigger
                comboBoxEventButtonNumber.Items.Add("Timeout");
                // Three named triggers are added before the numbers 1 to 255, after any items the
                // combo box already holds.
                comboBoxEventButtonNumber.Items.Add("Schedule");
                comboBoxEventButtonNumber.Items.Add("Boot Up");
                for (int iTimeoutCtr = 1; iTimeoutCtr <= 255; iTimeoutCtr++)
                {
                    comboBoxEventButtonNumber.Items.Add(iTimeoutCtr.ToString());
                }

                m_GroupBoxCpNotApplicable.Name = "Not Applicable";

                // Caches this machine's byte order as reported by BitConverter.
                m_IsBitConverterLittleEndian = BitConverter.IsLittleEndian;

                SetDeviceRebootCommand();

                // The script level is synced with the button level before the display level combo
                // is set to its first item.
                SyncScriptLevelWithButtonLevelEnabled();
                comboBoxScriptDisplayLevel.SelectedIndex = 0;
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in initializing vars in Novara CP3000";
                MessageBox.Show(exceptionMessage, "Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Verify if a specific service is installed on the machine
        /// </summary>
        /// <param name="serviceName">Name of the service to search</param>
        /// <returns>True if the service exists and running, otherwise false</returns>
        /// <remarks>None</remarks>
        private Boolean VerifyServiceExists(string serviceName)
        {
            // A stopped service warns the user but still counts as found, and a running one is
            // found. Any other status, such as paused or pending, returns false.
            Boolean foundService = false;
            try
            {
                // For a service that does not exist, reading Status throws
                // InvalidOperationException, so the catch block returns false.
                ServiceController serviceController = new ServiceController();
                serviceController.ServiceName = serviceName;

                if (serviceController.Status == ServiceControllerStatus.Stopped)
                {
                    MessageBox.Show(serviceName + " is installed but not running, please run the service.", serviceName + " Not Running", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    foundService = true;
                }
                else if (serviceController.Status == ServiceControllerStatus.Running)
                {
                    foundService = true;
                }
            }
            // If not found, exception will be thrown
            catch
            {
                return false;
            }

            return foundService;
        }

        private void PopulateDisableScheduleControls()
        {
            try
            {
                // Get the hours
                for (int hours = 1; hours <= 12; hours++)
                {
                    // Hours run 1 to 12 because AM and PM are chosen separately with radio
                    // buttons.
                    comboBoxRestartHour.Items.Add(hours.ToString());
                }

                // Get the minutes
                for (int minutes = 0; minutes <= 59; minutes++)
                {
                    // Minutes 0 to 59 pass through FormatMinutes, so the displayed text depends on
                    // that function.
                    comboBoxRestartMinute.Items.Add(m_MiscFunctions.FormatMinutes(minutes));
                }

                // Get the Days
                for (int days = 1; days <= 31; days++)
                {
                    // Days run 1 to 31 whatever month is chosen.
                    comboBoxRestartDay.Items.Add(days.ToString());
                }

                // Get the months
                List<string> listMonths = new List<string>(Enum.GetNames(typeof(NovaraCp3000VarsStruct.MonthOfYear)));
                // Months are listed in MonthOfYear enum order.
                foreach (string month in listMonths)
                {
                    comboBoxRestartMonth.Items.Add(month);
                }
                // Every schedule combo starts at its first item: the first month, day "1", hour
                // "1" and the first minute entry.
                comboBoxRestartMonth.SelectedIndex = 0;

                comboBoxRestartDay.SelectedIndex = 0;
                comboBoxRestartHour.SelectedIndex = 0;
                comboBoxRestartMinute.SelectedIndex = 0;
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in populating schedule controls in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Populate Schedule Controls", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Display timeset.
        /// </summary>
        /// <remarks>None</remarks>
        private void DisplayTimeset()
        {
            try
            {
                // For example, hour "7", minute item m and AM checked give "7 : m AM". Without a
                // selected hour, the " : " separator is left out too.
                string hour = string.Empty;
                if (comboBoxRestartHour.SelectedItem != null)
                {
                    hour = comboBoxRestartHour.SelectedItem.ToString() + " : ";
                }
                string minute = string.Empty;
                if (comboBoxRestartMinute.SelectedItem != null)
                {
                    minute = comboBoxRestartMinute.SelectedItem.ToString();
                }

                string am_pm = string.Empty;
                // PM is used whenever AM is not checked, including when neither radio button is
                // set.
                if (radioButtonSchedulingTimerAM.Checked)
                {
                    am_pm = radioButtonSchedulingTimerAM.Text;
                }
                else
                {
                    am_pm = radioButtonSchedulingTimerPM.Text;
                }
                labelSchedulingTimeSet.Text = hour + minute + " " + am_pm;
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in display timeset in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Display timeset", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        private void SetImageOffsetForJapLocal()
        {
            // Moves the images of buttons 18 to 22 on both CP3017 layouts down 3 pixels. Each call
            // adds another 3 pixels.
            if (this.m_JapanCulture)
            {
                pictureBoxButton18_Cp3017Tr.Top = pictureBoxButton18_Cp3017Tr.Top + 3;
                pictureBoxButton19_Cp3017Tr.Top = pictureBoxButton19_Cp3017Tr.Top + 3;
                pictureBoxButton20_Cp3017Tr.Top = pictureBoxButton20_Cp3017Tr.Top + 3;
                pictureBoxButton21_Cp3017Tr.Top = pictureBoxButton21_Cp3017Tr.Top + 3;
                pictureBoxButton22_Cp3017Tr.Top = pictureBoxButton22_Cp3017Tr.Top + 3;

                pictureBoxButton18_Cp3017NA.Top = pictureBoxButton18_Cp3017NA.Top + 3;
                pictureBoxButton19_Cp3017NA.Top = pictureBoxButton19_Cp3017NA.Top + 3;
                pictureBoxButton20_Cp3017NA.Top = pictureBoxButton20_Cp3017NA.Top + 3;
                pictureBoxButton21_Cp3017NA.Top = pictureBoxButton21_Cp3017NA.Top + 3;
                pictureBoxButton22_Cp3017NA.Top = pictureBoxButton22_Cp3017NA.Top + 3;
            }
        }

        private void SetBonjourDiscoverButton()
        {
            // Does nothing until the tree view form exists.
            if (m_FormProjectConfigLayoutTreeViews != null)
            {
                m_FormProjectConfigLayoutTreeViews.SetDiscoverButtonOnBonjourPreference();
            }
        }

        /// <summary>
        /// Start net service browser
        /// </summary>
        /// <returns>None</returns>
        /// <remarks>None</remarks>
        private void NetServiceBrowserStart()
        {
            try
            {
                // After the first start, each call flips m_ContinueDiscoverProcess; when it flips
                // to true, the tree view is updated with the discovered devices. The search itself
                // is started only once.
                if (m_BonjourServiceStarted == true)
                {
                    m_ContinueDiscoverProcess = !m_ContinueDiscoverProcess;

                    if (m_ContinueDiscoverProcess)
                    {
                        this.UpdateBonjourCPsPostingWithTreeview();
                    }
                    return;
                }

                // Set cursor 
                SetCursorToWait();

                // The preference is switched on before the search; PromptDownloadBonjour switches
                // it off if the search throws.
                Settings.Default.EnableBonjourPreference = true;

                try
                {
                    // The started flag is set before SearchForService, so later calls take the
                    // toggle branch even if this search throws.
                    m_BonjourServiceStarted = true;
                    // Searches for the "_dcs._tcp" service type; the empty string leaves the
                    // domain to the browser's default.
                    m_NsBrowser.SearchForService("_dcs._tcp", "");
                }
                catch
                {
                    // The cursor is restored before the download dialog opens; the outer finally
                    // restores it again.
                    SetCursorToDefault();
                    // Prompt download bonjour
                    this.PromptDownloadBonjour();
                }
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in start net service browser in Novara CP3000";
                MessageBox.Show(exceptionMessage, "NetService Browser", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
            finally
            {
                // Reset cursor 
                SetCursorToDefault();
            }
        }

        /// <summary> 
        /// Prompt for download and install of Bonjour module.
        /// </summary> 
        /// <returns>None</returns>
        /// <remarks>Opens the Bonjour download page and exits the application if the user chooses to download.</remarks>
        private void PromptDownloadBonjour()
        {
            try
            {
                try
                {
                    // The preference is turned off first, so closing the dialog without choosing
                    // to download leaves it off.
                    Settings.Default.EnableBonjourPreference = false;
                    using (FormDownloadBonjour formDownloadBonjour = new FormDownloadBonjour())
                    {
                        formDownloadBonjour.ShowDialog();
                        if (formDownloadBonjour.DownloadBonjour == true)
                        {
                            try
                            {
                                // If the site cannot be opened, a message is shown, but the
                                // preference is still set to true and the application still exits.
                                m_MiscFunctions.LaunchWebsite("http://support.apple.com/kb/DL999");
                            }
                            catch
                            {
                                MessageBox.Show("Unable to access internet, please check internet connection...", "Internet Access", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            Settings.Default.EnableBonjourPreference = true;
                            // Application.Exit is called only after the preference is turned back
                            // on, once the user has chosen to download.
                            Application.Exit();
                        }
                    }
                }
                catch (Exception exception)
                {
                    string exceptionMessage = "Error in prompt download Bonjour in Novara CP3000";
                    MessageBox.Show(exceptionMessage, "Missing Bonjour", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
                }
            }
            finally
            {
                // The discover button is refreshed on every path, including after an error.
                SetBonjourDiscoverButton();
            }
        }

        /// <summary> 
        /// Set assigned button names
        /// </summary> 
        /// <returns>None</returns>
        /// <remarks>None</remarks>
        private void SetCustomAssignedButtonNames()
        {
            if (m_CustomAssignButtonNameList != null)
            {
                // The combo box is replaced only when the list has entries; null or empty leaves
                // its items unchanged.
                if ((m_CustomAssignButtonNameList != null) && (m_CustomAssignButtonNameList.Count > 0))
                {
                    this.comboBoxButtonAssignedName.Items.Clear();
                    this.comboBoxButtonAssignedName.Items.AddRange(this.m_CustomAssignButtonNameList.ToArray());
                }
            }
        }

        private void InitWaitDialogProgressBar(int maxItems)
        {
            // Maximum is set before Value is reset to 0, so 0 stays within range; a negative
            // maxItems makes ProgressBar throw.
            m_FormProgress.progressBar.Maximum = maxItems;
            m_FormProgress.progressBar.Minimum = 0;
            m_FormProgress.progressBar.Value = 0;
        }

        /// <summary> 
        /// Save custom assigned button names.
        /// </summary> 
        /// <returns>None</returns>
        /// <remarks>None</remarks>
        private void SaveCustomAssignedName()
        {
            try
            {
                // When custom names exist, the list is rebuilt from the combo box items through
                // ToString. Otherwise the existing list, which may be null, is stored unchanged.
                if (this.m_CustomAssignedButtonNamesExists)
                {
                    this.m_CustomAssignButtonNameList.Clear();
                    for (int i = 0; i < comboBoxButtonAssignedName.Items.Count; i++)
                    {
                        this.m_CustomAssignButtonNameList.Add(comboBoxButtonAssignedName.Items[i].ToString());
                    }
                }

                this.m_StructCp3000ProjectScriptData.CustomAssignedButtonNameList = this.m_CustomAssignButtonNameList;
            }
            catch (Exception exception)
            {
                string exceptionMessage = "Error in saving custom assigned button names in Novara CP3000";
                MessageBox.Show(exceptionMessage, "Save Custom Assigned Names", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
        }

        private void SelectDefaultTabItems()
        {
            // Each combo box must already have at least one item, or this throws; when called from
            // InitVars, the error lands in its catch block.
            comboBoxFeedbackButton.SelectedIndex = 0;
            comboBoxFeedbackAction.SelectedIndex = 0;
            comboBoxFeedbackColor.SelectedIndex = 0;

            comboBoxAdvanceToggleButton.SelectedIndex = 0;

            comboBoxLockoutButtonsUnlockMethod.SelectedIndex = 0;
            comboBoxLockoutButton.SelectedIndex = 0;
        }
    }
}
