/*
 * Holds one processor's configuration: how incoming events are matched and prioritised, the
 * control logics grouped by logic name, table layout, and the cameras linked to event sources.
 */
using System.Collections.Generic;
using inc_server.Entites;

namespace inc_server.Logic
{
  public class LogicProcessor
  {
    public string Id { get; set; }
    public string Name { get; set;}

    public EventSettings[] EventSettings { get; set; }

    public int ColumnsCount { get; set; }
    public string[] ColumnsWidth { get; set; }

    public Dictionary<string, Dictionary<string, CtrlLogic>> CtrlLogics { get; set; }
    public Dictionary<int, string> Priorities { get; set; }
    public LinkedCams[] LinkedCameras { get; set; }
  }
}
