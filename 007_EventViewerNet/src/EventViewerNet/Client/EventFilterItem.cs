namespace EventViewerNet.Client
{
    public class EventFilterItem
    {
        /// <summary>
        /// Empty fields match any value when rows are tested; region is compared with the row's
        /// region_id.
        /// </summary>
        public string slave, objtype, objid, action, region, color, color_text, filter_name; // region: region_id объекта источника
    }
}
