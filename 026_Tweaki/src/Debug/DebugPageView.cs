/*
 * User control for the debugger page, where two radio buttons choose between the default handler
 * and a custom command picked or typed in a combo box. BindToModel wires the combo box and the
 * custom flag to the model. Toggling the other-debugger radio button raises
 * CustomDebuggerSelectedChanged for the presenter to handle.
 */
using System;
using System.Windows.Forms;
using Tweaki.Helpers;
using Tweaki.MVP;
using DRAREREX.Misc;

namespace Tweaki.Debug
{
    public partial class DebugPageView: UserControl, IDebugPageView
    {
        #region Внутренние поля
        private ContainingEventHandler<bool> _customDebuggerSelectedChanged;
        private bool _isCustomDebugger;
        #endregion Внутренние поля

        public void BindToModel(IDebugPageModel model)
        {
            ParameterHelper.CheckNull(model);

            cmbDebugger.DataSource = model.AllowedDebuggers;
            
            // Binding Text rather than the selected item lets the value hold a command that is not
            // in the list.
            BindingHelper.BindToProperty(cmbDebugger, "Text", model, () => model.SelectedDebugger);
            BindingHelper.BindToProperty(this, () => IsCustomDebugger, model, () => model.IsCustomDebugger);
        }

        public string ParentName { get; set; }

        public event ContainingEventHandler<bool> CustomDebuggerSelectedChanged
        { 
            // Handlers are kept in a private delegate so that rbOther_CheckedChanged can invoke
            // them.
            add { _customDebuggerSelectedChanged = (ContainingEventHandler<bool>) Delegate.Combine(_customDebuggerSelectedChanged, value); }
            remove {_customDebuggerSelectedChanged = (ContainingEventHandler<bool>)Delegate.Remove(_customDebuggerSelectedChanged, value); }
        }

        public bool IsCustomDebugger
        {
            get { return _isCustomDebugger; }
            set
            {
                cmbDebugger.Enabled = value;

                // Checking one button of the pair unchecks the other, which raises rbOther's
                // CheckedChanged and so the presenter's handler. That handler then sets this
                // property again with the same value.
                var rb = (value) ? rbOther : rbDrWatson;
                rb.Checked = true;

                NotifyPropertyChangedHelper.SetField(ref _isCustomDebugger, value, PropertyChanged, this, () => IsCustomDebugger);
            }
        }

        #region Реализация INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion Реализация INotifyPropertyChanged

        public DebugPageView()
        {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
        }

        private void rbOther_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the new checked state of rbOther: true for the custom option, false when the
            // default is chosen.
            CSU.Call(this, _customDebuggerSelectedChanged, rbOther.Checked);
        }

        void IPageView.Show()
        {
            Show();
        }

        void IPageView.Hide()
        {
            Hide();
        }

        string IPageView.Name
        {
            get { return Name; }
            set { Name = value; }
        }
    }
}
