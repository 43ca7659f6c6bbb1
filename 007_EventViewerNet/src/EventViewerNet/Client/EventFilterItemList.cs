/*
 * A named group of filter items; ToString returns the name, so string conversions and list
 * displays show it.
 */
using System.Collections.Generic;

namespace EventViewerNet.Client
{
    public class EventFilterItemList : List<EventFilterItem>
    {

        public EventFilterItemList(string name = "")
        {
            filter_name = name;
		}

        public string filter_name { get; set; }

        public override string ToString()
        {
            return filter_name;
        }
    }
}
