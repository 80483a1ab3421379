/*
 * Handles the main form's UI events for the embedded post viewer, the filter toolbars, the filter
 * tree, RSS feeds, post monitoring and saving or clearing the post store. When a post is selected,
 * its comments HTML or URL goes to the embedded WebBrowser. The suspendLoadInExternal flag is set
 * before each programmatic load and cleared in DocumentCompleted, so the Navigating handler leaves
 * the app's own loads alone and only sends user clicks to an external browser. Most handlers first
 * store the chosen category in CurrentSelectedFacebookType or CurrentSelectedNotificationType,
 * then switch tabs and call display methods that rebuild the list views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aggregator.Core;
using FBReader.Core;
using FBReader.Util;
using BrightIdeasSoftware;
using FBReader.GUI.Properties;
using Facebook;
using FBReader.Core.Search;
using FBReader.GUI;
using System.ComponentModel;

namespace FBReader.GUI
{
    public partial class MainForm : Form
    {
        #region Posts and RTFs and OLVs

        

        /// <summary>
        /// This method will load comments into the details panel 
        /// of the internal web browser
        /// </summary>
        /// <param name="olvposts"></param>
        /// <param name="post"></param>
        void LoadCommentsInViewer(ObjectListView olvposts, IPost post)
        {
            // WinForms controls may only be touched on the thread that created them, so a call
            // from another thread is re-posted to the UI thread. BeginInvoke returns at once, and
            // the re-posted call then takes the else branch.
            if (this.InvokeRequired) // we might not be in the right thread
            {
                this.BeginInvoke(new MethodInvoker(delegate()
                {
                    LoadCommentsInViewer(olvposts, post);
                }));
            }
            else
            {
                // The loading indicator stays on until webbPostViewer_DocumentCompleted hides it
                // after the browser finishes the document.
                tsbtnLoading.Visible = true;

                // The DocumentCompleted handler is attached lazily on the first post shown.
                // Clearing the flag first keeps the handler from being added again on later calls,
                // which would make it run several times per document.
                if (firstloadinbrowser)
                {
                    firstloadinbrowser = false;
                    webbPostViewer.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webbPostViewer_DocumentCompleted);
                }

                #region setting mainscreen peronalized buttons
                tsbtnReply.Visible = true;
                // The reply button's Tag holds the post now on screen, so code that reads the
                // button later knows which post it refers to.
                tsbtnReply.Tag = post;

                tsbtnLikeThis.Visible = true;

                // The save-comments button shows only when the post has at least one transient
                // comment. With a count of 0 it is hidden.
                tsbtnSaveComments.Visible = post.TransientCommentsCount > 0;
                tsbtnReadComments.Image = Resources.fbcomments;
                tsbtnFullConvo.Visible = false;
                tsbtnReadComments.Visible = true;

                // The hide/show button stays hidden here, but its image and text are still set
                // from post.IsHidden, so they match the current post whenever the button is shown
                // again.
                tsbntHideShowPost.Visible = false;
                tsbntHideShowPost.Image = post.IsHidden ? Resources.buttonOFF : Resources.buttonOn;
                tsbntHideShowPost.Text = post.IsHidden ? @"Restore post visibility " : @"Hide post On Main Screen";

                tsbtnCheckAsRead.Tag = post;

                // The browser's Tag remembers which list view the shown post came from.
                webbPostViewer.Tag = olvposts;

                // The same call handles both kinds of content: populateWebBrowser navigates if the
                // returned string is a valid URL and renders it as HTML otherwise.
                populateWebBrowser(post.GetCommentsContentHTML(true));

#endregion
               // With the mark-as-read option on, opening a post marks its comments and the post
               // itself as read before postChanged fires. Listeners therefore see the updated
               // state, and the monitored-posts title is then recomputed.
               if (chkbWhenToMarkAsReadNewsFeed.Checked)
                {
                    post.MarkAllCommentsAsRead();
                    post.Read = true;
                    this.postChanged.Invoke(olvposts, new PostArgs(post));
                    SetMonitorPostsTitle();
                }
                }
        }


        void populateWebBrowser(string postContent)
        {
            suspendLoadInExternal = true;
            // Script errors raised by loaded pages are suppressed instead of shown as browser
            // dialogs.
            webbPostViewer.ScriptErrorsSuppressed = true;

            if (Utils.IsValidUrl(postContent))
            {
                // The Uri constructor can still throw on a string that passed IsValidUrl. In that
                // case the error is logged in the form and the browser is sent to a blank page
                // instead of failing.
                try
                {
                    webbPostViewer.Url = new Uri(postContent);
                }
                catch (Exception e)
                {
                    LogInThisForm(e.Message, true);
                    webbPostViewer.Navigate("about:blank");
                }
            }
            else
                webbPostViewer.DocumentText = postContent;
        }

        /// <summary>
        /// Runs when the browser finishes a document. It hides the loading indicator, lets
        /// Navigating send later link clicks to the external browser again, and loads ads from
        /// adsPulseSource.
        /// </summary>
        void webbPostViewer_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            tsbtnLoading.Visible = false;
            suspendLoadInExternal = false;
            LoadAds(adsPulseSource);
        }

        /// <summary>
        /// Navigations started by populateWebBrowser return early while the suspend flag is up.
        /// Otherwise, when internal browsing is off and the browser's StatusText holds a valid URL,
        /// the navigation is cancelled and the link opens in the system or configured browser. If
        /// StatusText is not a valid URL, the navigation goes on inside the embedded browser.
        /// </summary>
        void webbPostViewer_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (suspendLoadInExternal) return;

            if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
            {
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
            }
        }


        /// <summary>
        /// Pop-up windows are cancelled whenever StatusText holds a valid URL. The link then opens
        /// externally, or in the same embedded browser when internal browsing is on. Without a
        /// valid URL the new window is not cancelled.
        /// </summary>
        void webbPostViewer_NewWindow(object sender, CancelEventArgs e)
        {
            if (Utils.IsValidUrl(webbPostViewer.StatusText))
            {
                if (!Settings.AppGUISettings.LoadPostInIntrenalBrowser)
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
                else
                {
                    e.Cancel = true;
                    // Setting Url here raises Navigating, but with internal browsing on that
                    // handler does not redirect it.
                    webbPostViewer.Url = new Uri(webbPostViewer.StatusText);
                }
            }
        }

        void webbPostViewer_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Runs after each navigation, so every newly loaded page gets the alert blocker.
            Shared.InjectAlertBlocker(webbPostViewer); // inject code to short circuit the javascript window.alert
        }


        #endregion

        /// <summary>
        /// Unchecks all seven news-feed filter buttons and then checks only the one that matches
        /// CurrentSelectedFacebookType. DisplayedFacebookItem.All leaves every button unchecked,
        /// and any value not listed throws ArgumentOutOfRangeException.
        /// </summary>
        private void UpdateFacebookNewsFeedTabSelectedItem()
        {
            tsbtnNewsFeed.Checked = false;
            tsbtnStatuses.Checked = false;
            tsbtnPhotos.Checked = false;
            tsbtnLikes.Checked = false;
            tsbtnComments.Checked = false;
            tsbtnFriends.Checked = false;
            tsbtnUserDefinedFeedsFilter.Checked = false;

            switch (CurrentSelectedFacebookType)
            {
                case DisplayedFacebookItem.NewsFeed:
                    tsbtnNewsFeed.Checked = true;
                    break;
                case DisplayedFacebookItem.Statuses:
                    tsbtnStatuses.Checked = true;
                    break;
                case DisplayedFacebookItem.Photos:
                    tsbtnPhotos.Checked = true;
                    break;
                case DisplayedFacebookItem.Likes:
                    tsbtnLikes.Checked = true;
                    break;
                case DisplayedFacebookItem.CommentedOn:
                    tsbtnComments.Checked = true;
                    break;
                case DisplayedFacebookItem.NewFriends:
                    tsbtnFriends.Checked = true;
                    break;
                case DisplayedFacebookItem.UserDefined:
                    tsbtnUserDefinedFeedsFilter.Checked = true;
                    break;
                case DisplayedFacebookItem.All:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

        }

        /// <summary>
        /// Same pattern for the notifications toolbar. Here the All value checks
        /// tsbtnNotificationsAll, and unlisted values throw.
        /// </summary>
        private void UpdateNotificationsFeedTabSelectedItem()
        {
            tsbtnNotificationsAll.Checked = false;
            tsbtnNotificationsCommented.Checked = false;
            tsbtnNotificationsPosted.Checked = false;
            tsbtnNotificationsLikes.Checked = false;
            tsbtnNotificationsUserDefined.Checked = false;

            switch (CurrentSelectedNotificationType)
            {
                case DisplayedNotificationsItem.All:
                    tsbtnNotificationsAll.Checked = true;
                    break;
                case DisplayedNotificationsItem.CommentedOn:
                    tsbtnNotificationsCommented.Checked = true;
                    break;
                case DisplayedNotificationsItem.PostedOn:
                    tsbtnNotificationsPosted.Checked = true;
                    break;
                case DisplayedNotificationsItem.Likes:
                    tsbtnNotificationsLikes.Checked = true;
                    break;
                case DisplayedNotificationsItem.UserDefined:
                    tsbtnNotificationsUserDefined.Checked = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

        }


        /// <summary>
        /// Shared by the news-feed filter buttons and the tree's filter nodes. The chosen type is
        /// stored before the stakeholder and post sets are rebuilt and the posts are displayed, so
        /// both steps see the new selection. The post type and unread-only flag are passed through,
        /// along with whether a single stakeholder is selected.
        /// </summary>
        private void RunFacebookApplicationFilter(DisplayedFacebookItem selectedtype, PostType posttype, bool unread)
        {
            // The tab index comes from the numeric value of DisplayedFacebookItem.NewsFeed, so
            // that enum value must match the news-feed tab's position in tcStakeHolders.
            tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
            CurrentSelectedFacebookType = selectedtype;
            SetCurrentStakeholdersAndPosts(false);
            

            DisplayFacebookPosts(posttype, unread, IsSingleSelected);
        }

        /// <summary>
        /// Each filter button passes its own DisplayedFacebookItem and PostType pair, plus the
        /// news-feed unread-only checkbox state.
        /// </summary>
        private void rbtnNewsFeed_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.NewsFeed,
               FBReader.Core.PostType.NewsFeed, chkbUnreadpostsNewsFeed.Checked);
        }

        private void rbtnStatuses_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.Statuses,
            FBReader.Core.PostType.Status, chkbUnreadpostsNewsFeed.Checked);
        }

        private void rbtnPhotos_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.Photos,
                FBReader.Core.PostType.Photo, chkbUnreadpostsNewsFeed.Checked);
        }

        private void rbtnLikes_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.Likes,
                FBReader.Core.PostType.Like, chkbUnreadpostsNewsFeed.Checked);
        }

        private void rbtnComments_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.CommentedOn,
                FBReader.Core.PostType.CommentedOn, chkbUnreadpostsNewsFeed.Checked);
        }

        private void rbtnFriends_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.NewFriends,
               FBReader.Core.PostType.NewFriends, chkbUnreadpostsNewsFeed.Checked);
        }

        /// <summary>
        /// Before the user-defined filter menu opens at the cursor, each item's text is rebuilt
        /// from its PostFilter, so the labels show current values. Items whose Tag is not a
        /// PostFilter keep their text.
        /// </summary>
        private void btnUserDefinedFeedsFilter_MouseClick(object sender, MouseEventArgs e)
        {
            if (postsFiltersMenu != null)
            {
                foreach (ToolStripMenuItem item in postsFiltersMenu.Items)
                {
                    var filter = item.Tag as PostFilter;
                    if (filter != null)
                    {
                        filter.UpdateDisplayText();
                        item.Text = filter.DisplayText;
                    }
                }

                postsFiltersMenu.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// All notifications are shown, filtered only by the unread-only checkbox.
        /// </summary>
        private void rbtnAllNotifications_Click(object sender, EventArgs e)
        {
            CurrentSelectedNotificationType = DisplayedNotificationsItem.All;
            DisplayNotifications(chkbUnreadpostsNotifications.Checked,true);
        }

        /// <summary>
        /// The category is stored and the notifications are searched with the phrase that matches
        /// it.
        /// </summary>
        private void rbtnNotificationCommentedOn_Click(object sender, EventArgs e)
        {
            CurrentSelectedNotificationType = DisplayedNotificationsItem.CommentedOn;
            SearchInNotifications(DisplayedNotificationsItem.CommentedOn,"commented on your");
        }

        /// <summary>
        /// Passes the Likes category and its phrase straight to SearchInNotifications.
        /// </summary>
        private void rbtnNotificationsLikes_Click(object sender, EventArgs e)
        {
            SearchInNotifications(DisplayedNotificationsItem.Likes, "likes your");
        }

        /// <summary>
        /// Passes the PostedOn category and its phrase straight to SearchInNotifications.
        /// </summary>
        private void rbtnNotificationPosted_Click(object sender, EventArgs e)
        {
            SearchInNotifications(DisplayedNotificationsItem.PostedOn, "posted on your");
        }


        #region RSS Events Region

        /// <summary>
        /// A second refresh is refused while one is running. With "all feeds" checked, DoRSSRefresh
        /// gets null and -1. Otherwise it gets a one-item list with the combo box selection and its
        /// index. With no selection nothing happens.
        /// </summary>
        private void btnRefreshRSSFeeds_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWebRSS)
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                if (rbtnAllRSSFeeds.Checked)
                    DoRSSRefresh(null, -1);
                else
                {
                    var selected = cbRSSFeeds.SelectedItem as IRSSFeed;
                    if (selected != null)
                    {
                        var list = new List<IRSSFeed>(1) { selected };

                        DoRSSRefresh(list,cbRSSFeeds.SelectedIndex);
                    }

                }
            }
        }

        

        private void cbRSSFeeds_SelectedIndexChanged(object sender, EventArgs e)
        {

            LoadSelectedFeed();
        }

        /// <summary>
        /// Does nothing while the form is not visible. Otherwise it unchecks the "all feeds"
        /// option, sets the active checkbox to the inverse of the feed's Disabled flag, and shows
        /// that feed's cached items with -1 as the third argument.
        /// </summary>
        public void LoadSelectedFeed()
        {
            if (this.Visible)
            {
                rbtnAllRSSFeeds.Checked = false;
                var selected = cbRSSFeeds.SelectedItem as IRSSFeed;

                if (selected != null)
                {
                    chkActiveFeed.Checked = !selected.Disabled;
                    DisplayFeeds(chkbUnreadpostsRSS.Checked, selected.GetAllItemsFromCache().ToList(),
                        -1);
                }
            }
        }

        /// <summary>
        /// Only redraws when the radio button ended up checked. A click that leaves it unchecked
        /// changes nothing.
        /// </summary>
        private void rbtnAllRSSFeeds_Click(object sender, EventArgs e)
        {
            if (rbtnAllRSSFeeds.Checked)
            {
                DisplayFeeds(chkbUnreadpostsRSS.Checked);

            }
        }

        /// <summary>
        /// Opens the feed information dialog modally for the selected feed. Without a selection the
        /// click is ignored.
        /// </summary>
        private void btnFeedInfo_Click(object sender, EventArgs e)
        {
            var selected = cbRSSFeeds.SelectedItem as IRSSFeed;
            if (selected != null)
            {
                var info = new FeedInformationDialog(FaceBookContainer,Settings, selected, false);
                info.ShowDialog();
            }

        }

        /// <summary>
        /// The checkbox shows "active", so its value is inverted to set Disabled. For example,
        /// unchecking it sets Disabled to true.
        /// </summary>
        private void chkActiveFeed_Click(object sender, EventArgs e)
        {
            var selected = cbRSSFeeds.SelectedItem as IRSSFeed;
            if (selected != null)
            {
                selected.Disabled = !chkActiveFeed.Checked;

            }
        }


        /// <summary>
        /// The search term is read from txtbSearchStakeHolder. Matches from all monitored posts are
        /// sorted newest first by CreatedOrUpdatedDate and copied into a list before they fill
        /// olvSubscriptions.
        /// </summary>
        private void SearchInMonitoredPosts(string text)
        {


            var searchResult=
                (
                PostsSearch.SearchInPosts(FaceBookContainer.GetAllMonitoringPosts(), txtbSearchStakeHolder.Text).
                    OrderByDescending(itm => itm.CreatedOrUpdatedDate))
                     .ToList();
            

            PopulateObjectListView(olvSubscriptions,searchResult);

        }


        private void SearchInRSSFeeds(string text)
        {
            
            // The search scope starts as an empty list, so with "all feeds" unchecked and no feed
            // selected, the search runs over no feeds.
            IEnumerable<IRSSFeed> feeds = new List<IRSSFeed>(0);


            if (rbtnAllRSSFeeds.Checked)
                feeds = FaceBookContainer.FeedsContainer.GetFeeds();
            else
            {
                var selected = cbRSSFeeds.SelectedItem as IRSSFeed;
                if (selected != null)
                {
                    feeds = new List<IRSSFeed>() { selected };
                }

            }

            // The matches are materialized with ToList before DisplayFeeds receives them, together
            // with the RSS unread-only checkbox state.
            DisplayFeeds(chkbUnreadpostsRSS.Checked, RSSFeedsSearch.SearchInFeeds(feeds, text).ToList());


        }


        /// <summary>
        /// Checking or unchecking a feed row changes the counts, so they are recomputed at once.
        /// </summary>
        private void olvRSSFeeds_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            GetAndSetRSSFeedsPostCount();
        }
        #endregion
        /// <summary>
        /// Checking or unchecking a notification row refreshes the notification counts and filters.
        /// </summary>
        private void olvRSSNotifications_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            SetNotificationsCountAndFilters();
        }

        /// <summary>
        /// Saving happens only when none of the four web refreshes is running. While any is busy
        /// the click is silently ignored.
        /// </summary>
        private void tsbtnSaveDB_Click(object sender, EventArgs e)
        {
            if (!BusyRefreshingFromWeb  && !BusyRefreshingFromWebInbox && !BusyRefreshingFromWebNotifications && !BusyRefreshingFromWebRSS)
            {
                SavePostsToDisk(false);
            }
        }

        /// <summary>
        /// When the refresh dropdown opens with exactly one stakeholder displayed, its menu checks
        /// are copied from that stakeholder's settings. With zero or several stakeholders they keep
        /// their previous state.
        /// </summary>
        private void tsddmRefreshItems_Click(object sender, EventArgs e)
        {
            if (DisplayStakeHolders != null && DisplayStakeHolders.Count == 1)
            {
                var stakeholder = DisplayStakeHolders.First();
                tsmiRefreshWall.Checked = stakeholder.RefreshWallFeed;
                tsmiRefreshStatuses.Checked = stakeholder.RefreshStatuses;
                tsmiRefreshPhotos.Checked = stakeholder.RefreshPhotos;
                tsmiRefreshLikes.Checked = stakeholder.RefreshLikes;
                tsmiRefreshNotes.Checked = stakeholder.RefreshNotes;
            }
        }

        private void btnNewsFeedRefresh_Click(object sender, EventArgs e)
        {

            // When a refresh is running, the same button acts as Stop. The refresh registered its
            // abort clean-up on the token when it started, so cancelling runs it once.
            if (BusyRefreshingFromWeb)
            {
                cts.Cancel();
            }
            else
            {
                // Starting a refresh turns the button into a stop button. Favorites are not
                // refreshed, and the view moves to the news-feed tab only when no single
                // stakeholder is selected.
                btnNewsFeedRefresh.BackgroundImage = Resources.stopIcon2;
                RefreshAllFavorities = false;
                MoveToNewsFeedTab = !IsSingleSelected;
                DoWebRefresh();
            }


        }

        /// <summary>
        /// The charts window is opened modeless, so the main form stays usable.
        /// </summary>
        private void tsmiChart_Click(object sender, EventArgs e)
        {
            var chartsForm = new ChartsForm(FaceBookContainer,Settings);
            chartsForm.Show();

        }

        /// <summary>
        /// Clearing is confirmed first. On Yes every stakeholder's posts are reset while the
        /// stakeholders stay listed, the news-feed list is emptied, and the per-stakeholder and
        /// group counts are recalculated before the final notice.
        /// </summary>
        private void tsbtnDBClear_Click(object sender, EventArgs e)
        {
            var message = string.Format("Are you sure you want to Erase ALL posts for Every user and page (but keep them in the list)?");
            var result = MessageShow.ShowMessage(this, message, "Confirmation Is Required", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                FaceBookContainer.ResetStakeholders();

                olvPostsNewsFeed.ClearObjects();

                UpdateStakeHoldersCountsAfterChange();
                UpdateStakeHoldersGroupCountsAfterChange();
                MessageShow.ShowMessage(this, "All posts were deleted.", "Operation completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



            }
        }




        /// <summary>
        /// Selects the user-defined category, then refreshes and shows the filter menu at the
        /// cursor. Entries that are not ToolStripMenuItem, such as separators, are skipped.
        /// </summary>
        private void tsbtnUserDefinedFeedsFilter_Click(object sender, EventArgs e)
        {
            CurrentSelectedFacebookType = DisplayedFacebookItem.UserDefined;
            if (postsFiltersMenu != null)
            {
                foreach (var item in postsFiltersMenu.Items)
                {
                    if (item is ToolStripMenuItem)
                    {
                        var filter = (item as ToolStripMenuItem).Tag as PostFilter;
                        if (filter != null)
                        {
                            filter.UpdateDisplayText();
                            (item as ToolStripMenuItem).Text = filter.DisplayText;
                        }
                    }
                }

                postsFiltersMenu.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Notification version of the user-defined filter menu: the category is stored and each
        /// NotificationsFilter item's text is refreshed before the menu opens at the cursor.
        /// </summary>
        private void tsbtnNotificationsUserDefined_Click(object sender, EventArgs e)
        {
            CurrentSelectedNotificationType = DisplayedNotificationsItem.UserDefined;
            if (notificationsFiltersMenu != null)
            {
                foreach (ToolStripMenuItem item in notificationsFiltersMenu.Items)
                {
                    var filter = item.Tag as NotificationsFilter;
                    if (filter != null)
                    {
                        filter.UpdateDisplayText();
                        item.Text = filter.DisplayText;
                    }
                }

                notificationsFiltersMenu.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Only selections made by mouse or keyboard are handled. Selections made from code, which
        /// report other TreeViewAction values, return early. Custom filter nodes, named built-in
        /// nodes and stakeholder nodes (matched through Tag) each get their own branch, and every
        /// handled path ends by updating the unread titles.
        /// </summary>
        private void tvFilters_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;
            if (e.Action != TreeViewAction.ByMouse && e.Action != TreeViewAction.ByKeyboard) return;
            // A user-defined post filter node switches to active stakeholders in multi-selection
            // mode before running the node's own action on the news-feed tab.
            if (e.Node is FacebookFilterTreeViewNode)
            {
                CurrentStakeholderType = DisplayStakeholdersType.Active;
                IsSingleSelected = false;
                SetCurrentStakeholdersAndPosts(false);

                CurrentSelectedFacebookType = DisplayedFacebookItem.UserDefined;
               
                tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                
                (e.Node as FacebookFilterTreeViewNode).DoAction();

            }
            
            else if (e.Node is NotificationFilterTreeViewNode)
                {
                    CurrentSelectedNotificationType = DisplayedNotificationsItem.UserDefined;
                    // The notifications tab is selected by the fixed index 2.
                    tcStakeHolders.SelectedIndex = 2; // switch to notifications tab
                    IsSingleSelected = false;
                    (e.Node as NotificationFilterTreeViewNode).DoAction();
                
                
                
                }
            else
                {
                    switch (e.Node.Name)
                {
                    // Shows the posts of every stakeholder, without a post-type filter.
                    case "nodeAllUsers":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                        IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked);
                    break;
                // These filter nodes first set the type to NewsFeed and rebuild the sets.
                // RunFacebookApplicationFilter then replaces the type with the specific one and
                // rebuilds again. For the Statuses node, the type is NewsFeed only briefly before
                // it becomes Statuses.
                case "nodeFacebookFiltersNewsFeed":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    RunFacebookApplicationFilter(DisplayedFacebookItem.NewsFeed,
            FBReader.Core.PostType.NewsFeed, chkbUnreadpostsNewsFeed.Checked);
                    break;
                case "nodeFacebookFiltersStatuses":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    RunFacebookApplicationFilter(DisplayedFacebookItem.Statuses,
                        FBReader.Core.PostType.Status, chkbUnreadpostsNewsFeed.Checked);
                    break;
                case "nodeFacebookFiltersNewFriends":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    RunFacebookApplicationFilter(DisplayedFacebookItem.NewFriends,
                       FBReader.Core.PostType.NewFriends, chkbUnreadpostsNewsFeed.Checked);
                    break;
                case "nodeFacebookFiltersPhotos":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    RunFacebookApplicationFilter(DisplayedFacebookItem.Photos,
                        FBReader.Core.PostType.Photo, chkbUnreadpostsNewsFeed.Checked);
                    break;
                case "nodeFacebookFiltersLikes":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    RunFacebookApplicationFilter(DisplayedFacebookItem.Likes,
                        FBReader.Core.PostType.Like, chkbUnreadpostsNewsFeed.Checked);
                    break;
                case "nodeFacebookFiltersCommentedOn":
                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.All;
                    CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    RunFacebookApplicationFilter(DisplayedFacebookItem.CommentedOn,
                        FBReader.Core.PostType.CommentedOn, chkbUnreadpostsNewsFeed.Checked);
                    break;
                // Both node names lead to the same "all notifications" view.
                case "nodeNotifications":
                    case "nodeNotificationsAll":
                    
                    tcStakeHolders.SelectedIndex = 2; // switch to notifications tab
                    CurrentSelectedNotificationType = DisplayedNotificationsItem.All;
                    DisplayNotifications(chkbUnreadpostsNotifications.Checked, true);
                    break;
                // These three nodes call SearchInNotifications directly, without changing the tab
                // here.
                case "nodeNotificationsCommented":
                    SearchInNotifications(DisplayedNotificationsItem.CommentedOn, "commented on your");
                    break;
                case "nodeNotificationsLikes":
                    SearchInNotifications(DisplayedNotificationsItem.Likes, "likes your");
                    break;
                case "nodeNotificationsPosted":
                    SearchInNotifications(DisplayedNotificationsItem.PostedOn, "posted on your");
                    break;
                // Only the pinned view passes true to SetCurrentStakeholdersAndPosts. The other
                // tree branches pass false.
                case "nodePinned":

                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.Pinned;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(true);
                    DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked);
                    break;
                    case "nodeFavorites":

                    tcStakeHolders.SelectedIndex = (int)DisplayedFacebookItem.NewsFeed; // switching to newsfeed tab
                    CurrentStakeholderType = DisplayStakeholdersType.Favorites;
                    IsSingleSelected = false;
                    SetCurrentStakeholdersAndPosts(false);
                    DisplayStakeHoldersPosts(chkbUnreadpostsNewsFeed.Checked);
                    break;
                // Any other node counts as a stakeholder when its Tag is a FacebookStakeholder,
                // and that stakeholder is loaded as the single selection. Nodes without such a Tag
                // do nothing here.
                default:

                    if (e.Node.Tag != null)
                    {
                        var holder = e.Node.Tag as FacebookStakeholder;
                        if (holder != null)
                        {
                            IsSingleSelected = true;
                            CurrentSelectedFacebookType = DisplayedFacebookItem.NewsFeed;
                            LoadCurrentHolder(holder, false);
                        }

                    }
                    break;
            }

                }
            // Runs after every branch, so the unread titles reflect whatever view was just
            // selected.
            SetFacebookPostUnreadTitles();
        }

        /// <summary>
        /// Pinning needs exactly one displayed stakeholder. The flag is toggled, the icon shows the
        /// new state, and the filter tree is rebuilt so its pinned entries match.
        /// </summary>
        private void tsbtnPin_Click(object sender, EventArgs e)
        {
            if (DisplayStakeHolders != null && DisplayStakeHolders.Count==1)
            {
                var holder = DisplayStakeHolders.FirstOrDefault();
                if (holder == null) return;
                holder.IsPinned = !holder.IsPinned;
                tsbtnPin.Image = holder.IsPinned ? Resources.pincolor32x32 : Resources.pingray32x32;
                SetUsersInCustomFilterTreeView();
            }
            else
            {
                MessageShow.ShowMessage(this, "No single User/Page was selected.", "Unable To Proceed",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        

        private void btnSubscribe_Click(object sender, EventArgs e)
        {
            markpostMonitoring(olvSubscriptions);
        }

        private void btnSubscribeMain_Click(object sender, EventArgs e)
        {
            markpostMonitoring(olvPostsNewsFeed);
        }

        /// <summary>
        /// Toggles monitoring for the post selected in the given list view. An unmonitored post is
        /// marked for the configured number of days. A monitored one is unmarked only if the user
        /// confirms. In every case where a post was selected, postChanged is raised and the
        /// monitored list is redrawn.
        /// </summary>
        void markpostMonitoring(ObjectListView olv)
        {
            IPost currentpost = olv.SelectedObject as IPost;

            if (currentpost != null)
            {
                string message;
                

                if (!currentpost.DoMonitor)
                {
                    var daysToMonitor = Settings.AppFaceBookSettings.GlobalDaysToMonitor;
                    // Only a setting of exactly 0 uses the fallback. With 0, the user is told and
                    // the post is monitored for 10 days. With a setting of 7 it is monitored for 7
                    // days.
                    if (daysToMonitor == 0)
                    {
                        message = string.Format("you have not set monitoring days. using a default value of 10 days");
                        MessageShow.ShowMessage(this, message, "monitoring post",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        daysToMonitor = 10;
                    }

                    currentpost.SetMonitorStatus(true, daysToMonitor);
                    var markedMessage = string.Format("post {0}\nhas been marked for monitoring.",
                                                      currentpost.Title);
                    MessageShow.ShowMessage(this, markedMessage, "Post marked for monitoring",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    message = string.Format("post {0} is already marked for monitoring.\n Do you want to unmark it?",
                                            currentpost.Title);
                    var response = MessageShow.ShowMessage(this, message, "Post is already marked for monitoring",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (response == DialogResult.Yes)  currentpost.SetMonitorStatus(false, Settings.AppFaceBookSettings.GlobalDaysToMonitor);
                }

                // This runs even when the user answered No, so listeners are notified and the list
                // is redrawn either way.
                this.postChanged.Invoke(this, new PostArgs(currentpost));
                DisplayMonitoredPosts(chkbUnreadpostsMonitored.Checked);
            }

            else
            {
                MessageShow.ShowMessage(this, "No post was selected.", "Can't mark empty post for subscription/removal",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        

        /// <summary>
        /// The Visible check skips redrawing while the form is hidden.
        /// </summary>
        private void chkbUnreadpostsMonitored_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            DisplayMonitoredPosts(chkbUnreadpostsMonitored.Checked);
        }

        /// <summary>
        /// A second subscriptions refresh is refused while one is running.
        /// </summary>
        private void btnRefreshMonitored_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWebSubscriptions)
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                DoSubscriptionsRefresh();
        }

        /// <summary>
        /// A post counts as unread when it is unread itself or has any unread comments. Depending
        /// on settings, such rows get a bold font and the configured background color. Rows with no
        /// IPost object are left as they are.
        /// </summary>
        private void olvSubscriptions_FormatCell(object sender, FormatCellEventArgs e)
        {
            var post = e.Item.RowObject as IPost;
            if (post != null)
                
                if ( Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold)
                {
                // A post counts as unread if it is unread itself or has any unread comments. The
                // bold and regular fonts are shared, not made for each cell.
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = (post.UnreadCommentsCount > 0 || !post.Read)
                            ? Utils.StyledFont(e.Item.Font, FontStyle.Bold)
                            : Utils.StyledFont(e.Item.Font, FontStyle.Regular);
                    // Setting this makes the row's font and color apply to every column, not only
                    // the first.
                    e.Item.UseItemStyleForSubItems = true;
                    // Only the unread case sets BackColor. Read rows keep whatever color they
                    // already had.
                    if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && (post.UnreadCommentsCount > 0 || !post.Read))
                    {   
                        e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;

                    }

                }

               
        }

        /// <summary>
        /// A change of selection in the list view loads the selected post's comments into the
        /// viewer. An empty selection, or an object that is not an IPost, does nothing.
        /// </summary>
        private void olvSubscriptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            var view = sender as ObjectListView;
            if (view == null) return;

            if (view.SelectedObject != null)
            {
                IPost currentpost = view.SelectedObject as IPost;
                if (currentpost != null) LoadCommentsInViewer(view, currentpost);
                
            }
        }

    }

}
