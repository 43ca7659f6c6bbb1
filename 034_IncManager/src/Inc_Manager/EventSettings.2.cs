/*
 * Plain settings holder for one event kind: its logic, priority, max time and type/id/action match
 * keys.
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
