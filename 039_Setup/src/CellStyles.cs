/*
 * Builds three DataGridView cell styles: red left-aligned unwrapped text, gray left-aligned
 * unwrapped 8-point Tahoma text, and italic 8-point Tahoma. Each property is a static getter with
 * no shared state.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Setup
{
    class CellStyles
    {
        public static DataGridViewCellStyle ErrorStyle
        {
            get
            {
                // Each get builds a new style object, so changing the returned object never alters
                // what later callers receive.
                DataGridViewCellStyle errorStyle = new DataGridViewCellStyle();
                errorStyle.ForeColor = Color.Red;
                // Matching SelectionForeColor keeps the text red while the cell is selected.
                errorStyle.SelectionForeColor = Color.Red;
                errorStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                errorStyle.WrapMode = DataGridViewTriState.False;
                return errorStyle;
            }
        }

        public static DataGridViewCellStyle ReadOnlyStyle
        {
            get
            {
                DataGridViewCellStyle readOnlyStyle = new DataGridViewCellStyle();
                readOnlyStyle.ForeColor = Color.Gray;
                readOnlyStyle.SelectionForeColor = Color.Gray;
                readOnlyStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                readOnlyStyle.WrapMode = DataGridViewTriState.False;
                readOnlyStyle.Font = new Font(new FontFamily("Tahoma"), 8, FontStyle.Regular);
                return readOnlyStyle;
            }
        }

        public static DataGridViewCellStyle InstalledStyle
        {
            get
            {
                // Only Font is set, so other properties stay unset and the grid's inherited style
                // supplies them.
                DataGridViewCellStyle installedStyle = new DataGridViewCellStyle();
                installedStyle.Font = new Font(new FontFamily("Tahoma"), 8, FontStyle.Italic);
                return installedStyle;
            }
        }
    }
}
