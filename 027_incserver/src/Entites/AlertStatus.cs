using System;

namespace inc_server.Entites
{
    /// <summary>
    /// The server's copy of the alert enums (034 keeps the console's): the same values on the wire, plus the
    /// names only the server uses (Status.EMPTY, Assigned.NO_FILTER, UpdatedParam.PRIORITY).
    /// </summary>
    public enum UpdatedParam
    {
        STATUS,
        ESCALATE_STATUS,
        PRIORITY
    }

    /// <summary>
    /// EMPTY is NONE: a new event that nobody has taken in work yet.
    /// </summary>
    [Flags]
    public enum Status { NONE = 0, EMPTY = NONE, IN_WORK, SUSPENDED, FINISHED }

    /// <summary>
    /// NO_FILTER (0, the console's default) leaves the assignee out of a read.
    /// </summary>
    [Flags]
    public enum Assigned { NO_FILTER = 0, Me = 1, Other = 2, None = 4 }

    public enum Resolution { NONE = 0, CANCELLED, PROCESSED }

    public enum EscalateStatus { DE_ESCALATE = 0, ESCALATE }
}
