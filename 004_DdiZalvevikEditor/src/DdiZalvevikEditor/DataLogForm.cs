/*
 * Shows a list of log messages in a read-only, single-column grid with one row per string, after
 * the form is built and localized.
 */
using System.Windows.Forms;
using System.Collections.Specialized;
using NorviVio.LocalizationForm;

namespace DdiZalvevikEditor
{
    public partial class DataLogForm : Form
    {
        public DataLogForm()
        {
            InitializeComponent();
            UILocalizer.Get().Localize(this);
        }

        public void ImportLog(StringCollection log)
        {
            foreach (string s in log)
                dataMessages.Rows.Add(new object[]{s});
        }
    }
}
