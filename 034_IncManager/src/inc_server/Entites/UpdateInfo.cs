/*
 * Change set for one event key: assignee, status, escalation state and priority.
 */
using System;

namespace inc_server.Entites
{
    public class UpdateInfo
    {
        public Guid pk { get; set; }
        public User assignee { get; set; }
        public Status status { get; set; }
        public EscalateStatus escalate { get; set; }
        public EventPriority priority { get; set; }
    }
}
