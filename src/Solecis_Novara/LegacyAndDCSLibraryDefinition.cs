/*
 * Pairs a legacy and a DCS LibraryNamingDefinition, each a new instance built from the
 * manufacturer, device type and model of the definitions passed in. Afterwards only the DCS one
 * can change: SetDCSLibraryDefinition passes the new values to the held object's SetDefinition
 * instead of replacing it. The getters return the held instances themselves.
 */
using System;
using Solecis_Novara.Logic;

namespace Solecis_Novara
{
    [Serializable]
    class LegacyAndDCSLibraryDefinition
    {
        LibraryNamingDefinition m_LegacyLibraryDefinition;
        LibraryNamingDefinition m_DCSLibraryDefinition;

        /// <summary>
        /// Both arguments are dereferenced, so neither may be null.
        /// </summary>
        public LegacyAndDCSLibraryDefinition(LibraryNamingDefinition legacyDefintion, LibraryNamingDefinition dcsDefinition)
        {
            m_LegacyLibraryDefinition = new LibraryNamingDefinition(legacyDefintion.Manufacturer,
                                                                    legacyDefintion.DeviceType,
                                                                    legacyDefintion.DeviceModel);
            m_DCSLibraryDefinition = new LibraryNamingDefinition(dcsDefinition.Manufacturer,
                                                                    dcsDefinition.DeviceType,
                                                                    dcsDefinition.DeviceModel);
        }


        public void SetDCSLibraryDefinition(LibraryNamingDefinition libraryDefinition)
        {
            m_DCSLibraryDefinition.SetDefinition(libraryDefinition);
        }

        public LibraryNamingDefinition LegacyLibraryDefinition
        {
            get { return m_LegacyLibraryDefinition; }
        }

        public LibraryNamingDefinition DCSLibraryDefinition
        {
            get { return m_DCSLibraryDefinition; }
        }
    }
}
