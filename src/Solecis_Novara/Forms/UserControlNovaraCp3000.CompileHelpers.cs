/*
 * Builds per-port IR pattern byte images from the current CP3000 project scripts and provides
 * helpers that tidy, inspect, sort and copy that script data. SetIrlFunctionCodeUsed walks every
 * IR event, records each new function code per port with its wave pattern from the matching IR
 * library, then prefixes the code count and splits each image into 512-byte chunks.
 * RemoveScriptWithoutEvents prunes empty scripts and marks timeouts and schedules that still have
 * events. Each method catches its own exceptions, logs them through IOAccess and, for most of
 * them, shows a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceProcess;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;
using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;
using System.Threading;
using System.Security.Permissions;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        #region SetIrlFunctionCodeUsed

        /// <summary>
        /// Rebuilds m_IrlFunctionCodeListPort1/2 and m_IrlBytesDataFilePort1/2 from scratch, so it
        /// can be called again after scripts or libraries change. Event PortNum 1 goes to port 1,
        /// and any other value goes to port 2. A code is added only when
        /// GetIndexOfIrlFunctionCodeList returns -1 for that code and port, so repeated uses of one
        /// code contribute its pattern once.
        /// </summary>
        private void SetIrlFunctionCodeUsed()
        {
            Boolean transitionPrompt;
            List<Byte> listDataByte;
            List<Byte> listDataByte2;
            StructIrlFunctionCodeData tempFcData;
            StructScriptEvent tempScript;
            StructEvent tempEvent;
            Int32 functionCode;
            Int32 cScriptIndex, cEventIndex;
            Byte[] recTotalBytesInBytesArray;
            Byte[] recTotalBytesInBytesArray2;
            String strErr;

            try
            {
                // Shared by both ports, so the missing-library warning appears at most once per
                // call even when many IR events on either port lack a library.
                transitionPrompt = false;
                m_IrlFunctionCodeListPort1.Clear();
                m_IrlFunctionCodeListPort2.Clear();
                m_IrlBytesDataFilePort1 = new Byte[0];
                m_IrlBytesDataFilePort2 = new Byte[0];
                listDataByte = new List<byte>();
                listDataByte2 = new List<byte>();

                functionCode = 0;
                for (cScriptIndex = 0; cScriptIndex < m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count; cScriptIndex++)
                {
                    tempScript = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[cScriptIndex];
                    for (cEventIndex = 0; cEventIndex < tempScript.EventList.Count; cEventIndex++)
                    {
                        tempEvent = tempScript.EventList[cEventIndex];
                        if (tempEvent.EventType == ScriptEventType.IR)
                        {
                            // Int16.Parse throws on text that is not a number or lies outside
                            // -32768..32767. The catch below then abandons the whole build,
                            // leaving whatever lists and bytes were filled so far.
                            functionCode = Int16.Parse(tempEvent.IrFunction);
                            if (GetIndexOfIrlFunctionCodeList(functionCode, tempEvent.PortNum) == -1)
                            {
                                //new item
                                tempFcData = new StructIrlFunctionCodeData();
                                tempFcData.FunctionCodeNumber = functionCode;

                                if (tempEvent.PortNum == 1)
                                {
                                    // With no library loaded for this port, the code is not added
                                    // to the list. Later events with the same code therefore reach
                                    // this branch again, but the flag keeps the warning from
                                    // repeating.
                                    if (m_IrlFileDataPort1 == null)
                                    {
                                        if (transitionPrompt == false)
                                        {
                                            MessageBox.Show("IR event(s) doesn't have corresponding channel code from loaded\r\n" + "IR library, DCS will ignore these affected IR events.", "Missing Channel Codes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            transitionPrompt = true;
                                        }
                                    }
                                    else
                                    {
                                        // The pattern bytes are appended in the same order as the
                                        // list entries, so the byte image lists patterns in
                                        // function-code list order.
                                        tempFcData.WavePattern = m_IrlFileDataPort1.GetIrlPatternHCS12Format(functionCode);
                                        m_IrlFunctionCodeListPort1.Add(tempFcData);
                                        foreach (var item in tempFcData.WavePattern)
                                            listDataByte.Add(item);
                                    }
                                }
                                else
                                {
                                    if (m_IrlFileDataPort2 == null)
                                    {
                                        if (transitionPrompt == false)
                                        {
                                            MessageBox.Show("IR event(s) doesn't have corresponding channel code from loaded\r\n" + "IR library, DCS will ignore these affected IR events.", "Missing Channel Codes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            transitionPrompt = true;
                                        }
                                    }
                                    else
                                    {
                                        tempFcData.WavePattern = m_IrlFileDataPort2.GetIrlPatternHCS12Format(functionCode);
                                        m_IrlFunctionCodeListPort2.Add(tempFcData);
                                        foreach (var item in tempFcData.WavePattern)
                                            listDataByte2.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }

                // A port with no collected patterns keeps the empty array set at the start, and
                // its chunk field is not reassigned.
                if (listDataByte.Count > 0)
                {
                    // The header holds the number of function codes, not bytes, as a 4-byte Int32.
                    // For example, with 3 codes a little-endian machine produces 03 00 00 00,
                    // which is reversed to 00 00 00 03, so the count is always written most
                    // significant byte first.
                    recTotalBytesInBytesArray = BitConverter.GetBytes(m_IrlFunctionCodeListPort1.Count);
                    if (m_IsBitConverterLittleEndian)
                    {
                        //reverse if little endian
                        Array.Reverse(recTotalBytesInBytesArray);
                    }
                    // Inserted at index 0 so the count precedes all pattern bytes in the image.
                    listDataByte.InsertRange(0, recTotalBytesInBytesArray);
                    m_IrlBytesDataFilePort1 = listDataByte.ToArray();

                    m_IrlBytesDataChunksPort1 = m_MiscFunctions.GetByteChunksFromLargeByteArray(m_IrlBytesDataFilePort1, 512);
                }

                if (listDataByte2.Count > 0)
                {
                    recTotalBytesInBytesArray2 = BitConverter.GetBytes(m_IrlFunctionCodeListPort2.Count);
                    if (m_IsBitConverterLittleEndian)
                    {
                        //reverse if little endian
                        Array.Reverse(recTotalBytesInBytesArray2);
                    }
                    listDataByte2.InsertRange(0, recTotalBytesInBytesArray2);
                    m_IrlBytesDataFilePort2 = listDataByte2.ToArray();

                    m_IrlBytesDataChunksPort2 = m_MiscFunctions.GetByteChunksFromLargeByteArray(m_IrlBytesDataFilePort2, 512);
                }
            }
            catch (Exception Exc)
            {
                strErr = "Error setting used Irl functioncode list in Novara CP3000.";
                String Title = "Error";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(strErr, Title, buttons, Icon);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strErr + "\r\n" + Exc.ToString());
            }
        }

        #endregion

        #region Support Functions

        /// <summary>
        /// Repeats full passes over the script list until a pass finds no script with zero events.
        /// Each removal breaks out and restarts the scan because indexes shift. Example with
        /// scripts A(2 events), B(0), C(1): the first pass removes B at i=1 and restarts; the
        /// second pass reaches i=1, the last index, so found becomes true and the loop ends.
        /// EventExists flags are only ever set to true here, never cleared.
        /// </summary>
        private void RemoveScriptWithoutEvents()
        {
            Boolean found=false;
            try
            {

                // This guard is required because with an empty list the for loop never runs, found
                // stays false, and the do-while would never end.
                if (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count > 0)
                {
                    do
                    {
                        for (Int32 i = 0; i < m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count; i++)
                        {
                            if (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].EventList.Count == 0)
                            {
                                m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.RemoveAt(i);
                                // If the removal emptied the list there is nothing left to scan,
                                // so the loop stops. Otherwise found is false and the do-while
                                // rescans from index 0.
                                found = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count == 0 ? true : false;
                                break;
                            }
                            else if (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScriptType == ScriptType.Timeout)
                            {
                                StructCp3000Timeout tempTimeout = new StructCp3000Timeout();
                                for (Int32 j = 0; j < m_TimeoutList.Count; j++)
                                {
                                    // Matches the timeout entry by comparing its TimeoutType enum
                                    // text with the script's TimeoutType string exactly, including
                                    // case.
                                    if (m_TimeoutList[j].TimeoutType.ToString() == m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].TimeoutType)
                                    {
                                        tempTimeout = m_TimeoutList[j];
                                        tempTimeout.EventExists = true;
                                        // The entry is copied into a local, flagged and assigned
                                        // back to the same index so the list holds the updated
                                        // value.
                                        m_TimeoutList[j] = tempTimeout;
                                        break;
                                    }
                                }
                            }
                            else if (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScriptType == ScriptType.Schedule)
                            {
                                StructCp3000Scheduling tempSchedule = new StructCp3000Scheduling();
                                // This is a reference to the project's own list, so the write-back
                                // below updates the project schedule data directly.
                                List<StructCp3000Scheduling> scheduleList = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList;
                                for (Int32 j = 0; j < scheduleList.Count; j++)
                                {
                                    // Schedule names are matched without regard to case by
                                    // lowering both sides.
                                    if (scheduleList[j].Name.ToString().ToLower()
                                        == m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList[i].ScheduleName.ToLower())
                                    {
                                        tempSchedule = scheduleList[j];
                                        tempSchedule.EventExists = true;
                                        scheduleList[j] = tempSchedule;
                                        break;
                                    }
                                }
                            }
                            // Becomes true only when the pass reaches the last index without
                            // breaking, which is what ends the do-while.
                            found = i == m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count - 1;
                        }
                    } while (found != true);
                }
            }
            catch (Exception Exc)
            {
                String strErr = "Error removing script without events in Novara CP3000.";
                String Title = "Error";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(strErr, Title, buttons, Icon);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strErr + "\r\n" + Exc.ToString());
            }
        }

        /// <summary>
        /// Checks ports 1 to 3 with InterrogDataExistsNotTagged and joins the matching port
        /// numbers. For example, ports 1 and 3 give "1, 3", and no matches give an empty string.
        /// </summary>
        private String GetPortsInterrogDataNotTagged()
        {
            Boolean found;
            String temp = "";
            for (Int32 i = 1; i <= 3; i++)
            {
                found = InterrogDataExistsNotTagged(i);
                if (found)
                {
                    if (temp.Length == 0) temp = i.ToString();
                    else temp += ", " + i.ToString();
                }
            }
            return temp;
        }

        /// <summary>
        /// Returns true only when the list has at least one script and the sort completes, while an
        /// empty list returns false silently. Errors are always logged, but showMsg decides whether
        /// the error or success message boxes appear.
        /// </summary>
        private Boolean SortScriptEventListByButtonName(Boolean showMsg)
        {
            Boolean result = false;
            String strMessage;
            try
            {
                if (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count > 0)
                {
                    // The literal "button" is stripped with a case-sensitive Replace before
                    // comparing, so "button12" compares as "12". The full names and script types
                    // are also passed to the comparer.
                    m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Sort(
                            (x, y) => m_MiscFunctions.CompareScriptButtonsStringAsInteger(x.ButtonName.Replace("button", ""), y.ButtonName.Replace("button", ""),
                                                                    x.ScriptType.ToString(), y.ScriptType.ToString(), x.ButtonName, y.ButtonName));
                    result = true;
                }
            }
            catch (Exception Exc)
            {
                strMessage = "Unable to sort script in Novara CP3000.";
                m_NovaraMainLogic.IOAccess.LogExceptionError(strMessage+"\r\n"+Exc.ToString());
                if(showMsg)
                    MessageBox.Show(strMessage, "Sort Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (showMsg)
            {
                if (result)
                    MessageBox.Show("Scripts event list sorted success.");
            }
            return result;
        }

        /// <summary>
        /// Produces an independent copy by serializing the list with DataContractSerializer to
        /// memory and reading it back, so StructScriptEvent and its members must be serializable by
        /// that serializer. On failure it returns a new empty list, not the source.
        /// </summary>
        private List<StructScriptEvent> DeepCloneListOfScripts(List<StructScriptEvent> source)
        {
            List<StructScriptEvent> retVar = new List<StructScriptEvent>();
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(List<StructScriptEvent>));
                MemoryStream stream = new MemoryStream();
                serializer.WriteObject(stream, source);
                // Writing leaves the stream at its end, so it must be rewound before ReadObject
                // can read the data just written.
                stream.Position = 0;
                retVar = (List<StructScriptEvent>)serializer.ReadObject(stream);
            }
            catch (Exception exc)
            {
                String strErr = "Error deep cloning list of scripts in Novara CP3000.";
                String Title = "Error";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon Icon = MessageBoxIcon.Asterisk;
                MessageBox.Show(strErr, Title, buttons, Icon);
                m_NovaraMainLogic.IOAccess.LogExceptionError(strErr + "\r\n" + exc.ToString());
            }
            return retVar;
        }

        #endregion

    }
}
