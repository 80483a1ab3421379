using System.Windows.Forms;

namespace FBReader.GUI
{
    partial class SettingsDialog
    {
        private static TableLayoutPanel NewPage(TabControl tabs, string text)
        {
            var page = new TabPage(text);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            page.Controls.Add(table);
            tabs.TabPages.Add(page);
            return table;
        }

        private static T Row<T>(TableLayoutPanel table, string label, T control) where T : Control
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            table.Controls.Add(control);
            return control;
        }

        private static NumericUpDown Minutes()
        {
            return new NumericUpDown { Minimum = 0, Maximum = 1440 };
        }

        private void InitializeComponent()
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var readers = NewPage(tabs, "Readers");
            this.chkbNewsFeed = Row(readers, "News feed reader", new CheckBox());
            this.nudNewsFeed = Row(readers, "News feed interval (minutes)", Minutes());
            this.chkbNotifications = Row(readers, "Notifications reader", new CheckBox());
            this.chkbPagesNotifications = Row(readers, "Pages notifications reader", new CheckBox());
            this.nudNotifications = Row(readers, "Notifications interval (minutes)", Minutes());
            this.chkbInbox = Row(readers, "Inbox reader", new CheckBox());
            this.nudInbox = Row(readers, "Inbox interval (minutes)", Minutes());
            this.chkbSubscriptions = Row(readers, "Watched posts reader", new CheckBox());
            this.nudSubscriptions = Row(readers, "Watched posts interval (minutes)", Minutes());
            this.chkbRSS = Row(readers, "RSS reader", new CheckBox());
            this.nudRSS = Row(readers, "RSS interval (minutes)", Minutes());
            this.chkbNotifyOnErrors = Row(readers, "Show refresh errors", new CheckBox());
            var links = NewPage(tabs, "Notifications and feeds");
            this.txtbNotificationsLink = Row(links, "Notifications link", new TextBox { Name = "txtbNotificationsLink" });
            this.txtbPagesNotificationsLink = Row(links, "Pages notifications link", new TextBox());
            this.txtbFeeds = Row(links, "RSS feeds (one address a line)", new TextBox { Multiline = true, AcceptsReturn = true, Height = 200, ScrollBars = ScrollBars.Both, WordWrap = false });
            var gui = NewPage(tabs, "Display");
            this.chkbBold = Row(gui, "Unread posts in bold", new CheckBox());
            this.chkbBackColor = Row(gui, "Unread posts with background colour", new CheckBox());
            this.chkbRemoveRead = Row(gui, "Remove read posts from the lists", new CheckBox());
            this.chkbTaskbar = Row(gui, "Show in the taskbar", new CheckBox());
            this.chkbHideLeftLists = Row(gui, "Hide the user lists when the news feed reader is off", new CheckBox());
            this.chkbShowToast = Row(gui, "Pop-up on new items", new CheckBox());
            this.nudPopupDelay = Row(gui, "Pop-up shown for (seconds)", new NumericUpDown { Minimum = 1, Maximum = 120 });
            this.cbPopupPosition = Row(gui, "Pop-up position", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.chkbOpenSummary = Row(gui, "Clicking the pop-up opens the new items", new CheckBox());
            var other = NewPage(tabs, "Browser and posting");
            this.chkbOtherBrowser = Row(other, "Open links in another browser", new CheckBox());
            this.txtbBrowserPath = Row(other, "That browser's program", new TextBox());
            this.chkbPostingAllowed = Row(other, "Allow posting to Facebook", new CheckBox());
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            this.btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { this.btnCancel, this.btnOk });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(tabs);
            this.Controls.Add(buttons);
            this.Name = "SettingsDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Application settings";
        }

        private CheckBox chkbNewsFeed, chkbNotifications, chkbPagesNotifications, chkbInbox, chkbSubscriptions, chkbRSS, chkbNotifyOnErrors;
        private NumericUpDown nudNewsFeed, nudNotifications, nudInbox, nudSubscriptions, nudRSS, nudPopupDelay;
        private TextBox txtbNotificationsLink, txtbPagesNotificationsLink, txtbFeeds, txtbBrowserPath;
        private CheckBox chkbBold, chkbBackColor, chkbRemoveRead, chkbTaskbar, chkbHideLeftLists, chkbShowToast, chkbOpenSummary, chkbOtherBrowser, chkbPostingAllowed;
        private ComboBox cbPopupPosition;
        private Button btnOk, btnCancel;
    }
}
