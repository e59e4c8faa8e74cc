// Stand-in of Mono.Android's Android.Content on a machine with no Android device: only what the app calls.
using System;
using Android.App;
using Android.Net;
using Android.OS;

namespace Android.Content
{
    public class Context
    {
        public const string ConnectivityService = "connectivity";

        static readonly ConnectivityManager connectivityManager = new ConnectivityManager();

        // The activity starts on the device's main thread, whichever thread asks for it.
        public void StartActivity(Intent intent)
        {
            MainThread.Instance.Send(_ =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                activity.Launch();
                Console.WriteLine("[Activity] " + intent.Component.FullName);
            }, null);
        }

        public object GetSystemService(string name)
        {
            return name == ConnectivityService ? connectivityManager : null;
        }
    }

    public class Intent
    {
        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        internal Type Component { get; }
    }
}
