/*
 * Reads Facebook Graph data through one shared FacebookClient and turns it into posts, users,
 * inbox threads and friend lists in the database; it also sends statuses, comments and likes.
 * Every public job wraps its work in Run, which runs it inline or on a new task, and reports
 * progress, results and errors through events rather than return values. Post reading goes from
 * RefreshStakeHolderAsyc or RefreshHolders through ReadHolder to ReadConnection, which pages
 * through a Graph connection and hands each item to StorePost. StorePost resolves the owner
 * through Holder and lets the user's post lists decide whether the post is new. The access token
 * sits on the client singleton, so it is shared by every refresher and is filled from the
 * container's login data only while it is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Facebook;

namespace FBReader.Core
{
    /// <summary>
    /// The token it checks lives on the process-wide client; one place that fills it is the
    /// FacebookRefresher constructor, from the container's stored login data.
    /// </summary>
    public static class Authenticator
    {
        /// <summary>Whether the program's Facebook client holds a token.</summary>
        public static bool IsLoggedIn
        {
            get { return !string.IsNullOrEmpty(MultiPurposeSingleton<FacebookClient>.UniqueInstance.AccessToken); }
        }
    }

    public partial class FacebookStakeholder
    {
        /// <summary>Reads the user's profile from Facebook; withPosts also reads the user's posts.</summary>
        public void UpdateStakeholderData(bool withPosts, bool asAsync = false)
        {
            // A null container means Holder builds users without storing them and StorePost skips
            // the deleted-post check and the raw-update queue; posts still land in this user's own
            // lists because the user is passed as owner.
            var refresher = new FacebookRefresher(null, CoreShared.ApplicationSettings);
            // The profile is read synchronously, so its API errors reach the caller. The post
            // refresh reports failures only through OnRefreshFailure, and no handler is attached
            // to this local refresher.
            refresher.ReadProfile(this);
            // Reads every kind of list, including the wall, but not the news feed, up to 50 posts
            // each, without reading past the oldest stored post.
            if (withPosts)
                refresher.RefreshStakeHolderAsyc(CancellationToken.None, this, RefreshPostType.All, SourceType.FromSpecificStakeHolder, asAsync, false, 50, false);
        }
    }

    /// <summary>
    /// Reads Facebook through the program's Facebook client into the database: the news feed,
    /// users' walls, statuses, photos, likes and notes, comments, the inbox and friends; and posts
    /// statuses, wall posts, comments and likes. New posts land unread under their users; stored
    /// posts keep their state. Each job reports through the events.
    /// </summary>
    public class FacebookRefresher
    {
        private readonly DatabaseContainer container;
        private readonly AppSettings settings;
        /// <summary>
        /// A singleton shared by all refreshers, so a token set through one refresher is used by
        /// all of them.
        /// </summary>
        private readonly FacebookClient client = MultiPurposeSingleton<FacebookClient>.UniqueInstance;

        public FacebookRefresher(DatabaseContainer container, AppSettings settings)
        {
            this.container = container;
            this.settings = settings;
            // An existing token wins; the stored one is copied only when the client has none and a
            // container with login data was given.
            if (string.IsNullOrEmpty(client.AccessToken) && container != null && container.FBAutenticationData != null)
                client.AccessToken = container.FBAutenticationData.AccessToken;
        }

        /// <summary>
        /// When a job runs with asAsync, or always for the inbox, comments, posting and friends
        /// jobs, these events are raised on the task's thread, not the caller's.
        /// </summary>
        public event EventHandler<LogArgs> OnRefreshStart;
        public event EventHandler<LogArgs> OnSingleRefreshStart;
        public event EventHandler<LogArgs> OnSpecificRefreshStart;
        public event EventHandler<LogArgs> OnSpecificRefreshEnded;
        public event EventHandler<LogArgs> OnFavoritesRefreshStart;
        public event EventHandler<LogArgs> OnFavoritesRefreshEnded;
        public event EventHandler<LogArgs> onRefreshPass;
        public event EventHandler<PostRefreshArgs> OnSinglesuccessfulRefresh;
        public event EventHandler<PostRefreshArgs> OnsuccessfulRefresh;
        public event EventHandler<ErrorArgs> OnRefreshFailure;
        public event EventHandler<LogArgs> OnInboxRefreshStart;
        public event EventHandler<LogArgs> OnInboxSuccessfulRefresh;
        public event EventHandler<ErrorArgs> OnInboxRefreshfailure;
        public event EventHandler<LogArgs> OnsuccessfulPosting;
        public event EventHandler<ErrorArgs> OnPostingFailure;
        public event EventHandler<GeneralRefreshArgs> OnSingleGeneralCommadsuccessfulRefresh;

        /// <summary>Raised when a refresh changes a stored post.</summary>
        public event EventHandler<PostArgs> PostChanged;

        /// <summary>When above zero, older posts are read in passes of this many.</summary>
        public int stepSize { get; set; }

        /// <summary>When set, only posts created from this time on are read (the Graph's "since").</summary>
        public DateTime? ReadBackTo { get; set; }

        private static void Raise<T>(EventHandler<T> handler, object sender, T args) where T : EventArgs
        {
            // Events with no subscribers are skipped rather than throwing.
            if (handler != null)
                handler(sender, args);
        }

        private static void Run(bool asAsync, Action action)
        {
            // The task is not returned, so callers cannot wait on it; UpdateComments waits by
            // counting the completion events instead.
            if (asAsync)
                Task.Factory.StartNew(action);
            else
                action();
        }

        #region reading posts

        /// <summary>
        /// Reads the news feed (holder null) or one user's lists. addNewHolders adds the writers of
        /// news-feed posts that the database does not hold; readOlder reads past the oldest stored post.
        /// </summary>
        public void RefreshStakeHolderAsyc(CancellationToken token, FacebookStakeholder holder, RefreshPostType type, SourceType source,
                                           bool asAsync, bool addNewHolders, int max, bool readOlder)
        {
            Run(asAsync, () =>
                {
                    string name = holder == null ? "News Feed" : holder.Name;
                    try
                    {
                        Raise(OnRefreshStart, this, new LogArgs(string.Format("Start refresh of {0} at {1}.\n", name, DateTime.Now)));
                        var read = new List<IPost>();
                        var added = new List<IPost>();
                        // The news feed is read when no user is given or when the source says so;
                        // with a user and FromNewsFeed, both the feed and the user's lists are
                        // read. Feed posts get no owner, so each lands under its writer.
                        if (holder == null || source == SourceType.FromNewsFeed)
                            ReadConnection("me/home", null, PostType.NewsFeed, max, readOlder, addNewHolders, read, added);
                        // Example: type NewsFeed gives allKinds false and wall false, so only the
                        // statuses, photos, likes and notes the user's flags select are read. Type
                        // All reads all five kinds.
                        if (holder != null)
                            ReadHolder(token, holder, type == RefreshPostType.All, type != RefreshPostType.NewsFeed, max, readOlder, read, added);
                        // A cancelled refresh raises neither the success nor the failure event.
                        if (token.IsCancellationRequested)
                            return;
                        Raise(OnSinglesuccessfulRefresh, this, new PostRefreshArgs(
                            string.Format("Finished refresh of {0} at {1}: {2} new posts.\n", name, DateTime.Now, added.Count), read, added));
                    }
                    catch (Exception ex)
                    {
                        // Any error, including a token error, ends the whole job with a single
                        // failure event.
                        Raise(OnRefreshFailure, this, new ErrorArgs(ex));
                    }
                });
        }

        public void RefreshStakeHolderAsyc(FacebookStakeholder holder, RefreshPostType type, SourceType source,
                                           bool asAsync, bool addNewHolders, int max, bool readOlder)
        {
            RefreshStakeHolderAsyc(CancellationToken.None, holder, type, source, asAsync, addNewHolders, max, readOlder);
        }

        /// <summary>
        /// Reads each user's lists. force ignores the users' refresh-time limits; readAll reads
        /// every kind of post, whatever the users' refresh items say, up to max.
        /// </summary>
        public void RefreshSpecificStakeholdersAsyc(CancellationToken token, bool asAsync, List<FacebookStakeholder> holders, bool force, int max, bool readAll)
        {
            // force and readAll are passed through; the start and end events used for progress are
            // the "specific" pair.
            Run(asAsync, () => RefreshHolders(token, holders, force, max, readAll, OnSpecificRefreshStart, OnSpecificRefreshEnded));
        }

        /// <summary>Reads the favourite users, each up to max posts.</summary>
        public void RefreshFavorites(CancellationToken token, List<FacebookStakeholder> holders, bool asAsync, int max)
        {
            // Favourites always ignore the due-time check, and they read only the kinds each
            // user's flags select.
            Run(asAsync, () => RefreshHolders(token, holders, true, max, false, OnFavoritesRefreshStart, OnFavoritesRefreshEnded));
        }

        private void RefreshHolders(CancellationToken token, List<FacebookStakeholder> holders, bool force, int max, bool readAll,
                                    EventHandler<LogArgs> started, EventHandler<LogArgs> ended)
        {
            var read = new List<IPost>();
            var added = new List<IPost>();
            // Nulls are removed first so that the counts in the progress strings match the users
            // actually walked.
            holders = holders.Where(h => h != null).ToList();
            Raise(OnRefreshStart, this, new LogArgs(string.Format("Start refresh of {0} users at {1}.\n", holders.Count, DateTime.Now)));
            // Progress strings have the form "done/total". The end event fires after each user
            // that was read, whether it succeeded or failed.
            Raise(started, this, new LogArgs(string.Format("0/{0}", holders.Count)));
            int done = 0;
            foreach (FacebookStakeholder holder in holders)
            {
                // Cancellation returns before the final success event, so listeners get no total
                // for a cancelled run.
                if (token.IsCancellationRequested)
                    return;
                // The counter is raised before the due check, so skipped users still count. With
                // three users where the second is not due, the end event gives "1/3" and then
                // "3/3".
                done++;
                if (!force && !holder.IsDueForRefresh)
                    continue;
                try
                {
                    Raise(OnSingleRefreshStart, this, new LogArgs(string.Format("Reading {0}.\n", holder.Name)));
                    int before = added.Count;
                    // Example: max 100 with a setting of 25 reads 25 per kind, unless the user has
                    // ForceMaximum or readAll is on, which lets the full 100 through.
                    int limit = holder.ForceMaximum || readAll ? max : Math.Min(max, settings.AppFaceBookSettings.MaximumUserPostsReadingInRefresh);
                    ReadHolder(token, holder, readAll, true, limit, false, read, added);
                    // Set only after a read without an exception, so a failed user stays due next
                    // time.
                    holder.LastRefresh = DateTime.Now;
                    // The read list is cumulative across users, while the new-post list holds only
                    // this user's slice, taken from the position where the count stood before the
                    // user.
                    Raise(OnSinglesuccessfulRefresh, this, new PostRefreshArgs(
                        string.Format("Read {0}: {1} new posts.\n", holder.Name, added.Count - before), read, added.Skip(before).ToList()));
                }
                catch (FacebookOAuthException ex)
                {
                    Raise(OnRefreshFailure, this, new ErrorArgs(ex));
                    // A token error stops the remaining users. The final success event below still
                    // fires with what was gathered, because the token was not cancelled.
                    break;
                }
                catch (Exception ex)
                {
                    // Other errors cost only this user; the loop goes on to the next.
                    Raise(OnRefreshFailure, this, new ErrorArgs(ex));
                }
                Raise(ended, this, new LogArgs(string.Format("{0}/{1}", done, holders.Count)));
            }
            if (!token.IsCancellationRequested)
                Raise(OnsuccessfulRefresh, this, new PostRefreshArgs(
                    string.Format("Finished refresh of {0} users at {1}: {2} new posts.\n", holders.Count, DateTime.Now, added.Count), read, added));
        }

        private void ReadHolder(CancellationToken token, FacebookStakeholder holder, bool allKinds, bool wall, int max, bool readOlder,
                                List<IPost> read, List<IPost> added)
        {
            // Kinds are read in the order feed, statuses, photos, likes, notes. A cancellation
            // between kinds stops the rest.
            var kinds = new List<KeyValuePair<string, PostType>>();
            // With wall off, the feed is never read, even when allKinds is set.
            if (wall && (allKinds || holder.RefreshWallFeed))
                kinds.Add(new KeyValuePair<string, PostType>("feed", PostType.WallFeed));
            if (allKinds || holder.RefreshStatuses)
                kinds.Add(new KeyValuePair<string, PostType>("statuses", PostType.Status));
            if (allKinds || holder.RefreshPhotos)
                kinds.Add(new KeyValuePair<string, PostType>("photos", PostType.Photo));
            if (allKinds || holder.RefreshLikes)
                kinds.Add(new KeyValuePair<string, PostType>("likes", PostType.Like));
            if (allKinds || holder.RefreshNotes)
                kinds.Add(new KeyValuePair<string, PostType>("notes", PostType.Note));
            foreach (var kind in kinds)
            {
                if (token.IsCancellationRequested)
                    return;
                try
                {
                    // The user is passed as owner, so every item lands under this user whoever
                    // wrote it, and no writers are added to the database.
                    ReadConnection(holder.FBID + "/" + kind.Key, holder, kind.Value, max, readOlder, false, read, added);
                }
                catch (FacebookApiException ex)
                {
                    // Token errors and wall-feed errors abort the user; errors on the other kinds
                    // are skipped.
                    if (ex is FacebookOAuthException || kind.Value == PostType.WallFeed)
                        throw;
                    // A page or application has no statuses, photos, likes or notes to read.
                }
            }
        }

        /// <summary>Reads up to max items of a connection, in passes of stepSize when it is set.</summary>
        private void ReadConnection(string path, FacebookStakeholder holder, PostType type, int max, bool readOlder, bool addNewHolders,
                                    List<IPost> read, List<IPost> added)
        {
            // Only when reading older posts for a known user does the oldest stored post of this
            // kind set the upper time bound. News-feed reads have no user, so readOlder does
            // nothing there.
            DateTime? until = null;
            if (readOlder && holder != null)
            {
                var stored = holder.Posts.ListFor(type).TotalPosts.OfType<FacebookPost>().ToList();
                if (stored.Count > 0)
                    until = stored.Min(p => p.CreatedTime);
            }
            // Example: stepSize 0 and max 50 make one request with limit 50. With stepSize 20, the
            // limits go 20, 20, 10. With max 0 or less, no request is made.
            int step = stepSize > 0 ? stepSize : Math.Max(1, max);
            int total = 0;
            while (total < max)
            {
                var parameters = new Dictionary<string, object> { { "limit", Math.Min(step, max - total) } };
                if (until.HasValue)
                    parameters["until"] = (long)(until.Value - new DateTime(1970, 1, 1)).TotalSeconds;
                if (ReadBackTo.HasValue)
                    parameters["since"] = (long)(ReadBackTo.Value.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds;
                var data = Data(client.Get(path, parameters));
                foreach (IDictionary<string, object> item in data)
                {
                    // StorePost returns null for skipped items, and for duplicates it returns the
                    // stored instance, so the read list holds the database's objects.
                    IPost post = StorePost(item, holder, type, addNewHolders, added);
                    if (post != null)
                        read.Add(post);
                }
                // Counts raw items, skipped ones included, so skipped posts still use up the max.
                total += data.Count;
                Raise(onRefreshPass, this, new LogArgs(string.Format("{0}: {1} posts read", path, total)));
                // A page shorter than the step means the connection has no more items.
                if (data.Count < step || data.Count == 0)
                    break;
                // The next pass asks for items up to the oldest creation time in this page. An
                // item without a time counts as now.
                until = data.Cast<IDictionary<string, object>>().Min(i => Time(i, "created_time"));
            }
        }

        private static IList Data(object answer)
        {
            var dict = answer as IDictionary<string, object>;
            // Any answer without a "data" entry, a null one included, yields an empty list, so
            // callers can loop without checks.
            return dict != null && dict.ContainsKey("data") ? (IList)dict["data"] : new List<object>();
        }

        private static string Text(IDictionary<string, object> item, string key)
        {
            object value;
            // Null items and missing or null values all give null, which lets nested lookups such
            // as a missing "from" fall through.
            return item != null && item.TryGetValue(key, out value) && value != null ? value.ToString() : null;
        }

        private static DateTime Time(IDictionary<string, object> item, string key)
        {
            string time = Text(item, key);
            // A missing time becomes the current UTC time, so such an item looks new.
            return time == null ? DateTime.UtcNow : ParseTime(time);
        }

        /// <summary>Reads a Graph time such as 2026-12-01T10:00:00+0000 as UTC.</summary>
        private static DateTime ParseTime(string time)
        {
            // Inserts a colon into a four-digit offset so that DateTimeOffset can read it:
            // "10:00:00+0200" becomes "10:00:00+02:00" and yields 08:00 UTC.
            if (time.Length > 5 && (time[time.Length - 5] == '+' || time[time.Length - 5] == '-'))
                time = time.Insert(time.Length - 2, ":");
            return DateTimeOffset.Parse(time, CultureInfo.InvariantCulture).UtcDateTime;
        }

        private static PostType Classify(string story, PostType type)
        {
            // Only news-feed items are reclassified, by their story text. The order matters: a
            // story with both "commented on" and "tagged" becomes CommentedOn.
            if (type != PostType.NewsFeed || string.IsNullOrEmpty(story))
                return type;
            if (story.Contains("commented on"))
                return PostType.CommentedOn;
            if (story.Contains("tagged"))
                return PostType.TaggedIn;
            if (story.Contains("now friends"))
                return PostType.NewFriends;
            return type;
        }

        /// <summary>The user with this ID in the database; one made from the name when add is off or there is no database.</summary>
        private FacebookStakeholder Holder(IDictionary<string, object> who, bool add)
        {
            // No id, including a missing "from", gives null, and StorePost then skips the item
            // when there is no owner.
            string id = Text(who, "id");
            if (id == null)
                return null;
            FacebookStakeholder holder = container == null ? null : container.GetHolder(id);
            if (holder != null)
                return holder;
            holder = new FacebookStakeholder(id, Text(who, "name"));
            if (add && container != null)
            {
                // Adding reads the full profile from Facebook first, and falls back to the bare id
                // and name when that lookup returns null. A token error from the lookup propagates
                // to the caller.
                container.AddHolder(GetHolderByID(id) ?? holder);
                // Returns the instance the container holds rather than the local one.
                return container.GetHolder(id);
            }
            return holder;
        }

        private IPost StorePost(IDictionary<string, object> item, FacebookStakeholder owner, PostType type, bool addNewHolders, List<IPost> added)
        {
            string id = Text(item, "id");
            // With no owner, a news-feed item without a writer is skipped.
            var from = Holder(item.ContainsKey("from") ? item["from"] as IDictionary<string, object> : null, addNewHolders);
            FacebookStakeholder belongs = owner ?? from;
            // Items are skipped when they have no id, have no user to hold them, or were deleted
            // by the user or in the database.
            if (id == null || belongs == null || belongs.WasDeleted(id) || (container != null && container.IsDeletedPost(id)))
                return null;
            // Likes get their own post class; all other kinds keep the writer as well as the
            // owner.
            FacebookPost post = type == PostType.Like ? new LikePost(id, belongs) : new FacebookPost(id, type, belongs, from);
            post.Story = Text(item, "story");
            // Notes join subject and message with a newline, leaving out whichever is missing.
            // Photos and likes fall back to their name when they have no message.
            post.Message = type == PostType.Note
                               ? string.Join("\n", new[] { Text(item, "subject"), Text(item, "message") }.Where(t => t != null))
                               : Text(item, "message") ?? (type == PostType.Photo || type == PostType.Like ? Text(item, "name") : null);
            post.Link = Text(item, "link");
            post.Picture = Text(item, "picture");
            post.CreatedTime = Time(item, "created_time");
            // Without an update time, the post counts as updated when created.
            post.UpdatedTime = item.ContainsKey("updated_time") ? Time(item, "updated_time") : post.CreatedTime;
            post.Type = Classify(post.Story, type);
            post.SetTransientComments(Comments(item));
            // Fresh comments are both stored and kept as transient, so a new post starts with the
            // comments read now.
            post.Comments = post.TransientComments;

            // With the database setting on, a post older than the last backup is not added.
            if (settings.DbSettings.dontAddPostsBeforeBackupTime && post.CreatedTime < settings.DbSettings.LastBackup.ToUniversalTime() &&
                belongs.Posts.AllPosts.All(p => p.ID != id))
                return null;
            IPost stored = belongs.Posts.Add(post);
            // Add returns the stored post for a duplicate. Only a truly new post is counted and
            // may start being monitored, for the user's own days or the global default. For a
            // stored post that is monitored, the fresh copy, not the stored one, is queued under a
            // lock for later merging.
            if (ReferenceEquals(stored, post))
            {
                added.Add(post);
                if (belongs.alwaysMonitorPosts)
                    post.SetMonitorStatus(true, belongs.MonitoredDays > 0 ? belongs.MonitoredDays : settings.AppFaceBookSettings.GlobalDaysToMonitor);
            }
            else if (stored.DoMonitor && container != null)
                lock (container.FromWebToPostsRawUpdates)
                    container.FromWebToPostsRawUpdates.Add(post);
            return stored;
        }

        private static List<CommentPost> Comments(IDictionary<string, object> item)
        {
            var comments = item.ContainsKey("comments") ? item["comments"] as IDictionary<string, object> : null;
            // A missing "comments" entry gives an empty list. Comment times are turned into local
            // time, unlike post times.
            return Data(comments).Cast<IDictionary<string, object>>().Select(c => new CommentPost
                {
                    ID = Text(c, "id"),
                    FromName = Text(c.ContainsKey("from") ? c["from"] as IDictionary<string, object> : null, "name"),
                    Message = Text(c, "message"),
                    Created = Time(c, "created_time").ToLocalTime()
                }).ToList();
        }

        #endregion

        #region comments, inbox, posting, friends

        /// <summary>Reads the post's comments into its TransientComments.</summary>
        public void GetPostCommentsAsyc(IPost post)
        {
            // Always runs on a task, whatever the caller wants.
            Run(true, () =>
                {
                    try
                    {
                        var data = Data(client.Get(post.ID + "/comments"));
                        // Wraps the raw list into the shape Comments expects so that the same
                        // mapping is used for posts and for this call.
                        var comments = Comments(new Dictionary<string, object> { { "comments", new Dictionary<string, object> { { "data", data } } } });
                        var facebookPost = post as FacebookPost;
                        // Only Facebook posts take the fresh comments; other posts still raise the
                        // events below.
                        if (facebookPost != null)
                            facebookPost.SetTransientComments(comments);
                        var posts = new List<IPost> { post };
                        // The post is given as both read and new.
                        Raise(OnSinglesuccessfulRefresh, this, new PostRefreshArgs(string.Format("{0} comments read.\n", comments.Count), posts, posts));
                        // UpdateComments counts down on this event or on a failure, so each call
                        // must end in exactly one of them.
                        Raise(PostChanged, this, new PostArgs(post));
                    }
                    catch (Exception ex)
                    {
                        Raise(OnRefreshFailure, this, new ErrorArgs(ex));
                    }
                });
        }

        /// <summary>Reads the inbox; conversations with new messages become unread.</summary>
        public void ReadInboxAsyc()
        {
            Run(true, () =>
                {
                    try
                    {
                        Raise(OnInboxRefreshStart, this, new LogArgs(string.Format("Reading the inbox at {0}.\n", DateTime.Now)));
                        // Each thread is stored through StoreThread, which works on the container
                        // directly, so this job needs a refresher built with a container.
                        foreach (IDictionary<string, object> thread in Data(client.Get("me/inbox")))
                            StoreThread(thread);
                        Raise(OnInboxSuccessfulRefresh, this, new LogArgs(string.Format("Finished reading the inbox at {0}.\n", DateTime.Now)));
                    }
                    catch (Exception ex)
                    {
                        Raise(OnInboxRefreshfailure, this, new ErrorArgs(ex));
                    }
                });
        }

        private void StoreThread(IDictionary<string, object> thread)
        {
            string id = Text(thread, "id");
            DateTime updated = Time(thread, "updated_time").ToLocalTime();
            // The lock guards the inbox against other threads that use the same list.
            lock (container.Inbox)
            {
                MailPost mail = container.Inbox.FirstOrDefault(m => m.ID == id);
                if (mail == null)
                {
                    mail = new MailPost(id);
                    container.Inbox.Add(mail);
                }
                else if (mail.Update >= updated)
                    return;
                var participants = Data(thread.ContainsKey("to") ? thread["to"] : null).Cast<IDictionary<string, object>>().ToList();
                mail.Participants = participants.Select(p => Text(p, "name")).ToList();
                var messages = Data(thread.ContainsKey("comments") ? thread["comments"] : null).Cast<IDictionary<string, object>>().ToList();
                // Messages are replaced wholesale, not merged.
                mail.Messages.Clear();
                mail.Messages.AddRange(messages.Select(m => new MailMessage
                    {
                        ID = Text(m, "id"),
                        FromName = Text(m.ContainsKey("from") ? m["from"] as IDictionary<string, object> : null, "name"),
                        Text = Text(m, "message"),
                        Created = Time(m, "created_time").ToLocalTime()
                    }));
                var last = messages.LastOrDefault();
                // The sender is the writer of the last message, built without being added to the
                // database.
                mail.From = last != null && last.ContainsKey("from") ? Holder((IDictionary<string, object>)last["from"], false) : null;
                mail.Update = updated;
                int unread;
                // A missing or non-numeric unread count is taken as 1, so the thread shows as
                // unread. Only an explicit 0 marks it read.
                mail.TotalUnread = int.TryParse(Text(thread, "unread"), out unread) ? unread : 1;
                mail.Read = mail.TotalUnread == 0;
            }
        }

        /// <summary>Posts to the path ("{id}/feed", "{id}/comments", "{id}/likes"); a like has no message.</summary>
        public void PostTofacebook(string endpoint, string message)
        {
            Run(true, () =>
                {
                    try
                    {
                        var parameters = new Dictionary<string, object>();
                        // A null message is left out, which is how a like is sent.
                        if (message != null)
                            parameters["message"] = message;
                        client.Post(endpoint, parameters);
                        Raise(OnsuccessfulPosting, this, new LogArgs(string.Format("Posted to {0} at {1}.\n", endpoint, DateTime.Now)));
                    }
                    catch (Exception ex)
                    {
                        Raise(OnPostingFailure, this, new ErrorArgs(ex));
                    }
                });
        }

        /// <summary>Gives the account's friends as users, the stored ones where the database has them, and keeps them as the database's Friends.</summary>
        public void GetFriendList()
        {
            // The list is stored as the database's friends before the event hands it out.
            Run(true, () => ReadFriends(() => container.Friends = Friends("me")));
        }

        public void GetMutualFriends(FacebookStakeholder first, FacebookStakeholder second)
        {
            Run(true, () => ReadFriends(() =>
                {
                    List<FacebookStakeholder> others = Friends(second.FBID);
                    // Both lists are read from Facebook. The result keeps the first user's order
                    // and objects and holds the friends whose IDs appear in both lists.
                    return Friends(first.FBID).Where(f => others.Any(o => o.FBID == f.FBID)).ToList();
                }));
        }

        private void ReadFriends(Func<List<FacebookStakeholder>> read)
        {
            try
            {
                // Errors from reading or storing the list go to the failure event, not to the
                // caller.
                Raise(OnSingleGeneralCommadsuccessfulRefresh, this, new GeneralRefreshArgs(read()));
            }
            catch (Exception ex)
            {
                Raise(OnRefreshFailure, this, new ErrorArgs(ex));
            }
        }

        private List<FacebookStakeholder> Friends(string id)
        {
            return Data(client.Get(id + "/friends")).Cast<IDictionary<string, object>>().Select(f =>
                {
                    // Stored users are returned where the database has them, so IsFriend is set on
                    // the stored instance itself.
                    FacebookStakeholder friend = Holder(f, false);
                    friend.IsFriend = true;
                    return friend;
                }).ToList();
        }

        /// <summary>The user, page or application with this ID, read from Facebook; null when there is none.</summary>
        public FacebookStakeholder GetHolderByID(string id)
        {
            try
            {
                // Trimmed so that IDs pasted with spaces still resolve.
                var holder = new FacebookStakeholder(id.Trim(), null);
                ReadProfile(holder);
                return holder;
            }
            catch (FacebookOAuthException)
            {
                // Caught before the general API error, which it derives from, so that a token
                // problem is not turned into null.
                throw;
            }
            catch (FacebookApiException)
            {
                return null;
            }
        }

        /// <summary>Reads the user's name, links, picture, likes and kind.</summary>
        public void ReadProfile(FacebookStakeholder holder)
        {
            // API errors propagate; GetHolderByID is the caller that turns them into null.
            var profile = (IDictionary<string, object>)client.Get(holder.FBID);
            // Name and picture keep their old values when Facebook gives none; username, link and
            // website are overwritten even with null.
            holder.FBName = Text(profile, "name") ?? holder.FBName;
            holder.FBUserName = Text(profile, "username");
            holder.FBLink = Text(profile, "link");
            holder.FBWebsite = Text(profile, "website");
            holder.FBPicture = Text(profile, "picture") ?? holder.FBPicture;
            int likes;
            holder.FBLikes = int.TryParse(Text(profile, "likes"), out likes) ? likes : 0;
            // A category marks a page, and it is checked before namespace, which marks an
            // application; anything else is a user.
            holder.Kind = profile.ContainsKey("category") ? "page" : profile.ContainsKey("namespace") ? "application" : "user";
        }

        #endregion
    }
}
