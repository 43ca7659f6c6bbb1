/*
 * Declares a client with Id, Type and Name properties plus Create, Release and IsEmpty, and a
 * collection interface that adds clients with or without an explicit key and finds or removes them
 * by string id.
 */
using System;

namespace NorviVio.Clients.Interface
{
    public interface IITVClient
    {
        bool IsEmpty();
        void Create(string type, string id, string name);
        void Create(string id, string name);
        void Release();

        string Id
        {
            get;
            set;
        }
        string Type
        {
            get;
            set;
        }
        string Name
        {
            get;
            set;
        }
    }

    public interface IITVClientDomen
    {
        IITVClient AddClient(String key, IITVClient client);
        IITVClient AddClient(IITVClient client);
        IITVClient GetClient(String id);
        void RemoveClient (String id);
        void RemoveAll();
        bool ContainsClient(String id);
    }
}
