using System.Windows.Forms;
using BrightIdeasSoftware;

namespace FBReader.GUI
{
    internal static class ListWindowLayout
    {
        public static TabPage Page(TabControl tabs, string text, Control list)
        {
            var page = new TabPage(text);
            page.Controls.Add(list);
            tabs.TabPages.Add(page);
            return page;
        }

        public static ObjectListView Posts(string name)
        {
            return ListHelper.NewList(name, "Belongs To", "Belongsto", "From", "FromStakeHolderName", "Post", "Title", "Date", "CreatedOrUpdatedDate", "Read?", "Read");
        }

        public static ObjectListView Items(string name)
        {
            return ListHelper.NewList(name, "Title", "Title", "Feed Name", "FeedName", "Published Date", "Date", "Read", "Read");
        }

        public static ObjectListView Mails(string name)
        {
            return ListHelper.NewList(name, "Participants", "CustomParticipants", "Message", "Message", "Last Update", "Update", "Unread Posts", "TotalUnread");
        }

        public static void Window(Form form, string text, params Control[] controls)
        {
            form.ClientSize = new System.Drawing.Size(900, 500);
            form.Text = text;
            form.Controls.AddRange(controls);
        }
    }

    partial class NewItemsViewer
    {
        private void InitializeComponent()
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            this.olvPosts = ListWindowLayout.Posts("olvPosts");
            this.olvNotifications = ListWindowLayout.Items("olvNotifications");
            this.olvInbox = ListWindowLayout.Mails("olvInbox");
            this.olvRSS = ListWindowLayout.Items("olvRSS");
            this.tpPosts = ListWindowLayout.Page(tabs, "Posts", this.olvPosts);
            this.tpNotifications = ListWindowLayout.Page(tabs, "Notifications", this.olvNotifications);
            this.tpInbox = ListWindowLayout.Page(tabs, "Inbox", this.olvInbox);
            this.tpRSS = ListWindowLayout.Page(tabs, "RSS", this.olvRSS);
            this.btnMarkAllRead = new Button { Text = "Mark all as read", Dock = DockStyle.Bottom };
            ListWindowLayout.Window(this, "New items", tabs, this.btnMarkAllRead);
        }

        private ObjectListView olvPosts, olvNotifications, olvInbox, olvRSS;
        private TabPage tpPosts, tpNotifications, tpInbox, tpRSS;
        private Button btnMarkAllRead;
    }

    partial class FollowUpPosts
    {
        private void InitializeComponent()
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            this.olvPosts = ListWindowLayout.Posts("olvPosts");
            this.olvRSS = ListWindowLayout.Items("olvRSS");
            this.tpPosts = ListWindowLayout.Page(tabs, "Posts", this.olvPosts);
            this.tpRSS = ListWindowLayout.Page(tabs, "RSS and notifications", this.olvRSS);
            ListWindowLayout.Window(this, "Follow-up", tabs);
        }

        private ObjectListView olvPosts, olvRSS;
        private TabPage tpPosts, tpRSS;
    }

    partial class SpecificActivitiesForm
    {
        private void InitializeComponent()
        {
            this.olvPosts = ListWindowLayout.Posts("olvPosts");
            ListWindowLayout.Window(this, "Activities", this.olvPosts);
        }

        private ObjectListView olvPosts;
    }

    partial class InboxViewer
    {
        private void InitializeComponent()
        {
            this.olvInbox = ListWindowLayout.Mails("olvInbox");
            ListWindowLayout.Window(this, "Inbox", this.olvInbox);
        }

        private ObjectListView olvInbox;
    }

    partial class Insights
    {
        private void InitializeComponent()
        {
            this.olvUsers = ListHelper.NewList("olvUsers", "User", "Name", "Posts", "Posts", "Unread", "Unread", "Statuses", "Statuses", "Photos", "Photos");
            ListWindowLayout.Window(this, "Insights", this.olvUsers);
        }

        private ObjectListView olvUsers;
    }
}
