/*
 * Wraps one StructSolecis401601Serializable value so that a .NET formatter can persist it as a
 * single entry keyed "StructSolecis401601". Saving goes through GetObjectData, and loading goes
 * through the SerializationInfo constructor, which casts the stored value back to the struct type.
 */
using System;
using System.Runtime.Serialization;


namespace Solecis_Novara.Serializer
{
    [Serializable()]
    public class DcsSolecisObjectToSerialize401601 : ISerializable
    {
        #region Private Variables
        private Solecis_Novara.Logic.SolecisVarsStructSerializable401601.StructSolecis401601Serializable m_StructSolecis401601;
        #endregion

        #region Public properties
        public Solecis_Novara.Logic.SolecisVarsStructSerializable401601.StructSolecis401601Serializable StructSolecis401601
        {
            get { return m_StructSolecis401601; }
            set { m_StructSolecis401601 = value; }
        }
        #endregion
        #region Constructors
        public DcsSolecisObjectToSerialize401601()
        {
            // Without this, a newly created wrapper would hold an unset value instead of a
            // constructed one.
            m_StructSolecis401601 = new Solecis_Novara.Logic.SolecisVarsStructSerializable401601.StructSolecis401601Serializable();
        }

        public DcsSolecisObjectToSerialize401601(
                                        SerializationInfo info,
                                        StreamingContext ctxt
                                        )
        {
            // This must use the same key as GetValue's counterpart in GetObjectData. A missing or
            // renamed key makes GetValue throw SerializationException.
            m_StructSolecis401601 = (Solecis_Novara.Logic.SolecisVarsStructSerializable401601.StructSolecis401601Serializable)info.GetValue("StructSolecis401601",
                typeof(Solecis_Novara.Logic.SolecisVarsStructSerializable401601.StructSolecis401601Serializable));
        }
        #endregion
        #region ISerializable Members
        public void GetObjectData(
                                            SerializationInfo info,
                                            StreamingContext ctxt)
        {
            info.AddValue("StructSolecis401601", m_StructSolecis401601);
        }
        #endregion
    }
}
