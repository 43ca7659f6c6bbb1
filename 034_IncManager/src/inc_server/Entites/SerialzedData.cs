/*
 * Page of rows with a total count and a compact data string.
 */
namespace inc_server.Entites
{
    public class SerialzedData
    {
        public Row[] rows { get; set; }
        public int total { get; set; }
        public string compactData { get; set; }
    }

}
