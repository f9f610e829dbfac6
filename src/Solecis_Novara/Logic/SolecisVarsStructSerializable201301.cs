/*
 * Wraps one settings record so the runtime serialization system can save and restore it, storing
 * the whole struct as a single entry under a fixed key. GetObjectData writes that entry and the
 * special constructor reads it back, so the two key strings must stay identical.
 */
using System;
using System.Runtime.Serialization;

namespace Solecis_Novara.Logic
{
	public class SolecisVarsStructSerializable201301 : ISerializable
	{
		// Structure
		[Serializable()]
		public struct StructSolecis201301Serializable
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
			public bool DisplayComposite;
			public bool DisplaySVideo;
			public bool DisplayPowerInterrogation;
			public int AudioAttenPc1;
			public int AudioAttenPc2;
			public int AudioAttenVideo1;
			public int AudioAttenVideo2;
			public int AudioAttenVideo3;
			public int AudioAttenAux;
			public int MicVolume;
			public int MicGain;
			public int MicBass;
			public int MicMid;
			public int MicTreble;
			public bool SourceVideo1Composite;
			public bool SourceVideo1SVideo;
			public bool SourceVideo2Composite;
			public bool SourceVideo2SVideo;
			public bool SourceVideo3Composite;
			public bool SourceVideo3SVideo;
		}
		private StructSolecis201301Serializable m_StructSolecis201301;

		/// <summary>
		/// The getter returns a copy of the struct, so callers must change a copy and then assign
		/// it back through this setter.
		/// </summary>
		public StructSolecis201301Serializable StructureSolecis201301
		{
			get { return m_StructSolecis201301; }
			set { m_StructSolecis201301 = value; }
		}

		/// <summary>
		/// Every field starts at its default: strings are null, numbers are zero and flags are
		/// false.
		/// </summary>
		public SolecisVarsStructSerializable201301()
		{
		}

		public SolecisVarsStructSerializable201301(SerializationInfo info, StreamingContext ctxt)
		{
			m_StructSolecis201301 = (StructSolecis201301Serializable)info.GetValue("SolecisVarsStructSerializable201301", typeof(StructSolecis201301Serializable));
		}

		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext ctxt)
		{
			info.AddValue("SolecisVarsStructSerializable201301", m_StructSolecis201301);
		}
	}
}
