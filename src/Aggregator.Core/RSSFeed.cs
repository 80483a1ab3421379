/*
 * Keeps a named feed's items in memory and grows that cache by reading the feed address with the
 * framework's syndication reader. Read parses the document, turns each entry not yet cached into
 * an RSSPost and appends it. The cache queries, the unread count and the name-with-count text all
 * read that same list, so they change only after a Read or after items' Read flags are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Xml;

namespace Aggregator.Core
{
    /// <summary>
    /// A feed read from an http, https or file address; its items are kept in a cache with their
    /// read and follow-up state, and a read adds only the items not yet cached.
    /// </summary>
    [Serializable]
    public class RSSFeed : IRSSFeed
    {
        /// <summary>
        /// The cache, matched by ID; in this class only Read adds to it.
        /// </summary>
        private readonly List<RSSPost> posts = new List<RSSPost>();

        public RSSFeed(string name, string url)
        {
            RSSName = name;
            Url = url;
        }

        public string Url { get; set; }
        public bool Disabled { get; set; }
        public string RSSName { get; set; }

        public string RSSNameWithCount
        {
            // For a feed named News with three unread items this gives "News (3)".
            get { return string.Format("{0} ({1})", RSSName, UnreadCount); }
        }

        public int UnreadCount
        {
            get { return posts.Count(p => !p.Read); }
        }

        public IEnumerable<IRSSPost> Posts
        {
            get { return posts.Cast<IRSSPost>(); }
        }

        public IEnumerable<IRSSPost> GetAllItemsFromCache()
        {
            return GetAllItemsFromCache(false);
        }

        public IEnumerable<IRSSPost> GetAllItemsFromCache(bool unreadOnly)
        {
            // Newest first; items with no date compare lowest and end up last. The result is a new
            // list, so later reads do not change it.
            return posts.Where(p => !unreadOnly || !p.Read).OrderByDescending(p => p.Date).Cast<IRSSPost>().ToList();
        }

        /// <summary>Reads the feed's address and returns the items that were not cached before.</summary>
        public IEnumerable<IRSSPost> Read()
        {
            SyndicationFeed feed;
            // Ignoring DTDs lets a document with a DOCTYPE load instead of being rejected under
            // the reader's default setting.
            using (XmlReader reader = XmlReader.Create(Url, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
                feed = SyndicationFeed.Load(reader);
            // A feed made without a name takes the document's title on its first read.
            if (string.IsNullOrEmpty(RSSName) && feed.Title != null)
                RSSName = feed.Title.Text;
            var added = new List<RSSPost>();
            foreach (SyndicationItem item in feed.Items)
            {
                string link = item.Links.Select(l => l.Uri.ToString()).FirstOrDefault();
                string title = item.Title != null ? item.Title.Text : string.Empty;
                // The key for the duplicate check falls back from the entry ID to its first link,
                // then to its title.
                string id = item.Id ?? link ?? title;
                if (posts.Any(p => p.ID == id))
                    continue;
                var content = item.Content as TextSyndicationContent;
                // A missing publish date falls back to the last update time; if both are unset the
                // item's Date is null, otherwise it is converted to local time.
                DateTimeOffset date = item.PublishDate != DateTimeOffset.MinValue ? item.PublishDate : item.LastUpdatedTime;
                var post = new RSSPost
                    {
                        ID = id,
                        Title = title,
                        FeedName = RSSName,
                        Link = link,
                        Description = item.Summary != null ? item.Summary.Text : null,
                        Content = content != null ? content.Text : null,
                        Date = date != DateTimeOffset.MinValue ? date.LocalDateTime : (DateTime?)null,
                        AddedDate = DateTime.Now
                    };
                posts.Add(post);
                added.Add(post);
            }
            // Only the entries added on this read, not the whole cache.
            return added;
        }

        public override string ToString()
        {
            return RSSNameWithCount;
        }
    }
}
