/*
 * A plain holder of five settable strings with no defaults or validation, so each stays null until
 * it is set.
 */
namespace IntegrationHTTPClient.ObleTra
{
    public class FilterInfo
    {
        public string Slave { get; set; }
        public string ObjType { get; set; }
        public string ObjId { get; set; }
        public string Action { get; set; }
        public string ServerEvent { get; set; }
    }
}
