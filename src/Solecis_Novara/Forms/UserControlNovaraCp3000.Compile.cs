/*
 * Compiles the project's button scripts, button display settings, timeouts, schedules and device
 * interrogation data into one binary image, and switches the event editing buttons on or off.
 * CompileScripts first counts how many 8-byte header entries the image needs and reserves that
 * many zero bytes. It then fills those entries in place while appending each data block after the
 * header, keeping a running offset that each entry records. The finished bytes go to
 * m_ScriptBytesCompiledData and, in 512-byte pieces, to m_ScriptBytesDataChunks.
 * CompileInterrogationData runs twice per device: once to size the header and once to produce the
 * data.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Solecis_Novara.Logic;
using Solecis_Novara.Interface;
using Solecis_Novara.Forms;

using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;

#region "cp3000 compile"

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
    {
        /// <summary>
        /// Returns false when the user cancels at the tagging prompt, when a compile-only run finds
        /// no scripts, when interrogation data fails to compile, or when anything throws. Returns
        /// true when compile-and-program finds no scripts, so programming can go on without a
        /// script image. With debug set, a successful compile also writes the image and any
        /// non-empty m_IrlBytesDataFilePort1 and m_IrlBytesDataFilePort2 data to the debug data
        /// folder.
        /// </summary>
        private bool CompileScripts(bool debug, bool compileAndProgram)
        {
            // A non-empty result names the ports whose requests are untagged. With
            // compile-and-program the user may stop here, and a No answer returns before the wait
            // cursor is set. A compile-only run just shows the warning and goes on.
            string portsInterrogDataNotTagged = GetPortsInterrogDataNotTagged();
            if (portsInterrogDataNotTagged.Length > 0)
            {
                if (compileAndProgram)
                {
                    if (MessageBox.Show("Request(s) has not been tagged for interrogation for port(s) '" + portsInterrogDataNotTagged + "', data needs to be tagged in order for DCS to program tagged data, else DCS shall send the first five requests for each applicable port by default. Would you like to continue the programming process?", "Interrogation Data not Tagged", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return(false);
                }
                else
                    MessageBox.Show("Request(s) has not been tagged for interrogation for port(s) '" + portsInterrogDataNotTagged + "', data needs to be tagged in order for DCS to program tagged data, else DCS shall send the first five requests for each applicable port by default.", "Interrogation Data not Tagged", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // CompileInterrogationData and the catch block set m_CompileError, and the schedule
            // lookup sets m_ScheduleInScriptsExists, so both are cleared at the start of each run.
            m_CompileError = false;
            // section names the stage reached so far. The catch block puts it into the error
            // message and the log, so a failure can be located.
            string section = string.Empty;
            m_ScheduleInScriptsExists = false;
            m_DevicesNtpDisabledSchedulesNoWorkList.Clear();

            bool success = false;
            try
            {
                SetCursorToWait();
                List<string> buttonNamesWithScripts = new List<string>();

                // The outputs are emptied first. If the compile throws or returns early, they stay
                // empty rather than holding a previous image.
                this.m_ScriptBytesCompiledData = new byte[0];
                m_ScriptBytesDataChunks = new List<byte[]>().ToArray();

                RemoveScriptWithoutEvents();
                // This check runs after RemoveScriptWithoutEvents. Returning from inside the try
                // still runs the finally block that restores the cursor.
                if (m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList.Count <= 0)
                {
                    if (!compileAndProgram)
                    {
                        MessageBox.Show("There are no scripts to compile...", "Compile Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return(false);
                    }
                    else
                        return(true);
                }

                List<StructScriptEvent> listEventsPlusAutoCreated = new List<StructScriptEvent>();

                m_StructCp3000ProjectScriptData.ButtonsUsedPress = new bool[258];
                m_StructCp3000ProjectScriptData.ButtonsUsedRelease = new bool[258];
                m_StructCp3000ProjectScriptData.ButtonsUsedHold = new bool[258];

                bool mgtPageButtonUsed = false;
                bool scriptButtonUsed = false;
                bool volUpButtonUsed = false;
                bool volDownButtonUsed = false;
                bool hspButtonUsed = false;
                bool hspStartButtonUsed = false;
                // Slots are indexed by button number plus 2, as the marking loop below shows, so
                // 258 slots hold button numbers 0 to 255. Button 0 lands in slot 2.
                bool[] buttonsWithScripts = new bool[258];  //[0]timeout,[1]sched,[2]mgtPage
                bool[] buttonsWithReleaseScripts = new bool[258];
                bool[] buttonsWithHoldScripts = new bool[258];
                // Counts 8-byte header entries, not bytes.
                int scriptDataSecLen = 0;
                section = "Header section";

                SetIrlFunctionCodeUsed();

                //needed by the script compile logic
                SortScriptEventListByButtonName(false);

                // An exception here is shown and logged but does not stop the compile. The compile
                // carries on with whatever listEventsPlusAutoCreated holds at that point, which
                // may be the cleared empty list or a partly expanded one.
                try
                {
                    listEventsPlusAutoCreated.Clear();
                    if (GetFeedbackButtonGroupingEventsCt(false) > 0)
                    {
                        //copy all the feedbacks which need button grouping
                        CommonVars.AutoCreateEventsType autoCreateEventsType = CommonVars.AutoCreateEventsType.Null;
                        // The expansion works on the list returned by DeepCloneListOfScripts. When
                        // no grouping events exist, the else branch uses the project's list object
                        // directly.
                        listEventsPlusAutoCreated = DeepCloneListOfScripts(m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList);
                        for (int scriptIdx = 0; scriptIdx < listEventsPlusAutoCreated.Count; scriptIdx++)
                        {
                            List<StructEvent> eventsPlusAutoCreatedList = new List<StructEvent>();
                            for (int eventIdx = 0; eventIdx < listEventsPlusAutoCreated[scriptIdx].EventList.Count; eventIdx++)
                            {
                                StructEvent rawEvent = listEventsPlusAutoCreated[scriptIdx].EventList[eventIdx];
                                // A feedback event with action 4 or more is kept and followed by
                                // the events AutoCreateFeedbackGroupingEvents builds for its
                                // feedback number. Example: events [A, F, B], where F is such a
                                // feedback and two events g1 and g2 are created for it, become [A,
                                // F, g1, g2, B].
                                if (rawEvent.EventType == ScriptEventType.Feedback
                                    && rawEvent.Action >= 4)   //function 4 or higher
                                {
                                    autoCreateEventsType = GetAutoCreateEventsType(rawEvent.Action);

                                    eventsPlusAutoCreatedList.Add(rawEvent);

                                    List<StructEvent> autoCreateEventList = AutoCreateFeedbackGroupingEvents(autoCreateEventsType, rawEvent.ButtonFeedbackNumber.ToString());
                                    if (autoCreateEventList != null && autoCreateEventList.Count > 0)
                                        eventsPlusAutoCreatedList.AddRange(autoCreateEventList);
                                }
                                else
                                    eventsPlusAutoCreatedList.Add(rawEvent);

                            }

                            // The script's event list is rewritten only when events were added.
                            // Equal counts mean the expanded list matches the original.
                            if (listEventsPlusAutoCreated[scriptIdx].EventList.Count != eventsPlusAutoCreatedList.Count)
                            {
                                listEventsPlusAutoCreated[scriptIdx].EventList.Clear();
                                listEventsPlusAutoCreated[scriptIdx].EventList.AddRange(eventsPlusAutoCreatedList);
                            }
                        }
                    }
                    else
                        listEventsPlusAutoCreated = m_MainLogicCp3000.StructCp3000ProjectScriptData.ScriptEventList;
                }
                catch (System.Exception autoCreateEx)
                {
                    string xMessage = "Error in auto-generating events for button groupings in compiler in Novara CP3000.";
                    MessageBox.Show(xMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_NovaraMainLogic.IOAccess.LogExceptionError(xMessage + "\r\n" + autoCreateEx.ToString());
                }

                for (int scriptCnt = 0; scriptCnt < listEventsPlusAutoCreated.Count; scriptCnt++)
                {
                    StructScriptEvent structScriptEvent = listEventsPlusAutoCreated[scriptCnt];
                    // Int16.Parse throws on a non-numeric button number. The outer catch then
                    // reports the current section.
                    int btnNumber = Int16.Parse(GetButtonNumberFromName(structScriptEvent.ButtonName));
                    // Each of these flags is set by the first script found on button 24 to 29, in
                    // that order of buttons.
                    if (!mgtPageButtonUsed && btnNumber == 24)
                        mgtPageButtonUsed = true;
                    else if (!scriptButtonUsed && btnNumber == 25)
                        scriptButtonUsed = true;
                    else if (!volUpButtonUsed && btnNumber == 26)
                        volUpButtonUsed = true;
                    else if (!volDownButtonUsed && btnNumber == 27)
                        volDownButtonUsed = true;
                    else if (!hspButtonUsed && btnNumber == 28)
                        hspButtonUsed = true;
                    else if (!hspStartButtonUsed && btnNumber == 29)
                        hspStartButtonUsed = true;

                    // Only scripts that have events mark a slot. Example: a Press script on button
                    // 5 sets buttonsWithScripts[7], and a Release script on the same button sets
                    // buttonsWithReleaseScripts[7].
                    if (structScriptEvent.EventList.Count > 0)
                    {
                        btnNumber += 2;
                        if (structScriptEvent.ButtonAction == ButtonActions.Press)
                            buttonsWithScripts[btnNumber] = true;
                        else if (structScriptEvent.ButtonAction == ButtonActions.Release)
                            buttonsWithReleaseScripts[btnNumber] = true;
                        else if (structScriptEvent.ButtonAction == ButtonActions.Hold)
                            buttonsWithHoldScripts[btnNumber] = true;
                    }
                }

                section = "Specific Info. section";
                // Counts the slots from 3 to 257 that have any press, release or hold script. That
                // is at most 255 slots, so the byte cannot wrap. The count is later written into
                // the fixed tail record that starts with 0x03.
                byte buttonScriptCnt = 0;
                // Header entries per slot: slot 0 adds two per timeout with EventExists, slot 1
                // adds three per schedule with EventExists, slot 2 adds one, and every other slot
                // adds one per press, release or hold script. Example: press and release scripts
                // on button 5 add 2 entries and add 1 to buttonScriptCnt.
                for (int scriptSection = 0; scriptSection < 258; scriptSection++)
                {
                    if (scriptSection == 0)
                    {
                        foreach (StructCp3000Timeout timeoutData in m_TimeoutList)
                            if (timeoutData.EventExists && buttonsWithScripts[scriptSection])
                                scriptDataSecLen+=2;
                    }
                    else if (scriptSection == 1)
                    {
                        foreach (StructCp3000Scheduling schedData in m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList)
                            if (schedData.EventExists && buttonsWithScripts[scriptSection])
                                scriptDataSecLen+=3;
                    }
                    else if (scriptSection == 2)  //MGT start up script
                    {
                        if (buttonsWithScripts[scriptSection])
                            scriptDataSecLen++;
                    }
                    else  //command and button scripts
                    {
                        if (buttonsWithScripts[scriptSection])
                            scriptDataSecLen++;
                        if (buttonsWithReleaseScripts[scriptSection])
                            scriptDataSecLen++;
                        if (buttonsWithHoldScripts[scriptSection])
                            scriptDataSecLen++;
                        if (buttonsWithScripts[scriptSection] || buttonsWithReleaseScripts[scriptSection] || buttonsWithHoldScripts[scriptSection])
                            buttonScriptCnt++;
                    }
                }

                // These three fixed entries are the ones written at bytes 0, 8 and 16 of the
                // header: the entry count, the UI data block and the tail record block.
                scriptDataSecLen += 3;   //eof, feedback, backlight

                //Interrogations
                bool deviceInterrogation = false;
                m_TotalInterrogationRequestCnt = 0;
                if (m_InterrogationDeviceDataList != null && m_InterrogationDeviceDataList.Count > 0)
                {
                    deviceInterrogation = true;
                    // Each device takes one entry for its port file plus one per request, counted
                    // from m_InterrogationRequestCntPerDevice after each CompileInterrogationData
                    // call. A compile error there ends the compile with false.
                    scriptDataSecLen+= m_InterrogationDeviceDataList.Count; //interrogation port headers
                    m_InterrogGlobalQueryIdIdx = 0;
                    for (int iDataCnt=0; iDataCnt<m_InterrogationDeviceDataList.Count; iDataCnt++)
                    {
                        // Devices are numbered from 1. This pass only sizes the header. The data
                        // is compiled again at the end, after m_InterrogGlobalQueryIdIdx is reset.
                        CompileInterrogationData(m_InterrogationDeviceDataList[iDataCnt], iDataCnt + 1);
                        if (m_CompileError)
                            return(false);
                        scriptDataSecLen+= m_InterrogationRequestCntPerDevice;
                        m_TotalInterrogationRequestCnt += m_InterrogationRequestCntPerDevice;
                    }
                }

                // The header is reserved as zero bytes and filled in place, while data is appended
                // after it. offset is where the next appended byte will land. Example: 6 entries
                // reserve 48 bytes, so the first data starts at offset 48.
                int byteCnt = 8 * scriptDataSecLen;
                List<byte> compileScriptData = new List<byte>();
                long offset = byteCnt;

                //header start
                for (int byteLen = 0; byteLen < byteCnt; byteLen++)
                    compileScriptData.Add(0);
                // Reversing the little-endian output puts the most significant byte first, so [2]
                // and [3] are the low 16 bits in big-endian order. Example: with 6 entries, 5 is
                // stored as 00 05 at bytes 2 and 3.
                byte[] tempByte = BitConverter.GetBytes(scriptDataSecLen-1);
                if (m_IsBitConverterLittleEndian)
                    Array.Reverse(tempByte);
                compileScriptData[2] = tempByte[2];
                compileScriptData[3] = tempByte[3];

                //button name and cp3000 UI data
                List<byte> listCompileDataButtons = new List<byte>();

                //script data section
                byte functionCode = 0x22;       //signup for remote messages
                // The UI data block starts with this single 0x22 byte, ahead of any button
                // records.
                listCompileDataButtons.Add(functionCode);

                string buttonAssignedName = string.Empty;
                byte whichButton = 0x00;
                // Each distinct assigned name adds one name record (0x10, button, name length in
                // one byte, ASCII name) and one 0x11 record with toggle value 0. Scripts on button
                // 0 or with any other action are skipped. A button with both press and release
                // scripts gets only one pair.
                for (int scriptCnt = 0; scriptCnt < listEventsPlusAutoCreated.Count; scriptCnt++)
                {
                    StructScriptEvent structScriptEvent = listEventsPlusAutoCreated[scriptCnt];
                    int btnNumber = Int16.Parse(GetButtonNumberFromName(structScriptEvent.ButtonName));
                    if (btnNumber > 0 && (structScriptEvent.ButtonAction == ButtonActions.Press || structScriptEvent.ButtonAction == ButtonActions.Release || structScriptEvent.ButtonAction == ButtonActions.Hold))
                    {
                        //does control already exist?
                        buttonAssignedName = GetAssignedNameOfSimpleButton(btnNumber.ToString());
                        if (!buttonNamesWithScripts.Contains(buttonAssignedName))
                        {
                            buttonNamesWithScripts.Add(buttonAssignedName);
                            functionCode = 0x10;        //name
                            whichButton = (byte)btnNumber;
                            listCompileDataButtons.Add(functionCode);
                            listCompileDataButtons.Add(whichButton);
                            byte bitRepresentType = 0;
                            bitRepresentType = (byte)buttonAssignedName.Length;
                            listCompileDataButtons.Add(bitRepresentType);
                            byte[] byteAssignedNameArray = System.Text.Encoding.ASCII.GetBytes(buttonAssignedName);
                            for (int byteCntIdx=0; byteCntIdx<byteAssignedNameArray.Length; byteCntIdx++)
                                 listCompileDataButtons.Add(byteAssignedNameArray[byteCntIdx]);

                            byte toggleModeValue = 0;

                            functionCode = 0x11;        //other command
                            listCompileDataButtons.Add(functionCode);
                            listCompileDataButtons.Add(whichButton);
                            listCompileDataButtons.Add(0x01);
                            listCompileDataButtons.Add(toggleModeValue);
                        }
                    }
                }

                section = "Backlight section";
                // Button numbers come from control names made of "button" plus digits. Buttons 22
                // and below get a 0x12 RGB backlight record. Every button in m_ButtonList gets a
                // 0x11 bank and toggle record.
                for (int btnCnt = 0; btnCnt < m_ButtonList.Count; btnCnt++)
                {
                    int buttonNumber = Int16.Parse((m_ButtonList[btnCnt].Name).Replace("button", ""));
                    if (buttonNumber <= 22)
                    {
                        StructButton buttonData = m_ButtonList[btnCnt];
                        //if unspecified light level, default to 1
                        if (buttonData.BacklightLevel == 0)
                            buttonData.BacklightLevel = 1;

                        string colorName = string.Empty;
                        if (buttonData.ColorBacklightName != null)
                            colorName = buttonData.ColorBacklightName;
                        else
                            colorName = "blue";

                        //if macro or tsr button, they're blue
                        if (buttonNumber >= 18 && buttonNumber <= 22)
                            colorName = "blue";

                        StructColorRGB buttonColorRGB = buttonData.ColorRGB;
                        // An all-zero RGB counts as unset and falls back to the named colour. That
                        // colour is blue when no name is set, and blue for buttons 18 to 22
                        // whatever the name.
                        if (buttonColorRGB.RgbRed == 0 && buttonColorRGB.RgbGreen == 0 && buttonColorRGB.RgbBlue == 0)
                            buttonColorRGB = GetColorStructRGB(colorName);

                        // The level becomes its signed distance from StartLightLevel for that
                        // colour, and that distance scales the colour. Example: a start level of 5
                        // and a level of 1 give (5 - 1) * -1 = -4.
                        buttonData.BacklightLevel = (m_MiscFunctions.StartLightLevel(buttonColorRGB) - buttonData.BacklightLevel) * -1;
                        buttonColorRGB = m_RGB.ConvertRgbBrightness(buttonColorRGB, buttonData.BacklightLevel);
                        functionCode = 0x12;    //backlight
                        whichButton = (byte)buttonNumber;
                        listCompileDataButtons.Add(functionCode);
                        listCompileDataButtons.Add(whichButton);
                        // Record layout: code, button, 3 data bytes, then red, green and blue.
                        listCompileDataButtons.Add(0x03);   //2=level raw 3=rgb
                        listCompileDataButtons.Add((byte)buttonColorRGB.RgbRed);
                        listCompileDataButtons.Add((byte)buttonColorRGB.RgbGreen);
                        listCompileDataButtons.Add((byte)buttonColorRGB.RgbBlue);
                    }

                    section = "Bank and Toggle section";
                    functionCode = 0x11;    //other command
                    whichButton = (byte)buttonNumber;
                    listCompileDataButtons.Add(functionCode);
                    listCompileDataButtons.Add(whichButton);
                    listCompileDataButtons.Add(0x01);
                    // Bit 0 marks toggle, bit 1 marks bank assignment, and bits 2 and 3 hold the
                    // bank from GetBankAssignValue. Bits 4 to 6 hold the low three bits of
                    // ToggleNum minus one, read from that int's bytes (on a little-endian host the
                    // first bits are the least significant). Example: ToggleNum 3 gives 2, so bits
                    // 4 to 6 are 0, 1, 0. ToggleNum 0 gives -1, which sets all three.
                    BitArray btnBank = new BitArray(8);
                    btnBank[0] = m_ButtonList[btnCnt].BankOrToggle == BankToggleType.Toggle ? true : false;
                    btnBank[1] = m_ButtonList[btnCnt].BankOrToggle == BankToggleType.BankAssign ? true : false;
                    BitArray bitAssignIn2 = GetBankAssignValue(m_ButtonList[btnCnt].WhichBank);
                    btnBank[2] = bitAssignIn2[0];
                    btnBank[3] = bitAssignIn2[1];
                    BitArray bitBtnToggleSource = new BitArray(System.BitConverter.GetBytes(m_ButtonList[btnCnt].ToggleNum - 1));
                    btnBank[4] = bitBtnToggleSource[0];
                    btnBank[5] = bitBtnToggleSource[1];
                    btnBank[6] = bitBtnToggleSource[2];
                    btnBank[7] = false; //tri-stated do not modify
                    listCompileDataButtons.Add(m_NumConversion.ConvertBitArrayToByte(btnBank));
                }

                section = "Volume knob section";
                // Volume record: code, 0, two data bytes, then the maximum and the default, each
                // cast to a byte.
                functionCode = 0x13;    //volume knobl
                whichButton = 0;
                listCompileDataButtons.Add(functionCode);
                listCompileDataButtons.Add(whichButton);
                listCompileDataButtons.Add(0x02);
                listCompileDataButtons.Add((byte)m_VolumeControlMax);
                listCompileDataButtons.Add((byte)m_VolumeControlDefault);

                if (deviceInterrogation)
                {
                    section = "Device Queries section";
                    // This record reuses 0x13 with sub-type 1 and holds the total request count of
                    // all devices in one byte.
                    functionCode = 0x13;    //interrogation func code
                    whichButton = 0x01;     //interrogation data type
                    listCompileDataButtons.Add(functionCode);
                    listCompileDataButtons.Add(whichButton);
                    listCompileDataButtons.Add(0x01);   //bit representation
                    listCompileDataButtons.Add((byte)m_TotalInterrogationRequestCnt);
                }

                // Second header entry, at byte 8: type 00 02, the UI block length in two bytes,
                // then its offset in four bytes. offset is a long, so GetBytes gives eight bytes,
                // and after reversal [4] to [7] are its low 32 bits in big-endian order. Example:
                // offset 48 is written as 00 00 00 30.
                int byteAllocatedCnt = 8;
                compileScriptData[byteAllocatedCnt++] = 0x00;
                compileScriptData[byteAllocatedCnt++] = 0x02;
                tempByte = BitConverter.GetBytes(listCompileDataButtons.Count);
                if (m_IsBitConverterLittleEndian)
                    Array.Reverse(tempByte);
                compileScriptData[byteAllocatedCnt++] = tempByte[2];
                compileScriptData[byteAllocatedCnt++] = tempByte[3];
                tempByte = BitConverter.GetBytes(offset);
                if (m_IsBitConverterLittleEndian)
                    Array.Reverse(tempByte);
                compileScriptData[byteAllocatedCnt++] = tempByte[4];
                compileScriptData[byteAllocatedCnt++] = tempByte[5];
                compileScriptData[byteAllocatedCnt++] = tempByte[6];
                compileScriptData[byteAllocatedCnt++] = tempByte[7];

                #region "append data to script data section"
                section = "Append data to script data section";
                // The UI block goes right after the reserved header, at the offset just recorded.
                if (listCompileDataButtons.Count > 0)
                    for (int byteAppendCnt = 0; byteAppendCnt < listCompileDataButtons.Count; byteAppendCnt++)
                        compileScriptData.Add(listCompileDataButtons[byteAppendCnt]);
                offset += listCompileDataButtons.Count;
                #endregion

                // The third entry, at byte 16, points at the fixed tail records appended next. Its
                // length byte 0x15 or 0x14 is 21 or 20, the tail's size: 4 + 3 + 4 + 3 + 3 + 3
                // bytes, plus one when the 0x05 record carries the device count.
                compileScriptData[byteAllocatedCnt++] = 0x00;
                compileScriptData[byteAllocatedCnt++] = 0x01;
                compileScriptData[byteAllocatedCnt++] = 0x00;
                //eof or connection setup
                if (deviceInterrogation)
                    compileScriptData[byteAllocatedCnt++] = 0x15;
                else
                    compileScriptData[byteAllocatedCnt++] = 0x14;

                tempByte = BitConverter.GetBytes(offset);
                if (m_IsBitConverterLittleEndian)
                    Array.Reverse(tempByte);
                compileScriptData[byteAllocatedCnt++] = tempByte[4];
                compileScriptData[byteAllocatedCnt++] = tempByte[5];
                compileScriptData[byteAllocatedCnt++] = tempByte[6];
                compileScriptData[byteAllocatedCnt++] = tempByte[7];
                compileScriptData.Add(0x11);
                compileScriptData.Add(0x01);
                compileScriptData.Add(0x00);
                compileScriptData.Add(0x00);

                // From here on each record is a type byte, a zero and a data length, followed by
                // that many data bytes.
                compileScriptData.Add(0x02);
                compileScriptData.Add(0x00);
                compileScriptData.Add(0x00);

                compileScriptData.Add(0x03);
                compileScriptData.Add(0x00);
                compileScriptData.Add(0x01);
                compileScriptData.Add(buttonScriptCnt);

                compileScriptData.Add(0x04);
                compileScriptData.Add(0x00);
                compileScriptData.Add(0x00);

                if (deviceInterrogation)
                {
                    compileScriptData.Add(0x05);
                    compileScriptData.Add(0x00);
                    compileScriptData.Add(0x01);
                    compileScriptData.Add((byte)this.m_InterrogationDeviceDataList.Count);
                    // The extra count byte is added to offset here. The other 20 tail bytes are
                    // added below.
                    offset++;
                }
                else
                {
                    compileScriptData.Add(0x05);
                    compileScriptData.Add(0x00);
                    compileScriptData.Add(0x00);
                }

                compileScriptData.Add(0x06);
                compileScriptData.Add(0x00);
                compileScriptData.Add(0x00);
                offset += 20;
                //header end

                //start assembling script data now
                section = "Compile script section";
                byte[] compileEventData = new byte[0];
                // Two passes emit all Press scripts first and then all Release scripts, each in
                // list order. A script is compiled only in the pass that matches its ButtonAction,
                // and only when it has events.
                for (int iStructLoadProcCntr = 0; iStructLoadProcCntr < 2; iStructLoadProcCntr++) //load procedence type
                {
                    ButtonActions btnType;
                    if (iStructLoadProcCntr == 0)
                        btnType = ButtonActions.Press;
                    else if (iStructLoadProcCntr == 1)
                        btnType = ButtonActions.Release;
                    else
                        btnType = ButtonActions.Hold;

                    for (int scriptCnt = 0; scriptCnt < listEventsPlusAutoCreated.Count; scriptCnt++)
                    {
                        StructScriptEvent structScriptEvent = listEventsPlusAutoCreated[scriptCnt];
                        if (structScriptEvent.ButtonAction != btnType || structScriptEvent.EventList.Count == 0)
                            continue;

                        int intButtonNumber = Int16.Parse(GetButtonNumberFromName(structScriptEvent.ButtonName));
                        // ConvertScriptToBytes receives offset as it stands before any schedule
                        // name below is appended.
                        compileEventData = ConvertScriptToBytes(listEventsPlusAutoCreated, structScriptEvent.ButtonName, 
                            offset, btnType, structScriptEvent.TimeoutType, structScriptEvent.ScheduleName);

                        StructCp3000Scheduling schedData = new StructCp3000Scheduling();
                        // Schedules are matched by name, ignoring case. With no match, schedData
                        // keeps its default values. m_ScheduleInScriptsExists is set once any
                        // schedule script finds its schedule.
                        if (structScriptEvent.ScriptType == ScriptType.Schedule)
                        {
                            foreach (StructCp3000Scheduling schedSourceCnt in m_MainLogicCp3000.StructCp3000ProjectScriptData.ScheduleList)
                            {
                                if (schedSourceCnt.Name.ToLower() == structScriptEvent.ScheduleName.ToLower())
                                {
                                    schedData = schedSourceCnt;

                                    if (m_ScheduleInScriptsExists)
                                        break;

                                    m_ScheduleInScriptsExists = true;
                                    break;
                                }
                            }
                        }

                        byte scriptFunctionCode = 0x0;
                        byte whichScript = 0x0;
                        // Branch order matters. A button number of 0 gives code 0x80 and script 0
                        // before the script type is checked. Timeout and schedule types are
                        // checked before the fixed buttons 24 to 29. A script that matches no
                        // branch keeps code 0 and script 0.
                        if (intButtonNumber == 0x00)
                        {
                            scriptFunctionCode = 0x80;
                            whichScript = 0x00;
                        }
                        else if (structScriptEvent.ScriptType == ScriptType.Timeout)
                        {
                            scriptFunctionCode = 0x80;
                            if (structScriptEvent.TimeoutType == TimeoutType.Timeout_1.ToString())
                                whichScript = 0x01;
                            else if (structScriptEvent.TimeoutType == TimeoutType.Timeout_2.ToString())
                                whichScript = 0x02;
                            else if (structScriptEvent.TimeoutType == TimeoutType.Timeout_3.ToString())
                                whichScript = 0x03;
                        }
                        else if (structScriptEvent.ScriptType == ScriptType.Schedule)
                        {
                            scriptFunctionCode = 0x88;
                            whichScript = (byte)schedData.Index;
                        }
                        else if (intButtonNumber == 24)   //mgt page
                        {
                            scriptFunctionCode = 0x40;
                            whichScript = 0x01;
                        }
                        else if (intButtonNumber == 25)   //script page
                        {
                            scriptFunctionCode = 0x40;
                            whichScript = 0x00;
                        }
                        else if (intButtonNumber == 26)   //volupB
                        {
                            scriptFunctionCode = 0x51;
                            whichScript = 0x01;
                        }
                        else if (intButtonNumber == 27)   //voldwnB
                        {
                            scriptFunctionCode = 0x50;
                            whichScript = 0x01;
                        }
                        else if (intButtonNumber == 28)   //volupH
                        {
                            scriptFunctionCode = 0x51;
                            whichScript = 0x02;
                        }
                        else if (intButtonNumber == 29)   //voldwnH
                        {
                            scriptFunctionCode = 0x50;
                            whichScript = 0x02;
                        }
                        else if (structScriptEvent.ButtonAction == ButtonActions.Press)
                        {
                            scriptFunctionCode = 0x10;
                            whichScript = (byte)intButtonNumber;
                        }
                        else if (structScriptEvent.ButtonAction == ButtonActions.Release)
                        {
                            scriptFunctionCode = 0x20;
                            whichScript = (byte)intButtonNumber;
                        }

                        // A timeout script uses two entries: this one (03, timeout number, two
                        // zeros, seconds in four bytes) and the main entry below.
                        if (structScriptEvent.ScriptType == ScriptType.Timeout)
                        {
                            compileScriptData[byteAllocatedCnt++] = 0x03;
                            compileScriptData[byteAllocatedCnt++] = whichScript;
                            compileScriptData[byteAllocatedCnt++] = 0x00;
                            compileScriptData[byteAllocatedCnt++] = 0x00;
                            int secsToExecute = 0;
                            if (Enum.IsDefined(typeof(Solecis_Novara.Logic.NovaraCp3000VarsStruct.TimeoutType), structScriptEvent.TimeoutType))
                            {
                                // The TimeoutType value minus one indexes m_TimeoutList, and only
                                // hours and minutes count. Example: 1 h 30 min gives 5400 seconds,
                                // written as 00 00 15 18. A type name the enum does not define
                                // writes 0.
                                int timeIndex = (int)Enum.Parse(typeof(Solecis_Novara.Logic.NovaraCp3000VarsStruct.TimeoutType), structScriptEvent.TimeoutType);
                                Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructCp3000Timeout strtCp3000Timeout = m_TimeoutList[timeIndex - 1];
                                secsToExecute = strtCp3000Timeout.Time.Hours * 60 * 60 + strtCp3000Timeout.Time.Minutes * 60;
                            }
                            byte[] tmpByte = BitConverter.GetBytes(secsToExecute);
                            if (m_IsBitConverterLittleEndian)
                                Array.Reverse(tmpByte);
                            compileScriptData[byteAllocatedCnt++] = tmpByte[0];
                            compileScriptData[byteAllocatedCnt++] = tmpByte[1];
                            compileScriptData[byteAllocatedCnt++] = tmpByte[2];
                            compileScriptData[byteAllocatedCnt++] = tmpByte[3];
                        }
                        else if (structScriptEvent.ScriptType == ScriptType.Schedule)
                        {
                            // A schedule script uses three entries. The first is a time entry: 08,
                            // index, month, day, repeat days, hour, minute, 0. The second is a
                            // name entry: 09, index, name length, name offset, with the name bytes
                            // appended to the data. The third is the main entry below.
                            compileScriptData[byteAllocatedCnt++] = 0x08;
                            compileScriptData[byteAllocatedCnt++] = whichScript;
                            BitArray bitArrayIn8 = new BitArray(8);
                            bitArrayIn8[7] = false; //tri-state
                            if (schedData.Mode == ScheduleMode.Repeat)
                            {
                                compileScriptData[byteAllocatedCnt++] = (byte)schedData.Month;
                                compileScriptData[byteAllocatedCnt++] = (byte)schedData.Day;
                                byte repeatDays = 0x0;
                                // In repeat mode with Day 0, the repeat byte sets the bit for each
                                // selected DayOfWeek, from Sunday at 0 to Saturday at 6, matched
                                // by name ignoring case. Bit 7 stays clear. With a set day the
                                // repeat byte is 0.
                                if (schedData.Day == 0)
                                {
                                    string[] dayNames = Enum.GetNames(typeof(System.DayOfWeek));
                                    foreach (string dayNameCnt in dayNames)
                                    {
                                        bool daySel = false;
                                        foreach (string selDayCnt in schedData.Days)
                                        {
                                            if (selDayCnt.ToLower() == dayNameCnt.ToLower())
                                            {
                                                daySel = true;
                                                break;
                                            }
                                        }
                                        SetDayBitArray(bitArrayIn8, dayNameCnt, daySel);
                                    }
                                    repeatDays = m_NumConversion.ConvertBitArrayToByte(bitArrayIn8);
                                }
                                compileScriptData[byteAllocatedCnt++] = repeatDays;
                            }
                            else
                            {
                                compileScriptData[byteAllocatedCnt++] = (byte)schedData.Date.Month;
                                compileScriptData[byteAllocatedCnt++] = (byte)schedData.Date.Day;
                                compileScriptData[byteAllocatedCnt++] = 0x00;
                            }
                            int hourserTimer = schedData.Hours;
                            // Hours are adjusted by CalculateHours with the TimerAM flag before
                            // they are stored.
                            CalculateHours(ref hourserTimer, schedData.TimerAM);
                            compileScriptData[byteAllocatedCnt++] = (byte)hourserTimer;
                            compileScriptData[byteAllocatedCnt++] = (byte)schedData.Minutes;
                            compileScriptData[byteAllocatedCnt++] = 0x00;
                            compileScriptData[byteAllocatedCnt++] = 0x09;
                            compileScriptData[byteAllocatedCnt++] = whichScript;

                            byte[] scriptNameTextArray = System.Text.Encoding.ASCII.GetBytes(schedData.Name);
                            byte[] byteArrayNameLength = BitConverter.GetBytes(scriptNameTextArray.Length);
                            if (byteArrayNameLength.Length >= 2)
                            {
                                if (m_IsBitConverterLittleEndian)
                                    Array.Reverse(byteArrayNameLength);
                                // After reversal, [2] and [3] are the low 16 bits of the name
                                // length, most significant byte first.
                                compileScriptData[byteAllocatedCnt++] = byteArrayNameLength[2];
                                compileScriptData[byteAllocatedCnt++] = byteArrayNameLength[3];
                            }
                            byte[] tmpByte = BitConverter.GetBytes(offset);
                            if (m_IsBitConverterLittleEndian)
                                Array.Reverse(tmpByte);
                            compileScriptData[byteAllocatedCnt++] = tmpByte[4];
                            compileScriptData[byteAllocatedCnt++] = tmpByte[5];
                            compileScriptData[byteAllocatedCnt++] = tmpByte[6];
                            compileScriptData[byteAllocatedCnt++] = tmpByte[7];
                            if (scriptNameTextArray.Length > 0)
                                for (int loopCnt = 0; loopCnt < scriptNameTextArray.Length; loopCnt++)
                                    compileScriptData.Add(scriptNameTextArray[loopCnt]);
                            offset += scriptNameTextArray.Length;
                        }
                        // Every script gets this main entry: function code, script number, event
                        // data length in two bytes and the event data's offset in four bytes. The
                        // data itself is appended after it.
                        compileScriptData[byteAllocatedCnt++] = scriptFunctionCode;
                        compileScriptData[byteAllocatedCnt++] = whichScript;
                        byte[] byteArray = System.BitConverter.GetBytes(compileEventData.Length);
                        if (byteArray.Length >= 2)
                        {
                            if (m_IsBitConverterLittleEndian)
                                Array.Reverse(byteArray);
                            compileScriptData[byteAllocatedCnt++] = byteArray[2];
                            compileScriptData[byteAllocatedCnt++] = byteArray[3];
                        }
                        tempByte = BitConverter.GetBytes(offset);
                        if (m_IsBitConverterLittleEndian)
                            Array.Reverse(tempByte);
                        compileScriptData[byteAllocatedCnt++] = tempByte[4];
                        compileScriptData[byteAllocatedCnt++] = tempByte[5];
                        compileScriptData[byteAllocatedCnt++] = tempByte[6];
                        compileScriptData[byteAllocatedCnt++] = tempByte[7];
                        if (compileEventData.Length > 0)
                            for (int byteAppendCnt = 0; byteAppendCnt < compileEventData.Length; byteAppendCnt++)
                                compileScriptData.Add(compileEventData[byteAppendCnt]);
                        offset += compileEventData.Length;
                    }
                }

                // Each device's data is compiled again here. Element 0 of the result is the port
                // file, and each later element is one request.
                if (deviceInterrogation)
                {
                    section = "Interrogation 1";
                    // The query id keeps counting across all devices. Example: device 1 with two
                    // requests gets ids 1 and 2, and the first request of device 2 gets 3.
                    int interrogGlobalQueryIdIdx = 0;
                    m_InterrogGlobalQueryIdIdx = 0;

                    int interrogPortNum = 0;
                    for (int iDataCnt = 0; iDataCnt < this.m_InterrogationDeviceDataList.Count; iDataCnt++)
                    {
                        interrogPortNum++;
                        section = "Interrogation 2";
                        List<byte[]> interrogFileData = CompileInterrogationData(this.m_InterrogationDeviceDataList[iDataCnt], iDataCnt + 1);
                        if (m_CompileError)
                            return (false);

                        // Sum of the lengths of all of this device's request blocks. Each request
                        // entry below stores this sum in its length field.
                        int interrogFileLen = 0;
                        for (int interFileCnt = 1; interFileCnt < interrogFileData.Count; interFileCnt++)
                            interrogFileLen += interrogFileData[interFileCnt].Length;

                        //new File
                        compileScriptData[byteAllocatedCnt++] = 0x01;
                        compileScriptData[byteAllocatedCnt++] = (byte)interrogPortNum;
                        byte[] byteArray = System.BitConverter.GetBytes(interrogFileData[0].Length);
                        if (m_IsBitConverterLittleEndian)
                            Array.Reverse(byteArray);
                        compileScriptData[byteAllocatedCnt++] = byteArray[2];
                        compileScriptData[byteAllocatedCnt++] = byteArray[3];
                        tempByte = BitConverter.GetBytes(offset);
                        if (m_IsBitConverterLittleEndian)
                            Array.Reverse(tempByte);
                        section = "Interrogation 3";
                        compileScriptData[byteAllocatedCnt++] = tempByte[4];
                        compileScriptData[byteAllocatedCnt++] = tempByte[5];
                        compileScriptData[byteAllocatedCnt++] = tempByte[6];
                        compileScriptData[byteAllocatedCnt++] = tempByte[7];
                        compileScriptData.AddRange(interrogFileData[0]);
                        offset += interrogFileData[0].Length;
                        for (int interFileCnt = 1; interFileCnt < interrogFileData.Count; interFileCnt++)
                        {
                            section = "Interrogation 4";
                            // Request entry: 02, query id, length, then the offset where this
                            // request's bytes are appended.
                            compileScriptData[byteAllocatedCnt++] = 0x02;
                            interrogGlobalQueryIdIdx++;
                            compileScriptData[byteAllocatedCnt++] = (byte)interrogGlobalQueryIdIdx;

                            byteArray = System.BitConverter.GetBytes(interrogFileLen);
                            if (m_IsBitConverterLittleEndian)
                                Array.Reverse(byteArray);
                            compileScriptData[byteAllocatedCnt++] = byteArray[2];
                            compileScriptData[byteAllocatedCnt++] = byteArray[3];

                            tempByte = BitConverter.GetBytes(offset);
                            if (m_IsBitConverterLittleEndian)
                                Array.Reverse(tempByte);
                            compileScriptData[byteAllocatedCnt++] = tempByte[4];
                            compileScriptData[byteAllocatedCnt++] = tempByte[5];
                            compileScriptData[byteAllocatedCnt++] = tempByte[6];
                            compileScriptData[byteAllocatedCnt++] = tempByte[7];

                            compileScriptData.AddRange(interrogFileData[interFileCnt]);
                            offset += interrogFileData[interFileCnt].Length;
                        }
                    }
                }

                //convert list to array
                this.m_ScriptBytesCompiledData = compileScriptData.ToArray();

                if (m_ScriptBytesCompiledData.Length > 0)
                {
                    // The image is split into 512-byte pieces, which are kept in
                    // m_ScriptBytesDataChunks.
                    m_ScriptBytesDataChunks = m_MiscFunctions.GetByteChunksFromLargeByteArray(m_ScriptBytesCompiledData, 512);
                }

                // success is set before the debug files are written. If writing throws, the catch
                // turns the result to false and the message names the last compile section, even
                // though m_ScriptBytesCompiledData is already filled.
                success = true;
                if (debug)
                {
                    string AppLogPath = m_MiscFunctions.GetNovaraDataCommonAppDebugDataFolder();
                    // An empty folder path falls back to the root of drive C.
                    if (AppLogPath.Length == 0)
                        AppLogPath = "c:";

                    using (BinaryWriter binaryWriterScript = new BinaryWriter(File.Open(AppLogPath + "\\script.bin", FileMode.Create)))
                    {
                        binaryWriterScript.Write(m_ScriptBytesCompiledData);
                    }
                    if (m_IrlBytesDataFilePort1.Length > 0)
                    {
                        using (BinaryWriter binaryWriterIrlFilePort1 = new BinaryWriter(File.Open(AppLogPath + "\\Irl1File.bin", FileMode.Create)))
                        {
                            binaryWriterIrlFilePort1.Write(m_IrlBytesDataFilePort1);
                        }
                    }
                    if (m_IrlBytesDataFilePort2.Length > 0)
                    {
                        using (BinaryWriter binaryWriterIrlFilePort2 = new BinaryWriter(File.Open(AppLogPath + "\\Irl2File.bin", FileMode.Create)))
                        {
                            binaryWriterIrlFilePort2.Write(m_IrlBytesDataFilePort2);
                        }
                    }

                    // The success message appears only for a debug compile that is not part of
                    // programming.
                    if (!compileAndProgram)
                        MessageBox.Show("Script compile successful - Script.bin (size:" + m_ScriptBytesCompiledData.Length.ToString() + " bytes)", "Compile Script", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception compileEx)
            {
                // Marks the compile as failed and logs the full exception together with the stage
                // name.
                m_CompileError = true;
                success = false;
                string message = "Error compiling scripts in Novara CP3000 at " + section;
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_NovaraMainLogic.IOAccess.LogExceptionError(message + "\r\n" + compileEx.ToString());
            }
            finally
            {
                // Runs on every return from inside the try, including the early ones.
                SetCursorToDefault();
            }

            return (success);
        }

        /// <summary>
        /// Enum.Parse needs a DayOfWeek name, and the bit index is the enum value, from Sunday at 0
        /// to Saturday at 6. The caller passes names from Enum.GetNames, so the parse matches.
        /// </summary>
        private static void SetDayBitArray(BitArray daysBitArray, string dayOfWeek, bool daySelected)
        {
            DayOfWeek selDay = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dayOfWeek);
            daysBitArray[(int)selDay] = daySelected;
        }

        /// <summary>
        /// Entry 0 of comboBoxScriptSchedules disables buttonAddEvent, buttonClipboard and
        /// buttonPasteEvent. Any other entry enables them again through
        /// EnableAddClipboardPasteButtons.
        /// </summary>
        private void EnableScriptEventControlsForSchedule()
        {
            if (this.comboBoxScriptSchedules.SelectedIndex == 0)
            {
                this.buttonAddEvent.Enabled = false;
                this.buttonClipboard.Enabled = false;
                this.buttonPasteEvent.Enabled = false;
            }
            else
                 EnableAddClipboardPasteButtons();
        }

        /// <summary>
        /// buttonAddEvent is always enabled. buttonClipboard and buttonPasteEvent are enabled only
        /// when m_CopyEventBuffer holds entries, and are otherwise left as they were.
        /// </summary>
        private void EnableAddClipboardPasteButtons()
        {
            this.buttonAddEvent.Enabled = true;
            if (m_CopyEventBuffer.Count > 0)
            {
                this.buttonClipboard.Enabled = true;
                this.buttonPasteEvent.Enabled = true;
            }
        }
    }
}

#endregion
