/*
 * The Forms app: a blank page, and on start a toast through IToast whenever the INetWorkChecker
 * service reports no connection.
 */
using DaldaNia.Service;
using Xamarin.Forms;

namespace DaldaNia
{
    public class App : Application
    {
        public App()
        {
            MainPage = new ContentPage();
        }

        protected override void OnStart()
        {
            if (!DependencyService.Get<INetWorkChecker>().IsConnected())
            {
                DependencyService.Get<IToast>().ShowToast("اتصال به اینترنت برقرار نیست");
            }
        }
    }
}
