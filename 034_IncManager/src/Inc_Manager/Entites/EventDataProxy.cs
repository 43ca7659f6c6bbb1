using System;
using System.Collections.Generic;
using System.Text;
using DRAREREX.Misc;
using inc_server.Entites;
using inc_server.Misc;

namespace Inc_Manager.Entites
{
    /// <summary>
    /// A row as the incident server sends it, with its Base64 parts decoded: the source message,
    /// the control logics and the works done so far. EventData is built and refreshed from it.
    /// </summary>
    public class EventDataProxy
    {
        public EventDataProxy(Row row)
        {
            Row = row;
            Msg = new Msg(row.SourceMsgBase64 == null ? "" : Encoding.UTF8.GetString(Convert.FromBase64String(row.SourceMsgBase64)));
            ElementLogics = row.CtrlLogicBase64 == null
                ? new Dictionary<string, CtrlLogic>()
                : EntitySerializer.CrtlLogicFromMsg(new Msg(Encoding.UTF8.GetString(Convert.FromBase64String(row.CtrlLogicBase64))));
            Works = EntitySerializer.MsgsFromBase64StringArray(row.WorksBase64);
        }

        public Row Row { get; private set; }

        public Msg Msg { get; private set; }

        public Dictionary<string, CtrlLogic> ElementLogics { get; private set; }

        public Msg[] Works { get; private set; }
    }
}
