using System;

namespace Melranex.Common.Classes
{
    public class UpdateManagerFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// The value is an int, not an enum, so any value is accepted without checking.
        /// </summary>
        public UpdateManagerFinishedEventArgs(int exitCode)
        {
            ExitCode = exitCode;
        }

        /// <summary>
        /// One of the UpdateExitCode constants
        /// </summary>
        public int ExitCode { get; }
    }
}
