/*
 * Shows messages to the user and logs them. Plain messages appear in a modal TweakiMessageForm and
 * are logged at debug level after it closes. Errors appear in a standard MessageBox and are logged
 * at error level before it opens.
 */
using System;
using System.Windows.Forms;

using DRAREREX.Misc;

namespace Tweaki.Helpers {
	public static class MessageHelper {
		public static void ShowMessage( string message ) {
			ParameterHelper.CheckString( message );
			TweakiMessageForm messageForm = new TweakiMessageForm { Message = message };
			messageForm.ShowDialog();

			string logMessage = string.Format( "Message shown: {0}", message );
			Program.Log.Debug( logMessage );
		}
		public static void ShowError( string message, Exception exception = null ) {
			ParameterHelper.CheckString( message );

			// global logging
			Program.Log.Error( exception, message );

			// show message
			MessageBox.Show( message, ResourceConstants.PROGRAM_NAME,
				MessageBoxButtons.OK, MessageBoxIcon.Error
			);
		}
	}
}
