/*
 * Selects which events are shown: all, OneLast or AllLast.
 */
namespace EventViewerNet.Common
{
    public enum EventsShowType
    {
        All = 0,
        OneLast = 1,
        AllLast = 2
    }
}
