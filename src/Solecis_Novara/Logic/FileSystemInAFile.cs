/*
 * Unpacks a block-structured container file into its embedded files. ExtractFilesFromFsfFile
 * checks an 8-byte signature, skips the 12-byte header, then reads fixed 526-byte blocks in order.
 * A block with no used bytes names a new file, and later blocks whose number matches the expected
 * link append their payload to it. Every parsed block goes to m_FileBlockList and each file to
 * m_FsfFileList; both are cleared at the start of each call, and m_FsfFileList itself is returned.
 * Errors show message boxes instead of being thrown, except a failure to open the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Solecis_Novara.Logic
{
    public class FileSystemInAFile
    {

        // structure for the Fsf file Header
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FsfFileHeader
        {
            /// <summary>
            /// With Pack = 1 the header marshals to 12 bytes, the signature plus a 4-byte int; its
            /// Marshal.SizeOf is the offset of the first block.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] FsfFileId;        // "\0FSFILE\0"
            public int ListStartBlock;      // "1"
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FsfFileEntry
        {
            /// <summary>
            /// The reader fills this one byte per char from the block payload, so any padding bytes
            /// stay in the path.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public char[] FilePath;
            public long TimeCreated;        // Not Used
            public long TimeModified;       // Not Used
            public int Flags;               // 0x0002-Archive, 0x0004-ReadOnly, 0x0010-Dirty)
            public int StartBlock;          // start of fsf file
            public int SizeBlocks;          // size in blocks, not used
            public int SizeBytes;           // size in bytes this file size
        };

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FsfFileBlock
        {
            /// <summary>
            /// On disk each block is a 14-byte header, these three ints and the 2-byte BytesUsed,
            /// followed by cFsfBlockSize payload bytes, 526 bytes in all.
            /// </summary>
            public int ThisBlock;
            public int PrevBlock;
            public int NextBlock;
            public UInt16 BytesUsed;
            /// <summary>
            /// The reader parses the same payload into both Data and FileEntry; the block's role is
            /// decided later from ThisBlock and BytesUsed.
            /// </summary>
            public FsfBlockData BlockData;
            public struct FsfBlockData
            {
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512, ArraySubType = UnmanagedType.I1)]
                public byte[] Data;
                public FsfFileEntry FileEntry;
            }
        }

        #region Constants

        private const string cFsfFileID = "\0FSFILE\0";

        /// <summary>
        /// Payload bytes per block; a BytesUsed above this rejects the file.
        /// </summary>
        public const int cFsfBlockSize = 512;   // block size
        #endregion  // Constants

        #region Declarations

        private List<FsfFileBlock> m_FileBlockList = new List<FsfFileBlock>();
        /// <summary>
        /// The same list instance is returned to callers and cleared by the next call.
        /// </summary>
        private List<NovaraCp3000VarsStruct.FsfFileInfo> m_FsfFileList = new List<NovaraCp3000VarsStruct.FsfFileInfo>();

        #endregion  // Declarations

        #region Constructor

        #endregion  // Constructor

        #region Properties
        #endregion  // Properties

        #region Methods

        //*****************************************************************
        // METHOD  : IsFsfFile
        // PURPOSE : returns true if .fsf file is a valid Novara CP3000
        //           Web Page File.
        // INPUT   : path to .fsf file
        // Scope   : private
        //*****************************************************************
        private bool IsFsfFile(Byte[] dataBytes)
        { 
            bool bIsFsf = false;

            // The array must hold more than 8 bytes, so a file of exactly 8 bytes fails even with
            // a matching signature.
            if (dataBytes.Length > 8)
            {
                string strData = Encoding.ASCII.GetString(dataBytes, 0, cFsfFileID.Length);

                if (strData == cFsfFileID)
                {
                    bIsFsf = true;
                }
            }

            return bIsFsf;
        }

        //*****************************************************************
        // METHOD  : ExtractFilesFromFsfFile
        // PURPOSE : Given an input .fsf file, extract all .bin files
        //           embedded in the file.
        // INPUT   : path to .fsf file
        // Scope   : public
        //*****************************************************************
        public List<NovaraCp3000VarsStruct.FsfFileInfo> ExtractFilesFromFsfFile(string fsfFilePathName)
        {
            m_FileBlockList.Clear();
            m_FsfFileList.Clear();

            // open the file for read-only
            FileStream fs = new FileStream(fsfFilePathName, FileMode.Open, FileAccess.Read);

            // get the length of the file
            byte[] dataBytes = new byte[fs.Length];

            // The stream is opened outside this try, so a missing or locked file throws to the
            // caller instead of showing a message box.
            try
            {
                FsfFileHeader fsfFileHeader = new FsfFileHeader();
                fsfFileHeader.FsfFileId = new byte[cFsfFileID.Length];
                fsfFileHeader.ListStartBlock = 1;

                fs.Read(dataBytes, 0, fsfFileHeader.FsfFileId.Length);

                Array.Copy(dataBytes, 0, fsfFileHeader.FsfFileId, 0, cFsfFileID.Length);

                // check the Fsf 8 characters file ID is valid.
                if (IsFsfFile(dataBytes) == true)
                {
                    // These 12 bytes only prove the file is long enough for a full header; the
                    // Seek below returns to offset 12 whatever they held.
                    if (fs.Read(dataBytes, 0, Marshal.SizeOf(fsfFileHeader)) == Marshal.SizeOf(fsfFileHeader))
                    {
                        // 526 bytes: the 14-byte block header plus 512 payload bytes.
                        int blockSize = cFsfBlockSize + 14;
                        int fileBytesTotal = (int)fs.Length;
                        int headerBytesRead = Marshal.SizeOf(fsfFileHeader);
                        int bytesExtracted = headerBytesRead;

                        int fileIndex = 0;
                        // Block number the next data block of the open file must carry; at 0 the
                        // append branch cannot match, because it needs ThisBlock above 0, so an
                        // entry block always adds a list item first.
                        int prevBlock = 0;

                        byte[] dataIn = new byte[blockSize];
                        
                        NovaraCp3000VarsStruct.FsfFileInfo fsfFileList = new NovaraCp3000VarsStruct.FsfFileInfo();

                        fs.Seek(headerBytesRead, SeekOrigin.Begin);

                        // extract the file blocks from the Fsf file
                        do
                        {
                            // bytesExtracted counts the header plus all bytes read and ends the
                            // loop at the file length; a 1590-byte file, 12 + 3 × 526, takes three
                            // passes.
                            if ((bytesExtracted += fs.Read(dataIn, 0, blockSize)) != 0)
                            {
                                FsfFileBlock fsfBlockList = new FsfFileBlock();

                                fsfBlockList.BlockData.Data = new byte[cFsfBlockSize];

                                fsfBlockList.ThisBlock = BitConverter.ToInt32(dataIn, 0);
                                fsfBlockList.PrevBlock = BitConverter.ToInt32(dataIn, 4);
                                fsfBlockList.NextBlock = BitConverter.ToInt32(dataIn, 8);
                                fsfBlockList.BytesUsed = BitConverter.ToUInt16(dataIn, 12);

                                // The throw lands in the catch below, which shows the message, and
                                // the files gathered so far are still returned.
                                if (fsfBlockList.BytesUsed > cFsfBlockSize)
                                {
                                    throw new InvalidDataException(Path.GetFileName(fsfFilePathName) + " contains an invalid block size.");
                                }

                                for (int i = 0; i < fsfBlockList.BytesUsed; i++)
                                {
                                    fsfBlockList.BlockData.Data[i] = dataIn[i + 14];
                                }

                                fsfBlockList.BlockData.FileEntry.FilePath = new char[260];
                                fsfBlockList.ThisBlock = BitConverter.ToInt32(dataIn, 0);
                                fsfBlockList.PrevBlock = BitConverter.ToInt32(dataIn, 4);
                                fsfBlockList.NextBlock = BitConverter.ToInt32(dataIn, 8);
                                fsfBlockList.BytesUsed = BitConverter.ToUInt16(dataIn, 12);

                                // Every block is also parsed as a file entry, 260 path bytes from
                                // offset 14 and then fields at fixed offsets, even when it turns
                                // out to be a data block.
                                for (int i = 0; i < 260; i++)
                                {
                                    fsfBlockList.BlockData.FileEntry.FilePath[i] = (char)dataIn[i + 14];
                                }

                                fsfBlockList.BlockData.FileEntry.TimeCreated = dataIn[260];
                                fsfBlockList.BlockData.FileEntry.TimeModified = dataIn[268];
                                fsfBlockList.BlockData.FileEntry.Flags = BitConverter.ToInt32(dataIn, 276);
                                fsfBlockList.BlockData.FileEntry.StartBlock = BitConverter.ToInt32(dataIn, 280);
                                fsfBlockList.BlockData.FileEntry.SizeBlocks = BitConverter.ToInt32(dataIn, 284);
                                fsfBlockList.BlockData.FileEntry.SizeBytes = BitConverter.ToInt32(dataIn, 288);

                                // multiblock file
                                if (fsfBlockList.ThisBlock > 0 && fsfBlockList.BytesUsed > 0 && prevBlock == fsfBlockList.ThisBlock)
                                {
                                    // Reached only when the block number equals prevBlock;
                                    // prevBlock then follows this block's NextBlock link, so the
                                    // blocks must appear in the file in link order.
                                    byte[] fileData = fsfFileList.FileData;
                                   
                                    int arraySize = fileData.Length + fsfBlockList.BytesUsed;

                                    fsfFileList.FileData = new byte[arraySize];

                                    prevBlock = fsfBlockList.NextBlock;

                                    // Above 512 total bytes the old bytes are kept and the new
                                    // payload goes on the end; at 512 or fewer, as when the first
                                    // payload meets an empty FileData, only the new payload is
                                    // copied, to the start.
                                    if (fsfFileList.FileData.Length > cFsfBlockSize)
                                    {
                                        Array.Copy(fileData, 0, fsfFileList.FileData, 0, fileData.Length);
                                        Array.Copy(fsfBlockList.BlockData.Data, 0, fsfFileList.FileData, 
                                            fsfFileList.FileData.Length-fsfBlockList.BytesUsed, (int)fsfBlockList.BytesUsed);
                                    }
                                    else
                                    {
                                        Array.Copy(fsfBlockList.BlockData.Data, 0, fsfFileList.FileData, 0, (int)fsfBlockList.BytesUsed);
                                    }

                                    // Writes the updated info into the item that the entry branch
                                    // added for this file.
                                    m_FsfFileList[fileIndex-1] = fsfFileList;
                                }
                                else if (fsfBlockList.ThisBlock > 0 && fsfBlockList.BytesUsed == 0)
                                {
                                    // A used block with no payload is a file entry: it starts an
                                    // item with empty data and the ASCII bytes of the 260-char
                                    // path, and the file's first data block must be numbered one
                                    // higher, e.g. entry block 4 leads to data block 5.
                                    fsfFileList = new NovaraCp3000VarsStruct.FsfFileInfo();

                                    fsfFileList.FileData = new byte[0];
                                    fsfFileList.FileName = ASCIIEncoding.ASCII.GetBytes(fsfBlockList.BlockData.FileEntry.FilePath);

                                    m_FsfFileList.Add(fsfFileList);
                                    fileIndex++;
                                    prevBlock = fsfBlockList.ThisBlock + 1;
                                }

                                // Blocks that match neither branch, such as ThisBlock 0 or an
                                // unexpected number, are recorded here but add nothing to the
                                // files.
                                m_FileBlockList.Add(fsfBlockList);
                            }
                        }
                        while (bytesExtracted < fileBytesTotal);
                    }
                }
                else
                {
                    // After this message the cleared, empty list is returned.
                    MessageBox.Show(Path.GetFileName(fsfFilePathName) + " is not a valid FSF file.", "Invalid FSF File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                // Runs on every path, including the throw for an oversized block.
                fs.Close();
            }

            return m_FsfFileList;
        }
        #endregion  // Methods
    }
}
