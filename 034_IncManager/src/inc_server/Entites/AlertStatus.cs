using System;

namespace inc_server.Entites
{
    /// <summary>
    /// enum describing updated alert parameters
    /// </summary>
    public enum UpdatedParam
    {
        STATUS,
        ESCALATE_STATUS
    }

    /// <summary>
    /// Values 0 to 3 are sequential, so IN_WORK | SUSPENDED equals FINISHED; combine with care.
    /// </summary>
    [Flags]
    public enum Status { NONE = 0, IN_WORK, SUSPENDED, FINISHED }

    /// <summary>
    /// Powers of two, so these values can be combined as a filter.
    /// </summary>
    [Flags]
    public enum Assigned { Me = 1, Other = 2, None = 4 }

    /// <summary>
    /// enum describing alert resolution
    /// </summary>
    public enum Resolution { NONE = 0, CANCELLED, PROCESSED }

    /// <summary>
    /// DE_ESCALATE is the default value 0.
    /// </summary>
    public enum EscalateStatus { DE_ESCALATE = 0, ESCALATE}

}
