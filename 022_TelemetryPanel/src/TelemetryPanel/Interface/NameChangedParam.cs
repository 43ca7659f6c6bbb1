/*
 * Holds the old and new name of a rename, both fixed by the constructor.
 */
using System;
using DRAREREX.Misc;

namespace TelemetryPanel.Interface
{
    class NameChangedParam
    {
        public NameChangedParam(String oldName, String newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        public String OldName { get; protected set; }
        public String NewName { get; protected set; }
    }
}
