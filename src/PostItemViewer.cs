using System;
using System.Net;
using System.Windows.Forms;
using Aggregator.Core;
using FBReader.Core;
using FBReader.Util;

namespace FBReader.GUI
{
    /// <summary>A post, RSS item or inbox conversation in its own window.</summary>
    public partial class PostItemViewer : Form
    {
        private readonly AppSettings settings;
        private readonly IPost post;
        private readonly IRSSPost rssPost;
        private readonly IMailPost mailPost;
        private readonly string link;

        public event EventHandler<PostArgs> OnPostChanged = delegate { };

        private PostItemViewer(AppSettings settings, string title, string html, string link, bool read, bool? followUp)
        {
            this.settings = settings;
            this.link = link;
            InitializeComponent();
            Text = title;
            webbPostViewer.DocumentText = html;
            tsbtnRead.Checked = read;
            tsbtnFollowUp.Visible = followUp.HasValue;
            tsbtnFollowUp.Checked = followUp ?? false;
            tsbtnOpenLink.Enabled = Utils.IsValidUrl(link);
            tsbtnRead.CheckedChanged += (s, e) => SetState();
            tsbtnFollowUp.CheckedChanged += (s, e) => SetState();
            tsbtnOpenLink.Click += (s, e) => Utils.OpenLink(this.link, settings.UseDiffrentBrowser, settings.DiffrentBrowserPath);
            webbPostViewer.Navigated += (s, e) => Shared.InjectAlertBlocker(webbPostViewer);
        }

        public PostItemViewer(DatabaseContainer container, AppSettings settings, IPost post)
            : this(settings, post.Title, post.GetCommentsContentHTML(true), post.Belongsto != null ? post.Belongsto.FBLink : null, post.Read, post.FollowUp)
        {
            this.post = post;
        }

        public PostItemViewer(DatabaseContainer container, AppSettings settings, IRSSPost post)
            : this(settings, post.Title, string.Format("<html><body><h3>{0}</h3><p>{1}</p><p><a href=\"{2}\">{2}</a></p></body></html>",
                                                       WebUtility.HtmlEncode(post.Title), post.Content ?? post.Description, post.Link),
                   post.Link, post.Read, post.FollowUp)
        {
            rssPost = post;
        }

        public PostItemViewer(DatabaseContainer container, AppSettings settings, IMailPost post)
            : this(settings, post.CustomParticipants, post.GetConversation(false, true, true), null, post.Read, null)
        {
            mailPost = post;
        }

        private void SetState()
        {
            if (post != null)
            {
                post.Read = tsbtnRead.Checked;
                post.FollowUp = tsbtnFollowUp.Checked;
            }
            else if (rssPost != null)
            {
                rssPost.Read = tsbtnRead.Checked;
                rssPost.FollowUp = tsbtnFollowUp.Checked;
            }
            else
                mailPost.Read = tsbtnRead.Checked;
            OnPostChanged(this, new PostArgs(post, 0));
        }
    }
}
