/*
 * Priority value with a display name; sorting orders higher numbers first.
 */
using System;
namespace inc_server.Entites
{
    public class EventPriority : IComparable
    {
        public int priority { get; set; }
        public string priority_name { get; set; }
        public int CompareTo(object obj)
        {
            var i = obj as EventPriority;
            if (i != null)
            {
                // Operands are swapped: this 1 against other 3 gives 1, so 3 sorts first. Objects
                // that are not priorities compare equal.
                return i.priority.CompareTo(priority);
            }
            return 0;
        }
        public override string ToString()
        {
            return priority_name;
        }
    }
}
