/*
 * Bit flags to verify one specific signature or count secondary signatures.
 */
using System;

namespace Melranex.Common.Validation.FileSigning.WinTrust
{
    [Flags]
    enum WinTrustSignatureSettingsFlag
    {
        WssVerifySpecific = 0x00000001,
        WssGetSecondarySigCount = 0x00000002,
    }
}
