namespace Solecis_Novara.Logic
{
    /// <summary>
    /// The state of one device programming thread, as the progress window shows it.
    /// </summary>
    public enum ProgrammingStatus
    {
        InProgress = 0,
        Complete,
        Unsuccessful,
        WaitingForReboot
    }

    /// <summary>
    /// One device being programmed by its own thread: the device name, the progress so far and
    /// the thread's status. A value type: each thread keeps its own copy and hands it to the
    /// panel with every status update.
    /// </summary>
    public struct DeviceThreadObject
    {
        public string Name { get; set; }
        public string ProgressDesc { get; set; }
        public int ProgressCtr { get; set; }
        public int ProgressMax { get; set; }
        public ProgrammingStatus Status { get; set; }
    }
}
