namespace WMLIB
{
    /// <summary>
    /// Writes messages to the trace output (System.Diagnostics.Trace).
    /// </summary>
    public static class Debug
    {
        /// <summary>
        /// Writes the message to the trace output; never throws.
        /// </summary>
        public static void WriteLine(object message)
        {
            try
            {
                System.Diagnostics.Trace.WriteLine(message);
            }
            catch
            {
            }
        }
    }
}
