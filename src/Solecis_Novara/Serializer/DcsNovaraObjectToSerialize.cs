/*
 * Declares a serializable type that carries no state: GetObjectData adds no entries and the
 * deserialization constructor reads none.
 */
using System;
using System.Runtime.Serialization;


namespace Solecis_Novara.Serializer
{
    [Serializable()]
    public class DcsNovaraObjectToSerialize : ISerializable
    {
        public DcsNovaraObjectToSerialize()
        {

        }
        public DcsNovaraObjectToSerialize(
                                       SerializationInfo info,
                                       StreamingContext ctxt
                                       )
        {

        }
        #region ISerializable Members
        /// <summary>
        /// Nothing is written here. Any field added later must be added here and read in the
        /// constructor above, or it will not survive a round trip.
        /// </summary>
        public void GetObjectData(
                                            SerializationInfo info,
                                            StreamingContext ctxt)
        {

        }
        #endregion
    }
}
