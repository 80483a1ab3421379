/*
 * Shows the stored posts of one Facebook stakeholder in a Windows Forms window. A combo box picks
 * an enabled stakeholder, a toolbar of type filters fills an ObjectListView with that
 * stakeholder's posts, and the selected post's HTML is rendered in an embedded WebBrowser. A
 * background FacebookRefresher fetches more posts, and its events are marshaled back to the UI
 * thread with BeginInvoke before the list is redrawn. The Navigating handler is detached before
 * each HTML load and reattached in DocumentCompleted, so link clicks can be sent to an external
 * browser while loading the post itself is not intercepted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Core.Search;
using FBReader.Util;

namespace FBReader.GUI
{
    /// <summary>
    /// Holding a GUI for exploring the history of a FaceBook stakeholder
    /// </summary>
    public class StakeHolderHistory : Form
    {
        /// <summary>
        /// Source of the cancellation token handed to every background refresh started from this
        /// window.
        /// </summary>
        private CancellationTokenSource cts = new CancellationTokenSource();
        /// <summary>
        /// Copied from cts in the constructor and passed unchanged to
        /// RefreshSpecificStakeholdersAsyc, so every refresh this form starts shares one token.
        /// </summary>
        private CancellationToken Token;

        /// <summary>
        /// The post last selected in the list; the toolbar actions (mark read, translate, hide,
        /// align, comments) act on it and do nothing while it is null.
        /// </summary>
        private IPost SelectedPost { get; set; }

        #region PrivateMenbers

        /// <summary>
        /// Store that supplies the stakeholder list and is handed to refreshers and child viewers.
        /// </summary>
        private DatabaseContainer faceBookContainer;
        /// <summary>
        /// The stakeholder whose posts are shown; it is null when the combo box has no enabled
        /// stakeholder.
        /// </summary>
        private FacebookStakeholder holder;
        private AppSettings settings;
        /// <summary>
        /// Kept from the constructor argument and exposed read-only through SuppressErrorDisplay.
        /// </summary>
        private bool suppressErrorDisplay;
        /// <summary>
        /// Guard flag that allows one web refresh at a time; set in btnReadPosts_Click and cleared
        /// by the success or failure handler.
        /// </summary>
        private bool busyRefreshingFromWeb;
        /// <summary>
        /// Post type redisplayed after a stakeholder change or a successful refresh; Load sets it
        /// to NewsFeed.
        /// </summary>
        private PostType currentSelectedPostType;

        #endregion

        #region Properties

        private DatabaseContainer FaceBookContainer
        {
            get { return faceBookContainer; }
            set { faceBookContainer = value; }
        }

        private FacebookStakeholder Holder
        {
            get { return holder; }
            set { holder = value; }
        }

        private AppSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        /// <summary>
        /// True to avoid displaying errors. Useful when we dont want the user to face issues.
        /// </summary>
        public bool SuppressErrorDisplay
        {
            get { return suppressErrorDisplay; }
            private set { suppressErrorDisplay = value; }
        }

        /// <summary>
        /// True from the moment a refresh starts until the refresher reports success or failure.
        /// </summary>
        private bool BusyRefreshingFromWeb
        {
            get { return busyRefreshingFromWeb; }
            set { busyRefreshingFromWeb = value; }
        }


        /// <summary>
        /// Read by cbHolders_SelectedIndexChanged and the success handler to choose which posts to
        /// redraw.
        /// </summary>
        private PostType CurrentSelectedPostType
        {
            get { return currentSelectedPostType; }
            set { currentSelectedPostType = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the form for the first enabled stakeholder in name order. The combo box and
        /// column layout are set up here, but no posts are loaded until the Load event.
        /// </summary>
        public StakeHolderHistory(DatabaseContainer fbContainer, AppSettings settings, bool suppressErrorDisplay)
        {
            InitializeComponent();

            // Taken before any refresh can run, so each RefreshSpecificStakeholdersAsyc call gets
            // a token from the same source.
            Token = cts.Token; //Init cancel token

            FaceBookContainer = fbContainer;

            //Keep or delete the grey boarder arround the selected filter
            tsFacebookPostsFilters.Renderer = new MyRenderer();

            // Gives the wall-feed filter button focus, matching the NewsFeed list that Load shows
            // first.
            tsbtnWallFeed.Select();

            Settings = settings;

            SuppressErrorDisplay = suppressErrorDisplay;

            //Fill our StakeHoldersComboBox
            cbHolders.SelectedIndexChanged -= cbHolders_SelectedIndexChanged;
            // Setting DataSource selects the first item and would raise SelectedIndexChanged. The
            // handler is detached around this so it cannot read Holder.SmallPicture before Holder
            // is assigned. The list holds only holders whose Disabled flag is false, sorted by
            // Name.
            cbHolders.DataSource =
                FaceBookContainer.GetAllHolders().Where(s => s.Disabled == false).OrderBy(someholder => someholder.Name)
                    .ToList();
            // The combo box shows each stakeholder's Name property, resolved from the lambda
            // rather than written as a literal.
            cbHolders.DisplayMember = Reflection.GetPropertyName<FacebookStakeholder, string>((someholder)=>someholder.Name);
            // Reattached only after DataSource and DisplayMember are set, so later user selections
            // reload the posts.
            cbHolders.SelectedIndexChanged += cbHolders_SelectedIndexChanged;

            // The button is never placed on the form. It only serves as the CancelButton, and its
            // click closes the window.
            var buttonClose = new Button();
            buttonClose.Click += (s, e) => Close();
            CancelButton = buttonClose;

            //Set Reference with container
            Holder = cbHolders.SelectedItem as FacebookStakeholder;

            //Initialize posts list
            olvPosts.SuspendLayout();
            // Clears any selection before the column layout is rebuilt.
            olvPosts.SelectedItem = null;

            //Post List column settings
            var belongsto = Reflection.GetPropertyName<IPost, FacebookStakeholder>((itm) => itm.Belongsto);
            var fromstakeholder = Reflection.GetPropertyName<IPost, string>((itm) => itm.FromStakeHolder.Name);
            var title = Reflection.GetPropertyName<IPost, string>((itm) => itm.Title);
            var read = Reflection.GetPropertyName<IPost, bool>((itm) => itm.Read);
            var createdorupdated = Reflection.GetPropertyName<IPost, string>((itm) => itm.CreatedOrUpdatedDate);
            var createdorupdatedlocalized = Reflection.GetPropertyName<IPost, DateTime>((itm) => itm.CreatedOrUpdatedDateLocalized);
            var addeddate = Reflection.GetPropertyName<IPost, DateTime>((itm) => itm.AddedDate);
            var laterread = Reflection.GetPropertyName<IPost, bool>((itm) => itm.FollowUp);

            // Saved visibility and width per column, keyed by the property names computed above.
            var columns = Settings.AppGUISettings.PostColumnsVisibleStatus;
            // Headers that don't match a column, and keys missing from the dictionary, leave that
            // column at its designer defaults.
            SetColumnParameters(olvPosts, "Belongs To", belongsto, columns);
            SetColumnParameters(olvPosts, "From", fromstakeholder, columns);
            SetColumnParameters(olvPosts, "Post", title, columns);
            SetColumnParameters(olvPosts, "Read?", read, columns);
            SetColumnParameters(olvPosts, "Date", createdorupdated, columns);
            SetColumnParameters(olvPosts, "Localized Date", createdorupdatedlocalized, columns);
            SetColumnParameters(olvPosts, "Added Date", addeddate, columns);
            SetColumnParameters(olvPosts, "Later Read?", laterread, columns);

            // Applies the IsVisible changes made by SetColumnParameters; without the rebuild,
            // hidden or shown columns would not change on screen.
            olvPosts.RebuildColumns();
            olvPosts.ResumeLayout();
        }

        /// <summary>
        /// Opens the history for a given stakeholder. It runs the main constructor first, which
        /// picks the first enabled holder, and then overrides both Holder and the combo selection.
        /// </summary>
        public StakeHolderHistory(FacebookStakeholder holder, DatabaseContainer fbContainer, AppSettings settings, bool suppressErrorDisplay)
            : this(fbContainer, settings, suppressErrorDisplay)
        {
            Holder = holder;

            // Detached so that selecting the holder here doesn't display posts before Load; Load
            // then displays them for this Holder.
            cbHolders.SelectedIndexChanged -= cbHolders_SelectedIndexChanged;
            cbHolders.SelectedItem = holder;
            cbHolders.SelectedIndexChanged += cbHolders_SelectedIndexChanged;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Syncs the mark-as-read checkbox with the settings and shows the news and wall feed of
        /// the current holder. With no enabled stakeholder, Holder is null and the list stays
        /// empty.
        /// </summary>
        private void StakeHolderHistory_Load(object sender, EventArgs e)
        {
            chkbWhenToMarkAsRead.Checked = Settings.AppGUISettings.MarkPostAsReadOnRead;

            if (Holder != null)
            {
                picHolder.Image = Holder.SmallPicture;
                CurrentSelectedPostType = PostType.NewsFeed;
                DisplayFacebookPosts(CurrentSelectedPostType, false);
            }
        }

        /// <summary>
        /// Switches to the newly chosen stakeholder and redisplays its posts of type
        /// CurrentSelectedPostType, keeping all read and unread posts (unreadonly false).
        /// </summary>
        private void cbHolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            Holder = cbHolders.SelectedItem as FacebookStakeholder;
            picHolder.Image = Holder.SmallPicture;
            DisplayFacebookPosts(CurrentSelectedPostType, false);
        }

        /// <summary>
        /// Starts a web refresh of the current stakeholder on a thread-pool task and shows the
        /// loading picture. A second click while a refresh is running only shows a message.
        /// </summary>
        private void btnReadPosts_Click(object sender, EventArgs e)
        {
            if (BusyRefreshingFromWeb)
            {
                MessageShow.ShowMessage(this, "Already refreshing. Please wait..", "Update in progress", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            BusyRefreshingFromWeb = true;
            picLoadingRefresh.Visible = true;

            // The refresher is built and started inside the task, so the window stays responsive.
            // Its events are raised away from the UI thread, and each handler marshals its work
            // back.
            Task.Factory.StartNew(() =>
            {
                var refresher = new FacebookRefresher(FaceBookContainer, Settings);

                // Progress messages are written to lblProgress through BeginInvoke, which marshals
                // them to the UI thread.
                refresher.onRefreshPass += (s, e1) =>
                {
                    // Skipped once the form is disposed, because BeginInvoke on a disposed control
                    // throws.
                    if (IsDisposed) return;
                    if (InvokeRequired)
                        this.BeginInvoke(
                            new MethodInvoker(() =>
                            {
                                lblProgress.Visible = true;
                                lblProgress.Text = e1.Message;
                            }));
                };

                //Only on success if request not the user cancelled it.
                refresher.OnsuccessfulRefresh += OnFacebookRefresherOnOnsuccessfulRefresh;

                // The failure handler clears BusyRefreshingFromWeb, so another refresh can be
                // started after an error.
                refresher.OnRefreshFailure += OnFacebookRefresherOnRefreshFailure;

                // Value passed to the refresher's stepSize before the refresh starts.
                refresher.stepSize = 500;

                // Refreshes only the current Holder, wrapped in a one-item list, and passes the
                // maximum post count from nudPostsToRead. That control is limited to 25 through
                // 50000 and defaults to 500.
                refresher.RefreshSpecificStakeholdersAsyc(Token, false, new List<FacebookStakeholder>() { Holder }, true, (int)nudPostsToRead.Value, true);
            });
        }



        #endregion

        #region Setup Static Menus


        /// <summary>
        /// Applies the saved visibility and width to the column whose header text is columnName,
        /// taking the values stored under parameterName. When either the column or the key is
        /// missing, nothing changes. An exception is shown to the user and not rethrown.
        /// </summary>
        private void SetColumnParameters(ObjectListView objectListView, string columnName, string parameterName, Dictionary<string, AppSettings.GUISettings.ColumnData> columnData)
        {
            try
            {
                if (objectListView.GetColumn(columnName) != null && columnData.ContainsKey(parameterName))
                {
                    objectListView.GetColumn(columnName).IsVisible =
                        columnData[parameterName].Visible;
                    objectListView.GetColumn(columnName).Width =
                        columnData[parameterName].Size;
                }
            }
            catch (Exception ex)
            {
                MessageShow.ShowException(this, ex,
                                          false);
            }
        }

        /// <summary>
        /// Rewrites the count on every filter button from the holder's full post collections, so
        /// the labels stay right whatever list is shown. The filter keeps every non-hidden post
        /// when unreadonly is false, because Read == false or Read != false holds for either value
        /// of Read. When unreadonly is true, it keeps only unread ones: a read post fails both Read
        /// == false and Read != true.
        /// </summary>
        private void SetTotalCounts(bool unreadonly)
        {
            tsbtnWallFeed.Text = "Wall Posts - " +
                                 Holder.Posts.NewsAndWallFeeds.Count(
                                     itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false);

            tsbtnPhotos.Text = @"Photos - " +
                               Holder.Posts.Photos.TotalPosts.Count(
                                   itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false);

            tsbtnLikes.Text = "Likes - " +
                                 Holder.Posts.Likes.TotalPosts.Count(
                                     itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false);

            tsbtnStatuses.Text = @"Statuses - " +
                                 Holder.Posts.Statuses.TotalPosts.Count(
                                     itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false);

            // Materialized once and reused by both text searches below.
            var visiblePosts =
                Holder.Posts.AllPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false)
                    .ToList();
            // The Commented count is the number of visible posts whose text matches the phrase
            // passed to SearchInPosts.
            tsbtnComments.Text = @"Commented - " + visiblePosts.SearchInPosts("\" on").Count();

            var newFriends1 = visiblePosts.SearchInPosts("is now friends with");
            var newFriends2 = visiblePosts.SearchInPosts("are now friends");
            // Union merges the two friend-phrase searches, so a post matching both phrases is
            // counted once.
            tsbtnFriends.Text = "New Friends - " + newFriends1.Union(newFriends2).Distinct().Count();
        }

        /// <summary>
        /// Fills the list with one kind of post for the current Holder, using the same hidden and
        /// unread filter as SetTotalCounts. The result is sorted newest first, auto-sized when the
        /// list has rows, and then every filter count is recomputed. The button text set inside a
        /// case is overwritten by SetTotalCounts at the end.
        /// </summary>
        private void DisplayFacebookPosts(PostType type, bool unreadonly)
        {
            var posts = new List<IPost>();
            switch (type)
            {
                case PostType.All:

                    posts = Holder.Posts.AllPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false).ToList();
                    break;

                // NewsFeed and WallFeed share one source, NewsAndWallFeeds.
                case PostType.NewsFeed:
                case PostType.WallFeed:

                    posts =
                        Holder.Posts.NewsAndWallFeeds.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false)
                            .ToList();
                    tsbtnWallFeed.Text = "Wall Posts - " + posts.Count;

                    break;

                case PostType.Photo:
                    posts =
                        Holder.Posts.Photos.TotalPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false)
                            .ToList();
                    tsbtnPhotos.Text = "Photos - " + posts.Count;

                    break;
                case PostType.Like:
                    posts =
                        Holder.Posts.Likes.TotalPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false)
                            .ToList();
                    tsbtnLikes.Text = "Likes - " + posts.Count;

                    break;

                case PostType.Status:
                    posts =
                        Holder.Posts.Statuses.TotalPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false)
                            .ToList();
                    tsbtnStatuses.Text = "Statuses - " + posts.Count;

                    break;

                case PostType.Note:
                    posts =
                        Holder.Posts.Notes.TotalPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false)
                            .ToList();

                    break;

                // CommentedOn, TaggedIn and NewFriends don't have their own collections; they are
                // text searches over all visible posts.
                case PostType.CommentedOn:

                    posts = Holder.Posts.AllPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false).ToList()
                        .SearchInPosts("\" on").ToList();

                    tsbtnComments.Text = "Commented - " + posts.Count;

                    break;

                case PostType.TaggedIn:

                    posts = Holder.Posts.AllPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false).ToList()
                        .SearchInPosts("was tagged").ToList();

                    break;
                case PostType.NewFriends:

                    var newFriends =
                        Holder.Posts.AllPosts.Where(itm => (itm.Read == false || itm.Read != unreadonly) && itm.IsHidden == false).ToList();
                    var result1 = newFriends.SearchInPosts("is now friends with").ToList();
                    var result2 = newFriends.SearchInPosts("are now friends").ToList();

                    // Posts matching both friend phrases appear once.
                    posts = result1.Union(result2).Distinct().ToList();

                    tsbtnFriends.Text = "New Friends - " + posts.Count;

                    break;

                default:
                    // Any PostType without a case here, for example a new enum value, throws
                    // instead of showing an empty list.
                    throw new ArgumentOutOfRangeException("type");
            }

            // Sorted by AddedDate descending, with ties broken by CreatedOrUpdatedDate descending.
            // That property is a string, so the tie-break compares text: two posts added at the
            // same moment are ordered by their date strings, largest first.
            posts =
                posts.OrderByDescending(p => p.AddedDate).ThenByDescending(p => p.CreatedOrUpdatedDate).ToList();

            olvPosts.SetObjects(posts);

            // Auto-sizing is skipped on an empty list, which keeps the current widths, and also
            // when the user has chosen manual column sizes.
            if (posts.Count > 0 && !Settings.AppGUISettings.ManualColumnsSize)
                olvPosts.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            SetTotalCounts(unreadonly);
        }

        #region FacebookRefresherHandlers

        /// <summary>
        /// Runs when a refresh completes. On the UI thread it re-enables the filter strip, hides
        /// the spinner, clears the busy flag and redraws the current post type, so the new posts
        /// appear.
        /// </summary>
        private void OnFacebookRefresherOnOnsuccessfulRefresh(object sender, PostRefreshArgs e)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
                this.BeginInvoke(
                    new MethodInvoker(() =>
                    {
                        tsFacebookPostsFilters.Enabled = true;
                        picLoadingRefresh.Visible = false;

                        BusyRefreshingFromWeb = false;

                        DisplayFacebookPosts(CurrentSelectedPostType, false);
                    }));
        }

        /// <summary>
        /// Reports the refresh error (when one is supplied) and clears the busy flag, then hides
        /// the spinner and re-enables the filter strip on the UI thread.
        /// </summary>
        private void OnFacebookRefresherOnRefreshFailure(object sender, ErrorArgs e)
        {
            if (IsDisposed) return;
            if (e != null) MessageShow.ShowException(this, e.ErrorException, false);
            BusyRefreshingFromWeb = false;

            if (InvokeRequired)
                this.BeginInvoke(
                    new MethodInvoker(() =>
                    {
                        picLoadingRefresh.Visible = false;
                        tsFacebookPostsFilters.Enabled = true;
                    }));
        }

        #endregion

        #endregion



        #region Navigation and Lists Panel



        /// <summary>
        /// Refresh post in internal webbrowser
        /// </summary>
        /// <param name="post"></param>
        private void RefreshPostInViewer(IPost post)
        {
            // Detached before loading so that setting DocumentText isn't treated as a link click;
            // webbPostViewer_DocumentCompleted reattaches it.
            webbPostViewer.Navigating -= webbPostViewer_Navigating;
            webbPostViewer.DocumentText = post.HTMLContent;

        }

        #endregion

        #region ToolBoxHeaders Event Handlers

        /// <summary>
        /// Forwards the post type and unread flag to DisplayFacebookPosts; the selectedtype
        /// argument is not used in the body.
        /// </summary>
        private void RunFacebookApplicationFilter(DisplayedFacebookItem selectedtype, PostType posttype, bool unread)
        {
            DisplayFacebookPosts(posttype, unread);
        }

        /// <summary>
        /// Each filter button has CheckOnClick, so a click checks it. This handler and the five
        /// like it then uncheck the other five buttons, so the strip acts like a group of radio
        /// buttons. Every filter shows both read and unread posts.
        /// </summary>
        private void rbtnWallFeed_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.WallFeed, PostType.NewsFeed, false);

            tsbtnStatuses.Checked = false;
            tsbtnPhotos.Checked = false;
            tsbtnLikes.Checked = false;
            tsbtnComments.Checked = false;
            tsbtnFriends.Checked = false;
        }

        /// <summary>
        /// Shows the holder's status posts and unchecks the other filter buttons.
        /// </summary>
        private void rbtnStatuses_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.Statuses, PostType.Status, false);

            tsbtnWallFeed.Checked = false;
            tsbtnPhotos.Checked = false;
            tsbtnLikes.Checked = false;
            tsbtnComments.Checked = false;
            tsbtnFriends.Checked = false;
        }

        /// <summary>
        /// Shows the holder's photo posts and unchecks the other filter buttons.
        /// </summary>
        private void rbtnPhotos_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.Photos, PostType.Photo, false);

            tsbtnWallFeed.Checked = false;
            tsbtnStatuses.Checked = false;
            tsbtnLikes.Checked = false;
            tsbtnComments.Checked = false;
            tsbtnFriends.Checked = false;
        }

        /// <summary>
        /// Shows the holder's like posts and unchecks the other filter buttons.
        /// </summary>
        private void rbtnLikes_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.Likes, PostType.Like, false);

            tsbtnWallFeed.Checked = false;
            tsbtnStatuses.Checked = false;
            tsbtnPhotos.Checked = false;
            tsbtnComments.Checked = false;
            tsbtnFriends.Checked = false;
        }

        /// <summary>
        /// Shows the posts matching the commented-on text search and unchecks the other filter
        /// buttons.
        /// </summary>
        private void rbtnComments_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.CommentedOn, PostType.CommentedOn, false);

            tsbtnWallFeed.Checked = false;
            tsbtnStatuses.Checked = false;
            tsbtnPhotos.Checked = false;
            tsbtnLikes.Checked = false;
            tsbtnFriends.Checked = false;
        }

        /// <summary>
        /// Shows the posts matching either new-friends phrase and unchecks the other filter
        /// buttons.
        /// </summary>
        private void rbtnFriends_Click(object sender, EventArgs e)
        {
            RunFacebookApplicationFilter(DisplayedFacebookItem.NewFriends, PostType.NewFriends, false);

            tsbtnWallFeed.Checked = false;
            tsbtnStatuses.Checked = false;
            tsbtnPhotos.Checked = false;
            tsbtnLikes.Checked = false;
            tsbtnComments.Checked = false;
        }

        #endregion

        #region Union Posts list View Events

        /// <summary>
        /// Opens the double-clicked post in its own PostItemViewer window, which is not modal.
        /// </summary>
        private void olvPosts_DoubleClick(object sender, EventArgs e)
        {
            var post = olvPosts.SelectedObject as IPost;
            if (post != null)
            {
                var viewer = new PostItemViewer(FaceBookContainer, Settings, post);
                viewer.Show();
            }
        }

        /// <summary>
        /// Records the selection in SelectedPost and renders it. This is also how tsbtnNext_Click
        /// and tsbtnBack_Click reach the viewer when they move the selection.
        /// </summary>
        private void olvPosts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvPosts.SelectedObject != null)
            {
                SelectedPost = olvPosts.SelectedObject as IPost;
                if (SelectedPost != null) LoadItemInViewer(SelectedPost);
            }
        }

        /// <summary>
        /// Styles each row from the settings: bold font for unread posts and, separately, the
        /// configured background color for unread posts. UseItemStyleForSubItems makes every cell
        /// of the row take the row's font and color.
        /// </summary>
        private void olvPosts_FormatCell(object sender, FormatCellEventArgs e)
        {
            var post = e.Item.RowObject as IPost;
            if (post != null && (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor || Settings.AppGUISettings.MarkUnreadPostsWithBold))
            {
                if (Settings.AppGUISettings.MarkUnreadPostsWithBold)
                    e.Item.Font = post.Read == false
                                      ? Utils.StyledFont(e.Item.Font, FontStyle.Bold)
                                      : Utils.StyledFont(e.Item.Font, FontStyle.Regular);
                e.Item.UseItemStyleForSubItems = true;
                if (Settings.AppGUISettings.MarkUnreadPostWithBackgroundColor && !post.Read)
                {
                    e.Item.BackColor = Settings.AppGUISettings.UnreadPostBackgroundColor;
                }
            }
        }


        /// <summary>
        /// Space toggles the selected row's check box. CheckedAspectName is "Read", so this flips
        /// the post's Read flag, and RefreshObject redraws the row. Enter opens the post in a
        /// PostItemViewer, as a double-click does.
        /// </summary>
        private void olvPosts_KeyPress(object sender, KeyPressEventArgs e)
        {
            var list = sender as ObjectListView;
            if (list != null && list.SelectedItem != null)
            {
                var post = list.SelectedItem.RowObject as IPost;

                if (post == null) return;

                if (e.KeyChar == (char)Keys.Space)
                {
                    list.SelectedItem.Checked = !list.SelectedItem.Checked;
                    list.RefreshObject(post);
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    var viewer = new PostItemViewer(FaceBookContainer, Settings, post);

                    viewer.Show();
                }
            }
        }

        #endregion

        #region Internal Browser Related

        /// <summary>
        /// Renders a post in the embedded browser, calling itself again on the UI thread when it is
        /// reached from a refresher thread. When the checkbox is ticked, the post and its comments
        /// are marked read first, and the post may be removed from the list.
        /// </summary>
        private void LoadItemInViewer(IPost post)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(() => LoadItemInViewer(post)));
            else
            {
                //Mark As Read already early
                if (chkbWhenToMarkAsRead.Checked && post.Read == false)
                {
                    post.Read = true;
                    if (Settings.AppGUISettings.RemovePostFromListAfterRead)
                        olvPosts.RemoveObject(post);
                }

                //Mark read also the comments
                if (chkbWhenToMarkAsRead.Checked && post.UnreadCommentsCount > 0)
                    post.MarkAllCommentsAsRead();


                // Detached before DocumentText is set, so loading the post HTML doesn't trigger
                // the link handling in webbPostViewer_Navigating.
                webbPostViewer.Navigating -= webbPostViewer_Navigating;

                webbPostViewer.DocumentText = post.HTMLContent;

                // The save button shows only while the post holds transient comments. The comments
                // image replaces the loading image set by tsbtnReadComments_Click on the comments
                // button.
                tsbtnSaveComments.Visible = post.TransientCommentsCount > 0;
                tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.fbcomments;

                //Paint Hiode show toolstrip button
                tsbntHideShowPost.Image = post.IsHidden ? global::FBReader.GUI.Properties.Resources.buttonOFF : global::FBReader.GUI.Properties.Resources.buttonOn;
                tsbntHideShowPost.Text = post.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
        }

        /// <summary>
        /// Reattaches link handling once the post HTML has finished loading, so later navigation
        /// comes from the user clicking.
        /// </summary>
        private void webbPostViewer_DocumentCompleted(object sender,
                                                      WebBrowserDocumentCompletedEventArgs e)
        {
            webbPostViewer.Navigating += webbPostViewer_Navigating;
        }

        /// <summary>
        /// When posts are not to be opened in the embedded browser, a navigation whose status-bar
        /// text is a valid URL is cancelled and that URL is opened externally, honoring the
        /// alternate-browser setting. Otherwise navigation proceeds inside the viewer.
        /// </summary>
        private void webbPostViewer_Navigating(object sender,
                                               WebBrowserNavigatingEventArgs e)
        {
            if (Settings.AppGUISettings.LoadPostInIntrenalBrowser == false)
            {
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText,
                                   Settings.UseDiffrentBrowser,
                                   Settings.DiffrentBrowserPath);
                }
            }
        }

        /// <summary>
        /// Applies the same external-open rule as webbPostViewer_Navigating to links that would
        /// open a new browser window.
        /// </summary>
        private void webbPostViewer_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Settings.AppGUISettings.LoadPostInIntrenalBrowser == false)
            {
                if (Utils.IsValidUrl(webbPostViewer.StatusText))
                {
                    e.Cancel = true;
                    Utils.OpenLink(webbPostViewer.StatusText, Settings.UseDiffrentBrowser, Settings.DiffrentBrowserPath);
                }
            }
        }

        /// <summary>
        /// Marks the selected post read, then either removes it from the list or redraws its row so
        /// the Read check and bold styling update.
        /// </summary>
        private void tsbtnCheckAsRead_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.Read = true;

                if (Settings.AppGUISettings.RemovePostFromListAfterRead == true)
                    olvPosts.RemoveObject(SelectedPost);
                else
                    olvPosts.RefreshObject(SelectedPost);
            }
        }

        /// <summary>
        /// Moves to the next row. When read posts stay in the list, changing SelectedItem lets
        /// olvPosts_SelectedIndexChanged load it. Otherwise the next row's post is loaded straight
        /// into the viewer without changing the selection.
        /// </summary>
        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            if (olvPosts.Objects != null)
            {
                var item = olvPosts.GetNextItem(olvPosts.SelectedItem);
                if (item != null)
                {
                    if (Settings.AppGUISettings.RemovePostFromListAfterRead == false)
                        olvPosts.SelectedItem = item;
                    else
                    {
                        if (item.RowObject is IPost)
                            LoadItemInViewer(item.RowObject as IPost);
                    }
                }
            }
        }

        /// <summary>
        /// The same as tsbtnNext_Click, but for the previous row.
        /// </summary>
        private void tsbtnBack_Click(object sender, EventArgs e)
        {
            if (olvPosts.Objects != null)
            {
                var item = olvPosts.GetPreviousItem(olvPosts.SelectedItem);
                if (item != null)
                {
                    if (Settings.AppGUISettings.RemovePostFromListAfterRead == false)
                        olvPosts.SelectedItem = item;
                    else
                    {
                        if (item.RowObject is IPost)
                            LoadItemInViewer(item.RowObject as IPost);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the whole rendered page, the outer HTML of the body's parent element, to a file
        /// chosen by the user. It writes with the page's own encoding. Each link in the chain of
        /// Document, Body and Parent must be non-null, and a cancelled dialog or an empty file name
        /// writes nothing.
        /// </summary>
        private void tsbtnSaveToHTML_Click(object sender, EventArgs e)
        {
            if (webbPostViewer.Document != null)
                if (webbPostViewer.Document.Body != null)
                    if (webbPostViewer.Document.Body.Parent != null)
                    {
                        var dialog = new SaveFileDialog();
                        dialog.Filter = "HTML file|*.html";
                        dialog.Title = "Save post to HTML";
                        var result = dialog.ShowDialog();
                        if (result == DialogResult.OK)
                            if (dialog.FileName != "")
                            {
                                try
                                {
                                    // GetEncoding receives the encoding name the browser reports
                                    // for the loaded document, so the saved bytes match the page's
                                    // declared charset.
                                    System.IO.File.WriteAllText(dialog.FileName, webbPostViewer.Document.Body.Parent.OuterHtml, System.Text.Encoding.GetEncoding(webbPostViewer.Document.Encoding));
                                    MessageShow.ShowMessage(this, "Post Content was saved to file:\n" + dialog.FileName, "Operation completed Successfully",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch (Exception ex)
                                {
                                    MessageShow.ShowException(this, ex, false);

                                }

                            }
                    }
        }

        /// <summary>
        /// Opens a PostTranslations window for the selected post.
        /// </summary>
        private void tsbtnTranslate_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                var translations = new PostTranslations(FaceBookContainer, Settings, SelectedPost);
                translations.Show();
            }
        }

        /// <summary>
        /// Toggles the selected post's hidden flag and updates the toggle button. The list isn't
        /// redrawn here; the hidden filter takes effect the next time posts are displayed.
        /// </summary>
        private void tsbtnHideshow_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.IsHidden = !SelectedPost.IsHidden;
                tsbntHideShowPost.Image = SelectedPost.IsHidden ? global::FBReader.GUI.Properties.Resources.buttonOFF : global::FBReader.GUI.Properties.Resources.buttonOn;
                tsbntHideShowPost.Text = SelectedPost.IsHidden ? "Restore post visibility " : "Hide post On Main Screen";
            }
        }

        /// <summary>
        /// One handler serves all three alignment buttons, telling them apart by sender, and any
        /// other sender leaves Left. The new alignment is stored on the selected post and its HTML
        /// is reloaded.
        /// </summary>
        private void tsbtnHTMLAlignments(object sender, EventArgs e)
        {
            var align = AlignmentOptions.Left;

            if (sender == tsbtnHTMLAlignRight) align = AlignmentOptions.Right;
            else if (sender == tsbtnHTMLAlignCenter) align = AlignmentOptions.Center;
            else if (sender == tsbtnHTMLAlignLeft) align = AlignmentOptions.Left;
            {
                if (SelectedPost == null) return;
                SelectedPost.TextAlignment = align;
                RefreshPostInViewer(SelectedPost);
            }
        }

        /// <summary>
        /// Collapsing Panel1 hides the post list so the viewer fills the split container; a second
        /// click brings the list back.
        /// </summary>
        private void tsbtnFullScreen_Click(object sender, EventArgs e)
        {
            spltcPosts.Panel1Collapsed = !spltcPosts.Panel1Collapsed;
        }

        /// <summary>
        /// Keeps the fetched transient comments by copying them into the post's Comments, then
        /// hides the save button.
        /// </summary>
        private void tsbtnSaveComments_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                SelectedPost.Comments = SelectedPost.TransientComments;
                tsbtnSaveComments.Visible = false;
            }
        }

        /// <summary>
        /// Fetches the selected post's comments from Facebook and shows a loading image meanwhile.
        /// The completion callback reloads the post through LoadItemInViewer, which marshals to the
        /// UI thread, restores the comments image and shows the save button when transient comments
        /// arrived.
        /// </summary>
        private void tsbtnReadComments_Click(object sender, EventArgs e)
        {
            if (SelectedPost != null)
            {
                var refresher = new FacebookRefresher(FaceBookContainer, Settings);
                tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.loading;

                refresher.OnSinglesuccessfulRefresh += (s, e2) =>
                {

                    LoadItemInViewer(SelectedPost);

                };

                refresher.GetPostCommentsAsyc(SelectedPost);
            }
        }


        #endregion

        #region Designer

        /// <summary>
        /// Container for designer-created components, such as the image list, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OLVColumn olvColumnCreated;
        private ImageList imglsttpIcons;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn14;
        private OLVColumn olvColumn16;
        private OLVColumn olvColumn18;
        private Button btnReadPosts;
        private PictureBox picLoadingRefresh;
        private GroupBox gbStakeHolderInfo;
        private Label lblbtype;
        private ComboBox cbHolders;
        private Label label1;
        private NumericUpDown nudPostsToRead;
        private ObjectListView olvPosts;
        private OLVColumn olvColumnCreator;
        private OLVColumn olvColumnFrom;
        private OLVColumn olvColumnTitle;
        private OLVColumn olvColumnRead;
        private OLVColumn olvColumn24;
        private OLVColumn olvColumnCreatedOrUpdatedDateLocalized;
        private OLVColumn olvColumnAddedDate;
        private OLVColumn olvColumnLaterRead;
        private ToolStrip tsFacebookPostsFilters;
        private ToolStripButton tsbtnWallFeed;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbtnStatuses;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbtnPhotos;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsbtnLikes;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsbtnComments;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tsbtnFriends;
        private ToolStripSeparator toolStripSeparator11;
        private SplitContainer spltcPosts;
        private WebBrowser webbPostViewer;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnFullScreen;
        private ToolStripButton tsbtnSaveToHTML;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbntHideShowPost;
        private ToolStripButton tsbtnHTMLAlignLeft;
        private ToolStripButton tsbtnHTMLAlignCenter;
        private ToolStripButton tsbtnHTMLAlignRight;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbtnCheckAsRead;
        private ToolStripButton tsbtnBack;
        private ToolStripButton tsbtnNext;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbtnReadComments;
        private ToolStripButton tsbtnSaveComments;
        private ToolStripButton tsbtnTranslate;
        private ToolStrip miniToolStrip;
        private PictureBox picHolder;
        private Label lblProgress;
        private CheckBox chkbWhenToMarkAsRead;

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their event handlers. Because it runs first
        /// in the constructor, every control exists before the constructor configures the combo box
        /// and columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StakeHolderHistory));
            olvColumnCreated = new OLVColumn();
            olvColumn2 = new OLVColumn();
            olvColumn5 = new OLVColumn();
            olvColumn14 = new OLVColumn();
            olvColumn16 = new OLVColumn();
            olvColumn18 = new OLVColumn();
            imglsttpIcons = new ImageList(components);
            btnReadPosts = new Button();
            picLoadingRefresh = new PictureBox();
            gbStakeHolderInfo = new GroupBox();
            spltcPosts = new SplitContainer();
            olvPosts = new ObjectListView();
            olvColumnCreator = new OLVColumn();
            olvColumnFrom = new OLVColumn();
            olvColumnTitle = new OLVColumn();
            olvColumnRead = new OLVColumn();
            olvColumn24 = new OLVColumn();
            olvColumnCreatedOrUpdatedDateLocalized = new OLVColumn();
            olvColumnAddedDate = new OLVColumn();
            olvColumnLaterRead = new OLVColumn();
            webbPostViewer = new WebBrowser();
            toolStrip1 = new ToolStrip();
            tsbtnFullScreen = new ToolStripButton();
            tsbtnSaveToHTML = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbntHideShowPost = new ToolStripButton();
            tsbtnHTMLAlignLeft = new ToolStripButton();
            tsbtnHTMLAlignCenter = new ToolStripButton();
            tsbtnHTMLAlignRight = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            tsbtnCheckAsRead = new ToolStripButton();
            tsbtnBack = new ToolStripButton();
            tsbtnNext = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsbtnReadComments = new ToolStripButton();
            tsbtnSaveComments = new ToolStripButton();
            tsbtnTranslate = new ToolStripButton();
            tsFacebookPostsFilters = new ToolStrip();
            tsbtnWallFeed = new ToolStripButton();
            toolStripSeparator6 = new ToolStripSeparator();
            tsbtnStatuses = new ToolStripButton();
            toolStripSeparator7 = new ToolStripSeparator();
            tsbtnPhotos = new ToolStripButton();
            toolStripSeparator8 = new ToolStripSeparator();
            tsbtnLikes = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            tsbtnComments = new ToolStripButton();
            toolStripSeparator10 = new ToolStripSeparator();
            tsbtnFriends = new ToolStripButton();
            toolStripSeparator11 = new ToolStripSeparator();
            lblbtype = new Label();
            cbHolders = new ComboBox();
            label1 = new Label();
            nudPostsToRead = new NumericUpDown();
            miniToolStrip = new ToolStrip();
            picHolder = new PictureBox();
            lblProgress = new Label();
            chkbWhenToMarkAsRead = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)picLoadingRefresh).BeginInit();
            gbStakeHolderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spltcPosts).BeginInit();
            spltcPosts.Panel1.SuspendLayout();
            spltcPosts.Panel2.SuspendLayout();
            spltcPosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)olvPosts).BeginInit();
            toolStrip1.SuspendLayout();
            tsFacebookPostsFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudPostsToRead).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picHolder).BeginInit();
            SuspendLayout();
            // 
            // olvColumnCreated
            // 
            olvColumnCreated.AspectName = "Created";
            olvColumnCreated.DisplayIndex = 4;
            olvColumnCreated.IsVisible = false;
            olvColumnCreated.MinimumWidth = 90;
            olvColumnCreated.Text = "Created";
            olvColumnCreated.Width = 90;
            // 
            // olvColumn2
            // 
            olvColumn2.AspectName = "FromStakeHolderName";
            olvColumn2.DisplayIndex = 1;
            olvColumn2.IsVisible = false;
            olvColumn2.MinimumWidth = 75;
            olvColumn2.Text = "From";
            olvColumn2.Width = 75;
            // 
            // olvColumn5
            // 
            olvColumn5.AspectName = "Created";
            olvColumn5.DisplayIndex = 4;
            olvColumn5.IsVisible = false;
            olvColumn5.MinimumWidth = 90;
            olvColumn5.Text = "Created";
            olvColumn5.Width = 90;
            // 
            // olvColumn14
            // 
            olvColumn14.AspectName = "FromStakeHolderName";
            olvColumn14.DisplayIndex = 1;
            olvColumn14.IsVisible = false;
            olvColumn14.MinimumWidth = 75;
            olvColumn14.Text = "From";
            olvColumn14.Width = 75;
            // 
            // olvColumn16
            // 
            olvColumn16.AspectName = "Read";
            olvColumn16.CheckBoxes = true;
            olvColumn16.DisplayIndex = 3;
            olvColumn16.IsVisible = false;
            olvColumn16.MinimumWidth = 80;
            olvColumn16.Text = "Read?";
            olvColumn16.Width = 80;
            // 
            // olvColumn18
            // 
            olvColumn18.AspectName = "Updated";
            olvColumn18.DisplayIndex = 4;
            olvColumn18.IsVisible = false;
            olvColumn18.MinimumWidth = 90;
            olvColumn18.Text = "Updated";
            olvColumn18.Width = 90;
            // 
            // imglsttpIcons
            // 
            imglsttpIcons.ImageStream = (ImageListStreamer)resources.GetObject("imglsttpIcons.ImageStream");
            imglsttpIcons.TransparentColor = Color.Transparent;
            imglsttpIcons.Images.SetKeyName(0, "fbimages.jpg");
            imglsttpIcons.Images.SetKeyName(1, "fbimagesborder.jpg");
            imglsttpIcons.Images.SetKeyName(2, "fbStatuses.jpg");
            imglsttpIcons.Images.SetKeyName(3, "fbStatusesborder.jpg");
            imglsttpIcons.Images.SetKeyName(4, "facebooklikebuton2.png");
            imglsttpIcons.Images.SetKeyName(5, "FacebookLikeIcon1.jpg");
            imglsttpIcons.Images.SetKeyName(6, "fbnewsfeed.jpg");
            // 
            // btnReadPosts
            // 
            btnReadPosts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnReadPosts.BackgroundImage = global::FBReader.GUI.Properties.Resources.RefreshIconSmall;
            btnReadPosts.BackgroundImageLayout = ImageLayout.Zoom;
            btnReadPosts.Location = new Point(919, 46);
            btnReadPosts.Name = "btnReadPosts";
            btnReadPosts.Size = new Size(48, 42);
            btnReadPosts.TabIndex = 36;
            btnReadPosts.UseVisualStyleBackColor = true;
            btnReadPosts.Click += btnReadPosts_Click;
            // 
            // picLoadingRefresh
            // 
            picLoadingRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picLoadingRefresh.Image = global::FBReader.GUI.Properties.Resources.loading;
            picLoadingRefresh.Location = new Point(883, 53);
            picLoadingRefresh.Name = "picLoadingRefresh";
            picLoadingRefresh.Size = new Size(30, 30);
            picLoadingRefresh.SizeMode = PictureBoxSizeMode.StretchImage;
            picLoadingRefresh.TabIndex = 35;
            picLoadingRefresh.TabStop = false;
            picLoadingRefresh.Visible = false;
            // 
            // gbStakeHolderInfo
            // 
            gbStakeHolderInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbStakeHolderInfo.Controls.Add(spltcPosts);
            gbStakeHolderInfo.Controls.Add(tsFacebookPostsFilters);
            gbStakeHolderInfo.Location = new Point(1, 111);
            gbStakeHolderInfo.Name = "gbStakeHolderInfo";
            gbStakeHolderInfo.Size = new Size(1043, 606);
            gbStakeHolderInfo.TabIndex = 37;
            gbStakeHolderInfo.TabStop = false;
            gbStakeHolderInfo.Text = "Entity Info";
            // 
            // spltcPosts
            // 
            spltcPosts.Dock = DockStyle.Fill;
            spltcPosts.Location = new Point(3, 53);
            spltcPosts.Margin = new Padding(6);
            spltcPosts.Name = "spltcPosts";
            spltcPosts.Orientation = Orientation.Horizontal;
            spltcPosts.Panel1.AutoScroll = true;
            spltcPosts.Panel1.Controls.Add(olvPosts);
            spltcPosts.Panel1MinSize = 0;
            spltcPosts.Panel2.AutoScroll = true;
            spltcPosts.Panel2.Controls.Add(webbPostViewer);
            spltcPosts.Panel2.Controls.Add(toolStrip1);
            spltcPosts.Panel2MinSize = 0;
            spltcPosts.Size = new Size(1037, 550);
            spltcPosts.SplitterDistance = 260;
            spltcPosts.SplitterWidth = 8;
            spltcPosts.TabIndex = 19;
            // 
            // olvPosts
            // 
            olvPosts.AllColumns.Add(olvColumnCreator);
            olvPosts.AllColumns.Add(olvColumnFrom);
            olvPosts.AllColumns.Add(olvColumnTitle);
            olvPosts.AllColumns.Add(olvColumnRead);
            olvPosts.AllColumns.Add(olvColumn24);
            olvPosts.AllColumns.Add(olvColumnCreatedOrUpdatedDateLocalized);
            olvPosts.AllColumns.Add(olvColumnAddedDate);
            olvPosts.AllColumns.Add(olvColumnLaterRead);
            olvPosts.CheckedAspectName = "Read";
            olvPosts.Columns.AddRange(new ColumnHeader[] {
                olvColumnCreator,
                olvColumnFrom,
                olvColumnTitle,
                olvColumnRead,
                olvColumn24,
                olvColumnCreatedOrUpdatedDateLocalized,
                olvColumnAddedDate,
                olvColumnLaterRead});
            olvPosts.Cursor = Cursors.Default;
            olvPosts.Dock = DockStyle.Fill;
            olvPosts.EmptyListMsg = "No posts to display";
            olvPosts.FullRowSelect = true;
            olvPosts.GridLines = true;
            olvPosts.Location = new Point(0, 0);
            olvPosts.MinimumSize = new Size(4, 85);
            olvPosts.MultiSelect = false;
            olvPosts.Name = "olvPosts";
            olvPosts.SelectAllOnControlA = false;
            olvPosts.ShowGroups = false;
            olvPosts.ShowImagesOnSubItems = true;
            olvPosts.ShowItemCountOnGroups = true;
            olvPosts.Size = new Size(1037, 260);
            olvPosts.TabIndex = 30;
            olvPosts.UseAlternatingBackColors = true;
            olvPosts.UseCellFormatEvents = true;
            olvPosts.UseCompatibleStateImageBehavior = false;
            olvPosts.UseHotItem = true;
            olvPosts.UseSubItemCheckBoxes = true;
            olvPosts.View = View.Details;
            olvPosts.FormatCell += olvPosts_FormatCell;
            olvPosts.SelectedIndexChanged += olvPosts_SelectedIndexChanged;
            olvPosts.DoubleClick += olvPosts_DoubleClick;
            olvPosts.KeyPress += olvPosts_KeyPress;
            // 
            // olvColumnCreator
            // 
            olvColumnCreator.AspectName = "Belongsto";
            olvColumnCreator.IsEditable = false;
            olvColumnCreator.MinimumWidth = 120;
            olvColumnCreator.Text = "Belongs To";
            olvColumnCreator.Width = 120;
            // 
            // olvColumnFrom
            // 
            olvColumnFrom.AspectName = "FromStakeHolderName";
            olvColumnFrom.MinimumWidth = 75;
            olvColumnFrom.Text = "From";
            olvColumnFrom.Width = 75;
            // 
            // olvColumnTitle
            // 
            olvColumnTitle.AspectName = "Title";
            olvColumnTitle.FillsFreeSpace = true;
            olvColumnTitle.IsEditable = false;
            olvColumnTitle.Text = "Post";
            // 
            // olvColumnRead
            // 
            olvColumnRead.AspectName = "Read";
            olvColumnRead.CheckBoxes = true;
            olvColumnRead.HeaderTextAlign = HorizontalAlignment.Center;
            olvColumnRead.MinimumWidth = 80;
            olvColumnRead.Text = "Read?";
            olvColumnRead.TextAlign = HorizontalAlignment.Center;
            olvColumnRead.Width = 80;
            // 
            // olvColumn24
            // 
            olvColumn24.AspectName = "CreatedOrUpdatedDate";
            olvColumn24.Text = "Date";
            olvColumn24.Width = 91;
            // 
            // olvColumnCreatedOrUpdatedDateLocalized
            // 
            olvColumnCreatedOrUpdatedDateLocalized.AspectName = "CreatedOrUpdatedDateLocalized";
            olvColumnCreatedOrUpdatedDateLocalized.MinimumWidth = 150;
            olvColumnCreatedOrUpdatedDateLocalized.Text = "Localized Date";
            olvColumnCreatedOrUpdatedDateLocalized.Width = 200;
            // 
            // olvColumnAddedDate
            // 
            olvColumnAddedDate.AspectName = "AddedDate";
            olvColumnAddedDate.Text = "Added Date";
            olvColumnAddedDate.Width = 144;
            // 
            // olvColumnLaterRead
            // 
            olvColumnLaterRead.AspectName = "FollowUp";
            olvColumnLaterRead.CheckBoxes = true;
            olvColumnLaterRead.MinimumWidth = 115;
            olvColumnLaterRead.Text = "Later Read?";
            olvColumnLaterRead.Width = 116;
            // 
            // webbPostViewer
            // 
            webbPostViewer.Dock = DockStyle.Fill;
            webbPostViewer.Location = new Point(0, 39);
            webbPostViewer.Margin = new Padding(4);
            webbPostViewer.MinimumSize = new Size(28, 28);
            webbPostViewer.Name = "webbPostViewer";
            webbPostViewer.ScriptErrorsSuppressed = true;
            webbPostViewer.Size = new Size(1037, 243);
            webbPostViewer.TabIndex = 1;
            webbPostViewer.DocumentCompleted += webbPostViewer_DocumentCompleted;
            webbPostViewer.NewWindow += webbPostViewer_NewWindow;
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                tsbtnFullScreen,
                tsbtnSaveToHTML,
                toolStripSeparator1,
                tsbntHideShowPost,
                tsbtnHTMLAlignLeft,
                tsbtnHTMLAlignCenter,
                tsbtnHTMLAlignRight,
                toolStripSeparator3,
                tsbtnCheckAsRead,
                tsbtnBack,
                tsbtnNext,
                toolStripSeparator2,
                tsbtnReadComments,
                tsbtnSaveComments,
                tsbtnTranslate});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1037, 39);
            toolStrip1.TabIndex = 24;
            toolStrip1.Text = "Current Posts";
            // 
            // tsbtnFullScreen
            // 
            tsbtnFullScreen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnFullScreen.Image = global::FBReader.GUI.Properties.Resources.windowfullscreen;
            tsbtnFullScreen.ImageTransparentColor = Color.Magenta;
            tsbtnFullScreen.Name = "tsbtnFullScreen";
            tsbtnFullScreen.Size = new Size(36, 36);
            tsbtnFullScreen.Text = "Full Screen";
            tsbtnFullScreen.Click += tsbtnFullScreen_Click;
            // 
            // tsbtnSaveToHTML
            // 
            tsbtnSaveToHTML.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnSaveToHTML.Image = global::FBReader.GUI.Properties.Resources.htmliconsmall;
            tsbtnSaveToHTML.ImageTransparentColor = Color.Magenta;
            tsbtnSaveToHTML.Name = "tsbtnSaveToHTML";
            tsbtnSaveToHTML.Size = new Size(36, 36);
            tsbtnSaveToHTML.Text = "Save post to HTML file";
            tsbtnSaveToHTML.Click += tsbtnSaveToHTML_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 39);
            // 
            // tsbntHideShowPost
            // 
            tsbntHideShowPost.Alignment = ToolStripItemAlignment.Right;
            tsbntHideShowPost.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbntHideShowPost.Image = global::FBReader.GUI.Properties.Resources.buttonOn;
            tsbntHideShowPost.ImageTransparentColor = Color.Magenta;
            tsbntHideShowPost.Name = "tsbntHideShowPost";
            tsbntHideShowPost.Size = new Size(36, 36);
            tsbntHideShowPost.Text = "Hide Post O Main Screen";
            tsbntHideShowPost.Click += tsbtnHideshow_Click;
            // 
            // tsbtnHTMLAlignLeft
            // 
            tsbtnHTMLAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnHTMLAlignLeft.Image = (Image)resources.GetObject("tsbtnHTMLAlignLeft.Image");
            tsbtnHTMLAlignLeft.ImageTransparentColor = Color.Magenta;
            tsbtnHTMLAlignLeft.Margin = new Padding(0);
            tsbtnHTMLAlignLeft.Name = "tsbtnHTMLAlignLeft";
            tsbtnHTMLAlignLeft.Size = new Size(36, 39);
            tsbtnHTMLAlignLeft.Text = "Align all the text to the left";
            tsbtnHTMLAlignLeft.Click += tsbtnHTMLAlignments;
            // 
            // tsbtnHTMLAlignCenter
            // 
            tsbtnHTMLAlignCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnHTMLAlignCenter.Image = (Image)resources.GetObject("tsbtnHTMLAlignCenter.Image");
            tsbtnHTMLAlignCenter.ImageTransparentColor = Color.Magenta;
            tsbtnHTMLAlignCenter.Margin = new Padding(0);
            tsbtnHTMLAlignCenter.Name = "tsbtnHTMLAlignCenter";
            tsbtnHTMLAlignCenter.Size = new Size(36, 39);
            tsbtnHTMLAlignCenter.Text = "Align all the text to the center";
            tsbtnHTMLAlignCenter.Click += tsbtnHTMLAlignments;
            // 
            // tsbtnHTMLAlignRight
            // 
            tsbtnHTMLAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnHTMLAlignRight.Image = (Image)resources.GetObject("tsbtnHTMLAlignRight.Image");
            tsbtnHTMLAlignRight.ImageTransparentColor = Color.Magenta;
            tsbtnHTMLAlignRight.Margin = new Padding(0);
            tsbtnHTMLAlignRight.Name = "tsbtnHTMLAlignRight";
            tsbtnHTMLAlignRight.Size = new Size(36, 39);
            tsbtnHTMLAlignRight.Text = "Align all the text to the right";
            tsbtnHTMLAlignRight.Click += tsbtnHTMLAlignments;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 39);
            // 
            // tsbtnCheckAsRead
            // 
            tsbtnCheckAsRead.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnCheckAsRead.Image = global::FBReader.GUI.Properties.Resources.CheckedIcon;
            tsbtnCheckAsRead.ImageTransparentColor = Color.Magenta;
            tsbtnCheckAsRead.Name = "tsbtnCheckAsRead";
            tsbtnCheckAsRead.Size = new Size(36, 36);
            tsbtnCheckAsRead.Text = "Checked post as read";
            tsbtnCheckAsRead.Click += tsbtnCheckAsRead_Click;
            // 
            // tsbtnBack
            // 
            tsbtnBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnBack.Image = global::FBReader.GUI.Properties.Resources.arrow1;
            tsbtnBack.ImageTransparentColor = Color.Magenta;
            tsbtnBack.Name = "tsbtnBack";
            tsbtnBack.Size = new Size(36, 36);
            tsbtnBack.Text = "Back";
            tsbtnBack.Click += tsbtnBack_Click;
            // 
            // tsbtnNext
            // 
            tsbtnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnNext.Image = global::FBReader.GUI.Properties.Resources.arrow2;
            tsbtnNext.ImageTransparentColor = Color.Magenta;
            tsbtnNext.Name = "tsbtnNext";
            tsbtnNext.Size = new Size(36, 36);
            tsbtnNext.Text = "Next Post";
            tsbtnNext.Click += tsbtnNext_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 39);
            // 
            // tsbtnReadComments
            // 
            tsbtnReadComments.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnReadComments.Image = global::FBReader.GUI.Properties.Resources.fbcomments;
            tsbtnReadComments.ImageTransparentColor = Color.Magenta;
            tsbtnReadComments.Name = "tsbtnReadComments";
            tsbtnReadComments.Size = new Size(36, 36);
            tsbtnReadComments.Text = "Read Post Comments from Facebook";
            tsbtnReadComments.Click += tsbtnReadComments_Click;
            // 
            // tsbtnSaveComments
            // 
            tsbtnSaveComments.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnSaveComments.Image = global::FBReader.GUI.Properties.Resources.fbcommentsSave;
            tsbtnSaveComments.ImageTransparentColor = Color.Magenta;
            tsbtnSaveComments.Name = "tsbtnSaveComments";
            tsbtnSaveComments.Size = new Size(36, 36);
            tsbtnSaveComments.Text = "Save Comments with post";
            tsbtnSaveComments.Visible = false;
            tsbtnSaveComments.Click += tsbtnSaveComments_Click;
            // 
            // tsbtnTranslate
            // 
            tsbtnTranslate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbtnTranslate.Image = (Image)resources.GetObject("tsbtnTranslate.Image");
            tsbtnTranslate.ImageTransparentColor = Color.Magenta;
            tsbtnTranslate.Name = "tsbtnTranslate";
            tsbtnTranslate.Size = new Size(36, 36);
            tsbtnTranslate.Text = "tsbtnReadComments";
            tsbtnTranslate.Click += tsbtnTranslate_Click;
            // 
            // tsFacebookPostsFilters
            // 
            tsFacebookPostsFilters.Font = new Font("Times New Roman", 12F);
            tsFacebookPostsFilters.Items.AddRange(new ToolStripItem[] {
                tsbtnWallFeed,
                toolStripSeparator6,
                tsbtnStatuses,
                toolStripSeparator7,
                tsbtnPhotos,
                toolStripSeparator8,
                tsbtnLikes,
                toolStripSeparator9,
                tsbtnComments,
                toolStripSeparator10,
                tsbtnFriends,
                toolStripSeparator11});
            tsFacebookPostsFilters.Location = new Point(3, 24);
            tsFacebookPostsFilters.Name = "tsFacebookPostsFilters";
            tsFacebookPostsFilters.Size = new Size(1037, 29);
            tsFacebookPostsFilters.TabIndex = 42;
            tsFacebookPostsFilters.Text = "toolStrip4";
            // 
            // tsbtnWallFeed
            // 
            tsbtnWallFeed.BackColor = Color.Transparent;
            tsbtnWallFeed.CheckOnClick = true;
            tsbtnWallFeed.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconfeeds;
            tsbtnWallFeed.ImageTransparentColor = Color.Magenta;
            tsbtnWallFeed.Name = "tsbtnWallFeed";
            tsbtnWallFeed.Size = new Size(114, 26);
            tsbtnWallFeed.Text = "Wall Posts";
            tsbtnWallFeed.Click += rbtnWallFeed_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(6, 29);
            // 
            // tsbtnStatuses
            // 
            tsbtnStatuses.CheckOnClick = true;
            tsbtnStatuses.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconStatus;
            tsbtnStatuses.ImageTransparentColor = Color.Magenta;
            tsbtnStatuses.Name = "tsbtnStatuses";
            tsbtnStatuses.Size = new Size(94, 26);
            tsbtnStatuses.Text = "Statuses";
            tsbtnStatuses.Click += rbtnStatuses_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(6, 29);
            // 
            // tsbtnPhotos
            // 
            tsbtnPhotos.CheckOnClick = true;
            tsbtnPhotos.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconTagged;
            tsbtnPhotos.ImageTransparentColor = Color.Magenta;
            tsbtnPhotos.Name = "tsbtnPhotos";
            tsbtnPhotos.Size = new Size(83, 26);
            tsbtnPhotos.Text = "Photos";
            tsbtnPhotos.Click += rbtnPhotos_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(6, 29);
            // 
            // tsbtnLikes
            // 
            tsbtnLikes.CheckOnClick = true;
            tsbtnLikes.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconlikes;
            tsbtnLikes.ImageTransparentColor = Color.Magenta;
            tsbtnLikes.Name = "tsbtnLikes";
            tsbtnLikes.Size = new Size(73, 26);
            tsbtnLikes.Text = "Likes";
            tsbtnLikes.Click += rbtnLikes_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(6, 29);
            // 
            // tsbtnComments
            // 
            tsbtnComments.CheckOnClick = true;
            tsbtnComments.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconComment;
            tsbtnComments.ImageTransparentColor = Color.Magenta;
            tsbtnComments.Name = "tsbtnComments";
            tsbtnComments.Size = new Size(123, 26);
            tsbtnComments.Text = "Commented";
            tsbtnComments.Click += rbtnComments_Click;
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(6, 29);
            // 
            // tsbtnFriends
            // 
            tsbtnFriends.CheckOnClick = true;
            tsbtnFriends.Image = global::FBReader.GUI.Properties.Resources.tsbtnIconnewfriends;
            tsbtnFriends.ImageTransparentColor = Color.Magenta;
            tsbtnFriends.Name = "tsbtnFriends";
            tsbtnFriends.Size = new Size(133, 26);
            tsbtnFriends.Text = "New Friends";
            tsbtnFriends.Click += rbtnFriends_Click;
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new Size(6, 29);
            // 
            // lblbtype
            // 
            lblbtype.AutoEllipsis = true;
            lblbtype.Location = new Point(12, 12);
            lblbtype.Name = "lblbtype";
            lblbtype.Size = new Size(223, 28);
            lblbtype.TabIndex = 39;
            lblbtype.Text = "Select User/page/app:";
            // 
            // cbHolders
            // 
            cbHolders.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbHolders.DropDownStyle = ComboBoxStyle.DropDownList;
            cbHolders.FormattingEnabled = true;
            cbHolders.Location = new Point(303, 12);
            cbHolders.Name = "cbHolders";
            cbHolders.Size = new Size(664, 28);
            cbHolders.TabIndex = 38;
            cbHolders.SelectedIndexChanged += cbHolders_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 51);
            label1.Name = "label1";
            label1.Size = new Size(273, 21);
            label1.TabIndex = 40;
            label1.Text = "Maximum number of posts to read:";
            // 
            // nudPostsToRead
            // 
            nudPostsToRead.Location = new Point(303, 46);
            nudPostsToRead.Maximum = 50000;
            nudPostsToRead.Minimum = 25;
            nudPostsToRead.Name = "nudPostsToRead";
            nudPostsToRead.Size = new Size(103, 28);
            nudPostsToRead.TabIndex = 41;
            nudPostsToRead.Value = 500;
            // 
            // miniToolStrip
            // 
            miniToolStrip.AutoSize = false;
            miniToolStrip.CanOverflow = false;
            miniToolStrip.Dock = DockStyle.None;
            miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            miniToolStrip.ImageScalingSize = new Size(32, 32);
            miniToolStrip.Location = new Point(423, 10);
            miniToolStrip.Name = "miniToolStrip";
            miniToolStrip.Size = new Size(919, 39);
            miniToolStrip.TabIndex = 24;
            // 
            // picHolder
            // 
            picHolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picHolder.Location = new Point(974, 12);
            picHolder.Name = "picHolder";
            picHolder.Size = new Size(61, 55);
            picHolder.SizeMode = PictureBoxSizeMode.CenterImage;
            picHolder.TabIndex = 42;
            picHolder.TabStop = false;
            // 
            // lblProgress
            // 
            lblProgress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblProgress.AutoEllipsis = true;
            lblProgress.Location = new Point(664, 57);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(160, 21);
            lblProgress.TabIndex = 43;
            lblProgress.Visible = false;
            // 
            // chkbWhenToMarkAsRead
            // 
            chkbWhenToMarkAsRead.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkbWhenToMarkAsRead.AutoEllipsis = true;
            chkbWhenToMarkAsRead.Location = new Point(15, 77);
            chkbWhenToMarkAsRead.Margin = new Padding(4);
            chkbWhenToMarkAsRead.Name = "chkbWhenToMarkAsRead";
            chkbWhenToMarkAsRead.Size = new Size(436, 27);
            chkbWhenToMarkAsRead.TabIndex = 31;
            chkbWhenToMarkAsRead.Text = "Mark a post as read as soon as it viewed";
            chkbWhenToMarkAsRead.UseVisualStyleBackColor = true;
            // 
            // StakeHolderHistory
            // 
            AutoScaleDimensions = new SizeF(10F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1047, 729);
            Controls.Add(chkbWhenToMarkAsRead);
            Controls.Add(lblProgress);
            Controls.Add(picHolder);
            Controls.Add(nudPostsToRead);
            Controls.Add(label1);
            Controls.Add(picLoadingRefresh);
            Controls.Add(lblbtype);
            Controls.Add(btnReadPosts);
            Controls.Add(cbHolders);
            Controls.Add(gbStakeHolderInfo);
            Font = new Font("Times New Roman", 10.8F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "StakeHolderHistory";
            Text = "Users History";
            WindowState = FormWindowState.Maximized;
            Load += StakeHolderHistory_Load;
            ((System.ComponentModel.ISupportInitialize)picLoadingRefresh).EndInit();
            gbStakeHolderInfo.ResumeLayout(false);
            gbStakeHolderInfo.PerformLayout();
            spltcPosts.Panel1.ResumeLayout(false);
            spltcPosts.Panel2.ResumeLayout(false);
            spltcPosts.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spltcPosts).EndInit();
            spltcPosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)olvPosts).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tsFacebookPostsFilters.ResumeLayout(false);
            tsFacebookPostsFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudPostsToRead).EndInit();
            ((System.ComponentModel.ISupportInitialize)picHolder).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


    }
}
