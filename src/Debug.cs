namespace DebugUtility
{
    /// <summary>
    /// Game-side log entry point; forwards to the engine's log.
    /// </summary>
    public static class Debug
    {
        /// <summary>
        /// Logs a message.
        /// </summary>
        public static void Log(object message)
        {
            UnityEngine.Debug.Log(message);
        }
    }
}
