using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// The app as a user drives it: the phone (stubs/Device) on the server stand-in.
    /// </summary>
    public class AppTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        public AppTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void StartWithoutSessionShowsLoginPage()
        {
            using (var device = new DeviceSession(server))
            {
                Assert.StartsWith("activity LoginPage", device.Screen);
                Assert.Contains("signInButton Button \"Sign in\"", device.Screen);
            }
        }
    }
}
