using System;
using System.ComponentModel;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// Offers the data formats a library connection can store its command data in, as a drop-down
    /// list in the property grid. New connection rows are created with "HEX".
    /// </summary>
    class DataFormatConverter : StringConverter
    {
        private static readonly string[] m_DataFormats = new string[] { "HEX", "ASCII" };

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(m_DataFormats);
        }
    }
}
