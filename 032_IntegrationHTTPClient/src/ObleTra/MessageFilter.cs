using DRAREREX.Misc;

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// Tells which of the receiver's events a core event is, by the object's FILTERS rows.
    /// </summary>
    public static class MessageFilter
    {
        public const string NoMessage = "";

        /// <summary>
        /// The server_event of the first row that matches the event's slave_id, src_objtype, src_objid and src_action;
        /// an empty cell matches anything. NoMessage when no row matches.
        /// </summary>
        public static string GetMessageType(CoreParams coreParams, Msg msg)
        {
            foreach (var filter in coreParams.Filters)
            {
                if (Matches(filter.Slave, msg.GetParam("slave_id"))
                    && Matches(filter.ObjType, msg.GetParam("src_objtype"))
                    && Matches(filter.ObjId, msg.GetParam("src_objid"))
                    && Matches(filter.Action, msg.GetParam("src_action")))
                    return filter.ServerEvent ?? NoMessage;
            }
            return NoMessage;
        }

        private static bool Matches(string filterValue, string value)
        {
            return string.IsNullOrEmpty(filterValue) || filterValue == value;
        }
    }
}
