/*
 * Exposes five serial settings of a device library's active RS232 row as string properties for a
 * property grid. The wrapper holds no row until ActivateProperties copies the library's
 * ActiveRS232Row. Until then, every getter returns "" and every setter does nothing. Each setter
 * writes to the row only when the new value differs from the stored one, and then flags the
 * library as dirty. ActivateProperties must be called again whenever the library's active row
 * changes, because the wrapper keeps the row it last received.
 */
using System;
using Solecis_Novara.Library.DCS;
using System.ComponentModel;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Property-grid wrapper around the active RS232 row of a device library.
    /// </summary>
    [DefaultPropertyAttribute("Name")]
    class RS232Properties
    {
        /// <summary>
        /// Supplies both the active row and the IsDirty flag that the setters raise.
        /// </summary>
        private DCSLibrary m_DCSLibrary;
        /// <summary>
        /// Null from construction until ActivateProperties runs, and null again if the library has
        /// no active row at that moment.
        /// </summary>
        private LibraryDataSet.dtRS232Row m_RS232Row;

        [CategoryAttribute("RS232 Connection Settings")]
        [DisplayName("Baud Rate")]
        public string RS232BaudRate
        {
            get { return (m_RS232Row != null ? m_RS232Row.RS232BaudRate : ""); }
            set
            {
                if (m_RS232Row != null)
                {
                    string s = m_RS232Row.RS232BaudRate;

                    // Comparing first keeps an unchanged write-back from dirtying the library:
                    // setting "9600" over a stored "9600" changes nothing.
                    if (s.Equals(value) == false)
                    {
                        m_RS232Row.RS232BaudRate = value;
                        // Raised only after a real change, so it marks actual edits to the row.
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        [CategoryAttribute("RS232 Connection Settings")]
        [DisplayName("Data Bits")]
        public string RS232DataBits
        {
            get { return (m_RS232Row != null ? m_RS232Row.RS232DataBits : ""); }
            set
            {
                if (m_RS232Row != null)
                {
                    string s = m_RS232Row.RS232DataBits;

                    if (s.Equals(value) == false)
                    {
                        m_RS232Row.RS232DataBits = value;
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        [CategoryAttribute("RS232 Connection Settings")]
        [DisplayName("Parity")]
        public string RS232Parity
        {
            get { return (m_RS232Row != null ? m_RS232Row.RS232Parity : ""); }
            set
            {
                if (m_RS232Row != null)
                {
                    string s = m_RS232Row.RS232Parity;

                    if (s.Equals(value) == false)
                    {
                        m_RS232Row.RS232Parity = value;
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        [CategoryAttribute("RS232 Connection Settings")]
        [DisplayName("Stop Bits")]
        public string RS232StopBits
        {
            get { return (m_RS232Row != null ? m_RS232Row.RS232StopBits : ""); }
            set
            {
                if (m_RS232Row != null)
                {
                    string s = m_RS232Row.RS232StopBits;

                    if (s.Equals(value) == false)
                    {
                        m_RS232Row.RS232StopBits = value;
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        [CategoryAttribute("RS232 Connection Settings")]
        [DisplayName("Flow Control")]
        public string RS232FlowControl
        {
            get { return (m_RS232Row != null ? m_RS232Row.RS232FlowControl : ""); }
            set
            {
                if (m_RS232Row != null)
                {
                    string s = m_RS232Row.RS232FlowControl;

                    if (s.Equals(value) == false)
                    {
                        m_RS232Row.RS232FlowControl = value;
                        m_DCSLibrary.IsDirty = true;
                    }
                }
            }
        }

        public void ActivateProperties()
        {
            // Takes the active row as it is now and holds it, so later changes to ActiveRS232Row
            // stay unseen until this runs again.
            this.m_RS232Row = m_DCSLibrary.ActiveRS232Row;
        }

        public RS232Properties(DCSLibrary deviceLibrary)
        {
            // The row is left null here, so the properties stay empty until ActivateProperties is
            // called.
            m_DCSLibrary = deviceLibrary;
        }
    }


}
