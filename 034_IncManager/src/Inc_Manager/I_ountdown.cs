/*
 * Declares an interface for resetting a maximum and updating it from event data.
 */
using System.Windows.Forms;

namespace Inc_Manager
{
    interface IСountdown
    {
        void ResetMax();
        void UpdateMax(EventData ed);
    }
}
