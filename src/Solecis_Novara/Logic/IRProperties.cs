/*
 * Shows the data format of the library's active IR row as a read-only property for property
 * display. ActivateProperties must run first, and again when the active row changes. Until then
 * the getter returns an empty string and the setter does nothing.
 */
using System;
using Solecis_Novara.Library.DCS;
using System.ComponentModel;

namespace Solecis_Novara.Logic
{
    [DefaultPropertyAttribute("Name")]
    class IRProperties
    {
        private DCSLibrary m_DCSLibrary;
        private LibraryDataSet.dtIRRow m_IRRow;

        [CategoryAttribute("IR Connection Settings"), ReadOnlyAttribute(true)]
        [DisplayName("Data Format"), TypeConverter(typeof(DataFormatConverter))]
        public string IRDataFormat
        {
            get { return (m_IRRow != null ? m_IRRow.IRDataFormat : ""); }
            set
            {
                if (m_IRRow != null)
                {
                    string s = m_IRRow.IRDataFormat;

                    if (s.Equals(value) == false) 
                    {
                        m_IRRow.IRDataFormat = value;
                        // Only a real change marks the library dirty. Assigning the value it
                        // already holds leaves IsDirty untouched.
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        public void ActivateProperties()
        {
            // Takes the row that is active at call time. A later change of ActiveIRRow is not seen
            // until this runs again.
            this.m_IRRow = m_DCSLibrary.ActiveIRRow;
        }

        public IRProperties(DCSLibrary deviceLibrary)
        {
            m_DCSLibrary = deviceLibrary;
        }
    }


}
