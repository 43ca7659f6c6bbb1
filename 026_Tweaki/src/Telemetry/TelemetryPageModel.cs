/*
 * Holds telemetry settings as five integer properties that raise PropertyChanged and mark the
 * model dirty when their value changes. Load ties three of them to registry values under
 * "Telemetry" through a RegistryBinding, with 250, 30000 and 5 as string defaults. Save writes
 * through that same binding. Both Load and Save clear IsDirty, so it only reports edits made since
 * the last load or save.
 */
using System.Linq.Expressions;
using Microsoft.Win32;
using Tweaki.MVP;
using System.ComponentModel;
using DRAREREX.Misc;

namespace Tweaki.Telemetry
{
    public class TelemetryPageModel : ITelemetryPageModel
    {
        #region readonly fields
        /// <summary>
        /// Created in the constructor with this model, so Load and Save both work on the same
        /// binding.
        /// </summary>
        private readonly RegistryBinding _registryBinding;
        #endregion

        #region fields
        private int _delayCommands;
        private int _delayPriority;
        private int _minSpeed;
        private int _maxSpeed;
        private int _joysticThreshold;
        #endregion

        #region public properies
        /// <summary>
        /// Set by any property setter whose SetField call returns true; the |= keeps it true until
        /// Save, Load or the constructor resets it.
        /// </summary>
        public bool IsDirty { get; private set; }
        #endregion

        #region public methods
        public void Save()
        {
            _registryBinding.Save();
            IsDirty = false;
        }

        public void Load()
        {
            _registryBinding.Bind(() => DelayCommands,"Telemetry", "Delay", 250.ToString());
            _registryBinding.Bind(() => DelayPriority,"Telemetry", "PriorityDelay", 30000.ToString());
            _registryBinding.Bind(() => JoysticThreshold,"Telemetry", "JoysticThreshold", 5.ToString());
            // Cleared last so the values just bound count as the clean state.
            IsDirty = false;
        }
        #endregion

        #region public properties
        public int DelayCommands
        {
            get { return _delayCommands; }
            set{ IsDirty |= NotifyPropertyChangedHelper.SetField(ref _delayCommands, value, PropertyChanged, this, () => DelayCommands); }
        }
        public int DelayPriority
        {
            get { return _delayPriority; }
            set{ IsDirty |= NotifyPropertyChangedHelper.SetField(ref _delayPriority, value, PropertyChanged, this, () => DelayPriority); }
        }
        public int MinSpeed
        {
            get { return _minSpeed; }
            set{ IsDirty |= NotifyPropertyChangedHelper.SetField(ref _minSpeed, value, PropertyChanged, this, () => MinSpeed); }
        }
        public int MaxSpeed
        {
            get { return _maxSpeed; }
            set{ IsDirty |= NotifyPropertyChangedHelper.SetField(ref _maxSpeed, value, PropertyChanged, this, () => MaxSpeed); }
        }
        public int JoysticThreshold
        {
            get { return _joysticThreshold; }
            set{ IsDirty |= NotifyPropertyChangedHelper.SetField(ref _joysticThreshold, value, PropertyChanged, this, () => JoysticThreshold); }
        }
        #endregion

        #region event
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region constructors
        /// <summary>
        /// MinSpeed and MaxSpeed get only these starting values; Load binds neither of them to the
        /// registry.
        /// </summary>
        public TelemetryPageModel()
        {
            //Bind telemetry params
            _registryBinding = new RegistryBinding(this);
            //init settings values
            MinSpeed = 1;
            MaxSpeed = 10;
            JoysticThreshold = 5;
            // The starting values go through the setters, which can set IsDirty, so it is reset
            // last.
            IsDirty = false;
        }
        #endregion
    }
}
