/*
 * Persists and restores the main window's state and the post database, and runs the background
 * jobs that refresh monitored posts and back up the database. SaveSettings copies column layout,
 * splitter positions and the mark-as-read option into Settings before writing them out, and
 * SavePostsToDisk calls it after each successful database write. LoadFromDisk attaches success and
 * error handlers to a stakeholder and then starts its load, with all UI updates queued through
 * BeginInvoke. Subscription refresh and backup work run on Task.Factory tasks and return to the
 * form thread through BeginInvoke. SuspendUpdates and BusyRefreshingFromWebSubscriptions are the
 * shared flags that keep refreshes from overlapping a save or each other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using Aggregator.Core;
using Aggregator.Util;
using FBReader.Core;
using BrightIdeasSoftware;
using Guifreaks.NavigationBar;
using FBReader.Util;
using System.Windows.Forms.DataVisualization.Charting;
using System.ServiceModel;
using NotificationWindow;
using System.Windows.Threading;



namespace FBReader.GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Property names are taken from lambda expressions rather than typed as strings, so
        /// renaming a property on IMailPost, IPost or IRSSPost breaks the build instead of leaving
        /// a stale key. Each column is then recorded by its header text into the visibility
        /// collection for its list.
        /// </summary>
        private void SaveSettings()
        {
            string FromProperty = Reflection.GetPropertyName<IMailPost, FacebookStakeholder>(itm => itm.From);
            string CustomParticipantProperty = Reflection.GetPropertyName<IMailPost, string>(itm => itm.CustomParticipants);
            string MessageProperty = Reflection.GetPropertyName<IMailPost, string>(itm => itm.Message);
            string LastUpdateProperty = Reflection.GetPropertyName<IMailPost, DateTime>(itm => itm.Update);
            string UnreadPostProperty = Reflection.GetPropertyName<IMailPost, int>(itm => itm.TotalUnread);
            // The header texts passed here must match the column captions of the list view, since
            // they are the only link between a column and its saved entry.
            GetColumnParameters(olvMailPosts, "From", FromProperty, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            GetColumnParameters(olvMailPosts, "Participants", CustomParticipantProperty, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            GetColumnParameters(olvMailPosts, "Message", MessageProperty, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            GetColumnParameters(olvMailPosts, "Last Update", LastUpdateProperty, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            GetColumnParameters(olvMailPosts, "Unread Posts", UnreadPostProperty, Settings.AppGUISettings.InboxColumnsVisibleStatus);
            // news feed
            string NewsFeedProperty = Reflection.GetPropertyName<IPost, FacebookStakeholder>(itm => itm.Belongsto);
            string NewsFeedFromProperty = Reflection.GetPropertyName<IPost, string>(itm => itm.FromStakeHolder.Name);
            string NewsFeedMessageProperty = Reflection.GetPropertyName<IPost, string>(itm => itm.Title);
            string NewsFeedReadProperty = Reflection.GetPropertyName<IPost, bool>(itm => itm.Read);
            string NewsFeedDateProperty = Reflection.GetPropertyName<IPost, string>(itm => itm.CreatedOrUpdatedDate);
            string NewsFeedDateLocalizedProperty = Reflection.GetPropertyName<IPost, DateTime>(itm => itm.CreatedOrUpdatedDateLocalized);
            string NewsFeedAddedDateProperty = Reflection.GetPropertyName<IPost, DateTime>(itm => itm.AddedDate);
            string NewsFeedLaterReadProperty = Reflection.GetPropertyName<IPost, bool>(itm => itm.FollowUp);
            GetColumnParameters(olvPostsNewsFeed, "Belongs To", NewsFeedProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "From", NewsFeedFromProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "Post", NewsFeedMessageProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "Read?", NewsFeedReadProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "Date", NewsFeedDateProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "Localized Date", NewsFeedDateLocalizedProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "Added Date", NewsFeedAddedDateProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            GetColumnParameters(olvPostsNewsFeed, "Later Read?", NewsFeedLaterReadProperty, Settings.AppGUISettings.PostColumnsVisibleStatus);
            // various post/comment posts (monitored)
            string UnreadCommentsCountProperty = Reflection.GetPropertyName<IPost, int>(itm => itm.UnreadCommentsCount);
            // The monitored-posts list reuses the news feed property names but writes into its own
            // MonitorColumnsVisibleStatus, so the two lists keep separate layouts.
            GetColumnParameters(olvSubscriptions, "Belongs To", NewsFeedProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "From", NewsFeedFromProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Post", NewsFeedMessageProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Read?", NewsFeedReadProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Date", NewsFeedDateProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Localized Date", NewsFeedDateLocalizedProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Added Date", NewsFeedAddedDateProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Later Read?", NewsFeedLaterReadProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            GetColumnParameters(olvSubscriptions, "Unread Comments", UnreadCommentsCountProperty, Settings.AppGUISettings.MonitorColumnsVisibleStatus);
            // notifications (subscriptions)
            string NewsNotifyTitleProperty = Reflection.GetPropertyName<IRSSPost, string>(itm => itm.Title);
            string NewsNotifyFeedProperty = Reflection.GetPropertyName<IRSSPost, string>(itm => itm.FeedName);
            string NewsNotifyDateProperty = Reflection.GetPropertyName<IRSSPost, DateTime?>(itm => itm.Date);
            string NewsNotifyReadProperty = Reflection.GetPropertyName<IRSSPost, bool>(itm => itm.Read);
            string NewsNotifyAddProperty = Reflection.GetPropertyName<IRSSPost, DateTime>(itm => itm.AddedDate);
            string NewsNotifyLaterReadProperty = Reflection.GetPropertyName<IRSSPost, bool>(itm => itm.FollowUp);
            GetColumnParameters(olvRSSNotifications, "Title", NewsNotifyTitleProperty, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            GetColumnParameters(olvRSSNotifications, "Feed Name", NewsNotifyFeedProperty, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            GetColumnParameters(olvRSSNotifications, "Published Date", NewsNotifyDateProperty, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            GetColumnParameters(olvRSSNotifications, "Read", NewsNotifyReadProperty, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            GetColumnParameters(olvRSSNotifications, "Added Date", NewsNotifyAddProperty, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            GetColumnParameters(olvRSSNotifications, "Later Read?", NewsNotifyLaterReadProperty, Settings.AppGUISettings.NotificationsColumnsVisibleStatus);
            // RSS Feeds
            GetColumnParameters(olvRSSFeeds, "Title", NewsNotifyTitleProperty, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            GetColumnParameters(olvRSSFeeds, "Feed Name", NewsNotifyFeedProperty, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            GetColumnParameters(olvRSSFeeds, "Published Date", NewsNotifyDateProperty, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            GetColumnParameters(olvRSSFeeds, "Read", NewsNotifyReadProperty, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            GetColumnParameters(olvRSSFeeds, "Added Date", NewsNotifyAddProperty, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            GetColumnParameters(olvRSSFeeds, "Later Read?", NewsNotifyLaterReadProperty, Settings.AppGUISettings.RSSColumnsVisibleStatus);
            // set splitters' positions
            Settings.AppGUISettings.MainFormLeftPanelWidth = spltcMain.SplitterDistance;
            Settings.AppGUISettings.MainFormRightPanelWidth = spltcRight.SplitterDistance;
            //mark as read
            Settings.AppGUISettings.MarkPostAsReadOnRead = chkbWhenToMarkAsReadNewsFeed.Checked;
            // Written last, after every field above has been copied into Settings, so one call
            // stores the whole snapshot.
            AppSettings.SaveSettings(Settings);
        }

        /// <summary>
        /// SilenceSave picks the write path: false goes through DBLoaderSaver.SaveDB, while true
        /// serializes the container straight to the Facebook and RSS file names held in Settings.
        /// </summary>
        private void SavePostsToDisk(bool SilenceSave = false)
        {
            // SuspendUpdates stays true for the whole write, so DoSubscriptionsRefresh and
            // AbortUpdate back off and the container is not changed while it is being serialized;
            // a failed write clears it too.
            SuspendUpdates = true;
            try
            {
                // save the facebook posts
                if (!SilenceSave)
                    DBLoaderSaver.SaveDB(FaceBookContainer, Settings);
                else
                {
                    FaceBookContainer.SerializeToBinaryFile(Settings.AppFaceBookSettings.FileName, Settings.AppRSSSetings.FileName);
                }
            }
            finally
            {
                SuspendUpdates = false;
            }
            // Outside the finally block, so settings are saved only when the database write did
            // not throw.
            SaveSettings();
        }

        /// <summary>
        /// A null holder does nothing. The handlers below are attached before LoadFromDisk is
        /// called on the holder, so they are in place when it raises its success or error event.
        /// </summary>
        private void LoadFromDisk(FacebookStakeholder currentHolder)
        {
            
            // Guards against a call that arrives after the form has closed, when BeginInvoke could
            // not be used.
            if (IsDisposed) return;
            // check if the current selection is already loaded

            if (currentHolder != null)
            {
               
                if (currentHolder.IsLoaded)
                {
                    MessageShow.ShowMessage(this, currentHolder.Name + " is already loaded", "Nothing to do");
                    return;
                }
                // The disable is queued with BeginInvoke rather than set directly, so it runs on
                // the form's thread whichever thread this method is called on.
                MethodInvoker mi = () => { tsbLoad.Enabled = false; };
                BeginInvoke(mi);
                // sequence of call: loader constructed if not loaded, loading, successfull load performed with the event below
                
                currentHolder.OnsuccessfullLoad += (sender, loaderArgs) =>
                {
                    // The stakeholder view is disabled while records are marked read and the
                    // loader parent is switched, and it is set back to UserGroupPage only at the
                    // end of the queued UI update.
                    CurrentStakeholderType = DisplayStakeholdersType.Disabled;
                    FaceBookContainer.MarkHolderRecordsAsRead(loaderArgs.HolderToLoad);
                    // set pointer of the newly loaded database as the current database
                    loaderArgs.UpdateLoaderParent();
                    // These steps touch controls, so they are gathered into one action and queued
                    // on the form's thread; the delete store is filled before counts and filters
                    // are recomputed.
                    Action holderLaunchUpdates = () => {
                        spltcMain.Panel2.Enabled = true;
                        // update store
                        FaceBookContainer.PopulatePostDeleteStore();
                        UpdateStakeHoldersGroupCountsAfterChange();
                        // update filter
                        UpdateStakeHoldersCountsAfterChange();
                        SetFacebookPostCountAndFilters();
                        tsbLoad.Enabled = true;
                        CurrentStakeholderType = DisplayStakeholdersType.UserGroupPage;
                        // Statistics for the loaded holder are written into rtxbMsg once the lists
                        // and counts are current.
                        GetPostsPerPeriodStats(rtxbMsg, currentHolder, this, cntmNotifications);

                    };
                    BeginInvoke(holderLaunchUpdates);
                };
                // errors
                currentHolder.OnLoadError += (sender, loaderArgs) =>
                {
                    // A failed load leads to a login call with true and clears SuspendUpdates, so
                    // background refreshes can run again; the load button comes back, after the
                    // queued disable above, so the load can be tried again.
                    FacebookLogin(true);
                    SuspendUpdates = false;
                    BeginInvoke((MethodInvoker)(() => tsbLoad.Enabled = true));
                };
                // go ahead
                currentHolder.LoadFromDisk();
            }
        }

        // containers - database objects management and buttons
        void CheckIfBackupNeeded(bool force = false)
        {
            // force skips the due-date check, so a forced call always starts a backup.
            bool backupIsDue = force || DatabaseOperations.CheckIfBackupIsNeeded(FaceBookContainer, Settings);
            if (backupIsDue)
            {
                // The pop-up is shown on the calling thread before the task starts, so the user
                // sees it while the backup runs in the background.
                ShowDBPopUp("backup will commence now..");
                Task.Factory.StartNew(() =>
                {
                    bool result = DatabaseOperations.DOAutomaticBackup(FaceBookContainer, Settings);
                    // The counts are refreshed back on the form's thread after the backup, because
                    // the backup can change the container they are read from.
                    BeginInvoke(
                        (MethodInvoker)(() => {
                            UpdateStakeHoldersCountsAfterChange();
                            UpdateStakeHoldersGroupCountsAfterChange();
                        }));
                });
            }
        }
        //visualize pop-ups
        void ShowDBPopUp(string textContent)
        {
            PopupNotifier popupNotifier = new PopupNotifier();
            popupNotifier.Delay = 5000;
            popupNotifier.TitleText = "Database backup checker";
            popupNotifier.TitleColor = Color.Blue;
            popupNotifier.ContentColor = Color.Black;
            popupNotifier.BodyColor = Color.Crimson;
            popupNotifier.AnimationInterval = 10;
            popupNotifier.AnimationDuration = 1000;
            popupNotifier.Scroll = true;
            popupNotifier.GradientPower = 3000;
            popupNotifier.TitlePadding = new Padding(0); ;
            popupNotifier.ContentPadding = new Padding(2);
            popupNotifier.ImagePadding = new Padding(2);
            popupNotifier.ShowCloseButton = true;
            popupNotifier.ShowOptionsButton = false;
            popupNotifier.ShowGrip = false;
            popupNotifier.ContentFont = new Font("Times New Roman", 10.8F);
            popupNotifier.TitleFont = new Font("Times New Roman", 16.2F);
            popupNotifier.Size = new Size(500, 150);
            // Any saved position other than BottomRight falls back to Custom.
            NotificationWindow.Position position = (Settings.AppGUISettings.NotificationPopUpSettings.PopupPosition == NotificationWindow.Position.BottomRight)
                ? NotificationWindow.Position.BottomRight : NotificationWindow.Position.Custom;
            popupNotifier.SetPosition(position);
            // The screen index comes from the notification settings, so the pop-up appears on the
            // monitor chosen there.
            popupNotifier.SetScreen(Settings.AppGUISettings.NotificationPopUpSettings.DisplayScreenIndex);
            popupNotifier.ContentText = textContent;
            popupNotifier.Image = FBReader.GUI.Properties.Resources.dbarchiving64;
            popupNotifier.Popup();
        }
        #region refresh prompt and actions
        /// <summary>
        /// The container is marked read first so that the filter and count recomputations below see
        /// no unread items; badge texts are set to "0" and tab captions lose their count suffix.
        /// </summary>
        private void MarkAllRead()
        {
            // mark everything as read and clear filters
            FaceBookContainer.MarkAllItemsAsRead();
            // 0		Facebook Posts and Comments
            tsbtnInbox.Text = "0";
            tpInbox.Text = "Inbox";
            tpPostsSubscriptions.Text = "Subscriptions";

            // 1		Facebook Notifications
            tsbtnNotifications.Text = "0";
            tpNotifications.Text = "Notifications";


            // re-set notifications content filter
            SetFacebookPostCountAndFilters();
            SetNotificationsCountAndFilters();

            // Stake holders and groups
            UpdateStakeHoldersGroupCountsAfterChange();
            UpdateStakeHoldersCountsAfterChange();
            // "Monitored" Posts
            MarkAllMonitoredPostsAsRead();

            // root node filter
            updateSingleNode(tvFilters, tvFilters.Nodes["nodeFavorites"], "Favorites", 0);
            // The two root filter nodes are set to 0 directly rather than recomputed.
            updateSingleNode(tvFilters, tvFilters.Nodes["nodePinned"], "Pinned Users/Pages", 0);
        }

        private void MarkAllMonitoredPostsAsRead()
        {
            var monitoredPosts = FaceBookContainer.GetAllMonitoringPosts();
            foreach (var item in monitoredPosts)
            {
                // Passing the post's existing MonitoredDays keeps its monitoring period and
                // changes only the read state.
                item.SetMonitorStatus(true, item.MonitoredDays);
            }
        }
        /// <summary>
        /// The viewer opens maximized and modeless, so the main form stays usable while it is open.
        /// </summary>
        private void OpenNewItemsSummaryForm()
        {
            // handles new facebook notifications and rss entries
            var newItemViewer = new NewItemsViewer(FaceBookContainer, Settings, cntmNotifications);
            newItemViewer.WindowState = FormWindowState.Maximized;
            // A mark-as-read in the viewer marks every container item read, not only RSS posts.
            // Unlike MarkAllRead it does not reset the notification filters, the monitored posts
            // or the root filter nodes.
            newItemViewer.OnRSSPostMarkAsRead += (s, e) =>
           {
               tpRSSFeeds.Text = "RSS Feeds";
               // only mark all as read
               FaceBookContainer.MarkAllItemsAsRead();
               tsbtnInbox.Text = "0";
               tpInbox.Text = "Inbox";
               tsbtnNotifications.Text = "0";
               tpNotifications.Text = "Notifications";
               SetFacebookPostCountAndFilters();
               UpdateStakeHoldersGroupCountsAfterChange();
               UpdateStakeHoldersCountsAfterChange();
           };
            newItemViewer.Show();
        }

        #endregion
        #region subscriptions refresh
        /// <summary>
        /// SuspendUpdates makes this return without a message, while a refresh already running is
        /// reported to the user. An empty monitored list returns before any login or UI change.
        /// </summary>
        private void DoSubscriptionsRefresh()
        {
            if (SuspendUpdates) return;
            if (BusyRefreshingFromWebSubscriptions)
            {
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress");
                return;
            }
            // The list is copied before the task starts, so UpdateComments works on the posts that
            // were monitored when the refresh began.
            var postsToUpdate = FaceBookContainer.GetAllMonitoringPosts().ToList();
            if (!postsToUpdate.Any()) return;

                LogInThisForm("", true);
                BusyRefreshingFromWebSubscriptions = true;
                // The timer stays off for the whole refresh so it cannot start a second run;
                // DoneMonitoringUpdate turns it back on.
                tmrSubscriptionsRefresh.Enabled = false;
                pbMonitored.Visible = true;
                FacebookLogin();
                chkbUnreadpostsMonitored.Text = Properties.Resources.RefreshingNewsFeed;
                // log
                this.log(this, new LogArgs(String.Format("Start refresh of  monitored posts at {0}.\n", DateTime.Now)));
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        FaceBookContainer.UpdateMonitoredPosts(FaceBookContainer.FromWebToPostsRawUpdates);
                        // Comments are fetched only when the authenticator reports a login, so
                        // without one only the monitored post updates run.
                        if (Authenticator.IsLoggedIn) DatabaseOperations.UpdateComments(FaceBookContainer, postsToUpdate);
                    }
                    finally
                    {
                        // This call runs on the worker task, which is why DoneMonitoringUpdate
                        // marshals its UI work; a failed update ends here too.
                        DoneMonitoringUpdate();
                    }
                });
        }

        private void DoneMonitoringUpdate()
        {
            // The busy flag is cleared before the disposed check, so it is reset even when the
            // form is gone and no UI work follows.
            BusyRefreshingFromWebSubscriptions = false;
            if (IsDisposed) return;
            BeginInvoke((MethodInvoker)(() =>
                {
                    tmrSubscriptionsRefresh.Enabled = true;
                    pbMonitored.Visible = false;
                    // The list is redrawn with the unread-only choice the user has checked.
                    DisplayMonitoredPosts(chkbUnreadpostsMonitored.Checked, true);
                    SetMonitorPostsTitle();
                }));
        }
        private void SetMonitorPostsTitle()
        {
            var posts = FaceBookContainer.GetAllMonitoringPosts();
            // Only posts with unread comments are counted. For counts 3, 0 and 2 the sum is 5 and
            // the tab reads "Subscriptions (5)"; with no unread comments the caption stays plain.
            var totalUnreadComments = posts.Where(post => post.UnreadCommentsCount > 0).Sum(post => post.UnreadCommentsCount > 0 ? post.UnreadCommentsCount : 1);
            tpPostsSubscriptions.Text = "Subscriptions";
            if (totalUnreadComments > 0)
                tpPostsSubscriptions.Text += String.Format(" ({0})", totalUnreadComments);
        }
        private void DisplayMonitoredPosts(bool unreadonly, bool showNotificationPopup = false)
        {
            if (IsDisposed)
                return;
            // Calls from a worker thread re-enter this method through BeginInvoke, so the list and
            // labels are only touched on the form's thread.
            if (InvokeRequired)
            {
                MethodInvoker mi = () => DisplayMonitoredPosts(unreadonly, showNotificationPopup);
                BeginInvoke(mi);
            }
            else
            {

                SetMonitorPostsTitle();
            var postsToDisplay = FaceBookContainer.GetAllMonitoringPosts().ToList();
            if (unreadonly)
                postsToDisplay = postsToDisplay.Where(itm => itm.UnreadCommentsCount > 0).ToList();
            // The label shows the count after the unread filter, not the total number of monitored
            // posts.
            chkbUnreadpostsMonitored.Text = string.Format(Properties.Resources.UnReadPostsAlreadyTotalItems, postsToDisplay.Count);
            // Newest first by CreatedOrUpdatedDate, with AddedDate breaking ties.
            postsToDisplay = (from p in postsToDisplay orderby p.CreatedOrUpdatedDate descending, p.AddedDate descending select p).ToList();
                PopulateObjectListView(olvSubscriptions, postsToDisplay);
            }
        }

        #endregion

        void PopulateObjectListView<T>(ObjectListView objectListView, List<T> postsToDisplay)
        {
            objectListView.SetObjects(postsToDisplay);
            // Columns are auto-sized to their content only when there are rows to measure and the
            // user has not chosen manual column sizes.
            if (postsToDisplay.Count > 0 && !Settings.AppGUISettings.ManualColumnsSize) objectListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        #region technical stuff
        /// <summary>
        /// Returns true when an update should be skipped. A suspended state returns true without
        /// checking the network; otherwise a missing connection is logged and also returns true.
        /// </summary>
        bool AbortUpdate()
        {
            bool proceed = true;
            // dont proceed if suspended updates and refresh is in progress
            proceed &= !SuspendUpdates;
            // With SuspendUpdates set, proceed becomes false and the method returns true at once.
            if (!proceed) return true;
            // check internet connection
            bool isNetAvailable = Utils.IsNetworkAvailable();
            if (!isNetAvailable)
            {
                this.log(this, new LogArgs("Internet Connection is down"));
                return true;
            }
            return false;
        }
        #endregion
    }
}
