/*
 * Holds the settings record for the 401601 variant so the runtime serialization system can save
 * and restore it as one entry under a fixed key. The deserializing constructor and GetObjectData
 * must use the same key string, because GetValue throws when the requested key is absent.
 */
using System;
using System.Runtime.Serialization;

namespace Solecis_Novara.Logic
{
	public class SolecisVarsStructSerializable401601 : ISerializable
	{
		// Structure
		[Serializable()]
		public struct StructSolecis401601Serializable
		{
			public string DcsAppVersion;
			public double FirmwareVersion;
			public string ProconDeviceID;
			public int ProconDevicePhaseNumber;
			public CommonVars.DeviceFormatType IR_Rs232_Type;
			public CommonVars.CommandValuesFormatType Format;
			public bool DisplayControlEnabled;
			public string DisplayMake;
			public string DisplayType;
			public string DisplayModel;
			public bool DisplayTimerEnabled;
			public decimal DisplayPowerOnTimer;
			public decimal DisplayPowerOffTimer;
			public decimal DisplayProtocolOverrideCount;
			public decimal DisplayProtocolOverrideInterval;
			public int DisplayProtocolOverrideStop;
			public int AttenVga1;
			public int AttenVga2;
			public int AttenVga3;
			public int AttenVga4;
			public int AttenVideo1;
			public int AttenVideo2;
			public int AttenVideo3;
			public int AttenVideo4;
			public int AttenVideo5;
			public int AttenVideo6;
			public int Volume;
		}
		private StructSolecis401601Serializable m_StructSolecis401601;

		public StructSolecis401601Serializable StructureSolecis401601
		{
			get { return m_StructSolecis401601; }
			set { m_StructSolecis401601 = value; }
		}

		public SolecisVarsStructSerializable401601()
		{
		}

		/// <summary>
		/// The runtime calls this during deserialization, and the cast assumes the stored entry
		/// holds this struct type.
		/// </summary>
		public SolecisVarsStructSerializable401601(SerializationInfo info, StreamingContext ctxt)
		{
			m_StructSolecis401601 = (StructSolecis401601Serializable)info.GetValue("SolecisVarsStructSerializable401601", typeof(StructSolecis401601Serializable));
		}

		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
		{
			info.AddValue("SolecisVarsStructSerializable401601", m_StructSolecis401601);
		}
	}
}
