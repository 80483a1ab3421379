using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Aggregator.Core;
using BrightIdeasSoftware;
using FBReader.Core;

namespace FBReader.GUI
{
    /// <summary>The unread posts, notifications, inbox messages and RSS items, with their counts.</summary>
    public partial class NewItemsViewer : Form
    {
        private readonly DatabaseContainer container;

        public event EventHandler<EventArgs> OnRSSPostMarkAsRead = delegate { };

        public NewItemsViewer(DatabaseContainer container, AppSettings settings, ContextMenuStrip menu)
        {
            this.container = container;
            InitializeComponent();
            ContextMenuStrip = menu;
            foreach (ObjectListView list in new[] { olvPosts, olvNotifications, olvInbox, olvRSS })
                ListHelper.OpenOnDoubleClick(list, container, settings, (s, e) => Fill());
            btnMarkAllRead.Click += (s, e) =>
                {
                    OnRSSPostMarkAsRead(this, EventArgs.Empty);
                    Fill();
                };
            Fill();
        }

        private void Fill()
        {
            Show(tpPosts, olvPosts, "Posts", container.AllPosts.Where(p => !p.Read && !p.IsHidden).OrderByDescending(p => p.CreatedOrUpdatedDateLocalized).ToList());
            Show(tpNotifications, olvNotifications, "Notifications", container.AllNotifications.Where(i => !i.Read).ToList());
            Show(tpInbox, olvInbox, "Inbox", container.GetInboxItems(true));
            Show(tpRSS, olvRSS, "RSS", container.FeedsContainer.GetFeeds().SelectMany(f => f.GetAllItemsFromCache(true)).ToList());
        }

        private static void Show<T>(TabPage page, ObjectListView list, string name, List<T> items)
        {
            page.Text = string.Format("{0} ({1})", name, items.Count);
            list.SetObjects(items);
        }
    }

    /// <summary>The posts and items marked for follow-up.</summary>
    public partial class FollowUpPosts : Form
    {
        private readonly DatabaseContainer container;

        public event EventHandler<PostArgs> OnPostChanged = delegate { };

        public FollowUpPosts(DatabaseContainer container, AppSettings settings)
        {
            this.container = container;
            InitializeComponent();
            ListHelper.OpenOnDoubleClick(olvPosts, container, settings, (s, e) => { OnPostChanged(s, e); Fill(); });
            ListHelper.OpenOnDoubleClick(olvRSS, container, settings, (s, e) => { OnPostChanged(s, e); Fill(); });
            Fill();
        }

        private void Fill()
        {
            List<IPost> posts = container.AllPosts.Where(p => p.FollowUp).ToList();
            List<IRSSPost> items = container.FeedsContainer.GetFeeds().SelectMany(f => f.Posts).Concat(container.AllNotifications).Where(i => i.FollowUp).ToList();
            tpPosts.Text = string.Format("Posts ({0})", posts.Count);
            tpRSS.Text = string.Format("RSS and notifications ({0})", items.Count);
            olvPosts.SetObjects(posts);
            olvRSS.SetObjects(items);
        }
    }

    /// <summary>The new-friends, tagged-in or commented-on posts.</summary>
    public partial class SpecificActivitiesForm : Form
    {
        public enum DisplayType { Friends, Tagged, Comments }

        public SpecificActivitiesForm(DatabaseContainer container, AppSettings settings, DisplayType type)
        {
            InitializeComponent();
            PostType postType = type == DisplayType.Friends ? PostType.NewFriends : type == DisplayType.Tagged ? PostType.TaggedIn : PostType.CommentedOn;
            Text = type == DisplayType.Friends ? "New friends" : type == DisplayType.Tagged ? "Tagged in" : "Commented on";
            olvPosts.SetObjects(container.GetAllHolders().SelectMany(h => h.Posts.GetPosts(postType)).OrderByDescending(p => p.CreatedOrUpdatedDateLocalized).ToList());
            ListHelper.OpenOnDoubleClick(olvPosts, container, settings);
        }
    }

    /// <summary>The inbox conversations.</summary>
    public partial class InboxViewer : Form
    {
        public InboxViewer(DatabaseContainer container, AppSettings settings)
        {
            InitializeComponent();
            olvInbox.SetObjects(container.GetInboxItems(false));
            ListHelper.OpenOnDoubleClick(olvInbox, container, settings);
        }
    }

    /// <summary>Each user's post counts.</summary>
    public partial class Insights : Form
    {
        public class UserCounts
        {
            public string Name { get; set; }
            public int Posts { get; set; }
            public int Unread { get; set; }
            public int Statuses { get; set; }
            public int Photos { get; set; }
        }

        public Insights(DatabaseContainer container, AppSettings settings)
        {
            InitializeComponent();
            olvUsers.SetObjects(container.GetAllHolders().Select(h => new UserCounts
                {
                    Name = h.Name,
                    Posts = h.Posts.AllPosts.Count(),
                    Unread = h.Posts.UnreadAllPostsCount,
                    Statuses = h.Posts.Statuses.TotalPostsCount,
                    Photos = h.Posts.Photos.TotalPostsCount
                }).OrderByDescending(c => c.Posts).ToList());
        }
    }
}
