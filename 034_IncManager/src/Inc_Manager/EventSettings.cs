/*
 * Per-event settings: logic text, priority and time limit for one object type, id and action.
 */
namespace Inc_Manager
{
    public class EventSettings
    {
        public string logic { get; set; }
        public int priority { get; set; }
        public int max_time { get; set; }

        public string objtype { get; set; }
        public string objid { get; set; }
        public string action { get; set; }
    }
}
