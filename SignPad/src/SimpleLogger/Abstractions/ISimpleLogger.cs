/*
 * Declares log severity levels and a logger that records error messages.
 */
namespace SignPad.SimpleLogger.Abstractions
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    public interface ISimpleLogger
    {
        void Error(string message);
    }
}
