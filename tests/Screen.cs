/*
 * Base for the tests: each test instance captures console output, which serves as the screen, and
 * puts back the console and the device's network state when xUnit disposes it.
 */
using System;
using System.IO;
using Android.Content;
using Android.Net;
using Xunit;

// The stand-in prints the screen to the one console, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaldaNia.Droid.Tests
{
    public abstract class Screen : IDisposable
    {
        readonly TextWriter console = Console.Out;
        readonly StringWriter shown = new StringWriter();
        readonly NetworkInfo network;

        protected Screen()
        {
            // Saved so that a test may change ActiveNetworkInfo freely; Dispose restores it for
            // the next test.
            network = Connectivity.ActiveNetworkInfo;
            // Synchronized because activities write from the main thread while the test reads.
            Console.SetOut(TextWriter.Synchronized(shown));
        }

        protected static Context Context => Android.App.Application.Context;

        protected static ConnectivityManager Connectivity =>
            (ConnectivityManager)Context.GetSystemService(Context.ConnectivityService);

        protected string Shown => shown.ToString();

        public void Dispose()
        {
            Console.SetOut(console);
            Connectivity.ActiveNetworkInfo = network;
        }
    }
}
