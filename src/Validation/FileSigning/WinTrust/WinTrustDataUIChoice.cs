/*
 * Values for whether WinVerifyTrust shows UI; None (2) suppresses it.
 */
using System;

namespace Melranex.Common.Validation.FileSigning.WinTrust
{
    internal enum WinTrustDataUIChoice : UInt32
    {
        All=1u,
        None=2u,
        NoBad=3u,
        NoGood = 4u
    }
}
