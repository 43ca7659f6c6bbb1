/*
 * Turns the manager's flat key/value Msg into control-logic and user-rights dictionaries, and
 * packs an array of EventData into a SerialzedData page of rows. Each list in a Msg is a group of
 * keys named "PREFIX.field.i", and a "PREFIX.field.count" key holds how many entries there are.
 * The nested Msg and logic objects in a row are turned into text, encoded as UTF-8 and then as
 * Base64, so each fits in one string field.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Inc_Manager.Entites;
using inc_server.Entites;
using inc_server.Misc;
using DRAREREX.Misc;

namespace Inc_Manager
{
    public class EntitySerializerCustom : EntitySerializer
    {
        /// <summary>
        /// Reads entries 0 to count-1 from the "CTRLS.*" keys into a map keyed by control_id. If
        /// two entries share an id, the later one replaces the earlier one. If reading an entry
        /// throws, that entry is skipped without a message and the loop goes on, so the map can
        /// hold fewer entries than count. A missing or zero count gives an empty map.
        /// </summary>
        public static Dictionary<string, CtrlLogic> CrtlLogicsFromMsg(Msg msg)
        {
            var ctrlLogics = new Dictionary<string, CtrlLogic>();
            int count = msg.GetParamAsInt32("CTRLS.control_id.count");
            for (int i = 0; i < count; i++)
            {
                try
                {
                    var ctrlLogic = new CtrlLogic
                    {
                        control_id = msg.GetParam($"CTRLS.control_id.{i}"),
                        control_type = msg.GetParam($"CTRLS.control_type.{i}"),
                        control_logic = msg.GetParam($"CTRLS.control_logic.{i}"),
                        is_start = msg.GetParamAsInt32($"CTRLS.is_start.{i}") > 0 ? true : false,
                        locker = (CtrlLogic.E_LOCKER) msg.GetParamAsInt32($"CTRLS.locker.{i}"),
                        editable = (CtrlLogic.E_EDITABLE) msg.GetParamAsInt32($"CTRLS.editable.{i}"),
                        control_descr = new Msg(RestoreForbidden(msg.GetParam($"CTRLS.control_descr.{i}")))
                    };
                    ctrlLogics[ctrlLogic.control_id] = ctrlLogic;
                }
                catch
                {
                }
            }
            return ctrlLogics;
        }

        /// <summary>
        /// Builds one UserRightDTO per "RIGHT.*" index and keys it by person_id, so a repeated
        /// person_id keeps only the last entry. Unlike CrtlLogicsFromMsg, this method has no
        /// try/catch, so an exception from a read leaves the method.
        /// </summary>
        public static ConcurrentDictionary<string, UserRightDTO> FillUserRights(Msg msg)
        {
            var rightMap = new ConcurrentDictionary<string, UserRightDTO>();
            var count = msg.GetParamAsInt32("RIGHT.person_id.count");

            for (var i = 0; i < count; i++)
            {
                var right = new UserRightDTO
                {
                    person_id = msg.GetParam($"RIGHT.person_id.{i}"),
                    work_right = msg.GetParamAsBool($"RIGHT.work_right.{i}"),
                    close_right = msg.GetParamAsBool($"RIGHT.close_right.{i}"),
                    suspend_right = msg.GetParamAsBool($"RIGHT.suspend_right.{i}"),
                    observe_right = msg.GetParamAsBool($"RIGHT.observe_right.{i}"),
                    assign_right = msg.GetParamAsBool($"RIGHT.assign_right.{i}"),
                    escalate_right = msg.GetParamAsBool($"RIGHT.escalate_right.{i}"),
                    work_escalated_right = msg.GetParamAsBool($"RIGHT.work_escalated_right.{i}"),
                    filter_right = msg.GetParamAsBool($"RIGHT.filter_right.{i}"),
                    autounassign_right = msg.GetParamAsBool($"RIGHT.autounassign_right.{i}"),
                };

                rightMap[right.person_id] = right;
            }

            return rightMap;
        }

        /// <summary>
        /// Projects each event to a Row in the same order as the input array. total is passed
        /// through unchanged, so it can be larger than rows.Length, for example when the caller is
        /// sending one page of a bigger result.
        /// </summary>
        public static SerialzedData EventsToSerializedData(EventData[] events, int total)
        {
            var data = new SerialzedData
            {
                rows = events.Select(o => new Row
                {
                    Pk = o.Pk,
                    IncServerId = o.IncServerId,
                    IncServerProcessor = o.IncServerProcessor,
                    EventGuid = o.event_guid_as_guid,
                    Assignee = o.Assignee,
                    Region = o.Region,
                    HostInfo = o.HostInfo,
                    EventPriority = o.EventPriority,
                    MaxTime = o.MaxTime,
                    Timestamp = o.Timestamp,
                    Status = o.Status,
                    Resolution = o.Resolution,
                    LinkedCameras = o.LinkedCameras,
                    Escalated = o.Escalated,
                    EscalatedTimestamp = o.EscalateTimestamp,
                    HumanValues = o.HumanValues,

                    SourceMsgBase64 = o.SourceMsg != null ? System.Convert.ToBase64String(Encoding.UTF8.GetBytes(o.SourceMsg.ToString())) : null,
                    CtrlLogicBase64 = o.ElementLogics != null ? System.Convert.ToBase64String(Encoding.UTF8.GetBytes(CrtlLogicToMsg(o.ElementLogics).ToString())) : null,

                    ColumnsCount = o.ColumnsCount,
                    Columns = o.Columns,

                    WorksBase64 = MsgsToBase64StringArray(o.Works)
                }).ToArray(),
                total = total
            };
            return data;
        }

    }
}
