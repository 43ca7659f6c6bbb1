namespace inc_server.Entites
{
    /// <summary>
    /// The cameras linked to the events of one object type (and object id; empty: every object of the type).
    /// </summary>
    public class LinkedCams
    {
        public string type { get; set; }
        public string id { get; set; }
        public Camera[] cams { get; set; }
    }

    /// <summary>
    /// The JSON of a processor's "linked_cams" parameter: {"linked_cams":[{"type":..,"id":..,"cams":[..]}]}.
    /// </summary>
    public class LinkedCamsInfo
    {
        public LinkedCams[] linked_cams { get; set; }
    }
}
