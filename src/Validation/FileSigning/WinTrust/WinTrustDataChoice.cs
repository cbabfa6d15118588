using System;

namespace Melranex.Common.Validation.FileSigning.WinTrust
{
    /// <summary>
    /// Explicit UInt32 values are the native choice codes, and renumbering them breaks interop.
    /// </summary>
    internal enum WinTrustDataChoice : UInt32
    {
        //file to be checked
        File = 1,
        //ID of catalog included 
        Catalog = 2,
        Blob = 3,
        //check policies of completed signature
        Signer = 4,
        //check if only cert is valid without additional policies check
        Certificate = 5,
    }
}
