/*
 * Case-insensitive substring search over posts, feed and notification items, and inbox messages.
 * Every search reduces to Text.Has on the fields it checks, and each one returns a new list. An
 * empty or null search text returns every candidate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aggregator.Core;

namespace FBReader.Core.Search
{
    internal static class Text
    {
        public static bool Has(string haystack, string text)
        {
            // Ordinal, case-ignoring match; an empty or null field never matches, and callers
            // check for an empty search text before calling. Has("ABC", "bc") is true.
            return !string.IsNullOrEmpty(haystack) && haystack.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>Case-insensitive search in posts' titles, contents and writers' names.</summary>
    public static class PostsSearch
    {
        public static IEnumerable<IPost> SearchInStakeholders(List<FacebookStakeholder> holders, string text, PostType type)
        {
            // Gathers the users' posts of the given type before the text search.
            return holders.SelectMany(h => h.Posts.GetPosts(type)).SearchInPosts(text);
        }

        public static IEnumerable<IPost> SearchInPosts(this IEnumerable<IPost> posts, string text)
        {
            if (string.IsNullOrEmpty(text))
                return posts.ToList();
            // A post matches on its title, its HTML content or its writer's name.
            return posts.Where(p => Text.Has(p.Title, text) || Text.Has(p.HTMLContent, text) || Text.Has(p.FromStakeHolderName, text)).ToList();
        }
    }

    public static class RSSFeedsSearch
    {
        public static IEnumerable<IRSSPost> SearchInFeeds(IEnumerable<IRSSFeed> feeds, string text)
        {
            return Search(feeds.SelectMany(f => f.GetAllItemsFromCache()), text);
        }

        internal static IEnumerable<IRSSPost> Search(IEnumerable<IRSSPost> items, string text)
        {
            // An item matches on its title, description, content or the name of its feed.
            return items.Where(i => string.IsNullOrEmpty(text) || Text.Has(i.Title, text) || Text.Has(i.Description, text) ||
                                    Text.Has(i.Content, text) || Text.Has(i.FeedName, text)).ToList();
        }
    }

    public static class NotificationsSearch
    {
        public static IEnumerable<IRSSPost> SearchInAllNotifications(DatabaseContainer container, string text)
        {
            return RSSFeedsSearch.Search(container.AllNotifications, text);
        }
    }

    public static class InboxSearch
    {
        public static IEnumerable<IMailPost> Search(DatabaseContainer container, string text)
        {
            // Searches the visible inbox items, read or not, kept newest first; a message matches
            // on its text, its participants or its sender's name.
            return container.GetInboxItems(false).Where(m => string.IsNullOrEmpty(text) || Text.Has(m.Message, text) ||
                                                            Text.Has(m.CustomParticipants, text) ||
                                                            (m.From != null && Text.Has(m.From.Name, text))).ToList();
        }
    }
}
