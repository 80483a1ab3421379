using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aggregator.Core;
using FBReader.Core;

namespace FBReader.GUI
{
    /// <summary>
    /// A bar chart of each friend's posts. The bars are drawn here: Mono's charting control
    /// implements none of the calls a chart needs.
    /// </summary>
    public class ChartsForm : Form
    {
        private readonly List<KeyValuePair<string, int>> bars;

        public ChartsForm(DatabaseContainer container, AppSettings settings)
        {
            bars = container.GetAllHolders()
                            .Select(h => new KeyValuePair<string, int>(h.Name, h.Posts.AllPosts.Count()))
                            .OrderByDescending(b => b.Value).ToList();
            Text = "Posts per friend";
            ClientSize = new Size(700, Math.Max(200, 40 + 24 * bars.Count));
            DoubleBuffered = true;
            BackColor = Color.White;
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int max = Math.Max(1, bars.Select(b => b.Value).DefaultIfEmpty(0).Max());
            const int left = 180, top = 20, height = 18;
            for (int i = 0; i < bars.Count; i++)
            {
                int y = top + i * 24;
                int width = (ClientSize.Width - left - 60) * bars[i].Value / max;
                TextRenderer.DrawText(e.Graphics, bars[i].Key, Font, new Rectangle(4, y, left - 8, height), ForeColor, TextFormatFlags.Right);
                e.Graphics.FillRectangle(Brushes.SteelBlue, left, y, width, height);
                TextRenderer.DrawText(e.Graphics, bars[i].Value.ToString(), Font, new Point(left + width + 4, y), ForeColor);
            }
        }
    }

    /// <summary>A feed's name, address, item and unread counts; when editable, its name can be changed.</summary>
    public class FeedInformationDialog : Form
    {
        public FeedInformationDialog(DatabaseContainer container, AppSettings settings, IRSSFeed feed, bool editable)
        {
            var rss = feed as RSSFeed;
            Text = "Feed information";
            ClientSize = new Size(520, 170);
            StartPosition = FormStartPosition.CenterParent;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var name = new TextBox { Text = feed.RSSName, ReadOnly = !editable, Dock = DockStyle.Fill };
            var rows = new Dictionary<string, Control>
                {
                    { "Name", name },
                    { "Address", new TextBox { Text = rss != null ? rss.Url : string.Empty, ReadOnly = true, Dock = DockStyle.Fill } },
                    { "Items", new Label { Text = feed.Posts.Count().ToString(), AutoSize = true } },
                    { "Unread", new Label { Text = feed.Posts.Count(p => !p.Read).ToString(), AutoSize = true } }
                };
            foreach (var row in rows)
            {
                table.Controls.Add(new Label { Text = row.Key, AutoSize = true });
                table.Controls.Add(row.Value);
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
                {
                    if (editable && rss != null)
                        rss.RSSName = name.Text;
                };
            AcceptButton = ok;
            Controls.Add(table);
            Controls.Add(ok);
        }
    }

    /// <summary>The counts of the stored users, posts and items by kind, read from the saved database.</summary>
    public class NetworkStatistics : Form
    {
        public NetworkStatistics()
        {
            DatabaseContainer container = DBLoaderSaver.LoadDB(CoreShared.ApplicationSettings);
            List<FacebookStakeholder> holders = container.GetAllHolders();
            List<IPost> posts = container.AllPosts.ToList();
            var lines = new List<string>
                {
                    string.Format("Users: {0} (friends {1}, pages {2}, applications {3})", holders.Count, holders.Count(h => h.IsFriend), holders.Count(h => h.IsPage), holders.Count(h => h.IsApp)),
                    string.Format("Posts: {0}, unread {1}", posts.Count, posts.Count(p => !p.Read))
                };
            lines.AddRange(posts.GroupBy(p => p.Type).Select(g => string.Format("  {0}: {1}", g.Key, g.Count())));
            lines.Add(string.Format("Notifications: {0}", container.AllNotifications.Count()));
            lines.Add(string.Format("Inbox conversations: {0}", container.GetInboxCount(false)));
            lines.Add(string.Format("RSS items: {0}", container.FeedsContainer.GetFeeds().Sum(f => f.Posts.Count())));
            Text = "Statistics";
            ClientSize = new Size(420, 260);
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, Lines = lines.ToArray() });
        }
    }
}
