using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

namespace DaldaNia.Droid.Example
{
    static class Program
    {
        static void Main()
        {
            // The launcher opens the activity that the app marks as its MainLauncher.
            var launcher = Assembly.Load("DaldaNia.Droid").GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Application.Context.StartActivity(new Intent(Application.Context, launcher));
            Console.ReadLine();
        }
    }
}
