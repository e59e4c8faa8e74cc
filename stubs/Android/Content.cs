// Stand-in of Mono.Android's Android.Content on a machine with no Android device: only what the app calls.
using System;
using Android.App;
using Android.Net;

namespace Android.Content
{
    public class Context
    {
        public const string ConnectivityService = "connectivity";

        static readonly ConnectivityManager connectivityManager = new ConnectivityManager();

        public void StartActivity(Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Launch();
            Console.WriteLine("[Activity] " + intent.Component.FullName);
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
