using System;

namespace Melranex.Common.Validation.FileSigning.WinTrust
{
    /// This parameter specifies how the function processes the structure.
    internal enum WinTrustDataStateAction : UInt32
    {
        //verifies only
        Ignore = 0x00000000,
        //sets state action for verification
        Verify = 0x00000001,
        //releases state action for verification
        Close = 0x00000002,
        //specifies a cached or cached and logged verification
        AutoCache = 0x00000003,
        //specifies that the cache entries for the signed object be cleared
        AutoCacheFlush = 0x00000004
    }
}
