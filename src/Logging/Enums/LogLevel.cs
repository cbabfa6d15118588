/*
 * Severity levels ordered from Trace (0) up to Fatal (5).
 */
namespace Melranex.Common.Logging.Enums
{
    public enum LogLevel
    {
        Trace,
        Debug,
        Information,
        Warning,
        Error,
        Fatal
    }
}
