/*
 * Checks both platform services through the dependency service after Forms.Init, against the
 * captured screen and the settable network state.
 */
using Android.Net;
using DaldaNia.Service;
using Xamarin.Forms;
using Xunit;

namespace DaldaNia.Droid.Tests
{
    public class ServiceTests : Screen
    {
        public ServiceTests()
        {
            // Runs before every test, because xUnit builds a new instance for each one.
            Forms.Init(Context, null);
        }

        [Fact]
        public void ShowToastPutsTheTextOnScreen()
        {
            DependencyService.Get<IToast>().ShowToast("سلام");

            Assert.Equal("[Toast] سلام", Shown.Trim());
        }

        [Fact]
        public void IsConnectedOnlyOnAConnectedNetwork()
        {
            var checker = DependencyService.Get<INetWorkChecker>();

            // A connected network, no network at all, and a network that is present but not
            // connected: only the first counts as connected.
            Connectivity.ActiveNetworkInfo = new NetworkInfo(true);
            Assert.True(checker.IsConnected());

            Connectivity.ActiveNetworkInfo = null;
            Assert.False(checker.IsConnected());

            Connectivity.ActiveNetworkInfo = new NetworkInfo(false);
            Assert.False(checker.IsConnected());
        }
    }
}
