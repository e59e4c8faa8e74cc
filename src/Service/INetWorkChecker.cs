/*
 * Network check supplied by the platform, which App resolves through the dependency service on
 * start.
 */
namespace DaldaNia.Service
{
    public interface INetWorkChecker
    {
        bool IsConnected();
    }
}
