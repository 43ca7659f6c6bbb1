/*
 * Immutable pair of old and new names, set once through the constructor, with protected setters.
 */
namespace TelemetryPanel.Interface
{
    class NameChangedParam
    {
        public NameChangedParam(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string OldName { get; protected set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        public string NewName { get; protected set; }
    }
}
