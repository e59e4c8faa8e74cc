// Stand-in of Mono.Android's Android.Net: the device's network state, read from this machine's own interfaces.
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
    public class ConnectivityManager
    {
        internal ConnectivityManager()
        {
            var up = NetworkInterface.GetAllNetworkInterfaces().Any(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            ActiveNetworkInfo = up ? new NetworkInfo(true) : null;
        }

        // Settable so that a test can take the device off line or onto a network that is not yet connected.
        public NetworkInfo ActiveNetworkInfo { get; set; }
    }

    public class NetworkInfo
    {
        public NetworkInfo(bool isConnected)
        {
            IsConnected = isConnected;
        }

        public bool IsConnected { get; }
    }
}
