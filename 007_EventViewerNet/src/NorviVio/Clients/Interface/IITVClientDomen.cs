/*
 * Registry of IITVClient objects looked up by string id, with add, get, remove and containment
 * checks.
 */
namespace NorviVio.Clients.Interface
{
    public interface IITVClientDomen
    {
        IITVClient AddClient(string key, IITVClient client);
        IITVClient AddClient(IITVClient client);
        IITVClient GetClient(string id);
        void RemoveClient(string id);
        void RemoveAll();
        bool ContainsClient(string id);
    }
}
