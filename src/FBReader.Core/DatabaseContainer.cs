/*
 * Holds the program's whole local state and writes it with BinaryFormatter. DeSerializeBinaryFile
 * rebuilds a DatabaseContainer from the main file and the RSS feeds from their own file.
 * SerializeToBinaryFile writes both back, moving the posts of users not loaded on start into
 * per-user files first. In between, the feed list and both notification feeds follow the addresses
 * in CoreShared.ApplicationSettings each time they are asked for, and reads append new items to
 * the feeds' caches. The user list and the inbox are read and changed under locks on those lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Aggregator.Core;
using Aggregator.Util.Logger;
using FBReader.Core.Search;

namespace FBReader.Core
{
    /// <summary>The RSS feeds the settings name, with their cached items.</summary>
    [Serializable]
    public class FeedsContainer
    {
        /// <summary>
        /// The cached feeds; a feed whose address leaves the settings loses its items at the next
        /// GetFeeds.
        /// </summary>
        private readonly List<RSSFeed> feeds = new List<RSSFeed>();

        /// <summary>The feeds of the addresses the settings hold, cached ones kept with their items.</summary>
        public IEnumerable<IRSSFeed> GetFeeds()
        {
            var settings = CoreShared.ApplicationSettings;
            // Without settings, the cached feeds are returned unchanged.
            if (settings != null && settings.AppRSSSetings != null && settings.AppRSSSetings.Feeds != null)
                lock (feeds)
                {
                    // Blank addresses are dropped and the rest trimmed; feeds whose address is no
                    // longer listed are removed.
                    List<string> urls = settings.AppRSSSetings.Feeds.Where(u => !string.IsNullOrWhiteSpace(u)).Select(u => u.Trim()).ToList();
                    feeds.RemoveAll(f => !urls.Contains(f.Url));
                    // Each new address gets an unnamed feed that takes its title on first read.
                    // The filter runs as the loop adds feeds, so an address listed twice yields
                    // only one feed.
                    foreach (string url in urls.Where(u => feeds.All(f => f.Url != u)))
                        feeds.Add(new RSSFeed(null, url));
                }
            return feeds.ToList();
        }
    }

    /// <summary>A count of the stored items at one time.</summary>
    [Serializable]
    public class PostsHistoryRecord
    {
        public DateTime Date { get; set; }
        public int Posts { get; set; }
        public int UnreadPosts { get; set; }
        public int RSSItems { get; set; }
    }

    /// <summary>
    /// The local database: users with their posts, categories, the inbox, the notification feeds,
    /// the user-defined filters; the RSS feeds are stored in a file of their own.
    /// </summary>
    [Serializable]
    public class DatabaseContainer
    {
        [Serializable]
        public class FacebookAutentication
        {
            /// <summary>
            /// The access token and its expiry time, stored with the database.
            /// </summary>
            public string AccessToken { get; set; }
            public DateTime Expires { get; set; }
        }

        private readonly List<FacebookStakeholder> holders = new List<FacebookStakeholder>();
        private readonly List<ICategory> categories = new List<ICategory>();
        private readonly List<MailPost> inbox = new List<MailPost>();
        private readonly List<PostsHistoryRecord> history = new List<PostsHistoryRecord>();
        private readonly List<IPost> rawUpdates = new List<IPost>();
        /// <summary>
        /// IDs of posts the users deleted, rebuilt from the users by PopulatePostDeleteStore on
        /// each load.
        /// </summary>
        private HashSet<string> deletedPosts = new HashSet<string>();
        private RSSFeed notifications;
        private RSSFeed pagesNotifications;
        private Filters userFilters;
        /// <summary>
        /// Not stored in the database file; DeSerializeBinaryFile fills it from the RSS file.
        /// </summary>
        [NonSerialized] private FeedsContainer feedsContainer = new FeedsContainer();
        /// <summary>
        /// Not stored, so it is null after loading until a friend list is set again.
        /// </summary>
        [NonSerialized] private List<FacebookStakeholder> friends;

        public FacebookAutentication FBAutenticationData { get; set; }

        public FeedsContainer FeedsContainer
        {
            get { return feedsContainer; }
        }

        public Filters UserFilters
        {
            get
            {
                // Filter containers are not serialized, so a loaded database reattaches itself the
                // first time its filters are read.
                if (userFilters != null && userFilters.Container != this)
                    userFilters.Container = this;
                return userFilters;
            }
            set
            {
                userFilters = value;
                if (value != null)
                    value.Container = this;
            }
        }

        public IEnumerable<PostsHistoryRecord> PostsHistory
        {
            get { return history; }
        }

        #region users and categories

        public List<FacebookStakeholder> GetAllHolders()
        {
            // A snapshot, so callers can loop over the users while others are added or removed.
            lock (holders)
                return holders.ToList();
        }

        public IEnumerable<FacebookStakeholder> ActiveStakeholders
        {
            get { return GetAllHolders().Where(h => !h.Disabled); }
        }

        /// <summary>The active users whose refresh-time limit lets a refresh read them now.</summary>
        public IEnumerable<FacebookStakeholder> ActiveStakeholdersForRefresh
        {
            get { return ActiveStakeholders.Where(h => h.IsDueForRefresh).ToList(); }
        }

        /// <summary>The users that are not friends: pages, applications and users read by ID.</summary>
        public List<FacebookStakeholder> ExtendedStakeholders
        {
            get { return GetAllHolders().Where(h => !h.IsFriend).ToList(); }
        }

        /// <summary>The friends last read from Facebook; null until a friend list has been read.</summary>
        public List<FacebookStakeholder> Friends
        {
            get { return friends; }
            set { friends = value; }
        }

        public FacebookStakeholder GetHolder(string fbid)
        {
            lock (holders)
                return holders.FirstOrDefault(h => h.FBID == fbid);
        }

        public void AddHolder(FacebookStakeholder holder)
        {
            // A user whose FBID is already held is ignored, so the first one added stays.
            lock (holders)
                if (holders.All(h => h.FBID != holder.FBID))
                    holders.Add(holder);
        }

        public void DeleteStakeHolder(FacebookStakeholder holder)
        {
            lock (holders)
                holders.Remove(holder);
        }

        /// <summary>Removes every user's posts.</summary>
        public void ResetStakeholders()
        {
            foreach (FacebookStakeholder holder in GetAllHolders())
                holder.ResetLists();
        }

        public IList<ICategory> Categories
        {
            get { return categories; }
        }

        public int CategoriesCount
        {
            get { return categories.Count; }
        }

        public ICategory GetCategoryAt(int index)
        {
            return categories[index];
        }

        public IEnumerable<ICategory> GetCategories()
        {
            return categories.ToList();
        }

        public void AddCategory(ICategory category)
        {
            // Category names are unique: a category whose name already exists is not added.
            if (categories.All(c => c.CategoryName != category.CategoryName))
                categories.Add(category);
        }

        public void RemoveCategory(ICategory category)
        {
            // Also takes the category off every user, so no user keeps a category the database no
            // longer lists.
            categories.Remove(category);
            foreach (FacebookStakeholder holder in GetAllHolders())
                holder.RemoveFromCategory(category);
        }

        public void ClearCategories()
        {
            // Loops over a copy because RemoveCategory changes the list.
            foreach (ICategory category in categories.ToList())
                RemoveCategory(category);
        }

        #endregion

        #region posts

        public IEnumerable<IPost> AllPosts
        {
            // The users are taken when the property is read; their posts are gathered only as the
            // result is enumerated.
            get { return GetAllHolders().SelectMany(h => h.Posts.AllPosts); }
        }

        public IEnumerable<IPost> GetAllMonitoringPosts()
        {
            return AllPosts.Where(p => p.DoMonitor).ToList();
        }

        /// <summary>Posts read again from the web for the watched posts, waiting to be applied.</summary>
        public List<IPost> FromWebToPostsRawUpdates
        {
            get { return rawUpdates; }
        }

        /// <summary>
        /// Applies fresher copies of watched posts (new comments and update time) and ends the
        /// watch of posts whose watch days are over.
        /// </summary>
        public void UpdateMonitoredPosts(List<IPost> updates)
        {
            // The lock on rawUpdates serializes this with other code that locks that list. The
            // updates list is emptied at the end, so each update is applied only once.
            lock (rawUpdates)
            {
                foreach (FacebookPost post in GetAllMonitoringPosts().OfType<FacebookPost>())
                {
                    // The last fresh copy with the same ID wins; the post itself is skipped if it
                    // is in the list.
                    var update = updates.OfType<FacebookPost>().LastOrDefault(u => u.ID == post.ID && !ReferenceEquals(u, post));
                    if (update != null)
                    {
                        post.UpdatedTime = update.UpdatedTime;
                        // The fresh copy's comments and transient comments are joined into the
                        // post's transient comments, and the post's comments are then taken from
                        // those.
                        post.SetTransientComments(update.Comments.Concat(update.TransientComments));
                        post.Comments = post.TransientComments;
                    }
                    // A watch with MonitoredDays 0 never ends here; with MonitoredDays 3, a watch
                    // started 4 days ago is switched off.
                    if (post.MonitoredDays > 0 && DateTime.Now - post.MonitorStart > TimeSpan.FromDays(post.MonitoredDays))
                        post.SetMonitorStatus(false, 0);
                }
                updates.Clear();
            }
        }

        public void MarkFacebookPostsAsRead(PostType type)
        {
            foreach (IPost post in GetAllHolders().SelectMany(h => h.Posts.GetPosts(type)))
                post.Read = true;
        }

        public void MarkHolderRecordsAsRead(FacebookStakeholder holder)
        {
            foreach (IPost post in holder.Posts.AllPosts)
                post.Read = true;
        }

        public void MarkAllItemsAsRead()
        {
            // Covers the posts, the inbox, both notification feeds and every cached RSS item,
            // disabled feeds included.
            MarkFacebookPostsAsRead(PostType.All);
            MarkInboxAsRead();
            MarkNotificationsAsRead();
            foreach (IRSSPost item in FeedsContainer.GetFeeds().SelectMany(f => f.Posts))
                item.Read = true;
        }

        /// <summary>Gathers the posts the users deleted, so that no refresh reads them again.</summary>
        public void PopulatePostDeleteStore()
        {
            // Replaces the whole set, so IsDeletedPost sees every current user's deleted IDs.
            deletedPosts = new HashSet<string>(GetAllHolders().SelectMany(h => h.DeletedPostIds));
        }

        public bool IsDeletedPost(string id)
        {
            return deletedPosts != null && deletedPosts.Contains(id);
        }

        public void CreatePostsHistoryRecord()
        {
            List<IPost> posts = AllPosts.ToList();
            // RSSItems counts the cached items of every feed, disabled ones included, and GetFeeds
            // first brings the feed list in line with the settings.
            history.Add(new PostsHistoryRecord
                {
                    Date = DateTime.Now,
                    Posts = posts.Count,
                    UnreadPosts = posts.Count(p => !p.Read),
                    RSSItems = FeedsContainer.GetFeeds().Sum(f => f.Posts.Count())
                });
        }

        #endregion

        #region inbox

        public List<MailPost> Inbox
        {
            get { return inbox; }
        }

        public List<IMailPost> GetInboxItems(bool unreadOnly)
        {
            // Hidden messages never appear; the rest are sorted with the newest update first.
            lock (inbox)
                return inbox.Where(m => !m.IsHidden && (!unreadOnly || !m.Read)).OrderByDescending(m => m.Update).Cast<IMailPost>().ToList();
        }

        public int GetInboxCount(bool unreadOnly)
        {
            return GetInboxItems(unreadOnly).Count;
        }

        public int GetInboxCountForSystemNotification(bool unreadOnly)
        {
            return GetInboxCount(unreadOnly);
        }

        public void MarkInboxAsRead()
        {
            lock (inbox)
                foreach (MailPost mail in inbox)
                {
                    mail.Read = true;
                    // Also zeroes each message's TotalUnread, so counts taken from it read zero.
                    mail.TotalUnread = 0;
                }
        }

        #endregion

        #region notifications and feeds

        /// <summary>The notifications feed at the link the settings hold, or null when none is set.</summary>
        public IRSSFeed Notifications
        {
            // The getter stores whatever FeedFor returns: the same feed while the link is
            // unchanged, a new empty feed when the link changes, and null, dropping the cached
            // items, when the link is cleared.
            get { return notifications = FeedFor(notifications, s => s.NotificationsLink, "Notifications"); }
        }

        public IRSSFeed PagesNotifications
        {
            get { return pagesNotifications = FeedFor(pagesNotifications, s => s.PagesNotificationsLink, "Pages notifications"); }
        }

        private static RSSFeed FeedFor(RSSFeed current, Func<AppSettings.FaceBookSettings, string> link, string name)
        {
            var settings = CoreShared.ApplicationSettings;
            string url = settings == null ? null : link(settings.AppFaceBookSettings);
            if (string.IsNullOrWhiteSpace(url))
                return null;
            // Addresses are compared after trimming, so spaces around the link in the settings do
            // not replace the feed.
            return current != null && current.Url == url.Trim() ? current : new RSSFeed(name, url.Trim());
        }

        /// <summary>Reads the notifications feed; gives the new items. Silent logs a failure instead of throwing.</summary>
        public List<IRSSPost> GetNotifications(bool markAsRead, bool silent, bool unreadOnly)
        {
            return ReadNotifications(Notifications as RSSFeed, markAsRead, silent, unreadOnly);
        }

        public List<IRSSPost> GetPagesNotifications(bool markAsRead, bool silent, bool unreadOnly)
        {
            return ReadNotifications(PagesNotifications as RSSFeed, markAsRead, silent, unreadOnly);
        }

        private static List<IRSSPost> ReadNotifications(RSSFeed feed, bool markAsRead, bool silent, bool unreadOnly)
        {
            if (feed == null)
                return new List<IRSSPost>(0);
            try
            {
                List<IRSSPost> items = feed.Read().ToList();
                // Marking happens before the unread filter, so with markAsRead and unreadOnly both
                // true the result is empty; the items stay in the feed's cache either way.
                if (markAsRead)
                    items.ForEach(i => i.Read = true);
                return items.Where(i => !unreadOnly || !i.Read).ToList();
            }
            catch (Exception ex)
            {
                // With silent false the caller gets the original exception; otherwise it is logged
                // and no items are returned.
                if (!silent)
                    throw;
                LogManager.Logger.LogException(ex);
                return new List<IRSSPost>(0);
            }
        }

        public IEnumerable<IRSSPost> GetPagesNotificationsFromCache(bool unreadOnly)
        {
            IRSSFeed feed = PagesNotifications;
            return feed == null ? Enumerable.Empty<IRSSPost>() : feed.GetAllItemsFromCache(unreadOnly);
        }

        public IEnumerable<IRSSPost> AllNotifications
        {
            get
            {
                // Items of the user's feed come first, then those of the pages feed, each newest
                // first.
                return new[] { Notifications, PagesNotifications }.Where(f => f != null).SelectMany(f => f.GetAllItemsFromCache(false));
            }
        }

        private int CountUnreadNotifications()
        {
            return AllNotifications.Count(i => !i.Read);
        }

        public int GetNotificationCountForSystemNotification(bool unreadOnly)
        {
            return unreadOnly ? CountUnreadNotifications() : AllNotifications.Count();
        }

        public void MarkNotificationsAsRead()
        {
            foreach (IRSSPost item in AllNotifications)
                item.Read = true;
        }

        public IEnumerable<IRSSPost> ReadFeeds()
        {
            // Only feeds that are not disabled are read.
            return ReadFeeds(FeedsContainer.GetFeeds().Where(f => !f.Disabled));
        }

        /// <summary>Reads the given feeds; gives their new items. A feed that fails is logged and skipped.</summary>
        public IEnumerable<IRSSPost> ReadFeeds(IEnumerable<IRSSFeed> feeds)
        {
            var items = new List<IRSSPost>();
            // Only RSSFeed objects can be read; other IRSSFeed kinds are skipped.
            foreach (RSSFeed feed in feeds.OfType<RSSFeed>())
                try
                {
                    items.AddRange(feed.Read());
                }
                catch (Exception ex)
                {
                    // The failure is wrapped with the feed's address so the log shows which feed
                    // failed, and the loop goes on to the next feed.
                    LogManager.Logger.LogException(new ApplicationException("Unable to read the feed " + feed.Url, ex));
                }
            return items;
        }

        #endregion

        #region files

        /// <summary>
        /// Reads the database file and the RSS file; a missing file gives an empty part. Users that
        /// are not loaded on start keep their posts in their own files.
        /// </summary>
        public static DatabaseContainer DeSerializeBinaryFile(string fbFile, string rssFile, Action<string> progress)
        {
            DatabaseContainer container = null;
            // A missing file gives a new, empty database instead of an error.
            if (File.Exists(fbFile))
            {
                if (progress != null) progress("Loading " + fbFile);
                using (FileStream stream = File.OpenRead(fbFile))
                    container = (DatabaseContainer)new BinaryFormatter().Deserialize(stream);
            }
            container = container ?? new DatabaseContainer();
            // The field is not serialized, and a new container's own feed set is discarded as
            // well, so the feeds come only from the RSS file or start empty.
            container.feedsContainer = null;
            if (File.Exists(rssFile))
            {
                if (progress != null) progress("Loading " + rssFile);
                using (FileStream stream = File.OpenRead(rssFile))
                    container.feedsContainer = new BinaryFormatter().Deserialize(stream) as FeedsContainer;
            }
            container.feedsContainer = container.feedsContainer ?? new FeedsContainer();
            // Rebuilt from the loaded users so the set matches their deleted IDs.
            container.PopulatePostDeleteStore();
            return container;
        }

        public void SerializeToBinaryFile(string fbFile, string rssFile)
        {
            var apart = new Dictionary<FacebookStakeholder, StakeholderPosts>();
            // Posts of users not loaded on start are taken out so that the main file is written
            // without them; users whose posts were never loaded in this run are left as they are.
            foreach (FacebookStakeholder holder in GetAllHolders().Where(h => !h.LoadOnStart && h.IsLoaded))
                apart[holder] = holder.UnloadPosts();
            try
            {
                foreach (var pair in apart)
                    WriteFile(pair.Key.PostsFileName(fbFile), pair.Value);
                WriteFile(fbFile, this);
                WriteFile(rssFile, FeedsContainer);
            }
            finally
            {
                // Posts are given back even when a write fails, so the running program keeps them.
                foreach (var pair in apart)
                    pair.Key.RestorePosts(pair.Value);
            }
        }

        /// <summary>Writes this database as SerializeToBinaryFile does, without the posts that the saved files do not hold (those read in this run).</summary>
        internal void SaveWithoutNewPosts(string fbFile, string rssFile)
        {
            // These are the IDs of posts already on disk; the main file holds those of users
            // loaded on start. Passing no RSS file means File.Exists is false and that file is not
            // read.
            var held = new HashSet<string>(DeSerializeBinaryFile(fbFile, null, null).AllPosts.Select(p => p.ID));
            var all = new Dictionary<FacebookStakeholder, StakeholderPosts>();
            foreach (FacebookStakeholder holder in GetAllHolders().Where(h => h.IsLoaded))
            {
                // Users not loaded on start keep their saved posts in their own files, so those
                // IDs are added too.
                StakeholderPosts own = holder.LoadOnStart ? null : holder.ReadPostsFile(fbFile);
                if (own != null)
                    held.UnionWith(own.AllPosts.Select(p => p.ID));
                var kept = new StakeholderPosts();
                // Keeps only posts whose IDs are on disk; for example, a post read in this run and
                // never saved is left out of the write.
                foreach (IPost post in holder.Posts.AllPosts.Where(p => held.Contains(p.ID)))
                    kept.ListFor(post.Type).Add(post);
                // The full post set is put aside and the reduced set installed for the write.
                all[holder] = holder.UnloadPosts();
                holder.RestorePosts(kept);
            }
            try
            {
                SerializeToBinaryFile(fbFile, rssFile);
            }
            finally
            {
                // Each user gets the full set back even if the write throws.
                foreach (var pair in all)
                    pair.Key.RestorePosts(pair.Value);
            }
        }

        internal static void WriteFile(string file, object graph)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            Directory.CreateDirectory(dir);
            // Serializing to a temporary file first means a failure during serialization leaves
            // the previous file untouched; only then is the old file deleted and the new one moved
            // into its name.
            string temp = file + ".tmp";
            using (FileStream stream = File.Create(temp))
                new BinaryFormatter().Serialize(stream, graph);
            if (File.Exists(file))
                File.Delete(file);
            File.Move(temp, file);
        }

        #endregion
    }
}
