/*
 * Builds the in-memory schema of the device library: the constructor creates twelve typed tables,
 * registers them, and links them with ten named parent-child relations whose constraints it
 * switches on. Each typed table derives from LibraryDataTable, which supplies the ID key, the row
 * count, enumeration and lookup. Each typed row derives from LibraryDataRow, which turns missing
 * string and bool values into defaults. The relation-name constants are the shared state: the
 * constructor creates each relation under one of them, and the row classes later fetch the same
 * relation by that name to walk to parents and children. Tables build their rows through
 * NewRowFromBuilder, so the rows they hold are of the typed class each table declares.
 */
namespace Solecis_Novara.Library.DCS
{
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// Typed DataSet of the device library. The library is kept as plain XML files
    /// (ReadXml/WriteXml); there is no database behind it.
    /// Manufacturer -> DeviceType -> DeviceModel -> RS232 / IR / IP -> command and status data.
    /// Every table except dtVersion has an auto-incremented ID primary key starting at 1, and
    /// each child table refers to its parent by an fk...ID column. The relations are not nested,
    /// so WriteXml writes one element per row directly under the DataSet element and ReadXml
    /// reads the same layout back. Deleting a parent row deletes its children (cascade).
    /// </summary>
    public class LibraryDataSet : DataSet
    {
        /// <summary>
        /// Each name is used twice, once when the constructor creates the relation and once when a
        /// row class looks it up, so one constant keeps both sides in step.
        /// </summary>
        private const string cRelManufacturerDeviceType = "FK_dtManufacturer_dtDeviceType";
        private const string cRelDeviceTypeDeviceModel = "FK_dtDeviceType_dtDeviceModel";
        private const string cRelDeviceModelRS232 = "FK_dtDeviceModel_dtRS232";
        private const string cRelDeviceModelIR = "FK_dtDeviceModel_dtIR";
        private const string cRelDeviceModelIP = "FK_dtDeviceModel_dtIP";
        private const string cRelRS232CommandData = "FK_dtRS232_dtRS232CommandData";
        private const string cRelRS232StatusData = "FK_dtRS232_dtRS232StatusData";
        private const string cRelIRCommandData = "FK_dtIR_dtIRCommandData";
        private const string cRelIPCommandData = "FK_dtIP_dtIPCommandData";
        private const string cRelIPStatusData = "FK_dtIP_dtIPStatusData";

        /// <summary>
        /// Each table field is assigned once in the constructor and handed out unchanged by the
        /// matching property, so all callers share the same table instances.
        /// </summary>
        private dtVersionDataTable tabledtVersion;
        private dtManufacturerDataTable tabledtManufacturer;
        private dtDeviceTypeDataTable tabledtDeviceType;
        private dtDeviceModelDataTable tabledtDeviceModel;
        private dtRS232DataTable tabledtRS232;
        private dtRS232CommandDataDataTable tabledtRS232CommandData;
        private dtRS232StatusDataDataTable tabledtRS232StatusData;
        private dtIRDataTable tabledtIR;
        private dtIRCommandDataDataTable tabledtIRCommandData;
        private dtIPDataTable tabledtIP;
        private dtIPCommandDataDataTable tabledtIPCommandData;
        private dtIPStatusDataDataTable tabledtIPStatusData;

        /// <summary>
        /// Builds the schema in a fixed order, tables first and then relations, because a relation
        /// can only join columns of tables that already belong to this DataSet.
        /// </summary>
        public LibraryDataSet()
        {
            // DataSetName becomes the root element name that WriteXml writes and ReadXml expects.
            this.DataSetName = "LibraryDataSet";

            // Parents are added before their children, so WriteXml writes them first.
            tabledtVersion = new dtVersionDataTable();
            tabledtManufacturer = new dtManufacturerDataTable();
            tabledtDeviceType = new dtDeviceTypeDataTable();
            tabledtDeviceModel = new dtDeviceModelDataTable();
            tabledtRS232 = new dtRS232DataTable();
            tabledtRS232CommandData = new dtRS232CommandDataDataTable();
            tabledtRS232StatusData = new dtRS232StatusDataDataTable();
            tabledtIR = new dtIRDataTable();
            tabledtIRCommandData = new dtIRCommandDataDataTable();
            tabledtIP = new dtIPDataTable();
            tabledtIPCommandData = new dtIPCommandDataDataTable();
            tabledtIPStatusData = new dtIPStatusDataDataTable();

            // dtVersion is registered first and takes part in no relation; it has no ID column to
            // link by.
            this.Tables.Add(tabledtVersion);
            this.Tables.Add(tabledtManufacturer);
            this.Tables.Add(tabledtDeviceType);
            this.Tables.Add(tabledtDeviceModel);
            this.Tables.Add(tabledtRS232);
            this.Tables.Add(tabledtRS232CommandData);
            this.Tables.Add(tabledtRS232StatusData);
            this.Tables.Add(tabledtIR);
            this.Tables.Add(tabledtIRCommandData);
            this.Tables.Add(tabledtIP);
            this.Tables.Add(tabledtIPCommandData);
            this.Tables.Add(tabledtIPStatusData);

            // createConstraints adds a foreign key constraint with cascading delete and update.
            this.Relations.Add(cRelManufacturerDeviceType, tabledtManufacturer.Columns["ID"], tabledtDeviceType.Columns["fkManufacturerID"], true);
            // Each relation joins a parent's ID to the child's fk column. With constraints on,
            // adding a child whose fk value matches no parent ID throws
            // InvalidConstraintException, and changing a parent's ID rewrites the fk of its
            // children.
            this.Relations.Add(cRelDeviceTypeDeviceModel, tabledtDeviceType.Columns["ID"], tabledtDeviceModel.Columns["fkDeviceTypeID"], true);
            // A device model is the parent of three relations, one per link type, so it can own
            // RS232, IR and IP rows side by side, and any of these may be empty.
            this.Relations.Add(cRelDeviceModelRS232, tabledtDeviceModel.Columns["ID"], tabledtRS232.Columns["fkDeviceModelID"], true);
            this.Relations.Add(cRelDeviceModelIR, tabledtDeviceModel.Columns["ID"], tabledtIR.Columns["fkDeviceModelID"], true);
            this.Relations.Add(cRelDeviceModelIP, tabledtDeviceModel.Columns["ID"], tabledtIP.Columns["fkDeviceModelID"], true);
            // RS232 and IP rows each parent two tables, a command table and a status table, which
            // share the same fk column name and differ only in table.
            this.Relations.Add(cRelRS232CommandData, tabledtRS232.Columns["ID"], tabledtRS232CommandData.Columns["fkRS232ID"], true);
            this.Relations.Add(cRelRS232StatusData, tabledtRS232.Columns["ID"], tabledtRS232StatusData.Columns["fkRS232ID"], true);
            this.Relations.Add(cRelIRCommandData, tabledtIR.Columns["ID"], tabledtIRCommandData.Columns["fkIRID"], true);
            this.Relations.Add(cRelIPCommandData, tabledtIP.Columns["ID"], tabledtIPCommandData.Columns["fkIPID"], true);
            this.Relations.Add(cRelIPStatusData, tabledtIP.Columns["ID"], tabledtIPStatusData.Columns["fkIPID"], true);
        }

        #region Tables
        /// <summary>
        /// The properties return the instances made in the constructor; none of them creates a
        /// table.
        /// </summary>
        public dtVersionDataTable dtVersion
        {
            get { return tabledtVersion; }
        }

        public dtManufacturerDataTable dtManufacturer
        {
            get { return tabledtManufacturer; }
        }

        public dtDeviceTypeDataTable dtDeviceType
        {
            get { return tabledtDeviceType; }
        }

        public dtDeviceModelDataTable dtDeviceModel
        {
            get { return tabledtDeviceModel; }
        }

        public dtRS232DataTable dtRS232
        {
            get { return tabledtRS232; }
        }

        public dtRS232CommandDataDataTable dtRS232CommandData
        {
            get { return tabledtRS232CommandData; }
        }

        public dtRS232StatusDataDataTable dtRS232StatusData
        {
            get { return tabledtRS232StatusData; }
        }

        public dtIRDataTable dtIR
        {
            get { return tabledtIR; }
        }

        public dtIRCommandDataDataTable dtIRCommandData
        {
            get { return tabledtIRCommandData; }
        }

        public dtIPDataTable dtIP
        {
            get { return tabledtIP; }
        }

        public dtIPCommandDataDataTable dtIPCommandData
        {
            get { return tabledtIPCommandData; }
        }

        public dtIPStatusDataDataTable dtIPStatusData
        {
            get { return tabledtIPStatusData; }
        }
        #endregion

        #region Table base
        /// <summary>
        /// Common part of the typed tables: enumeration over the rows, Count, FindByID on the ID
        /// primary key and the column helpers.
        /// </summary>
        public abstract class LibraryDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// The name given here is the table's key in Tables and the element name of each of its
            /// rows in the XML.
            /// </summary>
            protected LibraryDataTable(string tableName)
                : base(tableName)
            {
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted that have not yet been accepted, so Count
            /// can exceed the number of live rows.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// Rows are enumerated as object, so a foreach that declares the typed row class casts
            /// each one. Deleted rows are included, and reading their values throws.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy of a table obtain the new table from this method, so the copy is the
            /// same typed class rather than a plain DataTable. Activator needs a public
            /// parameterless constructor, which each concrete table here has.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return (DataTable)Activator.CreateInstance(this.GetType());
            }

            /// <summary>
            /// Adds the ID column: auto-incremented from 1 and the primary key. The key constraint
            /// is named after its table: the schema written by WriteXml(WriteSchema) refers to
            /// each key by name, so the names must differ between tables for the file to be read
            /// back.
            /// </summary>
            protected void AddIDColumn()
            {
                System.Data.DataColumn idColumn = new System.Data.DataColumn("ID", typeof(int));
                // With seed 1 and step 1, the first three rows added to an empty table get ID 1, 2
                // and 3 without the caller setting them.
                idColumn.AutoIncrement = true;
                idColumn.AutoIncrementSeed = 1;
                idColumn.AutoIncrementStep = 1;
                // AllowDBNull false keeps ID from ever being missing. The row classes rely on this
                // because they read ID with GetInt, which has no DBNull default.
                idColumn.AllowDBNull = false;
                this.Columns.Add(idColumn);
                // Passing true makes this constraint the table's primary key. Rows.Find in
                // FindRowByID needs that key, and it also rejects a second row with an ID already
                // in use.
                this.Constraints.Add(new UniqueConstraint("PK_" + this.TableName, idColumn, true));
            }

            /// <summary>
            /// Columns added here allow DBNull and start with no value; the row getters map that
            /// missing value to a string or bool default.
            /// </summary>
            protected System.Data.DataColumn AddColumn(string columnName, Type columnType)
            {
                return this.Columns.Add(columnName, columnType);
            }

            /// <summary>
            /// Searches the primary key set by AddIDColumn and returns null when no row has that
            /// ID. Rows.Find throws on a table with no primary key, and dtVersion, which has none,
            /// exposes no FindByID.
            /// </summary>
            protected DataRow FindRowByID(int ID)
            {
                return this.Rows.Find(ID);
            }
        }
        #endregion

        #region Table classes
        /// <summary>
        /// The version table has only the Version column: no ID, no key and no relations.
        /// </summary>
        public class dtVersionDataTable : LibraryDataTable
        {
            public dtVersionDataTable()
                : base("dtVersion")
            {
                AddColumn("Version", typeof(string));
            }

            /// <summary>
            /// Nothing limits the table to one row: each call appends another.
            /// </summary>
            public dtVersionRow AdddtVersionRow(string Version)
            {
                dtVersionRow row = (dtVersionRow)this.NewRow();
                row.Version = Version;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable uses this type when it allocates arrays of this table's rows, so such
            /// arrays carry the typed element type rather than DataRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(dtVersionRow);
            }

            /// <summary>
            /// Every row this table creates, by NewRow or while loading XML, is built here, so
            /// casts from DataRow to the typed row class hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtVersionRow(builder);
            }
        }

        /// <summary>
        /// The root of the hierarchy, with no fk column. Deleting a manufacturer removes its device
        /// types, their models and everything below them through the cascading relations.
        /// </summary>
        public class dtManufacturerDataTable : LibraryDataTable
        {
            public dtManufacturerDataTable()
                : base("dtManufacturer")
            {
                // AddIDColumn runs first, so ID is column 0 ahead of Name.
                AddIDColumn();
                AddColumn("Name", typeof(string));
            }

            public dtManufacturerRow NewdtManufacturerRow()
            {
                return (dtManufacturerRow)this.NewRow();
            }

            /// <summary>
            /// The ID comes from the auto-increment column; Name has no unique constraint, so two
            /// manufacturers may share a name.
            /// </summary>
            public dtManufacturerRow AdddtManufacturerRow(string Name)
            {
                dtManufacturerRow row = NewdtManufacturerRow();
                row.Name = Name;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Rows.Remove acts as Delete followed by AcceptChanges for this row, so it leaves no
            /// Deleted row for RejectChanges to bring back.
            /// </summary>
            public void RemovedtManufacturerRow(dtManufacturerRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Returns null when no manufacturer has this ID, because Rows.Find yields null and the
            /// cast passes it through.
            /// </summary>
            public dtManufacturerRow FindByID(int ID)
            {
                return (dtManufacturerRow)FindRowByID(ID);
            }

            protected override Type GetRowType()
            {
                return typeof(dtManufacturerRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtManufacturerRow(builder);
            }
        }

        /// <summary>
        /// This table has no Add method: callers take a row from NewdtDeviceTypeRow, set
        /// fkManufacturerID and Name, then call Rows.Add, which throws if the fk names no existing
        /// manufacturer.
        /// </summary>
        public class dtDeviceTypeDataTable : LibraryDataTable
        {
            public dtDeviceTypeDataTable()
                : base("dtDeviceType")
            {
                AddIDColumn();
                AddColumn("fkManufacturerID", typeof(int));
                AddColumn("Name", typeof(string));
            }

            public dtDeviceTypeRow NewdtDeviceTypeRow()
            {
                return (dtDeviceTypeRow)this.NewRow();
            }

            public void RemovedtDeviceTypeRow(dtDeviceTypeRow row)
            {
                this.Rows.Remove(row);
            }

            public dtDeviceTypeRow FindByID(int ID)
            {
                return (dtDeviceTypeRow)FindRowByID(ID);
            }

            protected override Type GetRowType()
            {
                // GetdtDeviceTypeRows casts the result of GetChildRows to dtDeviceTypeRow[]. That
                // cast holds because GetChildRows allocates its array with the child table's row
                // type, given here.
                return typeof(dtDeviceTypeRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtDeviceTypeRow(builder);
            }
        }

        /// <summary>
        /// fkDeviceTypeID links a model to its device type; LegacyID is free text, and the bool
        /// column reads as false when unset.
        /// </summary>
        public class dtDeviceModelDataTable : LibraryDataTable
        {
            public dtDeviceModelDataTable()
                : base("dtDeviceModel")
            {
                AddIDColumn();
                AddColumn("fkDeviceTypeID", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("LegacyID", typeof(string));
                AddColumn("CreatedByAMX", typeof(bool));
            }

            public dtDeviceModelRow NewdtDeviceModelRow()
            {
                return (dtDeviceModelRow)this.NewRow();
            }

            public void RemovedtDeviceModelRow(dtDeviceModelRow row)
            {
                this.Rows.Remove(row);
            }

            public dtDeviceModelRow FindByID(int ID)
            {
                return (dtDeviceModelRow)FindRowByID(ID);
            }

            protected override Type GetRowType()
            {
                return typeof(dtDeviceModelRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtDeviceModelRow(builder);
            }
        }

        /// <summary>
        /// Serial settings are stored as strings; nothing in this table parses or limits them, so
        /// any text round-trips through the XML unchanged.
        /// </summary>
        public class dtRS232DataTable : LibraryDataTable
        {
            public dtRS232DataTable()
                : base("dtRS232")
            {
                AddIDColumn();
                AddColumn("fkDeviceModelID", typeof(int));
                AddColumn("RS232BaudRate", typeof(string));
                AddColumn("RS232DataBits", typeof(string));
                AddColumn("RS232Parity", typeof(string));
                AddColumn("RS232StopBits", typeof(string));
                AddColumn("RS232FlowControl", typeof(string));
                AddColumn("RS232DataFormat", typeof(string));
            }

            public dtRS232Row NewdtRS232Row()
            {
                return (dtRS232Row)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtRS232Row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtRS232Row(builder);
            }
        }

        /// <summary>
        /// Command and status tables keep the column order ID, fk...ID, Name, Data: the library
        /// editor binds its grids by column index.
        /// </summary>
        public class dtRS232CommandDataDataTable : LibraryDataTable
        {
            /// <summary>
            /// The order of these calls sets the column indexes: ID 0, fkRS232ID 1, Name 2, Data 3.
            /// </summary>
            public dtRS232CommandDataDataTable()
                : base("dtRS232CommandData")
            {
                AddIDColumn();
                AddColumn("fkRS232ID", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Data", typeof(string));
            }

            /// <summary>
            /// Looks the column up by name on each access; the constructor always adds it, so the
            /// result is not null.
            /// </summary>
            public System.Data.DataColumn DataColumn
            {
                get { return this.Columns["Data"]; }
            }

            public dtRS232CommandDataRow NewdtRS232CommandDataRow()
            {
                return (dtRS232CommandDataRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtRS232CommandDataRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtRS232CommandDataRow(builder);
            }
        }

        public class dtRS232StatusDataDataTable : LibraryDataTable
        {
            public dtRS232StatusDataDataTable()
                : base("dtRS232StatusData")
            {
                AddIDColumn();
                AddColumn("fkRS232ID", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Data", typeof(string));
            }

            public System.Data.DataColumn DataColumn
            {
                get { return this.Columns["Data"]; }
            }

            public dtRS232StatusDataRow NewdtRS232StatusDataRow()
            {
                return (dtRS232StatusDataRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtRS232StatusDataRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtRS232StatusDataRow(builder);
            }
        }

        /// <summary>
        /// Like the RS232 table, the IR table holds its settings only as strings, but it has a
        /// single child table, its commands.
        /// </summary>
        public class dtIRDataTable : LibraryDataTable
        {
            public dtIRDataTable()
                : base("dtIR")
            {
                AddIDColumn();
                AddColumn("fkDeviceModelID", typeof(int));
                AddColumn("IRDataFormat", typeof(string));
                AddColumn("IRCarrier", typeof(string));
                AddColumn("IRFrequency", typeof(string));
                AddColumn("IRPulsesBit", typeof(string));
            }

            public dtIRRow NewdtIRRow()
            {
                return (dtIRRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtIRRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtIRRow(builder);
            }
        }

        /// <summary>
        /// IR commands carry their own carrier, frequency and pulse count after the Data column
        /// (the editor hides columns 4 to 6).
        /// </summary>
        public class dtIRCommandDataDataTable : LibraryDataTable
        {
            public dtIRCommandDataDataTable()
                : base("dtIRCommandData")
            {
                // Column indexes after these calls: ID 0, fkIRID 1, Name 2, Data 3, CmdCarrier 4,
                // CmdFrequency 5, CmdPulsesBit 6.
                AddIDColumn();
                AddColumn("fkIRID", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Data", typeof(string));
                AddColumn("CmdCarrier", typeof(string));
                AddColumn("CmdFrequency", typeof(string));
                AddColumn("CmdPulsesBit", typeof(string));
            }

            public System.Data.DataColumn DataColumn
            {
                get { return this.Columns["Data"]; }
            }

            public dtIRCommandDataRow NewdtIRCommandDataRow()
            {
                return (dtIRCommandDataRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtIRCommandDataRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtIRCommandDataRow(builder);
            }
        }

        /// <summary>
        /// The IP settings are one string column; commands and status data hang off this table
        /// through fkIPID.
        /// </summary>
        public class dtIPDataTable : LibraryDataTable
        {
            public dtIPDataTable()
                : base("dtIP")
            {
                AddIDColumn();
                AddColumn("fkDeviceModelID", typeof(int));
                AddColumn("IPDataFormat", typeof(string));
            }

            public dtIPRow NewdtIPRow()
            {
                return (dtIPRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtIPRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtIPRow(builder);
            }
        }

        /// <summary>
        /// Same layout as the RS232 command table, keyed by fkIPID instead of fkRS232ID.
        /// </summary>
        public class dtIPCommandDataDataTable : LibraryDataTable
        {
            public dtIPCommandDataDataTable()
                : base("dtIPCommandData")
            {
                AddIDColumn();
                AddColumn("fkIPID", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Data", typeof(string));
            }

            public System.Data.DataColumn DataColumn
            {
                get { return this.Columns["Data"]; }
            }

            public dtIPCommandDataRow NewdtIPCommandDataRow()
            {
                return (dtIPCommandDataRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtIPCommandDataRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtIPCommandDataRow(builder);
            }
        }

        /// <summary>
        /// Same layout as the RS232 status table, keyed by fkIPID instead of fkRS232ID.
        /// </summary>
        public class dtIPStatusDataDataTable : LibraryDataTable
        {
            public dtIPStatusDataDataTable()
                : base("dtIPStatusData")
            {
                AddIDColumn();
                AddColumn("fkIPID", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Data", typeof(string));
            }

            public System.Data.DataColumn DataColumn
            {
                get { return this.Columns["Data"]; }
            }

            public dtIPStatusDataRow NewdtIPStatusDataRow()
            {
                return (dtIPStatusDataRow)this.NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(dtIPStatusDataRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtIPStatusDataRow(builder);
            }
        }
        #endregion

        #region Row base
        /// <summary>
        /// Common part of the typed rows. A string column that holds no value reads as an empty
        /// string and a bool column as false, so rows written by older files (which omit empty
        /// elements) can be read and copied like any other.
        /// </summary>
        public abstract class LibraryDataRow : DataRow
        {
            /// <summary>
            /// The typed rows are built only through the tables' NewRowFromBuilder overrides, which
            /// pass the builder through here.
            /// </summary>
            protected LibraryDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// Example: a row read from XML with no Name element holds DBNull, and GetString
            /// returns an empty string, so an empty value and a missing one read the same.
            /// </summary>
            protected string GetString(string columnName)
            {
                object value = this[columnName];
                return (value == DBNull.Value) ? string.Empty : (string)value;
            }

            /// <summary>
            /// The column is typed bool, so the stored value is either a bool or DBNull and the
            /// cast does not meet any other type.
            /// </summary>
            protected bool GetBool(string columnName)
            {
                object value = this[columnName];
                return (value == DBNull.Value) ? false : (bool)value;
            }

            /// <summary>
            /// Unlike GetString and GetBool, this has no default: reading a column that holds
            /// DBNull throws InvalidCastException. ID is always filled by AddIDColumn, but an fk
            /// column left unset is not.
            /// </summary>
            protected int GetInt(string columnName)
            {
                return (int)this[columnName];
            }

            /// <summary>
            /// Looks the relation up among the ChildRelations of this row's own table, so only
            /// relations where that table is the parent are found. A row with no children gets an
            /// empty array, not null.
            /// </summary>
            protected DataRow[] GetChildRowsByRelation(string relationName)
            {
                return this.GetChildRows(this.Table.ChildRelations[relationName]);
            }

            /// <summary>
            /// Returns null when the row's fk matches no parent row.
            /// </summary>
            protected DataRow GetParentRowByRelation(string relationName)
            {
                return this.GetParentRow(this.Table.ParentRelations[relationName]);
            }
        }
        #endregion

        #region Row classes
        public class dtVersionRow : LibraryDataRow
        {
            internal dtVersionRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Version
            {
                get { return GetString("Version"); }
                set { this["Version"] = value; }
            }
        }

        public class dtManufacturerRow : LibraryDataRow
        {
            internal dtManufacturerRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// Setting ID to a value another row already uses throws, because ID is the primary
            /// key. A new unique value is passed on to the fk of the child device types by the
            /// cascading relation.
            /// </summary>
            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            /// <summary>
            /// Returns the device types whose fkManufacturerID equals this row's ID, found through
            /// the relation.
            /// </summary>
            public dtDeviceTypeRow[] GetdtDeviceTypeRows()
            {
                return (dtDeviceTypeRow[])GetChildRowsByRelation(cRelManufacturerDeviceType);
            }
        }

        public class dtDeviceTypeRow : LibraryDataRow
        {
            internal dtDeviceTypeRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            /// <summary>
            /// While the row is in the table, a value that matches no manufacturer ID is rejected
            /// by the foreign key.
            /// </summary>
            public int fkManufacturerID
            {
                get { return GetInt("fkManufacturerID"); }
                set { this["fkManufacturerID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            /// <summary>
            /// Walks the same relation upward and returns null when the fk names no manufacturer.
            /// </summary>
            public dtManufacturerRow dtManufacturerRow
            {
                get { return (dtManufacturerRow)GetParentRowByRelation(cRelManufacturerDeviceType); }
            }

            public dtDeviceModelRow[] GetdtDeviceModelRows()
            {
                return (dtDeviceModelRow[])GetChildRowsByRelation(cRelDeviceTypeDeviceModel);
            }
        }

        public class dtDeviceModelRow : LibraryDataRow
        {
            internal dtDeviceModelRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkDeviceTypeID
            {
                get { return GetInt("fkDeviceTypeID"); }
                set { this["fkDeviceTypeID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            public string LegacyID
            {
                get { return GetString("LegacyID"); }
                set { this["LegacyID"] = value; }
            }

            /// <summary>
            /// Reports false both when the value was set to false and when it was never set.
            /// </summary>
            public bool CreatedByAMX
            {
                get { return GetBool("CreatedByAMX"); }
                set { this["CreatedByAMX"] = value; }
            }

            public dtDeviceTypeRow dtDeviceTypeRow
            {
                get { return (dtDeviceTypeRow)GetParentRowByRelation(cRelDeviceTypeDeviceModel); }
            }

            /// <summary>
            /// Each of the three getters returns only the rows of one link table; a model with no
            /// row in a table gets an empty array from that getter.
            /// </summary>
            public dtRS232Row[] GetdtRS232Rows()
            {
                return (dtRS232Row[])GetChildRowsByRelation(cRelDeviceModelRS232);
            }

            public dtIRRow[] GetdtIRRows()
            {
                return (dtIRRow[])GetChildRowsByRelation(cRelDeviceModelIR);
            }

            public dtIPRow[] GetdtIPRows()
            {
                return (dtIPRow[])GetChildRowsByRelation(cRelDeviceModelIP);
            }
        }

        public class dtRS232Row : LibraryDataRow
        {
            internal dtRS232Row(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkDeviceModelID
            {
                get { return GetInt("fkDeviceModelID"); }
                set { this["fkDeviceModelID"] = value; }
            }

            /// <summary>
            /// The settings getters return an empty string for any setting never set, never null.
            /// </summary>
            public string RS232BaudRate
            {
                get { return GetString("RS232BaudRate"); }
                set { this["RS232BaudRate"] = value; }
            }

            public string RS232DataBits
            {
                get { return GetString("RS232DataBits"); }
                set { this["RS232DataBits"] = value; }
            }

            public string RS232Parity
            {
                get { return GetString("RS232Parity"); }
                set { this["RS232Parity"] = value; }
            }

            public string RS232StopBits
            {
                get { return GetString("RS232StopBits"); }
                set { this["RS232StopBits"] = value; }
            }

            public string RS232FlowControl
            {
                get { return GetString("RS232FlowControl"); }
                set { this["RS232FlowControl"] = value; }
            }

            public string RS232DataFormat
            {
                get { return GetString("RS232DataFormat"); }
                set { this["RS232DataFormat"] = value; }
            }

            /// <summary>
            /// Command and status rows of this RS232 row come from two separate relations, so each
            /// list is fetched on its own.
            /// </summary>
            public dtRS232CommandDataRow[] GetdtRS232CommandDataRows()
            {
                return (dtRS232CommandDataRow[])GetChildRowsByRelation(cRelRS232CommandData);
            }

            public dtRS232StatusDataRow[] GetdtRS232StatusDataRows()
            {
                return (dtRS232StatusDataRow[])GetChildRowsByRelation(cRelRS232StatusData);
            }
        }

        public class dtRS232CommandDataRow : LibraryDataRow
        {
            internal dtRS232CommandDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                // Command rows parent no table, so changing their ID has nothing to cascade to.
                set { this["ID"] = value; }
            }

            public int fkRS232ID
            {
                get { return GetInt("fkRS232ID"); }
                set { this["fkRS232ID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            /// <summary>
            /// Data is returned as the stored string; no conversion happens at this layer.
            /// </summary>
            public string Data
            {
                get { return GetString("Data"); }
                set { this["Data"] = value; }
            }
        }

        public class dtRS232StatusDataRow : LibraryDataRow
        {
            internal dtRS232StatusDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkRS232ID
            {
                get { return GetInt("fkRS232ID"); }
                set { this["fkRS232ID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            public string Data
            {
                get { return GetString("Data"); }
                set { this["Data"] = value; }
            }
        }

        public class dtIRRow : LibraryDataRow
        {
            internal dtIRRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkDeviceModelID
            {
                get { return GetInt("fkDeviceModelID"); }
                set { this["fkDeviceModelID"] = value; }
            }

            public string IRDataFormat
            {
                get { return GetString("IRDataFormat"); }
                set { this["IRDataFormat"] = value; }
            }

            /// <summary>
            /// These are the IR-wide carrier, frequency and pulse values; command rows hold their
            /// own values in the Cmd columns, and nothing here relates the two.
            /// </summary>
            public string IRCarrier
            {
                get { return GetString("IRCarrier"); }
                set { this["IRCarrier"] = value; }
            }

            public string IRFrequency
            {
                get { return GetString("IRFrequency"); }
                set { this["IRFrequency"] = value; }
            }

            public string IRPulsesBit
            {
                get { return GetString("IRPulsesBit"); }
                set { this["IRPulsesBit"] = value; }
            }

            public dtIRCommandDataRow[] GetdtIRCommandDataRows()
            {
                return (dtIRCommandDataRow[])GetChildRowsByRelation(cRelIRCommandData);
            }
        }

        /// <summary>
        /// Nothing in this row falls back to the parent IR row's settings: a Cmd value that was
        /// never set reads as an empty string.
        /// </summary>
        public class dtIRCommandDataRow : LibraryDataRow
        {
            internal dtIRCommandDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkIRID
            {
                get { return GetInt("fkIRID"); }
                set { this["fkIRID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            public string Data
            {
                get { return GetString("Data"); }
                set { this["Data"] = value; }
            }

            public string CmdCarrier
            {
                get { return GetString("CmdCarrier"); }
                set { this["CmdCarrier"] = value; }
            }

            public string CmdFrequency
            {
                get { return GetString("CmdFrequency"); }
                set { this["CmdFrequency"] = value; }
            }

            public string CmdPulsesBit
            {
                get { return GetString("CmdPulsesBit"); }
                set { this["CmdPulsesBit"] = value; }
            }
        }

        public class dtIPRow : LibraryDataRow
        {
            internal dtIPRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkDeviceModelID
            {
                get { return GetInt("fkDeviceModelID"); }
                set { this["fkDeviceModelID"] = value; }
            }

            public string IPDataFormat
            {
                get { return GetString("IPDataFormat"); }
                set { this["IPDataFormat"] = value; }
            }

            /// <summary>
            /// Like an RS232 row, an IP row reaches its commands and its status data through two
            /// separate relations.
            /// </summary>
            public dtIPCommandDataRow[] GetdtIPCommandDataRows()
            {
                return (dtIPCommandDataRow[])GetChildRowsByRelation(cRelIPCommandData);
            }

            public dtIPStatusDataRow[] GetdtIPStatusDataRows()
            {
                return (dtIPStatusDataRow[])GetChildRowsByRelation(cRelIPStatusData);
            }
        }

        public class dtIPCommandDataRow : LibraryDataRow
        {
            internal dtIPCommandDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            public int fkIPID
            {
                get { return GetInt("fkIPID"); }
                set { this["fkIPID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            public string Data
            {
                // Same shape as the RS232 command row's Data; the fk of this row points at an IP
                // row instead.
                get { return GetString("Data"); }
                set { this["Data"] = value; }
            }
        }

        public class dtIPStatusDataRow : LibraryDataRow
        {
            internal dtIPStatusDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int ID
            {
                get { return GetInt("ID"); }
                set { this["ID"] = value; }
            }

            /// <summary>
            /// While this row is in the table, fkIPID must match the ID of an existing IP row.
            /// </summary>
            public int fkIPID
            {
                get { return GetInt("fkIPID"); }
                set { this["fkIPID"] = value; }
            }

            public string Name
            {
                get { return GetString("Name"); }
                set { this["Name"] = value; }
            }

            public string Data
            {
                get { return GetString("Data"); }
                set { this["Data"] = value; }
            }
        }
        #endregion
    }
}
