/*
 * Builds a set of radio buttons from a Msg, one per index up to control_count, each with a label
 * from radio.name.N and an optional margin from margin.N. Checking a radio builds a message
 * holding every radio's checked state and label, plus the index of the radio just checked, and
 * passes it to OnControlSelection. SetValueFromMsg restores the checked states from
 * child_control_id.N keys. It detaches the handler while doing so, so this restoring sends no
 * selection. GetLineAction reports the labels of the checked radios joined by semicolons.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DRAREREX.Misc;
using Inc_Manager.Controls;

namespace Inc_Manager
{
    public partial class UserControlRadioSet : UserControlInterface
    {
        public const string CONTROL_TYPE = "radio_set";

        #region Services

        public UserControlRadioSet(UserControlGraph parent) : base(parent)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Update messages have no effect on the set.
        /// </summary>
        public override void OnUpdateControl(Msg react)
        {
            
        }

        public override string GetLineAction()
        {
            // For example, if only the radio labelled "Yes" is checked, this returns "Yes"; with
            // none checked it returns an empty string.
            return string.Join(";",GetMainStackPanel().Children.OfType<MyRadioButton>()
                .Where(o => o.IsChecked == true).Select(o => o.Content));
        }

        #endregion

        #region Callbacks

        public override void OnAddControl(Msg react, bool enabled)
        {
            base.OnAddControl(react, enabled);

            var count = react.GetParamAsInt32("control_count");

            for (var i = 0; i < count; i++)
            {
                var chk = new MyRadioButton
                {
                    m_control_id = i.ToString(),
                    Content = react.GetParam($"radio.name.{i}"),
                    VerticalAlignment = VerticalAlignment.Center
                };

                // Radio i goes in column i+1, so radio 0 sits in column 1.
                chk.SetValue(Grid.ColumnProperty, i+1);

                var margin = react.GetParam($"margin.{i}");

                if (!string.IsNullOrEmpty(margin))
                {
                    try
                    {
                        // The margin is read as comma-separated left, top, right, bottom values,
                        // so "5,0,5,0" gives Thickness(5,0,5,0). With fewer than four parts the
                        // margin is skipped, and any parts past the fourth are ignored.
                        var collection = margin.Split(',');
                        if (collection.Length >= 4)
                        {
                            var thickness = new Thickness(
                                System.Convert.ToDouble(collection[0]),
                                System.Convert.ToDouble(collection[1]),
                                System.Convert.ToDouble(collection[2]),
                                System.Convert.ToDouble(collection[3]));

                            chk.Margin = thickness;
                        }
                    }
                    catch (System.Exception) { }
                }

                // Checked fires only when a radio becomes checked, not when it is unchecked.
                chk.Checked += ControlTouched;
                GetMainStackPanel().Children.Add(chk);
            }
        }

        public override void SetValueFromMsg(Msg react)
        {
            base.SetValueFromMsg(react);

            foreach (var radio in GetMainStackPanel().Children.OfType<MyRadioButton>())
            {
                // The handler is detached so that setting IsChecked here does not raise a
                // selection.
                radio.Checked -= ControlTouched;

                var isChecked = "child_control_id." + radio.m_control_id;
                // A missing key leaves the radio unchecked.
                radio.IsChecked = react.IsExists(isChecked) && react.GetParamAsBool(isChecked);

                radio.Checked += ControlTouched;
            }
        }

        public override Msg GetMsgRepresentation()
        {
            var msg = base.GetMsgRepresentation();
            foreach (var radio in GetMainStackPanel().Children.OfType<MyRadioButton>())
            {
                // Each radio writes 1 or 0 and its label under its own index.
                msg.SetParamInt("child_control_id." + radio.m_control_id, radio.IsChecked == true ? 1 : 0);
                msg.SetParam("child_control_label." + radio.m_control_id, (string) radio.Content);
            }
            return msg;
        }

        private async void ControlTouched(object sender, RoutedEventArgs e)
        {
            if (sender is MyRadioButton radio)
            {
                var react = GetMsgRepresentation();
                // This records which radio triggered the selection, alongside the per-radio
                // states.
                react.SetParam("child_control_id", radio.m_control_id);
                await OnControlSelection(react);
            }
        }

        #endregion

        #region Supports

        public override bool IsSameControl(Msg react)
        {
            if (ControlId != react.GetParam("control_id"))
                return false;
            var count = react.GetParamAsInt32("control_count");
            // This counts every child of the main panel, not just radios, so it matches only when
            // the panel holds exactly control_count children.
            if (GetMainStackPanel().Children.Count != count)
                return false;
            if (react.GetParam("control_type") != control_type())
                return false;
            return true;
        }

        public override string control_type()
        {
            return CONTROL_TYPE;
        }

        #endregion

    }
}
