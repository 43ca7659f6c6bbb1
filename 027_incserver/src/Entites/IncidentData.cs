using System;

namespace inc_server.Entites
{
    /// <summary>
    /// The incident report's answer: one page of rows and the count of all that match.
    /// </summary>
    public class IncidentData
    {
        public IncidentRow[] rows { get; set; }
        public int total { get; set; }
    }

    public class IncidentRow
    {
        public Incident incident { get; set; }
        /// <summary>The history lines, one per step done.</summary>
        public Incident_Hl[] incident_hl { get; set; }
    }

    public class Incident
    {
        public string objtype { get; set; }
        public string objid { get; set; }
        public string action { get; set; }
        public string slave_id { get; set; }
        public DateTime datetime { get; set; }
        public Resolution resolution { get; set; }
    }

    public class Incident_Hl
    {
        public string line_descr { get; set; }
        public string line_action { get; set; }
        public DateTime? line_datetime { get; set; }
        public string operator_guid { get; set; }
        public string operator_name { get; set; }
        public string[] images { get; set; }
    }
}
