/*
 * Checks that a new FileSignatureCheckEventArgs reports NotChecked, so a check that no handler
 * answers never reads as Success.
 */
using Melranex.Common.Classes;
using Melranex.Common.Validation.FileSigning.Enums;
using Xunit;

namespace Melranex.Common.Tests
{
    public class FileSignatureCheckEventArgsTests
    {
        [Fact]
        public void UnansweredCheckReadsNotCheckedNotSuccess()
        {
            var args = new FileSignatureCheckEventArgs("update.exe");

            Assert.Equal(FileSignatureVerificationResult.NotChecked, args.Result);
        }
    }
}
