using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LivePlayer;

namespace Json
{
    /// <summary>
    /// Identifies a core object: its id and its type (SPEAKER, MIC, or the object's own type).
    /// </summary>
    public class Uid
    {
        public string id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// One entry of the SETUP "objects" JSON: an object with its speakers and microphones.
    /// </summary>
    public class MultimediaObjects
    {
        public Uid uid { get; set; }
        public string name { get; set; }
        public List<Multimedia> multimedia { get; set; }
    }

    public class Multimedia
    {
        public Uid uid { get; set; }
        public string name { get; set; }

        /// <summary>
        /// A non-numeric id gives 0.
        /// </summary>
        public int GetIdAsInt()
        {
            int id;
            int.TryParse(uid.id, out id);
            return id;
        }
    }

    public class LayoutSetting
    {
        public LayoutSetting()
        {
            SelectObjects = new List<SelectMultimediaUid>();
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<SelectMultimediaUid> SelectObjects { get; set; }

        public bool IsEmpty()
        {
            return SelectObjects == null || SelectObjects.Count == 0;
        }
    }

    /// <summary>
    /// The "layout" JSON of SETUP and SAVE_LAYOUT: the layouts in list order.
    /// </summary>
    public class Layouts
    {
        public Layouts()
        {
            LayoutSettings = new List<LayoutSetting>();
        }

        public Layouts(List<ListViewItem> items)
        {
            LayoutSettings = items.Select(o => o.Tag as LayoutSetting).Where(o => o != null).ToList();
        }

        public List<LayoutSetting> LayoutSettings { get; set; }

        public List<LayoutSetting> GetListLayoutSettings()
        {
            return LayoutSettings ?? new List<LayoutSetting>();
        }
    }

    /// <summary>
    /// A core object by id; the window keeps none yet.
    /// </summary>
    public class IntellectObject
    {
    }
}
