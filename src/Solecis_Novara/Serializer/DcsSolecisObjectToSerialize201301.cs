/*
 * Wraps one StructSolecis201301Serializable value for custom .NET serialization under the key
 * "StructSolecis201301". GetObjectData stores the value under that key, and the SerializationInfo
 * constructor reads it back with GetValue and casts it to the struct type.
 */
using System;
using System.Runtime.Serialization;


namespace Solecis_Novara.Serializer
{
    /// <summary>
    /// ISerializable alone is not enough for the runtime formatters; they also require this
    /// attribute before they will serialize the type.
    /// </summary>
    [Serializable()]
    public class DcsSolecisObjectToSerialize201301 : ISerializable
    {
        #region Private Variables
        private Solecis_Novara.Logic.SolecisVarsStructSerializable201301.StructSolecis201301Serializable m_StructSolecis201301;
        #endregion

        #region Public properties
        public Solecis_Novara.Logic.SolecisVarsStructSerializable201301.StructSolecis201301Serializable StructSolecis201301
        {
            get { return m_StructSolecis201301; }
            set { m_StructSolecis201301 = value; }
        }
        #endregion
        #region Constructors
        public DcsSolecisObjectToSerialize201301()
        {
            m_StructSolecis201301 = new Solecis_Novara.Logic.SolecisVarsStructSerializable201301.StructSolecis201301Serializable();
        }

        public DcsSolecisObjectToSerialize201301(
                                        SerializationInfo info,
                                        StreamingContext ctxt
                                        )
        {
            // The key must match GetObjectData. A missing key makes GetValue throw
            // SerializationException rather than leave the field at its default value.
            m_StructSolecis201301 = (Solecis_Novara.Logic.SolecisVarsStructSerializable201301.StructSolecis201301Serializable)info.GetValue("StructSolecis201301",
                typeof(Solecis_Novara.Logic.SolecisVarsStructSerializable201301.StructSolecis201301Serializable));
        }
        #endregion
        #region ISerializable Members
        public void GetObjectData(
                                            SerializationInfo info,
                                            StreamingContext ctxt)
        {
            info.AddValue("StructSolecis201301", m_StructSolecis201301);
        }
        #endregion
    }
}
