using System;

namespace Aggregator.Core
{
    /// <summary>An item of an RSS or Atom feed.</summary>
    public interface IRSSPost
    {
        string Title { get; }
        string FeedName { get; }
        string Link { get; }
        string Description { get; }
        string Content { get; }
        DateTime? Date { get; }
        DateTime AddedDate { get; }
        bool Read { get; set; }
        bool FollowUp { get; set; }
    }
}
