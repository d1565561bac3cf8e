using System;
using System.Diagnostics;

namespace Sybevan.Logs
{
    /// <summary>
    /// Error lines go to the trace output.
    /// </summary>
    public static class TWLogs
    {
        public static void TraceError(string p_Message)
        {
            Trace.TraceError(p_Message);
        }

        public static void TraceError(Exception p_Exception)
        {
            Trace.TraceError(p_Exception.ToString());
        }
    }
}
