using System;

namespace inc_server.Entites
{
    /// <summary>
    /// enum describing updated alert parameters
    /// </summary>
    public enum UpdatedParam
    {
        STATUS,
        ESCALATE_STATUS,
        PRIORITY
    }

    /// <summary>
    /// Values 0 to 3 are sequential, so IN_WORK | SUSPENDED equals FINISHED; combine with care.
    /// EMPTY is NONE: a new event that nobody has taken in work yet (the server's name).
    /// </summary>
    [Flags]
    public enum Status { NONE = 0, EMPTY = NONE, IN_WORK, SUSPENDED, FINISHED }

    /// <summary>
    /// Powers of two, so these values can be combined as a filter; NO_FILTER (0) leaves the assignee out of a read.
    /// </summary>
    [Flags]
    public enum Assigned { NO_FILTER = 0, Me = 1, Other = 2, None = 4 }

    /// <summary>
    /// enum describing alert resolution
    /// </summary>
    public enum Resolution { NONE = 0, CANCELLED, PROCESSED }

    /// <summary>
    /// DE_ESCALATE is the default value 0.
    /// </summary>
    public enum EscalateStatus { DE_ESCALATE = 0, ESCALATE}

}
