/*
 * Gives setup panels a shared base: a double-buffered 580×260 user control with the common panel
 * colour and a default placement point that descendants can use.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using DRAREREX.Misc;

namespace CSharpMisc.UiCtrl
{
    public partial class MdlSetupPanelBase : UserControl
    {
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:Fields",
            Justification = "Convention")]
        public static readonly Point DefaultLocation = new Point(0, 100);

        /// <summary>
        /// Taken from the shared constants so that this base and its designer setup use the same
        /// colour.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:Fields",
            Justification = "Convention")]
        private static readonly Color DefaultPanelColor = IntellectConstants.DefaultPanelColor;

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors",
            Justification = "Intended")]
        public MdlSetupPanelBase()
        {
            // BackColor is overridable, so this assignment runs a descendant's override before
            // that descendant's own constructor body.
            InitializeComponent();

            // color could be changed in descendants
            BackColor = DefaultPanelColor;
        }
    }
}
