/*
 * Toggles the "later read" flag on the selected post of the current tab, and refreshes a single
 * displayed stakeholder from the web on a background task. Refresher events are reported through
 * the log callbacks, the news feed checkbox text and the error icon. The list is redrawn on the UI
 * thread when the refresh succeeds or is cancelled. A full refresh dispatches to each reader
 * enabled in Settings.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aggregator.Core;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Core.Search;
using FBReader.Util;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FBReader.GUI
{
    public partial class MainForm
    {
        /// <summary>
        /// Marks the currently selected post for later read, or offers to unmark it if it is already marked.
        /// Supports news feed, notification, monitored and RSS posts; inbox items can not be marked.
        /// If no post is selected, shows a message.
        /// </summary>
        private void btnFollowupPostMark_Click(object sender, EventArgs e)
        {
            ObjectListView userPosts = null;

            // Same tab index mapping as the search box. For an index with no case, userPosts stays
            // null and the "No post was selected" message is shown.
            switch (tcStakeHolders.SelectedIndex)
            {
                case 0:
                    userPosts = olvPostsNewsFeed;
                    break;
                case 1:
                    MessageShow.ShowMessage(this, "Inbox Items can not be marked for later read at this time", "Facebook News Feed Reader");
                    return;

                case 2:
                    userPosts = olvRSSNotifications;
                    break;
                //allow marking of post on the monitored tab
                case 3:
                    userPosts = olvSubscriptions;
                    break;
                //enable marking of rss posts.        
                case 4:
                    userPosts = olvRSSFeeds;
                    break;

            }

            if (userPosts != null && userPosts.SelectedObject != null)
            {
                // Tries IPost first and IRSSPost second. Only the IPost path raises postChanged.
                var post = userPosts.SelectedObject as IPost;

                if (post != null)
                {
                    // Example: for a post already marked, answering No leaves FollowUp true, yet
                    // postChanged is still raised below.
                    if (!post.FollowUp)
                    {
                        post.FollowUp = true;
                        string message = string.Format("post {0}\nhas been marked for later read.", post.Title);
                        MessageShow.ShowMessage(this, message, "Post marked for later read");
                    }
                    else
                    {
                        string messageAlready = string.Format("post {0} is already marked for later read.\n Do you want to unmark it?", post.Title);

                        DialogResult answer = MessageShow.ShowMessage(this, messageAlready, "Post is already marked for later read",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (answer == DialogResult.Yes)
                            post.FollowUp = false;

                    }

                    this.postChanged?.Invoke(this, new PostArgs(post));
                }
                else
                {
                    // A selected row that is neither IPost nor IRSSPost gets no change and no
                    // message.
                    var rssPost = userPosts.SelectedObject as IRSSPost;

                    if (rssPost != null && !rssPost.FollowUp)
                    {
                        rssPost.FollowUp = true;
                        string message = string.Format("post {0}\nhas been marked for later read.", rssPost.Title);
                        MessageShow.ShowMessage(this, message, "Post marked for later read");
                    }
                    else if (rssPost != null)
                    {
                        string messageAlready = string.Format("post {0} is already marked for later read.\n Do you want to unmark it?", rssPost.Title);

                        DialogResult answer = MessageShow.ShowMessage(this, messageAlready, "Post is already marked for later read",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (answer == DialogResult.Yes)
                            rssPost.FollowUp = false;

                    }
                }
            }
            else MessageShow.ShowMessage(this, "No post was selected.", "Can't mark empty post for later read/follow up");
        }

        /// <summary>
        /// Event handler. Refreshes the current stakeholder.
        /// </summary>
        private void tsbtnRefreshCurrentStakeHolder_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one stakeholder is displayed; with none or several, the click
            // does nothing.
            if (DisplayStakeHolders == null || DisplayStakeHolders.Count != 1) return;

            // The task runs on a thread-pool thread, so the handlers below run off the UI thread
            // unless they marshal back.
            Task task = new Task(() =>
            {
                FacebookStakeholder stakeholder = DisplayStakeHolders.FirstOrDefault();

                // Checked again inside the task because a refresh from the web or a suspension may
                // have begun after the click. Set right after the check, so a second click during
                // this refresh returns early.
                if (stakeholder == null || BusyRefreshingFromWeb || SuspendUpdates) return;
                BusyRefreshingFromWeb = true;
                
                // A stakeholder not yet loaded is read from disk before the web refresh.
                if (!stakeholder.IsLoaded)
                {
                    LoadFromDisk(stakeholder);
                }

                // Cancels the previous token source, which runs the callback registered by an
                // earlier refresh. A refresh still in progress is therefore aborted and its list
                // redisplayed.
                cts.Cancel();
                WebRefreshStarted(this, new LogArgs("Started at: " + DateTime.Now));

                FacebookRefresher refresher = new FacebookRefresher(FaceBookContainer, Settings);

                refresher.OnRefreshStart += (s1, e1) =>
                {
                    SetErrorImage(false);
                    WebRefreshErrors(s1, new LogArgs(e1.Message));
                };

                refresher.OnSingleRefreshStart += (s1, e1) => { WebRefreshErrors(s1, new LogArgs(e1.Message)); };
           
                refresher.OnSinglesuccessfulRefresh += (s1, e1) => { WebRefreshErrors(s1, new LogArgs(e1.Message)); };
            
                // Progress for this stakeholder is shown in the news feed unread checkbox text
                // through Utils.UpdateControl.
                refresher.OnSpecificRefreshStart += (s1, e1) =>
                {
                    string value = string.Format("{0} ({1})", FBReader.GUI.Properties.Resources.UnReadRSSPostsReading, e1.Message);
                    Utils.UpdateControl(chkbUnreadpostsNewsFeed, value);

                };

                refresher.OnSpecificRefreshEnded += (s1, e1) =>
                {
                    string value = string.Format("{0} ({1})", FBReader.GUI.Properties.Resources.UnReadRSSPostsReading, e1.Message);
                    Utils.UpdateControl(chkbUnreadpostsNewsFeed, value);

            };


                refresher.OnsuccessfulRefresh += (s, e1) =>
                {
                    if (this.IsDisposed) return;
                    // Raised on the worker task, so the controls are read and redrawn on the UI
                    // thread, as in the cancel callback below.
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        WebRefreshEnded(s, new LogArgs(e1.Message));
                        DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked, true);
                        UpdateStakeHoldersCountsAfterChange();
                    });
                };

            

                // SetErrorImage marshals itself to the UI thread; the error message is also passed
                // to the log callback with a timestamp.
                refresher.OnRefreshFailure += (s, e1) =>
                {
                    if (this.IsDisposed) return;
                    SetErrorImage(true, e1);
                    WebRefreshErrors(this, new LogArgs(DateTime.Now + ": " + e1.ErrorException.Message + "\n"));
                };

                List<FacebookStakeholder> list = new List<FacebookStakeholder>(1) { stakeholder };

                // A new source is created after the old one is cancelled, and its token is stored
                // in the shared Token field for the next click to cancel.
                cts = new CancellationTokenSource();
                Token = cts.Token;

                // On cancellation, logs the abort and redisplays the news feed and counts on the
                // UI thread, as the success handler does.
                Token.Register(() =>
                 this.BeginInvoke((MethodInvoker)delegate()
                {
                    WebRefreshEnded(this, new LogArgs("Aborting News Feed Refresh"));
                    DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked, true);
                    UpdateStakeHoldersCountsAfterChange();
                }));
           
                refresher.RefreshSpecificStakeholdersAsyc(Token, false, list, true, Settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh , true);
            });

            task.Start();
        }

        /// <summary>
        /// Switches the status bar error icon between the error and link images and records the
        /// state in statusStrip.Tag. The error path also logs errorArgs' exception; the other path
        /// resets NewBlogPosts to 0.
        /// </summary>
        private void SetErrorImage(bool showError, ErrorArgs errorArgs = null)
        {
            MethodInvoker method = () =>
            {
                if (showError)
                {
                    statusStrip.Tag = "E";
                    tsslerrors.Image = FBReader.GUI.Properties.Resources.world_error;
                    if (errorArgs != null)
                        Aggregator.Util.Logger.LogManager.Logger.LogException(errorArgs.ErrorException);


                }
                else
                {
                    statusStrip.Tag = "F";
                    tsslerrors.Image = FBReader.GUI.Properties.Resources.world_link;
                    NewBlogPosts = 0;
                }
            };

            // BeginInvoke lets worker threads call this safely; once the form is disposed nothing
            // is queued.
            if (!this.IsDisposed)
                this.BeginInvoke(method);

    
        }

        /// <summary>
        /// Does a web refresh for RSS And Facebook
        /// </summary>
        private void DoFullRefresh()
        {
            // Nothing runs while updates are suspended. Otherwise both flags are set before any
            // reader starts, and each enabled reader is refreshed in turn; notifications are
            // refreshed if either notification reader is enabled.
            if (SuspendUpdates) return;
            RefreshAllFavorities = true;
            MoveToNewsFeedTab = true;
            //if enabled refresh facebook news feed
            if (Settings.AppFaceBookSettings.EnabledReader)
                DoWebRefresh();
            //if enabled refresh facebook inbox
            if (Settings.AppFaceBookSettings.EnabledInboxReader)
                DoInboxRefresh();
            //if enabled refresh facebook notifications
            if (Settings.AppFaceBookSettings.EnabledNotificationReader || Settings.AppFaceBookSettings.EnabledPagesNotificationReader)
                DoNotificationsRefresh();
            //if enabled refresh rss feeds
            if (Settings.AppRSSSetings.EnabledRSSReader)
                DoRSSRefresh(null, -1);

            //if enabled refresh subscriptions
            if (Settings.AppFaceBookSettings.EnabledSubscriptionsReader)
                DoSubscriptionsRefresh();
        }
    }
}
