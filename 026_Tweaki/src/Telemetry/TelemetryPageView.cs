/*
 * Shows the telemetry settings page. BindToModel links two digit-only text boxes and a numeric
 * spinner to the model's DelayCommands, DelayPriority and JoysticThreshold properties. The
 * designer limits the spinner to 1 through 10, with 5 preselected.
 */
using System;
using System.Windows.Forms;
using DRAREREX.Misc;
using Tweaki.MVP;
using Control = System.Windows.Forms.Control;

namespace Tweaki.Telemetry
{
    public partial class TelemetryPageView : UserControl, ITelemetryPageView
    {
        #region public methods
        public void BindToModel(ITelemetryPageModel model)
        {
            ParameterHelper.CheckNull(model);
            BindingHelper.BindToProperty(txtDelayCommands, "Text",
                model, () => model.DelayCommands);
            BindingHelper.BindToProperty(txtDelayPriority, "Text",
                model, () => model.DelayPriority);
            BindingHelper.BindToProperty(numericUpDownJoysticThreshold, () => numericUpDownJoysticThreshold.Value,
                model, () => model.JoysticThreshold);
        }
        #endregion

        #region public properties
        public string ParentName { get; set; }
        #endregion

        #region constructors
        public TelemetryPageView()
        {
            InitializeComponent();
            //Localize UI
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
        }
        #endregion

        private void txtNumeric_CheckPressKey(object sender, CSharpMisc.Misc.UserControl.ValidKeyEventArgs e)
        {
            // Accepts only digit characters, so a delay such as -5 or 2.5 can't be typed.
            e.IsValidKey = Char.IsDigit(e.KeyChar);
        }
    }
}
