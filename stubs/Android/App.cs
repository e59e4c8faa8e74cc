// Stand-in of Mono.Android's Android.App on a machine with no Android device: only what the app calls.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    public class Activity : Context
    {
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        internal void Launch()
        {
            OnCreate(null);
            OnResume();
        }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }
}
