/*
 * Reorders the events of a button's script and packages firmware or script data for download to
 * one or more networked devices. Both move methods first find the script for the current editing
 * context through GetScriptIndexForCurrentButton. They then reorder that script's EventList and
 * redraw the list box. ConnectSendDataToDevice loads a firmware image, or takes the compiled
 * script and port files, and builds big-endian headers with SetMsgHeader or
 * SetMsgHeaderFileDownload. It then starts one programming thread per device and shows a modal
 * monitor while they run. Buffers and flags live in member fields across calls, so a retry of
 * failed devices or a second firmware pass reuses the data built by the earlier run.
 */
using Solecis_Novara.Logic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Management;
using System.Net.NetworkInformation;
using System.Net;
using System.Threading;
using System.Diagnostics;
using ZeroconfService;
using System.Linq;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        /// <summary>
        /// Moves the selected script event one row up. With one row selected it moves the event
        /// directly in EventList through the display-to-memory map. With several rows selected it
        /// deletes the copied block and pastes it with the paste position set one row above the
        /// block's top. Returns true only after a single-row move; a multi-row move, a missing
        /// script or an exception all return false.
        /// </summary>
        public bool MoveScriptEventUpInList()
        {
            bool moved = false;
            try
            {
                // The direction flag is set before any early return: false here for an upward
                // move, true in the downward method.
                this.m_MoveEventAddAfter = false;
                // The script for the active button is copied into m_ScriptForEvents through the
                // ref argument; -1 means no script matches, so there is nothing to move.
                if (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0)
                {
                    return false;
                }
                int selectedIndex = 0;
                // The selected block is copied before the branch is chosen, so the multi-row path
                // below can delete it and paste it back at a new position.
                this.CopyEventsBlockTobeMoved();
                NovaraCp3000VarsStruct.StructEvent item = new NovaraCp3000VarsStruct.StructEvent();
                int memoryIndex = -1;
                if (this.listBoxScript.SelectedItems.Count == 1)
                {
                    selectedIndex = this.listBoxScript.SelectedIndex;
                    // The list box row is translated to the event's position in EventList, because
                    // displayed rows and stored events need not line up one to one.
                    memoryIndex = this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex];
                    // An event whose memory index is 0 is already first in the list and is left in
                    // place, so the method returns false.
                    if (memoryIndex > 0)
                    {
                        item = this.m_ScriptForEvents.EventList[memoryIndex];
                        this.m_ScriptForEvents.EventList.RemoveAt(memoryIndex);
                        // The selected event is removed at memoryIndex and reinserted at the memory index
                        // of the row above it. That index is smaller than memoryIndex, so the removal does
                        // not shift it. With the display map [0,2,5] and row 2 selected, the event
                        // at 5 moves to 2.
                        this.m_ScriptForEvents.EventList.Insert(this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex - 1], item);
                        this.SetProjectScriptDirty();
                        this.PopulateEventScriptBox();
                        // PopulateEventScriptBox rebuilds every row, so the selection is set again
                        // afterwards, on the row the event moved to.
                        this.listBoxScript.SelectedIndex = selectedIndex - 1;
                        this.listBoxScript.Focus();
                        moved = true;
                    }
                }
                else
                {
                    // The paste position is one above the first row of the copied block, so
                    // DeleteEventFromScript followed by PasteEventToScript puts the whole block
                    // back one place higher.
                    this.m_OverrideEventIdxPos = this.m_EventsBlockTopIndex - 1;
                    this.DeleteEventFromScript();
                    this.PasteEventToScript(false);
                }
            }
            catch (Exception exception)
            {
                string ErrMsg = "Error in moving script event up in list in Novara CP3000";
                MessageBox.Show(ErrMsg, "Move Event Script Up", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainLogic.IOAccess.LogExceptionError((ErrMsg + "\r\n") + exception.ToString());
            }
            return moved;
        }

        /// <summary>
        /// Moves the selected script event one row down. It does not move the selected event
        /// itself; it takes the event shown on the row below and inserts it at the selected row's
        /// memory index, which has the same effect. With the display map [0,2,5] and row 1
        /// selected, the event at 5 is removed and reinserted at 2, the selected event shifts to 3,
        /// and the selection moves to row 2.
        /// </summary>
        public bool MoveScriptEventDownInList()
        {
            bool moved = false;
            try
            {
                this.m_MoveEventAddAfter = true;
                if (this.GetScriptIndexForCurrentButton(ref this.m_ScriptForEvents) < 0)
                {
                    return false;
                }
                int selectedIndex = 0;
                this.CopyEventsBlockTobeMoved();
                NovaraCp3000VarsStruct.StructEvent item = new NovaraCp3000VarsStruct.StructEvent();

                int memoryIndex = -1;
                int rowIndex = -1;
                if (this.listBoxScript.SelectedItems.Count == 1)
                {
                    selectedIndex = this.listBoxScript.SelectedIndex;
                    rowIndex = this.listBoxScript.SelectedIndex;
                    // On the last row there is nothing below, so no move happens and false is
                    // returned.
                    if ((rowIndex + 1) < this.listBoxScript.Items.Count)
                    {
                        rowIndex++;
                        memoryIndex = this.m_EventsInScriptDisplayPtrToEventsInMemory[rowIndex];
                        item = this.m_ScriptForEvents.EventList[memoryIndex];
                        this.m_ScriptForEvents.EventList.RemoveAt(memoryIndex);
                        // The target index is lower than the index just removed, so the RemoveAt
                        // above does not shift it.
                        this.m_ScriptForEvents.EventList.Insert(this.m_EventsInScriptDisplayPtrToEventsInMemory[this.listBoxScript.SelectedIndex], item);
                        this.SetProjectScriptDirty();
                        this.PopulateEventScriptBox();
                        this.listBoxScript.SelectedIndex = selectedIndex + 1;
                        this.listBoxScript.Focus();
                        moved = true;
                    }
                }
                else
                {
                    // Unlike the upward move, the paste position is the block's own top row,
                    // paired with m_MoveEventAddAfter, which was set true at entry.
                    this.m_OverrideEventIdxPos = this.m_EventsBlockTopIndex;
                    this.DeleteEventFromScript();
                    this.PasteEventToScript(false);
                }
            }
            catch (Exception exception)
            {
                string ErrMsg = "Error in moving script event down in list in Novara CP3000";
                MessageBox.Show(ErrMsg, "Move Event Script Down", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_NovaraMainLogic.IOAccess.LogExceptionError((ErrMsg + "\r\n") + exception.ToString());
            }
            return moved;
        }

        /// <summary>
        /// Prepares the download data for the current programming type and programs each device in
        /// m_DeviceNetServiceListForProgramming on its own thread. For a firmware update it loads
        /// either a container file, whose .out entry becomes the firmware and whose .fsf entry
        /// becomes web-page data, or a plain .out file. For script configuration it builds headers
        /// for the compiled script and the two port files, and builds the config file header per
        /// device. After the threads start it blocks on the monitor dialog, then retries failed
        /// devices, clears buffers or shows the reboot prompt.
        /// </summary>
        private bool ConnectSendDataToDevice()
        {
            string RetStr;
            int totalDataChunks = 0;
            // Buffers from the previous run are kept when failed devices are being reprogrammed or
            // a second firmware pass is pending, so those runs resend the same data without
            // reloading it.
            if (!(this.m_ReprogramFailed | this.m_NeedFirmwareUpdateTwice))
            {
                this.ClearDataBufferToDevice();
            }
            var result = false;
            this.m_DeviceNetServiceListForProgrammingFailed.Clear();
            this.m_DeviceFailedReasons.Clear();
            this.m_ThreadObjectList.Clear();
            // Only a fresh run resets the two-step firmware flag; a retry leaves it as the earlier
            // run set it.
            if (!this.m_ReprogramFailed)
            {
                this.m_NeedFirmwareUpdateTwice = false;
            }
            try
            {
                NetService deviceInfo = null;
                IPAddress EndPointIpAddress = null;
                var portNo = -1;
                // On a firmware retry the chunks are already in memory, so the device loop treats
                // the firmware as loaded without rereading the file.
                var firmwareLoaded = this.m_ReprogramFailed && (this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate);
                // The file is read only on a fresh firmware run with a file path chosen.
                if ((this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate) && (!this.m_ReprogramFailed && (this.m_FirmwareFile.Length > 0)))
                {
                    var file = new FileStream(this.m_FirmwareFile, FileMode.Open, FileAccess.Read);
                    var fileInfo = new FileInfo(this.m_FirmwareFile);
                    var firmwareExtension = Path.GetExtension(this.m_FirmwareFile).ToLower();
                    // A name ending in .fsf, or containing .fsf.out, is handled as a container and
                    // unpacked. The stream opened above is closed first, because the extraction is
                    // given the path rather than the stream.
                    if ((firmwareExtension == ".fsf") || this.m_FirmwareFile.ToLower().Contains(".fsf.out"))
                    {
                        file.Close();
                        try
                        {
                            Application.DoEvents();
                            this.SetCursorToWait();
                            this.m_FsfFileInfoList = this.m_FsfFile.ExtractFilesFromFsfFile(this.m_FirmwareFile);
                            this.m_FsfFileInFirmwareOutFile = true;
                        }
                        catch (Exception exception)
                        {
                            string errMsg = "Error extracting FSF file in Novara CP3000.";
                            MessageBox.Show(errMsg, "Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.m_SolecisMainLogic.IOAccess.LogExceptionError((errMsg + "\r\n") + exception.ToString());
                        }
                        finally
                        {
                            this.SetCursorToDefault();
                        }
                        // If extraction failed or yielded no entries, the method stops with false
                        // before any header is built.
                        if (this.m_FsfFileInfoList.Count > 0)
                        {
                            var entryName = string.Empty;
                            var entryExtension = string.Empty;
                            var lastEntryIndex = this.m_FsfFileInfoList.Count - 1;
                            for (var i = 0; i <= lastEntryIndex; i++)
                            {
                                this.m_FsfFileInfo = this.m_FsfFileInfoList[i];
                                if (this.m_FsfFileInfo.FileName.Length > 0)
                                {
                                    // Entry names are stored as ASCII byte arrays padded with NUL
                                    // characters; the padding is stripped before the extension is
                                    // read, so "fw.out\0\0" becomes "fw.out".
                                    entryName = Encoding.ASCII.GetString(this.m_FsfFileInfo.FileName);
                                    entryName = entryName.Replace("\0", "");
                                    entryExtension = Path.GetExtension(entryName).ToLower();
                                    // The .out entry becomes the firmware image, which
                                    // SetupFirmwareDataChunks validates, reads the version from
                                    // and splits into chunks.
                                    if (entryExtension == ".out")
                                    {
                                        this.m_FirmwareDataBytes = this.m_FsfFileInfo.FileData;
                                        this.SetupFirmwareDataChunks();
                                    }
                                    else if (entryExtension == ".fsf")
                                    {
                                        this.m_WebpageDataBytes = this.m_FsfFileInfo.FileData;
                                        if (this.m_WebpageDataBytes.Length > 0)
                                        {
                                            // Web-page data is chunked with the same 0x200 (512)
                                            // chunk size argument as the firmware.
                                            this.m_WebPageBytesDataChunks = this.m_MiscFunctions.GetByteChunksFromLargeByteArray(this.m_WebpageDataBytes, 0x200);
                                        }
                                    }
                                }
                                else
                                {
                                    entryName = string.Empty;
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // In the non-container case, any extension other than .out is rejected
                        // before anything is read.
                        if (firmwareExtension != ".out")
                        {
                            file.Close();
                            MessageBox.Show("Invalid firmware file...", "Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        var currentProcess = Process.GetCurrentProcess();
                        var privateMemorySize64 = currentProcess.PrivateMemorySize64;
                        this.m_FirmwarePayLoadSize = fileInfo.Length;
                        // The file is refused when its length exceeds the private memory this
                        // process currently uses, as reported by Process.PrivateMemorySize64.
                        if (this.m_FirmwarePayLoadSize > privateMemorySize64)
                        {
                            file.Close();
                            MessageBox.Show("Your computer does not have enough memory for DCS to load the\r\nfirmware data file into memory, please close down some other applications\r\nif applicable, and try again.", "Out of Memory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        this.m_FirmwareDataBytes = new byte[this.m_FirmwarePayLoadSize];
                        try
                        {
                            // The whole file goes into one array sized from FileInfo.Length. The
                            // finally block closes the stream both on success and when chunk setup
                            // fails.
                            file.Read(this.m_FirmwareDataBytes, 0, (int)this.m_FirmwarePayLoadSize);
                            if (!this.SetupFirmwareDataChunks())
                            {
                                return false;
                            }
                        }
                        finally
                        {
                            file.Close();
                        }
                    }
                    if (this.m_FirmwarePayLoadSize > 0L)
                    {
                        // The firmware header carries message ID 0x30 and the payload size.
                        this.SetMsgHeader(ref this.m_FirmwareBytesHeader, this.m_FirmwarePayLoadSize, 0x30);
                        this.m_FirmwareBytesHeader[7] = 1;
                    }
                    // The web-page header is built only when the container supplied a .fsf entry.
                    if (this.m_WebpageDataBytes.Length > 0)
                    {
                        this.SetMsgHeaderFileDownload(ref this.m_WebPageBytesHeader, this.m_WebpageDataBytes, 0x40, this.m_WebPageFilename, 0x22);
                    }
                    firmwareLoaded = true;
                }
                else if (this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.ScriptConfig)
                {
                    // Each script-config file gets a 41-byte header only if it has data, each with
                    // its own file name and download type code.
                    if (this.m_ScriptBytesCompiledData.Length > 0)
                    {
                        this.SetMsgHeaderFileDownload(ref this.m_ScriptBytesHeader, this.m_ScriptBytesCompiledData, 0x40, "Script.bin", 0x13);
                    }
                    if (this.m_IrlBytesDataFilePort1.Length > 0)
                    {
                        this.SetMsgHeaderFileDownload(ref this.m_IrlBytesHeaderPort1, this.m_IrlBytesDataFilePort1, 0x40, "IrlFile1.bin", 3);
                    }
                    if (this.m_IrlBytesDataFilePort2.Length > 0)
                    {
                        this.SetMsgHeaderFileDownload(ref this.m_IrlBytesHeaderPort2, this.m_IrlBytesDataFilePort2, 0x40, "IrlFile2.bin", 5);
                    }
                }
                // The retry flag is consumed once the data is in place, so the next run starts
                // fresh unless the flag is set again.
                this.m_ReprogramFailed = false;
                // A firmware run with no chunks has nothing to send, so it returns false before
                // any thread starts.
                if ((this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate) && (this.m_FirmwareBytesDataChunks.Length == 0))
                {
                    return false;
                }
                try
                {
                    var lastDeviceIndex = this.m_DeviceNetServiceListForProgramming.Count - 1;
                    for (var j = 0; j <= lastDeviceIndex; j++)
                    {
                        deviceInfo = this.m_DeviceNetServiceListForProgramming[j];
                        var name = deviceInfo.Name;
                        RetStr = deviceInfo.IPAddressPort;
                        var ipAddress = deviceInfo.IPAddress;
                        // A device with neither an IP address nor an endpoint string is skipped,
                        // and gets no thread and no monitor row.
                        if ((ipAddress.Length <= 0) && (RetStr.Length <= 0))
                        {
                            continue;
                        }
                        // With a nonempty IP address the || short-circuits and the endpoint string
                        // is not parsed. Otherwise parsing must succeed to fill EndPointIpAddress
                        // and portNo, or the device is skipped.
                        if (ipAddress.Length > 0 || this.m_MiscFunctions.ParseIpEndPoints(RetStr, ref EndPointIpAddress, ref portNo))
                        {
                            // The forced-failure state is reset per device, so one device's reason
                            // does not carry over to the next.
                            this.m_ForceFailed = false;
                            this.m_ForceFailedReason = string.Empty;
                            // This call sets m_FWSupportsFsfFiles for the current device, and the
                            // branches below read it.
                            this.VerifyFWSupportsFsfFiles(deviceInfo);
                            if (this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.ScriptConfig)
                            {
                                // A device whose firmware lacks .fsf support still gets a thread,
                                // but the forced-failure flag and its reason are passed to that
                                // thread.
                                if (!this.m_FWSupportsFsfFiles)
                                {
                                    this.m_ForceFailed = true;
                                    this.m_ForceFailedReason = "Device firmware version does not support new script file, this device requires latest firmware update.";
                                }
                                // Config and web logo data are built for each device, so the
                                // config header is rebuilt inside the loop rather than once before
                                // it.
                                this.SetDeviceConfigFileAndWebsLogo(deviceInfo, portNo, EndPointIpAddress);
                                if (this.m_DeviceConfigBytes.Length > 0)
                                {
                                    this.SetMsgHeaderFileDownload(ref this.m_DeviceConfigBytesHeader, this.m_DeviceConfigBytes, 0x40, "Config.txt", 7);
                                }
                                // Byte 7 lies in the second four-byte field, which
                                // SetMsgHeaderFileDownload fills with zeros, so setting it to 1
                                // makes that big-endian field read 1. The same is done below for
                                // each header whose chunks are present.
                                this.m_DeviceConfigBytesHeader[7] = 1;
                                if (this.m_ScriptBytesDataChunks.Length > 0)
                                {
                                    this.m_ScriptBytesHeader[7] = 1;
                                }
                                if (this.m_IrlBytesDataChunksPort1.Length > 0)
                                {
                                    this.m_IrlBytesHeaderPort1[7] = 1;
                                }
                                if (this.m_IrlBytesDataChunksPort2.Length > 0)
                                {
                                    this.m_IrlBytesHeaderPort2[7] = 1;
                                }
                                if (this.m_DeviceWebLogoBytesDataChunks.Length > 0)
                                {
                                    this.m_DeviceWebLogoBytesHeader[7] = 1;
                                }
                                // The progress total is the chunk count over all five files for
                                // this device; 1 config, 4 script, 0 and 2 port and 3 logo chunks
                                // give 10.
                                totalDataChunks = (((this.m_DeviceConfigBytesDataChunks.Length + this.m_ScriptBytesDataChunks.Length) + this.m_IrlBytesDataChunksPort1.Length) + this.m_IrlBytesDataChunksPort2.Length) + this.m_DeviceWebLogoBytesDataChunks.Length;
                            }
                            else if (firmwareLoaded)
                            {
                                // Web-page chunks are counted only when the device supports .fsf
                                // files or the firmware version set the override in
                                // SetupFirmwareDataChunks.
                                if (this.m_FWSupportsFsfFiles || this.m_FirmwareAllowAllOverride)
                                {
                                    totalDataChunks = this.m_FirmwareBytesDataChunks.Length + this.m_WebPageBytesDataChunks.Length;
                                }
                                else
                                {
                                    totalDataChunks = this.m_FirmwareBytesDataChunks.Length;
                                }
                            }
                            IPAddress notSetIpAddress = null;
                            // A configured new IP address is parsed and passed to every thread.
                            // IPAddress.Parse throws on malformed text, and the inner catch then
                            // handles it.
                            if ((this.m_DeviceProps.IpCfgNewIpAddress != null) && (this.m_DeviceProps.IpCfgNewIpAddress.Length > 0))
                            {
                                notSetIpAddress = IPAddress.Parse(this.m_DeviceProps.IpCfgNewIpAddress);
                            }
                            // Each thread receives the shared header and chunk arrays and a
                            // 1-based device number, j + 1.
                            var programDevice = new NovaraCp3KThreadsProgramDevice(this, ipAddress, EndPointIpAddress, portNo, name, this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate, this.m_FirmwareBytesHeader, this.m_FirmwareBytesDataChunks, this.m_WebPageBytesHeader, this.m_WebPageBytesDataChunks, this.m_DeviceConfigBytesHeader, this.m_DeviceConfigBytesDataChunks, this.m_ScriptBytesHeader, this.m_ScriptBytesDataChunks, this.m_IrlBytesHeaderPort1, this.m_IrlBytesDataChunksPort1, this.m_IrlBytesHeaderPort2, this.m_IrlBytesDataChunksPort2, this.m_DeviceWebLogoBytesHeader, this.m_DeviceWebLogoBytesDataChunks, this.m_DeviceRebootBytes, j + 1, this.m_DeviceConfigBytes, this.m_FWSupportsFsfFiles, totalDataChunks, this.m_ForceFailed, this.m_ForceFailedReason, this.m_WebpageDataBytes, notSetIpAddress);
                            programDevice.StartThread();
                            // The monitor row starts at zero progress, with the same total the
                            // thread was given.
                            var threadObject = default(DeviceThreadObject);
                            threadObject.Name = name;
                            threadObject.ProgressCtr = 0;
                            threadObject.ProgressMax = totalDataChunks;
                            threadObject.Status = ProgrammingStatus.InProgress;
                            this.m_ThreadObjectList.Add(threadObject);
                        }
                    }
                    // The monitor opens whenever the programming list is nonempty, even if every
                    // device was skipped.
                    if (this.m_DeviceNetServiceListForProgramming.Count > 0)
                    {
                        this.m_FormDeviceProgramThreadsMonitor.FormTitle = "Programming Device(s) Monitor";
                        if (this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.ScriptConfig)
                        {
                            this.m_FormDeviceProgramThreadsMonitor.HeaderMessage = "Programming Device(s) in Progress";
                        }
                        else
                        {
                            this.m_FormDeviceProgramThreadsMonitor.HeaderMessage = "Programming Firmware Version " + this.m_FirmwareFileVersion + " in Progress";
                        }
                        // The monitor's overall maximum uses totalDataChunks from the last device
                        // handled in the loop.
                        this.m_FormDeviceProgramThreadsMonitor.ProgressMax = totalDataChunks;
                        this.m_FormDeviceProgramThreadsMonitor.SetObjectList(this.m_ThreadObjectList);
                        // ShowDialog blocks until the monitor form is closed, so the retry and
                        // cleanup steps below run only after that.
                        this.m_FormDeviceProgramThreadsMonitor.ShowDialog();
                        // A retry request reprograms the failed devices with the kept buffers.
                        // Otherwise the buffers are cleared, unless a second firmware pass still
                        // needs them.
                        if (this.m_FormDeviceProgramThreadsMonitor.DoReProgramUnsuccessfulDevices)
                        {
                            this.ReProgramFailedDevices();
                        }
                        else if (!this.m_NeedFirmwareUpdateTwice)
                        {
                            this.ClearDataBufferToDevice();
                        }
                        // The reboot prompt appears when this run or an earlier one programmed at
                        // least one device. Otherwise the two-step flag is dropped and the buffers
                        // are cleared, since nothing succeeded.
                        if ((this.m_ProgramSuccessCt > 0) || this.m_AnyDeviceSuccessFromPreviousProgramming)
                        {
                            this.PromptUserToAllowTimeCPsToReboot();
                        }
                        else
                        {
                            this.m_NeedFirmwareUpdateTwice = false;
                            this.ClearDataBufferToDevice();
                        }
                        // The two-step notice is shown at most once per instance of the control,
                        // as tracked by m_DidShowRequiredFw2StepMsg.
                        if (this.m_NeedFirmwareUpdateTwice && !this.m_DidShowRequiredFw2StepMsg)
                        {
                            this.m_DidShowRequiredFw2StepMsg = true;
                            MessageBox.Show("This firmware update requires a 2-step process, please click\r\n'Firmware Update' again after devices have rebooted.", "Requires Firmware Update Again", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    return result;
                }
                catch (Exception exception2)
                {
                    var errMsg = "Error creating device sender threads in Novara CP3000.";
                    MessageBox.Show(errMsg, "Program Devices", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + exception2.ToString());
                    return result;
                }
            }
            catch (Exception exception)
            {
                string errMsg = "Error in ConnectSendDataToDevice in Novara CP3000.";
                MessageBox.Show(errMsg, "Program Devices", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + exception.ToString());
            }
            return result;
        }

        /// <summary>
        /// Checks the firmware image, reads its version and splits it into chunks. The first byte
        /// must be 0x84, and bytes 1 to 3 form the version, so 84 02 05 0D gives "2.5.13". Returns
        /// true once the chunks are built and false when the first-byte check fails.
        /// </summary>
        private bool SetupFirmwareDataChunks()
        {
            var chunksReady = false;
            if (this.m_FirmwareDataBytes[0] != 0x84)
            {
                MessageBox.Show("Invalid firmware file, please verify file and try again.", "Invalid Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.SetCursorToDefault();
                return false;
            }

            if (this.m_FirmwareDataBytes.Length > 0)
            {
                this.m_FirmwareFileVersion = string.Empty;
                var versionByteIndex = 0;
                // The loop runs for indexes 0, 1 and 2, reading bytes 1, 2 and 3; only the first
                // number is written without a leading dot.
                do
                {
                    if (versionByteIndex == 0)
                    {
                        this.m_FirmwareFileVersion = this.m_FirmwareFileVersion + this.m_FirmwareDataBytes[versionByteIndex + 1].ToString();
                    }
                    else
                    {
                        this.m_FirmwareFileVersion = this.m_FirmwareFileVersion + "." + this.m_FirmwareDataBytes[versionByteIndex + 1].ToString();
                    }
                    versionByteIndex++;
                }
                while (versionByteIndex <= 2);
                this.m_FirmwareAllowAllOverride = false;
                if (this.m_FirmwareFileVersion.Length > 0)
                {
                    // A version containing "909.", "999." or "0.0.0" sets
                    // m_FirmwareAllowAllOverride, which later lets web-page chunks count for
                    // devices without .fsf support.
                    if (((this.m_FirmwareFileVersion.IndexOf("909.") >= 0) || (this.m_FirmwareFileVersion.IndexOf("999.") >= 0)) || (this.m_FirmwareFileVersion.IndexOf("0.0.0") >= 0))
                    {
                        this.m_FirmwareAllowAllOverride = true;
                    }
                    this.m_FirmwareFileVersion = this.m_FirmwareFileVersion.ToLower();
                    if (this.m_FirmwareFileVersion.Substring(0, 1) == "v")
                    {
                        this.m_FirmwareFileVersion = this.m_FirmwareFileVersion.Substring(1);
                    }
                }
                // The payload size is taken again from the array length, which also covers data
                // taken from a container rather than read from a file.
                this.m_FirmwarePayLoadSize = this.m_FirmwareDataBytes.Length;
                this.m_FirmwareBytesDataChunks = this.m_MiscFunctions.GetByteChunksFromLargeByteArray(this.m_FirmwareDataBytes, 0x200);
                chunksReady = true;
            }
            return chunksReady;
        }

        /// <summary>
        /// Records that programming succeeded and syncs the layout tree views with the programmed
        /// data and firmware version. The completion message appears only while
        /// m_PromptAllowTimeCPsToReboot is set. The flag is cleared before the message shows, so
        /// the message appears once until the flag is set again.
        /// </summary>
        private void PromptUserToAllowTimeCPsToReboot()
        {
            this.m_DevicesProgrammedSuccessExists = true;
            this.m_FormProjectConfigLayoutTreeViews.SyncProgrammedDataToCurrentData(this.m_ProgrammingType == ClassNovaraCP3000CommonVars.ProgrammingType.FirmwareUpdate, this.m_FirmwareFileVersion);
            if (this.m_PromptAllowTimeCPsToReboot)
            {
                string msg;
                this.m_PromptAllowTimeCPsToReboot = false;
                // The message mentions rediscovering devices only when the Bonjour preference
                // setting is enabled.
                if (Solecis_Novara.Properties.Settings.Default.EnableBonjourPreference)
                {
                    msg = "DCS programming is complete, you can re-discover updated devices by clicking the 'Discover Devices' button in the 'Project Device Config.' layout form.";
                }
                else
                {
                    msg = "DCS programming is complete.";
                }

                MessageBox.Show(msg, "Programming Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Devices collected in the NTP-disabled list are shown in a modal list with one
                // shared reason; the using block disposes the form afterwards.
                if (this.m_DevicesNtpDisabledSchedulesNoWorkList.Count > 0)
                {
                    using (var list = new FormListItems())
                    {
                        list.FormTitle = "Devices with NTP Disabled";
                        list.MessageHeaderTextAlign = ContentAlignment.TopLeft;
                        list.HeaderMessage = "               Schedule scripts will not work with Devices that have NTP settings disabled.\n               You can enable NTP thru device settings and re-program.";
                        list.HeaderStatus = "Reason for Schedule Script not Working";
                        list.ListDeviceItems = this.m_DevicesNtpDisabledSchedulesNoWorkList;
                        list.GlobalReason = "NTP setting is disabled.";
                        list.RedTextForReasonMsg = true;
                        list.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the 16-byte reboot message. The value 0x20 goes big-endian into the first four
        /// bytes (00 00 00 20), and the other twelve bytes stay zero.
        /// </summary>
        private void SetDeviceRebootCommand()
        {
            this.m_DeviceRebootBytes = new byte[16];
            byte[] bytes = BitConverter.GetBytes(0x20);
            if (BitConverter.IsLittleEndian)
                System.Array.Reverse(bytes);
            System.Buffer.BlockCopy(bytes, 0, this.m_DeviceRebootBytes, 0, bytes.Length);
        }

        /// <summary>
        /// Builds a header from the MsgDownloadHeader struct, then overwrites the first eight bytes
        /// with msgID and msgSize in big-endian order, because BitConverter yields the machine's
        /// byte order. Message ID 0x30 with size 1000 gives 00 00 00 30 00 00 03 E8. On an error
        /// the message is shown and logged, and headerBytes keeps whatever value it had.
        /// </summary>
        private void SetMsgHeader(ref byte[] headerBytes, long payLoadSize, int cMsgID)
        {
            try
            {
                NovaraCp3000DataOverIpStruct.MsgDownloadHeader structure;
                structure = default(NovaraCp3000DataOverIpStruct.MsgDownloadHeader);
                structure.msgID = cMsgID;
                // The long payload size is cast to int, so the header holds a 32-bit value.
                structure.msgSize = (int)payLoadSize;
                headerBytes = this.m_MiscFunctions.ConvertStructObjectToByteArray(structure);
                byte[] bytes = BitConverter.GetBytes(structure.msgID);
                byte[] src = BitConverter.GetBytes(structure.msgSize);

                if (BitConverter.IsLittleEndian)
                {
                    System.Array.Reverse(bytes);
                    System.Array.Reverse(src);
                }
                bytes.CopyTo(headerBytes, 0);
                src.CopyTo(headerBytes, 4);
            }
            catch (Exception exception)
            {
                string errMsg = "Error setting msg header in Novara CP3000.";
                MessageBox.Show(errMsg, "Program Devices", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Builds the 41-byte download header. Bytes 0-3 hold the message ID, 4-7 zero, 8-11 the
        /// header length 41, 12-15 zero and 16-19 the file length, all big-endian. Byte 20 holds
        /// the download type and bytes 21-40 the file name.
        /// </summary>
        private void SetMsgHeaderFileDownload(ref byte[] headerBytes, byte[] dataFileBytes, int cMsgID, string dataFilenameStr, int fileDownloadType)
        {
            try
            {
                byte[] dst = new byte[0x29];
                byte[] bytes = BitConverter.GetBytes(cMsgID);
                byte[] src = new byte[4];
                byte[] buffer3 = BitConverter.GetBytes(dst.Length);
                byte[] buffer4 = new byte[4];
                byte[] buffer5 = BitConverter.GetBytes(dataFileBytes.Length);
                byte[] array = Encoding.ASCII.GetBytes(dataFilenameStr);
                var list = new List<byte>();
                int lastNameByteIndex = array.Length - 1;
                int i = 0;
                // The name is padded or cut to exactly 20 bytes: "Script.bin" gives its 10 bytes
                // plus 10 zeros, and a longer name loses every byte past the twentieth.
                while (i <= 19)
                {
                    if (i <= lastNameByteIndex)
                    {
                        list.Add(array[i]);
                    }
                    else
                    {
                        list.Add(0);
                    }
                    i++;
                }
                array = list.ToArray();
                // Only the three computed fields are reversed; src and buffer4 are all zeros, so
                // their order does not matter. The check reads the m_IsBitConverterLittleEndian
                // field rather than BitConverter directly.
                if (m_IsBitConverterLittleEndian)
                {
                    System.Array.Reverse(bytes);
                    System.Array.Reverse(buffer3);
                    System.Array.Reverse(buffer5);
                }
                int offset = 0;
                System.Buffer.BlockCopy(bytes, 0, dst, offset, bytes.Length);
                offset = offset + 4;
                System.Buffer.BlockCopy(src, 0, dst, offset, src.Length);
                offset = offset + 4;
                System.Buffer.BlockCopy(buffer3, 0, dst, offset, buffer3.Length);
                offset = offset + 4;
                System.Buffer.BlockCopy(buffer4, 0, dst, offset, buffer4.Length);
                offset = offset + 4;
                System.Buffer.BlockCopy(buffer5, 0, dst, offset, 4);
                offset = offset + 4;
                // The type code is stored in a single byte, so 0x13 becomes byte 19 and only the
                // low eight bits of larger values survive.
                dst[offset] = (byte)fileDownloadType;
                offset++;
                System.Buffer.BlockCopy(array, 0, dst, offset, array.Length);
                headerBytes = dst;
            }
            catch (Exception exception)
            {
                string errMsg = "Error setting msg header file download in Novara CP3000.";
                MessageBox.Show(errMsg, "Program Devices", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError(errMsg + "\r\n" + exception.ToString());
            }
        }

        /// <summary>
        /// Finds the index, in the project's ScriptEventList, of the script for the current editing
        /// context, and copies the match into scriptEventStruct. Boot-up, timeout and schedule
        /// modes match on script type plus the timeout or schedule combo selection. Button mode
        /// matches on button number, and also on button action unless the context is a virtual
        /// button, a port, or button 24 or 25. Returns -1 when nothing matches or on error, and
        /// then leaves the ref argument unchanged.
        /// </summary>
        private int GetScriptIndexForCurrentButton(ref NovaraCp3000VarsStruct.StructScriptEvent scriptEventStruct)
        {
            int scriptIndex = -1;
            try
            {
                string buttonName = string.Empty;
                // In button mode the name comes from the first source that applies: typed button
                // number, special button, virtual button, then the current control panel button.
                // An empty name ends the search with -1.
                if (this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.None)
                {
                    if (this.m_DoAnyButtonNumberMatch)
                    {
                        buttonName = "button" + this.comboBoxEventButtonNumber.Text;
                    }
                    else if (this.m_SpecialButtonExists)
                    {
                        buttonName = this.m_SpecialButton.Name;
                    }
                    else if (this.m_VirtualButtonActive)
                    {
                        buttonName = this.m_VirtualButtonName;
                    }
                    else
                    {
                        buttonName = this.m_CurrentControlPanelButton.Name;
                    }
                    if (buttonName.Length == 0)
                    {
                        return -1;
                    }
                }
                bool isPortName = false;
                bool isButton24Or25 = false;
                string scriptButtonName = string.Empty;
                if (this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.None)
                {
                    isPortName = buttonName.Contains("Port");
                    // Names such as "button24" or "button25_3" mark buttons 24 and 25, which are
                    // later matched on number alone.
                    isButton24Or25 = (buttonName == "button24") || buttonName.Contains("button24_") || ((buttonName == "button25") || buttonName.Contains("button25_"));
                }
                int index = -1;
                if (((this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.None) && !this.m_DoAnyButtonNumberMatch) && (!this.m_VirtualButtonActive && !isPortName))
                {
                    index = buttonName.IndexOf("_");
                    if (index >= 0)
                        buttonName.Substring(0, index);
                }
                int lastScriptIndex = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count - 1;
                for (int i = 0; i <= lastScriptIndex; i++)
                {
                    if (this.m_ButtonActiveType != NovaraCp3000VarsStruct.ScriptType.None)
                    {
                        // Boot-up mode accepts a script whose type is Boot_Up or whose IsBootup
                        // flag is set, and the first match wins.
                        if (((this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.Boot_Up) && (this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScriptType == NovaraCp3000VarsStruct.ScriptType.Boot_Up)) || ((this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.Boot_Up) && this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].IsBootup))
                        {
                            scriptEventStruct = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i];
                            scriptIndex = i;
                            break;
                        }
                        if ((this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.Timeout) && (this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScriptType == NovaraCp3000VarsStruct.ScriptType.Timeout))
                        {
                            NovaraCp3000VarsStruct.TimeoutType type = NovaraCp3000VarsStruct.TimeoutType.Timeout_1;
                            // The combo text becomes an enum name by replacing spaces with
                            // underscores, so "Timeout 2" becomes Timeout_2; text that names no
                            // member leaves the default, Timeout_1.
                            if (Enum.IsDefined(typeof(NovaraCp3000VarsStruct.TimeoutType), this.comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_")))
                            {
                                type = (NovaraCp3000VarsStruct.TimeoutType)Enum.Parse(typeof(NovaraCp3000VarsStruct.TimeoutType), this.comboBoxTimeout.SelectedItem.ToString().Replace(" ", "_"));
                            }
                            if (this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].TimeoutType == type.ToString())
                            {
                                scriptEventStruct = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i];
                                scriptIndex = i;
                                break;
                            }
                        }
                        // Schedule scripts match when their name equals the selection, ignoring
                        // case and the selection's surrounding spaces. m_SelectedScheduleScriptIdx
                        // is reset to -1 at each schedule candidate and set to i on a match.
                        if (((this.m_ButtonActiveType == NovaraCp3000VarsStruct.ScriptType.Schedule) && (this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScriptType == NovaraCp3000VarsStruct.ScriptType.Schedule)) && (this.comboBoxScriptSchedules.SelectedItem.ToString().Trim() != string.Empty))
                        {
                            this.m_SelectedScheduleScriptIdx = -1;
                            if (this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScheduleName.ToLower() == this.comboBoxScriptSchedules.SelectedItem.ToString().Trim().ToLower())
                            {
                                scriptEventStruct = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i];
                                scriptIndex = i;
                                this.m_SelectedScheduleScriptIdx = i;
                                break;
                            }
                        }
                        // In a special-script mode an entry that did not match is skipped, and the
                        // button comparison below is never reached.
                        continue;
                    }
                    else if (((!this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].IsBootup && !this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].IsBootup) && !this.m_VirtualButtonActive) && !isPortName)
                    {
                        // With a typed button number the full stored name is kept; otherwise
                        // everything from the first underscore on is dropped, so "button7_2"
                        // becomes "button7".
                        if (isPortName || this.m_DoAnyButtonNumberMatch)
                        {
                            scriptButtonName = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ButtonName;
                        }
                        else
                        {
                            index = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ButtonName.IndexOf("_");
                            if (index >= 0)
                            {
                                scriptButtonName = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ButtonName.Substring(0, index);
                            }
                            else
                            {
                                scriptButtonName = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ButtonName;
                            }
                        }
                    }
                    else if (!this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].IsBootup)
                    {
                        scriptButtonName = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ButtonName;
                    }
                    else
                    {
                        continue;
                    }
                    NovaraCp3000VarsStruct.ButtonActions actions = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ButtonAction;
                    // short.Parse throws if GetButtonNumberFromName returns non-numeric text, and
                    // the catch then reports the error and returns -1.
                    short scriptButtonNumber = short.Parse(this.GetButtonNumberFromName(scriptButtonName));
                    short selectedButtonNumber = 0;
                    // Combo text that is not numeric leaves the selected button number at 0.
                    if (this.m_MiscFunctions.IsNumeric(this.comboBoxEventButtonNumber.Text))
                    {
                        selectedButtonNumber = short.Parse(this.comboBoxEventButtonNumber.Text);
                    }
                    if ((this.m_VirtualButtonActive || isPortName) || isButton24Or25)
                    {
                        if (scriptButtonNumber == selectedButtonNumber)
                        {
                            scriptEventStruct = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i];
                            scriptIndex = i;
                            break;
                        }
                    }
                    else if ((scriptButtonNumber == selectedButtonNumber) && (actions == this.m_ButtonAction))
                    {
                        scriptEventStruct = this.m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i];
                        scriptIndex = i;
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                string ErrMsg = "Error in get event for active button in Novara CP3000";
                MessageBox.Show(ErrMsg, "Active Button Event", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_SolecisMainLogic.IOAccess.LogExceptionError((ErrMsg + "\r\n") + exception.ToString());
            }
            return scriptIndex;
        }
    }
}
