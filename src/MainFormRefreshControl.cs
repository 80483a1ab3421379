/*
 * Starts refreshes of the inbox, RSS feeds, notifications and the news feed. Each start is guarded
 * by AbortUpdate and a busy flag for that source, so a second request while one is running only
 * updates a caption or shows a message. A start shows a progress indicator, sets the busy flag and
 * stops that source's timer. For RSS and notifications, the completion step clears the flag, hides
 * the indicator and restarts the timer on the UI thread through BeginInvoke. The news feed refresh
 * is a chain: when its own pass succeeds or fails, DoWebRefreshFavorites or
 * DoSpecificStakeholdersRefresh follows, chosen by a setting, and all three use the Token created
 * in DoWebRefresh.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;

using FBReader.Core;
using FBReader.Core.Search;
using FBReader.Util;
using System.Security.Authentication;
using System.Reflection;
using BrightIdeasSoftware;


using Aggregator.Core;
using NotificationWindow;
using System.Collections;
using Guifreaks.NavigationBar;
using Aggregator.Util.Logger;
using System.Web;

namespace FBReader.GUI
{
    #region Start Refresh

    partial class MainForm
    {
        
        /// <summary>
        /// The refresher reports back through events. The handlers return if the form is already
        /// disposed and move UI work to the UI thread with BeginInvoke.
        /// </summary>
        private void DoInboxRefresh()
        {
            if (AbortUpdate())
                return;
            
            if (BusyRefreshingFromWebInbox)
            {
                // ReSharper disable StringLiteralTypo
                this.chkbUnreadpostsInbox.Text = Properties.Resources.UnReadRSSPostsAlreadyReading;
                // ReSharper restore StringLiteralTypo
                return;
            }

            OnLogEvent(this, new LogArgs($"Start refresh of Inbox at {DateTime.Now}.\n"));
            this.pbrefreshInbox.Visible = true;
            this.BusyRefreshingFromWebInbox = true;
            // The timer is stopped so no timed refresh fires while this one runs.
            this.tmrInboxRefresh.Enabled = false;

            FacebookRefresher refresher = new FacebookRefresher(FaceBookContainer,Settings);
            
            refresher.OnInboxRefreshStart += (s1, e1) => OnLogEvent(s1, e1);
            refresher.OnInboxSuccessfulRefresh += (s, e) =>
                {
                    if (this.IsDisposed)
                        return;                    
                    BeginInvoke(new MethodInvoker(() =>
                    {   
                        // false.Equals is true only when IncludeUnReadInMailPosts is the boolean
                        // false; then false is passed, otherwise the checkbox state is passed.
                        DisplayInbox(false.Equals(IncludeUnReadInMailPosts) ? false : chkbUnreadpostsInbox.Checked, true);
                        InboxRefreshEnded(s, e);                        
                    }));

                };
            refresher.OnInboxRefreshfailure += (s, e) =>
            {
                if (this.IsDisposed)
                    return;

                BeginInvoke(new MethodInvoker(() =>
                {
                    InboxRefreshfailure(this, e.ErrorException);
                }));
            };

            // Only starts the read; results and failures come back through the handlers registered
            // above.
            refresher.ReadInboxAsyc();
        }

        #region Start Rss Reanding

        /// <summary>
        /// A null feedstoUpdate means every feed is read; otherwise only the given feeds are read.
        /// </summary>
        private void DoRSSRefresh(IEnumerable<IRSSFeed> feedstoUpdate = null, int selectedindex = -1)
        {
            if (AbortUpdate())
                return;

            if (this.FaceBookContainer.FeedsContainer == null)
            {
                MessageShow.ShowMessage(this, "No RSS Feed Were added. Nothing to do", "Empty RSS Feed list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (BusyRefreshingFromWebRSS)
            {
                // ReSharper disable once StringLiteralTypo
                this.chkbUnreadpostsRSS.Text = Properties.Resources.UnReadRSSPostsAlreadyReading;
                return;
            }

            OnLogEvent(this, new LogArgs($"{DateTime.Now}: Start refreshing RSS feeds:\n"));
            this.pbrefreshRSS.Visible = true;
            this.BusyRefreshingFromWebRSS = true;
            this.tmrRSSRefresh.Enabled = false;

            // Reading runs in a task started on the thread pool. Only ApplicationException and
            // NullReferenceException are caught, and the latter is wrapped in an
            // ApplicationException before it is logged and shown.
            var task = new Task<IEnumerable<IRSSPost>>(() =>
            {
                var rssPosts = new List<IRSSPost>(0);
                try
                {
                    if (feedstoUpdate == null)
                    {
                        rssPosts = FaceBookContainer.ReadFeeds().ToList();
                    }
                    else
                    {
                        rssPosts = FaceBookContainer.ReadFeeds(feedstoUpdate).ToList();
                    }
                    // This call is inside the try, so the history record is skipped when reading
                    // throws.
                    FaceBookContainer.CreatePostsHistoryRecord(); // we need to update the Rss History as well
                }
                catch (System.ApplicationException ex)
                {
                    LogManager.Logger.LogException(ex);
                    MessageShow.ShowException(this, ex, !Settings.AppFaceBookSettings.NotifyOnErrors);
                }
                catch (NullReferenceException ex)
                {
                    ApplicationException appException = new ApplicationException(ex.Message, ex);
                    LogManager.Logger.LogException(appException);
                    MessageShow.ShowException(this, appException, !Settings.AppFaceBookSettings.NotifyOnErrors);
                }

                OnLogEvent(this, new LogArgs($"finished refreshing RSS feeds\n"));

                // On a pool thread InvokeRequired is true, so the BeginInvoke branch is the one
                // normally taken. The else branch repeats the same steps for a caller already on
                // the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        GetAndSetRSSFeedsPostCount();

                        this.pbrefreshRSS.Visible = false;
                        this.BusyRefreshingFromWebRSS = false;
                        this.tmrRSSRefresh.Enabled = true;

                        // The split container is shown after a full refresh (feedstoUpdate null)
                        // and hidden after a refresh of selected feeds.
                        this.splitContainer6.Visible = feedstoUpdate == null;

                        this.RSSRefreshEnded();
                    }));
                }
                else
                {
                    GetAndSetRSSFeedsPostCount();

                    this.pbrefreshRSS.Visible = false;
                    this.BusyRefreshingFromWebRSS = false;
                    this.tmrRSSRefresh.Enabled = true;

                    this.splitContainer6.Visible = feedstoUpdate == null;

                    this.RSSRefreshEnded();
                }
                return rssPosts;
            });

            task.Start();
        }

        #endregion

        #region Start notification refresh
        /// <summary>
        /// Personal and pages notifications are read in separate try blocks, so a failure in one
        /// does not stop the other. A reader turned off in settings contributes an empty list.
        /// </summary>
        private void DoNotificationsRefresh()
        {
            if (AbortUpdate())
                return;

            // With neither link set the refresh stops with a message; one link is enough to read.
            // Because of that, the later check for both links being null never triggers here.
            if (FaceBookContainer.Notifications == null && FaceBookContainer.PagesNotifications == null)
            {
                MessageShow.ShowMessage(this, "No Notifications link was added. Nothing to do", "Empty Notifications Link", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (BusyRefreshingFromWebNotifications)
            {
                // ReSharper disable once StringLiteralTypo
                this.chkbUnreadpostsNotifications.Text = Properties.Resources.UnReadRSSPostsAlreadyReading;
                return;
            }
            if (FaceBookContainer.Notifications == null && FaceBookContainer.PagesNotifications == null)
            {
                OnLogEvent(this, new LogArgs($"{DateTime.Now}: Notification links was not set. You can do via the application settings menu.\n"));
                return;
            }

            OnLogEvent(this,new LogArgs($"Start refresh of  notification Feed at {DateTime.Now}.\n"));
            this.picLoadingRefresh.Visible = true;
            this.BusyRefreshingFromWebNotifications = true;
            this.tmrNotificationRefresh.Enabled = false;

            var task = new Task<List<IRSSPost>>(() =>
            {
                var notifications = new List<IRSSPost>(0);
                var pagesNotifications = new List<IRSSPost>(0);
                try
                {
                    notifications = Settings.AppFaceBookSettings.EnabledNotificationReader ? FaceBookContainer.GetNotifications(false, !Settings.AppFaceBookSettings.NotifyOnErrors, false) : new List<IRSSPost>(0);
                }
                catch (System.Exception ex)
                {
                    // The caught exception's text is added to the message of the wrapping
                    // exception, which is shown according to the NotifyOnErrors setting.
                    System.ApplicationException appException = new System.ApplicationException("Unable to update notification." + ex);
                    MessageShow.ShowException(this, appException, !Settings.AppFaceBookSettings.NotifyOnErrors);
                }
                try
                {
                    pagesNotifications = Settings.AppFaceBookSettings.EnabledPagesNotificationReader ? FaceBookContainer.GetPagesNotifications(false, !Settings.AppFaceBookSettings.NotifyOnErrors, false) : new List<IRSSPost>(0);
                }
                catch (System.Exception ex)
                {
                    System.ApplicationException appException = new System.ApplicationException("Unable to update notification. " + ex);
                    MessageShow.ShowException(this, appException, !Settings.AppFaceBookSettings.NotifyOnErrors);
                }

                OnLogEvent(this, new LogArgs($"finished refresh of  notification Feed at {DateTime.Now}\n"));
                // Pages notifications are added after the personal ones, and the combined list is
                // the task's result.
                notifications.AddRange(pagesNotifications);
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(() =>
                    {                       
                        this.picLoadingRefresh.Visible = false;
                        this.BusyRefreshingFromWebNotifications = false;
                        this.tmrNotificationRefresh.Enabled = true;

                        // The display reloads with null as its result list, unlike the search
                        // path, which passes its matches.
                        DisplayNotifications(this.chkbUnreadpostsNotifications.Checked, true, null);
                        SetNotificationsCountAndFilters();
                       
                    }));
                else
                {
                    this.picLoadingRefresh.Visible = false;
                    this.BusyRefreshingFromWebNotifications = false;
                    this.tmrNotificationRefresh.Enabled = true;
                    DisplayNotifications(this.chkbUnreadpostsNotifications.Checked, true, null);
                    SetNotificationsCountAndFilters(); 
                }

                return notifications;
            });
            task.Start();
        }
        #endregion

        #region Web Reading
        /// <summary>
        /// Unlike the other sources, an already running news feed refresh is reported in a message
        /// box instead of a caption.
        /// </summary>
        private void DoWebRefresh()
        {
            if (AbortUpdate())
                return;
            
            if (BusyRefreshingFromWeb)
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (!BusyRefreshingFromWeb)
            {
                this.SetErrorImage(false, null);
                LogInThisForm("", true);
                this.BusyRefreshingFromWeb = true;
                this.tmrFacebookRefresh.Enabled = false;

                this.pbrefresh1.Visible = true;
                FacebookLogin(false);

                this.chkbUnreadpostsNewsFeed.Text = Properties.Resources.RefreshingNewsFeed;

                // The refresh button shows StopIcon while the refresh runs.
                this.btnNewsFeedRefresh.BackgroundImage = StopIcon;

                var refresher = new FacebookRefresher(this.FaceBookContainer,Settings);
                refresher.OnRefreshStart += (s1, e1) => {
                    
                    SetErrorImage(false, null);
                    OnLogEvent(s1, e1); };
                refresher.OnSingleRefreshStart += (s1, e1) =>
                {
                    OnLogEvent(s1, new LogArgs(e1.Message));
                };
                // Both success and failure of the news feed pass continue the chain, so
                // stakeholders are still refreshed when the news feed read fails.
                // OverrideSpecificUsersForFavorites chooses between favorites and the specific
                // stakeholder list.
                refresher.OnSinglesuccessfulRefresh += (s, e) =>
                {
                    if (this.IsDisposed)
                        return;
                    OnLogEvent(s, new LogArgs(e.Message));
                    if (Settings.AppFaceBookSettings.OverrideSpecificUsersForFavorites)
                        DoWebRefreshFavorites();
                    else
                        DoSpecificStakeholdersRefresh(false);
                };
                refresher.OnRefreshFailure += (s, e) =>
                {
                    if (this.IsDisposed)
                        return;
                    MessageShow.ShowException(this, e.ErrorException,!Settings.AppFaceBookSettings.NotifyOnErrors);
                    OnLogEvent(this, new LogArgs(DateTime.Now + ": " + e.ErrorException.Message + "\n"));
                    SetErrorImage(true, e);
                    if (Settings.AppFaceBookSettings.OverrideSpecificUsersForFavorites)
                        DoWebRefreshFavorites();
                    else
                        DoSpecificStakeholdersRefresh(false);
                };

                // A new CancellationTokenSource is made for each news feed refresh. Token is kept
                // in a field and used again by the favorites and specific refreshes started from
                // the handlers, so cancelling cts reaches all of them.
                this.cts = new CancellationTokenSource();

                Token = cts.Token;

                // The callback runs on the thread that calls Cancel, so BeginInvoke moves the
                // end-of-refresh UI work to the UI thread.
                Token.Register(() => this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.WebRefreshEnded(this, new LogArgs("Aborting News Feed Refresh"));
                    DisplayStakeHoldersPosts(this.chkbUnreadpostsNewsFeed.Checked, true);
                    UpdateStakeHoldersCountsAfterChange();                   
                })));


                // Reads the news feed only, limited by MaximumNewFeedPostsReadingInRefresh from
                // settings.
                refresher.RefreshStakeHolderAsyc(Token, null, RefreshPostType.NewsFeed, SourceType.FromNewsFeed, true, true ,Settings.AppFaceBookSettings.MaximumNewFeedPostsReadingInRefresh, false);
            }
        }
        #endregion

        # region Refresh Favorities from Web
        /// <summary>
        /// When AbortUpdate holds, WebRefreshEnded is still called so the news feed refresh that
        /// started this chain is closed.
        /// </summary>
        private void DoWebRefreshFavorites()
        {
            if (AbortUpdate())
            {
                // abort the operation..
                WebRefreshEnded(this, new LogArgs("Aborting Favorites updates"));
                return;
            }
            var refresher = new FacebookRefresher(FaceBookContainer,Settings);
            refresher.OnRefreshStart += (s1, e1) =>
            {
                this.SetErrorImage(false, null);
                OnLogEvent(s1, new LogArgs(e1.Message));
            };
            refresher.OnSingleRefreshStart += (s1, e1) =>
            {
                OnLogEvent(s1, new LogArgs(e1.Message));
            };
            refresher.OnSinglesuccessfulRefresh += (s1, e1) =>
            {
                OnLogEvent(s1, new LogArgs(e1.Message));
            };
            refresher.OnFavoritesRefreshStart += (s1, e1) =>
            {
                // The news feed checkbox caption shows the refresher's progress message while
                // favorites are read.
                var txt = $"{Properties.Resources.UnReadRSSPostsReading} ({e1.Message})";

                this.chkbUnreadpostsNewsFeed.UpdateControl(txt);
            };
            refresher.OnFavoritesRefreshEnded += (s1, e1) =>
            {
                this.chkbUnreadpostsNewsFeed.UpdateControl($"{Properties.Resources.UnReadRSSPostsReading} ({e1.Message})");
            };
            // On success the chain ends here. Groups are rebuilt, current stakeholders and posts
            // reloaded, news feed and counts redisplayed, then the monitored posts list is
            // refreshed.
            refresher.OnsuccessfulRefresh += (s, e) =>
            {
                if (this.IsDisposed)
                    return;
                WebRefreshEnded(s, new LogArgs(e.Message));
                BuildStakeholderGroups();
                SetCurrentStakeholdersAndPosts(true);
                DisplayStakeHoldersPosts(this.chkbUnreadpostsNewsFeed.Checked, true);
                UpdateStakeHoldersCountsAfterChange();
                SetFacebookPostCountAndFilters();

                DisplayMonitoredPosts(this.chkbUnreadpostsMonitored.Checked, true);
            };
            // A failure only sets the error image and logs the message.
            refresher.OnRefreshFailure += (s, e) =>
            {
                if (this.IsDisposed)
                    return;
                this.SetErrorImage(true, e);

                OnLogEvent(this, new LogArgs(DateTime.Now + ": " + e.ErrorException.Message + "\n"));
            };


            List<FacebookStakeholder> holdersToRefresh;
            // With one stakeholder selected and RefreshAllFavorities false, only that stakeholder
            // is refreshed, even if it is not a favorite. Otherwise every enabled favorite is
            // refreshed.
            if (IsSingleSelected && !RefreshAllFavorities)
                holdersToRefresh = new List<FacebookStakeholder>(1) { DisplayStakeHolders.FirstOrDefault() };
            else
                holdersToRefresh = FaceBookContainer.GetAllHolders().Where(holder => !holder.Disabled && holder.IsFavorite).ToList();
            refresher.RefreshFavorites(Token, holdersToRefresh, true, Settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh);
        }

        /// <summary>
        /// asAsyc is passed through to the refresher. Unlike the other refreshes, this one checks
        /// SuspendUpdates directly rather than AbortUpdate; when suspended it still calls
        /// WebRefreshEnded, as the favourites refresh does, so the news feed chain ends.
        /// </summary>
        private void DoSpecificStakeholdersRefresh(bool asAsyc)
        {
            // Checks SuspendUpdates directly; see the summary above for the reason.
            if (SuspendUpdates)
            {
                WebRefreshEnded(this, new LogArgs("Aborting specific users updates"));
                return;
            }
            var refresher = new FacebookRefresher(FaceBookContainer,Settings);
            refresher.OnRefreshStart += (s1, e1) =>
            {
                this.SetErrorImage(false, null);
                OnLogEvent(s1, new LogArgs(e1.Message));
            };
            refresher.OnSingleRefreshStart += (s1, e1) =>
            {
                OnLogEvent(s1, new LogArgs(e1.Message));
            };
            refresher.OnSinglesuccessfulRefresh += (s1, e1) =>
            {
                OnLogEvent(s1, new LogArgs(e1.Message));
            };

            refresher.OnSpecificRefreshStart += (s1, e1) =>
            {
                this.chkbUnreadpostsNewsFeed.UpdateControl($"{Properties.Resources.UnReadRSSPostsReading} ({e1.Message})");
            };
            refresher.OnSpecificRefreshEnded += (s1, e1) =>
            {
                this.chkbUnreadpostsNewsFeed.UpdateControl($"{Properties.Resources.UnReadRSSPostsReading} ({e1.Message})");
            };
            // Same success steps as the favorites refresh, except that
            // SetFacebookPostCountAndFilters is not called.
            refresher.OnsuccessfulRefresh += (s, e) =>
            {
                if (this.IsDisposed)
                    return;
                WebRefreshEnded(s, new LogArgs(e.Message));
                BuildStakeholderGroups();
                SetCurrentStakeholdersAndPosts(true);

                DisplayStakeHoldersPosts(this.chkbUnreadpostsNewsFeed.Checked, true);
                UpdateStakeHoldersCountsAfterChange();
               
                DisplayMonitoredPosts(this.chkbUnreadpostsMonitored.Checked, true);
            };
            refresher.OnRefreshFailure += (s, e) =>
            {
                if (this.IsDisposed)
                    return;
                SetErrorImage(true, e);
                OnLogEvent(this, new LogArgs(DateTime.Now + ": " + e.ErrorException.Message + "\n"));
            };
            List<FacebookStakeholder> holdersToRefresh;
            // Same single-selection rule as for favorites; otherwise the container's
            // ActiveStakeholdersForRefresh list is used.
            if (IsSingleSelected && !RefreshAllFavorities)
                holdersToRefresh = new List<FacebookStakeholder>(1) { DisplayStakeHolders.FirstOrDefault() };
            else
                holdersToRefresh = FaceBookContainer.ActiveStakeholdersForRefresh.ToList();
            // Uses the Token created in DoWebRefresh, so cancelling the news feed refresh also
            // reaches this pass.
            refresher.RefreshSpecificStakeholdersAsyc(Token, asAsyc, holdersToRefresh,  false, Settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh, false);
        }
        #endregion

    }

    #endregion
}
