/*
 * Registers with the Xamarin.Forms dependency service an IToast that shows each message as a long
 * Android toast on the application context.
 */
using Android.Widget;
using DaldaNia.Service;
using Android;
using Xamarin.Forms;
using Android.App;

[assembly: Dependency(typeof(DaldaNia.Droid.Service.MyToast))]

namespace DaldaNia.Droid.Service
{
    public class MyToast : IToast
    {

        public void ShowToast(string message)
        {
            Toast.MakeText(Android.App.Application.Context, message, ToastLength.Long).Show();
        }

    }
}
