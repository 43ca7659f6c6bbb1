/*
 * A mutable integer count that raises PropertyChanged whenever Count is assigned.
 */
using System.ComponentModel;


namespace Inc_Manager
{
    public class ItemCount : INotifyPropertyChanged
    {
        public ItemCount( int count = 0 )
        {
            _count = count;
        }

        int _count;
        public int Count
        {
            get { return _count; }
            // Notification fires on every assignment, even when the value is unchanged.
            set
            {
                _count = value;
                PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "Count" ) );
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
