using System;
using System.Diagnostics;
using System.Threading;
using Android.Content;
using Android.Net;
using Xunit;

namespace DaldaNia.Droid.Tests
{
    public class StartTests : Screen
    {
        [Fact]
        public void SplashShowsMainActivityAfterItsWait()
        {
            var clock = Stopwatch.StartNew();
            Context.StartActivity(new Intent(Context, typeof(SplashAct)));
            Assert.Contains("[Activity] DaldaNia.Droid.SplashAct", Shown);

            Assert.True(SpinWait.SpinUntil(() => Shown.Contains("[Activity] DaldaNia.Droid.MainActivity"), TimeSpan.FromSeconds(15)));
            Assert.True(clock.ElapsedMilliseconds >= 3900, clock.ElapsedMilliseconds + " ms");
            Assert.IsType<App>(Xamarin.Forms.Application.Current);
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void MainActivityToastsOnlyWhenOffline(bool online, bool toast)
        {
            Connectivity.ActiveNetworkInfo = online ? new NetworkInfo(true) : null;

            Context.StartActivity(new Intent(Context, typeof(MainActivity)));

            Assert.Contains("[Activity] DaldaNia.Droid.MainActivity", Shown);
            Assert.Equal(toast, Shown.Contains("[Toast] اتصال به اینترنت برقرار نیست"));
        }
    }
}
