/*
 * Tells WinVerifyTrust whether the checked file will be executed or installed.
 */
using System;

namespace Melranex.Common.Validation.FileSigning.WinTrust
{
    internal enum WinTrustDataUIContext : UInt32
    {
        Execute=0u,
        Install=1u
    }
}
