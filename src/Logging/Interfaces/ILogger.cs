/*
 * Two logging contracts: ILogService has one method per severity, while ILogger takes the severity
 * as a LogLevel argument.
 */
using System;
using Melranex.Common.Logging.Enums;

namespace Melranex.Common.Logging.Interfaces
{
    public interface ILogService
    {
        /// <summary>
        /// Fatal takes the exception first, and its message is optional.
        /// </summary>
        void Fatal(Exception ex, string message = null);
        void Error(string message, Exception ex = null);
        void Warning(string message, Exception ex = null);
        void Info(string message);
        void Debug(string message);
        void Trace(string message);
    }

    public interface ILogger
    {
        void Log(LogLevel level, string message);
    }
}
