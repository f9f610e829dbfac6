/*
 * Reads an IRL file into three things: a header, a list of parsed infrared function records, and a
 * map from function number to each record's raw bytes. It can also turn one record's raw bytes
 * into a packed byte form. Each LoadFile call replaces all three, and every lookup method reads
 * what the last load left. GetIrlPatternHCS12Format passes the raw bytes from
 * GetCallabexIrlPattern into ConvertIrlPatternToHCS12, which returns an empty array when the
 * record is missing or the conversion fails. The converter shares the ShowMissingIrlFile flag: its
 * missing-record warning appears only while the flag is false, and showing the warning sets it to
 * true.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara
{
    public class IrlData
    {
        /// <summary>
        /// DescriptionLength is the 16-bit little-endian count read just before the description
        /// text. TextDescription is cut from that many bytes.
        /// </summary>
        public struct IrInfo
        {
            public String Manufacturer;
            public String HandControlModelNumber;
            public String ModelName;
            public int DeviceModelNumber;
            public int DescriptionLength;
            public String TextDescription;
        }

        /// <summary>
        /// One stored record. FunctionLength counts 2-byte pattern entries, so HexPatternData holds
        /// 2 × FunctionLength hex strings, one per byte, or stays null when the length is 0.
        /// RepeatEndIndex is one less than the value in the file. PatternCount stays 0 unless the
        /// file gives a positive count.
        /// </summary>
        public struct IrFunction
        {
            public string Name;
            public int FunctionNumber;
            public int FunctionLength;
            public int RepeatStartIndex;
            public int RepeatEndIndex;
            public int Carrier;
            public int RepeatCount;
            public int PatternCount;
            public string[] HexPatternData;
        }


        // IRL Header lengths
        private const int IR_MANUFACTURER_LEN = 31;	
        private const int IR_HANDCONTROL_LEN = 21;	
        private const int IR_MODELNAME_LEN = 21;		
        /// <summary>
        /// Each function record starts with a name field of this size. Seven 16-bit little-endian
        /// fields follow: number, length, repeat start, repeat end, carrier, repeat count and
        /// pattern count. A record's pattern data therefore begins at byte 35 (21 + 7 × 2).
        /// </summary>
        private const int IR_FUNCTION_NAME_LEN = 21;	


        /// <summary>
        /// Must run before the lookups below; until then they see empty collections.
        /// </summary>
        public void LoadFile(string filename)
        {
            ReadIrlFile(filename);
        }

        public IrInfo GetIrDataInfo()
        {
            return m_IrInfo;
        }

        public List<IrFunction> GetIrFunctions()
        {
            return m_IrFunctions;
        }

        /// <summary>
        /// Empties only the parsed record list. The raw-byte map and the header keep their
        /// contents, so GetCallabexIrlPattern and the conversion still find functions from the last
        /// load.
        /// </summary>
        public void Clear()
        {
            m_IrFunctions.Clear();
        }

        /// <summary>
        /// The converter sets this to true after showing its missing-record warning; setting it
        /// back to false lets the warning appear again.
        /// </summary>
        public bool ShowMissingIrlFile
        {
            get { return m_ShowMissingIrlFile; }
            set { m_ShowMissingIrlFile = value; }
        }

        /// <summary>
        /// Linear search of the stored records; returns an empty string when no record has this
        /// number.
        /// </summary>
        public string GetFunctionName(int functionNumber)
        {
            string functionName = string.Empty;
            foreach (IrFunction function in m_IrFunctions)
            {
                if (function.FunctionNumber == functionNumber)
                {
                    functionName = function.Name;
                    break;
                }
            }
            return functionName;
        }

        /// <summary>
        /// Returns null both when the number is unknown and when the record had a function length
        /// of 0, since HexPatternData is only assigned for positive lengths.
        /// </summary>
        public string[] GetFunctionHexData(int functionNumber)
        {
            string[] functionHexData = null;
            foreach (IrFunction function in m_IrFunctions)
            {
                if (function.FunctionNumber == functionNumber)
                {
                    functionHexData = function.HexPatternData;
                    break;
                }
            }
            return functionHexData;
        }

        /// <summary>
        /// Returns the record's raw bytes as ReadIrlFile stored them (name, number, six 16-bit
        /// fields, then pattern data), appended onto an empty array. An unknown number gives an
        /// empty array.
        /// </summary>
        public byte[] GetCallabexIrlPattern(int functionNumber)
        {
            byte[] functionPattern = new byte[0];

            foreach (KeyValuePair<int, byte[]> pair in m_FunctionList)
            {
                if (pair.Key == functionNumber)
                {
                    functionPattern = m_MiscFunctions.AppendArrays(functionPattern, pair.Value);
                    break;
                }
            }
            return functionPattern;
        }

        /// <summary>
        /// An unknown number yields an empty raw array. That sends the converter down its warning
        /// path, so the result is empty too.
        /// </summary>
        public byte[] GetIrlPatternHCS12Format(int functionNumber)
        {
            byte[] returnPattern = new byte[0];
            returnPattern = m_MiscFunctions.AppendArrays(returnPattern, ConvertIrlPatternToHCS12(functionNumber, GetCallabexIrlPattern(functionNumber)));

            return returnPattern;
        }

        #region Private functions

        /// <summary>
        /// Layout: 31-byte manufacturer, 21-byte hand control, 21-byte model name, a 2-byte
        /// description length, the description, then function records. Text fields keep what comes
        /// before the first NUL. A missing file throws to the caller before the try block. Other
        /// errors show a message and keep what was parsed so far. Each load starts from empty
        /// lists; a function number repeated within the file makes Add throw, which ends parsing.
        /// </summary>
        private void ReadIrlFile(string filename)
        {
            Int32 NrOfCmds;
            FileStream IRLFilestream = new FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            m_IrInfo = new IrInfo();
            // The collections are replaced rather than cleared, so a list returned earlier by
            // GetIrFunctions keeps the previous load's records.
            m_IrFunctions = new List<IrFunction>();
            m_FunctionList = new Dictionary<int, byte[]>();

            try
            {
                string[] splitStrings;

                // Read the 'mini header' 
                byte[] buffer = new byte[IR_MANUFACTURER_LEN];
                IRLFilestream.Read(buffer, 0, IR_MANUFACTURER_LEN);

                // Parse out the manufacturer
                string manStr = System.Text.Encoding.ASCII.GetString(buffer, 0, IR_MANUFACTURER_LEN);
                char[] trimManufacturer = { '\0' };
                splitStrings = manStr.Split(trimManufacturer);
                m_IrInfo.Manufacturer = splitStrings[0].Trim();

                // Parse out the handcontrol model number
                IRLFilestream.Read(buffer, 0, IR_HANDCONTROL_LEN);
                string handControlStr = System.Text.Encoding.ASCII.GetString(buffer, 0, IR_HANDCONTROL_LEN);
                char[] trimHandControl = { '\0' };
                splitStrings = handControlStr.Split(trimHandControl);
                m_IrInfo.HandControlModelNumber = splitStrings[0].Trim(); ;

                // Parse out the model name
                IRLFilestream.Read(buffer, 0, IR_MODELNAME_LEN);
                string modelNameStr = System.Text.Encoding.ASCII.GetString(buffer, 0, IR_MODELNAME_LEN);
                char[] trimModelName = { '\0' };
                splitStrings = modelNameStr.Split(trimModelName);
                m_IrInfo.ModelName = splitStrings[0].Trim();


                // Read the description length
                byte[] devNumBytes = new byte[2];
                devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                // Low byte first: bytes 0x2C, 0x01 give 0x012C = 300. Every 2-byte field in the
                // file is read in this order.
                int descriptionLength = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);


                byte[] IrlDescBytes = new byte[descriptionLength];


                m_IrInfo.DescriptionLength = descriptionLength;

                IRLFilestream.Read(IrlDescBytes, 0, descriptionLength);
                string descriptor = System.Text.Encoding.ASCII.GetString(IrlDescBytes, 0, descriptionLength);

                char[] charToTrimOut = { '\0' };
                splitStrings = descriptor.Split(charToTrimOut);                
                m_IrInfo.TextDescription = splitStrings[0].Trim();

                byte[] arrayOfBytes = new byte[IR_FUNCTION_NAME_LEN];

                bool notDone = true;
                while (notDone)
                {
                    bool moreData = true;
                    bool first = true;
                    int loopTotal = 0; // local loop index
                    int loop = 1; // local loop counter
                    int functionNumber = 0;
                    int read = 0;
                    byte[] byteTotal = new byte[0];

                    while (moreData)
                    {
                        read = IRLFilestream.Read(arrayOfBytes, 0, IR_FUNCTION_NAME_LEN);
                        // Reset for each record, so each map entry holds only the bytes of the one
                        // record it was built from.
                        byteTotal = new byte[0];
                        // End of file is detected only here, at the start of a name field.
                        if (read < 1) // Line is too short, must be end of file
                        {
                            notDone = false;
                            moreData = false;
                        }
                        else
                        {
                            IrFunction irFunction = new IrFunction();
                            string functionName = System.Text.Encoding.ASCII.GetString(arrayOfBytes, 0, IR_FUNCTION_NAME_LEN);
                            char[] trimFunctionName = { '\0' };
                            splitStrings = functionName.Split(trimFunctionName);

                            // Append name
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, arrayOfBytes);

                            // Only the first record of a group gets a name and number. Later
                            // records keep FunctionNumber 0, so they are read past but never
                            // stored.
                            if (first)
                            {
                                irFunction.Name = splitStrings[0].Trim();
                            }


                            // Parse 'FunctionNumber'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            if (first)
                            {
                                functionNumber = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                                irFunction.FunctionNumber = functionNumber;
                                // The number bytes go into the raw copy only for a group's first
                                // record, and that is the only kind stored. Stored raw records
                                // therefore have the number at offsets 21–22 and the pattern data
                                // at offset 35.
                                byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);
                            }

                            // Parse 'FunctionLength'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            int functionLength = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                            irFunction.FunctionLength = functionLength;
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);

                            // Parse 'RepeatStartIndex'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            int repeatStartIndex = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                            irFunction.RepeatStartIndex = repeatStartIndex;
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);


                            // Parse 'RepeatEndIndex'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            int repeatEndIndex = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);
                            // Only the struct field is reduced by one; the raw copy keeps the
                            // value as read.
                            repeatEndIndex--;
                            irFunction.RepeatEndIndex = repeatEndIndex;

                            // Parse 'Carrier'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            int carrier = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                            irFunction.Carrier = carrier;
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);

                            // Parse 'RepeatCount'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            int repeatCount = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                            irFunction.RepeatCount = repeatCount;
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);

                            // Parse 'PatternCount'
                            devNumBytes[0] = (byte)IRLFilestream.ReadByte();
                            devNumBytes[1] = (byte)IRLFilestream.ReadByte();
                            NrOfCmds = (int)(devNumBytes[1] & 0xFF) << 8 | (int)(devNumBytes[0] & 0xFF);
                            byteTotal = m_MiscFunctions.AppendArrays(byteTotal, devNumBytes);

                            if (first)
                            {
                                first = false;
                                // The first record's pattern count sets how many records make up
                                // this group; a count of 0 or 1 still reads one record.
                                loopTotal = NrOfCmds;
                                if (NrOfCmds > 0)
                                {
                                    irFunction.PatternCount = NrOfCmds;
                                }
                            }

                            string[] functionHexData = null;
                            if (functionLength > 0)
                            {
                                // Each entry is two bytes, so a length of 4 reads 8 bytes. Each
                                // byte becomes a hex string and is also appended to the raw copy.
                                functionLength *= 2;// * 2 because functionLength cout /2 bytes per pair
                                functionHexData = new string[functionLength];
                                for (int count = 0; count < functionLength; count++)
                                {
                                    byte[] funcByte = new byte[1];
                                    funcByte[0] = (byte)IRLFilestream.ReadByte();
                                    functionHexData[count] = m_NumberConversion.ConvertDecToHex(funcByte[0]);
                                    byteTotal = m_MiscFunctions.AppendArrays(byteTotal, funcByte);
                                }
                                if (functionLength > 0)
                                {
                                    irFunction.HexPatternData = new string[functionLength];
                                    Array.Copy(functionHexData, 0, irFunction.HexPatternData, 0, functionLength);
                                }
                            }
                            loop++;
                            // With a pattern count of 3, loop becomes 2, 3, then 4, and the group
                            // ends after its third record.
                            if (loop > loopTotal)
                            {
                                moreData = false;                              
                            }
                            // Records numbered 0, including every non-first record of a group, are
                            // left out of both collections.
                            if (irFunction.FunctionNumber != 0)
                            {
                                m_IrFunctions.Add(irFunction);
                                m_FunctionList.Add(functionNumber, byteTotal);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path out of the try, including after the message box for a parse
                // error.
                IRLFilestream.Close();
            }
        }

        /// <summary>
        /// Draws 25 random values from 0 to 254 (Random.Next(255) excludes 255) and converts each
        /// one that is a loaded function number. The results go to a .bin file in the root of drive
        /// C, named after the given file. A value drawn twice is converted and written twice.
        /// </summary>
        private void ConvertRandomFunctions(string filename)
        {
            byte[] byteFinalTotal = new byte[0];
            byte[] byteTotal = new byte[0];
            int[] intArray = new int[25];
            int convertCounter = 0;
            Random randomNumber = new Random();

            for (int i = 0; i < 25; i++)
            {
                intArray[i] = randomNumber.Next(255);
                convertCounter++;
            }
            Array.Resize(ref intArray, convertCounter);

            int qty = 0;
            string tempStr = string.Empty;
            foreach (int x in intArray)
            {
                if (m_FunctionList.ContainsKey(x))
                {
                    byteTotal = m_MiscFunctions.AppendArrays(byteTotal, GetIrlPatternHCS12Format(x));
                    qty++;
                    tempStr = tempStr + x.ToString() + ", ";
                }
            }

            // The file starts with three zero bytes and the count of converted patterns, followed
            // by the packed patterns back to back. For example, 2 matches give 00 00 00 02 and
            // then both patterns.
            byte[] qtyByte = {
                                 0, 0, 0,
                                 (byte)(qty)
                             };
            //Append the qty byte
            byteFinalTotal = m_MiscFunctions.AppendArrays(byteFinalTotal, qtyByte);

            //Append the entire byte array to the end
            byteFinalTotal = m_MiscFunctions.AppendArrays(byteFinalTotal, byteTotal);


            string tempStr2 = string.Empty;
            tempStr2 = m_NumberConversion.ConvertByteArrayToHex(byteFinalTotal);

            string path = "C:\\" + Path.GetFileNameWithoutExtension(filename) + ".bin";

            FileStream fs = new FileStream(path, FileMode.Create);
            fs.Write(byteFinalTotal, 0, byteFinalTotal.Length);
            fs.Close();
        }

        /// <summary>
        /// Packs one raw record into three parts. First a 12-byte header built from the raw fields,
        /// high byte first. Then a table of the distinct 16-bit pattern values, at most 16. Then
        /// every pattern entry as a 4-bit index into that table, two per byte. A too-short record
        /// gets a warning and an empty result. Any exception shows its message and also gives an
        /// empty result, because whole stays 0.
        /// </summary>
        private byte[] ConvertIrlPatternToHCS12(int functionNumber, byte[] functionBytes)
        {
            int code_ok = 0;         	// ok flag
            int pos = 0, num, nxt_num, i, t;	// counters 2
            Int32 v;

            // The output is written into a buffer the size of the input, so the packed form has to
            // fit within the raw record's length.
            byte[] byteArrayTotal = new byte[functionBytes.Length];
            byte[] functionBuffer = new byte[1024];

            // Sixteen slots, because each pattern entry is stored as a 4-bit index.
            int[] codes = new int[16];   // search for unique codes (Max number = 4-bit)

            Int32 total = functionBytes.Length;
            // Output position of a 16-bit length field, filled in only after packing.
            Int32 nxt_cd = 0; // uir_rec.nxt_cd;
            Int32 whole = 0; // uir_rec.len_total; 
            v = 0;

            try
            {
                if (functionBytes != null)
                {
                    pos = 0;

                    functionBuffer = functionBytes;
                    
                    //Store in uir_buf
                    if ((pos + 12) < total)   // check that we have room
                    {
                        // Reached only for raw records longer than 12 bytes; the empty array for
                        // an unknown number goes to the warning branch. v is 128 for an even
                        // function length and 129 for an odd one, so a length of 7 gives 129.
                        v = (Int32)(128 | (((functionBuffer[24] * 256) + functionBuffer[23]) % 2));  // used to write 1 if even and 2 if odd, now reversed so start as 129 or 128
                        // num is the function length: the count of 2-byte pattern entries in the
                        // raw record.
                        num = (functionBuffer[24] << 8) | functionBuffer[23];   // num in low nibble

                        nxt_cd = pos + 2;
                        // The raw fields are little-endian, so each pair is written high byte
                        // first. Offsets 22/21 are the function number, 24/23 the function length,
                        // 30/29 the carrier and 26/25 the repeat start. 28/27 is the repeat end,
                        // with 1 subtracted from its low byte only.
                        byteArrayTotal[pos++] = functionBuffer[22];  // HDR.1
                        byteArrayTotal[pos++] = functionBuffer[21];  // HDR.0
                        byteArrayTotal[pos++] = functionBuffer[24];  // NUM.1
                        byteArrayTotal[pos++] = functionBuffer[23];  // NUM.0
                        byteArrayTotal[pos++] = functionBuffer[30];  // STOP.1
                        byteArrayTotal[pos++] = functionBuffer[29];  // STOP.0
                        byteArrayTotal[pos++] = functionBuffer[26];  // START.1
                        byteArrayTotal[pos++] = functionBuffer[25];  // START.0
                        byteArrayTotal[pos++] = functionBuffer[28];  // TIME.1
                        byteArrayTotal[pos++] = (byte)(functionBuffer[27] - 1);  // TIME-1
                        byteArrayTotal[pos++] = (byte)(v);  // IS_V
                        // Index 31 is the low byte of the raw repeat count; only that byte is
                        // kept.
                        byteArrayTotal[pos++] = functionBuffer[IR_MANUFACTURER_LEN];	// LEN
                    }
                    else
                    {
                        // Shown once; the flag then stays true until a caller resets
                        // ShowMissingIrlFile.
                        if (!m_ShowMissingIrlFile)
                        {
                            MessageBox.Show("Code Channels in event(s) do not match with loaded IRL file.",
                                            "Missing IRL File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            m_ShowMissingIrlFile = true;
                        }
                        byteArrayTotal = new byte[0];
                        return byteArrayTotal;
                    }
                    
                    // Fails only when the raw record is shorter than its function length requires.
                    // The exception thrown below ends in the catch, giving an empty result.
                    if ((pos + (2 * num)) < total && ((2 * num) < functionBuffer.Length))		// check that we have room
                    {
                        //Now copy the param buffer past the header
                        byte[] paramBuffer = new byte[1024];
                        // Pattern data starts at offset 35 of the raw record. More than 1024 bytes
                        // after that offset makes this copy throw, which also ends in an empty
                        // result.
                        Array.Copy(functionBuffer, 35, paramBuffer, 0, functionBuffer.Length - 35);

                        code_ok = 0;
                        Array.Clear(codes, 0, codes.Length);
                        // Collects distinct 16-bit values in first-seen order; entries A, B, A, C
                        // give the table A, B, C and code_ok 3.
                        for (i = 0; i < num; i++)		// scan for unique codes
                        {
                            t = ((paramBuffer[(2 * i) + 1]) << 8) + paramBuffer[2 * i];       // isolate current code
                            for (nxt_num = 0; nxt_num < code_ok; nxt_num++)
                            {
                                if (t == codes[nxt_num])
                                {
                                    break;
                                }   // look for a match
                            }

                            if (nxt_num == code_ok)         // if new code
                            {
                                // A seventeenth distinct value is left out of the table, and the
                                // packing loop below writes nothing for entries holding it.
                                if (code_ok < 16)
                                {
                                    codes[code_ok++] = t;
                                }    // save code if room 
                            }
                        }

                        // The table is written as a count byte, then each value high byte first.
                        byteArrayTotal[pos++] = (byte)code_ok;		// put code count in UIR_REC.uir_bytes
                        for (i = 0; i < code_ok; i++)		// write uir_bytes codes
                        {
                            byteArrayTotal[pos++] = (byte)((codes[i]) >> 8);
                            byteArrayTotal[pos++] = (byte)((codes[i]) & 0xFF);
                        }


                        // Runs when num is odd (v is 129). It places an extra entry equal to the
                        // first table value after the data, so the last byte gets a full pair of
                        // nibbles.
                        if (v == 129)    // even event
                        {
                            paramBuffer[(2 * num) + 1] = (byte)(((codes[0]) & 0xFF00) >> 8);
                            paramBuffer[2 * num] = (byte)((codes[0]) & 0xFF);
                        }	// set unused nibble if even event

                        // Runs num times, or num + 1 when num is odd, so entries come in pairs. An
                        // even i sets the high nibble of a new byte, and an odd i fills the low
                        // nibble and advances pos. For entries A, B, A with table A, B: 0 and 1
                        // give 0x01, then 0 and the pad 0 give 0x00.
                        for (i = 0; i < (num + (v & 1)); ++i)		// pack values into code array (but leave off last lone 0)
                        {
                            t = ((paramBuffer[(2 * i) + 1]) << 8) + paramBuffer[2 * i];     // isolate code
                            for (nxt_num = 0; nxt_num < code_ok; nxt_num++)
                            {
                                if (t == codes[nxt_num])
                                {
                                    if ((i & 1) == 0)          // if next_nibble = L
                                    {
                                        byteArrayTotal[pos] = (byte)(nxt_num << 4);	// shift val up into upper nibble
                                    }
                                    else
                                    {
                                        byteArrayTotal[pos++] |= (byte)(nxt_num);			// put val in lower nibble
                                    }
                                    break;
                                }
                            }
                        }

                        // The length counts from byte 2 to the end, high byte first, and
                        // overwrites the function length copied there. For example, 12 header
                        // bytes, 1 count byte, 4 table bytes and 2 packed bytes end at pos 19,
                        // giving 17, written as 0x00, 0x11.
                        byteArrayTotal[nxt_cd] = (byte)((pos - nxt_cd) >> 8);	// now we have the length...
                        byteArrayTotal[nxt_cd + 1] = (byte)((pos - nxt_cd) & 0xFF);	// fill in length (high)
                    }
                    else
                    {
                        throw new Exception(String.Format("Convert Function To HCS12: code too large, pos={0}, max={1}, len={2}\n",
                                                            pos, total, num));
                    }
                } // buffer != null
                whole = pos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // whole is 0 whenever an exception was caught, which gives an empty array.
            byte[] returnArray = new byte[whole];
            Array.Copy(byteArrayTotal, returnArray, whole);
            
            Array.Resize(ref returnArray, whole);

            return returnArray;
        }
        
        #endregion

        #region Variables
        private bool m_ShowMissingIrlFile;
        private List<IrFunction> m_IrFunctions =  new List<IrFunction>();
        private IrInfo m_IrInfo = new IrInfo();
        /// <summary>
        /// Raw bytes of each stored record, keyed by function number; the converter's input.
        /// </summary>
        private Dictionary<int, byte[]> m_FunctionList = new Dictionary<int, byte[]>();
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private INumberConversion m_NumberConversion = new NumberConversion();
        #endregion
    }
}
