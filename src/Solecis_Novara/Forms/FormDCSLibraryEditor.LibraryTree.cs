/*
 * Drives the library tree of the device-library editor form: selection, renaming, collapsing and
 * expanding, adding and deleting entries, sorting, saving and closing. The tree has four levels
 * (library root, manufacturer, device type, device model). Each non-root node's Tag holds the
 * database row ID that the selection handler passes to m_DCSLibrary to make that row active. The
 * rename, delete and connection-type handlers then read those active rows, so they depend on
 * treeViewDeviceLibrary_AfterSelect having run for the current selection. Adds and deletes change
 * m_DCSLibrary first, then rebuild the tree with PopulateLibraryTree and select a node again,
 * which raises AfterSelect once more. Every handler catches exceptions, shows a generic error box
 * and logs the full exception through m_IOAccess.
 */
using System;
using System.Windows.Forms;
using Solecis_Novara.Logic;
using static Solecis_Novara.Logic.SolecisVarsStruct;
using Solecis_Novara.Interface;
using Solecis_Novara.Library.DCS;

namespace Solecis_Novara.Forms
{
    public partial class FormDCSLibraryEditor : Form
    {
        // Result code of WriteLibraryXML when the file could not be written
        private const int m_SaveXMLFailureToSave = -7;

        /// <summary>
        /// Rebuilds the button state from scratch on every selection. Everything is disabled first,
        /// each level then enables only what applies to it, and a CALLABEX-created entry narrows
        /// that to creation mode.
        /// </summary>
        private void treeViewDeviceLibrary_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // In case we don't need it
                this.buttonDelete.Enabled = false;
                this.buttonAddMethod.Enabled = false;
                this.buttonAddAvxMethod.Enabled = false;
                this.buttonDeleteMethod.Enabled = false;
                this.buttonCutMethod.Enabled = false;
                this.buttonCopyMethod.Enabled = false;
                this.buttonPasteMethod.Enabled = false;
                this.buttonExport.Enabled = false;

                // Outside creation mode the status labels are hidden on every selection and shown
                // again only for a CALLABEX-created model below. In creation mode they keep their
                // last state.
                if (m_AMXLibraryCreationMode == false)
                {
                    this.labelStatus.Visible = false;
                    this.labelStatusImage.Visible = false;
                }
                // TreeNode.Level counts depth from the root at 0, and each case compares it with a
                // LibraryTreeNodeTypes value cast to int.
                switch (e.Node.Level)
                {
                    case (int)LibraryTreeNodeTypes.NodeLibrary:
                        {
                            // Selecting the root only clears the device definition. The active
                            // library rows are left as they were, and every button stays disabled.
                            ClearAndEnableDeviceDefinition(false);
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeManufacturer:
                        {
                            // Tag carries the manufacturer's database row ID, which picks the row
                            // to make active in m_DCSLibrary.
                            int databaseRowID = (int)e.Node.Tag;
                            ClearAndEnableDeviceDefinition(false);
                            // ClearActive precedes SetActiveManufacturerRowByID here and in the
                            // device type case, while the device model case sets its row without
                            // it.
                            m_DCSLibrary.ClearActive();
                            // This must come before the check below, because
                            // DoesActiveManufacturerContainAmxCreatedModel inspects the active
                            // manufacturer row set here.
                            m_DCSLibrary.SetActiveManufacturerRowByID(databaseRowID);
                            // Delete starts enabled and is then narrowed by the check below. Add
                            // method, export and the other method buttons stay off at this level.
                            buttonDelete.Enabled = true;
                            // A manufacturer holding any CALLABEX-created model can only be
                            // deleted in creation mode.
                            if (m_DCSLibrary.DoesActiveManufacturerContainAmxCreatedModel() == true)
                            {
                                buttonDelete.Enabled = m_AMXLibraryCreationMode;
                            }
                            ClearAndEnableDeviceDefinition(false);
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeDeviceType:
                        {
                            int databaseRowID = (int)e.Node.Tag;
                            ClearAndEnableDeviceDefinition(false);
                            m_DCSLibrary.ClearActive();
                            m_DCSLibrary.SetActiveDeviceTypeRowByID(databaseRowID);
                            buttonDelete.Enabled = true;
                            // This reads the device type row made active just above, so it has to
                            // follow SetActiveDeviceTypeRowByID.
                            if (m_DCSLibrary.DoesActiveDeviceTypeContainAmxCreatedModel() == true)
                            {
                                buttonDelete.Enabled = m_AMXLibraryCreationMode;
                            }
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeDeviceModel:
                        {
                            int databaseRowID = (int)e.Node.Tag;
                            // This is the only level that passes true to
                            // ClearAndEnableDeviceDefinition.
                            ClearAndEnableDeviceDefinition(true);
                            // The active model row must be set before the CreatedByAMX test below,
                            // which reads ActiveDeviceModelRow, and before the connection type
                            // step that leads to PopulateDeviceDefinition.
                            m_DCSLibrary.SetActiveDeviceModelRowByID(databaseRowID);
                            this.buttonDelete.Enabled = true;
                            // Export was switched off at the top of the handler, so at this point
                            // it is always turned back on for a model.
                            if (this.buttonExport.Enabled == false)
                            {
                                this.buttonExport.Enabled = true;
                            }
                            this.buttonAddMethod.Enabled = true;
                            // Evaluated here and again below, after buttonAddMethod.Enabled may
                            // have been narrowed for a CALLABEX-created model.
                            SetButtonAddAVXApplicability();
                            // Delete, cut and copy of methods need a selected row in the grid of
                            // the visible tab: index 0 shows the Commands grid and index 1 the
                            // Status grid. Any other tab index leaves them off.
                            switch (tabControlConnection.SelectedIndex)
                            {
                                case 0:
                                    {
                                        // Commands tab
                                        if (dataGridViewCommands.SelectedRows != null && dataGridViewCommands.SelectedRows.Count > 0)
                                        {
                                            this.buttonDeleteMethod.Enabled = true;
                                            this.buttonCutMethod.Enabled = true;
                                            this.buttonCopyMethod.Enabled = true;
                                        }
                                        break;
                                    }
                                case 1:
                                    {
                                        // Status tab
                                        if (dataGridViewStatus.SelectedRows != null && dataGridViewStatus.SelectedRows.Count > 0)
                                        {
                                            this.buttonDeleteMethod.Enabled = true;
                                            this.buttonCutMethod.Enabled = true;
                                            this.buttonCopyMethod.Enabled = true;
                                        }
                                        break;
                                    }
                            }
                            // Paste depends only on the copy buffer and not on the model. For
                            // example, two methods copied from another model give Count 2 and
                            // enable paste for whichever model is selected now.
                            if (m_CopyDataListOfMethods.Count > 0)
                            {
                                this.buttonPasteMethod.Enabled = true;
                            }
                            else
                            {
                                this.buttonPasteMethod.Enabled = false;
                            }
                            // A CALLABEX-created model can only be changed in creation mode. Cut
                            // and paste are only narrowed here, never turned on.
                            if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX == true)
                            {
                                // Add method, delete method and delete of the model follow the
                                // mode directly. Outside creation mode they end up off even though
                                // they were enabled above.
                                this.buttonAddMethod.Enabled = m_AMXLibraryCreationMode;
                                SetButtonAddAVXApplicability();
                                this.buttonDeleteMethod.Enabled = m_AMXLibraryCreationMode;
                                // Cut keeps its earlier state only in creation mode. Copy is not
                                // touched, so methods of such a model can still be copied outside
                                // creation mode.
                                this.buttonCutMethod.Enabled = this.buttonCutMethod.Enabled && m_AMXLibraryCreationMode;
                                this.buttonDelete.Enabled = m_AMXLibraryCreationMode;
                                if (buttonPasteMethod.Enabled)
                                {
                                    buttonPasteMethod.Enabled = m_AMXLibraryCreationMode;
                                }
                                this.labelStatus.Visible = true;
                                this.labelStatusImage.Visible = true;
                            }

                            // Setting SelectedIndex from -1 to 0 raises
                            // comboBoxConnectionType_SelectedIndexChanged, which calls
                            // PopulateDeviceDefinition when IsDeviceModelActive is true. Otherwise
                            // the call is made directly, so both branches reach
                            // PopulateDeviceDefinition.
                            if (comboBoxConnectionType.SelectedIndex == -1)
                            {
                                comboBoxConnectionType.SelectedIndex = 0;
                            }
                            else
                            {
                                PopulateDeviceDefinition();
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the handler with whatever button state had been set before it.
                // The message box names only the handler, and the full exception text goes to the
                // log.
                String message = "Error in treeViewDeviceLibrary_AfterSelect";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Decides before editing starts whether a node may be renamed. The root never can; other
        /// levels can unless their entry holds a CALLABEX-created model outside creation mode.
        /// </summary>
        private void treeViewDeviceLibrary_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // These checks read the active rows left by the last AfterSelect, so they describe
                // the node that was selected then.
                switch (e.Node.Level)
                {
                    case (int)LibraryTreeNodeTypes.NodeLibrary:
                        {
                            // Never rename the library root
                            e.CancelEdit = true;
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeManufacturer:
                        {
                            // Allow for rename feature if in created and library edit mode, ie CALLABEX
                            if (m_DCSLibrary.DoesActiveManufacturerContainAmxCreatedModel() == true)
                            {
                                // Outside creation mode this cancels the edit, and in creation
                                // mode it sets false. When the check itself is false, CancelEdit
                                // keeps its default of false and the rename goes ahead.
                                e.CancelEdit = this.m_AMXLibraryCreationMode == false;
                            }
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeDeviceType:
                        {
                            // Allow for rename feature if in created and library edit mode, ie CALLABEX
                            if (m_DCSLibrary.DoesActiveDeviceTypeContainAmxCreatedModel() == true)
                            {
                                e.CancelEdit = this.m_AMXLibraryCreationMode == false;
                            }
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeDeviceModel:
                        {
                            // Allow for rename feature if in created and library edit mode, ie CALLABEX
                            if (m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX == true)
                            {
                                e.CancelEdit = this.m_AMXLibraryCreationMode == false;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // A failure in these checks leaves CancelEdit as it was, so the rename is then
                // allowed to start.
                String message = "Error in treeViewDeviceLibrary_BeforeLabelEdit";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Commits a finished rename to m_DCSLibrary for the level of the edited node. It cancels
        /// the edit when the text is missing, blank or refused, and refreshes the selected-device
        /// caption when a model row is active.
        /// </summary>
        private void treeViewDeviceLibrary_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string label;

            try
            {
                // Label is null when the user cancels the edit. That case and a label made only of
                // spaces both set CancelEdit, so the node keeps its old text.
                if (e.Label != null)
                {
                    label = e.Label;
                    // Trim(' ') strips only space characters: "  P100 " becomes "P100", while tabs
                    // and other whitespace stay.
                    label = label.Trim(' ');
                    if (label.Length > 0)
                    {
                        // The library root has no case here, because BeforeLabelEdit cancels every
                        // edit of it before it can reach this handler.
                        switch (e.Node.Level)
                        {
                            case (int)LibraryTreeNodeTypes.NodeManufacturer:
                                {
                                    // Each rename acts on the row that AfterSelect made active and
                                    // receives the trimmed text and true. A false result cancels
                                    // the edit, and the node text reverts.
                                    if (!m_DCSLibrary.RenameActiveManufacturer(label, true))
                                    {
                                        e.CancelEdit = true;
                                    }
                                    break;
                                }
                            case (int)LibraryTreeNodeTypes.NodeDeviceType:
                                {
                                    if (!m_DCSLibrary.RenameActiveDeviceType(label, true))
                                    {
                                        e.CancelEdit = true;
                                    }
                                    break;
                                }
                            case (int)LibraryTreeNodeTypes.NodeDeviceModel:
                                {
                                    if (!m_DCSLibrary.RenameActiveDeviceModel(label, true))
                                    {
                                        e.CancelEdit = true;
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else
                {
                    e.CancelEdit = true;
                }

                // The caption is built from all three active rows, e.g. "Maker - Projector -
                // P100". A manufacturer or device type selection clears the active model and its
                // caption shows "(none)", so only a model rename updates it.
                if (e.CancelEdit == false && m_DCSLibrary.ActiveDeviceModelRow != null)
                {
                    labelSelectedDevice.Text = m_DCSLibrary.ActiveManufacturerRow.Name + " - " +
                                               m_DCSLibrary.ActiveDeviceTypeRow.Name + " - " +
                                               m_DCSLibrary.ActiveDeviceModelRow.Name;
                }
            }
            catch (Exception ex)
            {
                String message = "Error in treeViewDeviceLibrary_AfterLabelEdit";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Collapses one level of the tree across all manufacturers at once. The level of the
        /// selected node chooses which one, and a selected root or model does nothing.
        /// </summary>
        private void collapseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The HourGlass is created around the whole handler and disposed when the using block
            // ends, including after a caught exception.
            using (HourGlass hourGlass = new HourGlass(Handle))
            {
                try
                {
                    LibraryTreeNodeTypes level = ((LibraryTreeNodeTypes)(treeViewDeviceLibrary.SelectedNode.Level));
                    switch (level)
                    {
                        case LibraryTreeNodeTypes.NodeManufacturer:
                            {
                                // BeginUpdate and EndUpdate bracket the loop so the tree repaints
                                // once instead of once per node.
                                this.treeViewDeviceLibrary.BeginUpdate();
                                foreach (TreeNode nManufacturer in this.treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes)
                                {
                                    // Collapse(true) closes each manufacturer node but leaves its
                                    // children's expanded state as it was. Expanding a
                                    // manufacturer again shows its device types opened or closed
                                    // as before.
                                    nManufacturer.Collapse(true);
                                }
                                // EnsureVisible expands the ancestors of the selected node as
                                // needed and scrolls to it, so the selection stays in view after
                                // the collapse.
                                this.treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                this.treeViewDeviceLibrary.EndUpdate();
                                break;
                            }
                        case LibraryTreeNodeTypes.NodeDeviceType:
                            {
                                this.treeViewDeviceLibrary.BeginUpdate();
                                // The outer loop walks the manufacturer nodes under the root and
                                // the inner loop walks their device-type children. Every
                                // device-type node in the tree is collapsed, while the
                                // manufacturers stay as they were.
                                foreach (TreeNode nDeviceType in this.treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes)
                                {
                                    foreach (TreeNode nModel in nDeviceType.Nodes)
                                    {
                                        nModel.Collapse(true);
                                    }
                                }
                                this.treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                this.treeViewDeviceLibrary.EndUpdate();
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    String message = "Error in collapseToolStripMenuItem_Click";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Mirrors the collapse handler. It expands either every manufacturer node or every
        /// device-type node, chosen by the level of the selected node.
        /// </summary>
        private void expandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HourGlass hourGlass = new HourGlass(Handle))
            {
                try
                {
                    LibraryTreeNodeTypes level = ((LibraryTreeNodeTypes)(treeViewDeviceLibrary.SelectedNode.Level));
                    switch (level)
                    {
                        case LibraryTreeNodeTypes.NodeManufacturer:
                            {
                                this.treeViewDeviceLibrary.BeginUpdate();
                                foreach (TreeNode nManufacturer in this.treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes)
                                {
                                    // Expand opens only the manufacturer node itself, and its
                                    // device-type children keep their own expanded state.
                                    nManufacturer.Expand();
                                }
                                this.treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                this.treeViewDeviceLibrary.EndUpdate();
                                break;
                            }
                        case LibraryTreeNodeTypes.NodeDeviceType:
                            {
                                this.treeViewDeviceLibrary.BeginUpdate();
                                // As in the collapse handler, the outer loop covers manufacturer
                                // nodes and the inner loop expands each device-type node beneath
                                // them, which reveals their models.
                                foreach (TreeNode nDeviceType in this.treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes)
                                {
                                    foreach (TreeNode nModel in nDeviceType.Nodes)
                                    {
                                        nModel.Expand();
                                    }
                                }
                                this.treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                this.treeViewDeviceLibrary.EndUpdate();
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    String message = "Error in expandToolStripMenuItem_Click";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Reloads the device definition when the connection type changes. This also runs when
        /// AfterSelect sets the index from -1 to 0.
        /// </summary>
        private void comboBoxConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the combo has no selection, and nothing is reloaded
                // then. Population also needs an active model, so a change made while no model is
                // active only changes the combo.
                if (comboBoxConnectionType.SelectedIndex != -1)
                {
                    if (m_DCSLibrary.IsDeviceModelActive == true)
                    {
                        PopulateDeviceDefinition();
                    }
                }
            }
            catch (Exception ex)
            {
                String message = "Error in comboBoxConnectionType_SelectedIndexChanged";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens the add-device dialog, seeded from the current selection, and adds the entered
        /// model. When the library refuses the model as existing, it offers to retry.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The three names seed the dialog. They are empty by default, or taken from
            // m_StructRs232 when m_PopulateExistingDisplayData is set.
            String manufacturerName = "";
            String deviceTypeDesc = "";
            String deviceModel = "";

            if (m_PopulateExistingDisplayData == true)
            {
                manufacturerName = m_StructRs232.ManufacturerName;
                deviceTypeDesc = m_StructRs232.DeviceTypeDesc;
                deviceModel = m_StructRs232.Models;
            }

            try
            {
                // The selected node then overrides the seeds along its path. A model node P100
                // under Projector under Maker gives Maker, Projector and P100. A manufacturer node
                // replaces only the manufacturer and leaves the type and model seeds as they were,
                // and the root changes nothing.
                if (treeViewDeviceLibrary.SelectedNode != null)
                {
                    switch (treeViewDeviceLibrary.SelectedNode.Level)
                    {
                        case (int)LibraryTreeNodeTypes.NodeManufacturer:
                            {
                                manufacturerName = treeViewDeviceLibrary.SelectedNode.Text;
                                break;
                            }
                        case (int)LibraryTreeNodeTypes.NodeDeviceType:
                            {
                                deviceTypeDesc = treeViewDeviceLibrary.SelectedNode.Text;
                                manufacturerName = treeViewDeviceLibrary.SelectedNode.Parent.Text;
                                break;
                            }
                        case (int)LibraryTreeNodeTypes.NodeDeviceModel:
                            {
                                deviceModel = treeViewDeviceLibrary.SelectedNode.Text;
                                deviceTypeDesc = treeViewDeviceLibrary.SelectedNode.Parent.Text;
                                manufacturerName = treeViewDeviceLibrary.SelectedNode.Parent.Parent.Text;
                                break;
                            }
                    }
                }
                // The loop repeats only while the user answers Yes to the retry prompt. A dialog
                // closed without OK sets Cancel, and a successful add sets No. Each retry builds a
                // fresh dialog from the same seeds, not from the text entered last time.
                DialogResult addResult = DialogResult.No;
                do
                {
                    // The manufacturer and device type lists are fetched again on every pass, so
                    // they reflect any add made in an earlier pass.
                    FormDCSLibraryAddDevice formAddDevice = new FormDCSLibraryAddDevice(m_DCSLibrary.GetManufacturerList(),
                                                                                        m_DCSLibrary.GetDeviceTypeList(),
                                                                                        manufacturerName,
                                                                                        deviceTypeDesc,
                                                                                        deviceModel);
                    formAddDevice.ShowDialog();
                    {
                        if (formAddDevice.DialogResult == DialogResult.OK)
                        {
                            treeViewDeviceLibrary.BeginUpdate();
                            // Selecting the root raises AfterSelect for the root level, which
                            // clears the device definition and disables the per-node buttons
                            // before the library changes.
                            treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary];
                            // The dialog texts are passed as typed. A positive result is the new
                            // model's row ID, and it is reused below to make that model active
                            // after the rebuild.
                            int deviceAdded = m_DCSLibrary.AddDevice(formAddDevice.comboBoxManufacturer.Text,
                                                                     formAddDevice.comboBoxDeviceType.Text,
                                                                     formAddDevice.textBoxDeviceModel.Text,
                                                                     true, true);
                            if (deviceAdded > 0)
                            {
                                // Filters are reloaded and reset and the tree is rebuilt. Only
                                // then is the new row made active and its node selected, since the
                                // new node exists only after PopulateLibraryTree.
                                LoadDynamicFilterControls();
                                FilterNothing();
                                PopulateLibraryTree();
                                m_DCSLibrary.SetActiveDeviceModelRowByID(deviceAdded);
                                LibraryTreeSelectActiveDeviceModel();
                                addResult = DialogResult.No;
                            }
                            else
                            {
                                // Any result of 0 or less is reported as an existing model. The
                                // tree selection is first set from the model row still active, and
                                // then the prompt asks whether to retry.
                                LibraryTreeSelectActiveDeviceModel();
                                String promptMessage = String.Format("The device model \"{0}\" for manufacturer \"{1}\" and device type \"{2}\" already exists. Please enter a unique device model, would you like to rename device model and try adding again ?", formAddDevice.textBoxDeviceModel.Text, formAddDevice.comboBoxManufacturer.Text, formAddDevice.comboBoxDeviceType.Text);
                                addResult = MessageBox.Show(promptMessage, m_FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            }
                            // EndUpdate runs after either outcome, before the loop may show the
                            // dialog again.
                            treeViewDeviceLibrary.EndUpdate();
                        }
                        else
                        {
                            addResult = DialogResult.Cancel;
                        }
                    }
                } while (addResult == DialogResult.Yes);
            }
            catch (Exception ex)
            {
                // EndUpdate is called here too, so an exception in the middle of an add does not
                // leave the tree without redrawing.
                treeViewDeviceLibrary.EndUpdate();
                String message = "Error in buttonAdd_Click";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Reorders the displayed nodes at every level, using the tree's node sorter if one is set
        /// or otherwise the node text. m_DCSLibrary is not called.
        /// </summary>
        private void buttonSort_Click(object sender, EventArgs e)
        {
            try
            {
                this.treeViewDeviceLibrary.Sort();
            }
            catch (Exception ex)
            {
                String message = "Error in buttonSort_Click";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected manufacturer, device type or model after a Yes to the prompt, which
        /// also names what goes with it. It then rebuilds the tree and selects a neighbouring node.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Redrawing is suspended for the whole delete, including the rebuild and the new
            // selection.
            treeViewDeviceLibrary.BeginUpdate();
            string promptMessage;
            try
            {
                switch (this.treeViewDeviceLibrary.SelectedNode.Level)
                {
                    case (int)LibraryTreeNodeTypes.NodeManufacturer:
                        {
                            // The node text is passed twice but the format uses only {0}, which
                            // fills both places in the message.
                            promptMessage = String.Format("Delete manufacturer \"{0}\" from the library?\nAll types and models for \"{0}\" will also be deleted.", this.treeViewDeviceLibrary.SelectedNode.Text, this.treeViewDeviceLibrary.SelectedNode.Text);
                            if (MessageBox.Show(promptMessage, m_FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // After the rebuild the selection moves to a sibling found by key.
                                // A key is the node text followed by its Tag row ID: manufacturer
                                // Maker with row ID 12 gives Maker12. The key is read from the
                                // current nodes before the delete and rebuild.
                                string targetKey = "";
                                // The next sibling is preferred, then the previous one. With no
                                // sibling, the root is selected.
                                if (this.treeViewDeviceLibrary.SelectedNode.NextNode != null)
                                {
                                    targetKey = this.treeViewDeviceLibrary.SelectedNode.NextNode.Text + this.treeViewDeviceLibrary.SelectedNode.NextNode.Tag.ToString();
                                    ClearAndEnableDeviceDefinition(false);
                                    // The delete acts on the manufacturer row that AfterSelect
                                    // made active, not on the tree node.
                                    m_DCSLibrary.DeleteActiveManufacturerRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    // Setting SelectedNode raises AfterSelect, which makes the
                                    // neighbour's row active and sets the buttons for it.
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes[targetKey];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                                else if (treeViewDeviceLibrary.SelectedNode.PrevNode != null)
                                {
                                    targetKey = this.treeViewDeviceLibrary.SelectedNode.PrevNode.Text + this.treeViewDeviceLibrary.SelectedNode.PrevNode.Tag.ToString();
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveManufacturerRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes[targetKey];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                                else
                                {
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveManufacturerRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                            }
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeDeviceType:
                        {
                            promptMessage = String.Format("Delete device type \"{0} - {1}\" from the library?\nAll models for \"{2} - {3}\" will also be deleted.", this.treeViewDeviceLibrary.SelectedNode.Parent.Text, this.treeViewDeviceLibrary.SelectedNode.Text, this.treeViewDeviceLibrary.SelectedNode.Parent.Text, this.treeViewDeviceLibrary.SelectedNode.Text);
                            if (MessageBox.Show(promptMessage, m_FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string targetKeyManufacturer = "";
                                string targetKeyDeviceType = "";
                                if (this.treeViewDeviceLibrary.SelectedNode.NextNode != null)
                                {
                                    // The parent key comes from the active manufacturer row, built
                                    // like the sibling key from name and row ID, because the
                                    // manufacturer node survives this delete.
                                    targetKeyManufacturer = m_DCSLibrary.ActiveManufacturerRow.Name + m_DCSLibrary.ActiveManufacturerRow.ID.ToString();
                                    targetKeyDeviceType = this.treeViewDeviceLibrary.SelectedNode.NextNode.Text + this.treeViewDeviceLibrary.SelectedNode.NextNode.Tag.ToString();
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveDeviceTypeRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes[targetKeyManufacturer].Nodes[targetKeyDeviceType];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                                else if (treeViewDeviceLibrary.SelectedNode.PrevNode != null)
                                {
                                    targetKeyManufacturer = m_DCSLibrary.ActiveManufacturerRow.Name + m_DCSLibrary.ActiveManufacturerRow.ID.ToString();
                                    targetKeyDeviceType = this.treeViewDeviceLibrary.SelectedNode.PrevNode.Text + this.treeViewDeviceLibrary.SelectedNode.PrevNode.Tag.ToString();
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveDeviceTypeRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes[targetKeyManufacturer].Nodes[targetKeyDeviceType];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                                else
                                {
                                    // With no sibling, this device type is its manufacturer's only
                                    // one, so the whole manufacturer row is deleted rather than
                                    // just the type.
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveManufacturerRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                            }
                            break;
                        }
                    case (int)LibraryTreeNodeTypes.NodeDeviceModel:
                        {
                            promptMessage = String.Format("Delete device model \"{0}\" from the library?", this.treeViewDeviceLibrary.SelectedNode.Text);
                            if (MessageBox.Show(promptMessage, m_FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string targetKeyManufacturer = "";
                                string targetKeyDeviceType = "";
                                string targetKeyDeviceModel = "";
                                if (this.treeViewDeviceLibrary.SelectedNode.NextNode != null)
                                {
                                    // Both parent keys are taken from the active rows, so the
                                    // rebuilt tree can be walked from the root down to the sibling
                                    // model.
                                    targetKeyManufacturer = m_DCSLibrary.ActiveManufacturerRow.Name + m_DCSLibrary.ActiveManufacturerRow.ID.ToString();
                                    targetKeyDeviceType = m_DCSLibrary.ActiveDeviceTypeRow.Name + m_DCSLibrary.ActiveDeviceTypeRow.ID.ToString();
                                    targetKeyDeviceModel = this.treeViewDeviceLibrary.SelectedNode.NextNode.Text + this.treeViewDeviceLibrary.SelectedNode.NextNode.Tag.ToString();
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveDeviceModelRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes[targetKeyManufacturer].Nodes[targetKeyDeviceType].Nodes[targetKeyDeviceModel];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                                else if (treeViewDeviceLibrary.SelectedNode.PrevNode != null)
                                {
                                    targetKeyManufacturer = m_DCSLibrary.ActiveManufacturerRow.Name + m_DCSLibrary.ActiveManufacturerRow.ID.ToString();
                                    targetKeyDeviceType = m_DCSLibrary.ActiveDeviceTypeRow.Name + m_DCSLibrary.ActiveDeviceTypeRow.ID.ToString();
                                    targetKeyDeviceModel = this.treeViewDeviceLibrary.SelectedNode.PrevNode.Text + this.treeViewDeviceLibrary.SelectedNode.PrevNode.Tag.ToString();
                                    ClearAndEnableDeviceDefinition(false);
                                    m_DCSLibrary.DeleteActiveDeviceModelRow();
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary].Nodes[targetKeyManufacturer].Nodes[targetKeyDeviceType].Nodes[targetKeyDeviceModel];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                                else
                                {
                                    ClearAndEnableDeviceDefinition(false);
                                    // This model is the only one in its device type. Parent.Parent
                                    // is the manufacturer node, so a count of 1 means the type is
                                    // also the manufacturer's only one and the manufacturer is
                                    // deleted. Otherwise the device type is deleted with its last
                                    // model.
                                    if (treeViewDeviceLibrary.SelectedNode.Parent.Parent.Nodes.Count == 1)
                                    {
                                        m_DCSLibrary.DeleteActiveManufacturerRow();
                                    }
                                    else
                                    {
                                        m_DCSLibrary.DeleteActiveDeviceTypeRow();
                                    }
                                    LoadDynamicFilterControls();
                                    PopulateLibraryTree();
                                    treeViewDeviceLibrary.SelectedNode = treeViewDeviceLibrary.Nodes[(int)LibraryTreeNodeTypes.NodeLibrary];
                                    treeViewDeviceLibrary.SelectedNode.EnsureVisible();
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                treeViewDeviceLibrary.EndUpdate();
                String message = "Error in buttonDelete_Click";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
            // This closes the update started at the top on the normal path, and it is also reached
            // after a caught exception.
            treeViewDeviceLibrary.EndUpdate();
        }

        /// <summary>
        /// Closes the editor and, when the library is dirty, first offers to save it.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // This is set before any prompt, so it stays true even when the user cancels and the
            // form stays open.
            m_ClosePushed = true;
            // Starting at Yes lets an unchanged library fall through to closing without a prompt.
            DialogResult saveResult = DialogResult.Yes;
            try
            {
                if (m_DCSLibrary.IsDirty == true)
                {
                    string promtMessage = String.Format("Device Library has changed, save changes before exiting?");
                    // Yes saves, No closes without saving, and Cancel keeps the form open.
                    saveResult = MessageBox.Show(promtMessage, m_FormName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (saveResult == DialogResult.Yes)
                    {
                        // Only the -7 result counts as a failure. Any other return value is
                        // treated as saved and sets m_LibraryJustUpdated.
                        if (m_DCSLibrary.WriteLibraryXML() == m_SaveXMLFailureToSave)
                        {
                            promtMessage = String.Format("Could not save library:\n\"{0}\".\nPlease check library file permissions/read-only properties.", m_LibraryFilename);
                            MessageBox.Show(promtMessage, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Turning the result into Cancel keeps the form open after a failed
                            // save.
                            saveResult = DialogResult.Cancel;
                        }
                        else
                        {
                            m_LibraryJustUpdated = true;
                        }
                    }
                }
                if (saveResult != DialogResult.Cancel)
                {
                    ClearAndEnableDeviceDefinition(false);
                    // The selected connection type index is stored in the settings object,
                    // including -1 when nothing is selected. This handler does not call Save on
                    // the settings.
                    Properties.Settings.Default.DCSLibraryCommuncationType = comboBoxConnectionType.SelectedIndex;
                    // Setting DialogResult closes the form when it was shown with ShowDialog. The
                    // caller receives OK whether or not anything was saved.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                String message = "Error in buttonExit_Click";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes the library whether or not IsDirty is set. On a -7 result it gives the same
        /// warning as on exit, and the form stays open either way.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_DCSLibrary.WriteLibraryXML() == m_SaveXMLFailureToSave)
                {
                    String message = String.Format("Could not save library:\n\"{0}\".\nPlease check library file permissions/read-only properties.", m_LibraryFilename);
                    MessageBox.Show(message, m_FormName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // m_LibraryJustUpdated is set here and on exit, and none of these handlers
                    // clears it.
                    m_LibraryJustUpdated = true;
                }
            }
            catch (Exception ex)
            {
                String message = "Error in buttonSave_Click";
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(message + "\r\n" + ex.ToString());
            }
        }
    }
}
