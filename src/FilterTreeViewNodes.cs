/*
 * Two tree-node types each tie a user-defined filter to a loader callback that the caller
 * supplies. DoAction runs the loader and then re-reads the filter's caption, while RefreshText
 * recalculates the caption first. StakeHolderNodeSorter orders user nodes: users with unread posts
 * come before the rest, and names decide within each group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FBReader.Core;
using FBReader.Core.Search;

namespace FBReader.GUI
{
    /// <summary>A user-defined post filter in the filters tree; its action loads the filter's posts into the list.</summary>
    public class FacebookFilterTreeViewNode : TreeNode
    {
        /// <summary>
        /// Supplied by the owner of the tree; the node only holds it and passes in its filter and
        /// target list.
        /// </summary>
        private readonly Action<AbstractFilter<IPost>, ObjectListView> loader;
        private readonly ObjectListView list;

        public FacebookFilterTreeViewNode(Action<AbstractFilter<IPost>, ObjectListView> loader, PostFilter filter, ObjectListView list)
        {
            this.loader = loader;
            this.list = list;
            Filter = filter;
            Text = filter.DisplayText;
        }

        public PostFilter Filter { get; private set; }

        public void RefreshText()
        {
            Filter.UpdateDisplayText();
            Text = Filter.DisplayText;
        }

        public void DoAction()
        {
            // The caption is read again after the loader, so whatever display text the filter
            // holds after loading is shown.
            loader(Filter, list);
            Text = Filter.DisplayText;
        }
    }

    /// <summary>A user-defined notifications filter in the filters tree.</summary>
    public class NotificationFilterTreeViewNode : TreeNode
    {
        private readonly Action<NotificationsFilter> loader;

        public NotificationFilterTreeViewNode(Action<NotificationsFilter> loader, NotificationsFilter filter)
        {
            this.loader = loader;
            Filter = filter;
            Text = filter.DisplayText;
        }

        public NotificationsFilter Filter { get; private set; }

        public void RefreshText()
        {
            Filter.UpdateDisplayText();
            Text = Filter.DisplayText;
        }

        public void DoAction()
        {
            loader(Filter);
            Text = Filter.DisplayText;
        }
    }

    /// <summary>The order of the user list: users with unread posts first, then by name.</summary>
    public class StakeHolderNodeSorter : IComparer<TreeNode>
    {
        public int Compare(TreeNode x, TreeNode y)
        {
            var first = x.Tag as FacebookStakeholder;
            var second = y.Tag as FacebookStakeholder;
            // If either node has no stakeholder tag, the pair is ordered by node text alone.
            if (first == null || second == null)
                return string.Compare(x.Text, y.Text, StringComparison.CurrentCultureIgnoreCase);
            // The operands are swapped to put unread first: with unread posts only in first,
            // false.CompareTo(true) gives -1, so first sorts ahead.
            int unread = (second.Posts.UnreadNewsAndWallFeedsPostsCount > 0).CompareTo(first.Posts.UnreadNewsAndWallFeedsPostsCount > 0);
            return unread != 0 ? unread : string.Compare(first.Name, second.Name, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
