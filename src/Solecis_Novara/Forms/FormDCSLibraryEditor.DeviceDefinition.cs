/*
 * Fills the editor's device definition area for the active device model and wires up the form
 * around it. Load creates the per-connection property objects, fills the filter combos and the
 * library tree, and subscribes to the library's dirty event. When the chosen connection type has
 * an active RS232, IR or IP row, PopulateDeviceDefinition binds the commands and status grids to
 * DataViews filtered on that row. For RS232 it then optionally overwrites grid values and adds
 * rows from the display data structure, hides the ID columns and colours known command and status
 * rows. The helpers rely on fixed grid column positions: 0 and 1 hold IDs, 2 the name and 3 the
 * data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Management;

using Solecis_Novara.Logic;
using Solecis_Novara.Interface;

namespace Solecis_Novara.Forms
{
	public partial class FormDCSLibraryEditor : Form
	{
		/// <summary>
		/// Casts the connection combo's index straight to DCSLibraryConnectionTypes, so the combo
		/// items must be in enum order; Load uses index 0 for RS232, 1 for InfraRed and 2 for IP,
		/// which matches the switch below.
		/// </summary>
		private void PopulateDeviceDefinition()
		{
			// The HourGlass is held for the whole method and disposed when the using block ends,
			// even after the catch below has handled an exception.
			using(HourGlass hourGlass = new HourGlass(this.Handle))
			{
				try
				{
					DCSLibraryConnectionTypes connectionType = ((DCSLibraryConnectionTypes)(comboBoxConnectionType.SelectedIndex));
                    this.ClearAndEnableDeviceDefinition(true);

					// The three active rows are read before the IsDeviceModelActive check, so any
					// exception here goes to the catch below. Example: names "Acme", "Projector"
					// and "X1" give "Acme - Projector - X1".
					labelSelectedDevice.Text = m_DCSLibrary.ActiveManufacturerRow.Name + " - " + m_DCSLibrary.ActiveDeviceTypeRow.Name + " - " + m_DCSLibrary.ActiveDeviceModelRow.Name;

					// When no model is active, no grid is bound and only the clear step above and
					// SetFormSendDataTestCOMProps run.
					if (m_DCSLibrary.IsDeviceModelActive)
					{
						this.propertyGridConnection.Enabled = true;
						// The grid starts enabled; for models flagged CreatedByAMX it stays
						// editable only in AMX library creation mode.
						if(m_DCSLibrary.ActiveDeviceModelRow.CreatedByAMX)
							this.propertyGridConnection.Enabled = m_AMXLibraryCreationMode;
						// protocol

						this.lblRS232DataInfo.Visible = false;

						// Each case acts only when the matching active connection row is non-null;
						// otherwise the grids stay as ClearAndEnableDeviceDefinition left them.
						switch (connectionType)
						{
							case DCSLibraryConnectionTypes.RS232:

								if (m_DCSLibrary.ActiveRS232Row != null)
								{
									this.lblRS232DataInfo.Visible = true;

									// ActivateProperties runs before the object is handed to the
									// property grid. With existing display data, the five serial
									// settings are then overwritten from m_StructDisplayLibrary.
									m_RS232Properties.ActivateProperties();
									if (this.m_PopulateExistingDisplayData)
									{
										// fill the grid with the display info
										m_RS232Properties.RS232BaudRate = m_StructDisplayLibrary.BaudRate;
										m_RS232Properties.RS232DataBits = m_StructDisplayLibrary.NumDataBits;
										m_RS232Properties.RS232Parity = m_StructDisplayLibrary.Parity;
										m_RS232Properties.RS232FlowControl = m_StructDisplayLibrary.FlowControl;
										m_RS232Properties.RS232StopBits = m_StructDisplayLibrary.NumStopBits;
									}

									this.propertyGridConnection.SelectedObject = m_RS232Properties;
									// commands

									System.Data.DataView dvCommands = new System.Data.DataView();
									// The filter keeps only rows for the active RS232 row. For ID
									// 42 the expression is "fkRS232ID = 42". The sort is "Name "
									// followed by m_CommandsSort, so that field must hold a sort
									// direction DataView accepts, or be empty.
									dvCommands.Table = m_DCSLibrary.dtRS232CommandData;
									string expression = "fkRS232ID = " + m_DCSLibrary.ActiveRS232Row.ID.ToString();
									dvCommands.RowFilter = expression;
									dvCommands.Sort = "Name " + m_CommandsSort;
									this.dataGridViewCommands.DataSource = dvCommands;
									// Column indexes are positional: 2 is the name, set to 150
									// pixels, and 3 is the data, which fills the rest of the width
									// and takes its caption from the table's DataColumn.
									this.dataGridViewCommands.Columns[2].Width = 150;
									this.dataGridViewCommands.Columns[3].AutoSizeMode =  DataGridViewAutoSizeColumnMode.Fill;
									this.dataGridViewCommands.Columns[3].HeaderText = m_DCSLibrary.dtRS232CommandData.DataColumn.Caption;
									// This cast throws InvalidCastException if column 3 is not a
									// text box column. MaxInputLength then caps typed input in the
									// grid at 764 characters.
									DataGridViewTextBoxColumn col = (DataGridViewTextBoxColumn)dataGridViewCommands.Columns[3];
									col.MaxInputLength = 764;
									// status
									if (this.tabControlConnection.TabPages.Count == 1)
										this.tabControlConnection.TabPages.Add(tabPageStatus);

									System.Data.DataView dvStatus = new System.Data.DataView();
									dvStatus.Table = m_DCSLibrary.dtRS232StatusData;
									expression = "fkRS232ID = " + m_DCSLibrary.ActiveRS232Row.ID.ToString();
									dvStatus.RowFilter = expression;
									dvStatus.Sort = "Name " + m_StatusSort;
									this.dataGridViewStatus.DataSource = dvStatus;
									this.dataGridViewStatus.Columns[2].Width = 150;
									this.dataGridViewStatus.Columns[3].AutoSizeMode =  DataGridViewAutoSizeColumnMode.Fill;
									this.dataGridViewStatus.Columns[3].HeaderText = m_DCSLibrary.dtRS232StatusData.DataColumn.Caption;
									DataGridViewTextBoxColumn col2 = (DataGridViewTextBoxColumn)dataGridViewStatus.Columns[3];
									col2.MaxInputLength = 764;

									// Runs after both grids are bound, so the named rows exist to
									// receive values. It also runs before highlighting, which
									// counts the custom command rows.
									if(this.m_PopulateExistingDisplayData)
										PopulateDisplayDataFromDeviceRs232(dataGridViewCommands, dataGridViewStatus);

									// set ID columns to false
									SetIDColumnsInvisible();

									// Highlighting runs only in the RS232 case, after the display
									// values are filled and the ID columns are hidden.
									HighlightAVXDeviceFields();
								}
								break;
							case DCSLibraryConnectionTypes.InfraRed:

								// IR has no status data. Its command grid hides columns 0, 1, 4, 5
								// and 6 directly instead of calling SetIDColumnsInvisible, and the
								// status tab page is removed.
								if (m_DCSLibrary.ActiveIRRow != null)
								{
									m_IRProperties.ActivateProperties();
									this.propertyGridConnection.SelectedObject = m_IRProperties;
									// commands

									System.Data.DataView dvCommands = new System.Data.DataView();
									dvCommands.Table = m_DCSLibrary.dtIRCommandData;
									string expression = "fkIRID = " + m_DCSLibrary.ActiveIRRow.ID.ToString();
									dvCommands.RowFilter = expression;
									dvCommands.Sort = "Name " + m_CommandsSort;
									this.dataGridViewCommands.DataSource = dvCommands;
									this.dataGridViewCommands.Columns[0].Visible = false;
									this.dataGridViewCommands.Columns[1].Visible = false;
									this.dataGridViewCommands.Columns[2].Width = 150;
									this.dataGridViewCommands.Columns[3].AutoSizeMode =  DataGridViewAutoSizeColumnMode.Fill;
									this.dataGridViewCommands.Columns[3].HeaderText = m_DCSLibrary.dtIRCommandData.DataColumn.Caption;
									this.dataGridViewCommands.Columns[4].Visible = false;
									this.dataGridViewCommands.Columns[5].Visible = false;
									this.dataGridViewCommands.Columns[6].Visible = false;
									
									// status
									this.tabControlConnection.TabPages.Remove(tabPageStatus);
								}
								break;
							case DCSLibraryConnectionTypes.IP:

								// IP binds commands and status like RS232, filtered on fkIPID. It
								// sets no input length limit, copies no display data and does no
								// highlighting.
								if (m_DCSLibrary.ActiveIPRow != null)
								{
									m_IPProperties.ActivateProperties();
									this.propertyGridConnection.SelectedObject = m_IPProperties;
									// commands

									System.Data.DataView dvCommands = new System.Data.DataView();
									dvCommands.Table = m_DCSLibrary.dtIPCommandData;
									string expression = "fkIPID = " + m_DCSLibrary.ActiveIPRow.ID.ToString();
									dvCommands.RowFilter = expression;
									dvCommands.Sort = "Name " + m_CommandsSort;
									this.dataGridViewCommands.DataSource = dvCommands;
									this.dataGridViewCommands.Columns[0].Visible = false;
									this.dataGridViewCommands.Columns[1].Visible = false;
									this.dataGridViewCommands.Columns[2].Width = 150;
									this.dataGridViewCommands.Columns[3].AutoSizeMode =  DataGridViewAutoSizeColumnMode.Fill;
									this.dataGridViewCommands.Columns[3].HeaderText = m_DCSLibrary.dtIPCommandData.DataColumn.Caption;
									// status
									if (this.tabControlConnection.TabPages.Count == 1)
										this.tabControlConnection.TabPages.Add(tabPageStatus);

									System.Data.DataView dvStatus = new System.Data.DataView();
									dvStatus.Table = m_DCSLibrary.dtIPStatusData;
									expression = "fkIPID = " + m_DCSLibrary.ActiveIPRow.ID.ToString();
									dvStatus.RowFilter = expression;
									dvStatus.Sort = "Name " + m_StatusSort;
									this.dataGridViewStatus.DataSource = dvStatus;
									this.dataGridViewStatus.Columns[0].Visible = false;
									this.dataGridViewStatus.Columns[1].Visible = false;
									this.dataGridViewStatus.Columns[2].Width = 150;
									this.dataGridViewStatus.Columns[3].AutoSizeMode =  DataGridViewAutoSizeColumnMode.Fill;
									this.dataGridViewStatus.Columns[3].HeaderText = m_DCSLibrary.dtIPStatusData.DataColumn.Caption;
								}
								break;
						}
					}

                    // Called on every path that gets this far, including when no model is active
                    // or the connection row is null.
                    this.SetFormSendDataTestCOMProps();
				}
				catch(Exception ex)
				{
					// The user sees only a fixed message, while the full exception text is written
					// to the log.
					string exMessage = "Error in PopulateDeviceDefinition";
					System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
				}
			}
		}

		/// <summary>
		/// Hides the first two columns of both grids. Both grids must already have at least two
		/// columns bound, or indexing throws ArgumentOutOfRangeException.
		/// </summary>
		private void SetIDColumnsInvisible()
		{
			dataGridViewCommands.Columns[0].Visible = false;
			dataGridViewCommands.Columns[1].Visible = false;
			dataGridViewStatus.Columns[0].Visible = false;
			dataGridViewStatus.Columns[1].Visible = false;
		}

		/// <summary>
		/// Redraws the commands grid, calls AcceptChanges on the library and then sets IsDirty.
		/// DCSLibrary_DirtyChange reads that flag to mark the title and enable Save.
		/// </summary>
		private void DeletedRowsCommands()
		{
			this.dataGridViewCommands.Update();
			this.dataGridViewCommands.Refresh();
			m_DCSLibrary.AcceptChanges();
			m_DCSLibrary.IsDirty = true;
		}

		/// <summary>
		/// Same sequence as DeletedRowsCommands, applied to the status grid.
		/// </summary>
		private void DeletedRowsStatus()
		{
			this.dataGridViewStatus.Update();
			this.dataGridViewStatus.Refresh();
			m_DCSLibrary.AcceptChanges();
			m_DCSLibrary.IsDirty = true;
		}

		/// <summary>
		/// whichTab is compared case-insensitively with "commands" and "status"; any other value
		/// returns false without touching m_HelpText.
		/// </summary>
		private bool IsCommandsStatusItemSelected(string whichTab, string whichCommand)
		{
			bool bItemSelected = false;

			try
			{
				if (whichTab.ToLower() == "commands")
				{
					if (this.dataGridViewCommands.SelectedRows != null && this.dataGridViewCommands.SelectedRows.Count > 0)
					{
						// m_HelpText is set from the selection whether or not it matches. The
						// value is taken from position 2 of SelectedCells, which is the third
						// selected cell, not column 2 of a chosen row.
						m_HelpText = this.dataGridViewCommands.SelectedCells[2].Value.ToString();
						// Case-insensitive match. For example, a selected value "Power On" and
						// whichCommand "power on" return true.
						if (this.dataGridViewCommands.SelectedCells[2].Value.ToString().ToLower() == whichCommand.ToLower())
							bItemSelected = true;
					}
				}
				else if (whichTab.ToLower() == "status")
				{
					if (this.dataGridViewStatus.SelectedRows != null && this.dataGridViewStatus.SelectedRows.Count > 0)
					{
						m_HelpText = this.dataGridViewStatus.SelectedCells[2].Value.ToString();
						if (this.dataGridViewStatus.SelectedCells[2].Value.ToString().ToLower() == whichCommand.ToLower())
							bItemSelected = true;
					}
				}
			}
			catch (Exception ex)
			{
				// A null cell value or fewer than three selected cells throws, which lands here
				// and makes the method return false.
				string exMessage = "Error in IsCommandsStatusItemSelected";
				System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
			}

			return bItemSelected;
		}

		/// <summary>
		/// Colours rows only when m_DeviceSystemType is Enova; for other system types it returns at
		/// once, and neither the counter nor the Add AVX button is updated.
		/// </summary>
		private void HighlightAVXDeviceFields()
		{
			try
			{
                if (m_DeviceSystemType != CommonVars.DcsSystemTypes.Enova)
					return;

                // The counter is rebuilt from scratch on every call, so it reflects only the rows
                // currently in the commands grid.
                m_AvxCustomCommandCtrForActiveDisplay = 0;
				bool highlight;
				// Name matches are case-sensitive and exact, except that any name containing
				// "Input HDMI" or "AVX_" also qualifies.
				for(int i=0; i<this.dataGridViewCommands.RowCount; i++)
				{
					highlight = false;

					if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString() == "Power On")
						highlight = true;
					else if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString() == "Power Off")
						highlight = true;
					else if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString() == "Input PC1")
						highlight = true;
					else if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString() == "Input Video 1")
						highlight = true;
					else if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString() == "Input Component")
						highlight = true;
					else if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString().Contains("Input HDMI"))
						highlight = true;
					else if(this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString().Contains("AVX_") && this.dataGridViewCommands.Rows[i].Cells[2].Value.ToString().Length >= 5)
                    {
                        m_AvxCustomCommandCtrForActiveDisplay += 1;
                        highlight = true;
					}
                        
					// Both the name and data cells are recoloured on every row, so rows that no
					// longer match go back to WhiteSmoke.
					if(highlight)
					{
						this.dataGridViewCommands.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.GreenYellow;
						this.dataGridViewCommands.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.GreenYellow;
					}
					else
					{
						this.dataGridViewCommands.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.WhiteSmoke;
						this.dataGridViewCommands.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}

				// Status rows use their own name list, with a contains test only for "Input Status
				// HDMI"; nothing is counted here.
				for(int i=0; i<this.dataGridViewStatus.RowCount; i++)
				{
					highlight = false;

					if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Power Status Request")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Power Status On")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Power Status Off")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Power Status Warming")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Power Status Cooling")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Temperature Status Request")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Temperature Formula")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Lamp Status Request")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Filter Status Request")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Lamp Time Formula")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Input Status PC1")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Input Status Component")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Input Status Video 1")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Filter Time Formula")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString() == "Input Status Request")
						highlight = true;
					else if(this.dataGridViewStatus.Rows[i].Cells[2].Value.ToString().Contains("Input Status HDMI"))
						highlight = true;

					if(highlight)
					{
						this.dataGridViewStatus.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.GreenYellow;
						this.dataGridViewStatus.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.GreenYellow;
					}
					else
					{
						this.dataGridViewStatus.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.WhiteSmoke;
						this.dataGridViewStatus.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}

                // Called after the count is final, since the button's state is set from that
                // count.
                SetButtonAddAVXApplicability();

				this.dataGridViewCommands.Refresh();
				this.dataGridViewStatus.Refresh();
			}
			catch(Exception ex)
			{
				// A null name cell in any row stops the loops here, leaving later rows uncoloured
				// and the button not updated.
				string exMessage = "Error in Highligting AVX device fields";
				System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Writes display values into column 3 of rows whose column 2 name matches exactly. Unlike
		/// highlighting, "Input HDMI" and "Input Status HDMI" must match in full here.
		/// </summary>
		private void PopulateDisplayDataFromDeviceRs232(DataGridView commandsView, DataGridView statusView)
		{
			try
			{
				for(int i=0; i<commandsView.RowCount; i++)
				{
					if(commandsView.Rows[i].Cells[2].Value.ToString() == "Power On")
						commandsView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.PowerOn;
					else if(commandsView.Rows[i].Cells[2].Value.ToString() == "Power Off")
						commandsView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.PowerOff;
					else if(commandsView.Rows[i].Cells[2].Value.ToString() == "Input PC1")
						commandsView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.PC_InputPC1;
					else if(commandsView.Rows[i].Cells[2].Value.ToString() == "Input Video 1")
						commandsView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.VideoComposite;
					else if(commandsView.Rows[i].Cells[2].Value.ToString() == "Input Component")
						commandsView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.VideoComponent;
					else if(commandsView.Rows[i].Cells[2].Value.ToString() == "Input HDMI")
						commandsView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.HDMI1Input;
				}

                // Custom names and data are read as parallel lists by the same index, so the data
                // list must have at least as many entries as the names list. Pairs where either
                // side is empty are skipped, and both sides are trimmed before the row is added to
                // the library.
                if (m_AvxCustomCommandNames.Count > 0)
                {
                    for (int j = 0; j < m_AvxCustomCommandNames.Count; j++)
                    {
                        if (m_AvxCustomCommandNames[j].Length > 0 && m_AvxCustomCommandData[j].Length > 0)
                        {
                            // Added after the command loop above, so these new rows are not
                            // visited by that loop.
                            m_DCSLibrary.AddActiveCommandDataRow((DCSLibraryConnectionTypes)comboBoxConnectionType.SelectedIndex, 
                                m_AvxCustomCommandNames[j].Trim(),
                                m_AvxCustomCommandData[j].Trim(),
                                false);
                        }
                    }
                }

				for(int i=0; i<statusView.RowCount; i++)
				{
					if(statusView.Rows[i].Cells[2].Value.ToString() == "Power Status Request")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.Int_PowerStatusRequest;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Power Status On")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.OnRet_PowerStatusOn;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Power Status Off")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.OffRet_PowerStatusOff;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Power Status Warming")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.WarmingRet_PowerStatusWarming;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Power Status Cooling")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.CoolingRet_PowerStatusCooling;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Temperature Status Request")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.TemperatureStatusRequest;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Temperature Formula")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.TemperatureFormula;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Lamp Status Request")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.LampTimeStatusRequest;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Filter Status Request")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.FilterStatusRequest;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Lamp Time Formula")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.LampTimeFormula;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Input Status PC1")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.ReturnPCInput;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Input Status Component")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.ReturnComponentInput;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Input Status Video 1")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.ReturnCompositeInput;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Filter Time Formula")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.FilterTimeFormula;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Input Status Request")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.RequestCurrentInput;
					else if(statusView.Rows[i].Cells[2].Value.ToString() == "Input Status HDMI")
						statusView.Rows[i].Cells[3].Value = m_StructDisplayLibrary.HDMI1StatusRequest;
				}
			}
			catch(Exception ex)
			{
				// The message names PopulateDisplayDataFromDevice, not the method's full name, so
				// search logs for that text.
				string exMessage = "Error in PopulateDisplayDataFromDevice";
				System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Rebuilds both filter combos with "[All]" followed by the library's values. Only
		/// manufacturer keys are shown; the int values are ignored. Setting Sorted sorts every
		/// item, "[All]" included.
		/// </summary>
		private void LoadDynamicFilterControls()
		{
			comboBoxManufacturerFilter.Items.Clear();
			comboBoxManufacturerFilter.Items.Add("[All]");
			foreach(System.Collections.Generic.KeyValuePair<string, int> kvp in m_DCSLibrary.GetManufacturers())
			{
				comboBoxManufacturerFilter.Items.Add(kvp.Key);
			}
			comboBoxManufacturerFilter.Sorted = true;

			comboBoxDeviceTypeFilter.Items.Clear();
			comboBoxDeviceTypeFilter.Items.Add("[All]");
			foreach(string deviceType in m_DCSLibrary.GetDeviceTypeList())
			{
				comboBoxDeviceTypeFilter.Items.Add(deviceType);
			}			
			comboBoxDeviceTypeFilter.Sorted = true;
		}

		/// <summary>
		/// Set-up order matters. The property objects are created before any connection index is
		/// assigned below, the library tree is filled before its first node is selected, and the
		/// saved connection setting is applied last.
		/// </summary>
		private void FormDCSLibraryEditor_Load(object sender, EventArgs e)
		{
			try
			{
				m_ClosePushed = false;

				this.labelStatus.Visible = m_AMXLibraryCreationMode;
				this.labelStatusImage.Visible = m_AMXLibraryCreationMode;
				this.buttonEditAMXLibraryVersion.Visible = m_AMXLibraryCreationMode;
				this.buttonSaveSchema.Visible = m_AMXLibraryCreationMode;
				if(!m_AMXLibraryCreationMode)
				{
					// In normal mode the status label shows a fixed lock message in the normal
					// text colour, with its font made 2 units smaller in the font's own unit.
					this.labelStatus.Text = "Selected model is locked (AMX Library).";
					this.labelStatus.ForeColor = System.Drawing.SystemColors.ControlText;
					float sz = this.labelStatus.Font.Size;
					sz -= 2;
					this.labelStatus.Font = new System.Drawing.Font(this.labelStatus.Font.Name, sz, this.labelStatus.Font.Style, this.labelStatus.Font.Unit);
				}

                m_RS232Properties = new RS232Properties(m_DCSLibrary);
                m_IRProperties = new IRProperties(m_DCSLibrary);
                m_IPProperties = new IPProperties(m_DCSLibrary);

				// Every editing button starts disabled except Import; Sort is enabled only after
				// the tree is filled.
				this.buttonAddMethod.Enabled = false;
				this.buttonAddAvxMethod.Enabled = false;
				this.buttonDeleteMethod.Enabled = false;
                this.buttonCutMethod.Enabled = false;
                this.buttonCopyMethod.Enabled = false;
                this.buttonPasteMethod.Enabled = false;
				this.buttonSort.Enabled = false;
				this.buttonDelete.Enabled = false;
				this.buttonImport.Enabled = true;
				this.buttonExport.Enabled = false;
				this.buttonSave.Enabled = false;

				// After this, every dirty change updates the title and Save button through
				// DCSLibrary_DirtyChange.
				m_DCSLibrary.DirtyChange += new System.EventHandler(this.DCSLibrary_DirtyChange);
				treeViewDeviceLibrary.TreeViewNodeSorter = new NodeSorter();

				comboBoxCommunicationsFilter.Items.Add("[All]");
				comboBoxCommunicationsFilter.Items.Add("RS232");
			    
				LoadDynamicFilterControls();
                
				FilterNothing();

				switch(this.m_StartupFilter)
				{
					case FormDCSLibraryEditorStartupFilter.All:
						comboBoxCommunicationsFilter.Text = "[All]";
						expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter";
						break;
					case FormDCSLibraryEditorStartupFilter.RS232:
						comboBoxCommunicationsFilter.Text = "RS232";
						expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter (RS232)";
						comboBoxConnectionType.SelectedIndex = 0;
						break;
					case FormDCSLibraryEditorStartupFilter.InfraRed:
						comboBoxCommunicationsFilter.Text = "InfraRed";
						expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter (InfraRed)";
						comboBoxConnectionType.SelectedIndex = 1;
						break;
					case FormDCSLibraryEditorStartupFilter.IP:
						comboBoxCommunicationsFilter.Text = "IP";
						expandableGroupBoxDeviceFilter.GroupBoxText = "Device Filter (IP)";
						comboBoxConnectionType.SelectedIndex = 2;
						break;
					default:
						break;
				}

				PopulateLibraryTree();
				// Expects at least one root node after PopulateLibraryTree; an empty tree throws
				// here and goes to the catch.
				treeViewDeviceLibrary.SelectedNode = this.treeViewDeviceLibrary.Nodes[0];
				treeViewDeviceLibrary.SelectedNode.EnsureVisible();
				buttonSort.Enabled = true;
				this.Text = m_LibraryFilename + " - Device Library Manager";

				// This overwrites the index chosen by the startup filter switch above. For
				// example, an IP startup sets index 2, but a saved setting of 0 leaves RS232
				// selected.
				comboBoxConnectionType.SelectedIndex = Solecis_Novara.Properties.Settings.Default.DCSLibraryCommuncationType;

				// Jumps to the display model only when existing display data is not being
				// populated and the goto flag is set.
				if(!m_PopulateExistingDisplayData && m_GotoLibraryDisplay)
				{
					FindDisplayModelInTreeView();
				}
			}
			catch(Exception ex)
			{
				string exMessage = "Error in FormDCSLibraryEditor_Load";
				System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Searches every root's descendants for a node whose text equals m_StructRs232.Models.
		/// Root nodes are not compared themselves.
		/// </summary>
		private void FindDisplayModelInTreeView()
		{
			TreeNodeCollection treeNodes = this.treeViewDeviceLibrary.Nodes;
			foreach(TreeNode node in treeNodes)
			{
				FindRecursiveTreeNode(node);
			}
		}

		/// <summary>
		/// Depth-first search that does not stop at a match. Each match is selected in turn, so the
		/// last match in traversal order stays selected.
		/// </summary>
		private void FindRecursiveTreeNode(TreeNode treeNode)
		{
			foreach(TreeNode tn in treeNode.Nodes)
			{
				if(tn.Text == m_StructRs232.Models)
				{
					treeViewDeviceLibrary.SelectedNode = tn;
					treeViewDeviceLibrary.Select();
					treeViewDeviceLibrary.Focus();
				}
				FindRecursiveTreeNode(tn);
			}
		}

		/// <summary>
		/// A dirty library adds "*" after the file name in the title and enables Save; a clean one
		/// removes the star and disables Save.
		/// </summary>
		private void DCSLibrary_DirtyChange(object sender, EventArgs e)
		{
			try
			{
				if(m_DCSLibrary.IsDirty)
				{
					this.Text = m_LibraryFilename + "* - Device Library Manager";
					this.buttonSave.Enabled = true;
				}
				else
				{
					this.Text = m_LibraryFilename + " - Device Library Manager";
					this.buttonSave.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				string exMessage = "Error in DCSLibrary_DirtyChange";
				System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Only a right click over a node acts. It first makes that node the selection, so menu
		/// actions apply to the clicked node.
		/// </summary>
		private void treeViewDeviceLibrary_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right)
				{
					TreeNode newSelected = this.treeViewDeviceLibrary.GetNodeAt(e.X, e.Y);
					if(newSelected != null)
					{
						this.treeViewDeviceLibrary.SelectedNode = newSelected;

						// Node depth is cast to LibraryTreeNodeTypes, so the enum values must
						// match tree levels. Deeper levels match no case and show no menu.
						LibraryTreeNodeTypes whichNode = (LibraryTreeNodeTypes)newSelected.Level;
						switch(whichNode)
						{
							case LibraryTreeNodeTypes.NodeLibrary:
								// do nothing
								break;
							case LibraryTreeNodeTypes.NodeManufacturer:
                                // The same two context menu items are relabelled for the level
                                // clicked, then the menu is shown at the click point in screen
                                // coordinates.
                                contextMenuTree.Items[0].Text = "Collapse All Manufacturers";
                                contextMenuTree.Items[1].Text = "Expand All Manufacturers";
                                contextMenuTree.Show(this.treeViewDeviceLibrary.PointToScreen(e.Location));
								break;
							case LibraryTreeNodeTypes.NodeDeviceType:
                                contextMenuTree.Items[0].Text = "Collapse All Device Types";
                                contextMenuTree.Items[1].Text = "Expand All Device Types";
                                contextMenuTree.Show(this.treeViewDeviceLibrary.PointToScreen(e.Location));
								break;
							case LibraryTreeNodeTypes.NodeDeviceModel:
								// do nothing
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				string exMessage = "Error in treeViewDeviceLibrary_MouseDown";
				System.Windows.Forms.MessageBox.Show(exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				m_IOAccess.LogExceptionError(exMessage + "\r\n" + ex.ToString());
			}
		}
	}
}
