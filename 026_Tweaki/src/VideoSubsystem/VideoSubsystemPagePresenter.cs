/*
 * Connects the video subsystem view to its model: while attached, a rebuild-index request from the
 * view deletes the model's index files and then shows a completion message.
 */
using System;
using Tweaki.MVP;

namespace Tweaki.VideoSubsystem
{
	public class VideoSubsystemPagePresenter : PagePresenterBase<IVideoSubsystemPageModel, IVideoSubsystemPageView>
	{
		#region IPagePresenter Members

		public override IVideoSubsystemPageModel Model { get; set; }

		public override IVideoSubsystemPageView View { get; set; }

		public override void Attach()
		{
			View.RebuildIndexAction += pageViewRebuildIndexAction;
		}

		public override void Detach()
		{
			View.RebuildIndexAction -= pageViewRebuildIndexAction;
		}

		#endregion IPagePresenter Members

		/// <summary>
		/// The message appears only after RemoveIndexFiles returns, which logs delete failures
		/// itself.
		/// </summary>
		private void pageViewRebuildIndexAction(object sender, EventArgs e)
		{
			Model.RemoveIndexFiles();
			View.ShowMessage(ResourceConstants.MSG_REBUILD_INDEX_FINISHED);
		}
	}
}
