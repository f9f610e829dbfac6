/*
 * Back-end logic for the main window. It loads device library text files into IR and RS232 record
 * lists and answers lookups over those lists. It also saves the window position, reads device
 * settings files and drives one serial port for sending, verified sending and firmware upload.
 * InitializeLibrary has to run before GetDeviceIndex, GetModelList or the manufacturer-name lists
 * are used, because those read the records it appends to the shared SolecisVarsStruct; before that
 * they see empty lists. While parsing, state passes through private fields (IDs, names, models,
 * file path, IR flag), which PluginStructData turns into one record and ClearPrivateStructVars
 * resets.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Forms;
using Solecis_Novara.IO_Access;


namespace Solecis_Novara.Logic
{
    /// <summary>
    /// One instance keeps library records, selection state and the serial-access object for its
    /// whole lifetime, so every method works on the same lists and the same port.
    /// </summary>
    class formSolMainLogic : IFormSolMainLogic
    {
        /// <summary>
        /// Field keys are matched against the start of a library line. Each value is read from a
        /// fixed offset three characters past its key: 15, 14 and 9.
        /// </summary>
        private const string cManufacturer = "Manufacturer";
        private const string cDeviceType = "Device Type";
        private const string cModels = "Models";
        

        /// <summary>
        /// Progress window reused across firmware uploads. UpgradeFirmware closes and disposes it
        /// when it finishes and recreates it when it finds it disposed.
        /// </summary>
        private formSolecisMessage formProgress;

        /// <summary>
        /// True while parsing a library file whose first line is exactly "IR"; it sends each record
        /// to the IR list instead of the RS232 list.
        /// </summary>
        private Boolean m_IRFlag;
        /// <summary>
        /// Scratch values for the record being parsed. They are filled from the M line and the
        /// field lines, read by PluginStructData and reset by ClearPrivateStructVars after each
        /// record.
        /// </summary>
        private String m_ManID;
        private String m_ProdID;
        private String m_Manufacturer;
        private String m_DeviceType;
        private String m_Model;
        /// <summary>
        /// Path of the library file being parsed, copied into every record taken from that file.
        /// </summary>
        private String m_FilePath;
        /// <summary>
        /// List selector for GetModelList: "RS232_Dev" reads the RS232 list and any other value
        /// reads the IR list.
        /// </summary>
        private String m_SelType;
        /// <summary>
        /// Filled by GetFilesContent in step with the content list, so entry i names the file whose
        /// lines are at entry i of that list.
        /// </summary>
        private List<String> m_FileList;
        /// <summary>
        /// Working records reused while building entries in PluginStructData; GetDeviceIndex
        /// overwrites them with each entry it examines.
        /// </summary>
        private SolecisVarsStruct.StructIR m_StructIR;
        private SolecisVarsStruct.StructRS232 m_StructRS232;
		private SolecisVarsStruct.StructIP m_StructIP;
        private INumberConversion m_NumberConversion;

        /// <summary>
        /// Selected manufacturer and device indexes. GetDeviceIndex also writes m_SelDIdx when it
        /// finds a match.
        /// </summary>
        private Int32 m_SelMIdx;
        private Int32 m_SelDIdx;
        
        /// <summary>
        /// Settings file path, set to SolSettings.inf in the application's startup folder. Window
        /// geometry is saved to it and read from it.
        /// </summary>
        private String m_SettingsFile;
        /// <summary>
        /// Starts false in InitializeVars and becomes true once InitializeLibrary finds at least
        /// one library file; nothing here sets it back to false.
        /// </summary>
        private Boolean m_LegacyLibrariesExist;

        /*
         * Lists to hold the Manufactures names
         */
        private List<String> m_IRManNamesList;
        private List<String> m_IPManNamesList;
        private List<String> m_RS232ManNamesList;
        private List<String> m_DeviceTypesList;
        private List<String> m_ModelList;


        /// <summary>
        /// Shared record store: the IR and RS232 library lists plus the port-to-device list used by
        /// the port methods.
        /// </summary>
        private SolecisVarsStruct m_VarsStruct;

        /*
         * Class instantiations
         */
        private DcsIOAccess m_IOAccess;
        
        private Boolean m_GotInitialized;

		
		/*
		 * This function is the constructor for the class
		 */
		public formSolMainLogic()
		{
			// The collections and helper objects must exist before any other member runs, because
			// every method reads these fields without null checks.
			this.InitializeVars();
			this.m_GotInitialized = false;
		}



		#region Public functions
        /// <summary>
        /// True after InitializeLibrary has read at least one library file.
        /// </summary>
        public Boolean LegacyLibrariesExist
        {
            get { return m_LegacyLibrariesExist; }
        }

		public SolecisVarsStruct VarsStruct
		{
			get { return this.m_VarsStruct; }
			set {this.m_VarsStruct = value; }
		}

		public String SelType
		{
			get { return this.m_SelType; }
			set { this.m_SelType = value; }
		}

        public Int32 SelMIdx
        {
            get { return this.m_SelMIdx; }
            set { this.m_SelMIdx = value; }
        }

        public Int32 SelDIdx
        {
            get { return this.m_SelDIdx; }
            set { this.m_SelDIdx = value; }
        }

        /// <summary>
        /// Distinct manufacturer names in first-seen order. These are the live lists, so a caller
        /// holding one sees later additions.
        /// </summary>
        public List<String> IRManNamesList
        {
            get { return this.m_IRManNamesList; }
        }

        public List<String> IPManNamesList
        {
            get { return this.m_IPManNamesList; }
        }

        public List<String> RS232ManNamesList
        {
            get { return this.m_RS232ManNamesList; }
        }

        /// <summary>
        /// Exposes the shared I/O object; the serial port and file helpers used throughout this
        /// class come from it.
        /// </summary>
        public IDcsIOAccess IOAccess
        {
            get { return this.m_IOAccess; }
        }

        /// <summary>
        /// GetModelList appends to this list and nothing in this class clears it.
        /// </summary>
        public List<String> ModelList
        {
            get { return this.m_ModelList; }
        }

        /*
         * This function returns the index of the device specified
         */
        public Int32 GetDeviceIndex(String manufactureName,String deviceType,String model)
		{
			// -1 is returned when nothing matches or an exception occurs. Otherwise the result
			// indexes whichever list deviceType selects.
			Int32 devIdx = -1;
			
			try
			{
				// deviceType picks the list and must also equal the entry's own device-type text.
				// The first entry whose manufacturer also matches exactly and whose Models text
				// contains the model wins.
				if(deviceType == "RS232_Dev")
				{
					for (Int32 idx = 0; idx < this.m_VarsStruct.RS232List.Count;idx++)
					{
						this.m_StructRS232 = ((SolecisVarsStruct.StructRS232)(this.m_VarsStruct.RS232List[idx]));

						// Models is one comma-separated string and IndexOf is a substring test. So
						// "A1" matches an entry listing "A10,B2".
						if ((this.m_StructRS232.ManufacturerName == manufactureName) && 
							(this.m_StructRS232.DeviceTypeDesc == deviceType) && 
							(this.m_StructRS232.Models.IndexOf(model) != -1))
						{
							devIdx = idx;
							// This also records the hit as the selected device index.
							this.m_SelDIdx = idx;
							break;
						}
					}
				}
				else if(deviceType == "IR_Dev")
				{
					for (Int32 idx = 0; idx < this.m_VarsStruct.StructIRList.Count;idx++)
					{
						this.m_StructIR = ((SolecisVarsStruct.StructIR)(this.m_VarsStruct.StructIRList[idx]));

						if ((this.m_StructIR.ManName == manufactureName) && 
							(this.m_StructIR.DevType == deviceType) && 
							(this.m_StructIR.Models.IndexOf(model) != -1))
						{
							devIdx = idx;
							this.m_SelDIdx = idx;
							break;
						}
					}
				}
				else if(deviceType == "IP_Dev")
				{
					for (Int32 idx = 0; idx < this.m_VarsStruct.StructIPList.Count;idx++)
					{
						this.m_StructIP = ((SolecisVarsStruct.StructIP)(this.m_VarsStruct.StructIPList[idx]));

                        if ((this.m_StructIP.ManName == manufactureName) &&
                            (this.m_StructIP.DevType == deviceType) &&
                            (this.m_StructIP.Models.IndexOf(model) != -1))
						{
							devIdx = idx;
							this.m_SelDIdx = idx;
							break;
						}
					}
				}
			}
			catch (Exception exp)
			{
				// Failures are shown in a message box and logged, and -1 is returned.
				String errMess = "Error in formSolMainLogic GetDeviceIndex";
				MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
			}

			return devIdx;
		}

		/*
		 * This function fills the Model list
		 * with the models of the device at the given index
		 */
		public void GetModelList(Int32 idx)
		{			
			try
			{
				// The models string is split on commas and each piece is appended to m_ModelList.
				// The record comes from the RS232 or the IR list, chosen by m_SelType.
				String models = String.Empty;

                if (this.m_SelType == "RS232_Dev")
                {
                    models = ((SolecisVarsStruct.StructRS232)(this.m_VarsStruct.RS232List[idx])).Models;
                }
                else
                {
                    models = ((SolecisVarsStruct.StructIR)(this.m_VarsStruct.StructIRList[idx])).Models;
                }

				// Only the outer whitespace is trimmed; pieces keep their own spaces. For example,
				// "A, B,C" yields "A", " B" and "C".
				models = models.Trim();
				
				if (models != String.Empty)
				{					
					// Trace for "A,B": the comma is at 1, so "A" is added and "B" remains. With no
					// comma left, "B" is added and the loop ends. An empty models string adds
					// nothing.
					while(models != String.Empty)
					{
						int modLen = models.IndexOf(",");
						if (modLen == -1)
						{
							this.m_ModelList.Add(models);
							break;
						}
						else
						{
							if (models.Length >= modLen)
							{								
                                this.m_ModelList.Add(models.Substring(0, modLen));
							}
							// A trailing comma ends the loop here. "A," adds "A", then leaves
							// nothing, because the length 2 is not greater than 1 + 1.
							if (models.Length > modLen + 1)
							{
								models = models.Substring(modLen + 1);
							}
							else
							{
								models = String.Empty;
							}
						}
					}
				}
			}
			catch (Exception exp)
			{
				// An index outside the selected list lands here; it is shown and logged, and the
				// model list keeps whatever was added before the failure.
				String errMess = "Error in formSolMainLogic GetModelList";
				MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
			}						
		}		

        /*
         * This function Goes through the Library files list and extracts the data into the
         * SolecisVarsStruct.StructIR or the SolecisVarsStruct.StructRS232 depending on the file
         * type, if the library file does not conform to the current file format it will be 
         * excluded from the collection.
         */
        public Boolean InitializeLibrary()
        {
            // Returns false when the library folder is missing or when an exception is caught.
            // Returns true when parsing finishes.
            Boolean retVal = false;
            try
            {
                this.m_StructIR = new SolecisVarsStruct.StructIR();
                this.m_StructIP = new SolecisVarsStruct.StructIP();
                this.m_StructRS232 = new SolecisVarsStruct.StructRS232();

                // Libraries are looked for only in a fixed Library folder under the Program Files
                // special folder.
                String basePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                String line = String.Empty;

                String libPath = basePath + @"\CALLABEX Solecis DCS\Library";

                if (Directory.Exists(libPath))
                {
                    retVal = true;
                }
                else
                {
                    // A missing folder returns at once and leaves every list as it was.
                    return false;
                }

                List<List<String>> fileContList = new List<List<String>>();

                this.m_IOAccess.FilePathToSearch = libPath;
                this.m_IOAccess.FilesToSearch = "*.txt";
                // Fills m_FileList with file paths and fileContList with one line list per .txt
                // file, in matching order.
                this.m_IOAccess.GetFilesContent(ref this.m_FileList, ref fileContList, true);

                List<String> lineList = new List<String>();

                // blankLine is set after a record ends, so the next non-empty line is treated as
                // the start of a record. processFileContent stays false until an M line opens a
                // record.
                Boolean blankLine = false;
                Boolean processFileContent = false;

                for (Int32 idxc = 0; idxc < fileContList.Count; idxc++)
                {
                    lineList.Clear();
                    // The reference is replaced by the file's own list, so the Clear above only
                    // empties the previous file's list.
                    lineList = (List<String>)fileContList[idxc];

                    this.m_FilePath = (String)this.m_FileList[idxc];

                    //Clear variables
                    this.ClearPrivateStructVars();
                    // The IR flag is decided per file; records in a file without the "IR" first
                    // line go to the RS232 list.
                    this.m_IRFlag = false;
                    processFileContent = false;

                    for (Int32 idx = 0; idx < lineList.Count; idx++)
                    {
                        line = (String)lineList[idx];

                        // Null and empty lines are skipped entirely. They do not end a record and
                        // do not count as the record's last line.
                        if ((line != null) && (line != String.Empty))
                        {
                            if ((idx == 0) || (blankLine == true))
                            {
                                blankLine = false;

                                if (idx == 0)
                                {
                                    // Only the first line of a file can set the IR flag. The "IR"
                                    // line itself is skipped so that it is not taken as a record
                                    // start.
                                    this.m_IRFlag = (line == "IR");
                                }

                                if (this.m_IRFlag == true && idx == 0)
                                {
                                    continue;
                                }
                            }

                            if (processFileContent == false)
                            {
                                // A record must start with a line whose first character is "M".
                                // Any other line in that place abandons the rest of that file.
                                if (line.Substring(0, 1) == "M")
                                {
                                    Int32 idxP = 0;
                                    idxP = line.IndexOf("P");
                                    if (idxP != -1)
                                    {
                                        // The text between the leading "M" and the first "P" is
                                        // the manufacturer ID, and the text after it is the
                                        // product ID. For example, "M12 P34" gives "12" and "34".
                                        // Without a "P" both stay empty.
                                        this.m_ManID = line.Substring(1, idxP - 1).Trim();
                                        this.m_ProdID = line.Substring(idxP + 1).Trim();
                                    }

                                    // The M line also passes through the field checks below, but
                                    // none of the keys match it.
                                    processFileContent = true;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            
                            // This if statement checks for 'end' at the end of a file
                            bool eofFlag = ((line.Length >= 3) && (line.ToUpper().Trim() == "END"));

                            // Field lines are recognised by key prefix. For example, a
                            // 16-character line beginning "Manufacturer" stores its value from
                            // character 15 onward. A line no longer than the offset is ignored.
                            if ((line.Trim() != "") && (eofFlag == false))
                            {
                                if (line.Length > 15 && line.Substring(0, 12) == cManufacturer)
                                {
                                    this.m_Manufacturer = line.Substring(15);
                                }
                                else if (line.Length > 14 && line.Substring(0,11) == cDeviceType)
                                {
                                    this.m_DeviceType = line.Substring(14);
                                }
                                else if (line.Length > 9 && line.Substring(0,6) == cModels)
                                {
                                    this.m_Model = line.Substring(9);
                                }
                            }
                            
                            // A record ends at an "END" line (case-insensitive, trimmed) or at the
                            // file's last line, so a file can hold several records.
                            if (eofFlag || (idx == (lineList.Count - 1)))
                            {
                                blankLine = true;

                                // The record is stored from the scratch fields. If an ID is empty
                                // or not numeric, Convert.ToInt32 throws and the whole load ends
                                // in the catch block below.
                                this.PluginStructData();
                               
                                //Clear variables
                                this.ClearPrivateStructVars();
                                // After a record ends, the next non-empty line must again be an M
                                // line or the rest of the file is skipped.
                                processFileContent = false;
                            }
                        }
                    }
                }

                retVal = true;

                // Set legacy libraries exist or not
                if (fileContList.Count > 0)
                {
                    // Set only when at least one file was read; a folder with no .txt files leaves
                    // the flag unchanged.
                    this.m_LegacyLibrariesExist = true;
                }

                return retVal;
            }
            catch (Exception exp)
            {
                // Any parse failure stops the load for all remaining files. Records stored before
                // it stay in the lists.
                String errMess = "Error in formSolMainLogic InitializeLibrary";
                MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString()); 
            }
            
            // Reached only after an exception is caught, since the successful path has already
            // returned.
            this.m_GotInitialized = retVal;
            return retVal;            
        }

		/*
			* This function will 
			* 
			* Connect to the SolecisDcs45.01.06 on the com port
			* Set up the processor 
			* Send the firmware a line at a time
			*/
		public Boolean UpgradeFirmware(String fileName, String deviceType)
		{
            // A missing firmware file is reported and false is returned before the port or the
            // progress window is touched.
            if (!File.Exists(fileName))
            {
                MessageBox.Show("Firmware file does not exists","Firmware Upgrade");
                return false;
            }
            
			Boolean retVal = false;

            // The finally block below disposes the progress window, so every upload after the
            // first recreates it here.
            if (this.formProgress.IsDisposed)
            {
                this.formProgress = new formSolecisMessage();
                this.formProgress.BackColor = SystemColors.GradientInactiveCaption;
            }
            this.formProgress.labelMain.Text = "Downloading new firmware, please wait...";
            this.formProgress.progressBar.Minimum = 0;
            this.formProgress.Show();

            try
            {
                String byteOne = String.Empty;
                String byteTwo = String.Empty;
                String byteThree = String.Empty;
                Int16 dByteOne = 0;
                Int16 dByteTwo = 0;
                Int16 dByteTre = 0;

                List<String> theFirmware = new List<String>();
                String header = String.Empty;
                String line = String.Empty;
                String hexByte = String.Empty;

                // Closes and reopens the port until it reports open, so any earlier connection
                // state is dropped first.
                do
                {
                    this.m_IOAccess.SerialPortMain.Close();
                    this.m_IOAccess.SerialPortMain.Open();
                }
                while (this.m_IOAccess.SerialPortMain.IsOpen == false);

                Byte[] inBuffer = new Byte[64];

                // These three values form a running address that is sent with every 64-byte block
                // and advanced after each block.
                dByteOne = this.m_NumberConversion.ConvertHexToIntOneByte("0");
                dByteTwo = this.m_NumberConversion.ConvertHexToIntOneByte("2");
                dByteTre = this.m_NumberConversion.ConvertHexToIntOneByte("80");
                byteOne = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(dByteOne.ToString(), System.Globalization.NumberStyles.Integer));
                byteTwo = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(dByteTwo.ToString(), System.Globalization.NumberStyles.Integer));
                byteThree = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(dByteTre.ToString(), System.Globalization.NumberStyles.Integer));

                this.IOAccess.FileName = fileName;

                theFirmware = this.IOAccess.ReadFileToEnd_ListStr();

                header = String.Empty;
                line = String.Empty;
                hexByte = String.Empty;
                Byte[] sendFirmBytes = new Byte[0x40];
                Int32 idx = 0;

                // read header
                idx = idx + 1;
                header = (String)theFirmware[idx];
                this.formProgress.progressBar.Maximum = Int32.Parse(header.Substring(1));

                // A fixed three-byte command is written before any data, followed by a 250 ms
                // pause.
                this.m_IOAccess.SerialPortMain.Write(this.m_NumberConversion.ConvertHexToByteArray("90 FF F0"), 0, 3);
				System.Threading.Thread.Sleep(250);

                // Send Firm
                idx = idx + 1;
                // Each pass packs four firmware lines into one block. Reaching an "END" line at
                // any point calls UppgradeCompleted and returns true.
                for (idx = idx; idx <= theFirmware.Count; idx++)
                {
                    line = (String)theFirmware[idx];
                    if (line.ToUpper().Trim() != "END")
                    {
                        if (line.Length > 9)
                        {
                            // Each data line gives 32 hex characters (16 bytes) starting at
                            // character 9. The block opens with a six-byte prefix: three fixed
                            // bytes plus the three address bytes.
                            hexByte = "90 FF C0 " + byteOne + " " + byteTwo + " " + byteThree + " " + line.Substring(9, 32);
                        }
                        this.formProgress.progressBar.Value = this.formProgress.progressBar.Value + 1;
                    }
                    else
                    {
                        this.UppgradeCompleted();
                        return true;
                    }
                    // Three more lines are appended, giving 4 × 16 = 64 data bytes per block; the
                    // progress bar advances once per line.
                    for (Int32 idxSend = 1; idxSend <= 3; idxSend++)
                    {
                        idx = idx + 1;
                        line = (String)theFirmware[idx];
                        if (line.ToUpper().Trim() != "END")
                        {
                            if (line.Length > 9)
                            {
                                hexByte = hexByte + line.Substring(9, 32);
                            }
                            this.formProgress.progressBar.Value = this.formProgress.progressBar.Value + 1;
                        }
                        else
                        {
                            this.UppgradeCompleted();
                            return true;
                        }
                    }
                    
					sendFirmBytes = this.m_NumberConversion.ConvertHexToByteArray(hexByte);
                    String checkHexByte = this.m_IOAccess.SerialPortMain.ReadExisting();
                    // Pending input is discarded, then 6 prefix bytes + 64 data bytes = 70 bytes
                    // are written.
                    this.m_IOAccess.SerialPortMain.Write(sendFirmBytes, 0, 70);
					Int32 loopCount = 0;
					// Polls up to 25 times at 10 ms for a reply starting "AK". The loop ends
					// either way; the readback check below decides whether the block is accepted.
					do
					{
						if(this.m_IOAccess.SerialPortMain.BytesToRead > 0)
						{
							checkHexByte = this.m_IOAccess.SerialPortMain.ReadExisting();
							if ((checkHexByte.Length >= 2) && (checkHexByte.Substring(0, 2) == "AK"))
							{
								break;
							}
						}
						System.Threading.Thread.Sleep(10);
						loopCount++;
					}
					while(loopCount < 25);
                    // Spaces are removed so that the block can be compared with the hex string of
                    // the bytes read back.
                    hexByte = hexByte.Replace(" ", "");
		
					checkHexByte = this.m_IOAccess.SerialPortMain.ReadExisting();
                    // A readback request is sent: three fixed bytes plus the same address bytes,
                    // six bytes in all.
                    this.m_IOAccess.SerialPortMain.Write(this.m_NumberConversion.ConvertHexToByteArray("90FFD0" + byteOne + byteTwo + byteThree), 0, 6);
					loopCount = 0;
					do
					{
						// Only a reply of exactly 64 waiting bytes is read and compared.
						if(this.m_IOAccess.SerialPortMain.BytesToRead == 64)
						{
							this.m_IOAccess.SerialPortMain.Read(inBuffer, 0, 64);
							checkHexByte = this.m_NumberConversion.ConvertByteArrayToHex(inBuffer);
							checkHexByte = checkHexByte.Replace(" ", "");
							if(hexByte.Length > 12)
							{
								// The first 12 hex characters are the six prefix bytes, so after
								// this only the 64 data bytes remain to compare with the readback.
								hexByte = hexByte.Substring(12);
							}
							if(checkHexByte == hexByte)
							{
								break;
							}
						}
						System.Threading.Thread.Sleep(10);
						loopCount++;
						// After 50 polls of 10 ms (about half a second) without a matching
						// readback, the upload stops with an error and returns false.
						if(loopCount == 50)
						{
							this.formProgress.Close();
							MessageBox.Show("Device Manager has encoutered a problem upgrading the firmware on this device,\r\nif the problem persists please contact you supplier.", "Upgrade Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return false;
						}
					}
					while(loopCount <= 51);


					// The address advances by 64 per block, carrying into the higher bytes. For
					// example, a low byte of 192 becomes 256, so it wraps to 0 and the middle byte
					// goes up by one.
					dByteTre = (Int16)(dByteTre + 64);
                    if (dByteTre == 256)
                    {
                        dByteTre = 0;
                        dByteTwo = (Int16)(dByteTwo + 1);
                        if (dByteTwo == 256)
                        {
                            dByteTwo = 0;
                            dByteOne = (Int16)(dByteOne + 1);
                        }
                    }
                    byteOne = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(dByteOne.ToString(), System.Globalization.NumberStyles.Integer));
                    byteTwo = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(dByteTwo.ToString(), System.Globalization.NumberStyles.Integer));
                    byteThree = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(dByteTre.ToString(), System.Globalization.NumberStyles.Integer));
                }

                retVal = true;
            }
            catch (Exception exp)
            {
                String errMess = "Error in formSolMainLogic FirmUpgrade";
                MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk); 
                this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
            }
		finally
		{
			// This runs on every exit, including the early returns, so the progress window never
			// outlives one upload.
			formProgress.Close();
			formProgress.Dispose();
		}

            return retVal;
        }

		public Boolean GetApplicationSettings(ref List<String> fileData)
        {
            try
            {
                // Fills the caller's list from the settings file; success means only that no
                // exception was thrown.
                this.m_IOAccess.GetFileData_ListStr(this.m_SettingsFile, ref fileData);

                return true;
            }
            catch (Exception exp)
            {
                String errMess = "Error in formSolMainLogic SaveApplicationSettings";
                MessageBox.Show(errMess, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
            }

            return false;
        }

		public Boolean SaveApplicationSettings(Form mainForm)
        {
            Boolean retVal = false;
            List<String> fileData = null;
            
			try
            {
                fileData = new List<String>();
                // Saved order is Top, Left, Height, Width, one value per line. Any reader of the
                // file must use the same order.
                fileData.Add(mainForm.Top.ToString());
                fileData.Add(mainForm.Left.ToString());
                fileData.Add(mainForm.Height.ToString());
                fileData.Add(mainForm.Width.ToString());
                
				// Writes the four lines to the settings file in the startup folder.
				this.m_IOAccess.WriteToFile_ListStr(this.m_SettingsFile, fileData, false);
				
				retVal = true;
            }
            catch (Exception exp)
            {
                String errMess = "Error in formSolMainLogic SaveApplicationSettings";
                MessageBox.Show(errMess, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
            }  

			return retVal;
        }

        /*
         * This function Should load the settings from File for the selected device
         */
		public Boolean LoadSettingsFromFile(String fileName, String settingsDirector, ref Byte[] deviceData)
        {         
			Boolean retVal = false;
			
			// A missing file returns false without a message, and deviceData is left unchanged.
			if (File.Exists(fileName))
            {
                try
                {
                    List<String> fileData = new List<String>();
                    
					String dataString = String.Empty;
					this.IOAccess.FileName = fileName;
					fileData = this.IOAccess.ReadFileToEnd_ListStr();
					
					if (fileData.Count > 0)
					{
						// The first line names the device kind the settings belong to. It must
						// equal settingsDirector exactly or the user is told to select that device
						// first.
						if (fileData[0] == settingsDirector)
						{
							for (Int32 idx = 1; idx < fileData.Count; idx++)
							{
								// The remaining lines are joined with no separator into one string
								// of digit characters.
								dataString = dataString + fileData[idx];
							}
                           
							// At most 512 characters are kept, so deviceData holds at most 512
							// bytes.
							if(dataString.Length >= 512)
                            {
                                dataString = dataString.Substring(0, 512);
                            }
                            
							Int32 len = dataString.Length;
							deviceData = new Byte[len];
							for (Int32 idx = 0; idx < len; idx++)
							{
								// Each character is parsed as a decimal number, so "123" yields
								// bytes {1, 2, 3}. Any non-digit character throws, is caught
								// below, and false is returned.
								deviceData[idx] = Convert.ToByte(dataString.Substring(idx, 1));							
							}
							
							retVal = true;
						}
						else
						{
							MessageBox.Show("This file is a " + fileData[0] + " device, not a " + settingsDirector + ".\r\nPlease select this device from the list first before loading the settings.",
								"Device Loading",
								MessageBoxButtons.OK,
								MessageBoxIcon.Asterisk);
							
							retVal = false;
						}
					}
				}
                catch (Exception exp)
                {
                    String errMess = "Error in formSolMainLogic LoadSettingsFromFile";
                    MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    this.IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
                }
            }
				
            return retVal;
        }
		#endregion

		#region Private Functions
        /// <summary>
        /// Resets the per-record scratch fields so that values from one record cannot leak into the
        /// next.
        /// </summary>
        private void ClearPrivateStructVars()
        {
            this.m_ManID = String.Empty;
            this.m_ProdID = String.Empty;
            this.m_Manufacturer = String.Empty;
            this.m_DeviceType = String.Empty;
            this.m_Model = String.Empty;
        }

        /// <summary>
        /// Resets a record passed by reference so that no field keeps a value from the previously
        /// stored record.
        /// </summary>
        private void ClearStructIR(ref SolecisVarsStruct.StructIR aStructIR)
        {
            aStructIR.ManID = 0;
            aStructIR.DevID = 0;
            aStructIR.ManName = String.Empty;
            aStructIR.Models = String.Empty;
            aStructIR.FilePath = String.Empty;
        }

        private void ClearStructRS232(ref SolecisVarsStruct.StructRS232 aStructRS232)
        {
            aStructRS232.ManID = 0;
            aStructRS232.DevID = 0;
            aStructRS232.ManufacturerName = String.Empty;
            aStructRS232.Models = String.Empty;
            aStructRS232.FilePath = String.Empty;
        }

        /// <summary>
        /// Sends the closing three-byte command, closes the port and tells the user the upload
        /// finished.
        /// </summary>
        private void UppgradeCompleted()
        {
            this.IOAccess.SerialPortMain.Write(this.m_NumberConversion.ConvertHexToByteArray("90 FF E0"), 0, 3);
            this.IOAccess.SerialPortMain.Close();
            MessageBox.Show("Firmware upgrade complete", "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
        }        
        
        /*
         * This function Stores the current Structure members in the
         * SolecisVarsStruct.StructIR or the SolecisVarsStruct.StructRS232 depending on which device is 
         * being retrieved from the file
         */
        private void PluginStructData()
        {
            // Appends the finished record to the IR or RS232 list according to the file's IR flag.
            // The manufacturer name is added to the matching name list only if it is not already
            // there.
            if (this.m_IRFlag)
            {
                this.ClearStructIR(ref this.m_StructIR);

                // Both IDs must be numeric text; empty or non-numeric text makes Convert.ToInt32
                // throw.
                this.m_StructIR.ManID = Convert.ToInt32(this.m_ManID);
                this.m_StructIR.DevID = Convert.ToInt32(this.m_ProdID);
                this.m_StructIR.Models = this.m_Model;
                this.m_StructIR.ManName = this.m_Manufacturer;
                this.m_StructIR.DevType = this.m_DeviceType;
                this.m_StructIR.FilePath = this.m_FilePath;

                // The record is a struct, so the list keeps its own copy and reusing m_StructIR
                // for the next record does not change stored entries.
                this.m_VarsStruct.StructIRList.Add(this.m_StructIR);

                if (this.m_IRManNamesList.IndexOf(this.m_Manufacturer) == -1)
                {
                    this.m_IRManNamesList.Add(this.m_Manufacturer);
                }
            }
            else
            {
                // Every record not from an IR file is stored as RS232.
                this.ClearStructRS232(ref this.m_StructRS232);

                this.m_StructRS232.ManID = Convert.ToInt32(this.m_ManID);
                this.m_StructRS232.DevID = Convert.ToInt32(this.m_ProdID);
                this.m_StructRS232.Models = this.m_Model;
                this.m_StructRS232.ManufacturerName = this.m_Manufacturer;
                this.m_StructRS232.DeviceTypeDesc = this.m_DeviceType;
                this.m_StructRS232.FilePath = this.m_FilePath;

                this.m_VarsStruct.RS232List.Add(this.m_StructRS232);

                if (this.m_RS232ManNamesList.IndexOf(this.m_Manufacturer) == -1)
                {
                    this.m_RS232ManNamesList.Add(this.m_Manufacturer);
                }
            }
        }

        private void InitializeVars()
        {
            // Creates the helpers and every list that other methods append to or read without null
            // checks.
            this.m_VarsStruct = new SolecisVarsStruct();
            this.m_IOAccess = new DcsIOAccess();
            this.m_NumberConversion = new NumberConversion();
            
			// The progress window is created up front so that UpgradeFirmware can test IsDisposed
			// on its first call.
			this.formProgress = new formSolecisMessage();
			this.formProgress.BackColor = SystemColors.GradientInactiveCaption;
			this.formProgress.labelMain.Text = "Downloading new firmware, please wait...";

            this.m_VarsStruct.StructIRList = new List<SolecisVarsStruct.StructIR>();
            this.m_VarsStruct.RS232List = new List<SolecisVarsStruct.StructRS232>();
			this.m_VarsStruct.PortsDevicesList = new List<SolecisVarsStruct.StructPortsDevices>();

            this.m_FileList = new List<String>();

            // 'Initialize the ManNames list
            this.m_IRManNamesList = new List<String>();
            this.m_IPManNamesList = new List<String>();
            this.m_RS232ManNamesList = new List<String>();

            this.m_DeviceTypesList = new List<String>();

            this.m_ModelList = new List<String>();

            // 'Initialize the structs
            this.m_StructIR = new SolecisVarsStruct.StructIR();
            this.m_StructRS232 = new SolecisVarsStruct.StructRS232();

            // 'Initialize the Settings File List
            this.m_SettingsFile = Application.StartupPath + @"\SolSettings.inf";

            this.m_LegacyLibrariesExist = false;
        }
		#endregion


		#region IInterface Implementing methods

		/// <summary>
		/// Closes the shared serial port only if it is open.
		/// </summary>
		public void CleanUp()
        {
            if (this.IOAccess.SerialPortMain.IsOpen)
            {
                this.IOAccess.SerialPortMain.Close();
            }
        }

        public Boolean SendDataToSerial401601(Byte[] dataToSend)
        {
            try
            {
				// Returns false without writing when the port is closed. A write exception is
				// logged without a message box, and false is returned.
				if (this.IOAccess.SerialPortMain.IsOpen == true)
                {
                    this.IOAccess.SerialPortMain.Write(dataToSend, 0, dataToSend.Length);

                    return true;
                }
            }
            catch (Exception exp)
            {
                String errMess = "Error in formSolMainLogic_SendDataSolecis to serial port";
                this.IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
            }

            return false;
        }

        public Boolean SendDataAndVerifyToSerial401601(ref Boolean redoBlock, String hexStrVal, String hexStrVal2, String componentValStr, String baud, String parity, String data, String stop, NumericUpDown numUpDownCount, NumericUpDown numUpDownInterval)
        {
            Boolean retVal = false;
            
			try
            {
				// 'Send mess string to serial port first
                Int32 len = componentValStr.Replace(" ", "").Length / 2;
                // len is the payload length in bytes: "01 02 03" becomes "010203", whose 6 hex
                // digits give 3. Byte.Parse throws above 255, which is caught below.
                String byte0 = this.m_NumberConversion.ConvertDecToHex(Byte.Parse(len.ToString()));
                
				// The message is built as: header, length, baud, "0"+data bits, "0"+(stop bits -
				// 1), parity, count, interval / 10, payload. For example, stop "1" gives "00" and
				// an interval of 500 gives 50. Decimal.ToByte throws above 255.
				String mess = hexStrVal + " " + byte0 + " " + baud + " 0" + data + " 0" + (Int32.Parse(stop) - 1) + " " + parity + " " + this.m_NumberConversion.ConvertDecToHex(Decimal.ToByte(numUpDownCount.Value)) + " " + this.m_NumberConversion.ConvertDecToHex(Decimal.ToByte(numUpDownInterval.Value / 10)) + " " + componentValStr;
                // The configuration message goes out first. After a 200 ms pause, any reply to it
                // is read and thrown away.
                this.SendDataToSerial401601(this.m_NumberConversion.ConvertHexToByteArray(mess));
                                
				System.Threading.Thread.Sleep(200);
                this.IOAccess.SerialPortMain.ReadExisting();

				// 'Send IR to serial port and read back
                this.SendDataToSerial401601(this.m_NumberConversion.ConvertHexToByteArray(hexStrVal2));

				// Waits up to ten times 100 ms for the echo, pumping UI messages meanwhile.
				for (Int32 idx = 1; idx <= 10; idx++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                    if (this.IOAccess.SerialPortMain.BytesToRead > 0)
                    {
                        Byte[] received = new Byte[this.m_IOAccess.SerialPortMain.BytesToRead];
                        this.m_IOAccess.SerialPortMain.Read(received, 0, received.Length);
                        // The reply's hex text from character 3 must equal the message text from
                        // character 12. Only then is redoBlock cleared.
                        if ((mess.Length > 12) && this.m_NumberConversion.ConvertByteArrayToHex(received).ToString().Substring(3) == mess.Substring(12))
                        {
                            redoBlock = false;
                            break;
                        }
                    }
                }

				// True means no exception occurred, not that the data was verified; callers must
				// check redoBlock for that.
				retVal = true;
            }
            catch (Exception exp)
            {
                String errMess = "Error in formSolMainLogic_SendDataAndVerifySerialSolecis4601";
                MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk); 
                this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
            }

            return retVal;
        }

        /*
         * This function
         * (1) Sets up the device unit address and sends the command to the module
         */
        public Boolean SetupDeviceUnitAddress(Int32 unitAddress, ref String hexSendData)
        {
            // Unit address 0 returns false and leaves hexSendData untouched. Other values become
            // "E8 " plus the address in hex, and a value above 255 makes Byte.Parse throw to the
            // caller.
            if (unitAddress != 0)
            {
                hexSendData = "E8 " + m_NumberConversion.ConvertDecToHex(Byte.Parse(unitAddress.ToString()));

                return true;
            }

            return false;
        }

        /*
         * Clear all com port in the device ports list
         */
        public void ClearAllComPorts()
        {
            // Empties the port-to-device list; GetPortnameForThisAttachedDevice returns an empty
            // string until it is filled again.
            m_VarsStruct.PortsDevicesList.Clear();
        }

        /*
         * Get portname for this attached device
         */
        public String GetPortnameForThisAttachedDevice(String deviceName)
        {
            String portName = String.Empty;

            try
            {
                // The first entry whose device name matches exactly gives the port name. Without a
                // match the result is an empty string.
                for (Int32 idx = 0; idx < m_VarsStruct.PortsDevicesList.Count; idx++)
                {
                    if (m_VarsStruct.PortsDevicesList[idx].DeviceName == deviceName)
                    {
                        portName = m_VarsStruct.PortsDevicesList[idx].PortName;
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                String errMess = "Error in formSolMainLogic_PortnameForThisDevice";
                MessageBox.Show(errMess,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk); 
                this.m_IOAccess.LogExceptionError(errMess + "\r\n" + exp.ToString());
            }

            return portName;
        }
        
        #endregion

        #region FirmwareUpdate methods
        public void ClearSolStruct201301Serializable(ref SolecisVarsStructSerializable201301.StructSolecis201301Serializable structSol201301)
        {
            // Resets a settings record to defaults: version "1.000", firmware 0.0, RS232 type, HEX
            // format, every flag false, every text empty and every level 0.
            structSol201301.DcsAppVersion = "1.000";
            structSol201301.FirmwareVersion = 0.0;
            structSol201301.IR_Rs232_Type = CommonVars.DeviceFormatType.Rs232;

            // 'Solecis 4501 Display Settings
            structSol201301.Format = CommonVars.CommandValuesFormatType.HEX;
            structSol201301.DisplayControlEnabled = false;
            structSol201301.DisplayMake = String.Empty;
            structSol201301.DisplayType = String.Empty;
            structSol201301.DisplayModel = String.Empty;
            structSol201301.DisplayComposite = false;
            structSol201301.DisplaySVideo = false;
            structSol201301.DisplayPowerInterrogation = false;

            // 'Solecis 2501 Audio Settings
            structSol201301.AudioAttenPc1 = 0;
            structSol201301.AudioAttenPc2 = 0;
            structSol201301.AudioAttenVideo1 = 0;
            structSol201301.AudioAttenVideo2 = 0;
            structSol201301.AudioAttenVideo3 = 0;
            structSol201301.AudioAttenAux = 0;
            structSol201301.MicVolume = 0;
            structSol201301.MicGain = 0;
            structSol201301.MicBass = 0;
            structSol201301.MicMid = 0;
            structSol201301.MicTreble = 0;

            // 'Solecis 2501 Source Settings
            structSol201301.SourceVideo1Composite = false;
            structSol201301.SourceVideo1SVideo = false;
            structSol201301.SourceVideo2Composite = false;
            structSol201301.SourceVideo2SVideo = false;
            structSol201301.SourceVideo3Composite = false;
            structSol201301.SourceVideo3SVideo = false;
        }

        public void ClearSolStruct401601Serializable(ref SolecisVarsStructSerializable401601.StructSolecis401601Serializable structSol401601)
		{
			// Resets a settings record of the other layout to the same kind of defaults, including
			// its display override counters and its attenuation and volume levels.
			structSol401601.DcsAppVersion = "1.000";
			structSol401601.FirmwareVersion = 0.0;
			structSol401601.IR_Rs232_Type = CommonVars.DeviceFormatType.Rs232;

			// 'Solecis 4601 Display Settings
			structSol401601.Format = CommonVars.CommandValuesFormatType.HEX;
			structSol401601.DisplayControlEnabled = false;
			structSol401601.DisplayMake = String.Empty;
			structSol401601.DisplayType = String.Empty;
			structSol401601.DisplayModel = String.Empty;
			structSol401601.DisplayTimerEnabled = false;
			structSol401601.DisplayProtocolOverrideCount = 0;
			structSol401601.DisplayProtocolOverrideInterval = 0;
			structSol401601.DisplayProtocolOverrideStop = 0;
			
			// 'Solecis 4601 Audio Settings
			structSol401601.AttenVga1 = 0;
			structSol401601.AttenVga2 = 0;
			structSol401601.AttenVga3 = 0;
			structSol401601.AttenVga4 = 0;
			structSol401601.AttenVideo1 = 0;
			structSol401601.AttenVideo2 = 0;
			structSol401601.AttenVideo3 = 0;
			structSol401601.AttenVideo4 = 0;
			structSol401601.AttenVideo5 = 0;
			structSol401601.AttenVideo6 = 0;
			structSol401601.Volume = 0;
		}
		#endregion
	}
}
