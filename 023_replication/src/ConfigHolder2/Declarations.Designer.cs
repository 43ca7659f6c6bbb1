namespace ConfigHolder2
{
    public struct Declarations
    {
        public const string SchemaVersion = "";
    }
}
