using EventViewerNet.Common;

namespace EventViewerNet.Client
{
    /// <summary>
    /// Names of the show types as the grid speaks of them: in the Stack mode every event is added below the
    /// last one (EventsShowType.All), so the order of arrival is kept and the columns are not sortable.
    /// </summary>
    public static class ConfigShowType
    {
        public const EventsShowType Stack = EventsShowType.All;
    }
}
