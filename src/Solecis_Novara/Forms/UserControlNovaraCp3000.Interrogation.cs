/*
 * Builds the byte records that program device interrogation on a Novara CP3000 control panel, and
 * drives related parts of the control's UI. CompileInterrogationData turns one device's
 * interrogation settings into a list of byte arrays. The first array holds the device fields and,
 * for each selected request, its display name, action and status labels; each further array holds
 * one request's command bytes, formula and status match entries. The 1-based request slot i + 1
 * ties these records together. Compile failures set the shared m_CompileError flag and show a
 * message box. The per-port helpers clear or look up entries in m_InterrogationDeviceDataList by
 * port number, and the remaining methods fill dropdowns and grids and enable tab-specific buttons.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using Solecis_Novara.Logic;
using System.Xml.XPath;
using System.Linq;

namespace Solecis_Novara.Forms
{
  public partial class UserControlNovaraCp3000 : UserControl, IMessageFilter
  {
    #region Compile Interrogation Functions.

    /// <summary>
    /// Returns the first record at index 0, then one record per included request in RequestNameList
    /// order. The record for the k-th included request is at index k. If a status text is too long,
    /// the list is cleared and returned empty. On a formula error, it returns the records completed
    /// so far. On any other exception, it returns whatever was added before the failure.
    /// </summary>
    List<byte[]> CompileInterrogationData(Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructInterrogationDeviceData deviceInterrogData,
      int deviceID)
    {
      List<byte[]> myByteList = new List<byte[]>();
      List<byte> tempByteList = new List<byte>();
      List<byte> tempByteList2 = new List<byte>();
      // Counts only the requests that pass the selection filter in the first pass below, so it
      // restarts at zero for each device compiled.
      m_InterrogationRequestCntPerDevice = 0;
      bool showAllStatusMessages;
      // A null or empty selection list means no filter: every entry in RequestNameList is
      // compiled. Otherwise only the names that appear in the selection list are compiled.
      if  (deviceInterrogData.RequestNamesSelectedForProgramming == null ||
          (deviceInterrogData.RequestNamesSelectedForProgramming.Count == 0))
      {
        showAllStatusMessages = true;
      }
      else
      {
        showAllStatusMessages = false;
      }

      try
      {
        tempByteList.Add(51);

        // Each device-level text field is written as its subcommand byte, an index byte of 0x00, a
        // length byte and the ASCII text. ASCII encoding gives one byte per character, so the
        // length byte matches the bytes appended when the string is shorter than 256 characters.
        tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
        .INTERROG_DEVICE_INFO_SND);

        tempByteList.Add(0x00);

        string manufData = deviceInterrogData.Manufacturer;
        // The cast keeps only the low 8 bits of the length, so a 300-character string would write
        // 44 while still appending all 300 bytes.
        tempByteList.Add((byte)manufData.Length);
        tempByteList.AddRange(System.Text.Encoding.ASCII.GetBytes(manufData));

        tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
          .INTERROG_DEVICE_TYPE_SND);

        tempByteList.Add(0x00);

        string modelData = deviceInterrogData.Model;
        tempByteList.Add((byte)modelData.Length);
        tempByteList.AddRange(System.Text.Encoding.ASCII.GetBytes(modelData));

        tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
          .INTERROG_DEVICE_TYPE2_SND);

        tempByteList.Add(0x00);

        string deviceTypeData = deviceInterrogData.DeviceType;
        tempByteList.Add((byte)deviceTypeData.Length);
        tempByteList.AddRange(System.Text.Encoding.ASCII.GetBytes(deviceTypeData));

        tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
          .INTERROG_DEVICE_LOCATION_SND);

        tempByteList.Add(0x00);

        string locationData = deviceInterrogData.Location;
        tempByteList.Add((byte)locationData.Length);
        tempByteList.AddRange(System.Text.Encoding.ASCII.GetBytes(locationData));

        // First pass: builds the name, action and ask-status entries for each included request.
        // The slot byte is i + 1 from the full list, not a running count. With requests 0 and 2
        // selected, slots 1 and 3 are written and slot 2 is absent.
        for (int i = 0; i < deviceInterrogData.RequestNameList.Count; i++)
        {
          bool skipParsing = false;
          if (showAllStatusMessages)
          {
            // If the list of statuses to be parsed is empty assume user wanted to see everything.
            skipParsing = false;
          }
          else
          {
            if (deviceInterrogData.RequestNamesSelectedForProgramming.Count > 0)
            {
              if(deviceInterrogData.RequestNamesSelectedForProgramming.Contains(deviceInterrogData.RequestNameList[i]))
              {
                // Parse this status.
                skipParsing = false;
              }
              else
              {
                // Skip parsing this status.
                skipParsing = true;
              }
            }
          }

          // The global query id is incremented before it is written into the action entry below.
          // It is not reset here, so numbering continues across devices and calls. As it is
          // written as a byte, it wraps from 255 to 0.
          if (!skipParsing)
          {
            // Interrogation groups.
            m_InterrogGlobalQueryIdIdx++;
            m_InterrogationRequestCntPerDevice++;
            tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
              .INTERROG_DEVICE_NAME_SND);

            tempByteList.Add((byte)(i + 1));
            // The request name without its " Status Request" suffix is the key used to find this
            // request's status names and formula. For example, "Power Status Request" becomes
            // "Power".
            string requestData = deviceInterrogData.RequestNameList[i].Replace(" Status Request", "");

            string displayRequestData;
            // CustomRequestNames is indexed in parallel with RequestNameList. A non-empty custom
            // name replaces the default label, and an empty one falls back to the stripped request
            // name.
            if ((deviceInterrogData.CustomRequestNames != null) && (deviceInterrogData.CustomRequestNames[i].Length > 0))
            {
              displayRequestData = deviceInterrogData.CustomRequestNames[i];
            }
            else
            {
              displayRequestData = deviceInterrogData.RequestNameList[i].Replace(" Status Request", "");
            }

            // Only the display label changes: any casing of "lamp" is shown as "LAMP HOURS", while
            // requestData keeps "Lamp" for matching.
            if (displayRequestData.ToLower() == "lamp")
              displayRequestData = "LAMP HOURS";

            tempByteList.Add((byte)displayRequestData.Length);
            tempByteList.AddRange(System.Text.Encoding.ASCII.GetBytes(displayRequestData));

            tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
              .INTERROG_DEVICE_ACTION_SND);

            // Action entry: slot byte, the constant 0x01, then the global query id just assigned
            // to this request.
            tempByteList.Add((byte)(i + 1));
            tempByteList.Add(0x01);
            tempByteList.Add(m_InterrogGlobalQueryIdIdx);
            // Joins with "|" the label of every status whose full name contains requestData. For
            // "Power" with statuses "Power Status On" and "Power Status Off", the result is
            // "On|Off". Matching is by substring, so a status of another request that contains the
            // same text is also joined.
            string parsedStatusNames = string.Empty;
            for (int j = 0; j < deviceInterrogData.StatusNameList.Count; j++)
            {
              if (deviceInterrogData.StatusNameList[j].Contains(requestData))
              {
                if (parsedStatusNames != string.Empty)
                  parsedStatusNames += "|";

                // CustomStatusNames is parallel to StatusNameList. The default label removes
                // "<request> Status " from the full name, turning "Power Status On" into "On".
                if ((deviceInterrogData.CustomStatusNames != null) && (deviceInterrogData.CustomStatusNames[j].Length > 0))
                {
                  // Use the custom status name data.
                  parsedStatusNames += deviceInterrogData.CustomStatusNames[j];
                }
                else
                {
                  // Use the default status name data.
                  parsedStatusNames += deviceInterrogData.StatusNameList[j].Replace(requestData + " Status ", "");
                }
              }
            }

            tempByteList.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogSubCmds
              .INTERROG_DEVICE_ASK_STAUTS_SND);

            tempByteList.Add((byte)(i + 1));

            // A request with no matching status still gets an ask-status entry, with a zero length
            // and no text following.
            if (parsedStatusNames.Length == 0)
            {
              // Send a 0 indicating no status messages to parse.
              tempByteList.Add(0x00);
            }
            else
            {
              // The length byte is written before the size check. If the check fails, the whole
              // list is discarded, so that byte never reaches the caller.
              tempByteList.Add((byte)parsedStatusNames.Length);

              // Validate that our data is less than or equal to 255 bytes, if it's not we're taking too many characters to store in memory.
              byte[] dataToBeAdded = System.Text.Encoding.ASCII.GetBytes(parsedStatusNames);
              // Joined labels over 255 bytes cannot be described by a one-byte length. Compilation
              // stops, m_CompileError is set and an empty list is returned.
              if (dataToBeAdded.Length > 255)
              {
                m_CompileError = true;

                if (m_CompileError)
                {
                  // Handle compile error messaging and clearing out all compiled PCS data.
                  string message = "Error compiling interrogation device, data exceeded 255 computed bytes.";
                  message += "\r\n\r\nDevice Information: \r\n" +
                  "     Manufacturer: " + deviceInterrogData.Manufacturer +
                  "\r\n     Device Type: " + deviceInterrogData.DeviceType +
                  "\r\n     Model: " + deviceInterrogData.Model;
                  MessageBox.Show(
                  message, "Compile Interrogation Data", MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
                  // Clearing the list before returning means the caller receives no records for
                  // this device at all.
                  myByteList.Clear();
                  return myByteList;
                }
              }

              tempByteList.AddRange(dataToBeAdded);
            }
          }
        }

        // The first record is complete only after every request has been visited, which is why it
        // is always at index 0.
        myByteList.Add(tempByteList.ToArray());

        // Second pass: uses the same filter and order as the first pass and emits one separate
        // record per included request, reusing tempByteList2 as the buffer.
        for (int i = 0; i < deviceInterrogData.RequestNameList.Count; i++)
        {
          bool skipParsing = false;
          if (showAllStatusMessages)
          {
            // If the list of statuses to be parsed is empty assume user wanted to see everything.
            skipParsing = false;
          }
          else
          {
            if (deviceInterrogData.RequestNamesSelectedForProgramming.Count > 0)
            {
              if (deviceInterrogData.RequestNamesSelectedForProgramming.Contains(deviceInterrogData.RequestNameList[i]))
              {
                // Parse this status.
                skipParsing = false;
              }
              else
              {
                // Skip parsing this status.
                skipParsing = true;
              }
            }
          }

          if (!skipParsing)
          {
            // Record layout: command byte, location, protocol length and text, request command
            // length and bytes, timeout, device id, the constant 1, formula length and bytes,
            // status entry count, then the status entries.
            tempByteList2.Add((byte)Solecis_Novara.Logic.NovaraCp3000VarsStruct.InterrogCmds.INTERROG_REQUEST_STATUS_SC);

            // Location must parse as a number from 0 to 255. Otherwise byte.Parse throws and the
            // outer catch ends compilation.
            tempByteList2.Add(byte.Parse(deviceInterrogData.Location));

            tempByteList2.Add((byte)deviceInterrogData.Protocol.Length);
            tempByteList2.AddRange(System.Text.Encoding.ASCII.GetBytes(deviceInterrogData.Protocol));

            tempByteList2.Add((byte)deviceInterrogData.RequestCommandsByteArrayList[i].Length);
            for (int j = 0; j < deviceInterrogData.RequestCommandsByteArrayList[i].Length; j++)
            {
              // GetValue returns a boxed element, so this unboxing cast requires the array to
              // actually hold byte values; any other element type throws.
              tempByteList2.Add((byte)deviceInterrogData.RequestCommandsByteArrayList[i].GetValue(j));
            }

            // Both the timeout and deviceID are written as single bytes, keeping only their low 8
            // bits.
            tempByteList2.Add((byte)deviceInterrogData.TimeOutResponseTime);
            tempByteList2.Add((byte)deviceID);

            tempByteList2.Add(1);
            string requestData = deviceInterrogData.RequestNameList[i].Replace(" Status Request", "");
            
            // Any exception while finding or converting the formula lands in the catch below. That
            // catch sets m_CompileError, shows a message and returns the records finished so far,
            // without the current one.
            try
            {
              // Only the first formula name that contains requestData is used. FormulaCommandsList
              // must be indexed in parallel with FormulaNameList.
              if (deviceInterrogData.FormulaNameList.Count > 0)
              {
                // Lets find the name.
                int formulaFoundIdx = -1;
                for (int j = 0; j < deviceInterrogData.FormulaNameList.Count; j++)
                {
                  if (deviceInterrogData.FormulaNameList[j].Contains(requestData))
                  {
                    formulaFoundIdx = j;
                    break;
                  }
                }

                if (formulaFoundIdx != -1)
                {
                  string invalidEquation = string.Empty;
                  // The converter reports a bad formula through the ref arguments: it sets
                  // m_CompileError and may fill invalidEquation with the text shown to the user.
                  byte[] tempFormulaBytes = m_MiscFunctions.ConvertDeviceInterrogationFormulaToByteArray(deviceInterrogData.FormulaCommandsList[formulaFoundIdx], 
                    ref m_CompileError, ref invalidEquation);
                  if (m_CompileError)
                  {
                    // Handle compile error messaging and clearing out all compiled PCS data.
                    string message = "Error compiling interrogation device formula.";
                    if (invalidEquation.Length > 0)
                    {
                      message = "Error compiling interrogation device formula - " + invalidEquation;
                    }

                    message += "\r\n\r\nDevice Information: \r\n" +
                    "     Manufacturer: " + deviceInterrogData.Manufacturer +
                    "\r\n     Device Type: " + deviceInterrogData.DeviceType +
                    "\r\n     Model: " + deviceInterrogData.Model +
                    "\r\n     Formula Name: " + deviceInterrogData.FormulaNameList[formulaFoundIdx];
                    MessageBox.Show(
                    message, "Compile Interrogation Data", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                    return myByteList;
                  }

                  // A formula is written as its length byte followed by its bytes. A single 0 byte
                  // in the branches below means there is no formula for this request.
                  tempByteList2.Add((byte)tempFormulaBytes.Length);
                  tempByteList2.AddRange(tempFormulaBytes);
                }
                else
                {
                  // We don't have a formula for the current status.
                  tempByteList2.Add(0);
                }
              }
              else
              {
                // We don't have any formulas defined for this driver.
                tempByteList2.Add(0);
              }
            }
            catch
            {
              // Couldn't validate the formula, because it's not correct.
              m_CompileError = true;

              // Notify the user of the error.
              string errorMessage = "Error compiling interrogation device formula inNovara CP3000.";
              errorMessage += "Device Info: " + deviceInterrogData.Manufacturer + " " + deviceInterrogData.Model;

              MessageBox.Show(errorMessage, 
                "Compile Interrogation Data", MessageBoxButtons.OK, MessageBoxIcon.Information);

              return myByteList;
            }

            // Despite its name, this is a count of the status names containing requestData, not an
            // index. It is written below as the number of status entries.
            int statusFoundIdx = 0;
            for (int j = 0; j < deviceInterrogData.StatusNameList.Count; j++)
            {
              if (deviceInterrogData.StatusNameList[j].Contains(requestData))
              {
                statusFoundIdx++;
              }
            }

            // Each matching status becomes one entry: command length and bytes, label length and
            // text, the 1-based event id, and a trailing 0x00.
            if (statusFoundIdx > 0)
            {
              tempByteList2.Add((byte)statusFoundIdx);

              for (int j = 0; j < deviceInterrogData.StatusNameList.Count; j++)
              {
                if (deviceInterrogData.StatusNameList[j].Contains(requestData))
                {
                  tempByteList2.Add((byte) deviceInterrogData.StatusCommandByteArrayList[j].Length);
                  tempByteList2.AddRange(deviceInterrogData.StatusCommandByteArrayList[j]);

                  string parseStatusName;
                  if ((deviceInterrogData.CustomStatusNames != null) && (deviceInterrogData.CustomStatusNames[j].Length > 0))
                  {
                    parseStatusName = deviceInterrogData.CustomStatusNames[j];
                  }
                  else
                  {
                    parseStatusName = deviceInterrogData.StatusNameList[j];
                    // The default label is the text after "Status" and one more character. For
                    // "Power Status On", idx is 6 and Substring(13) gives "On". For "Power
                    // Status", 12 < 13, so the full name is kept.
                    int idx = parseStatusName.IndexOf("Status");
                    if ((idx >= 0) && (parseStatusName.Length >= idx + 7))
                    {
                      parseStatusName = parseStatusName.Substring(idx + 7); // Add 7. To skip Status keyword.
                    }
                  }
                  
                  // An empty label, such as the one from "Power Status " with a trailing space,
                  // writes neither a length byte nor text. The entry then goes straight from the
                  // command bytes to the event id.
                  if (parseStatusName.Length > 0)
                  {
                    tempByteList2.Add((byte)parseStatusName.Length);

                    // Validate that our data is less than or equal to 255 bytes, if it's not we're taking too many characters to store in memory.
                    byte[] dataToBeAdded = System.Text.Encoding.ASCII.GetBytes(parseStatusName);
                    // The same 255-byte limit as the first record applies here. A longer label
                    // discards every record and returns an empty list.
                    if (dataToBeAdded.Length > 255)
                    {
                      m_CompileError = true;

                      if (m_CompileError)
                      {
                        // Handle compile error messaging and clearing out all compiled PCS data.
                        string message = "Error compiling interrogation device, data exceeded 255 computed bytes.";
                        message += "\r\n\r\nDevice Information: \r\n" +
                        "     Manufacturer: " + deviceInterrogData.Manufacturer +
                        "\r\n     Device Type: " + deviceInterrogData.DeviceType +
                        "\r\n     Model: " + deviceInterrogData.Model;
                        MessageBox.Show(
                        message, "Compile Interrogation Data", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        myByteList.Clear();
                        return myByteList;
                      }
                    }

                    tempByteList2.AddRange(dataToBeAdded);
                  }

                  // The event id is the same i + 1 slot used for this request in the first record.
                  tempByteList2.Add((byte) (i + 1)); // Contains Event ID.
                  tempByteList2.Add(0x00);
                }
              }
            }
            else
            {
              // Not parsing any strings to compare.
              tempByteList2.Add(1);
              // With no matching status, the record still carries a count of 1 and a single
              // placeholder entry: two zero bytes, the event id, then 0x00.
              tempByteList2.Add(0x00);
              tempByteList2.Add(0x00);
              tempByteList2.Add((byte) (i + 1)); // Contains Event ID.
              tempByteList2.Add(0x00);
            }

            // The record is stored and the buffer cleared, so the next included request starts an
            // empty record.
            myByteList.Add(tempByteList2.ToArray());
            tempByteList2.Clear();
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure not caught earlier, such as a null device field or an unparsable Location,
        // ends up here. The method then continues to return the records added before the failure.
        m_CompileError = true;
        // Messages need to be in here, they indicate to the user that data wasn't exported and why.
        string logMessage = "Error compiling interrogation device data from library in Novara CP3000";
        MessageBox.Show(
          logMessage,
          "Compile Interrogation Data", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage +
                                               "\r\n" + ex);
      }

      return myByteList;
    }

    /// <summary>
    /// Does nothing when the list is empty or when no entry matches the port.
    /// </summary>
    void RemoveInterrogationDataFromList(int portNumLocation)
    {
      if (m_InterrogationDeviceDataList.Count > 0)
      {
        int tempIndex = GetIndexFromInterrogationDeviceList(portNumLocation);
        if (tempIndex != -1)
          m_InterrogationDeviceDataList.RemoveAt(tempIndex);
      }
    }

    /// <summary>
    /// Linear search that returns the first match or -1. Only entries whose Location is exactly one
    /// character are compared, so "2" matches port 2 but "12" never matches. A single non-digit
    /// character makes short.Parse throw, and nothing here catches it.
    /// </summary>
    int GetIndexFromInterrogationDeviceList(int portNumOrLocation)
    {
      int myIndex = -1;
      for (int i = 0; i < m_InterrogationDeviceDataList.Count; i++)
      {
        if (m_InterrogationDeviceDataList[i].Location.Length == 1)
        {
          if (portNumOrLocation == short.Parse(m_InterrogationDeviceDataList[i].Location))
          {
            myIndex = i;
            break;
          }
        }
      }

      return myIndex;
    }

    /// <summary>
    /// Handles ports 1 to 3 in the same way; any other number does nothing. With
    /// m_ClearInterrogModelOnly set, only the model selection is cleared. Otherwise the
    /// manufacturer, type, model, cached lists and combo items are reset, and the port's compiled
    /// entry is removed.
    /// </summary>
    void ClearInterrogDevice(int portNum)
    {
      if (portNum == 1)
      {
        if (m_ClearInterrogModelOnly)
        {
          comboBoxDeviceInterrogDeviceModel1.SelectedIndex = -1;
          m_Rs232InterrogDeviceModelPort1 = String.Empty;
        }
        else
        {
          textBoxDeviceInterrogManufacturer1.Text = String.Empty;
          m_Rs232InterrogDeviceManufacturerPort1 = String.Empty;
          m_Rs232InterrogDeviceTypePort1 = String.Empty;
          m_Rs232InterrogDeviceModelPort1 = String.Empty;
          m_DeviceInterrogRs232ModelsPort1.Clear();
          // The type and model lists may be null and are checked first.
          // m_DeviceInterrogRs232ModelsPort1 is cleared without a check, so it must already exist.
          if (m_RS232InterrogDeviceTypesPort1 != null)
          {
            m_RS232InterrogDeviceTypesPort1.Clear();
          }

          if (m_RS232InterrogDeviceModelsPort1 != null)
          {
            m_RS232InterrogDeviceModelsPort1.Clear();
          }

          comboBoxDeviceInterrogDeviceModel1.Items.Clear();
          // Removing the entry from m_InterrogationDeviceDataList drops this port's device from
          // later compilation.
          RemoveInterrogationDataFromList(portNum);
        }
      }
      else if (portNum == 2)
      {
        if (m_ClearInterrogModelOnly)
        {
          comboBoxDeviceInterrogDeviceModel2.SelectedIndex = -1;
          m_Rs232InterrogDeviceModelPort2 = String.Empty;
        }
        else
        {
          textBoxDeviceInterrogManufacturer2.Text = String.Empty;
          m_Rs232InterrogDeviceManufacturerPort2 = String.Empty;
          m_Rs232InterrogDeviceTypePort2 = String.Empty;
          m_Rs232InterrogDeviceModelPort2 = String.Empty;
          m_DeviceInterrogRs232ModelsPort2.Clear();
          if (m_RS232InterrogDeviceTypesPort2 != null)
          {
            m_RS232InterrogDeviceTypesPort2.Clear();
          }

          if (m_RS232InterrogDeviceModelsPort2 != null)
          {
            m_RS232InterrogDeviceModelsPort2.Clear();
          }

          comboBoxDeviceInterrogDeviceModel2.Items.Clear();
          RemoveInterrogationDataFromList(portNum);
        }
      }
      else if (portNum == 3)
      {
        if (m_ClearInterrogModelOnly)
        {
          comboBoxDeviceInterrogDeviceModel3.SelectedIndex = -1;
          m_Rs232InterrogDeviceModelPort3 = String.Empty;
        }
        else
        {
          textBoxDeviceInterrogManufacturer3.Text = String.Empty;
          m_Rs232InterrogDeviceManufacturerPort3 = String.Empty;
          m_Rs232InterrogDeviceTypePort3 = String.Empty;
          m_Rs232InterrogDeviceModelPort3 = String.Empty;
          m_DeviceInterrogRs232ModelsPort3.Clear();
          if (m_RS232InterrogDeviceTypesPort3 != null)
          {
            m_RS232InterrogDeviceTypesPort3.Clear();
          }

          if (m_RS232InterrogDeviceModelsPort3 != null)
          {
            m_RS232InterrogDeviceModelsPort3.Clear();
          }

          comboBoxDeviceInterrogDeviceModel3.Items.Clear();
          RemoveInterrogationDataFromList(portNum);
        }
      }
    }

    #endregion

    /// <summary>
    /// Toggle mode lists levels from 1 to the number in the toggle combo box; bank mode always
    /// lists 1 to 4. Toggle text "3" gives items 1, 2 and 3. Text that is not a number, or "0",
    /// which leaves the list empty so selecting index 0 throws, ends in the catch message.
    /// </summary>
    void UpdateButtonLevelDropdown(bool toggleType)
    {
      try
      {
        int topBound;
        int lowBound;
        if (toggleType)
        {
          lowBound = 1;
          topBound = Convert.ToInt16(comboBoxButtonSetupToggle.Text);

          groupBoxBankToggle.Text = "Toggle";
        }
        else
        {
          lowBound = 1;
          topBound = 4;

          groupBoxBankToggle.Text = "Bank";
        }

        comboBoxButtonLevel.Items.Clear();
        for (int i = lowBound; i <= topBound; i++)
        {
          comboBoxButtonLevel.Items.Add(i.ToString());
        }

        comboBoxButtonLevel.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        string logMessage = "Error updating button level dropdown in Novara CP3000.";
        MessageBox.Show(
          logMessage, "Sert Button Level Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage + 
                                               "\r\n" + ex);
      }
    }

    /// <summary>
    /// With no IP models, setting SelectedIndex to 0 throws and the catch shows the error message.
    /// </summary>
    void PopulateIPDevices()
    {
      try
      {
        comboBoxIPDevice.Items.Clear();
        for (int i = 0; i < m_DeviceIPModels.Count; i++)
        {
          comboBoxIPDevice.Items.Add(m_DeviceIPModels[i]);
        }

        comboBoxIPDevice.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        string logMessage = "Error in populating IP devices in Novara CP3000";
        MessageBox.Show(
          logMessage, "IR Device", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage + 
                                               "\r\n" + ex);
      }
    }

    /// <summary>
    /// Enables or disables the label, text box and scroll bar together, so the three stay in step.
    /// </summary>
    void SetRS232NumTransmissionStrings(bool boolVal)
    {
      labelNumTransmission.Enabled = boolVal;
      textBoxRs232NumTransmissionStrings.Enabled = boolVal;
      hScrollBarRs232NumTransmissionStrings.Enabled = boolVal;
    }

    void SetRS232DelayTimeBetweenStrings(bool boolVal)
    {
      labelDelayTimeBetweenStrings.Enabled = boolVal;
      textBoxRs232DelayTimeBetweenStrings.Enabled = boolVal;
      hScrollBarRs232DelayTimeBetweenStrings.Enabled = boolVal;
    }

    /// <summary>
    /// Resets the model id to -1 before the lookup so a failed search cannot reuse the previous
    /// device's id. The library data is loaded only when the manufacturer, type and model are
    /// found. Returns false if the lookup fails or any step throws.
    /// </summary>
    bool LoadDisplayRs232DataFromLibrary()
    {
      bool retVal = false;

      try
      {
        m_DeviceModelID = -1;
        if (m_FormDcsMainLogic.FindDisplayDeviceInLibrary(
          m_SystemType, CommonVars.DeviceFormatType.Rs232,
          false, 0,
          m_DeviceManufacturerName, m_DeviceTypeDesc, m_DeviceModel,
          ref m_DCSLibrary, ref m_RS232Manufacturers, ref m_RS232DeviceTypes, ref m_RS232DeviceModels,
          ref m_DeviceModelID))
        {
          retVal = m_FormDcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(
            CommonVars.DcsSystemDevices.NovaraCP3006,
            ref m_DCSLibrary, ref m_StructLibraryCp3000,
            CommonVars.DcsSystemTypes.Enova, m_DeviceModelID,
            false, false);
        }
        else
        {
          retVal = false;

          MessageBox.Show("Unable to find display in library...",
                        "Missing Library Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception ex)
      {
        string logMessage = "Error in loading device data from library in Novara CP3000";
        MessageBox.Show(
          logMessage, "RS232 Device", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage +
                                               "\r\n" + ex);
      }

      return retVal;
    }

    /// <summary>
    /// The script tree selection is handled first, then each tab may disable the insert and add
    /// buttons. A tab not listed resets the device format type to NullType.
    /// </summary>
    public void SetTabApplicableUIs()
    {
      try
      {
        if (treeViewScriptSelector.SelectedNode != null)
        {
          if (treeViewScriptSelector.SelectedNode.Name == "nodeSchedule")
          {
            EnableScriptEventControlsForSchedule();
          }
          else
          {
            EnableAddClipboardPasteButtons();
          }
        }
        else
        {
          EnableAddClipboardPasteButtons();
        }

        if (tabControlCp3000.SelectedTab == tabPageAdvanceToggle)
        {
          SetAdvancedToggleButtonToCurrentButton();
        }
        else if (tabControlCp3000.SelectedTab == tabPageBankEnable ||
                 tabControlCp3000.SelectedTab == tabPageDelay)
        {
          // Do nothing.
        }
        else if (tabControlCp3000.SelectedTab == tabPageButtonGroupingFeedback)
        {
          buttonInsertEvent.Enabled = false;
          buttonAddEvent.Enabled = false;
          PopulateButtonFeedbackGroupingDGView();
        }
        else if (tabControlCp3000.SelectedTab == tabPageFeedback)
        {
          if (m_AllowSwitchFeedbackButton)
          {
            SetFeedbackButtonToCurrentButton();
          }
        }
        else if (tabControlCp3000.SelectedTab == tabPageRS232 ||
                 tabControlCp3000.SelectedTab == tabPageIR ||
                 tabControlCp3000.SelectedTab == tabPageIP ||
                 tabControlCp3000.SelectedTab == tabPageLockoutButtons)
        {
          // Do nothing.
        }
        else if (tabControlCp3000.SelectedTab == tabPageButtonBacklight)
        {
          buttonInsertEvent.Enabled = false;
          buttonAddEvent.Enabled = false;
        }
        else if (tabControlCp3000.SelectedTab == tabPageVolumeControl)
        {
          buttonInsertEvent.Enabled = false;
          buttonAddEvent.Enabled = false;
        }
        else if (tabControlCp3000.SelectedTab == tabPageVolumeLED ||
                 tabControlCp3000.SelectedTab == tabPageRelay ||
                 tabControlCp3000.SelectedTab == tabPageDisableSchedule)
        {
          // Do nothing.
        }
        else if (tabControlCp3000.SelectedTab == tabPageButtonBehavior)
        {
          buttonInsertEvent.Enabled = false;
          buttonAddEvent.Enabled = false;
        }
        else if (tabControlCp3000.SelectedTab == tabPageDeviceInterrogation)
        {
          buttonInsertEvent.Enabled = false;
          buttonAddEvent.Enabled = false;
        }
        else
        {
          m_DeviceFormatType = CommonVars.DeviceFormatType.NullType;
        }

        SyncScriptLevelWithButtonLevelEnabled();

        // Must run after the tab-specific code, because m_EventIsAddable captures the add button's
        // final enabled state.
        m_EventIsAddable = (buttonAddEvent.Enabled);
        SyncExpandedScriptView(true);
      }
      catch (Exception ex)
      {
        string logMessage = "Error in set tab applicable UIs in Novara CP3000.";
        MessageBox.Show(
          logMessage, "Tab Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage + 
                                               "\r\n" + ex);
      }
    }

    /// <summary>
    /// Shows exactly 8 grouping rows. Empty or null group names are replaced in
    /// m_ButtonFeedbackGroupingNames itself with "Group1" to "Group8", so the defaults persist
    /// after this call.
    /// </summary>
    void PopulateButtonFeedbackGroupingDGView()
    {
      try
      {
        dataGridViewButtonFeedbackGrouping.Rows.Clear();

        dataGridViewButtonFeedbackGrouping.Columns[0].ValueType = typeof(int);

        // Loop through and check if we have button grouping names empty or not.
        for (int i = 0; i < 8; i++)
        {
          if ((m_ButtonFeedbackGroupingNames[i] == null) || (m_ButtonFeedbackGroupingNames[i] == ""))
          {
            m_ButtonFeedbackGroupingNames[i] = "Group" + (i + 1);
          }
        }

        // Add our rows accordingly.
        bool addRows = (dataGridViewButtonFeedbackGrouping.Rows.Count == 0);
        for (int i = 0; i < 8; i++)
        {
          if (addRows)
            dataGridViewButtonFeedbackGrouping.Rows.Add();

          DataGridViewRow dataGridViewRow = dataGridViewButtonFeedbackGrouping.Rows[i];
          dataGridViewRow.Height = 16;

          dataGridViewRow.Cells[0].Value = (i + 1).ToString();
          dataGridViewRow.Cells[1].Value = m_ButtonFeedbackGroupingNames[i]; 
        }

        // Check to see if we have grouping data to populate from the device.
        if (m_ButtonGroupingList.Count >= 8)
        {
          for (int i = 0; i < 8; i++)
          {
            DataGridViewRow dataGridViewRow = dataGridViewButtonFeedbackGrouping.Rows[i];
            if (m_ButtonGroupingList[i] != null)
            {
              dataGridViewRow.Cells[2].Value = m_ButtonGroupingList[i];
            }
            else
            {
              dataGridViewRow.Cells[2].Value = "";
            }
          }
        }
      }
      catch (Exception ex)
      {
        string logMessage = "Error in populating button feedback grouping view in Novara CP3000";
        MessageBox.Show(
          logMessage, "Button Grouping", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage + 
                                               "\r\n" + ex);
      }
    }

    /// <summary>
    /// Follows the same reset, lookup and load sequence as the RS232 version, but searches with the
    /// current m_DeviceFormatType and the IR lists.
    /// </summary>
    bool LoadDisplayIRDataFromLibrary()
    {
      bool retVal = false;

      try
      {
        m_DeviceModelID = -1;
        if (m_FormDcsMainLogic.FindDisplayDeviceInLibrary(
          m_SystemType, m_DeviceFormatType,
          false, 0,
          m_DeviceManufacturerName, m_DeviceTypeDesc, m_DeviceModel,
          ref m_DCSLibrary, ref m_IRManufacturers, ref m_IRManufacturers, ref m_IRDeviceModels,
          ref m_DeviceModelID))
        {
          retVal = m_FormDcsMainLogic.LoadRs232DataFromDcsXmlLibraryFile(
            CommonVars.DcsSystemDevices.NovaraCP3006,
            ref m_DCSLibrary, ref m_StructLibraryCp3000,
            CommonVars.DcsSystemTypes.Enova, m_DeviceModelID,
            false, false);
        }
        else
        {
          retVal = false;

          MessageBox.Show("Unable to find display in library...",
                        "Missing Library Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception ex)
      {
        string logMessage = "Error in loading device data from library in Novara CP3000";
        MessageBox.Show(
          logMessage, "RS232 Device", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage +
                                               "\r\n" + ex);
      }

      return retVal;
    }

    /// <summary>
    /// Fills the manufacturer box and model list for ports 1 to 3 from that port's cached lists.
    /// FindString selects the first model that starts with autoSelectModel, ignoring case. A model
    /// that is not found leaves the selection unchanged, and a null autoSelectModel throws into the
    /// catch.
    /// </summary>
    void PopulateRs232InterrogDevices(int portNum, string autoSelectModel)
    {
      try
      {
        if (portNum == 1)
        {
          textBoxDeviceInterrogManufacturer1.Text = m_Rs232InterrogDeviceManufacturerPort1;
          comboBoxDeviceInterrogDeviceModel1.Items.Clear();
          for (int i = 0; i < m_DeviceInterrogRs232ModelsPort1.Count; i++)
          {
            comboBoxDeviceInterrogDeviceModel1.Items.Add(m_DeviceInterrogRs232ModelsPort1[i]);
          }

          if (autoSelectModel.Length > 0)
          {
            int myIndex = comboBoxDeviceInterrogDeviceModel1.FindString(autoSelectModel);
            if (myIndex >= 0)
              comboBoxDeviceInterrogDeviceModel1.SelectedIndex = myIndex;
          }
        }
        else if (portNum == 2)
        {
          textBoxDeviceInterrogManufacturer2.Text = m_Rs232InterrogDeviceManufacturerPort2;
          comboBoxDeviceInterrogDeviceModel2.Items.Clear();
          for (int i = 0; i < m_DeviceInterrogRs232ModelsPort2.Count; i++)
          {
            comboBoxDeviceInterrogDeviceModel2.Items.Add(m_DeviceInterrogRs232ModelsPort2[i]);
          }

          if (autoSelectModel.Length > 0)
          {
            int myIndex = comboBoxDeviceInterrogDeviceModel2.FindString(autoSelectModel);
            if (myIndex >= 0)
              comboBoxDeviceInterrogDeviceModel2.SelectedIndex = myIndex;
          }
        }
        else if (portNum == 3)
        {
          textBoxDeviceInterrogManufacturer3.Text = m_Rs232InterrogDeviceManufacturerPort3;
          comboBoxDeviceInterrogDeviceModel3.Items.Clear();
          for (int i = 0; i < m_DeviceInterrogRs232ModelsPort3.Count; i++)
          {
            comboBoxDeviceInterrogDeviceModel3.Items.Add(m_DeviceInterrogRs232ModelsPort3[i]);
          }

          if (autoSelectModel.Length > 0)
          {
            int myIndex = comboBoxDeviceInterrogDeviceModel3.FindString(autoSelectModel);
            if (myIndex >= 0)
              comboBoxDeviceInterrogDeviceModel3.SelectedIndex = myIndex;
          }
        }
      }
      catch (Exception ex)
      {
        string logMessage = "Error in populating RS232 interrogation devices in Novara CP3000";
        MessageBox.Show(
          logMessage, "RS232 Device", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage +
                                               "\r\n" + ex);
      }
    }

    /// <summary>
    /// The list is rebuilt from m_DeviceRS232Models. An empty list makes selecting index 0 throw,
    /// which the catch reports.
    /// </summary>
    void PopulateRs232Devices()
    {
      try
      {
        comboBoxRS232Device.Items.Clear();
        for (int i = 0; i < m_DeviceRS232Models.Count; i++)
        {
          comboBoxRS232Device.Items.Add(m_DeviceRS232Models[i]);
        }

        comboBoxRS232Device.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        string logMessage = "Error in populating RS232 devices in Novara CP3000";
        MessageBox.Show(
          logMessage, "RS232 Device", MessageBoxButtons.OK, MessageBoxIcon.Information);

        m_NovaraMainLogic.IOAccess.LogExceptionError(logMessage +
                                               "\r\n" + ex);
      }
    }

    /// <summary>
    /// Replaces the items with eight colours in a fixed order, so a selected index depends on this
    /// order.
    /// </summary>
    void PopulateFeedbackColor()
    {
      comboBoxFeedbackColor.Items.Clear();
      comboBoxFeedbackColor.Items.Add("Red");
      comboBoxFeedbackColor.Items.Add("Green");
      comboBoxFeedbackColor.Items.Add("Blue");
      comboBoxFeedbackColor.Items.Add("White");
      comboBoxFeedbackColor.Items.Add("Yellow");
      comboBoxFeedbackColor.Items.Add("Orange");
      comboBoxFeedbackColor.Items.Add("Cyan");
      comboBoxFeedbackColor.Items.Add("Magenta");
    }

    void PopulateNavFeedbackColor() // Fill the feedback color box with the only option.
    {
      comboBoxFeedbackColor.Items.Clear();
      comboBoxFeedbackColor.Items.Add("Blue");
    }
  }
}
