/*
 * Request payload carrying a key, an assignee identifier and group identifiers.
 */
using System;

namespace inc_server.Entites
{
    public class AssigneeParams : IncServerIdBase
    {
        public Guid pk { get; set; }
        public Guid assignee { get; set; }
        public Guid[] groups { get; set; }
    }
}
