namespace MainNamespace.Interfaces
{
    /// <summary>
    /// A command built from a core message; IMessageClient.Translate picks its handler by the command's type.
    /// </summary>
    interface IMessageCommand
    {
    }
}
