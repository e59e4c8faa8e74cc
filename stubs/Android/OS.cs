// Stand-in of Mono.Android's Android.OS and Android.Runtime: only what the app calls.
namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // On a device this fixes the ids of library resources; here there are none to fix.
        public static void UpdateIdValues()
        {
        }
    }
}
