/*
 * Lets a view raise a request to open a folder and then open a given path.
 */
using System;

namespace Tweaki.MVP
{
    public interface IOpensFolder
    {
        event EventHandler OpenFolderAction;

        void OpenFolder( string path );
    }
}
