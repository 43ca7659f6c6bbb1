// Stand-in for WindowsFormsIntegration.dll (System.Windows.Forms.Integration.ElementHost, the WinForms
// host of a WPF element), which Mono does not have. Only what the callers use: a plain control with a Child.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        /// <summary>The hosted element; nothing is drawn for it here.</summary>
        public object Child { get; set; }
    }
}
