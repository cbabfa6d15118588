namespace Melranex.Common.Consts
{
    /// <summary>
    /// This class defines standard exit codes for the updater and the client
    /// </summary>
    public static class UpdateExitCode {
        /// <summary>
        /// Every failure code is negative and only OK is zero, so callers can test the sign.
        /// </summary>
        public const int UpdateCancelled = -5;
        public const int UpdaterAlreadyRunning = -4;
        public const int FileSignatureVerificationError = -3;
        public const int UnknownError = -2;
        public const int Terminated = -1;
        public const int OK = 0;

    }
}
