/*
 * Lets a view signal a database choice and prompt for a connection string, given the previous one.
 */
using System;

namespace Tweaki.MVP
{
    public interface ISelectsDatabase
    {
        event EventHandler SelectDatabaseAction;

        string AskForConnectionString(string oldConnectionString);
    }

}
