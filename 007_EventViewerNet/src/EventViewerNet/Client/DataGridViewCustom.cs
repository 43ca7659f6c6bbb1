/*
 * Extends the event grid's accessibility tree so that each data row's accessible object carries
 * that row's time as JSON in its `Help` text. The grid's accessibility object wraps every row
 * child from index 1 up in `AccessibleObjectCustom`. The wrapper returns most properties from the
 * original object and serializes the stored time for `Help`. Any failure while building the
 * wrapper returns the unwrapped child instead.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EventViewerNet.Client
{
    public struct EventViewerJsonDateAndTime
    {
        public string DateAndTime { get; set; }
    }

    public class AccessibleObjectCustom : AccessibleObject
    {
        /// <summary>
        /// Serialized on every `Help` read, giving text of the form {"DateAndTime":"&lt;formatted
        /// time&gt;"}.
        /// </summary>
        private EventViewerJsonDateAndTime m_helpText;
        private AccessibleObject m_child;

        public AccessibleObjectCustom(AccessibleObject child)
        {
            m_child = child;
        }

        public void Copy(EventViewerJsonDateAndTime helpText)
        {
            // Through reflection, copies each public property of the wrapped object that this type
            // also has with a setter, then stores the help value.
            var type = m_child.GetType();

            PropertyInfo[] properties = type.GetProperties();
            foreach (var property in properties)
            {
                PropertyInfo pp = this.GetType().GetProperties().SingleOrDefault(x => x.Name == property.Name);
                if (pp != null && pp.GetSetMethod() != null)
                {
                    pp.SetValue(this, property.GetValue(m_child));
                }
            }
            m_helpText = helpText;
        }

        public override string Help
        {
            get
            {
                return JsonConvert.SerializeObject(m_helpText);
            }
        }

        public override string Name => m_child.Name;
        public override AccessibleRole Role => m_child.Role;
        public override string Value => m_child.Value;
        public override string DefaultAction => m_child.DefaultAction;
        public override string Description => m_child.Description;
        public override AccessibleStates State => m_child.State;
        public override string KeyboardShortcut => m_child.KeyboardShortcut;
        public override Rectangle Bounds => m_child.Bounds;
        public override AccessibleObject Parent => m_child.Parent;
        public override AccessibleObject GetChild(int index) => m_child.GetChild(index);
        public override int GetChildCount() => m_child.GetChildCount();
        public override AccessibleObject GetFocused() => m_child.GetFocused();
        public override AccessibleObject GetSelected() => m_child.GetSelected();
    }

    public class DataGridViewCustom : DataGridView
    {

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            
            // Replaces the grid's default accessibility object, so that screen readers and UI
            // automation see the wrapped rows.
            return new DataGridViewCheckBoxCellWithHelpAccessibleObject(this);
        }
        protected class DataGridViewCheckBoxCellWithHelpAccessibleObject : DataGridViewAccessibleObject
        {
            private DataGridViewCustom m_owner;

            public DataGridViewCheckBoxCellWithHelpAccessibleObject(DataGridViewCustom owner) : base(owner)
            {
                m_owner = owner;
            }

            public override AccessibleObject GetChild(int index)
            {
                var childObject = base.GetChild(index);
                try
                {
                    if (childObject.Role == AccessibleRole.Row)
                    {
                        // Child 0 is treated as the header row, so child 1 maps to grid row 0
                        // through `index - 1`.
                        if (index >= 1)
                        {
                            AccessibleObjectCustom obj = new AccessibleObjectCustom(childObject);

                            var data = m_owner.Rows[index - 1].Cells[m_owner.Columns[EventViewerDataGridView.DateAndTimeColumnName].Index].Value;
                            DateTime dataType = Convert.ToDateTime(data);

                            // The time is formatted day first with milliseconds, for example
                            // "05.03.2021 14:07:09.250".
                            obj.Copy(new EventViewerJsonDateAndTime { DateAndTime = dataType.ToString("dd.MM.yyyy HH:mm:ss.fff") });
                            return obj;
                        }
                    }
                }
                catch
                {

                }
                // Reached for non-row children, for index 0, and whenever column lookup or date
                // conversion throws.
                return childObject;
            }

        }

    }

}
