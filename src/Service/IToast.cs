/*
 * Short on-screen message supplied by the platform, which App resolves through the dependency
 * service.
 */
namespace DaldaNia.Service
{
    public interface IToast
    {
        void ShowToast(string message);
    }
}
