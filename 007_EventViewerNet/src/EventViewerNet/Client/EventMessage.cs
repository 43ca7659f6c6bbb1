/*
 * Builds an event record from a received message. SetMsg copies each named parameter of a Msg into
 * the matching property. It reformats date and time through TimeHelper and appends region details
 * to the comment, so callers create an empty instance and then call SetMsg.
 */
using System;
using DRAREREX.Misc;
using EventViewerNet.Common;

namespace EventViewerNet.Client
{
    public class EventMessage
    {
        public  void SetMsg(ref Msg msg)
        {
            Pk = msg.GetParam("pk");
            Source = msg.GetParam("source");
            Action = msg.GetParam("action");
            Region = msg.GetParam("region");
            Comment = msg.GetParam("comment");
            // The region text is appended after the raw comment and is looked up by the region_id
            // parameter, not by the region name read above.
            Comment += ClientForm.GetRegionInfo(msg.GetParam("region_id"));

            param1 = msg.GetParam("param1");
            param2 = msg.GetParam("param2");
            Options = msg.GetParam("options");
            // Date and Time hold the values returned by TimeHelper rather than the raw message
            // strings.
            Date = TimeHelper.GetShortDate(msg.GetParam("date"));
            Time = TimeHelper.NormalizeTime(msg.GetParam("time"));
            ObjType = msg.GetParam("objtype");
            SrcAction = msg.GetParam("src_action");
            ObjId = msg.GetParam("objid");
            IPAddress = msg.GetParam("ip_address");
            MsgType = msg.GetParam("type");
            // fraction is assigned only when the message contains it. Otherwise it keeps its
            // current value: 0 on a new instance, or whatever an earlier SetMsg call set.
            if (msg.IsExists("fraction"))
                fraction = msg.GetParamAsInt32("fraction");
            cam_id = msg.GetParam("cam_id");
            user_card_info = msg.GetParam("user_card_info");
            user_id_info = msg.GetParam("user_id_info");
            obj_slave_id = msg.GetParam("obj_slave_id");
            region_id = msg.GetParam("region_id");
        }

        public string Pk { get; set; }
        public string Source { get; set; }
        public string Action { get; set; }
        public string Region { get; set; }
        public string Comment { get; set; }
        public string param1 { get; set; }
        public string param2 { get; set; }
        public string Options { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string ObjType { get; set; }
        public string SrcAction { get; set; }
        public string ObjId { get; set; }
        public string IPAddress { get; set; }
        public string MsgType { get; set; }
        public int fraction { get; set; }
        public string cam_id { get; set; }
        public string user_card_info { get; set; }
        public string user_id_info { get; set; }
        public string obj_slave_id { get; set; }
        public string region_id { get; set; }
        

        public EventMessage()
        {
           
        }
    }
}
