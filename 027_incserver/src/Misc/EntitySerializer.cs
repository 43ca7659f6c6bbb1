/*
 * Converts between Msg objects whose lists are flattened into indexed parameters
 * ("PREFIX.field.i", with the total in a count parameter) and the server's entity types: event
 * settings, control logics and priority maps. CrtlLogicToMsg writes the same layout that
 * CtrlLogicsFromMsg and CrtlLogicFromMsg read. Each control description is a nested Msg kept as
 * text in one parameter, with < and > escaped by EncodeForbidden and restored by RestoreForbidden.
 * Msg arrays can also be packed into Base64 strings and unpacked again.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using inc_server.Entites;
using DRAREREX.Misc;

namespace inc_server.Misc
{
  public static class EntitySerializer
  {
    /// <summary>
    /// Reverses only the two entities produced by EncodeForbidden; any other entity text is left as
    /// it is.
    /// </summary>
    public static string RestoreForbidden(string in_s)
    {
      return in_s.Replace("&gt;", ">").Replace("&lt;", "<");
    }

    public static string EncodeForbidden(string in_s)
    {
      return in_s.Replace(">", "&gt;").Replace("<", "&lt;");
    }

    #region EventSettings

    public static EventSettings[] EventSettingsFromMsg(Msg msg)
    {
      var es = new List<EventSettings>();
      // OBJS.objtype.count gives the number of entries, and each index reads its own numbered
      // parameters, so a count of 2 reads suffixes .0 and .1.
      int objCnt = msg.GetParamAsInt32("OBJS.objtype.count");
      for (int i = 0; i < objCnt; i++)
      {
        es.Add(new EventSettings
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
      return es.ToArray();
    }

    #endregion EventSettings

    #region CtrlLogics

    /// <summary>
    /// Controls are grouped first by control_logic and then by control_id. Dictionary.Add throws on
    /// a duplicate control_id within one logic, and that entry, like any entry that fails to parse,
    /// is skipped.
    /// </summary>
    public static Dictionary<string, Dictionary<string, CtrlLogic>> CtrlLogicsFromMsg(Msg msg)
    {
      var logics = new Dictionary<string, Dictionary<string, CtrlLogic>>();
      int objCnt = msg.GetParamAsInt32("CTRLS.control_id.count");
      for (int i = 0; i < objCnt; i++)
      {
        try
        {
          var cl = new CtrlLogic
          {
            control_id = msg.GetParam($"CTRLS.control_id.{i}"),
            control_type = msg.GetParam($"CTRLS.control_type.{i}"),
            control_logic = msg.GetParam($"CTRLS.control_logic.{i}"),
            is_start = msg.GetParamAsInt32($"CTRLS.is_start.{i}") > 0,
            locker = (CtrlLogic.E_LOCKER)msg.GetParamAsInt32($"CTRLS.locker.{i}"),
            editable = (CtrlLogic.E_EDITABLE)(string.IsNullOrEmpty(msg.GetParam($"CTRLS.editable.{i}")) ? 1 : msg.GetParamAsInt32($"CTRLS.editable.{i}")),
            control_descr = new Msg(RestoreForbidden( msg.GetParam($"CTRLS.control_descr.{i}")))
          };
          Dictionary<string, CtrlLogic> dict;
          if (!logics.TryGetValue(cl.control_logic, out dict))
          {
            dict = new Dictionary<string, CtrlLogic>();
            logics[cl.control_logic] = dict;
          }
          dict.Add(cl.control_id, cl);
        }
        catch (Exception)
        {
          continue;
        }
      }
      return logics;
    }

    /// <summary>
    /// Entries are numbered 0 to Count-1 in the dictionary's enumeration order, and each
    /// description is escaped before it is written.
    /// </summary>
    public static Msg CrtlLogicToMsg(this Dictionary<string, CtrlLogic> crtlLogic)
    {
      var msg = new Msg("");
      string text = "CTRLS.control_id.count";
      int count = crtlLogic.Count;
      msg.SetParamInt(text, count);
      int num = 0;
      foreach (CtrlLogic current in crtlLogic.Values)
      {
        msg.SetParam($"CTRLS.control_id.{num}", current.control_id);
        msg.SetParam($"CTRLS.control_type.{num}", current.control_type);
        msg.SetParam($"CTRLS.control_logic.{num}", current.control_logic);
        msg.SetParam($"CTRLS.is_start.{num}", current.is_start);
        msg.SetParamInt($"CTRLS.locker.{num}", (int)current.locker);
        msg.SetParamInt($"CTRLS.editable.{num}", (int)current.editable);
        msg.SetParam($"CTRLS.control_descr.{num}", EncodeForbidden( current.control_descr.ToString()));
        num += 1;
      }
      return msg;
    }

    /// <summary>
    /// Single-logic form keyed by control_id only; on duplicate ids the later entry overwrites the
    /// earlier one.
    /// </summary>
    public static Dictionary<string, CtrlLogic> CrtlLogicFromMsg(this Msg msg)
    {
      var logics = new Dictionary<string, CtrlLogic>();
      int objCnt = msg.GetParamAsInt32("CTRLS.control_id.count");
      for (int i = 0; i < objCnt; i++)
      {
        try
        {
          var cl = new CtrlLogic
          {
            control_id = msg.GetParam($"CTRLS.control_id.{i}"),
            control_type = msg.GetParam($"CTRLS.control_type.{i}"),
            control_logic = msg.GetParam($"CTRLS.control_logic.{i}"),
            is_start = msg.GetParamAsInt32($"CTRLS.is_start.{i}") > 0,
            locker = (CtrlLogic.E_LOCKER)msg.GetParamAsInt32($"CTRLS.locker.{i}"),
            editable = (CtrlLogic.E_EDITABLE)(string.IsNullOrEmpty(msg.GetParam($"CTRLS.editable.{i}")) ? 1 : msg.GetParamAsInt32($"CTRLS.editable.{i}")),
            control_descr = new Msg(RestoreForbidden(msg.GetParam($"CTRLS.control_descr.{i}")))
          };
          logics[cl.control_id] = cl;
        }
        catch (Exception)
        {
          continue;
        }
      }
      return logics;
    }
    #endregion CtrlLogics

    #region Priority

    public static Dictionary<int, string> PrioritiesFromString(Msg msg)
    {
      var priorities = new Dictionary<int, string>();

      // priority_template holds one "number;name" pair per line, so "1;Low\n2;High" gives {1:
      // "Low", 2: "High"}. Lines without exactly one semicolon or with a non-numeric number are
      // skipped, and a repeated number keeps its last name.
      var lines = msg.GetParam("priority_template").Split(new char[]{'\n'});

      foreach (var line in lines)
      {
        try
        {
          var val = line.Split(new char[] { ';' });
          if (val != null && val.Count() == 2)
            priorities[Convert.ToInt32(val[0])] = val[1];
        }
        catch
        {
        }
      }
      return priorities;
    }
    #endregion Priority

    /// <summary>
    /// Конвертирование массива Msg[] в массив Base64-строк
    /// </summary>
    /// <param name="msgs">Исходный массив</param>
    /// <returns>Результат</returns>
    public static string[] MsgsToBase64StringArray(this Msg[] msgs)
    {
      if (msgs == null)
        return new string[] { };
      // Each message's text is UTF-8 encoded and then Base64 encoded; a null array gives an empty
      // one.
      return msgs.Select(o => Convert.ToBase64String(Encoding.UTF8.GetBytes(o.ToString()))).ToArray();
    }

    /// <summary>
    /// Конвертирование массива Base64-строк в массив Msg[]
    /// </summary>
    /// <param name="msgs">Исходный массив</param>
    /// <returns>Результат</returns>
    public static Msg[] MsgsFromBase64StringArray(this string[] msgs)
    {
      if (msgs == null)
        return new Msg[] { };
      try
      {
        // If any single string fails to decode, the whole result is an empty array rather than a
        // partial one.
        return msgs.Select(o => new Msg(Encoding.UTF8.GetString(Convert.FromBase64String(o)))).ToArray();
      }
      catch
      {
        return new Msg[]{};
      }
    }
  }
}
