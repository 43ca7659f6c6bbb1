using System;

namespace Figures.GUI
{
    /// <summary>
    /// A selectable cell of a figure type, with a button that removes its figure.
    /// </summary>
    public interface ICell
    {
        event EventHandler OnSelectionChanged;
        event EventHandler OnDisabled;

        string Caption { get; set; }
        bool IsSelected { get; set; }
        Guid Guid { get; set; }
    }
}
