/*
 * Shows the POS settings page. BindToModel ties four checkboxes to the matching boolean properties
 * of an IPOSPageModel. The folder button raises OpenFolderAction, while OpenFolder starts a given
 * path through Process.Start. The constructor builds and localizes the controls before it adds the
 * capture folder text.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;
using Control = System.Windows.Forms.Control;

namespace Tweaki.POS
{
    public partial class POSPageView : UserControl, IPOSPageView
    {
        public void BindToModel(IPOSPageModel model)
        {
            // Checks the model first, before any of the four bindings is made.
            ParameterHelper.CheckNull(model);
            BindingHelper.BindToProperty(chkCaptureDataToFile, "Checked",
                model, () => model.IsCaptureDataToFile);
            BindingHelper.BindToProperty(chkAllowSetParserRules, "Checked",
                model, () => model.IsAllowSetParserRules);
            BindingHelper.BindToProperty(chkConvertCodepage, "Checked",
                model, () => model.IsConvertCodepage);
            BindingHelper.BindToProperty(chkUseUtf8, "Checked",
                model, () => model.IsUseUtf8);
        }

        public string ParentName
        {
            get; set;
        }

        public void ShowError(string message, Exception exception = null)
        {
            MessageHelper.ShowError(message, exception);
        }

        public event EventHandler OpenFolderAction;

        public void OpenFolder(string path)
        {
            ParameterHelper.CheckString(path);
            Process.Start(path);
        }

        public POSPageView()
        {
            InitializeComponent();
            //Localize UI
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
            // Appended after Localize so the folder path follows whatever label text the localizer
            // set.
            lblMsgFolder.Text += "Modules\\PosCapture";
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // Forwards the click as OpenFolderAction through CSU.Call, with this view as the
            // sender.
            CSU.Call(this, OpenFolderAction);
        }
    }
}
