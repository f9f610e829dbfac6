/*
 * Wraps one StructCp3000ProjectDeviceScripts value so that a .NET formatter can store and rebuild
 * it under one named entry. The formatter calls GetObjectData to write the entry and calls the
 * SerializationInfo constructor to read it back, so the two must agree on the key.
 */
using System;
using System.Runtime.Serialization;


namespace Solecis_Novara.Serializer
{
    [Serializable()]
    public class DcsNovaraCp3000ObjectToSerialize : ISerializable
    {
        #region Private Variables
        /// <summary>
        /// The field name differs from the serialization key. The key follows the property name,
        /// StructNovaraCp3000ProjectScriptSetup, so renaming this field does not affect saved data.
        /// </summary>
        private Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts m_StructNovaraCp3000ScriptSetup;
        #endregion

        #region Public properties
        public Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts StructNovaraCp3000ProjectScriptSetup
        {
            get { return m_StructNovaraCp3000ScriptSetup; }
            set { m_StructNovaraCp3000ScriptSetup = value; }
        }
        #endregion
        #region Constructors
        public DcsNovaraCp3000ObjectToSerialize()
        {
            m_StructNovaraCp3000ScriptSetup = new Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts();
        }

        public DcsNovaraCp3000ObjectToSerialize(
                                        SerializationInfo info,
                                        StreamingContext ctxt
                                        )
        {
            // The key string must equal the one written in GetObjectData, or GetValue throws
            // SerializationException. Changing it on one side only breaks reading existing files.
            m_StructNovaraCp3000ScriptSetup = (Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts)info.GetValue("StructNovaraCp3000ProjectScriptSetup",
                typeof(Solecis_Novara.Logic.NovaraCp3000VarsStruct.StructCp3000ProjectDeviceScripts));
        }
        #endregion
        #region ISerializable Members
        public void GetObjectData(
                                            SerializationInfo info,
                                            StreamingContext ctxt)
        {
            info.AddValue("StructNovaraCp3000ProjectScriptSetup", m_StructNovaraCp3000ScriptSetup);
        }
        #endregion
    }
}
