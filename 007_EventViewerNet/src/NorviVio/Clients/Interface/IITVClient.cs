/*
 * Client object with Id, Type and Name. Create sets it up with or without a type, and Release
 * frees it.
 */
using System;
using DRAREREX.Misc;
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
}
