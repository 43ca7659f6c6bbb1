using System.ComponentModel;
using System.Windows;

namespace OperatorProtocol
{
    /// <summary>
    /// Another operator protocol that alarms can be escalated to (OBJ_OPERATORPROTOCOL row). Active
    /// ones (ACTIVATE_ED) are shown bold in the escalate list.
    /// </summary>
    public class EscalateItem : INotifyPropertyChanged
    {
        private FontWeight m_itemFontWeight = FontWeights.Normal;

        public string Name { get; set; }
        public string SourceId { get; set; }

        public FontWeight ItemFontWeight
        {
            get { return m_itemFontWeight; }
            set
            {
                m_itemFontWeight = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ItemFontWeight"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString()
        {
            return Name;
        }
    }
}
