namespace inc_server.Logic
{
    /// <summary>
    /// What the REST service asks of the program that holds the logic servers (MainForm).
    /// </summary>
    public interface LogicActions
    {
        /// <summary>The logic server of an incident server id, or null.</summary>
        LogicServer GetLogicServer(string id);
    }
}
