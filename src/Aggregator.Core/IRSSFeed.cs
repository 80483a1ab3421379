using System.Collections.Generic;

namespace Aggregator.Core
{
    /// <summary>An RSS or Atom feed with its cached items.</summary>
    public interface IRSSFeed
    {
        bool Disabled { get; set; }
        string RSSName { get; }
        string RSSNameWithCount { get; }
        IEnumerable<IRSSPost> Posts { get; }
        IEnumerable<IRSSPost> GetAllItemsFromCache();
        IEnumerable<IRSSPost> GetAllItemsFromCache(bool unreadOnly);
    }
}
