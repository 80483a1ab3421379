/*
 * Defines the post model kept for each stakeholder, all marked Serializable: feed posts with their
 * stored and freshly fetched comments, likes, inbox conversations and categories. FacebookPost
 * renders itself as HTML, and GetCommentsContentHTML extends that HTML with a comment list,
 * relying on HTMLContent's fixed closing tags. PostsList keeps one kind of post unique by ID.
 * StakeholderPosts groups six such lists, sends each post to a list by its PostType through
 * ListFor, and answers queries and counts across all of them. Adding through either class gives
 * back the stored post when its ID is already known, so callers go on working with the stored
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

namespace FBReader.Core
{
    /// <summary>
    /// What the views read from a post; FacebookPost implements it here, and its write-only
    /// TextAlignment only changes the generated HTML.
    /// </summary>
    public interface IPost
    {
        string ID { get; }
        string Title { get; }
        bool Read { get; set; }
        bool IsHidden { get; set; }
        bool FollowUp { get; set; }
        string HTMLContent { get; }
        AlignmentOptions TextAlignment { set; }
        string GetCommentsContentHTML(bool markUnreadComments);
        int TransientCommentsCount { get; }
        List<CommentPost> Comments { get; set; }
        List<CommentPost> TransientComments { get; }
        FacebookStakeholder Belongsto { get; }
        FacebookStakeholder FromStakeHolder { get; }
        string FromStakeHolderName { get; }
        string CreatedOrUpdatedDate { get; }
        DateTime CreatedOrUpdatedDateLocalized { get; }
        DateTime AddedDate { get; }
        string Created { get; }
        DateTime Updated { get; }
        PostType Type { get; }
        int UnreadCommentsCount { get; }
        void MarkAllCommentsAsRead();
        bool DoMonitor { get; }
        void SetMonitorStatus(bool monitor, int days);
        int MonitoredDays { get; }
    }

    /// <summary>A comment of a post.</summary>
    [Serializable]
    public class CommentPost
    {
        public string ID { get; set; }
        public string FromName { get; set; }
        public string Message { get; set; }
        public DateTime Created { get; set; }
        public bool Read { get; set; }
        /// <summary>
        /// SetTransientComments copies this flag along with Read when a fetched comment matches a
        /// stored one.
        /// </summary>
        public bool DisplayedInSystemNotification { get; set; }

        public override string ToString()
        {
            return string.Format("{0}: {1}", FromName, Message);
        }
    }

    /// <summary>An item of a user's news feed, wall, statuses, photos, likes or notes.</summary>
    [Serializable]
    public class FacebookPost : IPost
    {
        private List<CommentPost> comments = new List<CommentPost>();
        /// <summary>
        /// Comments fetched from the web but not stored; they stay apart from comments until
        /// assigned to Comments.
        /// </summary>
        private List<CommentPost> transientComments = new List<CommentPost>();
        private AlignmentOptions alignment = AlignmentOptions.Left;

        public FacebookPost(string id, PostType type, FacebookStakeholder belongsto, FacebookStakeholder from)
        {
            ID = id;
            Type = type;
            Belongsto = belongsto;
            // With no author given, the post counts as written by the stakeholder it belongs to.
            FromStakeHolder = from ?? belongsto;
            // AddedDate is the local time the object was made, not a time from the server.
            AddedDate = DateTime.Now;
        }

        public string ID { get; private set; }
        public PostType Type { get; set; }
        public string Message { get; set; }
        public string Story { get; set; }
        public string Link { get; set; }
        public string Picture { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime UpdatedTime { get; set; }
        public bool Read { get; set; }
        public bool IsHidden { get; set; }
        public bool FollowUp { get; set; }
        public FacebookStakeholder Belongsto { get; set; }
        public FacebookStakeholder FromStakeHolder { get; set; }
        public DateTime AddedDate { get; set; }
        public bool DoMonitor { get; private set; }
        public int MonitoredDays { get; private set; }
        public DateTime MonitorStart { get; private set; }

        public string Title
        {
            get
            {
                // Takes Message, then Story, then Link, then empty. Example: empty Message and
                // Story "Ann\nshared a photo" give "Ann shared a photo"; a 200-character text
                // gives its first 150 characters plus "...".
                string text = !string.IsNullOrEmpty(Message) ? Message : !string.IsNullOrEmpty(Story) ? Story : Link ?? string.Empty;
                text = text.Replace('\n', ' ');
                return text.Length > 150 ? text.Substring(0, 150) + "..." : text;
            }
        }

        public string FromStakeHolderName
        {
            get { return FromStakeHolder != null ? FromStakeHolder.Name : string.Empty; }
        }

        public string Created
        {
            get { return CreatedTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        public DateTime Updated
        {
            // The later of the two times; an UpdatedTime never set is DateTime.MinValue, so
            // CreatedTime is used.
            get { return UpdatedTime > CreatedTime ? UpdatedTime : CreatedTime; }
        }

        public string CreatedOrUpdatedDate
        {
            get { return Updated.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        public DateTime CreatedOrUpdatedDateLocalized
        {
            // ToLocalTime converts an Unspecified or Utc Kind from UTC and leaves a Local Kind
            // unchanged.
            get { return Updated.ToLocalTime(); }
        }

        public AlignmentOptions TextAlignment
        {
            set { alignment = value; }
        }

        public List<CommentPost> Comments
        {
            get { return comments; }
            set
            {
                // A null assignment becomes an empty list, so the counters and HTML builders never
                // meet null.
                comments = value ?? new List<CommentPost>();
                // When the transient list itself is stored, a fresh transient list is made, so
                // later changes to transient comments do not alter the stored ones.
                if (ReferenceEquals(value, transientComments))
                    transientComments = new List<CommentPost>();
            }
        }

        /// <summary>Comments read from the web and not yet stored with the post.</summary>
        public List<CommentPost> TransientComments
        {
            get { return transientComments; }
        }

        public int TransientCommentsCount
        {
            get { return transientComments.Count; }
        }

        public int UnreadCommentsCount
        {
            get { return comments.Count(c => !c.Read); }
        }

        /// <summary>Takes comments read from the web: new ones unread, known ones keep their state.</summary>
        public void SetTransientComments(IEnumerable<CommentPost> fetched)
        {
            // Stored comments keyed by ID, with null keyed as empty; two stored comments with the
            // same key make ToDictionary throw ArgumentException.
            var known = comments.ToDictionary(c => c.ID ?? string.Empty, c => c);
            // The fetched objects themselves become the transient list. One with a stored ID takes
            // over its Read and notification flags, and any other keeps the flags it came with.
            // ToList runs the lookups now, not on each enumeration.
            transientComments = fetched.Select(c =>
                {
                    CommentPost old;
                    if (c.ID != null && known.TryGetValue(c.ID, out old))
                    {
                        c.Read = old.Read;
                        c.DisplayedInSystemNotification = old.DisplayedInSystemNotification;
                    }
                    return c;
                }).ToList();
        }

        public void MarkAllCommentsAsRead()
        {
            // Covers transient comments too, though UnreadCommentsCount counts only the stored
            // ones.
            foreach (CommentPost comment in comments.Concat(transientComments))
                comment.Read = true;
        }

        public void SetMonitorStatus(bool monitor, int days)
        {
            DoMonitor = monitor;
            MonitoredDays = days;
            // MonitorStart is reset on every call, also when monitoring is switched off.
            MonitorStart = DateTime.Now;
        }

        public string HTMLContent
        {
            get
            {
                var html = new StringBuilder();
                // Every text is HTML-encoded before it goes in. Message newlines become <br/> only
                // after encoding, so the tag itself is not escaped.
                html.AppendFormat("<html><body><div {0}>", HTMLAlignments.GetHTMLTag(alignment));
                html.AppendFormat("<p><b>{0}</b> <i>{1}</i></p>", Encode(FromStakeHolderName), Encode(CreatedOrUpdatedDate));
                if (!string.IsNullOrEmpty(Story))
                    html.AppendFormat("<p>{0}</p>", Encode(Story));
                if (!string.IsNullOrEmpty(Message))
                    html.AppendFormat("<p>{0}</p>", Encode(Message).Replace("\n", "<br/>"));
                if (!string.IsNullOrEmpty(Picture))
                    html.AppendFormat("<p><img src=\"{0}\" /></p>", Encode(Picture));
                if (!string.IsNullOrEmpty(Link))
                    html.AppendFormat("<p><a href=\"{0}\">{0}</a></p>", Encode(Link));
                // GetCommentsContentHTML cuts exactly "</body></html>" off this string, so these
                // closing tags must stay last and in this form.
                html.Append("</div></body></html>");
                return html.ToString();
            }
        }

        /// <summary>The post with its stored comments, and the ones just read; unread comments in bold when asked.</summary>
        public string GetCommentsContentHTML(bool markUnreadComments)
        {
            string content = HTMLContent;
            // Leaves the post HTML ending in </div>, so the comments follow inside the body.
            var html = new StringBuilder(content.Substring(0, content.Length - "</body></html>".Length));
            // Stored comments come first, then the transient ones whose ID no stored comment has.
            // Example: stored a,b and transient b,c give a,b,c and "Comments (3)".
            var all = comments.Concat(transientComments.Where(t => comments.All(c => c.ID != t.ID))).ToList();
            html.AppendFormat("<hr/><p>Comments ({0})</p>", all.Count);
            foreach (CommentPost comment in all)
            {
                // Created is written in the current culture's default DateTime format, unlike the
                // post dates.
                string text = string.Format("<b>{0}</b> ({1}): {2}", Encode(comment.FromName), comment.Created, Encode(comment.Message));
                // Unread comments are underlined only when markUnreadComments is set.
                html.AppendFormat(markUnreadComments && !comment.Read ? "<p><u>{0}</u></p>" : "<p>{0}</p>", text);
            }
            html.Append("</body></html>");
            return html.ToString();
        }

        private static string Encode(string text)
        {
            // Null text encodes as an empty string.
            return WebUtility.HtmlEncode(text ?? string.Empty);
        }

        public override string ToString()
        {
            return Title;
        }
    }

    /// <summary>A like of a user, read into the user's Likes.</summary>
    [Serializable]
    public class LikePost : FacebookPost
    {
        /// <summary>
        /// A like is always authored by its owner, and ListFor puts it in the Likes list.
        /// </summary>
        public LikePost(string id, FacebookStakeholder belongsto) : base(id, PostType.Like, belongsto, belongsto)
        {
        }
    }

    public interface IMailPost
    {
        string ID { get; }
        FacebookStakeholder From { get; }
        string CustomParticipants { get; }
        string Message { get; }
        DateTime Update { get; }
        int TotalUnread { get; }
        bool Read { get; set; }
        bool IsHidden { get; set; }
        string GetConversation(bool newestFirst, bool withHeader, bool fullPost);
    }

    /// <summary>A message of the conversation.</summary>
    [Serializable]
    public class MailMessage
    {
        public string ID { get; set; }
        public string FromName { get; set; }
        public string Text { get; set; }
        public DateTime Created { get; set; }
    }

    /// <summary>An inbox conversation.</summary>
    [Serializable]
    public class MailPost : IMailPost
    {
        private readonly List<MailMessage> messages = new List<MailMessage>();

        public MailPost(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
        public FacebookStakeholder From { get; set; }
        public List<string> Participants { get; set; }
        public DateTime Update { get; set; }
        public int TotalUnread { get; set; }
        public bool Read { get; set; }
        public bool IsHidden { get; set; }

        public List<MailMessage> Messages
        {
            get { return messages; }
        }

        public string CustomParticipants
        {
            get { return Participants != null ? string.Join(", ", Participants) : string.Empty; }
        }

        /// <summary>The newest message.</summary>
        public string Message
        {
            get
            {
                // The newest message by Created; OrderBy is stable, so among equal times the one
                // added last wins. An empty conversation gives an empty string.
                MailMessage last = messages.OrderBy(m => m.Created).LastOrDefault();
                return last != null ? last.Text : string.Empty;
            }
        }

        /// <summary>The conversation as HTML: the newest message, or every message when fullPost.</summary>
        public string GetConversation(bool newestFirst, bool withHeader, bool fullPost)
        {
            var html = new StringBuilder("<html><body>");
            if (withHeader)
                html.AppendFormat("<p><b>{0}</b> <i>{1}</i></p>", WebUtility.HtmlEncode(CustomParticipants), Update);
            // newestFirst sets the order only when the full conversation is shown.
            IEnumerable<MailMessage> ordered = newestFirst ? messages.OrderByDescending(m => m.Created) : messages.OrderBy(m => m.Created);
            if (!fullPost)
                ordered = messages.OrderByDescending(m => m.Created).Take(1);
            foreach (MailMessage message in ordered)
                html.AppendFormat("<p><b>{0}</b> ({1}): {2}</p>", WebUtility.HtmlEncode(message.FromName), message.Created,
                                  WebUtility.HtmlEncode(message.Text ?? string.Empty).Replace("\n", "<br/>"));
            html.Append("</body></html>");
            return html.ToString();
        }

        public override string ToString()
        {
            return Message;
        }
    }

    public interface ICategory
    {
        string CategoryName { get; }
    }

    [Serializable]
    public class Category : ICategory
    {
        public Category(string name, int priority)
        {
            CategoryName = name;
            Priority = priority;
        }

        public string CategoryName { get; private set; }
        public int Priority { get; private set; }

        public override string ToString()
        {
            return CategoryName;
        }
    }

    /// <summary>One kind of a user's posts.</summary>
    [Serializable]
    public class PostsList
    {
        private readonly List<IPost> posts = new List<IPost>();

        public IEnumerable<IPost> TotalPosts
        {
            get { return posts; }
        }

        public int TotalPostsCount
        {
            get { return posts.Count; }
        }

        /// <summary>Adds the post unless one with its ID is there; gives the stored one.</summary>
        public IPost Add(IPost post)
        {
            // A linear search by ID. A second post with a known ID is not added, and the caller
            // gets the stored object with its Read and comment state.
            IPost existing = posts.FirstOrDefault(p => p.ID == post.ID);
            if (existing != null)
                return existing;
            posts.Add(post);
            return post;
        }

        public bool Remove(IPost post)
        {
            return posts.Remove(post);
        }

        public int RemoveAll(Predicate<IPost> match)
        {
            return posts.RemoveAll(match);
        }

        public void Clear()
        {
            posts.Clear();
        }
    }

    /// <summary>A user's posts, by kind.</summary>
    [Serializable]
    public class StakeholderPosts
    {
        public StakeholderPosts()
        {
            NewsFeeds = new PostsList();
            WallFeeds = new PostsList();
            Statuses = new PostsList();
            Photos = new PostsList();
            Likes = new PostsList();
            Notes = new PostsList();
        }

        public PostsList NewsFeeds { get; private set; }
        public PostsList WallFeeds { get; private set; }
        public PostsList Statuses { get; private set; }
        public PostsList Photos { get; private set; }
        public PostsList Likes { get; private set; }
        public PostsList Notes { get; private set; }

        private IEnumerable<PostsList> Lists
        {
            // A new array on each call, always in this order, which AllPosts and the counts
            // follow.
            get { return new[] { NewsFeeds, WallFeeds, Statuses, Photos, Likes, Notes }; }
        }

        public IEnumerable<IPost> AllPosts
        {
            // Copied to a list, so the result does not change when posts are later added or
            // removed.
            get { return Lists.SelectMany(l => l.TotalPosts).ToList(); }
        }

        public IEnumerable<IPost> NewsAndWallFeeds
        {
            get { return NewsFeeds.TotalPosts.Concat(WallFeeds.TotalPosts).ToList(); }
        }

        public int UnreadNewsAndWallFeedsPostsCount
        {
            get { return NewsAndWallFeeds.Count(p => !p.Read); }
        }

        public int UnreadAllPostsCount
        {
            get { return Lists.Sum(l => l.TotalPosts.Count(p => !p.Read)); }
        }

        public int ReadAllPostsCount
        {
            get { return Lists.Sum(l => l.TotalPosts.Count(p => p.Read)); }
        }

        /// <summary>The list a post of this kind is kept in.</summary>
        public PostsList ListFor(PostType type)
        {
            // NewsFeed, All and every type not listed, such as CommentedOn, TaggedIn or
            // NewFriends, go to NewsFeeds.
            switch (type)
            {
                case PostType.WallFeed: return WallFeeds;
                case PostType.Status: return Statuses;
                case PostType.Photo: return Photos;
                case PostType.Like: return Likes;
                case PostType.Note: return Notes;
                default: return NewsFeeds;
            }
        }

        /// <summary>The posts shown for a post type: the news feed shows the news and wall feeds.</summary>
        public IEnumerable<IPost> GetPosts(PostType type)
        {
            switch (type)
            {
                case PostType.All: return AllPosts;
                // The news feed view shows the NewsFeeds and WallFeeds lists together.
                case PostType.NewsFeed: return NewsAndWallFeeds;
                case PostType.CommentedOn:
                case PostType.TaggedIn:
                // ListFor keeps posts of these types in NewsFeeds, so they are found by filtering
                // all lists on Type.
                case PostType.NewFriends: return AllPosts.Where(p => p.Type == type).ToList();
                default: return ListFor(type).TotalPosts;
            }
        }

        /// <summary>Adds the post to the list of its kind unless a post with its ID is stored; gives the stored one.</summary>
        public IPost Add(IPost post)
        {
            // The ID is checked across all six lists first, so a post whose ID is stored under
            // another kind is not added again and the stored one is returned.
            return AllPosts.FirstOrDefault(p => p.ID == post.ID) ?? ListFor(post.Type).Add(post);
        }

        public bool Remove(IPost post)
        {
            // Any stops at the first list that removed it, so one call removes the post from at
            // most one list.
            return Lists.Any(l => l.Remove(post));
        }

        public int RemoveAll(Predicate<IPost> match)
        {
            // Sum runs RemoveAll on every list and gives the total removed.
            return Lists.Sum(l => l.RemoveAll(match));
        }

        public void Clear()
        {
            foreach (PostsList list in Lists)
                list.Clear();
        }
    }
}
