/*
 * Plain data holders that pair an object type with a state; the filter variant also carries a
 * display color.
 */
using System.Windows.Media;

namespace Inc_Manager
{
    public class ObjectTypeAndState
    {
        public string objtype { get; set; }
        public string objstate { get; set; }
    }
    public class ObjectFilter
    {
        public string objtype { get; set; }
        public string objstate { get; set; }
        public Color color { get; set; }
    }
}
