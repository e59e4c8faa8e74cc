/*
 * Registers with the Xamarin.Forms dependency service a checker that asks Android's
 * ConnectivityManager whether an active network is connected.
 */
using DaldaNia.Service;
using Android.App;
using Android.Net;
using Android.Content;

[assembly: Xamarin.Forms.Dependency(typeof(DaldaNia.Droid.Service.NetChecker))]

namespace DaldaNia.Droid.Service
{
    class NetChecker : INetWorkChecker
    {
        Context ctx = Android.App.Application.Context;
        public bool IsConnected()
        {
            var cm = (ConnectivityManager)ctx.GetSystemService(Context.ConnectivityService);
            // With no active network, the && stops the check and the method returns false.
            return cm.ActiveNetworkInfo != null && cm.ActiveNetworkInfo.IsConnected;
        }
    }
}
