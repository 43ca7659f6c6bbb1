using System;

namespace inc_server.Entites
{
    /// <summary>
    /// One changed event as the server reports it to the consoles and the core (JSON in the "data" parameter).
    /// </summary>
    public class UpdateInfo
    {
        public Guid pk { get; set; }
        public User assignee { get; set; }
        public Status status { get; set; }
        public EscalateStatus escalate { get; set; }
        public EventPriority priority { get; set; }
    }
}
