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
        // The activity on screen: the one that the screen going off and on pauses and resumes.
        static Activity onScreen;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        internal void Launch()
        {
            onScreen = this;
            OnCreate(null);
            OnResume();
        }

        // The user turning the screen off and on again: the activity on it is paused, then resumed, on the main thread.
        public static void TurnScreenOffAndOn()
        {
            MainThread.Instance.Send(_ =>
            {
                onScreen.OnPause();
                onScreen.OnResume();
            }, null);
        }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }
}
