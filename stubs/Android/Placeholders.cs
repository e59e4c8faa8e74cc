// Stand-in of Mono.Android namespaces that the app imports and uses nothing of: one internal type in each.
namespace Android.Content.PM
{
    internal class PackageManager
    {
    }
}

namespace Android.Graphics.Drawables
{
    internal class Drawable
    {
    }
}

namespace Android.Views
{
    internal class View
    {
    }
}
