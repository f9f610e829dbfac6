/*
 * Lets the user pick an interface kind (RS232 or IR), a manufacturer and a device type, then asks
 * the IOAccess object of the main form logic to create a library file for them. On load the
 * manufacturer list is filled for the checked interface, and the selection in the main library
 * tree view presets the radio button and both combo texts. Switching the radio button reloads
 * manufacturers, and each change of manufacturer text rebuilds the device-type list from the
 * VarsStruct lists. After a successful create, the caller can read NewDeviceCreated, NewMID,
 * NewDeviceType and RS232Checked.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Solecis_Novara.Forms
{
    public partial class formSolecisLibraryAdd : Form
    {

        #region "DataMember"

        /// <summary>
        /// Compared with tree node names to detect the RS232 branch; a root with any other name is
        /// treated as IR.
        /// </summary>
        const String cRS232 = "RS232"; 
        /// <summary>
        /// Stays false until the create call returns true, which is also the only case in which the
        /// form closes itself.
        /// </summary>
        bool m_NewDeviceCreated;
        TreeView m_MainLibTreeviewDevices;
        Interface.IFormSolMainLogic m_MainFormLogic;
        /// <summary>
        /// Filled by reference by CreateWriteLibraryFileSolecisLegacy; null until that call sets
        /// it.
        /// </summary>
        String m_NewMID;

        #endregion

        #region "Property: NewMID"

        public string NewMID
        {
            get { return m_NewMID; }
        }

        #endregion

        #region "Property: NewDeviceType"

        public string NewDeviceType
        {
            // Reads the live combo text, so it returns whatever is typed even if no device was
            // created.
            get { return comboBoxDeviceType.Text; }
        }

        #endregion

        #region "Property: NewDeviceCreated"

        public Boolean NewDeviceCreated
        {
            get { return m_NewDeviceCreated; }
        }

        #endregion

        #region "Property: RS232Checked"

        public Boolean RS232Checked
        {
            get { return radioButtonRS232.Checked; }
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// The tree view is kept both for reading its selection on load and for passing on to the
        /// create call.
        /// </summary>
        public formSolecisLibraryAdd(ref Interface.IFormSolMainLogic mainFormLogic, TreeView mainLibTreeviewDevice)
        {
            InitializeComponent();
            m_MainLibTreeviewDevices = mainLibTreeviewDevice;
            m_MainFormLogic = mainFormLogic;
            m_NewDeviceCreated = false;
        }

        #endregion

        #region "Procedure: UpdateLoadManufactureDevices"

        /// <summary>
        /// Empties both combo texts and refills the manufacturers for the checked interface; the
        /// device-type list is not cleared here directly but through the TextChanged handler when
        /// the manufacturer text actually changes.
        /// </summary>
        void UpdateLoadManufactureDevices()
        {
            try
            {
                comboBoxManufacture.Items.Clear();
                comboBoxManufacture.Text = string.Empty;
                comboBoxDeviceType.Text = string.Empty;
                // Anything other than RS232 checked is taken as IR.
                if (radioButtonRS232.Checked)
                {
                    for (int i = 0; i < m_MainFormLogic.RS232ManNamesList.Count; i++)
                    {
                        comboBoxManufacture.Items.Add(m_MainFormLogic.RS232ManNamesList[i]);
                    }                    
                }
                else
                {
                    for (int i = 0; i < m_MainFormLogic.IRManNamesList.Count; i++)
                    {
                        comboBoxManufacture.Items.Add(m_MainFormLogic.IRManNamesList[i]);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown and logged but not rethrown, so the list may be left partly
                // filled.
                String strMessage = "Error in LibaryAdd_UpdateLoadManufactureDevice";
                System.Windows.Forms.MessageBox.Show(strMessage, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strMessage + "\r\n" + e.ToString());
            }
        }

        #endregion

        #region "Body: radioButtonRS232_CheckedChanged"

        /// <summary>
        /// Fires on both checking and unchecking, so choosing IR also lands here.
        /// </summary>
        private void radioButtonRS232_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLoadManufactureDevices();
        }

        #endregion

        #region "Body: LibaryAdd_Load"

        /// <summary>
        /// The list is loaded first for the designer default (RS232), then the tree selection is
        /// mapped by level: 0 is an interface root, 1 a manufacturer, 2 a device type. Example: a
        /// level 2 node under root "RS232" gives RS232, manufacturer from the parent's text and
        /// device type from the node's text.
        /// </summary>
        private void formSolecisLibraryAdd_Load(object sender, EventArgs e)
        {
            UpdateLoadManufactureDevices();
            try
            {
                String strManufacturer = string.Empty;
                String strDeviceType = string.Empty;
                // With no selection, or a node deeper than level 2, this stays false and IR is
                // chosen.
                Boolean bRS232 = false;
                if (m_MainLibTreeviewDevices.SelectedNode != null)
                {
                    if (m_MainLibTreeviewDevices.SelectedNode.Level == 0)
                    {
                        if (m_MainLibTreeviewDevices.SelectedNode.Name == cRS232)
                        {
                            bRS232 = true;
                        }
                    }
                    else if (m_MainLibTreeviewDevices.SelectedNode.Level == 1)
                    {
                        if (m_MainLibTreeviewDevices.SelectedNode.Parent.Name == cRS232)
                        {
                            bRS232 = true;
                        }
                        strManufacturer = m_MainLibTreeviewDevices.SelectedNode.Text;
                    }
                    else if (m_MainLibTreeviewDevices.SelectedNode.Level == 2)
                    {
                        if (m_MainLibTreeviewDevices.SelectedNode.Parent.Parent.Name == cRS232)
                        {
                            bRS232 = true;
                        }
                        strManufacturer = m_MainLibTreeviewDevices.SelectedNode.Parent.Text;
                        strDeviceType = m_MainLibTreeviewDevices.SelectedNode.Text;
                    }
                }
                // Check or uncheck the ir radio button here.
                if (bRS232) 
                { 
                    // The radio button is set before the texts are written, since a reload caused
                    // by a changed check would blank both combo texts.
                    radioButtonRS232.Select(); 
                }
                else
                {
                    radioButtonIR.Select();
                }
                // Setting the manufacturer text runs TextChanged, which clears the device type, so
                // the device type must be written afterwards.
                comboBoxManufacture.Text = strManufacturer;
                comboBoxDeviceType.Text = strDeviceType; 
            }
            catch (Exception exc)
            {
                String strMessage = "Error in LibaryAdd_Load";
                System.Windows.Forms.MessageBox.Show(strMessage, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strMessage + "\r\n" + exc.ToString());
            }
        }

        #endregion

        #region "Body: LibaryAdd_ComboManufacturer_TextChange"

        /// <summary>
        /// Collects device types whose manufacturer name equals the combo text exactly; a typed
        /// name with no match leaves the list empty, and duplicates are kept.
        /// </summary>
        private void comboBoxManufacture_TextChanged(object sender, EventArgs e)
        {
            try
            {
                List<String> lstDevices = new List<String>();
                comboBoxDeviceType.Items.Clear();
                comboBoxDeviceType.Text = string.Empty;
                if (radioButtonRS232.Checked)
                {
                    for (int i = 0; i < m_MainFormLogic.VarsStruct.RS232List.Count; i++)
                    {
                        if (m_MainFormLogic.VarsStruct.RS232List[i].ManufacturerName == comboBoxManufacture.Text)
                        {
                            lstDevices.Add(m_MainFormLogic.VarsStruct.RS232List[i].DeviceTypeDesc);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < m_MainFormLogic.VarsStruct.StructIRList.Count; i++)
                    {
                        if (m_MainFormLogic.VarsStruct.StructIRList[i].ManName == comboBoxManufacture.Text)
                        {
                            lstDevices.Add(m_MainFormLogic.VarsStruct.StructIRList[i].DevType);
                        }
                    }
                }
                // The default string comparer sorts the collected names before they are added.
                lstDevices.Sort();
                for (int i = 0; i <= lstDevices.Count - 1; i++)
                {
                    comboBoxDeviceType.Items.Add(lstDevices[i]);
                }
            }
            catch (Exception exc)
            {
                String strMessage = "Error in LibaryAdd_ComboManufacturer_TextChange";
                System.Windows.Forms.MessageBox.Show(strMessage, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strMessage + "\r\n" + exc.ToString());
            }           
        }

        #endregion

        #region "Body: LibraryAdd_Create"

        /// <summary>
        /// Both texts must be non-blank after trimming, though the untrimmed texts are what get
        /// passed on; the new ID comes back through m_NewMID.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if ((comboBoxManufacture.Text.Trim() == String.Empty) || (comboBoxDeviceType.Text.Trim() == String.Empty))
                {
                    MessageBox.Show("Invalid library file name", "Create Library", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                m_NewDeviceCreated = m_MainFormLogic.IOAccess.CreateWriteLibraryFileSolecisLegacy(radioButtonRS232.Checked, ref m_MainFormLogic, ref m_MainLibTreeviewDevices,
                                                                                                   comboBoxManufacture.Text, comboBoxDeviceType.Text, ref m_NewMID);
                // On a false result the form stays open with no message from here, so the user can
                // change the values and try again.
                if (m_NewDeviceCreated)
                {
                    System.Windows.Forms.MessageBox.Show("new device created", "New Device", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
            }
            catch (Exception ex)
            {
                String strMsg = "Error in LibraryAdd_Create";
                System.Windows.Forms.MessageBox.Show(strMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                m_MainFormLogic.IOAccess.LogExceptionError(strMsg + "\r\n" + ex.ToString());
            }
        }

        #endregion

    }
}
