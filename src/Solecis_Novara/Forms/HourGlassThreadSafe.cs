namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Lets a worker thread set the main window's hourglass through Invoke.
    /// </summary>
    public delegate void HourGlassThreadSafe();
}
