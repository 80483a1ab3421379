/*
 * Holds the main window's enums for which posts, notifications and users are shown, together with
 * the glue that keeps its lists, trees and buttons up to date. Changed posts reported by the
 * refresher collect in a locked set and are flushed to the two post lists on the UI thread. Nearly
 * every update goes through RunOnUI, which marshals with BeginInvoke and drops the work once the
 * form is disposed. The refresh-ended handlers reset their countdowns from minutes to seconds and
 * re-enable their timers from the settings. Counts are recomputed from the container and shown as
 * "text (n)", in bold when n is above zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aggregator.Core;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Core.Search;
using FBReader.GUI.Properties;
using FBReader.Util;

namespace FBReader.GUI
{
    /// <summary>The main window's members that its other files use and do not hold.</summary>
    public partial class MainForm
    {
        /// <summary>The kinds of Facebook posts the news-feed tab shows; NewsFeed is that tab's index.</summary>
        public enum DisplayedFacebookItem { NewsFeed = 0, All, Statuses, Photos, Likes, CommentedOn, NewFriends, UserDefined }

        public enum DisplayedNotificationsItem { All, CommentedOn, PostedOn, Likes, UserDefined }

        /// <summary>Which users the user list and the posts come from.</summary>
        public enum DisplayStakeholdersType { All, Active, Disabled, Favorites, NotInCategory, Pages, Users, Pinned, Apps, InSomeCategory, Single, UserGroupPage }

        /// <summary>Refreshes the rows of changed posts in the lists.</summary>
        private readonly Timer tmrOlvRefresh = new Timer { Interval = 2000 };

        /// <summary>
        /// Written by PostChanged, which may run on refresher threads, and drained by
        /// FlushDirtyPosts; every access locks the set itself, and a post changed several times
        /// before a flush is kept only once.
        /// </summary>
        private readonly HashSet<object> dirtyPosts = new HashSet<object>();
        /// <summary>
        /// Created on first use through the Refresher property.
        /// </summary>
        private FacebookRefresher refresher;

        /// <summary>The RSS tab's panel for a full refresh; no layout holds it.</summary>
        private readonly Panel splitContainer6 = new Panel();

        private bool IncludeUnReadInMailPosts;
        private int NewBlogPosts { get; set; }

        /// <summary>The refresher whose changed posts the lists show.</summary>
        private FacebookRefresher Refresher
        {
            get
            {
                // Because creation happens only inside this null check, PostChanged and the tick
                // handler are attached exactly once.
                if (refresher == null)
                {
                    refresher = new FacebookRefresher(FaceBookContainer, Settings);
                    refresher.PostChanged += PostChanged;
                    tmrOlvRefresh.Tick += (s, e) => FlushDirtyPosts();
                }
                return refresher;
            }
        }

        /// <summary>The posts-per-period statistics go to the log box.</summary>
        private void GetPostsPerPeriodStats(
TextBoxBase target, FacebookStakeholder holder, Form owner, ContextMenuStrip menu)
        {
            // Posts are grouped by a zero-padded year-month string, so ordering the keys as text
            // is also date order; three posts in one month and one in the next give "<month>: 3,
            // <next month>: 1".
            var months = holder.Posts.AllPosts.GroupBy(p => p.CreatedOrUpdatedDateLocalized.ToString("yyyy-MM")).OrderBy(g => g.Key)
                               .Select(g => string.Format("{0}: {1}", g.Key, g.Count()));
            LogInThisForm(string.Format("Posts of {0} per month: {1}\n", holder.Name, string.Join(", ", months)), false);
        }

        #region log and refresh state

        private void OnLogEvent(object sender, LogArgs e)
        {
            // Copying the delegate first means a handler removed between the check and the call
            // cannot make the call fail on null.
            var handler = log;
            if (handler != null)
                handler(sender, e);
        }

        private void WebRefreshErrors(object sender, LogArgs e)
        {
            OnLogEvent(sender, e);
        }

        private void WebRefreshStarted(object sender, LogArgs e)
        {
            // The auto-refresh timer is switched off here, so no timed refresh starts while this
            // one is running.
            MethodInvoker action = () =>
                {
                    OnLogEvent(sender, e);
                    pbrefresh1.Visible = true;
                    btnNewsFeedRefresh.BackgroundImage = StopIcon;
                    tmrFacebookRefresh.Enabled = false;
                };
            RunOnUI(action);
        }

        /// <summary>Ends a news-feed refresh, whatever its outcome: the form is no longer busy and the timer runs again.</summary>
        private void WebRefreshEnded(object sender, LogArgs e)
        {
            MethodInvoker action = () =>
                {
                    BusyRefreshingFromWeb = false;
                    // A newline is added only when it is missing, so every logged message ends
                    // with exactly one.
                    OnLogEvent(sender, new LogArgs(e.Message.EndsWith("\n") ? e.Message : e.Message + "\n"));
                    pbrefresh1.Visible = false;
                    btnNewsFeedRefresh.BackgroundImage = Resources.refresh1;
                    // The countdown is in seconds: an interval of 15 minutes gives 900.
                    timeToRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutes * 60;
                    // The timer runs again only when the reader is enabled in the settings.
                    tmrFacebookRefresh.Enabled = Settings.AppFaceBookSettings.EnabledReader;
                    SetFacebookPostUnreadTitles();
                    if (MoveToNewsFeedTab)
                        tcStakeHolders.SelectedTab = tpNewsAndWallFeeds;
                };
            RunOnUI(action);
        }

        private void InboxRefreshEnded(object sender, LogArgs e)
        {
            // These lines touch controls without RunOnUI, so this handler must be raised on the UI
            // thread.
            BusyRefreshingFromWebInbox = false;
            pbrefreshInbox.Visible = false;
            timeToInboxRefreshSecondsCountdown = Settings.AppFaceBookSettings.IntervalMinutesInbox * 60;
            tmrInboxRefresh.Enabled = Settings.AppFaceBookSettings.EnabledInboxReader;
            OnLogEvent(sender, e);
            SetInboxCountTexts();
        }

        /// <summary>
        /// Unlike the ended handler, a failure leaves the inbox countdown where it was before the
        /// timer is re-enabled.
        /// </summary>
        private void InboxRefreshfailure(object sender, Exception ex)
        {
            BusyRefreshingFromWebInbox = false;
            pbrefreshInbox.Visible = false;
            tmrInboxRefresh.Enabled = Settings.AppFaceBookSettings.EnabledInboxReader;
            OnLogEvent(sender, new LogArgs(DateTime.Now + ": " + ex.Message + "\n"));
            SetErrorImage(true, new ErrorArgs(ex));
            // The exception is always logged; the message box appears only when NotifyOnErrors is
            // on.
            MessageShow.ShowException(this, ex, !Settings.AppFaceBookSettings.NotifyOnErrors);
        }

        private void RSSRefreshEnded()
        {
            timeToRSSRefreshSecondsCountdown = Settings.AppRSSSetings.IntervalMinutes * 60;
            // Feeds are reloaded with the combo box's current index, then shown with the
            // unread-only choice as it stands.
            LoadFeeds(cbRSSFeeds.SelectedIndex);
            DisplayFeeds(chkbUnreadpostsRSS.Checked);
        }

        private void RunOnUI(MethodInvoker action)
        {
            // Once the form is disposed, the work is dropped rather than marshalled to a window
            // that no longer exists.
            if (IsDisposed)
                return;
            // BeginInvoke does not wait, so a caller on another thread returns before the action
            // has run.
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        #endregion

        /// <summary>The window is maximised only after MainForm_Load, so the saved splitter positions are put back once more when it has been shown.</summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            RestoreSplitterPositions();
            // Under Mono the window manager maximises the window only after Shown: when its first size change makes it taller, they are put back again.
            int shownHeight = Height;
            // The variable is declared null first so that the lambda can capture it and remove
            // itself on its first call.
            EventHandler maximised = null;
            maximised = (sender2, args) =>
                {
                    SizeChanged -= maximised;
                    // Only a size change that makes the window taller than it was when shown puts
                    // the positions back again.
                    if (Height > shownHeight) RestoreSplitterPositions();
                };
            SizeChanged += maximised;
        }

        private void RestoreSplitterPositions()
        {
            // A stored width of zero or less counts as none saved, and the designer's distance
            // stays.
            if (Settings.AppGUISettings.MainFormLeftPanelWidth > 0) spltcMain.SplitterDistance = Settings.AppGUISettings.MainFormLeftPanelWidth;
            if (Settings.AppGUISettings.MainFormRightPanelWidth > 0) spltcRight.SplitterDistance = Settings.AppGUISettings.MainFormRightPanelWidth;
        }

        #region login, settings, browsers

        private void FacebookLogin(bool force = false)
        {
            FacebookLoginDialog.Login(FaceBookContainer, force);
        }

        /// <summary>Opens the settings dialog; after OK the timers run again on the new settings.</summary>
        private void OpenSettingsDialog()
        {
            // The dialog is disposed before anything is reset; a result other than OK leaves every
            // timer and countdown as it was.
            using (var dialog = new SettingsDialog(Settings))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            AppSettings.FaceBookSettings fb = Settings.AppFaceBookSettings;
            timeToRefreshSecondsCountdown = fb.IntervalMinutes * 60;
            timeToNotificationsRefreshSecondsCountdown = fb.IntervalMinutesNotifications * 60;
            timeToInboxRefreshSecondsCountdown = fb.IntervalMinutesInbox * 60;
            timeToSubscriptionsRefreshSecondsCountdown = fb.IntervalMinutesSubscriptions * 60;
            timeToRSSRefreshSecondsCountdown = Settings.AppRSSSetings.IntervalMinutes * 60;
            tmrFacebookRefresh.Enabled = fb.EnabledReader;
            // The notifications timer runs when either the user or the pages notifications reader
            // is enabled.
            tmrNotificationRefresh.Enabled = fb.EnabledNotificationReader || fb.EnabledPagesNotificationReader;
            tmrInboxRefresh.Enabled = fb.EnabledInboxReader;
            tmrSubscriptionsRefresh.Enabled = fb.EnabledSubscriptionsReader;
            tmrRSSRefresh.Enabled = Settings.AppRSSSetings.EnabledRSSReader;
            ShowInTaskbar = Settings.AppGUISettings.ShowTaskbarIcon;
            LoadFeeds(-1);
            DisplayFeeds(chkbUnreadpostsRSS.Checked);
            DisplayNotifications(chkbUnreadpostsNotifications.Checked);
        }

        private void LoadReaderPage(string url)
        {
            if (Utils.IsValidUrl(url))
                webbPostViewer.Navigate(url);
        }

        /// <summary>Loads the ad address into its browser when one is set; the ad service itself is not part of the program.</summary>
        private void LoadAds(string url)
        {
            // Nothing loads when ads are hidden or the address is not an absolute http, https or
            // file URI.
            if (!Settings.AppGUISettings.HideAds && Utils.IsValidUrl(url))
                wbAds.Navigate(url);
        }

        #endregion

        #region viewer

        /// <summary>The post with its comments, or its link when the go-to-link setting is on and the post has one.</summary>
        private void LoadItemInViewer(ObjectListView list, IPost post)
        {
            LoadCommentsInViewer(list, post);
            var facebookPost = post as FacebookPost;
            // Comments always load first; with the setting on and a valid link, the link is then
            // loaded into the same viewer.
            if (Settings.AppFaceBookSettings.GoToLinkDirectly && facebookPost != null && Utils.IsValidUrl(facebookPost.Link))
                populateWebBrowser(facebookPost.Link);
        }

        private void LoadItemInViewer(ObjectListView list, IRSSPost item)
        {
            // RSS items have no reply, like or comment actions, so those buttons are hidden.
            tsbtnReply.Visible = tsbtnLikeThis.Visible = tsbtnReadComments.Visible = tsbtnSaveComments.Visible = false;
            tsbtnFullConvo.Visible = tsbntHideShowPost.Visible = false;
            // The item and its list are kept in the tags so that the check-as-read button and the
            // viewer know what is shown.
            tsbtnCheckAsRead.Tag = item;
            webbPostViewer.Tag = list;
            // The feed's page loads only when the load-in-browser button is checked and the link
            // is valid. Otherwise a page is built: the title and feed name are HTML-encoded, while
            // the link, date and content go in as they are, with the description used when the
            // content is null.
            bool asPage = tsbtnLoadInBrowser.Checked && Utils.IsValidUrl(item.Link);
            populateWebBrowser(asPage ? item.Link : string.Format("<html><body><h3><a href=\"{0}\">{1}</a></h3><p><i>{2} {3}</i></p>{4}</body></html>",
                                                                 item.Link, System.Net.WebUtility.HtmlEncode(item.Title ?? string.Empty),
                                                                 System.Net.WebUtility.HtmlEncode(item.FeedName ?? string.Empty), item.Date,
                                                                 item.Content ?? item.Description));
            // The list decides which mark-as-read checkbox applies, and the same test below picks
            // which counts to update.
            CheckBox markRead = list == olvRSSNotifications ? chkbWhenToMarkAsReadNotifications : chkbWhenToMarkAsReadRSS;
            if (markRead.Checked && !item.Read)
            {
                item.Read = true;
                list.RefreshObject(item);
                if (list == olvRSSNotifications)
                    SetNotificationsCountAndFilters();
                else
                    GetAndSetRSSFeedsPostCount();
            }
        }

        private void LoadItemInViewer(IMailPost mail, bool fullPost = false)
        {
            tsbtnReply.Visible = tsbtnLikeThis.Visible = tsbtnReadComments.Visible = tsbtnSaveComments.Visible = false;
            tsbtnFullConvo.Visible = true;
            tsbntHideShowPost.Visible = false;
            SelectedInboxPost = mail;
            tsbtnCheckAsRead.Tag = mail;
            webbPostViewer.Tag = olvMailPosts;
            populateWebBrowser(mail.GetConversation(false, true, fullPost));
            // The mail is marked read only when the inbox setting asks for it and it was unread,
            // so an unchanged mail does not refresh its row or the counts.
            if (chkbWhenToMarkAsReadInbox.Checked && !mail.Read)
            {
                mail.Read = true;
                olvMailPosts.RefreshObject(mail);
                SetInboxCountTexts();
            }
        }

        /// <summary>A changed post: its row is refreshed with the next flush and the counts follow.</summary>
        private void PostChanged(object sender, PostArgs e)
        {
            // A change with no post still updates the counts; it only adds nothing to the dirty
            // set.
            if (e.Post != null)
                lock (dirtyPosts)
                    dirtyPosts.Add(e.Post);
            // Flushing here shows the change at once instead of waiting for the refresh timer's
            // next tick.
            RunOnUI(() =>
                {
                    FlushDirtyPosts();
                    UpdateStakeHoldersCountsAfterChange();
                });
        }

        private void FlushDirtyPosts()
        {
            List<object> posts;
            lock (dirtyPosts)
            {
                // The set is copied and cleared under the lock so that producers can keep adding
                // while the lists refresh outside it; posts added after the copy wait for the next
                // flush.
                posts = dirtyPosts.ToList();
                dirtyPosts.Clear();
            }
            if (posts.Count > 0)
                RunOnUI(() =>
                    {
                        // Both post lists get the same objects, since a changed post may be shown
                        // in either.
                        foreach (ObjectListView list in new[] { olvPostsNewsFeed, olvSubscriptions })
                            list.RefreshObjects(posts);
                    });
        }

        #endregion

        #region posts and counts

        /// <summary>The posts of the shown users of this type, hidden ones left out, newest first; disabled users' only when one is chosen or in the disabled view.</summary>
        private void DisplayFacebookPosts(PostType type, bool unreadOnly, bool single)
        {
            // A null user selection counts as no users. Disabled users' posts are included only
            // for a single chosen user or in the Disabled view.
            List<IPost> posts = (DisplayStakeHolders ?? new List<FacebookStakeholder>())
                .Where(h => single || CurrentStakeholderType == DisplayStakeholdersType.Disabled || !h.Disabled)
                .SelectMany(h => h.Posts.GetPosts(type))
                .Where(p => !p.IsHidden && (!unreadOnly || !p.Read))
                .OrderByDescending(p => p.CreatedOrUpdatedDate).ThenByDescending(p => p.AddedDate).ToList();
            PopulateObjectListView(olvPostsNewsFeed, posts);
            // The label counts the posts actually listed, so with unread-only on it is the unread
            // count.
            chkbUnreadpostsNewsFeed.Text = string.Format(Resources.UnReadPostsAlreadyTotalItems, posts.Count);
        }

        private static int Unread(IEnumerable<FacebookStakeholder> holders, PostType type)
        {
            // Hidden posts are never counted, just as they are never listed.
            return holders.SelectMany(h => h.Posts.GetPosts(type)).Count(p => !p.Read && !p.IsHidden);
        }

        private static string WithCount(string text, int count)
        {
            // A zero count gives the bare text: WithCount("Inbox", 3) is "Inbox (3)", while
            // WithCount("Inbox", 0) is "Inbox".
            return count > 0 ? string.Format("{0} ({1})", text, count) : text;
        }

        /// <summary>The news-feed tab's buttons show the unread posts of the shown users by type.</summary>
        private void SetFacebookPostUnreadTitles()
        {
            RunOnUI(() =>
                {
                    List<FacebookStakeholder> holders = DisplayStakeHolders ?? new List<FacebookStakeholder>();
                    tsbtnNewsFeed.Text = WithCount("News Feed Posts", Unread(holders, PostType.NewsFeed));
                    tsbtnStatuses.Text = WithCount("Statuses", Unread(holders, PostType.Status));
                    tsbtnPhotos.Text = WithCount("Photos", Unread(holders, PostType.Photo));
                    tsbtnLikes.Text = WithCount("Likes", Unread(holders, PostType.Like));
                    tsbtnComments.Text = WithCount("Commented", Unread(holders, PostType.CommentedOn));
                    tsbtnFriends.Text = WithCount("New Friends", Unread(holders, PostType.NewFriends));
                });
        }

        /// <summary>The filters tree shows the unread posts of the active users by type, and the user-defined filters their counts.</summary>
        private void SetFacebookPostCountAndFilters()
        {
            RunOnUI(() =>
                {
                    // The filters tree counts all active users, while the news-feed buttons count
                    // only the displayed users, so the two can differ.
                    List<FacebookStakeholder> active = FaceBookContainer.ActiveStakeholders.ToList();
                    // A missing leaf key comes back as null and updateSingleNode skips it, but the
                    // two parent nodes must exist.
                    TreeNodeCollection nodes = tvFilters.Nodes["nodeFacebookTop"].Nodes["nodeFacebookFilters"].Nodes;
                    updateSingleNode(tvFilters, nodes["nodeFacebookFiltersNewsFeed"], "News Feed Posts", Unread(active, PostType.NewsFeed));
                    updateSingleNode(tvFilters, nodes["nodeFacebookFiltersStatuses"], "Statuses", Unread(active, PostType.Status));
                    updateSingleNode(tvFilters, nodes["nodeFacebookFiltersPhotos"], "Photos", Unread(active, PostType.Photo));
                    updateSingleNode(tvFilters, nodes["nodeFacebookFiltersLikes"], "Likes", Unread(active, PostType.Like));
                    updateSingleNode(tvFilters, nodes["nodeFacebookFiltersCommentedOn"], "Commented On", Unread(active, PostType.CommentedOn));
                    updateSingleNode(tvFilters, nodes["nodeFacebookFiltersNewFriends"], "New Friends", Unread(active, PostType.NewFriends));
                    foreach (FacebookFilterTreeViewNode node in FacebookFiltersNodes ?? new List<FacebookFilterTreeViewNode>())
                        node.RefreshText();
                    SetFacebookPostUnreadTitles();
                });
        }

        /// <summary>The notifications tab, its button and the filters tree show the unread notifications.</summary>
        private void SetNotificationsCountAndFilters()
        {
            RunOnUI(() =>
                {
                    // Each category count is the number of unread results when all notifications
                    // are searched for a phrase.
                    Func<string, int> unread = text => NotificationsSearch.SearchInAllNotifications(FaceBookContainer, text).Count(i => !i.Read);
                    int all = unread(string.Empty);
                    // The toolbar button shows the bare number, zero included; the tab uses
                    // WithCount.
                    tsbtnNotifications.Text = all.ToString();
                    tpNotifications.Text = WithCount("Notifications", all);
                    TreeNode root = tvFilters.Nodes["nodeNotifications"];
                    updateSingleNode(tvFilters, root.Nodes["nodeNotificationsAll"], "All Notifications", all);
                    TreeNodeCollection nodes = root.Nodes["nodeNotificationsApplicationFilters"].Nodes;
                    updateSingleNode(tvFilters, nodes["nodeNotificationsCommented"], "Commented on your", unread("commented on your"));
                    updateSingleNode(tvFilters, nodes["nodeNotificationsLikes"], "Likes Your", unread("likes your"));
                    updateSingleNode(tvFilters, nodes["nodeNotificationsPosted"], "Posted on Your", unread("posted on your"));
                    foreach (NotificationFilterTreeViewNode node in NotificationsFiltersNodes ?? new List<NotificationFilterTreeViewNode>())
                        node.RefreshText();
                });
        }

        private void SetInboxCountTexts()
        {
            RunOnUI(() =>
                {
                    int unread = FaceBookContainer.GetInboxCount(true);
                    tsbtnInbox.Text = unread.ToString();
                    tpInbox.Text = WithCount("Inbox", unread);
                });
        }

        /// <summary>The unread items of the feeds that are not disabled.</summary>
        private int UnreadRSSItemsCount
        {
            // Disabled feeds are left out of the count.
            get { return FaceBookContainer.FeedsContainer.GetFeeds().Where(f => !f.Disabled).Sum(f => f.Posts.Count(p => !p.Read)); }
        }

        private void GetAndSetRSSFeedsPostCount()
        {
            RunOnUI(() =>
                {
                    int unread = UnreadRSSItemsCount;
                    tpRSSFeeds.Text = WithCount("RSS Feeds", unread);
                    cbRSSFeeds.Refresh();
                });
        }

        /// <summary>Each user node shows the user's unread news and wall posts, in bold when there are any; the group tree and the filters follow.</summary>
        private void UpdateStakeHoldersCountsAfterChange()
        {
            RunOnUI(() =>
                {
                    // BeginUpdate and EndUpdate hold back repainting while every node is changed.
                    tvStakeHolders.BeginUpdate();
                    // Only top-level nodes are visited; nodes without a stakeholder tag keep their
                    // text.
                    foreach (TreeNode node in tvStakeHolders.Nodes)
                    {
                        var holder = node.Tag as FacebookStakeholder;
                        if (holder != null)
                            updateSingleNode(tvStakeHolders, node, holder.Name, holder.Posts.UnreadNewsAndWallFeedsPostsCount);
                    }
                    tvStakeHolders.EndUpdate();
                    // The user tree is updated first, then the custom-filter users, the group
                    // tree, and the filters tree with its buttons.
                    SetUsersInCustomFilterTreeView();
                    UpdateStakeHoldersGroupCountsAfterChange();
                    SetFacebookPostCountAndFilters();
                });
        }

        /// <summary>The group nodes by name, with their captions.</summary>
        private static readonly Dictionary<string, string> groupNames = new Dictionary<string, string>
            {
                { "NodeAllStakeHolders", "All Users/Pages" }, { "NodeActiveStakeHolders", "Active" }, { "NodeNonActiveStakeHolders", "Non Active" },
                { "NodeDisabledStakeHolders", "Disabled" }, { "NodeFavoritesHolders", "Favorites" }, { "NodePages", "Pages" },
                { "NodeUsers", "Users" }, { "NodeApps", "Applications" }, { "NodeOthersStakeHolders", "Others (Not in category)" }
            };

        /// <summary>The users each group node stands for.</summary>
        private IEnumerable<FacebookStakeholder> GroupHolders(TreeNode node)
        {
            IEnumerable<FacebookStakeholder> all = FaceBookContainer.GetAllHolders();
            switch (node.Name)
            {
                case "NodeAllStakeHolders": return all;
                case "NodeActiveStakeHolders": return all.Where(h => !h.Disabled);
                // Both the Non Active and the Disabled node stand for the disabled users.
                case "NodeNonActiveStakeHolders":
                case "NodeDisabledStakeHolders": return all.Where(h => h.Disabled);
                case "NodeFavoritesHolders": return all.Where(h => !h.Disabled && h.IsFavorite);
                case "NodePages": return all.Where(h => !h.Disabled && h.IsPage);
                case "NodeUsers": return all.Where(h => !h.Disabled && h.IsUser);
                case "NodeApps": return all.Where(h => !h.Disabled && h.IsApp);
                // Users whose category list is null or empty fall here.
                case "NodeOthersStakeHolders": return all.Where(h => !h.Disabled && (h.BelongsToCategories == null || h.BelongsToCategories.Count == 0));
                default:
                    var category = node.Tag as ICategory;
                    // Any other node is a category node; with no category in its tag, it matches
                    // no one.
                    return all.Where(h => !h.Disabled && category != null && h.BelongsToCategories.Contains(category));
            }
        }

        /// <summary>Each group node shows its users' unread news and wall posts.</summary>
        private void UpdateStakeHoldersGroupCountsAfterChange()
        {
            RunOnUI(() =>
                {
                    tvStakeHolderGroup.BeginUpdate();
                    foreach (TreeNode node in tvStakeHolderGroup.Nodes)
                    {
                        // Non-category nodes are looked up by name in groupNames and throw if the
                        // name is not a key, so this tree must hold only nodes that
                        // BuildStakeholderGroups made.
                        string text = node.Tag is ICategory ? ((ICategory)node.Tag).CategoryName : groupNames[node.Name];
                        updateSingleNode(tvStakeHolderGroup, node, text, GroupHolders(node).Sum(h => h.Posts.UnreadNewsAndWallFeedsPostsCount));
                    }
                    tvStakeHolderGroup.EndUpdate();
                });
        }

        /// <summary>The groups tree: the designer's groups, pages, users, applications, favourites and one node per category.</summary>
        private void BuildStakeholderGroups()
        {
            RunOnUI(() =>
                {
                    // Group nodes take the dictionary key as their name, while category nodes get
                    // an empty name and the category as their tag; GroupHolders and the count
                    // update tell the two kinds apart this way.
                    var groups = groupNames.Select(g => new TreeNode(g.Value) { Name = g.Key }).ToList();
                    groups.AddRange(FaceBookContainer.GetCategories().Select(c => new TreeNode(c.CategoryName) { Name = string.Empty, Tag = c, ImageIndex = 2, SelectedImageIndex = 2 }));
                    tvStakeHolderGroup.BeginUpdate();
                    // The whole tree is rebuilt on each call, and counts are then filled in by the
                    // group update.
                    tvStakeHolderGroup.Nodes.Clear();
                    tvStakeHolderGroup.Nodes.AddRange(groups.ToArray());
                    tvStakeHolderGroup.EndUpdate();
                    UpdateStakeHoldersGroupCountsAfterChange();
                });
        }

        private bool FilterStakeHolder(FacebookStakeholder holder, string filter)
        {
            // An empty filter matches everyone; otherwise the match is a case-insensitive
            // substring, so "ann" matches "Banner".
            return string.IsNullOrEmpty(filter) || holder.Name.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>The node shows the text with the count when there is one, in bold.</summary>
        private void updateSingleNode(TreeView tree, TreeNode node, string text, int count)
        {
            if (node == null)
                return;
            node.Text = WithCount(text, count);
            // The bold font comes from the shared cache in Utils, so repeated updates do not
            // create new fonts; null returns the node to the tree's own font.
            node.NodeFont = count > 0 ? Utils.StyledFont(tree.Font, FontStyle.Bold) : null;
        }

        /// <summary>Each user node under the root shows the user's name and unread posts.</summary>
        private void updateStakeholderRootNode(TreeNode root)
        {
            foreach (TreeNode node in root.Nodes)
            {
                var holder = node.Tag as FacebookStakeholder;
                if (holder != null)
                    updateSingleNode(tvFilters, node, holder.Name, holder.Posts.UnreadAllPostsCount);
            }
        }

        /// <summary>A pop-up, or the tray's balloon, with the unread items of the shown users (single) or of everyone.</summary>
        private void DisplayNotificationToast(bool single)
        {
            RunOnUI(() =>
                {
                    // Single uses the displayed users, or none when nothing is displayed;
                    // otherwise all active users count.
                    IEnumerable<FacebookStakeholder> holders = single ? (DisplayStakeHolders ?? new List<FacebookStakeholder>()) : FaceBookContainer.ActiveStakeholders;
                    int posts = holders.SelectMany(h => h.Posts.AllPosts).Count(p => !p.Read && !p.IsHidden);
                    int notifications = FaceBookContainer.GetNotificationCountForSystemNotification(true);
                    int inbox = FaceBookContainer.GetInboxCountForSystemNotification(true);
                    int rss = UnreadRSSItemsCount;
                    // With nothing unread anywhere, no pop-up or balloon is shown.
                    if (posts + notifications + inbox + rss == 0)
                        return;
                    string text = string.Format("Unread posts: {0}\nNotifications: {1}\nInbox: {2}\nRSS items: {3}", posts, notifications, inbox, rss);
                    // The pop-up is used when its setting is on and the notifier exists; otherwise
                    // a five-second balloon is shown, unless standard toasts are hidden, in which
                    // case nothing appears.
                    if (Settings.AppGUISettings.ShowNotificationWindowToast && popupNotifier1 != null)
                    {
                        popupNotifier1.ContentText = text;
                        popupNotifier1.Image = Resources.logosmall;
                        popupNotifier1.Popup();
                    }
                    else if (!Settings.AppGUISettings.HideStandardToast)
                        notifyIconStatus.ShowBalloonTip(5000, Settings.AppGUISettings.NotificationPopUpSettings.TitleText, text, ToolTipIcon.Info);
                });
        }

        #endregion
    }
}
