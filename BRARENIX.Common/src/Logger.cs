namespace BRARENIX.Common
{
    /// <summary>
    /// Hands each log message to the handler that the program installed.
    /// </summary>
    public static class Logger
    {
        public delegate void WriteLogHandler(string message, LogType logType);

        private static WriteLogHandler writeLog = null;

        #region Public Methods
        public static void InitLogger(WriteLogHandler handler)
        {
            writeLog = handler;
        }

        public static void Log(string format, params object[] args)
        {
            Write(LogType.Info, format, args);
        }

        public static void LogWarn(string format, params object[] args)
        {
            Write(LogType.Warn, format, args);
        }

        public static void LogError(string format, params object[] args)
        {
            Write(LogType.Error, format, args);
        }

        public static void LogSuccess(string format, params object[] args)
        {
            Write(LogType.Success, format, args);
        }
        #endregion

        #region Private Methods
        private static void Write(LogType logType, string format, object[] args)
        {
            if (writeLog == null)
            {
                return;
            }

            // A message without arguments is handed on as it is, as it may hold braces.
            var message = (args == null || args.Length == 0) ? format : string.Format(format, args);
            writeLog(message, logType);
        }
        #endregion
    }
}
