/*
 * Event handlers and helpers for MainForm. Menu and toolbar clicks open dialogs and browser links,
 * or toggle settings and per-stakeholder refresh flags held in Settings and DisplayStakeHolders,
 * or mark whole post categories read through FaceBookContainer before recounting. Events that
 * touch controls from a background thread are marshalled onto the UI thread with InvokeRequired
 * and BeginInvoke, and the operation log text is guarded by a lock on RSSOperationLog.
 * GetNotificationPosts reads two notification sources independently, merges them and resets the
 * refresh indicator, busy flag and timer. The many small static members return a stakeholder's
 * post collections, a post's dates, or unread-and-visible tests.
 */
#region Imports

using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Util;
using FBReader.GUI.FilterControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using NotificationWindow;
using System.Timers;
using System.Reflection;
#endregion
namespace FBReader.GUI
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        #region Events

        static void Current_NotificationReceived(object sender, LogArgs e)
        {
           
        }

        static void Current_OnNewPost(object sender, PostArgs e)
        {

        }

        static void Current_DisplayLog(object sender, LogArgs e)
        {

        }
        static void Current_OnLogRefreshStarted(object sender, LogArgs e)
        {

        }
        static void Current_OnLogRefreshProgress(object sender, ErrorArgs e)
        {

        }
        void tsmiClose_Click(object s, EventArgs e) { this.Close(); }
        void tsmiShowHistory_Click(object s, EventArgs e)
        {

            // Shown modally with this form as owner, so the main window stays blocked until the
            // history dialog closes.
            StakeHolderHistory f = new StakeHolderHistory(this.FaceBookContainer,Settings,false);
            f.ShowDialog(this);
        }
        void tsmiSetting2_Click(object s, EventArgs e)
        {
            DBOperations dbOP = new DBOperations(this.FaceBookContainer,Settings);
            // The handler is attached before ShowDialog so that a save made inside the modal
            // dialog immediately switches tmrAutoSaveDB on or off to match
            // Settings.DbSettings.AutoSaveDB.
            dbOP.OnSettingsSaved += delegate(object s2, Args a)
            {
                this.tmrAutoSaveDB.Enabled = Settings.DbSettings.AutoSaveDB;
            };
            dbOP.ShowDialog();
        }

        void tssbtnDBOperations_ButtonClick(object s, EventArgs e)
        {
            // Same flow as tsmiSetting2_Click: a fresh DBOperations dialog whose save event
            // re-syncs the auto-save timer.
            DBOperations dbOP = new DBOperations(this.FaceBookContainer,Settings);
            dbOP.OnSettingsSaved += delegate(object s2, Args a)
            {
                this.tmrAutoSaveDB.Enabled = Settings.DbSettings.AutoSaveDB;
            };
            dbOP.ShowDialog();
        }
        void tssbtnSQLEditor_Click(object s, EventArgs e)
        {
            CheckIfBackupNeeded(true);
        }

        /// <summary>
        /// The four user-management handlers differ only in the index passed to
        /// OpenUsersManagementForm: 0, 1, 2 and 3 in turn, with tsmiOpenPages_Click further down
        /// also passing 3.
        /// </summary>
        void treeView1_NodeMouseClick_friends(object s, EventArgs e)
        {
            OpenUsersManagementForm(0);
        }

        void treeView1_NodeMouseClick_groups(object s, EventArgs e)
        {
            OpenUsersManagementForm(1);
        }

        void treeView1_NodeMouseClick_all(object s, EventArgs e)
        {
            OpenUsersManagementForm(2);
        }

        void tsmiPages_Click(object s, EventArgs e)
        {
            OpenUsersManagementForm(3);
        }

        void refreshPageToolStripMenuItem_Click(object s, EventArgs e)
        {
            // Reloads whatever address is held in homePage.
            LoadReaderPage(this.homePage);
        }

        #endregion
        void tsmiRestart_Click(object sender, EventArgs args)
        {
            //We don't call our normal shutdown procedures
            this.cancelExit = false;
            //restart app
            Application.Restart();
        }
        void tsmiExit_Click(object sender, EventArgs args)
        {
            //We don't call our normal shutdown procedures
            this.cancelExit = false;
            //close application
            this.Close();
        }
            
        /// <summary>
        /// Escape runs exactly the same two steps as tsmiExit_Click.
        /// </summary>
        void tsmiEscape_Click(object sender, EventArgs args)
        {
            //We don't call our normal shutdown procedures
            this.cancelExit = false;
            //close application
            this.Close();
        }


        void btnFullRefresh_Click(object s, EventArgs e)
        {
            DoFullRefresh();
        }

        /// <summary>
        /// A mouse click on the grid starts the same full refresh as the refresh button.
        /// </summary>
        void dataGridView1_MouseClick(object s, EventArgs e)
        {
            DoFullRefresh();
        }
        void tsmiOptions_Click(object sender, EventArgs args)
        {
            OpenSettingsDialog();
        }

        /// <summary>
        /// Static because it reads no form state; ShowDialog is called without an owner argument.
        /// </summary>
        static void tsmiVersionHistory_Click(object sender, EventArgs args)
        {
            VersionHistoryDialog versionHistory = new VersionHistoryDialog();
            versionHistory.ShowDialog();
        }

        static void tsmiCDOAbout_Click(object sender, EventArgs args)
        {
            AboutBoxFacebookReader aboutBox = new AboutBoxFacebookReader();
            aboutBox.ShowDialog();
        }

        static void ShowNetworkStatistics(object sender, EventArgs e)
        {
            // Show rather than ShowDialog, so the window is modeless and every call creates a new
            // instance.
            new NetworkStatistics().Show();
        }

        // Attempts to launch the FeedLogView for viewing
        void tsmiFeedLog_Click(object sender, EventArgs args)
        {
            // logList is a form field, so repeated clicks show the same window rather than
            // building a new one each time.
            logList.Show();
        }

        static void tsmiNNTPLog_Click(object sender, EventArgs arg)
        {
            LogsForm errorsLog = new LogsForm(1);
            errorsLog.Show();
        }

        void tsmiDontSaveDB_Click(object s, EventArgs e)
        {
            // Flips the field, then mirrors it into the menu check mark and
            // Settings.DontSaveOnExit, so all three always hold the same value after a click.
            this.dontsaveDB = !this.dontsaveDB;
            this.tsmiDontSaveDB.Checked = this.dontsaveDB;
            this.Settings.DontSaveOnExit = this.dontsaveDB;

        }

        void tsmidontSavePostsToDB_Click(object s, EventArgs e)
        {
            // Setting and menu check mark are kept in step: the check mark is read back from the
            // setting after it is flipped.
            Settings.AppFaceBookSettings.DontSavePostOnExit = !Settings.AppFaceBookSettings.DontSavePostOnExit;
            this.tsmidontSavePostsToDB.Checked = Settings.AppFaceBookSettings.DontSavePostOnExit;
        }

        void tsmiOpenLinksInternalBrowser_Click(object s, EventArgs e)
        {
            // Only the setting is flipped here; UpdateOpenLinkButton then brings the toolbar state
            // in line with the new value.
            Settings.AppGUISettings.LoadPostInIntrenalBrowser = !Settings.AppGUISettings.LoadPostInIntrenalBrowser;


            this.UpdateOpenLinkButton();
            return;
        }
        /// <summary>
        /// The toggle applies only when exactly one stakeholder is displayed; when
        /// DisplayStakeHolders is null, empty or holds several, the click changes nothing. The
        /// statuses, photos, likes and notes handlers below use the same guard.
        /// </summary>
        void tsmiRefreshStakeholderDuringFullRefresh_Click(object s, EventArgs e)
        {
            //update value
            if (this.DisplayStakeHolders != null
                && this.DisplayStakeHolders.Count == 1)
            {
                FacebookStakeholder stakeHolder = this.DisplayStakeHolders.First();
                stakeHolder.RefreshWallFeed = !stakeHolder.RefreshWallFeed;
            }

            return;
        }


        void tsmiGoDirectLink_Click(object s, EventArgs e)
        {
            // Same pattern as the internal-browser toggle: flip the setting, then refresh its
            // button.
            Settings.AppFaceBookSettings.GoToLinkDirectly = !Settings.AppFaceBookSettings.GoToLinkDirectly;
            this.UpdateGoToLinkButton();

            return;
        }

        /// <summary>
        /// Single-stakeholder guard as above, toggling RefreshStatuses.
        /// </summary>
        void tsmiViewStatuses_Click(object s, EventArgs e)
        {
            //update value
            if (this.DisplayStakeHolders != null
                && this.DisplayStakeHolders.Count == 1)
            {
                FacebookStakeholder stakeHolder = this.DisplayStakeHolders.First();
                stakeHolder.RefreshStatuses = !stakeHolder.RefreshStatuses;
            }
            return;
        }

        /// <summary>
        /// Single-stakeholder guard as above, toggling RefreshPhotos.
        /// </summary>
        void tsmiViewPhotos_Click(object s, EventArgs e)
        {
            //update value
            if (this.DisplayStakeHolders != null
                && this.DisplayStakeHolders.Count == 1)
            {
                FacebookStakeholder stakeHolder = this.DisplayStakeHolders.First();
                stakeHolder.RefreshPhotos = !stakeHolder.RefreshPhotos;
            }
            return;
        }

        /// <summary>
        /// Single-stakeholder guard as above, toggling RefreshLikes.
        /// </summary>
        void tsmiViewLikes_Click(object s, EventArgs e)
        {
            //update value
            if (this.DisplayStakeHolders != null
                && this.DisplayStakeHolders.Count == 1)
            {
                FacebookStakeholder stakeHolder = this.DisplayStakeHolders.First();
                stakeHolder.RefreshLikes = !stakeHolder.RefreshLikes;
            }
            return;
        }

        /// <summary>
        /// Single-stakeholder guard as above, toggling RefreshNotes.
        /// </summary>
        void tsmiViewNotes_Click(object s, EventArgs e)
        {
            //update value
            if (this.DisplayStakeHolders != null
                && this.DisplayStakeHolders.Count == 1)
            {
                FacebookStakeholder stakeHolder = this.DisplayStakeHolders.First();
                stakeHolder.RefreshNotes = !stakeHolder.RefreshNotes;
            }
            return;
        }


         void tsmiOpenPages_Click(object sender, EventArgs e)
        {
            OpenUsersManagementForm(3);
        }

         void tsmiSearchPosts_Click(object sender, EventArgs e)
        {
            // Modeless; each click builds a new SearchForm and hands it FaceBookContainer and
            // Settings.
            SearchForm searchForm = new SearchForm(this.FaceBookContainer, this.Settings);
            searchForm.Show();
        }
         void tsbtnOptions_Click(object sender, EventArgs args)
        {

            this.OpenSettingsDialog();
        }
         void tsmiRelogin_Click(object sender, EventArgs e)
        {
            FacebookLogin(true);
        }
         void tsbtnSearch_Click(object sender, EventArgs e)
         {
             // This toolbar button opens a modeless PostsExport window, built from the same
             // container and settings.
             PostsExport postsExport = new PostsExport(this.FaceBookContainer, this.Settings);
             postsExport.Show();
         }

         void tsbtnHomePage_Click(object sender, EventArgs e)
        {

            // Every link handler here goes through Utils.OpenLink with Settings.UseDiffrentBrowser
            // and DiffrentBrowserPath, so the user's browser choice applies to all of them.
            Utils.OpenLink("http://homepage.example/", Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);


        }

         void tsmiFacebookHomePage_Click(object sender, EventArgs e)
        {

            Utils.OpenLink(this.homePageFacebook, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);


        }

         void tsmiTranslator_Click(object sender, EventArgs e)
        {

            Utils.OpenLink("http://translate.google.com", Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);


        }
        void tsmiPostTranslations_Click(object sender, EventArgs e)
        {

            // Modeless window given the container, settings and a null third argument.
            PostTranslations frm = new PostTranslations(this.FaceBookContainer, this.Settings, null);
            frm.Show();


        }

          void tsmiMarkAllRead_Click(object s, EventArgs e)
        {

            this.MarkAllRead();
            // The null check lets this run when no popup notifier exists.
            if (this.popupNotifier1 != null) this.popupNotifier1.Hide();

        }
        void biMarkAllPost_Click(object s, EventArgs e)
        {

            this.MarkAllRead();

        }

        void biMarkInbox_Click(object s, EventArgs e)
        {

            this.FaceBookContainer.MarkInboxAsRead();
            // Both the toolbar count and the tab caption are reset by hand to their zero-unread
            // form.
            this.tsbtnInbox.Text = "0";

            this.tpInbox.Text = "Inbox";


        }
        void biMarkLikeAllPost_Click(object s, EventArgs e)
        {

            this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.Like);
            // Unlike the inbox and notifications buttons, the likes button text is reset to its
            // label rather than to "0".
            this.tsbtnLikes.Text = "Likes";



            SetFacebookPostCountAndFilters();

        }
        void biMarkNewsAllPosts_Click(object s, EventArgs e)
        {

            this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.NewsFeed);
            // Stakeholder counts and group counts are updated first, then post counts and filters,
            // in that order.
            this.UpdateStakeHoldersCountsAfterChange();
            this.UpdateStakeHoldersGroupCountsAfterChange();
            SetFacebookPostCountAndFilters();

        }

        void biMarkNotificationsAsRead_Click(object s, EventArgs e)
        {

            this.FaceBookContainer.MarkNotificationsAsRead();
            // Same manual reset as the inbox: counter text to "0", tab caption to its plain label,
            // then counts and filters are rebuilt.
            this.tsbtnNotifications.Text = "0";
            this.tpNotifications.Text = "Notifications";

            this.SetNotificationsCountAndFilters();

        }

        void biMarkPhotosAllPost_Click(object s, EventArgs e)
        {
            this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.Photo);
            // Photos button text goes back to its label, as with likes.
            this.tsbtnPhotos.Text = "Photos";


            SetFacebookPostCountAndFilters();

        }

        void biMarkStatusAllPost_Click(object s, EventArgs e)
        {
            this.FaceBookContainer.MarkFacebookPostsAsRead(PostType.Status);
            // Statuses button text goes back to its label, as with likes and photos.
            this.tsbtnStatuses.Text = "Statuses";





            SetFacebookPostCountAndFilters();

        }
        void btnClearRSSLog_Click(object sender, EventArgs e)
        {
            // The same lock is taken in Current_OnLogEvent, so clearing the buffer and the text
            // box cannot interleave with an append.
            lock (RSSOperationLog)
            {
                RSSOperationLog.Clear();
                this.rtxbMsg.Text = "";
            }
        }
        void Current_OnLogEvent(object sender, LogArgs args)
        {
            // Log events can arrive after the form is disposed; returning early avoids touching
            // disposed controls.
            if (IsDisposed)
            {
                return;
            }

            //Update Log display

            //log operation log
            //update log message
            

           logList.AddOperation(args.Message);

            // Buffer append and on-form log write happen under one lock, matching
            // btnClearRSSLog_Click, so a clear cannot fall between them.
            lock (RSSOperationLog)
            {
                RSSOperationLog.Append(args.Message);
                    this.LogInThisForm(args.Message, false);
               


            }
        }


        void StakeHolderProvider_OnRefreshUpdateCompleted(object s, Args a)
        {
            // Both stakeholder events rebuild the groups, once when a single stakeholder is
            // processed and again when the whole refresh completes.
            this.BuildStakeholderGroups();
        }


        void StakeHolderProvider_OnStakeHolderProcessed(object s, StakeHolderArgs a)
        {
            this.BuildStakeholderGroups();
        }
        void Current_OnSearchProgress(object s, LogArgs e2)
        {

            // Controls may only be changed on the UI thread; from another thread the update is
            // queued with BeginInvoke, otherwise it runs inline with the same two steps.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(
                   () =>
                   {
                       this.tsbtnLikeThis.Visible = false;
                       this.tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
                       
                   }
                ));

            }
            else
            {
                this.tsbtnLikeThis.Visible = false;
                this.tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
                    

            }
            // BeginInvoke returns without waiting, so this message can appear before the queued
            // button update has run.
            MessageShow.ShowMessage(this, "Item liked Successfully ", 
                "liking Completed",
              MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The error path restores the like button image but, unlike the progress handler, leaves
        /// its visibility as it was.
        /// </summary>
        void Current_OnSearchError(object s, ErrorArgs e2)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(
                     () => 
                     {

                         
                         this.tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
                     }
                ));

            }
            else
            {
                this.tsbtnLikeThis.Image = global::FBReader.GUI.Properties.Resources.fblikes;
                
            }
            MessageShow.ShowMessage(this, "You can not like this post",
              "Operation aborted",
              MessageBoxButtons.OK, MessageBoxIcon.Information);


        }
        void setPostAsReadTimer_Tick()
        {
            // Only swaps the read-comments button image to the loading resource.
            tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.loading;
        }

        static IEnumerable<IPost> RootPostSelector(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }

        /// <summary>
        /// The three CreatedOrUpdatedDate selectors are identical and return the value as a string,
        /// so any ordering built on them compares text.
        /// </summary>
        static string PostCreatedOrUpdatedSelector(IPost itm)
        {
            return itm.CreatedOrUpdatedDate;
        }

        static string PostCreatedOrUpdatedSelector2(IPost itm)
        {
            return itm.CreatedOrUpdatedDate;
        }

        static string PostCreatedOrUpdatedSelector3(IPost itm)
        {
            return itm.CreatedOrUpdatedDate;
        }

        static string PostCreatedSelector(IPost itm)
        {
            return itm.Created;
        }

        static bool IsPostUnread(IPost itm)
        {
            // True for a post not yet read, regardless of whether it is hidden.
            return !itm.Read;
        }

        private void notifyIcon1_MouseDoubleClick(object s, EventArgs e2)
        {

            if (Settings.AppGUISettings.NotificationPopUpSettings.OpenSummaryFormOnClick)
            {
                OpenNewItemsSummaryForm();
            }
            else
            {

                

                if (!this.Visible)
                {
                    this.Visible = true;
                }
                else
                {
                    this.Activate();
                }
            }





        }

        #region Private Methods

        static bool IsPostWithCommentsUnread(IPost post)
        {
            // True only for a strictly positive count; 0 gives false.
            return post.UnreadCommentsCount > 0;

        }


        static int GetUnreadCommentsCount(IPost post)
        {
            // A positive count is returned as is, anything else becomes 1; for example 3 gives 3,
            // and 0 gives 1, so the result is never below 1.
            return post.UnreadCommentsCount > 0 ? post.UnreadCommentsCount : 1;
        }

        static bool HasUnreadComments(IPost itm)
        {
            return itm.UnreadCommentsCount > 0;
        }

        static string CreatedPostSelectorOrUpdated(IPost p)
        {
            return p.CreatedOrUpdatedDate;
        }

        static DateTime AddedDateSelector(IPost p)
        {
            return p.AddedDate;
        }


        List<Aggregator.Core.IRSSPost> GetNotificationPosts()
        {

            List<Aggregator.Core.IRSSPost> newPosts = new List<Aggregator.Core.IRSSPost>(0);
            List<Aggregator.Core.IRSSPost> newPostsPages = new List<Aggregator.Core.IRSSPost>(0);
            try
            {
                // When the reader is disabled no request is made and an empty list is used; on an
                // exception newPosts keeps its initial empty list.
                newPosts = Settings.AppFaceBookSettings.EnabledNotificationReader ? this.FaceBookContainer.GetNotifications(false, !Settings.AppFaceBookSettings.NotifyOnErrors, false) : new List<Aggregator.Core.IRSSPost>(0);

            }
            catch (Exception ex)
            {

                // The caught exception's text is appended to the message and wrapped in an
                // ApplicationException before display, with !NotifyOnErrors passed along.
                ApplicationException appException = new ApplicationException("Unable to update notification." + ex);
                MessageShow.ShowException(this, appException, !Settings.AppFaceBookSettings.NotifyOnErrors);
            }


            // A separate try block, so a failure reading the first source does not stop the pages
            // source from being read.
            try
            {
                newPostsPages = Settings.AppFaceBookSettings.EnabledPagesNotificationReader ? this.FaceBookContainer.GetPagesNotifications(false, !Settings.AppFaceBookSettings.NotifyOnErrors, false) : new List<Aggregator.Core.IRSSPost>(0);

            }
            catch (Exception ex)
            {

                ApplicationException appException = new ApplicationException("Unable to update notification. " + ex);
                MessageShow.ShowException(this, appException, !Settings.AppFaceBookSettings.NotifyOnErrors);

            }

           

            // The closing log line carries the current local time and a trailing newline.
            string operationLogClosingMessage = String.Format("finished refresh of  notification Feed at {0}\n", DateTime.Now);
            

            this.ej.Invoke(this, new LogArgs(operationLogClosingMessage));
            // Pages notifications are appended after the main ones, so the merged list keeps that
            // order.
            newPosts.AddRange(newPostsPages);

            // Resetting the refresh state touches controls, so it is marshalled to the UI thread
            // when needed; the steps are the same as in FetchingNewRSSPostsCompleted.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(
                   () =>
                   {

                       this.picLoadingRefresh.Visible = false;
                       this.BusyRefreshingFromWebNotifications = false;
                       // The timer is re-enabled only after the busy flag is cleared.
                       this.tmrNotificationRefresh.Enabled = true;
                       this.DisplayNotifications(chkbUnreadpostsNotifications.Checked, true,null);
                       this.SetNotificationsCountAndFilters();


                   }
                ));

            }
            else
            {
                this.picLoadingRefresh.Visible = false;
                this.BusyRefreshingFromWebNotifications = false;
                this.tmrNotificationRefresh.Enabled = true;
                this.DisplayNotifications(chkbUnreadpostsNotifications.Checked, true, null);
                this.SetNotificationsCountAndFilters();
            }
            // With both sources disabled or both failing, the list returned is the empty one
            // created at the start.
            return newPosts;
        }


        #endregion




        /// <summary>
        /// Same reset steps as in GetNotificationPosts, but with no InvokeRequired check, so
        /// callers must already be on the UI thread.
        /// </summary>
        void FetchingNewRSSPostsCompleted()
        {
            this.picLoadingRefresh.Visible = false;

            this.BusyRefreshingFromWebNotifications = false;
            this.tmrNotificationRefresh.Enabled = true;

            this.DisplayNotifications(chkbUnreadpostsNotifications.Checked, true, null);
            this.SetNotificationsCountAndFilters();


        }


        void tsbtnPanels_Click(object s, EventArgs e)
        {
            // Loads all filtered posts into the news-feed list view.
            this.LoadAllFilterPosts(this.olvPostsNewsFeed);
        }
        
        
       

        #region feedback from database
        static bool NotDisabled(Aggregator.Core.IRSSFeed feed)
        {
            // Passes only feeds that are not disabled.
            return !feed.Disabled;

        }
        
        #endregion


        static DateTime? CreatedPostSelector(Aggregator.Core.IRSSPost p)
        {

            // Returns the post's Date converted to a nullable DateTime.
            return (DateTime?)p.Date;


        }

        static string GetFeedName(Aggregator.Core.IRSSPost p)
        {

            return p.FeedName;


        }


        static DateTime? LastCommentSelector(Aggregator.Core.IRSSPost p)
        {

            // Returns the same Date value as CreatedPostSelector for RSS posts.
            return p.Date;
            


        }

        #region Accepts Value Check

      

        static DateTime GetSortCriteria(IMailPost p)
        {
            // Mail posts sort by their Update value.
            return p.Update;
        }

        #endregion


        #region Statuses functions


        /// <summary>
        /// Pairs of collection selectors and GetNext functions; each GetNext returns the post it is
        /// given unchanged and ignores the stakeholder.
        /// </summary>
        static IEnumerable<IPost> GetAllPosts(FacebookStakeholder s)
        {
            return s.Posts.AllPosts;
        }
        static IPost GetNextIPost(FacebookStakeholder s, IPost p)
        {
            return p;
        }



        static IEnumerable<IPost> GetAllNewsFeedPosts(FacebookStakeholder s)
        {
            // News feed selectors use NewsAndWallFeeds, where the all-posts selectors use
            // AllPosts.
            return s.Posts.NewsAndWallFeeds;
        }
        static IPost GetNextIPostNewsFeed(FacebookStakeholder s, IPost p)
        {
            return p;
        }

        static IEnumerable<IPost> GetAllPhotoFeedPosts(FacebookStakeholder s)
        {
            // Photo, like, status and note selectors each read TotalPosts of their own category.
            return s.Posts.Photos.TotalPosts;
        }
        static IPost GetNextIPostPhotoFeed(FacebookStakeholder s, IPost p)
        {
            return p;
        }


        static IEnumerable<IPost> GetAllLikesFeedPosts(FacebookStakeholder s)
        {
            return s.Posts.Likes.TotalPosts;
        }
        static IPost GetNextIPostLikeFeed(FacebookStakeholder s, IPost p)
        {
            return p;
        }

        static IEnumerable<IPost> GetAllStatusFeedPosts(FacebookStakeholder s)
        {
            return s.Posts.Statuses.TotalPosts;
        }
        static IPost GetNextIPostStatusFeed(FacebookStakeholder s, IPost p)
        {
            return p;
        }


        static IEnumerable<IPost> GetAllNoteFeedPosts(FacebookStakeholder s)
        {
            return s.Posts.Notes.TotalPosts;
        }
        static IPost GetNextIPostNoteFeed(FacebookStakeholder s, IPost p)
        {
            return p;
        }

        #endregion


        #region multiple selector functions

        /// <summary>
        /// All three multiple selectors return AllPosts regardless of their names, so they yield
        /// the same posts.
        /// </summary>
        static IEnumerable<IPost> MultipleRootPostSelectorNewsFeed(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }
        static IEnumerable<IPost> MultipleRootPostSelectorPhotoFeed(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }
        static IEnumerable<IPost> MultipleRootPostSelectorLikes(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }

        static string CreatedPostSelectorOrUpdated2(IPost p)
        {

            return p.CreatedOrUpdatedDate;


        }


        static DateTime LastCommentSelector2(IPost p)
        {

            // Returns AddedDate, a DateTime, not a comment date.
            return p.AddedDate;


        }

        static IEnumerable<CommentPost> ImplicitCommentPostReader(IPost itm)
        {
            // Returns the post's Comments collection directly.
            return itm.Comments;
        }
        static bool UnDisplayedComment(CommentPost itm)
        {
            // Passes comments not yet flagged as displayed in a system notification.
            return !itm.DisplayedInSystemNotification;
        }

        #endregion

        #region unread post functions

        static IEnumerable<IPost> GetAllUnreadPosts(FacebookStakeholder s)
        {
            return s.Posts.AllPosts;
        }
        static IPost GetNextUnreadPost(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisible(IPost itm)
        {
            // Every IsUnreadAndVisible predicate in this region applies the same test: a post
            // passes only if it is neither read nor hidden; for example Read false and IsHidden
            // true gives false.
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> GetAllUnreadNewsFeedPosts(FacebookStakeholder s)
        {
            return s.Posts.NewsAndWallFeeds;
        }
        static IPost GetNextUnreadNewsFeedPost(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisibleNewsFeed(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> GetAllUnreadPhotoPosts(FacebookStakeholder s)
        {
            return s.Posts.Photos.TotalPosts;
        }
        static IPost GetNextUnreadPhotoPost(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisiblePhoto(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> GetAllUnreadLikePosts(FacebookStakeholder s)
        {
            return s.Posts.Likes.TotalPosts;
        }
        static IPost GetNextUnreadLikePost(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisibleLike(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> GetAllUnreadNotePosts(FacebookStakeholder s)
        {
            return s.Posts.Notes.TotalPosts;
        }
        static IPost GetNextUnreadNotePost(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisibleNote(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> GetAllUnreadStatusPosts(FacebookStakeholder s)
        {
            return s.Posts.Statuses.TotalPosts;
        }
        static IPost GetNextUnreadStatusPost(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisibleStatus(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        /// <summary>
        /// As with the multiple root selectors, all three multiple unread selectors return
        /// AllPosts; the filtering is left to the paired predicates.
        /// </summary>
        static IEnumerable<IPost> MultipleUnreadSelectorNewsFeed(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }
        static bool IsUnreadAndVisibleMultipleNewsFeed(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> MultipleUnreadSelectorPhotoFeed(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }
        static bool IsUnreadAndVisibleMultiplePhotoFeed(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> MultipleUnreadSelectorLikes(FacebookStakeholder itm)
        {
            return itm.Posts.AllPosts;
        }
        static bool IsUnreadAndVisibleMultipleLikes(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static bool IsUnreadAndVisibleSelected(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static bool IsStakeholderEnabled(FacebookStakeholder holder)
        {
            // Passes stakeholders that are not disabled.
            return !holder.Disabled;
        }

        static int GetUnreadAllPostsCount(FacebookStakeholder itm)
        {
            // Reads the precomputed UnreadAllPostsCount rather than counting posts here.
            return itm.Posts.UnreadAllPostsCount;
        }

        static IEnumerable<IPost> GetAllPostsForCount(FacebookStakeholder s)
        {
            // Counting selectors follow the same shape as the listing ones: AllPosts or
            // NewsAndWallFeeds, an identity GetNext and the unread-and-visible test.
            return s.Posts.AllPosts;
        }
        static IPost GetNextIPostForCount(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisibleForCount(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        static IEnumerable<IPost> GetAllNewsFeedPostsForCount(FacebookStakeholder s)
        {
            return s.Posts.NewsAndWallFeeds;
        }
        static IPost GetNextIPostNewsFeedForCount(FacebookStakeholder s, IPost p)
        {
            return p;
        }
        static bool IsUnreadAndVisibleNewsFeedForCount(IPost itm)
        {
            return !itm.Read && !itm.IsHidden;
        }

        #endregion
    }

}
