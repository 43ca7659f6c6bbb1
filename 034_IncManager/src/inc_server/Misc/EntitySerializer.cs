/*
 * Translates between flat Msg parameter sets and the entity classes. Collections are stored as
 * indexed keys such as "CTRLS.control_id.3" next to a ".count" key. Readers loop up to that count,
 * and writers set the count first. A control's own Msg is nested as a single parameter, so its
 * angle brackets are escaped on write and restored on read. Unreadable rows are skipped rather
 * than failing the whole call, and Msg arrays travel as Base64 strings of their UTF-8 text.
 */
using inc_server.Entites;
using DRAREREX.Misc;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using data = inc_server.Entites;

namespace inc_server.Misc
{
    public class EntitySerializer
    {
        /// <summary>
        /// Inverse of EncodeForbidden, applied to a nested control description before it is parsed
        /// as a Msg.
        /// </summary>
        static public string RestoreForbidden(string in_s)
        {
            return in_s.Replace("&gt;", ">").Replace("&lt;", "<");
        }
        /// <summary>
        /// Turns angle brackets into entities so a whole Msg's text can be stored as one parameter
        /// value.
        /// </summary>
        static public string EncodeForbidden(string in_s)
        {
            return in_s.Replace(">", "&gt;").Replace("<", "&lt;");
        }

        static public data.EventSettings[] EventSettingsFromMsg(Msg msg)
        {
            List<data.EventSettings> lst_result = new List<data.EventSettings>();
            // A count of zero gives an empty array. CtrlLogics stays null here; control elements
            // are read separately by CtrlLogicsFromMsg.
            int cnt = msg.GetParamAsInt32("OBJS.objtype.count");
            for (int i = 0; i < cnt; i++)
            {
                lst_result.Add(new data.EventSettings()
                {
                    objtype = msg.GetParam($"OBJS.objtype.{i}"),
                    objid = msg.GetParam($"OBJS.objid.{i}"),
                    action = msg.GetParam($"OBJS.action.{i}"),
                    logic = msg.GetParam($"OBJS.logic.{i}"),
                    priority = msg.GetParamAsInt32($"OBJS.priority.{i}"),
                    max_time = msg.GetParamAsInt32($"OBJS.max_time.{i}"),
                    escalate_time = msg.GetParamAsInt32($"OBJS.escalate_time.{i}")
                });
            }
            return lst_result.ToArray();
        }
        /// <summary>Возвращает ид логики, Словарь (ключом является ид элемента управления, значением объект управления).</summary>
        static public Dictionary<string, Dictionary<string, CtrlLogic>> CtrlLogicsFromMsg(Msg msg)
        {
            Dictionary<string, Dictionary<string, CtrlLogic>> crtlLogics = new Dictionary<string, Dictionary<string, CtrlLogic>>();
            int cnt = msg.GetParamAsInt32($"CTRLS.control_id.count");
            for (int i = 0; i < cnt; i++)
            {
                try
                {
                    var newCtrlLogic = new CtrlLogic
                    {
                        control_id = msg.GetParam($"CTRLS.control_id.{i}"),
                        control_type = msg.GetParam($"CTRLS.control_type.{i}"),
                        control_logic = msg.GetParam($"CTRLS.control_logic.{i}"),
                        is_start = msg.GetParamAsInt32($"CTRLS.is_start.{i}") > 0,
                        locker = (CtrlLogic.E_LOCKER)msg.GetParamAsInt32($"CTRLS.locker.{i}"),
                        editable = (CtrlLogic.E_EDITABLE)msg.GetParamAsInt32($"CTRLS.editable.{i}"),
                        control_descr = new Msg(RestoreForbidden(msg.GetParam($"CTRLS.control_descr.{i}")))
                    };

                    Dictionary<string, CtrlLogic> elementsInOneLogic;
                    // Any exception while reading a row drops only that row. A null control_logic
                    // fails at TryGetValue, and a control_id repeated within the same logic fails
                    // at Add, so the first occurrence is kept.
                    if (!crtlLogics.TryGetValue(newCtrlLogic.control_logic, out elementsInOneLogic))
                    {
                        elementsInOneLogic = new Dictionary<string, CtrlLogic>();
                        crtlLogics[newCtrlLogic.control_logic] = elementsInOneLogic;
                    }
                    elementsInOneLogic.Add(newCtrlLogic.control_id, newCtrlLogic);
                }
                catch (System.Exception)
                {
                }
            }
            return crtlLogics;
        }
        /// <summary>
        /// Writes the count first, then each element at consecutive indexes in the dictionary's
        /// enumeration order. It uses the same keys that CrtlLogicFromMsg and CtrlLogicsFromMsg
        /// read back.
        /// </summary>
        static public Msg CrtlLogicToMsg(Dictionary<string, CtrlLogic> crtlLogic)
        {
            Msg msg = new Msg("");
            msg.SetParamInt($"CTRLS.control_id.count", crtlLogic.Count);
            int i = 0;
            foreach (var cl in crtlLogic.Values)
            {
                msg.SetParam($"CTRLS.control_id.{i}", cl.control_id);
                msg.SetParam($"CTRLS.control_type.{i}", cl.control_type);
                msg.SetParam($"CTRLS.control_logic.{i}", cl.control_logic);
                msg.SetParam($"CTRLS.is_start.{i}", cl.is_start);
                msg.SetParamInt($"CTRLS.locker.{i}", (int)cl.locker);
                msg.SetParamInt($"CTRLS.editable.{i}", (int)cl.editable);
                // Escaped so the nested description survives as one value; the readers undo this
                // with RestoreForbidden.
                msg.SetParam($"CTRLS.control_descr.{i}", EncodeForbidden(cl.control_descr.ToString()));

                i++;
            }
            return msg;
        }
        static public Dictionary<string, CtrlLogic> CrtlLogicFromMsg(Msg msg)
        {
            // Flat variant keyed only by control_id, ignoring the control_logic grouping.
            Dictionary<string, CtrlLogic> crtlLogic = new Dictionary<string, CtrlLogic>();
            int cnt = msg.GetParamAsInt32($"CTRLS.control_id.count");
            for (int i = 0; i < cnt; i++)
            {
                try
                {
                    var newCtrlLogic = new CtrlLogic
                    {
                        control_id = msg.GetParam($"CTRLS.control_id.{i}"),
                        control_type = msg.GetParam($"CTRLS.control_type.{i}"),
                        control_logic = msg.GetParam($"CTRLS.control_logic.{i}"),
                        is_start = msg.GetParamAsInt32($"CTRLS.is_start.{i}") > 0,
                        locker = (CtrlLogic.E_LOCKER)(msg.GetParamAsInt32($"CTRLS.locker.{i}")),
                        editable = (CtrlLogic.E_EDITABLE)(msg.GetParamAsInt32($"CTRLS.editable.{i}")),
                        control_descr = new Msg(RestoreForbidden(msg.GetParam($"CTRLS.control_descr.{i}")))
                    };
                    // Indexer assignment, so a repeated control_id replaces the earlier element,
                    // unlike the grouped reader, where the first one stays.
                    crtlLogic[newCtrlLogic.control_id] = newCtrlLogic;
                }
                catch (System.Exception)
                {
                }
            }
            return crtlLogic;
        }
        /// <summary> Формат приоритетов: "1;High\n1;Middle\n2;Low". </summary>
        static public Dictionary<int, string> PrioritiesFromString(Msg msg)
        {
            Dictionary<int, string> result = new Dictionary<int, string>();
            // Each line is number;name. Lines without exactly one semicolon are skipped, and a
            // non-numeric number throws and is skipped by the catch. With CRLF text the \r stays
            // at the end of the name. Example from the summary: 1;High, 1;Middle, 2;Low gives {1:
            // Middle, 2: Low}, because a repeated number overwrites.
            string[] lines = msg.GetParam("priority_template").Split('\n');
            foreach (string line in lines)
            {
                try
                {
                    string[] set = line.Split(';');
                    if (set?.Count() == 2)
                    {
                        result[System.Convert.ToInt32(set[0])] = set[1];
                    }
                }
                catch { }
            }
            return result;
        }
        static public string[] MsgsToBase64StringArray(Msg[] msgs)
        {
            // A null array gives an empty one; otherwise each Msg's text is UTF-8 encoded, then
            // turned into Base64.
            return msgs?.Select(o => System.Convert.ToBase64String(Encoding.UTF8.GetBytes(o.ToString()))).ToArray() ?? new string[0];
        }
        static public Msg[] MsgsFromBase64StringArray(string[] msgs)
        {
            if (msgs == null)
                return new Msg[0];
            // One malformed Base64 entry makes the whole result empty, not just that entry.
            try
            {
                return msgs.Select(o => new Msg(Encoding.UTF8.GetString(System.Convert.FromBase64String(o)))).ToArray();
            }
            catch
            {
                return new Msg[0];
            }
        }
    }
}
