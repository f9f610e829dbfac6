/*
 * Lets the user pick an .irl file, converts its records into a compact binary layout, and writes
 * the result to a .bin file of the same base name in the root of C:. The button handler gets a
 * path through the MiscFunctions dialog helper. LoadFile opens the input and sizes the output
 * buffer to the input length. LoadIrlFile fills that buffer and reports how many bytes it used, so
 * LoadFile can trim the buffer before writing it. In each record, the pulse durations become a
 * table of at most 16 distinct values plus one 4-bit table index per pulse.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public partial class FormIrlTest : Form
    {
        #region Member Variables
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private INumberConversion m_NumberConversion = new NumberConversion();
        #endregion

        public FormIrlTest()
        {
            InitializeComponent();
        }

        private void btnIrl_Click(object sender, EventArgs e)
        {
            string[] fileNames = new string[0];
            // LoadFile runs only when the dialog returns true and at least one name came back; a
            // false return does nothing.
            if (m_MiscFunctions.OpenFileDialog("Amx IRL File (*.irl)|*.irl|All files (*.*)|*.*", ref fileNames, false, m_MiscFunctions.GetLibraryIRLCommonAppDataFolder()))
            {
                if (fileNames.Length == 0)
                {
                    MessageBox.Show("No file was selected...", "Open Amx Irl File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                LoadFile(fileNames);
                MessageBox.Show("File Loaded", "File Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void LoadFile(string[] filename)
        {
            // The output buffer is exactly as long as the input file, so the converted data must
            // fit in that many bytes; size receives the count actually used, and Resize cuts off
            // the unused tail.
            FileStream fs = new FileStream(filename[0], FileMode.Open, FileAccess.Read);
            byte[] buffer = new byte[fs.Length];
            int size = 0;
            buffer = LoadIrlFile(filename[0], fs, buffer, ref size);
            Array.Resize(ref buffer, size);

            // For example, "remote.irl" becomes C:\remote.bin, and FileMode.Create replaces any
            // existing file of that name.
            string outputFile = "C:\\" + Path.GetFileNameWithoutExtension(filename[0]) + ".bin";
            fs = new FileStream(outputFile, FileMode.Create);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
        }

        /// <summary>
        /// Linear search over the first count entries; it returns count when the value is absent,
        /// and callers treat that as not found. With timings {500, 1500}, count 2 and value 900,
        /// the result is 2.
        /// </summary>
        private static int FindTiming(int[] timings, int count, int value)
        {
            int index = 0;
            while (index < count && timings[index] != value)
                index++;
            return index;
        }

        private byte[] LoadIrlFile(string filename, FileStream fs, byte[] buff, ref int buffSize)
        {
            int pos = 0;
            int pulseCount;
            int lengthPos;
            byte[] readBuffer = new byte[1024];
            int[] timings = new int[16];
            int timingCount;
            int codeCount = 0;
            int maxSize = 0;

            try
            {
                if (buff == null)
                    throw new Exception("Load file from disk - malloc failed.\n");
                if (fs == null)
                    throw new Exception(string.Format("Failed to open: {0}.\n", filename));

                // Every bounds check below compares against this input length, because the output
                // buffer has the same size.
                maxSize = (int)fs.Length;
                pos = 0;

                // Header: two reserved bytes followed by the code count
                buff[pos++] = 0;
                buff[pos++] = 0;
                buff[pos++] = 0;
                buff[pos++] = 0;

                fs.Read(readBuffer, 0, 75);
                // Bytes 73 and 74 of the 75-byte preamble form a little-endian 16-bit skip: 0x20,
                // 0x01 gives 0x0120 = 288 bytes passed over before the first record.
                int headerSkip = readBuffer[74] << 8 | readBuffer[73];
                fs.Seek(headerSkip, SeekOrigin.Current);

                // Each record starts with a 35-byte fixed block, and the loop ends when Read
                // returns 0 at end of file.
                while (fs.Read(readBuffer, 0, 35) != 0)
                {
                    if (pos + 12 >= maxSize)
                        throw new Exception("IR download: file too large\n");

                    // For example, 0x30, 0x00 gives 48 pulses, so 96 duration bytes follow the
                    // fixed block.
                    pulseCount = readBuffer[24] << 8 | readBuffer[23];
                    // These two output bytes first receive the pulse-count bytes, and are
                    // overwritten with the record length once the record is complete.
                    lengthPos = pos + 2;
                    // The 12 fixed output bytes copy input byte pairs in swapped order, turning
                    // little-endian fields into big-endian ones; byte 27 is stored minus one, and
                    // a constant 128 is inserted.
                    buff[pos++] = readBuffer[22];
                    buff[pos++] = readBuffer[21];
                    buff[pos++] = readBuffer[24];
                    buff[pos++] = readBuffer[23];
                    buff[pos++] = readBuffer[30];
                    buff[pos++] = readBuffer[29];
                    buff[pos++] = readBuffer[26];
                    buff[pos++] = readBuffer[25];
                    buff[pos++] = readBuffer[28];
                    buff[pos++] = (byte)(readBuffer[27] - 1);
                    buff[pos++] = 128;
                    buff[pos++] = readBuffer[31];

                    // The second test keeps the durations within the 1024-byte read buffer, which
                    // limits a record to 511 pulses.
                    if (pos + 2 * pulseCount >= maxSize || 2 * pulseCount >= readBuffer.Length)
                        throw new Exception(string.Format("IR download: code too large, pos={0}, max={1}, len={2}\n", pos, maxSize, pulseCount));

                    fs.Read(readBuffer, 0, 2 * pulseCount);

                    // Collect up to 16 distinct timing values
                    timingCount = 0;
                    Array.Clear(timings, 0, timings.Length);
                    for (int i = 0; i < pulseCount; i++)
                    {
                        // In this first pass, new values are added until 16 are held, because each
                        // index must fit in 4 bits.
                        int value = readBuffer[2 * i + 1] << 8 | readBuffer[2 * i];
                        int index = FindTiming(timings, timingCount, value);
                        if (index == timingCount && timingCount < 16)
                            timings[timingCount++] = value;
                    }

                    // The table is written as a count byte followed by big-endian 16-bit values.
                    buff[pos++] = (byte)timingCount;
                    for (int i = 0; i < timingCount; i++)
                    {
                        buff[pos++] = (byte)(timings[i] >> 8);
                        buff[pos++] = (byte)(timings[i] & 0xFF);
                    }

                    // Store each pulse as a 4-bit index into the timing table
                    for (int i = 0; i < pulseCount; i++)
                    {
                        int value = readBuffer[2 * i + 1] << 8 | readBuffer[2 * i];
                        int index = FindTiming(timings, timingCount, value);
                        if (index < timingCount)
                        {
                            // An even pulse sets the high nibble without advancing pos, and the
                            // next odd pulse ORs in the low nibble and advances, so indices 2 then
                            // 7 give 0x27. A pulse whose value is not in the table writes nothing.
                            if ((i & 1) == 0)
                                buff[pos] = (byte)(index << 4);
                            else
                                buff[pos++] |= (byte)index;
                        }
                    }

                    // With an odd count, the last byte holds only a high nibble, so pos is
                    // advanced to keep it.
                    if ((pulseCount & 1) != 0)
                        pos++;

                    // The length is measured from lengthPos to the end of the record and stored
                    // big-endian. For 3 timings and 8 pulses: 12 fixed bytes, plus 7 for the
                    // table, plus 4 packed bytes, minus the 2 before lengthPos, gives 21.
                    buff[lengthPos] = (byte)((pos - lengthPos) >> 8);
                    buff[lengthPos + 1] = (byte)((pos - lengthPos) & 0xFF);

                    codeCount++;
                }

                fs.Close();
                // The code count goes into header bytes 2 and 3, big-endian, only after every
                // record has been counted.
                buff[2] = (byte)(codeCount >> 8);
                buff[3] = (byte)(codeCount & 0xFF);
            }
            catch (Exception ex)
            {
                // Any error is shown, and the bytes written so far are still returned with pos as
                // their size, so LoadFile writes partial output.
                MessageBox.Show(ex.Message);
            }

            buffSize = pos;
            return buff;
        }
    }
}
