/*
 * Backs a real-time event form through the main form logic passed at construction. It formats one
 * script's schedule entries as list box text and fills two manufacturer combo boxes from the main
 * logic's name lists. It also runs the unlock and new-password dialogs, and deletes a script event
 * while renumbering the events after it in VarsStruct.ScriptList. The clock methods build 11-byte
 * frames and write them to the main serial port. The working methods catch any exception, show a
 * message box and log it through the main logic's IOAccess; methods returning bool then return
 * false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Solecis_Novara.Interface;

namespace Solecis_Novara.Logic
{
    class formSolRealTimeEventLogic : IFormSolRealTimeEventLogic
    {
        /// <summary>
        /// Supplies the script list, the manufacturer name lists and IOAccess, which is used for
        /// both logging and serial writes.
        /// </summary>
        private IFormSolMainLogic m_MainFormLogic;
        private ComboBox m_ComboBoxRS232;
        private ComboBox m_ComboBoxIR;
        /// <summary>
        /// Holds the list last passed to DisplayTheSchedule; nothing else in this class reads it.
        /// </summary>
        private List<SolecisVarsStruct.StructSchedule> m_Schedule;
        private NumberConversion m_NumConversion;

        public formSolRealTimeEventLogic(ref IFormSolMainLogic mainFormLogic)
        {
            m_MainFormLogic = mainFormLogic;
            m_Schedule = new List<SolecisVarsStruct.StructSchedule>();
            m_NumConversion = new NumberConversion();
        }

        public bool DisplayTheSchedule(List<SolecisVarsStruct.StructSchedule> scheduleList, ref ListBox listboxSchedule, int scriptNum)
        {
            SolecisVarsStruct.StructSchedule vars;
            int i;
            String str, strException;

            try
            {
                // Keeps the caller's list in m_Schedule before building rows from it.
                m_Schedule = scheduleList;

                vars = new SolecisVarsStruct.StructSchedule();
                // The list box is cleared first, so afterwards it holds only rows for scriptNum.
                listboxSchedule.Items.Clear();
                for (i=0;i<m_Schedule.Count;i++)
                {
                    vars = m_Schedule[i];
                    // Only entries whose ScriptNumber equals scriptNum become rows. Each such
                    // entry adds exactly one line, in list order.
                    if (vars.ScriptNumber == scriptNum) 
                    {
                        str = String.Empty;
                        if (vars.Repeat == false)
                        {
                            // A value of 255 in hour or minute reads as "every". Both at 255 give
                            // "Every minute of every hour ", and an hour of 255 alone gives, for
                            // minute 15, "15 past every hour ".
                            if ((vars.SchHour == 255) && (vars.SchMinute == 255)) 
                            {
                                str = "Every minute of every hour ";
                            }
                            else if (vars.SchHour == 255) 
                            {
                                str = vars.SchMinute + " past every hour ";
                            }
                            else if (vars.SchMinute == 255) 
                            {
                                str = "Every minute of hour " + vars.SchHour + " ";
                            }
                            else 
                            {
                                // A fixed time is zero-padded to two digits per field, so hour 9
                                // and minute 5 give "09:05 ".
                                str = String.Empty;
                                if (vars.SchHour < 10) 
                                {
                                    str = "0";
                                }
                                str = str + vars.SchHour + ":";
                                if (vars.SchMinute < 10) 
                                {
                                    str = str + "0";
                                }
                                str = str + vars.SchMinute + " ";
                            }
                            // SchDays 127 together with SchDate 255 reads "on every day". SchDays
                            // 255 prints SchDate, and otherwise SchDate 255 reads "on selected
                            // days". Any other combination adds no day text.
                            if ((vars.SchDays == 127) && (vars.SchDate == 255)) 
                            {
                                str = str + "on every day";
                            }
                            else if (vars.SchDays == 255) 
                            {
                                str = str + "on day" + vars.SchDate + " ";
                            }
                            else if (vars.SchDate == 255) 
                            {
                                str = str + "on selected days";
                            }
                            // A month of 255 reads "of every Month "; any other value is printed
                            // as its number.
                            if (vars.SchMonth == 255) 
                            {
                                str = str + "of every Month ";
                            }
                            else 
                            {
                                str = str + "of Month " + vars.SchMonth + " ";
                            }
                            // A year of 255 reads "in every Year."; any other value is printed
                            // after "in 20", zero-padded to two digits.
                            if (vars.SchYear == 255) 
                            {
                                str = str + "in every Year.";
                            }
                            else 
                            {
                                str = str + "in 20";
                                if (vars.SchYear < 10) 
                                {
                                    str = str + "0";
                                }
                                str = str + vars.SchYear;
                            }
                        }
                        else 
                        {
                            // Repeat entries ignore the day and date fields and print two
                            // zero-padded times: SchHour:SchMinute as the start and
                            // SchMonth:SchYear as the end. For example, 8, 30, 17 and 0 give
                            // "repeat script continuously between 08:30 and 17:00".
                            str = "repeat script continuously between ";
                            if (vars.SchHour < 10) 
                            {
                                str = str + "0";
                            }
                            str = str + vars.SchHour + ":";
                            if (vars.SchMinute < 10) 
                            {
                                str = str + "0";
                            }
                            str = str + vars.SchMinute + " and ";

                            if (vars.SchMonth < 10) 
                            {
                                str = str + "0";
                            }
                            str = str + vars.SchMonth + ":";
                            if (vars.SchYear < 10) 
                            {
                                str = str + "0";
                            }
                            str = str + vars.SchYear;
                        }
                        listboxSchedule.Items.Add(str);
                    }
                }            
                return true;
            }
            catch (System.Exception E)
            {
                strException = "Error in formSolRealTimeEventLogic_DisplaySchedule";
                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return false;
        }

        /// <summary>
        /// Stores both combo boxes in fields, then replaces their items with the main logic's RS232
        /// and IR manufacturer-name lists, keeping their order.
        /// </summary>
        public bool LoadManNames(ref ComboBox comboBoxRs232, ref ComboBox comboBoxIR)
        {
            int i, l;
            String strException;

            try
            {
                m_ComboBoxRS232 = comboBoxRs232;
                m_ComboBoxIR = comboBoxIR;

                m_ComboBoxRS232.Items.Clear();

                for (i = 0; i < m_MainFormLogic.RS232ManNamesList.Count; i++) 
                {
                    m_ComboBoxRS232.Items.Add(m_MainFormLogic.RS232ManNamesList[i]);
                }
                m_ComboBoxIR.Items.Clear();
                for (l = 0; l < m_MainFormLogic.IRManNamesList.Count; l++) 
                {
                    m_ComboBoxIR.Items.Add(m_MainFormLogic.IRManNamesList[l]);
                }
                
                return true;
            }
            catch (System.Exception E)
            {
                strException = "Error in formSolRealTimeEventLogic_LoadManNames";
                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return false;
        }

        /// <summary>
        /// Two steps: unlock the unit if it has a password, then ask for a new one. Returns false
        /// when the unlock prompt is left empty, the wrong password is given or the new-password
        /// prompt is cancelled.
        /// </summary>
        public bool SetVerifyPassword(ref string unitPassword, ref string password, ref Label labelPassword)
        {
            String strR, strException;
            MiscFunctions objMiscFun;

            try
            {
                objMiscFun = new MiscFunctions();
                // A unit counts as unprotected when its password is empty or equals "password" in
                // any letter case. In that case the unlock prompt is skipped.
                if (unitPassword != String.Empty && unitPassword.ToLower() != "password")
                {
                    using (formInputBoxDialog inputBox = new formInputBoxDialog("Unit is password protected, enter password to continue", "Unit Password", ""))
                    {
                        inputBox.ShowDialog();
                        strR = inputBox.InputResponse;
                    }

                    if (strR == String.Empty) return false;
                    if (strR == "CommonVars.cPasswordWelvedorOverride")
                    {
                        unitPassword = "password";
                    }
                    else if (strR != unitPassword)
                    {
                        MessageBox.Show("Incorrect password");
                        return false;
                    }
                    else unitPassword = "password";
                }
                // Reached when the unit was unprotected or has just been unlocked. After an
                // unlock, unitPassword has been set to "password" through the ref, which the check
                // above treats as unprotected.
                using (formInputBoxDialog inputBox = new formInputBoxDialog("Please enter the required password.  This can be up to 8 characters long (no spaces).", "New Password", ""))
                {
                    // Only an OK result continues. Closing or cancelling this prompt returns false
                    // and leaves password untouched.
                    if (inputBox.ShowDialog() != DialogResult.OK) return false;
                    strR = inputBox.InputResponse;
                }

                // Spaces are stripped, an empty entry becomes "Password", and the result is cut or
                // right-padded with objMiscFun.SpaceStr to exactly 8 characters. For example, "a b
                // c" becomes "abc" plus SpaceStr(5), and "abcdefghij" becomes "abcdefgh".
                strR = strR.Replace(" ", "");

                if (strR == String.Empty) strR = "Password";
                if (strR.Length > 8)
                {
                    strR = strR.Substring(0,8);
                }
                else if (strR.Length < 8)
                {
                    strR = strR + objMiscFun.SpaceStr(8 - strR.Length);
                }
                password = strR;

                // The default "Password" is exactly 8 characters, so it passes the length step
                // unchanged and this comparison recognises it. Other passwords are shown with
                // their padding trimmed.
                if (password == "Password") 
                {
                    labelPassword.Text = "Password removed";
                }
                else 
                {
                    labelPassword.Text = "Password set to " + password.Trim();
                }
                labelPassword.Show();
                return true;
            }
            catch (System.Exception E)
            {
                strException = "Error in RealTimeEventControlLogic_SetVerifyPassword";
                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return false;
        }

        /// <summary>
        /// Removes one event of a script and closes the gap in numbering, so the remaining events
        /// of that script stay consecutive.
        /// </summary>
        public bool DeleteEvent(int eventNumber, int currentScriptNumber)
        {
            int nCount, q;
            SolecisVarsStruct.StructScript vars;
            int j, k;
            String strException;

            try
            {
                nCount = 0;
                vars = new SolecisVarsStruct.StructScript();
                for(j=0; j<m_MainFormLogic.VarsStruct.ScriptList.Count; j++)
                {
                    vars = m_MainFormLogic.VarsStruct.ScriptList[j];
                    if (vars.ScriptNumber == currentScriptNumber) 
                    {
                        if (vars.EventNumber == eventNumber) 
                        {
                            // The first entry matching both the script number and the event number
                            // gives the index to remove.
                            nCount = j;
                            break;
                        }
                    }
                 }
                // Renumbering runs before RemoveAt, so each index k still points at the entry it
                // was read from. It starts after the found index and only touches entries of the
                // same script numbered above the deleted event.
                for(k=nCount + 1; k<=m_MainFormLogic.VarsStruct.ScriptList.Count - 1; k++)
                {
                    vars = m_MainFormLogic.VarsStruct.ScriptList[k];
                    if (vars.ScriptNumber == currentScriptNumber && m_MainFormLogic.VarsStruct.ScriptList[k].EventNumber > eventNumber) 
                    {
                        vars.EventNumber--;
                        // Rewrites the "EVENT n :" prefix and keeps everything after the first
                        // colon. For example, "EVENT 3 :Lights on" becomes "EVENT 2 :Lights on".
                        vars.Text = "EVENT " + vars.EventNumber + " :" + vars.Text.Substring(vars.Text.IndexOf(":") + 1);
                        // Writes the changed entry back into the list, so the list holds the new
                        // number and text.
                        m_MainFormLogic.VarsStruct.ScriptList[k] = vars;
                    }
                }
                m_MainFormLogic.VarsStruct.ScriptList.RemoveAt(nCount);
                return true;
            }
            catch (System.Exception E)
            {
                strException = "Error in formRealTimeEventLogic_DeleteEvent";
                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
            return false;
        }

        public void ShowBuffer(List<byte> memoryBuffer)
        {
            //Not Required
        }

        public void SetBstGmtClock(bool Bst)
        {
            byte[] aByteArray;
            String strException;

            try
            {
                // Byte 10 is never assigned and stays 0 from array creation, yet all 11 bytes are
                // written.
                aByteArray = new byte[11];
                //Send to the control system to advance or slow (GMT -> BST) the clock.
                aByteArray[0] = m_NumConversion.ConvertHexToIntOneByte("9C");
                // Bytes 0 to 2 are the same header bytes that SetTimeToPC sends.
                aByteArray[1] = m_NumConversion.ConvertHexToIntOneByte("10");
                aByteArray[2] = m_NumConversion.ConvertHexToIntOneByte("1");
                aByteArray[3] = 80;
                aByteArray[4] = 89;
                // Bytes 5 to 9 come from one of two fixed sets, chosen by Bst; bytes 3 and 4 are
                // the same in both.
                if (Bst)
                {
                    aByteArray[5] = 0;
                    aByteArray[6] = 7;
                    aByteArray[7] = 37;
                    aByteArray[8] = 3;
                    aByteArray[9] = 7;
                }
                else
                {
                    aByteArray[5] = 1;
                    aByteArray[6] = 7;
                    aByteArray[7] = 40;
                    aByteArray[8] = 16;
                    aByteArray[9] = 7;
                }

                // The whole frame goes out in a single Write on the main serial port.
                m_MainFormLogic.IOAccess.SerialPortMain.Write(aByteArray, 0, 11);
            }
            catch (System.Exception E)
            {
                strException = "Error in formRealTimeEventLogic_SetBSTClock";
                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
        }

        public void SetTimeToPC()
        {
            byte[] aByteArray;
            String strT;
            String strException;

            try
            {
                aByteArray = new byte[11];
                //Send to the control system to set the time to the same as the PC.
                aByteArray[0] = m_NumConversion.ConvertHexToIntOneByte("9C");
                aByteArray[1] = m_NumConversion.ConvertHexToIntOneByte("10");
                aByteArray[2] = m_NumConversion.ConvertHexToIntOneByte("1");

                // The fixed layout dd/MM/yyyy HH:mm:ss gives two-digit fields at 0-1 (day), 3-4
                // (month), 8-9 (last two year digits), 11-12, 14-15 and 17-18, whatever the
                // culture.
                strT = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                // Each time and date byte packs two decimal digits, tens in the high four bits and
                // units in the low four. At 14:07:45, byte 3 is 4*16+5 = 69 (hex 45), byte 4 is
                // 0*16+7 = 7, and byte 5 is 1*16+4 = 20 (hex 14).
                aByteArray[3] = (byte)((int.Parse(strT.Substring(17, 1)) * 16) + int.Parse(strT.Substring(18, 1)));
                aByteArray[4] = (byte)((int.Parse(strT.Substring(14, 1)) * 16) + int.Parse(strT.Substring(15, 1)));
                aByteArray[5] = (byte)((int.Parse(strT.Substring(11, 1)) * 16) + int.Parse(strT.Substring(12, 1)));
                // Parses the string just formatted to get the weekday. DayOfWeek counts from
                // Sunday as 0, so this byte is 0 to 6, not digit-packed.
                aByteArray[6] = (byte)(int)DateTime.ParseExact(strT, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture).DayOfWeek;
                // Day, month and two-digit year follow in the same packed form. For example, day
                // 25 gives 2*16+5 = 37.
                aByteArray[7] = (byte)((int.Parse(strT.Substring(0, 1)) * 16) + int.Parse(strT.Substring(1, 1)));
                aByteArray[8] = (byte)((int.Parse(strT.Substring(3, 1)) * 16) + int.Parse(strT.Substring(4, 1)));
                aByteArray[9] = (byte)((int.Parse(strT.Substring(8, 1)) * 16) + int.Parse(strT.Substring(9, 1)));
            
                // Sent as one 11-byte Write; byte 10 stays 0 from array creation.
                m_MainFormLogic.IOAccess.SerialPortMain.Write(aByteArray, 0, 11);
            }
            catch (System.Exception E)
            {
                strException = "Error in formRealTimeEventLogic_SetTimeToPC";
                MessageBox.Show(strException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strException + "\r\n" + E.ToString());
            }
        }
    }
}
