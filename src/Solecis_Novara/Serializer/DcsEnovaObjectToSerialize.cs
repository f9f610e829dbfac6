/*
 * Wraps one StructEnovaAVX400SP value so that a .NET formatter can save and restore it as a single
 * named entry. GetObjectData writes that entry during serialization, and the constructor that
 * takes SerializationInfo reads it back during deserialization.
 */
using System;
using System.Runtime.Serialization;


namespace Solecis_Novara.Serializer
{
    [Serializable()]
    public class DcsEnovaObjectToSerialize : ISerializable
    {
        #region Private Variables
        /// <summary>
        /// This is the only state that crosses serialization. The parameterless constructor gives
        /// it a newly constructed instance.
        /// </summary>
        private Solecis_Novara.Logic.EnovaVarsStruct.StructEnovaAVX400SP m_StructEnovaAVX400SP;
        #endregion

        #region Public properties
        public Solecis_Novara.Logic.EnovaVarsStruct.StructEnovaAVX400SP StructEnovaAVX400SP
        {
            get { return m_StructEnovaAVX400SP; }
            set { m_StructEnovaAVX400SP = value; }
        }
        #endregion
        #region Constructors
        public DcsEnovaObjectToSerialize()
        {
            m_StructEnovaAVX400SP = new Solecis_Novara.Logic.EnovaVarsStruct.StructEnovaAVX400SP();
        }

        public DcsEnovaObjectToSerialize(
                                        SerializationInfo info,
                                        StreamingContext ctxt
                                        )
        {
            // GetValue throws SerializationException if the key is absent. This key must match the
            // one in GetObjectData exactly, or data saved earlier can no longer be read.
            m_StructEnovaAVX400SP = (Solecis_Novara.Logic.EnovaVarsStruct.StructEnovaAVX400SP)info.GetValue("StructEnovaAVX400SP",
                typeof(Solecis_Novara.Logic.EnovaVarsStruct.StructEnovaAVX400SP));
        }
        #endregion
        #region ISerializable Members
        public void GetObjectData(
                                            SerializationInfo info,
                                            StreamingContext ctxt)
        {

            info.AddValue("StructEnovaAVX400SP", m_StructEnovaAVX400SP);

        }
        #endregion
    }
}
