/*
 * Builds the main form's lists from the container's data: the news feed from post filters, the
 * holder tree, RSS feeds, notifications, inbox and holder posts. Each public entry point wraps its
 * work in a MethodInvoker and either runs it directly or posts it with BeginInvoke when called off
 * the UI thread, so callers may come from any thread. SetCurrentStakeholdersAndPosts chooses
 * holders by CurrentStakeholderType and stores them in DisplayStakeHolders, which LoadBottomList
 * and LoadAllFilterPosts then read. Most display methods return early once the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aggregator.Core;
using FBReader.Core;
using FBReader.GUI.Properties;
using FBReader.Util;
using BrightIdeasSoftware;

namespace FBReader.GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Merges the posts of every posts filter, reading from the current DisplayStakeHolders and
        /// honouring the unread checkbox. Union drops posts that compare equal, so a post matched
        /// by two filters appears once. The list view and checkbox text are refreshed after each
        /// filter, so the final state shows the full union; with no filters the view and text are
        /// left untouched.
        /// </summary>
        private void LoadAllFilterPosts(ObjectListView objectListView)
        {
            var posts = new List<IPost>();
            foreach (var item in FaceBookContainer.UserFilters.PostsFilters)
            {
                item.UpdateDisplayText();
                // ToList materialises each filter's result before it is merged.
                var newposts = item.GetPostsFromStakeholders(DisplayStakeHolders, chkbUnreadpostsNewsFeed.Checked).ToList();
                posts = posts.Union(newposts).ToList();
                this.PopulateObjectListView(objectListView, posts);
                chkbUnreadpostsNewsFeed.Text = string.Format(Resources.UnReadPostsAlreadyTotalItems, posts.Count);
            }
        }

        private void PostOnFriendWall()
        {
            // The form is shown modelessly, so this returns at once and the posting form uses the
            // container and settings on its own.
            var postingForm = new PostingForm(FaceBookContainer, Settings, PostingForm.PostTypeForm.StatusOnFriendWall);
            postingForm.Show();
        }

        private void PostOnMyWall()
        {
            var postingForm = new PostingForm(FaceBookContainer, Settings, PostingForm.PostTypeForm.StatusOnWall);
            postingForm.Show();
        }

        /// <summary>
        /// Prepends s to the message box. The action is declared null first so the lambda can refer
        /// to itself and re-post itself to the UI thread when needed.
        /// </summary>
        private void LogInThisForm(string s, bool clearAll)
        {
            MethodInvoker action = null;
            action = () =>
            {
                if (IsDisposed)
                    return;

                if (rtxbMsg.InvokeRequired)
                {
                    // Queues this same action on the box's thread; the second run sees
                    // InvokeRequired false and does the insert.
                    rtxbMsg.BeginInvoke(action);
                }
                else
                {
                    // Caps the log: once the text passes 40000 characters it is wiped before the
                    // new entry goes in.
                    if (rtxbMsg.Text.Length > 40000)
                        rtxbMsg.Text = "";

                    // With a zero-length selection at position 0, appending to SelectedText
                    // inserts s at the start, so the newest entry sits at the top.
                    rtxbMsg.SelectionStart = 0;
                    rtxbMsg.SelectionLength = 0;
                    rtxbMsg.SelectedText += s;
                }
            };
            action();
        }

        /// <summary>
        /// Rebuilds the holder tree with one node per holder that passes FilterStakeHolder, using
        /// alternativeStakeHolders when given and DisplayStakeHolders otherwise.
        /// DisplayStakeHolders must be non-null even when an alternative list is passed.
        /// </summary>
        private void LoadBottomList(IEnumerable<FacebookStakeholder> alternativeStakeHolders = null, string filterHolders = "")
        {
            if (DisplayStakeHolders == null)
                throw new ArgumentNullException("DisplayStakeHolders should not be null");

            var actionLoadBottomList = new MethodInvoker(() =>
            {
                var imgList = new ImageList();
                // Picture size comes from the large-image setting: 50x50 pixels when on, 25x25
                // when off.
                int imgSize = (Settings.AppGUISettings.ShowLargeUserImage ? 50 : 25);
                imgList.ImageSize = new Size(imgSize, imgSize);
                imgList.ColorDepth = ColorDepth.Depth16Bit;

                var nodes = new List<TreeNode>();

                //Load Alternative Stake Holders
                var holders = alternativeStakeHolders ?? DisplayStakeHolders;

                var i = 0;
                // Where is lazy; the filter runs while the loop below enumerates holders.
                holders = holders.Where(p => FilterStakeHolder(p, filterHolders));
                foreach (var p in holders)
                {
                    // A missing picture is fetched first; if it is still missing, the default icon
                    // is used so every node has an image at index i.
                    if (p.SmallPicture == null) p.UpdateUserSmallPicture(true);
                    imgList.Images.Add(p.SmallPicture ?? Resources.facebookActivesmall);
                    var txt = p.Name;
                    var node = new TreeNode(txt) { Tag = p };
                    // A holder with unread items gets its count appended and a bold font, for
                    // example a name with 3 unread shows as the name followed by " (3)".
                    if (p.Posts.UnreadNewsAndWallFeedsPostsCount > 0)
                    {
                        txt += string.Format(" ({0})", p.Posts.UnreadNewsAndWallFeedsPostsCount);
                        node.NodeFont = Utils.StyledFont(tvStakeHolders.Font, FontStyle.Bold);
                    }

                    node.Text = txt;

                    // Each node keeps the index of the image added for it in this pass, so sorting
                    // the nodes afterwards does not mismatch pictures.
                    node.ImageIndex = i;
                    node.SelectedImageIndex = i;
                    nodes.Add(node);
                    i++;
                }

                // Nodes are sorted here in the list; the tree's own sorter is cleared below so
                // AddRange keeps this order.
                nodes.Sort(new StakeHolderNodeSorter());

                // BeginUpdate and EndUpdate bracket the clear, image swap and refill so the tree
                // repaints once.
                tvStakeHolders.BeginUpdate();
                tvStakeHolders.Nodes.Clear();
                tvStakeHolders.TreeViewNodeSorter = null;
                // The list it replaces is disposed; the holders' pictures were copied into it.
                ImageList replaced = tvStakeHolders.ImageList;
                tvStakeHolders.ImageList = imgList;
                if (replaced != null)
                    replaced.Dispose();

                tvStakeHolders.Nodes.AddRange(nodes.ToArray());
                tvStakeHolders.EndUpdate();
            });

            if (InvokeRequired)
            {
                BeginInvoke(actionLoadBottomList);
            }
            else
            {
                actionLoadBottomList();
            }
        }

        /// <summary>
        /// Picks the holder set for CurrentStakeholderType, stores it as DisplayStakeHolders unless
        /// one holder is selected, and optionally rebuilds the tree from it. Every branch except
        /// All and Disabled also drops disabled holders.
        /// </summary>
        private void SetCurrentStakeholdersAndPosts(bool updatebottomList = true)
        {
            MethodInvoker action = () =>
            {
                // Entering a multi-holder view resets the status button image and disables the
                // toolbar buttons that act on a single holder.
                tsbtnStakeHolderStatus.Image = Resources.buttonOn;
                SingleUserSetControlEnable(false);
                //Change Button Text
                string buttonText = string.Empty;
                List<FacebookStakeholder> returnList = null;
                switch (CurrentStakeholderType)
                {
                    case DisplayStakeholdersType.All:
                        // All returns every holder, enabled or disabled.
                        returnList = FaceBookContainer.GetAllHolders();
                        DisplayStakeHoldersName = "All ";
                        buttonText = "Search in All users/pages/apps";
                        break;

                    case DisplayStakeholdersType.Active:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => holder.Disabled == false).ToList();
                        DisplayStakeHoldersName = "All Active";
                        buttonText = "Search in Active";
                        break;

                    case DisplayStakeholdersType.Disabled:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => holder.Disabled).ToList();
                        DisplayStakeHoldersName = "All Disabled";
                        buttonText = "Search in Disabled";
                        break;

                    case DisplayStakeholdersType.Favorites:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => holder.Disabled == false && holder.IsFavorite).ToList();
                        DisplayStakeHoldersName = "All Favorites";
                        buttonText = "Search in Favorites";
                        break;

                    case DisplayStakeholdersType.NotInCategory:
                        // A holder counts as uncategorised when its category list is null or
                        // empty.
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => (holder.Disabled == false) && (holder.BelongsToCategories == null || holder.BelongsToCategories.Count == 0)).ToList();
                        DisplayStakeHoldersName = "Any not in any Category";
                        buttonText = "Search in Others";
                        break;

                    case DisplayStakeholdersType.Pages:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => (holder.Disabled == false) && holder.IsPage).ToList();
                        DisplayStakeHoldersName = "All active Pages";
                        buttonText = "Search in all active Pages";
                        break;

                    case DisplayStakeholdersType.Users:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => (holder.Disabled == false) && holder.IsUser).ToList();
                        DisplayStakeHoldersName = "All active Users";
                        buttonText = "Search in all active Users only";
                        break;

                    case DisplayStakeholdersType.Pinned:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => (holder.Disabled == false) && holder.IsPinned).ToList();
                        DisplayStakeHoldersName = "All Pinned Users/Pages";
                        buttonText = "Search in All Pinned Users/Pages";
                        break;

                    case DisplayStakeholdersType.Apps:
                        returnList = FaceBookContainer.GetAllHolders().Where(holder => (holder.Disabled == false) && holder.IsApp).ToList();
                        DisplayStakeHoldersName = "All Active Apps";
                        buttonText = "Search in All active Apps";
                        break;

                    case DisplayStakeholdersType.InSomeCategory:
                        // If no category is selected, the list is empty. Single leaves returnList
                        // null, and LoadBottomList then falls back to DisplayStakeHolders.
                        // buttonText is set in every branch but never read.
                        returnList = new List<FacebookStakeholder>();
                        if (CurrentCategory != null)
                        {
                            returnList = FaceBookContainer.GetAllHolders().Where(holder => (holder.Disabled == false) && holder.BelongsToCategories != null && holder.BelongsToCategories.Contains(CurrentCategory)).ToList();
                            DisplayStakeHoldersName = "All in Category: " + CurrentCategory.CategoryName;
                            buttonText = "Search in category: " + CurrentCategory.CategoryName;
                        }
                        break;

                    case DisplayStakeholdersType.Single:
                    // Single and UserGroupPage leave returnList null.
                    case DisplayStakeholdersType.UserGroupPage:
                        break;

                    default:
                        // Any enum value not listed above is rejected.
                        throw new ArgumentOutOfRangeException();
                }
                // While one holder is selected, DisplayStakeHolders and the tab title keep their
                // single-holder values; only the tree and the filter box are refreshed.
                if (IsSingleSelected == false)
                {
                    DisplayStakeHolders = returnList;
                    Utils.UpdateControl(tpNewsAndWallFeeds, string.Format("News Feed ({0})", DisplayStakeHoldersName));
                }

                if (updatebottomList)
                    LoadBottomList(returnList);

                // The filter box is enabled only when the tree has two or more nodes, and its Tag
                // keeps the selected list for later filtering.
                txtblimitsStakeholders.Enabled = tvStakeHolders.Nodes.Count > 1;
                txtblimitsStakeholders.Tag = returnList;
            };

            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Enables or disables as a group the toolbar controls that apply to one holder at a time.
        /// </summary>
        private void SingleUserSetControlEnable(bool setEnable)
        {
            tsbtnStakeHolderStatus.Enabled = setEnable;
            tsbtnFavorite.Enabled = setEnable;
            tsbtnHistory.Enabled = setEnable;
            tsbtnPin.Enabled = setEnable;
            tsbLoad.Enabled = setEnable;
            tsddmRefreshItems.Enabled = setEnable;
            tsbtnRefreshCurrentStakeHolder.Enabled = setEnable;
        }

        /// <summary>
        /// Refills the RSS combo box from the container's feeds. selectedIndex is applied only when
        /// it is 0 or more and within the item count; otherwise the default selection stays.
        /// </summary>
        private void LoadFeeds(int selectedIndex = -1)
        {
            // The handler is detached while the data source and selection change so that rebinding
            // does not fire it; it is reattached at the end.
            cbRSSFeeds.SelectedIndexChanged -= cbRSSFeeds_SelectedIndexChanged;
            cbRSSFeeds.DataSource = null;
            cbRSSFeeds.Items.Clear();

            // Ordering by Disabled puts enabled feeds (false) before disabled ones, each group
            // sorted by name.
            var feeds = new BindingList<IRSSFeed>(FaceBookContainer.FeedsContainer.GetFeeds()
                                            .OrderBy(itm => itm.Disabled)
                                            .ThenBy(itm => itm.RSSName)
                                            .ToList());

            cbRSSFeeds.DataSource = feeds;
            // The display member name is taken from the property expression, so it follows a
            // rename of RSSNameWithCount.
            cbRSSFeeds.DisplayMember = Reflection.GetPropertyName<IRSSFeed, string>(feed => feed.RSSNameWithCount);

            if (selectedIndex >= 0 && cbRSSFeeds.Items.Count > selectedIndex)
                cbRSSFeeds.SelectedIndex = selectedIndex;

            cbRSSFeeds.SelectedIndexChanged += cbRSSFeeds_SelectedIndexChanged;
        }

        /// <summary>
        /// Shows either the given RSS posts or all posts of enabled feeds, newest first. Null
        /// entries in a given list are skipped; unreadonly leaves out the read ones.
        /// </summary>
        private void DisplayFeeds(bool unreadonly, List<IRSSPost> result = null, int selectedindex = -1)
        {
            if (IsDisposed)
                return;

            // The combo box is rebuilt on the UI thread, like the list below.
            if (selectedindex >= 0)
                RunOnUI(() => LoadFeeds(selectedindex));

            var actionFeeds = new MethodInvoker(() =>
            {
                var posts = new List<IRSSPost>(0);
                //if result is not null, display it
                if (result != null)
                {
                    // A given result is shown as is apart from nulls; unreadonly is applied only
                    // when posts are gathered from the feeds.
                    posts = result.Where(p => p != null).ToList();
                }
                else
                {
                    //if result is null, then get filter/display all of it.
                    if (FaceBookContainer.FeedsContainer != null)
                        posts.AddRange(FaceBookContainer.FeedsContainer.GetFeeds().Where(feed => feed.Disabled == false).SelectMany(feed => feed.Posts).Where(p => !unreadonly || !p.Read));
                }
                // Posts are listed newest first; posts with the same date are ordered by feed
                // name.
                this.PopulateObjectListView(olvRSSFeeds, posts.OrderByDescending(p => p.Date).ThenBy(p => p.FeedName).ToList());

                GetAndSetRSSFeedsPostCount();
                // The checkbox text reports how many posts were listed.
                chkbUnreadpostsRSS.Text = string.Format(Resources.UnReadPostsAlreadyTotalItems, posts.Count);
            });

            if (InvokeRequired)
            {
                BeginInvoke(actionFeeds);
            }
            else
            {
                actionFeeds();
            }
        }

        /// <summary>
        /// Lists notifications newest first, from result when given (nulls dropped) or else from
        /// the general and page notification caches, each honouring unreadonly. Counts, filters and
        /// inbox count texts are refreshed after the list.
        /// </summary>
        private void DisplayNotifications(bool unreadonly, bool showNotificationPopup = false, List<IRSSPost> result = null)
        {
            if (IsDisposed)
                return;

            var actionDisplayNotifications = new MethodInvoker(() =>
            {
                var posts = new List<IRSSPost>(0);
                //if result is not null, display it
                if (result != null)
                {
                    posts = result.Where(p => p != null).ToList();
                }
                else
                {
                    //if result is null, then get filter/display all of it.
                    if (FaceBookContainer.Notifications != null)
                    {
                        // Each cache is read only when it exists, so a missing cache contributes
                        // nothing instead of failing.
                        posts.AddRange(FaceBookContainer.Notifications.GetAllItemsFromCache(unreadonly).ToList());
                    }

                    if (FaceBookContainer.PagesNotifications != null)
                        posts.AddRange(FaceBookContainer.GetPagesNotificationsFromCache(unreadonly));
                }

                this.PopulateObjectListView(olvRSSNotifications, posts.OrderByDescending(p => p.Date).ToList());
                // The toast is shown only on request, and after the list has been refilled.
                if (showNotificationPopup)
                    DisplayNotificationToast(IsSingleSelected);

                SetNotificationsCountAndFilters();
                SetInboxCountTexts();

                chkbUnreadpostsNotifications.Text = string.Format(Resources.UnReadPostsAlreadyTotalItems, posts.Count);
            });

            if (InvokeRequired)
            {
                BeginInvoke(actionDisplayNotifications);
            }
            else
            {
                actionDisplayNotifications();
            }
        }

        /// <summary>
        /// Lists inbox messages newest first by their Update value, from result when given or else
        /// fetched from the container with unreadonly. Unlike the other lists, a given result is
        /// not stripped of null entries.
        /// </summary>
        private void DisplayInbox(bool unreadonly, bool showNotificationPopup = false, List<IMailPost> result = null)
        {
            if (IsDisposed)
                return;

            var actionInbox = new MethodInvoker(() =>
            {
                //if result is not null, display it
                var posts = result ?? FaceBookContainer.GetInboxItems(unreadonly);

                // Sorting replaces posts with a new list, so a result passed in by the caller is
                // not reordered.
                posts = posts.OrderByDescending(p => p.Update).ToList();

                if (showNotificationPopup)
                    DisplayNotificationToast(IsSingleSelected);

                chkbUnreadpostsInbox.Text = string.Format(Resources.UnReadPostsAlreadyTotalItems, posts.Count);
                this.PopulateObjectListView(olvMailPosts, posts);
            });

            if (InvokeRequired)
            {
                BeginInvoke(actionInbox);
            }
            else
            {
                actionInbox();
            }
        }

        /// <summary>
        /// Shows holder posts for the currently chosen item type, then optionally shows the toast
        /// and updates the unread titles.
        /// </summary>
        private void DisplayStakeHoldersPosts(bool unreadonly, bool showNotificationPopup = false)
        {
            if (IsDisposed)
                return;

            var actionDisplayStakeHolders = new MethodInvoker(() =>
            {

                // single is true while one holder is chosen, as in DisplayInbox and
                // DisplayNotifications, and is passed to the display and toast calls.
                var single = IsSingleSelected;
                // All is checked on its own before the chain below; the types are distinct values,
                // so one display call is made at most.
                if (CurrentSelectedFacebookType == DisplayedFacebookItem.All)
                    DisplayFacebookPosts(PostType.All, unreadonly, single);

                if (CurrentSelectedFacebookType == DisplayedFacebookItem.NewsFeed)
                    DisplayFacebookPosts(PostType.NewsFeed, unreadonly, single);
                else if (CurrentSelectedFacebookType == DisplayedFacebookItem.Statuses)
                    DisplayFacebookPosts(PostType.Status, unreadonly, single);
                else if (CurrentSelectedFacebookType == DisplayedFacebookItem.Photos)
                    DisplayFacebookPosts(PostType.Photo, unreadonly, single);
                else if (CurrentSelectedFacebookType == DisplayedFacebookItem.Likes)
                    DisplayFacebookPosts(PostType.Like, unreadonly, single);
                else if (CurrentSelectedFacebookType == DisplayedFacebookItem.CommentedOn)
                    DisplayFacebookPosts(PostType.CommentedOn, unreadonly, single);
                else if (CurrentSelectedFacebookType == DisplayedFacebookItem.NewFriends)
                    DisplayFacebookPosts(PostType.NewFriends, unreadonly, single);

                if (showNotificationPopup)
                    DisplayNotificationToast(single);

                // Unread titles are updated after the posts are displayed.
                SetFacebookPostUnreadTitles();
            });


            if (InvokeRequired)
            {
                BeginInvoke(actionDisplayStakeHolders);
            }
            else
            {
                actionDisplayStakeHolders();
            }
        }
    }
}
