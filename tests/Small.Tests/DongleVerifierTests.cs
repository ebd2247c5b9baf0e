/*
 * Builds a DongleVerifierCore with an empty first argument, with no dongle present, and expects
 * both the check and the retry to fail.
 */
using DongleVerifier;
using Xunit;

public class DongleVerifierTests
{
    [Fact]
    public void LicenceCheckRefusesWithoutDongle()
    {
        var core = new DongleVerifierCore("", "MEMO2014", System.IO.Path.GetTempPath());
        Assert.False(core.IsAuthenticationSucceeded());
        Assert.False(core.RetryAuthentication());
    }
}
