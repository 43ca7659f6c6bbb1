/*
 * Gives each data row of the event grid an accessibility Help string with that row's timestamp as
 * JSON. DataGridViewCustom installs an accessibility object whose GetChild wraps row children in
 * AccessibleObjectCustom. The wrapper forwards every overridden member to the original row object
 * except Help. Copy first transfers matching settable properties by reflection, then stores the
 * timestamp that Help serializes.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;

namespace EventViewerNet.Client
{
    public struct EventViewerJsonDateAndTime
    {
        public string DateAndTime { get; set; }
    }

    /// <summary>
    /// Wrapper that answers accessibility queries from the wrapped object, with Help as the only
    /// member it answers itself.
    /// </summary>
    public class AccessibleObjectCustom : AccessibleObject
    {
        private EventViewerJsonDateAndTime m_helpText;
        private AccessibleObject m_child;

        public AccessibleObjectCustom(AccessibleObject child)
        {
            m_child = child;
        }

        /// <summary>
        /// Properties are matched by name between the wrapped object and this type, and only those
        /// with a public setter are copied. If two properties of this type share a name,
        /// SingleOrDefault throws; in GetChild that exception is swallowed and the unwrapped child
        /// is returned.
        /// </summary>
        public void Copy(EventViewerJsonDateAndTime helpText)
        {
            Type treeT = m_child.GetType();
            System.Reflection.PropertyInfo[] properties = treeT.GetProperties();
            foreach (var item in properties)
            {
                var propInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == item.Name);
                if (propInfo != null)
                {
                    if (propInfo.GetSetMethod() != null)
                        propInfo.SetValue(this, item.GetValue(m_child));
                }
            }
            m_helpText = helpText;
        }

        public override string Help
        {
            get
            {
                // Yields text shaped like {"DateAndTime":"dd.MM.yyyy HH:mm:ss.fff"}.
                return JsonConvert.SerializeObject(m_helpText);
            }
        }

        public override string Name
        {
            get
            {
                return m_child.Name;
            }
        }

        public override AccessibleRole Role
        {
            get
            {
                return m_child.Role;
            }
        }

        public override string Value
        {
            get
            {
                return m_child.Value;
            }
        }

        public override string DefaultAction
        {
            get
            {
                return m_child.DefaultAction;
            }
        }

        public override string Description
        {
            get
            {
                return m_child.Description;
            }
        }

        public override AccessibleStates State
        {
            get
            {
                return m_child.State;
            }
        }

        public override string KeyboardShortcut
        {
            get
            {
                return m_child.KeyboardShortcut;
            }
        }

        public override System.Drawing.Rectangle Bounds
        {
            get
            {
                return m_child.Bounds;
            }
        }

        public override AccessibleObject Parent
        {
            get
            {
                return m_child.Parent;
            }
        }

        public override AccessibleObject GetChild(int index)
        {
            return m_child.GetChild(index);
        }

        public override int GetChildCount()
        {
            return m_child.GetChildCount();
        }

        public override AccessibleObject GetFocused()
        {
            return m_child.GetFocused();
        }

        public override AccessibleObject GetSelected()
        {
            return m_child.GetSelected();
        }
    }

    public class DataGridViewCustom : DataGridView
    {
        protected class DataGridViewCheckBoxCellWithHelpAccessibleObject : DataGridViewAccessibleObject
        {
            private DataGridViewCustom m_owner;

            public DataGridViewCheckBoxCellWithHelpAccessibleObject(DataGridViewCustom owner)
                : base(owner)
            {
                m_owner = owner;
            }

            public override AccessibleObject GetChild(int index)
            {
                var child = base.GetChild(index);
                try
                {
                    if (child.Role == AccessibleRole.Row)
                    {
                        // Accessible child indexes run one ahead of grid rows: child 1 maps to
                        // Rows[0], and child 0 is returned unwrapped.
                        if (index >= 1)
                        {
                            var accObjCustom = new AccessibleObjectCustom(child);
                            object dtValue = m_owner.Rows[index - 1].Cells[m_owner.Columns[EventViewerDataGridView.DateAndTimeColumnName].Index].Value;
                            // A cell value that cannot be converted throws here, and the original
                            // child is returned instead.
                            DateTime dt = Convert.ToDateTime(dtValue);

                            EventViewerJsonDateAndTime jsonDT = new EventViewerJsonDateAndTime
                            {
                                DateAndTime = dt.ToString("dd.MM.yyyy HH:mm:ss.fff")
                            };
                            accObjCustom.Copy(jsonDT);
                            return accObjCustom;
                        }
                    }
                }
                catch
                {
                }
                // Non-row children, child 0 and any failed wrap all return the base accessible
                // object unchanged.
                return child;
            }
        }

        /// <summary>
        /// Replaces the grid's default accessibility object so that screen readers and UI
        /// automation see the row timestamps.
        /// </summary>
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new DataGridViewCheckBoxCellWithHelpAccessibleObject(this);
        }

    }
}
