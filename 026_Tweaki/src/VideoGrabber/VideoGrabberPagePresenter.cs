/*
 * Runs the grabber test when the view asks for it and reports a state back to the view. The view
 * is first set to InProgress. It becomes Failed if the test throws, NoGrabbers if no grabber rows
 * were parsed, and otherwise the state of grabber 0. Selecting another grabber re-evaluates that
 * grabber's channels the same way. Detach removes both handlers that Attach adds.
 */
using System;
using System.Linq;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.VideoGrabber
{
    public class VideoGrabberPagePresenter : PagePresenterBase<IVideoGrabberPageModel, IVideoGrabberPageView>
    {
        #region Props

        public override IVideoGrabberPageModel Model { get; set; }

        public override IVideoGrabberPageView View { get; set; }

        #endregion

        #region Open/close

        public override void Attach()
        {
            View.GrabberTestAction += pageViewGrabberTestAction;
            View.GrabberSelectedAction += pageViewGrabberSelectedAction;
        }

        public override void Detach()
        {
            View.GrabberTestAction -= pageViewGrabberTestAction;
            View.GrabberSelectedAction -= pageViewGrabberSelectedAction;
        }

        #endregion

        #region Event Handlers

        private void pageViewGrabberTestAction(object sender, EventArgs e)
        {
            View.SetState(GrabberState.InProgress);

            bool isSucceeded = false;
            // Model.GrabberTest runs on the calling thread, so this handler blocks until the test
            // returns, which can take up to five minutes.
            try
            {
                Model.GrabberTest();
                isSucceeded = true;
            }
            catch (Exception exc)
            {
                Program.Log.Error(exc, "Grabber test failed.");
            }

            if (!isSucceeded)
            {
                View.SetState(GrabberState.Failed);
                return;
            }

            if (!Model.GrabberTestResult.Grabbers.Any())
            {
                View.SetState(GrabberState.NoGrabbers);
                return;
            }

            // Grabber IDs restart at 0 on each test, so 0 is the first grabber parsed.
            updateGrabberState(0);
        }

        private void pageViewGrabberSelectedAction(object sender, ContainingEventArgs<int> e)
        {
            updateGrabberState(e.Data);
        }

        private void updateGrabberState(int grabberID)
        {
            // A negative ID leaves the view's state unchanged.
            if (grabberID < 0)
            {
                return;
            }

            // The query is deferred and runs again for Any, First and the foreach.
            var grabbers = Model.GrabberTestResult.Channels.Rows.Cast<GrabberTestDataSet.ChannelsRow>().
                Where(row => row.GrabberID == grabberID);
            
            bool grabberAttached = false;
            bool handleChannelsOutOfOrder = false;
            // Channels are expected to start at 0, so a first channel other than 0, e.g. 1, counts
            // as out of order at once. A grabber with no channels starts at 0 and ends with
            // Passed.
            uint prevChannelID = grabbers.Any() ? grabbers.First().ChannelID : 0;

            if (prevChannelID == 0)
            {
                // On the first pass the row is compared with itself, which gives 0. IDs 0, 1, 3
                // flag a gap because 3 - 1 = 2. A repeated ID such as 0, 0 gives 0 and is not
                // flagged. A drop such as 2 then 1 wraps in uint arithmetic to a large value and
                // is flagged.
                foreach (GrabberTestDataSet.ChannelsRow row in grabbers)
                {
                    // A channel state that matched neither yes nor no during parsing was stored as
                    // MSG_UNKNOWN, and it sets grabberAttached.
                    if (row.State == ResourceConstants.MSG_UNKNOWN)
                    {
                        grabberAttached = true;
                    }

                    if (row.ChannelID - prevChannelID > 1)
                    {
                        handleChannelsOutOfOrder = true;
                    }
                    prevChannelID = row.ChannelID;
                }
            }
            else
            {
                handleChannelsOutOfOrder = true;
            }
            
            // An unknown channel state or an out-of-order channel list gives Failed.
            // Otherwise the state is Passed.
            View.SetState(grabberAttached || handleChannelsOutOfOrder ?
                GrabberState.Failed : GrabberState.Passed);
        }
        
        #endregion
    }
}
