/*
 * Holds a dictionary of counts keyed by group name. Any change to an entry's Count is forwarded as
 * a change to ItemCounts, so bindings on the dictionary are told to re-evaluate.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace Inc_Manager
{
    public class Groups : INotifyPropertyChanged
    {
        public Dictionary<string, ItemCount> ItemCounts { get; private set; }

        /// <summary>
        /// Subscribes to each entry of the given dictionary. Call this before AddItemCount or
        /// RemoveItemCount, which use ItemCounts without a null check.
        /// </summary>
        public void SetItemCounts( Dictionary<string, ItemCount> counts )
        {
            this.ItemCounts = counts;
            foreach ( ItemCount o in ItemCounts.Values )
            {
                o.PropertyChanged += OnCountPropertyChanged;
            }
        }

        public void AddItemCount( string groupingFactor2Show, ItemCount itemCount )
        {
            itemCount.PropertyChanged += OnCountPropertyChanged;
            // Dictionary.Add throws on a duplicate key, after the handler has already been
            // attached.
            ItemCounts.Add( groupingFactor2Show, itemCount );
        }

        public void RemoveItemCount( string groupingFactor2Show )
        {
            // Detaches the handler before removing the entry, so a removed count no longer raises
            // ItemCounts changes.
            if ( ItemCounts.TryGetValue( groupingFactor2Show, out ItemCount oldCount ) )
            {
                oldCount.PropertyChanged -= OnCountPropertyChanged;
                ItemCounts.Remove( groupingFactor2Show );
            }
        }

        public void Clear()
        {
            ItemCounts?.Clear();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnCountPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // Only Count changes are forwarded, and they are renamed to "ItemCounts".
            if ( e.PropertyName == "Count" )
                PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "ItemCounts" ) );
        }
    }
}
