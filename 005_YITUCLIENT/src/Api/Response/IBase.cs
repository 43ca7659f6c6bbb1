namespace Api.Response
{
    /// <summary>
    /// What every server reply carries: its return code (0: success) and its message.
    /// </summary>
    public interface IBase
    {
        long? Rtn { get; set; }

        string Message { get; set; }
    }
}
