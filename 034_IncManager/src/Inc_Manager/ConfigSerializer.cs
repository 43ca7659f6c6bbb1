using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using inc_server.Entites;
using Newtonsoft.Json;

namespace Inc_Manager
{
    /// <summary>
    /// Position and state of a window, saved under the window's key (see DebugWindow.SavePostion).
    /// </summary>
    public class WindowSettings
    {
        public Rect Rect { get; set; }

        public WindowState WindowState { get; set; }
    }

    /// <summary>
    /// Saved layout of a list: sort column and direction.
    /// </summary>
    public class GroupTable
    {
        public string SortHeader { get; set; }

        public ListSortDirection SortDirection { get; set; }
    }

    /// <summary>
    /// Saved layout of the event table: sort, column widths, visible columns and their order, and
    /// the height of the table row.
    /// </summary>
    public class EventTable : GroupTable
    {
        public double[] ColumnsWidth { get; set; }

        public double Height { get; set; }

        public HashSet<string> VisibleColumns { get; set; }

        public HashSet<string> OrderColumns { get; set; }
    }

    /// <summary>
    /// The operator's last query filter (QueryFiltersControl): empty status and resolution lists
    /// and no assigned flag mean no filter.
    /// </summary>
    public class QueryFilters
    {
        public Status[] Statuses { get; set; } = new Status[0];

        public Resolution[] Resolutions { get; set; } = new Resolution[0];

        public bool? EscalatedFilter { get; set; }

        public bool? NonEscalatedFilter { get; set; }

        public Assigned Assigned { get; set; }

        public string FilterString { get; set; } = string.Empty;
    }

    /// <summary>
    /// Everything the console keeps between runs for one slave.
    /// </summary>
    public class UISettings
    {
        public Dictionary<string, WindowSettings> WindowsSettings { get; set; } = new Dictionary<string, WindowSettings>();

        public double FilterListWidth { get; set; } = 200;

        public double[] FilterColumnWidth { get; set; } = new double[2];

        public int GroupModeIndex { get; set; }

        public EventTable EventTable { get; set; } = new EventTable();

        public GroupTable GroupTable { get; set; } = new GroupTable();

        public QueryFilters QueryFilter { get; set; } = new QueryFilters();
    }

    /// <summary>
    /// Keeps the UI settings of each slave (monitor) in its own JSON file in the IncManager temp
    /// folder, %TEMP%\IncManager\&lt;slave id&gt;\settings.json. Load with no file keeps the
    /// defaults.
    /// </summary>
    public class ConfigSerializer
    {
        public static ConfigSerializer Instance { get; } = new ConfigSerializer();

        public UISettings Default { get; private set; } = new UISettings();

        public static string FileName(string slaveId)
        {
            return Path.Combine(Path.GetTempPath(), "IncManager", slaveId ?? string.Empty, "settings.json");
        }

        public void Load(string slaveId)
        {
            var fileName = FileName(slaveId);
            if (!File.Exists(fileName))
                return;
            Default = JsonConvert.DeserializeObject<UISettings>(File.ReadAllText(fileName)) ?? new UISettings();
        }

        public void Save(string slaveId)
        {
            var fileName = FileName(slaveId);
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllText(fileName, JsonConvert.SerializeObject(Default, Formatting.Indented));
        }
    }
}
