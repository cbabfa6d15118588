using System;
using Melranex.Common.Validation.FileSigning.Enums;

namespace Melranex.Common.Classes
{
    /// <summary>
    /// Handlers set Result on this same instance, and the raiser reads it back after invoking.
    /// </summary>
    public class FileSignatureCheckEventArgs : EventArgs
    {
        public FileSignatureCheckEventArgs(string filePath)
        {
            FilePath = filePath;
        }

        /// <summary>
        /// The path is stored as given, unchecked.
        /// </summary>
        public string FilePath { get; }

        /// <summary>
        /// Set by the handler that verifies the file; NotChecked until then
        /// </summary>
        public FileSignatureVerificationResult Result { get; set; } = FileSignatureVerificationResult.NotChecked;
    }
}
