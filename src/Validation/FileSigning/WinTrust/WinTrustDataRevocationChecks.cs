using System;

namespace Melranex.Common.Validation.FileSigning.WinTrust
{
    /// <summary>
    /// This enum specifies checks provided for revocation of signer's certificate
    /// </summary>
    internal enum WinTrustDataRevocationChecks : UInt32
    {
        //no check
        None = 0x00000000,
        //check the whole chain including root
        WholeChain = 0x00000001
    }
}
