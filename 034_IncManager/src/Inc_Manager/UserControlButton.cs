/*
 * Shows one stretched button inside the base control's main panel and configures it from a Msg:
 * the label comes from btn_text, and the is_report and is_finish flags set its behaviour. A click
 * may schedule a report for the parent graph's event, disables the button when it is a finish
 * button, and then passes the control's message representation to OnControlSelection.
 * IsSameControl checks an incoming Msg field by field against the button's current state.
 */
using DRAREREX.Misc;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Inc_Manager
{
    public partial class UserControlButton : UserControlInterface
    {
        private Button _button;
        public const string CONTROL_TYPE = "button";

        #region Services

        public UserControlButton(UserControlGraph parent) : base(parent) 
        {
            InitializeComponent();
            _button = new Button();

            _button.VerticalAlignment = VerticalAlignment.Stretch;
            _button.HorizontalAlignment = HorizontalAlignment.Stretch;
            _button.Click += ControlTouched;

            // These Grid attached properties place the button in column 1, spanning two columns,
            // when its container lays out by Grid.
            _button.SetValue(Grid.ColumnProperty, 1);
            _button.SetValue(Grid.ColumnSpanProperty, 2);
            GetMainStackPanel().Children.Add(_button);
        }

        public override string GetLineAction()
        {
            // Returns null when no content was ever set, for example when btn_text was empty.
            var data = _button?.Content?.ToString();
            return data;
        }

        #endregion

        #region Callbacks

        public bool IsReport { get; private set; }
        public bool IsFinish { get; private set; }

        public override void OnAddControl(Msg react, bool enabled)
        {
            base.OnAddControl(react, enabled);

            var text = GetDecodedParam("btn_text");

            // An empty text leaves the button's existing content unchanged.
            if (text != string.Empty)
            {
                _button.Content = text;
            }
            IsReport = react.GetParamAsBool("is_report");
            IsFinish = react.GetParamAsBool("is_finish");

            // A finish button is marked green only when the control is added; nothing here clears
            // that colour later.
            if (IsFinish)
            {
                _button.Background = Brushes.LightGreen;
            }
        }

        public override Msg GetMsgRepresentation()
        {
            var msg = base.GetMsgRepresentation();
            return msg;
        }

        /// <summary>
        /// Steps run in order: the report is scheduled first, then a finish button is disabled, and
        /// only then is the message built and awaited.
        /// </summary>
        private async void ControlTouched(object sender, RoutedEventArgs e)
        {
            if (sender is Button ctrl)
            {
                if (IsReport)
                {
                    MainWindow.Me.SheduleShowReport(MyParent.m_my_event.Pk);
                }
                if (IsFinish)
                {
                    // Disabling the button stops further Click events, so a finish button sends
                    // its selection once.
                    ctrl.IsEnabled = false;
                }

                var react = GetMsgRepresentation();
                await OnControlSelection(react);
            }
        }

        #endregion

        #region Supports

        /// <summary>
        /// Returns false at the first mismatch, so all five checks must pass; the button text
        /// compares the message's raw btn_text with this control's decoded value.
        /// </summary>
        public override bool IsSameControl(Msg react)
        {
            if (ControlId != react.GetParam("control_id"))
                return false;
            if (react.GetParam("btn_text") != GetDecodedParam("btn_text"))
                return false;
            if (IsReport != react.GetParamAsBool("is_report"))
                return false;
            if (IsFinish != react.GetParamAsBool("is_finish"))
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
