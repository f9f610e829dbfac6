/*
 * Lists every serial port the system reports, probes each one with two four-byte search strings
 * over the main logic's shared serial port, and shows what answered in a tree view.
 * ScanForDevices, the Load event and the toolbar handler all lead into SetComPorts, which opens
 * each sorted port name in turn, calls AssignDeviceFromPort once per search string, and then
 * closes the port. AssignDeviceFromPort relies on GetFeedbackFromDevice to write a string and poll
 * for a reply. Results go to three places: the tree view, the list of free ports, and the main
 * logic's shared ports-and-devices list. The form hides instead of closing, so one instance keeps
 * its scan results and PortsScanned flag between showings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Represents the Available Devices Dialog.
    /// </summary>
    public class formSolecisFindDevices : Form
    {
        /// <summary>
        /// Constant of Cannot Open COM Port message.
        /// </summary>
        private const string cPortInUse = "COM Port in use";
        
        /// <summary>
        /// Main form logic instance.
        /// </summary>
        private IFormSolMainLogic m_MainFormLogic;
        
        /// <summary>
        /// Settings Directory global variable.
        /// </summary>
        private string m_SettingsDirector;

        /// <summary>
        /// Ports Scanned flag.
        /// </summary>
        private bool m_PortsScanned;

        /// <summary>
        /// Ports and Devices structure.
        /// </summary>
        private SolecisVarsStruct.StructPortsDevices m_PortsDevices;

        /// <summary>
        /// Override Caption text message.
        /// </summary>
        private string m_OverrideCaption;

        /// <summary>
        /// Available COM Port list.
        /// </summary>
        private string[] m_ComPorts = new string[0];

        /// <summary>
        /// Available COM Port list.
        /// </summary>
        private System.Collections.Generic.List<string> m_ComPortsAvailable = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Scan for applicable port message flag.
        /// </summary>
        private bool m_ScanForApplicablePortMsg;

        /// <summary>
        /// Suppress Serial Port Scan flag.
        /// </summary>
        private bool m_SuppressSerialPortScan;

        /// <summary>
        /// Initializes a new instance of the FormFindDevices class.
        /// </summary>
        /// <param name="mainFormLogic">Reference to the main form logic.</param>
        /// <param name="suppressSerialPortScan">Suppress the serial port scan.</param>
        public formSolecisFindDevices(ref IFormSolMainLogic mainFormLogic, bool suppressSerialPortScan)
        {
            this.InitializeComponent();
            // The logic object is shared with the rest of the program; every port access in this
            // form goes through its IOAccess.SerialPortMain, so a scan changes that port's name,
            // open state and timeouts.
            this.m_MainFormLogic = mainFormLogic;
            // Starting false means the first Load or ScanForDevices call always runs a scan.
            this.m_PortsScanned = false;
            this.m_PortsDevices = new SolecisVarsStruct.StructPortsDevices();
            this.m_SuppressSerialPortScan = suppressSerialPortScan;
        }

        /// <summary>
        /// Gets if the Serial Ports has been scanned.
        /// </summary>
        public bool PortsScanned
        {
            // Becomes true only after SetComPorts finishes a pass over a non-empty port list, so a
            // machine with no ports keeps getting rescanned.
            get { return this.m_PortsScanned; }
        }

        #region Events & Delegates

        /// <summary>
        /// Fake close the Form.
        /// </summary>
        public void FakeCloseHide()
        {
            this.FakeClose();
        }

        /// <summary>
        /// Scan for Solecis devices allowing a 3 second switch interface wait extender for the port(s).
        /// </summary>
        /// <param name="appStartUp">Application start up flag.</param>
        /// <param name="forceScanPorts">Force scanning the ports flag.</param>
        /// <param name="overrideCaption">Override Caption Text flag.</param>
        public void ScanForDevices(bool appStartUp, bool forceScanPorts, 
                                   string overrideCaption)
        {
            // The caption is kept for later scans as well and is read only on the non-startup path
            // of SetComPorts; a null or empty value falls back to the default wording.
            this.m_OverrideCaption = overrideCaption;

            // The test reduces to forceScanPorts || !m_PortsScanned. For example, a second call
            // with forceScanPorts false after a finished scan does nothing and leaves the earlier
            // results in place.
            if ((!forceScanPorts && !this.m_PortsScanned) || forceScanPorts)
            {
                this.SetComPorts(appStartUp);
            }
        }

        /// <summary>
        /// Gets the available Com Port list.
        /// </summary>
        public string[] ComPorts
        {
            // Returns the same array SetComPorts sorts in place. It is empty before the first scan
            // and keeps every reported name, including ports that could not be opened.
            get { return this.m_ComPorts; }
        }

        /// <summary>
        /// Gets the Com Ports Available list.
        /// </summary>
        public System.Collections.Generic.List<string> COMPortsAvailable
        {
            // Returns the live list. SetComPorts clears it at the start of each scan and refills
            // it with ports that either gave no reply or answered with an unrecognised id.
            get { return this.m_ComPortsAvailable; }
        }

        /// <summary>
        /// Set the Cursor WaitCursor when closing the Form.
        /// </summary>
        public void SetCursorWait()
        {
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Set the Cursor Default when closing the Form.
        /// </summary>
        public void SetCursorDefault()
        {
            // SetComPorts calls this once its progress window has been closed.
            this.Cursor = Cursors.Default;
        }

        #endregion Events & Delegates

        #region Properties

        /// <summary>
        /// Gets or sets the Settings Director global variable.
        /// </summary>
        public string SettingsDirector
        {
            get { return this.m_SettingsDirector; }
            set { this.m_SettingsDirector = value; }
        }

        /// <summary>
        /// Gets or sets the Scan For Applicable Port Message flag.
        /// </summary>
        public bool ScanForApplicablePortMsg
        {
            // Write-only. It only picks the title and default caption of the progress window for
            // non-startup scans.
            set { this.m_ScanForApplicablePortMsg = value; }
        }

        #endregion Properties

        #region Functions & Methods

        /// <summary>
        /// Send a byte string to the Serial Port and wait for feedback.
        /// </summary>
        /// <param name="byteString">Byte String to send.</param>
        /// <param name="deviceTypeNum">Enumerated Device Type.</param>
        /// <returns>Number of bytes received.</returns>
        private int GetFeedbackFromDevice(byte[] byteString, int deviceTypeNum)
        {
            // Stays 0 unless a reply passes the test, so a caller reading 0 treats the port as
            // silent.
            int results = 0;
            int queueCount = 0;
            int rcBytes = 0;
            try
            {
                do
                {
                    // Always sends exactly four bytes from offset 0, so byteString must hold at
                    // least four.
                    this.m_MainFormLogic.IOAccess.SerialPortMain.Write(byteString, 0, 4);

                    int secondsCheck = 0;
                    do
                    {
                        // Each write round polls ten times at 10 ms, roughly 100 ms; with three
                        // rounds a silent port is given up after about 300 ms plus write time.
                        Thread.Sleep(10);

                        rcBytes = this.m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead;

                        // Mode 0 accepts any byte count and mode 1 only exactly two. For example,
                        // 3 bytes in mode 1 are discarded and polling goes on.
                        if ((deviceTypeNum == 0 && rcBytes > 0) || (deviceTypeNum == 1 && rcBytes == 2))
                        {
                            // Both counters are forced to their limits so the inner break and the
                            // outer loop both end. rcBytes keeps the matched count, and the bytes
                            // stay in the buffer for the caller to read.
                            secondsCheck = 10;
                            queueCount = 3;
                            break;
                        }
                        else
                        {
                            // Bytes that do not yet meet the test are discarded. A reply spread
                            // over several polls is therefore dropped rather than accumulated.
                            // Only when there are any: Mono's ReadExisting waits for data and
                            // times out on an empty buffer.
                            if (rcBytes > 0)
                                this.m_MainFormLogic.IOAccess.SerialPortMain.ReadExisting();
                            rcBytes = 0;
                        }

                        secondsCheck++;
                    } while (secondsCheck < 10);

                    // Every round that ends without a reply meeting the test counts toward the
                    // limit of three, since unmatched bytes are discarded and rcBytes reset.
                    if (rcBytes == 0)
                    {
                        queueCount++;
                    }
                } while (queueCount < 3);

                // After three failed rounds rcBytes was reset to 0, so 0 is returned.
                results = rcBytes;
            }
            catch (Exception err)
            {
                string errMsg = "Error in FindDevices_GetFeedbackFromDevice";
                // Exceptions from the write or the buffer checks are logged and not rethrown; the
                // method then returns 0, just as for a silent port.
                this.m_MainFormLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + err.ToString());
            }
            return results;
        }

        /// <summary>
        /// Get Device from Port.
        /// </summary>
        /// <param name="byteString">Byte String to send.</param>
        /// <param name="subNodeIdx">Sub Node indentity.</param>
        /// <param name="portStr">Current Port.</param>
        /// <param name="recReturn">Recievet Return status.</param>
        /// <param name="inUse">In Use flag.</param>
        /// <param name="allowNoDevice">No device found flag.</param>
        /// <returns>true if found; otherwise false.</returns>
        private bool AssignDeviceFromPort(byte[] byteString, int subNodeIdx, string portStr, 
                                          ref bool recReturn, ref bool inUse, 
                                          bool allowNoDevice)
        {
            bool results = false;
            try
            {
                // Cleared first so that a true value afterwards always comes from this call.
                recReturn = false;

                int deviceId;
                // Mode 0 takes any reply, but only a single byte is examined below.
                int rcBytes = this.GetFeedbackFromDevice(byteString, 0);
                // Because of the short-circuit, ReadByte runs only when exactly one byte arrived.
                // A single byte other than 55 is still consumed before the two-byte probe is
                // tried.
                if (rcBytes == 1 && m_MainFormLogic.IOAccess.SerialPortMain.ReadByte() == 55)
                {
                    recReturn = true;

                    // Nodes[0] is the root node SetComPorts adds before the loop, and subNodeIdx
                    // is this port's child under it.
                    this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add("Novara Control Panel", "Novara Control Panel");
                    this.m_PortsDevices.DeviceName = "Novara Control Panel";
                    this.m_PortsDevices.PortName = portStr;
                    // The entry is appended to the list held by the main logic, where other parts
                    // of the program read it.
                    this.m_MainFormLogic.VarsStruct.PortsDevicesList.Add(this.m_PortsDevices);

                    // Returning true here makes SetComPorts skip the second search string for this
                    // port.
                    return true;
                }
                else
                {
                    // The same bytes are written again, and this time the reply must be exactly
                    // two bytes long.
                    rcBytes = this.GetFeedbackFromDevice(byteString, 1);
                    if (rcBytes == 2)
                    {
                        // Any child nodes the port already has are removed, so the identified
                        // device or "Unsupported Device" appears alone under it.
                        this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Clear();

                        // The first reply byte is read and discarded; the device id is taken from
                        // the second byte only.
                        this.m_MainFormLogic.IOAccess.SerialPortMain.ReadByte();

                        // Each id matched below selects its own tree text and device name; the
                        // port name is stored the same way for all three.
                        deviceId = this.m_MainFormLogic.IOAccess.SerialPortMain.ReadByte();
                        if (deviceId == 29)
                        {
                            recReturn = true;

                            this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add("P" + deviceId.ToString(), "Solecis AVS-SL-PR-0201-0301");
                            this.m_PortsDevices.DeviceName = CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher.ToString();
                            this.m_PortsDevices.PortName = portStr;
                            this.m_MainFormLogic.VarsStruct.PortsDevicesList.Add(this.m_PortsDevices);
                            results = true;
                        }
                        else if (deviceId == 37)
                        {
                            recReturn = true;

                            this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add("P" + deviceId.ToString(), "Solecis AVS-SL-PR-0401-0601");
                            this.m_PortsDevices.DeviceName = CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0401_0601_Switcher.ToString();
                            this.m_PortsDevices.PortName = portStr;
                            this.m_MainFormLogic.VarsStruct.PortsDevicesList.Add(this.m_PortsDevices);
                            results = true;
                        }
                        else if (deviceId == 38)
                        {
                            recReturn = true;

                            this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add("enova AVX-400-SP", "enova AVX-400-SP");
                            this.m_PortsDevices.DeviceName = "enova AVX-400-SP";
                            this.m_PortsDevices.PortName = portStr;
                            this.m_MainFormLogic.VarsStruct.PortsDevicesList.Add(this.m_PortsDevices);
                            results = true;
                        }
                        else if (!recReturn)
                        {
                            // Any other id lands here, because recReturn is still false from the
                            // reset at the top. The port counts as free for other use.
                            this.m_ComPortsAvailable.Add(portStr);
                           
                            this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add("Unsupported Device");
                            
                            // Only with allowNoDevice does an unrecognised id count as a result.
                            // SetComPorts passes false on its first probe, so the second search
                            // string is still tried.
                            if (allowNoDevice)
                            {
                                results = true;
                            }
                        }
                        // A two-byte reply always ends the call here, whichever branch matched.
                        return results;
                    }
                    else
                    {
                        // With no two-byte reply, the port's status is written only on the
                        // allowNoDevice probe, so a silent first probe adds nothing before the
                        // second string is sent.
                        if (allowNoDevice)
                        {
                            // inUse is passed by ref, so an exception caught on the first probe
                            // also shows here on the second.
                            if (inUse)
                            {
                                this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add(cPortInUse);
                            }
                            else
                            {
                                this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add("Available/No CALLABEX device found");
                                this.m_ComPortsAvailable.Add(portStr);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while reading or updating the tree marks the port as in use. The
                // flag goes back to SetComPorts through ref and also reaches the next probe call
                // on the same port.
                inUse = true;
                this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add(cPortInUse);
            }
            return results;
        }

        /// <summary>
        /// Set Available Com Ports and Devices.
        /// </summary>
        /// <param name="appStartUp">Application Start Up.</param>
        /// <returns>true if set; otherwise false.</returns>
        private bool SetComPorts(bool appStartUp)
        {
            // These starting values are replaced by the port's own settings on the next lines, and
            // the finally block writes them back whatever path the scan takes.
            int origWriteTimeOut = -1;
            int origReadTimeOut = 1;
            try
            {
                origWriteTimeOut = this.m_MainFormLogic.IOAccess.SerialPortMain.WriteTimeout;
                origReadTimeOut = this.m_MainFormLogic.IOAccess.SerialPortMain.ReadTimeout;
                // 3000 ms limits how long a write or ReadByte can block on a stalled port during
                // the probes.
                this.m_MainFormLogic.IOAccess.SerialPortMain.WriteTimeout = 3000;
                this.m_MainFormLogic.IOAccess.SerialPortMain.ReadTimeout = 3000;

                // The early return leaves m_PortsScanned false and the tree untouched; the finally
                // block still restores the timeouts.
                if (this.m_SuppressSerialPortScan)
                {
                    return true;
                }

                // Lets pending paint and input messages run before the UI thread blocks in the
                // scan loop.
                Application.DoEvents();

                // Each scan rebuilds the tree from scratch, so results from earlier scans are
                // never mixed in.
                this.treeViewDetectedDevices.Nodes.Clear();

                this.m_ComPorts = SerialPort.GetPortNames();

                this.m_ComPortsAvailable.Clear();
                
                // With no ports at all, the else branch shows an error box and returns false
                // without changing m_PortsScanned.
                if (m_ComPorts.Length > 0)
                {
                    Form firstForm = null;
                    
                    ProgressBar barPBar = null;

                    // Both progress windows are created, but only one is shown: the splash at
                    // startup, otherwise the message form.
                    FormSplash formSplash = new FormSplash(true, false);

                    formSolecisMessage formMessage = new formSolecisMessage();
                    formMessage.SetButtonCancelVisible(false);

                    if (appStartUp)
                    {
                        formSplash.labelSplashMessage.Text = "Searching for attached device(s), please wait...";
                        firstForm = formSplash;
                        barPBar = formSplash.progressBar;
                            
                        formSplash.Show();
                        formSplash.Cursor = Cursors.WaitCursor;
                    }
                    else
                    {
                        // The flag set through ScanForApplicablePortMsg only chooses the window
                        // title and default caption; the scan itself runs the same either way.
                        if (this.m_ScanForApplicablePortMsg)
                        {
                            formMessage.Text = "Available COM Ports";
                            if (!string.IsNullOrEmpty(this.m_OverrideCaption))
                            {
                                formMessage.labelMain.Text = this.m_OverrideCaption;
                            }
                            else
                            {
                                formMessage.labelMain.Text = "Scanning for applicable COM ports, please wait...";
                            }
                        }
                        else
                        {
                            formMessage.Text = "Attached Devices";
                            if (!string.IsNullOrEmpty(this.m_OverrideCaption))
                            {
                                formMessage.labelMain.Text = this.m_OverrideCaption;
                            }
                            else
                            {
                                formMessage.labelMain.Text = "Searching for attached device(s), please wait...";
                            }
                        }
                        // firstForm records whichever window was shown, so the shared code after
                        // the loop can close it.
                        firstForm = formMessage;
                        barPBar = formMessage.progressBar;

                        formMessage.Show();
                        barPBar.Show();
                    }

                    // Set Progress Bar properties

                    if (barPBar != null)
                    {
                        barPBar.Minimum = 0;
                        // The bar has one step per reported port, including ports that later fail
                        // to open.
                        barPBar.Maximum = this.m_ComPorts.Length;
                        Application.DoEvents();

                        // This root node becomes Nodes[0], the parent that both this loop and
                        // AssignDeviceFromPort index into.
                        this.treeViewDetectedDevices.Nodes.Add("Available Communication Ports");

                        // Sort available COM Port names, then iterate them.

                        Array.Sort(this.m_ComPorts);

                        int subNodeIdx = 0;
                        INumberConversion convert = new NumberConversion();
                        foreach (string portStr in this.m_ComPorts)
                        {
                            bool inUse = false;
                            // The port name is used as both key and text, so IndexOfKey below can
                            // find the node by name.
                            this.treeViewDetectedDevices.Nodes[0].Nodes.Add(portStr, portStr);
                            
                            // Closing first is needed because SerialPort refuses to change
                            // PortName while a port is open.
                            if (this.m_MainFormLogic.IOAccess.SerialPortMain.IsOpen)
                            {
                                this.m_MainFormLogic.IOAccess.SerialPortMain.Close();
                            }
                            this.m_MainFormLogic.IOAccess.SerialPortMain.PortName = portStr;
                            // IndexOfKey returns the first node whose key matches, which for a
                            // unique port name is the node just added.
                            subNodeIdx = this.treeViewDetectedDevices.Nodes[0].Nodes.IndexOfKey(portStr);

                            try
                            {
                                try
                                {
                                    // A port held by another program, or missing, throws here and
                                    // is handled by the catch below.
                                    this.m_MainFormLogic.IOAccess.SerialPortMain.Open();
                                }
                                catch (Exception)
                                {
                                    inUse = true;
                                    this.treeViewDetectedDevices.Nodes[0].Nodes[subNodeIdx].Nodes.Add(cPortInUse);
                                    this.m_MainFormLogic.IOAccess.SerialPortMain.Close();
                                    // continue skips the probes and the progress step for this
                                    // port, though the outer finally still runs.
                                    continue;
                                }

                                byte[] byteString = new byte[4];
                                bool recReturn = false;
                                bool foundResult = false;

                                // Built by passing each character through the number-conversion
                                // helper and parsing the result as hexadecimal; these four bytes
                                // are the first search string.
                                byteString[0] = byte.Parse(convert.ConvertStringToHex(Convert.ToChar(166).ToString()), System.Globalization.NumberStyles.HexNumber);
                                byteString[1] = byte.Parse(convert.ConvertStringToHex(Convert.ToChar(93).ToString()), System.Globalization.NumberStyles.HexNumber);
                                byteString[2] = byte.Parse(convert.ConvertStringToHex(Convert.ToChar(157).ToString()), System.Globalization.NumberStyles.HexNumber);
                                byteString[3] = byte.Parse(convert.ConvertStringToHex(Convert.ToChar(22).ToString()), System.Globalization.NumberStyles.HexNumber);
                                // allowNoDevice is false, so a silent port records nothing yet and
                                // the CALLABEX string still gets its chance.
                                foundResult = this.AssignDeviceFromPort(byteString, subNodeIdx, portStr, ref recReturn, ref inUse, false);

                                if (!foundResult)
                                {
                                    // CALLABEX Device Search String "F2 09 EA 80"
                                    byteString[0] = byte.Parse("F2", System.Globalization.NumberStyles.HexNumber);
                                    byteString[1] = byte.Parse("09", System.Globalization.NumberStyles.HexNumber);
                                    byteString[2] = byte.Parse("EA", System.Globalization.NumberStyles.HexNumber);
                                    byteString[3] = byte.Parse("80", System.Globalization.NumberStyles.HexNumber);

                                    // This second probe passes allowNoDevice true, so a silent
                                    // port is now listed as available or in use.
                                    foundResult = this.AssignDeviceFromPort(byteString, subNodeIdx, portStr, ref recReturn, ref inUse, true);
                                }

                                // One step per port that opened, so the bar reaches Maximum only
                                // if every port opened.
                                barPBar.Value += 1;
                            }
                            finally
                            {
                                // Runs after a continue as well, so no port is left open when the
                                // next name is assigned.
                                if (this.m_MainFormLogic.IOAccess.SerialPortMain.IsOpen)
                                {
                                    this.m_MainFormLogic.IOAccess.SerialPortMain.Close();
                                }
                            }
                        }

                        if (this.treeViewDetectedDevices.Nodes.Count > 0)
                        {
                            this.treeViewDetectedDevices.ExpandAll();
                        }

                        // Set only after the loop finishes, so an exception partway through leaves
                        // the flag false and the next Load scans again.
                        this.m_PortsScanned = true;

                        if (appStartUp)
                        {
                            // At startup the splash stays up for another two seconds after the
                            // scan ends.
                            Thread.Sleep(2000);
                        }
                    }

                    // Set back cursor and close FormSplash
                    firstForm.Cursor = Cursors.Default;
                    // At startup this closes the splash screen; the message form was then never
                    // shown, so the Hide below has no effect.
                    firstForm.Close();

                    if (formMessage != null)
                    {
                        if (formMessage.Visible)
                        {
                            formMessage.Hide();
                        }
                    }
                    // Set default cursor
                    this.SetCursorDefault();

                    // True means at least one port name was found and walked through, even if no
                    // device answered.
                    return true;
                }
                else
                {
                    Application.DoEvents();

                    // The error box is modal and appears before false is returned, so callers need
                    // not report the failure again.
                    MessageBox.Show("No communication ports detected, if you are using a USB to serial adapter,\r\ntry plugging it into a different USB port and try again.", "Error",
                                    MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception err)
            {
                string errMsg = "Error in FindDevices_SetComPorts";
                // Any exception in the scan is shown, logged and swallowed; the method then falls
                // through to return false.
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + err.ToString());
            }
            finally
            {
                // The restore runs for the suppress return, the no-port case and exceptions alike,
                // so the main port's timeouts never stay at 3000 ms.
                this.m_MainFormLogic.IOAccess.SerialPortMain.WriteTimeout = origWriteTimeOut;
                this.m_MainFormLogic.IOAccess.SerialPortMain.ReadTimeout = origReadTimeOut;
            }
            return false;
        }

        #endregion Functions & Methods

        #region MenuItem Events & Delegates

        /// <summary>
        /// Find Devices toolbar button click event.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">Event Handler.</param>
        private void toolStripMIFindDevices_Click(object sender, EventArgs e)
        {
            try
            {
                // Rescans unconditionally, unlike Load, which checks m_PortsScanned first.
                this.SetComPorts(false);
            }
            catch (Exception err)
            {
                string errMsg = "Error in FindDevices_Click";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + err.ToString());
            }
        }

        #endregion MenuItem Events & Delegates

        #region Form Events & Delegates

        /// <summary>
        /// Form Load event.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">Event Handler.</param>
        private void formSolecisFindDevices_Load(object sender, EventArgs e)
        {
            try
            {
                // A form first shown after a startup ScanForDevices shows those results and does
                // not probe the ports again.
                if (!this.m_PortsScanned)
                {
                    this.SetComPorts(false);
                }
            }
            catch (Exception err)
            {
                string errMsg = "Error in FindDevices_Load";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.m_MainFormLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + err.ToString());
            }
        }

        /// <summary>
        /// Fake close the Form.
        /// </summary>
        private void FakeClose()
        {
            // Hiding keeps the instance and its fields alive, so later ScanForDevices and property
            // reads work on the same state.
            this.Hide();
        }

        /// <summary>
        /// Close Form click event.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">Event Handler.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The Close button hides the form just as FakeCloseHide does.
            this.FakeClose();
        }

        /// <summary>
        /// Form Closing event. Used to override the close of the Form and just hide it.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">Event Handler.</param>
        private void formSolecisFindDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form from being disposed, so its scan results remain
            // for the next showing.
            e.Cancel = true;
            this.FakeClose();
        }

        #endregion Form Events & Delegates
        #region Form Designer Generated Code

        #region Object Disposal

        /// <summary>
        /// Dispose of all object variables.
        /// </summary>
        /// <param name="disposing">Dispose object status.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; base.Dispose then frees the form's
            // own controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Object Disposal

        /// <summary>
        /// Button control for closing the dialog.
        /// </summary>
        private System.Windows.Forms.Button buttonClose;

        /// <summary>
        /// Container for all controls and object objects.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Panel contains the main controls and buttons.
        /// </summary>
        private Panel panelMain;

        /// <summary>
        /// Panel contains the close button.
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// Tree View of detected devices.
        /// </summary>
        public TreeView treeViewDetectedDevices;

        #region Initialize Component

        /// <summary>
        /// Initializes the Visual components.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSolecisFindDevices));
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.treeViewDetectedDevices = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(262, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMain.Controls.Add(this.treeViewDetectedDevices);
            this.panelMain.Controls.Add(this.panel2);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(351, 331);
            this.panelMain.TabIndex = 3;
            // 
            // treeViewDetectedDevices
            // 
            this.treeViewDetectedDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDetectedDevices.Location = new System.Drawing.Point(0, 0);
            this.treeViewDetectedDevices.Name = "treeViewDetectedDevices";
            this.treeViewDetectedDevices.Size = new System.Drawing.Size(349, 290);
            this.treeViewDetectedDevices.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 290);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(349, 39);
            this.panel2.TabIndex = 0;
            // 
            // formSolecisFindDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 331);
            this.ControlBox = false;
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formSolecisFindDevices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attached CALLABEX Devices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSolecisFindDevices_FormClosing);
            this.Load += new System.EventHandler(this.formSolecisFindDevices_Load);
            this.panelMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Initialize Component

        #endregion Windows Form Designer generated code
    }
}
