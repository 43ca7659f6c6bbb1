namespace next_gate.Entites
{
    /// <summary>
    /// Face evasion kind sent to the face server (IntellectEventConverter.toEvasion): 0 none, 1 lower (half) mask,
    /// 2 full mask, 3 other mask; an unclassified face has no code of its own.
    /// </summary>
    public enum EEvasion
    {
        UNKNOWN_EVASION = -1,
        NORMAL = 0,
        MASK = 1,
        FULL_FACE_MASK = 2,
        OTHER_MASK = 3
    }
}
