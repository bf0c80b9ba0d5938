using Daldevel.RemoteDesktopManager.Business;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The second-factor checks through the service the program registers at start. The code
    /// itself is asked for on a screen; the host's stand-in cancels every prompt.
    /// </summary>
    [Collection("Program")]
    public class TwoFactorServiceTests
    {
        [Fact]
        public void TwoFactorChecksRunThroughTheRegisteredService()
        {
            var service = Kernel.TwoFactorService;
            var dataSource = Kernel.ConnectionService.DataSource;
            var totp = new TwoFactorInfo { AuthenticationType = TwoFactorAuthenticationType.GoogleAuthenticator, IsConfigured = true, Key = "GEZDGNBVGY3TQOJQ" };
            var yubikey = new TwoFactorInfo { AuthenticationType = TwoFactorAuthenticationType.Yubikey, IsConfigured = true, Key = "cccccckdvvulfkhfbdcbbenrjuhlnljtgvhcdrhfgbdn" };

            // Server mode: a known method must be set up; the server checks the code itself.
            Assert.True(service.ValidateServerMode(totp));
            Assert.False(service.ValidateServerMode(new TwoFactorInfo { AuthenticationType = TwoFactorAuthenticationType.GoogleAuthenticator }));
            Assert.False(service.ValidateServerMode(null));

            // Data-source mode: a set-up secret asks for the code, and the cancelled prompt fails.
            Assert.False(service.ValidateDataSourceMode(totp, dataSource));
            Assert.False(service.ValidateDataSourceMode(yubikey, dataSource));
            // No secret stored: the authenticator passes without a prompt; the key does not.
            totp.Key = yubikey.Key = null;
            Assert.True(service.ValidateDataSourceMode(totp, dataSource));
            Assert.False(service.ValidateDataSourceMode(yubikey, dataSource));
            // A method not yet set up is let through, so it can be saved before enrolment.
            Assert.True(service.ValidateDataSourceMode(new TwoFactorInfo { AuthenticationType = TwoFactorAuthenticationType.Yubikey }, dataSource));
        }
    }
}
