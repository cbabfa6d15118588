namespace Melranex.Common.Validation.FileSigning.Enums
{
    /// <summary>
    /// This enum defines status of code signing verification
    /// </summary>
    public enum FileSignatureVerificationResult {
        Success = 0,
        NotSigned = 1,
        NotTrusted = 2,
        Disallowed = 3,
        /// <summary>
        /// Negative values mean no verdict was reached, and non-negative values are verification
        /// outcomes.
        /// </summary>
        Error = -1,
        NotChecked = -2
    }
}
