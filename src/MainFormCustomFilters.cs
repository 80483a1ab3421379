/*
 * Builds the user-defined filter UI: nodes in the filter tree for post filters, notification
 * filters, and pinned and favorite stakeholders, plus drop-down menus that list the same filters.
 * Picking a filter node or menu item runs LoadFilterPosts or LoadNotificationFilterPosts. These
 * fetch the matching posts, fill a list view and write the match count into the caption of the
 * unread-only checkbox. Every Set method first creates an empty Filters object when the container
 * has none, so they can run before any filter exists. Tree edits sit inside BeginUpdate/EndUpdate
 * and clear the target node's children first, so running them again replaces the nodes instead of
 * adding duplicates.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using System.ServiceModel;
using System.ServiceModel.Description;

using FBReader.Core;
using FBReader.Core.Search;
using FBReader.Util;
using System.Security.Authentication;
using System.Dynamic;
using BrightIdeasSoftware;


using Aggregator.Core;
using NotificationWindow;
using Guifreaks.NavigationBar;
using Aggregator.Util.Logger;
using System.Web;


namespace FBReader.GUI
{
    #region user defined filters

    partial class MainForm
    {
        /// <summary>
        /// Generic over the filter's item type so it can be passed as a delegate to
        /// FacebookFilterTreeViewNode and also called from menu clicks. DisplayStakeHolders limits
        /// which stakeholders' posts are searched, and the news feed checkbox decides whether only
        /// unread posts are included.
        /// </summary>
        private void LoadFilterPosts<T>(AbstractFilter<T> filter, BrightIdeasSoftware.ObjectListView olv)
        {

            filter.UpdateDisplayText();
            // The result is materialized once, so the list view and the count in the caption come
            // from the same list.
            List<IPost> posts = filter.GetPostsFromStakeholders(DisplayStakeHolders,this.chkbUnreadpostsNewsFeed.Checked).ToList();
            this.PopulateObjectListView<IPost>(olv, posts);
            // The caption shows the number of matched posts in the resource text.
            this.chkbUnreadpostsNewsFeed.Text = string.Format(Properties.Resources.UnReadPostsAlreadyTotalItems, posts.Count);
        }

        /// <summary>
        /// Notification counterpart of LoadFilterPosts: there is no stakeholder scoping, and it
        /// always fills olvRSSNotifications.
        /// </summary>
        private void LoadNotificationFilterPosts(NotificationsFilter filter)
        {
            filter.UpdateDisplayText();
            List<IRSSPost> posts = filter.GetPosts(this.chkbUnreadpostsNotifications.Checked).ToList();
            this.PopulateObjectListView<IRSSPost>(this.olvRSSNotifications, posts);
            this.chkbUnreadpostsNotifications.Text = string.Format(Properties.Resources.UnReadPostsAlreadyTotalItems, posts.Count);
        }

        /// <summary>
        /// The type only sets CurrentSelectedNotificationType and the selected tab; the search runs
        /// over all notifications in the container, whatever the type.
        /// </summary>
        private void SearchInNotifications(DisplayedNotificationsItem type, string text)
        {
            CurrentSelectedNotificationType = type;
            tcStakeHolders.SelectedIndex = 2;
            this.DisplayNotifications(chkbUnreadpostsNotifications.Checked, false, NotificationsSearch.SearchInAllNotifications(FaceBookContainer, text).ToList());
        }
        /// <summary>
        /// The search matches are passed to DisplayInbox together with the state of the inbox
        /// unread-only checkbox.
        /// </summary>
        private void SearchInbox(string text)
        {
            this.DisplayInbox(chkbUnreadpostsInbox.Checked, false, InboxSearch.Search(FaceBookContainer, text).ToList());
        }

        /// <summary>
        /// Rebuilds FacebookFiltersNodes from scratch on each call. Each node gets
        /// LoadFilterPosts&lt;IPost&gt; and olvPostsNewsFeed, so selecting it fills the news feed
        /// list.
        /// </summary>
        private void SetFacebookTreeViewCustomFilters()
        {
            if (FaceBookContainer.UserFilters == null)
                FaceBookContainer.UserFilters = new Filters();

            FacebookFiltersNodes = new System.Collections.Generic.List<FacebookFilterTreeViewNode>(FaceBookContainer.UserFilters.PostsFilters.Count);
            foreach (PostFilter filter in FaceBookContainer.UserFilters.PostsFilters)
            {
                var customFilter = new FacebookFilterTreeViewNode(this.LoadFilterPosts<IPost>, filter, this.olvPostsNewsFeed);
                FacebookFiltersNodes.Add(customFilter);
            }

            this.tvFilters.BeginUpdate();
            // Both keyed nodes must already exist in the tree, because the string indexer returns
            // null for a missing key. Clearing first keeps repeated calls from duplicating the
            // nodes.
            this.tvFilters.Nodes["nodeFacebookTop"].Nodes["nodeFacebookUserFilters"].Nodes.Clear();
            this.tvFilters.Nodes["nodeFacebookTop"].Nodes["nodeFacebookUserFilters"].Nodes.AddRange(FacebookFiltersNodes.ToArray());
            foreach (var customFilter in FacebookFiltersNodes)
            {
                // Text is refreshed after the nodes are in the tree, still inside the BeginUpdate
                // block, so the control repaints once.
                customFilter.RefreshText();
            }
            this.tvFilters.EndUpdate();

        }

        /// <summary>
        /// Same steps as the post filter version, but under nodeNotificationsUserFilters. Its nodes
        /// take only the loader delegate and no list view.
        /// </summary>
        private void SetNotificationsTreeViewCustomFilters()
        {
            if (FaceBookContainer.UserFilters == null)
                FaceBookContainer.UserFilters = new Filters();

            NotificationsFiltersNodes = new System.Collections.Generic.List<NotificationFilterTreeViewNode>(FaceBookContainer.UserFilters.PostsFilters.Count);
            foreach (NotificationsFilter filter in FaceBookContainer.UserFilters.NotificationsFilters)
            {
                var customFilter = new NotificationFilterTreeViewNode(LoadNotificationFilterPosts, filter);
                NotificationsFiltersNodes.Add(customFilter);
            }


            this.tvFilters.BeginUpdate();
            this.tvFilters.Nodes["nodeNotifications"].Nodes["nodeNotificationsUserFilters"].Nodes.Clear();
            this.tvFilters.Nodes["nodeNotifications"].Nodes["nodeNotificationsUserFilters"].Nodes.AddRange(NotificationsFiltersNodes.ToArray());
            foreach (var customFilter in NotificationsFiltersNodes)
            {
                customFilter.RefreshText();
            }
            this.tvFilters.EndUpdate();
        }

        /// <summary>
        /// Each of the three calls clears and refills only its own part of the tree, so they do not
        /// depend on one another's results.
        /// </summary>
        private void SetTreeViewCustomFilters()
        {
            SetUsersInCustomFilterTreeView();
            SetFacebookTreeViewCustomFilters();
            SetNotificationsTreeViewCustomFilters();
        }

        /// <summary>
        /// Disabled holders are left out. A holder that is both pinned and favorite appears under
        /// both roots, with image index 11 when pinned and 10 when favorite.
        /// </summary>
        private void SetUsersInCustomFilterTreeView()
        {

            // Nodes are first built under a detached root so updateStakeholderRootNode can process
            // them before they are placed in the tree.
            TreeNode pinnedRoot = new TreeNode();
            var pinnedHolders = FaceBookContainer.GetAllHolders().Where(holder => !holder.Disabled && holder.IsPinned).ToList();
            pinnedRoot.Nodes.AddRange(pinnedHolders.Select(itm => new TreeNode()
                    {
                        Tag = itm,
                        ImageIndex = 11,
                        SelectedImageIndex = 11,
                        StateImageIndex = 11
                    }).ToArray());

            updateStakeholderRootNode(pinnedRoot);


            TreeNode favoritesRoot = new TreeNode();
            var favoriteHolders = FaceBookContainer.GetAllHolders().Where(holder => !holder.Disabled && holder.IsFavorite).ToList();
            favoritesRoot.Nodes.AddRange(favoriteHolders.Select(itm => new TreeNode()
            {
                Tag = itm,
                ImageIndex = 10,
                SelectedImageIndex = 10,
                StateImageIndex = 10
            }).ToArray());

            updateStakeholderRootNode(favoritesRoot);
           
            this.tvFilters.BeginUpdate();
            this.tvFilters.Nodes["nodePinned"].Nodes.Clear();

            // Unread counts are summed over the pinned holders; for example, holders with 3 and 5
            // unread posts give the Pinned caption a count of 8.
            var unreadPinned = pinnedHolders.Sum(itm => itm.Posts.UnreadAllPostsCount);
            updateSingleNode(this.tvFilters, this.tvFilters.Nodes["nodePinned"], "Pinned Users/Pages",unreadPinned);
            var pinnedNodes = new TreeNode[pinnedRoot.Nodes.Count];
            pinnedRoot.Nodes.CopyTo(pinnedNodes, 0);
            this.tvFilters.Nodes["nodePinned"].Nodes.AddRange(pinnedNodes);

            this.tvFilters.Nodes["nodeFavorites"].Nodes.Clear();

            // Same total for favorites; a holder that is both pinned and favorite is counted in
            // both captions.
            var unreadFavorites = favoriteHolders.Sum(itm => itm.Posts.UnreadAllPostsCount);
            updateSingleNode(this.tvFilters, this.tvFilters.Nodes["nodeFavorites"], "Favorites", unreadFavorites);
            var favoriteNodes = new TreeNode[favoritesRoot.Nodes.Count];
            favoritesRoot.Nodes.CopyTo(favoriteNodes, 0);
            this.tvFilters.Nodes["nodeFavorites"].Nodes.AddRange(favoriteNodes);

            this.tvFilters.EndUpdate();

        }

        /// <summary>
        /// Builds fresh menus on each call. The "All filters" entry and its separator are added
        /// only when there are more than one post filter: one filter gives just its item, three
        /// filters give All filters, a separator and three items.
        /// </summary>
        private void SetCustomFiltersToolStrips()
        {
            if (FaceBookContainer.UserFilters == null)
                FaceBookContainer.UserFilters = new Filters();
            postsFiltersMenu = new ContextMenuStrip();
            if (FaceBookContainer.UserFilters.PostsFilters.Count > 1)
            {
                var itm = new ToolStripMenuItem("All filters");
                itm.Click += (s, e) => LoadAllFilterPosts(this.olvPostsNewsFeed);
                postsFiltersMenu.Items.Add(itm);
                postsFiltersMenu.Items.Add(new ToolStripSeparator());
            }
            foreach (PostFilter item in FaceBookContainer.UserFilters.PostsFilters)
            {
                var itm = new ToolStripMenuItem(item.DisplayText);
                // Each item keeps its own filter in its Tag, and each click handler loads that
                // item's filter.
                itm.Tag = item;
                itm.Click += (s, e) => this.LoadFilterPosts<IPost>(item, this.olvPostsNewsFeed);
                this.postsFiltersMenu.Items.Add(itm);
            }
            // The toolbar button is hidden when the menu is empty, which happens when there are no
            // post filters.
            this.tsbtnUserDefinedFeedsFilter.Visible = this.postsFiltersMenu.Items.Count > 0;

            // The notifications menu has no "All filters" entry; its button is likewise shown only
            // when at least one notification filter exists.
            notificationsFiltersMenu = new ContextMenuStrip();
            foreach (NotificationsFilter item in FaceBookContainer.UserFilters.NotificationsFilters)
            {
                var itm = new ToolStripMenuItem(item.DisplayText);
                itm.Tag = item;
                itm.Click += (s, e) => this.LoadNotificationFilterPosts(item);
                this.notificationsFiltersMenu.Items.Add(itm);
            }

            this.tsbtnNotificationsUserDefined.Visible = this.notificationsFiltersMenu.Items.Count > 0;


        }
    }
    #endregion

}
