/*
 * Defines saved filters and the object that holds them in the database. A PostFilter tests each
 * post on text, writer name and page origin. A NotificationsFilter runs the notification text
 * search. Both build their list label from the name plus the count of unread matches. They read
 * posts through a DatabaseContainer that is not serialized, so Filters.Container must be set after
 * loading; that setter passes the container down to every filter the set holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aggregator.Core;

namespace FBReader.Core.Search
{
    /// <summary>A user-defined filter: a name and the words its items must hold.</summary>
    [Serializable]
    public abstract class AbstractFilter<T>
    {
        protected AbstractFilter(string name, string text)
        {
            Name = name;
            Text = text;
            DisplayText = name;
        }

        public string Name { get; set; }

        /// <summary>The text the items must hold, case-insensitive; empty holds all.</summary>
        public string Text { get; set; }

        public string DisplayText { get; protected set; }

        /// <summary>The name with the count of unread items the filter holds now.</summary>
        public abstract void UpdateDisplayText();

        public abstract IEnumerable<IPost> GetPostsFromStakeholders(List<FacebookStakeholder> holders, bool unreadOnly);

        public override string ToString()
        {
            return DisplayText;
        }
    }

    /// <summary>A filter over the users' posts: the text, the writer's name, and pages only.</summary>
    [Serializable]
    public class PostFilter : AbstractFilter<IPost>
    {
        public PostFilter(string name, string text) : base(name, text)
        {
        }

        public string FromName { get; set; }
        public bool PagesOnly { get; set; }
        [field: NonSerialized] internal DatabaseContainer Container { get; set; }

        public bool Matches(IPost post)
        {
            // The writer is the post's sender, or the user the post belongs to when no sender is
            // set.
            FacebookStakeholder from = post.FromStakeHolder ?? post.Belongsto;
            // All three tests must pass, and an empty Text or FromName passes its test. For
            // example, FromName "an" with PagesOnly false matches any post whose writer's name
            // holds "an" in any case, whatever the post's text.
            return (string.IsNullOrEmpty(Text) || Search.Text.Has(post.Title, Text) || Search.Text.Has(post.HTMLContent, Text)) &&
                   (string.IsNullOrEmpty(FromName) || (from != null && Search.Text.Has(from.Name, FromName))) &&
                   (!PagesOnly || (post.Belongsto != null && post.Belongsto.IsPage));
        }

        public override IEnumerable<IPost> GetPostsFromStakeholders(List<FacebookStakeholder> holders, bool unreadOnly)
        {
            // Reads every post of the given users; with unreadOnly, read posts are dropped before
            // matching.
            return holders.SelectMany(h => h.Posts.AllPosts).Where(p => (!unreadOnly || !p.Read) && Matches(p)).ToList();
        }

        public override void UpdateDisplayText()
        {
            // Without a container the label is the bare name; otherwise it reads, say, "Likes (4)"
            // for four unread matching posts.
            List<FacebookStakeholder> holders = Container != null ? Container.GetAllHolders() : null;
            DisplayText = holders == null ? Name : string.Format("{0} ({1})", Name, GetPostsFromStakeholders(holders, true).Count());
        }
    }

    /// <summary>A filter over the notification items by their text.</summary>
    [Serializable]
    public class NotificationsFilter
    {
        public NotificationsFilter(string name, string text)
        {
            Name = name;
            Text = text;
            DisplayText = name;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public string DisplayText { get; private set; }
        [field: NonSerialized] internal DatabaseContainer Container { get; set; }

        public IEnumerable<IRSSPost> GetPosts(bool unreadOnly)
        {
            // Without a container there is nothing to search, so the result is empty.
            if (Container == null)
                return new List<IRSSPost>();
            return RSSFeedsSearch.Search(Container.AllNotifications, Text).Where(i => !unreadOnly || !i.Read).ToList();
        }

        public void UpdateDisplayText()
        {
            DisplayText = string.Format("{0} ({1})", Name, GetPosts(true).Count());
        }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    /// <summary>The user-defined filters; a new set holds the filters the program shows by default.</summary>
    [Serializable]
    public class Filters
    {
        [NonSerialized] private DatabaseContainer container;

        /// <summary>
        /// A new set starts with four post filters and no notification filters. One filter is by
        /// writer name, one is for pages' posts, and two are by text.
        /// </summary>
        public Filters()
        {
            PostsFilters = new List<PostFilter>
                {
                    new PostFilter("Dana Sample", null) { FromName = "Dana" },
                    new PostFilter("Pages posts", null) { PagesOnly = true },
                    new PostFilter("\"Likes News Feed\"", "likes"),
                    new PostFilter("\"Also commented\"", "also commented")
                };
            NotificationsFilters = new List<NotificationsFilter>();
        }

        public List<PostFilter> PostsFilters { get; private set; }
        public List<NotificationsFilter> NotificationsFilters { get; private set; }

        internal DatabaseContainer Container
        {
            get { return container; }
            // Assigning the container also gives it to each filter in both lists; a filter added
            // to a list later has no container until this setter runs again.
            set
            {
                container = value;
                foreach (NotificationsFilter filter in NotificationsFilters)
                    filter.Container = value;
                foreach (PostFilter filter in PostsFilters)
                    filter.Container = value;
            }
        }
    }
}
