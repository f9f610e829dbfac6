/*
 * Drives a front-panel switching device and its attached display from a WinForms user control. Its
 * methods build hex command strings, paint the on-screen panel from device state, and fill the
 * display make, type and model pickers from a device library. Commands for the 201301 path are
 * only appended to m_ComQueue by ComQueueAdd201301 and go out later. Replies are read from
 * m_DataIn, which the verify routine polls while pumping events with Application.DoEvents, whereas
 * the 401601 timer commands go straight to SendDataToSerial401601. InitializeVars_201301 must run
 * before anything is queued, since it creates the queue list, and PopulateDisplay201301 fills the
 * make list before handing off to SetDisplayModelToExistingStoredOnDevice201301.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Data.SqlClient;

using System.Security.Principal;




namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Solecis Panel 301
    /// </summary>
    public partial class UserControlSolecisPanel : System.Windows.Forms.UserControl, IMessageFilter
    {

        /// <summary>
        /// Queues two write commands: one with the display make, type and model IDs plus the model
        /// text, and one with the serial settings and the power-state reply patterns. It then reads
        /// the settings block back and, once that matches, writes the five command slots and reads
        /// the last one back. Each non-exception return calls DoExitPoint first.
        /// </summary>
        private bool SetupAndVerifyDisplayData201301()
        {
            // Returns true only after the settings block and the last command slot both read back
            // as written. Returns false after four failed (mismatched or timed-out) reads of the
            // settings block or of the last slot, or after any exception.
            bool ReturnBool = false;
            try
            {
                // ReturnBool is reused later only as the single-pass flag of the slot-writing
                // loop; the outcome itself comes from the explicit returns.
                ReturnBool = true;

                SetCursorToWait();

                // m_SuppressProgrammingMsg changes only the wording of the progress form, not what
                // is sent.
                if (m_SuppressProgrammingMsg)
                {
                    m_FormProgress.Text = "Syncing with Device";
                    m_FormProgress.labelMain.Text = "DCS syncing with device, please wait...";
                }
                else
                {
                    m_FormProgress.Text = "Programming Device";
                    m_FormProgress.labelMain.Text = "Programming device with display data, please wait...";
                }
                m_FormProgress.Show();
                // DoEvents lets the progress form paint before the method enters its long polling
                // loops.
                Application.DoEvents();


                // First command: a fixed header, then the manufacturer ID, type ID and model ID,
                // each cast to one byte and written as hex, then the model text. The byte cast
                // keeps only the low 8 bits, so an ID of 300 goes out as 44 (0x2C).
                string Str = "9F 15 02 00 80 10 " + m_NumConversion.ConvertDecToHex((byte)m_DisplayManIDFromDevice_201301) + " " + m_NumConversion.ConvertDecToHex((byte)m_DisplayTypeIDFromDevice_201301) + " " + m_NumConversion.ConvertDecToHex((byte)m_DisplayModelID) + " ";

                string StrForDevice = string.Empty;

                // The model text about to be sent is stored as the device's model text, so the
                // field matches what was just written.
                m_DisplayModelTextFromDevice_201301 = m_DisplayModel;

                // The model text field is fixed at 13 characters: longer text is cut and shorter
                // text is padded with spaces. For example, "LCD-40" (6 characters) gets 7 spaces,
                // while a 16-character name loses its last 3.
                if (m_DisplayModelTextFromDevice_201301.Length > 13)
                {
                    StrForDevice = m_DisplayModelTextFromDevice_201301.Substring(0, 13);
                }
                else
                {
                    StrForDevice = m_DisplayModelTextFromDevice_201301 + m_MiscFunctions.SpaceStr(13 - m_DisplayModelTextFromDevice_201301.Length);
                }

                Str = Str + m_NumConversion.ConvertStringToHex(StrForDevice);

                ComQueueAdd201301(Str);
                // Second command: a header and two FF bytes, followed by the bytes appended below.
                // Together they form the 23-byte settings block that is later read back and
                // compared.
                string Str2 = "9F 15 02 00 54 17 FF FF ";

                // Each listed baud rate maps to one code byte, doubling from 01 for 1200 up to 80
                // for 115200; a rate not in the list appends nothing.
                if (m_StructDisplayLibrarySolecis.BaudRate == "1200")
                {
                    Str2 = Str2 + "01 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "2400")
                {
                    Str2 = Str2 + "02 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "4800")
                {
                    Str2 = Str2 + "04 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "9600")
                {
                    Str2 = Str2 + "08 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "19200")
                {
                    Str2 = Str2 + "10 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "38400")
                {
                    Str2 = Str2 + "20 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "57600")
                {
                    Str2 = Str2 + "40 ";
                }
                else if (m_StructDisplayLibrarySolecis.BaudRate == "115200")
                {
                    Str2 = Str2 + "80 ";
                }

                // Data bits and stop bits are parsed from decimal text into one byte each; text
                // that is not a whole number from 0 to 255 throws and lands in the catch block.
                Str2 = Str2 + m_NumConversion.ConvertDecToHex(byte.Parse(m_StructDisplayLibrarySolecis.NumDataBits)) + " ";
                Str2 = Str2 + m_NumConversion.ConvertDecToHex(byte.Parse(m_StructDisplayLibrarySolecis.NumStopBits)) + " ";

                // Parity is matched without regard to case: none, odd and even become 00, 01 and
                // 02, and any other text appends nothing.
                if (m_StructDisplayLibrarySolecis.Parity.ToLower() == "none")
                {
                    Str2 = Str2 + "00 ";
                }
                else if (m_StructDisplayLibrarySolecis.Parity.ToLower() == "odd")
                {
                    Str2 = Str2 + "01 ";
                }
                else if (m_StructDisplayLibrarySolecis.Parity.ToLower() == "even")
                {
                    Str2 = Str2 + "02 ";
                }

                // One length byte per command text, in the same order as the five slot writes
                // further down, counted in bytes after the hex text is converted.
                Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.Int_PowerStatusRequest).Length) + " ";
                Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.PowerOn).Length) + " ";
                Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.PowerOff).Length) + " ";
                Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.PC_InputPC1).Length) + " ";
                Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.VideoComposite).Length) + " ";

                // Pos will hold the 1-based index of the byte that tells the power-state replies
                // apart, or stay 0 when no such byte is found.
                int Pos = 0;
                byte[] On = m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.OnRet_PowerStatusOn);
                byte[] Off = m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.OffRet_PowerStatusOff);
                byte[] Warm = m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.WarmingRet_PowerStatusWarming);
                byte[] Cool = m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.CoolingRet_PowerStatusCooling);

                bool HaveNone=false;

                if (m_StructDisplayLibrarySolecis.OnRet_PowerStatusOn.Trim() == string.Empty && m_StructDisplayLibrarySolecis.OffRet_PowerStatusOff.Trim() == string.Empty)
                {
                    // With neither an On nor an Off reply given, the four state triples are sent
                    // as twelve zero bytes. One empty and one filled goes through the scan with
                    // MinPos 0 and ends the same way below.
                    Str2 = Str2 + "00 00 00 00 00 00 00 00 00 00 00 00 ";
                    HaveNone = true;
                }

                if (!HaveNone)
                {

                    // MinPos is the length of the shortest reply in play, so the scan never
                    // indexes past the end of any array it reads; Warm and Cool count only when
                    // their text is non-empty.
                    int MinPos = On.Length;
                    //Find the length of the shortest return string
                    if (Off.Length < On.Length)
                    {
                        MinPos = Off.Length;
                    }
                    if (m_StructDisplayLibrarySolecis.WarmingRet_PowerStatusWarming != string.Empty)
                    {
                        if (Warm.Length < MinPos)
                        {
                            MinPos = Warm.Length;
                        }
                    }
                    if (m_StructDisplayLibrarySolecis.CoolingRet_PowerStatusCooling != string.Empty)
                    {
                        if (Cool.Length < MinPos)
                        {
                            MinPos = Cool.Length;
                        }
                    }

                    // Scans for the first position where On and Off differ and any given Warm and
                    // Cool bytes differ from On, from Off and from each other; a position failing
                    // a test is skipped. Example: On AA 01 01, Off AA 01 00, Warm AA 01 02 and no
                    // Cool. Positions 0 and 1 match, position 2 qualifies, so Pos becomes 3.
                    for (int a = 0; a < MinPos; a++)
                    {
                        if (On[a] != Off[a])
                        {

                            if (m_StructDisplayLibrarySolecis.WarmingRet_PowerStatusWarming != string.Empty)
                            {
                                if (Warm[a] == On[a] || Warm[a] == Off[a])
                                {
                                    continue;
                                }
                            }

                            if (m_StructDisplayLibrarySolecis.CoolingRet_PowerStatusCooling != string.Empty)
                            {
                                if (Cool[a] == On[a] || Cool[a] == Off[a])
                                {
                                    continue;
                                }
                            }

                            if (m_StructDisplayLibrarySolecis.WarmingRet_PowerStatusWarming != string.Empty)
                            {
                                if (m_StructDisplayLibrarySolecis.CoolingRet_PowerStatusCooling != string.Empty)
                                {
                                    if (Warm[a] == Cool[a])
                                    {
                                        continue;
                                    }
                                }
                            }

                            // Pos is stored 1-based so that 0 can mean no position was found.
                            Pos = a + 1;
                            break;
                        }
                    }

                    // With no byte that tells the replies apart, as when only one of On and Off is
                    // given, the triples are sent as zeros, as when neither is given.
                    if (Pos == 0)
                    {
                        Str2 = Str2 + "00 00 00 00 00 00 00 00 00 00 00 00 ";
                        HaveNone = true;
                    }
                }

                // Each state gets a triple: its reply length, the shared Pos, and that reply's own
                // byte at Pos. With the example above, the block carries 03 03 01 for On, 03 03 00
                // for Off, 03 03 02 for Warm and 00 00 00 for Cool.
                if (!HaveNone)
                {
                    //On
                    Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.OnRet_PowerStatusOn).Length) + " ";
                    Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)Pos) + " ";
                    Str2 = Str2 + m_NumConversion.ConvertDecToHex(On[Pos - 1]) + " ";
                    //Off
                    Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.OffRet_PowerStatusOff).Length) + " ";
                    Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)Pos) + " ";
                    Str2 = Str2 + m_NumConversion.ConvertDecToHex(Off[Pos - 1]) + " ";

                    //Warm
                    if (m_StructDisplayLibrarySolecis.WarmingRet_PowerStatusWarming != string.Empty)
                    {
                        Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.WarmingRet_PowerStatusWarming).Length) + " ";
                        Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)Pos) + " ";
                        Str2 = Str2 + m_NumConversion.ConvertDecToHex(Warm[Pos - 1]) + " ";
                    }
                    else
                    {
                        // A state with no reply text is sent as a zero triple, keeping four
                        // triples and so a fixed block size.
                        Str2 = Str2 + "00 00 00 ";
                    }

                    //Cool
                    if (m_StructDisplayLibrarySolecis.CoolingRet_PowerStatusCooling != string.Empty)
                    {
                        Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)m_NumConversion.ConvertHexToByteArray(m_StructDisplayLibrarySolecis.CoolingRet_PowerStatusCooling).Length) + " ";
                        Str2 = Str2 + m_NumConversion.ConvertDecToHex((byte)Pos) + " ";
                        Str2 = Str2 + m_NumConversion.ConvertDecToHex(Cool[Pos - 1]) + " ";
                    }
                    else
                    {
                        Str2 = Str2 + "00 00 00 ";
                    }

                }

                // The wait cursor is set again just before the read-back loops, which pump events
                // over and over.
                Cursor.Current = Cursors.WaitCursor;

                ComQueueAdd201301(Str2);

                // CmdErrorCnt sits outside both loops, so slot failures add up across every pass,
                // while ErrorCnt is reset after each good settings read.
                int ErrorCnt = 1;
                int CmdErrorCnt = 1;

                // T marks the start of each five-second wait and is reset before every read.
                DateTime T = new DateTime();

                // Reads back the 23-byte settings block and compares it with what was written,
                // allowing up to four mismatches (ErrorCnt 1 to 4) before giving up. A timed-out
                // read also raises ErrorCnt, and the read is sent again.
                while (ErrorCnt < 5)
                {
                    bool TimedOut = false;

                    // Queuing only adds the read to the list, so clearing m_DataIn right after
                    // still happens before any reply. Nothing in this method fills m_DataIn; the
                    // wait depends on it being filled outside this method while DoEvents processes
                    // events.
                    ComQueueAdd201301("9F 15 01 00 54 17");
                    m_DataIn = string.Empty;
                    
                    T = DateTime.Now;
                    // The wait ends only at exactly 23 characters; a reply that grows past 23
                    // between two checks is handled like a timeout.
                    while (m_DataIn.Length != 23)
                    {
                        Application.DoEvents();
                        if (DateTime.Now - T > TimeSpan.FromSeconds(5))
                        {
                            TimedOut = true;
                            ErrorCnt++;
                            break;
                        }
                    }

                    if (!TimedOut)
                    {
                        // The reply is turned into hex text and compared as text, so its spacing
                        // must match the format used to build Str2, trailing space included.
                        string Str3 = m_NumConversion.ConvertStringToHex(m_DataIn);
                        if (("9F 15 02 00 54 17 " + Str3 + " ") != Str2)
                        {
                            // Once ErrorCnt reaches 5 here, whether from mismatches or earlier
                            // timeouts, the error is shown and the method returns at once.
                            ErrorCnt++;
                            if (ErrorCnt < 5)
                            {
                                continue;
                            }


                            MessageBox.Show("Error downloading data, please check cabling and try again.", "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DoExitPoint();

                            return false;
                        }
                        else
                        {
                            ReturnBool = true;

                            // ReturnBool is cleared at the top of the body and never set again, so
                            // the body runs once per entry. Its continue re-checks the false
                            // condition and leaves, handing control back to the outer loop.
                            while (ReturnBool)
                            {
                                ReturnBool = false;

                                // The five command texts each go to their own slot, in the order
                                // their lengths appear in the settings block.
                                ComQueueAdd201301("9F 15 02 01 00 30 " + m_StructDisplayLibrarySolecis.Int_PowerStatusRequest);
                                ComQueueAdd201301("9F 15 02 01 30 30 " + m_StructDisplayLibrarySolecis.PowerOn);
                                ComQueueAdd201301("9F 15 02 01 60 30 " + m_StructDisplayLibrarySolecis.PowerOff);
                                ComQueueAdd201301("9F 15 02 01 90 30 " + m_StructDisplayLibrarySolecis.PC_InputPC1);
                                ComQueueAdd201301("9F 15 02 01 C0 30 " + m_StructDisplayLibrarySolecis.VideoComposite);


                                // Resetting ErrorCnt gives the settings block a fresh four tries
                                // whenever a failed slot check sends control back to the outer
                                // loop.
                                ErrorCnt = 1;

                                // Only the last slot is read back, and only its first characters
                                // are checked.
                                ComQueueAdd201301("9F 15 01 01 C0 30");
                                m_DataIn = string.Empty;
                                T = DateTime.Now;
                                TimedOut = false;
                                // As with the settings read, the wait needs exactly 48 characters.
                                while (m_DataIn.Length != 48)
                                {
                                    Application.DoEvents();
                                    if (DateTime.Now - T > TimeSpan.FromSeconds(5))
                                    {
                                        TimedOut = true;
                                        break;
                                    }
                                }
                                if (TimedOut)
                                {
                                    // A timed-out slot read counts like a mismatch; at the limit the
                                    // outer loop ends and the failure is reported after it.
                                    CmdErrorCnt++;
                                    if (CmdErrorCnt >= 5) ErrorCnt = 5;
                                    // Below the limit ErrorCnt stays at 1, so breaking out makes
                                    // the outer loop read the settings block again and, on a
                                    // match, rewrite all five slots.
                                    break;
                                }

                                string Str123 = m_NumConversion.ConvertStringToHex(m_DataIn);
                                // The hex reply is cut to the length of the stored VideoComposite
                                // text and compared with it; if the hex text is shorter than that,
                                // Substring throws and the catch block handles it.
                                Str123 = Str123.Substring(0, m_StructDisplayLibrarySolecis.VideoComposite.Length);
                                if (Str123 != m_StructDisplayLibrarySolecis.VideoComposite)
                                {
                                    CmdErrorCnt++;
                                    if (CmdErrorCnt < 5)
                                    {
                                        // This continue leaves the single-pass loop, so a retry
                                        // runs through the outer loop: the settings block is read
                                        // again and all five slots are rewritten, with CmdErrorCnt
                                        // still counting.
                                        continue;
                                    }
                                    MessageBox.Show("Error downloading data, please check cabling and try again.");
                                    DoExitPoint();

                                    return false;
                                }
                                else
                                {
                                    // This is the only success exit, reached after both the
                                    // settings block and the last slot matched.
                                    DoExitPoint();
                                    return true;
                                }
                            }
                        }
                    }
                }



                // Reached only when ErrorCnt hits 5 through timeouts of either read, since both
                // mismatch paths report and return on their own.
                MessageBox.Show("Error downloading data, please check cabling and try again.", "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DoExitPoint();

                return false;
            }
            catch (Exception Ex)
            {
                // On any exception the error is shown and logged, and control falls through to
                // return false.
                string ErrorStr = "Error in UserControlSolecisPanel_SetupAndVerifyDeviceDataSwitcher301";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Only appends to m_ComQueue, so callers cannot assume the command has gone out when this
        /// returns. Returns false when Add throws, as it does if InitializeVars_201301 has not yet
        /// created the list; the callers here ignore the result.
        /// </summary>
        private bool ComQueueAdd201301(string ComStr)
        {
            try
            {
                m_ComQueue.Add(ComStr);
                return true;
            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in UserControlSolecisPanel_AddToQueueSwitcher301";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Repaints the on-screen copies of the panel buttons and the mode LEDs from m_LEDs.
        /// Returns false without painting when m_ButtonsLockedDisplayed_201301 is set or m_LEDs is
        /// not exactly four characters; returns true once painting is done.
        /// </summary>
        private bool SetDeviceImageButtonColorsGUI201301()
        {
            bool ReturnBool = false;

            try
            {
                // The exact-length check keeps the four Substring calls below in range.
                if (m_ButtonsLockedDisplayed_201301 || m_LEDs.Length != 4)
                {
                    return false;
                }

                string BinMsgTmp = string.Empty;

                if (m_LEDs.Length > 0)
                {
                    //Color code buttons
                    BinMsgTmp = m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_LEDs.Substring(0,1)));
                    if (BinMsgTmp.Length > 0)
                    {
                        SetupButtonColorDevice_201301(ref button1_DisplayOn_201301, BinMsgTmp, 0);
                        SetupButtonColorDevice_201301(ref button2_DisplayOff_201301, BinMsgTmp, 2);
                        SetupButtonColorDevice_201301(ref buttonPC1_201301tab, BinMsgTmp, 4);
                        SetupButtonColorDevice_201301(ref button4_PC1_201301, BinMsgTmp, 4);
                        SetupButtonColorDevice_201301(ref buttonPC2_201301tab, BinMsgTmp, 6);
                        SetupButtonColorDevice_201301(ref button6_PC2_201301, BinMsgTmp, 6);
                    }
                    BinMsgTmp = m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_LEDs.Substring(1, 1)));
                    if (BinMsgTmp.Length > 0)
                    {
                        SetupButtonColorDevice_201301(ref buttonVideo1_201301tab, BinMsgTmp, 0);
                        SetupButtonColorDevice_201301(ref button3_Video1_201301, BinMsgTmp, 0);
                        SetupButtonColorDevice_201301(ref buttonVideo2_201301tab, BinMsgTmp, 2);
                        SetupButtonColorDevice_201301(ref button5_Video2_201301, BinMsgTmp, 2);
                        SetupButtonColorDevice_201301(ref buttonVideo3_201301tab, BinMsgTmp, 4);
                        SetupButtonColorDevice_201301(ref button7_Video3_201301, BinMsgTmp, 4);
                        SetupButtonColorDevice_201301(ref buttonAux_201301tab, BinMsgTmp, 6);
                        SetupButtonColorDevice_201301(ref button8_Aux_201301, BinMsgTmp, 6);
                    }
                    BinMsgTmp = m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_LEDs.Substring(2, 1)));
                    if (BinMsgTmp.Length > 0)
                    {
                        SetupButtonColorDevice_201301(ref button10_Mute_201301, BinMsgTmp, 0);
                        SetupButtonColorDevice_201301(ref button9_Mode_201301, BinMsgTmp, 2);
                        SetupButtonColorDevice_201301(ref button14_VolumeUp_201301, BinMsgTmp, 4);
                        SetupButtonColorDevice_201301(ref button13_VolumeDown_201301, BinMsgTmp, 6);
                    }
                    BinMsgTmp = m_NumConversion.ConvertDecToBinarySolveraCustom(m_MiscFunctions.Asc(m_LEDs.Substring(3, 1)));
                    if (BinMsgTmp.Length > 0)
                    {
                        SetupButtonColorDevice_201301(ref button11_MicMix_201301, BinMsgTmp, 0);
                        SetupButtonColorDevice_201301(ref button12_MicMute_201301, BinMsgTmp, 2);
                    }
                }

                // m_Mode picks which of the three mode LEDs is lit; any value other than 1, 2 or 4
                // leaves the images as they were.
                if (m_Mode == 1) //AV
                {
                    pictureBoxLEDAV_201301.Image = Properties.Resources.enova_red_LED_ON;
                    pictureBoxLEDAudio_201301.Image = Properties.Resources.enova_red_LED_OFF;
                    pictureBoxLEDVideo_201301.Image = Properties.Resources.enova_red_LED_OFF;
                }
                else if (m_Mode == 4) //Audio
                {
                    pictureBoxLEDAV_201301.Image = Properties.Resources.enova_red_LED_OFF;
                    pictureBoxLEDAudio_201301.Image = Properties.Resources.enova_red_LED_ON;
                    pictureBoxLEDVideo_201301.Image = Properties.Resources.enova_red_LED_OFF;
                }
                else if (m_Mode == 2) //Video
                {
                    pictureBoxLEDAV_201301.Image = Properties.Resources.enova_red_LED_OFF;
                    pictureBoxLEDAudio_201301.Image = Properties.Resources.enova_red_LED_OFF;
                    pictureBoxLEDVideo_201301.Image = Properties.Resources.enova_red_LED_ON;
                }

                // After a button press the wait cursor is cleared on the first repaint that
                // follows, and the flag is dropped so later repaints leave the cursor alone.
                if (m_JustPushedButton)
                {
                    SetCursorToDefault();
                    m_JustPushedButton = false;
                }

                ReturnBool = true;

            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in UserControlSolecisPanel_SetDisplaySwitcher301";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }
            return ReturnBool;
        }

        /// <summary>
        /// With enable set, sends the power-on and power-off timer values from the two
        /// NumericUpDown controls straight to the serial port rather than through m_ComQueue;
        /// otherwise sends the disable command. showMsg controls only the confirmation box.
        /// </summary>
        private void SetDisplayTimer401601(bool enable, bool showMsg)
        {
            string escCmd = "";
            if (enable)
            {
                // Each timer value goes through Byte.Parse on its text, so it must be a whole
                // number from 0 to 255 for the parse to succeed.
                escCmd = "38 62 E1" + m_NumConversion.ConvertDecToHex(Byte.Parse(NumericUpDownDisplayPowerOnTimer401601.Value.ToString())) + " " + m_NumConversion.ConvertDecToHex(Byte.Parse(NumericUpDownDisplayPowerOffTimer401601.Value.ToString()));
                m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray(escCmd));

                if (showMsg)
                    MessageBox.Show("Display start up and cool down timers set.", "Display Timers", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                escCmd = "38 62 E3";
                m_SolecisMainLogic.SendDataToSerial401601(m_NumConversion.ConvertHexToByteArray(escCmd));
                if(showMsg)
                    MessageBox.Show("Display start up and cool down timers disabled.", "Display Timers", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Steps the track bar down by one and sends the new value; at 0 or below it returns
        /// without sending, so this method never takes the value under 0.
        /// </summary>
        private void DecreaseTrackbar401601(ref TrackBar myTrackBar)
        {
            if (myTrackBar.Value <= 0)
            {
                return;
            }

            myTrackBar.Value -= 1;
            SolecisMouseUpSendData(myTrackBar.Value);
        }

        /// <summary>
        /// Mirrors DecreaseTrackbar401601 with a ceiling of 30: at 29 the bar moves to 30 and 30 is
        /// sent, while at 30 nothing happens.
        /// </summary>
        private void IncrementUpTrackbar401601(ref TrackBar myTrackBar)
        {
            if (myTrackBar.Value >= 30)
            {
                return;
            }

            myTrackBar.Value += 1;
            SolecisMouseUpSendData(myTrackBar.Value);

        }

        /// <summary>
        /// Starts the flash timer and paints the button in the flash color. Only the latest button
        /// is kept in m_CurrentActiveButton, so a second call before the flash ends replaces the
        /// first.
        /// </summary>
        private void FlashButton(Button activeButton)
        {
            timerFlashButton.Enabled = true;
            m_CurrentActiveButton = activeButton;
            m_CurrentActiveButton.BackColor = m_FlashColor;
        }

        /// <summary>
        /// Builds a bit mask of the video inputs set to S-Video: Video1 adds 1, Video2 adds 2 and
        /// Video3 adds 4. The result is 0 to 7, so prefixing "0" gives a two-digit hex byte; with
        /// Video1 and Video3 checked it is 5 and "05" is sent.
        /// </summary>
        private void UpdateInputTypeSwitcher301()
        {
            byte ConnectionByte = 0;
            if (radioButtonVideo1SVideo.Checked)
            {
                ConnectionByte = Convert.ToByte(ConnectionByte + 1);
            }
            if (radioButtonVideo2SVideo.Checked)
            {
                ConnectionByte = Convert.ToByte(ConnectionByte + 2);
            }
            if (radioButtonVideo3SVideo.Checked)
            {
                ConnectionByte = Convert.ToByte(ConnectionByte + 4);
            }

            // m_MissOne is raised before the command is queued, so it is already set when the
            // command goes out.
            m_MissOne = true;
            ComQueueAdd201301("9F 15 02 00 52 01 0" + ConnectionByte.ToString());

        }

        /// <summary>
        /// Reads the two-character pair at offset in aBinTmp: "00" paints the default color, "01"
        /// solid yellow, and "10" yellow or default depending on m_Flash, so repeated calls as
        /// m_Flash alternates make the button blink. Any other pair, such as "11", leaves the color
        /// unchanged. With aBinTmp "01001000", offset 0 gives yellow, 2 default, 4 flashing and 6
        /// default. Substring throws if aBinTmp is shorter than offset plus 2.
        /// </summary>
        private void SetupButtonColorDevice_201301(ref Button aButton, string aBinTmp, int offset )
        {
            if (aBinTmp.Substring(offset, 2) == "00")
            {
                // The default color depends on the control's Name: names containing "_201301" get
                // m_ButtonColorDefaultWhiteSmoke, all others m_ColorWhite.
                if (aButton.Name.Contains("_201301"))
                {
                    aButton.BackColor = m_ButtonColorDefaultWhiteSmoke;
                }
                else
                {
                    aButton.BackColor = m_ColorWhite;
                }
            }
            else if (aBinTmp.Substring(offset, 2) == "01")
            {
                aButton.BackColor = System.Drawing.Color.Yellow;
            }
            else if (aBinTmp.Substring(offset, 2) == "10")  //Flashing
            {
                if (m_Flash)
                {
                    aButton.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    if (aButton.Name.Contains("_201301"))
                    {
                        aButton.BackColor = m_ButtonColorDefaultWhiteSmoke;
                    }
                    else
                    {
                        aButton.BackColor = m_ColorWhite;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the display recorded for the device in the library. When found, it fills and
        /// selects make, type and model and ticks the enabled box; when not found, it clears that
        /// box.
        /// </summary>
        private void SetDisplayModelToExistingStoredOnDevice201301()
        {
            try
            {
                // m_SuppressSettingDisplayOnDevice skips exactly one call and is then cleared, so
                // the next call runs normally.
                if (m_SuppressSettingDisplayOnDevice)
                {
                    m_SuppressSettingDisplayOnDevice = false;
                    return;
                }

                // The dictionaries and m_DCSLibrary are passed by ref, and on success the lines
                // below read the types, models and active model row from them.
                if (m_DcsMainLogic.FindDisplayDeviceInLibrary(m_SystemType, m_DisplayFormatType, m_Device201301ConnectedAndActive, m_DisplayModelID, m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel,
                    ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_RS232DeviceTypes, ref m_RS232DeviceModels, ref m_DisplayModelID))
                {
                    ComboBoxDisplayMake201301.Text = m_DCSLibrary.ActiveDeviceModelRow.dtDeviceTypeRow.dtManufacturerRow.Name;

                    // The type and model lists are filled before their Text and SelectedItem are
                    // set, so the names being selected are already among the items.
                    this.ComboBoxDisplayType201301.Items.Clear();

                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceTypes)
                    {
                        this.ComboBoxDisplayType201301.Items.Add(kvp.Key);
                    }

                    ComboBoxDisplayType201301.Text = m_DCSLibrary.ActiveDeviceModelRow.dtDeviceTypeRow.Name;

                    this.ListBoxDisplayModel201301.Items.Clear();

                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceModels)
                    {
                        this.ListBoxDisplayModel201301.Items.Add(kvp.Key);
                    }

                    this.ListBoxDisplayModel201301.SelectedItem = m_DCSLibrary.ActiveDeviceModelRow.Name;

                    this.SetRecentDeviceHistory();
                    AddToProgrammedDeviceHistory();

                    // m_SuppressDisplayEnabledMsg201301 is raised only when the assignment below
                    // actually changes Checked, so it covers just the one change this method
                    // makes.
                    if (checkBoxEnabledDisplay201301.Checked == false)
                    {
                        m_SuppressDisplayEnabledMsg201301 = true;
                    }

                    this.checkBoxEnabledDisplay201301.Checked = true;
                }
                else
                {

                    if (checkBoxEnabledDisplay201301.Checked == true)
                    {
                        m_SuppressDisplayEnabledMsg201301 = true;
                    }

                    this.checkBoxEnabledDisplay201301.Checked = false;
                }



                // A make box left empty, for instance after a failed lookup, shows cNoDisplay
                // instead.
                if (ComboBoxDisplayMake201301.Text == string.Empty)
                {
                    ComboBoxDisplayMake201301.Text = cNoDisplay;
                }

            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in SetDisplaysToExistingDevice";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// Sets the 16-position lockout flag string and queues the matching two-byte mask: all
        /// zeros to enable, FF FC to disable. FF FC is 1111111111111100 in binary, matching the
        /// flag string position for position, so the last two positions stay 0 in both cases.
        /// </summary>
        private void SetAllFrontPanelButtons_201301(bool enable)
        {
            try
            {
                
                SetCursorToWait();
                if (enable)
                {
                    m_DisabledButtonsFlag = "0000000000000000";
                    ComQueueAdd201301("9F 15 02 00 92 02 00 00");
                }
                else
                {
                    m_DisabledButtonsFlag = "1111111111111100";
                    ComQueueAdd201301("9F 15 02 00 92 02 FF FC");
                }
                // This command is queued after the mask, so in queue order it goes out after it.
                ComQueueAdd201301("9F 15 99");
                

                // The lockout display and check run after queueing and before the message box, so
                // the confirmation appears only after both return.
                SetLockoutButtons_201301(true);
                VerifyButtonsLockoutExists_201301();
                SetCursorToDefault();
                if (enable)
                {
                    MessageBox.Show("All buttons on device's front panel enabled.", "Buttons Enabled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("All buttons on device's front panel disabled.", "Buttons Disabled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in Enabling/Disabling all front panel buttons";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the model list for the chosen display type, records the type's ID and
        /// description, then lets SelectPreviousModelIfApplicable pick a model.
        /// </summary>
        private void DisplayTypeChanged201301()
        {
            try
            {
                SetGotoLibraryDisplay(false);

                this.ListBoxDisplayModel201301.Items.Clear();

                // With no display chosen, the model list stays empty with nothing selected, and
                // neither the type ID nor the description is recorded.
                if (this.ComboBoxDisplayMake201301.Text == cNoDisplay)
                {
                    this.ListBoxDisplayModel201301.SelectedIndex = -1;
                    return;
                }

                int VDeviceCode;

                // A type text missing from m_RS232DeviceTypes leaves the model list empty, so the
                // message below also shows in that case, and m_DisplayTypeIDFromDevice_201301
                // keeps its old value.
                if (m_RS232DeviceTypes.ContainsKey(ComboBoxDisplayType201301.Text))
                {
                    VDeviceCode = m_RS232DeviceTypes[this.ComboBoxDisplayType201301.Text];

                    m_RS232DeviceModels = m_DCSLibrary.GetRS232DeviceModels(VDeviceCode);

                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceModels)
                    {
                        this.ListBoxDisplayModel201301.Items.Add(kvp.Key);
                    }


                    m_DisplayTypeIDFromDevice_201301 = VDeviceCode;
                }
                if (this.ListBoxDisplayModel201301.Items.Count == 0)
                {
                    MessageBox.Show("There are no models entered in the library for this device.\r\nPlease open the library entry and enter a model number.");
                }

                // The description is stored even when the type text was not found in the
                // dictionary.
                m_DisplayTypeDesc = this.ComboBoxDisplayType201301.Text;

                SelectPreviousModelIfApplicable();
            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in UserControlSolecisPanel_DisplayTypeChanged201301";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// Runs the same lookup as the 201301 version for the 401601 controls. It passes
        /// m_DisplayModelIDFromDevice_401601 as the model to find and sets the enabled box without
        /// raising any message-suppress flag.
        /// </summary>
        private void SetDisplayModelToExistingStoredOnDevice401601()
        {
            try
            {
                if (m_SuppressSettingDisplayOnDevice)
                {
                    m_SuppressSettingDisplayOnDevice = false;
                    return;
                }

                if (m_DcsMainLogic.FindDisplayDeviceInLibrary(m_SystemType, m_DisplayFormatType, m_Device401601ConnectedAndActive, m_DisplayModelIDFromDevice_401601,
                    m_DisplayManufacturerName, m_DisplayTypeDesc, m_DisplayModel, ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_RS232DeviceTypes, 
                    ref m_RS232DeviceModels, ref m_DisplayModelID))
                {
                    comboBoxDisplayMake401601.Text = m_DCSLibrary.ActiveDeviceModelRow.dtDeviceTypeRow.dtManufacturerRow.Name;

                    this.comboBoxDisplayType401601.Items.Clear();

                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceTypes)
                    {
                        this.comboBoxDisplayType401601.Items.Add(kvp.Key);
                    }

                    comboBoxDisplayType401601.Text = m_DCSLibrary.ActiveDeviceModelRow.dtDeviceTypeRow.Name;

                    this.listBoxDisplayModel401601.Items.Clear();

                    foreach (KeyValuePair<string, int> kvp in m_RS232DeviceModels)
                    {
                        this.listBoxDisplayModel401601.Items.Add(kvp.Key);
                    }

                    this.listBoxDisplayModel401601.SelectedItem = m_DCSLibrary.ActiveDeviceModelRow.Name;

                    this.SetRecentDeviceHistory();
                    AddToProgrammedDeviceHistory();

                    checkBoxEnabledDisplay401601.Checked = true;
                }
                else
                {
                    checkBoxEnabledDisplay401601.Checked = false;
                }



                if (comboBoxDisplayMake401601.Text == string.Empty)
                {
                    comboBoxDisplayMake401601.Text = cNoDisplay;
                }

            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in SetDisplaysToExistingDevice401601";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }
        }

        /// <summary>
        /// Clears the make and type boxes and the library's active entry, lists all manufacturers,
        /// then lets SetDisplayModelToExistingStoredOnDevice201301 choose make, type and model from
        /// the stored display fields. Clearing first means an empty manufacturer list leaves the
        /// boxes empty rather than holding old names.
        /// </summary>
        private void PopulateDisplay201301()
        {
            try
            {
                this.ComboBoxDisplayMake201301.Items.Clear();
                this.ComboBoxDisplayType201301.Items.Clear();
                m_DCSLibrary.ClearActive();


                if (m_RS232Manufacturers.Count > 0)
                {
                    foreach (KeyValuePair<string, int> kvp in m_RS232Manufacturers)
                    {
                        this.ComboBoxDisplayMake201301.Items.Add(kvp.Key);
                    }
                }


                SetDisplayModelToExistingStoredOnDevice201301();
            }
            catch (Exception Ex)
            {
                string ErrorStr = "Error in UserControlSolecisPanel_SetDisplaysSolecis_MakeTypeModel";
                MessageBox.Show(ErrorStr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_SolecisMainLogic.IOAccess.LogExceptionError(ErrorStr + "\r\n" + Ex.ToString());
            }

        }

        /// <summary>
        /// Resets the 201301 state. It must run before anything is queued, since it creates
        /// m_ComQueue, and calling it again replaces the list, so commands still waiting in the old
        /// one are no longer in m_ComQueue.
        /// </summary>
        private void InitializeVars_201301()
        {
            m_HexSendData = string.Empty;
            m_ComQueue = new List<string>();
            m_MissOne = false;
            m_DisplayModelID = -1;
            m_DisabledButtonsFlag = string.Empty;
            m_Password = string.Empty;
            m_NewPassword = string.Empty;
            m_FirmwareVersion = 0.000;
            m_IgnoreUpdate = false;
            m_LockTrackBar = false;
            m_LockMicBar = false;
            m_RecStr_FeedbackDataFromSwitcher = string.Empty;
            m_DisplayModelTextFromDevice_201301 = string.Empty;

            m_Mode = 0;
        }

        /// <summary>
        /// Resets the 401601 state; m_LockTrackBar and m_HexSendData are shared with the 201301
        /// path and are cleared by both initializers.
        /// </summary>
        private void InitializeVars_401601()
        {
            m_BailOut = false;
            m_QueryOE = false;

            m_DisplayManIDFromDevice_401601 = 0;
            m_DisplayTypeIDFromDevice_401601 = 0;
            m_DisplayModelIDFromDevice_401601 = 0;

            m_LockTrackBar = false;
            m_RefreshButtons = false;

            m_CurrentVideo = 0;
            m_CurrentAudio = 0;
            m_DeviceAddress = 0;
            m_HexSendData = string.Empty;
        }

        /// <summary>
        /// Sends the command and flashes the on-screen volume-up button as feedback; the decrease
        /// method below does the same with the volume-down button.
        /// </summary>
        private void IncreaseAttenuationActiveInput_401601()
        {
            ButtonClickSendData_401601(" 0D");
            FlashButton(buttonDevice401601VolUp);
        }

        private void DecreaseAttenuationActiveInput_401601()
        {
            ButtonClickSendData_401601(" 0E");
            FlashButton(buttonDevice401601VolDown);
        }

        /// <summary>
        /// Shows the hand cursor over device buttons but keeps the wait cursor while the progress
        /// form is visible, so a running operation still looks busy.
        /// </summary>
        private void DeviceButtonsMouseHoverToHand(object sender, EventArgs e)
        {
            if (!m_FormProgress.Visible)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Restores the default cursor on leave, again keeping the wait cursor while the progress
        /// form is shown.
        /// </summary>
        private void DeviceButtonMouseLeave(object sender, EventArgs e)
        {
            if (!m_FormProgress.Visible)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
            }
        }




    }

}
