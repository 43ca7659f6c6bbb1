/*
 * Reads and writes client-side data in protocol messages. Control logics and user rights are read
 * from indexed parameters of a Msg: a ".count" parameter gives the number of entries, and each
 * field is stored under its name with a ".{i}" suffix. Events are packed into a serializable row
 * set with their message text Base64-encoded. Next-gate settings are read into a NextGate object.
 * All methods are static and share no state, and they use the base serializer's helpers
 * RestoreForbidden, CrtlLogicToMsg and MsgsToBase64StringArray.
 */
using DRAREREX.Misc;
using System;
using OperatorProtocol;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using inc_server.Entites;
using Inc_Manager.Entites;

namespace Inc_Manager
{
    public class EntitySerializerCustom : inc_server.Misc.EntitySerializer
    {
        /// <summary>
        /// Builds a map keyed by control_id for indexes 0 to count-1. An entry whose reading throws
        /// is skipped with no trace. A repeated control_id keeps the later entry, so count 3 with
        /// ids a, b, a yields two keys, and a holds index 2.
        /// </summary>
        public static Dictionary<string, CtrlLogic> CrtlLogicsFromMsg(Msg msg)
        {
            Dictionary<string, CtrlLogic> dict = new Dictionary<string, CtrlLogic>();
            int size = msg.GetParamAsInt32("CTRLS.control_id.count");
            for (int i = 0; i < size; i++)
            {
                try
                {
                    // is_start is true for any value above zero, and locker is cast from its
                    // integer as stored. editable falls back to 1 when its parameter is missing or
                    // empty. The description is itself a Msg, parsed from the stored text after
                    // RestoreForbidden has been applied.
                    CtrlLogic logic = new CtrlLogic()
                    {
                        control_id = msg.GetParam(string.Format("CTRLS.control_id.{0}", i)),
                        control_type = msg.GetParam(string.Format("CTRLS.control_type.{0}", i)),
                        control_logic = msg.GetParam(string.Format("CTRLS.control_logic.{0}", i)),
                        is_start = msg.GetParamAsInt32(string.Format("CTRLS.is_start.{0}", i)) > 0,
                        locker = (CtrlLogic.E_LOCKER)msg.GetParamAsInt32(string.Format("CTRLS.locker.{0}", i)),
                        editable = (CtrlLogic.E_EDITABLE)((string.IsNullOrEmpty(msg.GetParam(string.Format("CTRLS.editable.{0}", i)))) ?
                            1 :
                            msg.GetParamAsInt32(string.Format("CTRLS.editable.{0}", i))),

                        control_descr = new Msg(RestoreForbidden(msg.GetParam(string.Format("CTRLS.control_descr.{0}", i))))
                    };

                    dict[logic.control_id] = logic;
                }
                catch (Exception)
                {
                }
            }
            return dict;
        }

        /// <summary>
        /// Reads one UserRightDTO per index up to RIGHT.person_id.count, with each flag read as a
        /// bool. No exception is caught here, so one bad entry ends the whole call. A duplicate
        /// person_id replaces the earlier entry.
        /// </summary>
        public static ConcurrentDictionary<string, UserRightDTO> FillUserRights(Msg msg)
        {
            ConcurrentDictionary<string, UserRightDTO> dict = new ConcurrentDictionary<string, UserRightDTO>();
            int right_count = msg.GetParamAsInt32("RIGHT.person_id.count");
            for (int i = 0; i < right_count; i++)
            {
                UserRightDTO userRight = new UserRightDTO()
                {
                    person_id = msg.GetParam(string.Format("RIGHT.person_id.{0}", i)),
                    work_right = msg.GetParamAsBool(string.Format("RIGHT.work_right.{0}", i)),
                    close_right = msg.GetParamAsBool(string.Format("RIGHT.close_right.{0}", i)),
                    suspend_right = msg.GetParamAsBool(string.Format("RIGHT.suspend_right.{0}", i)),
                    observe_right = msg.GetParamAsBool(string.Format("RIGHT.observe_right.{0}", i)),
                    assign_right = msg.GetParamAsBool(string.Format("RIGHT.assign_right.{0}", i)),
                    escalate_right = msg.GetParamAsBool(String.Format("RIGHT.escalate_right.{0}", i)),
                    work_escalated_right = msg.GetParamAsBool(String.Format("RIGHT.work_escalated_right.{0}", i)),
                    filter_right = msg.GetParamAsBool(String.Format("RIGHT.filter_right.{0}", i)),
                    autounassign_right = msg.GetParamAsBool(String.Format("RIGHT.autounassign_right.{0}", i)),
                };
                dict[userRight.person_id] = userRight;
            }
            return dict;
        }

        /// <summary>
        /// Projects each event into a Row in input order. total is copied as given rather than
        /// counted from the array, so it can differ from events.Length.
        /// </summary>
        public static SerialzedData EventsToSerializedData(EventData[] events, int total)
        {
            var data = new SerialzedData
            {
                rows = (from o in events
                        select new Row
                        {
                            // SourceMsg and the element logics are turned into text, encoded as
                            // UTF-8 and then as Base64. A null source stays null rather than
                            // becoming an empty string.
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
                            SourceMsgBase64 = o.SourceMsg == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(o.SourceMsg.ToString())),
                            CtrlLogicBase64 = o.ElementLogics == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(
                                CrtlLogicToMsg(o.ElementLogics)
                                .ToString())),
                            ColumnsCount = o.ColumnsCount,
                            Columns = o.Columns,
                            WorksBase64 = MsgsToBase64StringArray(o.Works),
                        }).ToArray(),

                total = total
            };
            return data;
        }

        /// <summary>
        /// Collects camera ids from next_gate.ngp_cam_id.{i} into a set, so repeated ids count
        /// once: ids 5, 7, 5 give two entries. The connection fields are then passed as raw strings
        /// to the NextGate constructor.
        /// </summary>
        public static NextGate SettingsToNextGate(Msg msg)
        {
            int cam_id_count = msg.GetCount("next_gate.ngp_cam_id");
            HashSet<string> set = new HashSet<string>();
            for (int i = 0; i < cam_id_count; i++)
            {
                set.Add(msg.GetParam(string.Format("next_gate.ngp_cam_id.{0}", i)));
            }

            NextGate next_gate = new NextGate(msg.GetParam("next_gate_id"), msg.GetParam("ip_address"), msg.GetParam("http_port"), msg.GetParam("login"), msg.GetParam("pwd"), set);
            return next_gate;
        }
    }
}
