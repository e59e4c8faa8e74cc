/*
 * Starts activities and reads the captured console to check the launch path: the splash leads to
 * MainActivity after its wait, and only once even when it is resumed during that wait, and
 * MainActivity's App toasts only when offline.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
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

            // Polls the output for up to 15 s, then requires that at least 3900 ms have passed
            // since the splash was started.
            Assert.True(SpinWait.SpinUntil(() => Shown.Contains("[Activity] DaldaNia.Droid.MainActivity"), TimeSpan.FromSeconds(15)));
            Assert.True(clock.ElapsedMilliseconds >= 3900, clock.ElapsedMilliseconds + " ms");
            Assert.IsType<App>(Xamarin.Forms.Application.Current);
        }

        [Fact]
        public void SplashResumedDuringItsWaitShowsMainActivityOnce()
        {
            Context.StartActivity(new Intent(Context, typeof(SplashAct)));
            // A second into the splash's wait, the screen goes off and on, so the splash is paused
            // and resumed; that must not start a second MainActivity.
            Thread.Sleep(1000);
            Android.App.Activity.TurnScreenOffAndOn();

            Assert.True(SpinWait.SpinUntil(() => Shown.Contains("[Activity] DaldaNia.Droid.MainActivity"), TimeSpan.FromSeconds(15)));
            // The extra 2 s gives any second launch time to appear before the matches are counted.
            Thread.Sleep(2000);
            Assert.Single(Regex.Matches(Shown, @"\[Activity\] DaldaNia\.Droid\.MainActivity"));
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void MainActivityToastsOnlyWhenOffline(bool online, bool toast)
        {
            // Null means there is no active network, so the case (false, true) expects the toast
            // and the case (true, false) expects none.
            Connectivity.ActiveNetworkInfo = online ? new NetworkInfo(true) : null;

            Context.StartActivity(new Intent(Context, typeof(MainActivity)));

            Assert.Contains("[Activity] DaldaNia.Droid.MainActivity", Shown);
            Assert.Equal(toast, Shown.Contains("[Toast] اتصال به اینترنت برقرار نیست"));
        }
    }
}
