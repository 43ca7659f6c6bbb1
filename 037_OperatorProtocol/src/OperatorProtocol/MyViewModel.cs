using System;
using System.Collections.ObjectModel;

namespace OperatorProtocol
{
    /// <summary>
    /// One row of the search result: an operator response and the event it answered.
    /// </summary>
    public class MyListBoxItem
    {
        public string Type { get; set; }
        public string SourceId { get; set; }
        public string Source { get; set; }
        public string Operator { get; set; }
        public DateTime DateAndTime { get; set; }
        public string Comment { get; set; }
        public DateTime SrcDateAndTime { get; set; }
        public string SrcEvent { get; set; }
        public Guid SrcGuid { get; set; }
    }

    /// <summary>
    /// The search result list bound to RecordListView (ItemsSource="{Binding Items}").
    /// </summary>
    public class MyViewModel
    {
        public ObservableCollection<MyListBoxItem> Items { get; private set; }

        public MyViewModel()
        {
            Items = new ObservableCollection<MyListBoxItem>();
        }
    }
}
