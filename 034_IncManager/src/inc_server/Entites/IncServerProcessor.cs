/*
 * Named, checkable processor entry; ToString shows only its name.
 */
using System;
namespace inc_server.Entites
{
    public class IncServerProcessor : IComparable
    {
        public string id { get; set; }
        public string name { get; set; }
        public bool @checked { get; set; }

        public int CompareTo(object obj)
        {
            var i = obj as IncServerProcessor;
            if (i != null)
            {
                // Receiver and argument are swapped, so sorting orders ids descending. Anything
                // that is not a processor compares equal.
                return i.id.CompareTo(id);
            }
            return 0;
        }
        public override string ToString()
        {
            return name;
        }
    }

}
