/*
 * Holds an event name and a checked flag for binding; only setting isChecked raises
 * PropertyChanged, while changes to event_name notify nobody.
 */
using System.ComponentModel;

namespace IMSettings
{
    public class Event : INotifyPropertyChanged
    {
        private bool _isChecked;
        public event PropertyChangedEventHandler PropertyChanged;
        public bool isChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                NotifyPropertyChanged();
            }
        }

        public string event_name { get; set; }
        /// <summary>
        /// Called with no argument, it sends an empty property name, which WPF binding reads as
        /// every property of the object having changed.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
