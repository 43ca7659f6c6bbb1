namespace MainNamespace.Interfaces
{
    /// <summary>
    /// All Clients are MessageClient
    /// </summary>
    interface IMessageClient
    {
        /// <summary>
        /// Hands a command to the client, which picks the handler by the command's type.
        /// </summary>
        void Translate(IMessageCommand cmd);
    }   
}
