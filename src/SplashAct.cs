using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DaldaNia.Droid
{
    /// <summary>
    /// NoHistory drops this screen once it is left, so Back from MainActivity never lands here.
    /// </summary>
    [Activity(Label = "بازارچه نمونه", Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashAct : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }



        CancellationTokenSource waiting;

        protected override void OnResume()
        {
            base.OnResume();
            // Every resume starts a new 4000 ms wait on a worker thread, keeping the UI thread
            // free, then opens MainActivity on the UI thread; a pause cancels that opening.
            waiting = new CancellationTokenSource();
            var startupWork = new Task(() =>
            {
                Task.Delay(4000).Wait();
            });
            startupWork.ContinueWith(t =>
            {
                StartActivity(new Intent(Android.App.Application.Context, typeof(MainActivity)));
            }, waiting.Token, TaskContinuationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
            startupWork.Start();
        }

        protected override void OnPause()
        {
            base.OnPause();
            waiting.Cancel();
        }
    }
}
