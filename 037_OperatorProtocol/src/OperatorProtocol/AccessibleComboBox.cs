using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace OperatorProtocol
{
    /// <summary>
    /// A combo box that UI automation (screen readers, UI tests) sees under the text of the chosen
    /// entry.
    /// </summary>
    public class AccessibleComboBox : ComboBox
    {
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new AccessibleComboBoxAutomationPeer(this);
        }

        private class AccessibleComboBoxAutomationPeer : ComboBoxAutomationPeer
        {
            public AccessibleComboBoxAutomationPeer(ComboBox owner) : base(owner)
            {
            }

            protected override string GetNameCore()
            {
                var owner = (ComboBox)Owner;
                if (owner.SelectedItem != null)
                    return owner.SelectedItem.ToString();
                return base.GetNameCore();
            }
        }
    }
}
