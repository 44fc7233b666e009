/*
 * Checks that the licence check answers false both for an ordinary feature name and for the empty
 * string.
 */
using Obbemex.BelveTia;
using Xunit;

namespace Obbemex.BelveTia.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void CheckLicenseAnswersFalseForEveryName()
        {
            using (var license = new MPLicense())
            {
                Assert.False(license.CheckLicense("VERIF"));
                Assert.False(license.CheckLicense(""));
            }
        }
    }
}
