namespace ConfigHolder
{
    public struct Declarations
    {
        
        public const string SchemaVersion = "";
    }
}
