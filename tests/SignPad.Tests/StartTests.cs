/*
 * Checks that a fresh start shows the landing page logged out, with a login button, no exit button
 * and a loaded App.Config.
 */
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class StartTests
    {
        [Fact]
        public void TheAppStartsOnTheLandingPageLoggedOut()
        {
            var phone = AppHost.Start();

            var screen = phone.Run("show");

            Assert.Contains("page: LandingPage", screen);
            Assert.Contains("LoginButton Button: Log in", screen);
            Assert.DoesNotContain("exitbtn", screen);
            Assert.NotNull(App.Config);
        }
    }
}
