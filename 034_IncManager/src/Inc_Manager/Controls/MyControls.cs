using System.Windows.Controls;

namespace Inc_Manager.Controls
{
    /// <summary>
    /// Child controls of the check box, radio and combo box sets. m_control_id is the child's index
    /// as text, the N of the "child_control_id.N" parameters.
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        public string m_control_id;
    }

    public class MyRadioButton : RadioButton
    {
        public string m_control_id;
    }

    public class MyComboBox : ComboBox
    {
        public string m_control_id;
        public string[] src_content;
    }
}
