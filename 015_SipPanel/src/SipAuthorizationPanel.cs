using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// The login page: the operator accounts; clicking a free one signs in as it. Accounts in use
    /// (drawn in the disabled color) cannot be chosen.
    /// </summary>
    public class SipAuthorizationPanel : UserControl
    {
        public delegate void SelectOperator(string userId);

        private SelectOperator m_onSelect;
        private ListViewAuthorization listViewOperators;

        public SipAuthorizationPanel()
        {
            listViewOperators = new ListViewAuthorization();
            listViewOperators.Name = "listViewOperators";
            listViewOperators.ItemActivate += new EventHandler(listViewOperators_ItemActivate);
            Controls.Add(listViewOperators);
        }

        public void SetColors(Color backColor, Color ctrlColor, Color winColor)
        {
            BackColor = backColor;
            listViewOperators.BackColor = winColor;
        }

        public void start(List<SipOperator> operators, SelectOperator onSelect)
        {
            m_onSelect = onSelect;
            listViewOperators.BeginUpdate();
            listViewOperators.Items.Clear();
            foreach (var oper in operators)
            {
                var item = new ListViewItem(new[] { oper.userId, oper.name });
                item.Tag = oper;
                listViewOperators.Items.Add(item);
            }
            listViewOperators.EndUpdate();
        }

        private void listViewOperators_ItemActivate(object sender, EventArgs e)
        {
            if (listViewOperators.SelectedItems.Count == 0)
                return;
            selectOperator((SipOperator)listViewOperators.SelectedItems[0].Tag);
        }

        private void selectOperator(SipOperator oper)
        {
            if (!oper.use && m_onSelect != null)
                m_onSelect(oper.userId);
        }
    }
}
