/*
 * Row source for a grid. It is an indexed, counted list of cell suppliers that signals inserts at
 * the head and data changes, and each supplier paints its own cell and gives a tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorviVio.GUI
{
    interface IAnchoredDataGridViewSource
    {
        event EventHandler OnInsertedToHead;
        event EventHandler OnDataChanged;

        ICellSupplier this[int index]
        {
            get;
        }

        int Count
        {
            get;
        }
    }
    public interface ICellSupplier
    {
        void PaintCell(Graphics g, Rectangle clip, Rectangle bounds, int rowIndex, DataGridViewElementStates state);
        string ToolTip
        {
            get;
        }
    }
}
