namespace MainNamespace.ImplementClient
{
    /// <summary>
    /// The GET_ALL_PERSONS react: it carries no parameters; the search uses the client's setup.
    /// </summary>
    class GetAllPersonsCommand : Interfaces.IMessageCommand
    {
    }
}
