/*
 * Shows the data format of the library's active IP row as a read-only property for property
 * display. ActivateProperties must run first, and again when the active row changes. Until then
 * the getter returns an empty string and the setter does nothing.
 */
using System;
using Solecis_Novara.Library.DCS;
using System.ComponentModel;

namespace Solecis_Novara.Logic
{
    [DefaultPropertyAttribute("Name")]
    class IPProperties
    {
        private DCSLibrary m_DCSLibrary;
        private LibraryDataSet.dtIPRow m_IPRow;

        [CategoryAttribute("IP Connection Settings"), ReadOnlyAttribute(true)]
        [DisplayName("Data Format"), TypeConverter(typeof(DataFormatConverter))]
        public string IPDataFormat
        {
            get { return (m_IPRow != null ? m_IPRow.IPDataFormat : ""); }
            set
            {
                if (m_IPRow != null)
                {
                    string s = m_IPRow.IPDataFormat;

                    if (s.Equals(value) == false) 
                    {
                        m_IPRow.IPDataFormat = value;
                        // Only a real change marks the library dirty. Assigning the value it
                        // already holds leaves IsDirty untouched.
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        public void ActivateProperties()
        {
            // Takes the row that is active at call time. A later change of ActiveIPRow is not seen
            // until this runs again.
            this.m_IPRow = m_DCSLibrary.ActiveIPRow;
        }

        public IPProperties(DCSLibrary deviceLibrary)
        {
            m_DCSLibrary = deviceLibrary;
        }
    }


}
