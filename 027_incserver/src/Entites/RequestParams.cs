using System;

namespace inc_server.Entites
{
    /// <summary>
    /// A console's change of one event (REST Update): the changed row, the control pressed and the events
    /// grouped with it.
    /// </summary>
    public class UpdateParams : IncServerIdBase
    {
        public Row row { get; set; }
        public string controlActionId { get; set; }
        public Guid[] groups { get; set; }
    }

    /// <summary>
    /// A change the core orders for the events that match (INC_SERVER UPDATE_STATUS / UPDATE_ESCALATE_STATUS /
    /// UPDATE_PRIORITY); an empty filter list matches all.
    /// </summary>
    public class UpdateEventParams : IncServerIdBase
    {
        public UpdatedParam updatedParam { get; set; }
        public Status status { get; set; }
        public EscalateStatus escalateStatus { get; set; }
        public int priority { get; set; }
        public Guid[] pks { get; set; }
        public string[] objtypes { get; set; }
        public string[] objids { get; set; }
        public string[] actions { get; set; }
        public DateTime timestamp { get; set; }
    }

    /// <summary>
    /// The person whose events are given back (INC_SERVER AUTO_UNASSIGN).
    /// </summary>
    public class AutoUnassignParams : IncServerIdBase
    {
        public string personId { get; set; }
    }

    /// <summary>
    /// One page of the incident report: events of the period, filtered by PROTOCOL columns and assignees.
    /// </summary>
    public class IncidentReportFullDataParams : IncServerIdBase
    {
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
        public FilterData[] filterData { get; set; } = new FilterData[0];
        public string[] users { get; set; } = new string[0];
        public string sortColumn { get; set; }
        public string sortOrder { get; set; }
        public int firstIndex { get; set; }
        public int pageSize { get; set; }

        public class FilterData
        {
            public string filterColumn { get; set; }
            public string[] filterQuery { get; set; }
        }
    }
}
