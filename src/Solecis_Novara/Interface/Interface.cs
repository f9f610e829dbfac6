using System.Collections.Generic;
using System.IO.Ports;
using Solecis_Novara.Library.DCS;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Serializer;

namespace Solecis_Novara.Interface
{
    public enum DCSLibraryConnectionTypes
    {
        /// <summary>
        /// None is pinned to -1, so the real connection types number from zero: RS232 is 0,
        /// InfraRed 1 and IP 2. The default value of this enum is therefore RS232, not None, so an
        /// unassigned field reads as serial.
        /// </summary>
        None = -1,
        RS232,
        InfraRed,
        IP
    };

    public enum DCSLibraryErrorCodes
    {
        /// <summary>
        /// Every code is negative and distinct. AddDevice returns either a device model ID or one
        /// of these codes in the same int, so callers can tell them apart only by value. Keep any
        /// added code negative and unique.
        /// </summary>
        DeviceAlreadyDefined = -1,
        DeviceInformationNotValid = -2,
        DeviceNotFound = -3,
        LibraryFileDoesNotExist = -4,
        LibraryFileEmpty = -5,
        LibraryFileOpenReadFailure = -6,
        LibraryFileOpenWriteFailure = -7,
        DeviceCharacteristicNotDefined = -8,
        DeviceCharacteristicInvalid = -9,
        XmlFileNoDataInFileException = -10,
        XmlFileNotFoundException = -11,
        XmlFileNotValidException = -12,
        Successful = 0,
    }

    /// <summary>
    /// Most members here work on one active device model. SetActiveDeviceModelRowByID or
    /// SetActiveDeviceModelRowByIndex chooses it. The Active* properties and the SearchActive*
    /// methods then read from it, and AddActiveCommandDataRow and AddActiveStatusDataRow add to it.
    /// ClearActive drops the selection, so check IsDeviceModelActive before relying on those
    /// members.
    /// </summary>
    public interface IDCSLibrary
    {
        /// <summary>
        /// Get a list of default commands for serial
        /// </summary>
        string[] DefaultRS232Commands { get; }

        string[] DefaultRS232Status { get; }

        bool IsDirty { get; set; }
        /// <summary>
        /// Retrieve the name of the user composed library file
        /// </summary>
        string UserLibraryFile { get; set; }

        string MasterLibraryVersion { get; set; }

        bool LoadMasterLibrary { get; set; }

        /// <summary>
        /// Tell whether the single device library is in user's App Data
        /// </summary>
        /// <returns>true if yes; otherwise, false</returns>
        bool IsSingleDeviceLibrary();

        #region Device Query routines, prior to loading device models
        /// <summary>
        /// Get a list of manufacturers that are registered in the DCS Library.  This list
        /// could be used to display to the user, registered manufacturers.
        /// </summary>
        /// <returns>A list of manufacturer and ID pairs</returns>
        Dictionary<string, int> GetManufacturers();
        /// <summary>
        /// Like GetManufacturers, each variant maps a display name to its ID, narrowed as its name
        /// shows. Dictionary keys are unique, so a name appears at most once per list.
        /// </summary>
        Dictionary<string, int> GetRS232Manufacturers();
        Dictionary<string, int> GetIRManufacturers();
        Dictionary<string, int> GetIPManufacturers();
        Dictionary<string, int> GetSolecisRS232Manufacturers();
        Dictionary<string, int> GetSolecisIRManufacturers();
        /// <summary>
        /// Get a list of device types for a particular manufacturer that are registered in the library.
        /// This list could be used to display device types a particular manufacturer manufactures.
        /// </summary>
        /// <param name="manufacturerID">The manufacturer ID to search</param>
        /// <returns>A list of device types that are avaiable for the manufacturer; otherwise
        /// an empty list if no appropiate device types</returns>
        Dictionary<string, int> GetDeviceTypes(int manufacturerID);
        /// <summary>
        /// The manufacturerID is a value taken from the matching manufacturer dictionary. Names are
        /// the keys, so each device type name appears once per result.
        /// </summary>
        Dictionary<string, int> GetRS232DeviceTypes(int manufacturerID);
        Dictionary<string, int> GetIRDeviceTypes(int manufacturerID);
        Dictionary<string, int> GetIPDeviceTypes(int manufacturerID);
        Dictionary<string, int> GetSolecisRS232DeviceTypes(int manufacturerID);
        Dictionary<string, int> GetSolecisIRDeviceTypes(int manufacturerID);
        #endregion

        /// <summary>
        /// Get a list of models based on the device type that are registered with the DCS Library.
        /// </summary>
        /// <param name="deviceTypeID">The device type ID to search</param>
        /// <returns>A list of device models; otherwise, an empty list if not appropiate device models</returns>
        Dictionary<string, int> GetDeviceModels(int deviceTypeID);
        /// <summary>
        /// The deviceTypeID is a value from a device type dictionary. The result has the same
        /// name-to-ID shape.
        /// </summary>
        Dictionary<string, int> GetRS232DeviceModels(int deviceTypeID);
        Dictionary<string, int> GetIRDeviceModels(int deviceTypeID);
        Dictionary<string, int> GetIPDeviceModels(int deviceTypeID);
        /// <summary>
        /// There are two lookups: one finds a model by its name within a device type, and the other
        /// finds it by model ID alone.
        /// </summary>
        LibraryDataSet.dtDeviceModelRow FindDeviceModelRow(int deviceTypeID, string model);
        LibraryDataSet.dtDeviceModelRow FindDeviceModelRow(int deviceModelID);
        /// <summary>
        /// These search by name among the rows of the active device model, so a model must be set
        /// active first.
        /// </summary>
        LibraryDataSet.dtRS232CommandDataRow SearchActiveRS232CommandsByName(string commandName);
        LibraryDataSet.dtRS232StatusDataRow SearchActiveRS232StatusByName(string commandName);
        LibraryDataSet.dtIRCommandDataRow SearchActiveIRCommandsByName(string commandName);
        LibraryDataSet.dtIPCommandDataRow SearchActiveIPCommandsByName(string commandName);
        LibraryDataSet.dtIPStatusDataRow SearchActiveIPStatusByName(string commandName);

        int ReadLibraryXML();
        int WriteLibraryXML();

        bool AMXCreationMode { get; set; }

        #region Active query routines
        /// <summary>
        /// Tell whether there is an active device model
        /// </summary>
        bool IsDeviceModelActive { get; }
        /// <summary>
        /// Retrieve the active manufacturer's row
        /// </summary>
        LibraryDataSet.dtManufacturerRow ActiveManufacturerRow { get; }
        /// <summary>
        /// Retrieve the active device type's row
        /// </summary>
        LibraryDataSet.dtDeviceTypeRow ActiveDeviceTypeRow { get; }
        /// <summary>
        /// Retrieve the active device model's row
        /// </summary>
        LibraryDataSet.dtDeviceModelRow ActiveDeviceModelRow { get; }
        /// <summary>
        /// Retrieve the active RS232 implementation based on the set
        /// device model
        /// </summary>
        LibraryDataSet.dtRS232Row ActiveRS232Row { get; }
        /// <summary>
        /// Retrieve the active RS232 command data based on the set
        /// device model
        /// </summary>
        LibraryDataSet.dtRS232CommandDataRow[] ActiveRS232CommandDataRows { get; }
        /// <summary>
        /// Retrieve the active RS232 status data based on the set
        /// device model
        /// </summary>
        LibraryDataSet.dtRS232StatusDataRow[] ActiveRS232StatusDataRows { get; }
        /// <summary>
        /// Retrieve the active IR implementation based on the set
        /// device model
        /// </summary>
        LibraryDataSet.dtIRRow ActiveIRRow { get; }
        /// <summary>
        /// Retrieve the active command data based on the set
        /// device model
        /// </summary>
        LibraryDataSet.dtIRCommandDataRow[] ActiveIRCommandDataRows { get; }
        /// <summary>
        /// Retreive the active IP implementation based on the set device model
        /// </summary>
        LibraryDataSet.dtIPRow ActiveIPRow { get; }
        /// <summary>
        /// Retrieve the active command data based on the set device model
        /// </summary>
        LibraryDataSet.dtIPCommandDataRow[] ActiveIPCommandDataRows { get; }
        /// <summary>
        /// Retrieve the active IP status data based on the set device model
        /// </summary>
        LibraryDataSet.dtIPStatusDataRow[] ActiveIPStatusDataRows { get; }
        #endregion

        /// <summary>
        /// Clear any selections made.
        /// </summary>
        void ClearActive();
        /// <summary>
        /// Set the active device model by its ID.
        /// </summary>
        /// <param name="deviceModelID">The device model ID to use in finding the specific device model</param>
        /// <returns>true if its found; otherwise, false</returns>
        bool SetActiveDeviceModelRowByID(int deviceModelID);
        /// <summary>
        /// Set the active device model by its row index.
        /// </summary>
        /// <param name="deviceModelRowIndex">The device model row index to use in finding the specific device model</param>
        /// <returns>true if its found; othherwise, false</returns>
        bool SetActiveDeviceModelRowByIndex(int deviceModelRowIndex);

        /// <summary>
        /// Get the device model row 
        /// </summary>
        LibraryDataSet.dtDeviceModelRow GetDeviceModel(string manufacturer, string deviceType, string deviceModel);
        /// <summary>
        /// Add a new device to the current library
        /// </summary>
        /// <param name="manufacturer">The device manufacturer</param>
        /// <param name="deviceType">The device type</param>
        /// <param name="deviceModel">The device model</param>
        /// <param name="createRS232Default">Create a default RS232 implementation</param>
        /// <param name="AcceptChanges">Accept changes to the library</param>
        /// <returns>Returns the device's model ID; otherwise error code</returns>
        int AddDevice(string manufacturer, string deviceType, string deviceModel, bool createRS232Default, bool AcceptChanges);
        /// <summary>
        /// Add a new command data row to the active device implementation
        /// </summary>
        /// <param name="commandName">The command name to add</param>
        /// <param name="commandData">The command data to add</param>
        /// <param name="AcceptChanges">Accept changes to the library</param>
        /// <returns>Returns 0 if successful; other than zero if failure</returns>
        int AddActiveCommandDataRow(DCSLibraryConnectionTypes connectionType, string commandName, object commandData, bool AcceptChanges);
        /// <summary>
        /// Add a new status data row to the active device implementation
        /// </summary>
        /// <param name="statusName">The command name to add</param>
        /// <param name="statusData">The command data to add</param>
        /// <param name="AcceptChanges">Accept changes to the library</param>
        void AddActiveStatusDataRow(DCSLibraryConnectionTypes connectionType, string statusName, string statusData, bool AcceptChanges);

        /// <summary>
        /// Converts a legacy ".scc" or ".ifo" library file to our new user defined xml library.  Upon successful loading, the device
        /// will become active for further operations.
        /// </summary>
        int ImportLegacyDeviceLibrary(OpenLegacyLibraryFile openLegacyLibFile);
    }
}
