namespace Snc.PcLibrary
{
    /// <summary>
    /// The log under the library's older name, used by the printer and two parsers: it writes to
    /// the same file as Callalio.PcLibrary.KnLog.
    /// </summary>
    public static class KnLog
    {
        public static void writeLog(string log)
        {
            Callalio.PcLibrary.KnLog.writeLog(log);
        }
    }
}
