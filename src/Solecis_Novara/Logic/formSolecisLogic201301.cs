/*
 * Handles firmware and configuration transfer for a serial-connected unit, using the main form
 * logic's IOAccess for the serial port, file reading and writing, and error logging.
 * GetNewestFirmwareVersion scans the .pff files under the 2020 firmware folder for the highest
 * version number. DoFirmwareUpdate takes such a version and rebuilds the file name from it. It
 * checks the file's two header lines, then streams the data records to the unit one packet at a
 * time, waiting for each reply to echo the packet's address before moving on.
 * SaveDeviceConfigData201301CurrentlyProgrammedOnDeviceLegacyFormat reads 512 bytes back from the
 * unit in four requests and writes them to a text file under a device label line. Each public
 * method catches its own exceptions, shows a message box and logs the exception text.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using Solecis_Novara.Interface;
using Solecis_Novara.Forms;

namespace Solecis_Novara.Logic
{
    class formSolecisLogic201301 : IFormSolecisLogic201301
    {
        #region CLASS LEVEL DECLARATIONS

        /// <summary>
        /// Source of IOAccess, which supplies the serial port, file reads and writes, and the
        /// exception log used by every method here.
        /// </summary>
        private IFormSolMainLogic m_MainFormLogic;
        private INumberConversion m_NumConvert;
        /// <summary>
        /// Ends in a backslash so file names can be appended directly.
        /// </summary>
        private string m_2020FirmwarePath;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// The reference is only stored; nothing is written back through the ref parameter.
        /// </summary>
        public formSolecisLogic201301(ref IFormSolMainLogic mainFormLogic)
        {
            m_MainFormLogic = mainFormLogic;
            m_NumConvert = new NumberConversion();
            m_2020FirmwarePath = System.Windows.Forms.Application.StartupPath + @"\Firmware\2020\";
        }

        #endregion

        #region CLASS INTERNAL METHOD IMPLEMENTATIONS

        #region PUBLIC

        // .............................................................................
        /// <summary>
        /// public - get newest firmware available in folder.
        /// </summary>
        //..............................................................................
        public void GetNewestFirmwareVersion(ref double newestFirmwareVersion)
        {
            try
            {
                string strFirmwarePath = m_2020FirmwarePath;

                // A missing folder, or a folder tree with no .pff files, gives 0.0 without reading
                // the caller's starting value.
                if (!System.IO.Directory.Exists(strFirmwarePath) || System.IO.Directory.GetFiles(strFirmwarePath, "*.pff", System.IO.SearchOption.AllDirectories).Length == 0)
                {
                    newestFirmwareVersion = 0.0;
                    return;
                }

                string[] strFilePaths = System.IO.Directory.GetFiles(strFirmwarePath, "*.pff", System.IO.SearchOption.AllDirectories);
                string strVersion = string.Empty;

                for (int i = 0; i < strFilePaths.Length; i++)
                {
                    // The version is the four characters just before the last four. For
                    // ...\V2.10.pff the last eight characters are 2.10.pff, so the slice is 2.10,
                    // which parses to 2.1.
                    strVersion = strFilePaths[i].Substring(strFilePaths[i].Length - 8, 4);
                    // The search starts from whatever value the caller passed in, so that value
                    // acts as a floor. A file only wins if its version is strictly higher.
                    if (double.Parse(strVersion, CultureInfo.InvariantCulture) > newestFirmwareVersion)
                    {
                        newestFirmwareVersion = double.Parse(strVersion, CultureInfo.InvariantCulture);

                        // A slice without a dot, such as 0210 from V0210.pff, parses to 210. It is
                        // rebuilt as first digit, dot, next two digits, giving 2.10 and so 2.1,
                        // and later files are compared with this corrected value.
                        if (newestFirmwareVersion.ToString(CultureInfo.InvariantCulture).IndexOf(".") == -1)
                        {
                            newestFirmwareVersion = double.Parse(newestFirmwareVersion.ToString(CultureInfo.InvariantCulture).Substring(0, 1) + "." + newestFirmwareVersion.ToString(CultureInfo.InvariantCulture).Substring(1, 2), CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the output keeps the highest version found before the exception.
                string message = "Error in formIntegratioSwitcherLogic_SwitcherSaveSettings";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
            }

        }

        // .............................................................................
        /// <summary>
        /// public - download firmware to the unit.
        /// </summary>
        //..............................................................................
        public bool DoFirmwareUpdate(double newestFirmware, ref bool ignoreUpdate)
        {
            try
            {
                #region Variable declarations

                // The file name is rebuilt from the double with two decimals and a dot, as in
                // V2.10.pff.
                string m_FirmwarePath = m_2020FirmwarePath + "V" + newestFirmware.ToString("0.00", CultureInfo.InvariantCulture) + ".pff";
                System.IO.FileInfo firmwareFile = new System.IO.FileInfo(m_FirmwarePath);
                // When the file is missing the user may choose to go on. No marks the update as
                // ignored and returns false, while Yes carries on to the read below.
                if(!firmwareFile.Exists)
                {
                    if(System.Windows.Forms.MessageBox.Show("An error has occured, the firmware file is no longer present, Do you wish you try and continue?", "Firmware File", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.No)
                    {
                        ignoreUpdate = true;
                        return false;
                    }
                }
                System.Collections.Generic.List<string> fileList = new System.Collections.Generic.List<string>();
                m_MainFormLogic.IOAccess.FileName = m_FirmwarePath;
                fileList = m_MainFormLogic.IOAccess.ReadFileToEnd_ListStr();
                // The file must start with a line equal to the requested version name, e.g. V2.10,
                // followed by a line of the form L<count>. The number after the L is the line
                // index at which sending stops.
                if ("V" + newestFirmware.ToString("0.00", CultureInfo.InvariantCulture) != fileList[0] || fileList[1].Substring(0, 1) != "L")
                {
                    System.Windows.Forms.MessageBox.Show("The firmware file is corrupt, you may need to re-install the software.", "Firmware File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    ignoreUpdate = true;
                    return false;
                }

                // A non-numeric count makes int.Parse throw, which lands in the catch and returns
                // false.
                int lineCt = int.Parse(fileList[1].Substring(1));

                // show progress bar frm.
                formSolecisMessage messageFrm = new formSolecisMessage();
                messageFrm.progressBar.Value = 0;
                messageFrm.labelMain.Text = "Downloading new firmware, please wait...";
                messageFrm.progressBar.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                messageFrm.Show();

                int address = 0;
                // The write address starts at high byte 2, low byte 0. The low byte is kept within
                // 0–255 and the high byte carries the overflow.
                int addressMSB = 2;
                int lineCtByte = 0;
                int bytesToRead = 0;
                // Counts failed reply checks for the current record across all its resends, and is
                // reset only when a new record starts.
                int errorCt = 0;
                int iSent = 0;
                byte[] writeByte = new byte[1];
                bool errorDetected = false;
                int BytesFound = 0;
                string line = string.Empty;

                #endregion

                for (int i = 2; i <= lineCt; i++)
                {
                    messageFrm.progressBar.Value = i;
                    messageFrm.BringToFront();

                    #region Exit conditions
                    // exit.
                    if (i == lineCt || fileList[i].ToUpper() == "END")
                    {
                        System.Windows.Forms.MessageBox.Show("Change lineCt count to " + i.ToString() + " lines.");
                        break;
                    }
                    #endregion
                    
                    // get this lines count, build byte array.
                    lineCtByte = m_NumConvert.ConvertHexToIntOneByte(fileList[i].Substring(1, 2));
                    // Characters 1–2 of a record hold its data byte count in hex, and the data
                    // begins at character 9. Characters 3–8 are not read, because the address sent
                    // comes from the running counter. A count of 16 gives a 22-byte packet: six
                    // header bytes, then sixteen data bytes.
                    writeByte = new byte[lineCtByte + 6];
                    line = fileList[i].Substring(9);

                    // add header to byte array.
                    writeByte[0] = m_NumConvert.ConvertHexToIntOneByte("H9F");
                    writeByte[1] = m_NumConvert.ConvertHexToIntOneByte("H15");
                    writeByte[2] = m_NumConvert.ConvertHexToIntOneByte("H2");
                    // Bytes 3 and 4 carry the running address; the unit's reply must echo them for
                    // the record to count as accepted.
                    writeByte[3] = (byte)addressMSB;
                    writeByte[4] = (byte)address;
                    writeByte[5] = (byte)lineCtByte;

                    // add the data...
                    for (int j = 6; j <= lineCtByte + 5; j++)
                    {
                        // Data byte j comes from hex characters (j − 6) × 2 and the one after, so
                        // j = 6 uses characters 0–1 of the data part.
                        writeByte[j] = m_NumConvert.ConvertHexToIntOneByte(line.Substring((j - 6) * 2, 2));
                    }

                    errorCt = 0;
                    bool resend = true;
                    // Each pass sends the packet once. Resend is set again only when a reply check
                    // fails without reaching the error limit.
                    while (resend)
                    {
                        resend = false;
                        
                        // clean buffer...
                        BytesFound = m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead;
                        // Pending bytes are drained first, so a leftover reply from an earlier
                        // packet is not taken as this packet's acknowledgement.
                        if(BytesFound > 0)
                        {
                            byte[] buffer = new byte[BytesFound];
                            m_MainFormLogic.IOAccess.SerialPortMain.Read(buffer, 0, BytesFound);
                        }
                    
                        // send the port this wad...
                        m_MainFormLogic.IOAccess.SerialPortMain.Write(writeByte, 0, writeByte.Length);

                        // wait for a response, 1 second no response = error.
                        iSent = 0;
                        bool loop = true;
                        // Polls every 10 ms. The reply is checked once it has arrived, or after
                        // 100 polls, about one second.
                        while (loop)
                        {
                            System.Threading.Thread.Sleep(10);
                            iSent = iSent + 1;

                            // Waiting ends early once at least five bytes are available, enough to
                            // hold the address echo at indexes 3 and 4.
                            if (iSent >= 100 || m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead >= 5)
                            {
                                while(loop) // four attempts to get a reply.
                                {
                                    errorCt = errorCt + 1;

                                    // check results.....
                                    if (m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead > 0)
                                    {
                                        BytesFound = m_MainFormLogic.IOAccess.SerialPortMain.BytesToRead;
                                        byte[] buffer = new byte[BytesFound];
                                        m_MainFormLogic.IOAccess.SerialPortMain.Read(buffer, 0, BytesFound);
                                        // BytesFound < 5 is tested first, so buffer[3] and
                                        // buffer[4] are read only when present. A reply that is
                                        // too short or echoes another address runs this loop
                                        // again, which counts another error and, with the port now
                                        // usually empty, asks for a resend.
                                        if (BytesFound < 5 || buffer[3] != addressMSB || buffer[4] != address)
                                        {
                                            loop = true;
                                            continue;
                                        }
                                        else
                                        {
                                            loop = false;
                                            break;
                                        }
                                    }

                                    // without a response, try again - 4 tries.
                                    else // else the port has no bytes and there has been an process related error.
                                    {
                                        // Five failed checks across the first send and its resends
                                        // end the download. A rejected reply typically uses two of
                                        // them, one for the read and one for the empty port that
                                        // follows.
                                        if (errorCt >= 5)
                                        {
                                            messageFrm.labelMain.Text = "Download failed, please check connection, restart software and try again.";
                                            messageFrm.progressBar.Visible = false;
                                            ignoreUpdate = true;
                                            errorDetected = true;
                                            break;
                                        }

                                        // else its legitimate, but still failed, we need to retransmit...
                                        resend = true;
                                        break;
                                    }
                                }

                                // Leaving the polling loop here hands control to the checks below,
                                // which either abandon the record loop or restart the resend loop.
                                if (errorDetected || resend)
                                {
                                    break;
                                }
                            }
                        }

                        if (errorDetected)
                        {
                            break;
                        }

                        if (resend)
                        {
                            continue;
                        }

                        // count up the address.
                        address = address + lineCtByte;
                        // The count fits in a byte and the low byte was at most 255, so one
                        // subtraction always brings it back into range. For example, low byte 240
                        // plus 16 gives 256, which becomes high byte + 1 and low byte 0.
                        if (address > 255)
                        {
                            addressMSB = addressMSB + 1;
                            address = address - 256;
                        }
                    }

                    if (errorDetected)
                    {
                        break;
                    }
                }

                // The closing packet reuses the first two header bytes with a different third byte
                // and is sent without waiting for a reply.
                if (!errorDetected)
                {
                    // cap off the download...
                    iSent = 0;
                    errorCt = 0;
                    writeByte = new byte[3];
                    writeByte[0] = m_NumConvert.ConvertHexToIntOneByte("H9F");
                    writeByte[1] = m_NumConvert.ConvertHexToIntOneByte("H15");
                    writeByte[2] = m_NumConvert.ConvertHexToIntOneByte("H50");
                    m_MainFormLogic.IOAccess.SerialPortMain.Write(writeByte, 0, 3);
                    messageFrm.labelMain.Text = "Download complete, unit will now restart.";
                    messageFrm.progressBar.Visible = false;
                }

                // wait 3 seconds for the unit to restart.
                for (int i = 1; i <= 300; i++)
                {
                    // This wait also runs after a failure, blocking the calling thread, so the
                    // failure text stays on screen until the form closes.
                    System.Threading.Thread.Sleep(10);
                }
                
                messageFrm.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // True is returned after both a completed and a failed transfer. Only the failure
                // paths set ignoreUpdate, so callers tell the two apart by that flag.
                return true;
            }
            catch (Exception e)
            {
                string message = "Error in formIntegratioSwitcherLogic_DoFirmwareUpdate";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
            }

            // Reached only through the catch; ignoreUpdate is left as the caller passed it.
            return false;
        }

        // .............................................................................
        /// <summary>
        /// public - save legacy config file.
        /// </summary>
        //..............................................................................
        public bool SaveDeviceConfigData201301CurrentlyProgrammedOnDeviceLegacyFormat(string fileName, System.Collections.Generic.List<string> displayInfo)
        {
            try
            {
                #region VARIABLE DECLARATIONS

                byte[] totalDataRead = new byte[512];
                byte[] readArr = new byte[127];
                string totalData = string.Empty;
                System.Collections.Generic.List<string> fileContents = new System.Collections.Generic.List<string>();
                NumberConversion numConvert = new NumberConversion();
                string bytesRead = string.Empty;

                #endregion

                // open the serial port if needed
                if (!m_MainFormLogic.IOAccess.SerialPortMain.IsOpen)
                {
                    // The port is left open afterwards, whether or not it was opened here.
                    m_MainFormLogic.IOAccess.SerialPortMain.Open();
                }

                #region Get data from 2020 and store in array

                // Four requests each return a block that is copied in order to offsets 0, 128, 256
                // and 384 of the 512-byte buffer; the requests differ only in their fourth and
                // fifth bytes. ConstrainedCopy throws if a block is shorter than 128 bytes, which
                // ends in the catch and a false result.
                readArr = m_MainFormLogic.IOAccess.GetDataFromSerialPortSolecis("9F 15 01 00 00 80", 3, 1, 128);
                Array.ConstrainedCopy(readArr, 0, totalDataRead, 0, 128);

                readArr = m_MainFormLogic.IOAccess.GetDataFromSerialPortSolecis("9F 15 01 00 80 80", 3, 1, 128);
                Array.ConstrainedCopy(readArr, 0, totalDataRead, 128, 128);

                readArr = m_MainFormLogic.IOAccess.GetDataFromSerialPortSolecis("9F 15 01 01 00 80", 3, 1, 128);
                Array.ConstrainedCopy(readArr, 0, totalDataRead, 256, 128);

                readArr = m_MainFormLogic.IOAccess.GetDataFromSerialPortSolecis("9F 15 01 01 80 80", 3, 1, 128);
                Array.ConstrainedCopy(readArr, 0, totalDataRead, 384, 128);

                bytesRead = string.Empty;
                // Each byte becomes one char with the same code (0–255), so totalData holds
                // exactly 512 characters in buffer order.
                for (int i = 0; i <= 511; i++)
                {
                    bytesRead += numConvert.ConvertDecToHex(totalDataRead[i]) + " ";
                    totalData += (char)totalDataRead[i];
                }

                #endregion

                #region Save data to file

                {
                    string deviceInfo = "Solecis AVS-SL-PR-0201-0301";
                    // The display entries are appended with | separators only when exactly three
                    // are given; any other count leaves the fixed label alone.
                    if (displayInfo.Count == 3)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            deviceInfo += "|" + displayInfo[i];
                        }
                    }
                    fileContents.Add(deviceInfo);

                    fileContents.Add(totalData);
                    // The file holds two entries: the label line, then the raw 512-character data
                    // string.
                    m_MainFormLogic.IOAccess.WriteToFile_ListStr(fileName, fileContents, false);
                }

                #endregion

                return true;
            }
            catch (Exception e)
            {
                string message = "Error in formIntegratioSwitcherLogic_SwitcherSaveSettings";
                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(message + "\r\n" + e.ToString());
            }

            // Reached only through the catch, after the error has been shown and logged.
            return false;
        }

        #endregion

        #endregion

    }
}
