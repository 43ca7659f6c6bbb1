/*
 * Describes an object by id, name and slave strings plus a checked flag for binding; only the
 * isChecked setter raises PropertyChanged, so changes to the other properties reach no listener.
 */
using System.ComponentModel;

namespace IMSettings
{
    public class ObjectId : INotifyPropertyChanged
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
        public string id { get; set; }
        public string name { get; set; }
        public string slave { get; set; }
        
        /// <summary>
        /// The empty default name tells WPF binding that every property of the object may have
        /// changed.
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
