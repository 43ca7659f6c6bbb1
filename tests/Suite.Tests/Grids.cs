using System.Reflection;
using System.Windows.Forms;

namespace Suite.Tests
{
    static class Grids
    {
        /// <summary>A left click into a grid's cell, as the mouse gives it.</summary>
        public static void Click(DataGridView grid, int column, int row)
        {
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
        }
    }
}
