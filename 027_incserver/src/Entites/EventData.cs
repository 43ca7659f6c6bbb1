using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace inc_server.Entites
{
    /// <summary>
    /// One incident on the server: the core's event (SourceMsg) with what the processor's rules and the database
    /// add to it. Row is its wire form.
    /// </summary>
    public class EventData
    {
        public Guid Pk { get; set; }
        public Msg SourceMsg { get; set; }
        public string incServerId { get; set; }
        public IncServerProcessor IncServerProcessor { get; set; }
        public Guid EventGuid { get; set; }
        public User Assignee { get; set; }
        public Status Status { get; set; }
        public Resolution Resolution { get; set; }
        public EventPriority EventPriority { get; set; }
        public int MaxTime { get; set; }
        public Camera[] LinkedCameras { get; set; }
        public DateTime Timestamp { get; set; }
        public DateTime UpdateTimestamp { get; set; }
        public HumanValues HumanValues { get; set; }
        public Region Region { get; set; }
        public HostInfo HostInfo { get; set; }
        public bool Escalated { get; set; }
        public DateTime? EscalateTimestamp { get; set; }
        /// <summary>The controls of the event's logic, by control_id.</summary>
        public Dictionary<string, CtrlLogic> CtrlLogics { get; set; }
        public int ColumnsCount { get; set; }
        public string[] Columns { get; set; }
        /// <summary>The steps done so far, one message per step.</summary>
        public Msg[] Works { get; set; }
    }
}
