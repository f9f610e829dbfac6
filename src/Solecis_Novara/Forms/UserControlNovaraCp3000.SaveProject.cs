/*
 * Copies the control's current editing state (device choices per port, button and colour lists,
 * timeouts, IP text and the button setup controls) into the shared structure
 * m_StructCp3000ProjectScriptData, then serializes it. SaveProjectDeviceScript writes that
 * structure to an XML file and, on success, records the file name and clears the dirty flag.
 * SaveProjectDeviceScriptToMemStream serializes the wrapper m_ObjectToSerialize to a memory
 * stream, reads it back and serializes the result again, showing the figures in message boxes.
 * Both methods call SaveCustomAssignedName before copying anything else, and both restore the
 * cursor in finally.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;

namespace Solecis_Novara.Forms
{
    public partial class UserControlNovaraCp3000
    {
        /// <summary> 
        /// Save project script to hard drive.
        /// </summary> 
        /// <returns>True if operation is successful, otherwise false.</returns>
        /// <remarks>None</remarks>
        public bool SaveProjectDeviceScript(string fileName)
        {
            // Stays false unless the serializer reports success. Exceptions are caught below and
            // also leave it false, so a caller only sees the return value and never an exception.
            bool tmpSaveProjectDeviceScript = false;

            try
            {
                // Set cursor to wait mode
                SetCursorToWait();

                // Must come first: it rebuilds the custom button name list from the combo box and
                // puts it into the structure, so the file holds the names shown at this moment.
                this.SaveCustomAssignedName();
                // Stamps the running application's version into the script; the memory stream save
                // does not do this.
                this.m_StructCp3000ProjectScriptData.DCS_SoftwareVersion = m_MiscFunctions.GetAppVersion();

                // IR file paths for both ports come from the control's fields as they stand, with
                // no check for empty values.
                this.m_StructCp3000ProjectScriptData.IrFilepathPort1 = this.m_IrlFilepathPort1;
                this.m_StructCp3000ProjectScriptData.IrFilepathPort2 = this.m_IrlFilepathPort2;

                this.m_StructCp3000ProjectScriptData.SimpleButtonList = this.m_SimpleButtonList;

                // RS232 & IR Devices
                this.m_StructCp3000ProjectScriptData.Rs232DeviceManufacturer = m_Rs232DeviceManufacturer;
                this.m_StructCp3000ProjectScriptData.Rs232DeviceType = m_Rs232DeviceType;
                this.m_StructCp3000ProjectScriptData.IrDeviceManufacturerPort1 = this.m_IrDeviceManufacturer;
                this.m_StructCp3000ProjectScriptData.IrDeviceTypePort1 = this.m_IrDeviceType;
                this.m_StructCp3000ProjectScriptData.IrDeviceManufacturerPort1 = this.m_IrDeviceManufacturer;
                this.m_StructCp3000ProjectScriptData.IrDeviceTypePort1 = this.m_IrDeviceType;

                // One manufacturer, type and model triple is stored for each of the three RS232
                // interrogation ports.
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort1 = this.m_Rs232InterrogDeviceManufacturerPort1;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort1 = this.m_Rs232InterrogDeviceTypePort1;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort1 = this.m_Rs232InterrogDeviceModelPort1;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort2 = this.m_Rs232InterrogDeviceManufacturerPort2;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort2 = this.m_Rs232InterrogDeviceTypePort2;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort2 = this.m_Rs232InterrogDeviceModelPort2;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort3 = this.m_Rs232InterrogDeviceManufacturerPort3;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort3 = this.m_Rs232InterrogDeviceTypePort3;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort3 = this.m_Rs232InterrogDeviceModelPort3;

                // Only a non-null list replaces the structure's entry. When the field is null, the
                // structure keeps whatever list it already held.
                if (this.m_InterrogationDeviceDataList != null)
                {
                    this.m_StructCp3000ProjectScriptData.InterrogationDeviceDataList = this.m_InterrogationDeviceDataList;
                }

                this.m_StructCp3000ProjectScriptData.TotalEventCt = this.m_TotalEventCt;
                this.m_StructCp3000ProjectScriptData.ButtonList = this.m_ButtonList;

                this.m_StructCp3000ProjectScriptData.ColorRgbList = this.m_ColorRgbList;

                // The IP address and port are stored as the raw text-box text; nothing here parses
                // or validates them.
                this.m_StructCp3000ProjectScriptData.IP_IpAddress = textBoxIPAddress.Text;
                this.m_StructCp3000ProjectScriptData.IP_IpPort = textBoxIpPort.Text;

                this.m_StructCp3000ProjectScriptData.VolumeControlMin = this.m_VolumeControlDefault;
                this.m_StructCp3000ProjectScriptData.VolumeControlMax = this.m_VolumeControlMax;

                this.m_StructCp3000ProjectScriptData.TimeoutList = m_TimeoutList;

                // These three settings are read straight from the UI controls: the checkbox state,
                // the combo box text and the scroll bar position.
                this.m_StructCp3000ProjectScriptData.ButtonSetupApplyAllButtons = checkBoxButtonSetupApplyAllButtons.Checked;
                this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor = comboBoxButtonSetupBacklightColor.Text;
                this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightLevel = hScrollBarButtonSetupBacklightLevel.Value;

                this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection = m_Rs232DeviceCOMPortSelect;

                // The grouping list is replaced only when it has at least one entry. Null or empty
                // leaves the structure's previous grouping list in place.
                if ((this.m_ButtonGroupingList != null) && (this.m_ButtonGroupingList.Count > 0))
                {
                    this.m_StructCp3000ProjectScriptData.ButtonGroupingList = m_ButtonGroupingList;
                }

                // The custom grouping names, by contrast, are cleared and rebuilt on every save,
                // so the stored list matches m_ButtonFeedbackGroupingNames entry for entry. A null
                // name collection would throw in the loop and end in the catch block.
                this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames.Clear();
                foreach (string tmpButtonGroupingCustomName in m_ButtonFeedbackGroupingNames)
                {
                    this.m_StructCp3000ProjectScriptData.ButtonGroupingCustomNames.Add(tmpButtonGroupingCustomName);
                }

                // Keeps the wrapper object pointing at the same structure for stream
                // serialization; the file write itself is passed the structure directly.
                this.m_ObjectToSerialize.StructNovaraCp3000ProjectScriptSetup = m_StructCp3000ProjectScriptData;

                // If the serializer returns false, no message is shown, the result stays false,
                // and the file names and dirty flag keep their old values.
                if (m_Serializer.SerializeNovaraCp3000ProjectScriptToXml(fileName, this.m_StructCp3000ProjectScriptData))
                {
                    // The file name fields and the dirty flag change only after a successful
                    // write. Both name fields receive the same path.
                    this.m_ProjectScriptSetupFilename = fileName;
                    this.m_ProjectScriptFilename = fileName;
                    this.m_ProjectScriptsDirty = false;
                    tmpSaveProjectDeviceScript = true;
                    // Only the bare name is shown; for example, Room1.xml gives "Room1 has been
                    // saved successfully."
                    MessageBox.Show(Path.GetFileNameWithoutExtension(fileName) + " has been saved successfully.", "Save Device Script");
                }
            }
            catch (Exception exception)
            {
                // Event exception occurred
                // Set cursor back to default
                SetCursorToDefault();

                // Failures are shown in a dialog and logged with the full exception text; the
                // method still returns false.
                string exceptionMessage = "Error in saving project data setup in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Save Project Config.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
            finally
            {
                // Set cursor back to default
                SetCursorToDefault();
            }

            return tmpSaveProjectDeviceScript;
        }

        /// <summary> 
        /// Save project data to a memory stream.
        /// </summary> 
        /// <returns>True if operation is successful, otherwise false.</returns>
        /// <remarks>None</remarks>
        public bool SaveProjectDeviceScriptToMemStream()
        {
            // Set true only after all three serialization steps below finish without throwing.
            bool bSaveSetupToMemStream = false;

            try
            {
                // Set cursor to wait mode
                SetCursorToWait();

                // Copies the same fields as the file save, except that the application version,
                // the grouping list and the grouping names are not copied here.
                this.SaveCustomAssignedName();

                this.m_StructCp3000ProjectScriptData.IrFilepathPort1 = this.m_IrlFilepathPort1;
                this.m_StructCp3000ProjectScriptData.IrFilepathPort2 = this.m_IrlFilepathPort2;

                this.m_StructCp3000ProjectScriptData.SimpleButtonList = this.m_SimpleButtonList;

                // RS232 & IR Devices
                this.m_StructCp3000ProjectScriptData.Rs232DeviceManufacturer = m_Rs232DeviceManufacturer;
                this.m_StructCp3000ProjectScriptData.Rs232DeviceType = m_Rs232DeviceType;
                this.m_StructCp3000ProjectScriptData.IrDeviceManufacturerPort1 = this.m_IrDeviceManufacturer;
                this.m_StructCp3000ProjectScriptData.IrDeviceTypePort1 = this.m_IrDeviceType;
                this.m_StructCp3000ProjectScriptData.IrDeviceManufacturerPort1 = this.m_IrDeviceManufacturer;
                this.m_StructCp3000ProjectScriptData.IrDeviceTypePort1 = this.m_IrDeviceType;

                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort1 = this.m_Rs232InterrogDeviceManufacturerPort1;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort1 = this.m_Rs232InterrogDeviceTypePort1;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort1 = this.m_Rs232InterrogDeviceModelPort1;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort2 = this.m_Rs232InterrogDeviceManufacturerPort2;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort2 = this.m_Rs232InterrogDeviceTypePort2;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort2 = this.m_Rs232InterrogDeviceModelPort2;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceManufacturerPort3 = this.m_Rs232InterrogDeviceManufacturerPort3;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceTypePort3 = this.m_Rs232InterrogDeviceTypePort3;
                this.m_StructCp3000ProjectScriptData.Rs232InterrogationDeviceModelPort3 = this.m_Rs232InterrogDeviceModelPort3;

                if (this.m_InterrogationDeviceDataList != null)
                {
                    this.m_StructCp3000ProjectScriptData.InterrogationDeviceDataList = this.m_InterrogationDeviceDataList;
                }

                this.m_StructCp3000ProjectScriptData.TotalEventCt = this.m_TotalEventCt;
                this.m_StructCp3000ProjectScriptData.ButtonList = this.m_ButtonList;

                this.m_StructCp3000ProjectScriptData.ColorRgbList = this.m_ColorRgbList;

                this.m_StructCp3000ProjectScriptData.IP_IpAddress = textBoxIPAddress.Text;
                this.m_StructCp3000ProjectScriptData.IP_IpPort = textBoxIpPort.Text;

                this.m_StructCp3000ProjectScriptData.VolumeControlMin = this.m_VolumeControlDefault;
                this.m_StructCp3000ProjectScriptData.VolumeControlMax = this.m_VolumeControlMax;

                this.m_StructCp3000ProjectScriptData.TimeoutList = m_TimeoutList;

                this.m_StructCp3000ProjectScriptData.ButtonSetupApplyAllButtons = checkBoxButtonSetupApplyAllButtons.Checked;
                this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightColor = comboBoxButtonSetupBacklightColor.Text;
                this.m_StructCp3000ProjectScriptData.ButtonSetupBacklightLevel = hScrollBarButtonSetupBacklightLevel.Value;

                this.m_StructCp3000ProjectScriptData.Rs232DeviceCOMSelection = m_Rs232DeviceCOMPortSelect;

                // The stream serializer takes the wrapper object, so the wrapper must hold the
                // freshly filled structure before the first write.
                this.m_ObjectToSerialize.StructNovaraCp3000ProjectScriptSetup = m_StructCp3000ProjectScriptData;

                // The stream is passed by ref, so the serializer may replace it; the length shown
                // afterwards comes from whatever stream the variable then holds.
                MemoryStream tmpNewMemStreamProjScript = new MemoryStream();
                m_Serializer.SerializeCp3000ScriptToStream(this.m_ObjectToSerialize, ref tmpNewMemStreamProjScript);
                MessageBox.Show("script stream size: " + tmpNewMemStreamProjScript.Length.ToString());

                // Round trip: the first stream is read back into a wrapper and its project script
                // structure is taken out.
                DcsNovaraCp3000ObjectToSerialize tmpDeSerializedObjScript = new DcsNovaraCp3000ObjectToSerialize();
                tmpDeSerializedObjScript = m_Serializer.DeSerializeCp3000ScriptFromMemStream(tmpNewMemStreamProjScript);
                NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts structDeserializedProjectScript = default(NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts);
                structDeserializedProjectScript = tmpDeSerializedObjScript.StructNovaraCp3000ProjectScriptSetup;
                // The figure shown is the round-tripped structure's TotalEventCt.
                MessageBox.Show("deserialized script stream size: " + structDeserializedProjectScript.TotalEventCt.ToString());

                // From here on the wrapper holds the deserialized structure, not
                // m_StructCp3000ProjectScriptData, and it stays that way after the method returns.
                // The second stream's length can then be compared with the first one.
                this.m_ObjectToSerialize.StructNovaraCp3000ProjectScriptSetup = structDeserializedProjectScript;
                MemoryStream tmpNewMemDeserialzed = new MemoryStream();
                m_Serializer.SerializeCp3000ScriptToStream(this.m_ObjectToSerialize, ref tmpNewMemDeserialzed);
                MessageBox.Show("deserialized script stream size: " + tmpNewMemDeserialzed.Length.ToString());
                // Neither stream is kept or returned; success only means that serialize,
                // deserialize and re-serialize all completed.
                bSaveSetupToMemStream = true;
            }
            catch (Exception exception)
            {
                // Event exception occurred
                // Set cursor back to default
                SetCursorToDefault();

                // The error is shown and logged with its full exception text, and the method
                // returns false.
                string exceptionMessage = "Error in saving project data setup to memory stream in Novara CP3000.";
                MessageBox.Show(exceptionMessage, "Save Project Config.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                m_SolecisMainLogic.IOAccess.LogExceptionError(exceptionMessage + "\r\n" + exception.ToString());
            }
            finally
            {
                // Set cursor back to default
                SetCursorToDefault();
            }

            return bSaveSetupToMemStream;
        }

    }
}
