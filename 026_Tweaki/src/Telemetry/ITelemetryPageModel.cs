/*
 * Model for the telemetry page: five bindable integer settings for command delay, priority delay,
 * speed limits and joystick threshold.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.Telemetry
{
    public interface ITelemetryPageModel : IPageModel, INotifyPropertyChanged
    {
        int DelayCommands { get; set; }
        int DelayPriority { get; set; }
        int MinSpeed { get; set; }
        int MaxSpeed { get; set; }
        int JoysticThreshold { get; set; }
    }
}
