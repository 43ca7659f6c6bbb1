using System.Windows.Forms;
using System.Drawing;

namespace Setup
{
    /// <summary>
    /// Each property builds a fresh style on every read, so a caller can change the returned style
    /// without affecting other cells that use the same property.
    /// </summary>
    class CellStyles
    {
        public static DataGridViewCellStyle ErrorStyle
        {
            get
            {
                DataGridViewCellStyle _errorStyle = new DataGridViewCellStyle();
                _errorStyle.ForeColor = Color.Red;
                // Keeping the selection color red means an error stays visible while its row is
                // highlighted.
                _errorStyle.SelectionForeColor = Color.Red;
                _errorStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _errorStyle.WrapMode = DataGridViewTriState.False;
                return _errorStyle;
            }
        }

        public static DataGridViewCellStyle ReadOnlyStyle
        {
            get
            {
                DataGridViewCellStyle _readOnlyStyle = new DataGridViewCellStyle();
                _readOnlyStyle.ForeColor = Color.Gray;
                _readOnlyStyle.SelectionForeColor = Color.Gray;
                _readOnlyStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _readOnlyStyle.WrapMode = DataGridViewTriState.False;
                // The gray style uses regular 8pt Tahoma, so read-only rows do not inherit a bold
                // or italic grid font.
                _readOnlyStyle.Font = new Font(new FontFamily("Tahoma"), 8, FontStyle.Regular);
                return _readOnlyStyle;
            }
        }

        public static DataGridViewCellStyle InstalledStyle
        {
            get
            {
                DataGridViewCellStyle _InstalledStyle = new DataGridViewCellStyle();
                // Only the font is set here; colors and alignment come from the grid's inherited
                // style.
                _InstalledStyle.Font = new Font(new FontFamily("Tahoma"), 8, FontStyle.Italic);
                return _InstalledStyle;
            }
        }
    }
}
