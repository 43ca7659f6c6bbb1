/*
 * Base for view models that raise PropertyChanged. It copies the handler to a local first so that
 * an unsubscribe between the null check and the call cannot make it invoke null.
 */
using System.ComponentModel;

namespace TelemetryPanel.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
