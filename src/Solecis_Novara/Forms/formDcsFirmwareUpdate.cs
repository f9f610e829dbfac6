/*
 * Runs a firmware update for the connected switcher. The user picks a file, it is parsed, its
 * model and version are checked against the device, and its data is streamed over the main serial
 * port with a device-specific handshake. Select File runs OpenFirmwareFile, then a per-format
 * parser, then SetupUpgradeUIGroupbox; Update runs UpdateDeviceFirmware, then a per-format send
 * routine. The send loops run on the UI thread but pump messages with Application.DoEvents, so
 * Cancel, form closing and the feedback timeout act by setting flags the loops poll. Success and
 * cancel both end in a one-second reboot timer that finishes in AllowRebootComplete.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.IO.Ports;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Implements IMessageFilter so that, once DisableMouseClick registers the form,
    /// PreFilterMessage can drop mouse button messages for the whole application.
    /// </summary>
    public class formDCSFirmwareUpdate : Form, System.Windows.Forms.IMessageFilter
    {
        #region Local Private Vars

        /// <summary>
        /// Supplies the shared serial port, the port-name lookup, file reading and the exception
        /// log used throughout the form.
        /// </summary>
        private Interface.IFormSolMainLogic m_SolecisMainLogic;
        /// <summary>
        /// Supplies the device's current firmware version for the header, and has its port timers
        /// stopped before an update starts.
        /// </summary>
        private formDCSMain m_PtrMainForm;

        private Interface.IMiscFunctions    m_MiscFunctions;

        /// <summary>
        /// Chooses between the two file formats (.bin with S3 records, .pff with per-line packets)
        /// and their send protocols; m_DcsSystemType only affects the port lookup and header text.
        /// </summary>
        private Solecis_Novara.Logic.CommonVars.DcsSystemDevices    m_DcsSystemDevice;
        private Logic.CommonVars.DcsSystemTypes                     m_DcsSystemType;
       
        /// <summary>
        /// Lines of the selected firmware file; the parsers, the version check and the .pff sender
        /// all read it by fixed line positions.
        /// </summary>
        private List<string>                    m_FirmwareFileData;
        private Solecis_Novara.Logic.NumberConversion m_NumConvert;
        /// <summary>
        /// For .bin files, the decoded data bytes in send order; in debug mode the .pff sender
        /// appends every byte it writes, resends included, and the Save button dumps this list.
        /// </summary>
        private List<byte>                      m_ArrayOut;
        /// <summary>
        /// In debug mode, every byte written during a .bin update, in order, saved to
        /// AvxFwOutputDump.bin after a successful transfer.
        /// </summary>
        private List<byte>                      m_DebugBytes;
        private bool                            m_DebugMode;
        
        private string              m_SerialPortName;
        private SerialPort          m_SerialPort;
        private formSolecisMessage  m_FormProgress;
        private string              m_DeviceModelFromFile;

        private string              m_FirmwareVersion;
        private int                 m_FirmwareBuildNumber;

        /// <summary>
        /// Result of the last Update click, exposed through FirmwareUpdatedToDevice.
        /// </summary>
        private bool    m_FimwareUpdatedToDevice;
        /// <summary>
        /// Progress bar maximum and the total in the "x of y" label: the byte count for .bin files,
        /// the value of GetByteSizeSolecis201301 for .pff files.
        /// </summary>
        private int     m_BytesToSend;

        private bool    m_UpdateInitiated;
        private int     m_BytesUpdated;
        /// <summary>
        /// Counts one-second ticks of timerAllowToReboot; AllowRebootComplete runs once it has
        /// reached 20.
        /// </summary>
        private int     m_TimerAllowRebootTicker;
        /// <summary>
        /// Set by CancelUpdateProgress and polled by both send loops. While set, it also suppresses
        /// the COM port error message in CancelUpdateOrError and a second cancel notice.
        /// UpdateDeviceFirmware and AllowRebootComplete clear it.
        /// </summary>
        private bool    m_CancelUpdateClicked;
        /// <summary>
        /// Set when an update starts; cleared by AllowRebootComplete or DownloadError_201301. The
        /// button handlers ignore clicks while it is true, which matters because DoEvents keeps the
        /// buttons live during a send.
        /// </summary>
        private bool    m_UpdateInProgress;
        /// <summary>
        /// Set by FormClosing; the send loops stop on it and CancelUpdateProgress returns at once
        /// while it is set.
        /// </summary>
        private bool    m_CloseTheForm;
        /// <summary>
        /// Captured in SetupUIHeader before any flashing, so timerFlashCancelled_Tick can restore
        /// the status label's normal colors.
        /// </summary>
        private Color   m_ColorControl;
        private Color   m_ColorControlText;

        private string  m_ComPortError;
        private string  m_DeviceModelName;

        private string  m_FirmwareFilename;
        /// <summary>
        /// Set only after a successful .bin update; exposed through SetDefaultSpeed.
        /// </summary>
        private bool    m_SetDefaultSpeed;
        /// <summary>
        /// Counts ticks of timerWaitingForFeedback against m_MaxWaitTime. When the count reaches
        /// the limit, the tick sets m_GlobalStop, which each .bin wait loop checks after every
        /// DoEvents.
        /// </summary>
        private int     m_WaitingForFeedbackCtr;
        private bool    m_GlobalStop;
        private int     m_MaxWaitTime;
		#endregion

        #region Designer Controls

        private IContainer components;
        private Button buttonSelectFirmwareFile;
        private GroupBox groupBoxLoadFirmware;
        private GroupBox groupBoxDownloadFirmware;
        private Button buttonUpdateFirmware;
        private Button buttonClose;
        private GroupBox groupBoxDataDump;
        private RichTextBox richTextBoxFirmwareData;
        private TextBox textBoxFileSize;
        private Label labelFileSize;
        private TextBox textBoxFirmwareFilename;
        private Label label1;
        private RichTextBox richTextBoxOutData;
        private Label label2;
        private Label label3;
        private Button buttonSaveDataDump;
        private Label label4;
        private Label labelUpdateDeviceFirmware;
        private Label labelCurrentFirmware;
        private Panel panelSplitter;
        private TextBox textBoxDeviceModel;
        private Label labelDeviceModel;
        private Label labelFirmwareVersion;
        private GroupBox groupBoxDownloadFromCALLABEX;
        private Label labelDownload;
        private Button buttonDownloadFile;
        private Label labelByteUpdate;
        private ProgressBar progressBarUpdate;
        private Label label5;
        private Panel panel1;
        private Label labelUpdateStatus;
        private ToolTip toolTip1;
        private Label labelBytesUpdatedOfTotal;
        private System.Windows.Forms.Timer timerAllowToReboot;
        private Button buttonCancelUpdateProgress;
        private System.Windows.Forms.Timer timerFlashCancelled;
        private System.Windows.Forms.Timer timerWaitingForFeedback;
        private Panel panel2;
        #endregion



        #region New and Exit

        /// <summary>
        /// InitializeComponent runs first so the controls exist. InitVariables runs last because it
        /// reads the device, type and main-logic fields assigned here.
        /// </summary>
        public formDCSFirmwareUpdate(Solecis_Novara.Logic.CommonVars.DcsSystemTypes DcsSystemType,  
                                Solecis_Novara.Logic.CommonVars.DcsSystemDevices DcsSystemDevice ,
                                formDCSMain ptrMainForm, ref Solecis_Novara.Interface.IFormSolMainLogic SolecisMainFormLogic , bool debugMode)
        {
            InitializeComponent();
            m_DcsSystemType     = DcsSystemType;
            m_DcsSystemDevice   = DcsSystemDevice;
            m_PtrMainForm       = ptrMainForm;
            m_SolecisMainLogic  = SolecisMainFormLogic;
            m_MiscFunctions     = new Solecis_Novara.Logic.MiscFunctions();
            m_DebugMode         = debugMode;

            // Width 930 shows the data dump group on the right; 335 leaves only the left column,
            // whose group boxes end at x 318.
            if (m_DebugMode)
            {
                this.Width = 930;
            }
            else
            {
                this.Width = 335;
            }
            this.MaximizeBox = debugMode;


            InitVariables();

        }

        public bool FirmwareUpdatedToDevice
        {   get { return m_FimwareUpdatedToDevice; }
        }

        public bool UpdateInitiated
        { get { return m_UpdateInitiated; } }

        public bool SetDefaultSpeed
        {   get { return m_SetDefaultSpeed; }
        }

        /// <summary>
        /// Registers this form as an application-wide message filter. Until EnableMouseClick
        /// removes it, PreFilterMessage sees the messages of the application's message loop.
        /// </summary>
        public void DisableMouseClick()
        {
            Application.AddMessageFilter(this);
        }

        private void EnableMouseClick()
        {
            Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// Returning true drops a message before dispatch. The ranges are the Windows left and
        /// right mouse button down, up and double-click messages for the client area (0x201 to
        /// 0x206) and the non-client area (0xA1 to 0xA6). Every other message passes.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if( m.Msg >= 0x201 && m.Msg <= 0x203)
            {
                return true;
            }
            if( m.Msg >= 0xA1 && m.Msg <= 0xA3)
            {
                return true;
            }
            if (m.Msg >= 0x204 && m.Msg <= 0x206)
            {
                return true;
            }
            if (m.Msg >= 0xA4 && m.Msg <= 0xA6)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the update state for a fresh dialog. m_SerialPort is the shared main port object
        /// from IOAccess, not a new one, so CloseSerialPort closes and disposes that shared object.
        /// For the port lookup, the .bin device is checked first and the Novara system type second,
        /// so a Novara system gets the control panel's port even if its device is the .pff
        /// switcher.
        /// </summary>
        private void InitVariables()
        {
            m_FirmwareFileData          = new List<string>();
            m_NumConvert                = new Solecis_Novara.Logic.NumberConversion();
            m_ArrayOut                  = new List<byte>();
            m_DebugBytes                = new List<byte>();
            m_FirmwareBuildNumber       = 0;
            m_SerialPort                = m_SolecisMainLogic.IOAccess.SerialPortMain;
            m_FormProgress              = new formSolecisMessage();
            m_FimwareUpdatedToDevice    = false;
            m_UpdateInitiated           = false;
            m_BytesUpdated              = 0;
            m_TimerAllowRebootTicker    = 0;
            m_CancelUpdateClicked       = false;
            m_UpdateInProgress          = false; 
            m_CloseTheForm              = false;
            m_FirmwareFilename          = string.Empty;
            m_FirmwareVersion           = string.Empty;

            m_ComPortError = "Firmware Update COM port error or device is disconnected," +
                             "\r\nplease verify device is connected before continuing...";

            // Get Port names for attached devices
            //
            if( m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
            {   m_SerialPortName = m_SolecisMainLogic.GetPortnameForThisAttachedDevice("enova AVX-400-SP"); }
            else if( m_DcsSystemType == Logic.CommonVars.DcsSystemTypes.Novara)
            {   m_SerialPortName = m_SolecisMainLogic.GetPortnameForThisAttachedDevice("Novara Control Panel"); }
            else if( m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
            {   m_SerialPortName = m_SolecisMainLogic.GetPortnameForThisAttachedDevice(Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher.ToString()); }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion



        #region Cursor UI Operations

        /// <summary>
        /// Sets both the application-wide and the form cursor; SetCursorToDefault undoes both.
        /// </summary>
        private void SetCursorToWait()
        {
            Application.UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;
        }

        private void SetCursorToDefault()
        {
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
        }
		#endregion



        #region File UI Operations

        /// <summary>
        /// Discards input one byte at a time until BytesToRead reads zero, so bytes arriving while
        /// it drains are dropped too. Run before the .bin handshake so stale input is not taken as
        /// the first reply.
        /// </summary>
        private void FlushBufferEnova()
        {
            while (m_SerialPort.BytesToRead != 0)
            {   m_SerialPort.ReadByte();    } 
        }

        /// <summary>
        /// Discards only the bytes buffered at the moment of the call, in one Read. Run before each
        /// .pff packet so leftovers from an earlier reply cannot count toward the five-byte
        /// acknowledgement wait.
        /// </summary>
        private void FlushBuffer_201301()
        {
            int bytes = m_SerialPort.BytesToRead;
            if( bytes > 0 )
            {
                byte[] buff = new byte[bytes];
                m_SerialPort.Read(buff, 0, bytes);
            }
        }

        /// <summary>
        /// Runs after a file has parsed and passed the model and version checks. It fills the file
        /// details, sets m_BytesToSend for the progress display and, in debug mode, shows the raw
        /// lines and, for .bin files, the decoded bytes.
        /// </summary>
        private void SetupUpgradeUIGroupbox()
        {
            textBoxFirmwareFilename.Text = Path.GetFileName(m_FirmwareFilename);
            labelFileSize.Enabled = true;
            textBoxFileSize.Enabled = true;

            if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
            {
                textBoxFileSize.Text = m_ArrayOut.Count.ToString() + " bytes";
                m_BytesToSend = m_ArrayOut.Count;
            }
            else if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
            {
                int byteSize = GetByteSizeSolecis201301();
                textBoxFileSize.Text = byteSize.ToString() + " data set of bytes";
                m_BytesToSend = byteSize;
            }
            
            // An empty port name means no device was found, so the Update group stays disabled and
            // only the file details are shown.
            if( m_SerialPortName.Length > 0)
            {
                groupBoxDownloadFirmware.Enabled = true;
                buttonUpdateFirmware.Focus();
                labelBytesUpdatedOfTotal.Text = "0 of " + m_BytesToSend.ToString();
            }

            if( m_DebugMode)
            {
                groupBoxDataDump.Enabled = true;

                richTextBoxFirmwareData.Lines = m_FirmwareFileData.ToArray();

                if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                {
                    string[] intByteString = new string[m_ArrayOut.Count];
                    for (int i = 0; i < m_ArrayOut.Count; i++)
                    {  intByteString[i] = m_ArrayOut[i].ToString();  }

                    richTextBoxOutData.Lines = intByteString;
                }
            }

        }

        /// <summary>
        /// Returns false unless the file's model exactly matches m_DeviceModelName (case-sensitive)
        /// and the user accepts any same-version or downgrade prompt. A file with too few lines
        /// throws, which is reported and also returns false.
        /// </summary>
        private bool VerifyModelVersionToContinue()
        {
            bool retVal = false;
            try
            {
                if( m_DeviceModelFromFile != m_DeviceModelName)
                {
                    MessageBox.Show("Firmware file device model does not match connected device" +
                                    "\r\nmodel " + m_DeviceModelName + ", please select another firmware file... ",
                                    "Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                {
                    if (m_FirmwareFileData[1].IndexOf("VERSION:") >= 0)
                    {
                        m_FirmwareVersion = m_FirmwareFileData[1].Substring(8).Trim();
                    }
                }
                else if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    if( m_FirmwareFileData[0].Substring(0,1) == "V")
                    {
                        m_FirmwareVersion = m_FirmwareFileData[0].Substring(1).Trim();
                    }
                }
                else
                {   m_FirmwareVersion = string.Empty; }

                // Verify correct firmware version
                if( m_FirmwareVersion.Length > 0)
                {
                    // string.Compare works on the text, not on numeric parts. Equal text asks
                    // about reloading the same version. A device label that sorts after the file
                    // version, such as "2.01" against "1.95", asks about a downgrade. A file
                    // version that sorts after the label continues without a prompt. If no version
                    // was found, there is no prompt at all.
                    if (string.Compare(labelFirmwareVersion.Text, m_FirmwareVersion) == 0)
                    {
                        if (MessageBox.Show("Device firmware version is the same as file firmware version, continue to load same version ?", 
                                             "Firmware Version", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {  return false; }
                    }
                    else if (string.Compare(labelFirmwareVersion.Text, m_FirmwareVersion) > 0)
                    {
                        if (MessageBox.Show("Device firmware is newer than firmware file version,\r\nare you sure you want to downgrade to an older version ?", 
                                             "Downgrade Firmware Version", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {  return false;  }
                    }
                }

                retVal = true;
            }
            catch (Exception err)
            {
                string errStr = "Error in formDcsFirmwareUpdate VerifyModelAndVersionNumber";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
            return retVal;
        }

        private bool OpenFirmwareEnovaAvx400Sp()
        {
            bool retVal = false;
            int byteCount;
            long nextAddress;
            long address;
            string dataLine;

            try
            {
                address = 0;
                nextAddress = 0x00; 

                m_FirmwareFileData.Clear();
                m_ArrayOut.Clear();

                // Get to Model, Version, branch and date...
                m_SolecisMainLogic.IOAccess.GetFileData_ListStr(m_FirmwareFilename, ref m_FirmwareFileData);
                
                // Substring(6) drops the six-character "MODEL:" tag.
                if (m_FirmwareFileData[0].IndexOf("MODEL:") >= 0)
                {
                    m_DeviceModelFromFile = m_FirmwareFileData[0].Substring(6).Trim();
                }

                if( ! VerifyModelVersionToContinue())
                {   
                    return false;
                }

                if (m_FirmwareFileData[2].IndexOf("BUILD:") >= 0)
                {   m_FirmwareBuildNumber = int.Parse(m_FirmwareFileData[2].Substring(6).Trim()); }

                // Load firmware data bytes for update
                for (int x = 0; x < m_FirmwareFileData.Count; x++)
                {
                    dataLine = m_FirmwareFileData[x].ToUpper();

                    // An S3 record is "S3", a two-digit hex count, an eight-digit hex address, the
                    // data and a checksum byte. The count covers the four address bytes, the data
                    // and the checksum, which leaves byteCount - 5 data bytes. Only this "S3" test
                    // uses the original line; the hex fields are read from the upper-cased copy.
                    if (m_FirmwareFileData[x].Substring(0, 2) == "S3")
                    {
                        //Get Address to build m_ArrayOut
                        byteCount = m_NumConvert.ConvertHexStrToInt(dataLine.Substring(2, 2));
                        nextAddress = m_NumConvert.ConvertHexStrToInt(dataLine.Substring(4, 8));

                        // Records before address 0x2000 are skipped: address stays 0 until a
                        // record starting exactly at 0x2000 appears. After that, each record must
                        // begin where the previous one ended, so any gap, overlap or reordering
                        // stops the load with an address error.
                        if( nextAddress == 0x2000)
                        {   address = 0x2000; }

                        //Make sure we've reached the address of previous data block
                        if (address != 0)
                        {
                            if (address == nextAddress)
                            {
                                // Example: a record at 0x2000 with count 0x15 (21) carries 16 data
                                // bytes, so the next record must start at 0x2010.
                                address = address + byteCount - 5;

                                for (int i = 0; i < byteCount - 5; i++)
                                {
                                    // Data hex starts at character 12, after "S3", two count
                                    // digits and eight address digits: i = 0 gives dc = 12, i = 1
                                    // gives 14.
                                    int dc = (10 + ((i + 1) * 2));
                                    byte dataConvert = System.Convert.ToByte(m_NumConvert.ConvertHexStrToInt(dataLine.Substring(dc, 2)));
                                    m_ArrayOut.Add(dataConvert);
                                }
                            }
                            else
                            {
                                string errStr = "Address error loading .bin file...";
                                MessageBox.Show(errStr, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr);
                                return false;
                            }
                        }
                    }
                }
                // Reached only when every record from 0x2000 onward chained correctly.
                SetupUpgradeUIGroupbox();
            }
            catch (Exception err)
            {
                string errStr = "Error in formDcsFirmwareUpdate LoadFirmwareEnovaAvx400Sp";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Reads the .pff lines and checks model, version and build like the .bin parser, but
        /// decodes nothing. The data lines are turned into packets during the send and counted by
        /// GetByteSizeSolecis201301 inside SetupUpgradeUIGroupbox.
        /// </summary>
        private bool OpenFirmwareSolecis201301()
        {
            bool    retVal = false;

            try
            {   // Get to Model, Version, branch and date...
                m_SolecisMainLogic.IOAccess.GetFileData_ListStr(m_FirmwareFilename, ref m_FirmwareFileData);
                
                if (m_FirmwareFileData[0].IndexOf("MODEL:") >= 0)
                {   m_DeviceModelFromFile = m_FirmwareFileData[0].Substring(6).Trim();  }

                if( ! VerifyModelVersionToContinue())
                {   return false;  }

                if (m_FirmwareFileData[2].IndexOf("BUILD:") >= 0)
                {   m_FirmwareBuildNumber = int.Parse(m_FirmwareFileData[2].Substring(6).Trim()); }
                
                SetupUpgradeUIGroupbox();
                retVal = true;
            }
            catch (Exception err)
            {   
                string errStr = "Error in formDcsFirmwareUpdate LoadFirmwareSolecis201301";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Handles Select File. It offers to continue when no device is connected, shows a file
        /// dialog filtered to the device's extension, rejects a wrong extension, and hands the file
        /// to the matching parser. It returns that parser's result.
        /// </summary>
        private bool OpenFirmwareFile()
        {
            bool retVal = false;
            string extStr;
            string filterStr;
            string[] fileNames = new string[0];
            string pathToLoad;
            string errStr;

            try
            {
                // An empty port name means the lookup found no device. The user may still load and
                // inspect a file, but SetupUpgradeUIGroupbox then leaves the Update group
                // disabled.
                if (m_SerialPortName == string.Empty)
                {
                    if (MessageBox.Show("Device " + m_DeviceModelName + " is not connected and device cannot" +
                                        "\r\nbe updated, would you like to continue to load firmware file ?",
                                        "Device Not Connected", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    { return false; }
                }

                filterStr = string.Empty;
                extStr = string.Empty;

                if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                {
                    filterStr = "enova Firmware File (*.bin)|*.bin";
                    extStr = ".bin file.";
                }
                else if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {
                    filterStr = "Solecis Firmware File (*.pff)|*.pff";
                    extStr = ".pff file.";
                }

                // Select file, get file and compile array out...
                fileNames = new string[0];
                // The last used folder is kept in one setting shared by both formats; an empty
                // setting falls back to the user's documents folder.
                pathToLoad = Solecis_Novara.Properties.Settings.Default.Avx400FirmwarePath;

                if (pathToLoad.Length == 0)
                {   pathToLoad = Environment.GetFolderPath(Environment.SpecialFolder.Personal); }

                if (m_MiscFunctions.OpenFileDialog(filterStr, ref fileNames, false, pathToLoad))
                {
                    if (fileNames.Length > 0)
                    {
                        m_FirmwareFilename = fileNames[0];

                        // ToUpper makes the extension test case-insensitive, so "image.BIN" and
                        // "image.bin" both pass.
                        if ((m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher && Path.GetExtension(m_FirmwareFilename).ToUpper() != ".BIN") ||
                            (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher && Path.GetExtension(m_FirmwareFilename).ToUpper() != ".PFF"))
                        {
                            MessageBox.Show("File '" + Path.GetFileName(m_FirmwareFilename) + "'" +
                                            " is not a valid firmware file, please select a valid " + extStr,
                                            "Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }


                    // For a device of neither type, no parser runs and retVal stays false, but the
                    // folder is still remembered.
                    if (m_FirmwareFilename.Length > 0)
                    {   
                        if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                        { retVal = OpenFirmwareEnovaAvx400Sp();}
                        else if(m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                        { retVal = OpenFirmwareSolecis201301();}
                        
                        pathToLoad = Path.GetDirectoryName(m_FirmwareFilename);
                        Solecis_Novara.Properties.Settings.Default.Avx400FirmwarePath = pathToLoad;
                        
                    }
                }
            }
            catch (Exception err)
            {
                errStr = "Error in formDcsFirmwareUpdate LoadFirmwareFile";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
            return retVal;
        }
		#endregion



        #region Download Firmware to Device

        /// <summary>
        /// Common cleanup for the .bin send paths before they cancel: restores the cursor and
        /// closes the port.
        /// </summary>
        private void DoExitPoint()
        {
            SetCursorToDefault();
            CloseSerialPort();
        }

        /// <summary>
        /// Shared by the Cancel button, the error paths and form closing. Closing the port makes
        /// any pending serial call in a send loop throw, and those loops route the exception to
        /// CancelUpdateOrError. The notice appears only on the first call, because
        /// m_CancelUpdateClicked is set afterward. The reboot timer then runs, and
        /// AllowRebootComplete reports that the previous firmware was restored.
        /// </summary>
        private void CancelUpdateProgress()
        {
            try
            {
                if( m_CloseTheForm)
                {   return;   }                
                
                CloseSerialPort();
                buttonCancelUpdateProgress.Visible = false;

                timerFlashCancelled.Enabled = true;
                progressBarUpdate.Style = ProgressBarStyle.Marquee;

                if (!m_CancelUpdateClicked)
                {
                    labelUpdateStatus.Text = "Update cancelled, restoring previous firmware...";
                    MessageBox.Show("Update has been cancelled, device shall" + "\n" +
                                    "restore previous firmware version...", "Update Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                m_CancelUpdateClicked = true;
                AllowTimeToReboot();
            }
            catch (Exception err)
            {
                string errStr = "Error in formDcsFirmwareUpdate CancelUpdateProgress";
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
        }

        /// <summary>
        /// The COM port message is shown and logged only when the failure did not come from the
        /// user's cancel or from closing the form, since both of those close the port themselves
        /// and cause the exception.
        /// </summary>
        private void CancelUpdateOrError(Exception err)
        {
            CloseSerialPort();
            if (!m_CancelUpdateClicked && !m_CloseTheForm)
            {  
                MessageBox.Show(m_ComPortError, "Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                m_SolecisMainLogic.IOAccess.LogExceptionError(m_ComPortError + "\r\n" + err.ToString());
            }

            CancelUpdateProgress();
        }

        /// <summary>
        /// .bin handshake: write the 4-byte sync and wait up to 20 s for 0x31, then wait up to 10 s
        /// for 0x32 without sending. Next, send the 16-byte header with the byte count and wait for
        /// 0x33. Stream m_ArrayOut one byte per write, waiting for 57 after every 128 bytes.
        /// Finally, wait for 0x34, send the one-byte data sum, and wait for 0x35. A wrong reply, a
        /// timeout or a serial exception cancels; success starts the reboot timer and returns true.
        /// </summary>
        private bool UpdateDeviceFirmwareEnovaAvx400SP()
        {
            int             i;
            int             c;
            byte            cs;
            byte[]          packetSync;
            byte[]          packetCount;
            byte[]          ackPacket;
            byte[]          outPackets;

            bool            retVal = false;

            // Cleared at the start of every run so a timeout from an earlier run cannot stop this
            // one at once.
            m_GlobalStop = false;
            try
            {
                m_DebugBytes.Clear();

                packetSync = m_NumConvert.ConvertHexToByteArray("4C46570D");
                packetCount = m_NumConvert.ConvertHexToByteArray("00002000001400000100000000000000");
                ackPacket = new byte[1];

                progressBarUpdate.Style = ProgressBarStyle.Marquee;
                progressBarUpdate.Maximum = m_BytesToSend;

                if (!m_SerialPort.IsOpen)
                    m_SerialPort.Open();

                FlushBufferEnova();
                // packetCountStr needs at least eight hex digits, and its four digit pairs
                // overwrite header bytes 4 to 7 in string order. For "0001F400", bytes 4 to 7
                // become 00, 01, F4, 00.
                string packetCountStr = m_NumConvert.ConvertIntToHex(m_ArrayOut.Count, 4, false);

                packetCount[4] = m_NumConvert.ConvertHexToIntOneByte(packetCountStr.Substring(0, 2));
                packetCount[5] = m_NumConvert.ConvertHexToIntOneByte(packetCountStr.Substring(2, 2));
                packetCount[6] = m_NumConvert.ConvertHexToIntOneByte(packetCountStr.Substring(4, 2));
                packetCount[7] = m_NumConvert.ConvertHexToIntOneByte(packetCountStr.Substring(6, 2));

                //Send 4 bytes 4C46570D
                try
                {
                    m_SerialPort.Write(packetSync, 0, 4);
                    if (m_DebugMode)
                    {   m_DebugBytes.AddRange(packetSync); }

                    // Each wait spins on BytesToRead with DoEvents so the UI, Cancel and the
                    // feedback timer keep running. The limit counts one-second timer ticks, so 20
                    // is about 20 s. The m_GlobalStop check comes right after DoEvents, before
                    // BytesToRead is touched again on a port the timeout handler has closed.
                    StartWaitForFeedback(20);
                    while (m_SerialPort.BytesToRead == 0)
                    {
                        Application.DoEvents();
                        if( m_GlobalStop)
                        {
                            DoExitPoint();
                            CancelUpdateProgress();
                            return false;
                        }
                    }
                    StopWaitForFeedback();

                    // Each handshake step expects one specific reply byte, 0x31 to 0x35 in order.
                    // Any other byte aborts the update.
                    if (m_SerialPort.ReadByte() == 0x31)
                    {  labelUpdateStatus.Text = "Initializing device memory..."; }
                    else
                    {
                        DoExitPoint();
                        LogError("Error Initialiazing device...", "Init Device");
                        CancelUpdateProgress();
                        return false;
                    }

                    //Send Packet
                    StartWaitForFeedback(10);
                    while (m_SerialPort.BytesToRead == 0)
                    {
                        Application.DoEvents();
                        if (m_GlobalStop)
                        {
                            DoExitPoint();
                            CancelUpdateProgress();
                            return false;
                        }
                    }
                    StopWaitForFeedback();

                    // Cancel becomes usable only after the device has answered twice; before that,
                    // a silent device is ended by the feedback timeout.
                    buttonCancelUpdateProgress.Enabled = true;
                    groupBoxDownloadFirmware.Focus();

                    if (m_SerialPort.ReadByte() == 0x32)
                    { labelUpdateStatus.Text = "Prepping device for update..."; }
                    else
                    {
                        DoExitPoint();
                        LogError("Error transferring data...", "Prepping Device");
                        CancelUpdateProgress();
                        return false;
                    }

                    //Send packet request data
                    m_SerialPort.Write(packetCount, 0, 16);
                    if (m_DebugMode)
                    {   m_DebugBytes.AddRange(packetCount); }

                    StartWaitForFeedback(10);
                    while (m_SerialPort.BytesToRead == 0)
                    {
                        Application.DoEvents();
                        if (m_GlobalStop)
                        {
                            DoExitPoint();
                            CancelUpdateProgress();
                            return false;
                        }

                    }
                    StopWaitForFeedback();
                    if (m_SerialPort.ReadByte() == 0x33)
                    {  labelUpdateStatus.Text = "Updating data to device..."; }
                    else
                    {
                        DoExitPoint();
                        LogError("Error transferring data...", "Updating Data");
                        CancelUpdateProgress();
                        return false;
                    }
                }
                catch (Exception err)
                {
                    CancelUpdateOrError(err);
                    return false;
                }


                // Streaming phase: the bar switches from marquee to a count of bytes sent.
                progressBarUpdate.Style = ProgressBarStyle.Continuous;

                c = 0;
                cs = 0x00;

                outPackets = m_ArrayOut.ToArray();

                for (i = 0; i < outPackets.Length; i++)
                {
                    // Checked before each byte. CancelUpdateProgress has already closed the port
                    // and started the reboot timer, so returning false is all that remains.
                    if (m_CancelUpdateClicked || m_CloseTheForm)
                    {
                        return false;
                    }
                    try
                    {
                        m_SerialPort.Write(outPackets, i, 1);
                        if (m_DebugMode)
                        {  m_DebugBytes.Add(outPackets[i]); }
                    }
                    catch (Exception err)
                    {
                        CancelUpdateOrError(err);
                        return false;
                    }
                    // c is the running sum of all data bytes modulo 256. One subtraction is enough
                    // because both terms are at most 255. Example: c = 250 plus a byte of 10 gives
                    // 260, which is kept as 4.
                    c = c + outPackets[i];
                    if (c > 255)
                    {
                        c = c - 256;
                    }
                    Application.DoEvents();

                    m_BytesUpdated = i + 1;
                    progressBarUpdate.Value = m_BytesUpdated;
                    labelBytesUpdatedOfTotal.Text = m_BytesUpdated.ToString() + " of " + m_BytesToSend.ToString();

                    // cs counts bytes in the current block of 128; at 128, the device must answer
                    // 57 before more are sent. A final partial block gets no block reply, so the
                    // next byte read after the loop must be 0x34.
                    cs = (byte)(cs + 1);
                    if (cs == 128)
                    {
                        cs = 0x00;
                        StartWaitForFeedback(10);
                        // If Cancel closes the port during this wait, BytesToRead throws. The
                        // outer catch then calls CancelUpdateOrError, which stays silent because
                        // the cancel flag is already set.
                        while (m_SerialPort.BytesToRead == 0)
                        {
                            Application.DoEvents();
                            if (m_GlobalStop)
                            {
                                DoExitPoint();
                                CancelUpdateProgress();
                                return false;
                            }
                        }
                        StopWaitForFeedback();

                        int rd = m_SerialPort.ReadByte();
                        if (rd != 57)
                        {
                            DoExitPoint();
                            LogError("Error updating data", "Update Device");
                            CancelUpdateProgress();
                            return false;
                        }
                    }
                }

                //Send updated data packet OK to BootLoader
                try
                {
                    StartWaitForFeedback(10);
                    while (m_SerialPort.BytesToRead == 0)
                    {
                        Application.DoEvents();
                        if (m_GlobalStop)
                        {
                            DoExitPoint();
                            CancelUpdateProgress();
                            return false;
                        }
                    }
                    StopWaitForFeedback();

                    if (m_SerialPort.ReadByte() == 0x34)
                    { labelUpdateStatus.Text = "Verifying data...";}
                    else
                    {
                        DoExitPoint();
                        LogError("Error verifying data", "Verify Update");
                        CancelUpdateProgress();
                        return false;
                    }

                    // The checksum byte is the low eight bits of the data sum from the streaming
                    // loop.
                    ackPacket[0] = (byte)c;
                    m_SerialPort.Write(ackPacket, 0, 1);
                    if (m_DebugMode)
                    {   m_DebugBytes.Add(ackPacket[0]); }

                    StartWaitForFeedback(10);
                    while (m_SerialPort.BytesToRead == 0)
                    {
                        Application.DoEvents();
                        if (m_GlobalStop)
                        {
                            DoExitPoint();
                            CancelUpdateProgress();
                            return false;
                        }
                    }
                    StopWaitForFeedback();

                    // A wrong reply to the checksum is reported and ends the update the same way
                    // as the other handshake steps.
                    if (m_SerialPort.ReadByte() == 0x35)
                    { labelUpdateStatus.Text = "Rebooting and initializing device..."; }
                    else
                    {
                        DoExitPoint();
                        LogError("Error verifying checksum", "Verify Update");
                        CancelUpdateProgress();
                        return false;
                    }
                }
                catch (Exception err)
                {
                    CancelUpdateOrError(err);
                    return false;
                }

                // The finally block below calls CloseSerialPort again; that call closes the port
                // only if it is still open.
                CloseSerialPort();
                progressBarUpdate.Style = ProgressBarStyle.Marquee;

                if( m_DebugMode)
                {
                    // FileMode.Create replaces any earlier dump in the debug folder.
                    using (BinaryWriter Wfile = new BinaryWriter(File.Open(m_MiscFunctions.GetEnovaDebugCommonAppDataFolder() + "\\AvxFwOutputDump.bin", FileMode.Create)))
                    { Wfile.Write(m_DebugBytes.ToArray()); }
                }

                // Returns true now, while m_UpdateInProgress stays set until the reboot timer
                // reaches AllowRebootComplete about 21 seconds later.
                AllowTimeToReboot();
                retVal = true;
            }
            catch (Exception err)
            { CancelUpdateOrError(err); }
            finally
            {
                // Runs on every exit, including the early returns above.
                CloseSerialPort();
            }

            return retVal;
        }

        /// <summary>
        /// maxWaitTime counts ticks of timerWaitingForFeedback, whose interval is 1000 ms, so it is
        /// roughly a timeout in seconds. The counter restarts at 0 for each wait.
        /// </summary>
        private void StartWaitForFeedback(int maxWaitTime)
        {
            m_MaxWaitTime = maxWaitTime;
            m_WaitingForFeedbackCtr = 0;
            timerWaitingForFeedback.Start();
        }

        /// <summary>
        /// Called once a reply byte is buffered, so the timeout cannot fire while the reply is
        /// processed.
        /// </summary>
        private void StopWaitForFeedback()
        {
            m_WaitingForFeedbackCtr = 0;
            timerWaitingForFeedback.Stop();
        }

        private bool UpdateDeviceFirmwareSolecis201301()
        {
            bool    retVal = false;

            try
            {
                if (!m_SerialPort.IsOpen)
                {
                    m_SerialPort.Open();
                    // An Open that throws goes to the outer catch and CancelUpdateOrError; this
                    // test covers an Open that returns without opening.
                    if (!m_SerialPort.IsOpen)
                    {
                        DownloadError_201301(true);
                        return false;
                    }
                }

                List<string> stringOut = new List<string>();

                progressBarUpdate.Value = 0;
                progressBarUpdate.Maximum = m_BytesToSend;

                labelUpdateStatus.Text = "Updating data to device...";
                Application.DoEvents();

                // The device write address starts at high byte 2, low byte 0 and grows by each
                // line's byte count.
                int     addressLo = 0;
                int     addressHi = 2;
                bool    doExit = false;
                int     dataCount = 0;
                int     retryCount;
                int     waitCounter;
                byte[]  packet = new byte[1];
                byte[]  readData;
                int     bytesToRead = 0;
                string  dataStr = string.Empty;
                bool    resend;

                int nodeCount = int.Parse(m_FirmwareFileData[1].Substring(1));

                buttonCancelUpdateProgress.Enabled = true;
                groupBoxDownloadFirmware.Focus();

                for (int lineIndex = 2; lineIndex < m_FirmwareFileData.Count - 2; lineIndex++)
                {
                    string packetFromModel;
                    if (lineIndex == 2 || lineIndex == m_FirmwareFileData.Count - 3)
                    {   packetFromModel = m_FirmwareFileData[lineIndex].Substring(1); }

                    // Build the data packet for this line
                    dataCount = m_NumConvert.ConvertHexStrToInt(m_FirmwareFileData[lineIndex].Substring(1, 2));
                    // Characters 1 and 2 of a data line give its byte count, and the data hex
                    // starts at character 9. The packet is three fixed header bytes, address high,
                    // address low and the count, then the data, so a 16-byte line becomes a
                    // 22-byte packet.
                    packet = new byte[dataCount + 6];
                    dataStr = m_FirmwareFileData[lineIndex].Substring(9);

                    packet[0] = m_NumConvert.ConvertHexToIntOneByte("9F");
                    packet[1] = m_NumConvert.ConvertHexToIntOneByte("15");
                    packet[2] = m_NumConvert.ConvertHexToIntOneByte("2");
                    packet[3] = (byte)addressHi;
                    packet[4] = (byte)addressLo;
                    packet[5] = (byte)dataCount;

                    for (int byteIndex = 6; byteIndex <= dataCount + 5; byteIndex++)
                    {
                        packet[byteIndex] = m_NumConvert.ConvertHexToIntOneByte(dataStr.Substring((byteIndex - 6) * 2, 2));
                    }

                    // Send the packet until the device acknowledges its address, at most 5 timeouts
                    retryCount = 0;
                    resend = false;
                    do
                    {
                        if (m_CancelUpdateClicked || m_CloseTheForm)
                        {   return false;   }

                        FlushBuffer_201301();
                        try
                        {
                            m_SerialPort.Write(packet, 0, packet.Length);
                        }
                        catch (Exception err)
                        {
                            CancelUpdateOrError(err);
                            return false;
                        }

                        if (m_DebugMode)
                        {
                            for (int bufferIndx = 0; bufferIndx < packet.Length; bufferIndx++)
                            {
                                m_ArrayOut.Add(packet[bufferIndx]);
                                stringOut.Add(packet[bufferIndx].ToString());
                            }
                        }

                        // Waits in 10 ms steps for at least five reply bytes; 100 steps (about 1
                        // s) without them count as one timeout and resend the same packet. Only
                        // timeouts count toward the limit of five; a reply with a wrong address
                        // echo causes a resend without counting.
                        waitCounter = 0;
                        resend = false;
                        while (m_SerialPort.BytesToRead < 5)
                        {
                            Thread.Sleep(10);
                            Application.DoEvents();

                            waitCounter++;
                            if (waitCounter >= 100)
                            {
                                retryCount++;
                                if (retryCount >= 5)
                                {
                                    doExit = true;
                                    break;
                                }
                                resend = true;
                                break;
                            }
                        }

                        if (doExit) break;

                        if (!resend)
                        {
                            // Reads everything buffered, which may be more than five bytes; only
                            // bytes 3 and 4 are compared.
                            bytesToRead = m_SerialPort.BytesToRead;
                            readData = new byte[bytesToRead];
                            m_SerialPort.Read(readData, 0, bytesToRead);

                            // The device echoes the address in reply bytes 3 and 4. The wait
                            // above holds until at least five bytes are buffered.
                            if (readData[3] != addressHi || readData[4] != addressLo)
                            {   resend = true;  }
                            else
                            {   resend = false; }
                        }
                    }
                    while (resend);

                    if (doExit) break;

                    // Carry into the high byte. The count comes from two hex digits, so it is at
                    // most 255 and one subtraction brings addressLo back into 0..255. Example:
                    // addressLo 240 plus 32 gives 272, so addressHi rises by 1 and addressLo
                    // becomes 16.
                    addressLo += dataCount;
                    if (addressLo > 255)
                    {
                        addressHi++;
                        addressLo -= 256;
                    }

                    //New Progress bar updates
                    progressBarUpdate.Value += 20;
                    labelBytesUpdatedOfTotal.Text = progressBarUpdate.Value.ToString() + " of " + m_BytesToSend.ToString() + " data set of bytes";
                    Application.DoEvents();
                }

                // doExit is set only after five timeouts on one line; the breaks above leave the
                // line loop with the remaining lines unsent.
                if (doExit)
                {
                    MessageBox.Show("Update failed, please check device connection, " +
                                    "restart DCS software and try again.", "Firmware Update Incomplete",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CancelUpdateProgress();
                    return false;
                }
                else
                {
                    // Final packet
                    packet = new byte[3];
                    packet[0] = m_NumConvert.ConvertHexToIntOneByte("9F");
                    packet[1] = m_NumConvert.ConvertHexToIntOneByte("15");
                    packet[2] = m_NumConvert.ConvertHexToIntOneByte("50");
                    // No reply is read for this closing packet; the 3-second pump below follows
                    // directly.
                    m_SerialPort.Write(packet, 0, 3);

                    if (m_DebugMode)
                    {
                        for (int bufferIndx = 0; bufferIndx < packet.Length; bufferIndx++)
                        {
                            m_ArrayOut.Add(packet[bufferIndx]);
                            stringOut.Add(packet[bufferIndx].ToString());
                        }
                        richTextBoxOutData.Lines = stringOut.ToArray();
                        buttonSaveDataDump.Enabled = true;
                    }

                    labelUpdateStatus.Text = "Update complete, device will now re-initializes...";
                }
                
                // About 3 seconds (300 × 10 ms) of message pumping before the reboot wait starts.
                // This runs only after a completed transfer.
                for (int x = 1; x <= 300; x++)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                }

                // With false, this closes the port, starts the reboot timer and clears
                // m_UpdateInProgress; AllowRebootComplete later reports completion.
                DownloadError_201301(false);
                retVal = true;
			}
			catch (Exception err)
            { CancelUpdateOrError(err); }

            return retVal;
        }

        /// <summary>
        /// With true, restores the cursor and reports failure without a reboot wait. With false, it
        /// switches the bar to marquee and starts the reboot timer. Both cases close the port and
        /// clear m_UpdateInProgress.
        /// </summary>
        private void DownloadError_201301(bool errorOccured)
        {
            CloseSerialPort();
            if (errorOccured)
            {
                SetCursorToDefault();
                labelUpdateStatus.Text = "Update failed...";
                MessageBox.Show("Update failed, please check device connection, " +
                                "restart DCS software and try again.", "Firmware Update Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                progressBarUpdate.Style = ProgressBarStyle.Marquee;
                AllowTimeToReboot();
            }
            m_UpdateInProgress = false;
        }

        private int GetByteSizeSolecis201301()
        {
            int byteSize = 0;

            try
            {
                byte[] changerBytes;
                if (m_FirmwareFileData[1].Substring(0, 1) == "L")
                {
                    int numNodes = int.Parse(m_FirmwareFileData[1].Substring(1));
                    byteSize = numNodes * 20;
                }
                else
                {
                    string dataLn;

                    changerBytes = new byte[0];
                    for (int line = 2; line < m_FirmwareFileData.Count - 2; line++)
                    {
                        dataLn = m_FirmwareFileData[line].Substring(3);
                        changerBytes = m_NumConvert.ConvertHexToByteArray(dataLn);
                        byteSize += changerBytes.Length;
                    }
                }

            }
            catch (Exception err)
            {
                string errStr = "Error in Solecis FirmwareUpdate_GetByteSizeSolecis201301";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }

            return byteSize;
        }

        /// <summary>
        /// Entry point for the Update button. The main form's port timers stop first because the
        /// update uses the same shared serial port. The Cancel button appears disabled, and each
        /// send routine enables it once transfer is about to begin.
        /// </summary>
        private bool UpdateDeviceFirmware()
        {
            bool retVal = false;

            try
            {
                m_PtrMainForm.ClosePortTimersOnCurrentModule();

                m_UpdateInitiated = true;
                m_UpdateInProgress = true;
                buttonClose.Enabled = false;

                buttonCancelUpdateProgress.Visible = true;
                buttonCancelUpdateProgress.Enabled = false;
                labelUpdateStatus.Focus();

                m_CancelUpdateClicked = false;
                SetCursorToWait();

                if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
                {
                    retVal = UpdateDeviceFirmwareEnovaAvx400SP();
                    if (retVal)
                    {
                        Solecis_Novara.Logic.formEnovaMainLogic mainLogic = new Solecis_Novara.Logic.formEnovaMainLogic();
                        m_SetDefaultSpeed = true;
                    }
                }
                else if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                {   retVal = UpdateDeviceFirmwareSolecis201301(); }

            }
            catch (Exception err)
            {
                string errStr = "Error in formDcsFirmwareUpdate_UpdateDeviceFirmware";
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
            return retVal;
        }

        #endregion



        #region Reboot and Finish Up

        /// <summary>
        /// Resets the tick count and starts the one-second timer; AllowRebootComplete runs on the
        /// 21st tick.
        /// </summary>
        private void AllowTimeToReboot()
        {
            timerAllowToReboot.Enabled = true;
            m_TimerAllowRebootTicker = 0;
        }

        /// <summary>
        /// Prefixes the device enum name, then shows the message and logs it.
        /// </summary>
        private void LogError(string errStr, string errHeader)
        {
            errStr = m_DcsSystemDevice + " Firmware Update Error - " + errStr;
            MessageBox.Show(errStr, errHeader, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            m_SolecisMainLogic.IOAccess.LogExceptionError(errStr);
        }

        /// <summary>
        /// Stops the feedback timer first so a pending timeout cannot fire against a closed port.
        /// The port is closed and disposed only when open, so the repeated calls made on the error
        /// paths skip that step.
        /// </summary>
        private void CloseSerialPort()
        {
            try
            {
                timerWaitingForFeedback.Stop();
                if (m_SerialPort.IsOpen)
                {
                    m_SerialPort.Close();
                    m_SerialPort.Dispose();
                }  
            }
            catch ( Exception err)
            {
                string errStr = "Error in formDcsFirmwareUpdate CloseSerialPort";
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
        }

		#endregion





        #region Access Events

        /// <summary>
        /// The guard stops a second update from starting, since DoEvents inside a running send
        /// keeps this button clickable.
        /// </summary>
        private void buttonDownloadFirmware_Click(object sender, EventArgs e)
        {
            if( ! m_UpdateInProgress)
            {   m_FimwareUpdatedToDevice = UpdateDeviceFirmware();      }
        }

        private void buttonSelectFirmwareFile_Click(object sender, EventArgs e)
        {
            if(  !m_UpdateInProgress )
            {   OpenFirmwareFile();     }
        }

        /// <summary>
        /// Runs on Load: captures the group box colors for the flashing status label, shows the
        /// device's current firmware version, and sets the title and model text by device.
        /// </summary>
        private void SetupUIHeader()
        {
            m_ColorControl          = groupBoxDownloadFirmware.BackColor;
            m_ColorControlText      = groupBoxDownloadFirmware.ForeColor;
            labelFirmwareVersion.Text = m_PtrMainForm.FirmwareVersionForActiveModule();

            if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
            {
                m_DeviceModelName = "enova AVX-400-SP";
                Text = "enova Firmware Update";
            }
            else if (m_DcsSystemType == Logic.CommonVars.DcsSystemTypes.Novara)
            {
                m_DeviceModelName = "Novara Control Panel";
                Text = "Novara Firmware Update";
            }
            else if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
            {
                m_DeviceModelName = "Solecis AVS-SL-PR-0201-0301";
                Text = "Solecis Firmware Update";
            }
            textBoxDeviceModel.Text = m_DeviceModelName;

            // For the .bin device, the model name is then shortened to the form that the file's
            // MODEL: line must match in VerifyModelVersionToContinue; the text box keeps the
            // longer form.
            if (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)
            {  m_DeviceModelName = "AVX-400-SP";  }            

            if (m_SerialPortName.Length > 0)
            {
                string deviceNameHeaderStr = string.Empty;

                if( m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher)         
                { deviceNameHeaderStr = "AVX-400-SP"; }
                else if (m_DcsSystemType == Logic.CommonVars.DcsSystemTypes.Novara)
                { deviceNameHeaderStr = "Novara Control Panel"; }
                else if( m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.Solecis_AVS_SL_PR_0201_0301_Switcher)
                { deviceNameHeaderStr = "AVS-SL-PR-0201-0301"; }

                labelUpdateDeviceFirmware.Text = "Update device " + deviceNameHeaderStr + " @ " + m_SerialPortName;
            }
            else
                labelUpdateDeviceFirmware.Text = "No device connected...";

        }

        /// <summary>
        /// The Save button starts enabled only for the .bin device; the .pff sender enables it
        /// after a debug-mode send has filled m_ArrayOut.
        /// </summary>
        private void formDCSFirmwareUpdate_Load(object sender, EventArgs e)
        {
            SetupUIHeader();
            buttonSaveDataDump.Enabled = (m_DcsSystemDevice == Solecis_Novara.Logic.CommonVars.DcsSystemDevices.enova_AVX_400_SP_Switcher);
        }

        /// <summary>
        /// Writes m_ArrayOut as one decimal byte value per line; ignored while an update is
        /// running.
        /// </summary>
        private void buttonSaveDataDump_Click(object sender, EventArgs e)
        {
            try
            {
                List<string>    stringListOut;
                string          filePath;

                if (m_UpdateInProgress)
                {   return;  }

                filePath = string.Empty;
                if (m_MiscFunctions.SaveFileDialog(m_DeviceModelName + " Data Dump File (*.dmp)|*.dmp|All files (*.*)|*.*", ref filePath, "dmp", Environment.GetFolderPath(Environment.SpecialFolder.Personal), "") && filePath.Length > 0)
                {
                    stringListOut = new List<string>();
                    for (int i = 0; i < m_ArrayOut.Count; i++)
                    {  stringListOut.Add(m_ArrayOut[i].ToString());  }

                    m_SolecisMainLogic.IOAccess.WriteToFile_ListStr(filePath, stringListOut, false);
                }
            }
            catch( Exception err)
            {
                string errStr = "Error in formDcsFirmwareUpdate SaveDataDumpFile";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
        }


        /// <summary>
        /// Ignored while an update is running, like the other buttons.
        /// </summary>
        private void buttonDownloadFile_Click(object sender, EventArgs e)
        {
            if( ! m_UpdateInProgress )
            {   Process.Start("www.callabex.com");  }
        }

        /// <summary>
        /// Runs once per update, from the reboot timer. It fills the bar, stops both timers that
        /// drive it, and reports either restored or completed firmware depending on
        /// m_CancelUpdateClicked. It then clears the update flags and re-enables Close.
        /// </summary>
        private void AllowRebootComplete()
        {
            try
            {
                progressBarUpdate.Value = m_BytesToSend;
                progressBarUpdate.Style = ProgressBarStyle.Continuous;
                timerAllowToReboot.Enabled = false;
                DoExitPoint();

                if (m_CancelUpdateClicked)
                {
                    labelUpdateStatus.Text = "Previous firmware version restored...";
                }
                else
                {
                    labelUpdateStatus.Text = "Update complete...";
                }

                labelUpdateStatus.BackColor = Color.Yellow;
                labelUpdateStatus.ForeColor = m_ColorControlText;
                timerFlashCancelled.Enabled = false;

                buttonCancelUpdateProgress.Visible = false;

                if (m_CancelUpdateClicked)
                {
                    MessageBox.Show("Previous firmware version restored...", "Update Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Firmware update complete.", "Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                SetCursorToDefault();
                m_UpdateInProgress = false;
                m_CancelUpdateClicked = false;
                buttonClose.Enabled = true;
                buttonClose.Focus();

                // When closing was requested, this Close re-enters FormClosing, which finds
                // m_CloseTheForm already set and lets the form close.
                if (m_CloseTheForm)
                {   Close();    }
            }
            catch (Exception err)
            {
                string errStr ="Error in formDcsFirmwareUpdate DoAllowReboot";
                MessageBox.Show(errStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_SolecisMainLogic.IOAccess.LogExceptionError(errStr + "\r\n" + err.ToString());
            }
        }
		#endregion

        /// <summary>
        /// The count is tested before it is incremented: ticks 1 to 20 raise it from 0 to 20, and
        /// tick 21 calls AllowRebootComplete, which disables the timer.
        /// </summary>
        private void timerAllowToReboot_Tick(object sender, EventArgs e)
        {
            if (m_TimerAllowRebootTicker >= 20)
            {
                AllowRebootComplete();
            }
            m_TimerAllowRebootTicker++;
        }

        private void buttonCancelUpdateProgress_Click(object sender, EventArgs e)
        {
            CancelUpdateProgress();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (!m_UpdateInProgress)
            {  Close(); }
        }

        /// <summary>
        /// Closing during an update cancels it first, while m_CloseTheForm is still false so
        /// CancelUpdateProgress runs. It then sets the flag and pumps messages until the reboot
        /// timer's AllowRebootComplete clears m_UpdateInProgress. Without an update running, it
        /// only sets the flag.
        /// </summary>
        private void formDCSFirmwareUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!m_CloseTheForm)
            {
                if( m_UpdateInProgress)
                {
                    CancelUpdateProgress();
                    m_CloseTheForm = true;

                    while( m_UpdateInProgress)
                    {  Application.DoEvents(); }
                }
                else
                {   m_CloseTheForm = true;  }
            }
        }

        /// <summary>
        /// Keeps the wait cursor everywhere except over the Cancel button while an update runs, so
        /// the button reads as clickable.
        /// </summary>
        private void buttonCancelUpdateProgress_MouseLeave(object sender, EventArgs e)
        {
            if( m_UpdateInProgress)
            {   SetCursorToWait();  }
        }

        private void buttonCancelUpdateProgress_MouseEnter(object sender, EventArgs e)
        {
            // Set it normal
            SetCursorToDefault();
        }

        /// <summary>
        /// Toggles every 500 ms between red-on-white and the captured normal colors until
        /// AllowRebootComplete stops the timer.
        /// </summary>
        private void timerFlashCancelled_Tick(object sender, EventArgs e)
        {
            if (labelUpdateStatus.BackColor != Color.Red)
            {
                labelUpdateStatus.BackColor = Color.Red;
                labelUpdateStatus.ForeColor = Color.White;
            }
            else
            {
                labelUpdateStatus.BackColor = m_ColorControl;
                labelUpdateStatus.ForeColor = m_ColorControlText;
            }
        }

        /// <summary>
        /// On reaching the limit, it sets m_GlobalStop for the waiting loop and closes the port,
        /// which also stops this timer so the message appears once.
        /// </summary>
        private void timerWaitingForFeedback_Tick(object sender, EventArgs e)
        {
            m_WaitingForFeedbackCtr ++;
            if( m_WaitingForFeedbackCtr >= m_MaxWaitTime)
            {
                m_GlobalStop = true;
                CloseSerialPort();
                MessageBox.Show("Waiting for feedback timing out due to no feedback from device.", "No Feedback Received", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Its timer intervals drive the logic above: the reboot and feedback
        /// timers tick every 1000 ms and the flashing timer every 500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formDCSFirmwareUpdate));
            this.buttonSelectFirmwareFile = new Button();
            this.groupBoxLoadFirmware = new GroupBox();
            this.labelFirmwareVersion = new Label();
            this.textBoxDeviceModel = new TextBox();
            this.labelDeviceModel = new Label();
            this.panelSplitter = new Panel();
            this.labelCurrentFirmware = new Label();
            this.label4 = new Label();
            this.textBoxFileSize = new TextBox();
            this.labelFileSize = new Label();
            this.textBoxFirmwareFilename = new TextBox();
            this.label1 = new Label();
            this.groupBoxDownloadFirmware = new GroupBox();
            this.labelBytesUpdatedOfTotal = new Label();
            this.labelUpdateStatus = new Label();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.progressBarUpdate = new ProgressBar();
            this.labelByteUpdate = new Label();
            this.labelUpdateDeviceFirmware = new Label();
            this.buttonUpdateFirmware = new Button();
            this.buttonClose = new Button();
            this.groupBoxDataDump = new GroupBox();
            this.buttonSaveDataDump = new Button();
            this.label3 = new Label();
            this.richTextBoxOutData = new RichTextBox();
            this.label2 = new Label();
            this.richTextBoxFirmwareData = new RichTextBox();
            this.groupBoxDownloadFromCALLABEX = new GroupBox();
            this.labelDownload = new Label();
            this.buttonDownloadFile = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.timerAllowToReboot = new System.Windows.Forms.Timer(this.components);
            this.buttonCancelUpdateProgress = new Button();
            this.timerFlashCancelled = new System.Windows.Forms.Timer(this.components);
            this.timerWaitingForFeedback = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new Panel();
            this.groupBoxLoadFirmware.SuspendLayout();
            this.groupBoxDownloadFirmware.SuspendLayout();
            this.groupBoxDataDump.SuspendLayout();
            this.groupBoxDownloadFromCALLABEX.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelectFirmwareFile
            // 
            this.buttonSelectFirmwareFile.Location = new Point(202, 111);
            this.buttonSelectFirmwareFile.Name = "buttonSelectFirmwareFile";
            this.buttonSelectFirmwareFile.Size = new Size(92, 23);
            this.buttonSelectFirmwareFile.TabIndex = 1;
            this.buttonSelectFirmwareFile.Text = "Select File";
            this.toolTip1.SetToolTip(this.buttonSelectFirmwareFile, "Select firmware file to be updated to device.");
            this.buttonSelectFirmwareFile.UseVisualStyleBackColor = true;
            this.buttonSelectFirmwareFile.Click += new EventHandler(this.buttonSelectFirmwareFile_Click);
            // 
            // groupBoxLoadFirmware
            // 
            this.groupBoxLoadFirmware.Controls.Add(this.labelFirmwareVersion);
            this.groupBoxLoadFirmware.Controls.Add(this.textBoxDeviceModel);
            this.groupBoxLoadFirmware.Controls.Add(this.labelDeviceModel);
            this.groupBoxLoadFirmware.Controls.Add(this.panelSplitter);
            this.groupBoxLoadFirmware.Controls.Add(this.labelCurrentFirmware);
            this.groupBoxLoadFirmware.Controls.Add(this.label4);
            this.groupBoxLoadFirmware.Controls.Add(this.textBoxFileSize);
            this.groupBoxLoadFirmware.Controls.Add(this.labelFileSize);
            this.groupBoxLoadFirmware.Controls.Add(this.textBoxFirmwareFilename);
            this.groupBoxLoadFirmware.Controls.Add(this.label1);
            this.groupBoxLoadFirmware.Controls.Add(this.buttonSelectFirmwareFile);
            this.groupBoxLoadFirmware.Location = new Point(10, 106);
            this.groupBoxLoadFirmware.Name = "groupBoxLoadFirmware";
            this.groupBoxLoadFirmware.Size = new Size(308, 226);
            this.groupBoxLoadFirmware.TabIndex = 1;
            this.groupBoxLoadFirmware.TabStop = false;
            this.groupBoxLoadFirmware.Text = "Select Firmware File";
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.BackColor = Color.Yellow;
            this.labelFirmwareVersion.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelFirmwareVersion.Location = new Point(141, 24);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new Size(47, 15);
            this.labelFirmwareVersion.TabIndex = 12;
            this.labelFirmwareVersion.Text = "X.XXX";
            // 
            // textBoxDeviceModel
            // 
            this.textBoxDeviceModel.BorderStyle = BorderStyle.None;
            this.textBoxDeviceModel.Location = new Point(91, 47);
            this.textBoxDeviceModel.Name = "textBoxDeviceModel";
            this.textBoxDeviceModel.ReadOnly = true;
            this.textBoxDeviceModel.Size = new Size(158, 13);
            this.textBoxDeviceModel.TabIndex = 11;
            // 
            // labelDeviceModel
            // 
            this.labelDeviceModel.AutoSize = true;
            this.labelDeviceModel.Location = new Point(12, 47);
            this.labelDeviceModel.Name = "labelDeviceModel";
            this.labelDeviceModel.Size = new Size(76, 13);
            this.labelDeviceModel.TabIndex = 10;
            this.labelDeviceModel.Text = "Device Model:";
            // 
            // panelSplitter
            // 
            this.panelSplitter.BackColor = SystemColors.ControlText;
            this.panelSplitter.BorderStyle = BorderStyle.FixedSingle;
            this.panelSplitter.Location = new Point(15, 77);
            this.panelSplitter.Name = "panelSplitter";
            this.panelSplitter.Size = new Size(279, 1);
            this.panelSplitter.TabIndex = 9;
            // 
            // labelCurrentFirmware
            // 
            this.labelCurrentFirmware.AutoSize = true;
            this.labelCurrentFirmware.Location = new Point(12, 26);
            this.labelCurrentFirmware.Name = "labelCurrentFirmware";
            this.labelCurrentFirmware.Size = new Size(127, 13);
            this.labelCurrentFirmware.TabIndex = 7;
            this.labelCurrentFirmware.Text = "Current Firmware Version:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Size = new Size(181, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Select firmware file to update device.";
            // 
            // textBoxFileSize
            // 
            this.textBoxFileSize.Enabled = false;
            this.textBoxFileSize.Location = new Point(79, 190);
            this.textBoxFileSize.Name = "textBoxFileSize";
            this.textBoxFileSize.ReadOnly = true;
            this.textBoxFileSize.Size = new Size(170, 20);
            this.textBoxFileSize.TabIndex = 5;
            this.textBoxFileSize.Text = "0 bytes";
            // 
            // labelFileSize
            // 
            this.labelFileSize.AutoSize = true;
            this.labelFileSize.Enabled = false;
            this.labelFileSize.Location = new Point(12, 193);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new Size(49, 13);
            this.labelFileSize.TabIndex = 4;
            this.labelFileSize.Text = "File Size:";
            // 
            // textBoxFirmwareFilename
            // 
            this.textBoxFirmwareFilename.Location = new Point(79, 166);
            this.textBoxFirmwareFilename.Name = "textBoxFirmwareFilename";
            this.textBoxFirmwareFilename.ReadOnly = true;
            this.textBoxFirmwareFilename.Size = new Size(170, 20);
            this.textBoxFirmwareFilename.TabIndex = 3;
            this.textBoxFirmwareFilename.Text = "No File Loaded";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 169);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Loaded File:";
            // 
            // groupBoxDownloadFirmware
            // 
            this.groupBoxDownloadFirmware.Controls.Add(this.labelBytesUpdatedOfTotal);
            this.groupBoxDownloadFirmware.Controls.Add(this.labelUpdateStatus);
            this.groupBoxDownloadFirmware.Controls.Add(this.label5);
            this.groupBoxDownloadFirmware.Controls.Add(this.panel1);
            this.groupBoxDownloadFirmware.Controls.Add(this.progressBarUpdate);
            this.groupBoxDownloadFirmware.Controls.Add(this.labelByteUpdate);
            this.groupBoxDownloadFirmware.Controls.Add(this.labelUpdateDeviceFirmware);
            this.groupBoxDownloadFirmware.Controls.Add(this.buttonUpdateFirmware);
            this.groupBoxDownloadFirmware.Enabled = false;
            this.groupBoxDownloadFirmware.Location = new Point(10, 348);
            this.groupBoxDownloadFirmware.Name = "groupBoxDownloadFirmware";
            this.groupBoxDownloadFirmware.Size = new Size(308, 144);
            this.groupBoxDownloadFirmware.TabIndex = 2;
            this.groupBoxDownloadFirmware.TabStop = false;
            this.groupBoxDownloadFirmware.Text = "Update Device Firmware";
            // 
            // labelBytesUpdatedOfTotal
            // 
            this.labelBytesUpdatedOfTotal.Location = new Point(92, 104);
            this.labelBytesUpdatedOfTotal.Name = "labelBytesUpdatedOfTotal";
            this.labelBytesUpdatedOfTotal.Size = new Size(202, 13);
            this.labelBytesUpdatedOfTotal.TabIndex = 15;
            this.labelBytesUpdatedOfTotal.Text = "0 of Total Bytes";
            // 
            // labelUpdateStatus
            // 
            this.labelUpdateStatus.AutoSize = true;
            this.labelUpdateStatus.BackColor = Color.Yellow;
            this.labelUpdateStatus.Location = new Point(51, 86);
            this.labelUpdateStatus.Name = "labelUpdateStatus";
            this.labelUpdateStatus.Size = new Size(75, 13);
            this.labelUpdateStatus.TabIndex = 13;
            this.labelUpdateStatus.Text = "Update Status";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 86);
            this.label5.Name = "label5";
            this.label5.Size = new Size(40, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Status:";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ControlText;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Location = new Point(15, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(279, 1);
            this.panel1.TabIndex = 11;
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new Point(15, 123);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new Size(279, 11);
            this.progressBarUpdate.TabIndex = 10;
            // 
            // labelByteUpdate
            // 
            this.labelByteUpdate.AutoSize = true;
            this.labelByteUpdate.Location = new Point(12, 104);
            this.labelByteUpdate.Name = "labelByteUpdate";
            this.labelByteUpdate.Size = new Size(80, 13);
            this.labelByteUpdate.TabIndex = 8;
            this.labelByteUpdate.Text = "Bytes Updated:";
            // 
            // labelUpdateDeviceFirmware
            // 
            this.labelUpdateDeviceFirmware.AutoSize = true;
            this.labelUpdateDeviceFirmware.Location = new Point(12, 20);
            this.labelUpdateDeviceFirmware.Name = "labelUpdateDeviceFirmware";
            this.labelUpdateDeviceFirmware.Size = new Size(170, 13);
            this.labelUpdateDeviceFirmware.TabIndex = 7;
            this.labelUpdateDeviceFirmware.Text = "Update device X with firmware file.";
            // 
            // buttonUpdateFirmware
            // 
            this.buttonUpdateFirmware.Location = new Point(202, 37);
            this.buttonUpdateFirmware.Name = "buttonUpdateFirmware";
            this.buttonUpdateFirmware.Size = new Size(92, 23);
            this.buttonUpdateFirmware.TabIndex = 2;
            this.buttonUpdateFirmware.Text = "Update";
            this.toolTip1.SetToolTip(this.buttonUpdateFirmware, "Sends firmware update data to device.");
            this.buttonUpdateFirmware.UseVisualStyleBackColor = true;
            this.buttonUpdateFirmware.Click += new EventHandler(this.buttonDownloadFirmware_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new Point(226, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(92, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // groupBoxDataDump
            // 
            this.groupBoxDataDump.Controls.Add(this.buttonSaveDataDump);
            this.groupBoxDataDump.Controls.Add(this.label3);
            this.groupBoxDataDump.Controls.Add(this.richTextBoxOutData);
            this.groupBoxDataDump.Controls.Add(this.label2);
            this.groupBoxDataDump.Controls.Add(this.richTextBoxFirmwareData);
            this.groupBoxDataDump.Enabled = false;
            this.groupBoxDataDump.Location = new Point(341, 15);
            this.groupBoxDataDump.Name = "groupBoxDataDump";
            this.groupBoxDataDump.Size = new Size(571, 477);
            this.groupBoxDataDump.TabIndex = 4;
            this.groupBoxDataDump.TabStop = false;
            this.groupBoxDataDump.Text = "Data Dump - DEBUG VERSION";
            // 
            // buttonSaveDataDump
            // 
            this.buttonSaveDataDump.Location = new Point(473, 442);
            this.buttonSaveDataDump.Name = "buttonSaveDataDump";
            this.buttonSaveDataDump.Size = new Size(88, 23);
            this.buttonSaveDataDump.TabIndex = 8;
            this.buttonSaveDataDump.Text = "Save To File";
            this.buttonSaveDataDump.UseVisualStyleBackColor = true;
            this.buttonSaveDataDump.Click += new EventHandler(this.buttonSaveDataDump_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(482, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Byte Out Data";
            // 
            // richTextBoxOutData
            // 
            this.richTextBoxOutData.BorderStyle = BorderStyle.FixedSingle;
            this.richTextBoxOutData.Location = new Point(485, 36);
            this.richTextBoxOutData.Name = "richTextBoxOutData";
            this.richTextBoxOutData.ReadOnly = true;
            this.richTextBoxOutData.Size = new Size(76, 394);
            this.richTextBoxOutData.TabIndex = 6;
            this.richTextBoxOutData.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(7, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = ".bin File Data";
            // 
            // richTextBoxFirmwareData
            // 
            this.richTextBoxFirmwareData.BorderStyle = BorderStyle.FixedSingle;
            this.richTextBoxFirmwareData.Location = new Point(10, 36);
            this.richTextBoxFirmwareData.Name = "richTextBoxFirmwareData";
            this.richTextBoxFirmwareData.ReadOnly = true;
            this.richTextBoxFirmwareData.Size = new Size(467, 394);
            this.richTextBoxFirmwareData.TabIndex = 0;
            this.richTextBoxFirmwareData.Text = "";
            // 
            // groupBoxDownloadFromCALLABEX
            // 
            this.groupBoxDownloadFromCALLABEX.Controls.Add(this.labelDownload);
            this.groupBoxDownloadFromCALLABEX.Controls.Add(this.buttonDownloadFile);
            this.groupBoxDownloadFromCALLABEX.Location = new Point(10, 15);
            this.groupBoxDownloadFromCALLABEX.Name = "groupBoxDownloadFromCALLABEX";
            this.groupBoxDownloadFromCALLABEX.Size = new Size(308, 76);
            this.groupBoxDownloadFromCALLABEX.TabIndex = 0;
            this.groupBoxDownloadFromCALLABEX.TabStop = false;
            this.groupBoxDownloadFromCALLABEX.Text = "Download Firmware File";
            // 
            // labelDownload
            // 
            this.labelDownload.AutoSize = true;
            this.labelDownload.Location = new Point(12, 20);
            this.labelDownload.Name = "labelDownload";
            this.labelDownload.Size = new Size(204, 13);
            this.labelDownload.TabIndex = 7;
            this.labelDownload.Text = "Go to CALLABEX.com to download firmware file.";
            // 
            // buttonDownloadFile
            // 
            this.buttonDownloadFile.Location = new Point(202, 40);
            this.buttonDownloadFile.Name = "buttonDownloadFile";
            this.buttonDownloadFile.Size = new Size(92, 23);
            this.buttonDownloadFile.TabIndex = 0;
            this.buttonDownloadFile.Text = "Go to CALLABEX.com";
            this.toolTip1.SetToolTip(this.buttonDownloadFile, "Go to CALLABEX.com to search \r\nand download firmware file.");
            this.buttonDownloadFile.UseVisualStyleBackColor = true;
            this.buttonDownloadFile.Click += new EventHandler(this.buttonDownloadFile_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 750;
            this.toolTip1.AutoPopDelay = 7500;
            this.toolTip1.InitialDelay = 750;
            this.toolTip1.ReshowDelay = 500;
            // 
            // timerAllowToReboot
            // 
            this.timerAllowToReboot.Interval = 1000;
            this.timerAllowToReboot.Tick += new EventHandler(this.timerAllowToReboot_Tick);
            // 
            // buttonCancelUpdateProgress
            // 
            this.buttonCancelUpdateProgress.Location = new Point(128, 12);
            this.buttonCancelUpdateProgress.Name = "buttonCancelUpdateProgress";
            this.buttonCancelUpdateProgress.Size = new Size(92, 23);
            this.buttonCancelUpdateProgress.TabIndex = 5;
            this.buttonCancelUpdateProgress.Text = "Cancel Update";
            this.buttonCancelUpdateProgress.UseVisualStyleBackColor = true;
            this.buttonCancelUpdateProgress.Visible = false;
            this.buttonCancelUpdateProgress.Click += new EventHandler(this.buttonCancelUpdateProgress_Click);
            this.buttonCancelUpdateProgress.MouseEnter += new EventHandler(this.buttonCancelUpdateProgress_MouseEnter);
            this.buttonCancelUpdateProgress.MouseLeave += new EventHandler(this.buttonCancelUpdateProgress_MouseLeave);
            // 
            // timerFlashCancelled
            // 
            this.timerFlashCancelled.Interval = 500;
            this.timerFlashCancelled.Tick += new EventHandler(this.timerFlashCancelled_Tick);
            // 
            // timerWaitingForFeedback
            // 
            this.timerWaitingForFeedback.Interval = 1000;
            this.timerWaitingForFeedback.Tick += new EventHandler(this.timerWaitingForFeedback_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.ControlLight;
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.buttonCancelUpdateProgress);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 515);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(924, 47);
            this.panel2.TabIndex = 6;
            // 
            // formDCSFirmwareUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(924, 562);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBoxDownloadFromCALLABEX);
            this.Controls.Add(this.groupBoxDataDump);
            this.Controls.Add(this.groupBoxDownloadFirmware);
            this.Controls.Add(this.groupBoxLoadFirmware);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(930, 590);
            this.Name = "formDCSFirmwareUpdate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "enova Firmware Update";
            this.FormClosing += new FormClosingEventHandler(this.formDCSFirmwareUpdate_FormClosing);
            this.Load += new EventHandler(this.formDCSFirmwareUpdate_Load);
            this.groupBoxLoadFirmware.ResumeLayout(false);
            this.groupBoxLoadFirmware.PerformLayout();
            this.groupBoxDownloadFirmware.ResumeLayout(false);
            this.groupBoxDownloadFirmware.PerformLayout();
            this.groupBoxDataDump.ResumeLayout(false);
            this.groupBoxDataDump.PerformLayout();
            this.groupBoxDownloadFromCALLABEX.ResumeLayout(false);
            this.groupBoxDownloadFromCALLABEX.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
