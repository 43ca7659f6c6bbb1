/*
 * Connects the page view's user actions to the model: resolving the local IP address, switching
 * between the default and a custom export path, and opening the export folder. Attach subscribes
 * the three handlers and Detach removes the same three, so the two calls are meant to be paired.
 * Errors are reported to the user through View.ShowError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using DRAREREX.Misc;
using Tweaki.MVP;
using Tweaki.Properties;
using Tweaki.PSIM.DNS;

namespace Tweaki.PSIM.Main
{
    public class IntellectPagePresenter : PagePresenterBase<IIntellectPageModel, IIntellectPageView>
    {
        /// <inheritdoc/>
        public override IIntellectPageModel Model { get; set; }

        /// <inheritdoc/>
        public override IIntellectPageView View { get; set; }

        /// <inheritdoc/>
        public override void Attach()
        {
            View.GetCurrentIPAction += pageViewGetCurrentIPAction;
            View.ExportPathSelectedChanged += pageViewExportPathSelectedChanged;
            View.OpenFolderAction += pageViewOpenFolderAction;
        }

        /// <inheritdoc/>
        public override void Detach()
        {
            View.GetCurrentIPAction -= pageViewGetCurrentIPAction;
            View.ExportPathSelectedChanged -= pageViewExportPathSelectedChanged;
            View.OpenFolderAction -= pageViewOpenFolderAction;
        }

        private void pageViewGetCurrentIPAction(object sender, EventArgs e)
        {
            IPAddress ipAddress = null;

            try
            {
                // Only KeyNotFoundException is handled: the error is shown and ipAddress stays
                // null, so SetCurrentIP is skipped. Other exceptions propagate to the caller.
                ipAddress = DNSHelper.LocalhostToIP();
            }
            catch (KeyNotFoundException)
            {
                View.ShowError(ResourceConstants.MSG_FAILED_TO_RESOLVE_IP, null);
            }

            if (ipAddress != null)
            {
                View.SetCurrentIP(ipAddress);
            }
        }

        private void pageViewExportPathSelectedChanged(object sender, ContainingEventArgs<bool> e)
        {
            // The view and the model receive the same value, which keeps the control state and the
            // saved setting in step.
            View.IsExportPathSelected = e.Data;
            Model.IsExportPathSelected = e.Data;
        }

        private void pageViewOpenFolderAction(object sender, EventArgs e)
        {
            try
            {
                string exportPath = Model.GetSelectedExportPath();

                // An empty result comes from a selected custom path whose ExportPath is blank, and
                // it is reported as a missing folder.
                if (!string.IsNullOrEmpty(exportPath))
                {
                    if (!Directory.Exists(exportPath))
                    {
                        // The default export folder may not exist yet, so it is created before the
                        // view opens it.
                        Directory.CreateDirectory(exportPath);
                    }

                    View.OpenFolder(exportPath);
                }
                else
                {
                    View.ShowError(ResourceConstants.MSG_EXPORT_FOLDER_NOT_FOUND, null);
                }
            }
            catch (FileNotFoundException x)
            {
                View.ShowError(ResourceConstants.MSG_EXPORT_FOLDER_NOT_FOUND, x);
            }
            catch (Exception x) when (x is Win32Exception || x is IOException || x is UnauthorizedAccessException || x is ArgumentException || x is NotSupportedException)
            {
                View.ShowError(ResourceConstants.MSG_FAILED_TO_OPEN_FOLDER, x);
            }
        }
    }
}
