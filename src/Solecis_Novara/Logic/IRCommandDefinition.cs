/*
 * Holds one IR command as four strings (data, frequency, pulse count and carrier) that are set
 * once by the constructor and only exposed through read-only properties, so an instance never
 * changes after it is built.
 */
namespace Solecis_Novara.Logic
{
    public class IRCommandDefinition
    {

        #region Construction

        /// <summary>
        /// Stores each argument exactly as given, without parsing, trimming or null checks.
        /// </summary>
        public IRCommandDefinition(string data, string frequency, string pulsesCount, string carrier)
        {
            CmdData = data;
            CmdFrequency = frequency;
            CmdPulsesCount = pulsesCount;
            CmdCarrier = carrier;
        }

        #endregion

        #region Properties

        private string CmdData;

        public string Data
        {
            get { return CmdData; }
        }

        private string CmdFrequency;

        public string Frequency
        {
            get { return CmdFrequency; }
        }

        private string CmdPulsesCount;

        public string PulsesCount
        {
            get { return CmdPulsesCount; }
        }

        private string CmdCarrier;

        public string Carrier
        {
            get { return CmdCarrier; }
        }

        #endregion

    }
}
