namespace Log
{
    public struct Declarations
    {
        
        public const string SchemaVersion = "";
    }
}
