/*
 * Answers the POS page view's open-folder request with the folder Modules\PosCapture under the
 * product root, creating the folder first if it is missing. Attach and Detach must be called in
 * pairs.
 */
using System;
using System.IO;

using Tweaki.MVP;

namespace Tweaki.POS {
	public class POSPagePresenter : PagePresenterBase<IPOSPageModel, IPOSPageView> {
		#region Presenter
		public override IPOSPageModel Model { get; set; }
		public override IPOSPageView View { get; set; }

		public override void Attach() {
			View.OpenFolderAction += pageViewOpenFolderAction;
		}
		public override void Detach() {
			View.OpenFolderAction -= pageViewOpenFolderAction;
		}
		#endregion Presenter

		#region Private

		private void pageViewOpenFolderAction( object sender, EventArgs e ) {
			string mcDir = NorviVio.AppSetting.IntellectRoot.Root;

			string directory = Path.Combine( mcDir, @"Modules\PosCapture" );

			try {
				if( !Directory.Exists( directory ) ) { Directory.CreateDirectory( directory ); }
				View.OpenFolder( directory );
			} catch( Exception ex ) {
				View.ShowError( ResourceConstants.MSG_FAILED_TO_OPEN_FOLDER, ex );
			}
		}
		#endregion Private
	}
}
