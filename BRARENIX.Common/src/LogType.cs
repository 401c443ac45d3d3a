namespace BRARENIX.Common
{
    /// <summary>
    /// The level of a log message, which decides its colour in the log box.
    /// </summary>
    public enum LogType
    {
        Info,
        Warn,
        Error,
        Success
    }
}
